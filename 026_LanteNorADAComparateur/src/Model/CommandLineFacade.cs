/*
 * Writes a Windows batch file that runs Visual.exe once for each listed file, then runs that batch
 * and waits for it to finish. CreateBatch builds the script next to FileName and calls
 * ExecuteBatch only when at least one item was given. ExecuteBatch times the run and reports the
 * result in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Diagnostics;
using Ionic.Zip;
using LanteNor.ADAComparateur.Manager;

namespace LanteNor.ADAComparateur.Model
{
    /// <summary>
    /// La Classe CommandLineFacade
    /// </summary>
    internal class CommandLineFacade
    {
   
        /// <summary>
        /// Méthode servant à crée le batch file
        /// </summary>
        /// <param name="items"></param>
        /// <param name="argument"></param>
        public void CreateBatch(string FileName, ListViewItem[] items, string CheminADA, string argument)
        {


            // Example: FileName C:\p\run, item a.ada and argument X give C:\p\run.bat containing a
            // cd /d to CheminADA, then call Visual.exe "C:\p\a.ada" /X.
            string batchPath = FileName + ".bat";
            FileInfo batchFile = new FileInfo(batchPath);
            string batchDirectory = batchFile.Directory.ToString();

            // CreateText overwrites any existing batch of the same name, and the file is written
            // even when items is empty.
            StreamWriter sw = batchFile.CreateText();
            string commandChemin = "cd /d \"" + CheminADA + "\"";
            sw.WriteLine(commandChemin);

            foreach (ListViewItem item in items)
            {
               
                // Item names are joined to the batch directory because the cd line above moves the
                // working directory to CheminADA.
                string command = "call Visual.exe \"" + batchDirectory + "\\" + item.Text + "\" /" + argument;
                sw.WriteLine(command);
            }


            sw.Close();

            //execution
            if (items.Count() > 0)
                ExecuteBatch(batchPath, items.Count());

        }

        /// <summary>
        /// Méthode servant à Executer le batchFile
        /// </summary>
        /// <param name="fileName"></param>
        private void ExecuteBatch(string fileName, int itemsNumber)
        {

            Process processBlanc = new Process();

            try
            {
                // on debute le chrono
                HiPerfTimer chrono = new HiPerfTimer();
                chrono.Start();

                processBlanc = new Process();
                processBlanc.StartInfo.FileName = fileName;
                processBlanc.StartInfo.CreateNoWindow = false;
                processBlanc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                processBlanc.StartInfo.Arguments = string.Format("C-Sharp Console application");
                processBlanc.StartInfo.UseShellExecute = false;
                processBlanc.Start();

                // WaitForExit blocks the caller until every line of the batch has run, so the
                // message box below appears only afterwards.
                processBlanc.WaitForExit();

                // on stoppe
                chrono.Stop();

                // on fini le chrono
                MessageBox.Show("Traitement terminé. Le temps total pour exécuter les " + itemsNumber + " est de " + chrono.Duration / 60 + "min", "Projets ADA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }




            catch (Exception ex)
            {
                // Any failure, including a batch that cannot start, is only written to the
                // console; no message box appears in that case.
                Console.WriteLine("Exception Occurred :{0},{1}", ex.Message,ex.StackTrace.ToString());
            }



        }
    }
}
