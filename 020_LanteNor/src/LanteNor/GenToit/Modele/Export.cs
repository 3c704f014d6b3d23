/*
 * Sends a generated roof to the FCD exporter. Transfere first builds every object and only then
 * calls Transfert. Trusses go first, their members sorted into top chords, bottom chords or webs;
 * then the roof's free members, then each Versant's floors as uni- or bi-directional floors. Nodes
 * come from _fcd.GetNoeud by coordinates, and a member or floor is dropped when two of its corners
 * resolve to the same node object. The material, section and boundary condition of a member follow
 * only from its usage, and vertical members also get an orientation angle taken from their truss's
 * bottom chord.
 */
using System;

using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.ADACAD;
using LanteNor.ADA.VDStructWrappers;
using Constant = LanteNor.Maths.Constant;

namespace LanteNor.GenToit.Modele
{
    internal class Export
    {
        private IExportationFcd _fcd;

        internal Export(IExportationFcd fcd)
        {
            if (fcd == null)
                throw new ArgumentNullException("fcd");
            _fcd = fcd;
        }

        internal void Clear()
        {
            _fcd.Clear();
        }

        /// <summary>
        /// Order matters: all objects must be added to the exporter before Transfert is called.
        /// </summary>
        internal void Transfere(GeometrieToit toit, Parametres param)
        {
            CreerObjetVisual(toit, param);
            _fcd.Transfert();
        }

        #region ***** Méthodes privées *****

        private void CreerObjetVisual(GeometrieToit toit, Parametres param)
        {
            foreach (Truss truss in toit.Truss)
                AddTrussToFcd(truss, param);

            foreach (MembrureTruss mem in toit.Membrures)
                AddMembrureToFcd(CreeMembrureX(mem, param, null), mem.Usage);

            foreach (Versant vers in toit.Versants)
            {
                var platEnu = vers.GetPlanchers();
                // A floor that comes back null had coinciding corners and is skipped. Otherwise
                // its runtime type decides whether it is added as bi-directional or
                // uni-directional.
                while (platEnu.MoveNext())
                {
                    var plat = CreePlancherX(platEnu.Current);
                    if (plat != null)
                    {
                        if (platEnu.Current is PlancherBiDirToit)
                            _fcd.AddPlancherBiDir(plat);
                        else
                            _fcd.AddPlancherUniDir(plat);
                    }
                }
            }
        }

        private void AddTrussToFcd(Truss truss, Parametres param)
        {
            // Pare-vent horizontaux
            MembrureTruss bottomCord = null;
            // Only the first BOTTOM_CHORD is kept, and any later bottom chord in the same truss is
            // ignored for the angle.
            foreach (MembrureTruss mem in truss.Membrures)
            {
                if (mem.Usage == MembrureTruss.MembrureUsage.BOTTOM_CHORD)
                {
                    bottomCord = mem;
                    break;
                }
            }

            // Pare-vent verticaux
            float? windStopBeta = null;
            // Without a bottom chord or parameters, windStopBeta stays null and no member gets an
            // angle.
            if (bottomCord != null && param != null)
            {
                Point3D winStopVec = bottomCord.PointJ - bottomCord.PointI;
                winStopVec.Normalize();

                // The unit chord direction is projected onto the plane that depends on the gravity
                // axis, and Atan2 gives the angle in radians. Example: under Z_GRAVITY a chord
                // along X, (1,0,0), gives Atan2(1,0) = π/2 ≈ 1.5708, and one along Z gives 0.
                // Under Y_GRAVITY a chord along X gives Atan2(-1,0) = -π/2.
                double ox = param.AxeGravite == Constant.GravityAxis.Z_GRAVITY ? winStopVec.X : -winStopVec.X;
                double oy = param.AxeGravite == Constant.GravityAxis.Z_GRAVITY ? winStopVec.Z : winStopVec.Y;
                windStopBeta = (float)Math.Atan2(ox, oy);
            }

            foreach (MembrureTruss mem in truss.Membrures)
            {
                // Only members that IsVertical accepts get the truss angle; all others are
                // exported with the default angle.
                if (IsVertical(mem, param.AxeGravite))
                    AddMembrureToFcd(CreeMembrureX(mem, param, windStopBeta), mem.Usage);
                else
                    AddMembrureToFcd(CreeMembrureX(mem, param, null), mem.Usage);
            }
        }

