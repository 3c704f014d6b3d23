/*
 * Holds the load scenarios for a tower calculation: ice-weight scenarios in one list, and
 * wind-load scenarios of three kinds. Each wind scenario is kept both in the list for its own kind
 * and in a shared list of the base wind type. The Add overloads keep those lists in step, and
 * Count sums the shared wind list and the ice list. The getters return the live lists, so items
 * added through them directly skip that pairing. Nested enums give the norm, wind-method and
 * terrain choices the scenarios carry.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;
using LanteNor.Maths;

namespace LanteNor.Tower.ConceptualModel.Config
{
    public class Scenarios
    {
        private List<IceWeightScenario> _iceWeight = new List<IceWeightScenario>();
        private List<CSAWindLoadScenario> _csaWindLoad = new List<CSAWindLoadScenario>();
        private List<EnvCanWindLoadScenario> _envCanWindLoad = new List<EnvCanWindLoadScenario>();
        private List<JalmeTecWindLoadScenario> _JalmeTecWindLoad = new List<JalmeTecWindLoadScenario>();
        /// <summary>
        /// Every wind Add overload appends here as well as to its typed list, so this list holds
        /// all wind scenarios in the order they were added.
        /// </summary>
        private List<WindLoadScenario> _WindLoad = new List<WindLoadScenario>();


        /// <summary>
        /// Defaults the reference level to 0.
        /// </summary>
        public Scenarios() : this(0)
        {
        }

        public Scenarios(double referenceLevel)
        {
            this.ReferenceLevel = referenceLevel;
        }

        /// <summary>
        /// A null scenario is ignored without error rather than stored.
        /// </summary>
        public void Add(IceWeightScenario scenario)
        {
            if (scenario != null)
            {
                _iceWeight.Add(scenario);
            }
        }

        public void Add(CSAWindLoadScenario scenario)
        {
            if (scenario != null)
            {
                _csaWindLoad.Add(scenario);
                // Also appended to the shared base list, so code that iterates all wind scenarios
                // sees it; without this step it would be missing from Count and WindLoadScenarios.
                _WindLoad.Add(scenario);
            }
        }

		public void Add(EnvCanWindLoadScenario scenario)
		{
			if (scenario != null)
			{
				_envCanWindLoad.Add(scenario);
				_WindLoad.Add(scenario);
			}
		}

        public void Add(JalmeTecWindLoadScenario scenario)
        {
            if (scenario != null)
            {
                _JalmeTecWindLoad.Add(scenario);
                _WindLoad.Add(scenario);
            }
        }

        public int Count
        {
            get
            {
                // Typed wind lists aren't added again, since their items are already in _WindLoad;
                // for example, two CSA scenarios, one JalmeTec scenario and one ice scenario give
                // 3 + 1 = 4.
                return _WindLoad.Count + _iceWeight.Count;
            }
        }

        public List<IceWeightScenario> IceWeightScenarios
        {
            get
            {
                // Returns the live list, not a copy, so items added to it directly are included in
                // Count.
                return _iceWeight;
            }
        }

        public List<CSAWindLoadScenario> CsaWindLoadScenarios
        {
            get
            {
                // Live list: an item added to it directly never reaches _WindLoad, so it is
                // missing from Count and WindLoadScenarios.
                return _csaWindLoad;
            }
        }

		public List<EnvCanWindLoadScenario> EnvCanWindLoadScenarios
		{
			get
			{
				return _envCanWindLoad;
			}
		}

        public List<JalmeTecWindLoadScenario> JalmeTecWindLoadScenarios
        {
            get
            {
                return _JalmeTecWindLoad;
            }
        }
        
       public List<WindLoadScenario> WindLoadScenarios
        {
            get
            {
                return _WindLoad;
            }
        }

        /// <summary>
        /// Set by the constructor; each nested scenario type has its own ReferenceLevel, separate
        /// from this one.
        /// </summary>
        public double ReferenceLevel { get; set; }

        public double m_PrecisionGlace { get; set; }


        public class IceWeightScenario
        {
            public double IceDensity
            {
                get;
                set;
            }

            public double IceThickness
            {
                get;
                set;
            }

            public double ReferenceLevel 
            {
                get; 
                set; 
            }

            public NORME_enum NormeVersion
            {
                get;
                set;
            }
        }


        public class WindLoadScenario : IComparable
        {
            public double RefVelocity
            {
                get;
                set;
            }

            public double ReferenceLevel
            {
                get;
                set;
            }

            public double GustFactor
            {
                get;
                set;
            }

			/// <summary>
			/// m.
			/// </summary>
            public double IceThickness
            {
                get;
                set;
            }

			public bool IsIcedScenario
            {
				get
				{
                    // A scenario counts as iced when IceThickness is not approximately zero
                    // according to MathFunctions.ApproxEquals with a tolerance of 0.0001.
                    return !MathFunctions.ApproxEquals(IceThickness, 0, 0.0001);
                }
            }
            public NORME_enum NormeVersion 
            {
                get;
                set;
            }

            public VENT_METHODE_enum CalculationMethode {
                get;
                set;
            }

            /// <summary>
            /// Orders scenarios by IceThickness only; for example, thickness 0 against 0.025 gives
            /// -1, so sorting puts bare scenarios before iced ones. A null argument compares as
            /// smaller, and any other type throws ArgumentException.
            /// </summary>
            public int CompareTo(object obj)
            {
                if (obj == null)
                {
                    return 1;
                }

                WindLoadScenario other = obj as WindLoadScenario;
                if (other != null)
                {
                    return IceThickness.CompareTo(other.IceThickness);
                }
                else
                {
                    throw new ArgumentException("Object is not a WindLoadScenario");
                }
            }

            /// <summary>
            /// Public field initialized to an empty list, so each scenario gets its own list and
            /// wind directions can be added without a null check.
            /// </summary>
            public List<Point3D> DirectionsVent = new List<Point3D>();
        }

        public class CSAWindLoadScenario : WindLoadScenario
        {
            public double SpeedUpFactor
            {
                get;
                set;
            }

            public TERRAIN_TYPE_enum Terrain
            {
                get;
                set;
            }

			/// <summary>
			/// m.
			/// </summary>
			public float Xr { get; set; }
        }

        public class EnvCanWindLoadScenario : WindLoadScenario
        {
            public double SpeedUpFactor
            {
                get;
                set;
            }

            public double A1Vent
            {
                get;
                set;
            }
            public double A2Vent
            {
                get;
                set;
            }
            public double A3Vent
            {
                get;
                set;
            }
            public double ZhVent
            {
                get;
                set;
            }
            public double Z01Vent
            {
                get;
                set;
            }
            public double V01Vent
            {
                get;
                set;
            }
            public double ExposantVent
            {
                get;
                set;
            }
		}

        public class JalmeTecWindLoadScenario : WindLoadScenario
        {
            public double Vo
            {
                get;
                set;
            }
            public double Kr
            {
                get;
                set;
            }
            public double Kt
            {
                get;
                set;
            }
        }

        #region Enumertation
        /// <summary>
        /// Each of the three enums gives value 0 to its not-applicable member, which is also what
        /// an unset property of that type holds.
        /// </summary>
        public enum TERRAIN_TYPE_enum : int
        {
            TERRAIN_NA = 0,
            OPEN_TERRAIN = 1,
            ROUGH_TERRAIN = 2,
            INTERMEDIATE_TERRAIN = 3
        }

        public enum VENT_METHODE_enum : int
        {
            VENT_NA = 0,
            VENT_S37_01 = 1,
            VENT_ENV_CAN = 2,
            VENT_JALMETEC = 3,
            VENT_S37_12 = 4,
        }

        public enum NORME_enum : int
        {
            NORME_TOUR_NA = 0,
            NORME_TOUR_CSA_01 = 1,
			NORME_TOUR_CSA_12 = 2
        }
        #endregion
    }
}
