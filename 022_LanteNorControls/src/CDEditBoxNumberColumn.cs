using System.ComponentModel;
using System.Windows.Forms;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Controls.Chiffrier.Constraints;
using System;

namespace LanteNor.Controls
{
    /// <summary>
    /// Cell column number with or wihout unit
    /// </summary>
    [DataGridViewColumnDesignTimeVisible(true)]
    public class CDEditBoxNumberColumn : DataGridViewColumn, IDefaultValue
    {
        /// <summary>
        /// Assigned here and nowhere else in this class.
        /// </summary>
        private IntegerConstraints _constraints = new IntegerConstraints();

        /// <summary>
        /// Intanciate the column and the template cell
        /// </summary>
        public CDEditBoxNumberColumn()
            : base(new CDEditBoxNumberCell())
        {
            // The values are unsigned 32-bit, matching the uint taken by CheckMinMax.
            ValueType = typeof(UInt32);
        }

        /// <summary>
        /// Override the cell template to raise an exception if is not an CDEditBoxNumberCell
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // The setter accepts null or a CDEditBoxNumberCell. Anything else throws
                // InvalidCastException.
                bool rslt = value == null;
                if (!rslt)
                {
                    rslt = value is CDEditBoxNumberCell;
                }
                if (!rslt)
                {
                    throw new InvalidCastException("EditBoxNumberCell");
                }

                base.CellTemplate = value;
            }
        }
        
        /// <summary>
        /// public getter on constraints
        /// </summary>
        public IntegerConstraints Constraints
        {
            get { return _constraints; }
        }

        /// <summary>
        ///  Define the symbol for the null values when ValueType is nullable
        /// </summary>
        [Description("Define the symbol for the null values when the type is nullable")]
        [DefaultValue("--")]
        [System.ComponentModel.Browsable(true)]
        public string DefaultNullRepresentation 
        {
            get
            {
                // The getter gives null when the template is not a CDEditBoxNumberCell, while the
                // setter throws in that case.
                CDEditBoxNumberCell cell = this.CellTemplate as CDEditBoxNumberCell;
                return cell == null ? null : cell.DefaultNullRepresentation;
            }
            set 
            {
                CDEditBoxNumberCell cell = this.CellTemplate as CDEditBoxNumberCell;
                if (cell != null){  cell.DefaultNullRepresentation = value; }
                else { throw new InvalidCastException("EditBoxNumberCell"); }
            }
        }


        /// <summary>
        /// Method to check in the cells of the column if the value is correcto or not
        /// </summary>
        /// <param name="num">Value to add or modify in the column</param>
        /// <returns>true if the value is correct</returns>
        public bool CheckMinMax(uint num)
        {
            // With no constraints, every value passes.
            if (_constraints != null)
            {
                if (!_constraints.CheckMinMax(num))
                {
                    // This shows a modal message box as a side effect, so it must run on the UI
                    // thread.
                    MessageBox.Show(_constraints.GetBoundaryText());
                    return false;
                }
            }

            return true;
        }

        #region IDefaultValue Members
        /// <summary>
        /// Implementation of the IDefaultValue interface
        /// </summary>
        public object GetDefaultValue()
        {
            // Null means no default value.
            if (_constraints == null)
            {
                return null;
            }
            return Constraints.GetDefaultValue();
        }

        #endregion
    }
}
