/*
 * Describes a linear equipment definition identified by a section name and a member type, which is
 * set from outside through SetSectionType; its cable type is fixed at 1. It supplies no geometry
 * of its own. GetSection returns an empty list, the area is zero, and the projected surface is
 * delegated to the base class's GetProjectedSectionSurface. Two definitions count as equivalent
 * when the base compatibility check passes and their section names match.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.Tower.ConceptualModel.WindLoads;
using ICDObjets;

namespace LanteNor.Tower.ConceptualModel
{
    [Serializable()]
    public class ADASectionsDef : AbstractLinearEquipmentDef
    {
        //Propriétés
        #region Propriétés

        private IMEMBER_TYPE _type; //must be Squarx ot Diamond
        /// <summary>
        /// Starts as an empty string rather than null, so the name comparison in IsEquivalent works
        /// on a freshly built instance.
        /// </summary>
        private string _sectionName="";

        public virtual string SectionName
        {
            get { return _sectionName; }
            // The setter never assigns the field itself. The event manager gets the property name,
            // the field and the new value by reference, and the assignment is left to it.
            set { this.EventManager.OnPropertyChanged("SectionName", ref _sectionName, ref value); }
        }

        public override IMEMBER_TYPE MemberType
        {
            get { return _type; }
        }

        public override int CableType
        {
            get { return 1; }
        }

        #endregion

        #region Constructeurs

        public ADASectionsDef() : base() { }

        #endregion

        #region Méthodes

        /// <summary>
        /// Until this is called, MemberType returns the default value of the enum.
        /// </summary>
        public void SetSectionType(IMEMBER_TYPE type)
        {
            _type = type;
        }

        /// <summary>
        /// The section is the ADA section named by SectionName; its outline comes from the host's section list
        /// (ISection), which the load generators read. The definition itself holds no outline.
        /// </summary>
        public override ICollection<Polygon2D> GetSection(double iceThickness)
        {
            return new List<Polygon2D>();
        }

        public override double GetSectionArea()
        {
            return 0.0;
        }

        public override Polygon3D GetProjectedSurface(Plane plane, double iceThickness, Point3D start, Point3D end, double rotation)
        {
            return GetProjectedSectionSurface(plane, iceThickness, start, end, rotation);
        }

        public override bool IsEquivalent(ILinearEquipmentDef other)
        {
            ADASectionsDef castOther = other as ADASectionsDef;
            if (other == null)
            {
                return false;
            }

            // Comparing an instance with itself returns true before the compatibility check and
            // the name comparison run.
            if (other == this)
            {
                return true;
            }
            
            if (!InternalCompatibiltyCheck(castOther))
            {
                return false;
            }

            // String == in C# is ordinal and case-sensitive, so names differing only in case are
            // not equivalent.
            return (this.SectionName == castOther.SectionName);
        }

        #endregion
    }
}
