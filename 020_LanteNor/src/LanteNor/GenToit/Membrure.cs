/*
 * A minimal IMembrure used as a bare segment. GenerateurToiture builds one per edge of the roof
 * outline, with only PointI and PointJ set. Both endpoints start at Point3D.Zero, the number
 * starts empty, and there is no material until one is assigned.
 */
using System;
using System.Collections.Generic;

using LanteNor.Maths.Points;
using LanteNor.ADACAD;
using LanteNor.Maths;

namespace LanteNor.GenToit
{
    class Membrure : IMembrure, ICloneable
    {
        #region Propriétés
        private Point3D _pointI = Point3D.Zero;
        public Point3D PointI
        {
            get { return _pointI; }
            set { _pointI = value; }
        }
        private Point3D _pointJ = Point3D.Zero;
        public Point3D PointJ
        {
            get { return _pointJ; }
            set { _pointJ = value; }
        }
        private string _numero = "";
        public string Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        /// <summary>
        /// Always hands back two new empty lists; epaisseurSupp is not used.
        /// </summary>
        public void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp)
        {
            faceI = new List<List<Point3D>>();
            faceJ = new List<List<Point3D>>();
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// The copy gets only PointI and PointJ; Numero and Materiau keep their defaults in the
        /// clone.
        /// </summary>
        public object Clone()
        {
            return new Membrure() 
            {
                PointI = PointI,
                PointJ = PointJ,
            };
        }

        #endregion

        #region ADA_Components.IMembrure Members


        private IMateriau _materiau;
        public IMateriau Materiau
        {
            get 
            {
                return _materiau;
            }
            set
            {
                _materiau = value; 
            }
        }

        /// <summary>
        /// Always 0 for this type.
        /// </summary>
        public double Diametre
        {
            get { return 0; }
        }

        #endregion
    }
}
