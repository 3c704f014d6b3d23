/*
 * Main window of the shape tool. It builds the menus, toolbar, status bar and a dock panel, docks
 * a property window on the right, and keeps a console window that is handed every document window
 * as it opens. The constructor first runs the designer setup, then creates the two tool windows,
 * registers the unit groups and points the section database at the path stored in the settings.
 * Most document-opening paths (New, Open, DXF import, section import) go through
 * CreateNewDocument, which gives each tab a unique generated name. Drag and drop goes through
 * OpenFile instead. The Special command meshes and analyses every imported section and writes the
 * results as a semicolon-separated text file.
 */
using System;
using System.IO;
using System.Reflection;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.ComponentModel;
using LanteNor.PolyMesh;
using LanteNor.EngineeringObjects.Sections;
using LanteNor.Units;
using AdvanceShape.Properties;
using Message = AdvanceShape.Properties.Message;
using LanteNor.ShapeConverter;
using LanteNor.Maths.Geometry2D;
using LanteNor.Fem;

namespace AdvanceShape
{	

	internal class ApplicationForm : System.Windows.Forms.Form
	{		
		/// <summary>
		/// Designer container that Dispose releases when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripPanel toolStripPanelTop;
        private System.Windows.Forms.ToolStrip standardToolStrip;
        private System.Windows.Forms.ToolStripPanel toolStripPanelBottom;
        private System.Windows.Forms.ToolStripPanel toolStripPanelLeft;
        private System.Windows.Forms.ToolStripPanel toolStripPanelRight;
        private System.Windows.Forms.ToolStripMenuItem tsmFile;
        private System.Windows.Forms.ToolStripMenuItem tsmNew;
        private System.Windows.Forms.ToolStripMenuItem tsmOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem tsmSave;
        private System.Windows.Forms.ToolStripMenuItem tsmSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintPreview;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.ToolStripMenuItem tsmEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmUndo;
        private System.Windows.Forms.ToolStripMenuItem tsmRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmCut;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsmSelectAll;
        private System.Windows.Forms.ToolStripMenuItem tsmTools;
        private System.Windows.Forms.ToolStripMenuItem tsmCustomize;
        private System.Windows.Forms.ToolStripMenuItem tsmOptions;
        private System.Windows.Forms.ToolStripMenuItem tsmHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmHelpContents;
        private System.Windows.Forms.ToolStripMenuItem tsmHelpIndex;
        private System.Windows.Forms.ToolStripMenuItem tsmHelpSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmAbout;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbCut;
        private System.Windows.Forms.ToolStripButton tsbCopy;
        private System.Windows.Forms.ToolStripButton tsbPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbHelp;
		private System.Windows.Forms.ToolStripMenuItem tsmView;
		private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmCloseWindow;
		private System.Windows.Forms.ToolStripMenuItem tsmCloseAll;	
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem tsmCascade;
		private System.Windows.Forms.ToolStripMenuItem tsmTileHorizontal;
		private System.Windows.Forms.ToolStripMenuItem tsmTileVertical;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem tsmDisplaySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem tsmZoom;
        private System.Windows.Forms.ToolStripMenuItem tsmZoomRealtime;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tsmZoomPrevious;
        private System.Windows.Forms.ToolStripMenuItem tsmZoomWindow;
        private System.Windows.Forms.ToolStripMenuItem tsmZoomScale;
        private System.Windows.Forms.ToolStripMenuItem tsmZoomObject;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem tsmZoomIn;
        private System.Windows.Forms.ToolStripMenuItem tsmZoomOut;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem tsmZoomAll;
        private System.Windows.Forms.ToolStripMenuItem tsmPan;
        private System.Windows.Forms.ToolStripMenuItem tsmPanRealtime;
        private System.Windows.Forms.ToolStripMenuItem tsmPanPoint;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem tsmPanLeft;
        private System.Windows.Forms.ToolStripMenuItem tsmPanRight;
        private System.Windows.Forms.ToolStripMenuItem tsmPanUp;
        private System.Windows.Forms.ToolStripMenuItem tsmPanDown;
        private System.Windows.Forms.ToolStripMenuItem tsmViewports;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem tsmHide;
        private System.Windows.Forms.ToolStripMenuItem tsmUnhide;
        private System.Windows.Forms.ToolStripMenuItem tsmCloseDocument;
        private System.Windows.Forms.ToolStripMenuItem tsmImport;
        private System.Windows.Forms.ToolStripMenuItem tsmExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem tsmPasteConfiguration;
        private System.Windows.Forms.ToolStripMenuItem tsmClear;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem tsmFontSize;
        private System.Windows.Forms.ToolStripMenuItem tsmFontSizeAuto;
        private System.Windows.Forms.ToolStripMenuItem tsmFontSizeIncrease;
        private System.Windows.Forms.ToolStripMenuItem tsmFontSizeDecrease;
        private System.Windows.Forms.ToolStripMenuItem tsmDiagramSize;
        private System.Windows.Forms.ToolStripMenuItem tsmDiagramSizeAuto;
        private System.Windows.Forms.ToolStripMenuItem tsmDiagramSizeIncrease;
        private System.Windows.Forms.ToolStripMenuItem tsmDiagramSizeDecrease;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem tsmToolbars;
        private System.Windows.Forms.ToolStripMenuItem tsmStatusBar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem tsmRefresh;
		private System.Windows.Forms.ToolStripMenuItem tsmRecentFiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
		/// <summary>
		/// Hosts every document window in DockState.Document and the property window on its right
		/// edge. Its ActiveDocument backs the ActiveDocument property and drives what the property
		/// grid shows.
		/// </summary>
		private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
        private System.Windows.Forms.ToolStripMenuItem tsmSplitViewportHorizontal;
        private System.Windows.Forms.ToolStripMenuItem tsmSplitViewportVertical;
        private System.Windows.Forms.ToolStripMenuItem tsmRemoveActiveViewport;
        private System.Windows.Forms.ToolStripMenuItem tsmCreate;
        private System.Windows.Forms.ToolStripMenuItem tsmModify;
        private System.Windows.Forms.ToolStripMenuItem tsmProperties;
        private System.Windows.Forms.ToolStripMenuItem tsmMatchProperties;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem tsmErase;
        private System.Windows.Forms.ToolStripMenuItem tsmCopyCommand;
        private System.Windows.Forms.ToolStripMenuItem tsmMirror;
        private System.Windows.Forms.ToolStripMenuItem tsmOffset;
        private System.Windows.Forms.ToolStripMenuItem tsmArray;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem tsmMove;
        private System.Windows.Forms.ToolStripMenuItem tsmRotate;
        private System.Windows.Forms.ToolStripMenuItem tsmScale;
        private System.Windows.Forms.ToolStripMenuItem tsmStretch;
        private System.Windows.Forms.ToolStripMenuItem tsmLengthen;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem tsmTrim;
        private System.Windows.Forms.ToolStripMenuItem tsmExtend;
        private System.Windows.Forms.ToolStripMenuItem tsmBreak;
        private System.Windows.Forms.ToolStripMenuItem tsmJoin;
        private System.Windows.Forms.ToolStripMenuItem tsmChamfer;
        private System.Windows.Forms.ToolStripMenuItem tsmFillet;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem tsmExplode;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem tsmFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem tsmDxfImport;
        private System.Windows.Forms.ToolStripMenuItem tsmAdaSection;
        private System.Windows.Forms.ToolStripMenuItem tsmAstorProfile;
        private System.Windows.Forms.ToolStripMenuItem tsmSpecial;
        /// <summary>
        /// During the Special export this label shows the current step: triangulation, FEM
        /// analysis, file writing, then the finished message.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tssLabel1;
        /// <summary>
        /// During the Special export this label shows per-section progress as "[name] index/count",
        /// and it is cleared at the end.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tssLabel2;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;

