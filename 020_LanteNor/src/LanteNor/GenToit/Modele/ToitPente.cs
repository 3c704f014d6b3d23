/*
 * A roof geometry that also keeps two ridge points, given at construction and read through
 * ArretePt1 and ArretePt3.
 */
using System.Collections.Generic;

using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;

namespace LanteNor.GenToit.Modele
{
    internal class ToitPente : GeometrieToit
    {
        #region ***** Champs privés *****

        /// <summary>
        /// NaN only until the constructor body replaces both values with the points passed in.
        /// </summary>
        private Point3D _pt1Arrete = Point3D.NaN;
        private Point3D _pt3Arrete = Point3D.NaN;

        #endregion

        #region ***** Constructeurs *****

        internal ToitPente(Ucs ucs, Point3D pt1, Point3D pt3, IEnumerable<Versant> versants) : base(ucs, versants)
        {
            _pt1Arrete = pt1;
            _pt3Arrete = pt3;
        }

        #endregion

        #region ***** Propriétés *****

        internal Point3D ArretePt1 { get { return _pt1Arrete; } }
        internal Point3D ArretePt3 { get { return _pt3Arrete; } }

        #endregion
    }
}
