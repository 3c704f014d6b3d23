using System.Xml;

namespace LanteNor.JallaNix
{
	public class NoVersionToFirstConverter : XmlConverterBase
	{
		public override Version SourceVersion
		{
			get
			{
				return Version.NO_VERSION;
			}
		}

		public override Version TargetVersion
		{
			get
			{
				return new VersionImpl(1);
			}
		}

		/// <summary>
		/// Unversioned files already match version 1, so only the version attribute is added.
		/// </summary>
		public override void ConvertXmlDocument(XmlDocument document)
		{
			//No modification are required, only the version number will be updated.
		}
	}
}
