/*
 * Stores one custom section in the section database over ODBC. Inside a single transaction, Write
 * reads the highest SECTION nID, inserts a SECTION row under the next number, then inserts a
 * SECTION_PERSON row with the same nID that holds the section's properties. Value turns NaN into
 * NULL and narrows every other double to float. The radii rx and ry are derived here from inertia
 * and area rather than read from the section.
 */
using System;
using System.Data.Odbc;

using LanteNor.EngineeringObjects.Sections;

namespace LanteNor.ShapeConverter
{
    /// <summary>
    /// Writes custom sections into the host's section database (the VDBaseConnectionString
    /// setting): one SECTION row of type custom (T_SECTION 20) and its SECTION_PERSON row, under
    /// the next free nID. DatabaseSectionForm then lists them in SECTION_PERSON and SECTION_PERSON2.
    /// </summary>
    public class VDBaseOutputStream : ISectionADAOutputStream
    {
        /// <summary>
        /// T_SECTION of a custom section (TS_SECTION_PERSON).
        /// </summary>
        private const byte CustomSectionType = 20;

        public VDBaseOutputStream()
        {
        }

        /// <summary>
        /// Only a SectionCustomADA holds the values of a SECTION_PERSON row. Database errors come
        /// back as OutputStreamException with the driver's message.
        /// </summary>
        public void Write(Section section)
        {
            // Any other kind of section is rejected before a connection is opened, with an empty
            // message.
            SectionCustomADA custom = section as SectionCustomADA;
            if (custom == null)
                throw new OutputStreamException(string.Empty);

            // Only OdbcException is wrapped, so an exception from another source, such as
            // Convert.ToInt32, leaves this method unchanged.
            try
            {
                using (OdbcConnection connection = new OdbcConnection(Properties.Settings.Default.VDBaseConnectionString))
                {
                    connection.Open();
                    // The MAX read and both inserts run in one transaction. If anything throws
                    // before Commit, the transaction is disposed uncommitted and neither row stays
                    // written.
                    using (OdbcTransaction transaction = connection.BeginTransaction())
                    {
                        OdbcCommand max = new OdbcCommand("SELECT MAX(nID) FROM [SECTION]", connection, transaction);
                        object last = max.ExecuteScalar();
                        // On an empty table MAX gives DBNull, so numbering starts at 1; with a
                        // highest nID of 41 the new rows get 42.
                        int nID = (last == null || last == DBNull.Value) ? 1 : Convert.ToInt32(last) + 1;

                        // ODBC binds "?" placeholders by position, not by name, so the order of
                        // the AddWithValue calls must follow the column list exactly.
                        OdbcCommand insertSection = new OdbcCommand("INSERT INTO [SECTION] (nID, csNumero, NOM_IMP, DISPO, T_SECTION) VALUES (?, ?, ?, ?, ?)", connection, transaction);
                        insertSection.Parameters.AddWithValue("@nID", nID);
                        // A missing name is stored as an empty string rather than NULL.
                        insertSection.Parameters.AddWithValue("@csNumero", custom.Name ?? string.Empty);
                        insertSection.Parameters.AddWithValue("@NOM_IMP", custom.ImperialName ?? string.Empty);
                        insertSection.Parameters.AddWithValue("@DISPO", (byte)custom.Disponibility);
                        insertSection.Parameters.AddWithValue("@T_SECTION", CustomSectionType);
                        insertSection.ExecuteNonQuery();

                        // 29 columns and 29 placeholders; the p.AddWithValue calls below must keep
                        // the same count and order.
                        OdbcCommand insertPerson = new OdbcCommand("INSERT INTO SECTION_PERSON (nID, Dinf, Dsup, Binf, Bsup, AIRE, Ix, Sx1, Sx2, rx, Zx, Iy, Sy1, Sy2, ry, Zy, J, " +
                            "fBetaxMxp, fBetaxMxn, Cw, Acx, Acy, Dtau, Crtx, Crty, nClasse, nSymetrie, fxo, fyo) " +
                            "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", connection, transaction);
                        OdbcParameterCollection p = insertPerson.Parameters;
                        p.AddWithValue("@nID", nID);
                        p.AddWithValue("@Dinf", Value(custom.Dinf));
                        p.AddWithValue("@Dsup", Value(custom.Dsup));
                        p.AddWithValue("@Binf", Value(custom.B1));
                        p.AddWithValue("@Bsup", Value(custom.B2));
                        p.AddWithValue("@AIRE", Value(custom.Area));
                        p.AddWithValue("@Ix", Value(custom.InertiaX));
                        // Sx fills both Sx1 and Sx2, and Sy does the same for Sy1 and Sy2 below.
                        p.AddWithValue("@Sx1", Value(custom.Sx));
                        p.AddWithValue("@Sx2", Value(custom.Sx));
                        // Radius of gyration sqrt(Ix / A), for example Ix 200 and area 8 give 5. A
                        // NaN inertia or area gives NaN here, which is stored as NULL.
                        p.AddWithValue("@rx", Value(Math.Sqrt(custom.InertiaX / custom.Area)));
                        p.AddWithValue("@Zx", Value(custom.Zx));
                        p.AddWithValue("@Iy", Value(custom.InertiaY));
                        p.AddWithValue("@Sy1", Value(custom.Sy));
                        p.AddWithValue("@Sy2", Value(custom.Sy));
                        p.AddWithValue("@ry", Value(Math.Sqrt(custom.InertiaY / custom.Area)));
                        p.AddWithValue("@Zy", Value(custom.Zy));
                        p.AddWithValue("@J", Value(custom.PolarInertia));
                        p.AddWithValue("@fBetaxMxp", Value(custom.BetaxMp));
                        p.AddWithValue("@fBetaxMxn", Value(custom.BetaxMn));
                        p.AddWithValue("@Cw", Value(custom.WarpingConstant));
                        p.AddWithValue("@Acx", Value(custom.ShearAreaX));
                        p.AddWithValue("@Acy", Value(custom.ShearAreaY));
                        p.AddWithValue("@Dtau", Value(custom.DTauTz));
                        p.AddWithValue("@Crtx", Value(custom.Crtx));
                        p.AddWithValue("@Crty", Value(custom.Crty));
                        // Class and symmetry bypass Value and are always written, as bytes.
                        p.AddWithValue("@nClasse", (byte)custom.Class);
                        p.AddWithValue("@nSymetrie", (byte)custom.Symmetry);
                        p.AddWithValue("@fxo", Value(custom.ShearCenter.X));
                        p.AddWithValue("@fyo", Value(custom.ShearCenter.Y));
                        insertPerson.ExecuteNonQuery();

                        // Commit only after both inserts have succeeded, so a SECTION row never
                        // stays without its SECTION_PERSON row.
                        transaction.Commit();
                    }
                }
            }
            catch (OdbcException ex)
            {
                throw new OutputStreamException(ex.Message, ex);
            }
        }

        /// <summary>
        /// A value the section does not know (NaN) is stored as NULL.
        /// </summary>
        private static object Value(double value)
        {
            // Known values are stored as single precision, so digits beyond float precision are
            // lost.
            return double.IsNaN(value) ? (object)DBNull.Value : (float)value;
        }
    }
}
