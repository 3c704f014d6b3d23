/*
 * Holds the six force and moment values read for one node and one load case, together with the
 * native load case they belong to. Every value starts at 0.
 */
using System;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    class Donnees : IDisposable
    {
        internal Donnees()
        {
            this.Fx = 0;
            this.Fy = 0;
            this.Fz = 0;
            this.Mx = 0;
            this.My = 0;
            this.Mz = 0;
        }

        internal string NumeroNoeud { get; set; }

        internal float Fx { get; set; }

        internal float Fy { get; set; }

        internal float Fz { get; set; }

        internal float Mx { get; set; }

        internal float My { get; set; }

        internal float Mz { get; set; }

        /// <summary>
        /// Raw native pointer to the target load case; no ownership is implied, and Dispose frees
        /// nothing.
        /// </summary>
        internal unsafe CChargement* Chargement { get; set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
