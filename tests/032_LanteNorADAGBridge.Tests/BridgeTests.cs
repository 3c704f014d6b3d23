/*
 * Drives the girder-bridge generator the way the host opens it. A GenBridgeFcd built on a
 * recording Host gets catalogues of sections, materials, studs and bars made from zeroed unmanaged
 * host structs. The application is taken from BridgeGeneratorApplication.Current, Acier_Béton is
 * made the current type, and a DrawingController keeps the members on the spans and girder lines.
 * Tests enter geometry through Bridge and check layout, saving and reopening, export to the Host's
 * lists, and the section filter. Dispose shuts the application down, deletes the temp folder and
 * frees the native blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;
using LanteNor.ADAGBridge.BridgeGenerator;
using LanteNor.ADAGBridge.BridgeGenerator.GUI;
using LanteNor.ADAGBridge.BridgeGenerator.Manager;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;
using LanteNor.ADAGBridge.BridgeGenerator.Modele.Element;
using LanteNor.JallaNix;
using LanteNor.JallaNix.Serialization;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.ADAGBridge.Tests
{
    /// <summary>
    /// The girder-bridge generator as the host opens it (GenBridgeFcd with its exporter and
    /// catalogues), its model followed by the drawing controller as the viewer starts it.
    /// </summary>
    public unsafe class BridgeTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder under the temp path, deleted with everything in
        /// it by Dispose.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "bridge-" + Guid.NewGuid().ToString("N"));
        private readonly List<IntPtr> blocs = new List<IntPtr>();
        /// <summary>
        /// The host is created as a field so the constructor can hand it to GenBridgeFcd.
        /// </summary>
        private readonly Host host = new Host();
        private readonly BridgeGeneratorApplication application;
        private readonly DrawingController drawing;

        public BridgeTests()
        {
            Directory.CreateDirectory(folder);
            var fcd = new GenBridgeFcd(host);
            // The family bytes drive the section filter test. Families 2 and 3 (W610x125,
            // WRF1000x210) are kept for Acier_Beton, 16 and 10 (NEBT 1000, the round bars) for
            // Beton_Beton. C310x31, family 5, is kept only by all_Section.
            fcd.SectionDisponibles = new List<ISection>
            {
                Section(1, "W610x125", 2, 0.612f), Section(2, "WRF1000x210", 3, 1.0f), Section(3, "NEBT 1000", 16, 1.0f),
                Section(4, "RB12\"", 10, 0.3048f), Section(5, "RB1\"", 10, 0.0254f), Section(6, "C310x31", 5, 0.305f)
            };
            // Con050(24) is built twice with the same id, once for this list and once for the
            // concrete list, each as its own wrapper over its own block.
            fcd.MateriauxDisponibles = new List<IMateriau> { Materiau(1, "350G/W/WT/AT"), Materiau(2, "Con050(24)") };
            fcd.GoujonsDisponibles = new List<IStud> { new StudWrapper(Objet<CStud>(1, "Neilson 22mm")) };
            fcd.MateriauxBetonDisponibles = new List<IMateriau> { Materiau(2, "Con050(24)") };
            fcd.MateriauxArmatureDisponibles = new List<IMateriau> { Materiau(3, "400R") };
            fcd.TablierMetaliqueDisponibles = new List<I_ImportedObject>();
            fcd.BarresArmatureDisponibles = new List<I_ImportedObject> { new ImportedObjectWrapper(Objet<CMessage>(1, "15M")) };
            application = BridgeGeneratorApplication.Current;
            Configure("Acier_Béton");
            // The viewer's controller, which keeps the members on the spans and girder lines.
            drawing = new DrawingController();
        }

        public void Dispose()
        {
            // The controller and the application are released first and the native blocks freed
            // last, since the catalogue wrappers point into those blocks.
            drawing.Dispose();
            application.ShutDown();
            Directory.Delete(folder, true);
            blocs.ForEach(Marshal.FreeHGlobal);
        }

        /// <summary>The host's exporter: nodes found by position, the rest kept as handed.</summary>
        private class Host : CXGenerateurFacade, IExportBridgeFcd
        {
            /// <summary>
            /// Members, configurations and transfer calls are recorded as the exporter receives
            /// them, for the export tests to read.
            /// </summary>
            public readonly List<CMembrureX> Membrures = new List<CMembrureX>();
            public readonly List<CConfigurationX> Configurations = new List<CConfigurationX>();
            public int Transferts;
            /// <summary>
            /// The node facade is created so nodes the exporter requests by position are merged
            /// into m_PV.
            /// </summary>
            public Host() { m_PNoeudFcd = new CNoeudXFacade(); }
            /// <summary>
            /// A new list is built on each read, as a snapshot of the nodes at that time.
            /// </summary>
            public List<CNoeudX> Noeuds { get { return m_PNoeudFcd.m_PV.Cast<CNoeudX>().ToList(); } }
            public void Add(CMembrureX membrure) { Membrures.Add(membrure); }
            public void Add(CConfigurationX configuration) { Configurations.Add(configuration); }
            /// <summary>
            /// Clear empties the members, the configurations and the nodes together.
            /// </summary>
            public void Clear() { Membrures.Clear(); Configurations.Clear(); m_PNoeudFcd.m_PV.Clear(); }
            public void Transfert() { Transferts++; }
        }

        private T* Bloc<T>() where T : unmanaged
        {
            IntPtr p = Marshal.AllocHGlobal(sizeof(T));
            blocs.Add(p);
            // Zeroing leaves every field the helpers do not set as zero or null.
            for (int i = 0; i < sizeof(T); i++) ((byte*)p)[i] = 0;
            return (T*)p;
        }

        private char* Texte(string s)
        {
            IntPtr p = Marshal.StringToHGlobalUni(s);
            blocs.Add(p);
            return (char*)p;
        }

        private SectionWrapper Section(int id, string nom, byte famille, float hauteur)
        {
            CXSection* s = Bloc<CXSection>();
            s->m_ID = id;
            s->m_CsNumero.m_szBuffer = Texte(nom);
            s->m_CsArbreNom.m_szBuffer = Texte(nom);
            s->m_nFamille = famille;
            s->m_fHauteur = hauteur;
            return new SectionWrapper(s);
        }

        private MateriauWrapper Materiau(int id, string nom)
        {
            CMateriau* m = Bloc<CMateriau>();
            m->m_ID = id;
            m->m_CsNumero.m_szBuffer = Texte(nom);
            return new MateriauWrapper(m);
        }

        /// <summary>
        /// The id and name are written through a CMessage* view, so T must begin with CMessage's
        /// layout.
        /// </summary>
        private T* Objet<T>(int id, string nom) where T : unmanaged
        {
            T* o = Bloc<T>();
            ((CMessage*)o)->m_ID = id;
            ((CMessage*)o)->m_CsNumero.m_szBuffer = Texte(nom);
            return o;
        }

        /// <summary>The bridge type chosen in the configuration dialog.</summary>
        private static void Configure(string nom)
        {
            ConfigurationProjetList list = ConfigurationProjetList.getInstance();
            // Single throws unless exactly one configuration has the given name.
            list.setConfigurationActuel(list.getListeConfigProjet().Single(c => c.ToString() == nom));
        }

        /// <summary>Spans and girder lines entered in their tables, in this order.</summary>
        private BridgeGeometry Bridge(double[] travees, double[] largeurs)
        {
            // Spans and girder lines are added to the model the application already holds. Spans
            // are numbered 1, 2, ... and girder lines L1, L2, ... in the order they are entered.
            BridgeGeometry bridge = application.ModelManager.Object;
            foreach (double l in travees) bridge.Traves.Add(new PontTrave { traveNumber = bridge.Traves.Count + 1, longueur = l });
            foreach (double w in largeurs) bridge.Largeurs.Add(new PontLargeur { largeurNumber = "L" + (bridge.Largeurs.Count + 1), largeur = w });
            return bridge;
        }

        [Fact]
        public void ThreeSpansByFourGirderLinesLieAlongXAndAcrossZCentredOnZero()
        {
            BridgeGeometry bridge = Bridge(new[] { 10.0, 20, 30 }, new[] { 2.0, 3, 3, 2 });

            // Three spans on four girder lines give one member per span per line, 12 in all.
            Assert.Equal(12, bridge.Membrures.Count);
            // 60 long from -30, 10 wide from -5: girder lines on their centres, Y at 0.
            Func<PontMembrure, string> ends = m => string.Format("{0:0.##} {1:0.##} {2:0.##} {3:0.##}", m.membrure.PointI.X, m.membrure.PointJ.X, m.membrure.PointI.Z, m.membrure.PointI.Y + m.membrure.PointJ.Y);
            // The spans total 60 and start at -30, giving -30 to -20, -20 to 0 and 0 to 30. Widths
            // of 2, 3, 3 and 2 total 10 from -5, which puts the line centres at -4, -1.5, 1.5 and
            // 4.
            Assert.Equal(new[] { "-30 -20 -4 0", "-20 0 -4 0", "0 30 -4 0" }, bridge.Largeurs[0].getPontMembrureList().Select(ends));
            Assert.Equal(new[] { "-30 -20 4 0", "-20 0 4 0", "0 30 4 0" }, bridge.Largeurs[3].getPontMembrureList().Select(ends));
            Assert.Equal(new[] { -1.5, -1.5, -1.5 }, bridge.Largeurs[1].getPontMembrureList().Select(m => m.membrure.PointJ.Z));
            // The third girder line's members report a bEff of 3.0, that line's width.
            Assert.Equal(3.0, bridge.Largeurs[2].getPontMembrureList()[0].bEff);

            // A span made longer moves every member after it; a gap at an inner joint shortens both sides.
            bridge.Traves[0].longueur = 20;
            bridge.Traves[1].typeJoinFin = PontTrave.EnumTypeDeJoint.ESPACE;
            bridge.Traves[1].ecartFin = 0.2;
            // The spans now total 70 from -35, giving -35 to -15, -15 to 5 and 5 to 35. The 0.2
            // gap at the joint of spans 2 and 3 is split 0.1 per side, so the ends become 4.9 and
            // 5.1.
            Assert.Equal(new[] { "-35 -15 -4 0", "-15 4.9 -4 0", "5.1 35 -4 0" }, bridge.Largeurs[0].getPontMembrureList().Select(ends));
            // The end joint given to span 2 shows up as the start joint of span 3.
            Assert.Equal(PontTrave.EnumTypeDeJoint.ESPACE, bridge.Traves[2].typeJoinDepart);
        }

        [Fact]
        public void NewBridgeOfEachTypeIsSavedWithItsVersionAndTypeAndOpenedBackTheSame()
        {
            // Each entry is section, material, studs and the slab's Ftc. Béton_Béton has no studs,
            // hence the double space.
            var expected = new Dictionary<string, string> { { "Acier_Béton", "WRF1000x210 350G/W/WT/AT Neilson 22mm 0.3" }, { "Béton_Béton", "NEBT 1000 Con050(24)  0.25" } };
            foreach (ConfigurationProjet configuration in ConfigurationProjetList.getInstance().getListeConfigProjet())
            {
                // New, then the bridge type chosen, as the New command does.
                Assert.True(application.SerializationService.New());
                ConfigurationProjetList.getInstance().setConfigurationActuel(configuration);
                BridgeGeometry bridge = Bridge(new[] { 12.5, 15 }, new[] { 2.5 });
                bridge.Slabs.Add(new PontSlab { Name = "D1" });
                bridge.Membrures[1].ObjDalleComposite = bridge.Slabs[0];
                var file = new FileInfo(Path.Combine(folder, configuration.getPredicate() + ".xml"));

                // Save As writes the file the dialog names; Save rewrites the current file (what
                // they do past their WPF dialogs and messages).
                application.SerializationService.Serializer.Export(file, bridge);
                // Changing a span after saving marks the object manager dirty. The second Export
                // then rewrites the current file, so the file holds 14.
                bridge.Traves[0].longueur = 14;
                Assert.True(application.SerializationService.ObjectManager.IsDirty);
                application.SerializationService.Serializer.Export(bridge);

                XElement root = XDocument.Load(file.FullName).Root;
                // The file's root carries the current version and the bridge type's name as
                // attributes.
                Assert.Equal(CompatibilityManager.Instance.CurrentVersion.ToString(), (string)root.Attribute("Version"));
                Assert.Equal(configuration.ToString(), (string)root.Attribute("Configuration"));

                // Opened while the other type is current: the file's type comes back with it.
                Configure(configuration.ToString() == "Acier_Béton" ? "Béton_Béton" : "Acier_Béton");
                Assert.Equal(CompatibilityManager.Instance.CurrentVersion, CompatibilityManager.Instance.ExtractVersion(file));
                BridgeGeometry read = application.SerializationService.Serializer.Import(file);
                // The read model is handed to the model manager between the Changing and Saved
                // states.
                application.ModelManager.State = SerializableObjectState.Changing;
                application.ModelManager.Object = read;
                application.ModelManager.State = SerializableObjectState.Saved;
                Assert.NotSame(bridge, read);
                Assert.Same(configuration, ConfigurationProjetList.getInstance().getConfigurationActuel());
                Assert.Equal(new[] { 14.0, 15 }, read.Traves.Select(t => t.longueur));
                Assert.Equal(new[] { "1", "2" }, read.Membrures.Select(m => m.membrureNumber));
                PontMembrure membrure = read.Membrures[1];
                Assert.Equal(expected[configuration.ToString()], string.Join(" ", membrure.Section, membrure.Materiau, membrure.LesGoujons, read.Slabs[0].Ftc));
                Assert.Same(read.Slabs[0], membrure.ObjDalleComposite);
                // The spans and girder lines hold the members read, placed again.
                Assert.Same(membrure, read.Traves[1].getPontMembrureList().Single());
                Assert.Same(membrure, read.Largeurs[0].getPontMembrureList()[1]);
                // The spans now total 29 from -14.5, so the first member ends at -14.5 + 14 =
                // -0.5. The single girder line of 2.5 is centred at Z = 0.
                Assert.Equal(new Point3D(-0.5, 0, 0), read.Membrures[0].membrure.PointJ);
            }
        }

        [Fact]
        public void ExportHandsTheHostTheNodesSupportsBearingsGapLinksMembersAndSlabOfATwoSpanBridge()
        {
            // Two spans of 20 over two girder lines 2 apart; a 0.1 gap between the spans, an
            // elastomeric bearing at the far end, a composite slab on every girder.
            BridgeGeometry bridge = Bridge(new[] { 20.0, 20 }, new[] { 2.0, 2 });
            bridge.Traves[0].typeJoinFin = PontTrave.EnumTypeDeJoint.ESPACE;
            bridge.Traves[0].ecartFin = 0.1;
            bridge.Traves[1].neopreneFin = PontTrave.EnumNeoprene.NEOPRENE;
            bridge.Slabs.Add(new PontSlab { Name = "D1" });
            bridge.Membrures.ToList().ForEach(m => m.ObjDalleComposite = bridge.Slabs[0]);

            // What ExportToADA does once PreExportationValidation accepts the bridge.
            application.Export.Transfere(bridge);

            // Nodes: x y z, type, restraints Rx Ry Rz Mx My Mz. The bearing's support hangs 0.3
            // below the girder, its depth (1.0) and the slab (0.3).
            Func<CNoeudX, string> noeud = n => string.Format("{0:0.##} {1:0.##} {2:0.##} {3} {4}{5}{6}{7}{8}{9}", ((Point3D)n.m_pt).X, ((Point3D)n.m_pt).Y, ((Point3D)n.m_pt).Z,
                n.m_nType == OBJETX.OBJETX_SUPPORT ? "support" : "noeud", n.m_nCondiRx, n.m_nCondiRy, n.m_nCondiRz, n.m_nCondiMx, n.m_nCondiMy, n.m_nCondiMz);
            // Nodes come one girder line after the other, each from its start support through the
            // gap ends to the far end and its bearing support below.
            Assert.Equal(new[]
            {
                "-20 0 -1 support 111111", "-0.05 0 -1 support 111011", "0.05 0 -1 support 111011", "20 0 -1 noeud 111010", "20 -1.6 -1 support 111111",
                "-20 0 1 support 111111", "-0.05 0 1 support 111011", "0.05 0 1 support 111011", "20 0 1 noeud 111010", "20 -1.6 1 support 111111"
            }, host.Noeuds.Select(noeud));

            // Members: number, section, ends along X, Mx condition, moving axis, vertical
            // alignment, behaviour, J offset, slab. Each girder line: gap link, first span,
            // bearing, second span; the last line is on the moving axis.
            Func<CMembrureX, string> membrure = m => string.Format("{0} {1} {2:0.##}>{3:0.##} {4} {5}{6}{7} {8:0.##} {9}", m.Numero, m.Section, ((Point3D)m.m_pNi.m_pt).X, ((Point3D)m.m_pNj.m_pt).X,
                m.m_nCondiMx, m.m_nNumeroAxeMobile, m.m_nAligneVer, m.m_nComportement, m.m_fEzj, m.m_pDalleComposite == null ? "-" : m.m_pDalleComposite.Numero + "/" + m.m_pDalleComposite.m_ftc.ToString("0.##") + "/" + m.m_pDalleComposite.MateriauCon);
            // Girders are numbered 1 to 4 in line order, while the gap links and bearings carry
            // number 0.
            Assert.Equal(new[]
            {
                "0 RB1\" -0.05>0.05 ROT_ROT 010 0 -", "1 WRF1000x210 -20>-0.05 FIX_ROT 010 0 D1/0.3/Con050(24)", "0 RB12\" 20>20 FIX_ROT 003 -1.3 -", "2 WRF1000x210 0.05>20 ROT_FIX 010 0 D1/0.3/Con050(24)",
                "0 RB1\" -0.05>0.05 ROT_ROT 110 0 -", "3 WRF1000x210 -20>-0.05 FIX_ROT 110 0 D1/0.3/Con050(24)", "0 RB12\" 20>20 FIX_ROT 003 -1.3 -", "4 WRF1000x210 0.05>20 ROT_FIX 110 0 D1/0.3/Con050(24)"
            }, host.Membrures.Select(membrure));
            // The girders get the first steel material and the single stud in the catalogues.
            Assert.Equal("350G/W/WT/AT Neilson 22mm", host.Membrures[1].Materiau + " " + host.Membrures[1].Stud);

            // Then the chosen bridge type's project settings, and one transfer.
            Assert.Equal(ConfigurationProjetList.getInstance().getConfigurationActuel().getCConfigurationX(), host.Configurations);
            Assert.Equal("VC_CP_bProjetPoutreMixte True", host.Configurations[0].m_csNumero + " " + host.Configurations[0].m_bValeur);
            // Transfert is called once per export.
            Assert.Equal(1, host.Transferts);
        }

        [Fact]
        public void RemovingASpanOrAGirderLineLaysTheRestOutAgainCentredOnZero()
        {
            // Removing the 20 span leaves 10 and 30, which total 40 from -20. Removing the first
            // girder line leaves widths 4 and 2, which total 6 from -3, so the first remaining
            // line is centred at -1.
            BridgeGeometry bridge = Bridge(new[] { 10.0, 20, 30 }, new[] { 2.0, 4, 2 });

            bridge.Traves.RemoveAt(1);
            bridge.Largeurs.RemoveAt(0);

            Assert.Equal(new[] { "-20 -10 -1", "-10 20 -1" }, bridge.Largeurs[0].getPontMembrureList().Select(m => string.Format("{0:0.##} {1:0.##} {2:0.##}", m.membrure.PointI.X, m.membrure.PointJ.X, m.membrure.PointI.Z)));
        }

        [Fact]
        public void AContinuousJointOnABearingGetsOneBearingPerGirderLine()
        {
            // The end bearing of span 1 is the start bearing of span 2 (the controller copies it).
            BridgeGeometry bridge = Bridge(new[] { 20.0, 20 }, new[] { 2.0, 2 });
            bridge.Traves[0].neopreneFin = PontTrave.EnumNeoprene.NEOPRENE;

            // Only bearing members use the RB12" section, so counting them counts bearings.
            application.Export.Transfere(bridge);

            // Two, one per girder line, even though the joint is the end of span 1 and the start
            // of span 2.
            Assert.Equal(2, host.Membrures.Count(m => m.Section + "" == "RB12\""));
        }

        [Fact]
        public void SectionFilterOfEachBridgeTypeKeepsOnlyItsFamilies()
        {
            // The members table's filter: the current type's predicate, all_Section with none;
            // the host's sections come sorted by name.
            var attendues = new Dictionary<string, string> { { "Acier_Beton", "W610x125 WRF1000x210" }, { "Beton_Beton", "NEBT 1000 RB1\" RB12\"" }, { "all_Section", "C310x31 NEBT 1000 RB1\" RB12\" W610x125 WRF1000x210" } };
            // The two configurations' predicates are the first two keys, in order. all_Section
            // belongs to no configuration.
            Assert.Equal(attendues.Keys.Take(2), ConfigurationProjetList.getInstance().getListeConfigProjet().Select(c => c.getPredicate()));
            foreach (KeyValuePair<string, string> filtre in attendues)
            {
                var sections = new BindingListView<ISection>(application.Context.SectionDisponibles, FilterParsers.UsingReflexion) { Filter = filtre.Key };
                // Each filtered view lists the host's sections sorted by name.
                Assert.Equal(filtre.Value, string.Join(" ", sections.Cast<ISection>()));
            }
            // A filter name that no predicate matches throws, and the message names the filter.
            Exception inconnu = Assert.Throws<Exception>(() => new BindingListView<ISection>(application.Context.SectionDisponibles, FilterParsers.UsingReflexion) { Filter = "Acier" });
            Assert.Equal("filter not found: Acier", inconnu.Message);
        }
    }
}
