/*
 * Wraps one native unit for the unit lists and for saved setups. Only the ID is saved. A wrapper
 * read back from a file has no name and no pointer until InitView swaps it for the live wrapper
 * with the same ID.
 */
using System;
using System.Runtime.Serialization;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    [Serializable()]
    public class UniteWrapper : ISerializable, IDisposable
    {
        /// <summary>
        /// Reads only the ID, the single value GetObjectData writes.
        /// </summary>
        public UniteWrapper(SerializationInfo info, ValueType context)
        {
            ID = info.GetInt32("ID");
        }

        /// <summary>
        /// Copies the ID and converts the native name once, so Nom needs no further native access.
        /// </summary>
        internal unsafe UniteWrapper(CUnite* unite)
        {
            Unite = unite;
            ID = unite->ID;
            _nom = new string(NativeMethods.CBase_TchrToCS(&unite->Nom));
        }

        public UniteWrapper Instance
        {
            get { return this; }
        }

        /// <summary>
        /// The unit's name, shown in the unit lists; null on a deserialized wrapper.
        /// </summary>
        public string Nom
        {
            get { return _nom; }
        }

        public int ID
        {
            get { return _intId; }
            set { _intId = value; }
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Version", 1);
            info.AddValue("ID", this.ID);
        }

        /// <summary>
        /// Set only by the native-pointer constructor or by this setter. It stays null on a wrapper
        /// read back from a file.
        /// </summary>
        internal unsafe CUnite* Unite
        {
            get { return _unite; }
            set { _unite = value; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        #region Private
        private int _intId;
        private string _nom;
        private unsafe CUnite* _unite = null;
        #endregion
    }
}
