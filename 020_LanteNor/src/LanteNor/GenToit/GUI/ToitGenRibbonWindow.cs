/*
 * Shows the roof generator as a modal WPF ribbon window whose three step buttons target tabs in a
 * SandDock document container: the parameters form, then two viewers wrapped in WinForms hosts.
 * The viewers and the help manager are field initializers, so they exist before the constructor
 * body, before OnLoaded puts them in tabs, and before SetAxeGravitaire forwards the gravity axis
 * to both. Routed commands drive export, help and quit. Export is enabled only while the
 * generated-model tab is active and its step view model is enabled, and executing it raises the
 * Export event.
 */
using System;
using System.Windows.Controls;
using System.Windows.Forms;
using Divelements.SandDock;
using System.Windows.Controls.Ribbon;
using RibbonViewer.View;
using System.Windows.Input;
using RibbonViewer.ViewModel;
using System.ComponentModel;
using LanteNor.Maths.Constant;
using LanteNor.GenToit.GUI.Ctrl;
using LanteNor.GenToit.Modele;

namespace LanteNor.GenToit.GUI
{
    public partial class ToitGenRibbonWindow : System.Windows.Controls.Ribbon.RibbonWindow, IGenToitNewUI, IDisposable
    {
        #region événements

        public event EventHandler Export;

        #endregion //événements

        #region membres
        GenToitHelpManager _helpManager = new GenToitHelpManager();
        GUIEtapeParam _etapeParam = new GUIEtapeParam();
        /// <summary>
        /// The geometry-step viewer; its Viewer is hosted in the second tab and receives the
        /// gravity axis.
        /// </summary>
        ViewerFacade _etapeVersan = ViewerFacade.Create();

        ViewerFacade _etapeTrust = ViewerFacade.Create();
        #endregion

        #region constructeurs
        public ToitGenRibbonWindow()
        {
            InitializeComponent();
        }

        #endregion

        #region content
        public BasicSandDockContent Content
        {
            get { return content; }
        }
        #endregion


        #region fenêtrage
        /// <summary>
        /// Each step gets its own StepViewModel, shared by its ribbon button and its tab, so both
        /// bind to the same Title and IsEnabled. The three tabs are then added in order:
        /// parameters, geometry and generated model. Their Guids are what the export command uses
        /// to recognise the active tab.
        /// </summary>
        private void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            StepViewModel step1ViewModel = new StepViewModel { Title = GUIString.TEXT_BTN_STEP_1 };
            StepViewModel step2ViewModel = new StepViewModel { Title = GUIString.TEXT_BTN_STEP_2 };
            StepViewModel step3ViewModel = new StepViewModel { Title = GUIString.TEXT_BTN_STEP_3 };

            // Setting each Step binding with RibbonViewModel
            menu.btnStep1.DataContext = step1ViewModel;
            menu.btnStep2.DataContext = step2ViewModel;
            menu.btnStep3.DataContext = step3ViewModel;
            // The dock site that handles OpenTab is beside the ribbon, not above it.
            menu.btnStep1.CommandTarget = menu.btnStep2.CommandTarget = menu.btnStep3.CommandTarget = content;

            // Opening the Default Tabs
            content.AddDocumentWindow(new SandDockTabDocument { DataContext = step1ViewModel, Guid = TabsGuid.Parameters, Child = _etapeParam,
                DockingRules = new DockingRules(false, false, false) },
                new SandDockTabDocument { DataContext = step2ViewModel, Guid = TabsGuid.Geometry, Child = new StepWinFormsHost(_etapeVersan.Viewer),
                    DockingRules = new DockingRules(false, false, false) },
                new SandDockTabDocument { DataContext = step3ViewModel, Guid = TabsGuid.GeneratedModel, Child = new StepWinFormsHost(_etapeTrust.Viewer),
                DockingRules = new DockingRules(false, false, false) });
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// These expose the step views to the controller; the same instances live in the tabs for
        /// the window's lifetime.
        /// </summary>
        public GUIEtapeParam EtapeParam { get { return _etapeParam; } }
        public ViewerFacade EtapeVersan { get { return _etapeVersan; } }
        public ViewerFacade EtapeTrust { get { return _etapeTrust; } }
        #endregion
        #region Messages
        public void SendMessageToUser(String message)
        {
            System.Windows.MessageBox.Show(message);
        }
        #endregion
        #region interface IGenToitNewUI
        /// <summary>
        /// The window opens centred on its owner, and ShowDialog blocks the caller until it is
        /// closed.
        /// </summary>
        void IGenToitNewUI.Show()
        {
            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            ShowDialog();
        }

        void IGenToitNewUI.Close()
        {
            Close();
        }

        /// <summary>
        /// The gravity axis is forwarded to both viewers so the geometry and the generated model
        /// are drawn with the same orientation.
        /// </summary>
        public void SetAxeGravitaire(GravityAxis axe)
        {
            _etapeTrust.SetAxeGravitaire(axe);
            _etapeVersan.SetAxeGravitaire(axe);
        }
        
        /// <summary>
        /// Dispose only closes the window.
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        public String HelpPath {
            get
            {
                return _helpManager.HelpPath;
            }
            set
            {
                _helpManager.HelpPath = value;
            }
        }
        
        /// <summary>
        /// The parameters become the form's DataContext, so its bindings read and write that
        /// Parametres instance directly.
        /// </summary>
        public void SetParam(Parametres parametres)
        {
            _etapeParam.DataContext = parametres;
        }
        #endregion


        #region Gestion des événements des commandes
        /// <summary>
        /// Export is raised only when someone has subscribed. The command is marked handled either
        /// way, so it does not route further.
        /// </summary>
        private void ExportToADA_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (Export != null)
            {
                Export(this, EventArgs.Empty);
            }
            e.Handled = true;
        }

        /// <summary>
        /// The cast to StepViewModel holds because OnLoaded gave the GeneratedModel tab
        /// step3ViewModel as its DataContext. Export stays disabled when no tab has been active,
        /// when another tab is active, or while that step is disabled.
        /// </summary>
        private void ExportToADA_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (content.LastActiveWindow) != null && (content.LastActiveWindow.Guid == TabsGuid.GeneratedModel)
                && ((RibbonViewer.ViewModel.StepViewModel)content.LastActiveWindow.DataContext).IsEnabled;
            e.Handled = true;
        }

        /// <summary>
        /// Help goes to the last active tab when there is one, otherwise to the element that raised
        /// the command.
        /// </summary>
        private void Help_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            _helpManager.ShowHelp(content.LastActiveWindow != null? content.LastActiveWindow : (System.Windows.IInputElement)e.Source);
            e.Handled = true;
        }

        /// <summary>
        /// The command is marked handled before Close, so the routed event is finished before the
        /// window starts closing.
        /// </summary>
        private void Quit_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
            Close();
        }
        #endregion
    }
}
