using System.Collections.Generic;

namespace LanteNor.Units
{

    /// <summary>
    /// Container for all unit groups
    /// Example of usage : UnitManager.Instance.GetUnitGroup(UnitContainer.GroupLength).ConvertToCurrentUnit(3).
    /// Or use directly the UnitContainer that have the method GetUnitGroup
    /// </summary>
    public class UnitContainer
    {

        #region Public Members

        /// <summary>
        /// String used in the AddUnitGroup method
        /// </summary>
        public const string GroupNone = "None";

        /// <summary>
        /// String used in the AddUnitGroup method
        /// </summary>
        public const string GroupLength = "Length";

        /// <summary>
        /// String used in the AddUnitGroup method
        /// </summary>
        public const string GroupWidth = "Width";

        /// <summary>
        /// String used in the AddUnitGroup method
        /// </summary>
        public const string GroupPressure = "Pressure";

        /// <summary>
        /// String used in the AddUnitGroup method
        /// </summary>
        public const string GroupArea = "Area";

        /// <summary>
        /// String used in the AddUnitGroup method
        /// </summary>
        public const string GroupForce = "Force";

        /// <summary>
        /// String used in the AddUnitGroup method
        /// </summary>
        public const string GroupLinearWeight = "LinearWeight";

        /// <summary>
        /// String used in the AddUnitGroup method
        /// </summary>
        public const string GroupInertia = "Inertia";

        /// <summary>
        /// String used in the AddUnitGroup method
        /// </summary>
        public const string GroupAngle = "Angle";

        /// <summary>
        /// String used in the AddUnitGroup method
        /// </summary>
        public const string GroupDensity = "Density";

        /// <summary>
        /// String used in the AddUnitGroup method
        /// </summary>
        public const string GroupPercentage = "Percentage";

        #endregion Public Members

        #region Internal Members

        /// <summary>
        /// Lazily created shared instance returned by Instance. Instances built with the public
        /// constructor are separate and keep their own current units.
        /// </summary>
        static UnitContainer _singleton;

        /// <summary>
        /// Name that FindWithDescription compares against. GetUnitGroup must set it just before
        /// calling List.Find.
        /// </summary>
        string _stringCriteria;

        /// <summary>
        /// Group order matters: GetUnitGroup returns the first group whose Description matches.
        /// </summary>
        List<UnitCollection> _unitGroups = new List<UnitCollection>(20);

