/*
 * Gives the library's exception messages, read by key from its embedded resources in the culture
 * held by Culture.
 */
namespace LanteNor.BaseClasses
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Messages d'exception de la bibliothèque (ExceptionResources.resx).
    /// </summary>
    internal class ExceptionResources
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Created on first read and reused afterwards.
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("LanteNor.BaseClasses.ExceptionResources", typeof(ExceptionResources).Assembly);
                }
                return _resourceManager;
            }
        }

        /// <summary>
        /// When left null, GetString uses the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string ObjectCannotBeNull
        {
            // GetString returns null when the key is found in no culture's resources.
            get { return ResourceManager.GetString("ObjectCannotBeNull", Culture); }
        }

        internal static string StringCannotBeNull
        {
            get { return ResourceManager.GetString("StringCannotBeNull", Culture); }
        }

        internal static string ObjectOfDifferentType
        {
            get { return ResourceManager.GetString("ObjectOfDifferentType", Culture); }
        }
    }
}
