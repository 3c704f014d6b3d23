/*
 * Isotropic material subclass with no members of its own; constants start at zero.
 */
namespace LanteNor.EngineeringObjects.Materials
{
    public class ConcreteMaterial : IsotropicMaterial
    {
        public ConcreteMaterial() : base()
        { }
        
    }
}