        /// <summary>
        /// Returned by UnitsSystem. SetUnits registers its groups into the shared
        /// UnitContainer.Instance, not into this field.
        /// </summary>
        private UnitContainer _units = new UnitContainer();

        /// <summary>
        /// Created in InitializeComponent, so the constructor can configure it only after that
        /// call.
        /// </summary>
        private HelpProvider _helpProvider;

        /// <summary>
        /// Every document window created by OpenFile or CreateNewDocument is passed to it through
        /// AssignDocWindow.
        /// </summary>
        private ConsoleWindow _console;
        /// <summary>
        /// The static PropertyGrid property reaches this field through ADShapeFcd.App rather than
        /// through the current instance.
        /// </summary>
        private PropertyWindow _propertyWindow;

		/// <summary>
		/// InitializeComponent must run first because it creates dockPanel and _helpProvider, which
		/// the later steps use.
		/// </summary>
		internal ApplicationForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            _console = new ConsoleWindow();
            _propertyWindow = new PropertyWindow();
            // Showing the property window needs dockPanel to exist already, so this has to follow
            // InitializeComponent.
            _propertyWindow.Show(dockPanel, DockState.DockRight);

            // Registers only the unit groups missing from the shared container, so building a
            // second form adds no duplicates.
            SetUnits();
            // Points the section database at the stored path before any import or export menu item
            // can use it.
            ApplyVDBaseLocation();

