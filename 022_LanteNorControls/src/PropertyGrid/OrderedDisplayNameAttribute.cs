namespace LanteNor.Controls.PropertyGrid {
    using System;
    using System.ComponentModel;
    using System.Text;


    /// <summary>
    /// Attribute to add in order to position properties in the order you need in a PropertyGrid
    /// <seealso cref="PGrid_Constraint_None"/>
    /// </summary>
    /// <remarks>This attribute is designed to be overriden by The attribute <see cref="GlobalizedPropertyAttribute"/>.</remarks>
    /// <seealso cref="GlobalizedPropertyAttribute"/>
    public class OrderedDisplayNameAttribute : DisplayNameAttribute {

        /// <summary>
        /// Creates the DisplayName of a constraint using the base display and string values.
        /// </summary>
        /// <param name="position">Position of the option in a list of total options.</param>
        /// <param name="total">Tottal number of options.</param>
        /// <param name="displayName">Display name of the option (will be indentedd using <paramref name="position"/> and <paramref name="total"/>).</param>
        public OrderedDisplayNameAttribute(int position, int total, string displayName) {
            /*Determine here the indentation of the string needed based on position and total*/
            StringBuilder displayStringBuilder = new StringBuilder(displayName);

            /*Base value for total is the number of constraints + 1.
             * This is because the 'State' value is inparser to the others.
             * Even to first element needs to be indented.*/
            for (int i = position; i < total; i++) {
                // Adds total - position tabs in front, so position 1 of total 3 gets two tabs and
                // a position at or above total gets none; the property grid's alphabetical sort
                // then places items with more tabs first.
                displayStringBuilder.Insert(0, '\t');
            }
            this.DisplayNameValue = displayStringBuilder.ToString();
        }
    }
}
