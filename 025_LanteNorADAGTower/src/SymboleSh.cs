/*
 * Draws a tower's anchors as a list of CAD shapes: red crosses, plus a framed mini-schema in which
 * each anchor of the geometry is placed by its position and labelled with its name around a blue
 * square for the tower. All drawing happens once, in the constructor, through CreerShapes and
 * CreerSymbolesAncres. Anchor positions come from ConvertAzimut, which turns polar or Cartesian
 * anchor data into points on the X–Z plane. Every shape lies in that plane with Y kept at 0.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using LanteNor.Cad.Shapes;
using LanteNor.ADAGTower.Modele;
using LanteNor.Maths.Points;

namespace LanteNor.ADAGTower
{
	public class SymboleSh : ShapeList
	{
		#region Constructeurs

		/// <summary>
		/// The geometry is stored first because CreerShapes reads _geometrie.Ancrages.
		/// </summary>
		public SymboleSh(GeometrieTour geometrie)
		{
			_geometrie = geometrie;
			ParentObject = geometrie;
			CreerShapes();
		}

		#endregion

		#region Constantes

		/// <summary>
		/// X of the red crosses; CreerAncreSymbolique negates it for the left one, so the crosses
		/// sit at 30 and -30.
		/// </summary>
		public const float POS_X_ANCRAGE_SYMBOLIQUE = 30.0f;
		/// <summary>
		/// The smallest anchor X and Z in the mini-schema are shifted onto 36.5 and 6.5, which is
		/// 1.5 units inside the frame corner at (35, 5).
		/// </summary>
		public const float POS_X_MIN_ANCRAGE = 36.5f;
		public const float POS_Y_MIN_ANCRAGE = 6.5f;
		private const float POS_X_SCHEMA = 35f;
		private const float POS_Y_SCHEMA = 5f;

		#endregion

		#region Attributs privés

		GeometrieTour _geometrie;

		#endregion

		#region Méthodes privées

		/// <summary>
		/// Two lines, each 2 units long, crossing at (posX, 0, 0); they are not selectable and are
		/// parented to this list.
		/// </summary>
		private void CreerAncreSymbolique(bool estADroite)
		{
			var posX = POS_X_ANCRAGE_SYMBOLIQUE;
			if (!estADroite)
				posX *= -1;

			var ligneSh = new LineSh(new Point3D(posX - 1, 0, 0), new Point3D(posX + 1, 0, 0));
			ligneSh.IsSelectable = false;
			ligneSh.ParentShapeSelection = this;
			ligneSh.ParentShape = this;
			ligneSh.Attribs.LineWidth = 20;
			ligneSh.Attribs.ColorFill = Color.Red;
			ligneSh.Attribs.ColorBorder = Color.Red;
			Add(ligneSh);
			ligneSh = new LineSh(new Point3D(posX, 0, -1), new Point3D(posX, 0, 1));
			ligneSh.IsSelectable = false;
			ligneSh.ParentShapeSelection = this;
			ligneSh.ParentShape = this;
			ligneSh.Attribs.LineWidth = 20;
			ligneSh.Attribs.ColorFill = Color.Red;
			ligneSh.Attribs.ColorBorder = Color.Red;
			Add(ligneSh);
		}

		/// <summary>
		/// Returns the anchor as (x, 0, y). In polar mode the azimuth is first made relative to the
		/// configured start azimuth and then subtracted from 2π, with Math.Cos and Math.Sin
		/// treating it as radians. For example, Azimut = AzimutConfig + π/2 gives 3π/2, so a radius
		/// of 10 lands at x 0, y -10.
		/// </summary>
		private Point3D ConvertAzimut(TourAncrage ancrage)
		{
			double x, y;
			if (ancrage.enumCoordonnees == TourAncrage.EnumCoordonnees.COORD_POLAIRE)
			{
				// l'azimut est variable selon le configuration de la tour qui peut
				// ne pas commencer à zéro. On récupère cette information du contexte.
				var azimutConfig = TowerGeneratorApplication.Current.Context.AzimutConfig;
				// la conversion des azimuts dans la classe AncrageSupplementaire
				// est valide seulement si l'angle commence à zéro: on fait une
				// convertion à vide.
				var azimut = 2 * Math.PI - (ancrage.Azimut - azimutConfig);

				x = ancrage.Rayon * Math.Cos(azimut);
				y = ancrage.Rayon * Math.Sin(azimut);
			}
			else
			{
				x = ancrage.CoordonneeX;
				y = ancrage.CoordonneeY;
			}

			return new Point3D(x, 0, y);
		}

		/// <summary>
		/// Unlike the lines, labels are selectable.
		/// </summary>
		private void CreerText(string strText,Point3D point, string fontType, float size, Color color)
		{
			var textFont = new Font(fontType, size);
			var textSh = new Text2DSh(strText, textFont);
			textSh.AlterViewPortPlane = true;
			textSh.IsSelectable = true;
			textSh.Position = point;
			textSh.Attribs.ColorFill = color;
			textSh.Attribs.ColorBorder = color;
			Add(textSh);
		}

		private void CreerBordure(double largeur, double hauteur)
		{
			//Faces horizontales
			var ligneSh = new LineSh(new Point3D(POS_X_SCHEMA, 0, POS_Y_SCHEMA), new Point3D(POS_X_SCHEMA + largeur, 0, POS_Y_SCHEMA));
			ligneSh.IsSelectable = false;
			ligneSh.ParentShapeSelection = this;
			ligneSh.ParentShape = this;
			ligneSh.Attribs.LineWidth = 20;
			ligneSh.Attribs.ColorFill = Color.Black;
			ligneSh.Attribs.ColorBorder = Color.Black;
			Add(ligneSh);
			ligneSh = new LineSh(new Point3D(POS_X_SCHEMA + largeur, 0, POS_Y_SCHEMA), new Point3D(POS_X_SCHEMA + largeur, 0, POS_Y_SCHEMA + hauteur));
			ligneSh.IsSelectable = false;
			ligneSh.ParentShapeSelection = this;
			ligneSh.ParentShape = this;
			ligneSh.Attribs.LineWidth = 20;
			ligneSh.Attribs.ColorFill = Color.Black;
			ligneSh.Attribs.ColorBorder = Color.Black;
			Add(ligneSh);
			ligneSh = new LineSh(new Point3D(POS_X_SCHEMA + largeur, 0, POS_Y_SCHEMA + hauteur), new Point3D(POS_X_SCHEMA, 0, POS_Y_SCHEMA + hauteur));
			ligneSh.IsSelectable = false;
			ligneSh.ParentShapeSelection = this;
			ligneSh.ParentShape = this;
			ligneSh.Attribs.LineWidth = 20;
			ligneSh.Attribs.ColorFill = Color.Black;
			ligneSh.Attribs.ColorBorder = Color.Black;
			Add(ligneSh);
			ligneSh = new LineSh(new Point3D(POS_X_SCHEMA, 0, POS_Y_SCHEMA + hauteur), new Point3D(POS_X_SCHEMA, 0, POS_Y_SCHEMA));
			ligneSh.IsSelectable = false;
			ligneSh.ParentShapeSelection = this;
			ligneSh.ParentShape = this;
			ligneSh.Attribs.LineWidth = 20;
			ligneSh.Attribs.ColorFill = Color.Black;
			ligneSh.Attribs.ColorBorder = Color.Black;
			Add(ligneSh);
		}

		/// <summary>
		/// Blue square 1 unit wide, centred on (posX, 0, posY).
		/// </summary>
		private void CreerTourSymbolique(double posX, double posY)
		{
			//Faces horizontales
			var ligneSh = new LineSh(new Point3D(posX - 0.5, 0, posY - 0.5), new Point3D(posX + 0.5, 0, posY - 0.5));
			ligneSh.IsSelectable = false;
			ligneSh.ParentShapeSelection = this;
			ligneSh.ParentShape = this;
			ligneSh.Attribs.LineWidth = 20;
			ligneSh.Attribs.ColorFill = Color.Blue;
			ligneSh.Attribs.ColorBorder = Color.Blue;
			Add(ligneSh);
			ligneSh = new LineSh(new Point3D(posX + 0.5, 0, posY - 0.5), new Point3D(posX + 0.5, 0, posY + 0.5));
			ligneSh.IsSelectable = false;
			ligneSh.ParentShapeSelection = this;
			ligneSh.ParentShape = this;
			ligneSh.Attribs.LineWidth = 20;
			ligneSh.Attribs.ColorFill = Color.Blue;
			ligneSh.Attribs.ColorBorder = Color.Blue;
			Add(ligneSh);
			ligneSh = new LineSh(new Point3D(posX + 0.5, 0, posY + 0.5), new Point3D(posX - 0.5, 0, posY + 0.5));
			ligneSh.IsSelectable = false;
			ligneSh.ParentShapeSelection = this;
			ligneSh.ParentShape = this;
			ligneSh.Attribs.LineWidth = 20;
			ligneSh.Attribs.ColorFill = Color.Blue;
			ligneSh.Attribs.ColorBorder = Color.Blue;
			Add(ligneSh);
			ligneSh = new LineSh(new Point3D(posX - 0.5, 0, posY + 0.5), new Point3D(posX - 0.5, 0, posY - 0.5));
			ligneSh.IsSelectable = false;
			ligneSh.ParentShapeSelection = this;
			ligneSh.ParentShape = this;
			ligneSh.Attribs.LineWidth = 20;
			ligneSh.Attribs.ColorFill = Color.Blue;
			ligneSh.Attribs.ColorBorder = Color.Blue;
			Add(ligneSh);
		}

		/// <summary>
		/// Works in two passes over the anchors. The first finds the bounding box of the converted
		/// positions and the longest name; the second places the labels, which needs the final
		/// minimum. It is only called when at least one anchor exists, so the float.MaxValue and
		/// float.MinValue starting values are always replaced.
		/// </summary>
		private void CreerAncreMiniSchema()
		{
			var minPos = new Point2D(float.MaxValue, float.MaxValue);
			var maxPos = new Point2D(float.MinValue, float.MinValue);
			var posList = new List<Point3D>();

			int maxNameLen = 0;
			foreach (var ancrage in _geometrie.Ancrages)
			{
				var pos = ConvertAzimut(ancrage);
				minPos.X = Math.Min(minPos.X, pos.X);
				minPos.Y = Math.Min(minPos.Y, pos.Z);
				maxPos.X = Math.Max(maxPos.X, pos.X);
				maxPos.Y = Math.Max(maxPos.Y, pos.Z);
				maxNameLen = Math.Max(maxNameLen, ancrage.Name == null ? 0 : ancrage.Name.Length);
				posList.Add(pos);
			}

			int i = 0;
			foreach (var ancrage in _geometrie.Ancrages)
			{
				// Example: anchors at X -10 and 20 give minPos.X -10, so the anchor at -10 maps to
				// 36.5 and its label starts 1.25 to its right, at 37.75. The label's Z is 0.5
				// below its anchor.
				var px = POS_X_MIN_ANCRAGE - minPos.X + posList[i].X + 1.25;
				var py = POS_Y_MIN_ANCRAGE - minPos.Y + posList[i].Z - 0.5;
				CreerText(ancrage.Name ?? string.Empty, new Point3D(px, 0, py), "Arial", 8, Color.Black);
				i++;
			}

			// The frame adds 10 units of margin to the span, plus one unit per character of the
			// longest name; with a span of 30 and a 4-character name it is 44 wide.
			var schemaLargeur = maxPos.X - minPos.X + 10 + maxNameLen;
			var schemaHauteur = maxPos.Y - minPos.Y + 10;
			CreerBordure(schemaLargeur, schemaHauteur);

			// The tower square sits where the origin of the anchor coordinates maps to; with
			// minPos.X -10 it is drawn at X 46.5.
			var posXTour = POS_X_MIN_ANCRAGE - minPos.X;
			var posYTour = POS_Y_MIN_ANCRAGE - minPos.Y;
			CreerTourSymbolique(posXTour, posYTour);
		}

		/// <summary>
		/// The right cross appears for one anchor or more, the left cross only from two anchors on;
		/// with no anchor nothing is drawn.
		/// </summary>
		private void CreerSymbolesAncres()
		{
			//Tour avec ancrages
			if (_geometrie.Ancrages.Count > 0)
			{
				CreerAncreSymbolique(true);
				CreerAncreMiniSchema();
				if (_geometrie.Ancrages.Count > 1)
					CreerAncreSymbolique(false);
			}
		}

		private void CreerShapes()
		{
			Attribs.ColorFill = Color.Blue;
			Attribs.ColorBorder = Color.Blue;
			Attribs.LineWidth = 3;

			CreerSymbolesAncres();
		}

		#endregion

		#region Méthodes surchargées

		public override List<Cad.Shapes.Handles.HandleSh> CreateHandles()
		{
			//Ne permet pas de rediger les handles pour cette shape
			return new List<Cad.Shapes.Handles.HandleSh>();
		}

		#endregion
	}
}
