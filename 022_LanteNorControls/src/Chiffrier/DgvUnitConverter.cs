using System;
using System.ComponentModel;
using System.Globalization;
using LanteNor.Units;
using LanteNor.Controls.Chiffrier;

namespace LanteNor.Controls.Chiffrier
{
    /// <summary>
    /// Converter personnalisé pour l'édition des cellules du chiffrier sous forme d'unité
    /// </summary>
    public class DgvUnitConverter : UnitConverter
    {
        /// <summary>
        /// Constructeur de la classe.<br/>
        /// Applique un type d'unité ainsi qu'un type de valeurs décimales pour
        /// un bon affichage.
        /// </summary>
        /// <param name="unitName">Nom d'unité à convertir</param>
        /// <param name="valueType">Type de valeurs à convertir</param>
        public DgvUnitConverter(string unitName, Type valueType)
        {
            UnitName = unitName;
            ValueType = valueType;
        }

        /// <summary>
        /// Nom de qualification d'unité à convertir
        /// </summary>
        private string UnitName { get; set; }

        /// <summary>
        /// Type de valeur à convertir
        /// </summary>
        private Type ValueType { get; set; }

        #region Méthodes publiques

        /// <summary>
        /// Indique qu'aucune liste de valeurs standards n'est proposée
        /// </summary>
        /// <param name="context">N/A</param>
        /// <returns>Retourne toujours false</returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        /// <summary>
        /// Permet de savoir si l'on peut convertir dans notre type d'unité
        /// en passant par une représentation sous forme de string
        /// </summary>
        /// <param name="context">N/A</param>
        /// <param name="sourceType">Type demandé (Ex: Retourne true si l'on demande de convertir en string, false sinon)</param>
        /// <returns>Retourne true si la conversion est possible, false sinon</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // A string is convertible only when a unit name is set; with an empty name the base
            // converter decides.
            if (sourceType == typeof(string) && !string.IsNullOrEmpty(UnitName))
                return true;

            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Permet de savoir si l'on peut convertir d'une représentation sous forme de string
        /// au type d'unité demandée
        /// </summary>
        /// <param name="context">N/A</param>
        /// <param name="destinationType">Type d'unité voulu (Ex: Retourne true si l'on a une qualification d'unité pour le string)</param>
        /// <returns>Retourne true si l'on peut convertir d'un string à une unité, false sinon</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string) && !string.IsNullOrEmpty(UnitName))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Méthode qui convertit un Valuable en une valeur.
        /// La valeur retournée sera caster dans le type passé à Value.
        /// </summary>
        /// <param name="context">N/A</param>
        /// <param name="culture">Culture actuelle</param>
        /// <param name="value">Valuable à convertir</param>
        /// <param name="destinationType">Type à qui l'on veut convertir le Valuable (Ex: String)</param>
        /// <returns>L'unité convertie avec le format spécifier dans le UnitConverter</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // The named-unit conversion is tried first. Only when it returns null, and a context
            // is present, does the call fall back to the base conversion.
            object obj = base.ConvertTo(UnitName, value, destinationType);

            if (obj == null && context != null)
                return base.ConvertTo(context, culture, value, destinationType);

            return obj;
        }

        /// <summary>
        /// Méthode qui convertit une valeur en une Unit selon une qualification d'unité et le format
        /// donné à UnitName (Ex: Convertir 3 en un Valuable appartenant à Force)
        /// </summary>
        /// <param name="context">N/A</param>
        /// <param name="culture">Culture actuelle</param>
        /// <param name="value">Valeur à convertir en Valuable</param>
        /// <returns>Valuable correspondant à la valeur voulue et à la qualification d'unité</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Parsing uses the unit name and the target value type; a null result falls back to
            // the base parse, which here runs even without a context.
            object obj = base.ConvertFrom(UnitName, value, ValueType);

            if (obj == null)
                return base.ConvertFrom(context, culture, value);

            return obj;
        }
        #endregion Méthodes publiques
    }
}
