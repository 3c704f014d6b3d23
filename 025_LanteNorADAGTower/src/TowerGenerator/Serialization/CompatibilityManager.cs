/*
 * Provides one shared compatibility manager for geometry files, built with version 2 as the
 * current version and an XML version extractor for `GeometrieTour`. It registers two converters,
 * `NoVersionToFirstConverter` and `FirstToSecondConverter`.
 */
using LanteNor.JallaNix;
using LanteNor.ADAGTower.Modele;


namespace LanteNor.ADAGTower.TowerGenerator.Serialization
{
    internal class CompatibilityManager
        : CompatibilityManagerPartialImpl
    {
        /// <summary>
        /// Le numero de version actuel de l'application.
        /// </summary>
        private const int CURRENT_VERSION_ID = 2;

        private static CompatibilityManager _instance;

        private CompatibilityManager() : base(
            new VersionImpl(CURRENT_VERSION_ID),
            new XmlVersionExtractor<GeometrieTour>()
        ) { }

        public static CompatibilityManager Instance
        {
            get
            {
                if (_instance == null)
                {
                     
                    // Double-checked locking: the second null check stops two threads that both
                    // passed the first check from each creating an instance.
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
        /// Registers `NoVersionToFirstConverter` first, then `FirstToSecondConverter`.
        /// </summary>
        protected override void CreateConverters(FileVersionConverterManager converterContainer)
        {
            converterContainer.RegisterConverter(new NoVersionToFirstConverter());
            converterContainer.RegisterConverter(new FirstToSecondConverter());
        }

    }
}
