using System;
using LanteNor.ControlsWPF.Wizard;

namespace LanteNor.GenToit 
{
    /// <summary>
    /// Classe permettant de séparer l'interface graphique de l'assistant du contrôleur de l'assistant
    /// </summary>
    public interface IEtapeController : IDisposable
    {
        #region Methods
        /// <summary>
        /// A step is checked before it runs, then run, then checked again.
        /// </summary>
        bool PreValidation();
        void Execute();
        /// <summary>
        /// versNextStep tells whether the user is moving forward, so checks can differ by
        /// direction.
        /// </summary>
        bool PostValidation(bool versNextStep);
        #endregion

        #region Properties
        ErrorEtape LastError { get; }
        #endregion
    }
}
