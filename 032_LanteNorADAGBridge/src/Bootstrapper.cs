/*
 * Starts the bridge generator. Run builds the main view model, has the user pick a project
 * configuration in a modal dialog, then shows the main window modally. When the window first
 * loads, window_Loaded creates the viewer, the tables and the error list. It then adds four table
 * tabs bound to the step view models, restores the saved layout and opens only the tabs the chosen
 * configuration lists. Disposal of the created objects is tied to the application's Exit event,
 * not to the window.
 */
using System;
using System.Linq;
using LanteNor.ADAGBridge.BridgeGenerator;
using LanteNor.JallaNix;
using LanteNor.ADAGBridge.BridgeGenerator.GUI;
using RibbonViewer.View;
using LanteNor.ADAGBridge.Properties;
using LanteNor.ADAGBridge.BridgeGenerator.Manager;
using LanteNor.ADAGBridge.BridgeGenerator.Modele.Element;
using System.Windows.Forms;
using LanteNor.Controls.Chiffrier;
using RibbonViewer.ViewModel;
using Divelements.SandDock;
using LanteNor.ADAGPontLance;

namespace LanteNor.ADAGBridge
{
    class Bootstrapper
    {
        /// <summary>
        /// Order matters here: the Loaded handler is attached and the configuration chosen before
        /// window.ShowDialog, so window_Loaded already sees the current configuration when it runs.
        /// </summary>
        public void Run()
        {
            // création de la fenêtre principale
            MainWindow window = new MainWindow { DataContext = CreateViewModel() };
            
            // rajoute du contenu dans la fenêtre principale
            window.Loaded += window_Loaded;

            // Fait choisir le configProjet
            ConfigProjetDialog dialog = new ConfigProjetDialog(); 
            foreach (ConfigurationProjet cProjet in ConfigurationProjetList.getInstance().getListeConfigProjet())
            {
                dialog.ajouterItem(cProjet); 
            }
            dialog.ajouterTexte(ConfigurationProjetList.getInstance().getMessageTypeDePont()); 
            dialog.ShowDialog();
            // ShowDialog above blocks until the dialog closes. If its selection is null or not a
            // ConfigurationProjet, the as cast stores null, and window_Loaded then opens only the
            // first tab.
            ConfigurationProjetList.getInstance().setConfigurationActuel(dialog.getSelectedConfig() as ConfigurationProjet); // Sélectionner le configProjet
            
            // affichage de la fenêtre principale
            window.ShowDialog();
        }

        /// <summary>
        /// Builds the window's content once; sender is the MainWindow because Run attaches this
        /// handler only to it.
        /// </summary>
        private void window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            MainWindow window = (MainWindow)sender;

            // initialisation du composant de rendu graphique ADACAD qui va être utilisé par ViewerController
            Viewport viewport = new Viewport();
            ViewerController vctrl = new ViewerController(viewport.ViewerADACAD);
            BridgeGeneratorApplication.Current.Exit += vctrl.Dispose;

            // Creates and links the tables
            Tables tables = Tables.CreateNew();
            // The tables live until application exit, not until this window closes.
            BridgeGeneratorApplication.Current.Exit += tables.Dispose;

            // Creates and links the ErrorTable
            BridgeErrorManager.Create(window.DockSite);

            BridgeGeneratorApplication.Current.Exit += BridgeErrorManager.Instance.Dispose;
            TablesController tablesController = new TablesController(tables);

            BridgeGeneratorApplication.Current.Exit += vctrl.Dispose;

            try
            {
                // Each tab pairs a step view model with a hosted table and carries a Guid from
                // TabsGuid; the configuration's tab list is matched against those Guids below.
                window.DockSite.AddDocumentWindow(
                new SandDockTabDocument
                {
                    DataContext = window.DataContext.Slabs,
                    Guid = TabsGuid.SlabTabGuid,
                    Child = new StepWinFormsHost(tables.SlabsTable),
                },
                new SandDockTabDocument
                {
                    DataContext = window.DataContext.Members,
                    Guid = TabsGuid.MemberTabGuid,
                    Child = new StepWinFormsHost(tables.MembruresTable),
                },
                new SandDockTabDocument
                {
                    DataContext = window.DataContext.Traves,
                    Guid = TabsGuid.TraveTabGuid,
                    Child = new StepWinFormsHost(tables.TraveTable),
                },
                new SandDockTabDocument
                {
                    DataContext = window.DataContext.Largeurs,
                    Guid = TabsGuid.LargeurTabGuid,
                    Child = new StepWinFormsHost(tables.LargeurTable),
                }
                );
            }
            catch (System.Exception)
            {
                ;
            }
            

            // Runs after the tabs are added; when a configuration is set, the open/close pass
            // below then decides each tab's visibility over the restored layout.
            window.RestoreLayout();
            if (ConfigurationProjetList.getInstance().getConfigurationActuel() != null) // On active seulement les onglets qui sont requis. 
            {
                foreach (DockableWindow item in window.DockSite.GetAllWindows())
                {
                    // For example, a configuration listing only SlabTabGuid and TraveTabGuid opens
                    // those two tabs and closes the Members and Largeurs tabs.
                    if (ConfigurationProjetList.getInstance().getConfigurationActuel().getOnglets().Contains(item.Guid))
                        item.Open();
                    else
                        item.Close(); 
                }
            }
            else
            {
                //On ouvre le premier onglet si aucun projet n'est choisi
                window.DockSite.GetAllWindows().FirstOrDefault().IfNotNull(x =>
                {
                    // Only the first dock window is focused and opened here; the others keep the
                    // state the restored layout gave them.
                    x.Focus();
                    x.Open();
                });
            }

                
            // Loaded can fire again for the same window, so the handler removes itself to avoid
            // building a second set of tabs and tables.
            window.Loaded -= window_Loaded;
        }

        // Création du ViewModel principal
        protected MainWindowViewModel CreateViewModel()
        {
            // These four step view models become the DataContext of the tabs created in
            // window_Loaded, reached through window.DataContext.
            MainWindowViewModel viewModel = new MainWindowViewModel
            {
                // Créations des ViewModel pour les onglets
                Members = new StepViewModel() { Title = GUIString.WZ_STEP_MEMBRURES },
                Slabs = new StepViewModel() { Title = GUIString.WZ_STEP_SLABS },
                Traves = new StepViewModel() { Title = GUIString.WZ_STEP_TRAVES },
                Largeurs = new StepViewModel() { Title = GUIString.WZ_STEP_LARGEURS }
            };
            // The title follows the open file and its unsaved state; the controller lets go on
            // application exit.
            new TitleController(viewModel);

            return viewModel;
        }
    }
}