        #endregion Internal Members

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public UnitContainer()
        {
            //Create all groups
            CreateGroups();
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Get the singleton instance
        /// </summary>
        public static UnitContainer Instance
        {
            // Double-checked lock, so concurrent first calls still create only one container.
            get
            {
                if (_singleton == null)
                {
                    // Locks on the type object, so any other code locking typeof(UnitContainer)
                    // shares this lock.
                    lock (typeof(UnitContainer))
                    {
                        if (_singleton == null)
                        {
                            _singleton = new UnitContainer();
                        }
                    }
                }

                return _singleton;
            }
        }

        #endregion Public Properties

        #region Methods

        /// <summary>
        /// Creation of all groups and groups for testing
        /// </summary>
        protected virtual void CreateGroups()
        {
            //None Group
            UnitCollection groupeNone = new UnitCollection(UnitContainer.GroupNone);
            // Each group is filled in display order. The first unit added is presumably the
            // group's default, depending on UnitCollection.
            groupeNone.Add(UnitFactory.None);
            _unitGroups.Add(groupeNone);

            //Length Group
            UnitCollection groupeLongueur = new UnitCollection(UnitContainer.GroupLength);
            groupeLongueur.Add(UnitFactory.Meter);
            groupeLongueur.Add(UnitFactory.Millimeter);
            groupeLongueur.Add(UnitFactory.Centimeter);
            groupeLongueur.Add(UnitFactory.Decimeter);
            groupeLongueur.Add(UnitFactory.Inch);
            groupeLongueur.Add(UnitFactory.Foot);
            groupeLongueur.Add(UnitFactory.FeetAndInches);
            groupeLongueur.Add(UnitFactory.Yard);
            _unitGroups.Add(groupeLongueur);

            // The width group lists the same units as the length group, but it keeps its own
            // current unit and precision.
            UnitCollection groupeLargeur = new UnitCollection(UnitContainer.GroupWidth);
            groupeLargeur.Add(UnitFactory.Meter);
            groupeLargeur.Add(UnitFactory.Millimeter);
            groupeLargeur.Add(UnitFactory.Centimeter);
            groupeLargeur.Add(UnitFactory.Decimeter);
            groupeLargeur.Add(UnitFactory.Inch);
            groupeLargeur.Add(UnitFactory.Foot);
            groupeLargeur.Add(UnitFactory.FeetAndInches);
            groupeLargeur.Add(UnitFactory.Yard);
            _unitGroups.Add(groupeLargeur);

            //Pressure Group
            UnitCollection groupePression = new UnitCollection(UnitContainer.GroupPressure);
            groupePression.Add(UnitFactory.Pascal);
            groupePression.Add(UnitFactory.KilogramPerSquareMeter);
            groupePression.Add(UnitFactory.KiloPascal);
            groupePression.Add(UnitFactory.KiloNewtonPerSquareMeter);
            groupePression.Add(UnitFactory.NewtonPerSquareCentimeter);
            groupePression.Add(UnitFactory.MegaPascal);
            groupePression.Add(UnitFactory.NewtonPerSquareMillimeter);
            groupePression.Add(UnitFactory.GigaPascal);
            groupePression.Add(UnitFactory.Psi);
            groupePression.Add(UnitFactory.Psf);
            groupePression.Add(UnitFactory.KipsPerSquareInch);
            groupePression.Add(UnitFactory.KipsPerSquareFoot);
            _unitGroups.Add(groupePression);

            //Area group
            UnitCollection groupeSuperficie = new UnitCollection(UnitContainer.GroupArea);
            groupeSuperficie.Add(UnitFactory.SquareMeter);
            groupeSuperficie.Add(UnitFactory.SquareCentimeter);
            groupeSuperficie.Add(UnitFactory.SquareMillimeter);
            groupeSuperficie.Add(UnitFactory.SquareFoot);
            groupeSuperficie.Add(UnitFactory.SquareInch);
            _unitGroups.Add(groupeSuperficie);

            //Force group
            UnitCollection groupeForce = new UnitCollection(UnitContainer.GroupForce);
            groupeForce.Add(UnitFactory.Newton);
            groupeForce.Add(UnitFactory.KiloNewton);
            groupeForce.Add(UnitFactory.Pound);
            groupeForce.Add(UnitFactory.Kips);
            groupeForce.Add(UnitFactory.Kilogram);
            groupeForce.Add(UnitFactory.Ton);
            _unitGroups.Add(groupeForce);

            //Linear weight group
            UnitCollection groupePoidsLineaire = new UnitCollection(UnitContainer.GroupLinearWeight);
            groupePoidsLineaire.Add(UnitFactory.NewtonByMeter);
            groupePoidsLineaire.Add(UnitFactory.KiloNewtonByMeter);
            groupePoidsLineaire.Add(UnitFactory.NewtonByMillimeter);
            groupePoidsLineaire.Add(UnitFactory.KiloNewtonByMillimeter);
            groupePoidsLineaire.Add(UnitFactory.PoundByFoot);
            groupePoidsLineaire.Add(UnitFactory.KipsByFoot);
            groupePoidsLineaire.Add(UnitFactory.KilogramByMeter);
            groupePoidsLineaire.Add(UnitFactory.KipsByInch);
            groupePoidsLineaire.Add(UnitFactory.PoundByInch);
            _unitGroups.Add(groupePoidsLineaire);

            //Inertia group
            UnitCollection groupeInertia = new UnitCollection(UnitContainer.GroupInertia);
            // The list starts with the E6-scaled mm^4 unit, ahead of plain mm^4.
            groupeInertia.Add(UnitFactory.FourthPowerMillimeterE6);
            groupeInertia.Add(UnitFactory.FourthPowerMillimeter);
            groupeInertia.Add(UnitFactory.FourthPowerMeter);
            groupeInertia.Add(UnitFactory.FourthPowerInch);
            groupeInertia.Add(UnitFactory.FourthPowerFoot);
            _unitGroups.Add(groupeInertia);

            //Angle group
            UnitCollection groupeAngle = new UnitCollection(UnitContainer.GroupAngle);
            groupeAngle.Add(UnitFactory.Rad);
            groupeAngle.Add(UnitFactory.Degree);
            groupeAngle.Add(UnitFactory.Grad);
            _unitGroups.Add(groupeAngle);

            //Density group
            UnitCollection groupeDensity = new UnitCollection(UnitContainer.GroupDensity);
            groupeDensity.Add(UnitFactory.NewtonCubicMeter);
            groupeDensity.Add(UnitFactory.KiloNewtonCubicMeter);
            groupeDensity.Add(UnitFactory.NewtonCubicCentimeter);
            groupeDensity.Add(UnitFactory.KilogramCubicMeter);
            groupeDensity.Add(UnitFactory.PoundCubicFoot);
            groupeDensity.Add(UnitFactory.KipsCubicFoot);
            _unitGroups.Add(groupeDensity);

            //Percentage group
            UnitCollection groupePercentage = new UnitCollection(UnitContainer.GroupPercentage);
            // The percentage group lets a value show either as a plain number or as a percentage.
            groupePercentage.Add(UnitFactory.None);
            groupePercentage.Add(UnitFactory.Percentage);
            _unitGroups.Add(groupePercentage);
        }

        /// <summary>
        /// Adds the UnitGroup.
        /// </summary>
        /// <param name="group">A UnitGroupe (inherits from the UnitGroupe class).</param>
        public void AddUnitGroup(UnitCollection group)
        {
            // Group descriptions must be unique, because lookup by description only ever returns
            // the first match.
            if (GetUnitGroup(group.Description) != null)
            {
                throw new System.ArgumentException("There's already a group with the description " + group.Description + " in this UnitContainer");
            }

            _unitGroups.Add(group);
        }

        /// <summary>
        ///Selects the current unit for all group.
        /// </summary>
        /// <param name="unit">The unit selection.</param>
        public void SetUnit(UnitDescription unit)
        {
            // Null, incomplete or unknown selections are ignored silently rather than reported.
            if (unit == null)
                return;

            if (string.IsNullOrEmpty(unit.UnitCollection) || string.IsNullOrEmpty(unit.SelectedUnit))
                return;

            UnitCollection unitCollection = GetUnitGroup(unit.UnitCollection);
            if (unitCollection == null)
                return;

            // Precision is applied only when the named unit exists in the group, so an unknown
            // unit name leaves both unit and precision unchanged.
            if (unitCollection.SetCurrentUnit(unit.SelectedUnit))
            {
                unitCollection.Precision = unit.SelectedPrecision;
            }
        }

        /// <summary>
        ///Get the current selection for the Unit.
        /// </summary>
        /// <param name="unitName">The name of the UnitGroup.</param>
        /// <returns>An UnitDescription.</returns>
        public UnitDescription GetUnitDescription(string unitName)
        {
            UnitCollection unitCollection = GetUnitGroup(unitName);
            if (unitCollection == null)
                return null;

            // Returns a snapshot of group name, current unit name and precision. Later changes to
            // the group do not update it.
            return new UnitDescription(unitCollection.Description, unitCollection.CurrentUnit.Name, unitCollection.Precision);
        }

        /// <summary>
        /// Searchs a specified UnitGroup.
        /// </summary>
        /// <param name="groupName">The name of the group.</param>
        /// <returns>An instance of the UnitGroupe with the Description specified.</returns>
        public UnitCollection GetUnitGroup(string groupName)
        {
            lock (_unitGroups)
            {
                // Sets the criterion that the Find predicate reads, so the field must be assigned
                // before Find runs.
                _stringCriteria = groupName;

                // Returns null when no group has this description.
                return _unitGroups.Find(FindWithDescription);
            }
        }

        bool FindWithDescription(UnitCollection groupeunite)
        {
            if (groupeunite.Description == _stringCriteria)
            {
                // The criterion is cleared only on a match. After a failed search it keeps the
                // last name.
                _stringCriteria = "";

                return true;
            }
            return false;
        }

        #endregion Methods
    }
}
