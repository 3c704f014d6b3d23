using System.Collections.Generic;

namespace LanteNor.Controls.Chiffrier.ComboImage
{
    /// <summary>
    /// Registre d'image pour la représentation de la hiérarchie sous forme d'arbre.
    /// </summary>
    public class ImageRegistry
    {
        private static System.Drawing.Image DEFAULT_IMAGE = Properties.Resources.no;
        /// <summary>
        /// This registry is shared by the whole process, so entries keep their objects and images
        /// alive until they are unregistered. Keys match through the object's Equals and
        /// GetHashCode.
        /// </summary>
        private static Dictionary<object, System.Drawing.Image> _imagesRegistry = new Dictionary<object,System.Drawing.Image>();

        /// <summary>
        /// Associe une image à un objet.
        /// </summary>
        /// <param name="obj">L'objet cible.</param>
        /// <param name="image">L'image cible.</param>
        public static void RegisterImage(object obj, System.Drawing.Image image)
        {
            // Registering the same object twice throws ArgumentException, and a null object throws
            // ArgumentNullException.
            _imagesRegistry.Add(obj, image);
        }

        /// <summary>
        /// Enlève l'image associé à un objet.
        /// </summary>
        /// <param name="obj">L'objet cible.</param>
        public static void UnregisterImage(object obj)
        {
            // Removing an object that was never registered does nothing.
            _imagesRegistry.Remove(obj);
        }

        /// <summary>
        /// Obtient l'image associé à un objet. Si aucune image n'a été associé, l'image représentant "aucune image" est retournée.
        /// </summary>
        /// <param name="obj">L'objet cible.</param>
        /// <returns>L'image associée.</returns>
        public static System.Drawing.Image GetImageOrDefaultImage(object obj)
        {
            try
            {
                return _imagesRegistry[obj];
            }
            catch (System.Collections.Generic.KeyNotFoundException)
            {
                return DEFAULT_IMAGE;
            }
        }

    }
}
