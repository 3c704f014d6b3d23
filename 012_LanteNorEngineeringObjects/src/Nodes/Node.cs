/*
 * Gives a 3D point an engineering-object identity. The coordinates live in a wrapped Point3D, and
 * every IPoint3D member reads from or writes to it. The node also holds a list of attached links.
 * Changes made through X, Y or Z are reported to OnModified, and point comparisons go to
 * MathFunctions.ApproxEquals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LanteNor.BaseClasses;
using LanteNor.EngineeringObjects.Links;
using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Nodes {
    public class Node : EngineeringObject, IPoint3D, IPoint, ICloneable, IApproxEquatable<IPoint3D>, IEquatable<IPoint3D> {
        #region variables d'instance

        private Point3D _point;
        /// <summary>
        /// Exposed as LienAttaches. GetAttachedLinks does not use this list; it scans a sequence
        /// that the caller supplies.
        /// </summary>
        private List<Link> _attachedLinks = new List<Link>();

        #endregion

        #region constructeurs

        public Node() { }

        public Node(double x, double y, double z) {
            _point = new Point3D(x, y, z);
        }

        public Node(Point3D pt) {
            _point = pt;
        }

        #endregion

        public bool IsNaN {
            get { return _point.IsNaN; }
        }

        #region implémentation de IPoint3d

        public int Dimension {
            get {
                return _point.Dimension;
            }
        }

        public List<Link> LienAttaches {
            get {
                return _attachedLinks;
            }
        }

        /// <summary>
        /// Reads and writes the wrapped point by axis index. Unlike the X, Y and Z setters, this
        /// setter raises no OnModified.
        /// </summary>
        public double this[int indexAxis] {
            get {
                return _point[indexAxis];
            }
            set {
                _point[indexAxis] = value;
            }
        }

        public double X {
            get {
                return _point.X;
            }
            set {
                // Assigning the current value does nothing. OnModified therefore fires only on a
                // real change, and it carries the property name and the old and new values.
                if (value != _point.X) {
                    var oldValue = _point.X;
                    _point.X = value;
                    OnModified(new PropertyChangedEventArgsEx("X", oldValue, value));
                }
            }
        }

        public double Y {
            get {
                return _point.Y;
            }
            set {
                if (value != _point.Y) {
                    var oldValue = _point.Y;
                    _point.Y = value;
                    OnModified(new PropertyChangedEventArgsEx("Y", oldValue, value));
                }
            }
        }

        public double Z {
            get {
                return _point.Z;
            }
            set {
                if (value != _point.Z) {
                    var oldValue = _point.Z;
                    _point.Z = value;
                    OnModified(new PropertyChangedEventArgsEx("Z", oldValue, value));
                }
            }
        }

        public Point3D Point {
            // Returns a new Point3D built from the stored point, not the field itself.
            get { return new Point3D((IPoint3D)_point); }
        }

        #endregion

        #region implémentation de ICloneable

        public object Clone() {
            // The clone gets only the point. Its attached-link list starts empty.
            return new Node(_point);
        }

        #endregion

        /// <summary>
        /// Obtient les liens attachés au nœud.
        /// </summary>
        /// <param name="links">Les liens à tester</param>
        /// <returns>Les liens attachés au nœud.</returns>
        public IEnumerable<Link> GetAttachedLinks(IEnumerable<Link> links) {
            // Lazy filter: the sequence is walked only when the result is enumerated. A link is
            // yielded once if either end is this node, including a link whose two ends are both
            // here.
            foreach (Link lien in links) {
                if ((lien.NodeI == this) | (lien.NodeJ == this)) {
                    yield return lien;
                }
            }
        }

        public bool ApproxEquals(IPoint3D other, double tolerance) {
            return MathFunctions.ApproxEquals((IPoint3D)this, other, tolerance);
        }

        public bool Equals(IPoint3D other) {
            // Uses zero tolerance, so Equals takes the same MathFunctions.ApproxEquals path as
            // ApproxEquals.
            return MathFunctions.ApproxEquals((IPoint3D)this, other, 0d);
        }
    }
}
