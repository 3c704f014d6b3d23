using System.Collections.Generic;
using LanteNor.EngineeringObjects.Sections;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.NetBridge
{
    internal partial class MemoryOutputStream
    {
        /// <summary>
        /// The section goes to the host's memory of sections: its name, area, depth, inertias and
        /// outline (the first polygon of its shape that is not a hole; none when it has no shape: a
        /// custom section, such as the section tool sends, builds none).
        /// </summary>
        public unsafe void Write(Section section)
        {
            List<double> contour = new List<double>();
            if (!(section is SectionCustomADA) && section.Shape != null)
            {
                foreach (SurfacePolygon polygone in section.Shape.Polygons)
                {
                    if (polygone.IsHole)
                        continue;
                    foreach (Point2D pt in polygone.Points)
                    {
                        contour.Add(pt.X);
                        contour.Add(pt.Y);
                    }
                    break;
                }
            }
            double[] points = contour.ToArray();
            fixed (double* pContour = points)
            {
                VD_AjouteSectionMemoire(section.Name, (float)section.Area, section.Depth, (float)section.InertiaX, (float)section.InertiaY, pContour, points.Length / 2);
            }
        }
    }
}
