/*
 * Makes a new SQLite section database on each call. It reads the schema file next to the test
 * binaries and adds two W sections, one HSS and one L. It then points the global VDBase connection
 * setting at the new file, so every later connection made through that setting uses it.
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Linq;

namespace LanteNor.ShapeConverter.Tests
{
    /// <summary>A small section database made from the schema that ships with 014, over SQLite.</summary>
    internal static class SectionDatabase
    {
        public static string Create()
        {
            // A new Guid per call keeps tests from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "vdbase-" + Guid.NewGuid().ToString("N") + ".db");
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VDBase.schema.sql"));
            string rows = @"
INSERT INTO [SECTION] (nID, csNumero, T_SECTION) VALUES (1, 'W310x39', 1);
INSERT INTO [SECTION] (nID, csNumero, T_SECTION) VALUES (2, 'W200x27', 1);
INSERT INTO [SECTION] (nID, csNumero, T_SECTION) VALUES (3, 'HSS152x152x9.5', 15);
INSERT INTO [SECTION] (nID, csNumero, T_SECTION) VALUES (4, 'L102x102x9.5', 7);
INSERT INTO SECTION_W (nID, d, b, t, w, k, k1, AIRE, Ix, Iy, J, Cw) VALUES (1, 310, 165, 9.7, 5.8, 22, 14, 4930, 84900000, 7230000, 158000, 163000000000);
INSERT INTO SECTION_W (nID, d, b, t, w, k, k1, AIRE, Ix, Iy, J, Cw) VALUES (2, 207, 133, 8.4, 5.8, 18, 13, 3390, 25800000, 3300000, 85500, 32700000000);
INSERT INTO SECTION_HSS (nID, d, b, t, Rext, Rint, AIRE, Ix, Iy, J) VALUES (3, 152, 152, 9.53, 19.06, 9.53, 5090, 16300000, 16300000, 26500000);
INSERT INTO SECTION_L (nID, d, b, t, k, Iy, Xop, Yop) VALUES (4, 102, 102, 9.5, 19, 700000, 4.75, 4.75);";
            // The setting is global: each Create repoints every reader and writer that goes
            // through it.
            Properties.Settings.Default.VDBaseConnectionString = "Driver=SQLite3;Database=" + path;
            using (var connection = new OdbcConnection(Properties.Settings.Default.VDBaseConnectionString))
            {
                connection.Open();
                // Whole-line "--" comments are dropped before the split on ";", so a semicolon
                // inside a comment cannot cut a statement; the statements themselves must contain
                // no ";".
                string sql = string.Join("\n", (schema + rows).Split('\n').Where(l => !l.TrimStart().StartsWith("--")));
                // The empty piece after the final ";" is skipped.
                foreach (string statement in sql.Split(';').Where(s => s.Trim().Length > 0))
                    new OdbcCommand(statement, connection).ExecuteNonQuery();
            }
            return path;
        }
    }
}
