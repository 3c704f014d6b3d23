/*
 * Groups nine table objects for the tower model so they can be created together and released
 * together. CreateNew builds one fresh instance of each table, and Dispose disposes them one after
 * another.
 */
using System;
using LanteNor.IxvaVo;

namespace LanteNor.ADAGTower
{
    public class Tables : IDisposable
    {
        internal SupportTable SupportTable { get; set; }

        internal SectionTable SectionTable { get; set; }

        internal PanelTable PanelTable { get; set; }

        internal MembruresTable MembruresTable { get; set; }

        internal AssemblagesTable AssemblagesTable { get; set; }

        internal StabConfigTable StabConfigTable { get; set; }

        internal StabMembruresTable StabMembruresTable { get; set; }

        internal AncragesTable AncragesTable { get; set; }

        internal HaubansTable HaubansTable { get; set; }

        /// <summary>
        /// Factory that fills every table property with a new, empty table; the properties stay
        /// settable, so callers may swap tables later.
        /// </summary>
        internal static Tables CreateNew()
        {
            return new Tables()
            {
                SupportTable = new SupportTable(),
                SectionTable = new SectionTable(),
                PanelTable = new PanelTable(),
                MembruresTable = new MembruresTable(),
                AssemblagesTable = new AssemblagesTable(),
                StabConfigTable = new StabConfigTable(),
                StabMembruresTable = new StabMembruresTable(),
                AncragesTable = new AncragesTable(),
                HaubansTable = new HaubansTable()
            };
        }

        /// <summary>
        /// Disposes the tables in the order they are declared; a null property would throw before
        /// the tables after it are disposed.
        /// </summary>
        public void Dispose()
        {
            this.SupportTable.Dispose();
            this.SectionTable.Dispose();
            this.PanelTable.Dispose();
            this.MembruresTable.Dispose();
            this.AssemblagesTable.Dispose();
            this.StabConfigTable.Dispose();
            this.StabMembruresTable.Dispose();
            this.AncragesTable.Dispose();
            this.HaubansTable.Dispose();
        }
    }
}
