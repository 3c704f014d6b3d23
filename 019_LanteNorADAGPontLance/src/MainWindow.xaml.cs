/*
 * Ribbon main window whose command handlers pass each ribbon command to the application singleton
 * or its serialization service and mark the event handled. It keeps its own MainWindowViewModel
 * for the ribbon's generation parameters, separate from the DataContext assigned from outside.
 * File generation reads its parameters from that private instance. Closing asks the serialization
 * service whether unsaved work may be dropped and cancels if not, and a completed close shuts the
 * application down. Dropping a single existing .xml file opens it.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using LanteNor.JallaNix;
using LanteNor.ADAGPontLance.PontLanceGenerator;
using LanteNor.ADAGPontLance.Properties;
using RibbonViewer.View;
using RibbonViewer.ViewModel;
using RibbonViewer.Utils;

namespace LanteNor.ADAGPontLance
{
    public partial class MainWindow : RibbonWindowBase
    {
        #region Variables locales
        private MainWindowViewModel _viewModel;
        #endregion

        #region Constructeur
        /// <summary>
        /// The base window receives a BridgeLayoutAdapter at construction.
        /// </summary>
        public MainWindow()
            : base(new BridgeLayoutAdapter())
        {
            InitializeComponent();
            // This instance is bound only to the ribbon's generation parameter panel. The window's
            // DataContext is a different object set by the bootstrapper.
            _viewModel = new MainWindowViewModel();
            this.ribbon.paramsGeneration.DataContext = _viewModel;
        }
        #endregion    

        #region Propriétés
        /// <summary>
        /// Hides the base DataContext with a typed one. The cast returns null for a null value and
        /// throws InvalidCastException if base.DataContext holds another type.
        /// </summary>
        public new MainWindowViewModel DataContext
        {
            get { return (MainWindowViewModel)base.DataContext; }
            set { base.DataContext = value; }
        }
        #endregion

        #region Méthodes privées

        #region Méthodes événements boutons

        private void GenererFichiers_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Pas, PPas and Distance come from the ribbon's own view model, not from DataContext.
            PontLanceGeneratorApplication.Current.GenererFichiers( _viewModel.Pas, _viewModel.PPas, _viewModel.Distance);
            e.Handled = true;
        }

        private void Analyse_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            PontLanceGeneratorApplication.Current.Analyse();
            e.Handled = true;
        }

        private void ComparerFichiers_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            PontLanceGeneratorApplication.Current.ComparerFichiers();
            e.Handled = true;
        }

        private void Save_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            PontLanceGeneratorApplication.Current.SerializationService.Save();
            e.Handled = true;
        }

        private void SaveAs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            PontLanceGeneratorApplication.Current.SerializationService.SaveAs();
            e.Handled = true;
        }

        private void Open_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            PontLanceGeneratorApplication.Current.SerializationService.Open();
            e.Handled = true;
        }

        private void Options_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SettingsWindowController.Create<PGModel>(Properties.Settings.Default)
                .ShowWindow(true);
            e.Handled = true;
        }

        private void Quit_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Close raises Closing, so the unsaved-work check below can still cancel the quit.
            this.Close();
            e.Handled = true;
        }

        private void New_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            PontLanceGeneratorApplication.Current.SerializationService.New();
            e.Handled = true;
        }
        #endregion

       private void RibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // A false from CanDiscardUserWork sets Cancel and keeps the window open.
            e.Cancel = !PontLanceGeneratorApplication.Current.SerializationService.CanDiscardUserWork();
        }

        private void RibbonWindow_Closed(object sender, EventArgs e)
        {
            // Reached only once a close has gone through, after Closing did not cancel it.
            PontLanceGeneratorApplication.Current.ShutDown();
        }

        #region Drag & Drop

        private void RibbonWindowBase_Drop(object sender, DragEventArgs e)
        {
            // Marked handled up front, so every drop stops here, including drops that are then
            // ignored.
            e.Handled = true;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Note that you can have more than one file.
                string[] dropFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Users can only drop one file at a time.
                if (dropFiles.Length != 1)
                {
                    return;
                }
                var fileInfo = new FileInfo(dropFiles[0]);
                // The extension test is case-sensitive: a file named plan.XML has Extension ".XML"
                // and is rejected, while plan.xml opens.
                if (!fileInfo.Exists || fileInfo.Extension != ".xml")
                {
                    return;
                }
                PontLanceGeneratorApplication.Current.SerializationService.Open(fileInfo);
            }
        }

        private void RibbonWindowBase_DragEnter(object sender, DragEventArgs e)
        {
            e.Handled = true;

            // Without file-drop data, GetData below gives null for the missing format, so the null
            // test keeps the effect at None.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effects = DragDropEffects.None;
            }
            // Users can only drag and drop one file and the file must be a .XML. No other file format or multi-files are accpeted.
            string[] dropFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (dropFiles == null || dropFiles.Length != 1)
            {
                e.Effects = DragDropEffects.None;
            }
            else
            {
                // Copy is offered for any single file. Existence and the .xml extension are
                // checked only when the file is dropped.
                e.Effects = DragDropEffects.Copy;
            }
        }
        #endregion
        #endregion
    }
}
