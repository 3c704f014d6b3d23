/*
 * Builds a planar truss as a list of members around an apex at x = 0, with the right side toward
 * positive x and the left toward negative x, all at z = 0. The Howe and Pratt builders share one
 * layout: a vertical at the apex, then, per side, a loop that steps out panel by panel, and
 * finally CreerPointe closes the last panel at the span end and adds any overhang. The two
 * builders differ only in which way each diagonal runs. Parametres carries the per-side inputs.
 */
using System;

using LanteNor.Maths.Points;

namespace LanteNor.GenToit.Modele
{
	class TrussFactory
	{
		#region CONSTRUCTEURS
		public TrussFactory()
		{

		}
		#endregion

		/// <summary>
		/// Returns null when param is null, when both panel counts are zero, or when both spans are
		/// zero; a single side is skipped later if its count is zero or its span is not positive.
		/// </summary>
		internal Truss CreerTrussHoweTriangulaire(Parametres param)
		{
			#region VALIDATION
			if (param == null)
			{
				return null;
			}

			if (param.NbPanneauDroite == 0 && param.NbPanneauGauche == 0)
			{
				return null;
			}

			if (param.SpanGauche == 0 && param.SpanDroite == 0)
			{
				return null;
			}
			#endregion

			Truss truss = new Truss();

			#region CAPITALE

			// The right rise is the apex height for both sides.
			double riseTruss = param.RiseDroite;

			Point3D poinCapitale = new Point3D(0, riseTruss, 0);
			Point3D pointBaseDroite = new Point3D(0, 0, 0);

			// When either side has no panels, the truss has a single slope ending at this
			// vertical, so it is tagged top chord rather than an inner vertical.
			if (param.NbPanneauDroite == 0 || param.NbPanneauGauche == 0)
			{
				truss.AddMembrure(new MembrureTruss(pointBaseDroite, poinCapitale, MembrureTruss.MembrureUsage.TOP_CHORD));
			}
			else
			{
				truss.AddMembrure(new MembrureTruss(pointBaseDroite, poinCapitale, MembrureTruss.MembrureUsage.REDONDANT_VERTI));
			}
			#endregion

			#region DROITE

			// The apex points are saved because the loop overwrites poinCapitale and
			// pointBaseDroite as the running previous points, and the left side must restart from
			// the apex.
			Point3D oldTop = poinCapitale;
			Point3D oldBottom = pointBaseDroite;


			double spanDroite = param.SpanDroite;
			int nbPanneauDroite = param.NbPanneauDroite;
			double angleDroite = param.AngleDroite;

			if (nbPanneauDroite != 0 && spanDroite > 0)
			{
				// Example: span 6, 3 panels, tan(angle) 0.5 and rise 3 give a panel width of 2.
				// The loop runs for index 1 and 2 only, making tops (2,2) and (4,1) over bottoms
				// (2,0) and (4,0), and CreerPointe closes the third panel at x 6.
				double span = spanDroite / nbPanneauDroite;

				for (int index = 1; index < nbPanneauDroite; index++)
				{
					Point3D top = new Point3D(index * span, riseTruss - (index * span * Math.Tan(angleDroite)), 0);
					Point3D bottom = new Point3D(index * span, 0, 0);

					truss.AddMembrure(new MembrureTruss(bottom, pointBaseDroite, MembrureTruss.MembrureUsage.BOTTOM_CHORD));
					truss.AddMembrure(new MembrureTruss(top, poinCapitale, MembrureTruss.MembrureUsage.TOP_CHORD));
					// Howe diagonal: from the new top down to the previous bottom.
					truss.AddMembrure(new MembrureTruss(top, pointBaseDroite, MembrureTruss.MembrureUsage.REDONDANT_DIAGO));
					truss.AddMembrure(new MembrureTruss(bottom, top, MembrureTruss.MembrureUsage.REDONDANT_VERTI));

					poinCapitale = top;
					pointBaseDroite = bottom;
				}

				CreerPointe(ref poinCapitale, ref pointBaseDroite, spanDroite, param.OverhangDroite, truss);
			}
			#endregion

			#region GAUCHE
			poinCapitale = oldTop;
			pointBaseDroite = oldBottom;


			double spanGauche = param.SpanGauche;
			int nbPanneauGauche = param.NbPanneauGauche;
			double angleGauche = param.AngleGauche;

			if (nbPanneauGauche != 0 && spanGauche > 0)
			{
				double span = spanGauche / nbPanneauGauche;

				for (int index = 1; index < nbPanneauGauche; index++)
				{
					// Same stepping with x mirrored; the left side uses its own angle but still
					// the right rise.
					Point3D top = new Point3D(-index * span, riseTruss - (index * span * Math.Tan(angleGauche)), 0);
					Point3D bottom = new Point3D(-index * span, 0, 0);

					truss.AddMembrure(new MembrureTruss(bottom, pointBaseDroite, MembrureTruss.MembrureUsage.BOTTOM_CHORD));
					truss.AddMembrure(new MembrureTruss(top, poinCapitale, MembrureTruss.MembrureUsage.TOP_CHORD));
					truss.AddMembrure(new MembrureTruss(top, pointBaseDroite, MembrureTruss.MembrureUsage.REDONDANT_DIAGO));
					truss.AddMembrure(new MembrureTruss(bottom, top, MembrureTruss.MembrureUsage.REDONDANT_VERTI));

					poinCapitale = top;
					pointBaseDroite = bottom;
				}

				// The negated span puts the tip at -spanGauche and tells CreerPointe to extend the
				// overhang leftward.
				CreerPointe(ref poinCapitale, ref pointBaseDroite, -1 * spanGauche, param.OverhangGauche, truss);
			}
			#endregion

			return truss;
		}



