/*
 * Shows export errors for the current bridge in a docked error list and turns each error into a
 * command that jumps to the matching row or cell in a result spreadsheet. One instance is kept in
 * a static field: Create builds it for a dock site and Instance returns it. It listens to the
 * model manager and hides the listed errors when the bridge changes; Dispose removes that handler
 * and clears the instance.
 */
using System;
using System.Windows.Input;
using Divelements.SandDock;
using LanteNor.Controls;
using System.Linq;
using LanteNor.JallaNix;
using LanteNor.ADAGPontLance.PontLanceGenerator.Modele;
using LanteNor.ADAGPontLance.PontLanceGenerator.GUI;
using System.Windows.Controls;
using System.Windows;
using LanteNor.ADAGPontLance.PontLanceGenerator;
using RibbonViewer.View;
using System.Windows.Media;
using RibbonViewer.Utils;
using RibbonViewer;

namespace LanteNor.ADAGPontLance.PontLanceGenerator
{
    /// <summary>
    /// Class that collect the errors of the current <see cref="T:LanteNor.ADAGPontLance.PontLanceGenerator.Modele.Tower"/>.
    /// </summary>
    public class BridgeErrorManager : ErrorListController, IDisposable
    {
        /// <summary>
        /// Replaced on each Create call; null before the first Create and after Dispose.
        /// </summary>
        static BridgeErrorManager _instance;
private static ImageSource _image;
        /// <summary>
        /// Initializes the specified docking site.
        /// </summary>
        /// <param name="docksite">The docking site.</param>
        /// <returns></returns>
        public static BridgeErrorManager Create(DockSite docksite)
        {
            _instance = new BridgeErrorManager(docksite);
            return _instance;
        }
        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static BridgeErrorManager Instance
        {
            get { return _instance; }
        }
        private BridgeErrorManager(DockSite docksite)
            : base(docksite)
        {
            SetTitle(GUIString.TITLE_EXPORT_ERRORS);
            AddOption(RibbonViewer.GeneratorCommands.ExportToADA, GUIString.BTN_RETRY_TO_EXPORT);
            // Paired with the removal in Dispose; without it the model manager would keep this
            // instance alive and keep calling it.
            PontLanceGeneratorApplication.Current.ModelManager.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ModelManager_PropertyChanged);
        }

        private void ModelManager_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A different bridge makes the listed errors stale, so they are hidden.
            if (e.PropertyName == "Bridge")
            {
                this.HideErrors();
            }
        }
        /// <summary>
        /// Adds the member profile undefined error.
        /// </summary>
        /// <param name="member">The member.</param>
        public void AddMemberProfileUndefinedError(PontMembrure member)
        {
        }
        /// <summary>
        /// Passing a null property makes the link select the whole row rather than one cell.
        /// </summary>
        private ICommand GetLinkToUI(Guid tableGuid, object objectToLink)
        {
            return GetLinkToErrorLocation(tableGuid, objectToLink, null);
        }

        private ICommand GetLinkToErrorLocation(Guid tableGuid, object objectToLink, string property)
        {
            // Expects the tab found by tableGuid to be a SandDockTabDocument hosting a
            // StepWinFormsHost whose Table is an ITableComponent; otherwise the lines below throw.
            SandDockTabDocument document = this.DockSite.FindWindow(tableGuid) as SandDockTabDocument;
            StepWinFormsHost stepWFH = document.Child as StepWinFormsHost;
            var table = stepWFH.Table as GUI.ITableComponent;
            // With a property name, the command selects the single cell in that row and column; if
            // either the row or the column is missing, it does nothing.
            if (!string.IsNullOrEmpty(property))
            {
                return new RelayCommand(delegate
                {
                    // Rows are matched by reference identity of their bound object, not by value.
                    var row = table.Chiffrier.Rows.Cast<System.Windows.Forms.DataGridViewRow>().FirstOrDefault(x => x.DataBoundItem == objectToLink);
                    if (row == null) return;
                    var column = table.Chiffrier.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().FirstOrDefault(x => x.DataPropertyName.Equals(property));
                    if (column == null) return;
                    // Clearing first leaves only the target cell selected once CurrentCell has
                    // moved there.
                    table.Chiffrier.ClearSelection();
                    table.Chiffrier.CurrentCell = table.Chiffrier[column.Index, row.Index];
                    table.Chiffrier[column.Index, row.Index].Selected = true;
                    // Opens the document so the newly selected cell is visible to the user.
                    document.Open();
                }
                );
            }

            // Without a property, the whole row is selected and the current cell moves to the
            // row's first cell.
            return new RelayCommand(delegate
            {
                var row = table.Chiffrier.Rows.Cast<System.Windows.Forms.DataGridViewRow>().FirstOrDefault(x => x.DataBoundItem == objectToLink);
                if (row == null) return;
                var column = table.Chiffrier.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().FirstOrDefault(x => x.DataPropertyName.Equals(property));
                table.Chiffrier.ClearSelection();
                row.Selected = true;
                table.Chiffrier.CurrentCell = row.Cells.Cast<System.Windows.Forms.DataGridViewCell>().FirstOrDefault();
                document.Open();
            }
            );
        }
        private ImageSource GetErrorIcon()
        {
            if (_image == null)
            {
                // Loaded once and kept in a static field, so every instance shares the same icon.
                _image = ImageSourceHelper.ExtractImage(new Uri("pack://application:,,,/LanteNor.ADAGPontLance;component/resources/error_24.png"));
            }

            return _image;
        }

        #region IDispose membres
        public void Dispose()
        {
            // A new delegate to the same method on the same instance compares equal, so this
            // removes the handler added in the constructor.
            PontLanceGeneratorApplication.Current.ModelManager.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ModelManager_PropertyChanged);
            _instance = null;
        }
        #endregion
    }
}
