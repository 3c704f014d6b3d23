using System;
using System.Collections.Generic;
using LanteNor.ADACAD;
using LanteNor.ADAGBridge.BridgeGenerator;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;

namespace LanteNor.ADAGBridge
{
	/// <summary>
	/// The host's entry to the girder-bridge generator: it hands the exporter and the catalogues
	/// of its document, then shows the generator, which exports through the exporter.
	/// </summary>
	public class GenBridgeFcd
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GenBridgeFcd"/> class.
		/// </summary>
		/// <param name="fcd">The host's exporter.</param>
		public GenBridgeFcd(IExportBridgeFcd fcd)
		{
			if (fcd == null)
				throw new ArgumentNullException("fcd");
			BridgeGeneratorApplication.Current.Export = new Export(fcd);
		}

		/// <summary>
		/// Définit les sections disponibles
		/// </summary>
		public ICollection<ISection> SectionDisponibles
		{
			set { BridgeGeneratorApplication.Current.Context.SectionDisponibles = value; }
		}

		/// <summary>
		/// Définit les matériaux disponibles pour les membrures
		/// </summary>
		public ICollection<IMateriau> MateriauxDisponibles
		{
			set { BridgeGeneratorApplication.Current.Context.MateriauxDisponibles = value; }
		}

		/// <summary>
		/// Définit les goujons disponibles
		/// </summary>
		public ICollection<IStud> GoujonsDisponibles
		{
			set { BridgeGeneratorApplication.Current.Context.GoujonsDisponibles = value; }
		}

		/// <summary>
		/// Définit les bétons disponibles pour les dalles
		/// </summary>
		public ICollection<IMateriau> MateriauxBetonDisponibles
		{
			set { BridgeGeneratorApplication.Current.Context.MateriauxBetonDisponibles = value; }
		}

		/// <summary>
		/// Définit les matériaux d'armature disponibles pour les dalles
		/// </summary>
		public ICollection<IMateriau> MateriauxArmatureDisponibles
		{
			set { BridgeGeneratorApplication.Current.Context.MateriauxArmatureDisponibles = value; }
		}

		/// <summary>
		/// Définit les tabliers métalliques disponibles
		/// </summary>
		public ICollection<I_ImportedObject> TablierMetaliqueDisponibles
		{
			set { BridgeGeneratorApplication.Current.Context.TablierMetaliqueDisponibles = value; }
		}

		/// <summary>
		/// Définit les barres d'armature disponibles
		/// </summary>
		public ICollection<I_ImportedObject> BarresArmatureDisponibles
		{
			set { BridgeGeneratorApplication.Current.Context.BarresArmatureDisponibles = value; }
		}

		/// <summary>
		/// Affiche l'IHM du générateur de pont; l'exportation passe par l'exporteur donné.
		/// </summary>
		public void Show()
		{
			Bootstrapper bootstrapper = new Bootstrapper();
			bootstrapper.Run();
			BridgeGeneratorApplication.Current.ShutDown();
		}
	}
}
