/*
 * Declares the view a wizard controller drives. It raises cancel, export-confirmation,
 * step-changing and structure-visibility events, and exposes its ADADrawing and the object being
 * edited. It receives materials, sections, parameters, the gravity axis and one IEtapeController
 * for each of the three steps.
 */
using System;
using System.Collections.Generic;
using LanteNor.ADACAD;
using LanteNor.GenToit.Modele;
using LanteNor.ControlsWPF.Wizard;
using LanteNor.Maths.Constant;

namespace LanteNor.GenToit.GUI 
{
    public interface IGenToitUI 
    {
        #region Events
        event System.EventHandler<ActionEventArgs>  GenerateurCancelee;
        event System.EventHandler<ActionEventArgs>  ConfirmationExportation;
        event System.EventHandler<StepValidationArgs>  StepChanging;
        event System.EventHandler  StructureVisibleChanged;
        #endregion

        #region Properties
        ADADrawing Drawing { get; }
        object EditableObject { get; set; }
        #endregion

        #region Methods
        void RefreshEditionObjet();
        void Close();
        void SendMessageToUser(string message);
        /// <summary>
        /// Write-only: the view is given the material list but exposes no way to read it back.
        /// </summary>
        ICollection<IMateriau> MateriauxDisponibles { set; }
        void SetSectionsDisponibles(ICollection<ISection> sections);
        void SetParam(Parametres param);
        /// <summary>
        /// Each of these three setters attaches a step controller to one wizard step: parameters,
        /// slopes or truss.
        /// </summary>
        void SetEtapeParametre(IEtapeController etape);
        void SetEtapeVersant(IEtapeController etape);
        void SetEtapeTruss(IEtapeController etape);
        string HelpPath { get; set; }
        void Show();
        bool IsParamUIValid { get; }
        void SetAxeGravitaire(GravityAxis axe);
        #endregion
    }
}
