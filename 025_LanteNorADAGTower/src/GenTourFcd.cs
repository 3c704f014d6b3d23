using System;
using System.Collections.Generic;
using LanteNor.ADACAD;
using LanteNor.ADAGTower.Modele;
using LanteNor.ADAGTower.TowerGenerator;
using LanteNor.Maths.Constant;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Entry point of the tower generator for the host: it hands the exporter and what the
    /// tower is built from (side count, freestanding or guyed, gravity axis, the project's
    /// sections, materials, spec codes, bolts and assembly models), then calls Show.
    /// </summary>
    public class GenTourFcd
    {
        /// <summary>
        /// The export is registered on the application singleton, so the latest constructed
        /// facade replaces any earlier one.
        /// </summary>
        public GenTourFcd(IExportTourFcd fcd)
        {
            if (fcd == null)
                throw new ArgumentNullException("fcd");
            TowerGeneratorApplication.Current.Export = new Export(fcd);
        }

        /// <summary>Number of faces of the tower (3 or 4).</summary>
        public int NombreDeCotes
        {
            set { TowerGeneratorApplication.Current.Context.SideCount = value; }
        }

        /// <summary>True for a freestanding tower, false for a guyed one.</summary>
        public bool Autoportante
        {
            set { TowerGeneratorApplication.Current.Context.IsFreestanding = value; }
        }

        public GravityAxis AxeGravitaire
        {
            set { TowerGeneratorApplication.Current.Context.GravityAxis = value; }
        }

        public ICollection<ISection> SectionDisponibles
        {
            set { TowerGeneratorApplication.Current.Context.SectionDisponibles = value; }
        }

        public ICollection<IMateriau> MateriauxDisponibles
        {
            set { TowerGeneratorApplication.Current.Context.MateriauxDisponibles = value; }
        }

        public ICollection<ISpecCode> SpecCodesDisponibles
        {
            set { TowerGeneratorApplication.Current.Context.SpecCodesDisponibles = value; }
        }

        public ICollection<IBoulon> BoulonsDisponibles
        {
            set { TowerGeneratorApplication.Current.Context.BoulonsDisponibles = value; }
        }

        public ICollection<IAssemblageModele> ModelesAssemblageDisponibles
        {
            set { TowerGeneratorApplication.Current.Context.ModelesAssemblageDisponibles = value; }
        }

        /// <summary>Path of the help file.</summary>
        public void SetHelpPath(string path)
        {
            TowerGeneratorApplication.Current.Context.HelpPath = path;
        }

        /// <summary>
        /// Shows the tower generator; it returns when the window closes, after the export if the
        /// user asked for it. Closing the window shuts the application down (MainWindow), so
        /// there is one editing session per facade.
        /// </summary>
        public void Show()
        {
            new Bootstrapper().Run();
        }
    }
}