        private CMembrureX CreeMembrureX(MembrureTruss mem, Parametres param, float? angleBeta)
        {
            CNoeudX ni = GetNoeud(ref mem.Line.Start);
            CNoeudX nj = GetNoeud(ref mem.Line.End);

            // Both ends mapping to the same node means a zero-length member. Null is returned, and
            // AddMembrureToFcd ignores it.
            if (ni == nj)
                return null;

            CMembrureX membrX = new CMembrureX();
            membrX.m_pNi = ni;
            membrX.m_pNj = nj;
            membrX.Materiau = GetMateriau(mem.Usage, param);
            membrX.Section = GetSection(mem.Usage, param);
            // NbPli is passed as the piece count.
            membrX.m_nPieces = mem.NbPli;
            membrX.m_nCondiMx = GetConditionLimite(mem.Usage, param);
            if (angleBeta.HasValue)
                membrX.m_fAng = angleBeta.Value;
            return membrX;
        }

        private void AddMembrureToFcd(CMembrureX memX, MembrureTruss.MembrureUsage usage)
        {
            if (memX != null)
            {
                // Each of the five usages goes to one exporter list, and the three redundant kinds
                // all count as web members.
                switch (usage)
                {
                    case MembrureTruss.MembrureUsage.TOP_CHORD:
                        _fcd.AddTopCord(memX);
                        break;
                    case MembrureTruss.MembrureUsage.BOTTOM_CHORD:
                        _fcd.AddBottomCord(memX);
                        break;
                    case MembrureTruss.MembrureUsage.REDONDANT_DIAGO:
                    case MembrureTruss.MembrureUsage.REDONDANT_VERTI:
                    case MembrureTruss.MembrureUsage.REDONDANT_HORI:
                        _fcd.AddWeb(memX);
                        break;
                }
            }
        }

        /// <summary>
        /// Both chords take their own material from the parameters, and the three web usages share
        /// MateriauWeb.
        /// </summary>
        private IMateriau GetMateriau(MembrureTruss.MembrureUsage usage, Parametres param)
        {
            switch (usage)
            {
                case MembrureTruss.MembrureUsage.TOP_CHORD:
                    return param.MateriauTopChord;
                case MembrureTruss.MembrureUsage.BOTTOM_CHORD:
                    return param.MateriauBottomChord;
                case MembrureTruss.MembrureUsage.REDONDANT_DIAGO:
                case MembrureTruss.MembrureUsage.REDONDANT_HORI:
                case MembrureTruss.MembrureUsage.REDONDANT_VERTI:
                    return param.MateriauWeb;
                default:
                    return null;
            }
        }

