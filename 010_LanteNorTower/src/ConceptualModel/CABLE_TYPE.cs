/*
 * Turns an integer cable-type code into the Description of the matching CableTypeBuilder.CableType
 * entry, for display.
 */
namespace LanteNor.Tower.ConceptualModel
{
    public static class CABLE_TYPE
    {
        /// <summary>
        /// The codes are not contiguous (1, 3, 4, 8, 10), so the values in between have no name.
        /// </summary>
        public const int CABLE_TYPE_SECTION_ADA = 1;
        public const int CABLE_TYPE_ECHELON = 3;
        public const int CABLE_TYPE_CIRCULAR = 4;
        public const int CABLE_TYPE_ELLIPTIC = 8;
        public const int CABLE_TYPE_RECTANGULAR = 10;

        /// <summary>
        /// Circular maps to the ROUND entry and rectangular to SQUARE. Any other code, including 0
        /// or a gap such as 2, returns an empty string rather than throwing.
        /// </summary>
        public static string ToString(int cableType)
        {
            switch (cableType)
            {
                case LanteNor.Tower.ConceptualModel.CABLE_TYPE.CABLE_TYPE_SECTION_ADA:
                    return LanteNor.Tower.ConceptualModel.Config.CableTypeBuilder.
                        CableType.ADASECTION.Description;
                case LanteNor.Tower.ConceptualModel.CABLE_TYPE.CABLE_TYPE_ECHELON:
                    return LanteNor.Tower.ConceptualModel.Config.CableTypeBuilder.
                        CableType.ECHELON.Description;
                case LanteNor.Tower.ConceptualModel.CABLE_TYPE.CABLE_TYPE_CIRCULAR:
                    return LanteNor.Tower.ConceptualModel.Config.CableTypeBuilder.
                        CableType.ROUND.Description;
                case LanteNor.Tower.ConceptualModel.CABLE_TYPE.CABLE_TYPE_ELLIPTIC:
                    return LanteNor.Tower.ConceptualModel.Config.CableTypeBuilder.
                        CableType.ELLIPTIC.Description;
                case LanteNor.Tower.ConceptualModel.CABLE_TYPE.CABLE_TYPE_RECTANGULAR:
                    return LanteNor.Tower.ConceptualModel.Config.CableTypeBuilder.
                        CableType.SQUARE.Description;
                default:
                    return string.Empty;
            }
        }
    }
}
