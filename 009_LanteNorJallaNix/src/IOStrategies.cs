/*
 * Provides a shared temp-file IOStrategy prototype, created on first access. Callers take a fresh
 * instance from it with CreateNewInstance. Each instance records the temporary files it creates
 * and deletes them on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace LanteNor.JallaNix
{
    public class IOStrategies
    {
        private static TempFileStrategy _tempFile;
        public static IOStrategy TempFile
        {
            get
            {
                if (_tempFile == null)
                    _tempFile = new TempFileStrategy();

                return _tempFile;
            }
        }

        private class TempFileStrategy : IOStrategy
        {
            private List<string> _createdFiles = new List<string>();

            public Stream CreateIntermediateStream()
            {
                // GetTempFileName already creates an empty file. Opening it with FileMode.Create
                // truncates it and allows the data to be read back after writing.
                string path = Path.GetTempFileName();
                _createdFiles.Add(path);
                return File.Open(path, FileMode.Create, FileAccess.ReadWrite);
            }

            public IOStrategy CreateNewInstance()
            {
                return new TempFileStrategy();
            }

            public void Dispose()
            {
                try
                {
                    _createdFiles.ForEach(x => File.Delete(x));
                }
                catch (Exception exc)
                {
                    Trace.TraceWarning(exc.ToString());
                }
            }
        }
    }
}
