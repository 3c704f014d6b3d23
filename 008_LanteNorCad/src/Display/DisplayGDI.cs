/*
 * A display engine that adds only a constructor and inherits all of its behaviour from
 * DisplayGDIplus.
 */
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Display
{
    /// <summary>
    /// Graphic engine based on GDI+
    /// </summary>
    public class DisplayGDI : DisplayGDIplus
    {
        #region Constructor

        public DisplayGDI(Viewport viewport):base(viewport)
        {
            
        }
        #endregion
    }
}
