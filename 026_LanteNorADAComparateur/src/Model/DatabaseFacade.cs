/*
 * Loads query results from project database files over ODBC into six DataSets kept by the
 * instance, one per kind of result, and clears them again. A caller opens a connection with
 * OpenConnection, then calls FillDataset once per query with a typeFichier code that picks the
 * target DataSet. It reads the result through the matching getter. ClearDataSet empties all six
 * before the next load.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Data;
using System.IO;
using LanteNor.ADAComparateur.Properties;

namespace LanteNor.ADAComparateur.Model
{
    #region methodes
    internal class DatabaseFacade
    {
        #region variables d'instance
        private DataSet datasetVr1 = new DataSet();
        private DataSet datasetVd1 = new DataSet();
        private DataSet datasetNoeudVr1 = new DataSet();
        private DataSet datasetNoeudVd1 = new DataSet();
        private DataSet datasetSupportVr1 = new DataSet();
        private DataSet datasetDesignAcierVr1 = new DataSet();
        #endregion

        #region methode Ouvrir Connexion
        /// <summary>
        /// Returns an ODBC connection to a project file (the DatabaseConnection setting, the Access
        /// driver by default), or throws FileNotFoundException when the file is absent.
        /// </summary>
        public OdbcConnection OpenConnection(String DBName)
        {

            // A missing file is reported by exception before any connection is tried; every later
            // failure in this method is swallowed instead.
            if (!File.Exists(DBName))
            {
                throw new FileNotFoundException();
            }

            OdbcConnection connexion = null;

            try
            {
                // DatabaseConnection is used as a format string whose placeholder receives the
                // file path.
                connexion = new OdbcConnection(string.Format(Settings.Default.DatabaseConnection, DBName));

                try 
                {
                    connexion.Open();
                }
                catch (Exception)
                {
                    // DB PROTEGEE BASE SUR 2007 
                    try
                    {
                        // If the first Open throws, a new connection with a user id and password
                        // appended to the same string is tried; a failure there is ignored.
                        connexion = new OdbcConnection(string.Format(Settings.Default.DatabaseConnection, DBName) + ";Uid = admin; Pwd = <password>;");
                        connexion.Open();
                    }
                    catch (Exception)
                    { 
                    }
                }
            }
            catch (Exception)
            {

            }

            // The result may be open, unopened after both attempts failed, or null when building
            // the connection threw.
            return connexion;
        }
        #endregion

        #region methode remplir DataSet
        /// <summary>
        /// query and where are joined with no separator, so where must begin with whatever spacing
        /// and keyword it needs.
        /// </summary>
        public void FillDataset(String query, String where, OdbcConnection conn, String nomFichier, int typeFichier, bool bDernier)
        {

            OdbcCommand cmd = new OdbcCommand();
            //execution du query

            try
            {
                //concatenation de la requete

                query = query + where;

                OdbcDataAdapter dataAd = new OdbcDataAdapter(query, conn);
                // Mapping the default "Table" name to nomFichier puts the rows in a table named
                // after the file, so several files sit side by side in one DataSet; filling the
                // same nomFichier again adds to that table.
                dataAd.TableMappings.Add("Table", nomFichier);

                // Codes 0 to 5 pick Vr1, NoeudVr1, Vd1, NoeudVd1, SupportVr1 and DesignAcierVr1;
                // any other code runs no query and loads no rows.
                switch (typeFichier)
                {
                    case 0:
                        
                        dataAd.Fill(datasetVr1);
                        break;

                    case 1:
                        
                        dataAd.Fill(datasetNoeudVr1);
                        break;

                    case 2:
                        
                        dataAd.Fill(datasetVd1);

                        break;

                    case 3:
                        
                        dataAd.Fill(datasetNoeudVd1);
                       
                        break;

                    case 4:
                        
                        dataAd.Fill(datasetSupportVr1);
                       
                        break;

                    case 5:
                       
                        dataAd.Fill(datasetDesignAcierVr1);
                        
                        break;
                }
            }
            catch (Exception ex)
            {
                // Query errors reach the caller, unlike connection errors.
                throw ex;
            }

        }
        #endregion

        #region Getters

        #region methode GetDataSetEVr1
        /// <summary>
        /// Getters return the live DataSet, not a copy, so a caller holding one sees later fills
        /// and clears.
        /// </summary>
        public DataSet GetDataSetVr1()
        {
            return datasetVr1;
        }
        #endregion

        #region methode GetDataSetVd1
        public DataSet GetDataSetVd1()
        {
            return datasetVd1;
        }
        #endregion

        #region methode GetDataNoeudSetVr1
        public DataSet GetDataNoeudSetVr1()
        {
            return datasetNoeudVr1;
        }
        #endregion

        #region methode GetDataNoeudSetVd1
        public DataSet GetDataNoeudSetVd1()
        {
            return datasetNoeudVd1;
        }
        #endregion

        #region methode GetDataSupportSetVr1
        public DataSet GetDataSupportSetVr1()
        {
            return datasetSupportVr1;
        }
        #endregion

        #region methode GetDataDesignAcierSetVr1

        public DataSet GetDatasetDesignAcierVr1()
        {
            return datasetDesignAcierVr1;
        }
        #endregion

        #endregion

        #region methode ClearDatasetADA
        /// <summary>
        /// Call this before loading another project, since FillDataset adds to whatever tables
        /// already exist.
        /// </summary>
        public void ClearDataSet()
        {
            //efface les valeurs des dataset
            DeleteDataTable(datasetVd1);
            DeleteDataTable(datasetNoeudVr1);
            DeleteDataTable(datasetNoeudVd1);
            DeleteDataTable(datasetVr1);
            DeleteDataTable(datasetSupportVr1);
            DeleteDataTable(datasetDesignAcierVr1);
        }
        #endregion

        #region methode detruire DatatTables
        /// <summary>
        /// supprime les tables dans le dataset
        /// </summary>
        /// <param name="dataset"></param>
        public void DeleteDataTable(DataSet dataset)
        {
            // Walking backwards keeps RemoveAt from shifting tables not yet visited; an empty
            // DataSet skips the loop.
            for (int i = dataset.Tables.Count - 1; i >= 0; i--)
            {
                dataset.Tables[i].Clear();
                dataset.Tables.RemoveAt(i);
            }

        }
        #endregion
    }
    #endregion
}
