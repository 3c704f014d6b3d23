using LanteNor.BaseClasses.EnumType;

namespace LanteNor.ADAGPontLance
{
    /// <summary>
    /// Shared numeric codes for section families, section types and assembly models. All of them
    /// are byte, so each code must fit in 0 to 255.
    /// </summary>
    internal class Constants 
    {

        /// <summary>
        /// Matériaux de profilé.
        /// </summary>
        internal class ProfileMaterial
        {
            /// <summary>
            /// French and English names of the same three materials, listed in matching order.
            /// </summary>
            public const string AcierFr = "Acier";
            public const string BoisFr = "Bois";
            public const string BetonFr = "Béton";

            public const string AcierEn = "Steel";
            public const string BoisEn = "Timber";
            public const string BetonEn = "Concrete";
        }

        #region ProfileFamily [LanteNor.Cad.Profile.Families]

        /// <summary> This file contains a combination of section families
        /// </summary>
        internal class ProfileFamily
        {
            /// <summary> Section null</summary>
            public const byte TF_SECTION_NULL = 0;
            /// <summary> Section I</summary>
            public const byte TF_SECTION_I = 1;
            /// <summary> Section S</summary>
            public const byte TF_SECTION_S = 2;
            /// <summary> Section WRF</summary>
            public const byte TF_SECTION_WRF = 3;
            /// <summary> Section T</summary>
            public const byte TF_SECTION_T = 4;
            /// <summary> Section C</summary>
            public const byte TF_SECTION_C = 5;
            /// <summary> Section HSS</summary>
            public const byte TF_SECTION_HSS = 6;
            /// <summary> Section L</summary>
            public const byte TF_SECTION_L = 7;
            /// <summary> Section 2 L</summary>
            public const byte TF_SECTION_2L = 8;
            /// <summary> Section V</summary>
            public const byte TF_SECTION_V = 9;
            /// <summary> Section Plein</summary>
            public const byte TF_SECTION_PLEIN = 10;
            /// <summary> Section personalisee</summary>
            public const byte TF_SECTION_PERSON = 11;
            /// <summary> Section Z</summary>
            public const byte TF_SECTION_Z = 12;
            /// <summary> Section FF</summary>
            public const byte TF_SECTION_FF = 13;
            /// <summary> Section AASHTO</summary>
            public const byte TF_SECTION_AASHTO = 15;
            /// <summary> Section NEBT</summary>
            public const byte TF_SECTION_NEBT = 16;
            /// <summary> Section d'acier variable</summary>
            public const byte TF_SECTION_TVAR = 17;
            /// <summary> Section de poutrelle</summary>
            public const byte TF_SECTION_POUTRELLE = 18;
            /// <summary> Section de cornière ajourée</summary>
            public const byte TF_SECTION_AJOUREE = 19;


            /// <summary>
            /// These two family codes sit apart from the contiguous range. No family uses 14.
            /// </summary>
            public const byte TF_SECTION_COMPOSITE = 126;
            public const byte TF_SECTION_POLYGONE = 127;

        }
        /// <summary> This file contains a combination of section types
        /// </summary>
        internal class ProfileType
        {
            /// <summary> Section de type WWF</summary>
            public const byte TS_SECTION_WWF = 0;
            /// <summary> Section de type W</summary>
            public const byte TS_SECTION_W = 1;
            /// <summary> Section de type HP</summary>
            public const byte TS_SECTION_HP = 2;
            /// <summary> Section de type M</summary>
            public const byte TS_SECTION_M = 3;
            /// <summary> Section de type S</summary>
            public const byte TS_SECTION_S = 4;
            /// <summary> Section de type C</summary>
            public const byte TS_SECTION_C = 5;
            /// <summary> Section de type MC</summary>
            public const byte TS_SECTION_MC = 6;
            /// <summary> Section de type L_EGAL</summary>
            public const byte TS_SECTION_L_EGAL = 7;
            /// <summary> Section de type L_INEGAL</summary>
            public const byte TS_SECTION_L_INEGAL = 8;
            /// <summary> Section de type 2 L_EGAL </summary>
            public const byte TS_SECTION_2L_EGAL = 9;
            /// <summary> Section de type 2 L_LONG </summary>
            public const byte TS_SECTION_2L_LONG = 10;
            /// <summary> Section de type 2 L_COURT </summary>
            public const byte TS_SECTION_2L_COURT = 11;
            /// <summary> Section de type WWFT </summary>
            public const byte TS_SECTION_WWFT = 12;
            /// <summary> Section de type WT </summary>
            public const byte TS_SECTION_WT = 13;
            /// <summary> Section de type HSS_RECT </summary>
            public const byte TS_SECTION_HSS_RECT = 14;
            /// <summary> Section de type HSS_CARRE </summary>
            public const byte TS_SECTION_HSS_CARRE = 15;
            /// <summary> Section de type HSS_ROND </summary> 
            public const byte TS_SECTION_HSS_ROND = 16;
            /// <summary> Section de type PLEIN_RECT</summary>
            public const byte TS_SECTION_PLEIN_RECT = 17;
            /// <summary> Section de type PLEIN_ROND </summary>
            public const byte TS_SECTION_PLEIN_ROND = 18;
            /// <summary> Section de type SLB </summary>
            public const byte TS_SECTION_SLB = 19;
            /// <summary> Section de type Personalisee </summary>
            public const byte TS_SECTION_PERSON = 20;
            /// <summary> Section de type Z </summary>
            public const byte TS_SECTION_Z = 21;
            /// <summary> Section de type WRF </summary>
            public const byte TS_SECTION_WRF = 22;
            /// <summary> Section de type V </summary>
            public const byte TS_SECTION_V = 23;
            /// <summary> Section de type L_BETON </summary>
            public const byte TS_SECTION_L_BETON = 24;
            /// <summary> Section de type FF_C </summary>
            public const byte TS_SECTION_FF_C = 25;
            /// <summary> Section de type FF_Z </summary>
            public const byte TS_SECTION_FF_Z = 26;
            /// <summary> Section de type FF_CAI </summary>
            public const byte TS_SECTION_FF_CAI = 27;
            /// <summary> Section de type FF_CYL </summary>
            public const byte TS_SECTION_FF_CYL = 28;
            /// <summary> Section de type FF_COM </summary>
            public const byte TS_SECTION_FF_COM = 29;
            /// <summary> Section de type FF_I </summary>
            public const byte TS_SECTION_FF_I = 30;
            /// <summary> Section de type AASHTO </summary>
            public const byte TS_SECTION_AASHTO = 31;
            /// <summary> Section de type NEBT </summary>
            public const byte TS_SECTION_NEBT = 32;

            /// <summary>
            /// Type codes continue the sequence after TS_SECTION_NEBT with no gaps, from 33 to 40.
            /// </summary>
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

        /// <summary>
        /// Types de modèle d'assemblage.
        /// </summary>
        internal class ModeleAssemblage
        {
            /// <summary>
            /// Assembly model codes start at 1, not 0.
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
    }
}
