namespace LanteNor.Controls.PropertyGrid
{
    using System;
    using System.ComponentModel;
    using LanteNor.Controls.Data;

    /// <summary>
    /// Specialized GridComboBox that presents all enumerations of specified type in its dropdown list.
    /// </summary>
    public class EnumGridComboBox : GridComboBox
    {
        /// <summary>
        /// Gets the data object selected.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>data object</returns>
        protected override object GetDataObjectSelected(ITypeDescriptorContext context)
        {
            // The dropdown's selected item is the enum value itself, with no lookup.
            return this.ListBox.SelectedItem;
        }

        /// <summary>
        /// Retrieves the data list.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void RetrieveDataList(ITypeDescriptorContext context)
        {
            // The first EnumListAttribute on the property wins; later ones are ignored.
            foreach (Attribute attr in context.PropertyDescriptor.Attributes)
            {
                if (attr as EnumListAttribute != null)
                {
                    this.ListAttribute = attr as EnumListAttribute;
                    break;
                }
            }

            // If the property has no such attribute, DataList is left as it was.
            if (this.ListAttribute != null)
               this.DataList = System.Enum.GetValues(((EnumListAttribute)this.ListAttribute).EnumType);
        }
    }
}
