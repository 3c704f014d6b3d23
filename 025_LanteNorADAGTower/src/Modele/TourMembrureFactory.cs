/*
 * Builds the default list of TourMembrure members for one TourPanneau, picking one of twelve fixed
 * layouts from the panel's typeSection value. MakeTourMembrure is the only public entry point and
 * hands off to one private builder per section type. Each builder creates new members, all tied to
 * the same panel, and fills them with fixed materials, end conditions and numeric limits. It then
 * appends the inner bracing from MakeContreventementInterieur, which depends only on
 * tp.bracingType. Types 1 to 8 also call MakeTourMembrureTop when tp.topMember is set; types 9 to
 * 12 never read that flag. No state is kept between calls, so each call returns a new list holding
 * new member objects.
 */
using System.Collections.Generic;

namespace LanteNor.ADAGTower.Modele
{
    /// <summary>
    /// Carries no instance state: its only members are the three material constants and static
    /// builder methods.
    /// </summary>
    internal class TourMembrureFactory
    {
        /// <summary>
        /// Material string given to the leg (Montant usage) in every section type.
        /// </summary>
        private const string DEFAULT_MATERIAU_MONTANT = "G40.21M-350W";
        /// <summary>
        /// Material string for every non-leg member: diagonals, horizontals, redundant members, the
        /// top member and all inner bracing members.
        /// </summary>
        private const string DEFAULT_MATERIAU_OTHERS = "G40.21M-300W";
        /// <summary>
        /// Plate material for every member built here. It holds the same string as the leg constant
        /// but is a separate constant, so changing one leaves the other alone.
        /// </summary>
        private const string DEFAULT_MATERIAU_PLAQUES = "G40.21M-350W";

    /// <summary>
    /// Entry point. It returns the member list for tp's section type, or an empty list when
    /// typeSection is null or not one of 1 to 12, so callers must handle an empty result rather
    /// than expect an exception. tp itself must not be null, because typeSection is read with no
    /// check.
    /// </summary>
    public static List<TourMembrure> MakeTourMembrure(TourPanneau tp)
        {
            // This list is returned only when no case matches; every matching case returns the
            // list built by its own builder.
            List<TourMembrure> Membre = new List<TourMembrure>();

            // Value is read only after this null test. That is what keeps a null typeSection from
            // throwing InvalidOperationException on the nullable's Value.
            if (tp.typeSection != null)
            {
                // Example: typeSection 9 goes to MakeTourMembrureType9, and that panel gets no top
                // member even if tp.topMember is true, because only the builders for types 1 to 8
                // test that flag. A value of 13 or 0 matches no case and falls through to the
                // empty list.
                switch (tp.typeSection.Value)
                {
                    case 1:
                        return MakeTourMembrureType1(tp);
                    case 2:
                        return MakeTourMembrureType2(tp);
                    case 3:
                        return MakeTourMembrureType3(tp);
                    case 4:
                        return MakeTourMembrureType4(tp);
                    case 5:
                        return MakeTourMembrureType5(tp);
                    case 6:
                        return MakeTourMembrureType6(tp);
                    case 7:
                        return MakeTourMembrureType7(tp);
                    case 8:
                        return MakeTourMembrureType8(tp);
                    case 9:
                        return MakeTourMembrureType9(tp);
                    case 10:
                        return MakeTourMembrureType10(tp);
                    case 11:
                        return MakeTourMembrureType11(tp);
                    case 12:
                        return MakeTourMembrureType12(tp);
                }
            }

            // Reached only for a null or unmatched typeSection; the result holds no members at
            // all.
            return Membre;
        }

        /// <summary>
        /// Type 1 creates a leg, a diagonal and a horizontal, then appends the inner bracing, then
        /// the optional top member. This type alone puts the bracing before the top member, so when
        /// both are present, ID 7 is the last item in the list.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType1(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();


            #region Membre 1
            // The leg settings here repeat in every type: leg material, FIX_FIX on both bending
            // axes and torsion, an ElancementMax of 120 and anex 1. Only the K values change from
            // one type to another.
            TourMembrure mb1 = new TourMembrure(tp);

            // IDs 1 to 6 are assigned by the type builders, 7 is reserved for the top member, and
            // the inner bracing members restart at 1.
            mb1.membrureID = 1;
            // The Montant usage is set on member 1 in every section type, so ID 1 always denotes
            // the leg among the panel's own members.
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            // Profile and Acier.SpecificationResistance are written as empty strings explicitly,
            // not left to whatever the constructor sets.
            mb1.Profile = string.Empty;
            // Design criteria are on for the main members. The redundant members of types 6, 8,
            // 10, 11 and 12 have them switched off, while the redundant horizontal of type 5 keeps
            // them on.
            mb1.ActiverCritereDesign = true;
            // The leg is the only member that takes the leg material; all other members use the
            // other-members constant.
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            // FIX_FIX on both bending axes belongs to the leg alone. Diagonals and horizontals use
            // ROT_ROT for bending and keep FIX_FIX only for torsion.
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            // TEN_COM is the axial setting for every member this class builds, including the top
            // member and the inner bracing.
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            // Acier is dereferenced right after construction, so the TourMembrure constructor has
            // to leave it non-null or this line throws.
            mb1.Acier.SpecificationResistance = string.Empty;
            // The leg's ElancementMax is 120, while every other member that sets this value uses
            // 200.
            mb1.ElancementMax = 120;
            // Types 1 to 6 and 11 give the leg 2 on Kx, Ky and Kz; types 7 to 10 and 12 give it 1.
            mb1.Kx = 2;
            mb1.Ky = 2;
            // Kt is 0 on every member that sets it, in every type.
            mb1.Kt = 0;
            mb1.Kz = 2;
            // anex is 1 for the leg and 0.7 for each other member that assigns it.
            mb1.anex = 1;
            // km is 0.65 on every leg, diagonal, horizontal, redundant member and top member here.
            // The inner bracing members do not assign it.
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            // The diagonal uses the other-members material and ROT_ROT bending ends. In this type
            // its K values are plain 1, with no auto flags.
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            // ROT_ROT on both bending axes, with torsion still FIX_FIX, is the pattern shared by
            // all diagonals, horizontals, redundant members and the top member.
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            // The 200 limit applies to every non-leg member that sets ElancementMax.
            mb2.ElancementMax = 200;
            mb2.Kx = 1;
            mb2.Ky = 1;
            mb2.Kt = 0;
            mb2.Kz = 1;
            // A diagonal's anex of 0.7 differs from the leg's 1, and it is the value every non-leg
            // member that sets anex uses.
            mb2.anex = 0.7;
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            #region Membre 3
            // The horizontal takes exactly the diagonal's values; only Usage differs.
            TourMembrure mb3 = new TourMembrure(tp);

