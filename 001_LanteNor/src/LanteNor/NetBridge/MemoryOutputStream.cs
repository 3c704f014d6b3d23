using LanteNor.ADA.Base.ADAGObjects;
using LanteNor.ShapeConverter;
using LanteNor.Globalization;
using LanteNor.Units.General;
using LanteNor.Units.Mecanique;
using LanteNor.Units.Geometry;
using LanteNor.Math;

namespace LanteNor.NetBridge
{
    internal partial class MemoryOutputStream : ISectionADAOutputStream
    {
        /// <summary>
        /// Starts with no state; whatever it holds is added later through ISectionADAOutputStream.
        /// </summary>
        public MemoryOutputStream()
        {
        }
    }
}
