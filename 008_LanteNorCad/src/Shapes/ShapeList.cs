/*
 * Groups shapes into one Shape. The list members edit the private _shapes list, while bounds,
 * geometry, snapping, handles and saving forward to each member and combine their results. Add is
 * the only entry point that converts a shape from LocalUcs to global coordinates, so LocalUcs must
 * be set before the shapes are added. The four nearest-point snaps share GetNearest, which keeps
 * the smallest distance over the members. Clone and Explode keep the members' ParentShape and
 * ParentShapeSelection links consistent with the group.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;

using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes.Handles;

namespace LanteNor.Cad.Shapes
{
    /// <summary>
    /// Forme composée d'autres formes (un groupe). Sert aussi de liste de formes au dessin, à la
    /// sélection et aux commandes. Les opérations géométriques s'appliquent à chaque forme contenue.
    /// </summary>
    [Serializable]
    public class ShapeList : Shape, IEnumerable<Shape>
    {
        /// <summary>
        /// Members in insertion order until Sort reorders them; InternalShapes hands out this same
        /// list, not a copy.
        /// </summary>
        private readonly List<Shape> _shapes = new List<Shape>();
        /// <summary>
        /// When null, Add stores shapes exactly as given.
        /// </summary>
        private Ucs _localUcs;

        /// <summary>
        /// Lets one loop in GetNearest serve every snap kind: the delegate returns a candidate
        /// point and writes its distance, which is what gets compared.
        /// </summary>
        private delegate Point3D NearestPoint(Shape sh, out double distance);

        public ShapeList()
        {
        }

        #region Liste
        public int Count
        {
            get { return _shapes.Count; }
        }

        public Shape this[int index]
        {
            get { return _shapes[index]; }
            // Replaces the member as given: no LocalUcs conversion and no change to parent links.
            set { _shapes[index] = value; }
        }

        /// <summary>
        /// La calque de la liste est aussi celle des formes qu'elle contient (le dessin ne donne
        /// une calque qu'à la liste qu'on lui ajoute).
        /// </summary>
        public override ShAttributes.Layer Layer
        {
            get { return base.Layer; }
            set
            {
                base.Layer = value;
                // Only the current members are updated; a shape added later keeps its own layer
                // until Layer is set again.
                foreach (Shape sh in _shapes)
                    sh.Layer = value;
            }
        }

        /// <summary>
        /// Repère des formes ajoutées ensuite : Add les ramène de ce repère au repère global.
        /// </summary>
        public Ucs LocalUcs
        {
            get { return _localUcs; }
            set { _localUcs = value; }
        }

        public void Add(Shape sh)
        {
            // TransformFromLocal returns nothing, so the shape object itself is converted before
            // being stored.
            if (_localUcs != null)
                sh.TransformFromLocal(_localUcs);
            _shapes.Add(sh);
        }

        public void AddRange(IEnumerable<Shape> shapes)
        {
            // Shapes are appended as given, without the LocalUcs conversion that Add applies.
            _shapes.AddRange(shapes);
        }

        public void Insert(int index, Shape sh)
        {
            // Inserted as given, without the LocalUcs conversion that Add applies.
            _shapes.Insert(index, sh);
        }

        public bool Remove(Shape sh)
        {
            return _shapes.Remove(sh);
        }

        public void RemoveAt(int index)
        {
            _shapes.RemoveAt(index);
        }

        public void Clear()
        {
            _shapes.Clear();
        }

        public int IndexOf(Shape sh)
        {
            return _shapes.IndexOf(sh);
        }

        /// <summary>
        /// Trie selon la position en Z (Shape.CompareTo).
        /// </summary>
        public void Sort()
        {
            _shapes.Sort();
        }

        public IEnumerator<Shape> GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        public override IEnumerable<Shape> InternalShapes
        {
            get { return _shapes; }
        }
        #endregion

        #region Bornes
        public override Point3D UpperBound
        {
            get
            {
                // Starting at negative infinity lets the first member's bound replace it. For
                // members bounded above by (2,1,0) and (4,4,1), the result is (4,4,1). An empty
                // list returns NegativeInfinity.
                Point3D up = Point3D.NegativeInfinity;
                foreach (Shape sh in _shapes)
                {
                    Point3D pt = sh.UpperBound;
                    up = new Point3D(Math.Max(up.X, pt.X), Math.Max(up.Y, pt.Y), Math.Max(up.Z, pt.Z));
                }
                return up;
            }
        }

        public override Point3D LowerBound
        {
            get
            {
                // Mirrors UpperBound: members bounded below by (0,0,0) and (1,3,0) give (0,0,0),
                // and an empty list returns PositiveInfinity.
                Point3D low = Point3D.PositiveInfinity;
                foreach (Shape sh in _shapes)
                {
                    Point3D pt = sh.LowerBound;
                    low = new Point3D(Math.Min(low.X, pt.X), Math.Min(low.Y, pt.Y), Math.Min(low.Z, pt.Z));
                }
                return low;
            }
        }
        #endregion

        #region Membres de Shape
        public override Shape Clone()
        {
            ShapeList clone = new ShapeList();
            CopyMembers(clone);
            foreach (Shape sh in _shapes)
            {
                // Each member makes its own copy, so nested groups are copied through their own
                // Clone.
                Shape copy = sh.Clone();
                // Les formes d'un groupe pointent vers le groupe : la copie pointe vers la copie.
                if (sh.ParentShape == this) copy.ParentShape = clone;
                if (sh.ParentShapeSelection == this) copy.ParentShapeSelection = clone;
                // The copy goes through Add, so it is converted if the clone has a LocalUcs.
                clone.Add(copy);
            }
            return clone;
        }

        /// <summary>
        /// Rend les formes du groupe, détachées du groupe.
        /// </summary>
        public override List<Shape> Explode()
        {
            foreach (Shape sh in _shapes)
            {
                // Only links that point to this group are cleared; a link to any other shape is
                // kept.
                if (sh.ParentShapeSelection == this) sh.ParentShapeSelection = null;
                if (sh.ParentShape == this) sh.ParentShape = null;
            }
            // A new list is returned, so the group's own member list is left unchanged.
            return new List<Shape>(_shapes);
        }

        public override void Extend(ShapeList pLimitShapes, List<Point3D> ptSelPoints)
        {
            foreach (Shape sh in _shapes)
                sh.Extend(pLimitShapes, ptSelPoints);
        }

        public override void Move(double fxTrans, double fyTrans, double fzTrans)
        {
            // One Modifying/Modified pair wraps the moves of all members, so listeners see the
            // group change once.
            OnModifying(EventArgs.Empty);
            foreach (Shape sh in _shapes)
                sh.Move(fxTrans, fyTrans, fzTrans);
            OnModified(EventArgs.Empty);
        }

        /// <summary>
        /// Centre de la boîte englobante du groupe.
        /// </summary>
        public override Point3D GetCenter()
        {
            // Example: bounds (0,0,0) and (4,4,1) give the center (2,2,0.5), which is also where
            // CreateHandles puts the move handle.
            return (UpperBound + LowerBound) / 2.0;
        }

        public override double GetDistance(Point3D pt)
        {
            Shape nearest;
            // The nearest shape is found but discarded; only its distance is returned.
            return GetDistance(pt, out nearest);
        }

        /// <summary>
        /// Distance de la forme la plus proche du point, rendue dans nearest (null si la liste est vide).
        /// </summary>
        public double GetDistance(Point3D pt, out Shape nearest)
        {
            nearest = null;
            double distMin = double.PositiveInfinity;
            foreach (Shape sh in _shapes)
            {
                double dist = sh.GetDistance(pt);
                // The strict comparison keeps the first shape on ties. An empty list leaves
                // nearest null and returns positive infinity.
                if (dist < distMin)
                {
                    distMin = dist;
                    nearest = sh;
                }
            }
            return distMin;
        }

        public override Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
        {
            ShapeList offsets = new ShapeList();
            CopyMembers(offsets);
            foreach (Shape sh in _shapes)
            {
                Shape offset = sh.Offset(fOffsetDelta, ptOffsetSide);
                // Members that give no offset are dropped, so the result is never null but may be
                // empty.
                if (offset != null)
                    offsets.Add(offset);
            }
            return offsets;
        }

        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
        {
            foreach (Shape sh in _shapes)
                sh.Rotate(fAngleRad, ptRotateAxis);
        }

        public override void Scale(Point3D scaleOrigin, double scaleFactor)
        {
            foreach (Shape sh in _shapes)
                sh.Scale(scaleOrigin, scaleFactor);
        }

        /// <summary>
        /// Un groupe n'a qu'une poignée de déplacement ; il n'est pas étiré.
        /// </summary>
        protected internal override void StretchFromHandle(StretchHandleSh h)
        {
        }

        public override void TransformToLocal(Ucs theUCS)
        {
            foreach (Shape sh in _shapes)
                sh.TransformToLocal(theUCS);
        }

        public override void TransformFromLocal(Ucs theUCS)
        {
            foreach (Shape sh in _shapes)
                sh.TransformFromLocal(theUCS);
        }

        /// <summary>
        /// Un groupe n'est pas coupé (null : rien n'est changé) ; il faut l'éclater d'abord.
        /// </summary>
        public override List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoints)
        {
            return null;
        }

        protected internal override List<IIntersect3D> GetIntersectionEntities()
        {
            List<IIntersect3D> entities = new List<IIntersect3D>();
            // Nested groups add their members' entities in turn, so the result is one flat list.
            foreach (Shape sh in _shapes)
                entities.AddRange(sh.GetIntersectionEntities());
            return entities;
        }

        /// <summary>
        /// Une poignée de déplacement au centre du groupe.
        /// </summary>
        public override List<HandleSh> CreateHandles()
        {
            // The handle list is rebuilt on each call, replacing any handles made before.
            _handleList = new ShapeList();
            List<HandleSh> handles = new List<HandleSh>();
            handles.Add(new MoveHandleSh(this, GetCenter()));
            foreach (HandleSh h in handles)
                _handleList.Add(h);
            return handles;
        }

        /// <summary>
        /// Sauvegarde chacune des formes de la liste.
        /// </summary>
        public override bool Save(OdbcConnection conn)
        {
            // Members are saved in list order over the same connection.
            foreach (Shape sh in _shapes)
                sh.Save(conn);
            return true;
        }
        #endregion

        #region Accrochages
        public override Point3D GetNearestEndPoint(Point3D pt, out double distance)
        {
            // Each lambda captures the reference point and asks one member for its own snap point.
            return GetNearest((Shape sh, out double d) => sh.GetNearestEndPoint(pt, out d), out distance);
        }

        public override Point3D GetNearestMidPoint(Point3D ptRef, out double distance)
        {
            return GetNearest((Shape sh, out double d) => sh.GetNearestMidPoint(ptRef, out d), out distance);
        }

        public override Point3D GetNearestCenterPoint(Point3D ptRef, out double distance)
        {
            return GetNearest((Shape sh, out double d) => sh.GetNearestCenterPoint(ptRef, out d), out distance);
        }

        public override Point3D GetNearestPoint(Point3D ptRef, out double distance)
        {
            return GetNearest((Shape sh, out double d) => sh.GetNearestPoint(ptRef, out d), out distance);
        }

        private Point3D GetNearest(NearestPoint nearestOf, out double distance)
        {
            // With no members, the result is the PositiveInfinity point at infinite distance.
            distance = double.PositiveInfinity;
            Point3D nearest = Point3D.PositiveInfinity;
            foreach (Shape sh in _shapes)
            {
                double d;
                Point3D pt = nearestOf(sh, out d);
                // A strict comparison, so when distances tie the earlier member wins.
                if (d < distance)
                {
                    distance = d;
                    nearest = pt;
                }
            }
            return nearest;
        }
        #endregion
    }
}
