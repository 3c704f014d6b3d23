using System.Collections.Generic;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// Segment 3D défini par son début et sa fin.
    /// </summary>
    public interface ILine3D
    {
        Point3D Start { get; set; }
        Point3D End { get; set; }
    }

    /// <summary>
    /// Polygone 3D : ses sommets et sa normale.
    /// </summary>
    public interface IPolygon3D
    {
        List<Point3D> Points { get; }
        Point3D Normal { get; }
    }

    /// <summary>
    /// Entité dont on peut chercher les intersections avec une ligne, un arc ou un plan.
    /// </summary>
    public interface IIntersect3D
    {
        bool Intersect(Line3D l2, double tolerance, out List<Point3D> ptIntersection);
        bool Intersect(Arc3D l2, double tolerance, out List<Point3D> ptIntersection);
        bool Intersect(Plane pl, double tolerance, out List<Point3D> ptIntersection);
    }

    /// <summary>
    /// Résultat d'un test de contact entre deux volumes ou deux lignes.
    /// </summary>
    public enum IntersectionType
    {
        None,
        Partial,
        Contained
    }
}
