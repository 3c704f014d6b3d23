/*
 * A docked document window that holds one cross-section. It loads the section from a section
 * database file, a Section object or a DXF drawing, or takes the polylines drawn in its viewports.
 * It shows the section in a multi-viewport drawing, triangulates it and runs a finite-element
 * analysis. The results go to the shared property grid, comparison windows, a text file, the
 * clipboard or an output stream. The shared state is _polyMesh, which holds the geometry and,
 * after analysis, its FemCalculator, and _sect, which is set only for sections. The combined menu
 * handlers mesh before they calculate, and the export, compare and copy handlers read
 * FemCalculator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using LanteNor.Controls;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry2D;
using LanteNor.EngineeringObjects;
using LanteNor.EngineeringObjects.Materials;
using LanteNor.EngineeringObjects.Sections;
using LanteNor.EngineeringObjects.Sections.Steel;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.PolyMesh;
using AdvanceShape.Shapes;
using LanteNor.Fem;
using LanteNor.Dxf;
using LanteNor.ShapeConverter;
using LanteNor.Units;
using LanteNor.BaseClasses;

namespace AdvanceShape
{
	internal class DocumentWindow : DockContent
	{
		/// <summary>
		/// Outer polygon plus holes under analysis. Every loader replaces it, Mesh triangulates it
		/// in place and FemAnalysis fills its FemCalculator. It is null until something is loaded
		/// or drawn.
		/// </summary>
		private PolygonMesh _polyMesh;
		/// <summary>
		/// Set only by LoadFromSection; it stays null for DXF imports and drawn shapes. Saving,
		/// compare-all and Export rely on it.
		/// </summary>
		private Section _sect;
		/// <summary>
		/// True only for a never-saved section loaded by LoadFromSection, whose tab text ends in
		/// "*". It decides whether the tab menu shows Save.
		/// </summary>
		private bool _isDirty = false;
		/// <summary>
		/// Holds the last value given to SelectedObject, before any wrapping for the property grid.
		/// </summary>
		private object _selectedObject;
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip cmnuTabPage;
		private System.Windows.Forms.ToolStripMenuItem tsmTabClose;
		private System.Windows.Forms.ToolStripMenuItem tsmTabCloseAllButThis;
		private System.Windows.Forms.ToolStripMenuItem tsmTabSave;
		private LanteNor.Cad.Display.MultiViewport _viewports;
		private System.Windows.Forms.MenuStrip mainMenu;
		private System.Windows.Forms.ToolStripMenuItem tsmAnalysis;
		private System.Windows.Forms.ToolStripMenuItem tsmMeshAndCalculate;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem tsmMesh;
		private System.Windows.Forms.ToolStripMenuItem tsmCalculateProperties;
		private System.Windows.Forms.ToolStripMenuItem tsmCompare;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem tsmCompareAll;
		private System.Windows.Forms.ToolStripMenuItem tsmMeshAndCalculateAll;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem tsmExportAll;
		private System.Windows.Forms.ToolStripMenuItem tsmCuttingEarTest;
		private System.Windows.Forms.ToolStripMenuItem tsmCopyToClipboard;
		private System.Windows.Forms.ToolStripMenuItem aDAToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem textFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tEstToolStripMenuItem;
		
		/// <summary>
		/// When the file exists, the tab shows its name with extension. Only a ".dxf" extension
		/// (any case, through ToLower) is loaded, and LoadFromDxf then renames the tab. Other
		/// existing files leave an empty titled window. A missing file shows an error and also
		/// leaves an empty window.
		/// </summary>
		internal DocumentWindow(string filename) : this()
		{
			if (File.Exists(filename))
			{
				this.TabText = Path.GetFileName(filename);
				this.Text = this.TabText;
				if (Path.GetExtension(filename).ToLower() == ".dxf")
				{
					LoadFromDxf(filename);
				}
			}
			else
			{
				MessageBox.Show(Properties.Message.Err_FichierIntrouvable);
			}
		}
		
		internal DocumentWindow()
		{
			InitializeComponent();
			// The tab's Save item reuses the image stored under the main Save item's key in the
			// application's resources.
			tsmTabSave.Image = (Image)ApplicationForm.Resources.GetObject("tsmSave.Image");
		}
		
		internal MultiViewport Viewports
		{
			get { return _viewports; }
		}
		
		/// <summary>
		/// Console, CommandInterface and Drawing pass through to the viewport control, so they all
		/// act on its single drawing.
		/// </summary>
		internal LanteNor.Cad.Commands.IConsole Console
		{
			get { return _viewports.Console; }
		}
		
		internal LanteNor.Cad.Commands.CommandInterface CommandInterface
		{
			get { return _viewports.CommandInterface;}
		}
		
		internal LanteNor.Cad.Display.Drawing Drawing
		{
			get {return _viewports.Drawing;}
		}
		
		internal bool IsDirty
		{
			get {return _isDirty;}
		}
		
		#region Events
		
		/// <summary>
		/// Every document whose handler is not activated gets closed, so the active one stays open.
		/// </summary>
		private void cmnuTabCloseAllButThis_Click(object sender, System.EventArgs e)
		{
			foreach(IDockContent doc in this.DockPanel.DocumentsToArray())
			{
				if(!doc.DockHandler.IsActivated)
					doc.DockHandler.Close();
			}
		}
		
		/// <summary>
		/// Runs each time the tab menu opens, so Save appears only while the section is still
		/// unsaved.
		/// </summary>
		private void cmnuTabPage_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.tsmTabSave.Visible = this.IsDirty;
		}
		
		/// <summary>
		/// Acts only on a section whose state is notSaved. It proposes the section name as the file
		/// name, creates an empty database file there and saves the section into it.
		/// </summary>
		private void tsmTabSave_Click(object sender, System.EventArgs e)
		{
			if (this._sect.State == SaveableObject.SaveState.notSaved)
			{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.FileName = this._sect.Name;
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					SaveManager.CreateEmptyDBFile(dlg.FileName, true);
					_sect.Save(dlg.FileName);
				}
				// Removes the last character of the tab text, which is the "*" appended by
				// LoadFromSection.
				this.TabText = this.TabText.Remove(this.TabText.Length - 1, 1);
				this.Text = this.TabText;
				_isDirty = false;
			}
		}
		
		private void tsmTabClose_Click(object sender, System.EventArgs e)
		{
			// Closes whichever document the application facade reports as active, not this
			// instance directly.
			ADShapeFcd.App.ActiveDocument.Close();
		}
		
		#endregion
		
		
		
		/// <summary>
		/// The first polygon of the shape not flagged as a hole becomes the outer boundary, and the
		/// shape's holes go with it into the new mesh. The drawing is cleared and replaced by one
		/// region shape of the whole section.
		/// </summary>
		internal void LoadFromSection(Section section)
		{
			this._sect = section;
			Polygon2D poly = null;
			foreach (SurfacePolygon p in section.Shape.Polygons)
			{
				if (!p.IsHole)
				{
					poly = p;
					break;
				}
			}
			this._polyMesh = new PolygonMesh(poly, section.Shape.Holes);
			this.Viewports.Drawing.Clear();
			this.Viewports.Drawing.AddShape(new RegionSh(section.Shape), false);
			
			this.TabText = section.Name;
			// A section never saved (taken from the database) is marked like a DXF import, and
			// Save is offered in the tab's menu (a DXF import has no section to save).
			_isDirty = section.State == SaveableObject.SaveState.notSaved;
			if (_isDirty)
				this.TabText += "*";
			this.Text = this.TabText;
			this.Viewports.Refresh();
			// Zooming comes after Refresh, so the view fits the new region.
			this.Viewports.ActiveViewport.ZoomAll();
		}
		
		/// <summary>
		/// Opens a database connection to the file and reads every SectionW it holds, but only the
		/// first is loaded. When there is none, the window stays unchanged, and the connection is
		/// ended in both cases.
		/// </summary>
		internal void LoadFromFile(string filename)
		{
			if (!File.Exists(filename)) return;
			SaveManager.OpenConnection(filename);
			List<object> profiles = SaveManager.ReadObject(typeof(SectionW));
			if (profiles.Count > 0)
			{
				SectionW sect = (SectionW)profiles[0];
				LoadFromSection(sect);
			}
			SaveManager.EndConnection();
		}
		
		internal void LoadFromDxf(string filename)
		{
			if (!File.Exists(filename)) return;
			DxfDocument dxfDoc = new DxfDocument();

			// A failed read shows an error and leaves the window and _polyMesh as they were.
			if (!dxfDoc.ReadDxf(filename))
			{
				MessageBox.Show(Properties.Message.Err_ReadDxfFile);
				return;
			}
			Polygon2D mainPoly = null;
			Polygon2D workPoly = null;
			PolygonCollection holes = new PolygonCollection();
			int nbRejet = 0;
			// LW polylines and polylines become polygons, and every other entity is counted in
			// nbRejet and skipped. Polygons on the layers OUVERTURE, OUVERTURES, OPENING or
			// OPENINGS (case-sensitive Equals) become holes. The first polygon on any other layer
			// becomes the outer boundary, and each later one only raises a warning and is not
			// used. For example, an outline, a polyline on OPENING and a circle give mainPoly, one
			// hole and nbRejet = 1.
			foreach (ShapeDxf entity in dxfDoc.Shapes)
			{
				if (entity is LWPolylineDxf)
				{
					LWPolylineDxf lwPline = (LWPolylineDxf)entity;
					workPoly = new Polygon2D(lwPline.Vertices);
				}
				else if (entity is PolylineDxf)
				{
					PolylineDxf pline = (PolylineDxf)entity;
					// Old-style polylines expose their vertices through VerticesAsPoint3D rather
					// than a Vertices list.
					workPoly = new Polygon2D(pline.VerticesAsPoint3D());
				}
				else
				{
					nbRejet++;
					continue;
				}
				
				if (entity.Layer.Equals("OUVERTURE") || entity.Layer.Equals("OUVERTURES") ||
				    entity.Layer.Equals("OPENING") || entity.Layer.Equals("OPENINGS"))
				{
					holes.Add(workPoly);
				}
				else if (mainPoly == null)
				{
					// The outer boundary is built as a new Polygon2D from workPoly, while holes
					// take workPoly itself.
					mainPoly = new Polygon2D(workPoly);
				}
				else
				{
					string messageAvertissement = Properties.Message.msg_AvertissementImportation + Environment.NewLine + Environment.NewLine
						+ Properties.Message.msg_AvertissementImportation2 + Environment.NewLine + Properties.Message.msg_AvertissementImportation3;
					MessageBox.Show(messageAvertissement, Properties.Message.attention, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				}
			}
			// A single message gives the count of skipped entities, so a file with many texts or
			// lines shows one box.
			if (nbRejet > 0)
			{
				string message = nbRejet.ToString() + " " + Properties.Message.msg_EntiteNonConsidere + Environment.NewLine + Properties.Message.msg_PolylineOnly;
				MessageBox.Show(message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			if (mainPoly != null)
			{
				if (holes.Count > 0)
					_polyMesh = new PolygonMesh(mainPoly, holes);
				else
					_polyMesh = new PolygonMesh(mainPoly);
			}
			else
			{
				MessageBox.Show(Properties.Message.Err_NoPolygonInDXF);
				return;
			}
			// ValidatePolygons has already shown the reason on failure, and the drawing keeps its
			// previous content.
			if (!ValidatePolygons(mainPoly, holes))
				return;
			
			this.Viewports.Drawing.Clear();
			// The outline and each hole are added as separate unselectable white-bordered shapes.
			PolygonSh polySh = new PolygonSh(_polyMesh);
			polySh.IsSelectable = false;
			polySh.Attribs.ColorBorder = Color.White;
			this.Viewports.Drawing.AddShape(polySh, false);
			foreach (Polygon2D poly in holes)
			{
				polySh = new PolygonSh(poly);
				polySh.IsSelectable = false;
				polySh.Attribs.ColorBorder = Color.White;
				this.Viewports.Drawing.AddShape(polySh, false);
			}
			this.Viewports.ActiveViewport.ZoomAll();
			this.Viewports.Refresh();
			
			// The name loses its extension and gains "*", but _isDirty stays false, so the tab's
			// Save remains hidden.
			this.TabText = Path.GetFileNameWithoutExtension(filename) + "*";
			this.Text = this.TabText;
		}
		
		void tsmMesh_Click(object sender, EventArgs e)
		{
			// When nothing was loaded, the polylines drawn with the console commands are used
			// instead.
			if (this._polyMesh == null)
				this._polyMesh = PolygonFromDrawing();
			if (this._polyMesh == null)
			{
				MessageBox.Show(Properties.Message.Err_No_PolygonMesh);
				return;
			}
			Cursor cursor = ADShapeFcd.App.Cursor;
			ADShapeFcd.App.Cursor = Cursors.WaitCursor;
			// Asks for the maximum triangle area, with 10 as default and the prompt labelled in
			// mm².
			InputBox iptBox = new InputBox(Properties.Message.InputboxMaxArea, Properties.Message.InputboxMaxArea + " (mm²)", "10");
			if (iptBox.ShowDialog() == DialogResult.OK)
			{
				double a = iptBox.DoubleValue();
				// Only a positive area meshes: 0 or a negative entry shows an error, and a
				// cancelled dialog does nothing.
				if (a > 0)
				{
					Mesh(a);
				}
				else
				{
					MessageBox.Show(Properties.Message.Err_Invalid_Max_Area);
				}
			}
			// The cursor saved before the dialog is restored on every path through the method.
			ADShapeFcd.App.Cursor = cursor;
		}
		
		/// <summary>
		/// The section drawn with the console's commands: its closed polylines, those on an
		/// opening layer (the names the DXF import knows) being holes. Null when none is drawn or
		/// the validation refuses one.
		/// </summary>
		private PolygonMesh PolygonFromDrawing()
		{
			Polygon2D mainPoly = null;
			PolygonCollection holes = new PolygonCollection();
			foreach (Shape sh in this.Drawing)
			{
				PolygonSh polySh = sh as PolygonSh;
				// Skips shapes that are not polygons and polygons with fewer than three points,
				// which cannot enclose an area.
				if (polySh == null || polySh.Points.Count < 3)
					continue;
				Polygon2D poly = new Polygon2D(new List<Point3D>(polySh.Points));
				// A polygon without a layer counts as the empty layer name, so it is never a hole.
				string layer = polySh.Layer == null ? "" : polySh.Layer.Name;
				// Unlike the DXF import, later non-hole polygons are ignored here without a
				// warning.
				if (layer == "OUVERTURE" || layer == "OUVERTURES" || layer == "OPENING" || layer == "OPENINGS")
					holes.Add(poly);
				else if (mainPoly == null)
					mainPoly = poly;
			}
			if (mainPoly == null || !ValidatePolygons(mainPoly, holes))
				return null;
			return holes.Count > 0 ? new PolygonMesh(mainPoly, holes) : new PolygonMesh(mainPoly);
		}
		
		void tsmCalculateProperties_Click(object sender, EventArgs e)
		{
			// Needs a mesh. FemAnalysis reports failure through its bool result and message, and
			// the message is shown as is.
			if (_polyMesh == null) return;
			
			Cursor cursor = ADShapeFcd.App.Cursor;
			ADShapeFcd.App.Cursor = Cursors.WaitCursor;
			
			string message;
			if (!this._polyMesh.FemAnalysis(out message))
			{
				MessageBox.Show(message);
			}
			else
			{
				// On success the calculator goes to the property grid. Four markers are added over
				// the current drawing without clearing it: centroid, shear centre, the horizontal
				// axis (angle 0) in orange and the principal axis at angle Phi in purple. Both
				// axes pass through the centroid and are sized from the mesh bounds with factor
				// 1.5.
				this.SelectedObject = this._polyMesh.FemCalculator;
				
				CentroidSh centroid = new CentroidSh(_polyMesh.FemCalculator.Xc, _polyMesh.FemCalculator.Yc, null);
				ShearCenterSh shearCenter = new ShearCenterSh(_polyMesh.FemCalculator.Xs, _polyMesh.FemCalculator.Ys);
				AxisSh mainAxis = new AxisSh(centroid.Position, this._polyMesh.LowerBound, this._polyMesh.UpperBound, 0, 1.5);
				AxisSh principalAxis;
				principalAxis = new AxisSh(centroid.Position, this._polyMesh.LowerBound, this._polyMesh.UpperBound, this._polyMesh.FemCalculator.Phi, 1.5);
				
				mainAxis.Attribs.ColorBorder = Color.Orange;
				principalAxis.Attribs.ColorBorder = Color.Purple;
				Drawing.AddShape(mainAxis, false);
				Drawing.AddShape(principalAxis, false);
				Drawing.AddShape(centroid, false);
				Drawing.AddShape(shearCenter, false);
			}
			
			ADShapeFcd.App.Cursor = cursor;
		}
		
		void tsmMeshAndCalculate_Click(object sender, EventArgs e)
		{
			// Calculation runs after the mesh handler returns, including when its dialog was
			// cancelled, on whatever mesh _polyMesh then holds.
			this.tsmMesh_Click(sender, e);
			this.tsmCalculateProperties_Click(sender, e);
		}

		#region Properties
		
		internal object SelectedObject
		{
			// A SectionCalculator is shown through a SectionCalculatorView wrapper in the
			// application-wide grid, while the getter still returns the raw calculator. Other
			// values are shown as they are.
			private set
			{
				_selectedObject = value;
				if (value is SectionCalculator)
				{
					value = new SectionCalculatorView(value as SectionCalculator);
				}
				ApplicationForm.PropertyGrid.SelectedObject = value;
			}
			get
			{
				return _selectedObject;
			}
		}
		
		#endregion
		
		void DocumentWindow_Load(object sender, EventArgs e)
		{
			// The viewport control fills the window once the window loads.
			_viewports.Dock = DockStyle.Fill;
		}
		//
		// Methode generant une comparaison des caractéristiques du document courant
		void tsmCompare_Click(object sender, EventArgs e)
		{
			// The calculator is passed as null when there is no mesh. _sect is null for DXF or
			// drawn documents.
			CompareWindow cw = new CompareWindow(_sect, _polyMesh == null ? null : _polyMesh.FemCalculator);
			cw.ShowDialog();
		}
		//
		// Méthode générant un comparaison global des documents
		void tsmCompareAll_Click(object sender, EventArgs e)
		{
			CompareWindow cw = new CompareWindow();
			// Builds one comparison from every open DocumentWindow that has a section, each paired
			// with its own mesh's calculator.
			foreach (IDockContent item in DockPanel.Documents)
			{
				// seul les element dont le type est DocumentWindow sont pris en compte
				if (item is DocumentWindow)
				{
					DocumentWindow docw = (DocumentWindow)item;
					if (docw._sect != null)
						cw.AddComparaison(docw._sect, docw._polyMesh.FemCalculator);
				}
			}
			cw.ShowDialog();
		}

		void tsmMeshAndCalculateAll_Click(object sender, EventArgs e)
		{
			Cursor cursor = ADShapeFcd.App.Cursor;
			ADShapeFcd.App.Cursor = Cursors.WaitCursor;
			// One area is asked once and applied to every open document window.
			InputBox iptBox = new InputBox(Properties.Message.InputboxMaxArea, Properties.Message.InputboxMaxArea + " (mm²)", "10");

			if (iptBox.ShowDialog() == DialogResult.OK)
			{
				double a = iptBox.DoubleValue();
				if (a > 0)
				{
					// Each window with a mesh is triangulated with the same area and then
					// analysed. A failure shows that document's message and moves on. The property
					// grid is shared, so it ends up showing the last successful document's
					// calculator.
					foreach (IDockContent item in DockPanel.Documents)
					{
						// mise à jour des sections uniquement
						if (item is DocumentWindow)
						{
							DocumentWindow docw = (DocumentWindow)item;
							if (docw._polyMesh == null) continue;
							docw.Mesh(a);
							
							string message;
							if (!docw._polyMesh.FemAnalysis(out message))
							{
								MessageBox.Show(message);
								continue;
							}
							docw.SelectedObject = docw._polyMesh.FemCalculator;
						}
					}
				}
				else
				{
					MessageBox.Show(Properties.Message.Err_Invalid_Max_Area);
				}
			}
			ADShapeFcd.App.Cursor = cursor;
		}
		
		/// <summary>
		/// Used for stream output. The given mesh is stored first because Mesh works on _polyMesh.
		/// A positive input meshes and analyses at that maximum area. Zero or a negative input
		/// skips both steps and uses the mesh's existing calculator.
		/// </summary>
		public void sectionMeshCalculateProperties(ISectionADAOutputStream stream, double input, PolygonMesh polyMesh)
		{
			if (polyMesh == null) return;
			
			this._polyMesh = polyMesh;
			string message;
			
			if (input > 0)
			{
				Mesh(input);
				// On failure only the message is shown: nothing is written and the window stays.
				if (!_polyMesh.FemAnalysis(out message))
				{
					MessageBox.Show(message);
					return;
				}
			}
			
			// The section is built from the parameter, which at this point is the same object as
			// _polyMesh.
			SectionCustomADA section = CreateSectionPerso(polyMesh);
			bool isOk = true;
			// isOk stays true for a general exception, so the finally block still closes the
			// window; of the write's failures only an OutputStreamException keeps it open.
			try
			{
				stream.Write(section);
			}
			catch (OutputStreamException ex)
			{
				string mess = LanteNor.ShapeConverter.Properties.Messages.ProblemeExportation;
				if(!String.IsNullOrEmpty(ex.Message))
					mess += ": \n" + ex.Message;
				MessageBox.Show(mess);
				isOk = false;
			}
			catch (Exception)
			{
				MessageBox.Show(LanteNor.ShapeConverter.Properties.Messages.ProblemeExportation);
			}
			finally
			{
				if (isOk)
					this.Close();
			}
		}
		
		/// <summary>
		/// The custom section the host receives, from the analysed mesh (values in base units).
		/// </summary>
		internal static SectionCustomADA CreateSectionPerso(PolygonMesh polyMesh)
		{
			SectionCalculator calculator = polyMesh.FemCalculator;

			IUnitOfMeasurement _areaUOM = UnitFactory.SquareMillimeter;
			IUnitOfMeasurement _inertiaUOM = UnitFactory.FourthPowerMillimeter;
			IUnitOfMeasurement _linearUOM = UnitFactory.Millimeter;
			IUnitOfMeasurement _sectionModulusUOM = UnitFactory.CubicMillimeter;

			// Fibre distances run from the centroid to each extreme. For example, Ytop = 200, Yc =
			// 80 and Ybot = 0 give topfiber = 120 and botfiber = 80.
			double topfiber = _linearUOM.ConvertToBaseUnit(calculator.Ytop - calculator.Yc);
			double botfiber = _linearUOM.ConvertToBaseUnit(calculator.Yc - calculator.Ybot);
			double leftfiber = _linearUOM.ConvertToBaseUnit(calculator.Xc - calculator.Xleft);
			double rightfiber = _linearUOM.ConvertToBaseUnit(calculator.Xright - calculator.Xc);
			
			// The larger of the two DTau values is kept and converted as a length.
			double cosdt = _linearUOM.ConvertToBaseUnit(Math.Max(calculator.DTauYZ, calculator.DTauXZ));
			double xo = _linearUOM.ConvertToBaseUnit(calculator.Xo);
			double yo = _linearUOM.ConvertToBaseUnit(calculator.Yo);
			
			double betaMn = _linearUOM.ConvertToBaseUnit(calculator.Beta_x_Mxn);
			double betaMp = _linearUOM.ConvertToBaseUnit(calculator.Beta_x_Mxp);
			
			double Ixc = _inertiaUOM.ConvertToBaseUnit(calculator.Ixc);
			double Rx = _linearUOM.ConvertToBaseUnit(calculator.Rx);
			// The elastic modulus divides by the larger fibre distance. With Ixc = 9.6e6 and
			// fibres of 120 and 80, Sx = 9.6e6 / 120 = 8.0e4.
			double Sx = _inertiaUOM.ConvertToBaseUnit(calculator.Ixc)/Math.Max(topfiber,botfiber);
			double ShearAreaX = _areaUOM.ConvertToBaseUnit(calculator.ShearAreaX);
			double Zx = _sectionModulusUOM.ConvertToBaseUnit(calculator.Zx); // cubic millimeters
			// The ratio Ixc / Qx_t is computed in the calculator's units, then converted as an
			// area.
			double QF_Ixc = _areaUOM.ConvertToBaseUnit(calculator.Ixc/calculator.Qx_t);
			
			double Iyc = _inertiaUOM.ConvertToBaseUnit(calculator.Iyc);
			double Ry = _linearUOM.ConvertToBaseUnit(calculator.Ry);
			double Sy = _inertiaUOM.ConvertToBaseUnit(calculator.Iyc)/Math.Max(leftfiber, rightfiber);
			double ShearAreaY = _areaUOM.ConvertToBaseUnit(calculator.ShearAreaY);
			double Zy = _sectionModulusUOM.ConvertToBaseUnit(calculator.Zy);
			double QF_Iyc = _areaUOM.ConvertToBaseUnit(calculator.Iyc/calculator.Qy_t);
			
			// Cw is divided by a fixed factor here instead of passing through a unit object.
			double Cw = calculator.Cw / 1E+18f;
			double Jt = _inertiaUOM.ConvertToBaseUnit(calculator.Jt);
			
			double area = _areaUOM.ConvertToBaseUnit(calculator.Area);
			double perimeter = _linearUOM.ConvertToBaseUnit(polyMesh.CalculatePerimeter());
			SectionCustomADA section = new SectionCustomADA("");
			// The setters take floats, so the double values are narrowed.
			section.B1 = (float)leftfiber;
			section.B2 = (float)rightfiber;
			section.Dsup = (float)topfiber;
			section.Dinf = (float)botfiber;
			// The reference point (leftfiber, botfiber) is the centroid measured from the
			// lower-left corner of the section's extents.
			section.SetMechanicalProperties(area, Ixc, Iyc, perimeter, new Point2D(leftfiber,botfiber));
			// The shear coefficients are area over shear area. For example, area 5000 with
			// ShearAreaX 2500 gives 2.
			section.SetWarpingProperties(Jt, new Point2D(xo, yo), Cw, area/ShearAreaX, area/ShearAreaY);
			section.SetSpecificProperties((float)Sx, (float)Zx, (float)QF_Ixc, (float)Sy, (float)Zy, (float)QF_Iyc);
			section.BetaxMn = (float)betaMn;
			section.BetaxMp = (float)betaMp;
			section.ImperialName = "";
			section.DTauTz = (float)cosdt;
			// Class, availability, material and names are fixed values, not derived from the
			// analysis.
			section.Class = 1;
			section.Disponibility = 0;
			section.Material = new SteelMaterial();
			return section;
		}
		
		/// <summary>
		/// Callers make sure _polyMesh is not null first. The drawing is cleared, which removes
		/// markers and separately drawn holes. It then gets the outline plus one unselectable
		/// polygon per triangle, grouped in one ShapeList.
		/// </summary>
		internal void Mesh(double area)
		{
			this._polyMesh.Triangulate(area);
			this.Drawing.Clear();
			ShapeList meshedPolys = new ShapeList();
			PolygonSh mainRegion = new PolygonSh(this._polyMesh);
			mainRegion.IsSelectable = false;
			foreach (Polygon2D item in this._polyMesh.MeshedPolygons)
			{
				PolygonSh r = new PolygonSh(item);
				r.IsSelectable = false;
				meshedPolys.Add(r);
			}
			this.Drawing.AddShape(mainRegion, false);
			this.Drawing.AddShape(meshedPolys, false);
			this.Viewports.Refresh();
		}
		
		void ExportAll()
		{
			// Needs a finished analysis, because the calculator writes the results.
			if (_polyMesh == null || _polyMesh.FemCalculator == null)
			{
				MessageBox.Show(Properties.Message.Err_Not_Mesh_Calculate);
				return;
			}
			SaveFileDialog ddlg = new SaveFileDialog();
			ddlg.Filter = "Text File (*.txt)|*.txt";
			ddlg.AddExtension = true;
			StreamWriter sw;
			// Cancelling the dialog returns before any file is created. On OK, the chosen .txt
			// file is written by the calculator and then closed.
			if (ddlg.ShowDialog() == DialogResult.OK)
			{
				sw = new StreamWriter(ddlg.FileName);
			}
			else
			{
				return;
			}
			
			this._polyMesh.FemCalculator.WriteResults(sw);
			
			sw.Close();
			sw.Dispose();
		}
		void Export(StreamWriter swriter)
		{
			// First rewrites the section's warping data, keeping its inertia, shear centre and
			// warping constant but taking the alpha values from the calculator. It then writes
			// each public property except Shape followed by "; ", with one line per call. It needs
			// both _sect and an analysed mesh.
			_sect.SetWarpingProperties(_sect.PolarInertia, _sect.ShearCenter, _sect.WarpingConstant,
			                           _polyMesh.FemCalculator.AlphaX, _polyMesh.FemCalculator.AlphaY);
			foreach (PropertyInfo prop in _sect.GetType().GetProperties())
			{
				if (prop.Name != "Shape")
				{
					swriter.Write(prop.GetValue(_sect, null).ToString() + "; ");
				}
			}
			swriter.Write("\n");
		}
		
		void tsmExportAll_Click(object sender, EventArgs e)
		{
		}
		
		void tsmCuttingEarTest_Click(object sender, EventArgs e)
		{
			if (_polyMesh == null)
			{
				MessageBox.Show(Properties.Message.Err_No_PolygonMesh);
				return;
			}
			// Draws the triangles from MeshTriangle, not those of Triangulate, over the outline.
			// The drawing is replaced by the outline plus one unselectable triangle each.
			List<Triangle2D> clipear = _polyMesh.MeshTriangle();
			this.Drawing.Clear();
			
			ShapeList meshedPolys = new ShapeList();
			PolygonSh mainRegion = new PolygonSh(_polyMesh);
			foreach (Triangle2D item in clipear)
			{
				Point2D[] points = new Point2D[3];
				points[0] = item.Point1;
				points[1] = item.Point2;
				points[2] = item.Point3;
				PolygonSh r = new PolygonSh(points);
				r.IsSelectable = false;
				meshedPolys.Add(r);
			}
			this.Drawing.AddShape(mainRegion, false);
			this.Drawing.AddShape(meshedPolys, false);
		}
		void tsmCopyToClipboard_Click(object sender, EventArgs e)
		{
			if (this._polyMesh != null && this._polyMesh.FemCalculator != null)
			{
				// The calculator's ToString text replaces whatever the clipboard held.
				Clipboard.Clear();
				Clipboard.SetText(this._polyMesh.FemCalculator.ToString());
			}
			else
			{
				MessageBox.Show(Properties.Message.Err_Not_Mesh_Calculate);
			}
		}
		
		void textFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ExportAll();
		}
		
		void aDAToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_polyMesh == null || _polyMesh.FemCalculator == null)
			{
				MessageBox.Show(Properties.Message.Err_Not_Mesh_Calculate);
				return;
			}
			
			// The export form uses the application's stream, gets the analysed mesh and is shown
			// modal to this window.
			SectionPersoForm frm = new SectionPersoForm(ADShapeFcd.Stream);
			frm.FillData(_polyMesh);
			frm.ShowDialog(this);
		}
		
		void tEstToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Needs only a mesh, not a finished analysis.
			if (_polyMesh == null) return;
			MessageBox.Show(_polyMesh.CalculatePlasticModulusX(0.005).ToString());
		}
		
		private bool ValidatePolygons(Polygon2D mainPolygon, System.Collections.Generic.List<Polygon2D> holes)
		{
			// The outer polygon is checked first, then each hole, all with tolerance 0.0001. The
			// first invalid polygon shows its error and stops the check. With no holes, only the
			// outline is checked.
			Validator pos_Validator = new Validator();
			
			Validator.ErrorCode erreur = pos_Validator.ValidatePolygon(mainPolygon.Points, 0.0001);
			if (erreur != Validator.ErrorCode.VALID)
			{
				DisplayPolygonValidationError(erreur, mainPolygon);
				return false;
			}
			foreach (Polygon2D hole in holes)
			{
				erreur = pos_Validator.ValidatePolygon(hole.Points, 0.0001);
				if (erreur != Validator.ErrorCode.VALID)
				{
					DisplayPolygonValidationError(erreur, hole);
					return false;
				}
			}
			return true;
		}
		
		private void DisplayPolygonValidationError(Validator.ErrorCode error, Polygon2D poly)
		{
			string message = "";
			// Codes other than the three listed leave the message empty, so nothing is shown.
			switch (error)
			{
				case Validator.ErrorCode.LINES_INTERSECTION:
					message = string.Format(Properties.Message.Err_Crossing_Lines, FormatPoints(poly.Points));
					break;
				case Validator.ErrorCode.LINES_OVERLAP:
					message = string.Format(Properties.Message.Err_Overlapping_Lines, FormatPoints(poly.Points));
					break;
				case Validator.ErrorCode.NOT_A_POLYGON:
					message = string.Format(Properties.Message.Err_Not_A_Polygon, FormatPoints(poly.Points));
					break;
			}
			if (!String.IsNullOrEmpty(message))
				MessageBox.Show(message, Properties.Message.Err_Opening_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		
		private string FormatPoints(IList<Point2D> points)
		{
			// Starts with a line break so the list begins below the message text. Coordinates use
			// two decimals in invariant culture. At most 15 points are listed, then "..." once: 20
			// points give 15 lines and "...", while exactly 15 give no "...".
			string resu = Environment.NewLine;
			int count = 0;
			foreach (Point2D p in points)
			{
				if (count < 15)
				{
					string x = p.X.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
					string y = p.Y.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
					resu += "( " + x + " , " + y + " )" + Environment.NewLine;
					count ++;
				}
				else if (count == 15)
				{
					resu += "..." + Environment.NewLine;
					break;
				}
			}
			return resu;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Releases the designer's components before the base DockContent cleanup.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the controls. The tab menu holds Save, Close and Close all but this. The Analysis
		/// menu has MergeAction Insert and MergeIndex 2, so when merged it is inserted at position
		/// 2 of the target menu. The viewport control gets its own drawing.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentWindow));
			LanteNor.Cad.Display.Drawing drawing1 = new LanteNor.Cad.Display.Drawing();
			this.cmnuTabPage = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmTabSave = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmTabClose = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmTabCloseAllButThis = new System.Windows.Forms.ToolStripMenuItem();
			this.mainMenu = new System.Windows.Forms.MenuStrip();
			this.tsmAnalysis = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmMeshAndCalculate = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmMeshAndCalculateAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmMesh = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmCalculateProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmCompare = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmCompareAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmExportAll = new System.Windows.Forms.ToolStripMenuItem();
			this.aDAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmCopyToClipboard = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmCuttingEarTest = new System.Windows.Forms.ToolStripMenuItem();
			this.tEstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this._viewports = new LanteNor.Cad.Display.MultiViewport();
			this.cmnuTabPage.SuspendLayout();
			this.mainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmnuTabPage
			// 
			resources.ApplyResources(this.cmnuTabPage, "cmnuTabPage");
			this.cmnuTabPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmTabSave,
				this.tsmTabClose,
				this.tsmTabCloseAllButThis});
			this.cmnuTabPage.Name = "cmnuTabPage";
			this.cmnuTabPage.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuTabPage_Opening);
			// 
			// tsmTabSave
			// 
			resources.ApplyResources(this.tsmTabSave, "tsmTabSave");
			this.tsmTabSave.Name = "tsmTabSave";
			this.tsmTabSave.Click += new System.EventHandler(this.tsmTabSave_Click);
			// 
			// tsmTabClose
			// 
			resources.ApplyResources(this.tsmTabClose, "tsmTabClose");
			this.tsmTabClose.Name = "tsmTabClose";
			this.tsmTabClose.Click += new System.EventHandler(this.tsmTabClose_Click);
			// 
			// tsmTabCloseAllButThis
			// 
			resources.ApplyResources(this.tsmTabCloseAllButThis, "tsmTabCloseAllButThis");
			this.tsmTabCloseAllButThis.Name = "tsmTabCloseAllButThis";
			this.tsmTabCloseAllButThis.Click += new System.EventHandler(this.cmnuTabCloseAllButThis_Click);
			// 
			// mainMenu
			// 
			resources.ApplyResources(this.mainMenu, "mainMenu");
			this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmAnalysis});
			this.mainMenu.Name = "mainMenu";
			// 
			// tsmAnalysis
			// 
			resources.ApplyResources(this.tsmAnalysis, "tsmAnalysis");
			this.tsmAnalysis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsmMeshAndCalculate,
				this.tsmMeshAndCalculateAll,
				this.toolStripMenuItem1,
				this.tsmMesh,
				this.tsmCalculateProperties,
				this.toolStripMenuItem2,
				this.tsmCompare,
				this.tsmCompareAll,
				this.toolStripMenuItem3,
				this.tsmExportAll,
				this.tsmCopyToClipboard,
				this.tsmCuttingEarTest,
				this.tEstToolStripMenuItem});
			this.tsmAnalysis.MergeAction = System.Windows.Forms.MergeAction.Insert;
			this.tsmAnalysis.MergeIndex = 2;
			this.tsmAnalysis.Name = "tsmAnalysis";
			// 
			// tsmMeshAndCalculate
			// 
			resources.ApplyResources(this.tsmMeshAndCalculate, "tsmMeshAndCalculate");
			this.tsmMeshAndCalculate.Name = "tsmMeshAndCalculate";
			this.tsmMeshAndCalculate.Click += new System.EventHandler(this.tsmMeshAndCalculate_Click);
			// 
			// tsmMeshAndCalculateAll
			// 
			resources.ApplyResources(this.tsmMeshAndCalculateAll, "tsmMeshAndCalculateAll");
			this.tsmMeshAndCalculateAll.Name = "tsmMeshAndCalculateAll";
			this.tsmMeshAndCalculateAll.Click += new System.EventHandler(this.tsmMeshAndCalculateAll_Click);
			// 
			// toolStripMenuItem1
			// 
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// tsmMesh
			// 
			resources.ApplyResources(this.tsmMesh, "tsmMesh");
			this.tsmMesh.Name = "tsmMesh";
			this.tsmMesh.Click += new System.EventHandler(this.tsmMesh_Click);
			// 
			// tsmCalculateProperties
			// 
			resources.ApplyResources(this.tsmCalculateProperties, "tsmCalculateProperties");
			this.tsmCalculateProperties.Name = "tsmCalculateProperties";
			this.tsmCalculateProperties.Click += new System.EventHandler(this.tsmCalculateProperties_Click);
			// 
			// toolStripMenuItem2
			// 
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			// 
			// tsmCompare
			// 
			resources.ApplyResources(this.tsmCompare, "tsmCompare");
			this.tsmCompare.Name = "tsmCompare";
			this.tsmCompare.Click += new System.EventHandler(this.tsmCompare_Click);
			// 
			// tsmCompareAll
			// 
			resources.ApplyResources(this.tsmCompareAll, "tsmCompareAll");
			this.tsmCompareAll.Name = "tsmCompareAll";
			this.tsmCompareAll.Click += new System.EventHandler(this.tsmCompareAll_Click);
			// 
			// toolStripMenuItem3
			// 
			resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			// 
			// tsmExportAll
			// 
			resources.ApplyResources(this.tsmExportAll, "tsmExportAll");
			this.tsmExportAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.aDAToolStripMenuItem,
				this.textFileToolStripMenuItem});
			this.tsmExportAll.Name = "tsmExportAll";
			this.tsmExportAll.Click += new System.EventHandler(this.tsmExportAll_Click);
			// 
			// aDAToolStripMenuItem
			// 
			resources.ApplyResources(this.aDAToolStripMenuItem, "aDAToolStripMenuItem");
			this.aDAToolStripMenuItem.Name = "aDAToolStripMenuItem";
			this.aDAToolStripMenuItem.Click += new System.EventHandler(this.aDAToolStripMenuItem_Click);
			// 
			// textFileToolStripMenuItem
			// 
			resources.ApplyResources(this.textFileToolStripMenuItem, "textFileToolStripMenuItem");
			this.textFileToolStripMenuItem.Name = "textFileToolStripMenuItem";
			this.textFileToolStripMenuItem.Click += new System.EventHandler(this.textFileToolStripMenuItem_Click);
			// 
			// tsmCopyToClipboard
			// 
			resources.ApplyResources(this.tsmCopyToClipboard, "tsmCopyToClipboard");
			this.tsmCopyToClipboard.Name = "tsmCopyToClipboard";
			this.tsmCopyToClipboard.Click += new System.EventHandler(this.tsmCopyToClipboard_Click);
			// 
			// tsmCuttingEarTest
			// 
			resources.ApplyResources(this.tsmCuttingEarTest, "tsmCuttingEarTest");
			this.tsmCuttingEarTest.Name = "tsmCuttingEarTest";
			this.tsmCuttingEarTest.Click += new System.EventHandler(this.tsmCuttingEarTest_Click);
			// 
			// tEstToolStripMenuItem
			// 
			resources.ApplyResources(this.tEstToolStripMenuItem, "tEstToolStripMenuItem");
			this.tEstToolStripMenuItem.Name = "tEstToolStripMenuItem";
			this.tEstToolStripMenuItem.Click += new System.EventHandler(this.tEstToolStripMenuItem_Click);
			// 
			// _viewports
			// 
			resources.ApplyResources(this._viewports, "_viewports");
			drawing1.FileExtensionFilter = "LanteNor.GraphicComponent Drawing (*.cdw)|*.cdw";
			this._viewports.Drawing = drawing1;
			this._viewports.Name = "_viewports";
			this._viewports.TypeOfViewports = default(LanteNor.Cad.Display.MultiViewport.ViewportType);
			// 
			// DocumentWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mainMenu);
			this.Controls.Add(this._viewports);
			this.MainMenuStrip = this.mainMenu;
			this.Name = "DocumentWindow";
			this.TabPageContextMenuStrip = this.cmnuTabPage;
			this.Load += new System.EventHandler(this.DocumentWindow_Load);
			this.cmnuTabPage.ResumeLayout(false);
			this.mainMenu.ResumeLayout(false);
			this.mainMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
	}
}
