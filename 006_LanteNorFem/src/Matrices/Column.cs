using System;
using System.Collections.Generic;
using System.IO;
using LanteNor.Fem.Arrays;

namespace LanteNor.Fem.Matrices
{
    /// Class for one column of a skyline matrix
    public class Column
    {
        //VARIABLES
        /// <summary>
        /// The terms of the column from its highest stored row down to the diagonal: the last
        /// value is the diagonal term.
        /// </summary>
        private List<double> _values;
        /// 1-based number of the column, which is also the row of its diagonal term
        private int _number;
        private Skyline _skyline;
        //FUNCTIONS
        // >>>>>>>>>>>>>>>>>>>>>>>> constructors
        ///Constructor: column j holding s terms, the diagonal and the s-1 rows above it
        public Column(int j, int s, Skyline aSkyline)
        {
            _number = j;
            _skyline = aSkyline;
            _values = new List<double>(s);
            for (int i = 0; i < s; i++)
            {
                _values.Add(0.0);
            }
        }
        ///Term of row i (0-based); only rows from HighestRow-1 to the diagonal are stored
        public double this[int i]
        {
            get
            {
                return _values[i - HighestRow + 1];
            }
            set
            {
                _values[i - HighestRow + 1] = value;
            }
        }
        // >>>>>>>>>>>>>>>>>>>>>>>> property
        ///1-based row of the first stored term
        public int HighestRow
        {
            get
            {
                return _number - _values.Count + 1;
            }
        }
        // >>>>>>>>>>>>>>>>>>>>>>>> public functions
        ///Extends the column upwards so that it reaches the smallest equation number of loc;
        ///a diagonal matrix keeps only its diagonal term
        public void CheckSizeTowards(IntArray loc, bool diagonal)
        {
            if (diagonal)
            {
                return;
            }
            int highest = HighestRow;
            for (int i = 0; i < loc.Count; i++)
            {
                if (loc[i] > 0)
                {
                    highest = Math.Min(highest, loc[i]);
                }
            }
            // New terms are inserted at the top, so the stored terms keep their rows.
            int toAdd = HighestRow - highest;
            if (toAdd > 0)
            {
                _values.InsertRange(0, new double[toAdd]);
            }
        }
        ///Sum of this[k-1] * other[k-1] for the 1-based rows k from firstRow to lastRow
        public double Dot(Column other, int firstRow, int lastRow)
        {
            double sum = 0.0;
            for (int k = firstRow; k <= lastRow; k++)
            {
                sum += this[k - 1] * other[k - 1];
            }
            return sum;
        }
        ///To print the column in a file
        public void PrintYourself(StreamWriter swriter)
        {
            if (swriter != null)
            {
                for (int i = 0; i < _values.Count; i++)
                {
                    swriter.WriteLine("   row " + (HighestRow + i) + " : " + _values[i].ToString("0.000e00"));
                }
            }
        }
        ///To reset all values to zero
        public Column Reinitialized()
        {
            for (int i = 0; i < _values.Count; i++)
            {
                _values[i] = 0.0;
            }
            return this;
        }
    }
}
