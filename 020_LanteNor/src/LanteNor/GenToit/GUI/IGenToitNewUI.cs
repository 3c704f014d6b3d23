/*
 * Declares the wizard view contract. It raises Export, exposes the parameter step and two viewer
 * facades, and takes user messages, a help path, the gravity axis and parameters. It is
 * IDisposable, so its owner must dispose it.
 */
using System;
using LanteNor.GenToit;
using LanteNor.Maths.Constant;
using LanteNor.GenToit.GUI.Ctrl;
using LanteNor.GenToit.Modele;

namespace LanteNor.GenToit.GUI
{
    public interface IGenToitNewUI : IDisposable
    {
        #region Events
        event EventHandler Export;
        #endregion

        #region  Properties
        GUIEtapeParam EtapeParam { get; }
        ViewerFacade EtapeVersan { get;}
        ViewerFacade EtapeTrust { get; }
        #endregion
 
        #region Methods
        void Close();
        void SendMessageToUser(string message);
        string HelpPath { get; set; }
        void Show();
        void SetAxeGravitaire(GravityAxis axe);
        void SetParam(Parametres parametres);
        #endregion
    }
}
