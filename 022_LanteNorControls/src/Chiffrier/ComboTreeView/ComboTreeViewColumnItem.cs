using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier.ComboTreeView
{
    /// <summary>
    /// Binary serialization also requires sourceObject to be serializable.
    /// </summary>
    [Serializable]
    public class ComboTreeViewColumnItem
    {
        /// <param name="nom">Nom du item</param>
        /// <param name="fullPath">Chemin de parenté du item</param>
        /// <param name="infosTri">informations permettant de trier les items de comboTreeview</param>
        /// <param name="infosImage">informations permettant de lier l'image à l'item de comboTreeview </param>
        /// <param name="sourceObject">objet associé au nom sur le item comboTreeview</param>
        public ComboTreeViewColumnItem(object sourceObject, string nom, string fullPath, List<int> infosTri, List<int> infosImage)
        {
            this.sourceObject = sourceObject;
            this.nom = nom;
            this.fullPath = fullPath;
            this.infosTri = infosTri;
            this.infosImage = infosImage;
        }

        object sourceObject;
        string nom;
        string fullPath;
        List<int> infosTri;
        List<int> infosImage;

        /// <summary>
        /// Compares the names with ordinal, case-sensitive equality and never looks at the source
        /// object.
        /// </summary>
        public bool isSourceObjectEqual(string nom)
        {
            return this.nom.Equals(nom);
        }

        public object getSourceObject()
        {
            return sourceObject;
        }

        /// <summary>
        /// Override the ToString Method for the purpose to be shown in a CComboTreeViewControl
        /// </summary>
        /// <returns>present Nom attribute in string</returns>
        public override string ToString()
        {
            // The combo displays this name as the item's text.
            return nom;
        }

        public string getFullPath()
        {
            return fullPath;
        }

        public string getNom()
        {
            return nom;
        }

        /// <summary>
        /// Returns the list itself, so changes made by the caller alter this item's sort data.
        /// </summary>
        public List<int> getInfosTri()
        {
            return infosTri;
        }

        public List<int> getInfosImage()
        {
            return infosImage;
        }
    }
}
