using System;
using System.Collections.Generic;
using LanteNor.ADACAD;
using LanteNor.ADAGPontLance.BridgeGenerator.Modele;
using LanteNor.ADAGPontLance.PontLanceGenerator;
using LanteNor.Units;

namespace LanteNor.ADAGPontLance
{
	/// <summary>
	/// This is the class handling the whole process of this FCD.
	/// </summary>
	public class GenPontLanceFcd
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GenPontLanceFcd"/> class.
		/// </summary>
		/// <param name="fcd">The FCD.</param>
		public GenPontLanceFcd(IExportPontLanceFcd fcd)
		{
			// The export is registered on the application singleton, so the latest constructed
			// instance replaces any earlier one.
			if (fcd == null)
				throw new ArgumentNullException("fcd");
			Export ui = new Export(fcd);

			PontLanceGeneratorApplication.Current.Export = ui;
		}

		/// <summary>
		/// Définit les sections disponibles
		/// </summary>
		/// <value>The sections.</value>
		public ICollection<ISection> SectionDisponibles
		{
			// Setters only store values on the shared context; they must be called before Show to
			// reach the editor.
			set { PontLanceGeneratorApplication.Current.Context.SectionDisponibles = value; }
		}

		/// <summary>
		/// Définit les enveloppes disponibles
		/// </summary>
		/// <value>The envelopes.</value>
		public ICollection<IEnveloppe> EnveloppesDisponibles
		{
			set { PontLanceGeneratorApplication.Current.Context.EnveloppesDisponibles = value; }
		}

		/// <summary>
		/// Définit la liste des membrures disponibles dans la FCD appelante
		/// </summary>
		/// <param name="liste">The list.</param>
		public void AddMembers(IList<IMembrure> liste)
		{
			// The list reference is stored as given, so later changes by the host are seen by the
			// editor.
			PontLanceGeneratorApplication.Current.mListeMembrures = liste;
		}

		/// <summary>
		/// Définit la liste des noeuds disponibles dans la FCD appelante.
		/// </summary>
		/// <param name="liste">The list.</param>
		public void AddNodes(IList<INode> liste)
		{
			PontLanceGeneratorApplication.Current.mListeNoeuds = liste;
		}

		/// <summary>
		/// Définit le chemin d'accès ou sera enregistré le fichier FCD généré
		/// </summary>
		/// <param name="pPath">The p path.</param>
		public void SetFilePath(string pPath)
		{
			PontLanceGeneratorApplication.Current.mFilePath = pPath;
		}

		/// <summary>
		/// Affiche l'IHM du générateur de pont à travées répétitives.
		/// </summary>
		public void Show()
		{
			// Run blocks until the editor closes; ShutDown then runs, so Show handles one editing
			// session per call.
			Bootstrapper bootstrapper = new Bootstrapper();
			bootstrapper.Run();
			PontLanceGeneratorApplication.Current.ShutDown();


		}

		/// <summary>
		/// Définit les coordonnées du point de vue courant.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="y">The y.</param>
		/// <param name="z">The z.</param>
		public void SetPointDeVue(double x, double y, double z)
		{
		}

		#region Help

		/// <summary>
		/// Définit le chemin vers l'endroit où est enregistrée l'aide
		/// </summary>
		/// <param name="path">The path.</param>
		public void SetHelpPath(string path)
		{
			
		}

		#endregion

		#region Units

		/// <summary>
		/// Gets or sets the active unit.
		/// </summary>
		/// <value>The active unit.</value>
		public IUnitOfMeasurement ActiveUnit
		{
			get
			{
				// All unit members go through the "GenBridgeLength" group; if it is absent the
				// getters return null or -1.
				UnitCollection length = UnitContainer.Instance.GetUnitGroup("GenBridgeLength");
				if (length != null)
					return length.CurrentUnit;
				return null;
			}
			set
			{
				// A unit rejected by the group with ArgumentException leaves the current unit
				// unchanged.
				try
				{
					UnitCollection length = UnitContainer.Instance.GetUnitGroup("GenBridgeLength");
					if (length != null)
						length.CurrentUnit = value;
				}
				catch (ArgumentException)
				{
					// Do nothing, keep the old value
				}
			}
		}

		/// <summary>
		/// Gets or sets the precision of the active unit.
		/// </summary>
		/// <value>The unit precision.</value>
		public int UnitPrecision
		{
			get
			{
				UnitCollection length = UnitContainer.Instance.GetUnitGroup("GenBridgeLength");
				if (length != null)
					return length.Precision;
				return -1;
			}
			set
			{
				UnitCollection length = UnitContainer.Instance.GetUnitGroup("GenBridgeLength");
				// Precision is stored as a byte, so values outside 0 to 255 are ignored rather
				// than truncated.
				if (length != null && value <= byte.MaxValue && value >= 0)
					length.Precision = (byte)value;
			}
		}

		#endregion
	}
}
