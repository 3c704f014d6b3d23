/*
 * Reads and writes objects of T as XML files with XmlSerializer. It also supplies, from resources,
 * the dialog filter and default extension that the serialization service uses for its open and
 * save dialogs.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using LanteNor.JallaNix.Properties;

namespace LanteNor.JallaNix
{
    /// <summary>
    /// Serialises an object of the specified class to an Xml file.
    /// </summary>
    /// <typeparam name="T">Type of the object to Serialise.</typeparam>
    public class XmlSerialisationManager<T> : TemplateSerialisationManager<T>
    {

        #region Deserialisation

        protected override T Deserialize(FileInfo fromFile)
        {
            using (var reader = XmlReader.Create(fromFile.FullName))
            {
                // A new XmlSerializer is created on each call. The file must have a root element
                // matching T's XML mapping, or Deserialize throws InvalidOperationException.
                XmlSerializer xSer = new XmlSerializer(typeof(T));
                return (T)xSer.Deserialize(reader);

            }
        }

        #endregion

        #region Serialisation

        protected override void Serialize(FileInfo toFile, T objectToExport)
        {
            // A StreamWriter on a path overwrites any existing file and writes UTF-8.
            using (TextWriter Inputstream = new StreamWriter(toFile.FullName))
            {
                XmlSerializer xSer = new XmlSerializer(typeof(T));
                xSer.Serialize(Inputstream, objectToExport);
                Inputstream.Close();
            }
        }

        #endregion Serialisation

        public override string Filter
        {
            get { return SerializationResources.XML_FILE_DEFAULT_FILTER; }
        }

        public override string DefaultExt
        {
            get { return SerializationResources.XML_FILE_DEFAULT_EXT; }
        }
    }
}
