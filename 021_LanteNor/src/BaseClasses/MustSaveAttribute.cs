using System;

namespace LanteNor.BaseClasses
{
    /// <summary>
    /// Attribut servant à spécifier si une propriété doit être sauvegardée dans la DB
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class MustSaveAttribute : Attribute
    {
        /// <summary>
        /// The MustSave flag and an optional target column. ColumnName stays null when the
        /// one-argument constructor is used.
        /// </summary>
        private bool _mustSave;
        private string _columnName;

        /// <summary>
        /// Constructeur sans attribut pour appliquer sur les propriétés
        /// </summary>
        /// <param name="mustSave"></param>
        public MustSaveAttribute(bool mustSave)
        {
            _mustSave = mustSave;
        }

        /// <summary>
        /// Constructeur qui spécifie aussi le nom de la colonne à mettre à jour
        /// </summary>
        /// <param name="mustSave"></param>
        /// <param name="columnName"></param>
        public MustSaveAttribute(bool mustSave, string columnName)
        {
            _mustSave = mustSave;
            _columnName = columnName;
        }

        /// <summary>
        /// retourne l'état de la propriété. Doit être inclus dans le SQL
        /// </summary>
        public bool MustSave
        {
            get { return _mustSave; }
        }

        /// <summary>
        /// Nom de la colonne à mettre à jour.
        /// </summary>
        public string ColumnName
        {
            get { return _columnName; }
        }
    }
}
