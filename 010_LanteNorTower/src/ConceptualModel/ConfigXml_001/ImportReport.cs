/*
 * Collects the outcome of importing linear equipment definitions in three lists: definitions
 * imported, old definitions replaced by new ones, and imported definitions that clash with
 * existing ones. Code in the same assembly creates the report and adds entries; outside callers
 * only read copies of the lists and IsEmpty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanteNor.Tower.ConceptualModel.ConfigXml_001
{
    public class ImportReport
    {
        readonly List<ILinearEquipmentDef> _importations = new List<ILinearEquipmentDef>();
        readonly List<EquipmentDefSubstitution> _substitutions = new List<EquipmentDefSubstitution>();
        readonly List<EquipmentDefConflict> _conflicts = new List<EquipmentDefConflict>();

        internal ImportReport()
        {
        }

        /// <summary>
        /// Null is ignored, and a definition already listed (by Equals) is not added twice.
        /// </summary>
        internal void AddToImported(ILinearEquipmentDef equipDef)
        {
            if (equipDef != null && !_importations.Contains(equipDef))
                _importations.Add(equipDef);
        }

        /// <summary>
        /// Both arguments must be non-null. The pair is a struct, so Contains compares it field by
        /// field and skips a pair already recorded with equal old and new values.
        /// </summary>
        internal void AddToSubstitution(ILinearEquipmentDef oldValue, ILinearEquipmentDef newValue)
        {
            if (oldValue == null)
                throw new ArgumentNullException("oldValue");
            if (newValue == null)
                throw new ArgumentNullException("newValue");

            var equip = new EquipmentDefSubstitution(oldValue, newValue);
            if (!_substitutions.Contains(equip))
                _substitutions.Add(equip);
        }

        /// <summary>
        /// Follows the same rules as AddToSubstitution: a null argument throws, and an equal pair
        /// is recorded once.
        /// </summary>
        internal void AddToConflict(ILinearEquipmentDef importValue, ILinearEquipmentDef existingValue)
        {
            if (importValue == null)
                throw new ArgumentNullException("importValue");
            if (existingValue == null)
                throw new ArgumentNullException("existingValue");

            var equip = new EquipmentDefConflict(importValue, existingValue);
            if (!_conflicts.Contains(equip))
                _conflicts.Add(equip);

        }

        

        /// <summary>
        /// Returns a new list on each call, so adding or removing items on it never changes the
        /// report.
        /// </summary>
        public List<ILinearEquipmentDef> Importations
        {
            get { return _importations.ToList(); }
        }

        public List<EquipmentDefSubstitution> Substitutions
        {
            get { return _substitutions.ToList(); }
        }

        public List<EquipmentDefConflict> Conflicts
        {
            get { return _conflicts.ToList(); }
        }

        /// <summary>
        /// True only when nothing was imported, substituted or found in conflict.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return _importations.Count == 0 && _substitutions.Count == 0 && _conflicts.Count == 0;
            }
        }

        #region Nested Types

        /// <summary>
        /// Immutable pair of the definition that was replaced and the one that took its place.
        /// </summary>
        public struct EquipmentDefSubstitution
        {
            private ILinearEquipmentDef _old;
            private ILinearEquipmentDef _new;

            internal EquipmentDefSubstitution(ILinearEquipmentDef oldValue, ILinearEquipmentDef newValue)
            {
                _old = oldValue;
                _new = newValue;
            }

            public ILinearEquipmentDef Old
            {
                get { return _old; }
            }
            public ILinearEquipmentDef New
            {
                get { return _new; }
            }

            
        }

        /// <summary>
        /// Immutable pair of an imported definition and the existing one it clashes with.
        /// </summary>
        public struct EquipmentDefConflict
        {
            private ILinearEquipmentDef _imported;
            private ILinearEquipmentDef _existing;

            internal EquipmentDefConflict(ILinearEquipmentDef imported, ILinearEquipmentDef existing)
            {
                _imported = imported;
                _existing = existing;
            }

            public ILinearEquipmentDef Imported
            {
                get { return _imported; }
            }

            public ILinearEquipmentDef Existing
            {
                get { return _existing; }
            }
        }

        #endregion
    }
}
