/*
 * Contract with one method returning a default value as an untyped object.
 */
namespace LanteNor.Controls.PropertyGrid
{
    public interface IDefaultValue
    {
        object GetDefaultValue();
    }
}
