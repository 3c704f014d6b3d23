using System;
using System.Collections.Generic;
using System.Resources;

namespace LanteNor.Units
{
    /// <summary>
    /// Unité de mesure quelconque.
    /// 
    /// Contient les informations définissant une unité de mesure.
    /// </summary>
    public class BaseUnitOfMeasurement
    {
        #region Construction

        IUnitGlobalizer _globalizer;

        /// <summary>
        /// May be null. When set, it is stored by reference, not copied.
        /// </summary>
        protected string[] _allLabels;

        string _defaultSymbol;

        bool _isInternational = true;

        protected string _name = "";

        protected BaseUnitOfMeasurement(string name, string[] supLabels, bool isInternational, IUnitGlobalizer globalizer)
        {
            // The name is the resource key and the ToString result, so an empty name is rejected
            // as well as null.
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

            this._allLabels = supLabels;

            this._isInternational = isInternational;

            this._name = name;

            this._globalizer = globalizer;
        }

        #endregion

        #region IsInternationalSystem
        /// <summary>
        /// Cette variable définit si une unité est dans le système international.  Les seules unités non SI connues sont pied.
        /// </summary>
        public bool IsInternationalSystem
        {
            get { return this._isInternational; }
        }

        #endregion

        #region DefaultSymbol
        /// <summary>
        /// Symbole par défaut de l'unité.
        /// </summary>
        public string DefaultSymbol
        {
            get
            {
                // сначала смотрим в непосредственном поле ответственном за показ
                if (!string.IsNullOrEmpty(_defaultSymbol))
                    return _defaultSymbol;

                if (_globalizer != null)
                {
                    return _globalizer.GetGlobalizeDefaultSymbol(_name);
                }
                else
                {
                    ResourceManager rm = UnitLabelResource.ResourceManager;
                    string result = rm.GetString(_name);

                    // A non-null label array is expected to hold at least one entry here.
                    if (result != null)
                        return result;
                    else if (_allLabels != null)
                        return _allLabels[0];
                    else
                        return "";
                }
            }
            set
            {
                _defaultSymbol = value;
            }
        }
        #endregion

        /// <summary>
        /// Set the globalizer of the unit
        /// </summary>
        public IUnitGlobalizer Globalizer
        {
            get { return _globalizer; }
            set { _globalizer = value; }
        }
        

        /// <summary>
        /// Get the name of the unit.
        /// </summary>
        public string Name
        {
            get { return this._name; }
        }

        /// <summary>
        /// Get the text to display to parse when parsing a string.  For example, cm, mètre (en français) or m, metres (anglais)
        /// </summary>
        public string[] AllSymbols
        {
            get
            {
                string[] varSymCC = SymbolExponentVariant();

                int countadvsymbols = 0;
                if (varSymCC != null)
                {
                    countadvsymbols = varSymCC.Length;
                }

                string []sc;

                if (this._allLabels != null)
                {
                    // Layout: [0] is the default symbol, [1..n] the extra labels, then exponent
                    // variants filled from the end backwards. With 2 labels and 2 variants the
                    // length is 5: sc[4] is variant 0 and sc[3] is variant 1.
                    sc = new string[this._allLabels.Length + 1 + countadvsymbols];
                    for (int i = 0; i < this._allLabels.Length; i++)
                    {
                        sc[i + 1] = this._allLabels[i];
                    }
                }
                else
                {
                    sc = new string[1 + countadvsymbols];
                }

                int iadv = sc.Length;
                for (int i = 0; i < countadvsymbols; i++)
                {
                    sc[iadv - 1 - i] = varSymCC[i];
                }

                sc[0] = this.DefaultSymbol;

                return sc;
            }
        }

        /// <summary>
        /// надстрочными символами будем обозначать все варианты значений 
        /// степени: если в обозначении есть ²³, то рассматриваем все варианты - ³,^³,2,^2
        /// </summary>
        internal string []SymbolExponentVariant()
        {
            List<string> lstr = null;
            string currDS = this.DefaultSymbol;;

            // currDS_exp3 holds the symbol with ² replaced by 2. currDS_exp4 holds it with ³
            // replaced by 3.
            string currDS_exp3 = currDS.Replace("²", "2");
            string currDS_exp4 = currDS.Replace("³", "3");

            // "m²" yields "m2" and "m^2". A symbol holding both ² and ³ gets the mixed forms from
            // both blocks, so some entries repeat.
            if ( currDS_exp3 != currDS )
            {
                string currDS_Exp2 = currDS.Replace("²", "^2");
                if (lstr == null)
                    lstr = new List<string>();
                lstr.Add(currDS_exp3);
                lstr.Add(currDS_Exp2);
                if (currDS_exp4 != currDS)
                {
                    lstr.Add(currDS_exp3.Replace("³", "3"));
                    lstr.Add(currDS_exp3.Replace("³", "^3"));
                    lstr.Add(currDS_Exp2.Replace("³", "3"));
                    lstr.Add(currDS_Exp2.Replace("³", "^3"));
                }
            }
                    
            if( currDS_exp4 != currDS )
            {
                string currDS_Exp4 = currDS.Replace("³", "^3");
                if (lstr == null)
                    lstr = new List<string>();
                lstr.Add(currDS_exp4);
                lstr.Add(currDS_Exp4);

                if (currDS_exp3 != currDS)
                {
                    lstr.Add(currDS_exp4.Replace("²", "2"));
                    lstr.Add(currDS_exp4.Replace("²", "^2"));
                    lstr.Add(currDS_Exp4.Replace("²", "2"));
                    lstr.Add(currDS_Exp4.Replace("²", "^2"));
                }
            }

            if (lstr != null)
                return lstr.ToArray();
            
            // Returns null, not an empty array, when the symbol has no superscript. Callers test
            // for null.
            return null;
        }

        /// <summary>
        /// Unit name - название единицы измерения
        /// </summary>
        /// <returns>_name</returns>
        public override string ToString()
        {
            // UnitCollection.SetCurrentUnit matches against this name.
            return this._name;
        }
    }
}
