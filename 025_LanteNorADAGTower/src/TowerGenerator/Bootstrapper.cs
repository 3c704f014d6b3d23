/*
 * Builds and shows the tower generator's main window. Run first attaches a view model with nine
 * steps, then opens the window modally. On its first Loaded event, window_Loaded creates the
 * viewport, the shared table set and the controllers, and registers each one for disposal when the
 * application exits. It then adds one tab per step, pairing a table with the matching step view
 * model, restores the saved layout and opens the first window. CreateViewModel also attaches the
 * step validation and title controllers to the view model.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

using LanteNor.ADAGTower.TowerGenerator.Controllers;
using LanteNor.ADAGTower.TowerGenerator.GUI;

using RibbonViewer.View;
using RibbonViewer.ViewModel;

namespace LanteNor.ADAGTower.TowerGenerator
{
    class Bootstrapper
    {
        /// <summary>
        /// The Loaded handler and the DataContext are set before ShowDialog, because ShowDialog
        /// blocks until the window closes and window_Loaded reads the DataContext.
        /// </summary>
        public void Run()
        {
            MainWindow mainWindow = new MainWindow();
            mainWindow.Loaded += window_Loaded;
            mainWindow.DataContext = this.CreateViewModel();
            mainWindow.ShowDialog();
        }

        /// <summary>
        /// Runs once, when the window is first loaded: the window's dock site and DataContext exist
        /// by then, and the handler unsubscribes itself at the end.
        /// </summary>
        void window_Loaded(object sender, RoutedEventArgs e)
        {
            var window = (MainWindow)sender;

            var viewport = new Viewport();
            var viewerController = new ViewerController(viewport.ViewerADACAD);
            // Each object created here is tied to the application's Exit event for disposal.
            TowerGeneratorApplication.Current.Exit += viewerController.Dispose;

            // A single Tables instance feeds the property window, the tables controller, the
            // selection controller and every tab.
            var tables = Tables.CreateNew();
            TowerGeneratorApplication.Current.Exit += tables.Dispose;

            // Shared singleton instance, which receives the table set before it is used.
            PropertyWindowController propertyWindowController = PropertyWindowController.Instance;
            propertyWindowController.InitializePropertyWindow(tables);
            TowerGeneratorApplication.Current.Exit += propertyWindowController.Dispose;

            // Create must run before Instance is read on the next line.
            TowerErrorManager.Create(window.DockSite);
            TowerGeneratorApplication.Current.Exit += TowerErrorManager.Instance.Dispose;

            new TablesController(tables);
            TowerGeneratorApplication.Current.Exit += viewerController.Dispose;

            var selectionController = new SelectionController(viewport.ViewerADACAD, tables);
            TowerGeneratorApplication.Current.Exit += selectionController.Dispose;

            // The viewport is placed in the dock site before the tabs are added.
            window.DockSite.Viewer = viewport;
            try
            {
                // The support tab is passed on its own and the other eight tabs as an array. Each
                // tab hosts one table from the table set and binds to the step view model of the
                // same name.
                window.DockSite.AddDocumentWindow(new SandDockTabDocument
                {
                    Title = GUIString.WZ_STEP_SUPPORTS,
                    Child = new StepWinFormsHost(tables.SupportTable),
                    Guid = TabsGuid.SupportTabGuid,
                    DataContext = window.DataContext.Supports
                },
                new[]
                    {
                        new SandDockTabDocument
                            {
                                Title = GUIString.WZ_STEP_SECTIONS,
                                Child = new StepWinFormsHost(tables.SectionTable),
                                Guid = TabsGuid.SectionTabGuid,
                                DataContext = window.DataContext.Sections
                            },
                        new SandDockTabDocument
                            {
                                Title = GUIString.WZ_STEP_PANNEAUX,
                                Child = new StepWinFormsHost(tables.PanelTable),
                                Guid = TabsGuid.PanelTabGuid,
                                DataContext = window.DataContext.Panels
                            },
                        new SandDockTabDocument
                            {
                                Title = GUIString.WZ_STEP_ASSEMBLAGES,
                                Child = new StepWinFormsHost(tables.AssemblagesTable),
                                Guid = TabsGuid.AssemblageTabGuid,
                                DataContext = window.DataContext.Assemblages
                            },
                        new SandDockTabDocument
                            {
                                Title = GUIString.WZ_STEP_MEMBRURES,
                                Child = new StepWinFormsHost(tables.MembruresTable),
                                Guid = TabsGuid.MemberTabGuid,
                                DataContext = window.DataContext.Members
                            },
                        new SandDockTabDocument
                            {
                                Title = GUIString.WZ_STEP_STABCONFIG,
                                Child = new StepWinFormsHost(tables.StabConfigTable),
                                Guid = TabsGuid.StabilizerTabGuid,
                                DataContext = window.DataContext.StabConfig
                            },
                        new SandDockTabDocument
                            {
                                Title = GUIString.WZ_STEP_STABMEMBRURES,
                                Child = new StepWinFormsHost(tables.StabMembruresTable),
                                Guid = TabsGuid.MemberStabTabGuid,
                                DataContext = window.DataContext.StabMembers
                            },
                        new SandDockTabDocument
                            {
                                Title = GUIString.WZ_STEP_ANCRAGES,
                                Child = new StepWinFormsHost(tables.AncragesTable),
                                Guid = TabsGuid.AnchorTabGuid,
                                DataContext = window.DataContext.Anchors
                            },
                        new SandDockTabDocument
                            {
                                Title = GUIString.WZ_STEP_HAUBANS,
                                Child = new StepWinFormsHost(tables.HaubansTable),
                                Guid = TabsGuid.GuyTabSiteGuid,
                                DataContext = window.DataContext.Haubans
                            }
                    });
            }
            catch (Exception)
            {
            }

            // Runs only after all tabs have been added to the dock site.
            window.RestoreLayout();

            // FirstOrDefault yields null when the dock site has no window. Otherwise the lambda
            // focuses and opens the first window.
            window.DockSite.GetAllWindows().FirstOrDefault()
                .IfNotNull(
                    x => {x.Focus(); x.Open();}
                );

            // Unsubscribing keeps later Loaded events from building a second set of controllers
            // and tabs.
            window.Loaded -= window_Loaded;
        }

        /// <summary>
        /// Builds one step view model per tab. Panels, members, anchors and guys carry the
        /// missing-section warning. The two stabilizer steps carry the not-enough-panel warning.
        /// Supports, sections and assemblages carry none.
        /// </summary>
        protected MainWindowViewModel CreateViewModel()
        {
            var mainViewModel = new MainWindowViewModel
            {
                Supports = new StepViewModel { Title = GUIString.WZ_STEP_SUPPORTS },
                Sections = new StepViewModel { Title = GUIString.WZ_STEP_SECTIONS },
                Panels = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_PANNEAUX,
                    DisablingInformation = GUIString.STEP_WARNING_MISSING_SECTION
                },
                Members = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_MEMBRURES,
                    DisablingInformation = GUIString.STEP_WARNING_MISSING_SECTION
                },
                Assemblages = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_ASSEMBLAGES,
                },
                StabConfig = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_STABCONFIG,
                    DisablingInformation = GUIString.STEP_WARNING_NOT_ENOUGHT_PANEL,
                },
                StabMembers = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_STABMEMBRURES,
                    DisablingInformation = GUIString.STEP_WARNING_NOT_ENOUGHT_PANEL
                },
                Anchors = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_ANCRAGES,
                    DisablingInformation = GUIString.STEP_WARNING_MISSING_SECTION
                },
                Haubans = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_HAUBANS,
                    DisablingInformation = GUIString.STEP_WARNING_MISSING_SECTION
                }
            };

            // The validation controller works on the finished view model and is disposed on exit.
            var model = new StepValidationController(mainViewModel);
            TowerGeneratorApplication.Current.Exit += model.Dispose;

            var titleController = new TitleController(mainViewModel);
            TowerGeneratorApplication.Current.Exit += titleController.Dispose;

            return mainViewModel;
        }
    }
}
