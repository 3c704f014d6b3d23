/*
 * Holds a CAD drawing: an ordered list of shapes, the layers they sit on, a selection, and the
 * shapes still under construction, and keeps a running bounding box of the shapes as they come and
 * go. Shapes enter through AddShape or AddMultiShapes and leave through RemoveShapeSilently, which
 * give out ids and z-order, grow or rebuild the bounds and, on request, push entries into one
 * UndoContainer that Undo and Redo replay. Added, removed and dragging events are raised only
 * while SendingEvent is true, while selection and construction events are passed on from the
 * objects that own them. Open and Save move layers, shapes and points between the drawing and an
 * .accdb database reached over ODBC, with one table per shape type whose name starts with DWG_.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using LanteNor;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.BaseClasses.Undo;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Cad.Undo;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using System.Windows.Forms;
using ShAttributes = LanteNor.Cad.Shapes.ShAttributes;



namespace LanteNor.Cad.Display
{
    public class Drawing : LanteNor.BaseClasses.SaveableObject, IEnumerable<Shape>
    {
        public enum SortOrder
        {
            Ascending,
            Descending,
            Random
        }

        public enum ShapeReorder2D
        {
            SendToBack,
            BringToFront,
            ForwardOne,
            BackOne
        }


        /// <summary>
        /// Last id handed out. AddShape pre-increments it, so the first shape gets id 1, and each
        /// id also seeds that shape's _zOrder.
        /// </summary>
        private long _lastID = 0;
        private Color _selectedColor = Color.Transparent;
        private LineType _selectedLineType = new LineType(LineType.LineStyle.Continuous);
        protected UndoContainer _undoContainer = new UndoContainer();

        /// <summary>
        /// File dialog filter in the usual "description|pattern" form.
        /// </summary>
        private string _fileExtension = "LanteNor.GraphicComponent Drawing (*.cdw)|*.cdw";
        private SortOrder _sortOrder = SortOrder.Ascending;

        /// <summary>
        /// Three slots: [0] is the lower corner, [1] the center and [2] the upper corner of the box
        /// around all shapes.
        /// </summary>
        private Point3D[] _boundPoints;
        /// <summary>
        /// Gates the ShapeAdded, ShapeRemoved and dragging events only; selection, layer,
        /// construction and Invalidated events ignore it.
        /// </summary>
        private bool _isSendingEvent = true;

        // shapes managers
        private ShapeList _shapeList;

        // layer managers
        protected readonly ShAttributes.Layer Default = new ShAttributes.Layer("Default", new ShAttributes.ShapeAttributes(Color.Empty, Color.White, 0f));        
        private ShAttributes.Layer _currentLayer;

        /// <summary>
        /// Given by constructionShapes_Modified to any part of a shape under construction that has
        /// no layer.
        /// </summary>
        protected readonly ShAttributes.Layer Construction = new ShAttributes.Layer("Construction", new ShAttributes.ShapeAttributes(Color.Empty, Color.White, 0f));
        private ExtendedCollection<ShAttributes.Layer> _layerList;

        // Selection Manager
        private ShapeSelection _selection;

        // construction shapes manager
        private ConstructionShapes _constructionShapes;

        #region Event Members
        public event EventHandler<ShapeEventArgs> ShapeSelected;
        public event EventHandler<ShapeEventArgs> ShapeUnselected;
        public event EventHandler<ShapeEventArgs> ShapeAdded;
        public event EventHandler<ShapeEventArgs> ShapeRemoved;
        public event ExtendedEventHandler<ShAttributes.Layer, EventArgs> LayerAdded;
        public event EventHandler<ConstructionShapeEventArgs> ConstructionShapeModified;
        public event EventHandler<ShapeEventArgs> ShapeDraggingHandleStart;
        public event EventHandler<ShapeEventArgs> ShapeDraggingHandleEnd;
        public event EventHandler Invalidated;
        #endregion

        #region methods
        /// <summary>
        /// Raised whatever the SendingEvent setting is.
        /// </summary>
        public void Invalidate()
        {
            if (Invalidated != null)
                Invalidated(this, EventArgs.Empty);
        }

        #region event handlers

        /// <summary>
        /// Forwards the selection's ShapesSelected event with its original sender; SendingEvent
        /// does not suppress it.
        /// </summary>
        private void OnShapeSelected(object sender, ShapeEventArgs e)
        { 
            if (ShapeSelected != null)
                ShapeSelected(sender, e);
        }
 
        private void OnShapeUnselected(object sender, ShapeEventArgs e)
        { 
            if (ShapeUnselected != null)
                ShapeUnselected(sender, e);
        }

        #endregion
        #endregion

        #region properties

        #region Selection properties
        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public ShapeSelection Selection
        {
            get
            {
                return _selection;
            }

            set
            {
                _selection = value;
            }
        }

        [
        DefaultValue(typeof(Color), "Transparent"),
        Description("Selection default color"),
        Category("_LanteNor.GraphicComponent"),
        Browsable(true)
        ]		
        public Color SelectedColor
        {
            get
            {
                return _selectedColor;
            }

            set
            {
                _selectedColor = value;
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public LineType SelectedLineType
        {
            get
            {
                return _selectedLineType;
            }

            set
            {
                _selectedLineType = value;
            }
        }
        #endregion

        #region Layer List Properties

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public ExtendedCollection<ShAttributes.Layer> Layers
        {
            get
            {
                return _layerList;
            }

            set
            {
                _layerList = value;
            }
        }
        #endregion

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public bool Dirty
        {
            get
            {
                return _undoContainer.ChangeCount == 0;
            }
        }

        #region boundary properties
        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Point3D[] Bounds
        {
            get
            {
                return _boundPoints;
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Point3D LowerBound
        {
            get
            {
                return _boundPoints[0];
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public Point3D UpperBound
        {
            get
            {
                return _boundPoints[2];
            }
        }
        #endregion

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public bool SendingEvent
        {
            get
            {
                return _isSendingEvent;
            }

            set
            {
                // The flag is copied to the construction shapes so both sources of events are
                // silenced or restored together.
                _isSendingEvent = value;
                if (_constructionShapes != null)
                    _constructionShapes.SendingEvent = value;
            }
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public ConstructionShapes ConstructionShapes
        {
            get
            {
                return _constructionShapes;
            }
        }


        #endregion

        #region Shape Manager

        #region public Implementation
        /// <summary>
        /// Gives the shape its id and z-order, files it, widens the bounds and, when supportUndo is
        /// set, records a ReverseAdd entry. Shapes with no layer go on the current layer.
        /// </summary>
        public virtual void AddShape(Shape sh, bool supportUndo)
        {
            if (_shapeList == null)
                _shapeList = new ShapeList();

            if (sh.Layer == null)
                sh.Layer = _currentLayer;

            sh.Id = ++_lastID;
            // Z-order equals the id, so each newly added shape gets a higher value than every
            // earlier one.
            sh._zOrder = (float)_lastID;
            _shapeList.Add(sh);
            // Both corners are needed, because SetBound compares each axis on its own and one
            // corner alone cannot move both sides of the box.
            SetBound(sh.UpperBound);
            SetBound(sh.LowerBound);
            CalculateCenter();

            if (supportUndo)
            {
                _undoContainer.Add(new ReverseAdd(sh, this));

                // Only top-level shapes are watched for property changes, and only when undo is
                // on. Shapes loaded by Open, which passes false, are never watched.
                if (sh.ParentObject == null)
                {
                    sh.Modified += new EventHandler(sh_Modified);
                }
            }

            OnShapeAdded(new ShapeEventArgs(sh));
        }

        public void OnShapeDraggingHandleStart(ShapeEventArgs e)
        {
            if (_isSendingEvent && (ShapeDraggingHandleStart != null))
                ShapeDraggingHandleStart(this, e);
        }

        public void OnShapeDraggingHandleEnd(ShapeEventArgs e)
        {
            if (_isSendingEvent && (ShapeDraggingHandleEnd != null))
                ShapeDraggingHandleEnd(this, e);
        }

        protected void OnShapeAdded(ShapeEventArgs e)
        {
            if (_isSendingEvent && (ShapeAdded != null))
                ShapeAdded(this, e);
        }

        /// <summary>
        /// Same steps as AddShape for each shape, but the center is worked out once at the end and
        /// a single event with Occurence.Multiple covers the whole batch.
        /// </summary>
        public virtual void AddMultiShapes(ShapeList shapes, bool supportUndo)
        {
            if (_shapeList == null)
                _shapeList = new ShapeList();
			
            foreach (Shape sh in shapes)
            {
                if (sh.Layer == null)
                    sh.Layer = _currentLayer;

                sh.Id = ++_lastID;
                sh._zOrder = (float)_lastID;
                _shapeList.Add(sh);
                SetBound(sh.UpperBound);
                SetBound(sh.LowerBound);

                if (supportUndo)
                {
                    _undoContainer.Add(new ReverseAdd(sh, this));

                    if (sh.ParentObject == null)
                    {
                        sh.Modified += new EventHandler(sh_Modified);
                    }
                }
            }
            CalculateCenter();
            OnShapeAdded(new ShapeEventArgs(shapes, ShapeEventArgs.Occurence.Multiple));
        }

        /// <summary>
        /// Lets callers push their own undo command into the same container that Undo and Redo use.
        /// </summary>
        public void AddUndoCmd(IUndo cmd)
        {
            _undoContainer.Add(cmd);
        }
        #endregion

        #region internal implementation
        /// <summary>
        /// Removes the shape, then raises a single ShapeRemoved event for it.
        /// </summary>
        public virtual void RemoveShape(Shape sh, bool supportUndo)
        {
            RemoveShapeSilently(sh, supportUndo);
            OnShapeRemoved(new ShapeEventArgs(sh));
        }

        protected void OnShapeRemoved(ShapeEventArgs e)
        {
            if (_isSendingEvent && (ShapeRemoved != null))
                ShapeRemoved(this, e);
        }

        /// <summary>
        /// Each shape is removed without its own event; one Multiple event follows for the whole
        /// list.
        /// </summary>
        public virtual void RemoveMultiShapes(ShapeList shapes, bool supportUndo)
        {
            foreach (Shape sh in shapes)
                RemoveShapeSilently(sh, supportUndo);

            OnShapeRemoved(new ShapeEventArgs(shapes, ShapeEventArgs.Occurence.Multiple));
        }

        /// <summary>
        /// Gere le changement des ShAttributes des shapes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sh_Modified(object sender, EventArgs e)
        {
            PropertyChangedEventArgsEx args = e as PropertyChangedEventArgsEx;
            if (args != null)
            {
                _undoContainer.Add(new ReverseChange(args.PropertyName, sender, args.OldValue, args.NewValue));
            }
        }

        /// <summary>
        /// Removes a shape without raising an event. When supportUndo is set it records a
        /// ReverseRemove entry so Undo can add the shape back.
        /// </summary>
        public virtual void RemoveShapeSilently(Shape sh, bool supportUndo)
        {
            double tol = 1e-4;
            _shapeList.Remove(sh);

            // see if we need to recalculate the drawing bounds
            if (!(!MathFunctions.ApproxEquals(sh.LowerBound.X, _boundPoints[0].X, tol) &&
                !MathFunctions.ApproxEquals(sh.LowerBound.Y, _boundPoints[0].Y, tol) &&
                !MathFunctions.ApproxEquals(sh.LowerBound.Z, _boundPoints[0].Z, tol) &&
                !MathFunctions.ApproxEquals(sh.UpperBound.X, _boundPoints[2].X, tol) &&
                !MathFunctions.ApproxEquals(sh.UpperBound.Y, _boundPoints[2].Y, tol) &&
                !MathFunctions.ApproxEquals(sh.UpperBound.Z, _boundPoints[2].Z, tol))) 
            {
                ResetBounds();
            }

            if (supportUndo)
            {
                _undoContainer.Add(new ReverseRemove(sh, this));
            }
        }

        /// <summary>
        /// Widens the box just enough to hold newpt, one axis at a time. Example: with the box
        /// (0,0,0)-(10,10,0) and the point (-2,5,3), the lower corner becomes (-2,0,0) and the
        /// upper corner becomes (10,10,3). Starting from the infinite corners, the first point
        /// becomes both corners.
        /// </summary>
        private void SetBound(Point3D newpt)
        {
            _boundPoints[0].X = Math.Min(_boundPoints[0].X, newpt.X);
            _boundPoints[0].Y = Math.Min(_boundPoints[0].Y, newpt.Y);
            _boundPoints[0].Z = Math.Min(_boundPoints[0].Z, newpt.Z);

            _boundPoints[2].X = Math.Max(_boundPoints[2].X, newpt.X);
            _boundPoints[2].Y = Math.Max(_boundPoints[2].Y, newpt.Y);
            _boundPoints[2].Z = Math.Max(_boundPoints[2].Z, newpt.Z);
        }

        /// <summary>
        /// Center is the midpoint of the two corners; for (-2,0,0) and (10,10,4) it is (4,5,2).
        /// </summary>
        private void CalculateCenter()
        {
            _boundPoints[1].X = (_boundPoints[2].X + _boundPoints[0].X)/2.0;
            _boundPoints[1].Y = (_boundPoints[2].Y + _boundPoints[0].Y)/2.0;
            _boundPoints[1].Z = (_boundPoints[2].Z + _boundPoints[0].Z)/2.0;
        }

        /// <summary>
        /// Restarts from the inverted infinite corners, so an empty shape list leaves them
        /// infinite. Slot [1] is not touched here.
        /// </summary>
        private void ResetBounds()
        {
            _boundPoints[2] = Point3D.NegativeInfinity;
            _boundPoints[0] = Point3D.PositiveInfinity;

            foreach (Shape sh in _shapeList)
            {
                SetBound(sh.UpperBound);
                SetBound(sh.LowerBound);
            }
        }

        #endregion

        #endregion

        #region Layer Manager
        /// <summary>
        /// The IndexOf test keeps a layer from being added twice, and LayerAdded fires only for a
        /// real addition with the layer as sender. isCurrent is applied even when the layer was
        /// already present.
        /// </summary>
        public void AddLayer(ShAttributes.Layer layer, bool isCurrent)
        {
            if (_layerList == null)
                _layerList = new ExtendedCollection<ShAttributes.Layer>();

            if (_layerList.IndexOf(layer) == -1)
            {
                _layerList.Add(layer);
                if (LayerAdded != null)
                    LayerAdded(layer, EventArgs.Empty);
            }

            if (isCurrent)
                _currentLayer = layer;
        }

        public void AddLayer(String name, bool isCurrent)
        {
            // Cloning Default gives the new layer the default border, fill and width settings
            // without sharing Default's own object.
            ShAttributes.Layer layer = Default.Clone() as ShAttributes.Layer;
            layer.Name = name;
            AddLayer(layer, isCurrent);
        }

        [
        Browsable(false), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public ShAttributes.Layer CurrentLayer
        {
            get
            {
                return _currentLayer;
            }

            set
            {
                _currentLayer = value;
            }
        }
        #endregion

        #region Construction Shape Manager
        private void constructionShapes_Modified(object sender, ConstructionShapeEventArgs e)
        {
            // Shapes under construction that have no layer are drawn on the Construction layer.
            foreach (Shape sh in _constructionShapes.Shapes)
                foreach (Shape part in sh.Flatten())
                    if (part.Layer == null)
                        part.Layer = Construction;

            // Passed on with the construction manager's original sender, after the layers have
            // been filled in.
            if (ConstructionShapeModified != null)
                ConstructionShapeModified(sender, e);
        }

        #endregion

        #region Constructor/Destructor
        /// <summary>
        /// Order matters: the bounds array must exist before any AddShape call, and AddLayer
        /// creates the layer list lazily, so Default is both the first layer and the current one.
        /// </summary>
        public Drawing()
        {
            _shapeList = new ShapeList();

            _constructionShapes = new ConstructionShapes();
            _constructionShapes.Modified += new EventHandler<ConstructionShapeEventArgs>(constructionShapes_Modified);

            _selection = new ShapeSelection();
            _selection.ShapesSelected +=new EventHandler<ShapeEventArgs>(OnShapeSelected);
            _selection.ShapesUnselected +=new EventHandler<ShapeEventArgs>(OnShapeUnselected);

            _boundPoints = new Point3D[3];
            _boundPoints[0] = Point3D.PositiveInfinity;
            _boundPoints[1] = Point3D.Zero;
            _boundPoints[2] = Point3D.NegativeInfinity;

            AddLayer(Default, true);
        }


		/// <summary>
		/// When the drawing is collected, every shape that implements IDisposable is disposed
		/// through the drawing's enumerator.
		/// </summary>
		~Drawing()
        {
            foreach (Shape sh in this)
            {
                IDisposable disp = sh as IDisposable;
                if (disp != null)
                    disp.Dispose();
            }
        }
        #endregion

        #region Load/Save

        /// <summary>
        /// Reads layers first, so that shapes can look up their layer by id, and then every DWG_
        /// shape table. Shapes are added without undo, so loading leaves nothing to undo.
        /// </summary>
        public virtual void Open(string Filename)
        {
            OdbcConnection cn = SaveManager.OpenConnection(Filename);
            // Existing layers are dropped but existing shapes are kept, so OpenDrawing calls this
            // on a brand-new Drawing.
            _layerList.Clear();
            OdbcDataAdapter da = new OdbcDataAdapter("SELECT * FROM DWG_Layer;", cn);
            DataTable dtFrom1 = new DataTable();
            da.Fill(dtFrom1);
            foreach (DataRow drLayer in dtFrom1.Rows)
            {
                bool isSelectable = false;
                bool isvisible = false;
                long layerId;
                ShapeAttributes ats;
                // A value that fails to parse leaves layerId at 0; the flags below fall back to
                // false the same way.
                long.TryParse(drLayer["iId"].ToString(), out layerId);
                ats = new ShapeAttributes();
                ats.ColorBorder = Color.FromName(drLayer["sColorBorder"].ToString());
                ats.ColorFill = Color.FromName(drLayer["sColorFill"].ToString());
				byte isVisByte;
		        Byte.TryParse(drLayer["nVisible"].ToString(), out isVisByte);
                isvisible = isVisByte != 0;
		        // nSelected sets IsSelectable, not a selection state.
		        Byte.TryParse(drLayer["nSelected"].ToString(), out isVisByte);
                isSelectable = isVisByte != 0;
                ShAttributes.Layer layer = new ShAttributes.Layer(drLayer["sName"].ToString(), ats, layerId);
                layer.IsVisible = isvisible;
                layer.IsSelectable = isSelectable;
                AddLayer(layer, false);
            }
            // Assumes DWG_Layer has at least one row, since indexing an empty list throws. The
            // first row read becomes the current layer.
            _currentLayer = _layerList[0];
            string[] tabs = SaveManager.GetTableNames();
            foreach (string tab in tabs)
            {
                // The layer, attribute and point tables hold no shapes, so they are skipped. Every
                // other table whose name starts with "DWG_" is read as one shape type. The rest of
                // the table name must match a class name in LanteNor.Cad.Shapes.
                if (tab.ToLower().CompareTo("dwg_layer") != 0 && tab.ToLower().CompareTo("dwg_shapeattributes") != 0 && tab.ToLower().CompareTo("dwg_point") != 0)
                    if (tab.Length > "DWG_".Length && tab.Substring(0, "DWG_".Length) == "DWG_")
                    {
                        da = new OdbcDataAdapter("SELECT * FROM [" + tab + "];", cn);
                        DataTable dtInit = new DataTable();
                        da.Fill(dtInit);
                        foreach (DataRow drNewShape in dtInit.Rows)
                        {
                            // Type.GetType with a name that has no assembly qualifier searches
                            // only the calling assembly and mscorlib, so the shape class has to be
                            // found there.
                            string typeName = "LanteNor.Cad.Shapes." + tab.Substring("DWG_".Length);
                            Type type = Type.GetType(typeName);
                            Shape newShape = (Shape)Activator.CreateInstance(type);
                            newShape.Name = drNewShape["sName"].ToString();
                            long refLayer;
                            long.TryParse(drNewShape["iRef_layer"].ToString(), out refLayer);
                            newShape.Layer = GetLayerByID(refLayer);
                            // ODBC parameters are matched by position, not by name. The points
                            // come back in iOrder order, so the shape's point sequence is kept.
                            OdbcCommand cmdPoints = new OdbcCommand("SELECT * FROM DWG_Point WHERE nRef_Shape = ? ORDER BY iOrder;", cn);
                            cmdPoints.Parameters.AddWithValue("@nRef_Shape", drNewShape["iID"]);
                            da = new OdbcDataAdapter(cmdPoints);
                            DataTable dt1 = new DataTable();
                            da.Fill(dt1);
                            foreach (DataRow drNewPoints in dt1.Rows)
                            {
                                double X, Y, Z;
                                Double.TryParse(drNewPoints["dX"].ToString(), out X);
                                Double.TryParse(drNewPoints["dY"].ToString(), out Y);
                                Double.TryParse(drNewPoints["dZ"].ToString(), out Z);
                                Point3D pt = new Point3D(X, Y, Z);
                                newShape.Points.Add(pt);
                            }
                            // The shape reads its own type-specific columns from the row after its
                            // points are already in place.
                            newShape.Load(drNewShape);
                            // AddShape gives out a new id and z-order, so the drawing numbers
                            // shapes by load order, not by the stored iID.
                            AddShape(newShape, false);
                        }
                    }
            }
        }

        /// <summary>
        /// Lookup used by Open to turn a stored iRef_layer back into a loaded layer.
        /// </summary>
        protected Layer GetLayerByID(long ID)
        {
           return _layerList.GetWithId(ID);
        }

        /// <summary>
        /// Builds a fresh drawing with its Default layer and loads the file into it; Open then
        /// clears that layer list.
        /// </summary>
        public static Drawing OpenDrawing(string filename)
        {
            Drawing aResult = new Drawing();
            aResult.Open(filename);
            return aResult;
        }

		/// <summary>
		/// Returns false without touching disk for a null or empty name. Otherwise it makes sure
		/// the database file exists, wipes every DWG_ table and writes the layers, then the shapes,
		/// and returns true.
		/// </summary>
		public override bool Save(String filename)
		{
            if (!String.IsNullOrEmpty(filename))
            {
                if (!File.Exists(filename))
                {
                    // A new file starts as a copy of the empty database embedded in the assembly;
                    // if the resource cannot be found, an exception is thrown.
                    Stream file = this.GetType().Module.Assembly.GetManifestResourceStream("LanteNor.GraphicComponent.empty.accdb");
                    if (file != null)
                    {
                        BinaryReader bwSource = new BinaryReader(file);
                        FileStream fw = new FileStream(filename, FileMode.CreateNew);
                        BinaryWriter bwDest = new BinaryWriter(fw);
                        while (bwSource.BaseStream.Position < bwSource.BaseStream.Length)
                            bwDest.Write(bwSource.ReadBytes(32), 0, 32);
                        bwDest.Flush();
                        bwDest.Close();
                        bwSource.Close();
                        fw.Close();
                    }
                    else
                        throw new Exception("Ressource du fichier accdb introuvable");
                }
                OdbcConnection cnData = LanteNor.BaseClasses.SaveManager.OpenConnection(filename);
                OdbcCommand cmd = new OdbcCommand();
                cmd.Connection = cnData;
                string[] tabs = SaveManager.GetTableNames();
				foreach (string tab in tabs)
				{
					// Every table whose name starts with DWG_ is dropped, shape tables and layer
					// tables alike, so the saves below rebuild the whole file content.
					if (tab.Length > "DWG_".Length && tab.Substring(0, "DWG_".Length) == "DWG_")
					{
						cmd.CommandText = "DROP TABLE [" + tab + "];";
						cmd.ExecuteNonQuery();
					}
				}

				foreach (Layer layer in _layerList)
					layer.Save(cnData);
				
				_shapeList.Save(cnData);
				
				cnData.Close();
				return true;
			}
			else
				return false;
		}

		#endregion


        #region undo redo
        /// <summary>
        /// Both calls replay the shared container, which holds entries from AddShape,
        /// RemoveShapeSilently, sh_Modified and AddUndoCmd.
        /// </summary>
        public void Undo()
        {
            _undoContainer.Undo();
        }

        public void Redo()
        {
            _undoContainer.Redo();
        }
        #endregion

        #region layers

        /// <summary>
        /// Returns false and leaves the current layer as it is when no layer has that name.
        /// </summary>
        public bool SetCurrentLayer(string name)
        {
            Layer layer = _layerList.GetWithName(name);
            if (layer != null)
            {
                CurrentLayer = layer;
                return true;
            }

            return false;
        }
        #endregion

        #region IEnumerable Members

        public Shape this[int index]
        {
            get
            {
                return _shapeList[index];
            }
            // Replaces the entry directly: no id, z-order, bounds, undo or event handling takes
            // place.
            set
            {
                _shapeList[index] = value;
            }
        }

        /// <summary>
        /// Each selected shape is removed with undo and raises its own ShapeRemoved event; the
        /// selection is emptied only afterwards.
        /// </summary>
        public virtual void DeleteSelection()
        {
            if (_selection.Count > 0)
            {
                foreach (Shape sh in _selection.Shapes)
                    RemoveShape(sh, true);

                _selection.Clear();
            }
        }
            
        /// <summary>
        /// Changes only the shape's _zOrder and re-sorts the list; a shape not in the list is
        /// ignored. Moves that can't happen, such as sending back the first shape, leave doit false
        /// and skip the sort.
        /// </summary>
        public void ReorderShape(Shape sh, ShapeReorder2D eReorder)
        {
            int i = _shapeList.IndexOf(sh);
            if (i == -1) return;

            bool doit = false;			// assume no work to do
            switch (eReorder)
            {
                case ShapeReorder2D.SendToBack:
                    if (sh != _shapeList[0])
                    {
                        // Five below the first shape's value. With z-orders 1, 2, 3, the shape
                        // moved to the back gets 1 - 5 = -4.
                        sh._zOrder = _shapeList[0]._zOrder - 5.0f;
                        doit = true;
                    }
                    break;
                case ShapeReorder2D.BringToFront:
                    i = _shapeList.Count-1;
                    if (sh != _shapeList[i])
                    {
                        sh._zOrder = _shapeList[i]._zOrder + 5.0f;
                        doit = true;
                    }
                    break;
                case ShapeReorder2D.ForwardOne:
                    ++i;
                    if (i < _shapeList.Count)
                    {
                        // The average of the shape's value and its neighbour's. For values 2 and 3
                        // this gives 2.5.
                        sh._zOrder = (sh._zOrder + _shapeList[i]._zOrder) / 2.0f;
                        doit = true;
                    }
                    break;
                case ShapeReorder2D.BackOne:
                    --i;
                    if (i >= 0)
                    {
                        sh._zOrder = (sh._zOrder + _shapeList[i]._zOrder) / 2.0f;
                        doit = true;
                    }
                    break;
            }
					
            if (doit)
            {
                _shapeList.Sort();
                _sortOrder = SortOrder.Ascending;
            }
        }

        /// <summary>
        /// The event is raised before the list is emptied, so handlers still receive the shapes
        /// being removed. Bounds and _lastID are left as they are.
        /// </summary>
        public virtual void Clear()
        {
            _selection.Clear();
            OnShapeRemoved(new ShapeEventArgs(_shapeList, ShapeEventArgs.Occurence.Multiple));
            _shapeList.Clear();
        }

        public string FileExtensionFilter
        {
            get { return _fileExtension; }
            set { _fileExtension = value; }
        }

        public IEnumerator<Shape> GetEnumerator()
        {
            return _shapeList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _shapeList.GetEnumerator();
        }
        #endregion

        #region Access functions
        public int CountShape
        {
            get
            {
                return _shapeList.Count;
            }
        }

        public int ShapeIndex(Shape sh)
        {
            return _shapeList.IndexOf(sh);
        } 
           


        #endregion

        /// <summary>
        /// Determine which shape is nearest to the world-coordinate point passed in.
        /// </summary>
        /// <param name="ptWorld">Point that is to be compared to determine which shape is nearest.</param>
        /// <param name="dist">Output distance double that indicates how far away the nearest shape is.</param>
        public Cad.Shapes.Shape GetNearestShape(Point3D ptWorld, out double dist)
        {
            Shape sh;
            // ShapeList.GetDistance returns the distance and hands back the nearest shape through
            // its out parameter.
            dist = _shapeList.GetDistance(ptWorld, out sh);
            return sh;
        }


    }
}
