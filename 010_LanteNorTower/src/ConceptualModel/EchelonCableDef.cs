/*
 * Describes a ladder-style cable equipment by spacing, width and the name of a section, rather
 * than by an outline of its own. Changing the section name raises a change notification and asks
 * the parent equipment, when one is set, to rebuild; spacing and width only notify. The section
 * polygons here are empty and the area is zero.
 */
using System;
using System.Collections.Generic;
using LanteNor.BaseClasses;
using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace LanteNor.Tower.ConceptualModel
{
    public class EchelonCableDef : AbstractLinearEquipmentDef
    {
        private double _spacing;
        private double _echelonWidth;
        private IMEMBER_TYPE _type;
        /// <summary>
        /// Starts empty, so a new definition names no section until one is set.
        /// </summary>
        private string _echelonSectionName = "";

        public EchelonCableDef()
        {
        }

        /// <summary>
        /// The equipment built on this ladder, rebuilt when the section changes; not stored.
        /// </summary>
        internal LinearEquipment Parent { get; set; }

        public virtual string EchelonSectionName
        {
            get { return _echelonSectionName; }
            set
            {
                // The notification and the refresh run inside one long-operation scope, which is
                // disposed when both finish or one throws.
                using (new LongOperationManager())
                {
                    EventManager.OnPropertyChanged(this, "EchelonSectionName", ref _echelonSectionName, ref value);
                    if (Parent != null)
                        Parent.Refresh();
                }
            }
        }

        /// <summary>
        /// Accepts zero up to, but not including, Double.MaxValue.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Exclusive)]
        public virtual double Spacing
        {
            get { return _spacing; }
            set { EventManager.OnPropertyChanged(this, "Spacing", ref _spacing, ref value); }
        }

        [RangeValidator(0, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Exclusive)]
        public virtual double EchelonWidth
        {
            get { return _echelonWidth; }
            set { EventManager.OnPropertyChanged(this, "EchelonWidth", ref _echelonWidth, ref value); }
        }

        /// <summary>
        /// Returns whatever SetSectionType last stored; before any call, it is the enum's default
        /// value.
        /// </summary>
        public override IMEMBER_TYPE MemberType
        {
            get { return _type; }
        }

        public override int CableType
        {
            get { return 3; }
        }

        /// <summary>
        /// This is the only way to set MemberType, and it raises no change notification.
        /// </summary>
        public void SetSectionType(IMEMBER_TYPE type)
        {
            _type = type;
        }

        /// <summary>
        /// The section is the ADA section named by EchelonSectionName; its outline comes from the host's section list
        /// (ISection), which the load generators read. The definition itself holds no outline.
        /// </summary>
        public override ICollection<Polygon2D> GetSection(double iceThickness)
        {
            return new List<Polygon2D>();
        }

        /// <summary>
        /// Zero, matching the empty outline from GetSection.
        /// </summary>
        public override double GetSectionArea()
        {
            return 0.0;
        }

        public override Polygon3D GetProjectedSurface(Plane plane, double iceThickness, Point3D start, Point3D end, double rotation)
        {
            return GetProjectedSectionSurface(plane, iceThickness, start, end, rotation);
        }

        /// <summary>
        /// Two definitions match when the base compatibility check passes, spacing and width each
        /// agree within 0.0001 by MathFunctions.ApproxEquals, and the section names are equal
        /// exactly, case included.
        /// </summary>
        public override bool IsEquivalent(ILinearEquipmentDef other)
        {
            EchelonCableDef other2 = other as EchelonCableDef;
            if (other == null)
                return false;
            if (other == this)
                return true;
            if (!InternalCompatibiltyCheck(other2))
                return false;

            return MathFunctions.ApproxEquals(Spacing, other2.Spacing, 0.0001)
                  && MathFunctions.ApproxEquals(EchelonWidth, other2.EchelonWidth, 0.0001)
                  && EchelonSectionName == other2.EchelonSectionName;
        }
    }
}
