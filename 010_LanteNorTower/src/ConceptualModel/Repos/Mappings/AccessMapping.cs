using System;
using System.Linq;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using FluentNHibernate.Cfg;
using FluentNHibernate.Automapping;
using ConceptualModel.Repos.Mappings;
using LanteNor.Tower.ConceptualModel;
using System.Reflection;
using System.IO;

namespace ConceptualModel.Repos.Mappings
{
    /// <summary>
    /// Provides Microsoft Acess access to data
    /// </summary>
    public class AccessMapping
    {
        #region static, and NH implementation details

        /// <summary>
        /// One session factory per process. It is bound to the first database file validated, and
        /// only CloseSession resets it.
        /// </summary>
        private static ISessionFactory _factory = null;
        private static FileInfo _dbName = null;

        private AccessMapping() { }

        /// <summary>
        /// DbName is checked only when the factory is built. Later calls ignore it while the
        /// factory exists.
        /// </summary>
        public static ISession OpenSession(FileInfo DbName)
        {
            if (_factory == null)
            {
                ValidBdName(DbName);
                _factory = GetFluentConfiguration().BuildSessionFactory();
            }

            return _factory.OpenSession();
        }

        /// <summary>
        /// Throws NullReferenceException if no factory is open. Clearing _dbName lets a different
        /// database file be used next.
        /// </summary>
        public static void CloseSession()
        {
            _factory.Close();
            _factory = null;
            _dbName = null;
        }

        /// <summary>
        /// Rebuilds the factory with schema export, so every table is dropped and recreated before
        /// a SchemaInfo row with version 1 is written. Any existing data in the file is lost.
        /// </summary>
        public static void CreateBDSchema(FileInfo DbName)
        {
            ValidBdName(DbName);

            FluentConfiguration configuration = GetFluentConfiguration();
            // Writes the generated automapping files to a fixed folder on every schema creation,
            // when that folder exists (writing into a missing folder fails the whole creation).
            if (Directory.Exists(@"C:\temp"))
                configuration.Mappings(m => m.AutoMappings.ExportTo(@"C:\temp"));
            configuration.ExposeConfiguration(BuildSchema);
            _factory = configuration.BuildSessionFactory();

            // OpenSession reuses the factory built just above, because _factory is no longer null.
            using (ISession session = OpenSession(DbName))
            {
                using (ITransaction t = session.BeginTransaction())
                {
                    SchemaInfo si = new SchemaInfo();
                    si.Version = 1;
                    session.Save(si);
                    t.Commit();
                }
            }
        }

        /// <summary>
        /// Sets the shared database name on first use. After that, any other full path throws until
        /// CloseSession clears it. The file must already exist, because the schema is created
        /// inside it, not the file itself.
        /// </summary>
        static void ValidBdName(FileInfo DbName)
        {
            if (DbName == null) throw new ArgumentException("At the first call, DbName should not be null");
            if (!DbName.Exists) throw new ArgumentException("BD does not exist.");

            if (_dbName == null) _dbName = DbName;
            else
            {
                // Compared as exact strings of the full path, so a path that differs only in
                // letter case is treated as a different database.
                if (_dbName.FullName.CompareTo(DbName.FullName) != 0)
                    throw new ArgumentException("Only one Bd name can be used");
            }
        }

        static FluentConfiguration GetFluentConfiguration()
        {
            // Automaps only types in the ConceptualModel namespace that have a member named "Id".
            // Lazy loading is disabled, so no proxies are needed when entities are used after the
            // session closes. Read-only properties (Instance, MemberType, CableType) are computed,
            // not stored.
            var modelMappings = AutoMap.AssemblyOf<CircularCableDef>().
                Conventions.Add(FluentNHibernate.Conventions.Helpers.DefaultLazy.Never()).
                Where(t => t.Namespace == "LanteNor.Tower.ConceptualModel" && HasAttributeNamed(t.GetMembers(), "Id")).
                IncludeBase<AbstractLinearEquipmentDef>().
                OverrideAll(map => map.IgnoreProperties(member => !member.CanWrite));

            // ODBC connection to the database file, from the CableDatabaseConnection setting ({0} is
            // the file); its default names the Access ODBC driver. _dbName must already be set by
            // ValidBdName, or this dereferences null.
            string connectionString = String.Format(LanteNor.Tower.Properties.Settings.Default.CableDatabaseConnection, _dbName.FullName);
            FluentConfiguration configuration = (Fluently.Configure().
                Database(JetDriverConfiguration.Standard.
                Provider("NHibernate.Connection.DriverConnectionProvider").
                Dialect(GetDialect(connectionString)).
                Driver(GetDriver(connectionString)).
                ConnectionString(connectionString).
                // The ODBC provider lists no reserved words, so NHibernate must not ask for them.
                Raw(NHibernate.Cfg.Environment.Hbm2ddlKeyWords, "none").
                ShowSql()));

            configuration.Mappings(m => m.AutoMappings.Add(modelMappings));
            configuration.Mappings(m => m.FluentMappings.AddFromAssemblyOf<AccessMapping>().Conventions.Add(FluentNHibernate.Conventions.Helpers.DefaultLazy.Never()));
                
            return configuration;

        }

        /// <summary>
        /// NHibernate has no Access (Jet) dialect: an SQLite ODBC connection gets the SQLite dialect,
        /// any other the generic one.
        /// </summary>
        static string GetDialect(string connectionString)
        {
            if (IsSQLite(connectionString))
                return typeof(SQLiteOdbcDialect).AssemblyQualifiedName;
            return typeof(NHibernate.Dialect.GenericDialect).AssemblyQualifiedName;
        }

        static string GetDriver(string connectionString)
        {
            if (IsSQLite(connectionString))
                return typeof(SQLiteOdbcDriver).AssemblyQualifiedName;
            return typeof(NHibernate.Driver.OdbcDriver).AssemblyQualifiedName;
        }

        static bool IsSQLite(string connectionString)
        {
            return connectionString.IndexOf("SQLite", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        static bool HasAttributeNamed(MemberInfo[] members, string attribName)
        {
            foreach (MemberInfo m in members)
            {
                if (m.Name == attribName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Create(false, true) runs drop and create directly against the database without printing
        /// the script.
        /// </summary>
        static void BuildSchema(Configuration config)
        {
            new SchemaExport(config).Create(false, true);
        }
        #endregion
    }
}
