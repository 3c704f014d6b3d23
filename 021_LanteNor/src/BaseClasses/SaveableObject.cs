using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.ComponentModel;
namespace LanteNor.BaseClasses
{
    /// <summary>
    /// 	<para>Classe base pour les éléments pouvant être enregistré dans la base de donnée Access.</para>
    /// </summary>
    public abstract class SaveableObject
    {
        #region >>>> Private member attributes
        /// <summary>
        /// Guid.Empty stands for "not yet assigned"; Uid replaces it with a fresh value on first
        /// read.
        /// </summary>
        private Guid _guid = Guid.Empty;
        private SaveState _state = SaveState.New;
        #endregion

        #region >>>> Public properties
        /// <summary>
        /// Obtient/Modifie l'UID de cet objet
        /// </summary>
        [Browsable(false)]
        [Category("Identification")]
        public Guid Uid
        {
            // The id is created lazily and then kept, so every later read, save or delete of this
            // object uses the same value.
            get { if (_guid == Guid.Empty) _guid = Guid.NewGuid(); return _guid; }
            protected set { _guid = value; }
        }
        #endregion

        #region >>>> Public SubClasses
        /// <summary>
        /// Représente les états possibles d'un objet industriel sauvegardé
        /// </summary>
        public enum SaveState
        {
            /// <summary>
            /// Cet objet n'a pas été modifié ou ouvert depuis la dernière modification faite
            /// </summary>
            NoChange = 0,
            /// <summary>
            /// Cet objet a été modifié depuis les dernier enregistrement en base de donnée
            /// </summary>
            Dirty = 1,
            /// <summary>
            /// Cet objet n'a jamais été enregistré en base de donnée
            /// </summary>
            New = 2,
            /// <summary>
            /// Autre nom de <see cref="New"/> : jamais enregistré
            /// </summary>
            notSaved = New,
            /// <summary>
            /// Cet objet a été effacé de la base de donnée avec la méthode <see cref="EraseFromFile()"/> / <see cref="EraseFromFile(string)"/>
            /// </summary>
            Erased = 3
        }
        #endregion
        #region >>>> Public methods
        /// <summary>
        /// Sauvegarde l'état actuel de votre objet dans un fichier pour permettre une relecture ultérieure.
        /// </summary>
        /// <param name="filename">Le nom du fichier où sauvegarder vos données. Si ce nom n'existe pas, un fichier est automatiquement créé</param>
        /// <returns>True si la sauvegarde s'est déroulée correctement</returns>
        public virtual bool Save(string filename)
        {
            // Each call opens its own connection for this file and ends it afterwards, so Save()
            // runs against the file given here.
            SaveManager.OpenConnection(filename);
            bool saveDone = this.Save();
            SaveManager.EndConnection();
            return saveDone;
        }
        /// <summary>
        /// Sauvegarde l'objet dans la base de donnée actuellement ouverte
        /// Si l'objet existe déjà dans la base de donnée, il est mise à jour.
        /// Sinon il est ajouté dans la table
        /// </summary>
        /// <returns>True si l'operation s'est déroulée correctement</returns>
        /// <seealso cref="SaveableObject.Load(Collections.Generic.SortedList&lt;System.String, System.String&gt;)"/>
        public virtual bool Save()
        {
            // SaveObject reports failure by returning Guid.Empty.
            return SaveManager.SaveObject(this) != Guid.Empty;
        }
        /// <summary>
        /// Charge les propriétés de l'objet depuis une liste de type SortedList&lt;string, string&gt;
        /// </summary>
        /// <param name="values">Liste des propriétés avec leurs valeurs respectives</param>
        public virtual void Load(SortedList<string, string> values)
        {
            SaveManager.FillObject(this, values);
        }
        /// <summary>
        /// Charge les propriétés de l'objet depuis un fichier sous forme ODBC
        /// </summary>
        /// <param name="filename">Nom d'une table ODBC</param>
        /// <returns>L'objet trouvé dans le fichier</returns>
        public virtual object Load(string filename)
        {
            SaveManager.OpenConnection(filename);
            // Every row of this type's table is read, but only the first object is returned; null
            // is returned when the table holds none.
            List<object> objects = SaveManager.ReadObject(this.GetType());
            object loadedObj = null;
            if (objects.Count > 0) loadedObj = objects[0];
            SaveManager.EndConnection();
            return loadedObj;
        }
        /// <summary>
        /// Charge un élément via son uid dans un fichier donné
        /// </summary>
        /// <param name="uid">UID de l'élément</param>
        /// <param name="filename">Nom du fichier de la base de donnée</param>
        /// <returns></returns>
        public virtual SaveableObject LoadFromFile(Guid uid, string filename)
        {
            return null;
        }
        /// <summary>
        /// Efface l'élément de la table de la base de donnée
        /// </summary>
        /// <param name="filename">Nom du fichier de la base de donnée</param>
        /// <returns>True si l'opération c'est déroulée correctement</returns>
        public bool EraseFromFile(string filename)
        {
            SaveManager.OpenConnection(filename);
            try
            {
                return EraseFromFile();
            }
            finally
            {
                SaveManager.EndConnection();
            }
        }
        /// <summary>
        /// Efface l'élément de la table de la base de donnée
        /// </summary>
        /// <returns>True si l'opération c'est déroulée correctement</returns>
        protected bool EraseFromFile()
        {
            if (SaveManager.CheckTableExists(this.TableSaveName))
            {
                // ODBC binds "?" placeholders by position, not by name, so the "@Uid" name has no
                // effect on matching.
                OdbcCommand cmdComm = new OdbcCommand() { Connection = SaveManager.Connection, CommandText = "DELETE FROM " + TableSaveName + " WHERE [Uid]=?" };
                // The Uid is compared in its string form, so it has to match the way SaveObject
                // wrote it.
                cmdComm.Parameters.AddWithValue("@Uid", this.Uid.ToString());
                // Returns false both when no row matched and when the table does not exist.
                if (cmdComm.ExecuteNonQuery() > 0) return true;
            }
            return false;
        }
        #endregion
        #region >>>> Protected Overridable Properties
        /// <summary>
        /// Donne le nom de la table pour cet élément.
        /// Par défaut, retourne le nom de la table de l'attribut SaveTable, sinon le nom de la classe avec le préfix CD (ex: Truss --> CD_Truss, Maths.Truss --> CD_Maths_Truss).
        /// Vous pouvez surdéfinir cette fonction pour changer le nom de la table.
        /// </summary>
        /// <example>
        /// <code>
        /// protected virtual String TableSaveName
        /// {
        ///     <![CDATA[ get { return this.GetType().Name + this.ListData["Reference"].Trim(); } ]]> 
        /// }
        /// </code>
        /// </example>
        [Category("Save data")]
        [Browsable(false)]
        protected internal virtual String TableSaveName { get { return SaveManager.GetStandardTableName(this.GetType()); } }
        /// <summary>
        /// Obtient/Modifie l'état de sauvegarde de cet élément
        /// </summary>
        [MustSave(false)]
        [Browsable(false)]
        [Category("Save data")]
        public SaveState State
        {
            get { return this._state; }
            protected internal set { this._state = value; }
        }
        #endregion
    }
}
