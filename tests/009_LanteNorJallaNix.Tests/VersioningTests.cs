/*
 * Tests the document versioning chain on a small Doc type written as XML. DocCompatibilityManager
 * declares version 2 as current, reads versions from the Doc root element, and registers two
 * converters, none to 1 and 1 to 2. FindConverterToCurrentVersion chains them for an old file, and
 * ApplyConverter writes the result to a new file. The tests also cover a newer version, a broken
 * chain, a foreign root element, and XmlSerialisationManager export and import, including which
 * file stays current after a failure. Each test gets its own temporary directory, deleted in
 * Dispose.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Xunit;

namespace LanteNor.JallaNix.Tests
{
    /// <summary>
    /// A generator document: its root element carries the version it was written in.
    /// </summary>
    public class Doc
    {
        /// <summary>
        /// Stored on the root element, where the version extractor reads it; a file without it
        /// counts as NO_VERSION.
        /// </summary>
        [XmlAttribute]
        public string Version { get; set; }

        public string Name { get; set; }

        public int Count { get; set; }
    }

    /// <summary>
    /// Version 2 renamed the element Nom to Name.
    /// </summary>
    public class NomToNameConverter : XmlConverterBase
    {
        public override Version SourceVersion { get { return new VersionImpl(1); } }

        public override Version TargetVersion { get { return new VersionImpl(2); } }

        public override void ConvertXmlDocument(XmlDocument document)
        {
            // Expects a Nom child of the root; its text moves to a new Name element put in the
            // same place, so element order is kept.
            XmlNode nom = document.DocumentElement["Nom"];
            XmlElement name = document.CreateElement("Name");
            name.InnerText = nom.InnerText;
            document.DocumentElement.ReplaceChild(name, nom);
        }
    }

    public class DocCompatibilityManager : CompatibilityManagerPartialImpl
    {
        /// <summary>
        /// The body reads Converters, which only CreateConverters sets, so it relies on the base
        /// constructor having called CreateConverters; passing false leaves the none-to-1 step
        /// unregistered.
        /// </summary>
        public DocCompatibilityManager(bool withFirstConverter = true)
            : base(new VersionImpl(2), new XmlVersionExtractor<Doc>())
        {
            if (withFirstConverter)
            {
                Converters.RegisterConverter(new NoVersionToFirstConverter());
            }
        }

        private FileVersionConverterManager Converters { get; set; }

        protected override void CreateConverters(FileVersionConverterManager converterContainer)
        {
            Converters = converterContainer;
            converterContainer.RegisterConverter(new NomToNameConverter());
        }
    }

    public class VersioningTests : IDisposable
    {
        /// <summary>
        /// A fresh directory for each test, since xUnit builds a new instance for each test.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "jallanix-" + Guid.NewGuid().ToString("N"));

        public VersioningTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // Removes the directory along with everything the test wrote.
            Directory.Delete(_dir, true);
        }

        private FileInfo Write(string name, string xml)
        {
            var file = new FileInfo(Path.Combine(_dir, name));
            File.WriteAllText(file.FullName, xml);
            return file;
        }

        [Fact]
        public void UnversionedDocumentIsUpgradedThroughTheChainAndReadBack()
        {
            var manager = new DocCompatibilityManager();
            // The file has no Version attribute and still uses the old Nom element, which is the
            // oldest format.
            var source = Write("old.xml", "<?xml version=\"1.0\"?><Doc><Nom>pile</Nom><Count>3</Count></Doc>");
            var converted = new FileInfo(Path.Combine(_dir, "old.NEW"));

            Version found = manager.ExtractVersion(source);
            // NO_VERSION is one shared instance, so the check is by identity.
            Assert.Same(Version.NO_VERSION, found);
            IVersionConverter converter = manager.FindConverterToCurrentVersion(found);
            manager.ApplyConverter(converter, source, converted);

            Assert.Equal(manager.CurrentVersion, manager.ExtractVersion(converted));
            Doc doc = new XmlSerialisationManager<Doc>().Import(converted);
            Assert.Equal("pile", doc.Name);
            Assert.Equal(3, doc.Count);
            // The Version attribute now reads 2, the current version.
            Assert.Equal("2", doc.Version);
        }

        [Fact]
        public void SavedDocumentOfTheCurrentVersionIsReadBackUnchanged()
        {
            var manager = new DocCompatibilityManager();
            var serializer = new XmlSerialisationManager<Doc>();
            var file = new FileInfo(Path.Combine(_dir, "doc.xml"));
            string changed = null;
            // Records the last property reported as changed, to see that Export announces its new
            // CurrentFile.
            serializer.PropertyChanged += (s, e) => changed = e.PropertyName;

            // The name mât checks that a non-ASCII name survives the round trip.
            serializer.Export(file, new Doc { Version = "2", Name = "mât", Count = 7 });

            Assert.Same(file, serializer.CurrentFile);
            Assert.Equal("CurrentFile", changed);
            Assert.Equal(manager.CurrentVersion, manager.ExtractVersion(file));
            Doc doc = serializer.Import(file);
            Assert.Equal("mât", doc.Name);
            Assert.Equal(7, doc.Count);
        }

        [Fact]
        public void NewerVersionThanTheProgramKnowsIsRefused()
        {
            var manager = new DocCompatibilityManager();
            // Version 3 is above the current version 2.
            var file = Write("new.xml", "<Doc Version=\"3\"><Name>x</Name></Doc>");

            Version found = manager.ExtractVersion(file);

            Assert.True(found.IsGreaterThan(manager.CurrentVersion));
            Assert.Throws<ArgumentException>(() => manager.FindConverterToCurrentVersion(found));
        }

        [Fact]
        public void MissingLinkOfTheChainIsReported()
        {
            var manager = new DocCompatibilityManager(withFirstConverter: false);

            var e = Assert.Throws<NotImplementedException>(() => manager.FindConverterToCurrentVersion(Version.NO_VERSION));
            // The missing first step is named with NONE for the unversioned start.
            Assert.Equal("Converter NONE to 1 is missing.", e.Message);
        }

        [Fact]
        public void DocumentWithoutItsRootElementIsNotAVersionedFile()
        {
            var file = Write("other.xml", "<Other Version=\"1\" />");

            // Any FormatException type passes, since the extractor finds no Doc root.
            Assert.ThrowsAny<FormatException>(() => new DocCompatibilityManager().ExtractVersion(file));
        }

        [Fact]
        public void ExportWithoutCurrentFileIsRefusedAndFailedImportKeepsTheFile()
        {
            var serializer = new XmlSerialisationManager<Doc>();
            // Export without a file needs a CurrentFile, and none has been set yet.
            Assert.Throws<Exception>(() => serializer.Export(new Doc()));

            var good = new FileInfo(Path.Combine(_dir, "good.xml"));
            serializer.Export(good, new Doc { Name = "a" });
            var bad = Write("bad.xml", "<Doc><Count>not a number</Count></Doc>");

            // The Count text is not an int, so deserialisation fails with
            // InvalidOperationException, and CurrentFile stays on good.
            Assert.Throws<InvalidOperationException>(() => serializer.Import(bad));
            Assert.Same(good, serializer.CurrentFile);
        }
    }
}
