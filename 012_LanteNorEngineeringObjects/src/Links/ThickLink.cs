/*
 * Extends Link with a float thickness, set in the constructor and changed later through Thickness
 * with no check on its value.
 */
using LanteNor.EngineeringObjects.Nodes;

namespace LanteNor.EngineeringObjects.Links
{
    public class ThickLink : Link
    {
        private float _thickness;

        #region Constructor

        public ThickLink(Node NoeudI, Node NoeudJ, float thickness)
            : base(NoeudI, NoeudJ)
        {
            _thickness = thickness;
        }
        #endregion

        #region Public properties

        
        public float Thickness
        {
            get { return _thickness; }
            set { _thickness = value; }
        }
        #endregion

    }
}
