/*
 * Implements ISectionADAOutputStream with a parameterless constructor that initializes nothing.
 */
using LanteNor.ShapeConverter;
using LanteNor.Globalization;

namespace LanteNor.NetBridge
{
    internal partial class MemoryOutputStream : ISectionADAOutputStream
    {
        public MemoryOutputStream()
        {
        }
    }
}
