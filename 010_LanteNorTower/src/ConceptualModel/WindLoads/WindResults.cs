/*
 * Holds the inputs and outcome of a wind computation on one panel. These are the nine areas (flat,
 * round and ice for face members, equipment and Echelon), their sum, and the coefficients,
 * pressure and velocity a wind standard sets. Subclasses such as CSAWindResults override WindLoad
 * to compute it from these values.
 */
namespace LanteNor.Tower.ConceptualModel.WindLoads
{
    using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
    using ICDObjets;

    public class WindResults
    {
        /// <summary>
        /// NaN marks a load not yet computed; subclass getters use it as a lazy cache.
        /// </summary>
        protected double _windLoad = double.NaN;
        protected double _windLoadDiagonal = double.NaN;
        protected double _Crp = double.NaN;
        /// <summary>
        /// Areas start at 0 and coefficients at NaN, so an unset coefficient makes any product it
        /// enters NaN. K2, Kdf and Kdr are not assigned and stay 0.
        /// </summary>
        public WindResults()
        {
            this.AfFace = 0.0;
            this.ArFace = 0.0;
            this.AiFace = 0.0;
            this.AfEquipment = 0.0;
            this.ArEquipment = 0.0;
            this.AiEquipment = 0.0;
            this.AfEchelon = 0.0;
            this.ArEchelon = 0.0;
            this.AiEchelon = 0.0;
            this.As = 0.0;
            this.Rs = double.NaN;
            this.Cdf = double.NaN;
            this.Cdr = double.NaN;
            this.Cdfa = double.NaN;
            this.Cdra = double.NaN;
            this.Ctp = double.NaN;
            this.Crp = double.NaN;
            this.Panel = null;
            this.WindPressure = 0.0;
            this.WindVelocity = 0.0;
            this.Ag = 0.0;
            // WindPressure ends as NaN; the 0.0 assigned above does not survive.
            this.WindPressure = double.NaN;
        }
        /// <summary>
        /// Reads every area from wla once, so later changes to wla are not seen; a null wla throws
        /// NullReferenceException at the first call.
        /// </summary>
        public WindResults(ICWindLoadArea wla)
        {
            this.AfFace = wla.GetAireFlatMember();
            this.ArFace = wla.GetAireRoundMember();
            this.AiFace = wla.GetAireIceMember();
            this.AfEquipment = wla.GetAireFlatEquipment();
            this.ArEquipment = wla.GetAireRoundEquipment();
            this.AiEquipment = wla.GetAireIceEquipment();
            this.AfEchelon = wla.GetAireFlatEchelon();
            this.ArEchelon = wla.GetAireRoundEchelon();
            this.AiEchelon = wla.GetAireIceEchelon();
            this.As = wla.GetAireSum();
            this.Rs = double.NaN;
            this.Cdf = double.NaN;
            this.Cdr = double.NaN;
            this.Cdfa = double.NaN;
            this.Cdra = double.NaN;
            this.Ctp = double.NaN;
            this.Crp = double.NaN;
            this.Panel = null;
            this.WindPressure = 0.0;
            this.WindVelocity = 0.0;
            this.Ag = 0.0;
            this.WindPressure = double.NaN;
        }
        public virtual double Rs { get; internal set; }
        public virtual double Cdf { get; internal set; }
        public virtual double Cdr { get; internal set; }
        public virtual double Cdfa { get; internal set; }
        public virtual double Cdra { get; internal set; }
        public virtual double K2 { get; internal set; }
        public virtual double Kdf { get; internal set; }
        public virtual double Kdr { get; internal set; }
        public virtual double Ctp { get; internal set; }
        /// <summary>
        /// Backed by the protected _Crp so subclasses can read or replace the value directly.
        /// </summary>
        public virtual double Crp
        {
            get
            {
                return this._Crp;
            }
            internal set
            {
                this._Crp = value;
            }
        }
        public virtual Panel Panel { get; internal set; }
        public virtual double WindPressure { get; internal set; }
        public virtual double WindVelocity { get; internal set; }
        /// <summary>
        /// The base property is an auto-property separate from the _windLoad field; CSAWindResults
        /// overrides it with a computed getter.
        /// </summary>
        public virtual double WindLoad { get; internal set; }
        public virtual double WindLoadDiagonal { get; internal set; }
        public virtual double AfFace { get; internal set; }
        public virtual double ArFace { get; internal set; }
        public virtual double AiFace { get; internal set; }
        public virtual double AfEquipment { get; internal set; }
        public virtual double ArEquipment { get; internal set; }
        public virtual double AiEquipment { get; internal set; }
        public virtual double AfEchelon { get; internal set; }
        public virtual double ArEchelon { get; internal set; }
        public virtual double AiEchelon { get; internal set; }
        public virtual double Ag { get; internal set; }
        public virtual double As { get; internal set; }
        /// <summary>
        /// Unlike the other members, Scenario has a public setter.
        /// </summary>
        public virtual WindLoadScenario Scenario { get; set; }
    }

}
