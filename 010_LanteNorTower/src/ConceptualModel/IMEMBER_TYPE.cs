/*
 * Round or flat member shape, stored in one byte as 0 and 1.
 */
namespace LanteNor.Tower.ConceptualModel
{
    public enum IMEMBER_TYPE : byte { ROUND_MEMBER, FLAT_MEMBER };
}
