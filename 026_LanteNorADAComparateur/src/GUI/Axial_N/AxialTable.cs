/*
 * A user control that shows a read-only spreadsheet grid of axial member rows fed through a
 * BindingSource. The constructor builds the grid and the binding source, then turns off automatic
 * columns, so callers must add the columns they want. ListeMembrures swaps the bound list, and
 * ClearGrid empties that list and removes all rows and columns. The properties spreadsheet and
 * Appuis both return the same grid instance.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanteNor.BaseClasses.Collections;
using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAComparateur.GUI.Axial_N
{
    public class AxialTable : UserControl, ITableComponent
    {
        private IContainer components;
        public BindingSource bindingSourceMembrure;

        private CDChiffrier _spreadSheet;
        public CDChiffrier spreadsheet
        {
            get { return _spreadSheet; }
        }

        public AxialTable()
        {
            InitializeComponent();

            // This must come after InitializeComponent, because _spreadSheet is null until then.
            // Without it, the grid would add a column for each public property of the bound item
            // type.
            _spreadSheet.AutoGenerateColumns = false;
        }

        public BindingListWithEvents<AxialMembrure> ListeMembrures
        {
            // The getter gives null while the source still holds the typeof(AxialMembrure) set at
            // design time, or any other kind of object. ClearGrid relies on that null check.
            get { return bindingSourceMembrure.DataSource as BindingListWithEvents<AxialMembrure>; }

            set
            {
                if (bindingSourceMembrure != null)
                {
                    bindingSourceMembrure.DataSource = value;
                }
            }
        }

        public CDChiffrier Appuis
        {
            get { return _spreadSheet; }
        }

        /// <summary>
        /// The list is skipped when no BindingListWithEvents has been assigned yet.
        /// </summary>
        public void ClearGrid()
        {
            if (ListeMembrures != null) { ListeMembrures.Clear(); }
            _spreadSheet.Rows.Clear();
            _spreadSheet.Columns.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            this._spreadSheet = new CDChiffrier();
            this.bindingSourceMembrure = new BindingSource(this.components);
            ((ISupportInitialize)(this._spreadSheet)).BeginInit();
            ((ISupportInitialize)(this.bindingSourceMembrure)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.ActionOnColumnLeftClick = default(CDChiffrier.ActionOnColumnHeaderLeftClick);
            this._spreadSheet.ActionOnRowLeftClick = default(CDChiffrier.ActionOnRowHeaderLeftClick);
            this._spreadSheet.AllowUserToAddRows = false;
            this._spreadSheet.AllowUserToDeleteRows = false;
            this._spreadSheet.AllowUserToResizeRows = false;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this._spreadSheet.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this._spreadSheet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this._spreadSheet.DefaultCellStyle = defaultStyle;
            this._spreadSheet.DisplayLineNumber = true;
            this._spreadSheet.DisplayNbOfLines = true;
            this._spreadSheet.Dock = DockStyle.Fill;
            this._spreadSheet.Location = new Point(0, 0);
            this._spreadSheet.Margin = new Padding(3, 2, 3, 2);
            this._spreadSheet.Name = "_spreadSheet";
            this._spreadSheet.Processing = false;
            this._spreadSheet.ReadOnly = true;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this._spreadSheet.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this._spreadSheet.RowTemplate.Height = 24;
            this._spreadSheet.Size = new Size(927, 449);
            this._spreadSheet.TabIndex = 3;
            this._spreadSheet.UseDoubleBuffering = false;
            // 
            // bindingSourceMembrure
            // 
            this.bindingSourceMembrure.DataSource = typeof(AxialMembrure);
            // 
            // AxialTable
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._spreadSheet);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "AxialTable";
            this.Size = new Size(927, 449);
            ((ISupportInitialize)(this._spreadSheet)).EndInit();
            ((ISupportInitialize)(this.bindingSourceMembrure)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
