/*
 * A custom grid column whose cells are CDComboImageCell. It holds its own item list and an
 * optional parser that turns a chosen value into a typed one. Items and parser are set together
 * from a system enum or a LanteNor enum type, or the parser can be assigned directly. The default
 * value is chosen the same way as in the combo-box column: match Constraints.Default against the
 * item text, otherwise convert the constraints' default value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using LanteNor.Controls.Chiffrier.Constraints;
using LanteNor.Controls.Chiffrier.ComboTreeView;
using LanteNor.Controls.PropertyGrid;

namespace LanteNor.Controls.Chiffrier.ComboImage
{
    [Browsable(true)]
    [DesignTimeVisible(true)]
    public class CDComboImageColumn : DataGridViewColumn, IDefaultValue
    {
        public CDComboImageColumn()
            :
            base(new CDComboImageCell())
        {
        }


        /// <summary>
        /// Null until one of the SetItemsAndParser methods runs or ValueParser is assigned.
        /// </summary>
        Func<object, object> _valueParser;

        List<object> _items = new List<object>();
        public List<object> Items
        {
            get
            {
                return _items;
            }
        }

        public void SetItemsAndParserFromSystemEnum(Type type)
        {
            this._items.Clear();
            // The items are the enum names, sorted alphabetically. The parser turns a name string
            // back into the enum value and passes any non-string through unchanged.
            this._items.AddRange(Enum.GetNames(type).OrderBy(x => x).ToArray());

            this._valueParser = (x) =>
            {
                if (x is string)
                    return Enum.Parse(type, x as string);
                else
                    return x;
            };
        }

        public void SetItemsAndParserFromCDEnum(Type type)
        {
            this._items.Clear();
            // The values come from the LanteNor enum helper, sorted by their default ordering.
            // Strings are parsed back through the same helper, and other values are returned as
            // they are.
            this._items.AddRange(BaseClasses.EnumType.Enum.GetEnumValues(type).OrderBy(x => x).ToArray());

            this._valueParser = (x) =>
            {
                if (x is string)
                    return LanteNor.BaseClasses.EnumType.Enum.Parse(x as string, type);
                else
                    return x;
            };
        }

        public Func<object, object> ValueParser
        {
            get
            {
                return this._valueParser;
            }
            set
            {
                this._valueParser = value;
            }
        }

        
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }

            set
            {
                // A template whose type fails this check against CDComboImageCell throws
                // InvalidCastException. Null is let through to the base setter.
                if ((value != null) && !value.GetType().IsAssignableFrom(typeof(CDComboImageCell)))
                {
                    throw new InvalidCastException("Must be a ImageCell");
                }

                base.CellTemplate = value;
            }
        }

        ComboBoxConstraints _constraints = new ComboBoxConstraints();
        [Browsable(false)]
        public ComboBoxConstraints Constraints
        {
            get
            {
                return _constraints;
            }
        }

        #region IDefaultValue Members

        public object GetDefaultValue()
        {
            try
            {
                // Default.ToString() is called for each item. With a null Default and at least one
                // item, this throws, and the catch below turns that into null.
                return this.Items.ToList().FirstOrDefault(x => _constraints.Default.ToString().Equals(x.ToString(), StringComparison.InvariantCultureIgnoreCase)) ?? Convert.ChangeType(this.Constraints.GetDefaultValue(), this.ValueType);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion
    }
}
