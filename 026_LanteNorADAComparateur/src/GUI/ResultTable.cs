using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanteNor.BaseClasses.Collections;
using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAComparateur.GUI
{
    /// <summary>
    /// What the result tables of the launched-bridge comparison (moment, shear, reaction,
    /// deflexion, R-theta, bearing, stress) share with AxialTable: a read-only CDChiffrier whose
    /// columns the comparator adds by code, bound to a list of rows of type T.
    /// </summary>
    public class ResultTable<T> : UserControl, ITableComponent
    {
        private IContainer components;
        public BindingSource bindingSourceMembrure;

        private CDChiffrier _spreadSheet;
        /// <summary>
        /// spreadsheet and Appuis both return the same grid.
        /// </summary>
        public CDChiffrier spreadsheet
        {
            get { return _spreadSheet; }
        }

        public ResultTable()
        {
            InitializeComponent();
            // Columns are defined by the caller, not generated from the row type.
            _spreadSheet.AutoGenerateColumns = false;
        }

        public BindingListWithEvents<T> ListeMembrures
        {
            get { return bindingSourceMembrure.DataSource as BindingListWithEvents<T>; }
            // Reading back gives null while no BindingListWithEvents<T> has been assigned.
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
        /// As AxialTable: the list is skipped when none has been assigned.
        /// </summary>
        public virtual void ClearGrid()
        {
            if (ListeMembrures != null) { ListeMembrures.Clear(); }
            _spreadSheet.Rows.Clear();
            // Columns go too, so a caller must add its columns again before filling the grid after
            // a clear.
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

        /// <summary>
        /// Sets the binding source's DataSource to typeof(T), so the source carries T's properties
        /// before any list is assigned.
        /// </summary>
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
            this._spreadSheet.AllowUserToAddRows = false;
            this._spreadSheet.AllowUserToDeleteRows = false;
            this._spreadSheet.AllowUserToResizeRows = false;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this._spreadSheet.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this._spreadSheet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this._spreadSheet.DefaultCellStyle = defaultStyle;
            this._spreadSheet.DisplayLineNumber = true;
            this._spreadSheet.DisplayNbOfLines = true;
            this._spreadSheet.Dock = DockStyle.Fill;
            this._spreadSheet.Name = "_spreadSheet";
            this._spreadSheet.ReadOnly = true;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this._spreadSheet.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this._spreadSheet.RowTemplate.Height = 24;
            this._spreadSheet.TabIndex = 3;
            this._spreadSheet.UseDoubleBuffering = false;
            this.bindingSourceMembrure.DataSource = typeof(T);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._spreadSheet);
            this.Size = new Size(927, 449);
            ((ISupportInitialize)(this._spreadSheet)).EndInit();
            ((ISupportInitialize)(this.bindingSourceMembrure)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
