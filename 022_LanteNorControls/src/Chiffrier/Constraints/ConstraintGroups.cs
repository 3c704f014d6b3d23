/*
 * Holds one lazily created, shared registry of unit constraint prototypes, keyed by their
 * Description. The private constructor fills the list with the built-in groups, and AddUnitGroup
 * appends more but rejects a repeated description. GetConstraintGroupPrototype returns a clone, so
 * callers can change their copy without altering the stored prototype. Both lookups pass the
 * search key to the FindWithDescription predicate through the shared _stringCriteria field, so
 * that field must be set just before each Find call.
 */
using System;
using System.Collections.Generic;

namespace LanteNor.Controls.Chiffrier.Constraints
{
    class ConstraintGroups
    {
        /// <summary>
        /// The single instance, created on first access to Instance.
        /// </summary>
        private static ConstraintGroups _singleton;
        private List < UnitsConstraints > _constraintGroup;
        /// <summary>
        /// Search key read by FindWithDescription; each lookup writes it right before calling Find.
        /// </summary>
        private string _stringCriteria;

        public static ConstraintGroups Instance
        {
            get
            {
                // Double-checked creation: the lock is taken only while no instance exists, and
                // the second test stops two threads that both passed the first test from building
                // two registries.
                if (_singleton == null)
                {
                    lock (typeof(ConstraintGroups))
                    {
                        if (_singleton == null)
                        {
                            _singleton = new ConstraintGroups();
                        }
                    }
                }
                return _singleton;
            }
        }

        /// <summary>
        /// Initialise la liste des UnitConstraints.
        /// </summary>
        private ConstraintGroups()
        {
            _constraintGroup = new List < UnitsConstraints >();
            CreateGroups();
        }

        /// <summary>
        /// Registers eleven default groups in a fixed order; Find returns the first one whose
        /// Description matches.
        /// </summary>
        protected virtual void CreateGroups()
        {
            _constraintGroup.Add(new LanteNor.Controls.Chiffrier.Constraints.Default.NoneUnitsConstraints());
            _constraintGroup.Add(new LanteNor.Controls.Chiffrier.Constraints.Default.LengthUnitsConstraints());
            _constraintGroup.Add(new LanteNor.Controls.Chiffrier.Constraints.Default.WidthUnitsConstraints());
            _constraintGroup.Add(new LanteNor.Controls.Chiffrier.Constraints.Default.PressureUnitsConstraints());
            _constraintGroup.Add(new LanteNor.Controls.Chiffrier.Constraints.Default.AreaUnitsConstraints());
            _constraintGroup.Add(new LanteNor.Controls.Chiffrier.Constraints.Default.ForceUnitsConstraints());
            _constraintGroup.Add(new LanteNor.Controls.Chiffrier.Constraints.Default.WeightUnitsConstraints());
            _constraintGroup.Add(new LanteNor.Controls.Chiffrier.Constraints.Default.InertiaUnitsConstraints());
            _constraintGroup.Add(new LanteNor.Controls.Chiffrier.Constraints.Default.AngleUnitsConstraints());
            _constraintGroup.Add(new LanteNor.Controls.Chiffrier.Constraints.Default.DensityUnitsConstraints());
            _constraintGroup.Add(new LanteNor.Controls.Chiffrier.Constraints.Default.PercentageUnitsConstraints());
        }

        public void AddUnitGroup(UnitsConstraints constraint)
        {
            // Descriptions stay unique, so a lookup by description finds at most one group.
            if (ContainsConstraintGroup(constraint.Description))
            {
                throw new ArgumentException("There's already a constraint with the description " + constraint.Description + " in this UnitContainer");
            }
            _constraintGroup.Add(constraint);
        }

        public UnitsConstraints GetConstraintGroupPrototype(string constraintName)
        {
            _stringCriteria = constraintName;
            var tmp = _constraintGroup.Find(new Predicate < UnitsConstraints >(FindWithDescription));
            // Returns null when no group has that description; otherwise it returns a fresh copy
            // made by the prototype's Clone.
            return tmp == null ? null : tmp.Clone() as UnitsConstraints;
        }

        /// <summary>
        /// Recherche une contrainte avec sa description seulement.
        /// </summary>
        /// <param name="constraintName">
        /// La description de la contrainte à chercher.
        /// </param>
        /// <returns>
        /// true si trouvée, false sinon.
        /// </returns>
        public bool ContainsConstraintGroup(string constraintName)
        {
            _stringCriteria = constraintName;
            return (_constraintGroup.Find(new Predicate < UnitsConstraints >(FindWithDescription)) != null);
        }

        private bool FindWithDescription(UnitsConstraints constraint)
        {
            if (constraint.Description == _stringCriteria)
            {
                // The key is cleared after the first match; Find stops at the first true result,
                // so the current search is not affected.
                _stringCriteria = "";
                return true;
            }
            return false;
        }
    }
}
