using System;
using LanteNor.JallaNix;

namespace LanteNor.ADAGPontLance
{
    /// <summary>
    /// Class extending <see cref="CompatibilityManagerPartialImpl"/>, providing current version and XmlVersionExtactor used.
    /// </summary>
    internal class CompatibilityManager : CompatibilityManagerPartialImpl, IDisposable
    {
        #region Constructors

        /// <summary>
        /// Version written by this build; files without a version are brought up to it by the
        /// converter registered below.
        /// </summary>
        private const int CURRENT_VERSION_ID = 1;

        private static CompatibilityManager _instance;

        private CompatibilityManager()
            : base(
                new VersionImpl(CURRENT_VERSION_ID),
                new XmlVersionExtractor<PontLanceGenerator.Modele.BridgeGeometry>())
        {
        }

        #endregion Constructors

        #region Methods 

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CompatibilityManager Instance
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, the
            // inner test stops two threads that both passed the outer test from each creating one.
            get
            {
                if (_instance == null)
                {
                    lock (typeof(CompatibilityManager))
                    {
                        if (_instance == null)
                        {
                            _instance = new CompatibilityManager();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Creates the converters.
        /// </summary>
        /// <param name="converterContainer">The converter container.</param>
        protected override void CreateConverters(FileVersionConverterManager converterContainer)
        {
            // Only one conversion step is registered, from unversioned files to the first version.
            converterContainer.RegisterConverter(new NoVersionToFirstConverter());
        }

        #endregion Methods

        #region Methods de IDispose members

        /// <summary>
        /// Dispose object.
        /// Used only because resharper ask it.
        /// </summary>
        public void Dispose()
        {
            // Only clears the shared reference, so the next Instance call builds a new manager.
            _instance = null;
        }

        #endregion
    }
}
