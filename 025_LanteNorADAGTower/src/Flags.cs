namespace LanteNor.ADAGTower
{
    using LanteNor.Controls;
    /// <remarks>
    /// <para><u>Historique des versions</u> :</para>
    /// <list type="bullet">
    ///         <item>
    ///             <term> Version 7.0 : </term>
    ///             <description> Création de la classe. </description>
    ///         </item>
    ///     </list>
    /// </remarks>
    public class Flags : ViewModelBase
    {
        #region Public_interface

        #region IsProcessingSections property

        private bool _isProcessingSections;
        public bool IsProcessingSections
        {
            get { return _isProcessingSections; }
            set
            {
                // Assigning the current value returns early, so no change notification is raised
                // and bound views do not refresh needlessly.
                if (_isProcessingSections == value)
                {
                    return;
                }

                _isProcessingSections = value;
                // The name must match the property name exactly, or WPF bindings on
                // IsProcessingSections will not update.
                RaisePropertyChanged("IsProcessingSections");
            }
        }

        #endregion

        #endregion
    }
}
