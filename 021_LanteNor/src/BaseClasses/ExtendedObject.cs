using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Reflection;

namespace LanteNor.BaseClasses
{
    /// <summary>
    /// An object that is capable of being saved in a generic state machine
    /// </summary>
    public abstract class ExtendedObject : SaveableObject
    {
        #region Members

        /// <summary>
        /// Occurs when the object is modified
        /// </summary>
        public event EventHandler Modified;

        /// <summary>
        /// Occurs before the object is modified
        /// </summary>
        public event EventHandler Modifying;

        /// <summary>
        /// Occurs when a property is modified
        /// </summary>
        public event PropertyChangedEventHandler PropertyModified;

        /// <summary>
        /// Member data for Id property
        /// </summary>
        private long _id = -1;

        /// <summary>
        /// Member data for Name property
        /// </summary>
        private string _name = "";
        #endregion

        #region Constructors
        /// <summary>
        /// Creates an object with the default Id and an empty Name
        /// </summary>
        protected ExtendedObject()
        {
        }

        /// <summary>
        /// Assigns the specified value for the Name property
        /// </summary>
        /// <param name="id">A long value to be used to identify this instance.</param>
        /// <param name="name">A string value that is assigned to
        /// the Name property of this instance</param>
        protected ExtendedObject( Int64 id, string name)
        {
            // The fields are set directly, so construction raises no events and does not mark the
            // object Dirty.
            this._id = id;
            this._name = name;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets/Sets an integer value of the object identifier
        /// </summary>
        [CategoryAttribute("Identification")]
        public virtual Int64 Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Assigning an equal value raises nothing and leaves State unchanged.
                if (_id != value)
                {
                    long oldValue = this._id;
                    this._id = value;
                    // The event args carry both the old and the new value, so handlers can undo or
                    // log the change.
                    OnPropertyModified(new PropertyChangedEventArgsEx("Id", oldValue, value));
                }
            }
        }

        /// <summary>
        /// Gets/Sets a string value of the object name
        /// </summary>
        [CategoryAttribute("Identification")]
        public virtual String Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if (_name != value)
                {
                    string oldValue = this._name;
                    this._name = value;
                    // Strings are compared by value, and a change to or from null also counts.
                    OnPropertyModified(new PropertyChangedEventArgsEx("Name", oldValue, value));
                }
            }
        }
        #endregion

        #region Overridden object functions
        /// <summary>
        /// Gets the name of the object
        /// </summary>
        /// <returns>The string value of the Name property
        /// </returns>
        public override string ToString()
        {
            return this._name;
        }
        #endregion

        #region On... Events
        /// <summary>
        /// Raises the PropertyModified event
        /// </summary>
        /// <param name="e">Contains the event values</param>
        protected virtual void OnPropertyModified(PropertyChangedEventArgs e)
        {
            // PropertyModified handlers run before State is set to Dirty and before Modified is
            // raised, so they still see the previous State.
            if (this.PropertyModified != null)
            {
                this.PropertyModified( this, e );
            }

            // An override that skips this base call also skips marking the object Dirty.
            OnModified( e );
        }

        /// <summary>
        /// Raises the Modified event
        /// </summary>
        /// <param name="e">Contains the event data</param>
        protected virtual void OnModified(EventArgs e)
        {
            // This will mark the state as Dirty when a saved property is modified. An object
            // never saved stays New, so that its first save creates its row.
            if (this.State == SaveableObject.SaveState.NoChange)
                this.State = SaveableObject.SaveState.Dirty;

            // Modified handlers run after State is already Dirty.
            if (this.Modified != null)
            {
                this.Modified( this, e);
            }
        }

        /// <summary>
        /// Raises the Modifying event
        /// </summary>
        protected virtual void OnModifying(EventArgs e)
        {
            // Neither setter here raises Modifying; it fires only where OnModifying is called.
            if (this.Modifying != null)
            {
                this.Modifying( this, e );
            }
        }
        #endregion

        #region Copy Methods
        /// <summary>
        /// Copies the members of this instance to the destination object
        /// </summary>
        /// <param name="dest">The ExtendedObject instance to copy to.</param>
        /// <exception cref="ArgumentException">Thrown when the destination is null
        /// or of a different type</exception>
        protected void CopyProperties(ExtendedObject dest)
        {
            // Every public writable property is copied through its setter, including Id and Name.
            // dest therefore raises PropertyModified and becomes Dirty for each value that
            // differs. Reference-type values end up shared between the two objects.
            if (dest != null && this.GetType() == dest.GetType() )
            {
                PropertyInfo[] properties = dest.GetType().GetProperties();
                foreach (PropertyInfo thisPropertyInfo in properties)
                {
                    if (thisPropertyInfo.CanWrite == true)
                    {
                        thisPropertyInfo.SetValue(dest, thisPropertyInfo.GetValue(this, null), null);
                    }
                }
            }
            else
            {
                // A null dest also ends here, with ArgumentException rather than
                // ArgumentNullException.
                throw new ArgumentException(ExceptionResources.ObjectOfDifferentType, "dest");
            }
        }

        #endregion

    }
}
