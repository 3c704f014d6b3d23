/*
 * Builds the main window with a view model holding ten result steps and shows it modally, then
 * finishes setup in a one-shot Loaded handler. That handler creates the CAD viewport and viewer,
 * the ten comparison tables and the error manager, and ties their disposal to the application's
 * Exit event. It then publishes the tables to the shared application context and adds one tab
 * document per table, pairing each with the matching step view model. After restoring the saved
 * layout it opens the first dock window. It also unsubscribes itself so later Loaded events do
 * nothing.
 */
using System;
using System.Linq;
using System.Windows;
using LanteNor.ADAGPontLance.PontLanceGenerator;
using LanteNor.ADAGPontLance.Properties;
using RibbonViewer.View;
using Divelements.SandDock;
using RibbonViewer.ViewModel;

namespace LanteNor.ADAGPontLance
{
    internal class Bootstrapper
    {
        /// <summary>
        /// ShowDialog blocks until the main window closes. The view model is attached before
        /// showing, so window_Loaded can read the step view models from window.DataContext.
        /// </summary>
        public void Run()
        {
            var window = new MainWindow
            {
                DataContext = CreateViewModel()
            };
            window.Loaded += window_Loaded;
            window.ShowDialog();
        }

        /// <summary>
        /// Does all setup that needs a live window and dock site. It removes itself at the end, so
        /// it runs only for the first Loaded event.
        /// </summary>
        private void window_Loaded(object sender, RoutedEventArgs e)
        {
            var window = (MainWindow)sender;

            var viewport = new Viewport();
            // Utilisation de la classe qui encapsule ADACAD
            var viewer = new ViewerController(viewport.ViewerADACAD);
            // Disposal is tied to the application's Exit event rather than to the window, so the
            // viewer, tables and error manager live until the application itself exits.
            PontLanceGeneratorApplication.Current.Exit += viewer.Dispose;

            var tables = Tables.CreateNew();
            PontLanceGeneratorApplication.Current.Exit += tables.Dispose;

            // Creates the error manager singleton on the dock site. Reading Instance below depends
            // on this call having run first.
            BridgeErrorManager.Create(window.DockSite);

            PontLanceGeneratorApplication.Current.Exit += BridgeErrorManager.Instance.Dispose;

            var controller = new TablesController(tables);
            PontLanceGeneratorApplication.Current.Exit += viewer.Dispose;

            // Publishes the same table instances that are placed in the tabs below, so code
            // reaching tables through the application context works on what the user sees.
            PontLanceGeneratorApplication.Current.Context.TableCisaillement = tables.CisaillementTable;
            PontLanceGeneratorApplication.Current.Context.TableAxial = tables.AxialTable;
            PontLanceGeneratorApplication.Current.Context.TableDeflexion = tables.DeflexionTable;
            PontLanceGeneratorApplication.Current.Context.TableExtremum = tables.ExtremumTable;
            PontLanceGeneratorApplication.Current.Context.TableMoment = tables.MomentTable;
            PontLanceGeneratorApplication.Current.Context.TableRTheta = tables.RThetaTable;
            PontLanceGeneratorApplication.Current.Context.TableReaction = tables.ReactionTable;
            PontLanceGeneratorApplication.Current.Context.TableTheta = tables.ThetaTable;
            PontLanceGeneratorApplication.Current.Context.TableBearing = tables.BearingTable;
            PontLanceGeneratorApplication.Current.Context.TableContrainte = tables.ContrainteTable;

            // The CAD viewport goes into the dock site's viewer slot, apart from the tabbed
            // documents.
            window.DockSite.Viewer = viewport;

            try
            {
                // Ten tabs, each pairing a step view model from DataContext with the table of the
                // same kind. Each also gets a fixed Guid from TabsGuid, so a given tab keeps the
                // same identity from one run to the next.
                window.DockSite.AddDocumentWindow(
                    new SandDockTabDocument {
                        DataContext = window.DataContext.Moments,
                        Guid = TabsGuid.MomentTabGuid,
                        Child = new StepWinFormsHost(tables.MomentTable)
                    },
                    new SandDockTabDocument
                    {
                        DataContext = window.DataContext.Cisaillements,
                        Guid = TabsGuid.CisaillementTabGuid,
                        Child = new StepWinFormsHost(tables.CisaillementTable)
                    },
                    new SandDockTabDocument
                    {
                        DataContext = window.DataContext.Axiaux,
                        Guid = TabsGuid.AxialTabGuid,
                        Child = new StepWinFormsHost(tables.AxialTable)
                    }, 
                    new SandDockTabDocument
                    {
                        DataContext = window.DataContext.Contrainte,
                        Guid = TabsGuid.ContrainteTabGuid,
                        Child = new StepWinFormsHost(tables.ContrainteTable)
                    },
                    new SandDockTabDocument
                    {
                        DataContext = window.DataContext.Reaction,
                        Guid = TabsGuid.ReactionTabGuid,
                        Child = new StepWinFormsHost(tables.ReactionTable)
                    },
                    new SandDockTabDocument
                    {
                        DataContext = window.DataContext.Deflexions,
                        Guid = TabsGuid.DeflexionTabGuid,
                        Child = new StepWinFormsHost(tables.DeflexionTable)
                    }, 
                    new SandDockTabDocument
                    {
                        DataContext = window.DataContext.Thetas,
                        Guid = TabsGuid.ThetaTabGuid,
                        Child = new StepWinFormsHost(tables.ThetaTable)
                    }, 
                    new SandDockTabDocument
                    {
                        DataContext = window.DataContext.RThetas,
                        Guid = TabsGuid.RThetaTabGuid,
                        Child = new StepWinFormsHost(tables.RThetaTable)
                    }, 
                    new SandDockTabDocument
                    {
                        DataContext = window.DataContext.Bearing,
                        Guid = TabsGuid.BearingTabGuid,
                        Child = new StepWinFormsHost(tables.BearingTable)
                    },
                    new SandDockTabDocument
                    {
                        DataContext = window.DataContext.Extremums,
                        Guid = TabsGuid.ExtremumTabGuid,
                        Child = new StepWinFormsHost(tables.ExtremumTable)
                    }
                    );
            }
            catch (Exception exc)
            {
                // A failure while adding tabs is shown as the full exception text. Setup then
                // carries on to layout restore, so the window still opens.
                MessageBox.Show(exc.ToString());
            }
            // Runs after the tabs have been added, so the restored layout sees the full set of
            // documents.
            window.RestoreLayout();

            // FirstOrDefault yields null when the dock site has no windows, and IfNotNull then
            // skips the focus and open calls.
            window.DockSite.GetAllWindows().FirstOrDefault().IfNotNull(x =>
            {
                x.Focus();
                x.Open();
            });
            // Unsubscribing here keeps a second Loaded event from building another viewer, table
            // set and tab set.
            window.Loaded -= window_Loaded;
        }

        /// <summary>
        /// Each of the ten step view models gets only a localized title from GUIString here. The
        /// property names are the ones window_Loaded reads when it binds the tabs.
        /// </summary>
        protected MainWindowViewModel CreateViewModel()
        {
            var viewModel = new MainWindowViewModel
            {
                Moments = new StepViewModel
                {
                        Title = GUIString.WZ_STEP_MOMENT
                },
                Cisaillements = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_CISAILLEMENT
                },
                Axiaux = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_AXIAL
                },
                Contrainte = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_CONTRAINTE
                },
                Reaction = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_REACTIONS
                },
                Deflexions = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_DEFLEXION
                },
                Thetas = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_THETA
                },
                RThetas = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_RTHETA
                },
                Bearing = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_BEARING
                },
                Extremums = new StepViewModel
                {
                    Title = GUIString.WZ_STEP_EXTREMUM
                },
            };
            // The title follows the open file and its unsaved state; the controller lets go on
            // application exit.
            new TitleController(viewModel);
            return viewModel;
        }
    }
}
