using System.Xml;

namespace LanteNor.JallaNix
{
    /// <summary>
    /// This converter was created for testing purposes.
    /// </summary>
    public class MockConverter : XmlConverterBase
    {
        /// <summary>
        /// Version ids are stored as plain ints and wrapped in a new VersionImpl on every read.
        /// </summary>
        private int _source;
        private int _target;

        /// <summary>
        /// Returns the version this converter expects to receive as input.
        /// </summary>
        public override Version SourceVersion
        {
            get { return new VersionImpl(_source); }
        }

        /// <summary>
        /// Returns the version this converter generates as output.
        /// </summary>
        public override Version TargetVersion
        {
            get { return new VersionImpl(_target); }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="source">The expected input version identifier.</param>
        /// <param name="target">The output version identifier</param>
        public MockConverter(int source, int target)
        {
            _source = source;
            _target = target;
        }

        /// <summary>
        /// Leaves the document untouched, so only the declared source and target versions matter to
        /// callers.
        /// </summary>
        public override void ConvertXmlDocument(XmlDocument document)
        {
            // DO NOTHING
        }
    }
}
