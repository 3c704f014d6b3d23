namespace LanteNor.BaseClasses
{
    using System;
    using System.Data.Odbc;
    using System.Globalization;
    using System.Reflection;
    using LanteNor.Globalization;

    /// <summary>
    /// Doc settings base class.
    /// </summary>
    public abstract class DocSettings : SaveableObject
    {
        /// <summary>
        /// Table used to save settings. It should be in override classes.
        /// </summary>
        protected internal override string TableSaveName
        {
            // This table name is shared by every settings subclass that does not override it.
            get { return "DOC_SETTINGS"; }
        }

        /// <summary>
        /// Saves the data in the table.
        /// </summary>
        /// <returns>Success of save operation.</returns>
        public override bool Save()
        {
            // This check sits outside the try, so a failure here propagates instead of returning
            // false.
            bool tableExists = SaveManager.CheckTableExists(this.TableSaveName);
            try
            {
                using (OdbcCommand command = new OdbcCommand())
                {
                    command.Connection = SaveManager.Connection;

                    if (!tableExists)
                    {
                        string commandString = "CREATE TABLE " + this.TableSaveName + " (sName varchar(255), sType varchar(255), sValue varchar(255));";
                        command.CommandText = commandString;
                        command.ExecuteNonQuery();
                    }

                    // Every save replaces all rows, so the table only ever holds the settings of
                    // the object last saved.
                    command.CommandText = "DELETE FROM " + this.TableSaveName;
                    command.ExecuteNonQuery();

                    // Every public property that Read can set again (public setter) is
                    // written, inherited ones included, one row per property.
                    PropertyInfo[] props = this.GetType().GetProperties();
                    foreach (PropertyInfo prop in props)
                    {
                        if (prop.CanRead && prop.GetSetMethod() != null)
                        {
                            // ODBC binds ? placeholders by position and ignores parameter names.
                            // The AddWithValue calls must stay in column order.
                            command.CommandText = "INSERT INTO " + TableSaveName + " (sName, sType, sValue) VALUES(?, ?, ?)";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@sName", prop.Name);
                            command.Parameters.AddWithValue("@sType", prop.PropertyType.ToString());
                            // A null value is saved as an empty string. Values are formatted with
                            // the current culture, and Read parses them with it too, so both must
                            // run under the same culture.
                            command.Parameters.AddWithValue("@sValue", Convert.ToString(prop.GetValue(this, null), CultureInfo.CurrentCulture));
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure collapses into false and the exception detail is lost.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the doc settings from a specific file.
        /// </summary>
        /// <param name="filename">Name of the file.</param>
        public void Read(string filename)
        {
            var connection = SaveManager.OpenConnection(filename);
            if (!SaveManager.CheckTableExists(this.TableSaveName))
                return;

            using (OdbcCommand command = new OdbcCommand())
            using (OdbcDataAdapter adapter = new OdbcDataAdapter("SELECT * FROM " + this.TableSaveName, connection))
            using (System.Data.DataTable table = new System.Data.DataTable())
            {
                table.Locale = CultureInfo.InvariantCulture;
                adapter.Fill(table);

                // The rows are already in the DataTable, so the connection can be closed before
                // they are applied.
                connection.Close();

                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Each stored sName must still name a public property of this type that has a
                    // setter.
                    PropertyInfo prop = this.GetType().GetProperty(row["sName"].ToString());
                    // Strings implement IConvertible, which lets ToType convert the stored text
                    // into the property's declared type.
                    IConvertible val = row["sValue"].ToString();
                    prop.SetValue(
                        this,
                        val.ToType(
                            prop.PropertyType,
                            CultureInfo.CurrentCulture),
                        null);
                }
            }
        }
    }
}
