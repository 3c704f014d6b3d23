/*
 * Builds, once, two project setups, steel-concrete then concrete-concrete, and remembers which one
 * is current. Each setup gets eleven parameter entries of its own, the same eight mix-stage flag
 * objects and the same four tabs. The constructor gives every entry an identifier string and a
 * default value before adding it to its setup, then puts both setups in the list. getInstance
 * creates the single object on first call without locking. Selecting a setup, by object or by
 * name, stores it and calls its setValeurParDefaut.
 */
using System;
using System.Collections.Generic;
using LanteNor.ADAGBridge.BridgeGenerator.Modele.Element;
using LanteNor.ADA.VDStructWrappers;
namespace LanteNor.ADAGBridge.BridgeGenerator.Manager
{
    class ConfigurationProjetList
    {
        /// <summary>
        /// Stays null until the first getInstance call.
        /// </summary>
        static ConfigurationProjetList singletonConfigProjetList = null;
        private List<ConfigurationProjet> listeConfigProjet = new List<ConfigurationProjet>();
        /// <summary>
        /// Null until a setup is selected, so getConfigurationActuel returns null before that.
        /// </summary>
        private ConfigurationProjet configurationActuel=null;
        /// <summary>
        /// Readonly fixes only the reference; the constructor still adds entries and tabs to this
        /// object.
        /// </summary>
        private readonly ConfigurationProjet configAcier = new ConfigurationProjet("Acier_Béton", 0.300, "Con050(24)", "350G/W/WT/AT", "WRF1000x210", "Neilson 22mm", 2, "Acier_Beton");
        private readonly ConfigurationProjet configBeton = new ConfigurationProjet("Béton_Béton", 0.250, "Con050(24)", "Con050(24)", "NEBT 1000", "", 0, "Beton_Beton");

        /// <summary>
        /// The steel and concrete sets use the same identifiers but are separate objects, so a
        /// value changed in one setup does not change the other.
        /// </summary>
        CConfigurationX projetPoutreMixte_acier = new CConfigurationX();
        CConfigurationX ny_acier = new CConfigurationX();
        CConfigurationX fNd1_acier = new CConfigurationX();
        CConfigurationX fNd2_acier = new CConfigurationX();
        CConfigurationX fp_acier = new CConfigurationX();
        CConfigurationX nDJMC_acier = new CConfigurationX();
        CConfigurationX fCl_acier = new CConfigurationX();
        CConfigurationX bAddGoujonMn_acier = new CConfigurationX();
        CConfigurationX fModule3N_acier = new CConfigurationX();
        CConfigurationX fModule1N_acier = new CConfigurationX();
        CConfigurationX fModuleLiquide_acier = new CConfigurationX();

        CConfigurationX projetPoutreMixte_beton = new CConfigurationX();
        CConfigurationX ny_beton = new CConfigurationX();
        CConfigurationX fNd1_beton = new CConfigurationX();
        CConfigurationX fNd2_beton = new CConfigurationX();
        CConfigurationX fp_beton = new CConfigurationX();
        CConfigurationX nDJMC_beton = new CConfigurationX();
        CConfigurationX fCl_beton = new CConfigurationX();
        CConfigurationX bAddGoujonMn_beton = new CConfigurationX();
        CConfigurationX fModule3N_beton = new CConfigurationX();
        CConfigurationX fModule1N_beton = new CConfigurationX();
        CConfigurationX fModuleLiquide_beton = new CConfigurationX();

        /// <summary>
        /// The eight mix-stage flags are single objects added to both configAcier and configBeton, so a change made
        /// through one setup shows in the other.
        /// </summary>
        CConfigurationX m_bEtapeMix1 = new CConfigurationX();
        CConfigurationX m_bEtapeMix2 = new CConfigurationX();
        CConfigurationX m_bEtapeMix3 = new CConfigurationX();
        CConfigurationX m_bEtapeMix4 = new CConfigurationX();
        CConfigurationX m_bEtapeMix5 = new CConfigurationX();
        CConfigurationX m_bEtapeMix6 = new CConfigurationX();
        CConfigurationX m_bEtapeMix7 = new CConfigurationX();
        CConfigurationX m_bEtapeMix8 = new CConfigurationX();


