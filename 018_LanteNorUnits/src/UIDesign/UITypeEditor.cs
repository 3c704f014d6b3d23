using System;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Diagnostics;

namespace LanteNor.Units.UIDesign
{
    /// <summary>
    /// Editeur de l'item IListEditable
    /// </summary>
    class UIListEditableEditor : UITypeEditor
    {
        /// <summary>
        /// Get the edition style
        /// </summary>
        /// <param name="context">Context d'edition</param>
        /// <returns>Style de fenêtre d'edition</returns>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal makes the property grid show an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Affichage de la boite de dialogue
        /// </summary>
        /// <param name="context">Context d'edition</param>
        /// <param name="provider">Service provider</param>
        /// <param name="value">objet a edite</param>
        /// <returns>Retourne la valeur saise, ou celle en cours d'edition</returns>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // test if the service is existent
            if (provider != null)
            {
                // try to create the user interface service
                IWindowsFormsEditorService svc =
                    (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

                // if the service interface is found, carry on
                if (svc != null)
                {
                    // Checked only in debug builds. context and context.Instance must not be null.
                    Debug.Assert(typeof(IListEditable).IsAssignableFrom(context.Instance.GetType()),
                        "L'objet a éditer n'implémente pas IListEditable");
                    IListEditable isListEdit = context.Instance as IListEditable;

                    // The current value is preselected when it is among the listed items.
                    CollectionItemSelectionDialog f = 
                        new CollectionItemSelectionDialog(isListEdit.ParentCollection, value, false);

                    // create a new instance of the dialog box,
                    // show it and retrieve the value from it if the user clicks on OK
                    bool ok = svc.ShowDialog(f) == DialogResult.OK;

                    // Read before Dispose. The selection becomes the new property value, and it is
                    // null when nothing is selected.
                    if (ok)
                        value = f.SelectedItem;
                    f.Dispose();
                }

            }

            // return the value of UIEditor Text - custom string
            return value;

        }

    }

    /// <summary>
    /// Editeur de l'item IUnitOfMeasurement
    /// </summary>
    class UIAddGroupeUnitesEditor : UITypeEditor
    {
        // indicate we are a modal editor
        /// <summary>
        /// Get the edition style
        /// </summary>
        /// <param name="context">Context d'edition</param>
        /// <returns>Style de fenêtre d'edition</returns>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Affichage de la boite de dialogue
        /// </summary>
        /// <param name="context">Context d'edition</param>
        /// <param name="provider">Service provider</param>
        /// <param name="value">objet a edite</param>
        /// <returns>Retourne la valeur saise, ou celle en cours d'edition</returns>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // test if the service is existent
            if (provider != null)
            {
                // try to create the user interface service
                IWindowsFormsEditorService svc =
                    (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

                // if the service interface is found, carry on
                if (svc != null)
                {
                    object parentd = context.Instance;

                    // create a new instance of the dialog box 

                    CollectionItemSelectionDialog f =
                        new CollectionItemSelectionDialog(UnitFactory.Instance.GetAllUnits().GetEnumerator(), UnitFactory.None, true);
                    // work at show it and retrieve the value from it if the user clicks on OK
                    bool ok = svc.ShowDialog(f) == DialogResult.OK;

                    // A fresh collection replaces the edited value on every confirmed edit. Every selected
                    // item must be a DefaultUnitOfMeasurement, or the foreach cast throws.
                    // Precision starts at the default.
                    UnitCollection ucr = new UnitCollection("new");

                    // parcourt pour ajouter unité
                    foreach (DefaultUnitOfMeasurement item in f.SelectedItems)
                    {
                        // The first unit added becomes the current unit, and duplicates are
                        // skipped.
                        ucr.Add(item);
                    }

                    // Disposed only after SelectedItems has been read, since it belongs to the
                    // list box.
                    f.Dispose();

                    if (ok)
                        value = ucr;
                }

            }

            // Without a service provider or editor service, the value comes back unchanged.
            return value;
        }
    }
   
}