            // With the TopicId navigator, the value later given through HelpKeyword is used as the
            // topic id when F1 is pressed on this form.
            _helpProvider.SetHelpNavigator(this, HelpNavigator.TopicId);
            _helpProvider.SetShowHelp(this, true);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationForm));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.tsmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCloseDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsmSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDxfImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAdaSection = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAstorProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSpecial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmRecentFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPasteConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmFind = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDisplaySettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmZoomRealtime = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmZoomPrevious = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmZoomWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmZoomScale = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmZoomObject = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmZoomAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPan = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanRealtime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPanLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanRight = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanDown = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmViewports = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSplitViewportHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSplitViewportVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRemoveActiveViewport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUnhide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmFontSize = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFontSizeAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFontSizeIncrease = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFontSizeDecrease = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDiagramSize = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDiagramSizeAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDiagramSizeIncrease = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDiagramSizeDecrease = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmToolbars = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCustomize = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMatchProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmErase = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopyCommand = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMirror = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOffset = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArray = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmScale = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStretch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLengthen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmTrim = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExtend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBreak = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmJoin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChamfer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFillet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExplode = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCloseWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTileVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelpContents = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelpIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelpSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tssLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripPanelTop = new System.Windows.Forms.ToolStripPanel();
            this.standardToolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCut = new System.Windows.Forms.ToolStripButton();
            this.tsbCopy = new System.Windows.Forms.ToolStripButton();
            this.tsbPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripPanelBottom = new System.Windows.Forms.ToolStripPanel();
            this.toolStripPanelLeft = new System.Windows.Forms.ToolStripPanel();
            this.toolStripPanelRight = new System.Windows.Forms.ToolStripPanel();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this._helpProvider = new System.Windows.Forms.HelpProvider();
            this.mainMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStripPanelTop.SuspendLayout();
            this.standardToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile,
            this.tsmEdit,
            this.tsmView,
            this.tsmTools,
            this.tsmCreate,
            this.tsmModify,
            this.windowToolStripMenuItem,
            this.tsmHelp});
            resources.ApplyResources(this.mainMenu, "mainMenu");
            this.mainMenu.Name = "mainMenu";
            // 
            // tsmFile
            // 
            this.tsmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNew,
            this.tsmOpen,
            this.tsmCloseDocument,
            this.toolStripSeparator,
            this.tsmSave,
            this.tsmSaveAs,
            this.toolStripSeparator1,
            this.languageToolStripMenuItem,
            this.toolStripSeparator11,
            this.tsmImport,
            this.tsmExport,
            this.toolStripSeparator8,
            this.tsmPrint,
            this.tsmPrintPreview,
            this.toolStripSeparator2,
            this.tsmRecentFiles,
            this.toolStripSeparator9,
            this.tsmExit});
            this.tsmFile.Name = "tsmFile";
            resources.ApplyResources(this.tsmFile, "tsmFile");
            // 
            // tsmNew
            // 
            resources.ApplyResources(this.tsmNew, "tsmNew");
            this.tsmNew.Name = "tsmNew";
            this.tsmNew.Click += new System.EventHandler(this.tsmNew_Click);
            // 
            // tsmOpen
            // 
            resources.ApplyResources(this.tsmOpen, "tsmOpen");
            this.tsmOpen.Name = "tsmOpen";
            this.tsmOpen.Click += new System.EventHandler(this.tsmOpen_Click);
            // 
            // tsmCloseDocument
            // 
            this.tsmCloseDocument.Name = "tsmCloseDocument";
            resources.ApplyResources(this.tsmCloseDocument, "tsmCloseDocument");
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // tsmSave
            // 
            resources.ApplyResources(this.tsmSave, "tsmSave");
            this.tsmSave.Name = "tsmSave";
            this.tsmSave.Click += new System.EventHandler(this.tsmSave_Click);
            // 
            // tsmSaveAs
            // 
            this.tsmSaveAs.Name = "tsmSaveAs";
            resources.ApplyResources(this.tsmSaveAs, "tsmSaveAs");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            this.languageToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // tsmImport
            // 
            this.tsmImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDxfImport,
            this.tsmAdaSection,
            this.tsmAstorProfile,
            this.tsmSpecial});
            this.tsmImport.Name = "tsmImport";
            resources.ApplyResources(this.tsmImport, "tsmImport");
            // 
            // tsmDxfImport
            // 
            this.tsmDxfImport.Name = "tsmDxfImport";
            resources.ApplyResources(this.tsmDxfImport, "tsmDxfImport");
            this.tsmDxfImport.Click += new System.EventHandler(this.tsmDxfImport_Click);
            // 
            // tsmAdaSection
            // 
            this.tsmAdaSection.Name = "tsmAdaSection";
            resources.ApplyResources(this.tsmAdaSection, "tsmAdaSection");
            this.tsmAdaSection.Click += new System.EventHandler(this.tsmAdaSection_Click);
            // 
            // tsmAstorProfile
            // 
            this.tsmAstorProfile.Name = "tsmAstorProfile";
            resources.ApplyResources(this.tsmAstorProfile, "tsmAstorProfile");
            this.tsmAstorProfile.Click += new System.EventHandler(this.tsmAstorProfile_Click);
            // 
            // tsmSpecial
            // 
            this.tsmSpecial.Name = "tsmSpecial";
            resources.ApplyResources(this.tsmSpecial, "tsmSpecial");
            this.tsmSpecial.Click += new System.EventHandler(this.tsmSpecial_Click);
            // 
            // tsmExport
            // 
            this.tsmExport.Name = "tsmExport";
            resources.ApplyResources(this.tsmExport, "tsmExport");
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // tsmPrint
            // 
            resources.ApplyResources(this.tsmPrint, "tsmPrint");
            this.tsmPrint.Name = "tsmPrint";
            // 
            // tsmPrintPreview
            // 
            resources.ApplyResources(this.tsmPrintPreview, "tsmPrintPreview");
            this.tsmPrintPreview.Name = "tsmPrintPreview";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsmRecentFiles
            // 
            this.tsmRecentFiles.Name = "tsmRecentFiles";
            resources.ApplyResources(this.tsmRecentFiles, "tsmRecentFiles");
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // tsmExit
            // 
            this.tsmExit.Name = "tsmExit";
            resources.ApplyResources(this.tsmExit, "tsmExit");
            this.tsmExit.Click += new System.EventHandler(this.tsmExit_Click);
            // 
            // tsmEdit
            // 
            this.tsmEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmUndo,
            this.tsmRedo,
            this.toolStripSeparator3,
            this.tsmPasteConfiguration,
            this.tsmCut,
            this.tsmCopy,
            this.tsmPaste,
            this.toolStripSeparator4,
            this.tsmClear,
            this.tsmSelectAll,
            this.toolStripMenuItem17,
            this.tsmFind});
            this.tsmEdit.Name = "tsmEdit";
            resources.ApplyResources(this.tsmEdit, "tsmEdit");
            // 
            // tsmUndo
            // 
            this.tsmUndo.Name = "tsmUndo";
            resources.ApplyResources(this.tsmUndo, "tsmUndo");
            // 
            // tsmRedo
            // 
            this.tsmRedo.Name = "tsmRedo";
            resources.ApplyResources(this.tsmRedo, "tsmRedo");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tsmPasteConfiguration
            // 
            this.tsmPasteConfiguration.Name = "tsmPasteConfiguration";
            resources.ApplyResources(this.tsmPasteConfiguration, "tsmPasteConfiguration");
            // 
            // tsmCut
            // 
            resources.ApplyResources(this.tsmCut, "tsmCut");
            this.tsmCut.Name = "tsmCut";
            // 
            // tsmCopy
            // 
            resources.ApplyResources(this.tsmCopy, "tsmCopy");
            this.tsmCopy.Name = "tsmCopy";
            // 
            // tsmPaste
            // 
            resources.ApplyResources(this.tsmPaste, "tsmPaste");
            this.tsmPaste.Name = "tsmPaste";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsmClear
            // 
            resources.ApplyResources(this.tsmClear, "tsmClear");
            this.tsmClear.Name = "tsmClear";
            // 
            // tsmSelectAll
            // 
            this.tsmSelectAll.Name = "tsmSelectAll";
            resources.ApplyResources(this.tsmSelectAll, "tsmSelectAll");
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            resources.ApplyResources(this.toolStripMenuItem17, "toolStripMenuItem17");
            // 
            // tsmFind
            // 
            this.tsmFind.Name = "tsmFind";
            resources.ApplyResources(this.tsmFind, "tsmFind");
            // 
            // tsmView
            // 
            this.tsmView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDisplaySettings,
            this.toolStripMenuItem3,
            this.tsmZoom,
            this.tsmPan,
            this.tsmViewports,
            this.toolStripMenuItem8,
            this.tsmHide,
            this.tsmUnhide,
            this.toolStripMenuItem9,
            this.tsmFontSize,
            this.tsmDiagramSize,
            this.toolStripMenuItem10,
            this.tsmToolbars,
            this.tsmStatusBar,
            this.toolStripMenuItem11,
            this.tsmRefresh});
            this.tsmView.Name = "tsmView";
            resources.ApplyResources(this.tsmView, "tsmView");
            // 
            // tsmDisplaySettings
            // 
            this.tsmDisplaySettings.Name = "tsmDisplaySettings";
            resources.ApplyResources(this.tsmDisplaySettings, "tsmDisplaySettings");
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // tsmZoom
            // 
            this.tsmZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmZoomRealtime,
            this.toolStripMenuItem4,
            this.tsmZoomPrevious,
            this.tsmZoomWindow,
            this.tsmZoomScale,
            this.tsmZoomObject,
            this.toolStripMenuItem5,
            this.tsmZoomIn,
            this.tsmZoomOut,
            this.toolStripMenuItem6,
            this.tsmZoomAll});
            this.tsmZoom.Name = "tsmZoom";
            resources.ApplyResources(this.tsmZoom, "tsmZoom");
            // 
            // tsmZoomRealtime
            // 
            this.tsmZoomRealtime.Name = "tsmZoomRealtime";
            resources.ApplyResources(this.tsmZoomRealtime, "tsmZoomRealtime");
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // tsmZoomPrevious
            // 
            this.tsmZoomPrevious.Name = "tsmZoomPrevious";
            resources.ApplyResources(this.tsmZoomPrevious, "tsmZoomPrevious");
            // 
            // tsmZoomWindow
            // 
            this.tsmZoomWindow.Name = "tsmZoomWindow";
            resources.ApplyResources(this.tsmZoomWindow, "tsmZoomWindow");
            // 
            // tsmZoomScale
            // 
            this.tsmZoomScale.Name = "tsmZoomScale";
            resources.ApplyResources(this.tsmZoomScale, "tsmZoomScale");
            // 
            // tsmZoomObject
            // 
            this.tsmZoomObject.Name = "tsmZoomObject";
            resources.ApplyResources(this.tsmZoomObject, "tsmZoomObject");
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // tsmZoomIn
            // 
            this.tsmZoomIn.Name = "tsmZoomIn";
            resources.ApplyResources(this.tsmZoomIn, "tsmZoomIn");
            // 
            // tsmZoomOut
            // 
            this.tsmZoomOut.Name = "tsmZoomOut";
            resources.ApplyResources(this.tsmZoomOut, "tsmZoomOut");
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // tsmZoomAll
            // 
            this.tsmZoomAll.Name = "tsmZoomAll";
            resources.ApplyResources(this.tsmZoomAll, "tsmZoomAll");
            // 
            // tsmPan
            // 
            this.tsmPan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPanRealtime,
            this.tsmPanPoint,
            this.toolStripMenuItem7,
            this.tsmPanLeft,
            this.tsmPanRight,
            this.tsmPanUp,
            this.tsmPanDown});
            this.tsmPan.Name = "tsmPan";
            resources.ApplyResources(this.tsmPan, "tsmPan");
            // 
            // tsmPanRealtime
            // 
            this.tsmPanRealtime.Name = "tsmPanRealtime";
            resources.ApplyResources(this.tsmPanRealtime, "tsmPanRealtime");
            // 
            // tsmPanPoint
            // 
            this.tsmPanPoint.Name = "tsmPanPoint";
            resources.ApplyResources(this.tsmPanPoint, "tsmPanPoint");
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            // 
            // tsmPanLeft
            // 
            this.tsmPanLeft.Name = "tsmPanLeft";
            resources.ApplyResources(this.tsmPanLeft, "tsmPanLeft");
            // 
            // tsmPanRight
            // 
            this.tsmPanRight.Name = "tsmPanRight";
            resources.ApplyResources(this.tsmPanRight, "tsmPanRight");
            // 
            // tsmPanUp
            // 
            this.tsmPanUp.Name = "tsmPanUp";
            resources.ApplyResources(this.tsmPanUp, "tsmPanUp");
            // 
            // tsmPanDown
            // 
            this.tsmPanDown.Name = "tsmPanDown";
            resources.ApplyResources(this.tsmPanDown, "tsmPanDown");
            // 
            // tsmViewports
            // 
            this.tsmViewports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSplitViewportHorizontal,
            this.tsmSplitViewportVertical,
            this.tsmRemoveActiveViewport});
            this.tsmViewports.Name = "tsmViewports";
            resources.ApplyResources(this.tsmViewports, "tsmViewports");
            // 
            // tsmSplitViewportHorizontal
            // 
            this.tsmSplitViewportHorizontal.Name = "tsmSplitViewportHorizontal";
            resources.ApplyResources(this.tsmSplitViewportHorizontal, "tsmSplitViewportHorizontal");
            this.tsmSplitViewportHorizontal.Click += new System.EventHandler(this.tsmSplitViewportHorizontal_Click);
            // 
            // tsmSplitViewportVertical
            // 
            this.tsmSplitViewportVertical.Name = "tsmSplitViewportVertical";
            resources.ApplyResources(this.tsmSplitViewportVertical, "tsmSplitViewportVertical");
            this.tsmSplitViewportVertical.Click += new System.EventHandler(this.tsmSplitViewportVertical_Click);
            // 
            // tsmRemoveActiveViewport
            // 
            this.tsmRemoveActiveViewport.Name = "tsmRemoveActiveViewport";
            resources.ApplyResources(this.tsmRemoveActiveViewport, "tsmRemoveActiveViewport");
            this.tsmRemoveActiveViewport.Click += new System.EventHandler(this.tsmRemoveActiveViewport_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            // 
            // tsmHide
            // 
            this.tsmHide.Name = "tsmHide";
            resources.ApplyResources(this.tsmHide, "tsmHide");
            // 
            // tsmUnhide
            // 
            this.tsmUnhide.Name = "tsmUnhide";
            resources.ApplyResources(this.tsmUnhide, "tsmUnhide");
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            // 
            // tsmFontSize
            // 
            this.tsmFontSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFontSizeAuto,
            this.tsmFontSizeIncrease,
            this.tsmFontSizeDecrease});
            this.tsmFontSize.Name = "tsmFontSize";
            resources.ApplyResources(this.tsmFontSize, "tsmFontSize");
            // 
            // tsmFontSizeAuto
            // 
            this.tsmFontSizeAuto.Name = "tsmFontSizeAuto";
            resources.ApplyResources(this.tsmFontSizeAuto, "tsmFontSizeAuto");
            // 
            // tsmFontSizeIncrease
            // 
            this.tsmFontSizeIncrease.Name = "tsmFontSizeIncrease";
            resources.ApplyResources(this.tsmFontSizeIncrease, "tsmFontSizeIncrease");
            // 
            // tsmFontSizeDecrease
            // 
            this.tsmFontSizeDecrease.Name = "tsmFontSizeDecrease";
            resources.ApplyResources(this.tsmFontSizeDecrease, "tsmFontSizeDecrease");
            // 
            // tsmDiagramSize
            // 
            this.tsmDiagramSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDiagramSizeAuto,
            this.tsmDiagramSizeIncrease,
            this.tsmDiagramSizeDecrease});
            this.tsmDiagramSize.Name = "tsmDiagramSize";
            resources.ApplyResources(this.tsmDiagramSize, "tsmDiagramSize");
            // 
            // tsmDiagramSizeAuto
            // 
            this.tsmDiagramSizeAuto.Name = "tsmDiagramSizeAuto";
            resources.ApplyResources(this.tsmDiagramSizeAuto, "tsmDiagramSizeAuto");
            // 
            // tsmDiagramSizeIncrease
            // 
            this.tsmDiagramSizeIncrease.Name = "tsmDiagramSizeIncrease";
            resources.ApplyResources(this.tsmDiagramSizeIncrease, "tsmDiagramSizeIncrease");
            // 
            // tsmDiagramSizeDecrease
            // 
            this.tsmDiagramSizeDecrease.Name = "tsmDiagramSizeDecrease";
            resources.ApplyResources(this.tsmDiagramSizeDecrease, "tsmDiagramSizeDecrease");
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
            // 
            // tsmToolbars
            // 
            this.tsmToolbars.Name = "tsmToolbars";
            resources.ApplyResources(this.tsmToolbars, "tsmToolbars");
            // 
            // tsmStatusBar
            // 
            this.tsmStatusBar.Checked = true;
            this.tsmStatusBar.CheckOnClick = true;
            this.tsmStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmStatusBar.Name = "tsmStatusBar";
            resources.ApplyResources(this.tsmStatusBar, "tsmStatusBar");
            this.tsmStatusBar.CheckedChanged += new System.EventHandler(this.tsmStatusBar_CheckedChanged);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
            // 
            // tsmRefresh
            // 
            this.tsmRefresh.Name = "tsmRefresh";
            resources.ApplyResources(this.tsmRefresh, "tsmRefresh");
            // 
            // tsmTools
            // 
            this.tsmTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCustomize,
            this.tsmOptions,
            this.toolStripMenuItem12});
            this.tsmTools.Name = "tsmTools";
            resources.ApplyResources(this.tsmTools, "tsmTools");
            // 
            // tsmCustomize
            // 
            this.tsmCustomize.Name = "tsmCustomize";
            resources.ApplyResources(this.tsmCustomize, "tsmCustomize");
            this.tsmCustomize.Click += new System.EventHandler(this.tsmCustomize_Click);
            // 
            // tsmOptions
            // 
            this.tsmOptions.Name = "tsmOptions";
            resources.ApplyResources(this.tsmOptions, "tsmOptions");
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            // 
            // tsmCreate
            // 
            this.tsmCreate.Name = "tsmCreate";
            resources.ApplyResources(this.tsmCreate, "tsmCreate");
            // 
            // tsmModify
            // 
            this.tsmModify.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmProperties,
            this.tsmMatchProperties,
            this.toolStripMenuItem13,
            this.tsmErase,
            this.tsmCopyCommand,
            this.tsmMirror,
            this.tsmOffset,
            this.tsmArray,
            this.toolStripMenuItem14,
            this.tsmMove,
            this.tsmRotate,
            this.tsmScale,
            this.tsmStretch,
            this.tsmLengthen,
            this.toolStripMenuItem15,
            this.tsmTrim,
            this.tsmExtend,
            this.tsmBreak,
            this.tsmJoin,
            this.tsmChamfer,
            this.tsmFillet,
            this.toolStripMenuItem16,
            this.tsmExplode});
            this.tsmModify.Name = "tsmModify";
            resources.ApplyResources(this.tsmModify, "tsmModify");
            // 
            // tsmProperties
            // 
            this.tsmProperties.Name = "tsmProperties";
            resources.ApplyResources(this.tsmProperties, "tsmProperties");
            // 
            // tsmMatchProperties
            // 
            this.tsmMatchProperties.Name = "tsmMatchProperties";
            resources.ApplyResources(this.tsmMatchProperties, "tsmMatchProperties");
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            // 
            // tsmErase
            // 
            this.tsmErase.Name = "tsmErase";
            resources.ApplyResources(this.tsmErase, "tsmErase");
            // 
            // tsmCopyCommand
            // 
            this.tsmCopyCommand.Name = "tsmCopyCommand";
            resources.ApplyResources(this.tsmCopyCommand, "tsmCopyCommand");
            // 
            // tsmMirror
            // 
            this.tsmMirror.Name = "tsmMirror";
            resources.ApplyResources(this.tsmMirror, "tsmMirror");
            // 
            // tsmOffset
            // 
            this.tsmOffset.Name = "tsmOffset";
            resources.ApplyResources(this.tsmOffset, "tsmOffset");
            // 
            // tsmArray
            // 
            this.tsmArray.Name = "tsmArray";
            resources.ApplyResources(this.tsmArray, "tsmArray");
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            // 
            // tsmMove
            // 
            this.tsmMove.Name = "tsmMove";
            resources.ApplyResources(this.tsmMove, "tsmMove");
            // 
            // tsmRotate
            // 
            this.tsmRotate.Name = "tsmRotate";
            resources.ApplyResources(this.tsmRotate, "tsmRotate");
            // 
            // tsmScale
            // 
            this.tsmScale.Name = "tsmScale";
            resources.ApplyResources(this.tsmScale, "tsmScale");
            // 
            // tsmStretch
            // 
            this.tsmStretch.Name = "tsmStretch";
            resources.ApplyResources(this.tsmStretch, "tsmStretch");
            // 
            // tsmLengthen
            // 
            this.tsmLengthen.Name = "tsmLengthen";
            resources.ApplyResources(this.tsmLengthen, "tsmLengthen");
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            // 
            // tsmTrim
            // 
            this.tsmTrim.Name = "tsmTrim";
            resources.ApplyResources(this.tsmTrim, "tsmTrim");
            // 
            // tsmExtend
            // 
            this.tsmExtend.Name = "tsmExtend";
            resources.ApplyResources(this.tsmExtend, "tsmExtend");
            // 
            // tsmBreak
            // 
            this.tsmBreak.Name = "tsmBreak";
            resources.ApplyResources(this.tsmBreak, "tsmBreak");
            // 
            // tsmJoin
            // 
            this.tsmJoin.Name = "tsmJoin";
            resources.ApplyResources(this.tsmJoin, "tsmJoin");
            // 
            // tsmChamfer
            // 
            this.tsmChamfer.Name = "tsmChamfer";
            resources.ApplyResources(this.tsmChamfer, "tsmChamfer");
            // 
            // tsmFillet
            // 
            this.tsmFillet.Name = "tsmFillet";
            resources.ApplyResources(this.tsmFillet, "tsmFillet");
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            // 
            // tsmExplode
            // 
            this.tsmExplode.Name = "tsmExplode";
            resources.ApplyResources(this.tsmExplode, "tsmExplode");
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCloseWindow,
            this.tsmCloseAll,
            this.toolStripMenuItem1,
            this.tsmCascade,
            this.tsmTileHorizontal,
            this.tsmTileVertical,
            this.toolStripMenuItem2});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            resources.ApplyResources(this.windowToolStripMenuItem, "windowToolStripMenuItem");
            // 
            // tsmCloseWindow
            // 
            this.tsmCloseWindow.Name = "tsmCloseWindow";
            resources.ApplyResources(this.tsmCloseWindow, "tsmCloseWindow");
            // 
            // tsmCloseAll
            // 
            this.tsmCloseAll.Name = "tsmCloseAll";
            resources.ApplyResources(this.tsmCloseAll, "tsmCloseAll");
            this.tsmCloseAll.Click += new System.EventHandler(this.tsmCloseAll_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // tsmCascade
            // 
            this.tsmCascade.Name = "tsmCascade";
            resources.ApplyResources(this.tsmCascade, "tsmCascade");
            // 
            // tsmTileHorizontal
            // 
            this.tsmTileHorizontal.Name = "tsmTileHorizontal";
            resources.ApplyResources(this.tsmTileHorizontal, "tsmTileHorizontal");
            // 
            // tsmTileVertical
            // 
            this.tsmTileVertical.Name = "tsmTileVertical";
            resources.ApplyResources(this.tsmTileVertical, "tsmTileVertical");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // tsmHelp
            // 
            this.tsmHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHelpContents,
            this.tsmHelpIndex,
            this.tsmHelpSearch,
            this.toolStripSeparator5,
            this.tsmAbout});
            this.tsmHelp.Name = "tsmHelp";
            resources.ApplyResources(this.tsmHelp, "tsmHelp");
            // 
            // tsmHelpContents
            // 
            this.tsmHelpContents.Name = "tsmHelpContents";
            resources.ApplyResources(this.tsmHelpContents, "tsmHelpContents");
            this.tsmHelpContents.Click += new System.EventHandler(this.tsmHelpContents_Click);
            // 
            // tsmHelpIndex
            // 
            this.tsmHelpIndex.Name = "tsmHelpIndex";
            resources.ApplyResources(this.tsmHelpIndex, "tsmHelpIndex");
            // 
            // tsmHelpSearch
            // 
            this.tsmHelpSearch.Name = "tsmHelpSearch";
            resources.ApplyResources(this.tsmHelpSearch, "tsmHelpSearch");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // tsmAbout
            // 
            this.tsmAbout.Name = "tsmAbout";
            resources.ApplyResources(this.tsmAbout, "tsmAbout");
            this.tsmAbout.Click += new System.EventHandler(this.tsmAbout_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssLabel1,
            this.tssLabel2});
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            // 
            // tssLabel1
            // 
            this.tssLabel1.Name = "tssLabel1";
            resources.ApplyResources(this.tssLabel1, "tssLabel1");
            // 
            // tssLabel2
            // 
            this.tssLabel2.Name = "tssLabel2";
            resources.ApplyResources(this.tssLabel2, "tssLabel2");
            // 
            // toolStripPanelTop
            // 
            this.toolStripPanelTop.Controls.Add(this.standardToolStrip);
            resources.ApplyResources(this.toolStripPanelTop, "toolStripPanelTop");
            this.toolStripPanelTop.Name = "toolStripPanelTop";
            this.toolStripPanelTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolStripPanelTop.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // standardToolStrip
            // 
            resources.ApplyResources(this.standardToolStrip, "standardToolStrip");
            this.standardToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbOpen,
            this.tsbSave,
            this.tsbPrint,
            this.toolStripSeparator6,
            this.tsbCut,
            this.tsbCopy,
            this.tsbPaste,
            this.toolStripSeparator10,
            this.toolStripSeparator7,
            this.tsbHelp});
            this.standardToolStrip.Name = "standardToolStrip";
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbNew, "tsbNew");
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Click += new System.EventHandler(this.tsmNew_Click);
            // 
            // tsbOpen
            // 
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbOpen, "tsbOpen");
            this.tsbOpen.Name = "tsbOpen";
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbSave, "tsbSave");
            this.tsbSave.Name = "tsbSave";
            // 
            // tsbPrint
            // 
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbPrint, "tsbPrint");
            this.tsbPrint.Name = "tsbPrint";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // tsbCut
            // 
            this.tsbCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbCut, "tsbCut");
            this.tsbCut.Name = "tsbCut";
            // 
            // tsbCopy
            // 
            this.tsbCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbCopy, "tsbCopy");
            this.tsbCopy.Name = "tsbCopy";
            // 
            // tsbPaste
            // 
            this.tsbPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbPaste, "tsbPaste");
            this.tsbPaste.Name = "tsbPaste";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tsbHelp
            // 
            this.tsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbHelp, "tsbHelp");
            this.tsbHelp.Name = "tsbHelp";
            // 
            // toolStripPanelBottom
            // 
            resources.ApplyResources(this.toolStripPanelBottom, "toolStripPanelBottom");
            this.toolStripPanelBottom.Name = "toolStripPanelBottom";
            this.toolStripPanelBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolStripPanelBottom.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            // 
            // toolStripPanelLeft
            // 
            resources.ApplyResources(this.toolStripPanelLeft, "toolStripPanelLeft");
            this.toolStripPanelLeft.Name = "toolStripPanelLeft";
            this.toolStripPanelLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.toolStripPanelLeft.RowMargin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            // 
            // toolStripPanelRight
            // 
            resources.ApplyResources(this.toolStripPanelRight, "toolStripPanelRight");
            this.toolStripPanelRight.Name = "toolStripPanelRight";
            this.toolStripPanelRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.toolStripPanelRight.RowMargin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            resources.ApplyResources(this.dockPanel, "dockPanel");
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Theme = new DockTheme();
            this.dockPanel.ActiveDocumentChanged += new System.EventHandler(this.dockPanel_ActiveDocumentChanged);
            // 
			// ApplicationForm
			// 
			AllowDrop = true;
			resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.toolStripPanelRight);
            this.Controls.Add(this.toolStripPanelLeft);
            this.Controls.Add(this.toolStripPanelBottom);
            this.Controls.Add(this.toolStripPanelTop);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainMenu);
            // The dock panel lays the documents out itself (DockingWindow, DockPanelSuite 3's
            // style): no MDI client, which Mono would put in front of the dock panel.
            IsMdiContainer = false;
            MainMenuStrip = this.mainMenu;
            this.Name = "ApplicationForm";
            this.Load += new System.EventHandler(this.ApplicationForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ApplicationForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ApplicationForm_DragEnter);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStripPanelTop.ResumeLayout(false);
            this.toolStripPanelTop.PerformLayout();
            this.standardToolStrip.ResumeLayout(false);
            this.standardToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


        /// <summary>
        /// Static accessor for the docked property window. It goes through ADShapeFcd.App, so it
        /// does not depend on which ApplicationForm instance calls it.
        /// </summary>
        internal static PropertyWindow PropertyGrid
        {
            get 
            {
                return ADShapeFcd.App._propertyWindow;
            }
        }

        /// <summary>
        /// This is the UnitSystem used to convert user viewd values to values
        /// System values.
        /// </summary>
        internal UnitContainer UnitsSystem
        {
            get
            {
                return _units;
            }
        }

        /// <summary>
        /// Builds a new manager on each access. It reads the same form resources that
        /// InitializeComponent applies.
        /// </summary>
        internal static ComponentResourceManager Resources
        {
            get
            {
                return new ComponentResourceManager(typeof(ApplicationForm));
            }
        }

        /// <summary>
        /// Null when no document is active. Every document placed in the dock panel must be a
        /// DocumentWindow, or this cast throws InvalidCastException.
        /// </summary>
        internal DocumentWindow ActiveDocument
        {
            get
            {
                return (DocumentWindow)dockPanel.ActiveDocument;
            }
        }
        #region " Help "

        /// <summary>
        /// Path of the compiled help file used both by F1 and by Help &gt; Contents.
        /// </summary>
        internal string PathToCHM
        {
            get 
            {
                return _helpProvider.HelpNamespace;
            }
            set 
            {
                _helpProvider.HelpNamespace = value;
            }
        }

        /// <summary>
        /// Write-only. It sets this form's keyword, which acts as the topic id under the TopicId
        /// navigator set in the constructor.
        /// </summary>
        internal string HelpKeyword
        {
            set 
            {
                _helpProvider.SetHelpKeyword(this, value);
            }
        }

        #endregion


        #region Document Management

        /// <summary>
        /// Linear scan over the open documents comparing TabText with ordinal, case-sensitive
        /// equality. Returns the first match, or null when none matches.
        /// </summary>
        private IDockContent FindDocument(string text)
        {
            foreach (var content in dockPanel.Documents)
            {
                if (content.DockHandler.TabText == text)
                {
                    return content;
                }
            }

            return null;
        }

        /// <summary>
        /// Opens an existing file in its own DocumentWindow without going through
        /// CreateNewDocument, so no generated tab name is assigned here. A path that does not exist
        /// only shows an error box and throws nothing.
        /// </summary>
        private void OpenFile(string filename)
        {
            if (File.Exists(filename))
            {
                DocumentWindow w = new DocumentWindow(filename);
                w.Show(dockPanel, DockState.Document);
                // The console must be given each new document so it can work with that window.
                _console.AssignDocWindow(w);
            }
            else
            {
                MessageBox.Show(Message.Err_FichierIntrouvable);
            }
        }

        /// <summary>
        /// Picks the lowest free generated name by counting up from 1. With tabs "&lt;prefix&gt;1"
        /// and "&lt;prefix&gt;2" open it tries 1, then 2, and settles on 3. With only
        /// "&lt;prefix&gt;2" open it reuses 1.
        /// </summary>
        private DocumentWindow CreateNewDocument()
        {
            var document = new DocumentWindow();
            int count = 1;
            string text = $"{Message.NomFichier}{count}";
            // The search runs before the new window is shown, so the new window never matches its
            // own candidate name.
            while (FindDocument(text) != null)
            {
                count++;
                text = $"{Message.NomFichier}{count}";
            }
            // TabText is what FindDocument compares, so it must be set for later calls to skip
            // this name. Text carries the same value for the window caption.
            document.TabText = text;
            document.Text = text;
            document.Show(dockPanel, DockState.Document);
            _console.AssignDocWindow(document);
            return document;
        }
        #endregion

        #region " Event Handlers "
        /// <summary>
        /// CheckOnClick toggles the menu check. This handler only mirrors that state onto the
        /// status bar's visibility.
        /// </summary>
        private void tsmStatusBar_CheckedChanged(object sender,EventArgs e)
        {
            statusStrip.Visible = tsmStatusBar.Checked;
        }
        private void tsmNew_Click(object sender,EventArgs e)
        {
            CreateNewDocument();
        }

        private void tsmSave_Click(object sender, EventArgs e)
        {
            
        }

        private void tsmCloseAll_Click(object sender,EventArgs e)
        {
            // Takes a snapshot first, because closing a document removes it from
            // dockPanel.Documents while the loop is running.
            IDockContent[] documents = dockPanel.DocumentsToArray();
			foreach(IDockContent content in documents)
				content.DockHandler.Close();
        }

        /// <summary>
        /// Does nothing when no document is active. The same guard applies to the vertical split
        /// and to removing a viewport.
        /// </summary>
        private void tsmSplitViewportHorizontal_Click(object sender,EventArgs e)
        {
            if(ActiveDocument != null)
                ActiveDocument.Viewports.SplitHorizontally();
        }

        private void tsmSplitViewportVertical_Click(object sender,EventArgs e)
        {
            if(ActiveDocument != null)
                ActiveDocument.Viewports.SplitVertically();
        }

        private void tsmRemoveActiveViewport_Click(object sender,EventArgs e)
        {
            if(ActiveDocument != null)
                ActiveDocument.Viewports.RemoveActiveViewport();
        }


        private void tsmAbout_Click(object sender,EventArgs e)
        {
            AboutBox a = new AboutBox();
            a.ShowDialog();
        }

        private void ApplicationForm_Load(object sender,EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens each dropped path in order and brings the form to the front after each one. Any
        /// exception is only traced, and it also stops the remaining files in the drop from being
        /// opened.
        /// </summary>
        private void ApplicationForm_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // File-drop data is a string array. Reading it as an Array lets each element be
                // turned into a path with ToString.
                Array filenames = (Array)e.Data.GetData(DataFormats.FileDrop);
                if (filenames != null)
                {
                    for (int i = 0; i < filenames.Length; i++)
                    {
                        String fileName = filenames.GetValue(i).ToString();
                        OpenFile(fileName);
                        Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(Message.Err_DragDrop + ex.Message);
            }
        }

        /// <summary>
        /// Accepts only drags that carry a file list. Any other payload gets None, so DragDrop is
        /// not raised for it.
        /// </summary>
        private void ApplicationForm_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

		/// <summary>
		/// Cancelling the dialog creates nothing. On OK a uniquely named document is created first
		/// and then filled from the chosen DXF file.
		/// </summary>
		private void tsmDxfImport_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDlg = new OpenFileDialog();
			openFileDlg.Filter = Message.DlgDXFFiles;
			if (openFileDlg.ShowDialog() ==	DialogResult.OK)
			{
				DocumentWindow document = CreateNewDocument();
				document.LoadFromDxf(openFileDlg.FileName);
			}
		}

		/// <summary>
		/// A SectionCalculator is wrapped in a SectionCalculatorView before it reaches the grid,
		/// while any other selection is passed as it is. When no document is active the grid keeps
		/// its previous object.
		/// </summary>
		private void dockPanel_ActiveDocumentChanged(object sender, System.EventArgs e)
		{
            if (ActiveDocument != null)
            {
                object obj = ActiveDocument.SelectedObject;
                if (obj is SectionCalculator)
                    obj = new SectionCalculatorView(obj as SectionCalculator);
                PropertyGrid.SelectedObject = obj;
            }
		}

        /// <summary>
        /// Creates one new document per section returned by the converter. A null result creates
        /// nothing.
        /// </summary>
        private void tsmAdaSection_Click(object sender, EventArgs e)
        {
            Collection<Section> sections = ShapeConverter.GetAdaSectionInPolygon2D();
            if (sections != null)
            {
                foreach (Section section in sections)
                {
                    DocumentWindow document = CreateNewDocument();
                    document.LoadFromSection(section);
                }
            }
        }

        private void tsmAstorProfile_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Batch export of all sections. For each one it takes the outline, meshes it with its
        /// holes, runs the FEM analysis, stores the resulting AlphaX and AlphaY on the section, and
        /// writes one line of property values. An empty but non-null collection makes sections[0]
        /// below throw.
        /// </summary>
        private void tsmSpecial_Click(object sender, EventArgs e)
        {
            Collection<Section> sections = ShapeConverter.GetAdaSectionInPolygon2D();
            
            if (sections != null)
            {
                // Stays null unless the user confirms the save dialog. Cancelling returns before
                // anything is written.
                StreamWriter writer = null;
                // Create data file
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = Message.DlgTextFiles;
                saveFileDialog.AddExtension = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // This StreamWriter constructor overwrites an existing file rather than
                    // appending to it.
                    writer = new StreamWriter(saveFileDialog.FileName);
                }
                else
                {
                    return;
                }

                // Write file header
                foreach (PropertyInfo info in sections[0].GetType().GetProperties())
                {
                    // Shape is left out of both the header and the rows. Both are built from the
                    // same reflected property list, so the columns line up for sections of the
                    // same runtime type as sections[0].
                    if (info.Name != "Shape")
                    {
                        writer.Write(info.Name + "; ");
                    }
                }
                // Lines end with a bare "\n", not Environment.NewLine.
                writer.Write("\n");

                // Calculate / Write data
                int index = 0;
                PolygonMesh mesh;

                SurfacePolygon poly;
                foreach (Section section in sections)
                {
                    // Reset for each section so a previous section's outline is never reused. If
                    // every polygon is a hole, null is passed to the mesh.
                    poly = null;

                    // The first polygon that is not a hole is taken as the outer boundary, and the
                    // search stops there.
                    foreach (SurfacePolygon p in section.Shape.Polygons)
                    {
                        if (!p.IsHole)
                        {
                            poly = p;
                            break;
                        }
                    }

                    index++;
                    // For the third of ten sections this shows "[name] 3/10".
                    tssLabel2.Text = "[" + section.Name + "] " + index.ToString() + "/" + sections.Count.ToString();

                    // The mesh is built from the outer polygon together with the section's hole
                    // polygons.
                    mesh = new PolygonMesh(poly, section.Shape.Holes);

                    // Triangulation
                    tssLabel1.Text = Message.Triangulation;
                    mesh.Triangulate(1.0);

                    // Fem Torsion Analysis
                    tssLabel1.Text = Message.AnalyseFEM;
                    // The analysis log is filled but is not written to the file.
                    String log = null;
                    // The analysis log is filled but then dropped.
                    mesh.FemAnalysis(out log);
                    // The section's own polar inertia, shear center and warping constant are
                    // passed back unchanged. Only AlphaX and AlphaY come from this section's FEM
                    // calculator.
                    section.SetWarpingProperties(section.PolarInertia, section.ShearCenter, section.WarpingConstant, mesh.FemCalculator.AlphaX,
                        mesh.FemCalculator.AlphaY);

                    // write file data
                    tssLabel1.Text = Message.EcritureFichier;
                    foreach (PropertyInfo info in section.GetType().GetProperties())
                    {
                        if (info.Name != "Shape")
                        {
                            // Each value is written through ToString followed by "; ". A property
                            // that returns null would throw here.
                            writer.Write(info.GetValue(section, null).ToString() + "; ");
                        }
                    }
                    writer.Write("\n");
                }

                tssLabel2.Text = "";
                tssLabel1.Text = Message.Termine;

                // Clean and close
                writer.Close();
                // Close and Dispose run only when the loop finishes. Both release the same
                // underlying file.
                writer.Dispose();
            }
        }

		/// <summary>
		/// On OK a uniquely named document is created and then loaded from the chosen file.
		/// Cancelling creates nothing.
		/// </summary>
		private void tsmOpen_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDlg = new OpenFileDialog();
			openFileDlg.Filter = Message.DlgTousLesFichiers;
			if (openFileDlg.ShowDialog() ==	DialogResult.OK)
			{
				DocumentWindow document = CreateNewDocument();
				document.LoadFromFile(openFileDlg.FileName);
			}
		}

        /// <summary>
        /// Goes through the normal form close, so closing events still run.
        /// </summary>
        private void tsmExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog starts from the stored database path. Only OK stores the new path and applies
        /// it to the connection string. The settings are saved whether or not the user confirmed.
        /// </summary>
        private void tsmCustomize_Click(object sender, EventArgs e)
        {
            CustomizeWindow win = new CustomizeWindow(Settings.Default.VDBaseLocationString);
            if (win.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.VDBaseLocationString = win.VDBaseLocation;
                ApplyVDBaseLocation();
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// After a confirmed language change, the property window's current object is assigned to
        /// it again so the window re-reads it.
        /// </summary>
        private void languageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LanguageSelection win = new LanguageSelection();
            if (win.ShowDialog() == DialogResult.OK)
            {
                // The self-assignment is deliberate. It makes the property window take the object
                // again without changing the selection.
                PropertyGrid.SelectedObject = PropertyGrid.SelectedObject;
            }
            
        }

        private void tsmHelpContents_Click(object sender, EventArgs e)
        {
            // Workaround required since help navigator was already specified
            // by calling SetHelpNavigator, and HelpKeyword cannot be specified
            // since HelpNavigator specified is no keyword type, as such, ShowHelp
            // is invoked with both although it will only use HelpKeyword
            try
            {
               // No parent control is passed. An ArgumentException from ShowHelp is ignored, so in
               // that case the menu item simply does nothing.
               Help.ShowHelp(null, _helpProvider.HelpNamespace, HelpNavigator.TopicId, _helpProvider.GetHelpKeyword(this));                                          
            }
            catch (ArgumentException)
            {
                // Do nothing
            }
            
        }
        #endregion

        /// <summary>
        /// The section database the tool reads (Import, Special) and writes (export without a host
        /// stream) is the one chosen in Customize: its path becomes the file entry (Database, else
        /// Dbq) of the ShapeConverter's ODBC connection string. A path naming no file leaves that
        /// string as it is.
        /// </summary>
        private static void ApplyVDBaseLocation()
        {
            string location = Settings.Default.VDBaseLocationString;
            // A null or empty setting also fails File.Exists and returns here.
            if (!File.Exists(location))
                return;
            LanteNor.ShapeConverter.Properties.Settings vdBase = LanteNor.ShapeConverter.Properties.Settings.Default;
            System.Data.Odbc.OdbcConnectionStringBuilder builder = new System.Data.Odbc.OdbcConnectionStringBuilder(vdBase.VDBaseConnectionString);
            // A string holding a Database key has that key replaced. Otherwise Dbq is set, and it
            // is added if it is missing. The key lookup in the connection string builder ignores
            // case.
            builder[builder.ContainsKey("Database") ? "Database" : "Dbq"] = location;
            // Only the in-memory ShapeConverter settings change. This method does not call Save on
            // them.
            vdBase.VDBaseConnectionString = builder.ConnectionString;
        }

        /// <summary>
        /// Registers five unit groups (length, area, inertia, volume, warping constant) in the
        /// shared UnitContainer, skipping any group that is already present. Each factor is
        /// relative to a millimetre-based base unit, for example Meter is 1000 and Foot is 304.8.
        /// </summary>
        private void SetUnits()
        {
            UnitFactory factory = UnitFactory.Instance;
            UnitCollection col = null;

            #region " Length "
            if (UnitContainer.Instance.GetUnitGroup("AdvShapeLength") == null)
            {
                col = new UnitCollection("AdvShapeLength");

                col.Add(factory.CreateUnit("Millimeter", 1));
                col.Add(factory.CreateUnit("Centimeter", 10));
                col.Add(factory.CreateUnit("Decimeter", 100));
                col.Add(factory.CreateUnit("Meter", 1000));
                // 25.4 mm per inch. This unit also accepts the extra symbols listed in the array.
                col.Add(factory.CreateUnit("Inch", new string[] { "''", "\"" }, 25.4, false));
                // 304.8 mm per foot, which is 12 × 25.4.
                col.Add(factory.CreateUnit("Foot", new string[] { "'" }, 304.8, false));
                col.Add(UnitFactory.Inch);

                UnitContainer.Instance.AddUnitGroup(col);
            }
            #endregion

            #region " Area "
            if (UnitContainer.Instance.GetUnitGroup("AdvShapeArea") == null)
            {
                col = new UnitCollection("AdvShapeArea");

                col.Add(factory.CreateUnit("SquareMillimeter", 1));
                col.Add(factory.CreateUnit("SquareMeter", 1e6));
                // 25.4 × 25.4 gives 645.16 mm² per square inch.
                col.Add(factory.CreateUnit("SquareInch", 25.4 * 25.4, false));
                // Taken as 92900 mm² per square foot.
                col.Add(factory.CreateUnit("SquareFoot", 92900, false));

               UnitContainer.Instance.AddUnitGroup(col);
            }
            #endregion


            #region " Inertia "
            if (UnitContainer.Instance.GetUnitGroup("AdvShapeInertia") == null)
            {
                col = new UnitCollection("AdvShapeInertia");

                col.Add(factory.CreateUnit("FourthPowerMillimeter", 1));
                // Factor 1e6, so a value of 1 in this unit equals 10^6 mm⁴.
                col.Add(factory.CreateUnit("FourthPowerMillimeterE6", 1e6));
                // 1000⁴ gives 1e12 mm⁴ per m⁴.
                col.Add(factory.CreateUnit("FourthPowerMeter", 1e12));
                // 25.4⁴ is about 416231.43 mm⁴ per in⁴.
                col.Add(factory.CreateUnit("FourthPowerInch", 25.4 * 25.4 * 25.4 * 25.4, false));
                // The square of the square-foot factor, 92900², is about 8.63e9 mm⁴.
                col.Add(factory.CreateUnit("FourthPowerFoot", 92900.0 * 92900.0, false));

                UnitContainer.Instance.AddUnitGroup(col);
            }
            #endregion

            #region " Volume "
            if (UnitContainer.Instance.GetUnitGroup("AdvShapeVolume") == null)
            {
                col = new UnitCollection("AdvShapeVolume");

                // Only cubic millimetres are registered for volume.
                col.Add(factory.CreateUnit("CubicMillimeter", 1));

                UnitContainer.Instance.AddUnitGroup(col);
            }
            #endregion

            #region " Warping Constant "
            if (UnitContainer.Instance.GetUnitGroup("AdvShapeWarpingConstant") == null)
            {
                col = new UnitCollection("AdvShapeWarpingConstant");

                col.Add(factory.CreateUnit("Unitmm6", (string[])null, 1, true, UnitGlobalizer.Instance));

                UnitContainer.Instance.AddUnitGroup(col);
            }
            #endregion
        }

    }
}
