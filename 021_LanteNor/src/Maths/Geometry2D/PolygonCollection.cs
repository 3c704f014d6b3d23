namespace LanteNor.Maths.Geometry2D
{
using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;
/// <summary>
/// La collection des polygone
/// </summary>
[Serializable]
public class PolygonCollection<T> : System.Collections.Generic.List<T>
  where T : Polygon2D
{
  #region Méthodes pour la Géométrie de polygone

  /// <summary>
  /// Obtient une liste des segments formés par les points d'intersection entre une ligne et les polygones
  /// de la collection.
  /// </summary>
  /// <param name="line">La ligne pour laquelle les segments sont recherchés</param>
  /// <returns>Retourne les segments se retrouvant dans les polylignes</returns>
  public System.Collections.Generic.List<Segment2D> GetLinesIntersection( Segment2D line )
  {
    // A zero-length line has no direction, so null is returned here; GetPolygonsWidth does not
    // check for that null.
    if (MathFunctions.ApproxEquals( line.GetLength(), 0, 1e-6 ))
      return null;

    Point2D directionVect = line.GetDirectionVector();
    System.Collections.Generic.List<double> coords = this.GetCoordsXIntersection( line );
    // Projection of the start point on the direction, subtracted so each coordinate becomes a
    // distance from Start along the line.
    double dLineStart = line.Start * directionVect;
    System.Collections.Generic.List<Segment2D> retVal = new System.Collections.Generic.List<Segment2D>();

    // Takes consecutive pairs of sorted crossings, so the idx wraparound is never used. Pairs
    // whose midpoint lies outside every polygon are skipped. Example: crossings 0, 2, 5, 7 give 0–2 and 5–7.
    for (int i = 0; i < coords.Count - 1; ++i)
    {
      int idx = (i + 1) % (coords.Count);
      double x1 = coords[i] - dLineStart;
      double x2 = coords[idx] - dLineStart;

      // Coincident crossings, such as a line passing through a vertex, would give zero-length
      // segments, so they are skipped.
      if (MathFunctions.ApproxEquals( x1, x2, 1e-6 ))
        continue;

      if (!this.IsPointInside( line.Start + directionVect * ((x1 + x2) * 0.5), true ))
        continue;

      Point2D pt1 = line.Start + directionVect * x1;
      Point2D pt2 = line.Start + directionVect * x2;
      retVal.Add( new Segment2D( pt1, pt2 ) );
    }
    return retVal;
  }

  /// <summary>
  /// Obtient la liste des points d'intersection entre les polygones de la coolection
  /// et une ligne.
  /// </summary>
  /// <param name="line"></param>
  /// <returns></returns>
  public System.Collections.Generic.List<double> GetCoordsXIntersection( Segment2D line )
  {
    System.Collections.Generic.List<double> coords = new System.Collections.Generic.List<double>();
    System.Collections.Generic.List<double> inter;
    foreach (T item in this)
    {
      inter = item.GetCoordsXIntersection( line );
      coords.AddRange( inter );

    }

    // Sorting merges the crossings from all polygons into one order along the line, which
    // GetLinesIntersection pairs up.
    coords.Sort();
    return coords;
  }

  /// <summary>
  /// Vérifie si un point est à l'intérieur d'un des polygones.
  /// </summary>
  /// <param name="pt">Point de <see cref="Point2D"/> pour lequel on veut vérifier 
  /// son inclusivité.</param>
  /// <param name="includeEdges">Include the edges in the verification ?</param>
  /// <returns></returns>
  public bool IsPointInside( Point2D pt, bool includeEdges )
  {
    foreach (T item in this)
    {
      if (item.IsPointInside( pt, includeEdges, 0.0 ))
        return true;
    }

    return false;
  }

  /// <summary>
  /// Obtient la somme des largeurs des Polygons à l'endroit de la ligne.
  /// </summary>
  /// <param name="line">La ligne d'où l'on veut récupérer les polygones à travers lesquels elle interesecte,
  /// afin d'obtenir la somme des longueurs droites pour tous les polygones</param>
  /// <returns>La somme totale à travers tous les polygones de la ligne (<paramref name="line"/>). </returns>
  public double GetPolygonsWidth( Segment2D line )
  {
    double dRetVal = 0.0;
    System.Collections.Generic.List<Segment2D> polyLinesInter = GetLinesIntersection( line );
    foreach (Segment2D lineInter in polyLinesInter)
    {
      dRetVal += lineInter.GetLength();
    }
    return dRetVal;
  }
  #endregion

}

/// <summary>
/// Un collection de polygone
/// </summary>
public class PolygonCollection : PolygonCollection<Polygon2D>
{}
}
