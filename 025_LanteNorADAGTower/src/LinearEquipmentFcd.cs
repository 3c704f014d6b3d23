using LanteNor.Maths.Constant;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.Units;
using LanteNor.ADACAD;
using System;
using System.Collections.Generic;
using System.IO;

namespace LanteNor.ADAGTower
{
    public class LinearEquipmentFcd : IDisposable
    {
        #region Constructor

        /// <summary>
        /// Creates a facade to open Linear Equipment and
        /// eventualy filter the results view.
        /// </summary>
        /// <param name="loadResults">The results from the analysis</param>
        /// <param name="projectTP">The tower project with all it data</param>
        public LinearEquipmentFcd(ITowerResults loadResults, IProject projectTP)
        {
            // The controller must exist before the unit setup and before every other member, since
            // they all delegate to it.
            Controller = new LoadGenController(loadResults, projectTP);
            // This registers the small-length unit group at construction, so it is available
            // before Show opens the tool.
            AddCustomUnits();
        }

        #endregion Constructor

        /// <summary>
        /// Show the form to the user
        /// </summary>
        /// <param name="scenarios"></param>
        public bool Show(Scenarios scenarios)
        {
            // Scenarios are required because they are handed to the controller before the tool is
            // shown.
            if (scenarios == null)
            {
                throw new ArgumentNullException("scenarios");
            }

            Controller.Scenarios = scenarios;
            try
            {
                Controller.Show();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                // This rethrows after tracing, so the settings are not updated or saved when Show
                // fails.
                throw ex;
            }
            // The user may change units inside the tool, so the choice is copied back to settings
            // and then saved.
            UpdateUnits();
            Properties.Settings.Default.Save();
            return Controller.IsLoadExported;
        }

        /// <summary>
        /// Gets or Sets the Gravity Axis.
        /// </summary>
        public GravityAxis Gravity
        {
            get { return Controller.GravityAxis; }
            set { Controller.GravityAxis = value; }
        }

        #region Methods

        /// <summary>
        /// Add a list of faces
        /// </summary>
        /// <param name="faces"></param>
        public void AddFaces(ICollection<ICollection<ITowerNode>> faces)
        {
            Controller.AddFaces(faces);
        }

        /// <summary>
        /// Add a list of members
        /// </summary>
        /// <param name="liste"></param>
        public void AddMembers(IList<ITowerMember> liste)
        {
            Controller.AddMembers(liste);
        }

        /// <summary>
        /// Add a list of ADA Sections
        /// </summary>
        /// <param name="liste"></param>
        public void AddSectionsADA(IList<ISection> liste)
        {
            Controller.AddSection(liste);
        }

        /// <summary>
        /// Set the path to the project.
        /// </summary>
        /// <param name="path"></param>
        public void SetPathProjet(string path)
        {
            Controller.PathProjetADA = path;
        }

        /// <summary>
        /// Set the tower maximal height.
        /// </summary>
        /// <param name="hauteurMax"></param>
        public void SetHauteurMax(double hauteurMax)
        {
            // This writes to a settings object shared by the process, not to this facade, so it
            // affects every user of that setting.
            global::LanteNor.Tower.Properties.Settings.Default.TowerHeight = hauteurMax;
        }

        /// <summary>
        /// Set the MS Access Data Base path.
        /// </summary>
        /// <param name="path"></param>
        public void SetBD(string path)
        {
            // The path is assigned before the existence check, so the controller keeps the missing
            // file even though this method throws.
            Controller.File = new FileInfo(path);
            if (!Controller.File.Exists)
            {
                throw new FileNotFoundException("Cannot find file\n" + path);
            }
        }

        public ICollection<UnitDescription> GetActiveUnits()
        {
            ICollection<UnitDescription> unitDescription = new List<UnitDescription>();
            // Only the standard "Length" group is reported. The result is empty when that group is
            // not registered.
            UnitCollection activeUnit = UnitContainer.Instance.GetUnitGroup("Length");
            if (activeUnit != null)
            {
                unitDescription.Add(new UnitDescription(activeUnit.Description, activeUnit.CurrentUnit.ToString(), activeUnit.Precision));
            }
            return unitDescription;
        }

        /// <summary>
        /// Update Units and save if needed.
        /// </summary>
        private void UpdateUnits()
        {
            UnitCollection units = UnitContainer.Instance.GetUnitGroup(Properties.Settings.Default.SmallLengthUnit);
            if ((units != null) && (units.CurrentUnit != null))
            {
                Properties.Settings.Default.SmallLengthSelectedUnit = units.CurrentUnit.ToString();
                Properties.Settings.Default.SmallLengthSelectedPrecision = units.Precision;
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Add custom Units if needed.
        /// </summary>
        private void AddCustomUnits()
        {
            UnitCollection custom = null;
            string lengthUnits = Properties.Settings.Default.SmallLengthUnit;
            custom = UnitContainer.Instance.GetUnitGroup(lengthUnits);
            // When the group is missing, a copy of "Length" is made under the name from settings
            // and given the saved unit and precision. If "Length" is also missing, nothing is
            // added.
            if (custom == null)
            {
                UnitCollection localLengthUnit = UnitContainer.Instance.GetUnitGroup("Length");
                if (localLengthUnit != null)
                {
                    custom = localLengthUnit.Clone() as UnitCollection;
                }
                if (custom != null)
                {
                    custom.Description = lengthUnits;
                    custom.SetCurrentUnit(Properties.Settings.Default.SmallLengthSelectedUnit);
                    custom.Precision = Properties.Settings.Default.SmallLengthSelectedPrecision;
                    UnitContainer.Instance.AddUnitGroup(custom);

                }
            }
        }
        private LoadGenController Controller { get; set; }
        #endregion Private

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Controller != null)
                {
                    Controller.Dispose();
                }
                // Cleared so that a second Dispose call does nothing.
                Controller = null;
            }
        }
        #endregion
    }
}
