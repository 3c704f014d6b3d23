/*
 * Specializes the point collection for Point3D; each constructor forwards to the matching base
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace LanteNor.Maths.Points {
    /// <summary>
    /// Id's private setter is never called here, so Id reads 0 unless overridden.
    /// </summary>
    public class Point3DCollection:PointCollection<Point3D> {
        public Point3DCollection() : base() { }
        public Point3DCollection(Int32 capacity) : base(capacity) { }
        public Point3DCollection(IEnumerable<Point3D> collection) : base(collection) { }
        /// <summary>
        /// Gets Id of this PointCollection.
        /// </summary>
        public virtual int Id { get; private set; }
    }
}
