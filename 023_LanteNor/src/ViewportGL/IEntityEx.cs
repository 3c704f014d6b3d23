/*
 * Lets an entity's lighting be read and switched on or off.
 */
namespace LanteNor.ViewportGL
{
    internal interface IEntityEx
    {
        bool LightingEnabled { get; set; }
    }
}
