/*
 * Holds one row of the import setup: which Excel columns give the six force and moment values, and
 * which load case of the open model they go to. Each column is held as a ColonneExcel, created in
 * Init. The public name properties read and write the Nom of these objects, so callers and
 * serialization work with plain strings while the controller uses the column objects for parsing.
 * When the object is saved, only the six names and the load-case wrapper are written, and the
 * wrapper writes only its name. AjusteChargements in the controller later replaces that wrapper
 * with a live one found by name.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    [Serializable()]
    public partial class ChargementConfigItem : IDataErrorInfo, ISerializable, IDisposable
    {
        #region Constructeurs
        /// <summary>
        /// Calls Init first, so all six column objects exist before the name setters run. Without
        /// it each setter would find a null column and silently drop the stored name. The key
        /// strings must match those written in GetObjectData.
        /// </summary>
        public ChargementConfigItem(SerializationInfo info, ValueType context)
        {
            Init();
            NomColonneFx = info.GetString("NomColonneFx");
            NomColonneFy = info.GetString("NomColonneFy");
            NomColonneFz = info.GetString("NomColonneFz");
            NomColonneMx = info.GetString("NomColonneMx");
            NomColonneMy = info.GetString("NomColonneMy");
            NomColonneMz = info.GetString("NomColonneMz");
            ChargementADA = info.GetValue("ChargementADA", typeof(ChargementWrapper)) as ChargementWrapper;
        }

        public ChargementConfigItem()
        {
            Init();
        }
        #endregion

        #region Propriétés
        /// <summary>
        /// Null until a load case is chosen or read back from a file. A value read back has a name
        /// but no native pointer until AjusteChargements rebinds it.
        /// </summary>
        public ChargementWrapper ChargementADA
        {
            get { return _chargement; }
            set { _chargement = value; }
        }

        /// <summary>
        /// Returns an empty string, not null, when the column object is missing. The setter ignores
        /// the value in that case. The other five name properties follow the same rule for their
        /// own columns.
        /// </summary>
        public string NomColonneFx
        {
            get
            {
                return ColonneFx == null ? "" : ColonneFx.Nom;
            }
            set
            {
                if (ColonneFx != null)
                    ColonneFx.Nom = value;
            }
        }

        public string NomColonneFy
        {
            get
            {
                return ColonneFy == null ? "" : ColonneFy.Nom;
            }
            set
            {
                if (ColonneFy != null)
                    ColonneFy.Nom = value;
            }
        }

        public string NomColonneFz
        {
            get
            {
                return ColonneFz == null ? "" : ColonneFz.Nom;
            }
            set
            {
                if (ColonneFz != null)
                    ColonneFz.Nom = value;
            }
        }

        public string NomColonneMx
        {
            get
            {
                return ColonneMx == null ? "" : ColonneMx.Nom;
            }
            set
            {
                if (ColonneMx != null)
                    ColonneMx.Nom = value;
            }
        }

        public string NomColonneMy
        {
            get
            {
                return ColonneMy == null ? "" : ColonneMy.Nom;
            }
            set
            {
                if (ColonneMy != null)
                    ColonneMy.Nom = value;
            }
        }

        public string NomColonneMz
        {
            get
            {
                return ColonneMz == null ? "" : ColonneMz.Nom;
            }
            set
            {
                if (ColonneMz != null)
                    ColonneMz.Nom = value;
            }
        }

        public virtual string Error
        {
            get { return _lastError; }
        }
        #endregion

        #region ISerializable
        /// <summary>
        /// Writes a version number, the load-case wrapper and the six column names as strings. The
        /// ColonneExcel objects are not written themselves; the deserializing constructor rebuilds
        /// them from these names.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Version", 1);
            info.AddValue("ChargementADA", this.ChargementADA);
            info.AddValue("NomColonneFx", this.NomColonneFx);
            info.AddValue("NomColonneFy", this.NomColonneFy);
            info.AddValue("NomColonneFz", this.NomColonneFz);
            info.AddValue("NomColonneMx", this.NomColonneMx);
            info.AddValue("NomColonneMy", this.NomColonneMy);
            info.AddValue("NomColonneMz", this.NomColonneMz);
        }
        #endregion

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion

        #region Internes
        /// <summary>
        /// Set to new, empty-named columns by Init. The controller can call GetValeurNumerique on
        /// them to turn the stored letters into column numbers.
        /// </summary>
        internal ColonneExcel ColonneFx { get; set; }

        internal ColonneExcel ColonneFy { get; set; }

        internal ColonneExcel ColonneFz { get; set; }

        internal ColonneExcel ColonneMx { get; set; }

        internal ColonneExcel ColonneMy { get; set; }

        internal ColonneExcel ColonneMz { get; set; }
        #endregion

        #region Private
        private ChargementWrapper _chargement;
        private string _lastError;
        /// <summary>
        /// Leaves the load case null and gives each of the six columns its own empty ColonneExcel,
        /// so the name properties return "" until they are set.
        /// </summary>
        private void Init()
        {
            this.ChargementADA = null;
            this.ColonneFx = new ColonneExcel();
            this.ColonneFy = new ColonneExcel();
            this.ColonneFz = new ColonneExcel();
            this.ColonneMx = new ColonneExcel();
            this.ColonneMy = new ColonneExcel();
            this.ColonneMz = new ColonneExcel();
        }
        #endregion
    }
}
