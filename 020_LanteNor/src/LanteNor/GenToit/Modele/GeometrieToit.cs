/*
 * Base for roof geometries. It holds a local coordinate system, its own list of the versants it
 * was given, and the trusses and truss members built for it, both empty at creation. The UCS is
 * required. The lists are returned as they are, so callers such as GenerateurToiture change them
 * in place.
 */
using System;
using System.Collections.Generic;

using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;

namespace LanteNor.GenToit.Modele
{
    internal abstract class GeometrieToit
    {
        #region fields
        private Ucs _ucsLocal;
        private List<Versant> _versants;
        private List<Truss> _truss;
        private List<MembrureTruss> _membrures;
        #endregion
    
        #region constructeurs

        internal GeometrieToit(Ucs ucs, IEnumerable<Versant> versants)
        {
            if (ucs == null) throw new ArgumentNullException("ucs");
            _ucsLocal = ucs;
            _versants = new List<Versant>();
            _truss = new List<Truss>();
            _membrures = new List<MembrureTruss>();
            // A null versants argument leaves the list empty. The Versant objects are shared with
            // the caller, not copied.
            if (versants != null)
                foreach (Versant item in versants)
                   { _versants.Add(item); }
        }
        #endregion

        #region propriétés
        /// <summary>
        /// These are the live lists; adding or clearing through them changes this geometry.
        /// </summary>
        internal IList<Versant> Versants
        {
            get { return _versants; }
        }

        internal Ucs UcsLocal
        {
            get { return _ucsLocal; }
        }

        internal IList<Truss> Truss
        {
            get { return _truss; }
        }

        internal IList<MembrureTruss> Membrures
        {
            get { return _membrures; }
        }
        #endregion
    }
}
