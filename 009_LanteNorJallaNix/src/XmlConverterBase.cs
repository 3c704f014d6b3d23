/*
 * Converts an XML file by loading it into an XmlDocument and letting the subclass edit it. It then
 * stamps the root's Version attribute with TargetVersion and writes the document back, indented
 * with two spaces and CRLF line breaks.
 */
using System.IO;
using System.Xml;

namespace LanteNor.JallaNix
{
	public abstract class XmlConverterBase : VersionConverter
	{
		private const string VERSION_ATTRIBUTE_NAME = "Version";

        private readonly XmlWriterSettings _settings = new XmlWriterSettings() { Indent = true, IndentChars = "  ", NewLineChars = "\r\n", NewLineHandling = NewLineHandling.Replace };
        public abstract void ConvertXmlDocument(XmlDocument document);

		public override void Convert(Stream from, Stream to)
		{
            // XmlReader and XmlWriter created over a Stream leave it open by default, so the
            // caller keeps ownership and can flush, rewind or dispose it.
            using (var reader = XmlReader.Create(from))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(reader);

                ConvertXmlDocument(xmlDoc);

                // Stamping after the subclass edit keeps the written version equal to
                // TargetVersion.
                UpdateVersionNumber(xmlDoc);

                using (var writer = XmlWriter.Create(to, _settings))
                {
                    xmlDoc.Save(writer);
                }
            }
		}

		private void UpdateVersionNumber(XmlDocument document)
		{
			XmlNode mainNode = document.LastChild;

			XmlAttribute versionAttribute = mainNode.Attributes[VERSION_ATTRIBUTE_NAME];
			if (versionAttribute == null)
			{
				versionAttribute = document.CreateAttribute(VERSION_ATTRIBUTE_NAME);
				mainNode.Attributes.Append(versionAttribute);
			}

			versionAttribute.Value = this.TargetVersion.ToString();
		}
	}
}
