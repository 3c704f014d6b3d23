/*
 * Groups the four table controls so they are built together by CreateNew and disposed together by
 * Dispose.
 */
using LanteNor.Controls;
using LanteNor.BaseClasses;
using System;
using System.Windows.Forms;

namespace LanteNor.ADAGBridge.BridgeGenerator.GUI
{
    public class Tables : IDisposable
    {
        #region Fields:Internal

        internal MembruresTable MembruresTable { get; set; }
        internal SlabsTable SlabsTable { get; set; }
        internal TraveTable TraveTable { get; set; }
        internal LargeurTable LargeurTable { get; set; }


        #endregion

        #region Builder

        /// <summary>
        /// Gives each of the four properties a fresh control.
        /// </summary>
        internal static Tables CreateNew()
        {
            return new Tables {
                MembruresTable = new MembruresTable(),
                SlabsTable = new SlabsTable(),
                TraveTable = new TraveTable(),
                LargeurTable = new LargeurTable()
            };
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Expects all four properties to be non-null, as CreateNew sets them. A null property
        /// throws, and the tables after it are not disposed.
        /// </summary>
        public void Dispose()
        {
            this.MembruresTable.Dispose();
            this.SlabsTable.Dispose();
            this.TraveTable.Dispose();
            this.LargeurTable.Dispose();
        }

        #endregion
    }
}