		internal Truss CreerTrussPrattTriangulaire(Parametres param)
		{
			#region VALIDATION
			if (param == null)
			{
				return null;
			}

			if (param.NbPanneauDroite == 0 && param.NbPanneauGauche == 0)
			{
				return null;
			}

			if (param.SpanGauche == 0 && param.SpanDroite == 0)
			{
				return null;
			}
			#endregion

			Truss truss = new Truss();

			#region CAPITALE

			double riseTruss = param.RiseDroite;

			Point3D poinCapitale = new Point3D(0, riseTruss, 0);
			Point3D pointBaseDroite = new Point3D(0, 0, 0);

			if (param.NbPanneauDroite == 0 || param.NbPanneauGauche == 0)
			{
				truss.AddMembrure(new MembrureTruss(pointBaseDroite, poinCapitale, MembrureTruss.MembrureUsage.TOP_CHORD));
			}
			else
			{
				truss.AddMembrure(new MembrureTruss(pointBaseDroite, poinCapitale, MembrureTruss.MembrureUsage.REDONDANT_VERTI));
			}
			#endregion

			#region DROITE

			Point3D oldTop = poinCapitale;
			Point3D oldBottom = pointBaseDroite;


			double spanDroite = param.SpanDroite;
			int nbPanneauDroite = param.NbPanneauDroite;
			double angleDroite = param.AngleDroite;

			if (nbPanneauDroite != 0 && spanDroite > 0)
			{
				double span = spanDroite / nbPanneauDroite;

				for (int index = 1; index < nbPanneauDroite; index++)
				{
					Point3D top = new Point3D(index * span, riseTruss - (index * span * Math.Tan(angleDroite)), 0);
					Point3D bottom = new Point3D(index * span, 0, 0);

					truss.AddMembrure(new MembrureTruss(bottom, pointBaseDroite, MembrureTruss.MembrureUsage.BOTTOM_CHORD));
					truss.AddMembrure(new MembrureTruss(top, poinCapitale, MembrureTruss.MembrureUsage.TOP_CHORD));
					// Pratt diagonal: from the new bottom up to the previous top, the opposite
					// slope of the Howe diagonal.
					truss.AddMembrure(new MembrureTruss(bottom, poinCapitale, MembrureTruss.MembrureUsage.REDONDANT_DIAGO));
					truss.AddMembrure(new MembrureTruss(bottom, top, MembrureTruss.MembrureUsage.REDONDANT_VERTI));

					poinCapitale = top;
					pointBaseDroite = bottom;
				}

				CreerPointe(ref poinCapitale, ref pointBaseDroite, spanDroite, param.OverhangDroite, truss);
			}
			#endregion

			#region GAUCHE
			poinCapitale = oldTop;
			pointBaseDroite = oldBottom;


			double spanGauche = param.SpanGauche;
			int nbPanneauGauche = param.NbPanneauGauche;
			double angleGauche = param.AngleGauche;

			if (nbPanneauGauche != 0 && spanGauche > 0)
			{
				double span = spanGauche / nbPanneauGauche;

				for (int index = 1; index < nbPanneauGauche; index++)
				{
					Point3D top = new Point3D(-index * span, riseTruss - (index * span * Math.Tan(angleGauche)), 0);
					Point3D bottom = new Point3D(-index * span, 0, 0);

					truss.AddMembrure(new MembrureTruss(bottom, pointBaseDroite, MembrureTruss.MembrureUsage.BOTTOM_CHORD));
					truss.AddMembrure(new MembrureTruss(top, poinCapitale, MembrureTruss.MembrureUsage.TOP_CHORD));
					truss.AddMembrure(new MembrureTruss(bottom, poinCapitale, MembrureTruss.MembrureUsage.REDONDANT_DIAGO));
					truss.AddMembrure(new MembrureTruss(bottom, top, MembrureTruss.MembrureUsage.REDONDANT_VERTI));

					poinCapitale = top;
					pointBaseDroite = bottom;
				}

				CreerPointe(ref poinCapitale, ref pointBaseDroite, -1 * spanGauche, param.OverhangGauche, truss);
			}
			#endregion

			return truss;
		}

