using LanteNor.Fem.Arrays;
using LanteNor.Fem.Elements;
using LanteNor.Fem.TimeIntegration;

namespace LanteNor.Fem.Loads
{
    /// Class for BodyLoad like Accelooad, acceleration of the gravity
    internal class DeadWeight : BodyLoad
    {
        public DeadWeight(int i, Domain d) : base(i, d)
        {
        }
        // >>>>>>>>>>>>>>>>>>>>>>>> public functions
        public override DoubleArray ComputeForceOn(Element elem,TimeStep stepN)
        {
            //variables
            double rho = .0f;
            double val = .0f;

            //code
            val = LoadTimeFunction.ValueAt(stepN.Time);
            // A zero time factor gives no load, and null is returned instead of a zero vector, so
            // callers must allow for null.
            if (val == 0)
            {
                return null; //valeur de retour
            }

            // 'd' reads the density; the force is ComponentArray scaled by density times the time
            // factor.
            rho = elem.Material.Give('d');
            return DoubleArray.Scale(ComponentArray, (rho*val)); //valeur de retour

        }
    }
}
