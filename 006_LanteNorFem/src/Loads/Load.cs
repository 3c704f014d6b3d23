/*
 * Base for loads read from the input file: each load holds optional component values, an optional
 * load-time function and conditions keyed by single characters, all assigned from outside through
 * the properties. OfType is the factory that ReadLoads uses to turn a class name into a concrete
 * load.
 */
using LanteNor.Fem.LoadFunctions;
using LanteNor.Fem.Arrays;
namespace LanteNor.Fem.Loads
{
    public abstract class Load : FemComponent
    {
        /// <summary>
        /// Stays null unless the input line has a components keyword.
        /// </summary>
        protected DoubleArray _componentArray = null;

        protected LoadTimeFunction _loadTimeFunction;

        protected CharDictionary _conditions  = null;


        public Load(int i, Domain aDomain)
            : base(i, aDomain)
        {

        }

        public DoubleArray ComponentArray
        {
            get
            {
                return _componentArray;
            }
            set
            {
                _componentArray = value;
            }
        }


        public CharDictionary Conditions
        {
            get
            {
                return _conditions;
            }
            set
            {
                _conditions = value;
            }
        }
        
        public LoadTimeFunction LoadTimeFunction
        {
            get
            {
                return _loadTimeFunction;
            }
            set
            {
                _loadTimeFunction = value;
            }
        }

        protected override string ClassName
        {
            get { return "Load"; }
        }

        /// <summary>
        /// Names must match exactly and with the same case; an unknown name is reported through the
        /// domain and null is returned.
        /// </summary>
        public static Load OfType(string aClass, int nNumber, Domain aDomain)
        {
            Load anLoad = null;
            switch (aClass)
            {
                case "BoundaryCondition":
                    anLoad = new BoundaryCondition(nNumber, aDomain);
                    break;
                case "DeadWeight":
                    anLoad = new DeadWeight(nNumber, aDomain);
                    break;
                case "InitialCondition":
                    anLoad = new InitialCondition(nNumber, aDomain);
                    break;
                case "NodalLoad":
                    anLoad = new NodalLoad(nNumber, aDomain);
                    break;
                default:
                    aDomain.SetError(aClass + " : unknown load type");
                    break;
            }
            return anLoad;
        }

    }
}
