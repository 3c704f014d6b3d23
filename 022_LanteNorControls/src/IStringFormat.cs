/*
 * Contract turning any object into a string through one GetString method.
 */
namespace LanteNor.Controls
{
    public interface IStringFormat
    {
        string GetString(object obj);
    }
}
