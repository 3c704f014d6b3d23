using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using LanteNor.EngineeringObjects.Nodes;

namespace LanteNor.EngineeringObjects.Links {
    /// <summary>
    /// Liste de liens épais (gère l'axe de gravité utilisé pour les calculs)
    /// </summary>
    public class ThickLinkCollection : LinkCollection<ThickLink> {

        #region Fields

        /// <summary>
        /// Y is the default gravity axis. Offset planes are taken perpendicular to it.
        /// </summary>
        Point3D _gravityAxis = Point3D.YAxis;

        #endregion

        #region Properties

        /// <summary>
        /// Axe de gravité: il sert de référence pour la détermination automatique des plans des axes locaux des barres
        /// </summary>
        public Point3D GravityAxis {
            get { return _gravityAxis; }
            set { _gravityAxis = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        public ThickLinkCollection()
            : base() {}

        /// <summary>
        /// Constructeur avec axe de gravité en argument
        /// </summary>
        /// <param name="gravityAxis"></param>
        public ThickLinkCollection(Point3D gravityAxis) {
            _gravityAxis = gravityAxis;
        }

        #endregion

        #region Fonctions publiques

        /// <summary>
        /// Methode permetant de récupérer les points offset.
        /// </summary>
        /// <param name="link"></param>
        /// <param name="ptiOffset"></param>
        /// <param name="ptjOffset"></param>
        private void GetPointsOffsetHalfThickness(ThickLink link, out Point3D ptiOffset, out Point3D ptjOffset, bool bDirectionXLocal, double tolerance) {

            Node nodeI = link.NodeI;
            Node nodeJ = link.NodeJ;

            ptiOffset = GetPointOffsetHalfThickness(link.NodeI, link, bDirectionXLocal, tolerance);
            ptjOffset = GetPointOffsetHalfThickness(link.NodeJ, link, bDirectionXLocal, tolerance);
        }

        /// <summary>
        /// Methode permettant de récupérer le point offset to ne moitié d'épaisseur d'un noeud par rapport à ses liens.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="link"></param>
        /// <param name="directionXLocal"></param>
        /// <returns></returns>
        private Point3D GetPointOffsetHalfThickness(Node node, ThickLink link, bool directionXLocal, double tolerance) {
            Node nodeI = link.NodeI;
            Node nodeJ = link.NodeJ;
            Point3D pti = nodeI.Point;
            Point3D ptj = nodeJ.Point;
            Point3D lienVect = node == nodeI ? ptj - pti : pti - ptj;
            lienVect.Normalize();
            Point3D perpVect;
            Point3D axeRef = new Point3D();
            // On défini l'axe 0x local pour 0y global dans le plan perpendiculaire à l'axe global 0z.
            if (node == nodeI) {
                if (directionXLocal) {
                    perpVect = Point3D.CrossProduct(_gravityAxis, lienVect);
                } else {
                    perpVect = Point3D.CrossProduct(lienVect, _gravityAxis);
                }
            } else {
                if (directionXLocal) {
                    perpVect = Point3D.CrossProduct(lienVect, _gravityAxis);
                } else {
                    perpVect = Point3D.CrossProduct(_gravityAxis, lienVect);
                }
            }
            perpVect.Normalize();
            // Pour chaque barre passant par le noeud qu'on veut décaler, on compare les angles de ces barres par rapport à la verticale.
            Link lienRef = null;
            double angleMax = 0;
            bool isFirst = false;
            // Only links other than link that are attached to node can serve as the reference.
            // With none, the plain half-thickness offset is returned.
            foreach (Link lienAutre in node.LienAttaches) {
                if (link != lienAutre) {
                    Node nodeI2 = lienAutre.NodeI;
                    Node nodeJ2 = lienAutre.NodeJ;
                    Point3D pti2 = nodeI2.Point;
                    Point3D ptj2 = nodeJ2.Point;
                    Point3D lienVect2 = node == nodeI2 ? ptj2 - pti2 : pti2 - ptj2;
                    lienVect2.Normalize();
                    double angleRad = Point3D.GetAngleRadWithAxis(_gravityAxis, lienVect, lienVect2, tolerance);
                    // Si on veut prendre le plus petit angle.
                    if (node == nodeI) {
                        if (directionXLocal) {
                            // The first candidate is always taken. Later candidates replace it
                            // only on a strictly smaller or strictly larger angle, depending on
                            // the branch.
                            if (!isFirst || angleRad < angleMax) {
                                angleMax = angleRad;
                                lienRef = lienAutre;
                                axeRef = Point3D.CrossProduct(lienVect2, _gravityAxis);
                                isFirst = true;
                            }
                        } else {
                            if (!isFirst || angleRad > angleMax) {
                                angleMax = angleRad;
                                lienRef = lienAutre;
                                axeRef = Point3D.CrossProduct(_gravityAxis, lienVect2);
                                isFirst = true;
                            }
                        }
                        // Si on veut prendre le plus grand angle.
                    } else {
                        if (directionXLocal) {
                            if (!isFirst || angleRad > angleMax) {
                                angleMax = angleRad;
                                lienRef = lienAutre;
                                axeRef = Point3D.CrossProduct(_gravityAxis, lienVect2);
                                isFirst = true;
                            }
                        } else {
                            if (!isFirst || angleRad < angleMax) {
                                angleMax = angleRad;
                                lienRef = lienAutre;
                                axeRef = Point3D.CrossProduct(lienVect2, _gravityAxis);
                                isFirst = true;
                            }
                        }
                    }
                }
            }
            axeRef.Normalize();

            List<Point3D> intersections = null;
            if (lienRef != null) {
                Point3D ptiRefreshed = pti + perpVect * (link.Thickness / 2);
                Point3D ptjRefreshed = ptj + perpVect * (link.Thickness / 2);

                Point3D v;
                // A reference link that is not a ThickLink is treated as having zero thickness, so
                // its own centre line is used for the intersection.
                if (lienRef is ThickLink) {
                    v = axeRef * (((ThickLink)lienRef).Thickness / 2);
                } else {
                    v = new Point3D();
                }

                Point3D ptRefI = lienRef.NodeI.Point;
                Point3D ptRefJ = lienRef.NodeJ.Point;
                Point3D ptiRefRefreshed = ptRefI + v;
                Point3D ptjRefRefreshed = ptRefJ + v;
                Line3D line = new Line3D(ptiRefreshed, ptjRefreshed);
                Line3D lineRef = new Line3D(ptiRefRefreshed, ptjRefRefreshed);
                // If the lines meet within tolerance, the first intersection becomes the corrected
                // end point.
                if (line.Intersect(lineRef, tolerance, out intersections, true)) {
                    return intersections[0];
                }
            }

            // This is the fallback when there is no reference link or no intersection: a simple
            // half-thickness shift at the requested end.
            if (node == nodeI) {
                return pti + perpVect * (link.Thickness / 2);
            } else {
                return ptj + perpVect * (link.Thickness / 2);
            }
        }
        #endregion

    }
}
