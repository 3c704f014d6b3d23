/*
 * Tests the import of node loads from a spreadsheet into the host's native document. Each test
 * instance gets its own temporary folder and a native document with nodes 1 to 5 and the load
 * cases Permanente and Vent. Classeur writes a minimal .xlsx by hand. ChargesNoeudsController is
 * then driven as the form drives it: InitView fills the recording Vue, Choix edits the
 * Configuration it received, and then TraiterImportation, SaveConfiguration or
 * LectureConfiguration runs. Charges reads the native load arrays back as text for the asserts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using LanteNor.ADA.ChargesNoeudsImport;
using Xunit;

namespace ChargesNoeudsImport.Tests
{
    /// <summary>
    /// The host's document (nodes 1..5, load cases Permanente and Vent), a real .xlsx, and the
    /// controller driven as the form drives it, through a view that records what it is told.
    /// </summary>
    public unsafe class ImportTests : IDisposable
    {
        /// <summary>
        /// Pointer to the native document; every controller in a test writes into this one
        /// document.
        /// </summary>
        private readonly CDDocument* _doc;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and
        /// document.
        /// </summary>
        private readonly string _dossier = Path.Combine(Path.GetTempPath(), "cn016-" + Guid.NewGuid().ToString("N"));

        public ImportTests()
        {
            Directory.CreateDirectory(_dossier);
            _doc = NativeMethods.CDDocument_Nouveau();
            // Node numbers are the strings "1" to "5". A node cell must name one of them, as the
            // 99 case below shows.
            for (int i = 1; i <= 5; i++)
                NativeMethods.CDDocument_AjouteNoeud(_doc, i.ToString());
            // Added in this order, Permanente is load case 0 and Vent is load case 1 for Charges.
            NativeMethods.CDDocument_AjouteChargement(_doc, "Permanente");
            NativeMethods.CDDocument_AjouteChargement(_doc, "Vent");
        }

        public void Dispose()
        {
            Directory.Delete(_dossier, true);
        }

        /// <summary>
        /// Keeps what the controller hands the view. Lists are copied when received, but
        /// Configuration is the controller's own object, so Choix and the tests change it in place.
        /// </summary>
        private class Vue : IChargesNoeudsView
        {
            public List<ChargementWrapper> Chargements;
            public List<UniteWrapper> Forces, Moments;
            public ICollection<string> Feuilles;
            public Config Configuration;
            public string PathConfig;
            public readonly List<string> Messages = new List<string>();
            public void SetChargementADA(ICollection<ChargementWrapper> list) { Chargements = list.ToList(); }
            public void SetConfiguration(Config configuration) { Configuration = configuration; }
            public void SetFichierAide(string path) { }
            public void SetPathConfig(string path) { PathConfig = path; }
            public void SetUnitesForces(ICollection<UniteWrapper> list) { Forces = list.ToList(); }
            public void SetUnitesMoments(ICollection<UniteWrapper> list) { Moments = list.ToList(); }
            public void SetWorksheet(ICollection<string> list) { Feuilles = list; }
            public void EndProgressInfo() { }
            /// <summary>
            /// Collects every message to the user, across all controllers that share this view.
            /// </summary>
            public void SendMessageToUser(string message) { Messages.Add(message); }
            public void StartProgressInfo(string message) { }
            public void UpdateProgressInfo(string message, float pourcentage) { }
        }

        /// <summary>The sheet "Charges": node, Fx, Fz, My (kN, kN·m) from row 2; a first sheet "Notes".</summary>
        private string Classeur(params object[][] lignes)
        {
            // Numbered by the files already in the folder, so a second workbook in one test
            // becomes charges1.xlsx beside charges0.xlsx.
            string path = Path.Combine(_dossier, "charges" + Directory.GetFiles(_dossier).Length + ".xlsx");
            var feuille = new StringBuilder();
            for (int r = 0; r < lignes.Length; r++)
            {
                feuille.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < lignes[r].Length; c++)
                {
                    object v = lignes[r][c];
                    // The column letter is 'A' + c, so at most 26 columns; row numbers start at 1.
                    // For example, the third value of the second row is C2.
                    string reference = (char)('A' + c) + (r + 1).ToString();
                    // Strings are written as escaped inline strings and numbers as values in the
                    // invariant culture; null leaves the cell out, which the reader sees as empty.
                    if (v is string)
                        feuille.Append("<c r=\"" + reference + "\" t=\"inlineStr\"><is><t>" + SecurityElement.Escape((string)v) + "</t></is></c>");
                    else if (v != null)
                        feuille.Append("<c r=\"" + reference + "\"><v>" + Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) + "</v></c>");
                }
                feuille.Append("</row>");
            }
            // The parts below form a minimal package: content types, the package relationship to
            // the workbook, a workbook with the sheets Notes and Charges, its relationships, and
            // the two sheets, with Notes empty and Charges holding the rows.
            const string ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var parties = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/><Override PartName=\"/xl/worksheets/sheet2.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"" + ns + "\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Notes\" sheetId=\"1\" r:id=\"rId1\"/><sheet name=\"Charges\" sheetId=\"2\" r:id=\"rId2\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/><Relationship Id=\"rId2\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet2.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = "<worksheet xmlns=\"" + ns + "\"><sheetData/></worksheet>",
                ["xl/worksheets/sheet2.xml"] = "<worksheet xmlns=\"" + ns + "\"><sheetData>" + feuille + "</sheetData></worksheet>",
            };
            // ZipArchiveMode.Create makes a new file; the using blocks close each entry and finish
            // the archive before the path is returned.
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                foreach (var partie in parties)
                    using (var ecrivain = new StreamWriter(zip.CreateEntry(partie.Key).Open()))
                        ecrivain.Write(partie.Value);
            }
            return path;
        }

        /// <summary>The choices a user makes in the form: sheet, node column, rows, units, Permanente on B, C, D (Fx, Fz, My).</summary>
        private static void Choix(Vue vue, uint fin)
        {
            Config config = vue.Configuration;
            config.WorksheetName = "Charges";
            config.NomColonneNoeuds = "A";
            config.NoLigneDebut = 2;
            config.NoLigneFin = fin;
            config.UniteForce = vue.Forces.Single(u => u.Nom == "kN");
            config.UniteMoment = vue.Moments.Single(u => u.Nom == "kN·m");
            // Clears any load-case rows already in the configuration, so only the two added below
            // remain.
            config.Chargements.Clear();
            var item = new ChargementConfigItem { ChargementADA = vue.Chargements.Single(c => c.NomChargement == "Permanente") };
            item.NomColonneFx = "B";
            item.NomColonneFz = "C";
            item.NomColonneMy = "D";
            config.Chargements.Add(item);
            // A second row with a column but no load case: the import leaves Vent empty, and a
            // saved configuration does not bring the row back.
            config.Chargements.Add(new ChargementConfigItem { NomColonneFx = "B" });
        }

        /// <summary>
        /// Lists the node loads of one load case as node:Fx,Fy,Fz,Mx,My,Mz; in the invariant
        /// culture. An empty string means the load case has none.
        /// </summary>
        private string Charges(int chargement)
        {
            CChargement* c = _doc->m_ppChargements[chargement];
            var texte = new StringBuilder();
            for (int i = 0; i < c->m_nChargesNoeuds; i++)
            {
                CChargeNoeud* ch = &c->m_pChargesNoeuds[i];
                texte.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0}:{1},{2},{3},{4},{5},{6};",
                    new string(ch->m_pNoeud->m_CsNumero.m_szBuffer), ch->m_fFx, ch->m_fFy, ch->m_fFz, ch->m_fMx, ch->m_fMy, ch->m_fMz);
            }
            return texte.ToString();
        }

        [Fact]
        public void ImportHandsEachNodesLoadsToItsLoadCaseInTheHostsUnits()
        {
            // Row 1 is the header, row 3 has no node, and row 4 leaves Fx empty.
            string path = Classeur(new object[] { "Noeud", "Fx", "Fz", "My" },
                                   new object[] { 2, 1.5, -10, null },
                                   new object[] { null, 9, 9, 9 },
                                   new object[] { 4, null, -12.5, 0.25 });
            var vue = new Vue();
            using (var controller = new ChargesNoeudsController(path, _doc))
            {
                controller.InitView(vue);
                // Sheets come back in workbook order, with Notes first.
                Assert.Equal(new[] { "Notes", "Charges" }, vue.Feuilles);
                Choix(vue, 4);
                Assert.True(controller.TraiterImportation(vue));
            }
            // Row 3's missing node raises no message; the row is simply skipped.
            Assert.Empty(vue.Messages);
            // kN and kN·m become host units by a factor of 1000: 1.5 gives 1500, −12.5 gives
            // −12500 and 0.25 gives 250. Empty cells and unmapped components give 0.
            Assert.Equal("2:1500,0,-10000,0,0,0;4:0,0,-12500,0,250,0;", Charges(0));
            // Vent gets nothing, because the second configuration row names no load case.
            Assert.Equal("", Charges(1));
        }

        [Fact]
        public void SavedMappingReadsBackToTheSameChoices()
        {
            // A workbook with only a header is enough, since nothing is imported.
            string path = Classeur(new object[] { "Noeud" });
            string xml = Path.Combine(_dossier, "config.xml");
            var vue = new Vue();
            using (var controller = new ChargesNoeudsController(path, _doc))
            {
                controller.InitView(vue);
                Choix(vue, 7);
                controller.SaveConfiguration(xml, vue);
                // Three choices are changed after saving, so reading back must restore them.
                vue.Configuration.NomColonneNoeuds = "Z";
                vue.Configuration.Chargements.Clear();
                vue.Configuration.UniteForce = vue.Forces[0];

                controller.LectureConfiguration(xml, vue);
            }
            Config lue = vue.Configuration;
            // Reading also hands the file's path to the view.
            Assert.Equal(xml, vue.PathConfig);
            Assert.Equal(new object[] { "Charges", "A", 2u, 7u, "kN", "kN·m" },
                         new object[] { lue.WorksheetName, lue.NomColonneNoeuds, lue.NoLigneDebut, lue.NoLigneFin, lue.UniteForce.Nom, lue.UniteMoment.Nom });
            // Only the rows with a load case come back, linked to the model's own load case.
            ChargementConfigItem item = Assert.Single(lue.Chargements);
            // The row read back links to the view's own wrapper for Permanente and to load case 0
            // of the native document.
            Assert.True(item.ChargementADA == vue.Chargements[0] && item.ChargementADA.Chargement == _doc->m_ppChargements[0]);
            // Unset components read back as empty strings: Fx B, Fy empty, Fz C, Mx empty, My D,
            // Mz empty.
            Assert.Equal("B,,C,,D,", string.Join(",", item.NomColonneFx, item.NomColonneFy, item.NomColonneFz, item.NomColonneMx, item.NomColonneMy, item.NomColonneMz));
        }

        [Fact]
        public void UnknownNodeOrTextInANumberCellIsReportedAndNothingImported()
        {
            var vue = new Vue();
            // Node 99 is not among the document's nodes 1 to 5.
            using (var controller = new ChargesNoeudsController(Classeur(new object[] { "Noeud" }, new object[] { 1, 5 }, new object[] { 99, 5 }), _doc))
            {
                controller.InitView(vue);
                Choix(vue, 3);
                // False, and Charges(0) is still empty at the end, so the valid row 2 is not
                // written either.
                Assert.False(controller.TraiterImportation(vue));
            }
            // The same view and document serve the second controller, so messages add up across
            // both.
            using (var controller = new ChargesNoeudsController(Classeur(new object[] { "Noeud" }, new object[] { 1, 5 }, new object[] { 2, "abc" }), _doc))
            {
                controller.InitView(vue);
                Choix(vue, 3);
                Assert.False(controller.TraiterImportation(vue));

                // The form's own checks: a column that is not an Excel column, rows the wrong way round.
                vue.Configuration.NomColonneNoeuds = "A1";
                // The start row 9 lies after the end row 3.
                vue.Configuration.NoLigneDebut = 9;
                // "C3" is a cell, not a column name.
                vue.Configuration.Chargements.First().NomColonneFz = "C3";
                // The configuration's string indexer takes a property name and gives that
                // property's error text, or "" when the value is valid.
                Assert.NotEqual("", vue.Configuration["NomColonneNoeuds"]);
                Assert.NotEqual("", vue.Configuration["NoLigneDebut"]);
                Assert.NotEqual("", vue.Configuration.Chargements.First()["NomColonneFz"]);
                Assert.Equal("", vue.Configuration.Chargements.First()["NomColonneMx"]);
            }
            // One message per failed import: first the unknown node 99, then cell B3 holding
            // "abc".
            Assert.Equal(2, vue.Messages.Count);
            Assert.Contains("99", vue.Messages[0]);
            Assert.Contains("B3", vue.Messages[1]);
            Assert.Equal("", Charges(0));
        }
    }
}