        private ISection GetSection(MembrureTruss.MembrureUsage usage, Parametres param)
        {
            switch (usage)
            {
                case MembrureTruss.MembrureUsage.TOP_CHORD:
                    return param.SectionTopChord;
                case MembrureTruss.MembrureUsage.BOTTOM_CHORD:
                    return param.SectionBottomChord;
                case MembrureTruss.MembrureUsage.REDONDANT_DIAGO:
                case MembrureTruss.MembrureUsage.REDONDANT_HORI:
                case MembrureTruss.MembrureUsage.REDONDANT_VERTI:
                    return param.SectionWeb;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Chords get ACIER_NON_CONTREVENTE and web members get ACIER_CONTREVENTEMENT_EXECUTE_W.
        /// The default branch returns the web value as well.
        /// </summary>
        private CLM_FLEX GetConditionLimite(MembrureTruss.MembrureUsage usage, Parametres param)
        {
            switch (usage)
            {
                case MembrureTruss.MembrureUsage.TOP_CHORD:
                case MembrureTruss.MembrureUsage.BOTTOM_CHORD:
                    return CLM_FLEX.ACIER_NON_CONTREVENTE;
                case MembrureTruss.MembrureUsage.REDONDANT_DIAGO:
                case MembrureTruss.MembrureUsage.REDONDANT_HORI:
                case MembrureTruss.MembrureUsage.REDONDANT_VERTI:
                    return CLM_FLEX.ACIER_CONTREVENTEMENT_EXECUTE_W;
                default:
                    return CLM_FLEX.ACIER_CONTREVENTEMENT_EXECUTE_W;
            }
        }

        private CPlancherX CreePlancherX(PlancherToit plancher)
        {
            CPlancherX plaX = null;
            // Corners become nodes in I, J, K, L order, and that order is kept in m_pNi..m_pNl
            // below.
            var n = new CNoeudX[] { GetNoeud(plancher.PtI), GetNoeud(plancher.PtJ), GetNoeud(plancher.PtK), GetNoeud(plancher.PtL) };

            // Est-ce que le plancher est dégénéré?
            for (int i = 0; i < n.Length - 1; i++)
            {
                // All six corner pairs are compared, and any two corners sharing a node object
                // make the floor degenerate, so null is returned; for example, K and L at the same
                // point.
                for (int j = i + 1; j < n.Length; j++)
                {
                    if (n[i] == n[j])
                        return plaX;
                }
            }

            if (plancher is PlancherBiDirToit)
            {
                CPlancherBiDirX platX = new CPlancherBiDirX();
                PlancherBiDirToit plat = plancher as PlancherBiDirToit;
                // The four edge load shares are narrowed from double to float for the exporter.
                platX.m_fDistChargesIJ = (float)plat.RepartitionIJ;
                platX.m_fDistChargesJK = (float)plat.RepartitionJK;
                platX.m_fDistChargesKL = (float)plat.RepartitionKL;
                platX.m_fDistChargesLI = (float)plat.RepartitionLI;
                plaX = platX;
            }
            else
                plaX = new CPlancherX();

            plaX.m_pNi = n[0];
            plaX.m_pNj = n[1];
            plaX.m_pNk = n[2];
            plaX.m_pNl = n[3];

            return plaX;
        }

        /// <summary>
        /// Copies the value into a parameter so the ref overload can be used with properties, which
        /// cannot be passed by ref.
        /// </summary>
        private CNoeudX GetNoeud(Point3D pt)
        {
            return GetNoeud(ref pt);
        }

        private CNoeudX GetNoeud(ref Point3D pt)
        {
            return _fcd.GetNoeud(pt.X, pt.Y, pt.Z);
        }

        /// <summary>
        /// REDONDANT_VERTI is always vertical. A TOP_CHORD counts only when its ends match within
        /// 1e-4 on X and Z under Z_GRAVITY, or on X and Y under Y_GRAVITY. Every other usage
        /// returns false.
        /// </summary>
        private bool IsVertical(MembrureTruss mem, Constant.GravityAxis axe)
        {
            double epsilon = 1.0E-4;
            if (mem.Usage == MembrureTruss.MembrureUsage.REDONDANT_VERTI)
                return true;
            if (mem.Usage == MembrureTruss.MembrureUsage.TOP_CHORD)
            {
                if (axe == Constant.GravityAxis.Z_GRAVITY)
                {
                    if (MathFunctions.ApproxEquals(mem.PointI.X, mem.PointJ.X, epsilon) && MathFunctions.ApproxEquals(mem.PointI.Z, mem.PointJ.Z, epsilon))
                        return true;
                }
                if (axe == Constant.GravityAxis.Y_GRAVITY)
                {
                    if (MathFunctions.ApproxEquals(mem.PointI.X, mem.PointJ.X, epsilon) && MathFunctions.ApproxEquals(mem.PointI.Y, mem.PointJ.Y, epsilon))
                        return true;
                }
            }
            return false;
        }

        [System.Diagnostics.Conditional("DEBUG")]
        private void DebuggerBreak()
        {
            if (System.Diagnostics.Debugger.IsAttached)
                System.Diagnostics.Debugger.Break();
        }

        #endregion
    }
}
