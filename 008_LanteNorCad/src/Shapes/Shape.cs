using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;

using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Maths.Matrices;
using LanteNor.BaseClasses;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.Cad.Shapes
{
    /// <summary>
    /// Un shape maintient de l'information géométrique servant pour l'affichage. Il maintient aussi
    /// de l'information graphique, soit orientée couleur et style de ligne (ShapeAttributes).
    /// </summary>
    [Serializable]
    public abstract class Shape : ExtendedObject, IComparable<Shape>
    {
        /// <summary>
        /// When null, ParentShape returns this shape itself, so the parent chain always ends at a
        /// shape and never at null.
        /// </summary>
        private Shape           _parentShape = null;                    //Forme parent du shape en cours (afin de savoir si il est sélectionné)
        /// <summary>
        /// When null, ParentShapeSelection falls back to ParentShape, which itself falls back to
        /// this shape.
        /// </summary>
        private Shape           _parentShapeSelection = null;           //Forme parente pour ce qui est de la sélection, par défaut == _parentShape
        /// <summary>
        /// When null, ParentShapeEdition falls back to ParentShapeSelection, which may fall back
        /// further to ParentShape.
        /// </summary>
        private Shape           _parentShapeEdition = null;             //Forme parente pour ce qui est de l'édition, par défaut == _parentShapeSelection
        private Object          _parentObject = null;                   //Pointeur vers l'object parent de la forme courante (avec propriété ChildrenType vérifiée)
        /// <summary>
        /// This is the only key used by CompareTo, so it sets the order in which shapes sort.
        /// </summary>
        internal float          _zOrder = 0;                            //Position sur l'axe des Z de la forme
        private Object          _customData = null;                     //Donnée spécifique de la forme courante
        protected ShapeList     _internalShapes = null;                 //Liste des formes incluses à l'intérieur de la forme courante

        protected ShapeList     _handleList;                              //Liste des poignées de la forme (null s'il n'y en a pas)
        private bool	        _isSelectable = true;			                //Représente si la forme est sélectionnable
        private bool	        _isVisible = true;			                    //Représente si la forme est affichée ou non
        private bool            _isSelected = false;                    //Représente si la forme est affichée comme selectionnée

        private Layer           _layer = null;                            //Couche dans laquelle est inclus la shape courante
        private ShapeAttributes	_attributes = null;		            //Information graphique d'affichage de la shape courante
                        
        private PointCollection<Point3D> _pointList = new PointCollection<Point3D>();

        #region Constructeur By Default
        /// <summary>
        /// Constructeur par défaut de la Shape.
        /// Description: Constructeur par défault de la classe <see cref="Shape"/>.
        /// </summary>
        public Shape()
        {
            // Only this constructor creates attributes; the other two leave _attributes null, so
            // Attribs falls back to the layer or null.
            _attributes = new ShapeAttributes();
        }
        /// <summary>
        /// Constructeur de la Shape avec spécification si il est sélectionnable ou non.<see cref="Shape"/>.
        /// </summary>
        /// <param name="selectionnable">Forme sélectionnable ou non</param>
        public Shape(bool selectionnable)
        {
            // Attribs stays null here until a layer is set or Attribs is assigned, and FillColor
            // or LineWidth then fall back to their empty values.
            _isSelectable = selectionnable;
        }

        /// <summary>
        /// Constructeur de la Shape avec spécification de la forme parent. Un shape maintient
        /// l'information de selection (_bIsSelectable) et d'un pointeur sur shape parent (_ptShape),
        /// afin de pouvoir faire de la récursivité lorsque l'on vérifie si un shape est sélectionné.
        /// </summary>
        /// <param name="isSelectionnable">Forme sélectionnable ou non</param>
        /// <param name="parentShapeForSelection">Shape parent</param>
        public Shape(bool isSelectionnable, Shape parentShapeForSelection)
        {
            // Assigns the field directly, so child shapes are not updated the way the IsSelectable
            // setter updates them.
            this._isSelectable = isSelectionnable;
            this._parentShape = parentShapeForSelection;
        }

        #endregion
        #region Proprietes
        public virtual Point3D UpperBound
        {
            get { return this.Points.UpperBound; }
        }
        public virtual Point3D LowerBound
        {
            get { return this.Points.LowerBound; }
        }


        /// <summary>
        /// Liste de points définissant la forme parent ( == Linéarisation), utilisé pour accelérer le temps
        /// de calcul pour les opérations de sélection et de zoom
        /// </summary>
        public virtual PointCollection<Point3D> Points
        {
            get { return this._pointList; }
            // Replaces the whole collection. SavePoints reads _pointList, which is the same
            // backing field, so saved points follow this setter.
            protected set { this._pointList = value; }
        }

        /// <summary>
        /// Retourne la couleur de remplissage de la forme peu importe si elle est dans attributes ou dans layer
        /// </summary>
        public Color FillColor
        {
            get
            {
                // Attribs may be the Layer itself when the shape has no attributes of its own, and
                // is null when there is no layer either.
                if (this.Attribs != null && this.Attribs.ColorFill != Color.Empty)
                    return this.Attribs.ColorFill;
                else if (this.Layer != null)
                    return this.Layer.ColorFill;
                else
                    return Color.Empty;
            }
        }


        /// <summary>
        /// Retourne l'épaisseur de ligne de la forme peu importe si elle est dans attributes ou dans layer
        /// </summary>
        public float LineWidth
        {
            get
            {
                // A negative width means unset and falls back to the layer; without a layer the
                // width is 0.
                if (this.Attribs != null && this.Attribs.LineWidth >= 0.0f)
                    return this.Attribs.LineWidth;
                else if (this.Layer != null)
                    return this.Layer.LineWidth;
                else
                    return 0f;
            }
        }
        /// <summary>
        /// Retourne si la forme a des attributs qui lui sont spécifiques
        /// </summary>
        public bool IsAttributesDefined { get { return (this._attributes != null); } }


        /// <summary>
        /// Attributs affichages de la forme
        /// </summary>
        public ShapeAttributes Attribs
        {
            get 
            {
                // A Layer is returned as a ShapeAttributes here, so anything written through
                // Attribs on a shape without its own attributes changes the layer.
                if (this._attributes != null)
                    return this._attributes;
                else if (this._layer != null)
                    return this._layer;
                else
                    return null;
            }
            set { this._attributes = value; }
        }

        /// <summary>
        /// Pointeur vers la forme parent.
        /// </summary>
        public Shape ParentShape
        {
            get
            {
                // Never returns null; a top-level shape is its own parent.
                if (this._parentShape != null)
                    return this._parentShape;
                else
                    return this;
            }
            set { this._parentShape = value; }
        }

        /// <summary>
        /// Pointeur vers la forme parent des shapes pour ce qui est de l'édition des formes (_ptSelectedEditShape
        /// dans le display engine). Par défaut: Equivalent à ParentShapeSelection
        /// </summary>
        public Shape ParentShapeEdition
        {
            get
            {
                if (this._parentShapeEdition != null)
                    return this._parentShapeEdition;
                else
                    return this.ParentShapeSelection;
            }
            set { this._parentShapeEdition = value; }
        }

        /// <summary>
        /// Variable qui peut conserver des informations à l'utilisateur sur des informations
        /// spécifiques à la forme.
        /// </summary>
        public Object CustomData
        {
            get { return this._customData; }
            set { this._customData = value; }
        }

        /// <summary>
        /// Pointeur vers la forme parent des shapes pour ce qui est de la sélection des formes (_aSelectedShapes
        /// dasn le display engine). Par défaut: Equivalent à ParentShape. Utilisé pour le menageable shapes :
        /// les shapes faisant des intersections avec un fichier dwg sont sous forme de ShapeList. Si le ParentShapeSelection
        /// était le même que celui de ParentShape (par défaut), il y aurait plusieurs formes sélectionnées si l'une des deux 
        /// formes est sélectionnée.
        /// </summary>
        public Shape ParentShapeSelection
        {
            get 
            {
                if (this._parentShapeSelection != null)
                    return this._parentShapeSelection;
                else
                    return this.ParentShape;
            }
            set { this._parentShapeSelection = value; }
        }

        /// <summary>
        /// Indique si le shape courant est visible
        /// </summary>
        public bool IsVisible
        {
            get 
            {
                // A hidden layer hides the shape whatever its own flag says; the setter leaves the
                // layer's state alone.
                if (this.Layer != null && !this.Layer.IsVisible) return false;
                return this._isVisible; 
            }
            set { this._isVisible = value; }
        }

        /// <summary>
        /// Représente si la forme est affichée comme selectionnée
        /// </summary>
        public bool IsSelected
        {
            get { return this._isSelected; }
            set { this._isSelected = value; }
        }

        /// <summary>
        /// Layer à laquelle le shape est associé (null si aucun layer)
        /// </summary>
        public virtual Layer Layer
        {
            get { return this._layer; }
            set { this._layer = value; }
        }

        /// <summary>
        /// Pointeur vers l'object parent de la forme courante (avec propriété ChildrenType vérifiée)
        /// </summary>
        public Object ParentObject
        {
            get { return this._parentObject; }
            set { this._parentObject = value; }
        }

        /// <summary>
        /// Indique s'il s'agit d'un shape sélectionnable ou non
        /// </summary>
        public bool IsSelectable
        {
            get { return this._isSelectable; }
            set 
            { 
                // Setting this goes down through every level of internal shapes by recursion.
                this._isSelectable = value; 
                
                //Configuration des sous-formes à la même selectabilité
                if(this._internalShapes != null)
                {
                    foreach(Shape sh in this._internalShapes)
                        sh.IsSelectable = value;
                }
            }
        }
        #endregion

        #region Methodes Abstraites

        /// <summary>
        /// Retourne la copie exacte de la forme courante
        /// </summary>
        public abstract Shape Clone();

        /// <summary>
        /// Retourne la décomposition de la forme courante en vecteur de formes. Par exemple, retourne les côtés 
        /// d'un polygone
        /// </summary>
        /// <remarks>
        /// Si la méthode est redéfinie, ne pas appeler la méthode Explode de la classe de base
        /// </remarks>
        public abstract List<Shape> Explode();

        /// <summary>
        /// Permet d'allonger une forme en spécifiant comme paramètre le groupe de formes qui sert de limite ainsi que les points du coin que l'on
        /// désire étirer avec les formes avoisinantes
        /// </summary>
        /// <param name="pLimitShapes">Groupe de formes servant de limite</param>
        /// <param name="ptSelPoints">Points du coins que l'on désire étirer</param>
        /// <remarks>
        /// Si la méthode est redéfinie, ne pas appeler la méthode Extend de la classe de base
        /// </remarks>
        public abstract void Extend(ShapeList pLimitShapes, List<Point3D> ptSelPoints);

        /// <summary>
        /// Permet de transformer une forme d'une valeur x, y, z spécifiant le déplacement en terme de x,y,z de la forme courante
        /// </summary>
        /// <param name="fxTrans">Composant x pour le déplacement</param>
        /// <param name="fyTrans">Composant y pour le déplacement</param>
        /// <param name="fzTrans">Composant z pour le déplacement</param>
        /// <remarks>
        /// Si la méthode est redéfinie, ne pas appeler la méthode Move de la classe de base
        /// </remarks>
        public abstract void Move(double fxTrans, double fyTrans, double fzTrans);

        /// <summary>
        /// Permet d'obtenir le centre d'une forme peu importe son type
        /// </summary>
        public abstract Point3D GetCenter();

        /// <summary>
        /// Permet d'obtenir la distance du shape courant par rapport à un point. Pratique pour 
        /// savoir si un shape est plus près qu'un autre par rapport à un certain point (par exemple
        /// la position du curseur)
        /// </summary>
        /// <param name="pt">Point que l'on désire vérifié par rapport à la forme courante</param>
        /// <returns>Distance absolue à partir de l'ensemble des lignes et points de la forme par rapport au point défini en param.</returns>
        /// <remarks>
        /// Si la méthode est redéfinie, ne pas appeler la méthode GetDistance de la classe de base
        /// </remarks>
        public abstract double GetDistance(Point3D pt);

        /// <summary>
        /// Offset d'une shape de tolérance fOffsetDelta à l'opposé de ptOffsetSide par rapport à la forme courante.
        /// La forme retournée devrait se voir garder les caractéristiques de la forme courante (par exemple les points verticaux dans le cas
        /// d'un Polygone)
        /// </summary>
        /// <param name="fOffsetDelta">Delta distance pour l'offset</param>
        /// <param name="ptOffsetSide">Point permettant de signaler de quel côté on se trouve par rapport à la forme courante</param>
        /// <returns>Forme retournée</returns>
        /// <remarks>
        /// Si la méthode est redéfinie, ne pas appeler la méthode Offset de la classe de base
        /// </remarks>
        public abstract Shape Offset(double fOffsetDelta, Point3D ptOffsetSide);

        /// <summary>
        /// Permet de faire tourner la forme si l'axe de rotation désigné est relatif à la forme elle-même (par exemple dans le cas d'un texte) ou transformer 
        /// l'ensemble de la forme sur une matrice de rotation autour de l'axe de coordonnées X. La forme doit se voir transformer en elle-même.
        /// </summary>
        /// <param name="fAngleRad">Angle de rotation en radians de la forme</param>
        /// <param name="ptRotateAxis">Axe de rotation 3D de la forme</param>
        public abstract void Rotate(double fAngleRad, Point3D ptRotateAxis);

        /// <summary>
        /// Permet de faire le scale de la forme courante
        /// </summary>
        /// <param name="scaleOrigin">Origine pour l'opération du scale</param>
        /// <param name="scaleFactor">Facteur utilisé pour chacune des coordonnées de la forme courante</param>
        public abstract void Scale(Point3D scaleOrigin, double scaleFactor);

        /// <summary>
        /// Permet de mettre à jour un shape de Retours intégrés ou normaux
        /// </summary>
        /// <remarks>
        /// Si la méthode est redéfinie, ne pas appeler la méthode Stretch de la classe de base
        /// </remarks>
        protected internal abstract void StretchFromHandle(StretchHandleSh h);

        /// <summary>
        /// Permet d'effectuer la transformation du shape dans un autre UCS
        /// </summary>
        public abstract void TransformToLocal(Ucs theUCS);

        /// <summary>
        /// Permet d'effectuer la transformation du shape dans un autre UCS
        /// </summary>
        public abstract void TransformFromLocal(Ucs theUCS);

        /// <summary>
        /// Permet de tronçonner un array de shape par rapport à un array d'axe et que le point ptSelPoint act comme point de sélection
        /// </summary>
        /// <param name="scissorShapes">Tableau de formes coupantes</param>
        /// <param name="ptSelPoints">Point du côté duquel doit se retrouver la forme dans le résultat</param>
        public abstract List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoints);

        /// <summary>
        /// Permet d'obtenir la collection des entités à utilisé pour les intersections peu importe que la forme 
        /// soit un groupe de forme (retours en profondeur) ou non
        /// </summary>
        protected internal abstract List<IIntersect3D> GetIntersectionEntities();
        #endregion
        
        #region Methodes virtuelles

        /// <summary>
        /// Vérifie si le shape de paramètre est compris à l'intérieur de la forme courante
        /// </summary>
        public virtual bool Contains(Shape sh)
        {
            // Box containment only. It relies on Point3D's comparison operators and needs both
            // shapes to have points defined.
            if ((this.UpperBound >= sh.UpperBound) && (this.LowerBound <= sh.LowerBound))
                return true;
            return false;
        }

        /// <summary>
        /// Permet de vérifier si deux shapes ont des points en commun.
        /// </summary>
        public virtual bool Intersect(Shape sh)
        {
            // A quick test on the bounding boxes first, so shapes that cannot meet never build
            // their intersection entities.
            if (IsExclusive(sh))                    // à tester car on doit déjà connaître les bornes de chaque forme
                return false;                       // profitons-en pour ne pas générer les points à l'intersection (sinon = pas de sens)

            List<IIntersect3D> intersectiveEntities = this.GetIntersectionEntities();
            List<IIntersect3D> compareEntities = sh.GetIntersectionEntities();        //Boucler sur le contenu de la liste pour les intersections en profondeur des shapes

            List<Point3D> ptsIntersections = null;
            Type type = null;
            foreach (IIntersect3D entite in intersectiveEntities)
            {
                foreach (IIntersect3D comparEnt in compareEntities)
                {
                    // The type must match exactly, so a subclass of Line3D, Arc3D or Plane reaches
                    // the throw below.
                    type = comparEnt.GetType();
                    if(type == typeof(Line3D))
                    {
                        // 1e-05 is the intersection tolerance; the same value is used in
                        // GetIntersectionPoints.
                        if (entite.Intersect((Line3D)comparEnt, 1e-05, out ptsIntersections)) return true;
                    }
                    else if(type == typeof(Arc3D))
                    {
                        if (entite.Intersect((Arc3D)comparEnt, 1e-05, out ptsIntersections)) return true;                    
                    }
                    else if (type == typeof(Plane))
                    {
                        if (entite.Intersect((Plane)comparEnt, 1e-05, out ptsIntersections)) return true;
                    }
                    else
                    {
                        // Any other IIntersect3D type throws instead of being skipped, which stops
                        // the whole test.
                        throw new Exception("Utilisation d'une nouvelle IntersectionEntities (IIntersect3D), veuillez l'ajouter ici, et s'assurer que l'interface IIntersect3D possède la fonction pour l'intersection avec cette nouvelle entitée");
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Permet d'obtenir la liste des points d'intersections
        /// </summary>
        public List<Point3D> GetIntersectionPoints(Shape sh)
        {
            // Returns null, not an empty list, when the boxes do not overlap; callers must handle
            // both.
            if (IsExclusive(sh))                    // à tester car on doit déjà connaître les bornes de chaque forme
                return null;                        // profitons-en pour ne pas générer les points à l'intersection (sinon = pas de sens)


            // No duplicate removal: a point shared by several entity pairs is added once for each
            // pair.
            List<Point3D> ptsInter = new List<Point3D>();


            List<IIntersect3D> intersectiveEntities = this.GetIntersectionEntities();
            List<IIntersect3D> compareEntities = sh.GetIntersectionEntities();        //Boucler sur le contenu de la liste pour les intersections en profondeur des shapes

            List<Point3D> ptsIntersections =  null;
            Type type = null;
            foreach (IIntersect3D entite in intersectiveEntities)
            {
                foreach (IIntersect3D comparEnt in compareEntities)
                {
                    type = comparEnt.GetType();
                    if (type == typeof(Line3D))
                    {
                        if (entite.Intersect((Line3D)comparEnt, 1e-05, out ptsIntersections)) 
                            ptsInter.AddRange(ptsIntersections);
                    }
                    else if (type == typeof(Arc3D))
                    {
                        if (entite.Intersect((Arc3D)comparEnt, 1e-05, out ptsIntersections)) 
                            ptsInter.AddRange(ptsIntersections);
                    }
                    else if (type == typeof(Plane))
                    {
                        if (entite.Intersect((Plane)comparEnt, 1e-05, out ptsIntersections)) 
                            ptsInter.AddRange(ptsIntersections);
                    }
                    else
                    {
                        throw new Exception("Utilisation d'une nouvelle IntersectionEntities (IIntersect3D), veuillez l'ajouter ici, et s'assurer que l'interface IIntersect3D possède la fonction pour l'intersection avec cette nouvelle entitée");
                    }
                }
            }
            return ptsInter;
        }

        // retourne si deux formes sont mutuellement exclusives, sachant qu'il a été déterminé par l'utilisateur
        // que les formes pouvaient être intersectées
        // ce test devrait permettre d'augmenter immédiatement la vitesse de détermination des intersections
        // car si une forme est incluse dans l'autre forme (et que l'une est plus grande que l'autre) ou encore
        // qu'il y a exclusibilité entre elles, il est inutile de boucler leurs Iintersect3D
        private bool IsExclusive(Shape sh)
        {
            //Vérification (basique) si les bornes de chaque forme sont exclusives, sinon pas d'intersection de points
            return (this.LowerBound.X > sh.UpperBound.X || this.UpperBound.X < sh.LowerBound.X ||
                    this.LowerBound.Y > sh.UpperBound.Y || this.UpperBound.Y < sh.LowerBound.Y ||
                    this.LowerBound.Z > sh.UpperBound.Z || this.UpperBound.Z < sh.LowerBound.Z);
        }

        /// <summary>
        /// Permet de transformer une forme d'une valeur x, y, z spécifiant le déplacement en terme de x,y,z de la forme courante
        /// </summary>
        /// <param name="ptMove">Point spécifiant le déplacement</param>
        public void Move(Point3D ptMove)
        {
            // Dispatches to the type's own Move override.
            this.Move(ptMove.X, ptMove.Y, ptMove.Z);
        }

        /// <summary>
        /// Retourne l'array de formes élastiques à utiliser lors du dragging d'une poignée interne de forme pour un stretch
        /// </summary>
        /// <param name="handle">Poignée utilisée pour le stretch</param>
        protected internal virtual ShapeList GetStretchingElastics(StretchHandleSh handle)
        {
            return new ShapeList();
        }

        /// <summary>
        /// Retourne l'array de formes élastiques à utiliser lors du dragging d'une poignée interne de forme pour un déplacement
        /// </summary>
        /// <param name="handle">Poignée utilisée pour le déplacement</param>
        protected internal virtual ShapeList GetMovingElastics(MoveHandleSh handle)
        {
            return new ShapeList();
        }

        /// <summary>
        /// PositiveInfinity as both point and distance means "no snap point"; a snap from this
        /// shape then never wins over a real candidate.
        /// </summary>
        public virtual Point3D GetNearestEndPoint(Point3D pt, out double distance)
        {
            distance = Double.PositiveInfinity;
            return Point3D.PositiveInfinity;
        }
 
        public virtual Point3D GetNearestQuadrantPoint(Point3D pt, out double distance)
        {
            distance = Double.PositiveInfinity;
            return Point3D.PositiveInfinity;        
        }
 
        public virtual Point3D GetNearestIntersectionPoint(Shape sh, Point3D ptRef, out double distance)
        {
            // May be null when the boxes do not overlap; it is checked below.
            List<Point3D> ptInter = this.GetIntersectionPoints(sh);

            distance = Double.PositiveInfinity;
            Point3D pt = Point3D.PositiveInfinity;
            double dist = 0;
            if(ptInter != null)
            {
                foreach (Point3D inter in ptInter)
                {
                    dist = (inter - ptRef).Length;
                    // With <=, a tie goes to the later intersection point.
                    if (dist <= distance)
                    {
                        pt = inter;
                        distance = dist;
                    }
                }
            }
            // Stays PositiveInfinity when there are no intersection points.
            return pt;
        }

        public virtual Point3D GetNearestMidPoint(Point3D ptRef, out double distance)
        {
            distance = Double.PositiveInfinity;
            return Point3D.PositiveInfinity;        
        }

        public virtual Point3D GetNearestCenterPoint(Point3D ptRef, out double distance)
        {
            distance = Double.PositiveInfinity;
            return Point3D.PositiveInfinity;
        }

        public virtual Point3D GetNearestPoint(Point3D ptRef, out double distance)
        {
            distance = Double.PositiveInfinity;
            return Point3D.PositiveInfinity;
        }
        #endregion

        /// <summary>
        /// Retourne la liste de handle du shape courant
        /// </summary>
        public ShapeList Handles
        {
            get { return _handleList; }
        }

        /// <summary>
        /// Crée les poignées de la forme courante
        /// </summary>
        /// <remarks>
        /// Utilisation du pattern Factory Method.
        /// </remarks>
        public abstract List<HandleSh> CreateHandles();
        #region Methodes publiques
        /// <summary>
        /// Permet d'aplanir complètement la forme courante pour retourner une list composée de l'ensemble
        /// des formes équivalentes. Ne pas redéfinir la méthode Flatten.
        /// </summary>
        public ShapeList Flatten()
        {
            ShapeList flattenList = new ShapeList();
            flattenList.Add(this);
            // Goes depth-first; this shape comes first, then each subtree in list order.
            foreach (Shape sh in InternalShapes)
            {
                flattenList.AddRange(sh.Flatten());
            }
            return flattenList;
        }

        /// <summary>
        /// Déplacement de la forme courante
        /// </summary>
        protected void DefaultMove(double fxTrans, double fyTrans, double fzTrans)
        {
            // Point3D.Add is applied to each element and the result stored back through the
            // indexer, so both value and reference points get updated.
            Point3D ptVector = new Point3D(fxTrans, fyTrans, fzTrans);
            
                // The whole point update sits between the two events, so listeners see it as one
                // change.
                OnModifying(EventArgs.Empty);
                //Mise à jour de la géométrie (tous les points de la collection)
                for (int j = 0; j < Points.Count; j++)
                    Points[j] = Point3D.Add(Points[j], ptVector);
                OnModified(EventArgs.Empty);
        }

        /// <summary>
        /// Méthode par défaut pour la transformation d'une forme dans un autre UCS, tous les points de définitions de la forme sont transformés
        /// dans le nouvelle coordonnées, utiliser cette méthode seulement pour les formes entièrement définies par les points de _ptList
        /// </summary>
        /// <param name="theUCS"></param>
        protected void DefaultTransformToLocal(Ucs theUCS)
        {
            Point3D pt;
            for (int j = 0; j < Points.Count; j++)
            {
                pt = Points[j];
                // The point is passed by ref into a local and then written back, since the
                // indexer's value cannot be passed by ref.
                theUCS.TransformToLocal(ref pt);
                Points[j] = pt;
            }
        }

        /// <summary>
        /// Méthode par défaut pour la transformation d'une forme dans un autre UCS, tous les points de définitions de la forme sont transformés
        /// dans le nouvelle coordonnées, utiliser cette méthode seulement pour les formes entièrement définies par les points de _ptList
        /// </summary>
        /// <param name="theUCS"></param>
        protected void DefaultTransformFromLocal(Ucs theUCS)
        {
            Point3D pt;
            for (int j = 0; j < Points.Count; j++)
            {
                pt = Points[j];
                theUCS.TransformFromLocal(ref pt);
                Points[j] = pt;
            }
            
        }

        /// <summary>
        /// Default behavior d'une rotation d'une forme, la forme doit se voir transformer en elle-même
        /// </summary>
        /// <param name="fAngleRad">Angle de rotation en radians de la forme</param>
        /// <param name="ptRotateAxis">Axe de rotation 3D de la forme</param>
        protected void DefaultRotate(double fAngleRad, Point3D ptRotateAxis)
        {

            // Rotates about an axis through the origin, not about the shape's centre.
            Matrix4D matrix = Matrix4D.Rotation(fAngleRad, ptRotateAxis);

            for (int j = 0; j < Points.Count; j++)
                Points[j] = Matrix4D.Transform(matrix, Points[j]);

        }

        /// <summary>
        /// Remet à l'échelle tous les points jusqu'à leur origine pour le facteur en paramètre. Indiquer à ce sujet
        /// que toutes les formes recevant les appels de cette méthode ne devrait pas recevoir de propriétés faisant 
        /// intervenir un élément en pixel (par exemple rayon d'un cercle, size d'une note, etc.) sinon, les résultats
        /// seront affectés par le scaling (indésirable)
        /// </summary>
        /// <param name="scaleOrigin">Origine d'appuie du scale</param>
        /// <param name="scaleFactor">Facteur d'échelle par rapport aux coordonnées</param>
        protected void DefaultScale(Point3D scaleOrigin, double scaleFactor)
        {
            // Builds the scaled points first and then writes them back in place, so the existing
            // collection instance is kept.
            List<Point3D> newPoints = GeoFunctions.Scale(scaleOrigin, Points, scaleFactor);

            for(int j = 0; j < Points.Count; j++)
                Points[j] = newPoints[j];
        }




        /// <summary>
        /// Default behavior d'une opération de mirroir. Utilisé pour un polyline inverser
        /// </summary>
        protected Shape DefaultMirror(Point3D ptAxisPoint1, Point3D ptAxisPoint2, Point3D ptNormale)
        {
            throw new Exception("Not implemented yet.");
        }

        /// <summary>
        /// Permet d'obtenir le centre (centroid) d'un groupe de points
        /// </summary>
        /// <returns>Résultat du calcul du centre 3D de la forme</returns>
        protected Point3D DefaultGetCenter()
        {
            Point3D ptCenter = Point3D.Zero;
            foreach (Point3D pt in Points)
                ptCenter = Point3D.Add(ptCenter, pt);

            // With no points, the divisions below are 0/0 and give NaN coordinates.
            ptCenter.X /= Points.Count;
            ptCenter.Y /= Points.Count;
            ptCenter.Z /= Points.Count;
            return ptCenter;
        }


        /// <summary>
        /// Liste des formes incluses à l'intérieur de la forme courante. A partir de cette liste peut être déterminée
        /// tous les groupes de formes.
        /// </summary>
        public virtual IEnumerable<Shape> InternalShapes
        {
            get
            {
                if(this._internalShapes != null)
                    foreach(Shape sh in _internalShapes)
                        yield return sh;
            }
        }
        
        /// <summary>
        /// Liste des formes incluses à l'intérieur de la forme courante.
        /// </summary>
        public ShapeList GetInternalShapes
        {
            get { return this._internalShapes; }
        }
        #endregion

        /// <summary>
        /// Permet de détruire les handles des shapes
        /// </summary>
        protected internal void DestroyHandles()
        {
            if (_handleList != null)
            {
                _handleList.Clear();
                _handleList = null;
            }
        }



        #region IComparable<Shape> Members
        /// <summary>
        /// Retourne la position sur l'axe des Z relativement à une autre forme
        /// </summary>
        public int CompareTo(Shape other)
        {
            // Throws NullReferenceException when other is null. Equal _zOrder values compare as
            // equal, so sorts do not promise a stable order for them.
            return this._zOrder.CompareTo(other._zOrder);
        }
        #endregion


        public virtual Shape Copy(Point3D vecteur)
        {
            Shape sh = this.Clone();
            // Moves the clone, so the original shape does not move.
            sh.Move(vecteur.X, vecteur.Y, vecteur.Z);
            return sh;
        }

        public Shape Copy(Point3D ptI, Point3D ptJ)
        {
            // The offset goes from ptI to ptJ; for example ptI (1,1,0) and ptJ (4,5,0) give a move
            // of (3,4,0).
            Point3D vecteur = ptJ - ptI;
            return Copy(vecteur);
        }

        #region IPersistent Members
        /// <summary>
        /// Méthode appelée pour sauvegarder les valeurs des paramètres de shape dans la base de données
        /// </summary>
        /// <param name="conn">Connexion à la base de données</param>
        public virtual bool Save(System.Data.Odbc.OdbcConnection conn)
        {
            if (conn.State != System.Data.ConnectionState.Open)
                conn.Open();

            SaveManager.Connection = conn;

            // seulement les formes principales possèdent un attribut
            if (ParentObject == null)
            {
                String tableName = "DWG_" + this.GetType().Name;
                bool tableExist = SaveManager.CheckTableExists(tableName);
                if (!tableExist)
                {
                    System.Data.Odbc.OdbcCommand command = new System.Data.Odbc.OdbcCommand(
                        "CREATE TABLE " + tableName + "(iID Long, sName Text(255), iRef_Layer Long, PRIMARY KEY (iID))", conn);
                    command.ExecuteNonQuery();
                }

                System.Data.Odbc.OdbcCommand command2 = new System.Data.Odbc.OdbcCommand();
                command2.Connection = conn;
                command2.CommandText = "INSERT INTO " + tableName + " (iID, sName, iRef_Layer) VALUES (?, ?, ?)";
                command2.Parameters.AddWithValue("@iID", Id);
                command2.Parameters.AddWithValue("@sName", (object)Name ?? String.Empty);
                // Writes a null reference when the shape has no layer.
                command2.Parameters.AddWithValue("@iRef_Layer", Layer != null ? (object)Layer.Id : DBNull.Value);
                command2.ExecuteNonQuery();

                // When the shape has no attributes of its own, a copy of what Attribs returns is
                // saved, so the shared Layer keeps its Id.
                ShapeAttributes attribs = this._attributes ?? new ShapeAttributes(this.Attribs);
                attribs.Id = this.Id;
                attribs.Save(conn);

                SavePoints(conn);
            }
            return true;
        }

        protected void SavePoints(System.Data.Odbc.OdbcConnection conn)
        {
            if (conn.State != System.Data.ConnectionState.Open)
                conn.Open();

            SaveManager.Connection = conn;

            bool tableExist = SaveManager.CheckTableExists("DWG_Point");
            if (!tableExist)
            {
                System.Data.Odbc.OdbcCommand command = new System.Data.Odbc.OdbcCommand(
                    "CREATE TABLE DWG_Point(nRef_Shape Long, dX Double, dY Double, dZ Double, iOrder Integer)", conn);
                command.ExecuteNonQuery();
            }

            System.Data.Odbc.OdbcCommand command2 = new System.Data.Odbc.OdbcCommand();
            command2.Connection = conn;
            command2.CommandText = "INSERT INTO DWG_Point (nRef_Shape, dX, dY, dZ, iOrder) VALUES (?, ?, ?, ?, ?)";
            // iOrder records each point's place in the list, so the points can be read back in
            // order.
            int index = 0;
            foreach (Point3D pt in this._pointList)
            {
                // The same command is reused for every point, so the parameters are cleared each
                // time to keep positional binding.
                command2.Parameters.Clear();
                command2.Parameters.AddWithValue("@nRef_Shape", Id);
                command2.Parameters.AddWithValue("@dX", pt.X);
                command2.Parameters.AddWithValue("@dY", pt.Y);
                command2.Parameters.AddWithValue("@dZ", pt.Z);
                command2.Parameters.AddWithValue("@iOrder", index++);
                command2.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Saves a value the points do not hold in a column of the shape's table (added when
        /// missing), on the row Save wrote; Load reads it back.
        /// </summary>
        protected void SaveColumn(System.Data.Odbc.OdbcConnection conn, string column, string sqlType, object value)
        {
            if (ParentObject != null)
                return;
            String tableName = "DWG_" + this.GetType().Name;
            if (!SaveManager.CheckIfColumnExist(tableName, column))
                new System.Data.Odbc.OdbcCommand("ALTER TABLE " + tableName + " ADD " + column + " " + sqlType, conn).ExecuteNonQuery();
            System.Data.Odbc.OdbcCommand command = new System.Data.Odbc.OdbcCommand("UPDATE " + tableName + " SET " + column + " = ? WHERE iID = ?", conn);
            command.Parameters.AddWithValue("@" + column, value);
            command.Parameters.AddWithValue("@iID", Id);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Drawing.Open calls it once the shape's saved points are back, with the row Save wrote:
        /// the shape rebuilds there what its points do not hold.
        /// </summary>
        protected internal virtual void Load(System.Data.DataRow row)
        {
        }
        #endregion



        /// <summary>
        /// Place les bons membres de la classe de base dans la nouvelle forme en paramètre
        /// </summary>
        protected void CopyMembers(Shape dest)
        {
            if (dest == null)
                return;
            dest._layer = this._layer;
            // Attributes are copied, not shared. A null _attributes gives a new ShapeAttributes
            // with default values rather than a null.
            dest._attributes = new ShapeAttributes(this._attributes);
            dest._parentShape = this._parentShape;
            dest._parentShapeSelection = this._parentShapeSelection;
            dest._parentShapeEdition = this._parentShapeEdition;
            dest._parentObject = this._parentObject;
            dest._zOrder = this._zOrder;
            // These are reference copies: the parents, layer and custom data are shared between
            // the two shapes.
            dest._customData = this._customData;
        }
    }
}
