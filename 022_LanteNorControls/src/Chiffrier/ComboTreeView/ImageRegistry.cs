using System.Windows.Forms;
using System.Drawing;

namespace LanteNor.Controls.Chiffrier.ComboTreeView
{
    /// <summary>
    /// Classe de registre d'image permettant de lier une image a un element de hiérarchie.
    /// </summary>
   public abstract class ImageRegistry
    {
        /// <summary>
        /// Permet d'obtenir name image associé a la ligne de tri du ComboTreeViewFullPath    
        /// return
        /// son image associé name imageList glace indice.
        /// </summary>
        /// <returns></returns>
        public abstract string getImageIndex(ComboTreeViewItem comboTreeViewItem);

        /// <summary>
        /// Each registry has its own list, so the keys returned by getImageIndex must come from
        /// RegisterImage on this same instance.
        /// </summary>
        private ImageList imageList = new ImageList();

        /// <summary>
        /// Méthode pour associer une image a un index. 
        /// </summary>
        /// <param name="imageIndex">l'index cible.</param>
        /// <param name="image">l'image cible.</param>
        public void RegisterImage(string imageIndex, Image image)
        {
            // The key is the string that getImageIndex later returns. The image is drawn at the
            // list's ImageSize.
            imageList.Images.Add(imageIndex, image);
        }

        /// <summary>
        /// Obtient la liste des images enregistrées.
        /// </summary>
        public ImageList getImageList()
        {
            return imageList;
        }
    }
}
