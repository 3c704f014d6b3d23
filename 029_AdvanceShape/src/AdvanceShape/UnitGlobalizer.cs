/*
 * Gives one shared unit globalizer whose default symbol lookup returns the Unitmm6 message string
 * for every unit name.
 */
using LanteNor.Units;

namespace AdvanceShape
{
	/// <summary>
	/// Fournit le symbole d'unité par défaut pour l'affichage.
	/// </summary>
	internal class UnitGlobalizer : IUnitGlobalizer
	{
		private static UnitGlobalizer _instance;

		static UnitGlobalizer()
		{
		}

		private UnitGlobalizer()
		{
		}

		internal static UnitGlobalizer Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (typeof(UnitGlobalizer))
					{
						// Rechecked inside the lock so two threads that both saw null do not each
						// build one.
						if (_instance == null)
							_instance = new UnitGlobalizer();
					}
				}
				return _instance;
			}
		}

		public string GetGlobalizeDefaultSymbol(string unitName)
		{
			return AdvanceShape.Properties.Message.Unitmm6;
		}
	}
}
