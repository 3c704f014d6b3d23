using System;
using System.Drawing;

using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.BaseClasses;
using LanteNor.Cad.Display;


namespace LanteNor.Cad.Shapes.ShAttributes
{
    /// <summary>
    /// Attributs d'une forme.
    /// Les attributs sont supérieurs aux attributs d'un Layer.
    /// </summary>
    [Serializable]
    public class ShapeAttributes : ExtendedObject 
    {
		/// <summary>
		/// Only the first entry is read or written by ColorFill; Color.Empty there means "take the
		/// fill from the layer" in PrepareAttributes and Shape.FillColor.
		/// </summary>
		private System.Drawing.Color[] _colorFillArray = new System.Drawing.Color[1] { Color.Empty };					//Couleur des remplissages
		/// <summary>
		/// Only the first entry is read or written by ColorBorder; Color.Empty there means "take
		/// the border colour from the layer" in PrepareAttributes.
		/// </summary>
		private System.Drawing.Color[] _colorBorderArray = new System.Drawing.Color[1] { Color.Empty };				//Couleur des traits
		private bool _isSelected = false;																				//Représente si la forme doit etre affichée comme sélectionnée
        private float _thickness = 0;
        private float _lineWidth = 0;
	    private Texture _texture = new Texture("Default");
		private LineType _lineType = new LineType(LineType.LineStyle.Continuous);
        
        #region constructor & dispose
	
        /// <summary>
        /// Constructeur par défaut des attributs de la forme.
        /// </summary>
        public ShapeAttributes()
        {
        }

	    /// <summary>
	    ///	Constructeur des attributs de la forme avec spécification manuelle des couleurs et de l'épaisseur d'une ligne.
	    /// </summary>
	    public ShapeAttributes(Color fill, Color border, float lineWidth)
	    {
			// Writes into the one-slot array made by the field initializer, so the array keeps
			// length 1.
			_colorFillArray[0] = fill;							//Couleur des remplissages
			_colorBorderArray[0] = border;							//Couleur des traits
            _lineWidth = lineWidth;
	    }

        /// <summary>
        /// Constructeur par copie : copie complète des attributs.
        /// </summary>
        /// <param name="attributes">Attribut à copier</param>
        public ShapeAttributes(ShapeAttributes attributes)
        {
            if (attributes != null)
            {
                // The colour arrays are copied element by element, so changing a colour on the
                // copy leaves the source untouched.
                this.CopyColors(ref attributes._colorFillArray, out this._colorFillArray);
                this.CopyColors(ref attributes._colorBorderArray, out this._colorBorderArray);
                this._isSelected = attributes._isSelected;
                this._thickness = attributes._thickness;
                this._lineWidth = attributes._lineWidth;
                // The LineType reference is shared with the source, not copied, so a change made
                // through one object's LineType shows in the other. The texture is not copied at
                // all and stays "Default".
                this._lineType = attributes._lineType;
            }
        }
        #endregion
        #region Proprietes
        /// <summary>
        /// Couleur des traits des lignes.
        /// </summary>
        public Color ColorBorder
        {
            // Throws IndexOutOfRangeException if ColorBorderArray was set to an empty array.
            get { return _colorBorderArray[0]; }
            set { _colorBorderArray[0] = value; }
        }
        /// <summary>
        /// Couleur des traits des lignes.
        /// </summary>
        public Color[] ColorBorderArray
        {
            get { return _colorBorderArray; }
            // Stores the caller's array as is, with no copy and no null check; ColorBorder then
            // reads and writes that array.
            set { _colorBorderArray = value; }
        }
        /// <summary>
        /// Couleur du remplissage des formes.
        /// </summary>
        public Color ColorFill
        {
            // Throws IndexOutOfRangeException if ColorFillArray was set to an empty array.
            get { return _colorFillArray[0]; }
            set { _colorFillArray[0] = value; }
        }
        /// <summary>
        /// Couleur du remplissage des formes.
        /// </summary>
        public Color[] ColorFillArray
        {
            get { return _colorFillArray; }
            // Stores the caller's array as is, with no copy and no null check; ColorFill then
            // reads and writes that array.
            set { _colorFillArray = value; }
        }
        /// <summary>
        /// Type de ligne à l'intérieur de la forme.
        /// </summary>
        public LineType LineType
        {
            get { return _lineType; }
            set { _lineType = value; }
        }

        /// <summary>
        /// Epaisseur de la ligne d'une forme.
        /// </summary>
        public float Thickness
        {
            get { return _thickness; }
            set { _thickness = value; }
        }

