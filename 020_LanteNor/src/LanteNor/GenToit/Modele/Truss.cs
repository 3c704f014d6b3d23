/*
 * Holds the list of members making up one truss. It moves every member's line between global
 * coordinates and a given UCS in place, and copies itself member by member. The list is live:
 * callers can change it through Membrures or AddMembrure, and the transform methods change the
 * member lines they find there.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using LanteNor.ADACAD;

namespace LanteNor.GenToit.Modele
{
    /// <summary>
    /// Structure MEMBRURES dessin
    /// </summary>
    internal class Truss : ICloneable
    {
        #region Variables privées

        /// <summary>
        /// Returned directly by Membrures, so outside edits change this truss.
        /// </summary>
        private List<MembrureTruss> _membrures = new List<MembrureTruss>();

        #endregion

        #region Constructeurs

        /// <summary>
        /// Constructeur
        /// </summary>
        internal Truss(params MembrureTruss[] membrures)
        {
            // Calling with no arguments gives an empty truss, as Clone does.
            foreach(MembrureTruss membrure in membrures)
            {
                _membrures.Add(membrure);
            }
        }

        #endregion

        #region Propriétés

        internal IList<MembrureTruss> Membrures
        {
            get { return _membrures; }
        }


        #endregion

        #region Méthodes

        internal void AddMembrure(MembrureTruss mem)
        {
            _membrures.Add(mem);
        }

        /// <summary>
        /// Changes each member's line in place; with a null UCS nothing changes.
        /// </summary>
        internal void TransformToLocal(LanteNor.Maths.Ucs ucs)
        {
            if (ucs == null)
                return;
            foreach (MembrureTruss mem in _membrures)
            {
                mem.Line.TransformToLocal(ucs);
            }
        }

        /// <summary>
        /// Reverses TransformToLocal for the same UCS, again in place, and again skipped on null.
        /// </summary>
        internal void TransformFromLocal(LanteNor.Maths.Ucs ucs)
        {
            if (ucs == null)
                return;
            foreach (MembrureTruss mem in _membrures)
            {
                mem.Line.TransformFromLocal(ucs);
            }
        }

        #endregion

        #region ICloneable Membres
        /// <summary>
        /// Clone et retourne la nouvelle copie
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Each member is cloned, so changing the copy's lines leaves this truss untouched.
            Truss newT = new Truss();
            foreach (MembrureTruss mem in _membrures)
            {
                newT.AddMembrure(mem.Clone() as MembrureTruss);
            }
            return newT;
            
        }

        #endregion
    }
}
