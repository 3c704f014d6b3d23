/*
 * Holds one element's node coordinates as plain arrays, one inner array per node.
 */
namespace LanteNor.Fem.Elements
{
    internal struct FemElement
    {
        #region Fields
        private double[][] _points;
        #endregion //Fields
        #region Properties
        public double[][] Points { get => _points; internal set => _points = value; }
        #endregion //Properties
    }

}
