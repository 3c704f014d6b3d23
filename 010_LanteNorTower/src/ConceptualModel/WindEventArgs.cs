/*
 * Wraps a WindResults value in EventArgs so that event handlers receive the wind results.
 */
using System;
using LanteNor.Tower.ConceptualModel.WindLoads;

namespace LanteNor.Tower.ConceptualModel {
    public class WindEventArgs : EventArgs {
        public WindEventArgs(WindResults results) {
            Results = results;
        }

        public WindResults Results {
            // Outside this assembly the results are read-only after construction.
            get; internal set;
        }
    }
}
