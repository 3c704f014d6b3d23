namespace LanteNor.Controls.Chiffrier.ComboImage {
    using System;
    using System.Collections.Generic;

    class ComboImageItemFactory {
        /// <summary>creates conbo image items from all the members of an Enum</summary>
        /// <param name="enumType">the type of the enum to initialize the item from</param>
        /// <returns>an enumartion of IComboImageItem</returns>
        public static IEnumerable<IComboImageItem> CreateFromEnum(Type enumType) {
            // Names and values are read in declaration order, so index i pairs each name with its
            // value; enums with aliased values still yield one item per name.
            string[] names = Enum.GetNames(enumType);
            Array values = Enum.GetValues(enumType);
            for (int i = 0; i < names.Length; i++) {
                // Iteration is deferred: nothing is created, and no image looked up, until the
                // caller enumerates the result.
                yield return new ComboImageItem() {
                    Text = names[i],
                    Object = values.GetValue(i),
                    Image = ImageRegistry.GetImageOrDefaultImage(values.GetValue(i))
                };
            }
            yield break;
        }

        /// <summary>creates an Enumerable list of IComboImageItem to use as list of items in combobox</summary>
        /// <param name="items">the objects to transform as image combo box items</param>
        public static IEnumerable<IComboImageItem> CreateFromItems(IEnumerable<object> items) {
            // A null element throws on ToString when the sequence is enumerated, not when this
            // method is called.
            foreach (object o in items) {
                yield return new ComboImageItem() {
                    Text = o.ToString(),
                    Object = o,
                    Image = ImageRegistry.GetImageOrDefaultImage(o)
                };
            }
            yield break;
        }
    }
}
