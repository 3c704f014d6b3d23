/*
 * Runs the load-generation ribbon window. The internal constructor builds the cable load table and
 * the viewport, binds the configuration and the standard to the table, and stores the reference
 * level in the global settings. It also adds two visibility toggles to the viewport toolbar and
 * links the table's cable selection to the contextual ribbon tab. On load, the equipment list is
 * filled once, and the table is then docked as a document tab beside the viewer. Ribbon commands
 * are passed to `Controller`. Closing can be vetoed by the table or by the controller, and once
 * closed the window detaches its handlers and disposes the table and viewport. `FilterParsers`
 * finds filter predicates by name through reflection.
 */
using LanteNor.ADACAD;
using LanteNor.JallaNix;
using LanteNor.ADAGTower.LoadGenerator;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Constant;
using LanteNor.Maths.Points;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.Tower.ConceptualModel.Equipement.Repos;
using LanteNor.Tower.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using RibbonViewer.View;

namespace LanteNor.ADAGTower
{
    public partial class LoadGenRibbonGUI
        : RibbonWindowBase
    {
        #region Fields
        #region private
        private ToolStripButton _buttonStructVisibility;
        private ToolStripButton _buttonNodeVisibility;

        private ClippingPlanesWnd _clippingPlaneWnd;
        private CableContextualTabViewModel _cableContextualViewModel;
        #endregion

        #region internal
        internal LoadCableTable _loadTableCable;
        #endregion
        #endregion

        #region Constructeurs
        /// <summary>
        /// Only builds the designer components. The table and viewport fields are set by the
        /// internal constructor, which chains to this one, and most members below use them.
        /// </summary>
        public LoadGenRibbonGUI()
            : base(new LoadLayouAdapter())
        {
            InitializeComponent();
        }

        internal LoadGenRibbonGUI(
            Configuration config, 
            Scenarios.NORME_enum sc_Norme, 
            double ReferenceLevel) 
            : this()
        {
            // The table must exist before `SetConfig` and `SetNorme`, because both only forward to
            // it. The viewport must exist before `AddButton` puts its toggles on the viewport's
            // toolbar.
            _loadTableCable = new LoadCableTable(sc_Norme);
            _viewport = new Viewport();

            SetConfig(config);
            SetNorme(sc_Norme);
            // Writes to the shared `Settings.Default`, so anything else reading `ReferenceLevel`
            // sees this window's value.
            Settings.Default.ReferenceLevel  = ReferenceLevel;
            
            AddButton();

            _cableContextualViewModel = new CableContextualTabViewModel(this);
            menu.selectedCableTabGroup.DataContext = _cableContextualViewModel;

            // Keeps the contextual tab in step with the table: each cable selected in the table
            // becomes the view model's `SelectedCable`.
            _loadTableCable.CableSelectionChanged += (x) => _cableContextualViewModel.SelectedCable = x;
        }
        #endregion

        #region private
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Equipment loading happens only on the first `Loaded` event. `SetEquipmentList` reads
            // `File`, so `File` must already be set by then. The dirty flag is cleared after the
            // initial fill.
            if (_firstInit)
            {
                SetEquipmentList();
                _firstInit = false;
                Controller.IsDirty = false;
                LoadGenErrorManager.Instance.Initialize(content);
                LoadGenErrorManager.Instance.ShowErrorsIfAny();
            }

            // Hosts the cable table as a document tab, identified by the equipment-lineaire guid
            // and titled from resources.
            content.AddDocumentWindow(new SandDockTabDocument()
            {
                DataContext = new RibbonViewer.ViewModel.StepViewModel() { Title = LoadGenGuiRes.EQUIPMENT_LINEAIRE_WDW_TITLE },
                Guid = LoadGenerator.TabsGuid.EquipementLineaire,
                Child = this._loadTableCable
            });

            content.Viewer = this._viewport;
            
            // Runs after the tab has been added and the viewer assigned.
            RestoreLayout();
        }

        private void AddButton()
        {
            _buttonStructVisibility = new ToolStripButton();
            _buttonStructVisibility.Text = "struct";
            // `CheckOnClick` flips `Checked` before `Click` is raised, so the handler reads the
            // new state. Setting `Checked` here does not raise `Click`, so the controller is not
            // called at startup.
            _buttonStructVisibility.CheckOnClick = true;
            _buttonStructVisibility.Click += new EventHandler(OnClickStructVisibility);
            _buttonStructVisibility.Checked = true;
            _viewport.AddToolstripItem(_buttonStructVisibility);

            _buttonNodeVisibility = new ToolStripButton();
            _buttonNodeVisibility.Text = "levels";
            _buttonNodeVisibility.Click += new EventHandler(OnClickNodeVisibility);
            _buttonNodeVisibility.Checked = true;
            _buttonNodeVisibility.CheckOnClick = true;
            _viewport.AddToolstripItem(_buttonNodeVisibility);
        }

        #endregion


