/*
 * Holds the definition text for the partial InfoPathMailPipeline class, whose Stages element is
 * empty so no stage components are declared, plus a fixed GUID string.
 */
namespace InfoPathMailPipeline
{
	public sealed partial class InfoPathMailPipeline
	{
		private const string _strPipeline = "<?xml version=\"1.0\" encoding=\"utf-16\"?><Document xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" MajorVersion=\"1\" MinorVersion=\"0\">  <Description>InfoPath mail send pipeline: the message body as the mail text, the form document as its attachment</Description>  <Stages /></Document>";

		private const string _versionDependentGuid = "3b9e4c71-58d2-4a0f-9e6b-2d7c1f8a4e05";
	}
}
