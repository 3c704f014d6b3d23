/*
 * Holds the byte codes for section families, section types and assembly models, the French and
 * English names of the three profile materials, and ready-made Predicate<ISection> filters for
 * section collections. Each filter is a lambda that tests one section, either by the first letter
 * of its Numero or by comparing GetFamille() or GetSectionType() with the codes declared here.
 * Everything is const or static readonly, so nothing has to be created or set up before use, and
 * no code here changes any state.
 */
using System;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Has no members of its own. The nested classes only group the constants, which are reached as
    /// Constants.ProfileFamily.TF_SECTION_I and so on.
    /// </summary>
    class Constants
    {
        #region ProfileMaterial
        // cela permet d'acceder a un string dans resource pour l'internationalisation
        internal class ProfileMaterial
        {
            /// <summary>
            /// Each material has a French and an English entry. BetonFr holds an accented
            /// character, so any text compared with it must carry the same character and not an
            /// unaccented spelling.
            /// </summary>
            public const string AcierFr = "Acier";
            public const string BoisFr = "Bois";
            public const string BetonFr = "Béton";
            public const string AcierEn = "Steel";
            public const string BoisEn = "Timber";
            public const string BetonEn = "Concrete";
        }
        #endregion

        #region ProfileFamily
        /// <summary>
        /// Section families
        /// </summary>
        internal class ProfileFamily
        {
            /// <summary>
            /// Family codes run from 0 to 13 and then from 15 to 19, with no constant for 14, and
            /// then jump to 126 and 127. TF_SECTION_NULL is 0, which is also the default value of a
            /// byte field.
            /// </summary>
            public const byte TF_SECTION_NULL = 0;
            public const byte TF_SECTION_I = 1;
            public const byte TF_SECTION_S = 2;
            public const byte TF_SECTION_WRF = 3;
            public const byte TF_SECTION_T = 4;
            public const byte TF_SECTION_C = 5;
            public const byte TF_SECTION_HSS = 6;
            public const byte TF_SECTION_L = 7;
            public const byte TF_SECTION_2L = 8;
            public const byte TF_SECTION_V = 9;
            public const byte TF_SECTION_PLEIN = 10;
            public const byte TF_SECTION_PERSON = 11;
            public const byte TF_SECTION_Z = 12;
            public const byte TF_SECTION_FF = 13;
            public const byte TF_SECTION_AASHTO = 15;
            public const byte TF_SECTION_NEBT = 16;
            public const byte TF_SECTION_TVAR = 17;
            public const byte TF_SECTION_POUTRELLE = 18;
            public const byte TF_SECTION_AJOUREE = 19;
            public const byte TF_SECTION_COMPOSITE = 126;
            public const byte TF_SECTION_POLYGONE = 127;
        }
        #endregion

        #region ProfileType
        /// <summary>
        /// Section Types
        /// </summary>
        internal class ProfileType
        {
            /// <summary>
            /// Type codes run from 0 to 40 with no gaps and no repeats. They are a separate
            /// numbering from the family codes, so a value such as 5 means TS_SECTION_C here but
            /// TF_SECTION_C in ProfileFamily, and the two must not be mixed.
            /// </summary>
            public const byte TS_SECTION_WWF = 0;
            public const byte TS_SECTION_W = 1;
            public const byte TS_SECTION_HP = 2;

            public const byte TS_SECTION_M = 3;
            public const byte TS_SECTION_S = 4;

            public const byte TS_SECTION_C = 5;
            public const byte TS_SECTION_MC = 6;

            public const byte TS_SECTION_L_EGAL = 7;
            public const byte TS_SECTION_L_INEGAL = 8;

            public const byte TS_SECTION_2L_EGAL = 9;
            public const byte TS_SECTION_2L_LONG = 10;
            public const byte TS_SECTION_2L_COURT = 11;

            public const byte TS_SECTION_WWFT = 12;
            public const byte TS_SECTION_WT = 13;

            public const byte TS_SECTION_HSS_RECT = 14;
            public const byte TS_SECTION_HSS_CARRE = 15;
            public const byte TS_SECTION_HSS_ROND = 16;

            public const byte TS_SECTION_PLEIN_RECT = 17;
            public const byte TS_SECTION_PLEIN_ROND = 18;

            public const byte TS_SECTION_SLB = 19;

            public const byte TS_SECTION_PERSON = 20;

            public const byte TS_SECTION_Z = 21;

            public const byte TS_SECTION_WRF = 22;

            public const byte TS_SECTION_V = 23;

            public const byte TS_SECTION_L_BETON = 24;

            /// <summary>
            /// The six FF codes take the consecutive values 25 to 30. Any new type code has to
            /// avoid every value already used in this class.
            /// </summary>
            public const byte TS_SECTION_FF_C = 25; 
            public const byte TS_SECTION_FF_Z = 26;
            public const byte TS_SECTION_FF_CAI = 27;
            public const byte TS_SECTION_FF_CYL = 28;
            public const byte TS_SECTION_FF_COM = 29;
            public const byte TS_SECTION_FF_I = 30;

            public const byte TS_SECTION_AASHTO = 31;

            public const byte TS_SECTION_NEBT = 32;
            public const byte TS_SECTION_HSS_PIPE = 33;
            public const byte TS_SECTION_2L_STARRED = 34;
            public const byte TS_SECTION_HSS_8 = 35;
            public const byte TS_SECTION_HSS_12 = 36;
            public const byte TS_SECTION_HSS_16 = 37;
            public const byte TS_SECTION_HSS_18 = 38;
            public const byte TS_SECTION_POUTRELLE = 39;
            public const byte TS_SECTION_AJOUREE = 40;
        }
        #endregion

        #region ModeleAssemblage
        /// <summary>
        /// Modele d'assemblage
        /// </summary>
        internal class ModeleAssemblage
        {
            /// <summary>
            /// Assembly models are numbered from 1 to 12 and none uses 0, so a byte left at its
            /// default matches no model.
            /// </summary>
            public const byte MOD_ASSEMBLAGE_1 = 1;
            public const byte MOD_ASSEMBLAGE_2 = 2;
            public const byte MOD_ASSEMBLAGE_3 = 3;
            public const byte MOD_ASSEMBLAGE_4 = 4;
            public const byte MOD_ASSEMBLAGE_5 = 5;
            public const byte MOD_ASSEMBLAGE_6 = 6;
            public const byte MOD_ASSEMBLAGE_7 = 7;
            public const byte MOD_ASSEMBLAGE_8 = 8;
            public const byte MOD_ASSEMBLAGE_9 = 9;
            public const byte MOD_ASSEMBLAGE_10 = 10;
            public const byte MOD_ASSEMBLAGE_11 = 11;
            public const byte MOD_ASSEMBLAGE_12 = 12;
        }
        #endregion
    }

    /// <summary>
	/// Regroupe des predicats utilisables sur une collection de section.
	/// </summary>
    public static class Predicates
	{
        /// <summary>
		/// Predicat acceptant les sections dont le numero ne commence pas par V
		/// </summary>
		public static readonly Predicate<LanteNor.ADACAD.ISection> NO_SECTION_STARTING_WITH_V = x => !x.Numero.StartsWith("V");

		/// <summary>
		/// Predicat acceptant les sections dont le numero ne commence pas par W
		/// </summary>
		public static readonly Predicate<LanteNor.ADACAD.ISection> NO_SECTION_STARTING_WITH_W = x => !x.Numero.StartsWith("W");

        /// <summary>
        /// These filters compare GetFamille() with the family codes. For example, a section whose
        /// family is 1 (TF_SECTION_I) fails NO_SECTION_WITH_FAMILY_I but passes the V and T
        /// filters. The section must not be null, because the lambda calls a method on it directly.
        /// </summary>
        public static readonly Predicate<LanteNor.ADACAD.ISection> NO_SECTION_WITH_FAMILY_I = x => x.GetFamille() != LanteNor.ADAGTower.Constants.ProfileFamily.TF_SECTION_I;
        public static readonly Predicate<LanteNor.ADACAD.ISection> NO_SECTION_WITH_FAMILY_V = x => x.GetFamille() != LanteNor.ADAGTower.Constants.ProfileFamily.TF_SECTION_V;
        public static readonly Predicate<LanteNor.ADACAD.ISection> NO_SECTION_WITH_FAMILY_T = x => x.GetFamille() != LanteNor.ADAGTower.Constants.ProfileFamily.TF_SECTION_T;

        /// <summary>
        /// This filter keeps only one family, while the NO_ filters above drop one. Used on its
        /// own, it accepts only sections of family 10 (TF_SECTION_PLEIN).
        /// </summary>
        public static readonly Predicate<LanteNor.ADACAD.ISection> ONLY_SECTION_WITH_FAMILY_PLEIN = x => x.GetFamille() == LanteNor.ADAGTower.Constants.ProfileFamily.TF_SECTION_PLEIN;
        /// <summary>
        /// Retourne true si les profils sont circulaire
        /// </summary>
        public static readonly Predicate<LanteNor.ADACAD.ISection> ONLY_SECTION_WITH_SECTION_PLEIN_ROND = x => x.GetSectionType() == LanteNor.ADAGTower.Constants.ProfileType.TS_SECTION_PLEIN_ROND;
	}
}
