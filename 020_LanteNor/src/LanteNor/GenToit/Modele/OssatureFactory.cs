/*
 * Generates the truss framing and the roof floor panels (planchers) for a sloped roof. It works in
 * the roof's local frame, where the main ridge runs along X from p3 to p1, and converts each
 * finished truss back to world coordinates before adding it to the roof. CreeTruss stores the
 * parameters and starts CreeOssatureToitPente, which first places triangular trusses along the
 * main ridge and then steps outward past each ridge end with flattened hip trusses whose top chord
 * drops with the end slope. At the girder position on each end, the area under the flat top chord
 * becomes a small four-sided roof that is framed by a recursive call, and corner jack trusses and
 * floors are added on the adjoining slopes. Floors are built between consecutive trusses, so each
 * loop keeps a local-frame copy of the previous truss.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

namespace LanteNor.GenToit.Modele
{
	/// <summary>
	/// Holds state shared between calls: CreeTruss must run first so that _param is set before any
	/// truss is built.
	/// </summary>
	internal class OssatureFactory
	{
		#region Private Const Fields
		/// <summary>
		/// Selects which end of a side line CreeOssatureCoin treats as the corner: VERS_END swaps
		/// Start and End so that Start is the corner end.
		/// </summary>
		private enum LineDirection : byte { VERS_START, VERS_END }

		/// <summary>
		/// L'ouverture minimale pour qu'il y ait création d'un plancher dans un coin.
		/// </summary>
		private const double _ouvertureMinPlancherCoin = 0.1524;

		#endregion

		#region Private Fields

		/// <summary>
		/// Set only by CreeTruss and read by CreeTrussTriangulaire (panel length, truss type) and
		/// by the girder checks. Recursive calls for secondary slopes receive a cloned Parametres
		/// as an argument but still read this one.
		/// </summary>
		private Parametres _param;
		private GeometrieToit _geometrie;

		#endregion

		#region Constructors
		public OssatureFactory()
		{
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Entry point. Null arguments throw, and a geometry that is not a ToitPente is accepted
		/// but produces no framing.
		/// </summary>
		internal void CreeTruss(GeometrieToit geo, Parametres param)
		{
			if (geo == null) throw new ArgumentNullException("geo");
			if (param == null) throw new ArgumentNullException("param");

			// Both fields must be set before CreeOssatureToitPente runs, because the truss
			// builders read _param rather than their argument.
			_param = param;
			_geometrie = geo;

			if (geo is ToitPente)
			{
				ToitPente toit = (geo as ToitPente);
				CreeOssatureToitPente(toit, _param);
			}
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Builds the framing of one ToitPente in its local frame. The main ridge pass returns
		/// local copies of its two end trusses, which seed the floors between each ridge end and
		/// the first hip truss. Two loops then walk away from the ridge, from p1 in +X toward side
		/// 1 and from p3 in -X toward side 3. They place one hip truss every EspaceTrussArretePrinc
		/// and stop at the side line or after the configured girder count.
		/// </summary>
		private void CreeOssatureToitPente(ToitPente toit, Parametres param)
		{
			if (toit == null) return;
			// Récupération des arête du toit
			Point3D p1 = toit.ArretePt1;
			Point3D p3 = toit.ArretePt3;
			Ucs ucs = toit.UcsLocal;
			// The ridge end points arrive in world coordinates and are converted in place; every X
			// comparison below relies on the local frame, where the ridge lies along X.
			ucs.TransformToLocal(ref p1);
			ucs.TransformToLocal(ref p3);

			// Récupération des côtés
			Line3D[] cotes = new Line3D[4];
            for (int i = 0; i < cotes.Length; i++)
            {
                // The side index matters: cotes[1] bounds the +X walk from p1 and cotes[3] bounds
                // the -X walk from p3.
                cotes[i] = toit.Versants[i].Cote.GetLine();
                cotes[i].TransformToLocal(ucs);
            }

			Truss trussPrecedant1 = null;
			Truss trussPrecedant3 = null;
			CreeOssatureArretePrincipale(toit, param, out trussPrecedant1, out trussPrecedant3);

			double espacement = param.EspaceTrussArretePrinc;
			double max = espacement;
			int noMaitresse = 1;
			Truss tmp = trussPrecedant1;
			// Example: with p1.X = 10, spacing 1.2, side 1 starting at X = 13.5 and
			// NoMaitresseCote1 = 4, hip trusses go at X = 11.2 and 12.4. The loop then stops
			// because 13.6 is not below 13.5, so the girder count is never reached and no
			// secondary slope is made.
			while ((p1.X + max) < cotes[1].Start.X && noMaitresse <= param.NoMaitresseCote1)
			{
				// max is the signed distance from the ridge end; the top of the hip truss is
				// lowered by that distance times the slope of versant 1.
				Truss truss = CreerTrussSurbaisse(p1, max, toit.Versants[1], toit.Versants[0], toit.Versants[2], toit.UcsLocal);

				
				// Adds the floor between this truss and the previous one. On the first pass tmp is
				// the local copy of the ridge-end truss at p1, and a null tmp (flat ridge with no
				// truss) adds no floor.
				CreePlanchersSurbaisse(toit, truss, tmp, 1);

				// The truss at position NoMaitresseCote1 is the girder. The area under its flat
				// top is framed as a secondary slope using the clone, so only DebutArretePt1
				// changes for that nested build.
				if (noMaitresse == _param.NoMaitresseCote1)
				{
					Parametres param1 = param.Clone() as Parametres;
					param1.DebutArretePt1 = param.DebutArretePt1PenteSec1;
					CreeOsssatureVersantSecondaire(toit, truss, toit.Versants[1], param1);
				}
                // clonage aurait peut-être pu etre fait avant le TransformFromLocal
				tmp = truss.Clone() as Truss;
				
				truss.TransformFromLocal(ucs);
				if (noMaitresse == _param.NoMaitresseCote1)
				{
					// The ply count is set after the secondary slope is built, on the world-frame
					// truss that is added to the roof.
					ConfigMaitresse(truss);
				}

				toit.Truss.Add(truss);

				max += espacement;
				noMaitresse++;
			}

			noMaitresse = 1;
			// Mirror of the first loop: negative offsets walk from p3 in -X toward side 3.
			max = -espacement;
			tmp = trussPrecedant3;
			while ((p3.X + max) > cotes[3].Start.X && noMaitresse <= _param.NoMaitresseCote3)
			{
				Truss truss = CreerTrussSurbaisse(p3, max, toit.Versants[3], toit.Versants[0], toit.Versants[2], toit.UcsLocal);

				CreePlanchersSurbaisse(toit, truss, tmp, 3);
				// Here the local copy is taken before the secondary slope is built; in both loops
				// it comes before the world transform.
				tmp = truss.Clone() as Truss;

				if (noMaitresse == _param.NoMaitresseCote3)
				{
					Parametres param3 = param.Clone() as Parametres;
					param3.DebutArretePt1 = param3.DebutArretePt1PenteSec3;
					CreeOsssatureVersantSecondaire(toit, truss, toit.Versants[3], param3);
				}
				truss.TransformFromLocal(ucs);

				if (noMaitresse == _param.NoMaitresseCote3)
				{
					ConfigMaitresse(truss);
				}

				toit.Truss.Add(truss);

				max -= espacement;
				noMaitresse++;
			}
		}

		/// <summary>
		/// Places triangular trusses along the main ridge from p3 to p1, with floors on versants 0
		/// and 2 between consecutive trusses. The out trusses stay in the local frame for the
		/// caller's floor building, while world-frame clones are added to the roof.
		/// </summary>
		private void CreeOssatureArretePrincipale(ToitPente toit, Parametres param, out Truss trussPt1, out Truss trussPt3)
		{
			trussPt1 = null;
			trussPt3 = null;

			if (toit == null || param == null) return;
			// Récupération des arête du toit
			Point3D p1 = toit.ArretePt1;
			Point3D p3 = toit.ArretePt3;
			Ucs ucs = toit.UcsLocal;
			ucs.TransformToLocal(ref p1);
			ucs.TransformToLocal(ref p3);

			Versant versantGauche = toit.Versants[0];
			Versant versantDroit = toit.Versants[2];
			double espacement = param.EspaceTrussArretePrinc;
			double longueurArretePrincipale = p1.X - p3.X;

			if (MathFunctions.ApproxEquals(longueurArretePrincipale, 0))
			{
				Truss trussDebut = CreeTrussTriangulaire(p3, versantGauche, versantDroit, ucs);
				if (trussDebut != null)
				{
					trussPt1 = trussDebut.Clone() as Truss;
					// On a zero-length ridge both outs refer to the same local truss, which the
					// caller only reads when building floors.
					trussPt3 = trussPt1;

					trussDebut.TransformFromLocal(ucs);

					toit.Truss.Add(trussDebut);
				}
				return;
			}

			// Dans le cas ou on commence à metre du truss a partir de p1
			bool depart = !param.DebutArretePt1;
			// espacement entre les truss sur l'arlette secondaire
			double arreteSecondaireEspacement = param.EspaceTrussArretePrinc;

			// Création du truss de bout en 3
			Point3D pp3 = p3;
			// The p3 end truss is created first; its local clone is returned and its world form is
			// added to the roof.
			Truss trussFin = CreeTrussTriangulaire(p3, versantGauche, versantDroit, ucs);
			trussPt3 = trussFin.Clone() as Truss;

			trussFin.TransformFromLocal(ucs);
			toit.Truss.Add(trussFin);

			// Creation des Truss à la suite l'un de l'autre dans le vide s'il en a besoin.
			if ((longueurArretePrincipale >= arreteSecondaireEspacement))
			{
				// When depart is true, the first intermediate truss sits one spacing from p3.
				// Otherwise max starts at the remainder of the length over the spacing, so trusses
				// fall on whole spacings back from p1. Example: length 10 and spacing 3 give
				// int(10/3) = 3 and a remainder of 1, so trusses go at 1, 4 and 7 from p3, which
				// is 9, 6 and 3 from p1.
				double max = arreteSecondaireEspacement;
				if (!depart)
				{
					max = longueurArretePrincipale - (int)(longueurArretePrincipale / arreteSecondaireEspacement) * arreteSecondaireEspacement;
					// An exact multiple (length 9, spacing 3) gives a remainder of 0, which would
					// stack a truss on the p3 end truss, so a full spacing is used instead.
					if (MathFunctions.ApproxEquals(max, 0)) max = arreteSecondaireEspacement;
				}
				// The tenth-of-spacing margin keeps a truss from crowding the p1 end truss: with
				// length 9.2 and spacing 3, max = 9 fails because 9.2 is not above 9.3.
				while ((longueurArretePrincipale > max + (arreteSecondaireEspacement / 10)))
				{
					Point3D current = new Point3D((p3.X + max), p3.Y, p3.Z);
					Truss trussMilieu = CreeTrussTriangulaire(current, versantGauche, versantDroit, ucs);
					trussMilieu.TransformFromLocal(ucs);
					toit.Truss.Add(trussMilieu);

					//Projection
					CreePlancherArretePrincipale(current, pp3, versantGauche, ucs);
					CreePlancherArretePrincipale(current, pp3, versantDroit, ucs);

					max += arreteSecondaireEspacement;
					pp3 = current;
				}
			}

			// trussPt1 stays local and only a clone is transformed. The final floors close the gap
			// between the last intermediate truss (or p3) and p1.
			trussPt1 = CreeTrussTriangulaire(p1, versantGauche, versantDroit, ucs);

			trussFin = trussPt1.Clone() as Truss;
			trussFin.TransformFromLocal(ucs);
			toit.Truss.Add(trussFin);

			//Projection
			CreePlancherArretePrincipale(p1, pp3, versantGauche, ucs);
			CreePlancherArretePrincipale(p1, pp3, versantDroit, ucs);
		}

		/// <summary>
		/// Builds one rectangular floor on a side slope between two ridge positions, dropping from
		/// each ridge point to the height and Y of the slope's lowest point while keeping that
		/// ridge point's X. Vertical slopes (angle π/2) get no floor. The fourth corner takes
		/// sommet1's Y and Z, so the ridge is treated as level along X.
		/// </summary>
		private void CreePlancherArretePrincipale(Point3D sommet1, Point3D sommet2, Versant versant, Ucs ucsLocal)
		{
			if (MathFunctions.ApproxEquals(versant.Proprietes.GetAnglePente(), Math.PI / 2)) return;

			int min = 0;
			// The lowest point by Z in the local frame gives the eave line's height and offset; on
			// a tie the first point is kept.
			Point3D[] pts = versant.Points.ToArray();
			for (int i = 0; i < pts.Length; i++)
			{
				ucsLocal.TransformToLocal(ref pts[i]);
				if (pts[i].Z < pts[min].Z) min = i;
			}
			if (min == -1) return;

			Point3D p1 = sommet1;
			Point3D p2 = new Point3D(sommet1.X, pts[min].Y, pts[min].Z);
			Point3D p3 = new Point3D(sommet2.X, p2.Y, p2.Z);
			Point3D p4 = new Point3D(sommet2.X, sommet1.Y, sommet1.Z);

			ucsLocal.TransformFromLocal(ref p1);
			ucsLocal.TransformFromLocal(ref p2);
			ucsLocal.TransformFromLocal(ref p3);
			ucsLocal.TransformFromLocal(ref p4);

			PlancherToit plancher = new PlancherToit(ref p1, ref p2, ref p3, ref p4);
			if (plancher != null) versant.AddPlancher(plancher);
		}

		/// <summary>
		/// Corner version of CreePlancherArretePrincipale. The two top points are in the corner
		/// frame built by CreeOssatureCoin, so the lowest slope point is found in the roof frame
		/// and then carried into that corner frame. The corners go back through the corner frame,
		/// then the roof frame, to world.
		/// </summary>
		private void CreePlancherCoin(Point3D sommet1, Point3D sommet2, Versant versant, Ucs ucsVersant, Ucs ucsToit)
		{
			if (MathFunctions.ApproxEquals(versant.Proprietes.GetAnglePente(), Math.PI / 2)) return;

			int min = 0;
			Point3D[] pts = versant.Points.ToArray();
			for (int i = 0; i < pts.Length; i++)
			{
				ucsToit.TransformToLocal(ref pts[i]);
				if (pts[i].Z < pts[min].Z) min = i;
			}
			if (min == -1) return;
			ucsVersant.TransformToLocal(ref pts[min]);

			Point3D[] ptInferieurs = new Point3D[4];
			ptInferieurs[0] = sommet1;
			ptInferieurs[1] = new Point3D(sommet1.X, pts[min].Y, pts[min].Z);
			ptInferieurs[2] = new Point3D(sommet2.X, pts[min].Y, pts[min].Z);
			ptInferieurs[3] = sommet2;

			for (int i = 0; i < ptInferieurs.Length; i++)
			{
				ucsVersant.TransformFromLocal(ref ptInferieurs[i]);
				ucsToit.TransformFromLocal(ref ptInferieurs[i]);
			}

			versant.AddPlancher(new PlancherToit(ref ptInferieurs[0], ref ptInferieurs[1], ref ptInferieurs[2], ref ptInferieurs[3]));
		}

		/// <summary>
		/// Création d'un truss triangulaire.
		/// </summary>
		/// <param name="ptSommet">Point du sommet du triangle.</param>
		/// <param name="versant">Versant du dessus du triangle.</param>
		/// <param name="versantOppose">Versant du dessous du triangle.</param>
		/// <returns>Le truss créé.</returns>
        private Truss CreeTrussTriangulaire(Point3D ptSommet, Versant versant, Versant versantOppose, Ucs ucsLocal)
        {
            // Récupération des cotés
            Line3D cote = versant.Cote.GetLine();
            // The base ends lie at the apex's X, on each side line's start Y, at Z 0, so the truss
            // stands across the ridge; each slope supplies its own overhang.
            cote.TransformToLocal(ucsLocal);

            Line3D coteOppose = versantOppose.Cote.GetLine();
            coteOppose.TransformToLocal(ucsLocal);

            Point3D ptGauche = new Point3D(ptSommet.X, cote.Start.Y, 0);
            Point3D ptDroite = new Point3D(ptSommet.X, coteOppose.Start.Y, 0);

            // Création du Truss triangulaire
            return CreeTrussTriangulaire(ptSommet, ptGauche, ptDroite, (double) versant.Proprietes.Overhang, (double) versantOppose.Proprietes.Overhang);
        }

        /// <summary>
        /// Création d'un truss triangulaire
        /// </summary>
        private Truss CreeTrussTriangulaire(Point3D ptSommet, Point3D ptGauche, Point3D ptDroite, double overhangGauche, double overhangDroite)
        {
            Truss trussTri = null;
            // Base ends that coincide give null.
            if (Point3D.ApproxEqual(ptGauche, ptDroite)) return trussTri;
            
            // Creation d'un ucs
            Point3D origin = new Point3D(ptSommet.X, ptSommet.Y, 0);
            // Sets up the truss frame: origin under the apex at Z 0, X along the base from gauche
            // to droite, Y straight up to apex height. After conversion the apex sits at local X
            // 0, its local Y is the rise, and the two base X values give the spans.
            Point3D xAxis = ptDroite - ptGauche;
            Point3D yAxis = new Point3D(ptGauche.X, ptGauche.Y, ptSommet.Z) - ptGauche;
            Ucs ucsTruss = new Ucs("ucsTruss", origin, xAxis, yAxis, Point3D.Zero);

            ucsTruss.TransformToLocal(ref ptGauche);
            ucsTruss.TransformToLocal(ref ptDroite);
            ucsTruss.TransformToLocal(ref ptSommet);

            TrussFactory TrussF = new TrussFactory();
            TrussFactory.Parametres tPrt = new TrussFactory.Parametres();

            tPrt.SpanGauche = ptSommet.X - ptGauche.X;
            // The panel count per side is the span over the maximum panel length, rounded up.
            // Rounding to 5 decimals first stops floating-point noise from adding a panel: 2.4 /
            // 1.2 coming out slightly above 2 still gives 2, while 2.5 / 1.2 gives 3.
            tPrt.NbPanneauGauche = (int)Math.Ceiling(Math.Round(tPrt.SpanGauche / _param.LongueurMaxPanneau, 5));
            // Example: a span of 4 and a rise of 2 give atan2(2, 4) ≈ 0.4636 rad. Both sides share
            // the apex rise.
            tPrt.AngleGauche = Math.Atan2(ptSommet.Y, tPrt.SpanGauche);
            tPrt.RiseGauche = ptSommet.Y;
            tPrt.OverhangGauche = overhangGauche;

            tPrt.SpanDroite = ptDroite.X - ptSommet.X;
            tPrt.NbPanneauDroite = (int)Math.Ceiling(Math.Round(tPrt.SpanDroite / _param.LongueurMaxPanneau, 5));
            tPrt.AngleDroite = Math.Atan2(ptSommet.Y, tPrt.SpanDroite);
            tPrt.RiseDroite = ptSommet.Y;
            tPrt.OverhangDroite = overhangDroite;

            // Any type other than HOWE gets a Pratt truss.
            if (_param.TypeOfTruss == Parametres.TypeTruss.HOWE)
            {
                trussTri = TrussF.CreerTrussHoweTriangulaire(tPrt);
            }
            else
            {
                trussTri = TrussF.CreerTrussPrattTriangulaire(tPrt);
            }

            // Returns the truss in the caller's frame, not world; callers apply their own
            // transforms afterwards.
            trussTri.TransformFromLocal(ucsTruss);
            return trussTri;
        }
        // Cotes 1 et 3
        private Truss CreerTrussSurbaisse(Point3D ptArrete, double espacement, Versant versant, Versant versant0, Versant versant2, Ucs ucsLocal)
        {
            // Builds a flattened truss at ptArrete.X + espacement, with positive offsets on side 1
            // and negative ones on side 3. The flat top chord is lowered from ridge height by
            // |espacement| × tan(end slope). Each chord end then moves out toward its eave by drop
            // × tan(π/2 − side slope). Example: espacement 1.2 with a 45° end slope drops 1.2, and
            // a 30° side slope moves that end out by 1.2 × tan 60° ≈ 2.08.
            Truss truss = new Truss(new MembrureTruss[0]);

            Line3D cote = versant0.Cote.GetLine();
            cote.TransformToLocal(ucsLocal);

            Line3D coteOppose = versant2.Cote.GetLine();
            coteOppose.TransformToLocal(ucsLocal);

            // Point de références cotes 1 et 3
            Point3D surbaisseTop = ptArrete;
            surbaisseTop.X += espacement;
            Point3D surbaisse = surbaisseTop;
            double stretchMaitresse = Math.Abs(espacement) * Math.Tan(versant.Proprietes.GetAnglePente());
            surbaisse.Z -= stretchMaitresse;
            Point3D surbaisseOpp = surbaisse;

            // Which way is outward depends on the side of the ridge where versant 2 lies: with
            // versant 2 at positive Y, the versant-0 end moves to −Y and the other end to +Y.
            if (coteOppose.Start.Y > 0)
            {
                surbaisse.Y -= stretchMaitresse * Math.Tan(Math.PI/2 - versant0.Proprietes.GetAnglePente());
                surbaisseOpp.Y += stretchMaitresse * Math.Tan(Math.PI/2 - versant2.Proprietes.GetAnglePente());
            }
            else
            {
                surbaisse.Y += stretchMaitresse * Math.Tan(Math.PI/2 - versant0.Proprietes.GetAnglePente());
                surbaisseOpp.Y -= stretchMaitresse * Math.Tan(Math.PI/2 - versant2.Proprietes.GetAnglePente());
            }

            // These are the eave foot on each side at Z 0 and, next, the point under each
            // flat-chord end at Z 0.
            Point3D surbaisseOverhangPt1 = new Point3D(surbaisse.X, cote.Start.Y, 0);
            Point3D surbaisseOpOverhangPt1 = new Point3D(surbaisseOpp.X, coteOppose.Start.Y, 0);

            Point3D surbaisseOPt1 = new Point3D(surbaisseOverhangPt1.X, surbaisse.Y, surbaisseOverhangPt1.Z);
            Point3D surbaisseOpOPt1 = new Point3D(surbaisseOpOverhangPt1.X, surbaisseOpp.Y, surbaisseOpOverhangPt1.Z);

            // Each side is a half truss running from the eave up to the flat-chord end, with the
            // slope's overhang on the eave side only. When that end already sits over the eave the
            // half truss is null, and a single vertical top chord from the end down to its base
            // replaces it.
            Truss surbaisseOTrussTriangulaire = CreeTrussTriangulaire(surbaisse, 
                surbaisseOverhangPt1, new Point3D(surbaisseOverhangPt1.X,  surbaisse.Y,  surbaisseOverhangPt1.Z), 
                /* gauche */(double)versant0.Proprietes.Overhang, /* droite */ 0.0);

            if (surbaisseOTrussTriangulaire != null)
            {
                foreach (MembrureTruss element in surbaisseOTrussTriangulaire.Membrures)
                {
                    truss.Membrures.Add(element);
                }
            }
            else
            {
                truss.Membrures.Add(new MembrureTruss(surbaisse, surbaisseOPt1, MembrureTruss.MembrureUsage.TOP_CHORD));
            }

            Truss surbaisseOpTrussTriangulaire = CreeTrussTriangulaire(surbaisseOpp,
                surbaisseOpOverhangPt1, new Point3D(surbaisseOpOverhangPt1.X, surbaisseOpp.Y, surbaisseOpOverhangPt1.Z),
                /* gauche */(double)versant2.Proprietes.Overhang, /* droite */ 0.0);

            if (surbaisseOpTrussTriangulaire != null)
            {
                foreach (MembrureTruss element in surbaisseOpTrussTriangulaire.Membrures)
                {
                    truss.Membrures.Add(element);
                }
            }
            else
            {
                truss.Membrures.Add(new MembrureTruss(surbaisseOpp, surbaisseOpOPt1, MembrureTruss.MembrureUsage.TOP_CHORD));
            }

            // Member order matters for GetPointArreteSuperieure: this flat chord is the first top
            // chord with both ends above Z 0 at equal height, unless a half truss holds one. The
            // bottom chord and two crossing diagonals then fill the centre rectangle.
            truss.Membrures.Add(new MembrureTruss(surbaisse, surbaisseOpp, MembrureTruss.MembrureUsage.TOP_CHORD));
            truss.Membrures.Add(new MembrureTruss(surbaisseOPt1, surbaisseOpOPt1, MembrureTruss.MembrureUsage.BOTTOM_CHORD));
            truss.Membrures.Add(new MembrureTruss(surbaisseOPt1, surbaisseOpp, MembrureTruss.MembrureUsage.REDONDANT_VERTI));
            truss.Membrures.Add(new MembrureTruss(surbaisseOpOPt1, surbaisse, MembrureTruss.MembrureUsage.REDONDANT_VERTI));

            return truss;
        }

        /// <summary>
        /// Gives every member of the girder truss the ply count NbPliMaitresse.
        /// </summary>
        private void ConfigMaitresse(Truss truss)
        {
            foreach (MembrureTruss mt in truss.Membrures)
            {
                mt.NbPli = _param.NbPliMaitresse;
            }
        }
        /// <summary>
        /// Création des ossatures pour les versants secondaires.
        /// </summary>
        private void CreeOsssatureVersantSecondaire(GeometrieToit toit, Truss listMem, Versant versant, Parametres param)
        {
            // Frames the area under a girder's flat top chord as its own small roof. The footprint
            // is a rectangle at Z 0 bounded by the end side line and the chord's ends. The edge
            // along the side line keeps the original slope, offset and overhang, and the other
            // three edges are vertical (90°). The nested roof is framed recursively, and its
            // trusses and the sloped edge's floors are moved onto this roof.
            Ucs ucs = toit.UcsLocal;

            // Verification de l'existence des membrures
            if (listMem.Membrures.Count < 4)
                return;

            // On recupere les limites du versant secondaire en cour 
            Point3D ptArreteSuperieure, ptArreteInferieure;
            GetPointArreteSuperieure(listMem, out ptArreteSuperieure, out ptArreteInferieure);

            // A NaN second point means the truss has a pointed top with no flat chord, so there is
            // nothing under it to frame.
            if (ptArreteInferieure.IsNaN)
                return;

            // Cote du versant de depart
            Line3D cote = versant.Cote.GetLine();
            cote.TransformToLocal(ucs);

            Point3D[] limites = new Point3D[4];
            // Corner order: side line at the first end's Y, side line at the second end's Y, below
            // the second end, below the first end. Edges run from i to i+1 and wrap from the last
            // corner to the first.
            limites[0] = new Point3D(cote.Start.X, ptArreteSuperieure.Y, 0);
            limites[1] = new Point3D(cote.Start.X, ptArreteInferieure.Y, 0);
            limites[2] = new Point3D(ptArreteInferieure.X, ptArreteInferieure.Y, 0);
            limites[3] = new Point3D(ptArreteSuperieure.X, ptArreteSuperieure.Y, 0);

            for (int i = 0; i < limites.Length; i++)
            {
                ucs.TransformFromLocal(ref limites[i]);
            }

            List<Versant> lstVersant = new List<Versant>();
            Versant vrsNouveauToit = null;
            for (int i = 0; i < limites.Length; i++)
            {
                int ii = (i == limites.Length - 1 ? 0 : i + 1);

                Membrure membrure = new Membrure();
                membrure.PointI = limites[i];
                membrure.PointJ = limites[ii];

                Versant vrsToit = new Versant();
                Cote cotVrsToit = new Cote(membrure);
                vrsToit.Cote = cotVrsToit;

                // Only edge 0, from limites[0] to limites[1] along the side line, slopes; its
                // angle is converted from radians to degrees for Pente.
                if (i == 0)
                {
                    vrsToit.Proprietes.Pente = (float)(versant.Proprietes.GetAnglePente() * 180 / Math.PI);
                    vrsToit.Proprietes.Decalage = versant.Proprietes.Decalage;
                    vrsToit.Proprietes.Overhang = versant.Proprietes.Overhang;
                    vrsNouveauToit = vrsToit;
                }
                else
                {
                    vrsToit.Proprietes.Pente = 90;
                }

                lstVersant.Add(vrsToit);
            }

            // The cloned param carries a different DebutArretePt1, which shifts how the nested
            // ridge trusses are aligned.
            ToitPente toitPente = ToitFactory.Instance.CreateGeometrieToit(lstVersant, param) as ToitPente;
            CreeOssatureToitPente(toitPente, param);

            foreach (Truss tr in toitPente.Truss)
            {
                toit.Truss.Add(tr);
            }

            // Ajout du plancher sur le versant secondaire
            System.Collections.IEnumerator enmtr = vrsNouveauToit.GetPlanchers();
            while (enmtr.MoveNext())
            {
                PlancherToit pltTmp = (PlancherToit)enmtr.Current;
                versant.AddPlancher(pltTmp);
            }

            // Whether the side line starts on the ridge axis (Y ≈ 0 within 0.0001) decides which
            // end of each line is the corner, so the four directions swap between the branches.
            // Support trusses go only on the end slope; versants 0 and 2 get only jack trusses and
            // floors.
            if (!MathFunctions.ApproxEquals(cote.Start.Y, 0, 0.0001))
            {
                CreeOssatureCoin(toit, versant,param, ptArreteSuperieure, LineDirection.VERS_END, true);
                CreeOssatureCoin(toit, versant, param, ptArreteInferieure, LineDirection.VERS_START, true);
                CreeOssatureCoin(toit, toit.Versants[0], param, ptArreteSuperieure, LineDirection.VERS_START, false);
                CreeOssatureCoin(toit, toit.Versants[2], param, ptArreteInferieure, LineDirection.VERS_END, false);
            }
            else
            {
                CreeOssatureCoin(toit, versant, param, ptArreteSuperieure, LineDirection.VERS_START, true);
                CreeOssatureCoin(toit, versant, param, ptArreteInferieure, LineDirection.VERS_END, true);
                CreeOssatureCoin(toit, toit.Versants[0], param, ptArreteSuperieure, LineDirection.VERS_END, false);
                CreeOssatureCoin(toit, toit.Versants[2], param, ptArreteInferieure, LineDirection.VERS_START, false);
            }
        }

        /// <summary>
        /// Adds the floors between a hip truss and the previous one, both in the local frame: on
        /// end slope noVersant and on side slopes 0 and 2. Without a previous truss nothing is
        /// added.
        /// </summary>
        private void CreePlanchersSurbaisse(GeometrieToit toit, Truss truss, Truss trussPrecedent, int noVersant)
        {
            if (trussPrecedent == null)
                return;

            Ucs ucs = toit.UcsLocal;

            Point3D ptGaucheInf = GetPointInferieur(toit.Versants[0], ucs);
            Point3D ptDroiteInf = GetPointInferieur(toit.Versants[2], ucs);

            Point3D ptSommetElargi, ptDroiteElargi, ptSommetConge, ptDroiteConge;
            // Elargi refers to the current truss and Conge to the previous one; the second point
            // of each is NaN when that truss has a pointed top.
            GetPointArreteSuperieure(truss, out ptSommetElargi, out ptDroiteElargi);
            GetPointArreteSuperieure(trussPrecedent, out ptSommetConge, out ptDroiteConge);

            PlancherToit pltToit = null;

            // When both trusses are flat, the end slope gets a four-sided floor between the two
            // flat chords.
            if (!ptDroiteConge.IsNaN && !ptDroiteElargi.IsNaN)
            {
                pltToit = CreePlancher(ptSommetElargi, ptDroiteElargi, ptDroiteConge, ptSommetConge, ucs);
                if (pltToit != null) toit.Versants[noVersant].AddPlancher(pltToit);
            }
            else
            {
                MembrureTruss m1 = null;
                MembrureTruss m2 = null;

                // When the previous truss is pointed, as the ridge end truss is on the first step,
                // the end slope gets a triangle from its apex to the current flat chord. Two
                // top-chord members are also added along those edges. These points are still
                // local, so the floor and members are converted below, whereas CreePlancher
                // converts its own points.
                if (ptDroiteConge.IsNaN)
                {
                    // Droite
                    pltToit = CreerPlancherSommetHip(ptSommetConge, ptSommetElargi, ptDroiteElargi);
                    m1 = new MembrureTruss(ptSommetConge, ptSommetElargi, MembrureTruss.MembrureUsage.TOP_CHORD);
                    m2 = new MembrureTruss(ptSommetConge, ptDroiteElargi, MembrureTruss.MembrureUsage.TOP_CHORD);
                }
                else
                {
                    // Gauche
                    pltToit = CreerPlancherSommetHip(ptDroiteConge, ptDroiteElargi, ptSommetElargi);
                    m1 = new MembrureTruss(ptDroiteConge, ptSommetElargi, MembrureTruss.MembrureUsage.TOP_CHORD);
                    m2 = new MembrureTruss(ptDroiteConge, ptDroiteElargi, MembrureTruss.MembrureUsage.TOP_CHORD);
                }

                if (pltToit != null)
                {
                    pltToit.TransformFromLocal(ucs);
                    m1.TransformFromLocal(ucs);
                    m2.TransformFromLocal(ucs);
                    toit.Versants[noVersant].AddPlancher(pltToit);
                    toit.Membrures.Add(m1);
                    toit.Membrures.Add(m2);
                }
            }

            // Side slope 0 floor: from the eave under the current truss up to its first top point,
            // across to the previous truss's first point and down to the eave. It is skipped when
            // either top point lies over the eave in plan, which would collapse the quad.
            Point3D ptGaucheDroitInf = new Point3D(ptSommetElargi.X, ptGaucheInf.Y, ptGaucheInf.Z);
            Point3D ptCongeInf = new Point3D(ptSommetConge.X, ptGaucheDroitInf.Y, ptGaucheDroitInf.Z);
            if (!Point2D.ApproxEqual((Point2D)ptGaucheDroitInf, (Point2D)ptSommetElargi) &&
                !Point2D.ApproxEqual((Point2D)ptSommetConge, (Point2D)ptCongeInf))
            {
                pltToit = CreePlancher(ptGaucheDroitInf, ptSommetElargi, ptSommetConge, ptCongeInf, ucs);
                if (pltToit != null) toit.Versants[0].AddPlancher(pltToit);
            }
            // Side slope 2 uses each truss's second point, or its apex when that truss is pointed.
            ptGaucheDroitInf = new Point3D(ptSommetElargi.X, ptDroiteInf.Y, ptDroiteInf.Z);
            Point3D ptGaucheTmp = ptDroiteElargi.IsNaN ? ptSommetElargi : ptDroiteElargi;
            Point3D ptDroiteTmp = ptDroiteConge.IsNaN ? ptSommetConge : ptDroiteConge;
            ptCongeInf = new Point3D(ptSommetConge.X, ptGaucheDroitInf.Y, ptGaucheDroitInf.Z);
            if (!Point2D.ApproxEqual((Point2D)ptGaucheDroitInf, (Point2D)ptGaucheTmp) &&
                !Point2D.ApproxEqual((Point2D)ptDroiteTmp, (Point2D)ptCongeInf))
            {
                pltToit = CreePlancher(ptGaucheDroitInf, ptGaucheTmp, ptDroiteTmp, ptCongeInf, ucs);
                if (pltToit != null) toit.Versants[2].AddPlancher(pltToit);
            }
        }

        /// <summary>
        /// Builds a triangular corner floor from the apex down to a base, trimmed near the apex;
        /// edge KL gets 0 in its distribution while the other three edges get 1.
        /// </summary>
        private PlancherToit CreerPlancherSommetHip(Point3D sommet, Point3D gauche, Point3D droite)
        {
            PlancherBiDirToit plancher = CreePlancherBiDirFromTriangle(sommet, gauche, droite);
            if (plancher != null)
            {
                plancher.RepartitionIJ = 1;
                plancher.RepartitionJK = 1;
                plancher.RepartitionKL = 0;
                plancher.RepartitionLI = 1;
            }
            return plancher;
        }

        private PlancherBiDirToit CreePlancherBiDirFromTriangle(Point3D sommet, Point3D gauche, Point3D droite)
        {
            // Trims the triangle into a quad made of gauche, droite and two points on the sides,
            // taken at the depth below the apex where the triangle is exactly
            // _ouvertureMinPlancherCoin wide.
            Line3D cote = new Line3D(gauche, droite);
            Line3D cote1 = new Line3D(gauche, sommet);
            Line3D core2 = new Line3D(droite, sommet);

            // The frame has its origin at the apex foot on the base, X along the base and Y toward
            // the apex. X is taken from the whole base, so a foot on droite (a right angle there,
            // as on a corner roof) still gives an axis.
            Point3D pProj = cote.GetProjection(sommet);
            // An apex on its base (a corner of no width, against a wall) makes no floor; the
            // callers skip null.
            if (Point3D.ApproxEqual(pProj, sommet)) return null;

            Ucs ucs = new Ucs("", pProj, droite - gauche, sommet - pProj, Point3D.Zero);
            cote.TransformToLocal(ucs);
            cote1.TransformToLocal(ucs);
            core2.TransformToLocal(ucs);

            Point3D ePt1;
            Point3D ePt2;

            // Pt1
            double ratio = Math.Abs(cote.Start.X) / (Math.Abs(cote.Start.X) + Math.Abs(cote.End.X));
            // In the local frame the base runs from cote.Start.X (gauche, negative when the foot
            // lies between the ends) to cote.End.X (droite), with the apex at height cote1.End.Y.
            // Example: gauche at −2, droite at 4 and height 3 give ratio 1/3, ouvPt1 =
            // 0.1524·(1/3)/(−2)·3 = −0.0762 and ouvPt2 = 0.1524·(2/3)/4·3 = 0.0762, so finalOv =
            // 0.0762.
            double ouvPt1 = (MathFunctions.ApproxEquals(cote.Start.X, 0) ? 0 : (_ouvertureMinPlancherCoin * ratio / cote.Start.X) * cote1.End.Y);
            double ouvPt2 = (MathFunctions.ApproxEquals(cote.End.X, 0) ? 0 : (_ouvertureMinPlancherCoin * (1 - ratio) / cote.End.X) * cote1.End.Y);

            double finalOv = Math.Max(ouvPt1, ouvPt2);
            // The side points sit at depth finalOv, with X scaled by finalOv / height. In the
            // example, −2·0.0762/3 = −0.0508 and 4·0.0762/3 = 0.1016, a cut 0.1524 wide.
            double correction1 = cote.Start.X * finalOv / cote1.End.Y;
            ePt1 = new Point3D(correction1, cote1.End.Y - finalOv, 0);

            // Pt2
            double correction2 = cote.End.X * finalOv / cote1.End.Y;
            ePt2 = new Point3D(correction2, core2.End.Y - finalOv, 0);

            ucs.TransformFromLocal(ref ePt1);
            ucs.TransformFromLocal(ref ePt2);

            // The order gauche, droite, ePt2, ePt1 goes around the quad, so the base is edge IJ
            // and the cut is edge KL.
            return new PlancherBiDirToit(ref gauche, ref droite, ref ePt2, ref ePt1);
        }

        /// <summary>
        /// Converts four local corner points to world and builds the floor; a null frame gives
        /// null.
        /// </summary>
        private PlancherToit CreePlancher(Point3D ptI, Point3D ptJ, Point3D ptK, Point3D ptL, Ucs ucsLocal)
        {
            if (ucsLocal == null) return null;
            ucsLocal.TransformFromLocal(ref ptI);
            ucsLocal.TransformFromLocal(ref ptJ);
            ucsLocal.TransformFromLocal(ref ptK);
            ucsLocal.TransformFromLocal(ref ptL);

            return new PlancherToit(ref ptI, ref ptJ, ref ptK, ref ptL);
        }

        /// <summary>
        /// Récupère le point le plus bas du versant.
        /// </summary>
        private Point3D GetPointInferieur(Versant versant, Ucs ucs)
        {
            // On a tie the first point is kept; a slope with no points gives NaN.
            int min = -1;

            Point3D[] points = versant.Points.ToArray();
            if (points.Length < 1) return Point3D.NaN;
            for (int i = 0; i < points.Length; i++)
            {
                if (ucs != null)
                {
                    ucs.TransformToLocal(ref points[i]);
                }

                if (min == -1)
                {
                    min = i;
                    continue;
                }
                if (points[i].Z < points[min].Z)
                    min = i;
            }
            return points[min];
        }

        /// <summary>
        /// Finds the lowest and second-lowest points by Z after an optional frame conversion; each
        /// is NaN when the slope has too few points. Trace with Z values 5, 2, 3, 1: after the
        /// second point min is 2 and submin is 5, then 3 becomes submin, then 1 becomes min and the
        /// old min 2 replaces submin because it is below 3. Result: Z 1, then Z 2.
        /// </summary>
        private void GetPointInferieurs(Versant versant, Ucs ucs, out Point3D first, out Point3D second)
        {
            int min = -1;
            int submin = -1;
            first = Point3D.NaN;
            second = Point3D.NaN;

            Point3D[] points = versant.Points.ToArray();
            if (points.Length < 1) return;
            for (int i = 0; i < points.Length; i++)
            {
                if (ucs != null)
                {
                    ucs.TransformToLocal(ref points[i]);
                }

                if (min == -1)
                {
                    min = i;
                    continue;
                }
                if (submin == -1)
                {
                    if (points[i].Z < points[min].Z)
                    {
                        submin = min;
                        min = i;
                    }
                    else submin = i;

                    continue;
                }
                if (points[i].Z < points[min].Z)
                {
                    int itmp = min;

                    min = i;
                    if (points[itmp].Z < points[submin].Z)
                        submin = itmp;
                }
                else if (points[i].Z < points[submin].Z)
                {
                    submin = i;
                }
            }
            if (min != -1) first = points[min];
            if (submin != -1) second = points[submin];
        }
        /// <summary>
        /// Determine les points de l'arête supérieure d'un truss surbaissé
        /// </summary>
        private void GetPointArreteSuperieure(Truss truss, out Point3D pt1, out Point3D pt2)
        {
            // Scans TOP_CHORD members in list order, with pt1 tracking the highest end seen so
            // far. The first top chord with both ends above Z 0 at equal height is the flat chord:
            // it ends the scan and is returned as pt1 and pt2. Otherwise pt2 stays NaN and pt1 is
            // the highest top-chord point; with no top chord both are NaN.
            pt1 = Point3D.NaN;
            pt2 = Point3D.NaN;
            foreach (MembrureTruss mem in truss.Membrures)
            {
                if (mem.Usage == MembrureTruss.MembrureUsage.TOP_CHORD)
                {
                    if (pt1.IsNaN)
                    {
                        pt1 = mem.Line.Start;
                    }
                    else if (mem.Line.Start.Z > pt1.Z)
                    {
                        pt1 = mem.Line.Start;
                    }

                    if (mem.Line.End.Z > pt1.Z)
                    {
                        pt1 = mem.Line.End;
                    }

                    // On verifie si les deux points sont à la meme hauteur
                    // Dans ce cas on privilegie la premiere arete
                    if (mem.Line.Start.Z > 0 && mem.Line.End.Z > 0 &&
                        MathFunctions.ApproxEquals(mem.Line.Start.Z, mem.Line.End.Z))
                    {
                        pt1 = mem.Line.Start;
                        pt2 = mem.Line.End;

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Frames the corner where a side line meets a hip: jack trusses from the side line to the
        /// hip line, floors between them, a closing triangular floor toward the corner and, when
        /// createSupport is set, a truss under the hip point. The work happens in ucsPlan, whose
        /// origin is the corner end of the side line, with X along the line and Y toward the hip
        /// point in plan.
        /// </summary>
        private void CreeOssatureCoin(GeometrieToit toit, Versant versant, Parametres param, Point3D ptArrete, LineDirection dir, bool createSupport)
        {
            // ptArrete arrives in the roof's local frame.
            if (toit == null || versant == null || param == null || ptArrete.IsNaN) return;

            Line3D cote = versant.Cote.GetLine();
            cote.TransformToLocal(toit.UcsLocal);

            if (dir == LineDirection.VERS_END)
            {
                Point3D ptTmp = cote.Start;
                cote.Start = cote.End;
                cote.End = ptTmp;
            }

            // Recupération de la projection de point d'arete commun de deux versant sur la ligne de cote.
            Point3D pPtArrete = cote.GetProjection(ptArrete);
            // Creation d'un repere 
            Ucs ucsPlan = new Ucs("", cote.Start, cote.End - cote.Start, new Point3D(ptArrete.X, ptArrete.Y, 0) - pPtArrete, Point3D.ZAxis);

            ucsPlan.TransformToLocal(ref ptArrete);
            cote.TransformToLocal(ucsPlan);

            double espacement = param.EspaceTrussArretePrinc;
            // Jack trusses start one spacing before the hip point and step toward the corner while
            // they stay more than _ouvertureMinPlancherCoin from it. Example with ptArrete at (4,
            // 3, 2.5), offset 0.5 and spacing 1.2: apexes at X 2.8 (Y 2.1, Z 1.9), X 1.6 (Y 1.2, Z
            // 1.3) and X 0.4 (Y 0.3, Z 0.7).
            double max = ptArrete.X - espacement;
            Point3D ptPrecedent = ptArrete;
            float decalage = versant.Proprietes.Decalage;
            while (max > _ouvertureMinPlancherCoin)
            {
                Point3D[] points = new Point3D[3];
                points[0] = new Point3D(max, cote.Start.Y, cote.Start.Z);
                // The hip runs straight from the corner (the origin) to ptArrete in plan, so Y
                // scales with X, and the apex height rises linearly from Decalage at the corner to
                // ptArrete.Z.
                points[1] = new Point3D(max, max * ptArrete.Y / ptArrete.X, cote.Start.Z);
                points[2] = new Point3D(max, points[1].Y, (max * (ptArrete.Z - decalage) / ptArrete.X) + decalage);

                // The base runs from the side line, which carries the slope's overhang, to the hip
                // line, which has no overhang.
                Truss trTmp = CreeTrussTriangulaire(points[2], points[0], points[1], (double)versant.Proprietes.Overhang, 0);
                if (trTmp != null)
                {
                    trTmp.TransformFromLocal(ucsPlan);
                    trTmp.TransformFromLocal(toit.UcsLocal);
                    toit.Truss.Add(trTmp);
                }

                //Puis les planchers
                if (!ptPrecedent.IsNaN)
                    CreePlancherCoin(points[2], ptPrecedent, versant, ucsPlan, toit.UcsLocal);

                ptPrecedent = points[2];
                max -= espacement;
            }
            // Plancher se dirigeant vers l'autre versant
            PlancherBiDirToit pltBout = CreerPlancherCoin(versant, ptPrecedent, ucsPlan, toit.UcsLocal);
            if(pltBout != null) 
            {
                versant.AddPlancher(pltBout);
            }

            // Support vertical
            if (createSupport)
            {
                // The support spans from the corner to the point under ptArrete at the side line's
                // height, with its apex at ptArrete.
                Truss trussSupport = CreeTrussTriangulaire(ptArrete, cote.Start, new Point3D(ptArrete.X, ptArrete.Y , cote.Start.Z), 0, 0);
                trussSupport.TransformFromLocal(ucsPlan);
                trussSupport.TransformFromLocal(toit.UcsLocal);
                toit.Truss.Add(trussSupport);
            }
        }

        /// <summary>
        /// Of the slope's two lowest points, takes the one at or behind the corner (local X ≤ 0
        /// within 0.0001), otherwise the second one. The triangle runs from that point along the
        /// eave to below ancienSommet and up to ancienSommet. Edges KL and LI get 0 in the
        /// distribution, and the floor goes back through the corner frame and the roof frame to
        /// world.
        /// </summary>
        private PlancherBiDirToit CreerPlancherCoin(Versant versant, Point3D ancienSommet, Ucs ucsVersant, Ucs ucsToit)
        {
            Point3D first, second;
            PlancherBiDirToit plancher = null;
            GetPointInferieurs(versant, ucsToit, out first, out second);
            ucsVersant.TransformToLocal(ref first);
            ucsVersant.TransformToLocal(ref second);

            if (MathFunctions.SmallerOrEqual(first.X, 0, 0.0001))
            {
                plancher = CreePlancherBiDirFromTriangle(first, new Point3D(ancienSommet.X, first.Y, first.Z), ancienSommet);
            }
            else
            {
                plancher = CreePlancherBiDirFromTriangle(second, new Point3D(ancienSommet.X, second.Y, second.Z), ancienSommet);
            }

            if (plancher != null)
            {
                plancher.RepartitionIJ = 1;
                plancher.RepartitionJK = 1;
                plancher.RepartitionKL = 0;
                plancher.RepartitionLI = 0;

                plancher.TransformFromLocal(ucsVersant);
                plancher.TransformFromLocal(ucsToit);
            }
            return plancher;
        }

        /// <summary>
        /// Calls are dropped unless the DEBUG symbol is defined, and the method breaks only when a
        /// debugger is attached.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void DebuggerBreak()
        {
            if (System.Diagnostics.Debugger.IsAttached)
                System.Diagnostics.Debugger.Break();
        }
        #endregion
    }
}
