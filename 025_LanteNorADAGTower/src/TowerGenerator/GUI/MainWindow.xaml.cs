/*
 * Main tower generator window: it routes ribbon commands to TowerGeneratorApplication.Current
 * (serialization service, geometry manager, help manager) and handles closing and dropped files.
 * Layout persistence goes through the TowerLayoutAdapter passed to the base constructor. Closing
 * is cancelled when the serialization service says the user's work cannot be discarded, and after
 * the window has closed the application shuts down. Both export commands close the window only
 * when ExportTowerToADA returns true.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Input;
using LanteNor.ADAGTower.TowerGenerator.Controllers;
using System.Linq;

namespace LanteNor.ADAGTower.TowerGenerator.GUI
{
    public partial class MainWindow : RibbonViewer.View.RibbonWindowBase
    {
        public MainWindow() : base(new TowerLayoutAdapter())
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base DataContext with a typed one. The getter casts, so a context of another
        /// type set through the base property makes it throw.
        /// </summary>
        public new MainWindowViewModel DataContext
        {
            get { return (MainWindowViewModel)base.DataContext; }
            set { base.DataContext = value; }
        }

        #region File tab
        private void Save_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            TowerGeneratorApplication.Current.SerializationService.Save();
            // Each handler sets Handled so the routed command is not processed further up the
            // tree.
            e.Handled = true;
        }

        private void SaveAs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            TowerGeneratorApplication.Current.SerializationService.SaveAs();
            e.Handled = true;
        }

        private void Open_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            TowerGeneratorApplication.Current.SerializationService.Open();
            e.Handled = true;
        }
        #endregion File tab

        #region Export to ada tab
        /// <summary>
        /// Saves first, then exports. If the export returns false the window stays open.
        /// </summary>
        private void SaveAndExportToADA_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            TowerGeneratorApplication.Current.SerializationService.Save();
            if (TowerGeneratorApplication.Current.ExportTowerToADA())
                Close();

            e.Handled = true;
        }

        private void ExportToADA_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (TowerGeneratorApplication.Current.ExportTowerToADA())
                Close();

            e.Handled = true;
        }
        #endregion Export to ada tab

        #region Tools tab
        private void Options_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // ShowWindow receives whether the tower has no panels. When panels exist, an error
            // message is shown first, but the window is still opened, with false.
            var ouvreVide = TowerGeneratorApplication.Current.GeometryManager.Tower.Panneaux.IsEmpty();
            if(!ouvreVide)
            {
                System.Windows.Forms.MessageBox.Show(GUIString.ERROR_CANNOT_OPEN_PROPERTY_GRID);
            }

            PropertyWindowController.Instance.ShowWindow(ouvreVide);
            e.Handled = true;
        }
        #endregion Tools tab

        #region Options tab
        /// <summary>
        /// Close passes through RibbonWindow_Closing, so quitting can still be cancelled there.
        /// </summary>
        private void Quit_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
            e.Handled = true;
        }
        #endregion Options tab

        #region New tab

        
        private void New_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            TowerGeneratorApplication.Current.SerializationService.New();
            e.Handled = true;
        }


        #endregion New tab

        #region Help tab
        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            TowerGeneratorApplication.Current.HelpManager.ShowHelp(e.Source);
            e.Handled = true;
        }
        #endregion Help tab

        private void RibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // While CanDiscardUserWork returns false the window stays open, so Closed and the
            // shutdown it triggers run only after that check passes.
            e.Cancel = !TowerGeneratorApplication.Current.SerializationService.CanDiscardUserWork();
        }

        private void RibbonWindow_Closed(object sender, EventArgs e)
        {
            TowerGeneratorApplication.Current.ShutDown();
        }

        private void RibbonWindowBase_Drop(object sender, DragEventArgs e)
        {
            e.Handled = true;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var fileName = (string[])e.Data.GetData(DataFormats.FileDrop);

                // Only a single dropped path is accepted; dropping two files at once does nothing.
                if (fileName.Length != 1)
                    return;

                var fileInfo = new FileInfo(fileName[0]);

                // The extension comparison is case-sensitive, so a file named tower.XML is
                // ignored.
                if (fileInfo.Exists && fileInfo.Extension == ".xml")
                {
                    TowerGeneratorApplication.Current.SerializationService.Open(fileInfo);
                }
            }
        }

        private void RibbonWindowBase_DragEnter(object sender, DragEventArgs e)
        {
            e.Handled = true;

            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effects = DragDropEffects.None;
                return;
            }

            var fileName = (string[])e.Data.GetData(DataFormats.FileDrop);

            // Copy is offered for exactly one path, without checking the extension, so a dropped
            // non-XML file shows the copy cursor but Drop then ignores it.
            if (fileName == null || fileName.Length != 1)
            {
                e.Effects = DragDropEffects.None;
                return;
            }

            e.Effects = DragDropEffects.Copy;
        }
    }
}
