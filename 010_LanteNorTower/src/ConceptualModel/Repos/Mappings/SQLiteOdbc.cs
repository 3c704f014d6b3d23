using System;
using System.Data.Common;
using System.Data.Odbc;
using NHibernate.Dialect;
using NHibernate.Driver;

namespace ConceptualModel.Repos.Mappings
{
    /// <summary>
    /// SQLite through its ODBC driver, which takes one statement per command: the new identity is
    /// read by a second command.
    /// </summary>
    public class SQLiteOdbcDialect : SQLiteDialect
    {
        public override bool SupportsInsertSelectIdentity
        {
            get { return false; }
        }
    }

    /// <summary>
    /// The SQLite ODBC driver binds no GUID parameter: Guids go as their text, the form they are
    /// stored in.
    /// </summary>
    public class SQLiteOdbcDriver : OdbcDriver
    {
        public override void AdjustCommand(DbCommand command)
        {
            base.AdjustCommand(command);
            foreach (DbParameter parameter in command.Parameters)
            {
                if (parameter.Value is Guid)
                {
                    ((OdbcParameter)parameter).OdbcType = OdbcType.NVarChar;
                    parameter.Value = parameter.Value.ToString();
                }
            }
        }
    }
}
