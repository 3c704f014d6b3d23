#region Imports

using System;
using LanteNor.BaseClasses.Collections;

#endregion

namespace LanteNor.BaseClasses {

    /// <summary>
    /// Defines the root object from which the document objects are inherited.
    /// </summary>
    public class Document : SaveableObject {

        #region Attributes

        /// <summary>
        /// Stays null until a filename is given to the constructor, the property or a successful
        /// Save.
        /// </summary>
        private string _filename=null;
        private ExtendedCollection _objectList = new ExtendedCollection();
        /// <summary>
        /// Every document starts with DefaultDocSettings. Document&lt;T&gt; replaces them in its
        /// own constructor.
        /// </summary>
        private DocSettings _settings = new DefaultDocSettings();

        /// <summary>
        /// Default extension. Subclasses change it through the protected setter.
        /// </summary>
        private string _fileExtension = ".doc";

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Document() {
            // Document(string) chains to this constructor, so both forms subscribe the three
            // handlers once.
            _objectList.ItemAdded += OnItemAdded;
            _objectList.ItemModified += OnItemModified;
            _objectList.ItemRemoved += OnItemRemoved;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="filename">Name of file where the document is or will be stored</param>
        public Document(string filename) : this() {
            _filename = filename;
        }

        /// <summary>
        /// A change to the object list marks a saved document Dirty, so the next Save rewrites
        /// its row (and the list it points to). A document never saved stays New.
        /// </summary>
        protected void OnItemRemoved(object sender, ListEventArgs<ExtendedObject> e) {
            MarkDirty();
        }

        protected void OnItemModified(object sender, ListEventArgs<ExtendedObject> e) {
            MarkDirty();
        }

        protected void OnItemAdded(object sender, ListEventArgs<ExtendedObject> e) {
            MarkDirty();
        }

        private void MarkDirty() {
            if (this.State == SaveState.NoChange) {
                this.State = SaveState.Dirty;
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// Saved in their own table (DocSettings.Save/Read), not as a column of the document.
        /// </summary>
        [MustSave(false)]
        public DocSettings Settings {
            get { return _settings; }
            protected set { _settings = value; }
        }

        public string FileExtension {
            get { return _fileExtension; }
            protected set { _fileExtension = value; }
        }

        public string Filename {
            get { return _filename; }
            set { _filename = value; }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Save the document.
        /// </summary>
        /// <param name="filename">Destination of the file to save.</param>
        /// <returns>Document is saved or not</returns>
        public override bool Save(string filename) {
            // A null or empty filename means "save to the stored filename".
            if (string.IsNullOrEmpty(filename)) {
                filename = _filename;
            }

            bool result = base.Save(filename);

            // The stored filename changes only after a successful save, so a failed save under a
            // new name keeps the old one.
            if (result == true && _filename != filename) {
                _filename = filename;
                
            }

            return result;
        }

        /// <summary>
        /// Saves the document, its objects and its settings in the open database.
        /// </summary>
        public override bool Save() {
            bool saved = base.Save();
            return this.Settings.Save() && saved;
        }

        /// <summary>
        /// Reopens the document saved in the file, with its objects and settings.
        /// </summary>
        /// <returns>The document, or null when the file holds none.</returns>
        public override object Load(string filename) {
            SaveManager.OpenConnection(filename);
            bool hasDocument = SaveManager.CheckTableExists(this.TableSaveName);
            SaveManager.EndConnection();
            if (!hasDocument) {
                return null;
            }

            Document document = (Document)base.Load(filename);
            if (document != null) {
                document.Settings.Read(filename);
            }
            return document;
        }
        #endregion

        /// <summary>
        /// Returns the live collection, not a copy, so changes made by callers affect the document.
        /// </summary>
        public ExtendedCollection Objects {
            get { return _objectList; }
        }


    }

    public class Document<T> :Document where T:DocSettings,new() {
        public Document() {
            // The base constructor has already created DefaultDocSettings; these are replaced with
            // a new T here.
            base.Settings = new T();
        }

        /// <summary>
        /// Chains to this() so the settings are already a T when the filename is set.
        /// </summary>
        public Document(string filename) : this() { 
            this.Filename=filename;
        }

        [MustSave(false)]
        public new T Settings { 
            // This cast works only while base.Settings holds a T. A subclass storing other
            // settings through the protected setter makes it throw InvalidCastException.
            get { return (T)base.Settings;}
        }
    }
}
