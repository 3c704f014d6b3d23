/*
 * Links the roof generator's view to its model. It owns the shared Parametres and the
 * GenerateurToiture built on them, and a StepController that drives the wizard steps. It also owns
 * an initial drawing that the Ajoute* methods fill through DrawingHelper. Default sections and
 * materials picked from the available collections are written into the parameters before the
 * collections are passed on to the parameter step of the view. When the view raises Export, the
 * remaining steps are validated. The geometry and parameters then go to the Export object, and the
 * view and step controller are disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using LanteNor.GenToit.Modele;
using LanteNor.GenToit.GUI;
using LanteNor.GenToit.Properties;
using LanteNor.Units;
using LanteNor.ADACAD;
using LanteNor.Controls.PropertyGrid;
using LanteNor.GenToit;

namespace LanteNor.GenToit
{
    /// <summary>
    /// Contrôleur des propriétés de la toiture ainsi que la création des objets de la partie modèle.
    /// </summary>
    internal class GUIController
    {
        #region Variables privées

        /// <summary>
        /// View interface. The constructor requires it to be non-null, and it is the target of
        /// every user message.
        /// </summary>
        private IGenToitNewUI _ui;
        private GenerateurToiture _generateur;
        private GeometrieToit _geometrie;
        /// <summary>
        /// Key of the length unit group registered by CreateUnitCollection; ViewCote's unit
        /// attributes refer to the same key.
        /// </summary>
        internal const string UnitLengthDescription = "GenToitLength";
        /// <summary>
        /// Shared with the generator from construction on, so changes made here are seen by
        /// GenerateurToiture without being passed again.
        /// </summary>
        private Parametres _param = new Parametres();
        private Export _fcd;
        private StepController _stepController;
        private ADADrawing _initialDrawing = new ADADrawing();

        #endregion

        #region Constructeurs

        internal GUIController(IGenToitNewUI ui, Export fcd)
        {
            if (ui == null)
                throw new ArgumentNullException("ui");
            _ui = ui;
            _fcd = fcd;
            // The generator must exist before the StepController, which receives it.
            _generateur = new GenerateurToiture(_param);
            // The cast throws InvalidCastException if the view is not a ToitGenRibbonWindow, so
            // this controller only works with that window.
            _stepController = new StepController(this, _generateur, _ui, ((ToitGenRibbonWindow)_ui).Content);
            _ui.Export += this.OnExportToADA;
            // Registers the length units once per process; later controllers find the group
            // already present and skip it.
            CreateUnitCollection();
        }

        #endregion

        #region Propriétés

        internal IGenToitNewUI UI
        {
            get { return _ui; }
        }

        internal Export GenerateurFcd
        {
            get { return _fcd; }
        }

        internal Parametres Parametres
        {
            get { return _param; }
        }

        internal ADADrawing InitialDrawing
        {
            get { return _initialDrawing; }
        }

        internal GeometrieToit GeometrieToiture
        {
            get { return _geometrie; }
            set { this._geometrie = value; }
        }


        #endregion

        #region Méthodes de la partie View

        /// <summary>
        /// Envoiel un message de type ErrorMessage à la partie view.
        /// </summary>
        /// <param name="message"></param>
        internal void SendMessageToUser(string message)
        {
            _ui.SendMessageToUser(message);
        }

        /// <summary>
        /// Valide :
        /// -Nombre de côté (doit être supérieur à 2)
        /// -Angle entre les côtés (doit être inférieur à 180 deg)
        /// </summary>
        /// <returns></returns>
        internal bool ValidationInitiale()
        {
            // Maps each known support error to its user message and returns false. Any other value
            // returned by ValidationSupport passes as valid.
            GenerateurToiture.ERR_VAL_SUPPORT erreur = _generateur.ValidationSupport();
            switch (erreur)
            {
                case GenerateurToiture.ERR_VAL_SUPPORT.ERR_NB_COTE :
                    _ui.SendMessageToUser(Messages.ERR_NB_COTE);
                    return false;
                case GenerateurToiture.ERR_VAL_SUPPORT.ERR_ANGLE_POLYGONE :
                    _ui.SendMessageToUser(Messages.ERR_ANGLE);
                    return false;
                case GenerateurToiture.ERR_VAL_SUPPORT.ERR_ORIENTATION_TOITURE :
                    _ui.SendMessageToUser(Messages.ERR_ORIENTATION_TOITURE);
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Gestionnaire de la collection des sections de la partie view.
        /// </summary>
        /// <param name="sections"></param>
        internal void SetSectionsDisponibles(ICollection<ISection> sections)
        {
            // Picks defaults by section ID. ID 2 becomes the web section, and ID 3 becomes both
            // the top and bottom chord. If an ID appears more than once, the last match wins. If
            // neither ID appears, the previous parameter values stay.
            foreach (ISection section in sections)
            {
                if (section.ID == 2)
                {
                    _param.SectionWeb = section;
                    continue;
                }
                if (section.ID == 3)
                { 
                    _param.SectionBottomChord = section;
                    _param.SectionTopChord = section;
                }
            }
            // The view receives the full collection, whichever defaults were chosen.
            _ui.EtapeParam.SetSectionsDisponibles(sections);
        }

        /// <summary>
        /// Gestionnaire de la collection des matériaux de la partie view.
        /// </summary>
        internal ICollection<IMateriau> MateriauxDisponibles
        {
            set 
            {
                // Each material with ID 508 is set on all three members, top chord, bottom chord
                // and web. With no match the parameters keep their earlier materials, while a null
                // collection clears all three.
                if (value != null)
                {
                    foreach(IMateriau mat in value)
                    {
                        if(mat.ID == 508)
                        {
                            _param.MateriauBottomChord = mat;
                            _param.MateriauTopChord = mat;
                            _param.MateriauWeb = mat;
                        }
                    }
                }
                else
                {
                    _param.MateriauBottomChord = null;
                    _param.MateriauTopChord = null;
                    _param.MateriauWeb = null;
                }
                _ui.EtapeParam.MateriauxDisponibles = value;
            }
        }

        /// <summary>
        /// Receit l'axe gravitaire automatique pour distribution à la vue
        /// </summary>
        internal void SetAxeGravitaire(LanteNor.Maths.Constant.GravityAxis axe)
        {
            // The axis is stored in the parameters as well as sent to the view, so generation and
            // display use the same value.
            if (_param != null)
                _param.AxeGravite = axe;
            if (_ui != null)
            {
                _ui.SetAxeGravitaire(axe);
            }
        }

        #endregion

        #region Méthodes de la partie Modèle

        #region Event handling

        private void OnExportToADA(object sender, EventArgs e)
        {
            // Transfer and disposal happen only when every remaining step validates; otherwise the
            // window stays open for corrections.
            if (this._stepController.ValidateNextSteps())
            {
                this._fcd.Transfere(this._geometrie, this._param);
                // After a successful export the view and step controller are released, so this
                // controller must not be used again.
                this.Dispose();
            }
        }

        #endregion

        private void OnGenerateurCancelee(object sender, LanteNor.ControlsWPF.Wizard.ActionEventArgs e)
        {
            this.Dispose();
        }

        private void Dispose()
        {
            // The step controller is disposed only together with the view, inside the same null
            // check.
            if (this._ui != null)
            {
                this._ui.Dispose();
                this._stepController.Dispose();
            }
        }

        #endregion

        #region IUnit management

        internal static void CreateUnitCollection()
        {
            // The null check makes registration idempotent: the group is added once with metre,
            // centimetre, millimetre, inch, foot and feet-and-inches, in that order.
            if (UnitContainer.Instance.GetUnitGroup(UnitLengthDescription) == null)
            {
                UnitCollection uc = new UnitCollection(UnitLengthDescription);
                uc.Add(UnitFactory.Meter);
                uc.Add(UnitFactory.Centimeter);
                uc.Add(UnitFactory.Millimeter);
                uc.Add(UnitFactory.Inch);
                uc.Add(UnitFactory.Foot);
                uc.Add(UnitFactory.FeetAndInches);
                UnitContainer.Instance.AddUnitGroup(uc);
            }
        }

        #endregion

        #region Drawings

        /// <summary>
        /// Ajout d'une liste de membrures au dessin.
        /// </summary>
        /// <param name="liste">Liste de membrures à ajouter.</param>
        internal void AjouteMembrures(IList<IMembrure> liste)
        {
            // Each Ajoute* method wraps the same initial drawing in a new helper, so successive
            // calls add to one drawing.
            DrawingHelper helper = DrawingHelper.Help(this._initialDrawing);
            helper.AjouteMembrures(liste);
        }

        internal void AjoutePlanchers(IList<IPlancher> liste)
        {
            DrawingHelper helper = DrawingHelper.Help(this._initialDrawing);
            helper.AjoutePlanchers(liste);
        }

        internal void AjouteMurs(IList<IMur> liste)
        {
            DrawingHelper helper = DrawingHelper.Help(this._initialDrawing);
            helper.AjouteMurs(liste);
        }

        internal void AjoutePlaques(IList<IPlaque> liste)
        {
            DrawingHelper helper = DrawingHelper.Help(this._initialDrawing);
            helper.AjoutePlaques(liste);
        }

        /// <summary>
        /// Ajoute une surface de la toiture généré.
        /// </summary>
        /// <param name="plancher">Le plancher associé à transformer en surface de toiture.</param>
        internal void AjouteSurfaceToiture(IPlancher plancher)
        {
            DrawingHelper helper = DrawingHelper.Help(this._initialDrawing);
            // The generator is passed along because the helper needs it to turn the floor into a
            // roof surface.
            helper.AjouteSurfaceToiture(plancher, this._generateur);
        }

        #endregion
    }
}
