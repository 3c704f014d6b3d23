using System;
using System.Collections.Generic;

using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.Cad.Shapes
{
	/// <summary>
	/// Forme permettant d'assigner un point à l'écran
	/// </summary>
    [Serializable]
    public class NodeSh : Shape
    {
		/// <summary>
		/// Holds half the size given to the constructor; for example a diameter of 6 is stored as
		/// 3.
		/// </summary>
		private float _halfSize = 1;						    //Taille en pixel du point
		private bool _isPixelSize = true;					    //Est-ce que la grandeur du diamètre du point est en pixel ?
		private PointStyle _pointStyle = PointStyle.Times;		    //Style du point (voir PointStyle Display Enum)

        #region Constructeur By Default
        /// <summary>
        /// Constructeur par défaut du NodeSh. <see cref="NodeSh"/>
        /// </summary>
        public NodeSh() {}

        /// <summary>
        /// Constructeur du NodeSh avec spécification si il est sélectionnable ou non. <see cref="NodeSh"/>
        /// </summary>
        public NodeSh(bool bIsSelectionnable) : base(bIsSelectionnable) {}

        /// <summary>
        /// Constructeur du NodeSh avec spécification de la Shape parent. <see cref="NodeSh"/>
        /// </summary>
        public NodeSh(bool bIsSelectionnable, Shape ParentShape) : base(bIsSelectionnable, ParentShape) { }

        /// <summary>
        /// Constructeur du NodeSh avec spécification d'une position. <see cref="NodeSh"/>
        /// </summary>
        public NodeSh(Point3D position)
        {
			// This constructor becomes the first point and is read by Position, GetCenter and
			// GetDistance.
			this.Points.Add(position);
        }

        /// <summary>
        /// Constructeur du NodeSh avec spécification d'une position, d'un style et d'une taille. <see cref="NodeSh"/>
        /// </summary>
        public NodeSh(Point3D position, PointStyle PtStyle, float diaSize, bool bPixelSized) : this(position) 
        {
            // The constructor takes a diameter but stores half of it.
            this._halfSize = diaSize / 2;
            this._pointStyle = PtStyle;
            this._isPixelSize = bPixelSized;
        }
        #endregion
        #region Properties

        /// <summary>
        /// Spécifie le style du point courant
        /// </summary>
        public PointStyle PointStyle
        {
            get { return this._pointStyle; }
            set { this._pointStyle = value; }
        }

        /// <summary>
        /// Spécifie si les dimensions du point est en pixel (non affecté par un zoom) ou non (affecté par un zoom)
        /// </summary>
        public bool IsPixelSize
        {
            get { return this._isPixelSize; }
            set { this._isPixelSize = value; }
        }

        /// <summary>
        /// Spécifie les dimensions en world coordinates du diamètre du point lorsque IsPixelSize est false. 
        /// Ne pas utiliser cette propriété, la propriété HalfSize devrait être utilisée.
        /// </summary>
        public float HalfSize
        {
            get { return _halfSize; }
            set { this._halfSize = value; }
        }
        #endregion


        #region Methods Override
        /// <summary>
        /// Position du point
        /// </summary>
        public virtual Point3D Position
        {
            get
            {
                // With no points the Position is NaN and does not throw; GetCenter and GetDistance
                // would throw instead.
                if (this.Points.Count > 0)
                    return Points[0];
                else // le point n'est pas initialisé!
                    return Point3D.NaN;
            }
            set
            {
                // Adds the point when the list is empty and overwrites it otherwise, so the node
                // keeps at most one point.
                if (this.Points.Count == 0)
                    this.Points.Add(value);
                else 
                    this.Points[0] = value;
            }
        }

        /// <summary>
        /// Retourne la copie exacte de la forme courante
        /// </summary>
        public override Shape Clone()
        {
            // Parents, z-order and custom data are not copied here. The selectable flag is not
            // copied either and takes its default.
            return new NodeSh(this.Position)
            {
                Layer = base.Layer,
                Attribs = new ShapeAttributes(base.Attribs),
                _pointStyle = this._pointStyle,
                _halfSize = this._halfSize,
                _isPixelSize = this._isPixelSize
            };
        }

        /// <summary>
        /// Retourne la décomposition de la forme courante en vecteur de formes.
        /// </summary>
        public override List<Shape> Explode()
        {
			// A node does not break down further; it returns itself, not a copy.
			return new List<Shape>( new Shape[1]{this} );
        }

        /// <summary>
        /// Permet de transformer une forme d'une valeur x, y, z spécifiant le déplacement en terme de x,y,z de la forme courante
        /// </summary>
        public override void Move(double fxTrans, double fyTrans, double fzTrans)
        {
            DefaultMove(fxTrans, fyTrans, fzTrans);
        }

        /// <summary>
        /// Permet de faire tourner la forme
        /// </summary>
        /// <param name="fAngleRad">Angle de rotation en radians de la forme</param>
        /// <param name="ptRotateAxis">Axe de rotation 3D de la forme</param>
        /// <remarks>Dans le cas d'un NodeSh, le point est déplacé donc il tourne autour du centre</remarks>
        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
        {
            DefaultRotate(fAngleRad, ptRotateAxis);
        }

        /// <summary>
        /// Permet de faire l'étirement d'un élément
        /// </summary>
		protected internal override void StretchFromHandle(StretchHandleSh h)
		{
			
		}

        /// <summary>
        /// Permet d'effectuer la transformation du shape dans un autre UCS
        /// </summary>
        public override void TransformToLocal(Ucs theUCS)
        {
            DefaultTransformToLocal(theUCS);
        }

        /// <summary>
        /// Permet d'effectuer la transformation du shape dans un autre UCS
        /// </summary>
        public override void TransformFromLocal(Ucs theUCS)
        {
            DefaultTransformFromLocal(theUCS);
        }

        /// <summary>
        /// Permet de tronçonner un array de shape par rapport à un array d'axe et que le point ptSelPoint act comme point de sélection
        /// </summary>
        /// <param name="scissorShapes">Tableau de formes coupantes</param>
        /// <param name="ptSelPoint">Point du côté duquel doit se retrouver la forme dans le résultat</param>
		public override List<Shape> Trim( ShapeList scissorShapes, Point3D ptSelPoint )
        {
			return null;
        }

        /// <summary>
        /// Default Offset.
        /// </summary>
		public override Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
		{
			return null;
		}

        /// <summary>
        /// Permet de prolonger ou raccourcir des formes
        /// </summary>
		public override void Extend(ShapeList limitShapes, List<Point3D> ptSelPoints)
		{
			
		}

        /// <summary>
        /// Permet de vérifier si deux shapes ont des points en commun.
        /// </summary>
        /// <param name="sh">shape de comparaison</param>
        /// <returns>true si la forme de paramètre et la forme courante se touches</returns>
        public override bool Intersect(Shape sh)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
            
        /// <summary>
        /// Obtient le centre de la forme passé en paramètre
        /// </summary>
        public override Point3D GetCenter()
        {
            // Throws ArgumentOutOfRangeException or similar when the node has no position.
            return Points[0];
        }

        /// <summary>
        /// Retourne la distance de la forme à partir d'un point 
        /// </summary>
        public override double GetDistance(Point3D pt)
        {
            return (pt - Points[0]).Length;
        }

        /// <summary>
        /// Crée les poignées de la forme courante
        /// </summary>
        /// <remarks>
        /// Utilisation du pattern Factory Method.
        /// </remarks>
        public override List<HandleSh> CreateHandles()
        {
            _handleList = new ShapeList();
            // Calling this again replaces the earlier handle list and does not clear it.
            List<HandleSh> handles = new List<HandleSh>(1);

            // La seule poignée est celle du déplacement (position)
            HandleSh h = new MoveHandleSh(this, new Point3D(GetCenter()));
            handles.Add(h);
            _handleList.Add(h);

            return handles;
        }

        /// <summary>
        /// Permet d'obtenir la collection des entités à utilisé pour les intersections peu importe que la forme 
        /// soit un groupe de forme (retours en profondeur) ou non
        /// </summary>
        protected internal override List<IIntersect3D> GetIntersectionEntities()
        {
            // Gives no entities, so the base intersection loops find nothing for a node.
            return new List<IIntersect3D>();
        }

        /// <summary>
        /// Permet de faire le scale de la forme courante
        /// </summary>
        /// <param name="scaleOrigin">Origine pour l'opération du scale</param>
        /// <param name="scaleFactor">Facteur utilisé pour chacune des coordonnées de la forme courante</param>
        public override void Scale(Point3D scaleOrigin, double scaleFactor)
        {
            // Moves the position relative to scaleOrigin; the drawn size only changes when it is
            // not in pixels.
            if (this.Points.Count > 0)
            {
                Point3D p = this.Points[0];
                this.Points[0] = new Point3D(
                    scaleOrigin.X + (p.X - scaleOrigin.X) * scaleFactor,
                    scaleOrigin.Y + (p.Y - scaleOrigin.Y) * scaleFactor,
                    scaleOrigin.Z + (p.Z - scaleOrigin.Z) * scaleFactor);
            }
            if (!_isPixelSize)
                _halfSize *= (float)scaleFactor;
        }
        #endregion
    }
}
