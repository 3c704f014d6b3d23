/*
 * Contract for a display's selection handling: it takes mouse down, move and up events, returns
 * shapes under a screen point or for a command, and clears held shapes.
 */
using LanteNor.Cad.Shapes;
using System.Windows.Forms;
using LanteNor.Maths.Points;
using LanteNor.Cad.Commands;

namespace LanteNor.Cad.Display
{
    internal interface ISelectionBehavior
    {
        void OnMouseDown(MouseEventArgs e);
        void OnMouseMove(MouseEventArgs e);
        void OnMouseUp(MouseEventArgs e);
        ShapeList GetSelectionUnderMouse(System.Drawing.Point ptScreen, bool includeConstructionShapes);
        ShapeList GetCmdShapeSelection(Command cmd, System.Drawing.Point ptScreen, Point3D transClick);
        void ClearShapes();
    }
}
