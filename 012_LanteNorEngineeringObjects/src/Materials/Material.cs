/*
 * Abstract base for materials that answer stress queries from stress-strain curves keyed by a 3D
 * direction. Subclasses build the keyed list, and the base caches it on the first curve lookup.
 */
using System.Collections.Generic;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry2D;
using LanteNor.EngineeringObjects;

namespace LanteNor.EngineeringObjects.Materials
{
    public abstract class Material : EngineeringObject
    {
        protected SortedList<Point3D, StressStrainCurve> _curveList;

        protected abstract SortedList<Point3D, StressStrainCurve> GenerateStressStrainCurves();

        public virtual StressStrainCurve GetStressStrainCurveAt(Point3D direction)
        {
            if (_curveList == null)
                _curveList = GenerateStressStrainCurves();
            return _curveList[direction];
        }

        public virtual float GetStress(Point3D localDirection, float strain)
        {
            // Reads the cached list without building it, so it depends on a prior
            // GetStressStrainCurveAt call or on a subclass override. A direction missing from the
            // keys makes the SortedList indexer throw.
            StressStrainCurve ssc = _curveList[localDirection];
            return ssc.GetStressAtStrain(strain);
        }
    }
}
