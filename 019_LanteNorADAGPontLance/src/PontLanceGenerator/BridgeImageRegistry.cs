using LanteNor.Controls.Chiffrier.ComboTreeView;

namespace LanteNor.ADAGPontLance.PontLanceGenerator {
    
    /// <summary>
    /// Registry of image used in the importation of sections of the Pont à lancement
    /// </summary>
    public class BridgeImageRegistry : ImageRegistry {
        #region Fields

        /// <summary>
        /// Image index of Section I
        /// </summary>
        public string imageIndex_SectionI = "1";

        /// <summary>
        /// Image index of Section WRF
        /// </summary>
        public string imageIndex_SectionWRF = "2";

        /// <summary>
        /// Image index of Section T Type
        /// </summary>
        public string imageIndex_SectionT = "3";

        /// <summary>
        /// Image index of Section C
        /// </summary>
        public string imageIndex_SectionC = "4";

        /// <summary>
        /// Image index of Section HSS
        /// </summary>
        public string imageIndex_SectionHSS = "5";

        /// <summary>
        /// Image index of Section L
        /// </summary>
        public string imageIndex_SectionL = "6";

        /// <summary>
        /// Image index of Section 2L
        /// </summary>
        public string imageIndex_Section2L = "7";

        /// <summary>
        /// Image index of Section V
        /// </summary>
        public string imageIndex_SectionV = "8";

        /// <summary>
        /// Image index of Section PLEIN
        /// </summary>
        public string imageIndex_SectionPLEIN = "9";

        /// <summary>
        /// Image index of Section Personnalisee
        /// </summary>
        public string imageIndex_SectionPERSON = "10";

        /// <summary>
        /// Image index of Section Z
        /// </summary>
        public string imageIndex_SectionZ = "11";

        /// <summary>
        /// Image index of Section Famille F
        /// </summary>
        public string imageIndex_SectionFF = "12";

        /// <summary>
        /// Image index of Section AASHTO
        /// </summary>
        public string imageIndex_SectionAASHTO = "13";

        /// <summary>
        /// Image index of Section NEBULEUSE
        /// </summary>
        public string imageIndex_SectionNEBT = "14";

        /// <summary>
        /// Image index of Section HSS_RE_TYPE
        /// </summary>
        public string imageIndex_SectionHSS_RE_Type = "15";

        /// <summary>
        /// Image index of Section HSS_CA_TYPE
        /// </summary>
        public string imageIndex_SectionHSS_CA_Type = "16";

        /// <summary>
        /// Image index of Section HSS_RO_TYPE
        /// </summary>
        public string imageIndex_SectionHSS_RO_Type = "17";

        /// <summary>
        /// Image index of Section PLEIN_RE_TYPE
        /// </summary>
        public string imageIndex_SectionPLEIN_RE_Type = "18";

        /// <summary>
        /// Image index of Section PLEIN_RO_TYPE
        /// </summary>
        public string imageIndex_SectionPLEIN_RO_Type = "19";

        /// <summary>
        /// Image index of Section L Beton
        /// </summary>
        public string imageIndex_SectionL_BETON_Type = "20";

        /// <summary>
        /// Image index of Acier
        /// </summary>
        public string imageIndex_Acier = "21";

        /// <summary>
        /// Image index of Bois
        /// </summary>
        public string imageIndex_Bois = "22";

        /// <summary>
        /// Image index of Beton
        /// </summary>
        public string imageIndex_Beton = "23";
        #endregion

        #region Methods

        /// <summary>
        /// Get the path where the image should be stored
        /// </summary>
        /// <param name="comboTreeViewItem">Item to review</param>
        /// <returns>The image index to display</returns>
        public override string getImageIndex(ComboTreeViewItem comboTreeViewItem) {
            // Level 0 nodes are materials, recognized by their display name; level 1 nodes by the
            // first image info value (the family); any deeper level by the second value (the
            // section type).
            switch (comboTreeViewItem.getNiveauNoeud()) {
                case 0:
                    // Names are compared exactly, so a renamed or differently cased or translated
                    // material label gets no icon.
                    return this.lierImage_Niv0(comboTreeViewItem.getNom());


                case 1:
                    // Only element 0 is read here, but deeper levels read element 1, so every item
                    // below the root must carry at least two image infos.
                    return this.lierImage_Niv1(comboTreeViewItem.getInfosImage()[0]);

                default:
                    // Every level from 2 down uses the section type, so a new nesting level still
                    // maps by type rather than by family.
                    return this.lierImage_NivDefault(comboTreeViewItem.getInfosImage()[1]);
            }
        }

        /// <summary>
        /// Fonction afin de lier les images qui seront affichés dans le menu déroulant pour l'acier
        /// </summary>
        /// <param name="nom">Name of the node at level 0</param>
        /// <returns>Image index to display</returns>
        private string lierImage_Niv0(string nom) {
            // Both the French and English labels are accepted so the icon does not depend on the
            // interface language.
            if (nom.Equals("Acier") || nom.Equals("Steel")) {
                return this.imageIndex_Acier;
            }
            else if (nom.Equals("Béton") || nom.Equals("Concrete")) {
                return this.imageIndex_Beton;
            }
            else if (nom.Equals("Bois") || nom.Equals("Timber")) {
                return this.imageIndex_Bois;
            }
            // An empty string means no image; callers must accept it for any name other than the
            // three materials.
            return "";
        }

