/*
 * Code-behind of the main ribbon window. It routes the new, open, save, save-as, options, export
 * and quit commands to the application's services. After new or open, it shows only the docking
 * windows whose Guid is listed in the current project configuration. Closing asks the
 * serialization service whether unsaved work can be discarded and is cancelled if not; once the
 * window is closed, the application shuts down. A single existing .xml file dropped on the window
 * is opened through the same serialization service.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Controls;
using LanteNor.ADAGBridge.BridgeGenerator;
using Divelements.SandDock;
using LanteNor.Controls.Chiffrier;
using LanteNor.Cad;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using RibbonViewer.View;
using RibbonViewer.Utils;
using LanteNor.JallaNix;
using LanteNor.ADAGBridge.BridgeGenerator.Modele.Element;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;
using LanteNor.ADAGBridge.BridgeGenerator.Manager;
using Ribbon = RibbonViewer.View.Ribbon;


namespace LanteNor.ADAGBridge
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindowBase
    {
        /// <summary>
        /// The base window receives a new BridgeLayoutAdapter.
        /// </summary>
        public MainWindow()
            : base(new BridgeGenerator.BridgeLayoutAdapter())
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Hides the base DataContext behind a typed property. The getter casts, so any other
        /// object type set through the base property makes it throw InvalidCastException.
        /// </summary>
        public new MainWindowViewModel DataContext
        {
            get { return (MainWindowViewModel)base.DataContext; }
            set { base.DataContext = value; }
        }

        #region Click events

        private void Save_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            BridgeGeneratorApplication.Current.SerializationService.Save();
            e.Handled = true;
        }

        private void SaveAs_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            BridgeGeneratorApplication.Current.SerializationService.SaveAs();
            e.Handled = true;
        }

        private void Open_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            BridgeGeneratorApplication.Current.SerializationService.Open();
            e.Handled = true;

            // After loading, windows listed in the current configuration's tabs are opened and all
            // others are closed. With no current configuration, only the first docking window, if
            // there is one, is focused and opened.
            if (ConfigurationProjetList.getInstance().getConfigurationActuel() != null)
            {
                foreach (DockableWindow doc in DockSite.GetAllWindows())
                {
                    if (ConfigurationProjetList.getInstance().getConfigurationActuel().getOnglets().Contains(doc.Guid))
                    {
                        doc.Open();
                    }
                    else
                    {
                        doc.Close();
                    }
                }
            }
            else
            {
                DockSite.GetAllWindows().FirstOrDefault().IfNotNull(x =>
                {
                    x.Focus();
                    x.Open();
                });
            }
        }

        private void Options_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            var settingsController = SettingsWindowController.Create<PGModel>(LanteNor.ADAGBridge.Properties.Settings.Default);
            settingsController.ShowWindow(true);
            e.Handled = true;
        }

        private void ExportToADA_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The window closes only when the export reports success; on false it stays open.
            if (BridgeGeneratorApplication.Current.ExportTowerToADA())
            {
                this.Close();
            }
            e.Handled = true;
        }

        private void Quit_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            this.Close();
            e.Handled = true;
        }

        private void New_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            BridgeGeneratorApplication.Current.SerializationService.New();
            e.Handled = true;

            // The dialog is modal, so its selection is read only after the user closes it; the
            // null check below covers the case where no configuration ends up current.
            ConfigProjetDialog configProjetDialog = new ConfigProjetDialog();
            foreach (ConfigurationProjet configurationProjet in ConfigurationProjetList.getInstance().getListeConfigProjet())
            {
                configProjetDialog.ajouterItem(configurationProjet);
                
            }

            configProjetDialog.ajouterTexte(ConfigurationProjetList.getInstance().getMessageTypeDePont());
            configProjetDialog.ShowDialog();

            ConfigurationProjetList.getInstance().setConfigurationActuel((ConfigurationProjet)configProjetDialog.getSelectedConfig());

            if (ConfigurationProjetList.getInstance().getConfigurationActuel() != null)
            {
                foreach (DockableWindow doc in DockSite.GetAllWindows())
                {
                    if (ConfigurationProjetList.getInstance().getConfigurationActuel().getOnglets().Contains(doc.Guid))
                    {
                        doc.Open();
                    }
                    else
                    {
                        doc.Close();
                    }
                }
            }
            else
            {
                DockSite.GetAllWindows().FirstOrDefault().IfNotNull(x =>
                {
                    x.Focus();
                    x.Open();
                });
            }
        }
        #endregion

        #region Events
    
        private void RibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing is cancelled whenever the serialization service reports that the user's work
            // cannot be discarded.
            e.Cancel = !BridgeGeneratorApplication.Current.SerializationService.CanDiscardUserWork();
        }

        private void RibbonWindow_Closed(object sender, System.EventArgs e)
        {
            // Runs only when closing was not cancelled, and shuts down the whole application.
            BridgeGeneratorApplication.Current.ShutDown();
        }

        // Manage Drag and Drop

        private void RibbonWindowBase_Drop(object sender, System.Windows.DragEventArgs e)
        {
            // The drop is always marked handled. A file is opened only when exactly one path is
            // dropped, the file exists and its extension equals ".xml" exactly; string equality is
            // case-sensitive, so ".XML" is ignored.
            e.Handled = true;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] formats = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (formats.Length != 1)
                {
                    return;
                }


                FileInfo fileInfo = new FileInfo(formats[0]);

                if (fileInfo.Exists && fileInfo.Extension == ".xml")
                {
                    BridgeGeneratorApplication.Current.SerializationService.Open(fileInfo);
                }

            }
        }

        private void RibbonWindowBase_DragEnter(object sender, System.Windows.DragEventArgs e)
        {
            e.Handled = true;

            // Offers Copy for exactly one dropped file and None otherwise; the .xml check is left
            // to the drop handler.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effects = DragDropEffects.None;
                return;
            }

            string[] formats = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (formats == null || formats.Length != 1)
            {
                e.Effects = DragDropEffects.None;
                return;
            }

            e.Effects = DragDropEffects.Copy;
        }

        #endregion

        
    }
}
