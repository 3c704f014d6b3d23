/*
 * Models a link between two nodes, stored as entries 0 and 1 of the inherited Points list. The
 * constructors fill those two slots from two nodes, from two 3D points wrapped in new Node
 * objects, or from another link's end nodes. NodeI, NodeJ and the indexer read and write the same
 * list.
 */
using LanteNor.EngineeringObjects.Nodes;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Links
{
    public class Link : EngineeringObject<Node>
    {
        #region Constructor

        /// <summary>
        /// Passes the source link's NodeI and NodeJ to the node constructor, so the same two nodes
        /// become this link's ends.
        /// </summary>
        public Link(Link copy)
            : this(copy.NodeI, copy.NodeJ)
        {
        }

        public Link(Node nodeI, Node nodeJ)
        {
            // The order of the two Add calls matters: nodeI lands at index 0 (NodeI) and nodeJ at
            // index 1 (NodeJ).
            Points.Add(nodeI);
            Points.Add(nodeJ);
        }

        public Link(Point3D ptI, Point3D ptJ)
        {
            Points.Add(new Node(ptI));
            Points.Add(new Node(ptJ));
        }

        #endregion

        #region Public properties


        public Node this[int index]
        {
            get { return this.Points[index]; }
            set { this.Points[index] = value; }
        }

        
        public Node NodeI
        {
            get { return Points[0]; }
            set { Points[0] = value; }
        }
        
        public Node NodeJ
        {
            get { return Points[1]; }
            set { Points[1] = value; }
        }
        #endregion

    }
}
