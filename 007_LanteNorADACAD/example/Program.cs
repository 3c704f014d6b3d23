// Example host of the structural viewer (007): does what the generators do with it (019, 020, 025
// and 032 put a ViewerADACAD in their window): a form holding a ViewerADACAD that shows two steel W
// members, a plate and a node. Clicking a member or the plate selects it and the property grid lists
// that object; the camera button of the toolbar picks the view. Each selection is printed.
// Usage: mono LanteNor.ADACAD.Example.exe [--close]   (--close: print what is shown, then quit)
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanteNor.ADACAD;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;

namespace LanteNor.ADACAD.Example
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            ADADrawing drawing = new ADADrawing();
            drawing.AddShape(new MembrureSh(new Membrure("M1", new Point3D(0, 0, 0), new Point3D(6, 0, 0))), false);
            drawing.AddShape(new MembrureSh(new Membrure("M2", new Point3D(0, 4, 0), new Point3D(6, 4, 0))), false);
            drawing.AddShape(new PlaqueSh(new Plaque("P1", new Point3D(0, 0, 0.2), new Point3D(6, 0, 0.2), new Point3D(6, 4, 0.2), new Point3D(0, 4, 0.2))), false);
            drawing.AddShape(new ADANodeSh(new Noeud("N1", new Point3D(0, 0, 0))) { HalfSize = 0.2f }, false);

            ViewerADACAD viewer = new ViewerADACAD(drawing);
            viewer.Dock = DockStyle.Fill;
            // The host shows the selected object in the viewer's property grid.
            drawing.Selection.ShapesSelected += delegate
            {
                viewer.Grid.SelectedObjects = drawing.Selection.Shapes.Select(s => s.ParentObject).Where(o => o != null).ToArray();
                foreach (object o in viewer.Grid.SelectedObjects)
                    Console.WriteLine("selected: " + Describe(o));
            };

            Form form = new Form();
            form.Text = "LanteNor.ADACAD";
            form.Width = 900;
            form.Height = 600;
            form.Controls.Add(viewer);
            form.Shown += delegate
            {
                Console.WriteLine("shown: " + drawing.Count() + " shapes, " + viewer.Viewport.Entities.Count(e => e.Visible) + " visible entities");
                if (args.Contains("--close"))
                {
                    // What a click on M2 would select, through the viewport's selection.
                    var m2 = drawing.OfType<MembrureSh>().Last();
                    drawing.Selection.Add(m2);
                    form.Close();
                }
            };
            Application.Run(form);
        }

        static string Describe(object o)
        {
            return string.Join(", ", TypeDescriptor.GetProperties(o).Cast<PropertyDescriptor>().Select(p => p.Name + "=" + p.GetValue(o)));
        }
    }

    /// <summary>A steel member whose section is a W310x39 outline (the host's members give their own).</summary>
    class Membrure : IMembrure
    {
        static readonly double[,] W = { { -0.083, -0.155 }, { 0.083, -0.155 }, { 0.083, -0.145 }, { 0.003, -0.145 }, { 0.003, 0.145 }, { 0.083, 0.145 },
            { 0.083, 0.155 }, { -0.083, 0.155 }, { -0.083, 0.145 }, { -0.003, 0.145 }, { -0.003, -0.145 }, { -0.083, -0.145 } };
        public Membrure(string numero, Point3D i, Point3D j) { Numero = numero; PointI = i; PointJ = j; Materiau = new Acier(); }
        public string Numero { get; set; }
        public Point3D PointI { get; set; }
        public Point3D PointJ { get; set; }
        public double Diametre { get { return 0.31; } }
        public IMateriau Materiau { get; set; }
        /// <summary>The outline in the plane normal to the member, at each end (members here run along X).</summary>
        public void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp)
        {
            faceI = new List<List<Point3D>> { Outline(PointI) };
            faceJ = new List<List<Point3D>> { Outline(PointJ) };
        }
        List<Point3D> Outline(Point3D at)
        {
            List<Point3D> face = new List<Point3D>();
            for (int k = 0; k < W.GetLength(0); k++)
                face.Add(new Point3D(at.X, at.Y + W[k, 0], at.Z + W[k, 1]));
            return face;
        }
        public override string ToString() { return Numero; }
    }

    class Acier : IMateriau
    {
        public int ID { get { return 1; } }
        public string Numero { get { return "350W"; } }
        public IMateriau Self { get { return this; } }
        public TypeMateriau Type { get { return TypeMateriau.Acier; } }
        public double GetFu { get { return 450e6; } }
        public override string ToString() { return Numero; }
    }

    class Plaque : IPlaque
    {
        public Plaque(string numero, params Point3D[] points) { Numero = numero; Points = new PointCollection<Point3D>(); foreach (Point3D p in points) Points.Add(p); }
        public string Numero { get; private set; }
        public PointCollection<Point3D> Points { get; private set; }
    }

    class Noeud : INode
    {
        public Noeud(string numero, Point3D position) { Numero = numero; Position = position; }
        public string Numero { get; private set; }
        public Point3D Position { get; private set; }
    }
}
