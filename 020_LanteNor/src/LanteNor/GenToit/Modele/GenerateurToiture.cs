/*
 * Turns a roof outline and the user's Parametres into a roof. AddSurface makes one Versant per
 * edge. ValidationSupport checks the outline: four sides at right angles, perpendicular to
 * gravity, with consistent offsets. CreateVersant then asks ToitFactory for a GeometrieToit.
 * ValidationOssature checks that the slope layout fits the chosen roof type and that there is room
 * for the required low trusses. CreateOssature then has OssatureFactory fill the geometry's
 * trusses. Both validations keep their last result in a field and resume from it on the next call.
 * AddSurface resets the support state, and CreateVersant resets the framing state, so calls must
 * follow that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

namespace LanteNor.GenToit.Modele
{
    internal class GenerateurToiture
    {
        #region constantes
        /// <summary>
        /// A right angle in radians. It is both the required corner angle and the slope angle that,
        /// with a zero offset, marks a side as exempt from the offset check.
        /// </summary>
        internal const double PI_DEMI = Math.PI / 2;
        #endregion //constantes
        /// <summary>
        /// Results of ValidationSupport. Apart from NA and SUCCESS, the value tells which check
        /// failed and is also where the next validation resumes.
        /// </summary>
        public enum ERR_VAL_SUPPORT
        {
            NA,
            SUCCESS,
            ERR_NB_COTE,
            ERR_NON_COPLANAIRE,
            ERR_POLYGON,
            ERR_ANGLE_POLYGONE,
            ERR_ORIENTATION_TOITURE,
            ERR_DECALAGE,
        }

        /// <summary>
        /// Results of ValidationOssature: either a slope layout that does not fit the roof type, or
        /// too little room for low trusses on side one or three.
        /// </summary>
        public enum ERR_VAL_PARAM_OSSATURE
        {
            NA,
            SUCCESS,

            ERR_PENTE_MONOPENTE,
            ERR_PENTES_GABLE,
            ERR_PENTES_HIP,
            ERR_PENTES_TOIT_COIN,


            ERR_FERMES_SURBAISSEES_COTE_UN,
            ERR_FERMES_SURBAISSEES_COTE_TROIS,
            
        }
        
        #region champs
        List<Versant> _versants;
        Parametres _param;
        /// <summary>
        /// Stored validation progress. Both fields start at NA. The support state is reset by
        /// AddSurface and the framing state by CreateVersant.
        /// </summary>
        ERR_VAL_SUPPORT _etatSupport;
        ERR_VAL_PARAM_OSSATURE _etatValidationOssature;
        #endregion //champs
    
        #region constructeurs
        internal GenerateurToiture(Parametres param)
        {
            if (param == null) throw new ArgumentNullException("param");
            _versants = new List<Versant>();
            _param = param;
        }
        #endregion //constructeurs
    
        #region méthodes
        /// <summary>
        /// Any previous outline is replaced, and the support state returns to NA so the outline is
        /// validated again. Edge i runs from points[i] to points[i+1], and the last edge closes
        /// back to points[0]. For example, p0..p3 give the edges p0→p1, p1→p2, p2→p3 and p3→p0. No
        /// points give no versants, which ValidationSupport reports as ERR_NB_COTE.
        /// </summary>
        internal void AddSurface(params Point3D[] points)
        {
            _versants.Clear();
            _etatSupport = ERR_VAL_SUPPORT.NA;
            for (int i = 0; i < points.Length; i++)
            {
                int nextIndex = (i == points.Length -1) ? 0 : i + 1;
                //premier cote
                Membrure m = new Membrure();
                m.PointI = points[i];
                m.PointJ = points[nextIndex];
                Versant v = new Versant();
                Cote c = new Cote(m);
                v.Cote = c;
                _versants.Add(v);
            }
        }

        /// <summary>
        /// Runs the support checks as a chain that resumes from the stored state instead of
        /// starting over. NA or ERR_NB_COTE first requires exactly four versants. Then goto moves
        /// to the right-angle check, whose failure is stored as ERR_ANGLE_POLYGONE, then to the
        /// orientation check, then to the offset check, and passing all of them stores SUCCESS. A
        /// stored failure makes the next call skip the checks before it. A stored SUCCESS is
        /// returned without rechecking until AddSurface resets the state. Example: three points
        /// give three versants, so ERR_NB_COTE is stored and returned.
        /// </summary>
        internal ERR_VAL_SUPPORT ValidationSupport()
        {
            switch (_etatSupport)
            {
                case ERR_VAL_SUPPORT.NA:
                case ERR_VAL_SUPPORT.ERR_NB_COTE:
                    {
                        if (_versants.Count != 4)
                        {
                            _etatSupport = ERR_VAL_SUPPORT.ERR_NB_COTE;
                        }
                        else
                            goto case ERR_VAL_SUPPORT.ERR_NON_COPLANAIRE;
                        break;
                    }
                case ERR_VAL_SUPPORT.ERR_NON_COPLANAIRE:
                case ERR_VAL_SUPPORT.ERR_POLYGON:
                case ERR_VAL_SUPPORT.ERR_ANGLE_POLYGONE:
                    {
                        if (!ConformitePolygone())
                        {
                            _etatSupport = ERR_VAL_SUPPORT.ERR_ANGLE_POLYGONE;
                        }
                        else
                        {
                            goto case ERR_VAL_SUPPORT.ERR_ORIENTATION_TOITURE;
                        }
                        break;
                    }
                case ERR_VAL_SUPPORT.ERR_ORIENTATION_TOITURE:
                    {
                        if (!ConformiteOrientation())
                        {
                            _etatSupport = ERR_VAL_SUPPORT.ERR_ORIENTATION_TOITURE;
                        }
                        else
                        {
                            goto case ERR_VAL_SUPPORT.ERR_DECALAGE;
                        }
                        break;
                    }
                case ERR_VAL_SUPPORT.ERR_DECALAGE:
                    {
                        if (!ConformiteDecalage())
                        {
                            _etatSupport = ERR_VAL_SUPPORT.ERR_DECALAGE;
                        }
                        else
                        {
                            goto case ERR_VAL_SUPPORT.SUCCESS;
                        }
                        break;
                    }
                case ERR_VAL_SUPPORT.SUCCESS:
                    {
                        _etatSupport = ERR_VAL_SUPPORT.SUCCESS;
                        break;
                    }
            }
            return _etatSupport;
        }

        /// <summary>
        /// The same resumable chain for the framing: slope layout through ValidationPente, then
        /// room for low trusses through ValidationFermesSurbaissees, then SUCCESS. A failure is
        /// stored, so a stored ERR_FERMES_SURBAISSEES_* value re-runs only the second check. NA,
        /// returned for a null geometry or for a roof type other than the four handled, is stored
        /// too and sends the next call back to the slope check.
        /// </summary>
        internal ERR_VAL_PARAM_OSSATURE ValidationOssature(GeometrieToit geo)
        {
            switch (_etatValidationOssature)
            {
                case ERR_VAL_PARAM_OSSATURE.NA:
                case ERR_VAL_PARAM_OSSATURE.ERR_PENTE_MONOPENTE:
                case ERR_VAL_PARAM_OSSATURE.ERR_PENTES_GABLE:
                case ERR_VAL_PARAM_OSSATURE.ERR_PENTES_HIP:
                case ERR_VAL_PARAM_OSSATURE.ERR_PENTES_TOIT_COIN:
                    {
                        ERR_VAL_PARAM_OSSATURE res = ValidationPente(geo);
                        if (res != ERR_VAL_PARAM_OSSATURE.SUCCESS)
                        {
                            _etatValidationOssature = res;
                        }
                        else
                        {
                            goto case ERR_VAL_PARAM_OSSATURE.ERR_FERMES_SURBAISSEES_COTE_UN;
                        }
                        break;
                    }
                case ERR_VAL_PARAM_OSSATURE.ERR_FERMES_SURBAISSEES_COTE_TROIS:
                case ERR_VAL_PARAM_OSSATURE.ERR_FERMES_SURBAISSEES_COTE_UN:
                    {
                        ERR_VAL_PARAM_OSSATURE res = ValidationFermesSurbaissees(geo);
                        if (res != ERR_VAL_PARAM_OSSATURE.SUCCESS)
                        {
                            _etatValidationOssature = res;
                        }
                        else
                        {
                            goto case ERR_VAL_PARAM_OSSATURE.SUCCESS;
                        }
                        break;
                    }
                case ERR_VAL_PARAM_OSSATURE.SUCCESS:
                    {
                        _etatValidationOssature = ERR_VAL_PARAM_OSSATURE.SUCCESS;
                        break;
                    }
            }
            return _etatValidationOssature;
        }

        /// <summary>
        /// The framing state is reset first, because it belongs to the previous geometry. A null
        /// return means the outline failed validation; the caller must use ValidationSupport to
        /// learn which check failed.
        /// </summary>
        internal GeometrieToit CreateVersant(Parametres param)
        {
            _etatValidationOssature = ERR_VAL_PARAM_OSSATURE.NA;
            if (ValidationSupport() != ERR_VAL_SUPPORT.SUCCESS)
            {
                return null;
            }
            ToitFactory factory = ToitFactory.Instance;
            return factory.CreateGeometrieToit(_versants, param);
        }

        /// <summary>
        /// Trusses are built only when param is non-null, the framing validation returns SUCCESS,
        /// and geo is non-null; each other case returns silently. A null geo already yields NA from
        /// the validation. The truss list is emptied before OssatureFactory.CreeTruss runs on geo
        /// and param, so trusses from an earlier call are dropped.
        /// </summary>
        internal void CreateOssature(Parametres param, GeometrieToit geo)
        {
            if (param == null) return;
            ERR_VAL_PARAM_OSSATURE etat = ValidationOssature(geo);
            if (etat != ERR_VAL_PARAM_OSSATURE.SUCCESS) return;
            if (geo == null) return;
            geo.Truss.Clear();
            OssatureFactory factory = new OssatureFactory();
            factory.CreeTruss(geo, param);
        }

        /// <summary>
        /// Each side must meet the next at about π/2 according to GetAngleAvec, compared with
        /// ApproxEquals. The loop covers i from 0 to Count-2, so with four sides it checks the
        /// pairs (0,1), (1,2) and (2,3). Any pair off the right angle fails at once.
        /// </summary>
        private bool ConformitePolygone()
        {
            for (int i = 0; i < _versants.Count - 1; i++)
            {
                double angle;
                int nextIndex = (i == _versants.Count - 1) ? 0 : i + 1;
                Cote coteI = _versants[i].Cote;
                Cote coteJ = _versants[nextIndex].Cote;
                angle = coteI.GetAngleAvec(coteJ);
                if (!MathFunctions.ApproxEquals(angle, PI_DEMI)) return false;
            }
            return true;
        }
        /// <summary>
        /// Walks every pair of neighbouring sides, the last paired with the first. A side is exempt
        /// when its offset is about 0 and its slope angle is about π/2. When neither side of a pair
        /// is exempt, their offsets must match. Example: side 0 with offset 0.3 and side 1 with
        /// offset 0.5, both sloped, fail. Side 0 exempt and side 1 at 0.5 pass.
        /// </summary>
        private bool ConformiteDecalage()
        {
            for (int i = 0; i < _versants.Count; i++)
            {
                int nextIndex = (i == _versants.Count - 1) ? 0 : i + 1;
                if (!MathFunctions.ApproxEquals(_versants[i].Proprietes.Decalage, 0) ||
                    !MathFunctions.ApproxEquals(_versants[i].Proprietes.GetAnglePente(), PI_DEMI))
                {
                    if (!MathFunctions.ApproxEquals(_versants[nextIndex].Proprietes.Decalage, 0) ||
                        !MathFunctions.ApproxEquals(_versants[nextIndex].Proprietes.GetAnglePente(), PI_DEMI))
                    {
                        if (!MathFunctions.ApproxEquals(_versants[i].Proprietes.Decalage, _versants[nextIndex].Proprietes.Decalage))
                        {//pas mur porteur ni plancher et décalage non identique
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The outline's normal is computed from each side's PointI in order.
        /// </summary>
        private bool ConformiteOrientation()
        {
            List<Point3D> points = new List<Point3D>();
            foreach (Versant item in _versants)
            {
                points.Add(item.Cote.PointI);
            }
            Polygon3D poly = new Polygon3D(points);
            return poly.Normal == _param.VecteurGravitaire || //donc la gravité ne se droit pas sur la geo
                    poly.Normal == -_param.VecteurGravitaire; //donc la gravité y est opposée
        }
        /// <summary>
        /// Counts the sides that are not vertical walls (the slopes) and notes the index of the
        /// first one. The required layout then depends on the roof type: MONOPENTE needs exactly
        /// one slope, GABLE and COIN need exactly two, and HIP needs more than two.
        /// </summary>
        private ERR_VAL_PARAM_OSSATURE ValidationPente(GeometrieToit geo)
        {
            if (geo == null || _param == null) return ERR_VAL_PARAM_OSSATURE.NA;
            int nbCotes = geo.Versants.Count;
            int compteurCotes = 0;
            int indexPremierPlan = -1;
            for (int i = 0; i < geo.Versants.Count; i++)
            {
                ProprietesVersant props = geo.Versants[i].Proprietes;
                if (!props.IsParoiVerticale)
                {
                    if (indexPremierPlan == -1)
                    {
                        indexPremierPlan = i;
                    }
                    compteurCotes++;
                }
            }
            if (_param.TypeToit == Parametres.TypeToiture.MONOPENTE)
            {
                if (compteurCotes != 1)
                {
                    return ERR_VAL_PARAM_OSSATURE.ERR_PENTE_MONOPENTE;
                }
                else
                {
                    return ERR_VAL_PARAM_OSSATURE.SUCCESS;
                }
            }
            if (_param.TypeToit == Parametres.TypeToiture.GABLE)
            {
                if (compteurCotes != 2)
                {
                    return ERR_VAL_PARAM_OSSATURE.ERR_PENTES_GABLE;
                }

                if (indexPremierPlan == -1)
                {
                    return ERR_VAL_PARAM_OSSATURE.ERR_PENTES_GABLE;
                }

                // A gable needs walls at the first slope's index +1 and +3 modulo the side count,
                // so its two slopes face each other. Example: slopes at 0 and 2 with walls at 1
                // and 3 pass, but slopes at 0 and 1 fail because side 1 is not a wall.
                if (!(geo.Versants[(indexPremierPlan + 1) % nbCotes].Proprietes.IsParoiVerticale &&
                    geo.Versants[(indexPremierPlan + 3) % nbCotes].Proprietes.IsParoiVerticale))
                {
                    return ERR_VAL_PARAM_OSSATURE.ERR_PENTES_GABLE;
                }
                else
                {
                    return ERR_VAL_PARAM_OSSATURE.SUCCESS;
                }
            }
            // A corner roof needs its two slopes next to each other. The side opposite the first
            // slope (+2) must be a wall, and at least one of +1 and +3 must be a wall. Example:
            // slopes at 0 and 1 pass, since sides 2 and 3 are walls. Slopes at 0 and 2 fail
            // because side 2 is not a wall.
            if (_param.TypeToit == Parametres.TypeToiture.COIN)
            {
                if (compteurCotes != 2)
                {
                    return ERR_VAL_PARAM_OSSATURE.ERR_PENTES_TOIT_COIN;
                }
                if(!geo.Versants[(indexPremierPlan + 2) % nbCotes].Proprietes.IsParoiVerticale)
                {
                    return ERR_VAL_PARAM_OSSATURE.ERR_PENTES_TOIT_COIN;
                }
                if (!geo.Versants[(indexPremierPlan + 1) % nbCotes].Proprietes.IsParoiVerticale &&
                    !geo.Versants[(indexPremierPlan + 3) % nbCotes].Proprietes.IsParoiVerticale)
                {
                    return ERR_VAL_PARAM_OSSATURE.ERR_PENTES_TOIT_COIN;
                }
                else
                {
                    return ERR_VAL_PARAM_OSSATURE.SUCCESS;
                }
            }
            // A hip roof needs at least three slopes.
            if (_param.TypeToit == Parametres.TypeToiture.HIP)
            {
                if (compteurCotes <= 2)
                {
                    return ERR_VAL_PARAM_OSSATURE.ERR_PENTES_HIP;
                }
                else
                {
                    return ERR_VAL_PARAM_OSSATURE.SUCCESS;
                }
            }
            return ERR_VAL_PARAM_OSSATURE.NA;
        }
        /// <summary>
        /// Only ToitPente geometries of a type other than MONOPENTE or GABLE are checked;
        /// everything else passes. Sides 1 and 3 and the two ridge points are moved into the roof's
        /// local UCS, so the distances along local X can be divided by the main ridge truss
        /// spacing. The result is how many trusses fit on that side.
        /// </summary>
        private ERR_VAL_PARAM_OSSATURE ValidationFermesSurbaissees(GeometrieToit geo)
        {
            if (geo == null || _param == null) return ERR_VAL_PARAM_OSSATURE.NA;
            ToitPente geoPente = geo as ToitPente;
            if (geoPente == null
                || _param.TypeToit == Parametres.TypeToiture.MONOPENTE
                || _param.TypeToit == Parametres.TypeToiture.GABLE) return ERR_VAL_PARAM_OSSATURE.SUCCESS;
            Ucs ucsGeo = geoPente.UcsLocal;
            Line3D line1 = geoPente.Versants[1].Cote.GetLine();
            Line3D line3 = geoPente.Versants[3].Cote.GetLine();
            Point3D ptArrete1Local = geoPente.ArretePt1;
            Point3D ptArrete3Local = geoPente.ArretePt3;
            line1.TransformToLocal(ucsGeo);
            line3.TransformToLocal(ucsGeo);
            ucsGeo.TransformToLocal(ref ptArrete1Local);
            ucsGeo.TransformToLocal(ref ptArrete3Local);
            // On side one, the room from the side's start to the ridge point must hold
            // NoMaitresseCote1 trusses. Example: start X 6, ridge X 2 and spacing 0.6 give 4 / 0.6
            // ≈ 6.67, so a requirement of 7 fails. A corner roof whose ridge point lies at the
            // start X is not checked.
            if (_param.TypeToit != Parametres.TypeToiture.COIN ||
                !MathFunctions.ApproxEquals(ptArrete1Local.X, line1.Start.X))
            {
                if ((line1.Start.X - ptArrete1Local.X) / _param.EspaceTrussArretePrinc < _param.NoMaitresseCote1)
                {
                    return ERR_VAL_PARAM_OSSATURE.ERR_FERMES_SURBAISSEES_COTE_UN;
                }
            }
            // Side three is measured the other way, from its start to the ridge point. A corner
            // roof reports a failure here as ERR_FERMES_SURBAISSEES_COTE_UN instead of
            // ERR_FERMES_SURBAISSEES_COTE_TROIS.
            if (_param.TypeToit != Parametres.TypeToiture.COIN ||
                !MathFunctions.ApproxEquals(ptArrete3Local.X, line3.Start.X))
            {
                if ((ptArrete3Local.X - line3.Start.X) / _param.EspaceTrussArretePrinc < _param.NoMaitresseCote3)
                {
                    if (_param.TypeToit == Parametres.TypeToiture.COIN)
                    {
                        return ERR_VAL_PARAM_OSSATURE.ERR_FERMES_SURBAISSEES_COTE_UN;
                    }
                    return ERR_VAL_PARAM_OSSATURE.ERR_FERMES_SURBAISSEES_COTE_TROIS;
                }
            }
            return ERR_VAL_PARAM_OSSATURE.SUCCESS;
        }
        #endregion //méthodes

        #region Événements
        /// <summary>
        /// Carries the geometry before and after a change of versants.
        /// </summary>
        internal class VersantEventArgs : EventArgs
        {
            GeometrieToit _oldVersants;
            GeometrieToit _newVersants;

            internal VersantEventArgs(GeometrieToit oldVersants, GeometrieToit newVersants)
            {
                _oldVersants = oldVersants;
                _newVersants = newVersants;
            }

            public GeometrieToit OldVersants
            {
                get { return _oldVersants; }
            }

            public GeometrieToit NewVersants
            {
                get { return _newVersants; }
            }

        }
        #endregion //Evenements

        #region IEnumerable
        /// <summary>
        /// Lets callers foreach over the versants, because C# foreach binds to a public
        /// GetEnumerator even without an IEnumerable interface. Replacing the versants through
        /// AddSurface during such a loop makes the List enumerator throw InvalidOperationException.
        /// </summary>
        public IEnumerator<Versant> GetEnumerator()
        {
            return _versants.GetEnumerator();
        }
        #endregion //IEnumerable
    }
}
