using System.Globalization;
using System.Threading;

namespace LanteNor.Globalization
{
    /// <summary>
    /// Point d'entrée de la traduction : choisit la culture d'interface des textes traduits.
    /// </summary>
    public sealed class Facade
    {
        private static readonly Facade _instance = new Facade();

        private Facade()
        {
        }

        public static Facade Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Culture d'interface (ex. "fr-CA") du fil courant et des fils créés ensuite.
        /// </summary>
        public void SetUICulture(string cultureName)
        {
            CultureInfo culture = new CultureInfo(cultureName);
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }
    }
}
