/*
 * Describes a bridge member as a segment between two 3D points, with text labels for number, group
 * and use, and a material. It reports zero diameter and empty section polygons, and its copy keeps
 * only the two endpoints.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;
using LanteNor.ADACAD;

namespace LanteNor.ADAGPontLance.PontLanceGenerator.Modele
{
    public class Membrure : IMembrure, ICloneable
    {
        private IMateriau _materiau;
        /// <summary>
        /// Both endpoints start at the origin when the parameterless constructor is used.
        /// </summary>
        private Point3D _pointI = Point3D.Zero;
        private Point3D _pointJ = Point3D.Zero;
        private string _numero = "";
        private string _groupe = "";
        private string _usage = "";

        public Membrure()
        {
        }
        public Membrure(Point3D pointI, Point3D pointJ)
        {
            _pointI = pointI;
            _pointJ = pointJ;
        }

        public Point3D PointI
        {
            get { return _pointI; }
            set { _pointI = value; }
        }
        public Point3D PointJ
        {
            get { return _pointJ; }
            set { _pointJ = value; }
        }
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

        /// <summary>
        /// Both out lists are always returned empty, and the thickness argument does not affect
        /// them.
        /// </summary>
        public void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp)
        {
            faceI = new List<List<Point3D>>();
            faceJ = new List<List<Point3D>>();
        }

        #region Cloneable

        public object Clone()
        {
            // Only the endpoints are copied: Numero, Groupe and Usage return to empty strings and
            // Materiau is null on the clone.
            return new Membrure() { PointI = this.PointI, PointJ = this.PointJ };
        }

        #endregion

        #region IMembrure membres
        public IMateriau Materiau
        {
            get { return _materiau; }
            set { _materiau = value; }
        }
        public double Diametre
        {
            // Always zero for this member type.
            get { return 0; }
        }

        #endregion
    }
}
