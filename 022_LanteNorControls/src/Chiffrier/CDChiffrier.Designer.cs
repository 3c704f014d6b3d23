namespace LanteNor.Controls.Chiffrier
{
    partial class CDChiffrier
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDChiffrier));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsmModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopyWithHeaders = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmClone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUnfold = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSummarize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFind = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSort = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSortAsc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSortDesc = new System.Windows.Forms.ToolStripMenuItem();
            this.ChiffrierContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmChangeUnits = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChangePrecision = new System.Windows.Forms.ToolStripMenuItem();
            this.ChiffrierContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tsmModify
            // 
            this.tsmModify.Name = "tsmModify";
            resources.ApplyResources(this.tsmModify, "tsmModify");
            this.tsmModify.Click += new System.EventHandler(this.tsmModify_Click);
            // 
            // tsmReplace
            // 
            this.tsmReplace.Name = "tsmReplace";
            resources.ApplyResources(this.tsmReplace, "tsmReplace");
            this.tsmReplace.Click += new System.EventHandler(this.tsmReplace_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsmCopy
            // 
            this.tsmCopy.Name = "tsmCopy";
            resources.ApplyResources(this.tsmCopy, "tsmCopy");
            this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
            // 
            // tsmPaste
            // 
            this.tsmPaste.Name = "tsmPaste";
            resources.ApplyResources(this.tsmPaste, "tsmPaste");
            this.tsmPaste.Click += new System.EventHandler(this.tsmPaste_Click);
            // 
            // tsmCopyWithHeaders
            // 
            this.tsmCopyWithHeaders.Name = "tsmCopyWithHeaders";
            resources.ApplyResources(this.tsmCopyWithHeaders, "tsmCopyWithHeaders");
            this.tsmCopyWithHeaders.Click += new System.EventHandler(this.tsmCopyWithHeaders_Click);
            // 
            // tsmInsert
            // 
            this.tsmInsert.Name = "tsmInsert";
            resources.ApplyResources(this.tsmInsert, "tsmInsert");
            this.tsmInsert.Click += new System.EventHandler(this.tsmInsert_Click);
            // 
            // tsmClone
            // 
            this.tsmClone.Name = "tsmClone";
            resources.ApplyResources(this.tsmClone, "tsmClone");
            this.tsmClone.Click += new System.EventHandler(this.tsmClone_Click);
            // 
            // tsmUnfold
            // 
            this.tsmUnfold.Name = "tsmUnfold";
            resources.ApplyResources(this.tsmUnfold, "tsmUnfold");
            this.tsmUnfold.Click += new System.EventHandler(this.tsmUnfold_Click);
            // 
            // tsmSummarize
            // 
            this.tsmSummarize.Name = "tsmSummarize";
            resources.ApplyResources(this.tsmSummarize, "tsmSummarize");
            this.tsmSummarize.Click += new System.EventHandler(this.tsmSummarize_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsmHide
            // 
            this.tsmHide.Name = "tsmHide";
            resources.ApplyResources(this.tsmHide, "tsmHide");
            this.tsmHide.Click += new System.EventHandler(this.tsmHide_Click);
            // 
            // tsmShow
            // 
            this.tsmShow.Name = "tsmShow";
            resources.ApplyResources(this.tsmShow, "tsmShow");
            this.tsmShow.Click += new System.EventHandler(this.tsmShow_Click);
            // 
            // tsmFind
            // 
            this.tsmFind.Name = "tsmFind";
            resources.ApplyResources(this.tsmFind, "tsmFind");
            this.tsmFind.Click += new System.EventHandler(this.tsmFind_Click);
            // 
            // tsmSort
            // 
            this.tsmSort.Name = "tsmSort";
            resources.ApplyResources(this.tsmSort, "tsmSort");
            this.tsmSort.Click += new System.EventHandler(this.tsmSort_Click);
            // 
            // tsmSortAsc
            // 
            this.tsmSortAsc.Name = "tsmSortAsc";
            resources.ApplyResources(this.tsmSortAsc, "tsmSortAsc");
            this.tsmSortAsc.Click += new System.EventHandler(this.tsmSortAsc_Click);
            // 
            // tsmSortDesc
            // 
            this.tsmSortDesc.Name = "tsmSortDesc";
            resources.ApplyResources(this.tsmSortDesc, "tsmSortDesc");
            this.tsmSortDesc.Click += new System.EventHandler(this.tsmSortDesc_Click);
            // 
            // ChiffrierContextMenuStrip
            // 
            this.ChiffrierContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmModify,
            this.tsmReplace,
            this.toolStripSeparator1,
            this.tsmCopy,
            this.tsmPaste,
            this.tsmCopyWithHeaders,
            this.toolStripSeparator6,
            this.tsmInsert,
            this.tsmClone,
            this.tsmDelete,
            this.toolStripSeparator2,
            this.tsmUnfold,
            this.tsmSummarize,
            this.tsmHide,
            this.tsmShow,
            this.toolStripSeparator3,
            this.tsmFind,
            this.toolStripSeparator4,
            this.tsmSort,
            this.tsmSortAsc,
            this.tsmSortDesc,
            this.toolStripSeparator5,
            this.tsmChangeUnits,
            this.tsmChangePrecision});
            this.ChiffrierContextMenuStrip.Name = "ChiffrierContextMenuStrip";
            resources.ApplyResources(this.ChiffrierContextMenuStrip, "ChiffrierContextMenuStrip");
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            resources.ApplyResources(this.tsmDelete, "tsmDelete");
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // tsmChangeUnits
            // 
            this.tsmChangeUnits.Name = "tsmChangeUnits";
            resources.ApplyResources(this.tsmChangeUnits, "tsmChangeUnits");
            // 
            // tsmChangePrecision
            // 
            this.tsmChangePrecision.Name = "tsmChangePrecision";
            resources.ApplyResources(this.tsmChangePrecision, "tsmChangePrecision");
            // 
            // CDChiffrier
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.RowTemplate.Height = 24;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CDChiffrier_MouseDown);
            this.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.CDChiffrier_ColumnHeaderMouseDoubleClick);
            this.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.CDChiffrier_RowPostPaint);
            this.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.CDChiffrier_DataError);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CDChiffrier_Paint);
            this.ChiffrierContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip ChiffrierContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmModify;
        private System.Windows.Forms.ToolStripMenuItem tsmReplace;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmCopyWithHeaders;
        private System.Windows.Forms.ToolStripMenuItem tsmPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmClone;
        private System.Windows.Forms.ToolStripMenuItem tsmUnfold;
        private System.Windows.Forms.ToolStripMenuItem tsmSummarize;
        private System.Windows.Forms.ToolStripMenuItem tsmHide;
        private System.Windows.Forms.ToolStripMenuItem tsmShow;
        private System.Windows.Forms.ToolStripMenuItem tsmFind;
        private System.Windows.Forms.ToolStripMenuItem tsmSort;
        private System.Windows.Forms.ToolStripMenuItem tsmSortAsc;
        private System.Windows.Forms.ToolStripMenuItem tsmSortDesc;
        private System.Windows.Forms.ToolStripMenuItem tsmChangeUnits;
        private System.Windows.Forms.ToolStripMenuItem tsmChangePrecision;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    }
}
