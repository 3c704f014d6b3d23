/*
 * Groups the ten result tables into one object that creates them together and disposes them
 * together. CreateNew builds a fresh instance of every table type. Dispose calls Dispose on each
 * table in declaration order. The Bootstrapper hands each table to a tab and to the application
 * context, while this object keeps the single point of release.
 */
using System;
using LanteNor.ADAComparateur.GUI.Cisaillement_V;
using LanteNor.ADAComparateur.GUI.Moment_M;
using LanteNor.ADAComparateur.GUI.Axial_N;
using LanteNor.ADAComparateur.GUI.Réaction_R;
using LanteNor.ADAComparateur.GUI.Deflexion;
using LanteNor.ADAComparateur.GUI.Theta;
using LanteNor.ADAComparateur.GUI.R_Theta;
using LanteNor.ADAComparateur.GUI.Extremum;
using LanteNor.ADAComparateur.GUI.Bearing;
using LanteNor.ADAComparateur.GUI.Contrainte;
using LanteNor.ADAComparateur.Model;
using LanteNor.JallaNix;
using LanteNor.ADAGPontLance.PontLanceGenerator;

namespace LanteNor.ADAGPontLance
{
    public class Tables : IDisposable
    {
        /// <summary>
        /// Setters are internal, so code in this assembly can swap a table. Dispose then releases
        /// whichever instance the property holds at that moment.
        /// </summary>
        internal CisaillementTable CisaillementTable { get; set; }
        internal MomentTable MomentTable { get; set; }
        internal AxialTable AxialTable { get; set; }
        internal ReactionTable ReactionTable { get; set; }
        internal DeflexionTable DeflexionTable { get; set; }
        internal ThetaTable ThetaTable { get; set; }
        internal RThetaTable RThetaTable { get; set; }
        internal ExtremumTable ExtremumTable { get; set; }
        internal BearingTable BearingTable { get; set; }
        internal ContrainteTable ContrainteTable { get; set; }

        internal static Tables CreateNew()
        {
            return new Tables
            {
                CisaillementTable = new CisaillementTable(),
                MomentTable = new MomentTable(),
                AxialTable = new AxialTable(),
                ReactionTable = new ReactionTable(),
                DeflexionTable = new DeflexionTable(),
                ThetaTable = new ThetaTable(),
                RThetaTable = new RThetaTable(),
                ExtremumTable = new ExtremumTable(),
                BearingTable = new BearingTable(),
                ContrainteTable = new ContrainteTable()
            };
        }

        /// <summary>
        /// Every property must be non-null here, as it is after CreateNew. If one Dispose call
        /// throws, the tables after it are not disposed.
        /// </summary>
        public void Dispose()
        {
            this.CisaillementTable.Dispose();
            this.MomentTable.Dispose();
            this.AxialTable.Dispose();
            this.ReactionTable.Dispose();
            this.DeflexionTable.Dispose();
            this.ThetaTable.Dispose();
            this.RThetaTable.Dispose();
            this.ExtremumTable.Dispose();
            this.BearingTable.Dispose();
            this.ContrainteTable.Dispose();
        }
    }
}
