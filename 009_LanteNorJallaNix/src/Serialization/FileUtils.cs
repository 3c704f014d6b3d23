/*
 * Picks file names that do not exist yet by appending an increasing counter.
 */
using System.IO;

namespace LanteNor.JallaNix.Serialization
{
    public class FileUtils
    {
        /// <summary>
        /// For "report" this tries the temp folder path plus "report", then "report 1", "report 2"
        /// and so on, adding no extension.
        /// </summary>
        public static string GetTempFileNameBasedOn(string nameWithoutExt)
        {
            var tempFileName = Path.GetTempPath() + nameWithoutExt;

            var num = 1;
            while (File.Exists(tempFileName))
            {
                tempFileName = Path.GetTempPath() + nameWithoutExt + " " + num;
                num++;
            }

            return tempFileName;
        }

        /// <summary>
        /// For an existing "data.xml" this tries "data (1).xml", then "data (2).xml"; names are
        /// always built from the original, so counters never stack.
        /// </summary>
        public static void ChangeFileNameIfAlreadyExist(ref FileInfo file)
        {
            var oldFile = new FileInfo(file.FullName);
            var num = 1;
            var extension = file.Extension;
            while (file.Exists)
            {
                file =
                    new FileInfo(Path.Combine(oldFile.DirectoryName,
                                              string.Format("{0} ({1}){2}", Path.GetFileNameWithoutExtension(oldFile.FullName), num,
                                                            extension)));
                num++;
            }
        }

        public static void ChangeFileNameIfAlreadyExist(ref string filePath)
        {
            // An empty or whitespace path gives an empty directory, and since File.Exists is false
            // for such input the loop never runs.
            var directory = string.IsNullOrWhiteSpace(filePath) ? string.Empty : Path.GetDirectoryName(filePath) ?? string.Empty;
            var fileWithoutExt = Path.GetFileNameWithoutExtension(filePath);
            var num = 1;
            var extension = Path.GetExtension(filePath);
            while (File.Exists(filePath))
            {
                filePath = Path.Combine(directory, string.Format("{0} ({1}){2}", fileWithoutExt, num, extension));
                num++;
            }
        }
    }
}
