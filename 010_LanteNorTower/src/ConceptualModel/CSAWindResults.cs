/*
 * Sums the CSA wind force on one tower panel from its member areas and its equipment and Echelon
 * areas. The sum is computed lazily from the coefficients and pressure that CSAWindStandard stores
 * in the object.
 */
namespace LanteNor.Tower.ConceptualModel
{
    using LanteNor.Maths.Points;
    using LanteNor.Tower.ConceptualModel.WindLoads;
    using ICDObjets;

    public class CSAWindResults : WindResults
    {
        public CSAWindResults()
        {
        }

        public CSAWindResults(ICWindLoadArea wla, Point3D dirVent)
            : base(wla)
        {
            DirVent = dirVent;
        }

        /// <summary>
        /// Only stored here; WindLoad does not read it.
        /// </summary>
        public Point3D DirVent { get; internal set; }
        
        /// <summary>
        /// Computed on first read and cached in _windLoad, where NaN means not yet computed, so
        /// inputs changed after that read are not reflected. A term that is NaN is dropped; for
        /// example, a NaN Kdr drops the member term. If both terms are NaN, the getter returns 0
        /// without caching, so the next read recomputes.
        /// </summary>
        public override double WindLoad
        {
            get
            {
                if (double.IsNaN(_windLoad))
                {
                    double af = this.AfEquipment + this.AfEchelon;
                    double ar = this.ArEquipment + this.ArEchelon;
                    double wire = this.AiEquipment + this.AiEchelon;

                    double equip = this.WindPressure * ((this.Cdfa * af) + (this.Cdra * (ar + wire)));
                    double member = this.WindPressure *
                        ((this.Kdf * this.Cdf * this.AfFace) + (this.Kdr * this.Cdr * (this.ArFace + this.AiFace)));
                    if (!double.IsNaN(member))
                        _windLoad = member;
                    if (!double.IsNaN(equip))
                    {
                        if (double.IsNaN(_windLoad)) _windLoad = equip;
                        else _windLoad += equip;
                    }

                    if (double.IsNaN(_windLoad)) return 0;
                }
                return _windLoad;
            }
        }
    }
}
