using System;
using System.Collections.Generic;
using System.Collections;
using System.Resources;

namespace LanteNor.Units
{
	/// <summary>
	/// Aggregation of units of measure.
	/// </summary>
	public class UnitCollection : IEnumerable<IUnitOfMeasurement> , ICloneable
	{
        /// <summary>
        /// Delegate pour un événement de changement d'unité
        /// </summary>
		public delegate void UnitCollectionEventHandler(UnitCollection unitGroup, UnitChangedEventArgs e);

        /// <summary>
        /// Événement déclenché quand l'unité courante change
        /// </summary>
		public event UnitCollectionEventHandler CurrentUnitChanged;

        /// <summary>
        /// Événement déclenché quand la précision change
        /// </summary>
        public event EventHandler PrecisionChanged;

        private string _description = string.Empty;
        /// <summary>
        /// Starts within the allowed range 0 to MaximalPrecision. Precision is a count of decimals,
        /// or a power of two for feet-and-inches.
        /// </summary>
        private byte _precision = 5;
        private List<IUnitOfMeasurement> _unitList = new List<IUnitOfMeasurement>();
        private IUnitOfMeasurement _currentUnit;

        //format de chaine utilisé pour afficher un nombre avec la précision demandée
		string _format = null; 

        /// <summary>
        /// Create a new collection of unit.
        /// </summary>
        /// <param name="Description">Description of the unit collection.</param>
		public UnitCollection( string Description)
		{
			_description = Description;
		}

		#region propriétés

        /// <summary>
        /// Unité par défaut de la collection.
        /// </summary>
		public IUnitOfMeasurement CurrentUnit
		{
			get
			{ 
				return _currentUnit;
			}
			set
			{
				// Assigning the unit that is already current does nothing and raises no event.
				if ( _currentUnit != value)
				{
					// Only a unit already held in the list can become current. Any other unit
					// throws.
					if (this._unitList.IndexOf(value) < 0)
					{
						throw new ArgumentException("Specified unit (" + value.ToString() + ") is not part of this UnitCollection (" + this.ToString() + ")");
					}
					else
					{
						// The old unit is kept before it is overwritten, so the event arguments
						// can carry both units.
						IUnitOfMeasurement oldunit = _currentUnit;
						_currentUnit = value;
						//déclencher l'événement
						UnitChangedEventArgs e = new UnitChangedEventArgs( oldunit, value);
                        // The event is raised after the field changes, so handlers that read
                        // CurrentUnit see the new unit.
                        OnUnitsChanged(e);
					}
				}	
			}
		}

        /// <summary>
        /// Upper limit for Precision. At 6, StringFormat is "0.000000" and feet-and-inches shows
        /// 64ths.
        /// </summary>
        public const byte MaximalPrecision = 6;

        /// <summary>
        /// Format d'affichage des nombres
        /// </summary>
		public byte Precision
		{
			get
			{
				return _precision;
			}
			set
			{
                if (_precision != value)
                {
                    // A request above the limit is clamped. Setting 9 while at 5 stores 6. Setting
                    // 9 while already at 6 changes nothing and raises no event.
                    if (value <= MaximalPrecision)
                    {
                        _precision = value;
                        OnPrecisionChanged(EventArgs.Empty);
                    }
                    else
                    {
                        // если попросили слишком точный формат, то ставим максимально возвожный
                        if (_precision < MaximalPrecision)
                        {
                            _precision = MaximalPrecision;
                            OnPrecisionChanged(EventArgs.Empty);
                        }
                    }
                }
			}
		}

        /// <summary>
        /// Get the unit at the specified location.
        /// </summary>
        /// <param name="index">The zero based index of the unit in the collection.</param>
        /// <returns>The unit at the specified location.</returns>
		public IUnitOfMeasurement this[int index]
		{	//méthode d'accès à un élément d'une collection
			get
			{
				return _unitList[index] ;
			}
			set
			{
				// The entry is replaced in place. CurrentUnit is left as it was, and no event is
				// raised.
				_unitList[index] = value;
			} 
		}