        /// <summary>
        /// Epaisseur de la ligne d'une forme.
        /// </summary>
        public float LineWidth
        {
            get { return _lineWidth; }
            set { _lineWidth = value; }
        }

	    public Texture Texture
	    {
	        get { return _texture; }
	        set { _texture = value; }
	    }
        #endregion
//------------------------------------------public methods------------------------------
        /// <summary>
        /// Prepare les attributs pour l'affichage d'une forme
        /// </summary>
        /// <param name="pDisplay">Pointeur vers le Display-Engine</param>
        /// <param name="oLayer">Couche de la forme</param>
        public void PrepareAttributes(DisplayEngine pDisplay, ShAttributes.Layer oLayer)
        {
			// Works on a copy, so filling in values from the layer never changes this shape's own
			// attributes.
			ShapeAttributes newAttribs = new ShapeAttributes(this);
			if(oLayer != null)
			{
				// A negative width means "take the layer's". Zero counts as set, so the default of
				// 0 keeps width 0 and does not fall back to the layer.
				newAttribs.LineWidth = (_lineWidth >= 0.0 ? _lineWidth : oLayer.LineWidth);
				// Only the first entry decides. If it is set, newAttribs gets this object's array
				// itself; the copy made at the end takes it apart again.
				if(_colorBorderArray[0] != Color.Empty)
                    newAttribs._colorBorderArray = this._colorBorderArray;
				else
                    CopyColors(ref oLayer._colorBorderArray, out newAttribs._colorBorderArray);

				if(_colorFillArray[0] != Color.Empty)
                    newAttribs._colorFillArray = this._colorFillArray;
				else
                    CopyColors(ref oLayer._colorFillArray, out newAttribs._colorFillArray);

                // Same rule as LineWidth: only a negative thickness falls back to the layer.
                newAttribs.Thickness = (_thickness >= 0.0 ? _thickness : oLayer.Thickness);

			}
			// Copies again, so the display engine gets its own colour arrays and never aliases
			// this object or the layer.
			pDisplay.Attributes = new ShapeAttributes(newAttribs);
        }

		/// <summary>
		/// Copie les couleurs d'un tableau de couleur (tableau de source) dans un autre
		/// </summary>
		/// <param name="cSrc">Tableau de couleur source</param>
		/// <param name="cDest">Tableau de couleur cible</param>
		public void CopyColors(ref Color[] cSrc, out Color[] cDest)
		{
			// Throws NullReferenceException if cSrc is null. An empty source gives an empty
			// destination, and ColorFill or ColorBorder would then throw on it.
			cDest = new Color[cSrc.Length];
			for(int j = 0; j < cSrc.Length; j++)
				cDest[j] = cSrc[j];
		}

		#region IPersistent Members
		/// <summary>
		/// Méthode appelée pour sauvegarder les valeurs des attributs dans la base de données
		/// </summary>
		/// <param name="conn">Connexion à la base de données</param>
		public virtual bool Save(System.Data.Odbc.OdbcConnection conn)
		{
            if (conn.State != System.Data.ConnectionState.Open)
                conn.Open();

            // There is one table per runtime type, named from the class, so a Layer and a
            // ShapeAttributes go to separate tables.
            String tableName = "DWG_" + this.GetType().Name;

            SaveManager.Connection = conn;
            bool tableExist = SaveManager.CheckTableExists(tableName);
            if (!tableExist)
            {
                System.Data.Odbc.OdbcCommand command = new System.Data.Odbc.OdbcCommand(
                    "CREATE TABLE " + tableName + "(iID Long PRIMARY KEY, sName Text(255), sColorFill Text(255), sColorBorder Text(255), nVisible Byte, nSelected Byte)", conn);
                command.ExecuteNonQuery();
            }

            System.Data.Odbc.OdbcCommand command2 = new System.Data.Odbc.OdbcCommand();
            command2.Connection = conn;
            command2.CommandText = "INSERT INTO " + tableName + " (iID, sName, sColorFill, sColorBorder) VALUES (?, ?, ?, ?);";
            // iID is the primary key, so saving the same Id twice makes the second insert fail.
            command2.Parameters.AddWithValue("@iID", this.Id);
            command2.Parameters.AddWithValue("@sName", (object)this.Name ?? String.Empty);
            // Color.Name gives a known colour's name, or the hex ARGB text for others.
            command2.Parameters.AddWithValue("@sColorFill", ColorFill.Name);
            command2.Parameters.AddWithValue("@sColorBorder", ColorBorder.Name);
            command2.ExecuteNonQuery();
            return true;
		}
		#endregion
    }
}
