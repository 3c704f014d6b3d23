/*
 * Typed ExtendedCollection of ConcreteMaterial items whose only member is a parameterless
 * constructor that passes to the base.
 */
namespace LanteNor.EngineeringObjects.Materials
{
    public class ConcreteMaterialCollection : LanteNor.BaseClasses.Collections.ExtendedCollection<ConcreteMaterial>
    {
        public ConcreteMaterialCollection()
            : base()
        {
        }
    }
}
