/*
 * Holds a named project configuration: default slab and member values, a predicate string, and
 * lists of tab GUIDs and CConfigurationX objects. The constructor stores the defaults, and
 * setValeurParDefaut copies them into static fields of PontSlab and PontMembrure, so they apply to
 * every user of those classes until overwritten. The getters return the internal lists by
 * reference.
 */
using System;
using System.Collections.Generic;

namespace LanteNor.ADAGBridge.BridgeGenerator.Modele.Element
{
    class ConfigurationProjet
    {
        List<Guid> onglets = new List<Guid>();
        List<ADA.VDStructWrappers.CConfigurationX> configurationX = new List<ADA.VDStructWrappers.CConfigurationX>();
        /// <summary>
        /// Replaced by the constructor value; the empty string only applies before construction
        /// finishes.
        /// </summary>
        string predicate = "";
        string nomConfiguration = "";

        // Valeur par défaut
        private double _ftcDefaut;
        private string _materiauConNameDefaut = "";
        private string _materiauNameDefaut = "";
        private string _sectionNameDefaut = "";
        private string _goujonNameDefaut = "";
        /// <summary>
        /// A byte, so the stored count ranges from 0 to 255.
        /// </summary>
        private byte _nbrGoujonRangeDefaut;

        public ConfigurationProjet(string nomConfiguration, double _ftcDefaut, string _materiauConNameDefaut, string _materiauNameDefaut, string _sectionNameDefaut, string _goujonNameDefaut, byte _nbrGoujonRangeDefaut, string predicate)
        {
            this.nomConfiguration = nomConfiguration;
            this._ftcDefaut = _ftcDefaut;
            this._materiauConNameDefaut = _materiauConNameDefaut;
            this._materiauNameDefaut = _materiauNameDefaut;
            this._sectionNameDefaut = _sectionNameDefaut;
            this._goujonNameDefaut = _goujonNameDefaut;
            this._nbrGoujonRangeDefaut = _nbrGoujonRangeDefaut;
            this.predicate = predicate;
        }

        /// <summary>
        /// Overwrites the shared static defaults of PontSlab and PontMembrure. Call it before code
        /// that reads them and expects this configuration's values.
        /// </summary>
        public void setValeurParDefaut()
        {
            PontSlab._ftcDefaut = _ftcDefaut;
            PontSlab._materiauConNameDefaut = _materiauConNameDefaut;

            PontMembrure._materiauNameDefaut = _materiauNameDefaut;
            PontMembrure._sectionNameDefaut = _sectionNameDefaut;
            PontMembrure._nbrGoujonRangeDefaut = _nbrGoujonRangeDefaut;
            PontMembrure._goujonNameDefaut = _goujonNameDefaut;
        }

        public void ajouterCConfigurationX(ADA.VDStructWrappers.CConfigurationX config)
        {
            configurationX.Add(config);
        }

        /// <summary>
        /// Returns the live list, so changes made by callers alter this configuration.
        /// </summary>
        public List<ADA.VDStructWrappers.CConfigurationX> getCConfigurationX()
        {
            return configurationX;
        }

        public string getPredicate()
        {
            return predicate;
        }

        /// <summary>
        /// No duplicate check: adding the same GUID twice stores it twice.
        /// </summary>
        public void ajouterOnglets(Guid onglet)
        {
            onglets.Add(onglet);
        }

        public List<Guid> getOnglets()
        {
            return onglets;
        }

        /// <summary>
        /// Returns only the name, so configurations with equal names print identically.
        /// </summary>
        public override string ToString()
        {
            return nomConfiguration;
        }
    }
}
