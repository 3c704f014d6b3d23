/*
 * Manages the error list panel for export failures. It is created through Create with a dock site
 * and then reached through the static Instance. It adds missing-profile errors for tower members
 * and stabilizer members. Each error has a cached icon and a command that opens the member tab and
 * selects the offending row and cell. Errors are hidden when the geometry manager replaces the
 * tower. Dispose removes that handler and clears Instance.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using LanteNor.ADACAD;
using LanteNor.JallaNix;
using LanteNor.ADAGTower.TowerGenerator.GUI;
using LanteNor.ADAGTower.TowerGenerator.Resources;
using LanteNor.Controls;
using Divelements.SandDock;
using RibbonViewer;
using RibbonViewer.Resources;
using RibbonViewer.Utils;
using RibbonViewer.View;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower.TowerGenerator
{
    public class TowerErrorManager : ErrorListController , IDisposable
    {
        #region Fields

        /// <summary>
        /// Both missing-profile errors pass this same index to AddError.
        /// </summary>
        private const int ProfileUndefinedErrorIndex = 3;

        private static TowerErrorManager _instance;

        private static ImageSource _image;

        #endregion

        #region Constructor

        /// <summary>
        /// Each call replaces the object that Instance returns.
        /// </summary>
        public static TowerErrorManager Create(DockSite docksite)
        {
            _instance = new TowerErrorManager(docksite);
            return _instance;
        }

        public static TowerErrorManager Instance
        {
            get { return _instance; }
        }

        private TowerErrorManager(DockSite docksite)
            : base(docksite)
        {
            SetTitle(GUIString.TITLE_EXPORT_ERRORS);
            // The added option is bound to the export command, so the user can retry the export
            // from the panel.
            AddOption(RibbonViewer.GeneratorCommands.ExportToADA, GUIString.BTN_RETRY_TO_EXPORT);
            TowerGeneratorApplication.Current.GeometryManager.PropertyChanged += GeometryManager_PropertyChanged;
        }
        
        #endregion

        #region Functions
        /// <summary>
        /// GeometryManager raises "Tower" only when it really replaces the geometry, so errors from
        /// the previous tower are hidden. Other properties, such as "State", are ignored.
        /// </summary>
        private void GeometryManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // On affiche plus les erreurs lorsque l'on en cree une nouvelle
            if (e.PropertyName == "Tower")
            {
                HideErrors();
            }
        }

        public void AddMemberProfileUndefinedError(TourMembrure member)
        {
            AddError(ProfileUndefinedErrorIndex, GUIString.TITLE_MEMBER_PROFILE_ERROR, string.Format(GUIString.FORMAT_MEMBER_PROFILE_ERROR, member.membrureNumber), GetErrorIcon(), GetLinkToErrorLocation(TowerGenerator.GUI.TabsGuid.MemberTabGuid, member
                                , "IProfile"));
        }

        public void AddMemberStabProfileUndefinedError(TourStabilisateurTorsionMembrure member)
        {
            AddError(ProfileUndefinedErrorIndex, GUIString.TITLE_STABMEMBER_PROFILE_ERROR,
                     string.Format(GUIString.FORMAT_STABMEMBER_PROFILE_ERROR, member.membrureNumber, member.Stabilisateur.StabilisateurNumber),
                     GetErrorIcon(), GetLinkToErrorLocation(TowerGenerator.GUI.TabsGuid.MemberStabTabGuid, member, "IProfile"));
        }

        /// <summary>
        /// Row-only link: no property is passed, so the command selects the whole row.
        /// </summary>
        private ICommand GetLinkToUI(Guid tableGuid, object objectToLink)
        {
            return GetLinkToErrorLocation(tableGuid, objectToLink, null);
        }

        /// <summary>
        /// The tab document, its host and its table are looked up once, when the error is added.
        /// The returned command later finds the row bound to objectToLink by reference. With a
        /// property name, it selects the single cell in the column whose DataPropertyName matches.
        /// If the row or that column is missing, the command does nothing and the tab is not
        /// opened.
        /// </summary>
        private ICommand GetLinkToErrorLocation(Guid tableGuid, object objectToLink, String property)
        {
            var document = DockSite.FindWindow(tableGuid) as SandDockTabDocument;
            var host = document.Child as StepWinFormsHost;
            var table = host.Table as ITableComponent;

            if (!string.IsNullOrEmpty(property))
            {
                return new RelayCommand(
                    (unusedParam) =>
                    {
                        var row = table.Chiffrier.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => ReferenceEquals(x.DataBoundItem, objectToLink));

                    if (row == null)
                    {
                        return;
                    }

                    var column = table.Chiffrier.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.DataPropertyName.Equals(property));

                    if (column == null)
                    {
                        return;
                    }
                    table.Chiffrier.ClearSelection();
                    table.Chiffrier.CurrentCell = table.Chiffrier[column.Index, row.Index];
                    table.Chiffrier[column.Index, row.Index].Selected = true;
                    document.Open();
                    
                    });
            }

            // Without a property name, the command selects the whole row and places the current
            // cell on the row's first cell.
            return new RelayCommand(
            (unusedParam) =>
            {

                var row = table.Chiffrier.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => ReferenceEquals(x.DataBoundItem, objectToLink));

                if (row == null)
                {
                    return;
                }

                var column = table.Chiffrier.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.DataPropertyName.Equals(property));

                table.Chiffrier.ClearSelection();
                row.Selected = true;
                table.Chiffrier.CurrentCell = row.Cells.Cast<DataGridViewCell>().FirstOrDefault();
                document.Open();

            });
        }

        private ImageSource GetErrorIcon()
        {
            // The icon is loaded on first use and then shared by every error entry.
            if (_image == null)
            {
                // The pack URI loads the icon from the assembly's embedded resources.
                _image = ImageSourceHelper.ExtractImage(new Uri(@"pack://application:,,,/LanteNor.ADAGTower;component/resources/error_24.png"));
            }

            return _image;
        }

        public void Dispose()
        {
            TowerGeneratorApplication.Current.GeometryManager.PropertyChanged -= GeometryManager_PropertyChanged;
            _instance = null;
        }

        #endregion
    }
}
