/*
 * Exposes one string property for a property grid, with its display name, description and category
 * looked up as keys in a resource table. The value is read from and written to the application's
 * default settings, so every instance shares the same stored value.
 */
using LanteNor.Globalization;
using LanteNor.Controls.PropertyGrid;
using System.ComponentModel;
using LanteNor.Units;
using LanteNor.ADAGBridge.BridgeGenerator.Resources;

namespace LanteNor.ADAGBridge.BridgeGenerator.Modele
{
    public class PGModel : GlobalizedObject, IDuplicated
    {
        public PGModel() : base() { }

        [GlobalizedProperty("Dummy",
            Description = "Dummy_Desc",
            Table = "LanteNor.ADAGBridge.Model.PGResource",
            Category = "Dummy_Category")]
        [Browsable(true)]
        [Unit("Angle")]
        public string Dummy
        {
            get { return Properties.Settings.Default.dumy; }
            set { Properties.Settings.Default.dumy = value; }
        }

        #region IDuplicated Members

        /// <summary>
        /// Returns a fresh instance with no state copied; because the property's value lives in the
        /// shared settings, the copy reads the same value.
        /// </summary>
        public IDuplicated Clone()
        {
            return new PGModel();
        }

        public void Replace(IDuplicated other)
        {
        }

        #endregion
    }
}
