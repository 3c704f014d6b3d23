namespace LanteNor.Units
{
     /// <summary>
    /// Description of an unit.
    /// </summary>
    public class UnitDescription
    {
        /// <summary>
        /// Initialize a new instance of the UnitDescription class.
        /// </summary>
        /// <param name="unitCollection">Name of the UnitCollection.</param>
        /// <param name="selectedUnit">Name of the selected Unit.</param>
        /// <param name="selectedprecision">Precision</param>
        public UnitDescription(string unitCollection, string selectedUnit, byte selectedprecision)
        {
            // Holds only names and a precision, not units. Nothing here checks that the names
            // exist or that the precision is within MaximalPrecision. Values are fixed after
            // construction.
            this.UnitCollection = unitCollection;
            this.SelectedUnit = selectedUnit;
            this.SelectedPrecision = selectedprecision;
        }

        /// <summary>
        /// Get the Unit collection nam used in the description.
        /// </summary>
        public string UnitCollection { get; private set; }

        /// <summary>
        /// Get the selected unit name from the collection.
        /// </summary>
        public string SelectedUnit { get; private set; }

        /// <summary>
        /// Get the selected precision.
        /// </summary>
        public byte SelectedPrecision { get; private set; } 
    }
}
