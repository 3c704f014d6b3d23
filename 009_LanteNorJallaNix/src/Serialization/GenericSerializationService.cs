using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using LanteNor.JallaNix.Properties;
using Microsoft.Win32;

namespace LanteNor.JallaNix.Serialization
{
    /// <summary>
    /// Generic implementation of the IObjectSerializer, which permits to serialize any kind of object producted by
    /// a ISerializableObjectManager to an .xml file structure
    /// </summary>
    /// <typeparam name="T">The type of the serializable object managed</typeparam>
    public class GenericSerializationService<T> : ISerializationService<T>
    {
        private TemplateSerialisationManager<T> _serializationManager;
        private ISerializableObjectManager<T> _objectManager;
        private ICompatibilityManager _compatibilityManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericSerializationService&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="serializer">The serializer.</param>
        /// <param name="objectManager">The object manager.</param>
        /// <exception cref="System.ArgumentNullException">serializer</exception>
        public GenericSerializationService(TemplateSerialisationManager<T> serializer, ISerializableObjectManager<T> objectManager)
        {
            if (serializer == null)
            {
                throw new ArgumentNullException("serializer");
            }
            if (objectManager == null)
            {
                throw new ArgumentNullException("objectManager");
            }

            _serializationManager = serializer;
            _objectManager = objectManager;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericSerializationService&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="serializer">The serializer.</param>
        /// <param name="objectManager">The object manager.</param>
        /// <param name="compatibilityManager">The compatibility manager.</param>
        public GenericSerializationService(TemplateSerialisationManager<T> serializer, ISerializableObjectManager<T> objectManager, ICompatibilityManager compatibilityManager)
            : this(serializer, objectManager)
        {
            // May be null; in that case CheckFileVersion accepts every file without looking at its
            // version.
            _compatibilityManager = compatibilityManager;
        }

        /// <summary>
        /// Gets the serializer.
        /// </summary>
        public TemplateSerialisationManager<T> Serializer
        {
            get { return _serializationManager; }
        }

        /// <summary>
        /// Gets the YieldObject manager.
        /// </summary>
        public ISerializableObjectManager<T> ObjectManager
        {
            get { return _objectManager; }
        }

        /// <summary>
        /// Create a new Yield Object. if isChanged is true and the FilePath is not specified, then it will ask to saveas and proceed to the creation
        /// The FilePath is cleared.
        /// </summary>
        /// <returns>Returns true if result is not Cancel</returns>
        public bool New()
        {
            if (_objectManager.IsDirty)
            {
                bool cancel = false;
                this.HandleUnsavedWork(ref cancel);
                if (cancel)
                {
                    return false;
                }
            }

            // State is set to Changing around the replacement so that listeners can tell a swap
            // from a user edit.
            _objectManager.State = SerializableObjectState.Changing;
            _objectManager.Object = _objectManager.CreateNewObject();
            _objectManager.State = SerializableObjectState.New;

            // A new object has no file, so the next Save goes through Save As.
            _serializationManager.CurrentFile = null;

            return true;
        }

        /// <summary>
        /// Determines whether this instance [can new YieldObject]. If isChanged but no FilePath specified, then it will ask to saveas and proceed to the creation.
        /// </summary>
        /// <returns>True if the yield object can be replaced.</returns>
        public bool CanDiscardUserWork()
        {
            // Returns true straight away when nothing is dirty, because HandleUnsavedWork only
            // prompts for dirty objects.
            bool cancel = false;
            this.HandleUnsavedWork(ref cancel);

            return !cancel;
        }

        /// <summary>
        /// Handles unsaved work. Ask to save the data if modified
        /// </summary>
        /// <param name="cancel">
        /// if <c>true</c> cancel process chain
        /// </param>
        private void HandleUnsavedWork(ref bool cancel)
        {
            if (_objectManager.IsDirty)
            {
                MessageBoxButton btn = MessageBoxButton.YesNoCancel;
                MessageBoxImage icon = MessageBoxImage.Question;

                MessageBoxResult result = MessageBox.Show(SerializationResources.MSG_QUESTION_SAVE_DIRTY_OBJECT, string.Empty, btn, icon);

                // Only Cancel, or Yes followed by a failed or cancelled Save As, stops the caller;
                // No discards the changes.
                switch (result)
                {
                    case MessageBoxResult.Cancel:
                        {
                            cancel = true;
                            break;
                        }
                    case MessageBoxResult.Yes:
                        {
                            // Always shows the Save As dialog, even when the object already has a
                            // file.
                            if (!this.SaveAs())
                            {
                                cancel = true;
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Opens a YieldObject. If isChanged then it will ask to saveas and proceed to the creation.If isChanged but no FilePath specified, then it will ask to saveas and proceed to the creation.
        /// </summary>
        /// <returns>Returns true if a YieldObject was successfully loaded</returns>
        public bool Open()
        {
            if (_objectManager.IsDirty)
            {
                bool cancel = false;
                this.HandleUnsavedWork(ref cancel);
                if (cancel)
                {
                    return false;
                }
            }

            var openFileDlg = new OpenFileDialog();
            openFileDlg.FileName = string.Empty;
            openFileDlg.DefaultExt = _serializationManager.DefaultExt;
            openFileDlg.Filter = _serializationManager.Filter;

            bool? openResult = openFileDlg.ShowDialog();
            if (openResult.HasValue && openResult.Value)
            {
                FileInfo fileinfo = new FileInfo(openFileDlg.FileName);

                try
                {
                    // The version check and any upgrade run before import, so Import always reads
                    // the file already converted in place.
                    if (!CheckFileVersion(fileinfo))
                        return false;

                    T result = this._serializationManager.Import(fileinfo);

                    _objectManager.State = SerializableObjectState.Changing;
                    _objectManager.Object = result;
                    // A freshly opened object counts as Saved because it matches the file on disk.
                    _objectManager.State = SerializableObjectState.Saved;

                    return true;
                }
                catch (Exception exc)
                {
                    // Every failure, including a version-extraction failure, is reported to the
                    // user as an invalid XML file.
                    MessageBox.Show(SerializationResources.MSG_INVALID_XML_FILE, string.Empty);
                    Trace.TraceError(exc.ToString());
                }
            }
            return false;
        }

        /// <summary>
        /// Opens the specified yield object from its file info
        /// </summary>
        /// <param name="fileinfo">The fileinfo.</param>
        /// <returns></returns>
        public bool Open(FileInfo fileinfo)
        {
            if (_objectManager.IsDirty)
            {
                bool cancel = false;
                this.HandleUnsavedWork(ref cancel);
                if (cancel)
                {
                    return false;
                }
            }

            try
            {
                if (!CheckFileVersion(fileinfo))
                    return false;

                T result = this._serializationManager.Import(fileinfo);

                _objectManager.State = SerializableObjectState.Changing;
                _objectManager.Object = result;
                _objectManager.State = SerializableObjectState.Saved;

                return true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(SerializationResources.MSG_INVALID_XML_FILE, string.Empty);
                Trace.TraceError(exc.ToString());
            }
            return false;
        }

        /// <summary>
        /// Saves the current YieldObject. If no filename set, Calls SaveAs
        /// </summary>
        /// <returns>Return true if save is successfull</returns>
        public bool Save()
        {
            // Without a current file, Save behaves exactly like Save As.
            if (!this._serializationManager.HasCurrentFile)
            {
                return this.SaveAs();
            }

            try
            {
                this._serializationManager.Export(_objectManager.Object);

                // The state becomes Saved only after Export returns without throwing.
                _objectManager.State = SerializableObjectState.Saved;

                return true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
                Trace.TraceError(exc.ToString());
            }

            return false;
        }

        /// <summary>
        /// Saves the current YieldObject as a user selected filename
        /// </summary>
        /// <returns>Return true if save has successfull</returns>
        public bool SaveAs()
        {
            var saveFileDlg = new SaveFileDialog();
            // Starts the dialog from the current path, or from the default name when nothing has
            // been saved yet.
            saveFileDlg.FileName = this._serializationManager.CurrentFileOrDefault;
            saveFileDlg.DefaultExt = this._serializationManager.DefaultExt;
            saveFileDlg.Filter = this._serializationManager.Filter;

            bool? saveResult = saveFileDlg.ShowDialog();
            if (saveResult.HasValue && saveResult.Value)
            {
                FileInfo fileinfo = new FileInfo(saveFileDlg.FileName);

                try
                {
                    this._serializationManager.Export(fileinfo, _objectManager.Object);

                    _objectManager.State = SerializableObjectState.Saved;

                    return true;
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
                    Trace.TraceError(exc.ToString());
                }
            }

            return false;
        }

        /// <summary>
        /// Checks to see if we need to do a conversion for the file being loaded.
        /// If user refuses to do the upgrade, the load is cancelled
        /// </summary>
        /// <param name="sourceFile">The file to verify</param>
        public bool CheckFileVersion(FileInfo sourceFile)
        {
            if (_compatibilityManager == null)
                return true;

            Version fileVersion = _compatibilityManager.ExtractVersion(sourceFile);

            // Any difference, not only an older version, triggers the upgrade prompt;
            // FindConverter throws for newer files, and that lands in the failure branch.
            if (!_compatibilityManager.CurrentVersion.Equals(fileVersion))
            {
                MessageBoxResult result = MessageBox.Show(string.Format(SerializationResources.MSG_WRONG_FILE_VERSION, sourceFile.Name),
                                    SerializationResources.TITLE_COMPATIBILITY_ERROR, MessageBoxButton.YesNo);
                if (result == MessageBoxResult.No)
                    return false;

                // The converted file is created beside the source.
                FileInfo newFile = new FileInfo(Path.Combine(sourceFile.DirectoryName, Path.GetFileNameWithoutExtension(sourceFile.FullName) + SerializationResources.FILE_NEW_SUFFIX));

                // Picks a different name if one is already taken, so an existing file is not
                // overwritten.
                FileUtils.ChangeFileNameIfAlreadyExist(ref newFile);

                try
                {
                    IVersionConverter converter = _compatibilityManager.FindConverterToCurrentVersion(fileVersion);
                    _compatibilityManager.ApplyConverter(converter, sourceFile, newFile);

                    // Built the same way as the converted file, so it also sits beside the source.
                    FileInfo backupFile = new FileInfo(Path.Combine(sourceFile.DirectoryName, Path.GetFileNameWithoutExtension(sourceFile.FullName) + SerializationResources.FILE_BACKUP_SUFFIX));
                    FileUtils.ChangeFileNameIfAlreadyExist(ref backupFile);

                    //Moves source file to backup
                    File.Move(sourceFile.FullName, backupFile.FullName);

                    //Moves temporary file to sourceFile
                    File.Move(newFile.FullName, sourceFile.FullName);
                    //Deletes temporary file
                    newFile.Delete();

                    MessageBox.Show(string.Format(SerializationResources.MSG_CONVERSION_SUCESS, sourceFile.Name, backupFile.Name),
                                    SerializationResources.TITLE_CONVERSION_SUCESS, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                catch (Exception exc)
                {
                    // Cleans up a partial conversion output; a source file already moved to the
                    // backup is not restored.
                    if (newFile.Exists)
                    {
                        newFile.Delete();
                    }

                    Trace.TraceError(exc.ToString());

                    MessageBox.Show(string.Format(SerializationResources.MSG_CONVERSION_FAIL, fileVersion, _compatibilityManager.CurrentVersion),
                        SerializationResources.TITLE_CONVERSION_FAIL, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }
            return true;
        }
    }
}