            mb3.membrureID = 3;
            mb3.Usage = TourMembrure.TypeUsage.Horizontale;
            mb3.Profile = string.Empty;
            mb3.ActiverCritereDesign = true;
            mb3.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb3.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb3.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb3.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb3.Acier.SpecificationResistance = string.Empty;
            mb3.ElancementMax = 200;
            mb3.Kx = 1;
            mb3.Ky = 1;
            mb3.Kt = 0;
            mb3.Kz = 1;
            mb3.anex = 0.7;
            mb3.km = 0.65;
            #endregion Membre 3

            // MakeContreventementInterieur may return zero, one, two or four members depending on
            // tp.bracingType. AddRange adds none when the result is empty.
            Membre.AddRange(MakeContreventementInterieur(tp));

            // The member "diagonal subjected to tension only" will has no membre number,
            // For the outher part is considered as "Horizon Bar" 
            // and the inner part considered as "Lacing Bar Minor Diagonal".
 

            if (tp.topMember)
            {
                // Adds a single horizontal with ID 7 from MakeTourMembrureTop, built with the same
                // values as this type's own horizontal.
                Membre.Add(MakeTourMembrureTop(tp));
            }

            // The caller gets this list directly and can modify it freely, since nothing here
            // keeps a reference to it.
            return Membre;
        }

        /// <summary>
        /// Type 2 uses the same leg, diagonal and horizontal values as type 1, line for line. The
        /// one difference is that the optional top member goes in before the inner bracing.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType2(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            #region Membre 1
            // Leg with K values of 2, the same as in type 1.
            TourMembrure mb1 = new TourMembrure(tp);

            mb1.membrureID = 1;
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            mb1.Profile = string.Empty;
            mb1.ActiverCritereDesign = true;
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb1.Acier.SpecificationResistance = string.Empty;
            mb1.ElancementMax = 120;
            mb1.Kx = 2;
            mb1.Ky = 2;
            mb1.Kt = 0;
            mb1.Kz = 2;
            mb1.anex = 1;
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            // Diagonal with plain K values of 1 and no auto flags, as in type 1.
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            mb2.ElancementMax = 200;
            mb2.Kx = 1;
            mb2.Ky = 1;
            mb2.Kt = 0;
            mb2.Kz = 1;
            mb2.anex = 0.7;
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            #region Membre 3
            // Horizontal with the diagonal's values and Usage Horizontale, as in type 1.
            TourMembrure mb3 = new TourMembrure(tp);

            mb3.membrureID = 3;
            mb3.Usage = TourMembrure.TypeUsage.Horizontale;
            mb3.Profile = string.Empty;
            mb3.ActiverCritereDesign = true;
            mb3.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb3.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb3.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb3.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb3.Acier.SpecificationResistance = string.Empty;
            mb3.ElancementMax = 200;
            mb3.Kx = 1;
            mb3.Ky = 1;
            mb3.Kt = 0;
            mb3.Kz = 1;
            mb3.anex = 0.7;
            mb3.km = 0.65;
            #endregion Membre 3            

			// The member "diagonal subjected to tension only" will has no membre number,
			// For the outher part is considered as "Horizon Bar" 
			// and the inner part considered as "Lacing Bar Minor Diagonal". 
            if (tp.topMember)
            {
                // From type 2 on, the top member precedes the inner bracing. Any ID 7 member
                // therefore sits before the Contreventement_Interieur entries.
                Membre.Add(MakeTourMembrureTop(tp));
            }
           
            // The bracing is appended last, so its IDs starting from 1 come after the panel's own
            // members in list order.
            Membre.AddRange(MakeContreventementInterieur(tp));
			
