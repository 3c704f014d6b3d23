using System;
using System.Collections.ObjectModel;

namespace LanteNor.BaseClasses
{
    /// <summary>
    /// 	<para>Classe de base pour les objets dépendant d'une liste d'objet issue d'une base de donnée.</para>
    /// </summary>
    public abstract class SaveableObject<T> : SaveableObject where T : SaveableObject<T>
    {
        #region >>>> Protected and public methods
        /// <summary>
        /// Lit toutes les informations dépendant du type de cet objet et retourne une collection en lecture seule de ses spécialisations
        /// </summary>
        /// <param name="filename">Le nom du fichier de la base de donnée</param>
        /// <returns>Une collection en lecture seule des objets lus</returns>
        protected ReadOnlyCollection<T> Read(string filename)
        {
            // A null or empty file name is rejected before anything else is done.
            if (String.IsNullOrEmpty(filename)) return null;
            return null;
        }
        #endregion
    }
}
