/*
 * Represents one tower level between a bottom and a top elevation. It holds its wrapped nodes and
 * its panels and is linked to the levels below and above. Elevation is taken from the first node,
 * and the two enumerables expose the inner nodes and the panels.
 */
using System.Collections.Generic;

using LanteNor.BaseClasses;
using LanteNor.Maths.Geometry3D;

namespace LanteNor.Tower.ConceptualModel
{
    public class Level
    {
        // Constructors
        internal Level() { LowerLevel = null; UpperLevel = null; Nodes = new List<TowerNode>(); }
        // Properties
        public IList<Panel> Panels { get; set; }
        internal IList<TowerNode> Nodes { get; private set; }
        internal double TopElevation { get; set; }
        internal double BottomElevation { get; set; }
        internal Level LowerLevel { get; set; }
        internal Level UpperLevel { get; set; }
        /// <summary>
        /// With no nodes the elevation is 0.
        /// </summary>
        internal double Elevation { get
        {
            if (Nodes != null && Nodes.Count > 0)
                return GeometricTools.Singleton.GetElevation(Nodes[0].Position);
            return 0;
        } }
        
        // Enumerations
        public IEnumerable<ITowerNode> NodesEnumerable
        {
            get 
            {
                foreach (var item in Nodes)
                {
                    yield return item.InnerNode;
                }
            }
        }

        public IEnumerable<Panel> PanelsEnumerable
        {
            get
            {
                // The constructor does not set Panels, so it must be assigned before this is
                // enumerated.
                foreach (var item in Panels)
                {
                    yield return item;
                }
            }
        }
    }
}
