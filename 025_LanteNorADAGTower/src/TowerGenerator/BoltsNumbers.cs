/*
 * Wraps a bolt count as an int in which zero (WELDED) marks a welded member, formats it for
 * display, and lists the allowed choices from zero to MAX_BOLTS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.ADAGTower.TowerGenerator.GUI;

namespace LanteNor.ADAGTower.TowerGenerator
{
    public class BoltsNumbers
    {
        public const int MAX_BOLTS = 4;
        public const int WELDED = 0;

        private int _value;

        public BoltsNumbers()
        {
            this._value = 0;
        }

        public BoltsNumbers( int number )
        {
            this._value = number;
        }

        public int Value 
        {  
            get { return _value; }  
            set { _value = value; }  
        }  

        public string DisplayedValue
        {
            get
            {
                // Only zero gets the welded indication appended; any other value, even one set
                // through Value outside the allowed range, prints as a bare number.
                if ( this._value == BoltsNumbers.WELDED )
                    return string.Format( "{0} ({1})", BoltsNumbers.WELDED, GUIString.WELDED_MEMBER_INDICATION );
                else
                    return this._value.ToString();
            }
        }

        public override string ToString()
        {
            return this.DisplayedValue;
        }

        public static List<BoltsNumbers> GetAllowedBoltsNumbers()
        {
            // Range(0, MAX_BOLTS + 1) yields 0, 1, 2, 3, 4, so the list holds five new instances
            // and the +1 is what includes MAX_BOLTS itself.
            return Enumerable.Range( BoltsNumbers.WELDED, BoltsNumbers.MAX_BOLTS + 1 ).Select( x => new BoltsNumbers( x ) ).ToList();
        }
    }
}