        /// <summary>
        /// Returned as is by getMessageTypeDePont.
        /// </summary>
        string messagePopUp = "Choisissez un type de pont";
        private ConfigurationProjetList()
        {
            //Acier
            projetPoutreMixte_acier.m_csNumero = "VC_CP_bProjetPoutreMixte";
            // Each concrete entry below gets the same identifier as its steel counterpart.
            ny_acier.m_csNumero = "VD_CP_ny";
            fNd1_acier.m_csNumero = "VD_CP_fNd1";
            fNd2_acier.m_csNumero = "VD_CP_fNd2";
            fp_acier.m_csNumero = "VD_CP_fp";
            nDJMC_acier.m_csNumero = "VD_CP_nDJMC";
            fCl_acier.m_csNumero = "VD_CP_fCl";
            bAddGoujonMn_acier.m_csNumero = "VS_CP_bAddGoujonMn";
            fModule3N_acier.m_csNumero = "VS_CP_fModule3N";
            fModule1N_acier.m_csNumero = "VS_CP_fModule1N";
            fModuleLiquide_acier.m_csNumero = "VS_CP_fModuleLiquide";

            //Béton
            projetPoutreMixte_beton.m_csNumero = "VC_CP_bProjetPoutreMixte";
            ny_beton.m_csNumero = "VD_CP_ny";
            fNd1_beton.m_csNumero = "VD_CP_fNd1";
            fNd2_beton.m_csNumero = "VD_CP_fNd2";
            fp_beton.m_csNumero = "VD_CP_fp";
            nDJMC_beton.m_csNumero = "VD_CP_nDJMC";
            fCl_beton.m_csNumero = "VD_CP_fCl";
            bAddGoujonMn_beton.m_csNumero = "VS_CP_bAddGoujonMn";
            fModule3N_beton.m_csNumero = "VS_CP_fModule3N";
            fModule1N_beton.m_csNumero = "VS_CP_fModule1N";
            fModuleLiquide_beton.m_csNumero = "VS_CP_fModuleLiquide";


            // Each flag takes its field name as its identifier.
            m_bEtapeMix1.m_csNumero = "m_bEtapeMix1";
            m_bEtapeMix2.m_csNumero = "m_bEtapeMix2";
            m_bEtapeMix3.m_csNumero = "m_bEtapeMix3";
            m_bEtapeMix4.m_csNumero = "m_bEtapeMix4";
            m_bEtapeMix5.m_csNumero = "m_bEtapeMix5";
            m_bEtapeMix6.m_csNumero = "m_bEtapeMix6";
            m_bEtapeMix7.m_csNumero = "m_bEtapeMix7";
            m_bEtapeMix8.m_csNumero = "m_bEtapeMix8";

            // Flags 1, 2, 4 and 8 start true and 3, 5, 6 and 7 start false; being shared, these
            // defaults hold for both setups.
            m_bEtapeMix1.m_bValeur = true;
            m_bEtapeMix2.m_bValeur = true;
            m_bEtapeMix3.m_bValeur = false;
            m_bEtapeMix4.m_bValeur = true;
            m_bEtapeMix5.m_bValeur = false;
            m_bEtapeMix6.m_bValeur = false;
            m_bEtapeMix7.m_bValeur = false;
            m_bEtapeMix8.m_bValeur = true;


            // The two sets differ only in projetPoutreMixte, true for steel and false for
            // concrete; the other ten defaults are equal.
            projetPoutreMixte_acier.m_bValeur = true;
            // Integer entries use m_nValeur, real entries m_fValeur and yes/no entries m_bValeur.
            ny_acier.m_nValeur = 75;
            fNd1_acier.m_fValeur = 1.5;
            fNd2_acier.m_fValeur = 1;
            fp_acier.m_fValeur = 0.85;
            nDJMC_acier.m_nValeur = 4000;
            fCl_acier.m_fValeur = 1;
            bAddGoujonMn_acier.m_bValeur = false;
            fModule3N_acier.m_fValeur = 3;
            fModule1N_acier.m_fValeur = 1;
            fModuleLiquide_acier.m_fValeur = 0.000001;

            projetPoutreMixte_beton.m_bValeur = false;
            ny_beton.m_nValeur = 75;
            fNd1_beton.m_fValeur = 1.5;
            fNd2_beton.m_fValeur = 1;
            fp_beton.m_fValeur = 0.85;
            nDJMC_beton.m_nValeur = 4000;
            fCl_beton.m_fValeur = 1;
            bAddGoujonMn_beton.m_bValeur = false;
            fModule3N_beton.m_fValeur = 3;
            fModule1N_beton.m_fValeur = 1;
            fModuleLiquide_beton.m_fValeur = 0.000001;





            // Entries are added in the same order for both setups: the eleven own entries first,
            // then the eight flags.
            configAcier.ajouterCConfigurationX(projetPoutreMixte_acier);
            configAcier.ajouterCConfigurationX(ny_acier);
            configAcier.ajouterCConfigurationX(fNd1_acier);
            configAcier.ajouterCConfigurationX(fNd2_acier);
            configAcier.ajouterCConfigurationX(fp_acier);
            configAcier.ajouterCConfigurationX(nDJMC_acier);
            configAcier.ajouterCConfigurationX(fCl_acier);
            configAcier.ajouterCConfigurationX(bAddGoujonMn_acier);
            configAcier.ajouterCConfigurationX(fModule3N_acier);
            configAcier.ajouterCConfigurationX(fModule1N_acier);
            configAcier.ajouterCConfigurationX(fModuleLiquide_acier);

            // These are the same flag objects added to configBeton below.
            configAcier.ajouterCConfigurationX(m_bEtapeMix1);
            configAcier.ajouterCConfigurationX(m_bEtapeMix2);
            configAcier.ajouterCConfigurationX(m_bEtapeMix3);
            configAcier.ajouterCConfigurationX(m_bEtapeMix4);
            configAcier.ajouterCConfigurationX(m_bEtapeMix5);
            configAcier.ajouterCConfigurationX(m_bEtapeMix6);
            configAcier.ajouterCConfigurationX(m_bEtapeMix7);
            configAcier.ajouterCConfigurationX(m_bEtapeMix8);

            configBeton.ajouterCConfigurationX(projetPoutreMixte_beton);
            configBeton.ajouterCConfigurationX(ny_beton);
            configBeton.ajouterCConfigurationX(fNd1_beton);
            configBeton.ajouterCConfigurationX(fNd2_beton);
            configBeton.ajouterCConfigurationX(fp_beton);
            configBeton.ajouterCConfigurationX(nDJMC_beton);
            configBeton.ajouterCConfigurationX(fCl_beton);
            configBeton.ajouterCConfigurationX(bAddGoujonMn_beton);
            configBeton.ajouterCConfigurationX(fModule3N_beton);
            configBeton.ajouterCConfigurationX(fModule1N_beton);
            configBeton.ajouterCConfigurationX(fModuleLiquide_beton);
            configBeton.ajouterCConfigurationX(m_bEtapeMix1);
            configBeton.ajouterCConfigurationX(m_bEtapeMix2);
            configBeton.ajouterCConfigurationX(m_bEtapeMix3);
            configBeton.ajouterCConfigurationX(m_bEtapeMix4);
            configBeton.ajouterCConfigurationX(m_bEtapeMix5);
            configBeton.ajouterCConfigurationX(m_bEtapeMix6);
            configBeton.ajouterCConfigurationX(m_bEtapeMix7);
            configBeton.ajouterCConfigurationX(m_bEtapeMix8);

            // Both setups show the same four tabs in the same order.
            configAcier.ajouterOnglets(TabsGuid.TraveTabGuid);
            configAcier.ajouterOnglets(TabsGuid.LargeurTabGuid);
            configAcier.ajouterOnglets(TabsGuid.MemberTabGuid);
            configAcier.ajouterOnglets(TabsGuid.SlabTabGuid);
            configBeton.ajouterOnglets(TabsGuid.TraveTabGuid);
            configBeton.ajouterOnglets(TabsGuid.LargeurTabGuid);
            configBeton.ajouterOnglets(TabsGuid.MemberTabGuid);
            configBeton.ajouterOnglets(TabsGuid.SlabTabGuid);

            // List order is steel first, then concrete.
            listeConfigProjet.Add(configAcier);
            listeConfigProjet.Add(configBeton);


        }
        /// <summary>
        /// Not guarded by a lock; two threads calling this at the same time on first use could each
        /// build an object.
        /// </summary>
        public static ConfigurationProjetList getInstance()
        {
            if (singletonConfigProjetList == null)
            {
                singletonConfigProjetList = new ConfigurationProjetList();
            }

            return singletonConfigProjetList;
        }

        /// <summary>
        /// Retourne la liste des configurations de projets
        /// </summary>
        /// <returns>Liste de configuration de projets</returns>
        public List<ConfigurationProjet> getListeConfigProjet()
        {
            // Returns the list itself, so adding or removing through the result changes the setups
            // this class offers.
            return listeConfigProjet;
        }

        /// <summary>
        /// The argument must not be null, since setValeurParDefaut is called on it right after the
        /// store.
        /// </summary>
        public void setConfigurationActuel(ConfigurationProjet configActuel)
        {
            configurationActuel = configActuel;
            // Runs every time a setup is selected, even when it is already the current one.
            configurationActuel.setValeurParDefaut();
        }

        public void setConfigurationActuel(string configNom)
        {
            // Names are matched against each setup's ToString with an exact, case-sensitive
            // comparison; the first match wins, and with no match the current setup is left as it
            // was.
            foreach (ConfigurationProjet i in listeConfigProjet)
            {
                if (i.ToString().Equals(configNom))
                {
                    setConfigurationActuel(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the stored object, not a copy.
        /// </summary>
        public ConfigurationProjet getConfigurationActuel()
        {
            return configurationActuel;
        }
        public string getMessageTypeDePont()
        {
            return messagePopUp;
        }
    }
}