        /// <summary>
        /// Fonction afin de lier les images qui seront affichés dans le menu déroulant pour l'acier
        /// </summary>
        /// <param name="famille">Group of the node</param>
        /// <returns>Image index to display</returns>
        private string lierImage_Niv1(int famille) {
            //1 = I ; 2 = W ; 18 = WR ; 19 = WF
            if (famille == 1 || famille == 2 || famille == 18 || famille == 19) {
                return this.imageIndex_SectionI;
            }
            //3 = WRF
            else if (famille == 3) {
                return this.imageIndex_SectionWRF;
            }
            //4 = T Type
            else if (famille == 4) {
                return this.imageIndex_SectionT;
            }
            //5 = C
            else if (famille == 5) {
                return this.imageIndex_SectionC;
            }
            //6 = HSS
            else if (famille == 6) {
                return this.imageIndex_SectionHSS;
            }
            //7 = L
            else if (famille == 7) {
                return this.imageIndex_SectionL;
            }
            //8 = 2L
            else if (famille == 8) {
                return this.imageIndex_Section2L;
            }
            //9 = V
            else if (famille == 9) {
                return this.imageIndex_SectionV;
            }
            //10 = PLEIN
            else if (famille == 10) {
                return this.imageIndex_SectionPLEIN;
            }
            //11 = Personnalisée
            else if (famille == 11) {
                return this.imageIndex_SectionPERSON;
            }
            //12 = Z
            else if (famille == 12) {
                return this.imageIndex_SectionZ;
            }
            //13 = Famille F
            else if (famille == 13) {
                return this.imageIndex_SectionFF;
            }
            //15 = AASHTO
            else if (famille == 15) {
                return this.imageIndex_SectionAASHTO;
            }
            //16 = Nébuleuse
            else if (famille == 16) {
                // Families 14 and 17 and anything above 16 fall through to no image.
                return this.imageIndex_SectionNEBT;
            }
            //Aucune attribution
            return "";
        }

        /// <summary>
        /// Fonction afin de lier les images qui seront affichés dans le menu déroulant pour l'acier
        /// </summary>
        /// <param name="typeSection">Group of the node</param>
        /// <returns>Image index to display</returns>
        private string lierImage_NivDefault(int typeSection) {
            //0 = GOLD
            //1 = I
            //2 = I_A513
            //3 = WR
            //4 = WF
            //19 = W
            //39 = W (21 juin 2011)
            //40 = WRF Type
            if (typeSection == 40 || typeSection == 0 || typeSection == 1 || typeSection == 2 || typeSection == 3 || typeSection == 4 || typeSection == 19 || typeSection == 39) {
                return this.imageIndex_SectionI;
            }

            //5 = CH
            //6 = CC
            else if (typeSection == 5 || typeSection == 6) {
                return this.imageIndex_SectionC;
            }
            //12 = WT
            //13 = MT
            else if (typeSection == 12 || typeSection == 13) {
                return this.imageIndex_SectionT;
            }
            //21 = Z_TYPE
            else if (typeSection == 21) {
                return this.imageIndex_SectionZ;
            }
            //22 = WRF_TYPE
            else if (typeSection == 22) {
                return this.imageIndex_SectionWRF;
            }
            //23 = V_TYPE
            else if (typeSection == 23) {
                return this.imageIndex_SectionV;
            }
            //7 = MC
            //8 = MA
            else if (typeSection == 7 || typeSection == 8) {
                return this.imageIndex_SectionL;
            }
            //9 = ML2_0
            //10 = ML2_F
            //11 = ML2_C
            //34 = ML2_A (17 juin 2011)
            else if (typeSection == 9 || typeSection == 10 || typeSection == 11 || typeSection == 34) {
                return this.imageIndex_Section2L;
            }
            //14 = HSS_RE_TYPE
            else if (typeSection == 14) {
                return this.imageIndex_SectionHSS_RE_Type;
            }
            //15 = HSS_CA_Type
            else if (typeSection == 15) {
                return this.imageIndex_SectionHSS_CA_Type;
            }
            else if (typeSection == 33 || typeSection == 35 || typeSection == 36 || typeSection == 37 || typeSection == 38 || typeSection == 16) {
                // Type 16 and the types 33 and 35 to 38 share the round HSS icon; 34 is handled
                // earlier as 2L and never reaches this branch.
                return this.imageIndex_SectionHSS_RO_Type;
            }
            //17 = PLEIN_RE_TYPE
            else if (typeSection == 17) {
                return this.imageIndex_SectionPLEIN_RE_Type;
            }
            //18 = PLEIN_RO_TYPE
            else if (typeSection == 18) {
                return this.imageIndex_SectionPLEIN_RO_Type;
            }
            //20 = PERSON_TYPE
            else if (typeSection == 20) {
                return this.imageIndex_SectionPERSON;
            }
            //25 = TUB RONDE
            //26 = TUB CARRE
            //27 = TUB RECT
            //28 = TUB LAME RONDE
            //29 = TUB LAME CARRE
            //30 = TUB LAME RECT
            else if (typeSection == 30 || typeSection == 29 || typeSection == 28 || typeSection == 27 || typeSection == 26 || typeSection == 25) {
                // All six tube types from 25 to 30 use the family F icon rather than an HSS icon.
                return this.imageIndex_SectionFF;
            }
            //24 = XL_TYPE
            else if (typeSection == 24) {
                // Type 24 is the only section type mapped to the concrete L icon.
                return this.imageIndex_SectionL_BETON_Type;
            }
            //31 = AASHTO
            else if (typeSection == 31) {
                return this.imageIndex_SectionAASHTO;
            }
            //32 = NEBT
            else if (typeSection == 32) {
                return this.imageIndex_SectionNEBT;
            }
            //Pas de types
            return "";
        }
        #endregion
    }
}
