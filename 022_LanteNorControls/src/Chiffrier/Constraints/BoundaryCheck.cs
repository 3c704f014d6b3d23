/*
 * Enumerates three boundary-check modes: Inclusive, Exclusive and None.
 */
namespace LanteNor.Controls.Chiffrier.Constraints
{
    public enum BoundaryCheck
    {
        Inclusive, Exclusive, None
    }
}
