/*
 * Maps the items of a combo tree view of profiles to image index strings held in public fields.
 * getImageIndex chooses a lookup by the item's tree level. Level 0 matches a material name in
 * French or English, level 1 matches a profile family code, and deeper levels match a profile type
 * code. Each lookup is a chain of comparisons where the first match wins, and a value that matches
 * nothing falls through to an empty string. Several codes share one image. Only the type level
 * separates the _RE, _CA, _RO and L_BETON variants, which the family level never returns.
 */
using System;
using LanteNor.Controls.Chiffrier.ComboTreeView;

namespace LanteNor.ADAGTower.TowerGenerator.CustomTreeViewImageRegistry
{
    /// <summary>
    /// The index fields are public and writable, so a caller can reassign them, and getImageIndex
    /// returns whatever they hold at call time. The three material indexes are returned only for
    /// level 0 items.
    /// </summary>
    public class TowerImageRegistry : ImageRegistry
    {
        /// <summary>
        /// Section I
        /// </summary>
        public string imageIndex_SectionI = "1";

        /// <summary>
        /// Section WRF
        /// </summary>
        public string imageIndex_SectionWRF = "2";

        /// <summary>
        /// Section T
        /// </summary>
        public string imageIndex_SectionT = "3";

        /// <summary>
        /// Section C
        /// </summary>
        public string imageIndex_SectionC = "4";

        /// <summary>
        /// Section HSS
        /// </summary>
        public string imageIndex_SectionHSS = "5";

        /// <summary>
        /// Section L
        /// </summary>
        public string imageIndex_SectionL = "6";

        /// <summary>
        /// Section deux L
        /// </summary>
        public string imageIndex_Section2L = "7";

        /// <summary>
        /// Section V
        /// </summary>
        public string imageIndex_SectionV = "8";

        /// <summary>
        /// Section PLEINE
        /// </summary>
        public string imageIndex_SectionPLEIN = "9";

        /// <summary>
        /// Section P - Personnalisée
        /// </summary>
        public string imageIndex_SectionPERSON = "10";

        /// <summary>
        /// Section Z
        /// </summary>
        public string imageIndex_SectionZ = "11";

        /// <summary>
        /// Section FF
        /// </summary>
        public string imageIndex_SectionFF = "12";

        /// <summary>
        /// Section AASHTO
        /// </summary>
        public string imageIndex_SectionAASHTO = "13";

        /// <summary>
        /// Section NEBT
        /// </summary>
        public string imageIndex_SectionNEBT = "14";

        /// <summary>
        /// Section HSS BETON RECT Type OTTA
        /// </summary>
        public string imageIndex_SectionHSS_RE_Type = "15";

        /// <summary>
        /// Section HSS BETON CARRE Type OTTA
        /// </summary>
        public string imageIndex_SectionHSS_CA_Type = "16";

        /// <summary>
        /// Section HSS BETON ROND Type OTTA
        /// </summary>
        public string imageIndex_SectionHSS_RO_Type = "17";

        /// <summary>
        /// Section PLEIN RECTANGULAIRE BETON Type OTTA
        /// </summary>
        public string imageIndex_SectionPLEIN_RE_Type = "18";

        /// <summary>
        /// Section PLEIN ROND BETON Type OTTA
        /// </summary>
        public string imageIndex_SectionPLEIN_RO_Type = "19";

        /// <summary>
        /// Section L BETON Type OTTA
        /// </summary>
        public string imageIndex_SectionL_BETON_Type = "20";

        /// <summary>
        /// Matériaux ACIER
        /// </summary>
        public string imageIndex_Acier = "21";

        /// <summary>
        /// Matériaux BOIS
        /// </summary>
        public string imageIndex_Bois = "22";

        /// <summary>
        /// Matériaux BÉTON
        /// </summary>
        public string imageIndex_Beton = "23";


        /// <summary>
        /// Overrides the base registry lookup. For levels other than 0, getInfosImage must return
        /// an array long enough for the position read below: at least one entry at level 1 and at
        /// least two deeper down.
        /// </summary>
        public override string getImageIndex(ComboTreeViewItem comboTreeViewItem)
        {
            // Negative levels also reach the default branch, since only levels 0 and 1 have their
            // own cases.
            switch (comboTreeViewItem.getNiveauNoeud())
            {
                case 0:
                    // Level 0 is matched by its display name rather than by a code, so a material
                    // item whose name differs from the accepted spellings gets no image.
                    return lierImage_Niv0(comboTreeViewItem.getNom());
                case 1:
                    // Level 1 reads the family code from position 0 of the image info.
                    return lierImage_Niv1(comboTreeViewItem.getInfosImage()[0]);
                default:
                    // Levels 2 and up read the section type code from position 1; for example, an
                    // item at level 3 whose second entry is TS_SECTION_MC gets
                    // imageIndex_SectionC.
                    return lierImage_NivDefault(comboTreeViewItem.getInfosImage()[1]);
            }
        }


