/*
 * A base fixture that gives each tower test a fresh generator state and a unique temporary folder,
 * and removes both afterwards. The constructor shuts down the shared
 * TowerGeneratorApplication.Current and registers a Length unit group once per process. Open must
 * run before the helpers: it fills the context's catalogues, side count and freestanding flag,
 * then builds the DrawingController. AddSection, AddGuy and GiveProfiles all work on the same
 * static Tour. Dispose disposes the controller, shuts the application down again and deletes the
 * folder.
 */
using System;
using System.IO;
using System.Linq;
using LanteNor.ADACAD;
using LanteNor.ADAGTower;
using LanteNor.ADAGTower.Modele;
using LanteNor.ADAGTower.TowerGenerator;
using LanteNor.Units;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanteNor.ADAGTower.Tests
{
    /// <summary>
    /// A fresh tower generator as the host opens it (its catalogues handed over), with the
    /// controller that keeps the tower consistent, drawing into a drawing nobody shows.
    /// </summary>
    public abstract class TowerFixture : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each fixture instance gets its
        /// own folder. Dispose deletes it recursively.
        /// </summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "adagtower-" + Guid.NewGuid().ToString("N"));
        internal DrawingController Controller;

        protected TowerFixture()
        {
            Directory.CreateDirectory(Dir);
            // Current is static and outlives a single test, so it is shut down here to drop
            // anything an earlier fixture left behind.
            TowerGeneratorApplication.Current.ShutDown();
            // UnitContainer.Instance also persists between fixtures, so the group is added only
            // when it is missing, never twice.
            if (UnitContainer.Instance.GetUnitGroup("Length") == null)
            {
                UnitCollection length = new UnitCollection("Length");
                length.Add(UnitFactory.Meter);
                UnitContainer.Instance.AddUnitGroup(length);
            }
        }

        internal void Open(int sides, bool freestanding)
        {
            TowerContext context = TowerGeneratorApplication.Current.Context;
            // Only sections and materials are offered; the spec code, bolt and assembly-model
            // catalogues are set to empty arrays rather than left unset.
            context.SectionDisponibles = new ISection[] { new HostSection(1, "L102x102x9.5", 7), new HostSection(2, "2L64x64x6.4", 8) };
            context.MateriauxDisponibles = new IMateriau[] { new HostMateriau(1, "G40.21M-300W"), new HostMateriau(2, "G40.21M-350W") };
            context.SpecCodesDisponibles = new ISpecCode[0];
            context.BoulonsDisponibles = new IBoulon[0];
            context.ModelesAssemblageDisponibles = new IAssemblageModele[0];
            context.SideCount = sides;
            context.IsFreestanding = freestanding;
            // The controller is created last, after every context value above has been set.
            Controller = new DrawingController(DrawingHelper.Help(new ADADrawing()));
        }

        internal static GeometrieTour Tour
        {
            get { return TowerGeneratorApplication.Current.GeometryManager.Tower; }
        }

        /// <summary>One section of four 5 m panels, 3 m wide at the base and 1 m at the top.</summary>
        internal static TourSection AddSection()
        {
            var section = new TourSection { sectionNumber = 1, height = 20, bottomWidth = 3, topWidth = 1, panelCount = 4 };
            Tour.Sections.Add(section);
            return section;
        }

        /// <summary>An anchor 30 m from the axis and a guy from it to the top of the top panel.</summary>
        internal static TourHauban AddGuy()
        {
            var ancrage = new TourAncrage { Name = "A1", Rayon = 30, Azimut = 0 };
            Tour.Ancrages.Add(ancrage);
            var hauban = new TourHauban { haubanName = "H1" };
            hauban.ObjAncrage = ancrage;
            // First throws InvalidOperationException unless an elevation without a stabiliser
            // already sits at height 20, which matches the 20 m height of the section AddSection
            // adds.
            hauban.ObjElevation = Tour.Elevations.First(e => !e.HasStabilisateur && e.Height == 20);
            hauban.Profile = "L102x102x9.5";
            Tour.Haubans.Add(hauban);
            return hauban;
        }

        internal static void GiveProfiles()
        {
            foreach (TourMembrure m in Tour.Membrures)
                m.Profile = m.Usage == TourMembrure.TypeUsage.Montant ? "L102x102x9.5" : "2L64x64x6.4";
        }

        public void Dispose()
        {
            // Controller stays null when a test never calls Open.
            if (Controller != null) Controller.Dispose();
            TowerGeneratorApplication.Current.ShutDown();
            Directory.Delete(Dir, true);
        }
    }
}
