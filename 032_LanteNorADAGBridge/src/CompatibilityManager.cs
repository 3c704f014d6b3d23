/*
 * Provides a lazily created singleton that passes version id 1 and an XML version extractor for
 * BridgeGeometry to its base class. It registers one converter. Dispose clears the static
 * instance, so the next access builds a fresh one.
 */
using LanteNor.JallaNix;

namespace LanteNor.ADAGBridge
{

	internal class CompatibilityManager : CompatibilityManagerPartialImpl, System.IDisposable
	{
		private const int CURRENT_VERSION_ID = 1;
		private static CompatibilityManager _instance = null;

        private CompatibilityManager()
            : base(new VersionImpl(CompatibilityManager.CURRENT_VERSION_ID), new XmlVersionExtractor<BridgeGenerator.Modele.BridgeGeometry>())
        { }

		public static CompatibilityManager Instance
		{
			get
			{
				if (_instance == null)
				{
					// Double-checked locking: the second null test stops two threads that both
					// passed the first test from each creating an instance.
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

		protected override void CreateConverters(FileVersionConverterManager converterContainer)
		{
			converterContainer.RegisterConverter(new NoVersionToFirstConverter());
		}
		public void Dispose()
		{
			// Only drops the static reference.
			_instance = null;
		}
	}
}
