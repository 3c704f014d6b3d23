/*
 * Builds a polygon from successive clicked points, closing it on "Close", "Close Rect" or enter.
 * Each click is stored in this command's history. NextCmdAdd and RecursiveCmd draw the edge
 * between the last two points as a construction line, and the close actions turn every clicked
 * point into one PolygonSh.
 */
using System.Collections.ObjectModel;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Commands.Creation
{
    public class PolygonCommand : Command
    {
        protected override void Init()
        {
            
            _name = "Polygon";
            _shortcutName = "poly";
            
            Add( "First Point           ", typeof(Point3D), "Specify first point for polygon", null, new ActionCallback(this.NextCmd));
            // Leading spaces set the depth, two per level. "Next Point" and the three close
            // entries all sit at level three, so they are siblings under "Third Point".
            Add( "  Second Point        ", typeof(Point3D), "Specify second point of polygon", new MouseMoveCallback(MouseMoveLine), new ActionCallback(this.NextCmdAdd));
            Add( "    Third Point       ", typeof(Point3D), "Specify third point of polygon", new MouseMoveCallback(MouseMoveLine), new ActionCallback(this.NextCmdAdd));
            Add( "      Next Point       ", typeof(Point3D), "Specify next point of polygon or [Close/Close Rect/Enter]", new MouseMoveCallback(MouseMoveLine), new ActionCallback(this.RecursiveCmd));
            // "&Close" gives the name "Close" and the shortcut "C", and "&Close &Rect" gives
            // "Close Rect" and "CR". GetNextCommand looks among these siblings, so typing "cr"
            // picks the rectangular close.
            Add( "      &Close            ", null, null, null, new ActionCallback(this.ClosePolygon));
            Add( "      &Close &Rect      ", null, null, null, new ActionCallback(this.CloseRectangulaire));
            Add( "      *enter*           ", null, null, null, new ActionCallback(this.ClosePolygon));

        }
        private Command NextCmdAdd(CommandInterface cmdI, Command cmd)
        {
            // Both casts need the two newest history entries to be points.
            Point3D firstPoint = (Point3D)_historyInput[_historyInput.Count-2];
            Point3D scndPoint = (Point3D)_historyInput[_historyInput.Count - 1] ;
            LineSh line = new LineSh(firstPoint, scndPoint);
            cmdI.Drawing.ConstructionShapes.Add(line);
            return this.NextCmd(cmdI, cmd);
        }
        protected override Command RecursiveCmd(CommandInterface cmdI, Command cmd)
        {
            Point3D firstPoint = (Point3D)_historyInput[_historyInput.Count - 2];
            Point3D scndPoint = (Point3D)_historyInput[_historyInput.Count - 1];
            LineSh line = new LineSh(firstPoint, scndPoint);
            cmdI.Drawing.ConstructionShapes.Add(line);
            return base.RecursiveCmd(cmdI, cmd);
        }
        protected virtual Command ClosePolygon(CommandInterface cmdI, Command cmd)
        {
            Shape polygon = new PolygonSh();
            foreach (Point3D o in GetHistoryClick())
                polygon.Points.Add(o);
            cmdI.Drawing.AddShape(polygon, true); // update the GIU by the method drawing
            return null;
        }
        /// <summary>
        /// The close entries hang under "Third Point", so at least two points exist when this runs,
        /// and points[1] is valid.
        /// </summary>
        private Command CloseRectangulaire(CommandInterface cmdI, Command cmd)
        {
            // Use always the first subvcommand to get the next command
            // therefore auto close command
            // check if we ar verticaL
            ReadOnlyCollection<Point3D> points = GetHistoryClick();
            Point3D cl = new Point3D();
            // If the first edge is vertical, for example (0,0),(0,5),(4,5),(4,1), the added corner
            // is (4,0). Otherwise it takes the first point's X and the last point's Y.
            if (points[0].X == points[1].X)
            {
                cl.Y = points[0].Y;
                cl.X = points[points.Count - 1].X;
                _historyInput.Add(cl);
            }
            else
            {
                cl.X = points[0].X;
                cl.Y = points[points.Count - 1].Y;
                _historyInput.Add(cl);
            }
            // The corner was appended to the history first, so ClosePolygon includes it.
            this.ClosePolygon( cmdI, cmd);
            return null;
        }
    }
}