		/// <summary>
		/// Joins the last panel points to a tip at (posX, bottom.Y) with a top chord and a bottom
		/// chord, each skipped when the tip coincides with that point. A non-zero overhang adds one
		/// more top-chord member past the tip, continuing the slope of the last top panel.
		/// </summary>
		private void CreerPointe(ref Point3D top, ref Point3D bottom, double posX, double overhang, Truss truss)
		{
			if (truss == null)
			{
				throw new ArgumentNullException("truss");
			}

			Point3D ptPointe = new Point3D(posX, bottom.Y, 0);
			if (!Point3D.ApproxEqual(ptPointe, top))
			{
				truss.AddMembrure(new MembrureTruss(ptPointe, top, MembrureTruss.MembrureUsage.TOP_CHORD));
			}

			if (!Point3D.ApproxEqual(ptPointe, bottom))
			{
				truss.AddMembrure(new MembrureTruss(ptPointe, bottom, MembrureTruss.MembrureUsage.BOTTOM_CHORD));
			}

			if (!LanteNor.Maths.MathFunctions.ApproxEquals(0, overhang))
			{
				// b works out to overhang × P / a, the drop for extending that slope by overhang.
				// With the example's top (4,1), a tip at x 6 and overhang 1, a is 2 and b is 0.5,
				// so the member runs from (7, -0.5) to (6, 0).
				double P = top.Y;
				double a = Math.Abs(posX - top.X);
				double b = (1 + (overhang / a)) * P - P;

				// A positive posX is the right side, so the overhang moves outward to the right;
				// otherwise it moves left.
				if (posX > 0) {
					posX += overhang;
				}else{
					posX -= overhang;
				}
				truss.AddMembrure(new MembrureTruss(new Point3D(posX, -b, 0), ptPointe, MembrureTruss.MembrureUsage.TOP_CHORD));
			}
		}

		#region STRUCTURE
		public class Parametres
		{
			private struct SideParam
			{
				internal double Rise;
				internal double Span;
				internal int NbPanneau;
				internal double Angle;
				internal double Overhang;
			}

			#region ATTRIBUTS
			/// <summary>
			/// These are fields, so the property setters change the struct members in place.
			/// </summary>
			private SideParam _gauche;
			private SideParam _droite;
			#endregion

			#region CONSTRUCTEUR
			public Parametres()
			{
				
			}
			#endregion

			#region PROPRIETES
			public int NbPanneauDroite
			{
				get { return _droite.NbPanneau; }
				set { _droite.NbPanneau = value; }
			}

			public int NbPanneauGauche
			{
				get { return _gauche.NbPanneau; }
				set { _gauche.NbPanneau = value; }
			}

			public double RiseDroite
			{
				get { return _droite.Rise; }
				set { _droite.Rise = value; }
			}

			public double RiseGauche
			{
				get { return _gauche.Rise; }
				set { _gauche.Rise = value; }
			}

			public double SpanDroite
			{
				get { return _droite.Span; }
				set { _droite.Span = value; }
			}

			public double SpanGauche
			{
				get { return _gauche.Span; }
				set { _gauche.Span = value; }
			}

			public double AngleGauche
			{
				get { return _gauche.Angle; }
				set { _gauche.Angle = value; }
			}

			/// <summary>
			/// Angles go to Math.Tan, so they are in radians.
			/// </summary>
			public double AngleDroite
			{
				get { return _droite.Angle; }
				set { _droite.Angle = value; }
			}

			public double OverhangGauche
			{
				get { return _gauche.Overhang; }
				set { _gauche.Overhang = value; }
			}

			public double OverhangDroite
			{
				get { return _droite.Overhang; }
				set { _droite.Overhang = value; }
			}
			#endregion
		}
		#endregion
	}
}
