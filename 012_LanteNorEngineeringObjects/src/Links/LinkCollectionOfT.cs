/*
 * Finds where a link's edge, shifted sideways by a given distance, meets the shifted edge of a
 * neighbouring link at a shared node; this gives a corrected offset point for that node. The
 * method takes the link's outward direction from the node and a side direction built from it and
 * the gravity axis. It then scans the node's other attached links, keeps one reference link by
 * angle, and intersects the two shifted lines. When no neighbour qualifies or the lines do not
 * intersect, it falls back to the node's point moved straight along the side direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.BaseClasses.Collections;
using LanteNor.Maths.Geometry3D;
using LanteNor.EngineeringObjects.Nodes;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Links {
    /// <summary>
    /// Collecion de Link ou de ses enfants
    /// </summary>
    /// <typeparam name="T">Une classe héritant de Link</typeparam>
    public class LinkCollection<T> : ExtendedCollection<T> where T : Link {

        private Point3D GetPointOffsetCorrige(Node noeud, Link lien, double distance, Point3D gravityAxis, bool directionXLocal, double tolerance) {
            Node nodeI = lien.NodeI;
            Node nodeJ = lien.NodeJ;
            Point3D pti = nodeI.Point;
            Point3D ptj = nodeJ.Point;

            // Orients the link away from the given node, so the direction always starts at the
            // node whichever end it is.
            Point3D lienVect = noeud == nodeI ? ptj - pti : pti - ptj;
            lienVect.Normalize();
            Point3D perpVect;
            Point3D axeRef = new Point3D();
            // On défini l'axe 0x local pour 0y global dans le plan perpendiculaire à l'axe global 0z.
            if (noeud == nodeI) {
                if (directionXLocal) {
                    perpVect = Point3D.CrossProduct(gravityAxis, lienVect);
                } else {
                    perpVect = Point3D.CrossProduct(lienVect, gravityAxis);
                }
            } else {
                if (directionXLocal) {
                    perpVect = Point3D.CrossProduct(lienVect, gravityAxis);
                } else {
                    perpVect = Point3D.CrossProduct(gravityAxis, lienVect);
                }
            }
            perpVect.Normalize();
            // Pour chaque barre passant par le noeud qu'on veut décaler, on compare les angles de ces barres par rapport à la verticale.
            Link lienRef = null;
            double angleMax = 0;
            // isFirst is false until the first other link is seen, so that link is always taken
            // before any angle comparison.
            bool isFirst = false;
            foreach (Link lienAutre in noeud.LienAttaches) {
                if (lien != lienAutre) {
                    Node nodeI2 = lienAutre.NodeI;
                    Node nodeJ2 = lienAutre.NodeJ;
                    Point3D pti2 = nodeI2.Point;
                    Point3D ptj2 = nodeJ2.Point;
                    Point3D lienVect2 = noeud == nodeI2 ? ptj2 - pti2 : pti2 - ptj2;
                    lienVect2.Normalize();
                    // The link being offset is skipped, so only neighbours at this node are
                    // compared against its direction around the gravity axis.
                    double angleRad = Point3D.GetAngleRadWithAxis(gravityAxis, lienVect, lienVect2, tolerance);
                    // Si on veut prendre le plus petit angle.
                    if (noeud == nodeI) {
                        if (directionXLocal) {
                            // The node end and directionXLocal pick the smallest or the largest
                            // angle; axeRef then holds the chosen neighbour's side direction for
                            // the same case.
                            if (!isFirst || angleRad < angleMax) {
                                angleMax = angleRad;
                                lienRef = lienAutre;
                                axeRef = Point3D.CrossProduct(lienVect2, gravityAxis);
                                isFirst = true;
                            }
                        } else {
                            if (!isFirst || angleRad > angleMax) {
                                angleMax = angleRad;
                                lienRef = lienAutre;
                                axeRef = Point3D.CrossProduct(gravityAxis, lienVect2);
                                isFirst = true;
                            }
                        }
                        // Si on veut prendre le plus grand angle.
                    } else {
                        if (directionXLocal) {
                            if (!isFirst || angleRad > angleMax) {
                                angleMax = angleRad;
                                lienRef = lienAutre;
                                axeRef = Point3D.CrossProduct(gravityAxis, lienVect2);
                                isFirst = true;
                            }
                        } else {
                            if (!isFirst || angleRad < angleMax) {
                                angleMax = angleRad;
                                lienRef = lienAutre;
                                axeRef = Point3D.CrossProduct(lienVect2, gravityAxis);
                                isFirst = true;
                            }
                        }
                    }
                }
            }
            axeRef.Normalize();

            List<Point3D> intersections = null;
            if (lienRef != null) {
                // Both lines are shifted by the same distance, each along its own side direction,
                // before they are intersected.
                Point3D v = perpVect * distance;
                Point3D ptiRefreshed = pti + v;
                Point3D ptjRefreshed = ptj + v;
                v = axeRef * distance;
                Point3D ptRefI = lienRef.NodeI.Point;
                Point3D ptRefJ = lienRef.NodeJ.Point;
                Point3D ptiRefRefreshed = ptRefI + v;
                Point3D ptjRefRefreshed = ptRefJ + v;
                Line3D line = new Line3D(ptiRefreshed, ptjRefreshed);
                Line3D lineRef = new Line3D(ptiRefRefreshed, ptjRefRefreshed);
                // Only the first intersection returned is used; a failed intersection falls
                // through to the plain offset below.
                if (line.Intersect(lineRef, tolerance, out intersections, true)) {
                    return intersections[0];
                }
            }

            // The fallback keeps the node's own end, so the result stays on the requested node.
            if (noeud == nodeI) {
                return pti + perpVect * distance;
            } else {
                return ptj + perpVect * distance;
            }
        }
    }
}
