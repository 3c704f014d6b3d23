/*
 * Holds one named width set for the bridge model: a width value, an ID and the list of
 * PontMembrure objects attached to it. For XML, the list is written as a space-separated string of
 * membrure numbers. On reading, that string is only stored, and BindWithPontMembrure must then be
 * called with the available membrures to rebuild the list. Name and width changes are announced
 * through the event manager, which also backs the PropertyChanged event.
 */
using System;
using System.Collections.Generic;
using LanteNor.BaseClasses;
using LanteNor.ADACAD;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanteNor.ADAGBridge.BridgeGenerator.Modele
{
    public class PontLargeur : INotifyPropertyChanged, System.ICloneable
    {
        public PontLargeur()
        {
            this.EventManager = new ObjectStateEventsManager();
        }

        #region Properties

        /// <summary>
        /// Name and largeurNumber read and write the same field, so setting one changes the other,
        /// though each raises its notification under its own property name.
        /// </summary>
        [XmlAttribute()]
        public string Name
        {
            get { return this._largeurNumber; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "Name", ref this._largeurNumber, ref value);
            }
        }
        // Identification du jeu de largeur
        private string _largeurNumber = "";
        // LargeurID
        private int _largeurID;
        // Largeur
        private double _largeur;
        //nom des  PontMembrure
        private string _pontMembrureNames = "";
        // liste des PontMembrure
        private List<PontMembrure> _pontMembrureList = new List<PontMembrure>();



        [XmlAttribute()]
        public string largeurNumber
        {
            get { return this._largeurNumber; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "largeurNumber", ref this._largeurNumber, ref value);
            }
        }

        /// <summary>
        /// Assigned directly, so changing the ID raises no PropertyChanged.
        /// </summary>
        [XmlAttribute()]
        public int largeurID
        {
            get { return this._largeurID; }
            set
            {
                this._largeurID = value;
            }
        }

        [XmlAttribute()]
        public double largeur
        {
            get { return _largeur; }
            set
            {
                this.EventManager.OnPropertyChanged(this, "largeur", ref _largeur, ref value);

            }
        }


        /// <summary>
        /// Adds without checking for duplicates, so the same membrure can appear in the list twice.
        /// </summary>
        public void ajouterPontMembrure(PontMembrure pontMembrure)
        {
            this._pontMembrureList.Add(pontMembrure);
        }
        public void retirerPontMembrure(PontMembrure pontMembrure)
        {
            this._pontMembrureList.Remove(pontMembrure);
        }
        /// <summary>
        /// Returns the live list rather than a copy, so changes made by the caller alter this width
        /// set.
        /// </summary>
        public List<PontMembrure> getPontMembrureList()
        {
            return this._pontMembrureList;
        }

        /// <summary>
        /// Lie les PontMembrure a partir de leur nom contenu dans _pontMembrureNames
        /// </summary>
        /// <param name="membrureList"></param>
        public void BindWithPontMembrure(ICollection<PontMembrure> membrureList)
        {
            // Splits on single spaces, matching the format written by pontMembrureNameList. A name
            // with no matching membrureNumber is skipped, and the list is not cleared first, so
            // each call appends to it.
            String[] names = _pontMembrureNames.Split(' ');
            foreach (string name in names)
            {
                foreach (PontMembrure membrure in membrureList)
                {
                    if (membrure.membrureNumber == name)
                    {
                        this.ajouterPontMembrure(membrure);
                        // Stopping at the first match adds only one membrure per name even if
                        // several in the collection share that number.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Méthode de sérialisation, renvoie le nom des membrures associées à un jeu de largeur sous la forme : "MembrureName1 MembrureName2 MembrureName3...."
        /// cela sera désérialisé lors d'un import/export 
        /// </summary>        
        [XmlAttribute()]
        public string pontMembrureNameList
        {
            // Built from the current list, not from the stored names: with membrures numbered M1
            // and M2 it returns "M1 M2", and an empty list gives an empty string.
            get
            {
                string pontMembrureListNames = "";
                foreach (PontMembrure pontMembrure in this._pontMembrureList)
                {
                    if (pontMembrureListNames.Length == 0)
                    {
                        pontMembrureListNames = pontMembrure.membrureNumber;
                    }
                    else
                    {
                        pontMembrureListNames = pontMembrureListNames + " " + pontMembrure.membrureNumber;
                    }
                }
                return pontMembrureListNames;
            }
            set
            {
                // Only stores the text; the list stays unchanged until BindWithPontMembrure
                // resolves it, so reading right after setting does not echo the value set.
                this._pontMembrureNames = value;
            }
        }

        #endregion Properties




        #region ICloneble Members

        /// <summary>
        /// Shallow copy: the clone shares the member list with the original but has its own event
        /// manager.
        /// </summary>
        public object Clone()
        {
            PontLargeur clone = (PontLargeur)this.MemberwiseClone();
            // A fresh manager keeps handlers subscribed to the original from firing on changes
            // made to the clone.
            clone.EventManager = new ObjectStateEventsManager();
            return clone;
        }

        #endregion

        #region INotifyPropertyChanged Members
        protected ObjectStateEventsManager EventManager { get; private set; }
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { this.EventManager.PropertyChanged += value; }
            remove { this.EventManager.PropertyChanged -= value; }
        }
        #endregion INotifyPropertyChanged Members
    }

}
