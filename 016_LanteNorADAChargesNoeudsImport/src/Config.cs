/*
 * Holds the full import setup: sheet, row range, node column, force and moment units, and one
 * ChargementConfigItem per load case. Units and load cases are kept as wrappers whose saved form
 * is only an ID or a name. They must therefore be matched against live lists before use, which the
 * controller does in InitView. The setup is cloned to carry it from one dialog to the next and is
 * written to XML when saved.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    [Serializable()]
    public partial class Config : IDataErrorInfo, ISerializable, ICloneable, IDisposable
    {
        /// <summary>
        /// Init uses this as the default first and last row, so a new setup covers only row 1.
        /// </summary>
        public static uint MIN_ROW = 1; //fonction de la version d'excel, le minimum est 1
        public static uint MAX_ROW = 0;

        public enum ActionImport
        {
            Remplacer = 0,
            Combiner = 1,
            SuppressionTous = 2
        }

        #region Constructeurs
        /// <summary>
        /// Calls Init first, so the node column and the load-case list exist before they are
        /// filled. Keys must match those written by GetObjectData.
        /// </summary>
        public Config(SerializationInfo info, ValueType context)
        {
            Init();
            NoLigneDebut = info.GetUInt32("NoLigneDebut");
            NoLigneFin = info.GetUInt32("NoLigneFin");
            NomColonneNoeuds = info.GetString("NomColonneNoeuds");
            WorksheetName = info.GetString("WorksheetName");
            UniteForce = info.GetValue("UniteForce", typeof(UniteWrapper)) as UniteWrapper;
            UniteMoment = info.GetValue("UniteMoment", typeof(UniteWrapper)) as UniteWrapper;
            // Rows are added one at a time to the list made by Init.
            ChargementConfigItem[] cChargements = info.GetValue("Chargements", typeof(ChargementConfigItem[])) as ChargementConfigItem[];
            foreach (ChargementConfigItem cChargement in cChargements)
            {
                Chargements.Add(cChargement);
            }
        }

        internal Config()
        {
            Init();
        }
        #endregion

        #region Propriétés
        public string NomColonneNoeuds
        {
            get
            {
                return ColonneNoeuds == null ? "" : ColonneNoeuds.Nom;
            }
            set
            {
                if (ColonneNoeuds != null)
                    ColonneNoeuds.Nom = value;
            }
        }

        public uint NoLigneDebut
        {
            get { return _noLigneDebut; }
            set { _noLigneDebut = value; }
        }

        public uint NoLigneFin
        {
            get { return _noLigneFin; }
            set { _noLigneFin = value; }
        }

        /// <summary>
        /// Read-only reference: callers add and remove items, but cannot replace the list. Init
        /// makes it a BindingList, so bound controls see these changes.
        /// </summary>
        public ICollection<ChargementConfigItem> Chargements
        {
            get { return _chargements; }
        }

        public string WorksheetName
        {
            get { return _worksheetName; }
            set { _worksheetName = value; }
        }

        public UniteWrapper UniteForce
        {
            get { return _uniteForce; }
            set { _uniteForce = value; }
        }

        public UniteWrapper UniteMoment
        {
            get { return _uniteMoment; }
            set { _uniteMoment = value; }
        }
        #endregion

        #region ICloneable
        /// <summary>
        /// Copies the plain values into a new setup. Units and load-case rows are copied as
        /// references, so the same objects are shared: editing a row through the clone also changes
        /// it in the original.
        /// </summary>
        public virtual object Clone()
        {
            Config cNew = new Config();
            cNew.WorksheetName = this.WorksheetName;
            cNew.NoLigneDebut = this.NoLigneDebut;
            cNew.NoLigneFin = this.NoLigneFin;
            cNew.NomColonneNoeuds = this.NomColonneNoeuds;
            cNew.UniteForce = this.UniteForce;
            cNew.UniteMoment = this.UniteMoment;
            using (IEnumerator<ChargementConfigItem> ieItems = Chargements.GetEnumerator())
            {
                while (ieItems.MoveNext())
                {
                    ChargementConfigItem cItemToAdd = ieItems.Current;
                    // Adds to the clone's own list, so adding or removing rows in one setup does
                    // not affect the other.
                    cNew.Chargements.Add(cItemToAdd);
                }
            }

            return cNew;
        }
        #endregion

        #region IDataErrorInfo
        public virtual string Error
        {
            get { return _lastError; }
        }
        #endregion

        #region ISerializable
        /// <summary>
        /// Rows are copied into an array before writing, because the setup holds them as an
        /// ICollection.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ChargementConfigItem[] cChargements = null;
            info.AddValue("Version", 1);
            info.AddValue("WorksheetName", this.WorksheetName);
            info.AddValue("NoLigneDebut", this.NoLigneDebut);
            info.AddValue("NoLigneFin", this.NoLigneFin);
            info.AddValue("NomColonneNoeuds", this.NomColonneNoeuds);
            info.AddValue("UniteForce", this.UniteForce, this.UniteForce.GetType());
            info.AddValue("UniteMoment", this.UniteMoment, this.UniteForce.GetType());
            cChargements = new ChargementConfigItem[this.Chargements.Count];
            this.Chargements.CopyTo(cChargements, 0);
            info.AddValue("Chargements", cChargements);
        }
        #endregion

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion

        #region Internes
        internal ColonneExcel ColonneNoeuds { get; set; }
        #endregion

        #region Private
        private uint _noLigneDebut;
        private uint _noLigneFin;
        private string _worksheetName;
        private ICollection<ChargementConfigItem> _chargements;
        private UniteWrapper _uniteForce;
        private UniteWrapper _uniteMoment;
        private string _lastError;

        /// <summary>
        /// Gives a fresh node column, a one-row range at MIN_ROW, no units and an empty BindingList
        /// of load-case rows.
        /// </summary>
        private void Init()
        {
            this.ColonneNoeuds = new ColonneExcel();
            this.NoLigneDebut = MIN_ROW;
            this.NoLigneFin = MIN_ROW;
            this.UniteForce = null;
            this.UniteMoment = null;
            this._chargements = new BindingList<ChargementConfigItem>();
        }
        #endregion
    }
}