        /// <summary>
        /// Add an unit to the collection
        /// </summary>
        /// <param name="unit">Unit to add</param>
		public void Add(IUnitOfMeasurement unit)
		{
			//si la collection est vide, il faut ajouter la unité en tant que courante
			if (this._currentUnit == null)
				_currentUnit = unit;

            // и только потом добавляем единицу измерения в список, чтобы можно было определить, добавлена ли unit первый раз
			if(!_unitList.Contains(unit))
				_unitList.Add(unit);             
		}

        /// <summary>
        /// Remove a unit from the collection
        /// </summary>
        /// <param name="unit">Unit to remove.</param>
		public void Remove(IUnitOfMeasurement unit)
		{
			// Removing a unit that is not in the list does nothing.
			_unitList.Remove(unit);
		}

        /// <summary>
        /// Name of the collection
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Return the collection's name.
        /// </summary>
        /// <returns>Description</returns>
        /// <seealso cref="Description"/>
		public override string ToString()
		{
			return _description;
		}
		
		//convertir une chaine exprimée dans une unité quelconque, en unité de base
        /// <summary>
        /// Tenter de convertir une chaine en unité de base.
        /// </summary>
        /// <param name="text">Texte a convertir</param>
        /// <param name="valueInCurrentUnit">Variable de sortie recevant le résultat</param>
        /// <returns>Vrais si la conversion a eu lieu.</returns>
        public bool ParseStringInBaseUnit(string text, out double valueInCurrentUnit)
        {
            // The out value must be assigned before any return. It starts as NaN.
            valueInCurrentUnit = double.NaN;

            // попробовать конвертировать из текущей единицы
            if (_currentUnit != null
                && _currentUnit.TryParseInBaseUnit(text, out valueInCurrentUnit))
            {
                // The current unit is tried first, so text that several units accept resolves to
                // the current one.
                return true;
            }

            // может быть, пришло просто число
            if (double.TryParse(text, out valueInCurrentUnit))
            {
                // Reached only when there is no current unit or it rejected the text. A plain
                // number then returns false, and the out value holds the number as typed, not in
                // base unit.
                return false;
            }

            // попробовать перебрать все единицы измерения
            foreach (IUnitOfMeasurement unit in _unitList)
            {
                // The current unit is skipped because it was already tried. The first unit in list
                // order that accepts the text wins.
                if (unit != _currentUnit
                    && unit.TryParseInBaseUnit(text, out valueInCurrentUnit))
                {
                    return true;
                }
            }
            // On failure the out value holds whatever the last attempt left. With no other units
            // this is the 0 from double.TryParse, not NaN.
            return false;
        }

        /// <summary>
        /// Return the string corresponding to the value passed.  The value is assumed to be expressed in base unit.
        /// </summary>
        /// <param name="valueInBaseUnit">Value in base units.</param>
        /// <returns>String corresponding to the value modified by the format.</returns>
        public string FormatInCurrentUnit(double valueInBaseUnit, bool symbol)
		{
            // Needs a current unit. An empty collection has none.
            return _currentUnit.Format(valueInBaseUnit, _precision, symbol);
		}

        /// <summary>
        /// Converti un double en chaine de caractère dans un format donné.
        /// </summary>
        /// <param name="valueInBaseUnit">Valeur à convertir</param>
        /// <returns>Chaine de caractère résultante.</returns>
        public string FormatInCurrentUnit(double valueInBaseUnit, string numberFormat)
        {
            // numberFormat is applied in the current culture, and the symbol is always appended
            // after one space.
            valueInBaseUnit = _currentUnit.ConvertToUnit(valueInBaseUnit);

            return valueInBaseUnit.ToString(numberFormat) + " " + _currentUnit.DefaultSymbol;
        }

        #region StringFormat

        /// <summary>
        /// Format de la collection, utilisé pour afficher les nombres.
        /// </summary>
		public string StringFormat
		{
			get 
			{
                // Built once on first read and rebuilt by OnPrecisionChanged. Precision 3 gives
                // "0.000".
                if (_format == null)
                {
                    _format = "0.";

                    for (byte i = 0; i < this.Precision; i++)
                        _format += "0";
                }

				return _format;
			}
		}
        #endregion

