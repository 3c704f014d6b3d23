/*
 * Lets a host program drive the roof generator. The constructor wraps the host's export
 * implementation in a Modele.Export, creates the unit collection, then builds the ribbon window
 * and the GUIController that ties them together. The host then feeds elements, materials, sections
 * and the gravity axis through methods that forward to the controller, and finally calls Show. The
 * length unit and its precision are read from and written to the shared "GenToitLength" group of
 * UnitContainer.Instance.
 */
using System;
using System.Collections.Generic;
using LanteNor.ADACAD;

namespace LanteNor.GenToit
{
    public class GenToitFacade
    {
        #region Champs
        GUIController _controller;
        GUI.IGenToitNewUI _ui;
        #endregion

        #region Constructeurs
        /// <summary>
        /// A null exporter is rejected before any UI object is created.
        /// </summary>
        public GenToitFacade(IExportationFcd fcd)
        {
            if (fcd == null) throw new ArgumentNullException("fcd");
            Modele.Export exp = new GenToit.Modele.Export(fcd);
            GUIController.CreateUnitCollection();
            _ui = new GUI.ToitGenRibbonWindow();
            _controller = new GUIController(_ui, exp);
        }
        #endregion

        #region Membres
        public void AjouteMembrures(IList<IMembrure> liste)
        {
            _controller.AjouteMembrures(liste);
        }
        public void AjoutePlanchers(IList<IPlancher> liste)
        {
            _controller.AjoutePlanchers(liste);
        }
        public void AjouteMurs(IList<IMur> liste)
        {
            _controller.AjouteMurs(liste);
        }
        public void AjoutePlaques(IList<IPlaque> liste)
        {
            _controller.AjoutePlaques(liste);
        }
        public void AjouteSurfaceToiture(IPlancher plancher)
        {
            _controller.AjouteSurfaceToiture(plancher);
        }
        public ICollection<IMateriau> MateriauxDisponibles
        {
            set
            {
                _controller.MateriauxDisponibles = value;
            }
        }
        public void SetSectionsDisponibles(ICollection<ISection> sections)
        {
            _controller.SetSectionsDisponibles(sections);
        }
        /// <summary>
        /// Nothing is shown when ValidationInitiale fails. Otherwise the controller's parameters
        /// are bound to the form before the window opens, so the form shows them on first display.
        /// With the ribbon window this call blocks until the window closes.
        /// </summary>
        public void Show()
        {
            bool success = _controller.ValidationInitiale();
            if (!success) return;
            _ui.SetParam(_controller.Parametres);
            _ui.Show();
        }
        public void SetPointDeVue(double x, double y, double z)
        {
        }
        public void SetAxeGravitaire(Maths.Constant.GravityAxis axe)
        {
            _controller.SetAxeGravitaire(axe);
        }
        public void SetHelpPath(String path)
        {
            _ui.HelpPath = path;
        }
        #endregion
        #region unités de mesures
        /// <summary>
        /// The getter returns null when the "GenToitLength" group is absent. The setter does
        /// nothing in that case. It also swallows an ArgumentException from the assignment, so a
        /// rejected unit produces no error for the caller.
        /// </summary>
        public LanteNor.Units.IUnitOfMeasurement ActiveUnit
        {
            get
            {
                LanteNor.Units.UnitCollection unitGrp;
                unitGrp = LanteNor.Units.UnitContainer.Instance.GetUnitGroup("GenToitLength");
                if (unitGrp != null)
                    return unitGrp.CurrentUnit;
                return null;
            }
            set
            {
                try
                {
                    LanteNor.Units.UnitCollection unitGrp;
                    unitGrp = LanteNor.Units.UnitContainer.Instance.GetUnitGroup("GenToitLength");
                    if (unitGrp != null)
                        unitGrp.CurrentUnit = value;
                }
                catch (ArgumentException)
                {
                }
            }
        }
        /// <summary>
        /// The getter returns -1 when the unit group is absent. The setter keeps only values from 0
        /// to 255, since Precision is a byte: for example, 3 is stored, while 300 or -1 are ignored
        /// silently.
        /// </summary>
        public int UnitPrecision
        {
            get
            {
                LanteNor.Units.UnitCollection unitGrp;
                unitGrp = LanteNor.Units.UnitContainer.Instance.GetUnitGroup("GenToitLength");
                if (unitGrp != null)
                    return unitGrp.Precision;
                return -1;
            }
            set
            {
                LanteNor.Units.UnitCollection unitGrp;
                unitGrp = LanteNor.Units.UnitContainer.Instance.GetUnitGroup("GenToitLength");
                if (unitGrp != null && value <= Byte.MaxValue && value >= 0)
                    unitGrp.Precision = (byte)value;
            }
        }
        #endregion
    }
}
