using System;

namespace LanteNor.Units
{
    /// <summary>
    /// Arguments pour un événement de changement d'unité de mesure
    /// </summary>
	public class UnitChangedEventArgs : EventArgs
	{
        /// <summary>
        /// Either reference may be null. Both are taken as given and cannot be changed once the
        /// arguments are built.
        /// </summary>
        private IUnitOfMeasurement _oldUnit;
        private IUnitOfMeasurement _newUnit;

        /// <summary>
        /// Classe regroupant les informations de l'événement de changement d'unité
        /// </summary>
        /// <param name="oldUnit">ancienne unité</param>
        /// <param name="newUnit">nouvelle unité</param>
        public UnitChangedEventArgs(IUnitOfMeasurement oldUnit, IUnitOfMeasurement newUnit)
		{
			// Handlers get the units as they were at the moment of the change.
			_oldUnit = oldUnit;
			_newUnit = newUnit;
		}

		/// <summary> 
		/// Get the old unit
		/// </summary>
        public IUnitOfMeasurement OldUnit
		{
			get 
			{
				return _oldUnit;
			}
		}

		/// <summary> 
		/// Get the new unit currently affected to the unit collection.
		/// </summary>
        public IUnitOfMeasurement NewUnit
		{
			get 
			{
				return _newUnit;
			}
		}
	}
}
