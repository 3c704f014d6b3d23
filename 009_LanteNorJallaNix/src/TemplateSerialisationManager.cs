using System;
using System.IO;
using LanteNor.Controls;

namespace LanteNor.JallaNix
{
    /// <summary>
    /// Serialises an object of the specified class to a format.
    /// </summary>
    /// <typeparam name="T">Type of the object to Serialise.</typeparam>
    public abstract class TemplateSerialisationManager<T> : ViewModelBase
    {
        /// <summary>
        /// Null until a successful import or export; only those two paths and the public setter
        /// change it.
        /// </summary>
        private FileInfo _currentFile;

        public abstract string Filter
        {
            get;
        }

        public abstract string DefaultExt
        {
            get;
        }

        protected abstract T Deserialize(FileInfo fromFile);

        protected abstract void Serialize(FileInfo fromFile, T objectToExport);

        private string _defaultFileName = string.Empty;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateSerialisationManager{T}"/> class.
        /// </summary>
        public TemplateSerialisationManager()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateSerialisationManager{T}"/> class.
        /// </summary>
        /// <param name="defaultFileName">Default name of the file.</param>
        public TemplateSerialisationManager(string defaultFileName)
        {
            this._defaultFileName = defaultFileName;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets the current file.
        /// </summary>
        /// <value>The current file.</value>
        public FileInfo CurrentFile
        {
            get
            {
                return _currentFile;
            }
            set
            {
                // Reference comparison, so assigning an equal but distinct FileInfo still raises
                // the change notification.
                if (this._currentFile == value)
                {
                    return;
                }

                _currentFile = value;
                this.RaisePropertyChanged("CurrentFile");
            }
        }

        /// <summary>
        /// Gets the current file or default.
        /// </summary>
        /// <value>The current file or default.</value>
        public string CurrentFileOrDefault
        {
            get
            {
                // Falls back to the default name while no file has been loaded or saved, so a Save
                // As dialog can still offer a name.
                if (_currentFile != null)
                {
                    return _currentFile.FullName;
                }
                else
                {
                    return _defaultFileName;
                }
            }
        }

        /// <summary>
        /// Gets the default name of the file.
        /// </summary>
        /// <value>The default name of the file.</value>
        public string DefaultFileName
        {
            get
            {
                return _defaultFileName;
            }
            protected set
            {
                // Skips the notification when the name is unchanged, so bindings are not refreshed
                // needlessly.
                if (this._defaultFileName == value)
                {
                    return;
                }

                _defaultFileName = value;
                this.RaisePropertyChanged("DefaultFileName");
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has current file path.
        /// </summary>
        /// <value><c>true</c> if this instance has current file path; otherwise, <c>false</c>.</value>
        public bool HasCurrentFile
        {
            get
            {
                return this._currentFile != null;
            }
        }

        #endregion

        #region Import
        /// <summary>
        /// Called when about to import, execute this code prior to Importing (set objectToSerialise = null if it must be recreated for example).
        /// </summary>
        /// <param name="fromFile">From file.</param>
        /// <param name="cancel">If set to true, cancel the entire process and returns default(T).</param>
        protected virtual void OnImporting(FileInfo fromFile, ref bool cancel)
        {
        }

        /// <summary>
        /// Imports the object from the file.
        /// </summary>
        /// <param name="fromFile">The file to import from.</param>
        /// <returns></returns>
        public T Import(FileInfo fromFile)
        {
            bool cancel = false;
            // The hook runs before any reading, so a cancelling subclass leaves CurrentFile
            // untouched and the caller receives default(T).
            OnImporting(fromFile, ref cancel);
            if (cancel)
                return default(T);

            try
            {
                // CurrentFile is set only after deserialisation succeeds, so a failed import keeps
                // the previously opened file.
                T toReturn = this.Deserialize(fromFile);

                this.CurrentFile = fromFile;

                this.OnImported(fromFile, toReturn);

                return toReturn;
            }
            catch (Exception exc)
            {
                // The failure hook only observes; the exception is rethrown unchanged, so callers
                // still have to handle it.
                this.OnImportationFailed(fromFile, exc);

                throw;
            }
        }

        /// <summary>
        /// Called after importation is completed.
        /// </summary>
        /// <param name="fromFile">From file.</param>
        /// <param name="importedObject">The importedObject.</param>
        protected virtual void OnImported(FileInfo fromFile, T importedObject)
        {
        }

        /// <summary>
        /// Called when importation is failed with Exception reason.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="exception">The exception.</param>
        protected virtual void OnImportationFailed(FileInfo file, Exception exception)
        {
        }

        #endregion

        #region Export

        /// <summary>
        /// Export to the current file.
        /// </summary>
        /// <param name="objectToExport">The objectToExport.</param>
        /// <exception cref="System.Exception">Cannot infer the file path because there are no opened file.</exception>
        public void Export(T objectToExport)
        {
            // Without a current file there is no target path, so this overload refuses rather than
            // guessing one.
            if (!this.HasCurrentFile)
            {
                throw new Exception("Cannot infer the file path because there are no opened file.");
            }

            Export(CurrentFile, objectToExport);
        }

        /// <summary>
        /// Called when about to export, execute this code prior to exporting.
        /// </summary>
        /// <param name="fromFile">The file to export to.</param>
        /// <param name="objectToExport">The objectToExport.</param>
        /// <param name="cancel">If set to true, cancel the entire process.</param>
        protected virtual void OnExporting(FileInfo fromFile, T objectToExport, ref bool cancel)
        {
        }

        /// <summary>
        /// Exports to the file specified. New name is assigned to the serialisationManager
        /// </summary>
        /// <param name="fromFile">The file to export to.</param>
        /// <param name="objectToExport">The objectToExport.</param>
        public void Export(FileInfo fromFile, T objectToExport)
        {
            bool cancel = false;
            // A cancelled export writes nothing and leaves CurrentFile as it was.
            this.OnExporting(fromFile, objectToExport, ref cancel);
            if (cancel)
            {
                return;
            }

            try
            {
                // CurrentFile moves to the new path only after the write succeeds, so a failed
                // Save As keeps pointing at the old file.
                this.Serialize(fromFile, objectToExport);

                this.CurrentFile = fromFile;

                this.OnExported(fromFile, objectToExport);
            }
            catch (Exception exc)
            {
                // The hook sees the object that failed to write; the exception is still rethrown
                // to the caller.
                this.OnExportationFailed(fromFile, objectToExport, exc);

                throw;
            }
        }

        /// <summary>
        /// Called after exportation is completed.
        /// </summary>
        /// <param name="fromFile">From file.</param>
        /// <param name="objectToExport">The objectToExport.</param>
        protected virtual void OnExported(FileInfo fromFile, T objectToExport)
        {
        }

        /// <summary>
        /// Called when exportation is failed with Exception reason.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="objectToExport">The objectToExport.</param>
        /// <param name="exception">The exception.</param>
        protected virtual void OnExportationFailed(FileInfo file, T objectToExport, Exception exception)
        {
        }

        #endregion
    }
}
