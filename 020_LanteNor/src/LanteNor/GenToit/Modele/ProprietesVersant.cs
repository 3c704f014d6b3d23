/*
 * Holds the settings of one roof slope: its pitch, given either as a free angle in degrees or as a
 * predefined rise over 12, plus an offset and an overhang. Setting either pitch form clears the
 * other, so GetAnglePente reads whichever one is set and falls back to a vertical angle when
 * neither is. Each setter checks its range, ignores unchanged values and raises PropertyChanged
 * with the old and new values. Clone copies the four fields into a new instance.
 */
using System;
using LanteNor.BaseClasses;
using System.ComponentModel;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Maths;
using Enum = LanteNor.BaseClasses.EnumType.Enum;

namespace LanteNor.GenToit.Modele
{
    public class ProprietesVersant : System.ICloneable
    {
        #region Fields
        /// <summary>
        /// Angle in degrees; null while a predefined pitch is in effect, and also in the initial
        /// state.
        /// </summary>
        private float? _pente = null;
        /// <summary>
        /// Starts as NA, so a new instance has neither pitch form set and GetAnglePente returns a
        /// vertical angle.
        /// </summary>
        private PentePreDefinie _pentePredefini = PentePreDefinie.NA;
        private float _decalage;
        private float _overhang;
        #endregion

        #region Events
        /// <summary>
        /// Raised with PropertyChangedEventArgsEx, which carries both the old and the new value.
        /// </summary>
        internal event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Properties
        /// <summary>
        /// Setting a value switches the pitch to free-angle mode by resetting PentePredefinie to
        /// NA.
        /// </summary>
        internal float? Pente
        {
            get { return _pente; }
            set
            {
                // Returning early on an equal value, including null equal to null, avoids a
                // redundant event.
                if (_pente == value)
                    return;

                // A null value fails both comparisons and throws, so Pente can only return to null
                // through the PentePredefinie setter. Both 0 and 90 are accepted.
                if (value >= 0 && value <= 90)
                {
                    object oldObject = _pente;
                    _pente = value;
                    _pentePredefini = PentePreDefinie.NA;
                    OnPropertyChanged("Pente", oldObject, _pente);
                }
                else
                    throw new ArgumentException("Value must be between 0 and 90");
            }
        }

        /// <summary>
        /// Setting a value switches the pitch to predefined mode by nulling Pente. Setting NA this
        /// way leaves neither form set, which makes the slope vertical.
        /// </summary>
        internal ProprietesVersant.PentePreDefinie PentePredefinie
        {
            get { return _pentePredefini; }
            set
            {
                if (_pentePredefini == value)
                    return;

                object oldObj = _pentePredefini;
                _pentePredefini = value;
                _pente = null;
                OnPropertyChanged("PentePredefinie", oldObj, _pentePredefini);
               
            }
        }

        /// <summary>
        /// Offset of the slope; must be 0 or more.
        /// </summary>
        internal float Decalage
        {
            get { return _decalage; }
            set
            {
                // The near-equality test runs before the range check, so a value close to the
                // current one is dropped silently without being stored or raising an event.
                if (MathFunctions.ApproxEquals(_decalage, value))
                    return;

                if (value >= 0)
                {
                    object oldObject = _decalage;
                    _decalage = value;
                    OnPropertyChanged("Decalage", oldObject, value);
                }
                else
                    throw new ArgumentException("Value must be superior or equals to 0");
            }
        }

        /// <summary>
        /// Same rules as Decalage: near-equal values are ignored and negative values throw.
        /// </summary>
        internal float Overhang
        {
            get { return _overhang; }
            set
            {
                if (MathFunctions.ApproxEquals(value, _overhang))
                    return;

                if (value >= 0)
                {
                    object oldObject = _overhang;
                    _overhang = value;
                    OnPropertyChanged("Overhang", oldObject, value);

                }
                else
                    throw new ArgumentException("Value must be superior or equals to 0");
            }
        }
        #endregion

        #region Public
        /// <summary>
        /// Returns the pitch in radians. A predefined pitch n gives atan2(n, 12); for example 6/12
        /// gives atan2(6, 12) ≈ 0.4636 rad ≈ 26.57°. With no predefined pitch, a null Pente gives
        /// π/2. Otherwise degrees are converted, so 30 gives 30π/180 ≈ 0.5236 rad.
        /// </summary>
        internal double GetAnglePente()
        {
            if (_pentePredefini != PentePreDefinie.NA)
                return Math.Atan2((double)_pentePredefini.Value, 12);
            else if (Pente == null)
                return Math.PI / 2;
            else
                return Math.PI * this.Pente.Value / 180;
        }

        /// <summary>
        /// True when there is no pitch at all, or when Pente is 90. A predefined pitch reaches at
        /// most atan2(12, 12) = π/4, so it never counts as vertical.
        /// </summary>
        internal bool IsParoiVerticale { get { return MathFunctions.ApproxEquals(this.GetAnglePente(), Math.PI / 2); } }

        #endregion

