/*
 * Describes a layer as shape attributes plus a name, a numeric id, and visibility and
 * selectability flags. Ids come from the static _nextID counter, which explicit ids push forward
 * and Clone consumes. Changing IsVisible raises VisibleChanged, and setting Frozen can trigger it
 * too. Save writes the layer as one row of an ODBC table named after the runtime type, creating
 * that table first if it is missing.
 */
using System;
using System.Data.Odbc;
using LanteNor.BaseClasses;

namespace LanteNor.Cad.Shapes.ShAttributes
{
	public partial class Layer:ShapeAttributes,ICloneable
	{
        /// <summary>
        /// Shared counter giving the next free layer id to Clone; a layer built with an explicit id
        /// at or past it raises it past that id.
        /// </summary>
        static long _nextID = 0;
		bool _isVisible = true;
		bool _isSelectable = true;
		bool _isSelected = true;

		public event EventHandler VisibleChanged;

		/// <summary>
		/// This constructor sets no id and leaves _nextID untouched.
		/// </summary>
		public Layer()
            : base()
		{
			this.LineWidth = 0;
		}

		public Layer(string name):this(name, null)
		{
		}

		/// <summary>
		/// The layer takes the next free id.
		/// </summary>
		public Layer(string layerName, ShapeAttributes att)
			: this(layerName, att, _nextID)
		{
		}

        public Layer(string layerName, ShapeAttributes att, long id)
            : base(att)
        {
            this.Name = layerName;
            this.Id = id;
            // The counter only moves forward, so a layer built with a lower id does not bring it
            // back to an id already in use.
            if(id >= _nextID)
                _nextID = id + 1;
        }

        /// <summary>
        /// After a reset the next automatic id is 0 again, which can repeat the ids of layers that
        /// still exist.
        /// </summary>
        public static void ResetCompteur(){
            _nextID = 0;
        }

        #region ID
        public long ID
        {
            get { return Id; }
        }
        #endregion

		#region Frozen
		public bool Frozen
		{
			// Frozen reads true only when the layer is both hidden and unselectable; setting it
			// changes both flags, raising VisibleChanged when visibility actually changes.
			get{return !this.IsVisible && !this.IsSelectable;}
			set
			{
				this.IsVisible = !value;
				this.IsSelectable = !value;
			}
		}
		#endregion

		#region IsSelectable
		public bool IsSelectable
		{
			get { return _isSelectable; }
			set { _isSelectable = value; }
		}
		#endregion

		#region IsSelected
		public bool IsSelected
		{
			get { return _isSelected; }
			set { _isSelected = value; }
		}
		#endregion

		#region IsVisible
		public bool IsVisible
		{
			get { return _isVisible; }
			set
			{
				// Assigning the current value returns early and raises no event.
				if(value == _isVisible)
					return;
				_isVisible = value;
				this.OnVisibleChanged(EventArgs.Empty);
			}
		}

		protected void OnVisibleChanged(EventArgs e)
		{
			if(null != this.VisibleChanged)
				this.VisibleChanged(this,e);
		}
		#endregion

        #region Save
        public override bool Save(OdbcConnection conn)
        {
            // An already open connection is reused; one opened here is left open after the save.
            if (conn.State != System.Data.ConnectionState.Open)
                conn.Open();
            string str_table_name = "DWG_" + this.GetType().Name;
            SaveManager.Connection = conn;
            bool is_table_exist = SaveManager.CheckTableExists(str_table_name);
            if (!is_table_exist)
            {
                OdbcCommand cmd = new OdbcCommand("CREATE TABLE " + str_table_name + "(iID Long PRIMARY KEY, sName Text(255), sColorFill Text(255), sColorBorder Text(255), nVisible Byte, nSelected Byte)", conn);
                cmd.ExecuteNonQuery();
            }
            OdbcCommand myCommand = new OdbcCommand();
            myCommand.Connection = conn;
            // Id is written into the SQL text, and the other values are bound to the ? marks; ODBC
            // binds those by position, so the parameters must stay in column order.
            myCommand.CommandText = "INSERT INTO " + str_table_name +
                " (iID, sName, sColorFill, sColorBorder, nVisible, nSelected)" +
                " VALUES (" + this.Id + ", ?, ?, ?, ?, ?);";
            myCommand.Parameters.AddWithValue("@sName", this.Name ?? string.Empty);
            myCommand.Parameters.AddWithValue("@sColorFill", this.ColorFill.Name ?? string.Empty);
            myCommand.Parameters.AddWithValue("@sColorBorder", this.ColorBorder.Name ?? string.Empty);
            myCommand.Parameters.AddWithValue("@nVisible", (byte)(this.IsVisible ? 1 : 0));
            // The nSelected column receives IsSelectable, not IsSelected.
            myCommand.Parameters.AddWithValue("@nSelected", (byte)(this.IsSelectable ? 1 : 0));
            // Saving the same Id twice breaks the primary key, and the insert then throws rather
            // than returning false.
            myCommand.ExecuteNonQuery();
            return true;
        }
        #endregion

        #region ICloneable Membres

        public object Clone()
        {
            // The clone takes the current counter value and the counter then moves on: with
            // _nextID at 5 the clone gets 5 and the counter becomes 6, so the constructor's check
            // leaves it there.
            return new Layer(this.Name, this, _nextID++);
        }

        #endregion
    }
}
