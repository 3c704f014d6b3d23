/*
 * Collects export errors for bridge members, spans, widths and slabs into a docked error list,
 * where each entry carries a command that jumps to the offending grid cell or row. One instance
 * lives in a static field: Create replaces it, Instance returns it and Dispose clears it. The
 * constructor subscribes to the model manager so that replacing the bridge hides the listed
 * errors. Link commands are built when an error is added, so the target tab, its host and its
 * table must already exist then.
 */
using System;
using System.Windows;

using RibbonViewer;
using RibbonViewer.Utils;
using LanteNor.Controls;
using Divelements.SandDock;
using LanteNor.JallaNix;
using System.ComponentModel;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;
using System.Windows.Input;
using RibbonViewer.View;
using LanteNor.ADAGBridge.BridgeGenerator.GUI;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Forms.Integration;
using System.Windows.Forms;

namespace LanteNor.ADAGBridge.BridgeGenerator
{
    public class BridgeErrorManager : ErrorListController, IDisposable
    {
        #region Singleton

        /// <summary>
        /// Create overwrites this without disposing the previous instance; after Dispose it is
        /// null, so Instance returns null until Create runs again.
        /// </summary>
        private static BridgeErrorManager _instance;

        public static BridgeErrorManager Create(DockSite docksite)
        {
            _instance = new BridgeErrorManager(docksite);
            return _instance;
        }

        public static BridgeErrorManager Instance
        {
            get { return _instance; }
        }

        #endregion

        /// <summary>
        /// Private so instances come only from Create; the retry option binds the ExportToADA
        /// command to the list's button.
        /// </summary>
        private BridgeErrorManager(DockSite docksite)
            : base(docksite)
        {
            SetTitle(GUI.GUIString.TITLE_EXPORT_ERRORS);

            AddOption(GeneratorCommands.ExportToADA, GUIString.BTN_RETRY_TO_EXPORT);

            // Needs BridgeGeneratorApplication.Current and its ModelManager to exist at
            // construction; Dispose removes this same handler.
            BridgeGeneratorApplication.Current.ModelManager.PropertyChanged += GeometryManager_PropertyChanged;
        }

        private void GeometryManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change named exactly "Bridge" hides the errors; other property changes leave
            // the list as it is.
            if (e.PropertyName == "Bridge")
            {
                HideErrors();
            }
        }

        #region AddErrors

        public void AddMemberProfileUndefinedError(PontMembrure member)
        {
            // Every Add method passes the same first argument 3, a message built from the item's
            // number or name, the shared icon, and a link whose property string must equal the
            // grid column's DataPropertyName exactly, including case.
            AddError(3, GUIString.TITLE_MEMBER_PROFILE_ERROR,
                String.Format(GUIString.FORMAT_MEMBER_PROFILE_ERROR, member.membrureNumber),
                GetErrorIcon(),
                GetLinkToErrorLocation(TabsGuid.MemberTabGuid, member, "IProfile"));
        }

        public void AddMemberMaterieuUndefinedError(PontMembrure member)
        {
            AddError(3, GUIString.TITLE_MEMBER_MATERIAU_ERROR,
               String.Format(GUIString.FORMAT_MEMBER_MATERIEU_ERROR, member.membrureNumber),
               GetErrorIcon(),
               GetLinkToErrorLocation(TabsGuid.MemberTabGuid, member, "IMaterieu"));
        }

        public void AddMemberDalleCompositeUndefinedError(PontMembrure member)
        {
            AddError(3, GUIString.TITLE_MEMBER_DalleComposite_ERROR,
               String.Format(GUIString.FORMAT_MEMBER_DalleComposite_ERROR, member.membrureNumber),
               GetErrorIcon(),
               GetLinkToErrorLocation(TabsGuid.MemberTabGuid, member, "ObjDalleComposite"));
        }

        public void AddMemberFQrUndefinedError(PontMembrure member)
        {
            AddError(3, GUIString.TITLE_MEMBER_FQr_ERROR,
               String.Format(GUIString.FORMAT_MEMBER_FQr_ERROR, member.membrureNumber),
               GetErrorIcon(),
               GetLinkToErrorLocation(TabsGuid.MemberTabGuid, member, "fQr"));
        }

        public void AddMemberStudUndefinedError(PontMembrure member)
        {
            AddError(3, GUIString.TITLE_MEMBER_Stud_ERROR,
               String.Format(GUIString.FORMAT_MEMBER_Stud_ERROR, member.membrureNumber),
               GetErrorIcon(),
               GetLinkToErrorLocation(TabsGuid.MemberTabGuid, member, "IStud"));
        }
        public void AddTraveLongueurUndefinedError(PontTrave trave)
        {
            AddError(3, GUIString.TITLE_TRAVE_LONGUEUR_ERROR,
               String.Format(GUIString.FORMAT_TRAVE_LONGUEUR_ERROR, trave.traveNumber),
               GetErrorIcon(),
               GetLinkToErrorLocation(TabsGuid.TraveTabGuid, trave, "longueur"));
        }

