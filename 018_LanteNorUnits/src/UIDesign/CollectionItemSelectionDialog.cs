/*
 * Shows every item an enumerator yields in a list box and lets the user pick one, or several when
 * multiple selection is requested. The constructor builds the controls, sets the selection mode,
 * fills the list from the enumerator and preselects the given value. The OK and Annuler buttons
 * set the dialog result and close the form. The caller then reads SelectedItem or SelectedItems,
 * which come straight from the list box.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace LanteNor.Units.UIDesign
{
    /// <summary>
    /// Description r&#233;sum&#233;e de CollectionItemSelection.
    /// </summary>
    public class CollectionItemSelectionDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Variable n&#233;cessaire &#224; la conception.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmdAnnuler;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.ListBox listBox1;

        /// <summary>
        /// Nettoyage des ressources utilis&#233;es.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Code g&#233;n&#233;r&#233; par le Concepteur Windows Form

        /// <summary>
        /// M&#233;thode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette m&#233;thode avec l'&#233;diteur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdAnnuler = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdAnnuler);
            this.panel1.Controls.Add(this.cmdOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 220);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(163, 46);
            this.panel1.TabIndex = 0;
            // 
            // cmdAnnuler
            // 
            this.cmdAnnuler.Location = new System.Drawing.Point(12, 6);
            this.cmdAnnuler.Name = "cmdAnnuler";
            this.cmdAnnuler.Size = new System.Drawing.Size(65, 33);
            this.cmdAnnuler.TabIndex = 1;
            this.cmdAnnuler.Text = "Annuler";
            this.cmdAnnuler.UseVisualStyleBackColor = true;
            this.cmdAnnuler.Click += new System.EventHandler(this.cmdAnnuler_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(89, 6);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(62, 33);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(163, 212);
            this.listBox1.TabIndex = 1;
            // 
            // frmCollectionItemSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(163, 266);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCollectionItemSelection";
            this.Text = "Sélection d'items";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Construire une forme de selection d'items à partir d'une collection.
        /// </summary>
        public CollectionItemSelectionDialog(IEnumerator enumerator, object value, bool multipleselection)
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();

            IEnumerator myEnumerator = enumerator;

            // MultiExtended lets shift and ctrl clicks extend the selection, so SelectedItems can
            // hold several entries. SelectionMode.One keeps at most one.
            if (multipleselection)
                this.listBox1.SelectionMode = SelectionMode.MultiExtended;
            else
                this.listBox1.SelectionMode = SelectionMode.One;

            // Reset runs first so that an enumerator that was already advanced still adds every
            // item from the start. An enumerator that does not support Reset throws
            // NotSupportedException here.
            myEnumerator.Reset();
            while (myEnumerator.MoveNext())
            {
                this.listBox1.Items.Add(myEnumerator.Current);
            }

            if (value != null)
            {
                // The list box selects the first entry equal to value. A value that is absent from
                // the list leaves nothing selected.
                this.listBox1.SelectedItem = value;
            }
        }

        /// <summary>
        /// Liste d'unités selectionnées.
        /// </summary>
        public ListBox.SelectedObjectCollection SelectedItems
        {
            get
            {
                return this.listBox1.SelectedItems;
            }
        }

        /// <summary>
        /// Une unité selectionnée.
        /// </summary>
        public object SelectedItem
        {
            get
            {
                return this.listBox1.SelectedItem;
            }
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            // The caller compares this result with DialogResult.OK before it reads the selection.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdAnnuler_Click(object sender, System.EventArgs e)
        {
            // With Cancel, callers such as the type editors in this library keep the value that
            // was being edited.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
