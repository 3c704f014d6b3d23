namespace LanteNor.ADAGTower.TowerGenerator.GUI
{
    /// <summary>
    /// Base class to implement when you have to setup the default equation for a member.
    /// </summary>
    public abstract class EquationFinder
    {
        #region Fields
        /// <summary>
        /// Created lazily on first access without locking.
        /// </summary>
        private static EquationFinder _defaultEquationFinder;
        #endregion Fields

        #region static properties
        /// <summary>
        /// Gets the default EquationFinder which uses the S37 standard.
        /// </summary>
        public static EquationFinder Default
        {
            get
            {
                if (EquationFinder._defaultEquationFinder == null)
                {
                    EquationFinder._defaultEquationFinder = new FinderUsingStandardS37();
                }

                return EquationFinder._defaultEquationFinder;
            }
        }
        #endregion Static properties

        #region abstract methods

        /// <summary>
        /// Returns a default equation for the specified item.
        /// </summary>
        /// <param name="membrure">item on which we want to get default equation</param>
        /// <returns>The default equation for the specified item</returns>
        public abstract ADAGTower.Modele.TourMembrure.EnumEquationsCourbe FindDefaultEquation(ADAGTower.Modele.TourMembrure membrure);

       #endregion abstract methods

    }
}