        #region Locaux

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "params")]
        private void OnClickStructVisibility(object sender, EventArgs e)
        {
            // A sender that is not a `ToolStripButton` is ignored. Otherwise its checked state
            // turns structure display on or off.
            var menuItem = sender as ToolStripButton;
            if (menuItem != null)
            {
                Controller.StructVisibility(menuItem.Checked);
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "params")]
        private void OnClickNodeVisibility(object sender, EventArgs e)
        {
            // Same pattern as the structure toggle, but for level display.
            var menuItem = sender as ToolStripButton;
            if (menuItem != null)
            {
                Controller.NodeVisibility(menuItem.Checked);
            }
        }

        private void OnCableTable(object sender, ExecutedRoutedEventArgs args)
        {
            // `Handled` is set only when a controller exists. With no controller, the command is
            // left unhandled and keeps routing.
            if (Controller != null)
            {
                // Passes null instead of a specific argument.
                Controller.ShowCableTable(null);
                args.Handled = true;
            }
        }

        private void OnMWAntennaDefTable(object sender, ExecutedRoutedEventArgs e)
        {
            if (Controller != null)
            {
                Controller.ShowMWAntennaDefTable();
                e.Handled = true;
            }
        }

        private void OnExport(object sender, ExecutedRoutedEventArgs args)
        {
            if (Controller != null)
            {
                // The command is marked handled before the export runs.
                args.Handled = true;
                Controller.ExportResults();
            }
        }

        private void OnExportToXml(object sender, ExecutedRoutedEventArgs args)
        {
            if (Controller != null)
            {
                args.Handled = true;
                Controller.ExportToXml();
            }
        }

        private void OnImportFromXml(object sender, ExecutedRoutedEventArgs args)
        {
            if (Controller != null)
            {
                args.Handled = true;
                Controller.ImportFromXml();
            }
        }

        private void OnShowClippingPlanesWnd(object sender, ExecutedRoutedEventArgs args)
        {
            if (Controller != null)
            {
                args.Handled = true;

                // The clipping-plane window is created on first use and reused afterwards. Making
                // this window its `Owner` ties the two windows together; `OnClosed` also closes it
                // explicitly.
                if (_clippingPlaneWnd == null)
                {
                    _clippingPlaneWnd = new ClippingPlanesWnd(Controller);
                    _clippingPlaneWnd.Owner = this;
                }

                _clippingPlaneWnd.Show();
            }
        }

        private void OnShowPropertiesWnd(object sender, ExecutedRoutedEventArgs args)
        {
            // Not gated on `Controller`. It opens a settings editor directly on the shared
            // `Settings.Default`.
            SettingsWindowController.Create<PGModel>(Settings.Default).ShowWindow(true);
        }

        private void OnQuit(object sender, ExecutedRoutedEventArgs args)
        {
            this.Close();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The table is asked first. If it refuses disposal, closing is cancelled without
            // consulting the controller, and `base.OnClosing` still runs with `Cancel` set.
            if (!_loadTableCable.Disposable())
            {
                e.Cancel = true;
            }
            else
            {
                bool cancelled = false;
                // The controller may prompt about unsaved work and set `cancelled`. In that case
                // it returns early and the base handler is skipped.
                Controller.HandleUnsavedWork(ref cancelled);
                if (cancelled)
                {
                    e.Cancel = true;
                    return;
                }

            }
            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Removing a freshly created delegate works because delegates compare equal by target
            // and method.
            _buttonStructVisibility.Click -= new EventHandler(OnClickStructVisibility);
            _buttonNodeVisibility.Click -= new EventHandler(OnClickNodeVisibility);

            if (_clippingPlaneWnd != null)
            {
                _clippingPlaneWnd.Close();
                _clippingPlaneWnd = null;
            }

            // Both were created by the internal constructor, so this assumes that constructor was
            // used.
            _loadTableCable.Dispose();
            _viewport.Dispose();

            base.OnClosed(e);
        }

        #endregion

        #region Menu
        private void OnTest(object sender, RoutedEventArgs e)
        {
            // Unlike the other commands, this one does not check `Controller` for null.
            Controller.OnTest();
        }

        private void OnShowUcsTable(object sender, RoutedEventArgs args)
        {
            if (Controller != null)
            {
                Controller.ShowUcsTable();
                args.Handled = true;
            }
        }
        #endregion

        #region Proprietes

        private Viewport _viewport;

        /// <summary>
        /// True until the first `Loaded` event has run the one-time setup.
        /// </summary>
        private bool _firstInit = true;

        internal ADADrawing Drawing
        {
            get { return _viewport.Drawing; }
            set { _viewport.Drawing = value; }
        }

        /// <summary>
        /// Forwards subscriptions straight to the cable table, so handlers live on the table rather
        /// than on this window.
        /// </summary>
        internal event EventHandler<BuilderSelectionArgs> BuilderSelectionChanged
        {
            add { _loadTableCable.BuilderSelectionChanged += value; }
            remove { _loadTableCable.BuilderSelectionChanged -= value; }
        }

        internal LoadGenController Controller { get; set; }

        internal LanteNor.Maths.Constant.GravityAxis GravityAxis
        {
            set
            {
                // Sets the camera orientation: Z gives a top view, Y an isometric view, and any
                // other axis throws `NotSupportedException`. The property has no getter.
                if (value == GravityAxis.Z)
                {
                    this._viewport.ViewerADACAD.Viewport.OrientationMode = devDept.Eyeshot.viewportOrientationType.Top;
                }
                else if (value == GravityAxis.Y)
                {
                    this._viewport.ViewerADACAD.Viewport.OrientationMode = devDept.Eyeshot.viewportOrientationType.Iso;
                }
                else
                {
                    throw new System.NotSupportedException("GravityAxis.X");
                }
            }
        }

        internal System.IO.FileInfo File { get; set; }

        #endregion

        #region Methods

        #region Public & Internal

        internal void SetSelection(Shape sh, bool selected)
        {
            // Applies the same flag to the shape and to each direct internal shape. This loop
            // itself does not go deeper than one level.
            _viewport.ViewerADACAD.Viewport.SetSelection(sh, selected);

            foreach (var internalShape in sh.InternalShapes)
            {
                _viewport.ViewerADACAD.Viewport.SetSelection(internalShape, selected);
            }
        }

        internal void SetConfig(Configuration config)
        {
            _loadTableCable.SetDataBinding(config);
        }

        internal void EndEdit()
        {
            _loadTableCable.EndEdit();
        }

        internal void SetUcsItems(ICollection<UcsDecorator> items)
        {
            _loadTableCable.SetUcsItems(items);
        }

        internal void SetNorme(Scenarios.NORME_enum numberNames)
        {
            _loadTableCable.SetNorme(numberNames);
        }

        internal void SetEquipmentList()
        {
            // The repository is chosen from `File`, and the table's equipment is replaced with all
            // of its entries.
            var repo = Factory.Instance.GetBDRepo(File);
            _loadTableCable.SetEquipmentCollection(repo.GetAll());
        }

        internal void SetDrawingLimits(double bottomElevation, double topElevation)
        {
            var viewport = _viewport.ViewerADACAD.Viewport;
            Point3D gravity = GeometricTools.Singleton.GravityVector;
            // Copies the gravity point into an Eyeshot vector component by component, so both
            // clipping planes are built along the current gravity direction.
            var gravityVector = new devDept.Geometry.Vector3D(gravity.X, gravity.Y, gravity.Z);

            // Negative infinity or NaN deactivates the existing bottom plane instead of building
            // one. For example, with (-Infinity, 50) only the top plane stays active.
            if (Double.IsNegativeInfinity(bottomElevation) || Double.IsNaN(bottomElevation))
            {
                viewport.ClippingPlane1.Active = false;
            }
            else
            {
                // The bottom plane uses the reversed gravity vector with a negated offset. With a
                // bottom elevation of 10, the normal is -gravity and the offset is -10.
                viewport.ClippingPlane1 = new devDept.Eyeshot.ClippingPlane(gravityVector * -1, -bottomElevation, true);
            }

            // Positive infinity or NaN deactivates the top plane. With a top elevation of 50, the
            // plane uses gravity as its normal and 50 as its offset.
            if (Double.IsPositiveInfinity(topElevation) || Double.IsNaN(topElevation))
            {
                viewport.ClippingPlane2.Active = false;
            }
            else
            {
                viewport.ClippingPlane2 = new devDept.Eyeshot.ClippingPlane(gravityVector, topElevation, true);
            }

            // Recomputes the near and far planes after the clipping changes, then invalidates the
            // viewport so it redraws.
            viewport.AdjustNearAndFarPlanes();
            viewport.Invalidate();
        }

        #endregion

        #endregion
    }

    public class FilterParsers
    {
        #region Singleton
        private class ReflectionParserImpl : LanteNor.JallaNix.FilterParser
        {
            protected override LanteNor.JallaNix.IFilter<T> FindFilterByName<T>(string predicateName)
            {
                // The name is trimmed and matched against public static fields of `Predicates`, so
                // " X " and "X" find the same field.
                System.Reflection.FieldInfo field = predicatesLocation.GetField(
                    predicateName.Trim(),
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.CreateInstance
                );
                if (field == null)
                {
                    // Throws when no field has that name.
                    throw new System.Exception("filter not found: " + predicateName);
                }
                // A field that exists but is not a `Predicate<T>` for the requested `T` gives null
                // here and then raises the cast error.
                System.Predicate<T> predicate = field.GetValue(null) as System.Predicate<T>;
                if (predicate == null)
                {
                    throw new System.Exception(String.Format("cannot cast field '{0}' from type '{1}' to 'Predicate<{2}>'", predicateName, field.DeclaringType, typeof(T)));
                }

                return predicate.ToFilter();
            }

            static readonly System.Type predicatesLocation = typeof(Predicates);
        }

        private static ReflectionParserImpl reflexionParser;
        /// <summary>
        /// Creates the reflection parser on first access and returns the same instance afterwards.
        /// </summary>
        public static LanteNor.JallaNix.FilterParser UsingReflexion
        {
            get
            {
                if (reflexionParser == null)
                {
                    reflexionParser = new ReflectionParserImpl();
                }
                return reflexionParser;
            }
        }
        #endregion
    }

}