        #region Private
        private void OnPropertyChanged(string PropertyName, object oldValue, object newValue)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgsEx(PropertyName, oldValue, newValue));
        }
        #endregion

        /// <summary>
        /// The new instance has no PropertyChanged subscribers, so changes to the copy notify no
        /// one until someone subscribes.
        /// </summary>
        public object Clone()
        {
            ProprietesVersant copy = new ProprietesVersant();
            copy._pente = this._pente;
            copy._pentePredefini = this._pentePredefini;
            copy._decalage = this._decalage;
            copy._overhang = this._overhang;
            return copy;
        }


        /// <summary>
        /// Class-based enumeration of pitches: values 1 to 12 are rises per run of 12, as used by
        /// GetAnglePente, and NA is registered with value 13.
        /// </summary>
        public class PentePreDefinie : Enum
        {
            protected PentePreDefinie(String name, int value) : base(name, value) { }

            private static string UN_DOUZE_STRING = "UnDouzieme";
            private static string DEUX_DOUZE_STRING = "DeuxDouzieme";
            private static string TROIS_DOUZE_STRING = "TroisDouzieme";
            private static string QUATRE_DOUZE_STRING = "QuatreDouzieme";
            private static string CINQ_DOUZE_STRING = "CinqDouzieme";
            private static string SIX_DOUZE_STRING = "SixDouzieme";
            private static string SEPT_DOUZE_STRING = "SeptDouzieme";
            private static string HUIT_DOUZE_STRING = "HuitDouzieme";
            private static string NEUF_DOUZE_STRING = "NeufDouzieme";
            private static string DIX_DOUZE_STRING = "DixDouzieme";
            private static string ONZE_DOUZE_STRING = "OnzeDouzieme";
            private static string DOUZE_DOUZE_STRING = "DouzeDouzieme";
            private static string NA_STRING = "NA";

            /// <summary>
            /// Registers all thirteen instances with the base Enum, so that the static getters
            /// below can find them by name.
            /// </summary>
            static PentePreDefinie()
            {
                Enum.Add(new ProprietesVersant.PentePreDefinie(UN_DOUZE_STRING, 1));
                Enum.Add(new ProprietesVersant.PentePreDefinie(DEUX_DOUZE_STRING, 2));
                Enum.Add(new ProprietesVersant.PentePreDefinie(TROIS_DOUZE_STRING, 3));
                Enum.Add(new ProprietesVersant.PentePreDefinie(QUATRE_DOUZE_STRING, 4));
                Enum.Add(new ProprietesVersant.PentePreDefinie(CINQ_DOUZE_STRING, 5));
                Enum.Add(new ProprietesVersant.PentePreDefinie(SIX_DOUZE_STRING, 6));
                Enum.Add(new ProprietesVersant.PentePreDefinie(SEPT_DOUZE_STRING, 7));
                Enum.Add(new ProprietesVersant.PentePreDefinie(HUIT_DOUZE_STRING, 8));
                Enum.Add(new ProprietesVersant.PentePreDefinie(NEUF_DOUZE_STRING, 9));
                Enum.Add(new ProprietesVersant.PentePreDefinie(DIX_DOUZE_STRING, 10));
                Enum.Add(new ProprietesVersant.PentePreDefinie(ONZE_DOUZE_STRING, 11));
                Enum.Add(new ProprietesVersant.PentePreDefinie(DOUZE_DOUZE_STRING, 12));
                Enum.Add(new ProprietesVersant.PentePreDefinie(NA_STRING, 13));
            }

            /// <summary>
            /// Each getter looks up its registered instance by name through Enum.Parse and casts it
            /// with as.
            /// </summary>
            public static ProprietesVersant.PentePreDefinie UnDouzieme
                { get { return Enum.Parse(UN_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } }

            public static ProprietesVersant.PentePreDefinie DeuxDouzieme
                { get { return Enum.Parse(DEUX_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } }

            public static ProprietesVersant.PentePreDefinie TroisDouzieme
                { get { return Enum.Parse(TROIS_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } }

            public static ProprietesVersant.PentePreDefinie QuatreDouzieme
                { get { return Enum.Parse(QUATRE_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } }

            public static ProprietesVersant.PentePreDefinie CinqDouzieme
                { get { return Enum.Parse(CINQ_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } }

            public static ProprietesVersant.PentePreDefinie SixDouzieme
                { get { return Enum.Parse(SIX_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } }

            public static ProprietesVersant.PentePreDefinie SeptDouzieme
                { get { return Enum.Parse(SEPT_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } }

            public static ProprietesVersant.PentePreDefinie HuitDouzieme
                { get { return Enum.Parse(HUIT_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } }

            public static ProprietesVersant.PentePreDefinie NeufDouzieme
                { get { return Enum.Parse(NEUF_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } }

            public static ProprietesVersant.PentePreDefinie DixDouzieme
                { get { return Enum.Parse(DIX_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } }

            public static ProprietesVersant.PentePreDefinie OnzeDouzieme
                { get { return Enum.Parse(ONZE_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } }   

            public static ProprietesVersant.PentePreDefinie DouzeDouzieme
                { get { return Enum.Parse(DOUZE_DOUZE_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } } 

            public static ProprietesVersant.PentePreDefinie NA
                { get { return Enum.Parse(NA_STRING, typeof(PentePreDefinie)) as PentePreDefinie; } } 


            /// <summary>
            /// Values 1 to 12 print as a ratio, for example 5 gives "5/12". NA, with value 13,
            /// prints as an empty string.
            /// </summary>
            public override string ToString()
            {
                if (Value > 0 && Value < 13)
                    return Value.ToString() + "/12";
                else
                    return "";
            }
        }
    }
}
