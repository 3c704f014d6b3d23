/*
 * A truss member kept as one 3D line plus its usage and number of plies. PointI and PointJ read
 * and write the line's start and end directly. The IMembrure members that a truss does not use
 * return fixed values: an empty number, a null material, a zero diameter and empty section
 * polygons. Clone copies the line, usage and ply count, and the UCS transforms act on the line in
 * place.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using LanteNor.ADACAD;
namespace LanteNor.GenToit.Modele
{
    internal class MembrureTruss : IMembrure, ICloneable
    {
        #region ***** Constructeurs *****
        
        /// <summary>
        /// NbPli is not set here, so it stays 0 until a caller assigns it.
        /// </summary>
        internal MembrureTruss(Point3D start, Point3D end, MembrureUsage usage)
        {
            Line.Start = start;
            Line.End = end;
            Usage = usage;
        }

        private MembrureTruss(Line3D line)
        {
            Line = line;
        }

        #endregion

        #region ***** Champs et Propriétés *****
        /// <summary>
        /// A field rather than a property, so its Start and End can be passed by ref, as Export
        /// does when looking up nodes.
        /// </summary>
        internal Line3D Line;
        internal MembrureUsage Usage;
        internal int NbPli;

        public Point3D PointI
        {
            get { return Line.Start; }
            set { Line.Start = value; }
        }

        public Point3D PointJ
        {
            get { return Line.End; }
            set { Line.End = value; }
        }

        public string Numero
        {
            // Always empty, and assignments are ignored.
            get { return ""; }
            set { }
        }

        #endregion

        #region ***** Méthodes publiques *****
        
        /// <summary>
        /// Always returns two empty lists and never reads epaisseurSupp, so no section faces are
        /// drawn for these members.
        /// </summary>
        public void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp)
        {
            faceI = new List<List<Point3D>>();
            faceJ = new List<List<Point3D>>();
        }

        #endregion


        #region ICloneable Members

        public object Clone()
        {
            return new MembrureTruss(this.Line) {Usage = this.Usage, NbPli = this.NbPli};
        }

        #endregion

        #region IMembrure Members


        /// <summary>
        /// Always null, and setting it has no effect; Export takes the material from Parametres by
        /// usage instead.
        /// </summary>
        public IMateriau Materiau
        {
            get
            {
                return null;
            }
            set
            {
               
            }
        }

        public double Diametre
        {
            get { return 0; }
        }

        internal void TransformToLocal(Ucs theUcs)
        {
            this.Line.TransformToLocal(theUcs);
        }

        internal void TransformFromLocal(Ucs theUcs)
        {
            this.Line.TransformFromLocal(theUcs);
        }
        #endregion

        #region enum MembrureUsage
        /// <summary>
        /// Export maps each of these five values to a chord or web list, a material, a section and
        /// a boundary condition.
        /// </summary>
        internal enum MembrureUsage : byte
        {
            TOP_CHORD,
            BOTTOM_CHORD,
            REDONDANT_DIAGO,
            REDONDANT_VERTI,
            REDONDANT_HORI
        }
        #endregion
    }
}
