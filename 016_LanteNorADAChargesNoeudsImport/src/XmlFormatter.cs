/*
 * Serialize walks the object graph recursively through EcrireValeur, one element per value. A null
 * gets a nul attribute, and an ISerializable gets a type attribute with one child per entry from
 * GetObjectData. A non-string array gets a tableau attribute with one "element" child per item,
 * and anything else is written as invariant-culture text. Deserialize checks the root's type
 * attribute, then LireValeur rebuilds the graph bottom-up and calls each type's serialization
 * constructor. TrouveType resolves bare type names, the root type directly and every other type
 * through Binder. Plain values come back as strings, so serialization constructors receive text
 * for them.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    /// <summary>
    /// Writes an ISerializable object as XML, one element per value it stores, and reads it back through
    /// its serialization constructor. Objects and arrays of objects are named by their type's bare name,
    /// which the Binder turns back into a type (e.g. ChargesNoeudsSerializationBinder); other values are
    /// written as text. The root type is the one given to the constructor.
    /// </summary>
    internal class XmlFormatter : IFormatter
    {
        private readonly Type _type;

        internal XmlFormatter(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            _type = type;
            // This context is passed to every GetObjectData call and every serialization
            // constructor.
            Context = new StreamingContext(StreamingContextStates.File);
        }

        public SerializationBinder Binder { get; set; }

        public StreamingContext Context { get; set; }

        public ISurrogateSelector SurrogateSelector { get; set; }

        public void Serialize(Stream serializationStream, object graph)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(serializationStream, settings))
            {
                // The root element is named after the type given to the constructor, not after the
                // graph's runtime type.
                EcrireValeur(writer, _type.Name, graph);
            }
        }

        public object Deserialize(Stream serializationStream)
        {
            XmlDocument document = new XmlDocument();
            document.Load(serializationStream);
            XmlElement racine = document.DocumentElement;
            // Only bare type names are compared, with no namespace or assembly.
            if (racine.GetAttribute("type") != _type.Name)
                throw new SerializationException("Le fichier ne contient pas un objet " + _type.Name + ".");
            return LireValeur(racine);
        }

        private void EcrireValeur(XmlWriter writer, string nom, object valeur)
        {
            writer.WriteStartElement(nom);
            if (valeur == null)
            {
                // The nul attribute lets a null be told apart from an empty string on reading.
                writer.WriteAttributeString("nul", "true");
            }
            else if (valeur is ISerializable)
            {
                writer.WriteAttributeString("type", valeur.GetType().Name);
                SerializationInfo info = new SerializationInfo(valeur.GetType(), new FormatterConverter());
                ((ISerializable)valeur).GetObjectData(info, Context);
                foreach (SerializationEntry entree in info)
                    EcrireValeur(writer, entree.Name, entree.Value);
            }
            else if (valeur is Array && valeur.GetType().GetElementType() != typeof(string))
            {
                // The element type's bare name is stored so that reading can create an array of
                // that type through TrouveType.
                writer.WriteAttributeString("tableau", valeur.GetType().GetElementType().Name);
                foreach (object element in (Array)valeur)
                    EcrireValeur(writer, "element", element);
            }
            else
            {
                // Invariant culture keeps the text independent of the user's settings, for example
                // 1.5 is written "1.5" and never "1,5".
                writer.WriteString(Convert.ToString(valeur, CultureInfo.InvariantCulture));
            }
            writer.WriteEndElement();
        }

        private object LireValeur(XmlElement element)
        {
            // The checks come in the order null, then array, then plain text, then object,
            // matching the attributes EcrireValeur writes.
            if (element.GetAttribute("nul") == "true")
                return null;
            if (element.HasAttribute("tableau"))
            {
                XmlNodeList enfants = element.SelectNodes("element");
                Array tableau = Array.CreateInstance(TrouveType(element.GetAttribute("tableau")), enfants.Count);
                for (int i = 0; i < enfants.Count; i++)
                    tableau.SetValue(LireValeur((XmlElement)enfants[i]), i);
                return tableau;
            }
            if (!element.HasAttribute("type"))
                return element.InnerText;

            Type type = TrouveType(element.GetAttribute("type"));
            // A resolved type that is not ISerializable yields null instead of an object.
            if (!typeof(ISerializable).IsAssignableFrom(type))
                return null;
            SerializationInfo info = new SerializationInfo(type, new FormatterConverter());
            // Only element children become entries, so the whitespace text added by the indented
            // writing is skipped.
            foreach (XmlNode enfant in element.ChildNodes)
            {
                if (enfant is XmlElement)
                    info.AddValue(enfant.Name, LireValeur((XmlElement)enfant));
            }
            // Non-public constructors are searched as well, since a serialization constructor may
            // be protected or private.
            foreach (ConstructorInfo constructeur in type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                ParameterInfo[] parametres = constructeur.GetParameters();
                // The second parameter may be StreamingContext or any type it can be assigned to,
                // such as object.
                if (parametres.Length == 2 && parametres[0].ParameterType == typeof(SerializationInfo)
                    && parametres[1].ParameterType.IsAssignableFrom(typeof(StreamingContext)))
                    return constructeur.Invoke(new object[] { info, Context });
            }
            throw new SerializationException("Le type " + type.Name + " n'a pas de constructeur de désérialisation.");
        }

        private Type TrouveType(string nom)
        {
            // The root type resolves without a Binder, so a graph holding only that type's own
            // objects needs none.
            if (nom == _type.Name)
                return _type;
            if (Binder == null)
                throw new SerializationException("Aucun Binder pour le type " + nom + ".");
            // The Binder receives the root type's assembly name together with the bare type name.
            return Binder.BindToType(_type.Assembly.FullName, nom);
        }
    }
}