        /// <summary>
        /// Width rows are looked up in the same tab as spans, TraveTabGuid.
        /// </summary>
        public void AddLargeurLargeurUndefinedError(PontLargeur largeur)
        {
            AddError(3, GUIString.TITLE_LARGEUR_LARGEUR_ERROR,
               String.Format(GUIString.FORMAT_LARGEUR_LARGEUR_ERROR, largeur.largeurNumber),
               GetErrorIcon(),
               GetLinkToErrorLocation(TabsGuid.TraveTabGuid, largeur, "largeur"));
        }

        public void AddSlabFtcUndefinedError(PontSlab slab)
        {
            AddError(3, GUIString.TITLE_SLAB_FTC_ERROR,
               String.Format(GUIString.FORMAT_SLAB_FTC_ERROR, slab.Name),
               GetErrorIcon(),
               GetLinkToErrorLocation(TabsGuid.SlabTabGuid, slab, "Ftc"));
        }

        public void AddSlabMateriauConUndefinedError(PontSlab slab)
        {
            AddError(3, GUIString.TITLE_SLAB_MATERIAUCON_ERROR,
               String.Format(GUIString.FORMAT_SLAB_MATERIAUCON_ERROR, slab.Name),
               GetErrorIcon(),
               GetLinkToErrorLocation(TabsGuid.SlabTabGuid, slab, "IMateriauCon"));
        }

        #endregion

        #region Link to Error Location

        /// <summary>
        /// Passing a null property makes the link select the whole row instead of one cell.
        /// </summary>
        private ICommand GetLinkToUI(Guid tableGuid, object objectToLink)
        {
            return GetLinkToErrorLocation(tableGuid, objectToLink, null);
        }

        private ICommand GetLinkToErrorLocation(Guid tableGuid, object objectToLink, string property)
        {
            // The tab for tableGuid must already be in DockSite as a SandDockTabDocument hosting a
            // StepWinFormsHost; otherwise a cast yields null and the next lines throw while the
            // error is being added.
            SandDockTabDocument document = DockSite.FindWindow(tableGuid) as SandDockTabDocument;

            StepWinFormsHost host = document.Child as StepWinFormsHost;

            ITableComponent table = host.Table as ITableComponent;

            // A null or empty property takes the row-selection branch below.
            if (!String.IsNullOrEmpty(property))
            {
                return new RelayCommand(
                    x =>
                    {
                        //Selectionner le row
                        var row = table.Chiffrier.Rows.Cast<DataGridViewRow>().FirstOrDefault(y => y.DataBoundItem == objectToLink);
                        // Rows are matched by reference on DataBoundItem, so if the grid has been
                        // rebound to new objects the command silently does nothing.
                        if (row == null)
                            return;

                        DataGridViewColumn col = table.Chiffrier.Columns.Cast<DataGridViewColumn>().FirstOrDefault(y => y.DataPropertyName.Equals(property));
                        // With no matching column nothing is selected and the tab is not opened.
                        if (col == null)
                            return;

                        // Clearing first leaves only the target cell highlighted; for member 4 and
                        // "IProfile" that is the IProfile cell in member 4's row.
                        table.Chiffrier.ClearSelection();
                        table.Chiffrier.CurrentCell = table.Chiffrier[col.Index, row.Index];
                        table.Chiffrier[col.Index, row.Index].Selected = true;

                        // Opening comes last, so an early return leaves the tab as it was.
                        document.Open();
                    });
            }
            else
            {
                return new RelayCommand(
                    x =>
                    {
                        //Selectionner le row
                        var row = table.Chiffrier.Rows.Cast<DataGridViewRow>().FirstOrDefault(y => y.DataBoundItem == objectToLink);
                        if (row == null)
                            return;

                        var col = table.Chiffrier.Columns.Cast<DataGridViewColumn>()
                            .FirstOrDefault(y => y.DataPropertyName.Equals(property));

                        table.Chiffrier.ClearSelection();
                        row.Selected = true;
                        // The current cell moves to the row's first cell; FirstOrDefault gives
                        // null for a row without cells, which clears the current cell.
                        table.Chiffrier.CurrentCell = row.Cells.Cast<DataGridViewCell>().FirstOrDefault();


                        document.Open();
                    });
            }


            
        }


        #endregion

        /// <summary>
        /// Static, so every instance shares one icon; Dispose does not reset it.
        /// </summary>
        private static ImageSource _image;

        private ImageSource GetErrorIcon()
        {
            // Loaded from the pack URI on the first error only; later calls return the same
            // ImageSource.
            if (_image == null)
                _image = ImageSourceHelper.ExtractImage(
                    new Uri(@"pack://application:,,,/LanteNor.ADAGBridge;component/resources/error_24.png"));

            return _image;
        }

        /// <summary>
        /// Unsubscribes from the model manager and drops the singleton so the old list no longer
        /// reacts to bridge changes.
        /// </summary>
        public void Dispose()
        {
            BridgeGeneratorApplication.Current.ModelManager.PropertyChanged -= GeometryManager_PropertyChanged;
            _instance = null;
        }
    }
}
