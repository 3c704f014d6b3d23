/*
 * Reads a file's version from the Version attribute of the first element named after T, searched
 * for anywhere in the document.
 */
using System.IO;
using System.Xml;

namespace LanteNor.JallaNix
{
	public class XmlVersionExtractor<T> : CompatibilityManagerPartialImpl.IVersionExtractor
	{
		private const string VERSION_ATTRIBUTE_NAME = "Version";

		public Version ExtractVersion(Stream input)
		{
            using (var reader = XmlReader.Create(input))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(reader);

                XmlNodeList rootNodes = doc.GetElementsByTagName(typeof(T).Name);

                if (rootNodes.Count > 0)
                {
                    XmlAttribute versionAttribute = rootNodes[0].Attributes[VERSION_ATTRIBUTE_NAME];
                    int version;
                    // Only a positive integer counts. Version="3" gives VersionImpl(3), while a
                    // missing, non-numeric, zero or negative value gives NO_VERSION.
                    if (versionAttribute != null
                        && int.TryParse(versionAttribute.Value, out version)
                        && version > 0)
                    {
                        return new VersionImpl(version);
                    }
                    return Version.NO_VERSION;
                }
                // A document with no element named after T is rejected rather than treated as
                // unversioned.
                throw new FileFormatException(string.Format("Unexpected content. Cannot find XML element '{0}'.", typeof(T).Name));
            }
		}
	}
}
