/*
 * Lets the user choose result files, read them, and compare them. For each member check point,
 * each support and each steel design result, it shows the largest and smallest value found across
 * all the loaded tables, next to the TableName of the table that produced it. The constructor sets
 * up the unit groups, the comparison-type combo, the envelope combo and the three bound lists.
 * btFileSelection_Click fills m_vDocument and updates the saved selection settings.
 * btnCompare_Click clears the shared dataset of ComparateurApplication.Current and runs
 * ReadProjects, which queries each file through DatabaseFacade. It then calls SetAxialCells,
 * SetReactionCells and SetDesignAcierCells, which rebuild the lists behind the three grids. The
 * envelope ID chosen in cboEnveloppe filters the member, node and support queries of the next
 * comparison.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.ComponentModel;
using System.Threading;

using LanteNor.ADAComparateur.Manager;
using LanteNor.ADAComparateur.Properties;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.Units;
using LanteNor.ADAComparateur.GUI;
using LanteNor.ADACAD;
using LanteNor.Controls.FileSelection;

namespace LanteNor.ADAComparateur.GUI.ComparateurVD1
{
	public partial class SelecteurVd1 : Form
	{

		#region "Members Variables"
		/// <summary>
		/// Folder that ReadProjects combines with each document name to locate its .vd1 and _R.vr1
		/// files; .vdz archives are also unpacked here. It is set once in the constructor and is
		/// not changed by the file selection dialog.
		/// </summary>
		string _filePath;
		/// <summary>
		/// ID of the selected envelope, concatenated into the WHERE clauses in ReadProjects. It
		/// keeps its default of 0 when no envelope is available.
		/// </summary>
		int _enveloppecourante;
		/// <summary>
		/// Copy of Settings.BFileSelected. While false, the constructor and btFileSelection_Click
		/// start from an empty selection dictionary. It becomes true once the dialog returns a
		/// non-empty selection.
		/// </summary>
		private bool bfilesetting;
		#endregion

		#region "Members Properties"

		/// <summary>
		/// Item type of cboTypeComparaison. ResetControls switches on _id: 1 shows the member and
		/// support tabs, 2 shows only the steel design tab.
		/// </summary>
		public class TypeComparaison
		{
			public int _id { get; private set; }
			public string _name { get; private set; }

			public TypeComparaison(int id, string typeName)
			{
				this._name = typeName;
				this._id = id;
			}

			/// <summary>
			/// The combo box displays this text, and FindStringExact in the constructor matches
			/// against it, so the resource string passed in must equal the one searched for.
			/// </summary>
			public override string ToString()
			{
				return this._name;
			}
		}
		/// <summary>
		/// Paths returned by the file selection dialog and handed to ReadProjects. When it is null
		/// or empty, Compare only shows a message.
		/// </summary>
		public List<string> m_vDocument { get; set; }
		/// <summary>
		/// Handed to the FileSelection dialog and replaced by the dialog's own dictionary after it
		/// closes. Only its count is read here: a non-empty selection sets the saved flag.
		/// </summary>
		public Dictionary<string, bool> m_fileSelection { get; set; }
		#endregion


		string cheminAcces = "";
		#region "Constructors"
		/// <summary>
		/// InitializeComponent must run before InitColumns because it creates the columns.
		/// ResetControls casts cboTypeComparaison.SelectedItem, so it needs an item selected first.
		/// </summary>
		public SelecteurVd1(string pFilePath, bool pEvaluation)
		{
			this.InitializeComponent();
			this.InitColumns();
			this.bfilesetting = LanteNor.ADAComparateur.Properties.Settings.Default.BFileSelected;

			// Without a saved selection, the form starts with an empty dictionary. With a saved
			// selection, m_fileSelection stays null here, and btFileSelection_Click creates it on
			// first use.
			if (!this.bfilesetting)
			{
				if ((this.m_fileSelection != null) && (Enumerable.Count(m_fileSelection) > 0))
				{
					this.m_fileSelection.Clear();
				}
				this.m_fileSelection = new Dictionary<string, bool>();
			}
			
			cboTypeComparaison.Items.Add(new TypeComparaison(1, Resources.TYPE_COMPARAISON_ENV));
			cboTypeComparaison.Items.Add(new TypeComparaison(2, Resources.TYPE_COMPARAISON_DA));
			cboTypeComparaison.ValueMember = "_id";
			cboTypeComparaison.DisplayMember = "_name";
			// Setting SelectedIndex raises SelectedIndexChanged, which is wired in
			// InitializeComponent. ResetControls therefore runs through the handler as well as
			// through the explicit call below.
			cboTypeComparaison.SelectedIndex = cboTypeComparaison.FindStringExact(Resources.TYPE_COMPARAISON_ENV);
			this.ResetControls(cboTypeComparaison);
			this._filePath = pFilePath;
			// btFileSelection_Click passes this saved path to the FileSelection dialog as its
			// starting location.
			Settings.Default.cheminAcces = this._filePath;
			ComparateurApplication.Current.Evaluation = pEvaluation;

			// Registers comparers on the Numero and Position properties, the same pair used by the
			// sort string in ListeMembrures and by the header double-click handler.
			_spreadSheetMembrure.AddComparer(new AlphaNumComparer<ComparaisonMembrure>(this.bindingSourceMembrure.GetItemProperties(null)["Numero"], System.ComponentModel.ListSortDirection.Ascending));
			_spreadSheetMembrure.AddComparer(new AlphaNumComparer<ComparaisonMembrure>(this.bindingSourceMembrure.GetItemProperties(null)["Position"], System.ComponentModel.ListSortDirection.Ascending));
			SpreadsheetStyle.Apply(_spreadSheetMembrure);

			// The designer leaves each binding source's DataSource set to a Type. The list getters
			// cast DataSource to BindingListWithEvents, so these assignments must happen before
			// any getter is read, or the cast throws.
			this.ListeMembrures = new BindingListWithEvents<ComparaisonMembrure>();
			this.ListeSupports = new BindingListWithEvents<ComparaisonSupport>();
			this.ListeDesignAciers = new BindingListWithEvents<ComparaisonDesignAcier>();
			this.RemplirEnveloppesCbo();
		}

		/// <summary>
		/// Binds the available envelopes to cboEnveloppe, showing Nom and using ID as the value.
		/// When the collection is empty, no index is selected and _enveloppecourante keeps its
		/// previous value.
		/// </summary>
		private void RemplirEnveloppesCbo()
		{
			List<IEnveloppe> vref = ComparateurApplication.Current.EnveloppesDisponibles.Cast<IEnveloppe>().ToList();
			this.cboEnveloppe.DataSource = vref;
			this.cboEnveloppe.DisplayMember = "Nom";
			this.cboEnveloppe.ValueMember = "ID";

			if (ComparateurApplication.Current.EnveloppesDisponibles.Count > 0)
			{
				this.cboEnveloppe.SelectedIndex = 0;
				// Reads the first item directly, so the envelope ID is set even without relying on
				// the change event.
				IEnveloppe objEnveloppeSelectionne = (IEnveloppe)this.cboEnveloppe.Items[this.cboEnveloppe.SelectedIndex];
				this._enveloppecourante = objEnveloppeSelectionne.ID;
			}
		}

		/// <summary>
		/// Support and steel design columns are set to Programmatic, so a header click does not
		/// make the grid sort them; member columns keep the Automatic mode set in the designer.
		/// Each unit column gets its group here, replacing the null set in the designer. The Force
		/// group goes to shear, axial and reaction columns, LinearWeight to moment and torsion
		/// columns, Length to the position column, and Percentage to the steel design columns. The
		/// current unit of each group is set before the groups are assigned.
		/// </summary>
		private void InitColumns()
		{
			foreach (DataGridViewColumn column in this._spreadSheetSupports.Columns)
			{
				column.SortMode = DataGridViewColumnSortMode.Programmatic;
			}
			foreach (DataGridViewColumn column in this._spreadSheetDesignAcier.Columns)
			{
				column.SortMode = DataGridViewColumnSortMode.Programmatic;
			}
			UnitCollection groupUnite = UnitContainer.Instance.GetUnitGroup("Force");
			UnitCollection linearWeightUnits = UnitContainer.Instance.GetUnitGroup("LinearWeight");
			UnitCollection percentageUnits = UnitContainer.Instance.GetUnitGroup("Percentage");
			UnitCollection lengthUnits = UnitContainer.Instance.GetUnitGroup("Length");
			this.Mem_numero.SortMode = DataGridViewColumnSortMode.Automatic;
			this.Mem_numero.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
			this.Mem_numero.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
			groupUnite.SetCurrentUnit("KiloNewton");
			linearWeightUnits.SetCurrentUnit("KiloNewtonByMeter");
			percentageUnits.SetCurrentUnit("Percentage");
			lengthUnits.SetCurrentUnit("Meter");
			this.Mem_momentAxeFortMax.GroupeUnites = linearWeightUnits;
			this.Mem_momentAxeFortMin.GroupeUnites = linearWeightUnits;
			this.Mem_momentAxeFaibleMax.GroupeUnites = linearWeightUnits;
			this.Mem_momentAxeFaibleMin.GroupeUnites = linearWeightUnits;
			this.Mem_cisaillementAxeFortMax.GroupeUnites = groupUnite;
			this.Mem_cisaillementAxeFortMin.GroupeUnites = groupUnite;
			this.Mem_cisaillementAxeFaibleMax.GroupeUnites = groupUnite;
			this.Mem_cisaillementAxeFaibleMin.GroupeUnites = groupUnite;
			this.Mem_axialMax.GroupeUnites = groupUnite;
			this.Mem_axialMin.GroupeUnites = groupUnite;
			this.Mem_torsionMax.GroupeUnites = linearWeightUnits;
			this.Mem_torsionMin.GroupeUnites = linearWeightUnits;
			this.MEM_Position.GroupeUnites = lengthUnits;
			this.SUP_reactionXMax.GroupeUnites = groupUnite;
			this.SUP_reactionXMin.GroupeUnites = groupUnite;
			this.SUP_reactionYMax.GroupeUnites = groupUnite;
			this.SUP_reactionYMin.GroupeUnites = groupUnite;
			this.SUP_reactionZMax.GroupeUnites = groupUnite;
			this.SUP_reactionZMin.GroupeUnites = groupUnite;
			this.SUP_momentXMax.GroupeUnites = linearWeightUnits;
			this.SUP_momentXMin.GroupeUnites = linearWeightUnits;
			this.SUP_momentYMax.GroupeUnites = linearWeightUnits;
			this.SUP_momentYMin.GroupeUnites = linearWeightUnits;
			this.SUP_momentZMax.GroupeUnites = linearWeightUnits;
			this.SUP_momentZMin.GroupeUnites = linearWeightUnits;
			this.DESA_capDesignMax.GroupeUnites = percentageUnits;
			this.DESA_capDesignMin.GroupeUnites = percentageUnits;
			this.DESA_capDesignShearMax.GroupeUnites = percentageUnits;
			this.DESA_capDesignShearMin.GroupeUnites = percentageUnits;
			this.DESA_fSCMax.GroupeUnites = percentageUnits;
			this.DESA_fSCMin.GroupeUnites = percentageUnits;
			this.DESA_fSCShearMax.GroupeUnites = percentageUnits;
			DESA_fSCShearMin.GroupeUnites = percentageUnits;
		}
		#endregion

		#region "ListeMembrures"

		/// <summary>
		/// Every read of this property reapplies the Numero-then-Position sort through
		/// SortWhereSupported before returning the list. The setter ignores the call only when the
		/// binding source itself is null.
		/// </summary>
		public BindingListWithEvents<ComparaisonMembrure> ListeMembrures
		{
			get
			{
				SortWhereSupported(this.bindingSourceMembrure, "Numero ASC, Position ASC");
				return (BindingListWithEvents<ComparaisonMembrure>)this.bindingSourceMembrure.DataSource;
			}
			set
			{
				if (this.bindingSourceMembrure != null)
				{
					this.bindingSourceMembrure.DataSource = value;
				}
			}
		}
		#endregion

		#region "ListeSupports"

		/// <summary>
		/// Unlike ListeMembrures, this getter applies no sort; rows keep the order in which
		/// SetReactionCells adds them.
		/// </summary>
		public BindingListWithEvents<ComparaisonSupport> ListeSupports
		{
			get
			{
				return (BindingListWithEvents<ComparaisonSupport>)this.bindingSourceSupport.DataSource;
			}
			set
			{
				if (this.bindingSourceSupport != null)
				{
					this.bindingSourceSupport.DataSource = value;
				}
			}
		}
		#endregion

		#region ListeDesignAciers
		/// <summary>
		/// Rows keep the order in which SetDesignAcierCells adds them; the getter throws until the
		/// constructor has assigned a list.
		/// </summary>
		public BindingListWithEvents<ComparaisonDesignAcier> ListeDesignAciers
		{
			get
			{
				return (BindingListWithEvents<ComparaisonDesignAcier>)this.bindingSourceDesignAcier.DataSource;
			}
			set
			{
				if (this.bindingSourceDesignAcier != null)
				{
					this.bindingSourceDesignAcier.DataSource = value;
				}
			}
		}
		#endregion

		#region "Fonctions"
		/// <summary>
		/// ReadProjects va charger tous les projets sélectionnés.
		/// </summary>
		/// <returns> true si tous les fichiers ont été lus.</returns>
		private bool ReadProjects(List<string> items)
		{
			// These names are declared outside the try block so that the catch block can delete
			// the files extracted from the archive being processed when the exception occurred.
			string filename = "";
			string sDocument = "";
			string vr1File = "";
			string vdFile = "";
			string processedFile = "";
			try
			{
				// Each item gives two expected paths under _filePath. For example, the item
				// C:\in\Pont.vdz gives sDocument Pont, vr1File <_filePath>\Pont_R.vr1 and vdFile
				// <_filePath>\Pont.vd1.
				foreach (string sItem in items)
				{
					processedFile = sItem;
					sDocument = Path.GetFileNameWithoutExtension(sItem);

					vr1File = Path.Combine(this._filePath, string.Concat(sDocument, "_R.vr1"));
					vdFile = Path.Combine(this._filePath, string.Concat(sDocument, ".vd1"));

					// This is a substring test on the whole path, not an extension check.
					// Extracting the archive into _filePath is what creates the files at the two
					// paths built above.
					if (sItem.Contains("vdz"))
					{
						this.ExtractVDZ(sItem, this._filePath);
					}

					// Existence is checked at the _filePath location. When the item is itself a
					// .vd1 path, that path is then opened instead. A missing model file is skipped
					// without a message, and only the result file is read.
					if (File.Exists(vdFile))
					{
						if (sItem.Contains("vd1"))
						{
							vdFile = sItem;
						}
						// The member query leaves out rows whose nComportement is 2. The node
						// query keeps only nodes that also appear in SUPPORT, ordered by fX.
						OdbcConnection con = ComparateurApplication.Current.DatabaseFacade.OpenConnection(vdFile);
						filename = Path.GetFileNameWithoutExtension(vdFile);
						ComparateurApplication.Current.DatabaseFacade.FillDataset("SELECT nID, csNumero, nIDNi, nIDNj, nComportement, nAxeMobile FROM MEMBRURE where nComportement <> 2 ORDER BY nID", "", con, filename, 2, false);
						ComparateurApplication.Current.DatabaseFacade.FillDataset("SELECT NOEUD.nID, csNumero, NOEUD.fX, NOEUD.fY, nMz, nRy, nTypeObjet FROM NOEUD INNER JOIN SUPPORT ON NOEUD.nID = SUPPORT.nID", " ORDER BY NOEUD.fX", con, filename, 3, false);
						con.Close();
					}
					// The result file is required. Without it, the method shows an error for this
					// item and returns false at once, so later items are not read and Compare does
					// not build any lists.
					if (File.Exists(vr1File))
					{
						OdbcConnection vr1Connection = ComparateurApplication.Current.DatabaseFacade.OpenConnection(vr1File);
						// The envelope ID is an int, so it is concatenated without quotes. The
						// steel design query below has no envelope filter, which is why
						// ResetControls disables the envelope controls in design mode.
						ComparateurApplication.Current.DatabaseFacade.FillDataset("SELECT ID_MEM, Type, z, Mx, My, Vy, Vx, Nz, Tz FROM ENV_RES_MEMB", " WHERE ID_COMENV = " + this._enveloppecourante + " ORDER BY ID_MEM, Z ", vr1Connection, sDocument, 0, false);
						ComparateurApplication.Current.DatabaseFacade.FillDataset("SELECT nID, fCapDesign, fCapDesignShear, fFSC, fFCSShear FROM RES_DESIGN_ACIER", " ORDER BY nID ", vr1Connection, sDocument, 5, false);
						ComparateurApplication.Current.DatabaseFacade.FillDataset("SELECT nID, fu, fv FROM ENV_RES_NO", " WHERE nIDCombin = " + this._enveloppecourante + " ORDER BY nID", vr1Connection, sDocument, 1, false);
						ComparateurApplication.Current.DatabaseFacade.FillDataset("SELECT ID_NO, ID_COMENV, Type, Rx, Ry, Rz, Mx, My, Mz FROM ENV_RES_SUPPORT", " WHERE ID_COMENV = " + this._enveloppecourante + " ORDER BY ID_NO", vr1Connection, sDocument, 4, false);
						vr1Connection.Close();
					}
					else
					{
						string message = string.Format(Resources.ERROR_MESSAGE_ANALYSE, sItem);
						MessageBox.Show( message, "Advance Design America", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return false;

					}

					// After both files of an archive have been read, the two extracted files are
					// deleted from _filePath.
					if (sItem.Contains("vdz"))
					{
						this.DeleteExtractedFiles(vdFile, vr1File, Path.Combine(this._filePath, sDocument), this._filePath);
					}
				}
				return true;
			}
			catch (Exception exception1)
			{
				// processedFile holds the item that failed, so cleanup is limited to files
				// extracted from that archive.
				if (processedFile.Contains("vdz"))
				{
					this.DeleteExtractedFiles(vdFile, vr1File, Path.Combine(this._filePath, sDocument), this._filePath);
				}
				// Any failure while reading shows the exception message and returns false, so
				// Compare skips building the lists.
				string message = string.Format(Resources.ERROR_FILE, exception1.Message);
				MessageBox.Show( message, "Advance Design America", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
		}

		private void cboTypeComparaison_SelectedIndexChanged(object sender, EventArgs e)
		{
			ResetControls(sender);
		}

		/// <summary>
		/// The sender must be a ComboBox holding a TypeComparaison with an item selected. In case
		/// 1, checking the two boxes raises CheckedChanged whenever a box changes state, so
		/// ValidateTab also rearranges the tabs during this case.
		/// </summary>
		private void ResetControls(object sender)
		{
			ComboBox cbo = (ComboBox)sender;
			TypeComparaison selecteur = (TypeComparaison)cbo.SelectedItem;
			int typeComparaison = selecteur._id;

			switch (typeComparaison)
			{
				case 1:
					this.ResComparateur.TabPages.Clear();
					this.cboEnveloppe.Enabled = true;
					this.ShowResMember.Enabled = true;
					this.ShowResSupport.Enabled = true;

					this.ResComparateur.TabPages.Clear();
					this.ShowResMember.Checked = true;
					this.ShowResSupport.Checked = true;
					this.ResComparateur.TabPages.Insert(0, this.tabMembrures);
					this.ResComparateur.TabPages.Insert(1, this.tabSupports);

					break;

				// Steel design results are not filtered by envelope, so the envelope combo and the
				// tab check boxes are disabled. Only the steel design page is shown.
				case 2:
					this.ResComparateur.TabPages.Clear();
					this.cboEnveloppe.Enabled = false;
					this.ShowResMember.Enabled = false;
					this.ShowResSupport.Enabled = false;
					this.ResComparateur.TabPages.Clear();
					this.ResComparateur.TabPages.Insert(0, this.DesignAcier);
					break;
			}
		}
		/// <summary>
		/// Clearing the flag makes the next instance of this form start with an empty file
		/// selection.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			Settings.Default.BFileSelected = false;

			this.Close();
		}

		/// <summary>
		/// Sets the thread culture to fr-CA for the whole comparison. The Double.TryParse calls
		/// that pass no culture, and the ToString calls on cells, then use the same format. Errors
		/// in reading and filling are caught inside, so both branches reach the restore at the end.
		/// </summary>
		private void btnCompare_Click(object sender, EventArgs e)
		{
			CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-CA");


			if (m_vDocument == null || (Enumerable.Count(this.m_vDocument) == 0))
			{
				MessageBox.Show(Resources.SELECTED_FILE_MESSAGE, "Advance Design America", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			else
			{
				// The Set methods loop over every table in the shared datasets, so tables left
				// from an earlier comparison would be counted again if they were not cleared
				// first.
				ComparateurApplication.Current.DatabaseFacade.ClearDataSet();
				ListeMembrures.Clear();

				Cursor.Current = Cursors.WaitCursor;
				try
				{
					// The lists are rebuilt only when every file was read. The members are filled
					// first, then the supports, then the steel design results.
					if (this.ReadProjects(this.m_vDocument))
					{
						ComparateurApplication.Current.MergeNoeudRes();
						ListeMembrures.Clear();
						ListeSupports.Clear();
						ListeDesignAciers.Clear();

						this.SetAxialCells();
						this.SetReactionCells();
						this.SetDesignAcierCells();
					}
				}
				catch (Exception exception1)
				{
					MessageBox.Show(exception1.ToString());
				}
			}

			if (culture != null)
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}

		}

		/// <summary>
		/// For each result row in the selected design table, finds the rows with the same nID in
		/// each table j. It keeps the largest and smallest of four design values, each with the
		/// TableName of the table that produced it. The maxima start at double.MinValue and the
		/// minima at double.MaxValue, so the first value read replaces both.
		/// </summary>
		private void SetDesignAcierCells()
		{
			DataSet resSet = ComparateurApplication.Current.DsMembrure;
			DataSet resultatSet = ComparateurApplication.Current.DsMembrureResultat;
			DataSet dsDesignAcierRes = ComparateurApplication.Current.DsDesignAcierResultat;
			int intNbreResultatSet = resultatSet.Tables.Count;
			int intNbreResSet = resSet.Tables.Count;

			DataRow[] designAcierResultatsSelectionnees = dsDesignAcierRes.Tables[intNbreResultatSet - 1].Select("", "");

			for (int intm = 0; intm < designAcierResultatsSelectionnees.Length; intm++)
			{
				var comparaisonDesignAcier = new ComparaisonDesignAcier();

				int IDMEMDesignAcierRes = Convert.ToInt32(designAcierResultatsSelectionnees[intm][0]);
				DataRow[] membres = dsDesignAcierRes.Tables[intNbreResSet - 1].Select("nID = " + IDMEMDesignAcierRes);

				if (membres.Length > 0)
				{
					double capDesignMax = double.MinValue;
					double capDesignMin = double.MaxValue;
					string capDesignMaxEtape = "";
					string capDesignMinEtape = "";
					double capDesignShearMax = double.MinValue;
					double capDesignShearMin = double.MaxValue;
					string capDesignShearMaxEtape = "";
					string capDesignShearMinEtape = "";
					double FSCMax = double.MinValue;
					double FSCMin = double.MaxValue;
					string FSCMaxEtape = "";
					string FSCMinEtape = "";
					double FSCShearMax = double.MinValue;
					double FSCShearMin = double.MaxValue;
					string FSCShearMaxEtape = "";
					string FSCShearMinEtape = "";

					comparaisonDesignAcier.Numero = ComparateurApplication.Current.UpdateBeamName(IDMEMDesignAcierRes, true);

					for (int j = 0; j < resultatSet.Tables.Count; ++j)
					{

						int IDMEMDesignAcierRes2 = Convert.ToInt32(designAcierResultatsSelectionnees[intm][0]);
						DataRow[] rowsDA = dsDesignAcierRes.Tables[j].Select("nID = " + IDMEMDesignAcierRes2);

						for (int i = 0; i < Enumerable.Count(rowsDA); ++i)
						{

							if (rowsDA.Length > 0)
							{

								double capDesign;
								// TryParse sets the out value to 0 on failure. An empty or
								// unparsable cell therefore counts as 0 and can become the maximum
								// or minimum.
								Double.TryParse(rowsDA[i]["fCapDesign"].ToString(), out capDesign);

								// Example: capDesign 0.80 in table A and 0.95 in table B give a
								// maximum of 0.95 with etape B and a minimum of 0.80 with etape A.
								// A tie keeps the earlier table because the comparisons are
								// strict.
								if (capDesign > capDesignMax)
								{
									capDesignMax = capDesign;
									capDesignMaxEtape = resultatSet.Tables[j].TableName;
								}
								if (capDesign < capDesignMin)
								{
									capDesignMin = capDesign;
									capDesignMinEtape = resultatSet.Tables[j].TableName;
								}


								double capDesignShear;
								Double.TryParse(rowsDA[i]["fCapDesignShear"].ToString(), out capDesignShear);

								if (capDesignShear > capDesignShearMax)
								{
									capDesignShearMax = capDesignShear;
									capDesignShearMaxEtape = resultatSet.Tables[j].TableName;
								}
								if (capDesignShear < capDesignShearMin)
								{
									capDesignShearMin = capDesignShear;
									capDesignShearMinEtape = resultatSet.Tables[j].TableName;
								}

								double FSC;
								Double.TryParse(rowsDA[i]["fFSC"].ToString(), out FSC);
								if (FSC > FSCMax)
								{
									FSCMax = FSC;
									FSCMaxEtape = resultatSet.Tables[j].TableName;
								}
								if (FSC < FSCMin)
								{
									FSCMin = FSC;
									FSCMinEtape = resultatSet.Tables[j].TableName;
								}


								double FCSShear;
								Double.TryParse(rowsDA[i]["fFCSShear"].ToString(), out FCSShear);
								if (FCSShear > FSCShearMax)
								{
									FSCShearMax = FCSShear;
									FSCShearMaxEtape = resultatSet.Tables[j].TableName;
								}
								if (FCSShear < FSCShearMin)
								{
									FSCShearMin = FCSShear;
									FSCShearMinEtape = resultatSet.Tables[j].TableName;
								}



							}
						}
					}
					// Here the etape is blanked only when the extreme is exactly zero, with no
					// rounding, unlike the four-decimal rounding used for supports and members.
					capDesignMaxEtape = Math.Abs(capDesignMax) == 0 ? "" : capDesignMaxEtape;
					capDesignMinEtape = Math.Abs(capDesignMin) == 0 ? "" : capDesignMinEtape;
					capDesignShearMaxEtape = Math.Abs(capDesignShearMax) == 0 ? "" : capDesignShearMaxEtape;
					capDesignShearMinEtape = Math.Abs(capDesignShearMin) == 0 ? "" : capDesignShearMinEtape;
					FSCMaxEtape = Math.Abs(FSCMax) == 0 ? "" : FSCMaxEtape;
					FSCMinEtape = Math.Abs(FSCMin) == 0 ? "" : FSCMinEtape;
					FSCShearMaxEtape = Math.Abs(FSCShearMax) == 0 ? "" : FSCShearMaxEtape;
					FSCShearMinEtape = Math.Abs(FSCShearMin) == 0 ? "" : FSCShearMinEtape;

					comparaisonDesignAcier.CapDesignMax = capDesignMax;
					comparaisonDesignAcier.CapDesignMaxEtape = capDesignMaxEtape;
					comparaisonDesignAcier.CapDesignMin = capDesignMin;
					comparaisonDesignAcier.CapDesignMinEtape = capDesignMinEtape;
					comparaisonDesignAcier.CapDesignShearMax = capDesignShearMax;
					comparaisonDesignAcier.CapDesignShearMaxEtape = capDesignShearMaxEtape;
					comparaisonDesignAcier.CapDesignShearMin = capDesignShearMin;
					comparaisonDesignAcier.CapDesignShearMinetape = capDesignShearMinEtape;
					comparaisonDesignAcier.FSCMax = FSCMax;
					comparaisonDesignAcier.FSCMaxEtape = FSCMaxEtape;
					comparaisonDesignAcier.FSCMin = FSCMin;
					comparaisonDesignAcier.FSCMinEtape = FSCMinEtape;
					comparaisonDesignAcier.FSCShearMax = FSCShearMax;
					comparaisonDesignAcier.FSCShearMaxEtape = FSCShearMaxEtape;
					comparaisonDesignAcier.FSCShearMin = FSCShearMin;
					comparaisonDesignAcier.FSCShearMinEtape = FSCShearMinEtape;

					ListeDesignAciers.Add(comparaisonDesignAcier);






				}

			}


		}

		/// <summary>
		/// For each support node in the last node table, sorted by nID, reads the rows of Type 13
		/// and 14 from each support result table. Type 13 rows feed the maxima of the three
		/// reactions and three moments; Type 14 rows feed the minima. Result table i is labelled
		/// with the TableName of node table i, so both datasets must hold one table per file in the
		/// same order.
		/// </summary>
		private void SetReactionCells()
		{
			DataSet dsNoeud = ComparateurApplication.Current.DsNoeud;
			DataSet dsSupportResult = ComparateurApplication.Current.DsSupportRes;
			int intNbreResultatSet = dsNoeud.Tables.Count;


			DataRow[] rowsSelectionnees = dsNoeud.Tables[dsNoeud.Tables.Count - 1].Select("nTypeObjet = 1", "nID");

			for (int intm = 0; intm < rowsSelectionnees.Length; intm++)
			{
				var comparaisonSupport = new ComparaisonSupport();
				comparaisonSupport.Numero = rowsSelectionnees[intm]["csNumero"].ToString();

				int IDMEMNoeud = Convert.ToInt32(rowsSelectionnees[intm]["nID"]);

				double reactionXMax = double.MinValue;
				double reactionXMin = double.MaxValue;
				string reactionXMaxEtape = "";
				string reactionXMinEtape = "";
				double reactionYMax = double.MinValue;
				double reactionYMin = double.MaxValue;
				string reactionYMaxEtape = "";
				string reactionYMinEtape = "";
				double reactionZMax = double.MinValue;
				double reactionZMin = double.MaxValue;
				string reactionZMaxEtape = "";
				string reactionZMinEtape = "";
				double MomentXMax = double.MinValue;
				double MomentXMin = double.MaxValue;
				string MomentXMaxEtape = "";
				string MomentXMinEtape = "";
				double MomentYMax = double.MinValue;
				double MomentYMin = double.MaxValue;
				string MomentYMaxEtape = "";
				string MomentYMinEtape = "";
				double MomentZMax = double.MinValue;
				double MomentZMin = double.MaxValue;
				string MomentZMaxEtape = "";
				string MomentZMinEtape = "";

				for (int i = 0; i < intNbreResultatSet; ++i)
				{
					double rx = 0;
					double ry = 0;
					double rz = 0;
					double mx = 0;
					double my = 0;
					double mz = 0;

					// Sorting by Type makes the Type 13 row come before the Type 14 row for each
					// node.
					DataRow[] rows = dsSupportResult.Tables[i].Select("ID_NO = " + IDMEMNoeud + " AND (Type = 13 OR Type = 14)", "Type");

					if (rows.Length != 0)
					{

						for (int j = 0; j < 2; j++)
						{
							int type = Convert.ToInt32(rows[j]["Type"]);
							rx = Convert.ToDouble(rows[j]["Rx"]);
							ry = Convert.ToDouble(rows[j]["Ry"]);
							rz = Convert.ToDouble(rows[j]["Rz"]);
							mx = Convert.ToDouble(rows[j]["Mx"]);
							my = Convert.ToDouble(rows[j]["My"]);
							mz = Convert.ToDouble(rows[j]["Mz"]);

							if (type == 13)
							{
								if (rx > reactionXMax)
								{
									reactionXMax = rx;
									reactionXMaxEtape = dsNoeud.Tables[i].TableName;
								}
								if (ry > reactionYMax)
								{
									reactionYMax = ry;
									reactionYMaxEtape = dsNoeud.Tables[i].TableName;
								}
								if (rz > reactionZMax)
								{
									reactionZMax = rz;
									reactionZMaxEtape = dsNoeud.Tables[i].TableName;
								}
								if (mx > MomentXMax)
								{
									MomentXMax = mx;
									MomentXMaxEtape = dsNoeud.Tables[i].TableName;
								}
								if (my > MomentYMax)
								{
									MomentYMax = my;
									MomentYMaxEtape = dsNoeud.Tables[i].TableName;
								}
								if (mz > MomentZMax)
								{
									MomentZMax = mz;
									MomentZMaxEtape = dsNoeud.Tables[i].TableName;
								}
							}
							if (type == 14)
							{
								if (rx < reactionXMin)
								{
									reactionXMin = rx;
									reactionXMinEtape = dsNoeud.Tables[i].TableName;
								}
								if (ry < reactionYMin)
								{
									reactionYMin = ry;
									reactionYMinEtape = dsNoeud.Tables[i].TableName;
								}
								if (rz < reactionZMin)
								{
									reactionZMin = rz;
									reactionZMinEtape = dsNoeud.Tables[i].TableName;
								}
								if (mx < MomentXMin)
								{
									MomentXMin = mx;
									MomentXMinEtape = dsNoeud.Tables[i].TableName;
								}
								if (my < MomentYMin)
								{
									MomentYMin = my;
									MomentYMinEtape = dsNoeud.Tables[i].TableName;
								}
								if (mz < MomentZMin)
								{
									MomentZMin = mz;
									MomentZMinEtape = dsNoeud.Tables[i].TableName;
								}

							}
						}
					}
				}


				// Rounding to four decimals decides only whether the etape is blanked; the
				// unrounded values are stored. For example, a maximum of 0.00004 rounds to 0, so
				// the cell shows the value with no etape.
				double reactionXMaxround = Math.Round(reactionXMax, 4);
				double reactionXMinround = Math.Round(reactionXMin, 4);
				double reactionYMaxround = Math.Round(reactionYMax, 4);
				double reactionYMinround = Math.Round(reactionYMin, 4);
				double reactionZMaxround = Math.Round(reactionZMax, 4);
				double reactionZMinround = Math.Round(reactionZMin, 4);
				double MomentXMaxround = Math.Round(MomentXMax, 4);
				double MomentXMinround = Math.Round(MomentXMin, 4);
				double MomentYMaxround = Math.Round(MomentYMax, 4);
				double MomentYMinround = Math.Round(MomentYMin, 4);
				double MomentZMaxround = Math.Round(MomentZMax, 4);
				double MomentZMinround = Math.Round(MomentZMin, 4);


				reactionXMaxEtape = reactionXMaxround == 0 ? "" : reactionXMaxEtape;
				reactionXMinEtape = reactionXMinround == 0 ? "" : reactionXMinEtape;
				reactionYMaxEtape = reactionYMaxround == 0 ? "" : reactionYMaxEtape;
				reactionYMinEtape = reactionYMinround == 0 ? "" : reactionYMinEtape;
				reactionZMaxEtape = reactionZMaxround == 0 ? "" : reactionZMaxEtape;
				reactionZMinEtape = reactionZMinround == 0 ? "" : reactionZMinEtape;
				MomentXMaxEtape = MomentXMaxround == 0 ? "" : MomentXMaxEtape;
				MomentXMinEtape = MomentXMinround == 0 ? "" : MomentXMinEtape;
				MomentYMaxEtape = MomentYMaxround == 0 ? "" : MomentYMaxEtape;
				MomentYMinEtape = MomentYMinround == 0 ? "" : MomentYMinEtape;
				MomentZMaxEtape = MomentZMaxround == 0 ? "" : MomentZMaxEtape;
				MomentZMinEtape = MomentZMinround == 0 ? "" : MomentZMinEtape;

				comparaisonSupport.ReactionXMax = reactionXMax;
				comparaisonSupport.ReactionXMaxEtape = reactionXMaxEtape;
				comparaisonSupport.ReactionXMin = reactionXMin;
				comparaisonSupport.ReactionXMinEtape = reactionXMinEtape;
				comparaisonSupport.ReactionYMax = reactionYMax;
				comparaisonSupport.ReactionYMaxEtape = reactionYMaxEtape;
				comparaisonSupport.ReactionYMin = reactionYMin;
				comparaisonSupport.ReactionYMinEtape = reactionYMinEtape;
				comparaisonSupport.ReactionZMax = reactionZMax;
				comparaisonSupport.ReactionZMaxEtape = reactionZMaxEtape;
				comparaisonSupport.ReactionZMin = reactionZMin;
				comparaisonSupport.ReactionZMinEtape = reactionZMinEtape;
				comparaisonSupport.MomentXMax = MomentXMax;
				comparaisonSupport.MomentXMaxEtape = MomentXMaxEtape;
				comparaisonSupport.MomentXMin = MomentXMin;
				comparaisonSupport.MomentXMinEtape = MomentXMinEtape;
				comparaisonSupport.MomentYMax = MomentYMax;
				comparaisonSupport.MomentYMaxEtape = MomentYMaxEtape;
				comparaisonSupport.MomentYMin = MomentYMin;
				comparaisonSupport.MomentYMinEtape = MomentYMinEtape;
				comparaisonSupport.MomentZMax = MomentZMax;
				comparaisonSupport.MomentZMaxEtape = MomentZMaxEtape;
				comparaisonSupport.MomentZMin = MomentZMin;
				comparaisonSupport.MomentZMinEtape = MomentZMinEtape;

				ListeSupports.Add(comparaisonSupport);





			}
		}


		/// <summary>
		/// For each member in the last member table, selects that member's Type 13 and 14 rows from
		/// the last result table, sorted by z. Each pair of rows is one check point. For each check
		/// point, it compares the rows at the same index in every result table and builds one
		/// ComparaisonMembrure per point.
		/// </summary>
		private void SetAxialCells()
		{
			var items = new BindingListWithEvents<ComparaisonMembrure>();
			DataSet resSet = ComparateurApplication.Current.DsMembrure;
			DataSet resultatSet = ComparateurApplication.Current.DsMembrureResultat;
			int intNbreResultatSet = resultatSet.Tables.Count;
			int intNbreResSet = resSet.Tables.Count;


			DataRow[] memberResultsSelectedRows = resSet.Tables[intNbreResSet - 1].Select("", "");

			foreach (DataRow row in memberResultsSelectedRows)
			{
				int IDMEM = Convert.ToInt32(row["nID"]);
				string filterString = "ID_MEM = '" + IDMEM + "' AND ((Type = 13) OR (Type = 14))";
				DataRow[] memberSelectedResultRows = resultatSet.Tables[intNbreResultatSet - 1].Select(filterString, "z");

				// The index steps by two, one step per pair of rows. Example: six matching rows
				// give check points at indices 0, 2 and 4, that is, three grid rows for that
				// member.
				for (int intm = 0; intm < memberSelectedResultRows.GetLength(0); intm += 2)
				{
					double d = 0;

					// Under fr-CA, z prints with a comma. Replacing it with a dot and parsing with
					// the invariant culture turns 2,5 into 2.5; if parsing fails, d stays 0.
					string zString = memberSelectedResultRows[intm]["z"].ToString().Replace(',', '.');
					Double.TryParse(zString, System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out d);

					double momentAxeFortMax = double.MinValue;
					double momentAxeFortMin = double.MaxValue;
					string momentAxeFortEtapeMax = "";
					string momentAxeFortEtapeMin = "";

					double momentAxeFaibleMax = double.MinValue;
					double momentAxeFaibleMin = double.MaxValue;
					string momentAxeFaibleEtapeMax = "";
					string momentAxeFaibleEtapeMin = "";

					double axialMax = double.MinValue;
					double axialMin = double.MaxValue;
					string axialEtapeMax = "";
					string axialEtapeMin = "";

					double shearMax = double.MinValue;
					double shearMin = double.MaxValue;
					string shearEtapeMax = "";
					string shearEtapeMin = "";

					double shearFortMax = double.MinValue;
					double shearFortMin = double.MaxValue;
					string shearFortEtapeMax = "";
					string shearFortEtapeMin = "";

					double torsionMax = double.MinValue;
					double torsionMin = double.MaxValue;
					string torsionEtapeMax = "";
					string torsionEtapeMin = "";

					for (int i = 0; i < resultatSet.Tables.Count; ++i)
					{
						DataRow[] rows = resultatSet.Tables[i].Select(filterString, "z");

						// Index intm + j assumes every file has the same number of checking points
						// per member as the last file; a file with fewer rows is skipped here.
						for (int j = 0; j < 2; ++j)
						{

							int intPointDeControleMDResultat = intm + j;
							if (intPointDeControleMDResultat >= rows.Length)
							{
								break;
							}
							int type = Convert.ToInt32(rows[intPointDeControleMDResultat]["Type"]);

							// Type 13 rows update the maxima of Mx, My, Vy, Vx and Tz. A tie keeps
							// the earlier table because every comparison is strict.
							if (type == 13)
							{
								double mx;
								Double.TryParse(rows[intPointDeControleMDResultat]["Mx"].ToString(), out mx);

								if (mx > momentAxeFortMax)
								{
									momentAxeFortMax = mx;
									momentAxeFortEtapeMax = resultatSet.Tables[i].TableName;
								}

								double my;
								Double.TryParse(rows[intPointDeControleMDResultat]["My"].ToString(), out my);

								if (my > momentAxeFaibleMax)
								{
									momentAxeFaibleMax = my;
									momentAxeFaibleEtapeMax = resultatSet.Tables[i].TableName;
								}

								double Vy;
								Double.TryParse(rows[intPointDeControleMDResultat]["Vy"].ToString(), out Vy);
								if (Vy > shearMax)
								{
									shearMax = Vy;
									shearEtapeMax = resultatSet.Tables[i].TableName;
								}

								double Vx;
								Double.TryParse(rows[intPointDeControleMDResultat]["Vx"].ToString(), out Vx);
								if (Vx > shearFortMax)
								{
									shearFortMax = Vx;
									shearFortEtapeMax = resultatSet.Tables[i].TableName;
								}

								double Nz;
								Double.TryParse(rows[intPointDeControleMDResultat]["Nz"].ToString(), out Nz);
								// Nz is stored with its sign flipped, so the axial columns show
								// the negated value of the result file.
								Nz = -Nz;
								if (Nz < axialMin)
								{
									axialMin = Nz;
									axialEtapeMin = resultatSet.Tables[i].TableName;
								}

								double Tz;
								Double.TryParse(rows[intPointDeControleMDResultat]["Tz"].ToString(), out Tz);
								if (Tz > torsionMax)
								{
									torsionMax = Tz;
									torsionEtapeMax = resultatSet.Tables[i].TableName;
								}
							}
							// Type 14 rows update the minima of Mx, My, Vy, Vx and Tz, using the
							// same strict comparisons as the maxima.
							if (type == 14)
							{


								//Axe fort
								double mx;
								Double.TryParse(rows[intPointDeControleMDResultat]["Mx"].ToString(), out mx);

								if (mx < momentAxeFortMin)
								{
									momentAxeFortMin = mx;
									momentAxeFortEtapeMin = resultatSet.Tables[i].TableName;
								}

								//Axe faible
								double my;
								Double.TryParse(rows[intPointDeControleMDResultat]["My"].ToString(), out my);

								if (my < momentAxeFaibleMin)
								{
									momentAxeFaibleMin = my;
									momentAxeFaibleEtapeMin = resultatSet.Tables[i].TableName;
								}

								// Cisaillement
								double Vy;
								Double.TryParse(rows[intPointDeControleMDResultat]["Vy"].ToString(), out Vy);
								if (Vy < shearMin)
								{
									shearMin = Vy;
									shearEtapeMin = resultatSet.Tables[i].TableName;
								}
								double Vx;
								Double.TryParse(rows[intPointDeControleMDResultat]["Vx"].ToString(), out Vx);
								if (Vx < shearFortMin)
								{
									shearFortMin = Vx;
									shearFortEtapeMin = resultatSet.Tables[i].TableName;
								}

								// Axial
								double Nz;
								Double.TryParse(rows[intPointDeControleMDResultat]["Nz"].ToString(), out Nz);
								Nz = -Nz;
								if (Nz > axialMax)
								{
									axialMax = Nz;
									axialEtapeMax = resultatSet.Tables[i].TableName;
								}

								// Torsion
								double Tz;
								Double.TryParse(rows[intPointDeControleMDResultat]["Tz"].ToString(), out Tz);
								if (Tz < torsionMin)
								{
									torsionMin = Tz;
									torsionEtapeMin = resultatSet.Tables[i].TableName;
								}
							}
						}
					}


					// As for supports, rounding to four decimals only decides whether the etape
					// text is blanked; the stored extremes keep full precision.
					double momentAxeFortMaxround = Math.Round(momentAxeFortMax, 4);
					double momentAxeFortMinround = Math.Round(momentAxeFortMin, 4);
					double momentAxeFaibleMaxround = Math.Round(momentAxeFaibleMax, 4);
					double momentAxeFaibleMinround = Math.Round(momentAxeFaibleMin, 4);
					double shearFortMaxround = Math.Round(shearFortMax, 4);
					double shearFortMinround = Math.Round(shearFortMin, 4);
					double shearMaxround = Math.Round(shearMax, 4);
					double shearMinround = Math.Round(shearMin, 4);
					double axialMaxround = Math.Round(axialMax, 4);
					double axialMinround = Math.Round(axialMin, 4);
					double torsionMaxround = Math.Round(torsionMax, 4);
					double torsionMinround = Math.Round(torsionMin, 4);


					momentAxeFortEtapeMax = momentAxeFortMaxround == 0 ? "" : momentAxeFortEtapeMax;
					momentAxeFortEtapeMin = momentAxeFortMinround == 0 ? "" : momentAxeFortEtapeMin;
					momentAxeFaibleEtapeMax = momentAxeFaibleMaxround == 0 ? "" : momentAxeFaibleEtapeMax;
					momentAxeFaibleEtapeMin = momentAxeFaibleMinround == 0 ? "" : momentAxeFaibleEtapeMin;
					shearFortEtapeMax = shearFortMaxround == 0 ? "" : shearFortEtapeMax;
					shearFortEtapeMin = shearFortMinround == 0 ? "" : shearFortEtapeMin;
					shearEtapeMax = shearMaxround == 0 ? "" : shearEtapeMax;
					shearEtapeMin = shearMinround == 0 ? "" : shearEtapeMin;
					axialEtapeMax = axialMaxround == 0 ? "" : axialEtapeMax;
					axialEtapeMin = axialMinround == 0 ? "" : axialEtapeMin;
					torsionEtapeMax = torsionMaxround == 0 ? "" : torsionEtapeMax;
					torsionEtapeMin = torsionMinround == 0 ? "" : torsionEtapeMin;


					// Mx and My fill the strong-axis and weak-axis moment columns, and Vx and Vy
					// fill the strong-axis and weak-axis shear columns. Position is the z of the
					// first row of the pair.
					var comparaisonMembrue = new ComparaisonMembrure();
					comparaisonMembrue.Position = d;
					comparaisonMembrue.Numero = ComparateurApplication.Current.UpdateBeamName(IDMEM, true);
					comparaisonMembrue.MomentAxeFortMax = momentAxeFortMax;
					comparaisonMembrue.MomentAxeFortEtapeMax = momentAxeFortEtapeMax;
					comparaisonMembrue.MomentAxeFortMin = momentAxeFortMin;
					comparaisonMembrue.MomentAxeFortEtapeMin = momentAxeFortEtapeMin;
					comparaisonMembrue.MomentAxeFaibleMax = momentAxeFaibleMax;
					comparaisonMembrue.MomentAxeFaibleEtapeMax = momentAxeFaibleEtapeMax;
					comparaisonMembrue.MomentAxeFaibleMin = momentAxeFaibleMin;
					comparaisonMembrue.MomentAxeFaibleEtapeMin = momentAxeFaibleEtapeMin;
					comparaisonMembrue.CisaillementAxeFortMax = shearFortMax;
					comparaisonMembrue.CisaillementAxeFortEtapeMax = shearFortEtapeMax;
					comparaisonMembrue.CisaillementAxeFortMin = shearFortMin;
					comparaisonMembrue.CisaillementAxeFortEtapeMin = shearFortEtapeMin;
					comparaisonMembrue.CisaillementAxeFaibleMax = shearMax;
					comparaisonMembrue.CisaillementAxeFaibleEtapeMax = shearEtapeMax;
					comparaisonMembrue.CisaillementAxeFaibleMin = shearMin;
					comparaisonMembrue.CisaillementAxeFaibleEtapeMin = shearEtapeMin;
					comparaisonMembrue.AxialMax = axialMax;
					comparaisonMembrue.AxialEtapeMax = axialEtapeMax;
					comparaisonMembrue.AxialMin = axialMin;
					comparaisonMembrue.AxialEtapeMin = axialEtapeMin;
					comparaisonMembrue.TorsionMax = torsionMax;
					comparaisonMembrue.TorsionEtapeMax = torsionEtapeMax;
					comparaisonMembrue.TorsionMin = torsionMin;
					comparaisonMembrue.TorsionEtapeMin = torsionEtapeMin;

					items.Add(comparaisonMembrue);
				}
			}

			// OrderBy and ThenBy are stable and use the default comparers, so rows with equal
			// Numero and Position keep their build order. The list is cleared and refilled rather
			// than replaced, so the binding source keeps the same list instance.
			var orderedItems = items.OrderBy(col => col.Numero).ThenBy(col => col.Position);
			ListeMembrures.Clear();
			foreach (var membrure in orderedItems)
			{
				ListeMembrures.Add(membrure);
			}

		}

		private void ShowResMember_CheckedChanged(object sender, EventArgs e)
		{
			this.ValidateTab();
		}

		private void ShowResSupport_CheckedChanged(object sender, EventArgs e)
		{
			this.ValidateTab();
		}

		/// <summary>
		/// With both boxes checked, supports come first and members second; with one box checked,
		/// only its tab is shown; with none, the tab control is left empty.
		/// </summary>
		private void ValidateTab()
		{
			if (this.ShowResMember.Checked && this.ShowResSupport.Checked)
			{
				this.ResComparateur.TabPages.Clear();
				this.ResComparateur.TabPages.Insert(0, this.tabSupports);
				this.ResComparateur.TabPages.Insert(1, this.tabMembrures);
			}
			else if (this.ShowResMember.Checked)
			{
				this.ResComparateur.TabPages.Clear();
				this.ResComparateur.TabPages.Insert(0, this.tabMembrures);
			}
			else if (this.ShowResSupport.Checked)
			{
				this.ResComparateur.TabPages.Clear();
				this.ResComparateur.TabPages.Insert(0, this.tabSupports);
			}
			else
			{
				this.ResComparateur.TabPages.Clear();
			}
		}

		/// <summary>
		/// A double-click on any member column header sorts by Numero and then Position, whichever
		/// column was clicked.
		/// </summary>
		private void _spreadSheet_ColumnHeaderMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
		{
			List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
			columns.Add(Mem_numero);
			columns.Add(MEM_Position);

			_spreadSheetMembrure.MultiColumnSort(columns);
			columns.Clear();
		}

		/// <summary>
		/// Example: on the first click the flag is false and the dictionary is empty, so it is
		/// kept. If the dialog returns files, the flag becomes true, and the next click keeps the
		/// previous selection instead of resetting it.
		/// </summary>
		private void btFileSelection_Click(object sender, EventArgs e)
		{
			if ((!this.bfilesetting && this.m_fileSelection != null) && (Enumerable.Count(m_fileSelection) > 0))
			{
				this.m_fileSelection.Clear();
				this.m_fileSelection = new Dictionary<string, bool>();
			}
			if (this.m_fileSelection == null)
			{
				this.m_fileSelection = new Dictionary<string, bool>();
			}

			//An instance of FileSelection Form is created with the current selection and access path
			FileSelection vd1Form = new FileSelection(this.m_fileSelection, LanteNor.ADAComparateur.Properties.Settings.Default.cheminAcces);
			//The form is displayed
			vd1Form.ShowDialog();

			//Once the form is closed, the selected files are stored
			this.m_fileSelection = vd1Form.m_fileSelection;

			// m_vDocument and the file count label change only when the dialog returns a list. A
			// null result keeps the previous documents.
			if (vd1Form.m_vDocument != null)
			{
				this.m_vDocument = vd1Form.m_vDocument;
				lblNbreFile.Text = LanteNor.ADAComparateur.Properties.Resources.LblNbreFichiers + Enumerable.Count(this.m_vDocument);
			}

			// The dialog's ProjectName becomes the saved starting path for the next dialog;
			// _filePath, used by ReadProjects, is not changed here.
			if (Enumerable.Count(this.m_fileSelection) > 0)
			{
				bfilesetting = true;
				Settings.Default.BFileSelected = bfilesetting;
				Settings.Default.cheminAcces = vd1Form.ProjectName;
			}

		}

		/// <summary>
		/// Opens the archive with DotNetZip and resolves the target folder to a full path, using
		/// the current folder when the argument is null or empty. Each entry whose resolved path
		/// stays inside that folder is extracted, replacing existing files silently. Entries that
		/// resolve elsewhere are skipped.
		/// </summary>
		private void ExtractVDZ(string vdzToUnpack, string unpackDirectory)
		{
			using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(vdzToUnpack))
			{
				string baseDirectory = Path.GetFullPath(string.IsNullOrEmpty(unpackDirectory) ? "." : unpackDirectory);
				foreach (Ionic.Zip.ZipEntry e in zip)
				{
					if (!IsInsideDirectory(baseDirectory, e.FileName))
					{
						continue;
					}
					e.Extract(unpackDirectory, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
				}
			}
		}

		/// <summary>
		/// Example: with base C:\work, entry sub/a.vd1 resolves to C:\work\sub\a.vd1 and is
		/// accepted, while ../x.vd1 resolves to C:\x.vd1 and is rejected. Appending the separator
		/// before the prefix test keeps C:\work2\a.vd1 from matching C:\work. The comparison
		/// ignores case.
		/// </summary>
		private static bool IsInsideDirectory(string baseDirectory, string entryName)
		{
			string basePath = baseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
			string target = Path.GetFullPath(Path.Combine(basePath, entryName.Replace('/', Path.DirectorySeparatorChar))).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
			return string.Equals(target, basePath, StringComparison.OrdinalIgnoreCase)
				|| target.StartsWith(basePath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Deletes the two extracted files. File.Delete does not throw when a file does not exist,
		/// so a model file that was absent from the archive causes no error here.
		/// </summary>
		private void DeleteExtractedFiles(string vd1File, string vr1File, string fileName, string unpackDirectory)
		{
			File.Delete(vd1File);
			File.Delete(vr1File);


		}

		/// <summary>
		/// Stores the ID of the newly selected envelope; it takes effect at the next Compare, since
		/// already filled grids are not rebuilt.
		/// </summary>
		private void cboEnveloppe_SelectedIndexChanged(object sender, EventArgs e)
		{
			IEnveloppe objEnveloppeSelectionne = (IEnveloppe)this.cboEnveloppe.Items[this.cboEnveloppe.SelectedIndex];
			this._enveloppecourante = objEnveloppeSelectionne.ID;
		}

		#endregion
		/// <summary>
		/// Rebinding the grid can drop the sort, so the Numero-then-Position order is reapplied
		/// each time binding completes.
		/// </summary>
		private void _spreadSheetMembrure_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			SortWhereSupported(this.bindingSourceMembrure, "Numero ASC, Position ASC");
		}

		/// <summary>
		/// Sets the sort as the .NET Framework's BindingSource does: only on a list that sorts on
		/// several properties and is not sorted so yet (Mono's setter throws on other lists).
		/// </summary>
		private static void SortWhereSupported(BindingSource bindingSource, string sort)
		{
			// Comparing with the current sort string avoids sorting again when the sort is already
			// set, which matters because the ListeMembrures getter calls this on every read. When
			// advanced sorting is not supported, the order set by SetAxialCells stays as it is.
			if (bindingSource.SupportsAdvancedSorting && bindingSource.Sort != sort)
			{
				bindingSource.Sort = sort;
			}
		}
	}
}
