/*
 * Contract whose Clone returns another IDuplicated and whose Replace takes one as input.
 */
namespace LanteNor.Controls.PropertyGrid
{
    public interface IDuplicated
    {
        IDuplicated Clone();
        void Replace(IDuplicated other);
    }
}
