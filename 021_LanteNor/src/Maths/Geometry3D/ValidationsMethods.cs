namespace LanteNor.Maths.Geometry3D
{
using System;
using LanteNor.Maths.Points;
/// <summary>
/// Méthodes de validations d'un objet en géométrie 3D
/// </summary>
public sealed class ValidationsMethods
{

  /// <summary>
  /// Vérifie si un polygone est un polygone 3D valide.
  /// </summary>
  /// <param name="poly">Le polygone à vérifier.</param>
  /// <returns>Retourne une valeur booléenne représentant la qualité d'être valide ou non.</returns>
  public static bool IsValid( IPolygon3D poly )
  {
    // Fewer than three points cannot form a polygon and are reported as invalid.
    if (poly.Points.Count < 3)
      return false;

    // Points that lie on one line within a tolerance of 0.001 make the polygon invalid.
    return !ColinearMethods.IsColineaire( 0.001, poly.Points.ToArray() );
  }
}
}