        /// <summary>
        /// Associe un nom de niveau 0 à une image
        /// </summary>
        /// <param name="nom"></param>
        private string lierImage_Niv0(string nom)
        {
            // The comparisons are exact and case-sensitive, so "steel" or "ACIER" match nothing.
            // nom must not be null, because Equals is called on it.
            if (nom.Equals("Acier") || nom.Equals("Steel"))
                return imageIndex_Acier;
            else
            if (nom.Equals("Béton") || nom.Equals("Concrete"))
                return imageIndex_Beton;
            else
            if (nom.Equals("Bois") || nom.Equals("Timber"))
                return imageIndex_Bois;

            // Reached for any name outside the six accepted spellings.
            return "";
        }

        /// <summary>
        /// Associe une famille de niveau 1 à une image
        /// </summary>
        /// <param name="famille"></param>
        private string lierImage_Niv1(int famille)
        {
            if (famille == Constants.ProfileFamily.TF_SECTION_I || famille == Constants.ProfileFamily.TF_SECTION_S || famille == Constants.ProfileFamily.TF_SECTION_POUTRELLE || famille == Constants.ProfileFamily.TF_SECTION_AJOUREE)
                return imageIndex_SectionI;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_WRF)
                return imageIndex_SectionWRF;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_T)
                return imageIndex_SectionT;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_C)
                return imageIndex_SectionC;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_HSS)
                return imageIndex_SectionHSS;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_L)
                return imageIndex_SectionL;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_2L)
                return imageIndex_Section2L;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_V)
                return imageIndex_SectionV;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_PLEIN)
                return imageIndex_SectionPLEIN;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_PERSON)
                return imageIndex_SectionPERSON;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_Z)
                return imageIndex_SectionZ;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_FF)
                return imageIndex_SectionFF;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_AASHTO)
                return imageIndex_SectionAASHTO;
            else
            if (famille == Constants.ProfileFamily.TF_SECTION_NEBT)
                return imageIndex_SectionNEBT;

            // A family code that matches none of the comparisons above ends here without an image
            // index.
            return "";
        }

        /// <summary>
        /// Associe un type de section à une image
        /// </summary>
        /// <param name="typeSection"></param>
        private string lierImage_NivDefault(int typeSection)
        {
            if (typeSection == Constants.ProfileType.TS_SECTION_POUTRELLE || typeSection == Constants.ProfileType.TS_SECTION_AJOUREE || typeSection == Constants.ProfileType.TS_SECTION_WWF || typeSection == Constants.ProfileType.TS_SECTION_W || typeSection == Constants.ProfileType.TS_SECTION_HP || typeSection == Constants.ProfileType.TS_SECTION_SLB || typeSection == Constants.ProfileType.TS_SECTION_M || typeSection == Constants.ProfileType.TS_SECTION_S)
                return imageIndex_SectionI;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_C || typeSection == Constants.ProfileType.TS_SECTION_MC)
                return imageIndex_SectionC;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_WWFT || typeSection == Constants.ProfileType.TS_SECTION_WT)
                return imageIndex_SectionT;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_Z)
                return imageIndex_SectionZ;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_WRF)
                return imageIndex_SectionWRF;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_V)
                return imageIndex_SectionV;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_L_EGAL || typeSection == Constants.ProfileType.TS_SECTION_L_INEGAL)
                return imageIndex_SectionL;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_2L_EGAL || typeSection == Constants.ProfileType.TS_SECTION_2L_LONG || typeSection == Constants.ProfileType.TS_SECTION_2L_COURT || typeSection == Constants.ProfileType.TS_SECTION_2L_STARRED)
                return imageIndex_Section2L;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_HSS_RECT)
                return imageIndex_SectionHSS_RE_Type;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_HSS_CARRE)
                return imageIndex_SectionHSS_CA_Type;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_HSS_PIPE || typeSection == Constants.ProfileType.TS_SECTION_HSS_8 || typeSection == Constants.ProfileType.TS_SECTION_HSS_12 || typeSection == Constants.ProfileType.TS_SECTION_HSS_16 || typeSection == Constants.ProfileType.TS_SECTION_HSS_18 || typeSection == Constants.ProfileType.TS_SECTION_HSS_ROND)
                return imageIndex_SectionHSS_RO_Type;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_PLEIN_RECT)
                return imageIndex_SectionPLEIN_RE_Type;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_PLEIN_ROND)
                return imageIndex_SectionPLEIN_RO_Type;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_PERSON)
                return imageIndex_SectionPERSON;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_FF_I || typeSection == Constants.ProfileType.TS_SECTION_FF_COM || typeSection == Constants.ProfileType.TS_SECTION_FF_CYL || typeSection == Constants.ProfileType.TS_SECTION_FF_CAI || typeSection == Constants.ProfileType.TS_SECTION_FF_Z || typeSection == Constants.ProfileType.TS_SECTION_FF_C)
                return imageIndex_SectionFF;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_L_BETON)
                return imageIndex_SectionL_BETON_Type;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_AASHTO)
                return imageIndex_SectionAASHTO;
            else
            if (typeSection == Constants.ProfileType.TS_SECTION_NEBT)
                return imageIndex_SectionNEBT;

            // A type code that matches none of the branches ends here; the material indexes are
            // never returned from this method.
            return "";
        }

    }
}
