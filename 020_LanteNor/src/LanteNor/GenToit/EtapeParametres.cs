/*
 * Controls the parameters step of the roof generator. It keeps the roof generator and the GUI
 * controller it was built with, and rejects null for either. Its only real check is at
 * post-validation, where it refuses to leave the step while the parameters report an error or the
 * parameter form is invalid. Pre-validation always passes. Dispose drops both references.
 */
using System;
using System.Windows.Media.Media3D;
using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.GenToit
{
    internal class EtapeParametres : IEtapeController, IDisposable
    {
        #region IEtapeController Members
        internal EtapeParametres(GenToit.Modele.GenerateurToiture gen, GUIController controller)
        {
            if (gen == null) throw new ArgumentNullException("gen");
            if (controller == null) throw new ArgumentNullException("controller");
            _gen = gen;
            _controller = controller;
        }
        
        bool IEtapeController.PreValidation()
        {
            return true;
        }

        void IEtapeController.Execute()
        {

        }

        /// <summary>
        /// The step fails if either the Parametres error text is non-empty or the form reports
        /// itself invalid. The text is formatted into ERR_INVALID_DATA, kept in LastError, sent to
        /// the user through the UI, and false is returned. An invalid form with an empty error
        /// still fails, with an empty string formatted in.
        /// </summary>
        bool IEtapeController.PostValidation(bool versNextStep)
        {
            String msg = _controller.Parametres.Error;
            if (!String.IsNullOrEmpty(msg) || !(_controller.UI.EtapeParam.IsValid))
            {
                // The step controller shows LastError on the steps after this one.
                this.LastError = ErrorEtape.Create(String.Format(Properties.Messages.ERR_INVALID_DATA, msg));
                _controller.UI.SendMessageToUser(this.LastError.Message);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Clears both references; the controller and the generator are not disposed here.
        /// </summary>
        void IDisposable.Dispose()
        {
            _gen = null;
            _controller = null;
        }        
        #endregion
        private GenToit.Modele.GenerateurToiture _gen;
        private GUIController _controller;
        #region champs


        public ErrorEtape LastError { get; private set; }
        #endregion
    }
}
