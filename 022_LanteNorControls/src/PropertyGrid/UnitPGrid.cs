using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using Xceed.Wpf.Toolkit.PropertyGrid.Editors;
using Xceed.Wpf.Toolkit.PropertyGrid;
using System.Windows.Controls;
using System.Windows.Data;

using LanteNor.Controls.Chiffrier;
using LanteNor.Units;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace LanteNor.Controls.PropertyGrid
{
    /// <summary>
    /// Définit une classe qui fournit un éditeur d'interface utilisateur (UI) windows Form qui peut être utilisé pour modifier
    /// un objet avec la classe UnitAttribute associé aux propriétés.
    /// </summary>
    /// <remarks>Code inspiré de la source : http://www.codeproject.com/Articles/10877/Implementing-Multiple-Value-Picker-Control-as-a-Pr </remarks>
    public class UnitPGrid : UITypeEditor, IDisposable
    {
        #region Champs

        /// <summary>
        /// Passed as the maximum precision, so the menu offers 0 to 6 decimals.
        /// </summary>
        private const ushort DEFAULT_NUM_SUBMENU = 6;

        private IWindowsFormsEditorService _editorService;
        private MenuStrip _contextMenu;
        private UnitCollection _units;
        private UnitContextMenuHelper _helper;

        #endregion

        #region CTOR/DTOR

        public UnitPGrid()
            : base()
        {
            // creation du menu contextuel
            _contextMenu = new MenuStrip();
            _contextMenu.GripStyle = ToolStripGripStyle.Visible;
            // Stacks the two submenus vertically, one per row.
            _contextMenu.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Fermeture de la fenêtre contextuelle.
        /// </summary>
        private void CloseDropDownWindow()
        {
            if (_editorService != null)
            {
                _editorService.CloseDropDown();
            }
        }

        protected void OnDropDown(EventArgs e)
        {
            _contextMenu.Show();
            _contextMenu.Focus();
        }

        private void displayMenu()
        {
            // Built only once per editor. Later edits reuse these menus and the unit group read on
            // the first call.
            if (_helper == null)
            {
                _helper = new UnitContextMenuHelper(_units, DEFAULT_NUM_SUBMENU);

                ToolStripMenuItem precisionMenu = _helper.PrecisionMenu;
                precisionMenu.Alignment = ToolStripItemAlignment.Left;
                // Picking any submenu item closes the drop-down. This runs after the helper's own
                // handler, which was attached first and has already applied the choice.
                precisionMenu.DropDownItemClicked += new ToolStripItemClickedEventHandler(item_Click);
                _contextMenu.Items.Add(precisionMenu);

                ToolStripMenuItem itemUnit = _helper.UnitMenu;
                itemUnit.Alignment = ToolStripItemAlignment.Left;
                itemUnit.DropDownItemClicked += new ToolStripItemClickedEventHandler(item_Click);
                _contextMenu.Items.Add(itemUnit);

                // Sizes the strip to its items before it is hosted in the drop-down.
                _contextMenu.Size = _contextMenu.PreferredSize;
            }
        }

        /// <summary>
        /// Fermeture de la boite
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void item_Click(object sender, EventArgs e)
        {
            CloseDropDownWindow();
        }

        /// <summary>
        /// Présente le boite editable;
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            // Without a property descriptor or a UnitAttribute, the value is returned untouched.
            if (context == null || context.PropertyDescriptor == null)
                return value;

            // obtient l'attribut
            UnitAttribute att = context.PropertyDescriptor.Attributes[typeof(UnitAttribute)] as UnitAttribute;

            if (att == null)
                return value;

            if (context != null && provider != null)
            {
                _editorService = provider.GetService(typeof(IWindowsFormsEditorService))
                    as IWindowsFormsEditorService;

                // DropDownControl below blocks until a menu choice calls CloseDropDown or the user
                // dismisses the drop-down. An unknown unit group name shows nothing.
                if (_editorService != null)
                {
                    // obtient le nom du groupe d'unité puis individuellement les unités.
                    _units = UnitContainer.Instance.GetUnitGroup(att.UnitName);

                    // vérification de l'état de l'objet.
                    if (_units == null)
                        return value;

                    // configuration du MenuStrip
                    displayMenu();

                    // affiche le menu
                    _editorService.DropDownControl(_contextMenu);
                }
            }
            // The value itself is never changed here. The choice is applied to the unit group's
            // current unit and precision.
            return value;
        }

        /// <summary>
        /// Indique quel style de d'édition utilise ce editeur. 
        /// {Modal,DropDown,None}. Modal est le choix actuel de cette classe.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Indique si la fenêtre de dialogue qui s'ouvre à la suite de l'appuie du bouton "..." est redimensionnable.
        /// </summary>
        public override bool IsDropDownResizable
        {
            get
            {
                return false;
            }
        }

        #endregion 

        #region Destructeur

        public void Dispose()
        {
            // Detaches the handlers added in displayMenu, then lets the helper unhook from the
            // unit group.
            foreach (ToolStripMenuItem menuItem in _contextMenu.Items)
            {
                menuItem.DropDownItemClicked -= new ToolStripItemClickedEventHandler(item_Click);
            }

            if (_helper != null)
                _helper.Dispose();
        }

        #endregion
    }

    public class EmptyEditor : ITypeEditor
    {
        public System.Windows.FrameworkElement ResolveEditor(global::Xceed.Wpf.Toolkit.PropertyGrid.PropertyItem propertyItem)
        {
            // An empty TextBlock hides the property value and offers no editing.
            return new TextBlock();
        }
    }

    public class UnitsConstraintEditor : ITypeEditor
    {
        public System.Windows.FrameworkElement ResolveEditor(global::Xceed.Wpf.Toolkit.PropertyGrid.PropertyItem propertyItem)
        {
            TextBlock text = new TextBlock()
            {
                Foreground = System.Windows.Media.Brushes.Gray
            };

            // setting up binding                         
            System.Windows.Data.Binding myNumBinder = new System.Windows.Data.Binding("Representation");
            myNumBinder.Source = propertyItem.Value;
            // Read-only properties get a one-way binding. Others write back through the value's
            // Representation property.
            myNumBinder.Mode = propertyItem.IsReadOnly ? BindingMode.OneWay : BindingMode.TwoWay;
            BindingOperations.SetBinding(text, TextBlock.TextProperty, myNumBinder);

            return text;
        }
    }
}
