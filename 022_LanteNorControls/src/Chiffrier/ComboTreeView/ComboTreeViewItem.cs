/*
 * A node of a tree of named, keyed entries. It holds two integer lists used for sorting and for
 * classification, a string image index and a depth level. Children are added in order through
 * ajouterEnfant and read back as the live list.
 */
using System;
using System.Collections.Generic;

namespace LanteNor.Controls.Chiffrier.ComboTreeView
{
    public class ComboTreeViewItem
    {
        private string nom;

        private string clee;

        //List d'entier qui contient les propriétés de l'item en cours qui sont les critères de tri
        private List<int> infosTri;

        //List d'entier qui contient les propriétés de l'item en cours qui sont les critères de classification
        private List<int> infosImage;

        /// <summary>
        /// Created at declaration so ajouterEnfant and isListeEnfantVide also work on objects built
        /// with the empty constructor, where every other field stays null.
        /// </summary>
        private List<ComboTreeViewItem> listeEnfants = new List<ComboTreeViewItem>();

        /// <summary>
        /// Kept as a string and null until setImageIndex is called.
        /// </summary>
        private string imageIndex;

        /// <summary>
        /// Stays -1 unless a level is given to the constructor or to setNiveauNoeud.
        /// </summary>
        private int niveauNoeud = -1;

        public ComboTreeViewItem() { }

        public ComboTreeViewItem(string nom, string clee, List<int> infosTri, List<int> infosImage, int niveauNoeud) 
        {
            this.nom = nom;
            this.clee = clee;
            // Both lists are stored by reference, so later changes made by the caller show through
            // the getters.
            this.infosTri = infosTri;
            this.infosImage = infosImage;
            this.niveauNoeud = niveauNoeud;
        }


        public void ajouterEnfant(ComboTreeViewItem comboTreeViewItem) 
        {
            listeEnfants.Add(comboTreeViewItem);    
        }

        public bool isListeEnfantVide() 
        {
            return listeEnfants.Count == 0;
        }

        public List<ComboTreeViewItem> getListeEnfants()
        {
            // Returns the internal list itself, so adding to it has the same effect as
            // ajouterEnfant.
            return listeEnfants;
        }

        public String getClee() 
        {
            return clee;
        }

        public String getNom()
        {
            return nom;
        }

        public List<int> getInfosTri() 
        {
            return infosTri;
        }

        public List<int> getInfosImage()
        {
            return infosImage;
        }

        public string getImageIndex() 
        {
            return imageIndex;
        }

        public void setImageIndex(string imageIndex) 
        {
            this.imageIndex = imageIndex;
        }

        public int getNiveauNoeud() 
        {
            return this.niveauNoeud;
        }

        public void setNiveauNoeud(int niveauNoeud)
        {
            this.niveauNoeud = niveauNoeud;
        }

    }
}
