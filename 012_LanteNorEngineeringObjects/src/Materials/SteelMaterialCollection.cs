/*
 * Gives ExtendedCollection of SteelMaterial a named, non-generic type with no added members.
 */
using LanteNor.BaseClasses.Collections;

namespace LanteNor.EngineeringObjects.Materials
{
    public class SteelMaterialCollection : ExtendedCollection<SteelMaterial>
    {
    }
}
