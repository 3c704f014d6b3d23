/*
 * Grid text column that owns a TextConstraints object, created with the column and exposed
 * read-only, and reports the default value those constraints define.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace LanteNor.Controls.Chiffrier
{
    [DataGridViewColumnDesignTimeVisible(true)]
    public class CDTextBoxColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Only the constructor assigns this field within this class, and the Constraints property
        /// reads it back.
        /// </summary>
        Constraints.TextConstraints _constraints;

        // ****************************************************************************
        public CDTextBoxColumn()
            : base()
        {
            _constraints = new Constraints.TextConstraints();
        }

        // ****************************************************************************
        [Browsable(false)]
        public Constraints.TextConstraints Constraints
        {
            get
            {
                return _constraints;
            }
        }

        // ****************************************************************************
        public object GetDefaultValue()
        {
            // Returns null when no constraints are held; otherwise the constraints object supplies
            // the default.
            if (_constraints == null) { return null; }

            return this.Constraints.GetDefaultValue();
        }
    }
}
