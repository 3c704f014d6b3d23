/*
 * Holds two end points, three string labels and a material behind plain get/set properties for the
 * IMembrure contract. Clone copies only the end points.
 */
using System.Collections.Generic;
using LanteNor.ADACAD;
using System;
using LanteNor.Maths.Points;
using LanteNor.Units;

namespace LanteNor.ADAGBridge.BridgeGenerator.Modele
{
    public class Membrure : IMembrure, ICloneable
    {
        IMateriau _materiau = null;
        public Membrure() { }
        public Membrure(Point3D pointI, Point3D pointJ)
        {
            _pointI = pointI;
            _pointJ = pointJ;
        }
        /// <summary>
        /// Both ends start at Point3D.Zero, so a member built with the parameterless constructor
        /// has both ends at the same point.
        /// </summary>
        Point3D _pointI = Point3D.Zero;
        Point3D _pointJ = Point3D.Zero;
        public Point3D PointI
        {
            get { return _pointI; }
            set
            {
                _pointI = value;
            }
        }

        public Point3D PointJ
        {
            get { return _pointJ; }
            set
            {
                _pointJ = value;
            }
        }


        /// <summary>
        /// The labels start empty rather than null.
        /// </summary>
        string _numero = "", _groupe = "", _usage = "";
        public string Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        public string Groupe
        {
            get { return _groupe; }
            set { _groupe = value; }
        }
        public string Usage
        {
            get { return _usage; }
            set { _usage = value; }
        }

        public void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp)
        {
            faceI = new List<List<Point3D>>();
            faceJ = new List<List<Point3D>>();
        }

        #region ICloneable Members

        /// <summary>
        /// The clone carries only PointI and PointJ. Numero, Groupe and Usage start empty and
        /// Materiau starts null, so callers needing those must copy them separately.
        /// </summary>
        public object Clone()
        {
            return new Membrure() { PointI = this.PointI, PointJ = this.PointJ };
        }


        #endregion

        #region IMembrure Members


        public IMateriau Materiau
        {
            get { return _materiau; }
            set { _materiau = value; }
        }
        #region IMembrure Members


        public double Diametre
        {
            get { return 0; }
        }

        #endregion
        #endregion
    }
}
