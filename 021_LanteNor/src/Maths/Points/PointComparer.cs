using System;
using System.Collections.Generic;
using System.Linq;

namespace LanteNor.Maths.Points
{
    internal class PointComparer<T> : IComparer<T> where T : IPoint, new()
    {
        double _tolerance;
        T _pointCriteria;
        int[] _axisCompare;

        public PointComparer()
        {
#if!PocketPC
            _pointCriteria = default(T) != null ? default(T) : new T();
#else
            _pointCriteria = new T();
#endif
            _axisCompare = new int[] {0}; // Compare only x
        }

        #region Properties
        public double Tolerance
        {
            get { return _tolerance; }
            set { _tolerance = value; }
        }

        public T PointCriteria
        {
            get { return _pointCriteria; }
            set { _pointCriteria = value; }
        }

        public int[] AxisCompareCriteria
        {
            get
            {
                return _axisCompare;
            }
            [NineRays.Obfuscator.DontAnonymize]
            set
            {
                if (value.Length > Dimension)
                    throw new Exception("Not enough dimension to your points to sort on all those axis");
                List<int> axisTmp = new List<int>(Dimension);
                for (int k = 0; k < value.Length; k++)
                    axisTmp.Add(value[k]);
                for (int k = value.Length; k < axisTmp.Count; k++)
                    for (int m = 0; m < Dimension; m++)
                        if (axisTmp.IndexOf(m) < 0) // We don't want the same position multiple times, Sort wouldn't work
                            axisTmp.Add(m);

                _axisCompare = axisTmp.ToArray(); // When you add somethign to a list, it doesn't tell the property's set function

            }
        }

        public int Dimension
        {
            get { return _pointCriteria.Dimension; }
        }
        #endregion

        #region IComparer<T> Members

        public int Compare(T x, T y)
        {
            // Look at collection order : first x, then y, then z
            // Start with the most important
            for (int k = 0; k < _axisCompare.Length-1; k++)
                if (x[_axisCompare[k]] !=y[_axisCompare[k]])
                        return x[_axisCompare[k]].CompareTo(y[_axisCompare[k]]);
            return x[_axisCompare[_axisCompare.Length - 1]].CompareTo(y[_axisCompare[_axisCompare.Length - 1]]);
        }

        public bool ApproxEqualsPredicate(T pt)
        {
            if (MathFunctions.ApproxEquals(pt,_pointCriteria, _tolerance))
                return true;

            return false;
        }
        #endregion
    }
}
