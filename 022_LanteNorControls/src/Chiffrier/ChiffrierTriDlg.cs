/*
 * Shows a dialog where the user picks up to five columns of a CDChiffrier grid, each ascending or
 * descending, and applies them as one multi-level sort. The constructor keeps the grid, builds the
 * controls, then fills all five combo boxes with pairs of cleaned header text and column.
 * SetComboBoxAccess enables each level only when the level above it is enabled and has a
 * selection, and it runs again on every selection change or leave. On OK, ProcessSort turns the
 * selections into sort descriptions and passes them to the grid's Sort, but only when the grid is
 * bound through a non-empty BindingSource whose underlying source has an ApplySort method.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier
{
    public class ChiffrierTriDlg : Form
    {
        /// <summary>
        /// Grid whose columns fill the lists and which receives the sort; set once in the
        /// constructor.
        /// </summary>
        private CDChiffrier m_oDGV;

        public ChiffrierTriDlg(CDChiffrier dgv)
        {
            m_oDGV = dgv;

            // Must run before InitializeComboBox, because the combo boxes it fills are created
            // here.
            InitializeComponent();

            InitializeComboBox(dgv.Columns);
        }

        private void InitializeComboBox(DataGridViewColumnCollection columns)
        {
            string sHeader;

            foreach (DataGridViewColumn oColumn in columns)
            {
                // Multi-line headers become one line with no space added, so "Total\nCost" is
                // listed as "TotalCost".
                sHeader = oColumn.HeaderText.Replace("\n", ""); // Remove caret return symbol if it exists

                if (oColumn is CDEditBoxUniteColumn)
                {
                    CDEditBoxUniteColumn oColumnUnite = oColumn as CDEditBoxUniteColumn;
                    if (oColumnUnite.GroupeUnites != null)
                    {
                        // Drops the bracketed current unit symbol: with symbol "m", "Length [m]"
                        // is listed as "Length ".
                        sHeader = sHeader.Replace("[" + oColumnUnite.GroupeUnites.CurrentUnit.DefaultSymbol + "]", "");    // Seulement le groupe non les unités
                    }
                }

                // One pair object is shared by all five lists; "First" is shown and "Second" holds
                // the column.
                LanteNor.BaseClasses.Collections.Pair<string, DataGridViewColumn> oPairColumn = new BaseClasses.Collections.Pair<string,DataGridViewColumn>(sHeader, oColumn);
                cbFirstColumn.Items.Add(oPairColumn);
                cbSecondColumn.Items.Add(oPairColumn);
                cbThirdColumn.Items.Add(oPairColumn);
                cbFourthColumn.Items.Add(oPairColumn);
                cbFifthColumn.Items.Add(oPairColumn);
            }

            cbFirstColumn.DisplayMember = "First";
            cbSecondColumn.DisplayMember = "First";
            cbThirdColumn.DisplayMember = "First";
            cbFourthColumn.DisplayMember = "First";
            cbFifthColumn.DisplayMember = "First";

            cbFirstColumn.ValueMember = "Second";
            cbSecondColumn.ValueMember = "Second";
            cbThirdColumn.ValueMember = "Second";
            cbFourthColumn.ValueMember = "Second";
            cbFifthColumn.ValueMember = "Second";

            // Nothing is selected yet, so this leaves levels two to five disabled.
            SetComboBoxAccess();
        }

        private void SetComboBoxAccess()
        {
            cbSecondColumn.Enabled = cbFirstColumn.SelectedItem != null;
            // The chain carries down: clearing the first level disables the third even if the
            // second still has a selection, because the second is now disabled.
            cbThirdColumn.Enabled = cbSecondColumn.SelectedItem != null && cbSecondColumn.Enabled;
            cbFourthColumn.Enabled = cbThirdColumn.SelectedItem != null && cbThirdColumn.Enabled;
            cbFifthColumn.Enabled = cbFourthColumn.SelectedItem != null && cbFourthColumn.Enabled;
        }

        private void ProcessSort()
        {
            // Change the DGV sorting
            BindingSource oBinding = m_oDGV.DataSource as BindingSource;
            // With no BindingSource or zero rows the dialog closes without changing the grid.
            if (oBinding != null && oBinding.Count > 0)
            {
                // Only checks that the underlying source has a public ApplySort; the method is not
                // invoked here.
                System.Reflection.MethodInfo oApplySortMethod = oBinding.DataSource.GetType().GetMethod("ApplySort");
                if (oApplySortMethod != null)
                {
                    // We have a method we can sort the data
                    ListSortDescription[] vSorting = new ListSortDescription[5];
                    DataGridViewColumn oColumn;
                    PropertyDescriptor oPropertyDescriptor;
                    ListSortDirection eSortDirection;

                    // Each level fills the slot of the same rank, 0 being the most significant; a
                    // level with no selection leaves its slot null.
                    if (cbFirstColumn.SelectedItem != null)
                    {
                        oColumn = ((LanteNor.BaseClasses.Collections.Pair<string, DataGridViewColumn>)cbFirstColumn.SelectedItem).Second;
                        if (oColumn != null)
                        {
                            // Matched by the column's DataPropertyName; the descriptor is null
                            // when no bound property has that name.
                            oPropertyDescriptor = oBinding.GetItemProperties(null)[oColumn.DataPropertyName];
                            // Ascending when its radio button is checked, otherwise descending.
                            eSortDirection = rbFirstColumnAscending.Checked ? ListSortDirection.Ascending : ListSortDirection.Descending;
                            vSorting[0] = new ListSortDescription(oPropertyDescriptor, eSortDirection);
                        }
                    }

                    if (cbSecondColumn.SelectedItem != null)
                    {
                        oColumn = ((LanteNor.BaseClasses.Collections.Pair<string, DataGridViewColumn>)cbSecondColumn.SelectedItem).Second;
                        if (oColumn != null)
                        {
                            oPropertyDescriptor = oBinding.GetItemProperties(null)[oColumn.DataPropertyName];
                            eSortDirection = rbSecondColumnAscending.Checked ? ListSortDirection.Ascending : ListSortDirection.Descending;
                            vSorting[1] = new ListSortDescription(oPropertyDescriptor, eSortDirection);
                        }
                    }

                    if (cbThirdColumn.SelectedItem != null)
                    {
                        oColumn = ((LanteNor.BaseClasses.Collections.Pair<string, DataGridViewColumn>)cbThirdColumn.SelectedItem).Second;
                        if (oColumn != null)
                        {
                            oPropertyDescriptor = oBinding.GetItemProperties(null)[oColumn.DataPropertyName];
                            eSortDirection = rbThirdColumnAscending.Checked ? ListSortDirection.Ascending : ListSortDirection.Descending;
                            vSorting[2] = new ListSortDescription(oPropertyDescriptor, eSortDirection);
                        }
                    }

                    if (cbFourthColumn.SelectedItem != null)
                    {
                        oColumn = ((LanteNor.BaseClasses.Collections.Pair<string, DataGridViewColumn>)cbFourthColumn.SelectedItem).Second;
                        if (oColumn != null)
                        {
                            oPropertyDescriptor = oBinding.GetItemProperties(null)[oColumn.DataPropertyName];
                            eSortDirection = rbFourthColumnAscending.Checked ? ListSortDirection.Ascending : ListSortDirection.Descending;
                            vSorting[3] = new ListSortDescription(oPropertyDescriptor, eSortDirection);
                        }
                    }

                    if (cbFifthColumn.SelectedItem != null)
                    {
                        oColumn = ((LanteNor.BaseClasses.Collections.Pair<string, DataGridViewColumn>)cbFifthColumn.SelectedItem).Second;
                        if (oColumn != null)
                        {
                            oPropertyDescriptor = oBinding.GetItemProperties(null)[oColumn.DataPropertyName];
                            eSortDirection = rbFifthColumnAscending.Checked ? ListSortDirection.Ascending : ListSortDirection.Descending;
                            vSorting[4] = new ListSortDescription(oPropertyDescriptor, eSortDirection);
                        }
                    }

                    ListSortDescriptionCollection oSortDescriptionCollection = new ListSortDescriptionCollection(vSorting);

                    // The collection keeps slot order, so the first level decides the order and
                    // later levels only break ties.
                    m_oDGV.Sort(oSortDescriptionCollection);
                }
            }
        }

        /// <summary>
        /// Wired to SelectedIndexChanged of all five lists, so enabling follows each pick at once.
        /// </summary>
        private void cbColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetComboBoxAccess();
        }

        /// <summary>
        /// The button also carries DialogResult.OK, so a modal caller sees OK after the sort has
        /// been applied.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ProcessSort();

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to Leave only on the second to fifth lists, to recheck enabling when focus moves
        /// on.
        /// </summary>
        private void cbColumn_Leave(object sender, EventArgs e)
        {
            SetComboBoxAccess();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.cbFirstColumn = new System.Windows.Forms.ComboBox();
            this.gbFirstColumn = new System.Windows.Forms.GroupBox();
            this.rbFirstColumnDescending = new System.Windows.Forms.RadioButton();
            this.rbFirstColumnAscending = new System.Windows.Forms.RadioButton();
            this.gbSecondColumn = new System.Windows.Forms.GroupBox();
            this.rbSecondColumnDescending = new System.Windows.Forms.RadioButton();
            this.rbSecondColumnAscending = new System.Windows.Forms.RadioButton();
            this.cbSecondColumn = new System.Windows.Forms.ComboBox();
            this.gbThirdColumn = new System.Windows.Forms.GroupBox();
            this.rbThirdColumnDescending = new System.Windows.Forms.RadioButton();
            this.rbThirdColumnAscending = new System.Windows.Forms.RadioButton();
            this.cbThirdColumn = new System.Windows.Forms.ComboBox();
            this.gbFourthColumn = new System.Windows.Forms.GroupBox();
            this.rbFourthColumnDescending = new System.Windows.Forms.RadioButton();
            this.rbFourthColumnAscending = new System.Windows.Forms.RadioButton();
            this.cbFourthColumn = new System.Windows.Forms.ComboBox();
            this.gbFifthColumn = new System.Windows.Forms.GroupBox();
            this.rbFifthColumnDescending = new System.Windows.Forms.RadioButton();
            this.rbFifthColumnAscending = new System.Windows.Forms.RadioButton();
            this.cbFifthColumn = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbFirstColumn.SuspendLayout();
            this.gbSecondColumn.SuspendLayout();
            this.gbThirdColumn.SuspendLayout();
            this.gbFourthColumn.SuspendLayout();
            this.gbFifthColumn.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbFirstColumn
            // 
            this.cbFirstColumn.FormattingEnabled = true;
            this.cbFirstColumn.Location = new System.Drawing.Point(6, 24);
            this.cbFirstColumn.Name = "cbFirstColumn";
            this.cbFirstColumn.Size = new System.Drawing.Size(178, 21);
            this.cbFirstColumn.TabIndex = 0;
            this.cbFirstColumn.SelectedIndexChanged += new System.EventHandler(this.cbColumn_SelectedIndexChanged);
            // 
            // gbFirstColumn
            // 
            this.gbFirstColumn.Controls.Add(this.rbFirstColumnDescending);
            this.gbFirstColumn.Controls.Add(this.rbFirstColumnAscending);
            this.gbFirstColumn.Controls.Add(this.cbFirstColumn);
            this.gbFirstColumn.Location = new System.Drawing.Point(13, 10);
            this.gbFirstColumn.Name = "gbFirstColumn";
            this.gbFirstColumn.Size = new System.Drawing.Size(300, 60);
            this.gbFirstColumn.TabIndex = 0;
            this.gbFirstColumn.TabStop = false;
            this.gbFirstColumn.Text = "Sort first from column ";
            // 
            // rbFirstColumnDescending
            // 
            this.rbFirstColumnDescending.AutoSize = true;
            this.rbFirstColumnDescending.Location = new System.Drawing.Point(210, 34);
            this.rbFirstColumnDescending.Name = "rbFirstColumnDescending";
            this.rbFirstColumnDescending.Size = new System.Drawing.Size(82, 17);
            this.rbFirstColumnDescending.TabIndex = 2;
            this.rbFirstColumnDescending.Text = "Descending";
            this.rbFirstColumnDescending.UseVisualStyleBackColor = true;
            // 
            // rbFirstColumnAscending
            // 
            this.rbFirstColumnAscending.AutoSize = true;
            this.rbFirstColumnAscending.Checked = true;
            this.rbFirstColumnAscending.Location = new System.Drawing.Point(210, 16);
            this.rbFirstColumnAscending.Name = "rbFirstColumnAscending";
            this.rbFirstColumnAscending.Size = new System.Drawing.Size(75, 17);
            this.rbFirstColumnAscending.TabIndex = 1;
            this.rbFirstColumnAscending.TabStop = true;
            this.rbFirstColumnAscending.Text = "Ascending";
            this.rbFirstColumnAscending.UseVisualStyleBackColor = true;
            // 
            // gbSecondColumn
            // 
            this.gbSecondColumn.Controls.Add(this.rbSecondColumnDescending);
            this.gbSecondColumn.Controls.Add(this.rbSecondColumnAscending);
            this.gbSecondColumn.Controls.Add(this.cbSecondColumn);
            this.gbSecondColumn.Location = new System.Drawing.Point(12, 76);
            this.gbSecondColumn.Name = "gbSecondColumn";
            this.gbSecondColumn.Size = new System.Drawing.Size(300, 60);
            this.gbSecondColumn.TabIndex = 1;
            this.gbSecondColumn.TabStop = false;
            this.gbSecondColumn.Text = "And after from column ";
            // 
            // rbSecondColumnDescending
            // 
            this.rbSecondColumnDescending.AutoSize = true;
            this.rbSecondColumnDescending.Location = new System.Drawing.Point(210, 34);
            this.rbSecondColumnDescending.Name = "rbSecondColumnDescending";
            this.rbSecondColumnDescending.Size = new System.Drawing.Size(82, 17);
            this.rbSecondColumnDescending.TabIndex = 2;
            this.rbSecondColumnDescending.Text = "Descending";
            this.rbSecondColumnDescending.UseVisualStyleBackColor = true;
            // 
            // rbSecondColumnAscending
            // 
            this.rbSecondColumnAscending.AutoSize = true;
            this.rbSecondColumnAscending.Checked = true;
            this.rbSecondColumnAscending.Location = new System.Drawing.Point(210, 16);
            this.rbSecondColumnAscending.Name = "rbSecondColumnAscending";
            this.rbSecondColumnAscending.Size = new System.Drawing.Size(75, 17);
            this.rbSecondColumnAscending.TabIndex = 1;
            this.rbSecondColumnAscending.TabStop = true;
            this.rbSecondColumnAscending.Text = "Ascending";
            this.rbSecondColumnAscending.UseVisualStyleBackColor = true;
            // 
            // cbSecondColumn
            // 
            this.cbSecondColumn.FormattingEnabled = true;
            this.cbSecondColumn.Location = new System.Drawing.Point(6, 25);
            this.cbSecondColumn.Name = "cbSecondColumn";
            this.cbSecondColumn.Size = new System.Drawing.Size(178, 21);
            this.cbSecondColumn.TabIndex = 0;
            this.cbSecondColumn.Leave += new System.EventHandler(this.cbColumn_Leave);
            this.cbSecondColumn.SelectedIndexChanged += new System.EventHandler(this.cbColumn_SelectedIndexChanged);
            // 
            // gbThirdColumn
            // 
            this.gbThirdColumn.Controls.Add(this.rbThirdColumnDescending);
            this.gbThirdColumn.Controls.Add(this.rbThirdColumnAscending);
            this.gbThirdColumn.Controls.Add(this.cbThirdColumn);
            this.gbThirdColumn.Location = new System.Drawing.Point(13, 142);
            this.gbThirdColumn.Name = "gbThirdColumn";
            this.gbThirdColumn.Size = new System.Drawing.Size(300, 60);
            this.gbThirdColumn.TabIndex = 2;
            this.gbThirdColumn.TabStop = false;
            this.gbThirdColumn.Text = "And after from column";
            // 
            // rbThirdColumnDescending
            // 
            this.rbThirdColumnDescending.AutoSize = true;
            this.rbThirdColumnDescending.Location = new System.Drawing.Point(210, 34);
            this.rbThirdColumnDescending.Name = "rbThirdColumnDescending";
            this.rbThirdColumnDescending.Size = new System.Drawing.Size(82, 17);
            this.rbThirdColumnDescending.TabIndex = 2;
            this.rbThirdColumnDescending.Text = "Descending";
            this.rbThirdColumnDescending.UseVisualStyleBackColor = true;
            // 
            // rbThirdColumnAscending
            // 
            this.rbThirdColumnAscending.AutoSize = true;
            this.rbThirdColumnAscending.Checked = true;
            this.rbThirdColumnAscending.Location = new System.Drawing.Point(210, 16);
            this.rbThirdColumnAscending.Name = "rbThirdColumnAscending";
            this.rbThirdColumnAscending.Size = new System.Drawing.Size(75, 17);
            this.rbThirdColumnAscending.TabIndex = 1;
            this.rbThirdColumnAscending.TabStop = true;
            this.rbThirdColumnAscending.Text = "Ascending";
            this.rbThirdColumnAscending.UseVisualStyleBackColor = true;
            // 
            // cbThirdColumn
            // 
            this.cbThirdColumn.FormattingEnabled = true;
            this.cbThirdColumn.Location = new System.Drawing.Point(6, 24);
            this.cbThirdColumn.Name = "cbThirdColumn";
            this.cbThirdColumn.Size = new System.Drawing.Size(178, 21);
            this.cbThirdColumn.TabIndex = 0;
            this.cbThirdColumn.Leave += new System.EventHandler(this.cbColumn_Leave);
            this.cbThirdColumn.SelectedIndexChanged += new System.EventHandler(this.cbColumn_SelectedIndexChanged);
            // 
            // gbFourthColumn
            // 
            this.gbFourthColumn.Controls.Add(this.rbFourthColumnDescending);
            this.gbFourthColumn.Controls.Add(this.rbFourthColumnAscending);
            this.gbFourthColumn.Controls.Add(this.cbFourthColumn);
            this.gbFourthColumn.Location = new System.Drawing.Point(13, 208);
            this.gbFourthColumn.Name = "gbFourthColumn";
            this.gbFourthColumn.Size = new System.Drawing.Size(300, 60);
            this.gbFourthColumn.TabIndex = 3;
            this.gbFourthColumn.TabStop = false;
            this.gbFourthColumn.Text = "And after from column";
            // 
            // rbFourthColumnDescending
            // 
            this.rbFourthColumnDescending.AutoSize = true;
            this.rbFourthColumnDescending.Location = new System.Drawing.Point(210, 34);
            this.rbFourthColumnDescending.Name = "rbFourthColumnDescending";
            this.rbFourthColumnDescending.Size = new System.Drawing.Size(82, 17);
            this.rbFourthColumnDescending.TabIndex = 2;
            this.rbFourthColumnDescending.Text = "Descending";
            this.rbFourthColumnDescending.UseVisualStyleBackColor = true;
            // 
            // rbFourthColumnAscending
            // 
            this.rbFourthColumnAscending.AutoSize = true;
            this.rbFourthColumnAscending.Checked = true;
            this.rbFourthColumnAscending.Location = new System.Drawing.Point(210, 16);
            this.rbFourthColumnAscending.Name = "rbFourthColumnAscending";
            this.rbFourthColumnAscending.Size = new System.Drawing.Size(75, 17);
            this.rbFourthColumnAscending.TabIndex = 1;
            this.rbFourthColumnAscending.TabStop = true;
            this.rbFourthColumnAscending.Text = "Ascending";
            this.rbFourthColumnAscending.UseVisualStyleBackColor = true;
            // 
            // cbFourthColumn
            // 
            this.cbFourthColumn.FormattingEnabled = true;
            this.cbFourthColumn.Location = new System.Drawing.Point(6, 23);
            this.cbFourthColumn.Name = "cbFourthColumn";
            this.cbFourthColumn.Size = new System.Drawing.Size(178, 21);
            this.cbFourthColumn.TabIndex = 0;
            this.cbFourthColumn.Leave += new System.EventHandler(this.cbColumn_Leave);
            this.cbFourthColumn.SelectedIndexChanged += new System.EventHandler(this.cbColumn_SelectedIndexChanged);
            // 
            // gbFifthColumn
            // 
            this.gbFifthColumn.Controls.Add(this.rbFifthColumnDescending);
            this.gbFifthColumn.Controls.Add(this.rbFifthColumnAscending);
            this.gbFifthColumn.Controls.Add(this.cbFifthColumn);
            this.gbFifthColumn.Location = new System.Drawing.Point(12, 274);
            this.gbFifthColumn.Name = "gbFifthColumn";
            this.gbFifthColumn.Size = new System.Drawing.Size(300, 60);
            this.gbFifthColumn.TabIndex = 4;
            this.gbFifthColumn.TabStop = false;
            this.gbFifthColumn.Text = "And after from column";
            // 
            // rbFifthColumnDescending
            // 
            this.rbFifthColumnDescending.AutoSize = true;
            this.rbFifthColumnDescending.Location = new System.Drawing.Point(210, 34);
            this.rbFifthColumnDescending.Name = "rbFifthColumnDescending";
            this.rbFifthColumnDescending.Size = new System.Drawing.Size(82, 17);
            this.rbFifthColumnDescending.TabIndex = 2;
            this.rbFifthColumnDescending.Text = "Descending";
            this.rbFifthColumnDescending.UseVisualStyleBackColor = true;
            // 
            // rbFifthColumnAscending
            // 
            this.rbFifthColumnAscending.AutoSize = true;
            this.rbFifthColumnAscending.Checked = true;
            this.rbFifthColumnAscending.Location = new System.Drawing.Point(210, 16);
            this.rbFifthColumnAscending.Name = "rbFifthColumnAscending";
            this.rbFifthColumnAscending.Size = new System.Drawing.Size(75, 17);
            this.rbFifthColumnAscending.TabIndex = 1;
            this.rbFifthColumnAscending.TabStop = true;
            this.rbFifthColumnAscending.Text = "Ascending";
            this.rbFifthColumnAscending.UseVisualStyleBackColor = true;
            // 
            // cbFifthColumn
            // 
            this.cbFifthColumn.FormattingEnabled = true;
            this.cbFifthColumn.Location = new System.Drawing.Point(6, 24);
            this.cbFifthColumn.Name = "cbFifthColumn";
            this.cbFifthColumn.Size = new System.Drawing.Size(178, 21);
            this.cbFifthColumn.TabIndex = 0;
            this.cbFifthColumn.Leave += new System.EventHandler(this.cbColumn_Leave);
            this.cbFifthColumn.SelectedIndexChanged += new System.EventHandler(this.cbColumn_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(73, 352);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(171, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ChiffrierTriDlg
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(328, 387);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbFifthColumn);
            this.Controls.Add(this.gbFourthColumn);
            this.Controls.Add(this.gbThirdColumn);
            this.Controls.Add(this.gbSecondColumn);
            this.Controls.Add(this.gbFirstColumn);
            this.Name = "ChiffrierTriDlg";
            this.Text = "Select sorting columns";
            this.gbFirstColumn.ResumeLayout(false);
            this.gbFirstColumn.PerformLayout();
            this.gbSecondColumn.ResumeLayout(false);
            this.gbSecondColumn.PerformLayout();
            this.gbThirdColumn.ResumeLayout(false);
            this.gbThirdColumn.PerformLayout();
            this.gbFourthColumn.ResumeLayout(false);
            this.gbFourthColumn.PerformLayout();
            this.gbFifthColumn.ResumeLayout(false);
            this.gbFifthColumn.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private ComboBox cbFirstColumn;
        private GroupBox gbFirstColumn;
        private RadioButton rbFirstColumnDescending;
        private RadioButton rbFirstColumnAscending;
        private GroupBox gbSecondColumn;
        private RadioButton rbSecondColumnDescending;
        private RadioButton rbSecondColumnAscending;
        private ComboBox cbSecondColumn;
        private GroupBox gbThirdColumn;
        private RadioButton rbThirdColumnDescending;
        private RadioButton rbThirdColumnAscending;
        private ComboBox cbThirdColumn;
        private GroupBox gbFourthColumn;
        private RadioButton rbFourthColumnDescending;
        private RadioButton rbFourthColumnAscending;
        private ComboBox cbFourthColumn;
        private GroupBox gbFifthColumn;
        private RadioButton rbFifthColumnDescending;
        private RadioButton rbFifthColumnAscending;
        private ComboBox cbFifthColumn;
        private Button btnOK;
        private Button btnCancel;
    }
}
