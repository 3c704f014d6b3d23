namespace LanteNor.ADAGTower
{
    using System;
    using CTower = LanteNor.Tower.ConceptualModel;
    /// <summary>
    /// <see cref="System.EventArgs"/> utilisé pour la sélection d'une
    /// instance de <see cref="CTower.Config.LinearEquipmentBuilder"/>.
    /// </summary>
    /// 
    /// <remarks>
    /// <para><u>Historique des versions</u> :</para>
    /// <list type="bullet">
    ///         <item>
    ///             <term> Version 5.8 : </term>
    ///             <description> Création de la classe. </description>
    ///         </item>
    ///     </list>
    /// </remarks>
    internal class BuilderSelectionArgs : EventArgs
    {
        #region Private fields

        /// <summary>
        /// Constructeur de tronçons de câble concernés.
        /// </summary>
        private CTower.Config.LinearEquipmentBuilder _builder;
        /// <summary>
        /// Etat de sélection du constructeur.
        /// </summary>
        private bool _selected;

        #endregion
        #region Constructor

        /// <summary>
        /// Both values are fixed at construction and only exposed through getters, so a handler
        /// sees the same builder and state for the whole event dispatch.
        /// </summary>
        internal BuilderSelectionArgs(CTower.Config.LinearEquipmentBuilder builder, bool selected)
        {
            _builder = builder;
            _selected = selected;
        }
        #endregion
        #region Public_interface

        /// <summary>
        /// The builder whose cable sections the selection event concerns; stored as passed, so it
        /// may be null if the caller passes null.
        /// </summary>
        internal CTower.Config.LinearEquipmentBuilder Builder { get { return _builder; } }
        /// <summary>
        /// True when the builder is being selected, false when it is being deselected.
        /// </summary>
        internal bool Selected { get { return _selected; } }
        #endregion
    }
}
