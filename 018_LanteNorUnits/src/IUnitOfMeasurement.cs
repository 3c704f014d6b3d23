using System;

namespace LanteNor.Units
{
	/// <summary>
    /// Interface gérant une unité de mesure.
	/// </summary>
    public interface IUnitOfMeasurement : ICloneable
	{
        #region Информация об единице измерения
        #region IsInternationalSystem
        /// <summary>
        /// Cette variable définit si une unité est dans le systéme international.  Les seules unités non SI connues sont pied.
        /// </summary>
        bool IsInternationalSystem { get; }

        /// <summary>
        /// Définit si une unité est la base unit
        /// </summary>
        bool IsBaseUnit { get; }

        #endregion

        /// <summary>
        /// Symbole par défaut de l'unité.
        /// </summary>
        string DefaultSymbol { get; set; }

        /// <summary>
        /// Name of the unit.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Get the text to display to parse when parsing a string.  For example, cm, mètre (en français) or m, metres (anglais)
        /// </summary>
        string[] AllSymbols { get; }

        #endregion

        #region Преобразование еденицы в базовую и наоборот

        #region TryConvertToUnit 1
        /// <summary>
        /// Convertir une valeur exprimée en unité de base en la même valeur exprimée dans l'unité.
        /// </summary>
        /// <param name="valueInBaseUnit">Valeur à convertir. La méthode retourne la valeur en unité de mesure.</param>
        /// <returns>Return false in case of out of range.</returns>
        bool TryConvertToUnit(ref double valueInBaseUnit);
        #endregion;

        #region TryConvertToBaseUnit 1
        /// <summary>
		/// Convert a value in unit to be expressed in base unit.
		/// </summary>
        /// <param name="valueInActiveUnit">Value expressed in unit.</param>
        /// <returns>Return false in case of out of range</returns>
        bool TryConvertToBaseUnit(ref double valueInActiveUnit);
		#endregion


        #region TryConvertToUnit 2

        /// <summary>
        /// Convert a value in base unit to be expressed in unit.
        /// </summary>
        /// <param name="valueInBaseUnit">Value expressed in base unit.</param>
        /// <returns>Value converted in unit.</returns>
        double ConvertToUnit(double valueInBaseUnit);
        #endregion

        #region TryConvertToBaseUnit 2
        /// <summary>
        /// Convert a value in unit to be expressed in base unit.
        /// </summary>
        /// <param name="valueInActiveUnit">Value expressed in unit.</param>
        /// <returns>Value converted in base unit.</returns>
        double ConvertToBaseUnit(double valueInActiveUnit);

        #endregion

        #endregion
        
        #region Форматирование единицы
        /// <summary>
        /// Convertir un nombre au format de la collection d'unités.  La valeur fournie est attendue en unité de base.
        /// </summary>
        /// <param name="valueInBaseUnit">Valeur à convertir en unité</param>
        /// <param name="precision">Precision</param>
        /// <param name="symbol">Affichage du symbole d'unité</param>
        /// <returns>Chaîne formatée.</returns>
        string Format(double valueInBaseUnit, int precision, bool symbol);
        #endregion

        #region Convertir string -> in current unit
        /// <summary>
        /// Convertir une cahine en un nombre.
        /// </summary>
        /// <param name="str">Chaine à convertir.</param>
        /// <param name="resultInActiveUnit">Valeur retournée.</param>
        /// <returns>True si réussite de conversion.</returns>
        bool TryParseInBaseUnit(string str, out double resultInActiveUnit);
        #endregion
    }
}
