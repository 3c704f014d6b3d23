/*
 * Wraps a member as one side of the support polygon, delegating its endpoints, number and section
 * polygons to the wrapped member. Adds helpers to measure a side against another side: the span to
 * an opposite side, the angle at a shared corner, and a 3D line. The material always reads as null
 * and the diameter as zero, whatever the wrapped member holds.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;

namespace LanteNor.GenToit.Modele
{
    /// <summary>
    /// Liste les différents côtés du polygone.
    /// </summary>
    internal class Cote : IMembrure
    {
        #region Variables privees

        /// <summary>
        /// All endpoint reads and writes go through this member, so moving a side's points moves
        /// the wrapped member too.
        /// </summary>
        IMembrure _membrure;

        #endregion

        #region Constructeurs

        internal Cote(IMembrure membrure)
        {
            if (membrure == null)
                throw new ArgumentNullException("membrure");
            _membrure = membrure;
        }

        #endregion

        #region Méthodes

        internal double GetDistance(Cote coteOppose)
        {
            // Measured from this side's PointI to the other side's PointJ. For example, with
            // PointI at (0,0,0) and the opposite PointJ at (0,6,0), the distance is 6.
            return (coteOppose.PointJ - this.PointI).Length; 
        }

        /// <summary>
        /// Finds which endpoints the two sides share by exact Point3D equality. The shared point
        /// becomes the vertex, held in ptMedian. The angle is taken between the vectors from that
        /// vertex to each side's other endpoint.
        /// </summary>
        internal double GetAngleAvec(Cote cote)
        {
            // Returned as is when cote is null.
            double angle = double.NaN;

            if (cote != null)
            {
                Point3D ptCommun = Point3D.NaN, ptMedian = Point3D.NaN, ptTermine = Point3D.NaN;
                // Example: this side runs (0,0,0) to (1,0,0) and the other runs (0,0,0) to
                // (0,1,0). The first branch makes the vertex (0,0,0), and the angle is between
                // (1,0,0) and (0,1,0).
                if (this.PointI == cote.PointI)
                {
                    ptCommun = this.PointJ;
                    ptTermine = cote.PointJ;
                    ptMedian = this.PointI;
                }
                else if (this.PointI == cote.PointJ)
                {
                    ptCommun = this.PointJ;
                    ptTermine = cote.PointI;
                    ptMedian = this.PointI;
                }
                else if (this.PointJ == cote.PointI)
                {
                    ptCommun = this.PointI;
                    ptTermine = cote.PointJ;
                    ptMedian = this.PointJ;
                }
                else if (this.PointJ == cote.PointJ)
                {
                    ptCommun = this.PointI;
                    ptTermine = cote.PointI;
                    ptMedian = this.PointJ;
                }

                if (ptCommun != Point3D.NaN && ptTermine != Point3D.NaN)
                {
                    angle = LanteNor.Maths.GeoFunctions.Angle(ptCommun - ptMedian, ptTermine - ptMedian);
                }
            }
            return angle;
        }

        internal Line3D GetLine()
        {
            // A new line built from the current endpoints; later changes to the side are not
            // reflected in it.
            return new Line3D(this.PointI, this.PointJ);
        }
        #endregion

        #region Implementation interface IMembrure

        public Point3D PointI
        {
            get
            {
                return _membrure.PointI;
            }
            set
            {
                _membrure.PointI = value;
            }
        }

        public Point3D PointJ
        {
            get
            {
                return _membrure.PointJ;
            }
            set
            {
                _membrure.PointJ = value;
            }
        }

        public string Numero
        {
            get
            {
                return _membrure.Numero;
            }
            set
            {
                _membrure.Numero = value;
            }
        }

        public void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp)
        {
            _membrure.GetPolygonsSection(out faceI, out faceJ, epaisseurSupp);
        }

        public IMateriau Materiau
        {
            get
            {
                // Material is not carried by a side: reads always give null and writes are
                // ignored.
                return null;
            }
            set
            {
                //Not handled.
            }
        }

        public double Diametre
        {
            get { return 0.0D; }
        }

	
        #endregion
    }
}
