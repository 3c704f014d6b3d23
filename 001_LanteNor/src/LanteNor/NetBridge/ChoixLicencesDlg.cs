/*
 * Modal dialog in which the user picks one licence from a tree of radio-button groups, with a side
 * list showing which modules that licence includes. The constructor builds the controls, replaces
 * their text with strings from TableTexte in the application language, then hands the native
 * licence set to InitializeTreeView. A click on a group row, or on one of its radio children,
 * reaches SetChoix through NodeMouseClick. SetChoix records the group in _groupChoisie and copies
 * the licence's module ids into _modulesActifs, which the owner-drawn module list reads to grey
 * out absent modules. OK closes with DialogResult.OK only once a group is chosen, and
 * GetLicenceChoisie then returns the chosen native licence pointer.
 */
namespace LanteNor.NetBridge
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using LanteNor.BaseClasses;
    using LanteNor.Controls.TreeView;
    using Message = LanteNor.BaseClasses.Message;

    public partial class ChoixLicencesDlg : Form
    {
        /// <summary>
        /// Group node of the chosen licence; null until SetChoix runs, and its UserData is expected
        /// to be a LicenceWrapper.
        /// </summary>
        private TreeNodeRadioButtonGroup _groupChoisie;
        private bool _modificationEnCours;
        /// <summary>
        /// Left and top text margins for module list items, in 96-DPI pixels; boxModules_DrawItem
        /// scales them to the actual DPI.
        /// </summary>
        private int _margeGauche;
        private int _margeHorizontale;
        /// <summary>
        /// Module ids of the chosen licence, refilled by SetChoix and read by IsModuleActif while
        /// drawing the module list.
        /// </summary>
        private List<int> _modulesActifs;
        private ListBox boxModules;
        private Button btnOk;
        private Button btnCancel;
        private Button btnLog;
        private Label lblModules;
        private Label lblVersion;
        private Label lblChoix;
        private TreeViewRadioBox treeViewRadioBox1;
        private ImageList listIcone;
        private ToolTip _tvTooltip;
        private System.ComponentModel.IContainer components;

        public unsafe ChoixLicencesDlg(LicenceChoiceSet* choixLicences)
        {
            // If any setup step throws, the partly built form is disposed before the exception is
            // rethrown, so its components are not left undisposed.
            try
            {
                this.InitializeComponent();
                // Must run before InitializeTreeView because it creates _modulesActifs;
                // UpdateModules silently does nothing on a null list, so a choice made during tree
                // setup would otherwise not fill the module list.
                this.InitializeControlsText();
                this.InitializeTreeView(choixLicences);
                this._modificationEnCours = false;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Reads the licence from _groupChoisie, so it needs a chosen group; after a
        /// DialogResult.OK from btnOk_Click that is guaranteed, since OK is only set when
        /// _groupChoisie is non-null.
        /// </summary>
        public unsafe CLicence* GetLicenceChoisie()
        {
            var licence = (LicenceWrapper)_groupChoisie.UserData;
            return licence.Licence;
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing, the container owning the image list and tooltip is released first,
            // and the finally block makes sure the base form is disposed even if that throws.
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Designer layout for the 690x530 form. btnCancel and btnLog carry DialogResult Cancel and
        /// Abort, so they close a modal ShowDialog without their own handlers, and the caller tells
        /// them apart by the result. AcceptButton and CancelButton bind Enter to OK and Escape to
        /// Cancel. The module list uses SelectionMode.None with OwnerDrawFixed, so its look comes
        /// entirely from boxModules_DrawItem. AutoScaleMode.Dpi at 96 matches the 96.0 divisor used
        /// when drawing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoixLicencesDlg));
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.btnLog = new Button();
            this.lblVersion = new Label();
            this.lblChoix = new Label();
            this.treeViewRadioBox1 = new TreeViewRadioBox();
            this.lblModules = new Label();
            this.boxModules = new ListBox();
            this.listIcone = new ImageList(this.components);
            this._tvTooltip = new ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Gray;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Arial", 8F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(35, 491);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(64, 22);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8F);
            this.btnCancel.ForeColor = System.Drawing.Color.Gray;
            this.btnCancel.Location = new System.Drawing.Point(105, 491);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 22);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnLog
            // 
            this.btnLog.BackColor = System.Drawing.Color.White;
            this.btnLog.DialogResult = DialogResult.Abort;
            this.btnLog.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLog.FlatAppearance.BorderSize = 0;
            this.btnLog.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gray;
            this.btnLog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnLog.FlatStyle = FlatStyle.Flat;
            this.btnLog.Font = new System.Drawing.Font("Arial", 8F);
            this.btnLog.ForeColor = System.Drawing.Color.Gray;
            this.btnLog.Location = new System.Drawing.Point(175, 491);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(150, 22);
            this.btnLog.TabIndex = 3;
            this.btnLog.Text = "Cancel show log";
            this.btnLog.UseVisualStyleBackColor = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(23, 158);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(62, 18);
            this.lblVersion.TabIndex = 5;
            this.lblVersion.Text = "Version";
            // 
            // lblChoix
            // 
            this.lblChoix.AutoSize = true;
            this.lblChoix.BackColor = System.Drawing.Color.Transparent;
            this.lblChoix.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblChoix.Location = new System.Drawing.Point(22, 217);
            this.lblChoix.Name = "lblChoix";
            this.lblChoix.Size = new System.Drawing.Size(118, 16);
            this.lblChoix.TabIndex = 6;
            this.lblChoix.Text = "Choisir une licence";
            // 
            // treeViewRadioBox1
            // 
            this.treeViewRadioBox1.BorderStyle = BorderStyle.None;
            this.treeViewRadioBox1.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            this.treeViewRadioBox1.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeViewRadioBox1.ImageIndex = 0;
            this.treeViewRadioBox1.ImageList = this.listIcone;
            this.treeViewRadioBox1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.treeViewRadioBox1.Location = new System.Drawing.Point(24, 238);
            this.treeViewRadioBox1.Name = "treeViewRadioBox1";
            this.treeViewRadioBox1.SelectedImageIndex = 0;
            this.treeViewRadioBox1.SelectedNode = null;
            this.treeViewRadioBox1.Size = new System.Drawing.Size(320, 225);
            this.treeViewRadioBox1.TabIndex = 7;
            this.treeViewRadioBox1.NodeMouseHover += new TreeNodeMouseHoverEventHandler(this.treeViewRadioBox1_NodeMouseHover);
            this.treeViewRadioBox1.MouseMove += new MouseEventHandler(this.treeViewRadioBox1_MouseMove);
            this.treeViewRadioBox1.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeViewRadioBox1_NodeMouseClick);
            // 
            // lblModules
            // 
            this.lblModules.AutoSize = true;
            this.lblModules.BackColor = System.Drawing.Color.Transparent;
            this.lblModules.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblModules.Location = new System.Drawing.Point(368, 217);
            this.lblModules.Name = "lblModules";
            this.lblModules.TabIndex = 8;
            // 
            // boxModules
            // 
            this.boxModules.BorderStyle = BorderStyle.None;
            this.boxModules.DrawMode = DrawMode.OwnerDrawFixed;
            this.boxModules.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.boxModules.ItemHeight = 20;
            this.boxModules.Location = new System.Drawing.Point(370, 238);
            this.boxModules.Name = "boxModules";
            this.boxModules.SelectionMode = SelectionMode.None;
            this.boxModules.Size = new System.Drawing.Size(296, 225);
            this.boxModules.TabIndex = 9;
            this.boxModules.DrawItem += new DrawItemEventHandler(this.boxModules_DrawItem);
            // 
            // listIcone
            // 
            this.listIcone.ImageStream = ((ImageListStreamer)(resources.GetObject("listIcone.ImageStream")));
            this.listIcone.TransparentColor = System.Drawing.Color.Transparent;
            this.listIcone.Images.SetKeyName(0, "LICENCE.BMP");
            this.listIcone.Images.SetKeyName(1, "LIC_IMP.BMP");
            this.listIcone.Images.SetKeyName(2, "USER.BMP");
            this.listIcone.Images.SetKeyName(3, "USER_X.BMP");
            // 
            // _tvTooltip
            // 
            this._tvTooltip.AutoPopDelay = 5000;
            this._tvTooltip.InitialDelay = 500;
            this._tvTooltip.ReshowDelay = 500;
            this._tvTooltip.ShowAlways = true;
            // 
            // ChoixLicencesDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(690, 530);
            this.Controls.Add(this.treeViewRadioBox1);
            this.Controls.Add(this.lblChoix);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblModules);
            this.Controls.Add(this.btnLog);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.boxModules);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChoixLicencesDlg";
            this.Text = "ChoixLicencesDlg";
            this.Shown += new System.EventHandler(this.ChoixLicencesDlg_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void InitializeControlsText()
        {
            // Margins are set here rather than in the designer because they are plain fields used
            // only in the owner-draw code.
            this._margeGauche = 4;
            this._margeHorizontale = 6;
            // Designer texts are overwritten with localized strings; an id or language TableTexte
            // does not know yields an empty caption.
            this.lblVersion.Text = this.TableTexte(15064) + " 2016";
            this.Text = this.TableTexte(4);
            this.btnOk.Text = this.TableTexte(1601);
            this.btnCancel.Text = this.TableTexte(1602);
            this.btnLog.Text = this.TableTexte(106);
            this.lblChoix.Text = this.TableTexte(3);
            this._modulesActifs = new List<int>();
        }

        /// <summary>
        /// Looks up a UI or module-name string by numeric id inside the branch for the language
        /// GetLngApp returns. Ids 11 to 50 and 17168/17169 are module ids, which GetTextTooltip
        /// passes straight in; ids 1 to 4, 106, 1601, 1602 and 15064 are dialog captions. An id
        /// with no case, or a language with no branch, leaves Texte as "".
        /// </summary>
        private unsafe string TableTexte(int id)
        {
            string Texte = "";
            switch (GetLngApp())
            {
                case TblTexte.lngFrancaise:

                    switch (id)
                    {
                        case 1:

                            Texte = "Veuillez sélectionner une licence valide avant de poursuivre.";

                            break;

                        case 2:

                            Texte = "Cette licence inclut les modules suivants :";

                            break;

                        case 3:

                            Texte = "Choisir une licence :";

                            break;

                        case 4:

                            Texte = "Choix de la licence de travail";

                            break;

                        case 11:

                            Texte = "Analyse statique";
                            break;

                        case 12:

                            Texte = "Design acier";
                            break;

                        case 13:

                            Texte = "Design béton armé";
                            break;

                        case 14:

                            Texte = "Design bois";
                            break;

                        case 15:

                            Texte = "Design des fondations";
                            break;

                        case 16:

                            Texte = "Analyse des charges mobiles";
                            break;

                        case 17:

                            Texte = "Analyse dynamique";
                            break;

                        case 35:

                            Texte = "Design béton précontraint";
                            break;

                        case 36:

                            Texte = "Évaluation des ponts";
                            break;

                        case 37:

                            Texte = "Pylônes et tours de télécoms";
                            break;

                        case 39:

                            Texte = "Génération des ponceaux";
                            break;

                        case 40:

                            Texte = "Piles, culées et murs de soutènement";
                            break;

                        case 50:

                            Texte = "Calculatrice de sections";
                            break;

                        case 106:

                            Texte = "Annuler et visionner le log";
                            break;

                        case 1601:

                            Texte = "OK";
                            break;

                        case 1602:

                            Texte = "Annuler";
                            break;

                        case 15064:

                            Texte = "Version ";
                            break;

                        case 17168:

                            Texte = "Design aluminium";
                            break;

                        case 17169:

                            Texte = "Génération des étagères";
                            break;
                    }
                    break;

                case TblTexte.lngAnglaise:

                    switch (id)
                    {
                        case 1:

                            Texte = "Please, select a valid license to continue.";
                            break;

                        case 2:

                            Texte = "Module(s) included in the selected license";
                            break;

                        case 3:

                            Texte = "Select a license :";
                            break;

                        case 4:

                            Texte = "Selection of a license";
                            break;

                        case 11:

                            Texte = "Static Analysis";
                            break;

                        case 12:

                            Texte = "Steel Design";
                            break;

                        case 13:

                            Texte = "Concrete Design";
                            break;

                        case 14:

                            Texte = "Timber Design";
                            break;

                        case 15:

                            Texte = "Foundation Design";
                            break;

                        case 16:

                            Texte = "Moving Load Analysis";
                            break;

                        case 17:

                            Texte = "Dynamic Analysis";
                            break;

                        case 35:

                            Texte = "Prestressed Concrete Design";
                            break;

                        case 36:

                            Texte = "Bridge Evaluation";
                            break;

                        case 37:

                            Texte = "Tower Design";
                            break;

                        case 39:

                            Texte = "Culvert Generation";
                            break;

                        case 40:

                            Texte = "Abutment, Piers Retaining Walls";
                            break;

                        case 50:

                            Texte = "Section Calculator";
                            break;

                        case 106:

                            Texte = "Cancel & View Log File";
                            break;

                        case 1601:

                            Texte = "OK";
                            break;

                        case 1602:

                            Texte = "Cancel";
                            break;

                        case 15064:

                            Texte = "Version ";
                            break;

                        case 17168:

                            Texte = "Aluminium Design";
                            break;

                        case 17169:

                            Texte = "Rack Generation";
                            break;
                    }
                    break;

                case TblTexte.lngPortugaise:

                    switch (id)
                    {
                        case 1:

                            Texte = "Por favor, seleccionar una licencia válida antes de continuar.";
                            break;

                        case 2:

                            Texte = "Módulos) incluidos en la licencia escogida";
                            break;

                        case 3:

                            Texte = "Por favor escoja una licencia :";
                            break;

                        case 4:

                            Texte = "Escoja la licencia de trabajo";
                            break;

                        case 11:

                            Texte = "Análisis estático";
                            break;

                        case 12:

                            Texte = "Diseño acero";
                            break;

                        case 13:

                            Texte = "Diseño concreto";
                            break;

                        case 14:

                            Texte = "Diseño Madera";
                            break;

                        case 15:

                            Texte = "Diseño de cimentaciones";
                            break;

                        case 16:

                            Texte = "Análisis de cargas móviles";
                            break;

                        case 17:

                            Texte = "Análisis dinámico";
                            break;

                        case 35:

                            Texte = "Diseño con pre-esforzado";
                            break;

                        case 36:

                            Texte = "Evaluación de puentes";
                            break;

                        case 37:

                            Texte = "Diseño de torres";
                            break;

                        case 39:

                            Texte = "Generación de puentecillos";
                            break;

                        case 40:

                            Texte = "Pilares, estribas muros de sostenimiento";
                            break;

                        case 50:

                            // Module 50 has an empty name in this branch, so GetTextTooltip leaves
                            // it out of the tooltip for this language.
                            Texte = "";
                            break;

                        case 106:

                            Texte = "Anular y visionar el archivo log";
                            break;

                        case 1601:

                            Texte = "Correcto";
                            break;

                        case 1602:

                            Texte = "Anular";
                            break;

                        case 15064:

                            Texte = "Versión ";
                            break;

                        case 17168:

                            Texte = "Diseño en aluminio";
                            break;

                        case 17169:

                            Texte = "Generación de estantes";
                            break;
                    }
                    break;
            }

            return Texte;
        }

        /// <summary>
        /// Applies a choice. It refreshes _modulesActifs from the licence, checks the radio child
        /// at index NUtilises, checks the group itself and stores it. For example, with NUtilises =
        /// 2 the third child node is checked, so the group needs more than NUtilises children or
        /// the indexer throws.
        /// </summary>
        private unsafe void SetChoix(TreeNodeRadioButtonGroup selectedGroup)
        {
            var licenceWrapper = (LicenceWrapper)selectedGroup.UserData;
            var licence = licenceWrapper.Licence;
            this.UpdateModules(licence, this._modulesActifs);
            selectedGroup.Nodes[licence->NUtilises].Checked = true;
            selectedGroup.Checked = true;
            this._groupChoisie = selectedGroup;
        }

        /// <summary>
        /// Replaces the list contents with the licence's module ids in their original order,
        /// duplicates included; a null list is left alone and nothing happens.
        /// </summary>
        private unsafe void UpdateModules(CLicence* licence, List<int> modulesActifs)
        {
            if (modulesActifs == null)
            {
                return;
            }

            modulesActifs.Clear();

            for (var i = 0; i < licence->Modules.Count; i++)
            {
                modulesActifs.Add(licence->Modules[i]);
            }
        }

        /// <summary>
        /// Linear search through the chosen licence's module ids; this is called once per drawn
        /// list item.
        /// </summary>
        private bool IsModuleActif(int IDModule)
        {
            return this._modulesActifs.IndexOf(IDModule) >= 0;
        }

        /// <summary>
        /// Builds a newline-separated list of module names for a licence, using a scratch list so
        /// _modulesActifs is left untouched. For example, English with modules [11, 12] gives
        /// "Static Analysis\nSteel Design". Modules whose name is empty are skipped, and a null
        /// licence gives "".
        /// </summary>
        private unsafe string GetTextTooltip(CLicence* licence)
        {
            var infoBulle = "";
            if (licence == null)
            {
                return infoBulle;
            }
            var iModule = new List<int>();
            this.UpdateModules(licence, iModule);
            var textemodule = "";
            for (var i = 0; i < iModule.Count; i++)
            {
                textemodule = this.TableTexte(iModule[i]);
                if (textemodule.Length > 0)
                {
                    infoBulle = infoBulle + textemodule;
                    if (i != iModule.Count - 1)
                    {
                        infoBulle = infoBulle + "\n";
                    }
                }
            }
            return infoBulle;
        }

        private unsafe void treeViewRadioBox1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNodeMouseClickEventArgs newE = null;

            // The exact runtime type is compared, so subclasses of these node types are ignored.
            // On a group row, clicks at X of 16 or less select nothing.
            if (e.Node.GetType() == typeof(TreeNodeRadioButtonGroup) && e.X > 16)
            {
                var group = (TreeNodeRadioButtonGroup)e.Node;
                var licenceWrapper = (LicenceWrapper)group.UserData;
                var licence = licenceWrapper.Licence;
                if (licence->EstDisponible)
                {
                    // A group is selectable only if its licence is available and either
                    // Nutilisateurs is 0 or NUtilises is still below MaxUtilisations; other clicks
                    // leave the current choice unchanged.
                    if ((licence->Nutilisateurs == 0) || (licence->NUtilises < licence->MaxUtilisations))
                    {
                        this.SetChoix(group);
                    }
                }
            }
            else if (e.Node.GetType() == typeof(TreeNodeRadioButton))
            {
                // A click on a radio child is replayed as a click on its parent group, with X
                // shifted by 16 so the group branch's X > 16 test passes for any positive X. For
                // example, X = 5 becomes 21. If the parent is not exactly a
                // TreeNodeRadioButtonGroup, the recursive call does nothing.
                newE = new TreeNodeMouseClickEventArgs(e.Node.Parent, e.Button, e.Clicks, e.X + 16, e.Y);
                this.treeViewRadioBox1_NodeMouseClick(sender, newE);
            }
        }

        private void ChoixLicencesDlg_Shown(object sender, EventArgs e)
        {
            // A group already chosen before display is reapplied here, so the node check marks and
            // _modulesActifs match it once the form is visible.
            if (this._groupChoisie != null)
            {
                this.SetChoix(this._groupChoisie);
            }
        }

        private void boxModules_DrawItem(object sender, DrawItemEventArgs e)
        {
            Brush brush = null;
            Pen linePen = null;
            StringFormat format = null;
            string text = null;

            var xDpi = e.Graphics.DpiX;
            var yDpi = e.Graphics.DpiY;
            var lstBox = (ListBox)sender;

            // Every item in boxModules must be a Message whose Id is a module id; its Text is the
            // displayed label.
            var msg = (Message)lstBox.Items[e.Index];
            // Modules of the chosen licence are drawn in black and all others in grey, so the list
            // shows every module while marking those the licence includes.
            if (this.IsModuleActif((int)msg.Id))
            {
                brush = Brushes.Black;
            }
            else
            {
                brush = new SolidBrush(Color.FromArgb(255, 149, 148, 153));
            }

            // Margins are scaled from 96 DPI to the device DPI. At 144 DPI the left offset is
            // 4*144/96 = 6 px and the top offset is 6*144/96 = 9 px. Width is reduced by the left
            // offset only, and height keeps the full item height, so the rectangle runs past the
            // item bottom by the top offset.
            var rect = new Rectangle(e.Bounds.X + (int)(this._margeGauche * xDpi / 96.0), e.Bounds.Y + (int)(this._margeHorizontale * yDpi / 96.0), e.Bounds.Width - (int)(this._margeGauche * xDpi / 96.0), e.Bounds.Height);

            var rectFrame = rect;
            // The frame is drawn in the list's own back color, so it paints over the area in
            // background color and shows no visible border.
            linePen = new Pen(this.boxModules.BackColor);
            e.Graphics.DrawRectangle(linePen, rectFrame);

            format = StringFormat.GenericDefault;
            // The text is centred vertically within the offset rectangle rather than in the raw
            // item bounds.
            format.LineAlignment = StringAlignment.Center;
            text = ((Message)lstBox.Items[e.Index]).Text;
            e.Graphics.DrawString(text,
                                    // Use the same font that is used for the item being drawn.
                                    e.Font,
                                    brush, rectFrame, format);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // OK closes the dialog only after a licence is chosen; otherwise message 1 asks the
            // user to pick a valid licence and the dialog stays open.
            if (this._groupChoisie != null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(this.TableTexte(1));
            }
        }

        /// <summary>
        /// Clears the tree tooltip when the pointer moves over empty space, so a node's text does
        /// not remain after leaving it; NodeMouseHover sets it again on the next node.
        /// </summary>
        private void treeViewRadioBox1_MouseMove(object sender, MouseEventArgs e)
        {
            TreeNode nodeCourant = null;

            nodeCourant = this.treeViewRadioBox1.GetNodeAt(e.X, e.Y);
            if (this._tvTooltip != null)
            {
                if (nodeCourant == null)
                {
                    this._tvTooltip.SetToolTip(this.treeViewRadioBox1, "");
                }
            }
        }

        private void treeViewRadioBox1_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
            if (this._tvTooltip != null)
            {
                // Shows the hovered node's ToolTipText; the tooltip is attached to the whole tree
                // control, so each hover replaces the previous text.
                this._tvTooltip.SetToolTip(this.treeViewRadioBox1, e.Node.ToolTipText);
            }
        }
    }
}