        /// <summary>
        /// Treats the value, once converted to the current unit, as feet.
        /// </summary>
        private string FormatFeetAndInches(double valueInBaseUnit)
		{
            valueInBaseUnit = _currentUnit.ConvertToUnit(valueInBaseUnit);

			// Truncates toward zero. 5.75 gives 5 feet and -5.75 gives -5, so the remainder keeps
			// the sign of the value.
			int feet =(int) ( valueInBaseUnit > 0 ? Math.Floor(valueInBaseUnit): Math.Ceiling(valueInBaseUnit));

			double inches = (valueInBaseUnit - feet) * 12;

            if (Precision > 0)
            {
                int inch = (int)(inches > 0 ? Math.Floor(inches) : Math.Ceiling(inches));

                double inchFraction = inches - inch;

                // Fractions of an inch use a power-of-two denominator. 5.7 ft gives 8.4 in, so 8
                // in with 0.4 × 8 = 3.2, rounded to "3/8" at precision 3.
                int denominator = (int)Math.Pow(2, Precision);

                int numerator = (int)Math.Round(inchFraction * denominator);

                return feet.ToString() + "'-" + inch.ToString() + @""" " + numerator.ToString() + "/" + denominator.ToString();
            }
            else
            {
                // At precision 0 the inches are rounded whole. 5.7 ft gives 8.4, shown as 8".
                int inch = (int)Math.Round(inches);

                return feet.ToString() + "'-" + inch.ToString() + @"""";
            }
		}

        /// <summary>
        /// Convert a value from a unit to another.
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <param name="from">Source unit.</param>
        /// <param name="to">Destination unit</param>
        /// <returns>Value converted.</returns>
        public static bool Convert(ref double value, IUnitOfMeasurement from, IUnitOfMeasurement to)
        {
            // When this returns false, value may already hold a partly converted result.
            return DefaultUnitOfMeasurement.Convert(ref value, from, to);
        }

		#endregion

        #region UnitsChanged
        protected void OnPrecisionChanged(EventArgs e)
        {
            // update format string - обновление строки формата
            this._format = "0.";

            for (byte i = 0; i < this.Precision; i++)
                this._format += "0";

            if (PrecisionChanged != null)
                PrecisionChanged(this, e);
        }

        /// <summary>
        /// Déclenche un événement changement d'unité
        /// </summary>
        /// <param name="e"></param>
		protected void OnUnitsChanged(UnitChangedEventArgs e)
		{
			if (CurrentUnitChanged != null)
				CurrentUnitChanged(this,e);
		}
        #endregion

        #region other thing

        #region ISetUnitByDescription
        /// <summary>
        /// Définir l'unité courante par sa représention textuelle
        /// </summary>
        /// <param name="description">Représentation textuelle d'une unité</param>
        /// <returns>Vrais si OK, false sinon</returns>
        public bool SetCurrentUnit(string description)
        {
            foreach (IUnitOfMeasurement u in _unitList)
            {
                // Case-insensitive match against each unit's ToString, using the current culture's
                // lowercase rules. description must not be null. The first match wins.
                if (u.ToString().ToLower().CompareTo(description.ToLower()) == 0)
                {
                    // Goes through the setter, so CurrentUnitChanged fires only when the unit
                    // actually differs.
                    this.CurrentUnit = u;

                    return true;
                }
            
            }
            return false; 
        }
        #endregion

        #region IEnumerable Members
        /// <summary>
        /// IEnumerable.
        /// </summary>
        /// <returns>IEnumerator</returns>
		public IEnumerator<IUnitOfMeasurement> GetEnumerator()
		{
			return _unitList.GetEnumerator();
		}
	
        /// <summary>
        /// IEnumerable.
        /// </summary>
        /// <returns>IEnumerator</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _unitList.GetEnumerator(); 
        }
        #endregion
	    #region ICloneable Members
        /// <summary>
        /// Cloner la collection courante en copie profonde.
        /// </summary>
        /// <returns>Copie de la collection.</returns>
		public object Clone()
		{	// создаем новую коллекцию единиц измерения и копируем в нее все единицы измерения, из 
			// текущей коллекции
			UnitCollection result = new UnitCollection(this._description);
			foreach(IUnitOfMeasurement u in this)
			{
				// Each unit is cloned. A clone that is not an IUnitOfMeasurement is dropped. The
				// copy's current unit becomes its first added unit, and its precision starts at
				// the default.
				IUnitOfMeasurement nu = u.Clone() as IUnitOfMeasurement;
				if(nu != null)
					result.Add(nu);
			}
			return result;
		}
        #endregion
		#endregion
	}
}
