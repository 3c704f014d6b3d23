using System.Collections.Generic;

namespace LanteNor.EngineeringObjects.Materials {
    /// <summary>
    /// Encapsule une courbe de contrainte (stress) déformation (strain) d'un matériau à n fil 
    /// </summary>
    public class StressStrainCurve:SortedList<float,float> {

        #region Fonctions publiques

        /// <summary>
        /// Keys are strains in ascending order and values are stresses. An exact strain returns its
        /// stored stress. Strains outside the known range return −∞ below the range and +∞ above it
        /// instead of extrapolating. On an empty curve, MinimumStrain throws.
        /// </summary>
        public float GetStressAtStrain(float strain) {
            float stress;
            if(this.TryGetValue( strain, out stress ) ) {
                return stress;
            }
            if(strain < this.MinimumStrain) {
                return float.NegativeInfinity;
            }
            if(strain > this.MaximumStrain) {
                return float.PositiveInfinity;
            }

            float lastStrain = float.NaN, lastStress = float.NaN;
            float targetStrain = float.NaN, targetStress = float.NaN;
            // Finds the last point at or below strain and the first point above it. The range
            // checks above ensure both exist.
            foreach(KeyValuePair<float,float> pair in this) {
                if(pair.Key <= strain) {
                    lastStrain = pair.Key;
                    lastStress = pair.Value;
                } else {
                    targetStrain = pair.Key;
                    targetStress = pair.Value;
                    break;
                }
            }
            // Linear interpolation between the neighbouring points. For example, with points (0,
            // 0) and (0.002, 400), a strain of 0.001 gives 0.5 × 400 + 0 = 200.
            stress = (((strain - lastStrain)/(targetStrain - lastStrain)) * (targetStress - lastStress) ) + lastStress;
            return stress;
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// La déformation minimale connue pour la courbe
        /// </summary>
        public float MinimumStrain {
            get
            {
                // Valid only because SortedList keeps keys ascending. This throws on an empty
                // curve.
                return this.Keys[0];
            }
        }

        /// <summary>
        /// La déformation maximale connue pour la courbe
        /// </summary>
        public float MaximumStrain {
            get
            {
                return this.Keys[this.Keys.Count - 1];
            }
        }

        /// <summary>
        /// La contrainte qui correspond à la déformation minimale
        /// </summary>
        public float StressAtMinimalStrain {
            get
            {
                return base[MinimumStrain];
            }
        }

        /// <summary>
        /// La contrainte qui correspond à la déformation maximale
        /// </summary>
        public float StressAtMaximalStrain {
            get
            {
                return base[MaximumStrain];
            }
        }

        /// <summary>
        /// La contrainte maximale considérée pour la courbe
        /// </summary>
        public float MaximumStress {
            get {
                // Stresses need not rise with strain, so every value is scanned. An empty curve
                // returns −∞.
                float maxStress = float.NegativeInfinity;
                foreach(float stress in Values) {
                    if(stress > maxStress) {
                         maxStress = stress;
                    }
                }
                return maxStress;
            }
        }


        /// <summary>
        /// La contrainte minimale considérée pour la courbe
        /// </summary>
        public float MinimumStress {
            get {
                // An empty curve returns +∞.
                float minStress = float.PositiveInfinity;
                foreach(float stress in Values) {
                    if(stress < minStress) {
                        minStress = stress;
                    }
                }
                return minStress;
            }
        }

        #endregion
    }
}