            return Membre;
        }

        /// <summary>
        /// Type 3 repeats type 2's settings and order exactly: leg with K 2, plain diagonal,
        /// horizontal, then the optional top member, then inner bracing.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType3(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            #region Membre 1
            // Leg with K values of 2, identical to types 1 and 2.
            TourMembrure mb1 = new TourMembrure(tp);

            mb1.membrureID = 1;
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            mb1.Profile = string.Empty;
            mb1.ActiverCritereDesign = true;
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb1.Acier.SpecificationResistance = string.Empty;
            mb1.ElancementMax = 120;
            mb1.Kx = 2;
            mb1.Ky = 2;
            mb1.Kt = 0;
            mb1.Kz = 2;
            mb1.anex = 1;
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            // Diagonal with plain K values of 1 and no auto flags, identical to types 1 and 2.
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            mb2.ElancementMax = 200;
            mb2.Kx = 1;
            mb2.Ky = 1;
            mb2.Kt = 0;
            mb2.Kz = 1;
            mb2.anex = 0.7;
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            #region Membre 3
            // Horizontal with the diagonal's values and Usage Horizontale.
            TourMembrure mb3 = new TourMembrure(tp);

            mb3.membrureID = 3;
            mb3.Usage = TourMembrure.TypeUsage.Horizontale;
            mb3.Profile = string.Empty;
            mb3.ActiverCritereDesign = true;
            mb3.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb3.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb3.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb3.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb3.Acier.SpecificationResistance = string.Empty;
            mb3.ElancementMax = 200;
            mb3.Kx = 1;
            mb3.Ky = 1;
            mb3.Kt = 0;
            mb3.Kz = 1;
            mb3.anex = 0.7;
            mb3.km = 0.65;
            #endregion Membre 3

            // The member "diagonal subjected to tension only" will has no membre number,
            // For the outher part is considered as "Horizon Bar" 
            // and the inner part considered as "Lacing Bar Minor Diagonal".
            if (tp.topMember)
            {
                Membre.Add(MakeTourMembrureTop(tp));
            }

            Membre.AddRange(MakeContreventementInterieur(tp));

            return Membre;
        }

        /// <summary>
        /// Type 4 builds only a leg and a diagonal of its own, then the optional top member and the
        /// inner bracing. Its diagonal is the first one here to carry auto flags on all three of
        /// Kx, Ky and Kz.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType4(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            #region Membre 1
            // Leg with K values of 2, as in types 1 to 3.
            TourMembrure mb1 = new TourMembrure(tp);

            mb1.membrureID = 1;
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            mb1.Profile = string.Empty;
            mb1.ActiverCritereDesign = true;
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb1.Acier.SpecificationResistance = string.Empty;
            mb1.ElancementMax = 120;
            mb1.Kx = 2;
            mb1.Ky = 2;
            mb1.Kt = 0;
            mb1.Kz = 2;
            mb1.anex = 1;
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            // Diagonal that differs from types 1 to 3 only by its three auto flags.
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            mb2.ElancementMax = 200;
            // Each auto flag is set to true, and the matching manual value is still assigned as 1,
            // so both the flag and a number are present on the member whichever one later code
            // reads.
            mb2.KxAuto = true;
            mb2.Kx = 1;
            mb2.KyAuto = true;
            mb2.Ky = 1;
            mb2.Kt = 0;
            mb2.KzAuto = true;
            mb2.Kz = 1;
            mb2.anex = 0.7;
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            //3. Membre 3
            // This member has only one edition field and no serial number
            // It is "Horizon Bar" not subjected to diagonal compression when circuit is trigric, 
            // For the others circuit it is omitted
            //If there are some subjected members.
            //They will be considered as "Lacing Bar Minor Diagonal".

            if (tp.topMember)
            {
                Membre.Add(MakeTourMembrureTop(tp));
            }

            Membre.AddRange(MakeContreventementInterieur(tp));

            return Membre;
        }

        /// <summary>
        /// Type 5 matches type 4's leg and auto-flagged diagonal and adds a third member flagged
        /// HorizontaleRedondante, followed by the optional top member and the inner bracing.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType5(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            #region Membre 1
            // Leg with K values of 2, as in types 1 to 4.
            TourMembrure mb1 = new TourMembrure(tp);

            mb1.membrureID = 1;
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            mb1.Profile = string.Empty;
            mb1.ActiverCritereDesign = true;
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb1.Acier.SpecificationResistance = string.Empty;
            mb1.ElancementMax = 120;
            mb1.Kx = 2;
            mb1.Ky = 2;
            mb1.Kt = 0;
            mb1.Kz = 2;
            mb1.anex = 1;
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            // Diagonal with auto flags on Kx, Ky and Kz, the same as in type 4.
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            mb2.ElancementMax = 200;
            mb2.KxAuto = true;
            mb2.Kx = 1;
            mb2.KyAuto = true;
            mb2.Ky = 1;
            mb2.Kt = 0;
            mb2.KzAuto = true;
            mb2.Kz = 1;
            mb2.anex = 0.7;
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            #region Membre 3
            TourMembrure mb3 = new TourMembrure(tp);

            mb3.membrureID = 3;
            // The redundant horizontal here keeps ActiverCritereDesign true, unlike every
            // redundant member in types 6, 8, 10, 11 and 12. Apart from Usage, its values match
            // the plain horizontal's.
            mb3.Usage = TourMembrure.TypeUsage.HorizontaleRedondante;
            mb3.Profile = string.Empty;
            mb3.ActiverCritereDesign = true;
            mb3.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb3.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb3.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb3.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb3.Acier.SpecificationResistance = string.Empty;
            mb3.ElancementMax = 200;
            mb3.Kx = 1;
            mb3.Ky = 1;
            mb3.Kt = 0;
            mb3.Kz = 1;
            mb3.anex = 0.7;
            mb3.km = 0.65;

            Membre.Add(mb3);
            #endregion Membre 3           

            if (tp.topMember)
            {
                Membre.Add(MakeTourMembrureTop(tp));
            }

            Membre.AddRange(MakeContreventementInterieur(tp));

            return Membre;
        }

        /// <summary>
        /// Type 6 has a leg, an auto-flagged diagonal and three redundant members: horizontals with
        /// IDs 3 and 4 and a diagonal with ID 5, all with design criteria off. The optional top
        /// member and the inner bracing follow.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType6(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            #region Membre 1
            // Leg with K values of 2, as in types 1 to 5.
            TourMembrure mb1 = new TourMembrure(tp);

            mb1.membrureID = 1;
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            mb1.Profile = string.Empty;
            mb1.ActiverCritereDesign = true;
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb1.Acier.SpecificationResistance = string.Empty;
            mb1.ElancementMax = 120;
            mb1.Kx = 2;
            mb1.Ky = 2;
            mb1.Kt = 0;
            mb1.Kz = 2;
            mb1.anex = 1;
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            // Diagonal with auto flags on Kx, Ky and Kz, the same as in types 4 and 5.
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            mb2.ElancementMax = 200;
            mb2.KxAuto = true;
            mb2.Kx = 1;
            mb2.KyAuto = true;
            mb2.Ky = 1;
            mb2.Kt = 0;
            mb2.KzAuto = true;
            mb2.Kz = 1;
            mb2.anex = 0.7;
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            #region Membre 3
            TourMembrure mb3 = new TourMembrure(tp);

            mb3.membrureID = 3;
            mb3.Usage = TourMembrure.TypeUsage.HorizontaleRedondante;
            mb3.Profile = string.Empty;
            // This type turns design criteria off for its redundant members; only the leg and the
            // diagonal keep them on.
            mb3.ActiverCritereDesign = false;
            mb3.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb3.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb3.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb3.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb3.Acier.SpecificationResistance = string.Empty;
            mb3.ElancementMax = 200;
            mb3.Kx = 1;
            mb3.Ky = 1;
            mb3.Kt = 0;
            mb3.Kz = 1;
            mb3.anex = 0.7;
            mb3.km = 0.65;

            Membre.Add(mb3);
            #endregion Membre 3

            #region Membre 4
            TourMembrure mb4 = new TourMembrure(tp);

            mb4.membrureID = 4;
            // IDs 3 and 4 share the HorizontaleRedondante usage and identical values, so only
            // membrureID tells them apart.
            mb4.Usage = TourMembrure.TypeUsage.HorizontaleRedondante;
            mb4.Profile = string.Empty;
            mb4.ActiverCritereDesign = false;
            mb4.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb4.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb4.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb4.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb4.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb4.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb4.Acier.SpecificationResistance = string.Empty;
            mb4.ElancementMax = 200;
            mb4.Kx = 1;
            mb4.Ky = 1;
            mb4.Kt = 0;
            mb4.Kz = 1;
            mb4.anex = 0.7;
            mb4.km = 0.65;

            Membre.Add(mb4);
            #endregion Membre 4

            #region Membre 5
            TourMembrure mb5 = new TourMembrure(tp);

            mb5.membrureID = 5;
            // DiagonaleRedondante appears in types 6, 8, 10, 11 and 12, always with ID 5 and
            // design criteria off.
            mb5.Usage = TourMembrure.TypeUsage.DiagonaleRedondante;
            mb5.Profile = string.Empty;
            mb5.ActiverCritereDesign = false;
            mb5.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb5.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb5.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb5.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb5.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb5.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb5.Acier.SpecificationResistance = string.Empty;
            mb5.ElancementMax = 200;
            mb5.Kx = 1;
            mb5.Ky = 1;
            mb5.Kt = 0;
            mb5.Kz = 1;
            mb5.anex = 0.7;
            mb5.km = 0.65;

            Membre.Add(mb5);
            #endregion Membre 5

            if (tp.topMember)
            {
                Membre.Add(MakeTourMembrureTop(tp));
            }

            Membre.AddRange(MakeContreventementInterieur(tp));

            return Membre;
        }

        /// <summary>
        /// Type 7 is the first type whose leg uses K values of 1. It has a diagonal with auto flags
        /// on all three axes and a horizontal with ID 3, followed by the optional top member and
        /// the inner bracing.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType7(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            #region Membre 1
            TourMembrure mb1 = new TourMembrure(tp);

            mb1.membrureID = 1;
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            mb1.Profile = string.Empty;
            mb1.ActiverCritereDesign = true;
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb1.Acier.SpecificationResistance = string.Empty;
            mb1.ElancementMax = 120;
            // From this type on, except for type 11, the leg's Kx, Ky and Kz are 1 rather than 2.
            mb1.Kx = 1;
            mb1.Ky = 1;
            mb1.Kt = 0;
            mb1.Kz = 1;
            mb1.anex = 1;
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            // Diagonal with auto flags on Kx, Ky and Kz, as in types 4 to 6.
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            mb2.ElancementMax = 200;
            mb2.KxAuto = true;
            mb2.Kx = 1;
            mb2.KyAuto = true;
            mb2.Ky = 1;
            mb2.Kt = 0;
            mb2.KzAuto = true;
            mb2.Kz = 1;
            mb2.anex = 0.7;            
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            #region Membre 3
            TourMembrure mb3 = new TourMembrure(tp);

            mb3.membrureID = 3;
            mb3.Usage = TourMembrure.TypeUsage.Horizontale;
            mb3.Profile = string.Empty;
            mb3.ActiverCritereDesign = true;
            mb3.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb3.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb3.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb3.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb3.Acier.SpecificationResistance = string.Empty;
            mb3.ElancementMax = 200;
            mb3.Kx = 1;
            // On this horizontal, the only K values set are Kx and Kt; Ky and Kz are not assigned
            // here.
            mb3.Kt = 0;
            mb3.anex = 0.7;
            mb3.km = 0.65;

            Membre.Add(mb3);
            #endregion Membre 3

            if (tp.topMember)
            {
                Membre.Add(MakeTourMembrureTop(tp));
            }

            Membre.AddRange(MakeContreventementInterieur(tp));

            return Membre;
        }

        /// <summary>
        /// Type 8 extends type 7's layout with a redundant horizontal (ID 4) and a redundant
        /// diagonal (ID 5), both with design criteria off. Its diagonal uses a different mix of
        /// auto flags.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType8(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            #region Membre 1
            // Leg with K values of 1, as in type 7.
            TourMembrure mb1 = new TourMembrure(tp);

            mb1.membrureID = 1;
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            mb1.Profile = string.Empty;
            mb1.ActiverCritereDesign = true;
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb1.Acier.SpecificationResistance = string.Empty;
            mb1.ElancementMax = 120;
            mb1.Kx = 1;
            mb1.Ky = 1;
            mb1.Kt = 0;
            mb1.Kz = 1;
            mb1.anex = 1;
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            mb2.ElancementMax = 200;
            // Kx has no auto flag in this type, while Ky and Kz do. The manual Ky is 2 rather than
            // the usual 1.
            mb2.Kx = 1;
            mb2.KyAuto = true;
            mb2.Ky = 2;
            mb2.Kt = 0;
            mb2.KzAuto = true;
            mb2.Kz = 1;
            mb2.anex = 0.7;
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            #region Membre 3
            TourMembrure mb3 = new TourMembrure(tp);

            mb3.membrureID = 3;
            mb3.Usage = TourMembrure.TypeUsage.Horizontale;
            mb3.Profile = string.Empty;
            mb3.ActiverCritereDesign = true;
            mb3.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb3.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb3.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb3.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb3.Acier.SpecificationResistance = string.Empty;
            mb3.ElancementMax = 200;
            // As in type 7, this horizontal sets only Kx and Kt among the K values.
            mb3.Kx = 1;            
            mb3.Kt = 0;            
            mb3.anex = 0.7;
            mb3.km = 0.65;

            Membre.Add(mb3);
            #endregion Membre 3

            #region Membre 4
            TourMembrure mb4 = new TourMembrure(tp);

            mb4.membrureID = 4;
            mb4.Usage = TourMembrure.TypeUsage.HorizontaleRedondante;
            mb4.Profile = string.Empty;
            mb4.ActiverCritereDesign = false;
            mb4.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb4.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb4.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb4.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb4.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb4.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb4.Acier.SpecificationResistance = string.Empty;
            mb4.ElancementMax = 200;
            // Redundant horizontal with plain K values of 1, the same as the redundant members of
            // type 6.
            mb4.Kx = 1;
            mb4.Ky = 1;
            mb4.Kt = 0;
            mb4.Kz = 1;
            mb4.anex = 0.7;
            mb4.km = 0.65;

            Membre.Add(mb4);
            #endregion Membre 4

            #region Membre 5
            TourMembrure mb5 = new TourMembrure(tp);

            mb5.membrureID = 5;
            mb5.Usage = TourMembrure.TypeUsage.DiagonaleRedondante;
            mb5.Profile = string.Empty;
            mb5.ActiverCritereDesign = false;
            mb5.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb5.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb5.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb5.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb5.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb5.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb5.Acier.SpecificationResistance = string.Empty;
            mb5.ElancementMax = 200;
            // Redundant diagonal with plain K values of 1 and no auto flags.
            mb5.Kx = 1;
            mb5.Ky = 1;
            mb5.Kt = 0;
            mb5.Kz = 1;
            mb5.anex = 0.7;
            mb5.km = 0.65;

            Membre.Add(mb5);
            #endregion Membre 5

            if (tp.topMember)
            {
                Membre.Add(MakeTourMembrureTop(tp));
            }

            Membre.AddRange(MakeContreventementInterieur(tp));

            return Membre;
        }

        /// <summary>
        /// Type 9 builds a leg with K 1, a diagonal with no auto flags and a horizontal that
        /// carries the Ky and Kz auto flags, then the inner bracing. No top member is ever added,
        /// whatever tp.topMember holds.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType9(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            #region Membre 1
            // Leg with K values of 1, as in types 7 and 8.
            TourMembrure mb1 = new TourMembrure(tp);

            mb1.membrureID = 1;
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            mb1.Profile = string.Empty;
            mb1.ActiverCritereDesign = true;
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb1.Acier.SpecificationResistance = string.Empty;
            mb1.ElancementMax = 120;
            mb1.Kx = 1;
            mb1.Ky = 1;
            mb1.Kt = 0;
            mb1.Kz = 1;
            mb1.anex = 1;
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            // This type's diagonal has no auto flags at all, unlike those of types 4 to 8.
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            mb2.ElancementMax = 200;
            mb2.Kx = 1;
            mb2.Ky = 1;
            mb2.Kt = 0;
            mb2.Kz = 1;
            mb2.anex = 0.7;
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            #region Membre 3
            TourMembrure mb3 = new TourMembrure(tp);

            mb3.membrureID = 3;
            mb3.Usage = TourMembrure.TypeUsage.Horizontale;
            mb3.Profile = string.Empty;
            mb3.ActiverCritereDesign = true;
            mb3.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb3.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb3.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb3.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb3.Acier.SpecificationResistance = string.Empty;
            mb3.ElancementMax = 200;
            mb3.Kx = 1;
            // The auto flags sit on the horizontal in this type rather than on the diagonal. The
            // manual Ky and Kz values remain 1.
            mb3.KyAuto = true;
            mb3.Ky = 1;
            mb3.Kt = 0;
            mb3.KzAuto = true;
            mb3.Kz = 1;
            mb3.anex = 0.7;
            mb3.km = 0.65;

            Membre.Add(mb3);
            #endregion Membre 3

            // Inner bracing is the only addition after the three members, since types 9 to 12 have
            // no top-member step.
            Membre.AddRange(MakeContreventementInterieur(tp));

            return Membre;
        }

        /// <summary>
        /// Type 10 has a leg with K 1, a diagonal with Ky 2, a plain horizontal, a redundant
        /// horizontal (ID 4) and an auto-flagged redundant diagonal (ID 5), then the inner bracing.
        /// It has no top member.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType10(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            #region Membre 1
            // Leg with K values of 1.
            TourMembrure mb1 = new TourMembrure(tp);

            mb1.membrureID = 1;
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            mb1.Profile = string.Empty;
            mb1.ActiverCritereDesign = true;
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb1.Acier.SpecificationResistance = string.Empty;
            mb1.ElancementMax = 120;
            mb1.Kx = 1;
            mb1.Ky = 1;
            mb1.Kt = 0;
            mb1.Kz = 1;
            mb1.anex = 1;
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            mb2.ElancementMax = 200;
            mb2.Kx = 1;
            // Ky is 2 with no KyAuto, while Kz does carry KzAuto. This mix differs from type 8's
            // diagonal, which sets both flags with the same manual values.
            mb2.Ky = 2;
            mb2.Kt = 0;
            mb2.KzAuto = true;
            mb2.Kz = 1;
            mb2.anex = 0.7;
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            #region Membre 3
            TourMembrure mb3 = new TourMembrure(tp);

            mb3.membrureID = 3;
            mb3.Usage = TourMembrure.TypeUsage.Horizontale;
            mb3.Profile = string.Empty;
            mb3.ActiverCritereDesign = true;
            mb3.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb3.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb3.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb3.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb3.Acier.SpecificationResistance = string.Empty;
            mb3.ElancementMax = 200;
            // Horizontal with plain K values of 1 and no auto flags.
            mb3.Kx = 1;
            mb3.Ky = 1;
            mb3.Kt = 0;
            mb3.Kz = 1;
            mb3.anex = 0.7;
            mb3.km = 0.65;

            Membre.Add(mb3);
            #endregion Membre 3

            #region Membre 4
            TourMembrure mb4 = new TourMembrure(tp);

            mb4.membrureID = 4;
            mb4.Usage = TourMembrure.TypeUsage.HorizontaleRedondante;
            mb4.Profile = string.Empty;
            mb4.ActiverCritereDesign = false;
            mb4.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb4.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb4.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb4.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb4.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb4.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb4.Acier.SpecificationResistance = string.Empty;
            mb4.ElancementMax = 200;
            // Redundant horizontal, design criteria off, with plain K values of 1.
            mb4.Kx = 1;
            mb4.Ky = 1;
            mb4.Kt = 0;
            mb4.Kz = 1;
            mb4.anex = 0.7;
            mb4.km = 0.65;

            Membre.Add(mb4);
            #endregion Membre 4

            #region Membre 5
            TourMembrure mb5 = new TourMembrure(tp);

            mb5.membrureID = 5;
            mb5.Usage = TourMembrure.TypeUsage.DiagonaleRedondante;
            mb5.Profile = string.Empty;
            mb5.ActiverCritereDesign = false;
            mb5.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb5.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb5.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb5.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb5.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb5.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb5.Acier.SpecificationResistance = string.Empty;
            mb5.ElancementMax = 200;
            mb5.Kx = 1;
            // In this type, the redundant diagonal is the member that carries the Ky and Kz auto
            // flags, with manual values of 1.
            mb5.KyAuto = true;
            mb5.Ky = 1;
            mb5.Kt = 0;
            mb5.KzAuto = true;
            mb5.Kz = 1;
            mb5.anex = 0.7;
            mb5.km = 0.65;

            Membre.Add(mb5);
            #endregion Membre 5

            // Inner bracing closes the list; tp.topMember is not read.
            Membre.AddRange(MakeContreventementInterieur(tp));

            return Membre;
        }

        /// <summary>
        /// Type 11 has a leg with K values of 2, a plain diagonal, a horizontal with KzAuto, and
        /// redundant members with IDs 4 and 5 (design criteria off), then the inner bracing. It has
        /// no top member.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType11(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            #region Membre 1
            TourMembrure mb1 = new TourMembrure(tp);

            mb1.membrureID = 1;
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            mb1.Profile = string.Empty;
            mb1.ActiverCritereDesign = true;
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb1.Acier.SpecificationResistance = string.Empty;
            mb1.ElancementMax = 120;
            // This type goes back to the leg K values of 2 seen in types 1 to 6.
            mb1.Kx = 2;
            mb1.Ky = 2;
            mb1.Kt = 0;
            mb1.Kz = 2;
            mb1.anex = 1;
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            mb2.ElancementMax = 200;
            // Diagonal with plain K values of 1 and no auto flags, as in type 9.
            mb2.Kx = 1;
            mb2.Ky = 1;
            mb2.Kt = 0;
            mb2.Kz = 1;
            mb2.anex = 0.7;
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            #region Membre 3
            TourMembrure mb3 = new TourMembrure(tp);

            mb3.membrureID = 3;
            mb3.Usage = TourMembrure.TypeUsage.Horizontale;
            mb3.Profile = string.Empty;
            mb3.ActiverCritereDesign = true;
            mb3.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb3.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb3.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb3.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb3.Acier.SpecificationResistance = string.Empty;
            mb3.ElancementMax = 200;
            mb3.Kx = 1;
            mb3.Ky = 1;
            mb3.Kt = 0;
            // Only Kz is auto-flagged on this horizontal; Kx and Ky stay manual at 1.
            mb3.KzAuto = true;
            mb3.Kz = 1;
            mb3.anex = 0.7;
            mb3.km = 0.65;

            Membre.Add(mb3);
            #endregion Membre 3

            #region Membre 4
            TourMembrure mb4 = new TourMembrure(tp);

            mb4.membrureID = 4;
            mb4.Usage = TourMembrure.TypeUsage.HorizontaleRedondante;
            mb4.Profile = string.Empty;
            mb4.ActiverCritereDesign = false;
            mb4.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb4.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb4.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb4.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb4.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb4.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb4.Acier.SpecificationResistance = string.Empty;
            // For members 4 and 5 in this type, the only value set after the common material and
            // end-condition block is km.
            mb4.km = 0.65;

            Membre.Add(mb4);
            #endregion Membre 4

            #region Membre 5
            TourMembrure mb5 = new TourMembrure(tp);

            mb5.membrureID = 5;
            mb5.Usage = TourMembrure.TypeUsage.DiagonaleRedondante;
            mb5.Profile = string.Empty;
            mb5.ActiverCritereDesign = false;
            mb5.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb5.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb5.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb5.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb5.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb5.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb5.Acier.SpecificationResistance = string.Empty;
            // Redundant diagonal with ID 5 and design criteria off, like the other types that have
            // redundant members.
            mb5.km = 0.65;
            Membre.Add(mb5);
            #endregion Membre 5

            Membre.AddRange(MakeContreventementInterieur(tp));

            return Membre;
        }

        /// <summary>
        /// Type 12 is the largest layout: a leg with K 1, two diagonals (IDs 2 and 3), redundant
        /// horizontals with IDs 4 and 6, and a redundant diagonal with ID 5, then the inner
        /// bracing. It has no top member.
        /// </summary>
        private static List<TourMembrure> MakeTourMembrureType12(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            #region Membre 1
            // Leg with K values of 1.
            TourMembrure mb1 = new TourMembrure(tp);

            mb1.membrureID = 1;
            mb1.Usage = TourMembrure.TypeUsage.Montant;
            mb1.Profile = string.Empty;
            mb1.ActiverCritereDesign = true;
            mb1.Materiau = DEFAULT_MATERIAU_MONTANT;
            mb1.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb1.FlexionMx = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.FlexionMy = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb1.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb1.Acier.SpecificationResistance = string.Empty;
            mb1.ElancementMax = 120;
            mb1.Kx = 1;
            mb1.Ky = 1;
            mb1.Kt = 0;
            mb1.Kz = 1;
            mb1.anex = 1;
            mb1.km = 0.65;

            Membre.Add(mb1);
            #endregion Membre 1

            #region Membre 2
            TourMembrure mb2 = new TourMembrure(tp);

            mb2.membrureID = 2;
            mb2.Usage = TourMembrure.TypeUsage.Diagonale;
            mb2.Profile = string.Empty;
            mb2.ActiverCritereDesign = true;
            mb2.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb2.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb2.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb2.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb2.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb2.Acier.SpecificationResistance = string.Empty;
            mb2.ElancementMax = 200;
            mb2.Kx = 1;
            // Like type 10's diagonal, this one has a manual Ky of 2 and only KzAuto set.
            mb2.Ky = 2;
            mb2.Kt = 0;
            mb2.KzAuto = true;
            mb2.Kz = 1;
            mb2.anex = 0.7;
            mb2.km = 0.65;

            Membre.Add(mb2);
            #endregion Membre 2

            #region Membre 3
            TourMembrure mb3 = new TourMembrure(tp);

            mb3.membrureID = 3;
            // In this type, ID 3 is a second member with Diagonale usage, not a horizontal, and it
            // uses plain K values of 1.
            mb3.Usage = TourMembrure.TypeUsage.Diagonale;
            mb3.Profile = string.Empty;
            mb3.ActiverCritereDesign = true;
            mb3.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb3.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb3.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb3.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb3.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb3.Acier.SpecificationResistance = string.Empty;
            mb3.ElancementMax = 200;
            mb3.Kx = 1;
            mb3.Ky = 1;
            mb3.Kt = 0;
            mb3.Kz = 1;
            mb3.anex = 0.7;
            mb3.km = 0.65;

            Membre.Add(mb3);
            #endregion Membre 3

            #region Membre 4
            TourMembrure mb4 = new TourMembrure(tp);

            mb4.membrureID = 4;
            // Redundant horizontal with ID 4 and design criteria off.
            mb4.Usage = TourMembrure.TypeUsage.HorizontaleRedondante;
            mb4.Profile = string.Empty;
            mb4.ActiverCritereDesign = false;
            mb4.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb4.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb4.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb4.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb4.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb4.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb4.Acier.SpecificationResistance = string.Empty;
            mb4.ElancementMax = 200;
            mb4.Kx = 1;
            mb4.Ky = 1;
            mb4.Kt = 0;
            mb4.Kz = 1;
            mb4.anex = 0.7;
            mb4.km = 0.65;

            Membre.Add(mb4);
            #endregion Membre 4

            #region Membre 5
            TourMembrure mb5 = new TourMembrure(tp);

            mb5.membrureID = 5;
            mb5.Usage = TourMembrure.TypeUsage.DiagonaleRedondante;
            mb5.Profile = string.Empty;
            mb5.ActiverCritereDesign = false;
            mb5.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb5.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb5.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb5.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb5.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb5.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb5.Acier.SpecificationResistance = string.Empty;
            mb5.ElancementMax = 200;
            mb5.Kx = 1;
            // The redundant diagonal carries the Ky and Kz auto flags here, as in type 10.
            mb5.KyAuto = true;
            mb5.Ky = 1;
            mb5.Kt = 0;
            mb5.KzAuto = true;
            mb5.Kz = 1;
            mb5.anex = 0.7;
            mb5.km = 0.65;

            Membre.Add(mb5);
            #endregion Membre 5

            #region Membre 6
            TourMembrure mb6 = new TourMembrure(tp);

            mb6.membrureID = 6;
            // A second HorizontaleRedondante with ID 6 and values identical to ID 4, so only the
            // ID separates the two.
            mb6.Usage = TourMembrure.TypeUsage.HorizontaleRedondante;
            mb6.Profile = string.Empty;
            mb6.ActiverCritereDesign = false;
            mb6.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb6.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb6.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb6.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb6.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb6.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb6.Acier.SpecificationResistance = string.Empty;
            mb6.ElancementMax = 200;
            mb6.Kx = 1;
            mb6.Ky = 1;
            mb6.Kt = 0;
            mb6.Kz = 1;
            mb6.anex = 0.7;
            mb6.km = 0.65;

            Membre.Add(mb6);
            #endregion Membre 6

            // Inner bracing is appended after all six members.
            Membre.AddRange(MakeContreventementInterieur(tp));

            return Membre;

        }


        /// <summary>
        /// Builds the optional top member used by types 1 to 8. It is a horizontal with ID 7 and
        /// the same values as the standard horizontal: ROT_ROT bending, ElancementMax 200, K values
        /// of 1, anex 0.7 and km 0.65. Each call returns a new object, so every panel gets its own
        /// instance.
        /// </summary>
        private static TourMembrure MakeTourMembrureTop(TourPanneau tp)
        {
            TourMembrure mb7 = new TourMembrure(tp);

            // ID 7 is above the highest ID any type builder assigns (1 to 6), so it does not
            // collide with the panel's own members.
            mb7.membrureID = 7;
            mb7.Usage = TourMembrure.TypeUsage.Horizontale;
            mb7.Profile = string.Empty;
            mb7.ActiverCritereDesign = true;
            mb7.Materiau = DEFAULT_MATERIAU_OTHERS;
            mb7.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
            mb7.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb7.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
            mb7.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
            mb7.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;
            mb7.Acier.SpecificationResistance = string.Empty;
            mb7.ElancementMax = 200;
            mb7.Kx = 1;
            mb7.Ky = 1;
            mb7.Kt = 0;
            mb7.Kz = 1;
            mb7.anex = 0.7;
            mb7.km = 0.65;

            return mb7;

        }

        /// <summary>
        /// Builds the inner bracing members from tp.bracingType alone. A variants give one member,
        /// B variants two and C variants four; any other value gives an empty list. IDs restart at
        /// 1 and every member has Usage Contreventement_Interieur. Only material, plate material
        /// and end conditions are set; Profile, ElancementMax, the K values, anex and km are left
        /// to the constructor.
        /// </summary>
        private static List<TourMembrure> MakeContreventementInterieur(TourPanneau tp)
        {
            List<TourMembrure> Membre = new List<TourMembrure>();

            // The Mid and Top variants of each letter produce identical members here; this method
            // does not use the difference between them.
            if ((tp.bracingType == TourPanneau.BracingType.AMid) || (tp.bracingType == TourPanneau.BracingType.ATop))
            {
                #region Membre 1
                // Single brace for A bracing: ROT_ROT in bending and FIX_FIX in torsion, like the
                // panel's diagonals.
                TourMembrure mb8 = new TourMembrure(tp);

                // These IDs overlap with the leg and diagonal IDs 1 and 2 in the same list. Usage
                // is what separates bracing members from the panel's own members.
                mb8.membrureID = 1;
                mb8.Usage = TourMembrure.TypeUsage.Contreventement_Interieur;
                mb8.Materiau = DEFAULT_MATERIAU_OTHERS;
                mb8.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
                mb8.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
                mb8.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
                mb8.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
                mb8.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;

                Membre.Add(mb8);
                #endregion Membre 1
            }
            else if ((tp.bracingType == TourPanneau.BracingType.BMid) || (tp.bracingType == TourPanneau.BracingType.BTop))
            {
                #region Membre 1
                // B bracing has two members: ID 1 is the same as the single A brace, and ID 2
                // differs only in its bending ends.
                TourMembrure mb8 = new TourMembrure(tp);

                mb8.membrureID = 1;
                mb8.Usage = TourMembrure.TypeUsage.Contreventement_Interieur;
                mb8.Materiau = DEFAULT_MATERIAU_OTHERS;
                mb8.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
                mb8.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
                mb8.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
                mb8.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
                mb8.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;

                Membre.Add(mb8);
                #endregion Membre 1

                #region Membre 2
                TourMembrure mb9 = new TourMembrure(tp);

                mb9.membrureID = 2;
                mb9.Usage = TourMembrure.TypeUsage.Contreventement_Interieur;
                mb9.Materiau = DEFAULT_MATERIAU_OTHERS;
                mb9.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
                // ROT_FIX appears only on inner bracing members: ID 2 for B bracing, and IDs 2 and
                // 3 for C bracing.
                mb9.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_FIX;
                mb9.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_FIX;
                mb9.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
                mb9.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;

                Membre.Add(mb9);
                #endregion Membre 2
            }
            else if ((tp.bracingType == TourPanneau.BracingType.CMid) || (tp.bracingType == TourPanneau.BracingType.CTop))
            {
                #region Membre 1
                // C bracing has four members with end conditions ROT_ROT, ROT_FIX, ROT_FIX and
                // ROT_ROT for IDs 1 to 4. The outer pair mirrors the inner pair, and the first two
                // match the B layout.
                TourMembrure mb8 = new TourMembrure(tp);

                mb8.membrureID = 1;
                mb8.Usage = TourMembrure.TypeUsage.Contreventement_Interieur;
                mb8.Materiau = DEFAULT_MATERIAU_OTHERS;
                mb8.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
                mb8.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
                mb8.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
                mb8.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
                mb8.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;

                Membre.Add(mb8);
                #endregion Membre 1

                #region Membre 2
                TourMembrure mb9 = new TourMembrure(tp);

                mb9.membrureID = 2;
                mb9.Usage = TourMembrure.TypeUsage.Contreventement_Interieur;
                mb9.Materiau = DEFAULT_MATERIAU_OTHERS;
                mb9.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
                mb9.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_FIX;
                mb9.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_FIX;
                mb9.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
                mb9.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;

                Membre.Add(mb9);
                #endregion Membre 2

                #region Membre 3
                TourMembrure mb10 = new TourMembrure(tp);

                // Third brace: same ROT_FIX bending ends as ID 2.
                mb10.membrureID = 3;
                mb10.Usage = TourMembrure.TypeUsage.Contreventement_Interieur;
                mb10.Materiau = DEFAULT_MATERIAU_OTHERS;
                mb10.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
                mb10.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_FIX;
                mb10.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_FIX;
                mb10.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
                mb10.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;

                Membre.Add(mb10);
                #endregion Membre 3

                #region Membre 4
                TourMembrure mb11 = new TourMembrure(tp);

                // Fourth brace: back to ROT_ROT, matching ID 1.
                mb11.membrureID = 4;
                mb11.Usage = TourMembrure.TypeUsage.Contreventement_Interieur;
                mb11.Materiau = DEFAULT_MATERIAU_OTHERS;
                mb11.MateriauxPlaque = DEFAULT_MATERIAU_PLAQUES;
                mb11.FlexionMx = TourMembrure.EnumConditionsLimites.ROT_ROT;
                mb11.FlexionMy = TourMembrure.EnumConditionsLimites.ROT_ROT;
                mb11.TorsionMz = TourMembrure.EnumConditionsLimites.FIX_FIX;
                mb11.AxialFz = TourMembrure.EnumConditionsLimitesAxial.TEN_COM;

                Membre.Add(mb11);
                #endregion Membre 4
            }

            // Empty for any bracingType outside the six A, B and C variants, so the calling
            // builder then adds no bracing members.
            return Membre;
        }
    }

}
