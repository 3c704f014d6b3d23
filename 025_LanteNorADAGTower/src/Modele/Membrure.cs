using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using LanteNor.ADACAD;
using LanteNor.Maths.Points;

namespace LanteNor.ADAGTower.Modele
{
	/// <summary>
	/// Cette classe sert à caractériser une membrure.
	/// </summary>
	class Membrure : IMembrure, ICloneable
	{
		#region Constructeurs

		public Membrure()
		{

		}


		public Membrure(Point3D pointI, Point3D pointJ)
		{
			_pointI = pointI;
			_pointJ = pointJ;
		}

		#endregion

		#region Attributs privés

		IMateriau _materiau;
		/// <summary>
		/// Both end points start at Point3D.Zero, so the parameterless constructor gives a
		/// zero-length member.
		/// </summary>
		Point3D _pointI = Point3D.Zero;
		Point3D _pointJ = Point3D.Zero;
		/// <summary>
		/// The string fields start as "" and are null only if a caller sets them to null.
		/// </summary>
		string _numero = "";
		string _groupe = "";
		string _usage = "";

		#endregion

		#region Propriétés

		/// <summary>
		/// Fonction servant à obtenir ou à définir le nœud I.
		/// </summary>
		public Point3D PointI
		{
			get { return _pointI; }
			set { _pointI = value; }
		}


		/// <summary>
		/// Fonction servant à obtenir ou à définir le nœud J.
		/// </summary>
		public Point3D PointJ
		{
			get { return _pointJ; }
			set { _pointJ = value; }
		}


		/// <summary>
		/// Fonction servant à obtenir ou à définir le numéro de la membrure
		/// </summary>
		public string Numero
		{
			get { return _numero; }
			set { _numero = value; }
		}

		/// <summary>
		/// Fonction servant à obtenir ou à définir le groupe de la membrure
		/// </summary>
		public string Groupe
		{
			get { return _groupe; }
			set { _groupe = value; }
		}

		/// <summary>
		/// Fonction servant à obtenir ou à définir l'usage de la membrure
		/// </summary>
		public string Usage
		{
			get { return _usage; }
			set { _usage = value; }
		}

		#endregion

		#region Méthodes publiques

		/// <summary>
		/// Both output lists are always empty, whatever value epaisseurSupp has.
		/// </summary>
		public void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp)
		{
			faceI = new List<List<Point3D>>();
			faceJ = new List<List<Point3D>>();
		}

		#endregion

		#region Methodes surchargées

		/// <summary>
		/// The end points, Numero, Groupe, Usage and Materiau are copied; Materiau is the same
		/// instance in the copy.
		/// </summary>
		public object Clone()
		{
			Membrure copie = new Membrure();
			copie.PointI = this.PointI;
			copie.PointJ = this.PointJ;
			copie.Numero = this.Numero;
			copie.Groupe = this.Groupe;
			copie.Usage = this.Usage;
			copie.Materiau = this.Materiau;
			return copie;
		}

		public IMateriau Materiau
		{
			get
			{
				return _materiau;
			}
			set
			{
				_materiau = value;
			}
		}

		/// <summary>
		/// This always returns 0, whatever the material or the end points are.
		/// </summary>
		public double Diametre
		{
			get { return 0; }
		}
		#endregion
	}
}
