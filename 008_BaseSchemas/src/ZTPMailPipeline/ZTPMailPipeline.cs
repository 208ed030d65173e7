/*
 * Defines a send pipeline whose definition text has an empty Stages element, so it declares no
 * components; XmlContent returns that text unchanged.
 */
namespace ZTPMailPipeline
{
	using Microsoft.XLANGs.BaseTypes;

	public sealed partial class ZTPMailPipeline : PipelineBase
	{
		private const string _strPipeline = "<?xml version=\"1.0\" encoding=\"utf-16\"?><Document xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" MajorVersion=\"1\" MinorVersion=\"0\">  <Description>Zero Touch mail send pipeline</Description>  <Stages /></Document>";

		private const string _versionDependentGuid = "6f0d5b8e-2c4a-4f7e-9b1d-3a8e5c7d9f21";

		public ZTPMailPipeline() : base()
		{
		}

		public override System.String XmlContent
		{
			get
			{
				return _strPipeline;
			}
		}

		/// <summary>
		/// Parses the constant into a new Guid on each read rather than caching one.
		/// </summary>
		public override System.Guid VersionDependentGuid
		{
			get
			{
				return new System.Guid(_versionDependentGuid);
			}
		}
	}
}
