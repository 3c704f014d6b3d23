/*
 * Wraps one load case of the native model for use in lists and saved setups. A wrapper built from
 * a native pointer copies the ID and the name at once and keeps the pointer. A wrapper read back
 * from a file has only the name, a zero ID and a null pointer, so code that needs the native
 * object must first match it by name against live wrappers.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    [Serializable()]
    public class ChargementWrapper: ISerializable, IDisposable
    {
        /// <summary>
        /// Reads back only the name, because GetObjectData writes nothing else; the ID stays 0 and
        /// the pointer stays null.
        /// </summary>
        public ChargementWrapper(SerializationInfo info, ValueType context)
        {
            _nomChargement = info.GetString("NomChargement");
        }

        /// <summary>
        /// Throws on a null pointer before reading from it. The name is converted from the native
        /// string once and cached, so NomChargement does not touch native memory again.
        /// </summary>
        internal unsafe ChargementWrapper(CChargement* chargement)
        {
            if (chargement == null)
                throw new ArgumentNullException("chargement");
            _chargement = chargement;
            _IDChargement = chargement->ID;
            _nomChargement = new string(NativeMethods.CBase_TchrToCS(&chargement->Nom));
        }

        public ChargementWrapper Instance
        {
            get { return this; }
        }

        public string NomChargement
        {
            get { return _nomChargement; }
        }

        public unsafe CChargement* Chargement
        {
            get { return _chargement; }
        }

        public int ID
        {
            get { return _IDChargement; }
        }

        /// <summary>
        /// The name is the only data that lets a saved setup find its load case again after
        /// reloading.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Version", 1);
            info.AddValue("NomChargement", this.NomChargement);
        }

        /// <summary>
        /// Reads the name through the native pointer each time when one is set; on a deserialized
        /// wrapper the pointer is null, so the cached name is returned.
        /// </summary>
        public override unsafe string ToString()
        {
            if (_chargement == null)
                return _nomChargement;
            return new string(NativeMethods.CBase_TchrToCS(&_chargement->Nom));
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

        private unsafe CChargement* _chargement = null;
        private int _IDChargement;
        private string _nomChargement;

        #endregion
    }
}
