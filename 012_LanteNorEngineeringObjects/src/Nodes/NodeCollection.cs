using System;
using LanteNor.BaseClasses.Collections;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Nodes
{
    /// <summary>
    /// Node list that reuses a node already within tolerance of a point instead of adding a
    /// duplicate.
    /// </summary>
    public class NodeCollection<T> : ExtendedCollection<T>
        where T:Node
    {
        #region Public Methods
        /// <summary>
        ///   Returns the node lying at the specified point, adding a new one if none exists.
        /// </summary>
        /// <param name = "point">The point.</param>
        /// <param name = "tolerance">The tolerance used to compare positions.</param>
        /// <returns>The existing or newly added node.</returns>
        public T AddFromPointIfAbsent(Point3D point, double tolerance)
        {
            // Linear scan: the first node within tolerance is returned, so the cost grows with the
            // count.
            foreach (T node in this)
            {
                if (node.ApproxEquals(point, tolerance))
                {
                    return node;
                }
            }

            // A node of the collection's element type is created from the point.
            Node newNode = (Node)Activator.CreateInstance(typeof(T), new object[] { point });

            Add((T)(object)newNode);

            return (T)(object)newNode;
        }
        #endregion


    }



    public class NodeCollection : NodeCollection<Node>
    {
    }
}
