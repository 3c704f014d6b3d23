/*
 * Writes a batch file that runs Visual.exe once for each listed item, runs it and times it, and
 * fills five DataSets from an ODBC database. CreateBatch builds the script and hands it to
 * ExecuteBatch, which blocks until the batch ends. On the data side, OpenConnection opens the
 * connection that FillDataset needs. FillDataset adds rows to one of the five DataSet fields,
 * chosen by typeFichier. The Get methods expose those DataSets, and ClearDataSet empties them
 * between runs.
 */
using System;

using System.Windows.Forms;

using System.Linq;
using System.Windows;
using System.Diagnostics;
using System.Data.Odbc;
using System.IO;
using System.Data;
using System.Data.SqlClient;



namespace CreateExcel
{
    class Utilitaires
    {

        /// <summary>
        /// The batch is written next to FileName, and each item's Text is resolved in that same
        /// folder. For example, FileName "C:\W\run", item "a.ada" and argument "X" give the line:
        /// call Visual.exe "C:\W\a.ada" /X.
        /// </summary>
        public void CreateBatch(string FileName, ListViewItem[] items, string CheminADA, string argument )
        {

            string FileNameComplet = FileName + ".bat";
            FileInfo TheFile = new FileInfo(FileNameComplet);

            string cheminSource = TheFile.Directory.ToString();
            StreamWriter sw;

            sw = TheFile.CreateText();
          

     

            // Ecrire le changement de répertoire
             string cheminCD = "cd /d \"" + CheminADA + "\"";
             // The batch switches to CheminADA first, so Visual.exe is found relative to that
             // folder; /d also allows a change of drive.
             sw.WriteLine(cheminCD);


             foreach (ListViewItem item in items)
             {
                 string lignetexte = "call Visual.exe \"" + cheminSource + "\\" + item.Text + "\" /" + argument;
                 sw.WriteLine(lignetexte);
       
             }

            // The writer must be closed before the batch runs, or the file may still be incomplete
            // on disk.
            sw.Close();

            // Execution un batch
            if(items.Count () >0)
            ExecuteBatch(FileNameComplet , items.Count ());
        
            
        }

        /// <summary>
        /// Runs the batch and blocks the calling thread until the whole script has finished, then
        /// shows the elapsed time in a message box.
        /// </summary>
        private void ExecuteBatch(string fileName, int itemsNumber)
        {
            Process process = new Process();

            try
            {
                HiPerfTimer pt = new HiPerfTimer();
                pt.Start();
                process = new Process();
   

                process.StartInfo.FileName = fileName;
                process.StartInfo.CreateNoWindow = false;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

                process.StartInfo.Arguments = string.Format("C-Sharp Console application");
                // With UseShellExecute false, the .bat path is started directly as the process.
                process.StartInfo.UseShellExecute = false;

                process.Start();
                process.WaitForExit();

                pt.Stop();

                // Duration is divided by 60 and labelled as minutes in the message.
                System.Windows.Forms.MessageBox.Show("Traitement terminé. Le temps total pour exécuter les " + itemsNumber + " est de " + pt.Duration/60d +"min" ,
                      "Projets ADA",
                      System.Windows.Forms.MessageBoxButtons.OK,
                      System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            catch (Exception objException)
            {
                // Failures are only written to the console and are not rethrown, so the caller of
                // CreateBatch cannot tell that the run failed.
                Console.WriteLine("Exception Occurred :{0},{1}", objException.Message, objException.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Throws FileNotFoundException when DBName does not exist. The DBName path is substituted
        /// for {0} in the configured connection string. The caller owns the open connection and
        /// must close it.
        /// </summary>
        public OdbcConnection OpenConnection(string DBName)
        {
            //Check that file exist!
            if (!File.Exists(DBName))
            {
                throw new FileNotFoundException();
            }
            //Open odbc connection (the DatabaseConnection setting, the Access driver by default)
            OdbcConnection myConn = new OdbcConnection(string.Format(LanteNor.ADAGPontLance.Properties.DatabaseSettings.Default.DatabaseConnection, DBName));
            myConn.Open();
            return myConn;
        }

                    
        public void FillDataset(string query, string where, OdbcConnection conn, string nomFichier, int typeFichier, bool bDernier)
        {
            //Create a command
            OdbcCommand command = new OdbcCommand();

            
            try
            {
                // The where text is appended with no separator, so it must carry its own leading
                // space and WHERE keyword.
                query = query + where;
                //Create an DataAdapter with the Odbc command
                OdbcDataAdapter myAdapter = new OdbcDataAdapter(query, conn);

                //Asign the tablename
                myAdapter.TableMappings.Add("Table", nomFichier);

                //Fill the dataset
                switch (typeFichier)
                {
                    // typeFichier values 0 to 4 each select one dataset. Any other value fills
                    // nothing and raises no error.
                    case 0:
                        myAdapter.Fill(datasetVr1);
                        break;
                    case 1:
                        myAdapter.Fill(datasetNoeudVr1);
                        break;
                    case 2:
                        myAdapter.Fill(datasetVd1);
                        break;
                    case 3:
                        myAdapter.Fill(datasetNoeudVd1);
                        break;
                    case 4:
                        myAdapter.Fill(datasetSupportVr1);
                        break;
                }
            }
            catch (Exception ex)
            {

                throw ex;

            }
        }

        public DataSet GetDataSetVr1()
        {
            return datasetVr1;
        }
        public DataSet GetDataSetVd1()
        {
            return datasetVd1;
        }
        public DataSet GetDataNoeudSetVr1()
        {
            return datasetNoeudVr1;
        }
        public DataSet GetDataNoeudSetVd1()
        {
            return datasetNoeudVd1;
        }
        public DataSet GetDataSupportSetVr1()
        {
            return datasetSupportVr1;
        }
        public void ClearDataSet()
        {
            DeleteDataTable(datasetVd1);
            DeleteDataTable(datasetNoeudVr1);
            DeleteDataTable(datasetNoeudVd1);
            DeleteDataTable(datasetVr1);
            DeleteDataTable(datasetSupportVr1);
        }

        /// <summary>
        /// Walks the tables from the last index to the first, so each RemoveAt does not shift a
        /// table that has not been visited yet.
        /// </summary>
        public void DeleteDataTable(DataSet dataset)
        {
            //Delete all tables in thew dataset
            for (int tableIndex = dataset.Tables.Count - 1;
                 tableIndex >= 0; tableIndex--)
            {
                dataset.Tables[tableIndex].Clear();
                dataset.Tables.RemoveAt(tableIndex);
            }
        }

        /// <summary>
        /// One DataSet per kind of data. Repeated fills add rows to the table named by nomFichier
        /// until ClearDataSet is called.
        /// </summary>
        private DataSet datasetVr1 = new DataSet();
        private DataSet datasetVd1 = new DataSet();
        private DataSet datasetNoeudVr1 = new DataSet();
        private DataSet datasetNoeudVd1 = new DataSet();
        private DataSet datasetSupportVr1 = new DataSet();
    }
}
