/*
 * Exposes this pipeline's XML definition and version GUID to PipelineBase through read-only
 * overrides.
 */
namespace InfoPathMailPipeline
{
	using Microsoft.XLANGs.BaseTypes;

	public sealed partial class InfoPathMailPipeline : PipelineBase
	{

		public InfoPathMailPipeline() : base()
		{
		}

		public override System.String XmlContent
		{
			get
			{
				return _strPipeline;
			}
		}

		public override System.Guid VersionDependentGuid
		{
			get
			{
				// Parses the string field into a new Guid on each read; a malformed string throws
				// FormatException.
				return new System.Guid(_versionDependentGuid);
			}
		}
	}
}
