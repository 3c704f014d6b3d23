using System.Collections.Generic;
using System.Linq;

namespace LanteNor.JallaNix
{
    /// <summary>
    /// Manages <see cref="IVersionConverter"/>s for a given application. The converters are
    /// classes that must be registered with the <see cref="FileVersionConverterManager"/>.
    /// </summary>
    /// <remarks>
    /// This class is not thread-safe.
    /// </remarks>
    public class FileVersionConverterManager
    {
        #region Private Fields

        /// <summary>
        /// Converters are kept in a HashSet, so registering the same instance twice stores it once.
        /// </summary>
        private HashSet<IVersionConverter> _converters = new HashSet<IVersionConverter>();

        #endregion

        #region Public Methods

        /// <summary>
        /// Retrieves the converter for the given versions.
        /// </summary>
        /// <param name="sourceVersion">The source version of the file to be converted.</param>
        /// <param name="targetVersion">The target version of the file to be converted after
        /// all conversions are executed.</param>
        /// <returns>The converter that knows how to convert from <paramref name="sourceVersion"/>
        /// to <paramref name="targetVersion"/>; null if no converter exists.</returns>
        public IVersionConverter GetConverter(Version sourceVersion, Version targetVersion)
        {
            // Matching uses Equals on both versions; when several converters match, which one is
            // returned depends on set order, not registration order.
            return _converters.FirstOrDefault(x => x.SourceVersion.Equals(sourceVersion) && x.TargetVersion.Equals(targetVersion));
        }

        /// <summary>
        /// Registers a converter.
        /// </summary>
        /// <param name="converter">The <see cref="IVersionConverter"/> to be registered.</param>
        public void RegisterConverter(IVersionConverter converter)
        {
            // No check is made for an existing converter with the same version pair.
            _converters.Add(converter);
        }

        #endregion
    }
}
