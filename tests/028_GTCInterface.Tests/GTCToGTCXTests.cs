/*
 * Each test starts from a package built in the constructor inside its own temporary folder: a main
 * model.gtc plus two reference files, a.xml and b.xml, with ids R1 and R2 and folder types "Parts"
 * and "". The tests read the reference list back, extract one reference, and unpack the whole
 * package.
 */
using System;
using System.IO;
using GTCInterface;
using Xunit;

namespace GTCInterface.Tests
{
    public class GTCToGTCXTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name keeps each test instance's files apart, and Dispose removes
        /// the folder recursively.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "gtc-" + Guid.NewGuid().ToString("N"));
        private readonly IGTCToGTCX _packager = new GTCToGTCX();
        private readonly string _package;

        public GTCToGTCXTests()
        {
            Directory.CreateDirectory(_dir);
            File.WriteAllText(Path.Combine(_dir, "model.gtc"), "<gtc>model</gtc>");
            // a.xml is written as raw bytes rather than text, so the extraction test compares
            // bytes, not strings.
            File.WriteAllBytes(Path.Combine(_dir, "a.xml"), new byte[] { 60, 97, 47, 62, 0, 255, 7 });
            File.WriteAllText(Path.Combine(_dir, "b.xml"), "<b/>");
            _package = Path.Combine(_dir, "model.gtcx");
            // The ids, files and folder types are parallel arrays: R1 goes with a.xml and "Parts",
            // and R2 with b.xml and "".
            _packager.CreatePackage(Path.Combine(_dir, "model.gtc"), _package, new[] { "R1", "R2" },
                new[] { Path.Combine(_dir, "a.xml"), Path.Combine(_dir, "b.xml") }, "GTC", new[] { "Parts", "" });
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void ReferencesAreListedWithTheirIdsNamesAndFolders()
        {
            _packager.GetExternalReferencesInfo(_package, out string[] ids, out string[] names, out string[] types);
            Assert.Equal(new[] { "R1", "R2" }, ids);
            Assert.Equal(new[] { "a.xml", "b.xml" }, names);
            Assert.Equal("Parts", types[0]);
            // The empty folder type given for R2 is reported back as "References".
            Assert.Equal("References", types[1]);
        }

        [Fact]
        public void ExtractPackageGivesOneReferenceBackByteForByte()
        {
            string output = Path.Combine(_dir, "out");
            _packager.ExtractPackage(_package, "R1", output);
            Assert.Equal(File.ReadAllBytes(Path.Combine(_dir, "a.xml")), File.ReadAllBytes(Path.Combine(output, "a.xml")));
            // Only the reference asked for (R1) is written to the output folder.
            Assert.False(File.Exists(Path.Combine(output, "b.xml")));
        }

        [Fact]
        public void ExtractGTCFileUnpacksEverythingAndNamesTheMainFile()
        {
            _packager.ExtractGTCFile(_package, out string gtcFile, out string folder);
            try
            {
                Assert.Equal("model.gtc", Path.GetFileName(gtcFile));
                Assert.Equal("<gtc>model</gtc>", File.ReadAllText(gtcFile));
                Assert.Equal("<b/>", File.ReadAllText(Path.Combine(folder, "b.xml")));
                Assert.True(File.Exists(Path.Combine(folder, "a.xml")));
            }
            finally
            {
                // Dispose removes only _dir, so the folder returned by the extraction is deleted
                // here, even when an assertion fails.
                Directory.Delete(folder, true);
            }
        }
    }
}
