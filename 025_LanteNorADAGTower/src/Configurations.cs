using LanteNor.ADACAD;
using LanteNor.ADAGTower.TowerGenerator.Modele.PGModel;
using LanteNor.ADAGTower.TowerGenerator.Controllers;

namespace LanteNor.ADAGTower
{
	/// <summary>
	/// Facade non static utilisï¿½ pour avoir une convention de code similaire avec ADACAD donc il ne faut pas le mettre en „ajouter une reference„.
	/// </summary>
    class Configurations
	{
        /// <summary>
		/// Accesseur sur les configurations globales de l'application.
		/// </summary>
		static public GlobalPGModel Global
		{
            // Every access goes to the PropertyWindowController singleton, so this facade keeps no
            // copy of the configuration.
            get { return PropertyWindowController.Instance.Object; } 
		}

		/// <summary>
		/// Methode qui force la sauvegarde de la configuration courante. Permet notamment a certain objets mï¿½tiers de fonctionner dans un mode 'batch' et de forcer quand meme la sauvegarde
		/// de leur parametres.
		/// </summary>
		static public void Save()
		{
            // Writes the current configuration to the current config file even when no grid edit
            // has taken place.
            PropertyWindowController.Instance.SaveToCurrentConfigFile();
		}

		/// <summary>
		/// Methode qui remet le contenu des configurations courante a leur valeurs par default.
		/// </summary>
		static public void Reset()
		{
            // Restores the defaults in the singleton; code holding the value of Global sees the
            // reset through the same controller.
            PropertyWindowController.Instance.ResetDefaultConfig();
		}
    }
}
