/*
 * Builds a torsion section model from nodes, materials and three- or four-node plate elements,
 * solves it statically, and exposes the section properties the domain computes. The constructor
 * prepares the domain with a static scheme, a constant load time function and a boundary
 * condition, all numbered 1. Callers then add nodes, materials and elements, whose checks refer to
 * those numbers, and call RunAnalysis before reading results. Input errors are stored on the
 * domain instead of thrown, and each Add method returns false when it rejects its input. TestFile
 * instead replaces the whole domain with one built from a file path and a matching ".out" path.
 */
using System;
using System.IO;
using System.Collections.Generic;
using LanteNor.Fem.Elements;
using LanteNor.Fem.Loads;
using LanteNor.Fem.TimeIntegration;
using LanteNor.Fem.LoadFunctions;

namespace LanteNor.Fem
{
    public class SectionCalculator
    {
        // >>>>>>>> SETUP FIELDS
        private DomainTorsion _domain = null;
        /// <summary>
        /// Only the node added first gets true in its constructor; every later node gets false.
        /// </summary>
        private bool _isFirstNode = true;
        /// <summary>
        /// The tolerance is applied to each axis separately when AddNode looks for coincident
        /// nodes.
        /// </summary>
        private double _tolerance = 1e-9;
        /// <summary>
        /// The four bounds stay NaN until one of the geometry getters calls SetLimits. They are not
        /// cleared when nodes are added later, so read them only after every node exists.
        /// </summary>
        private double _uppery = double.NaN;
        private double _lowery = double.NaN;
        private double _lowerx = double.NaN;
        private double _upperx = double.NaN;
        private double _perim = double.NaN;

        // >>>>>>>> CONSTRUCTORS
        public SectionCalculator()
        {
            // With this flag off, problems are recorded in the domain's Error text, which
            // RunAnalysis and ErrorInformation read.
            _domain = new DomainTorsion
            {
                ThrowExceptionOnError = false
            };
            //
            _domain.TimeIntegrationScheme = new Static(_domain);
            _domain.LoadTimeFunctions.Add(new ConstantFunction(1, _domain, 1));
            _domain.Loads.Add(new BoundaryCondition(1, _domain, 1));

        }

        // >>>>>>>> PUBLIC METHODS TO IMPORT A SECTION
        ///Method to add nodes
        public bool AddNode(int number, double x, double y)
        {
            // A duplicate number is rejected before any coordinates are compared, and the error
            // names the number.
            if (_domain.Nodes.Includes(number))
            {
                _domain.SetError(string.Format("Node {0} already defined",number));
                return false;
            }
            foreach (Node val in _domain.Nodes)
            {
                if (val != null)
                {
                    // This is a box test, not a distance: with tolerance 1e-9, (5e-10, -5e-10)
                    // matches a node at (0,0) and is rejected. Null entries are skipped.
                    if (Math.Abs(val.Coordinates[0] - x) <= _tolerance && Math.Abs(val.Coordinates[1] - y) <= _tolerance)
                    {
                        _domain.SetError(string.Format("Node {0} has the same coordinates than Node {1}", val.Number, number));
                        return false;
                    }
                }
            }
            _domain.Nodes.Put(number, new Node(number, _domain, x, y, _isFirstNode));
            _isFirstNode = false;
            return true;
        }
        ///Method to add materials
        public bool AddMaterial(int number, double E, double rho, double nu)
        {
            if (_domain.Materials.Includes(number))
            {
                _domain.SetError(string.Format("Material {0} already defined", number));
                return false;
            }
            // Only E and rho are checked; nu is passed on as given. The Material constructor takes
            // nu before rho, which is the reverse of this method's parameter order.
            if (E <= 0d || rho <= 0d)
            {
                _domain.SetError("Young Modulus and Density must be greater than 0.0");
                return false;
            }
            _domain.Materials.Put(number, new Material(number, _domain, E, nu, rho, 1d));
            return true;
        }
        ///Method to add elements
        public bool AddElement(int number, int pointGauss, int materialNumber, int node1Number,
                                               int node2Number, int node3Number, int node4Number)
        {
            // Validation, including the material and node numbers, is left to the domain.
            // pointGauss is used only in that check and is not passed to the element.
            if (!_domain.CheckIfElementCanBeAdded(number, pointGauss, materialNumber, new int[] {
                node1Number,node2Number,node3Number,node4Number
                }))
            {
                return false;
            }
            _domain.Elements.Put(number, new PlateStVenant4N(number, _domain, materialNumber,
                                                node1Number, node2Number, node3Number, node4Number));
            return true;  //valeur de retour
        }
        public bool AddElement(int number, int pointGauss, int materialNumber, int node1Number,
                                               int node2Number, int node3Number)
        {
            if (!_domain.CheckIfElementCanBeAdded(number, pointGauss, materialNumber, new int[] {
                node1Number,node2Number,node3Number
                }))
            {
                return false;
            }
            // The three-node overload builds the triangular counterpart with the same validation.
            _domain.Elements.Put(number, new PlateStVenant3N(number, _domain, materialNumber,
                                                node1Number, node2Number, node3Number));
            return true;  //valeur de retour

        }
        public bool RunAnalysis()
        {
            // Any error text left by an earlier Add call stops the run before carving. Otherwise
            // the steps go in order: numbering check, then sizing, then solve. The result of the
            // solve is returned.
            if (this.ErrorInformation != "") return false;
            if (!_domain.CheckNumerotation()) return false;
            _domain.CarveYourself();
            return _domain.SolveYourself();
        }

        ///Method to test a file
        public void TestFile(string testFileNameIn)
        {
            string testFileNameOut = Path.ChangeExtension(testFileNameIn, "out");
            // This discards the domain made in the constructor, together with anything already
            // added. The new domain does not get ThrowExceptionOnError set here.
            _domain = new DomainTorsion(testFileNameIn, testFileNameOut);
            //
            bool bcFound = false;
            // The search stops at the first degree of freedom found with a boundary condition,
            // because one is enough.
            foreach (Node node in _domain.Nodes)
            {
                foreach (Dof dof in node.Dofs)
                {
                    if (dof.HasBoundaryCondition)
                    {
                        bcFound = true;
                        break;
                    }
                }
                if (bcFound)
                {
                    break;
                }
            }
            // With no boundary condition at all, this waits for Enter and ends the process with
            // exit code 0 instead of returning.
            if (!bcFound)
            {
                Console.WriteLine("Boundary Condition is missing on at least one node");
                Console.WriteLine("Try replacing \"*\" with \"bcOnDof1 1 *\" at the end of the line of node 1");
                Console.WriteLine("Program will end");
                Console.ReadLine();
                Environment.Exit(0);
            }
            // The return value of SolveYourself is not checked here.
            _domain.CarveYourself();
            _domain.SolveYourself();
        }

        // >>>>>>>>>> PROPERTIES : Geometry
        ///Height: getter
        public double Height
        {
            get
            {
                // Both getters fill the bounds if needed. With nodes (0,0), (2,5) and (-1,3),
                // Height is 5 − 0 = 5.
                return Ytop - Ybot;
            }
        }
        ///Xleft: getter only
        public double Xleft
        {
            get
            {
                if (double.IsNaN(_lowerx))
                {
                    SetLimits();
                }
                return _lowerx;
            }
        }
        ///Xright: getter only
        public double Xright
        {
            get
            {
                if (double.IsNaN(_upperx))
                {
                    SetLimits();
                }
                return _upperx;
            }
        }
        ///Ytop: getter only
        public double Ytop
        {
            get
            {
                if (double.IsNaN(_uppery))
                {
                    SetLimits();
                }
                return _uppery;
            }
        }
        ///Ybot: getter only
        public double Ybot
        {
            get
            {
                if (double.IsNaN(_lowery))
                {
                    SetLimits();
                }
                return _lowery;
            }
        }
        // >>>>>>>>>> Privates
        ///Setter for all geometric limits
        private void SetLimits()
        {
            // Starting from the infinities lets the first node set every bound. With no nodes, the
            // lower bounds stay +∞ and the upper bounds −∞, so Height is −∞. All four bounds are
            // always recomputed together.
            _lowery = double.PositiveInfinity;
            _uppery = double.NegativeInfinity;
            _lowerx = double.PositiveInfinity;
            _upperx = double.NegativeInfinity;
            foreach (Node val in _domain.Nodes)
            {
                _upperx = Math.Max(_upperx, val.Coordinates[0]);
                _lowerx = Math.Min(_lowerx, val.Coordinates[0]);
                _uppery = Math.Max(_uppery, val.Coordinates[1]);
                _lowery = Math.Min(_lowery, val.Coordinates[1]);
            }
        }
        ///Tolerance for detecting same coordinates for nodes
        public double Tolerance
        {
            get
            {
                return _tolerance;
            }
            set
            {
                // A new tolerance affects only later AddNode calls, not nodes already accepted.
                _tolerance = value;
            }
        }
        // >>>>>>>>>> PROPERTIES : Area
        public double Area
        {
            get
            {
                // The domain's Volume is what this class reports as the section area.
                return _domain.Volume;
            }
        }
        // >>>>>>>>>> PROPERTIES : Moments
        public double Qx
        {
            get
            {
                // This and the other result properties read the domain on every access; nothing is
                // computed or cached in this class.
                return _domain.Qx;
            }
        }
        public double Qy
        {
            get
            {
                return _domain.Qy;
            }
        }
        public double Ix
        {
            get
            {
                return _domain.Ix;
            }
        }
        public double Iy
        {
            get
            {
                return _domain.Iy;
            }
        }
        public double Ixy
        {
            get
            {
                return _domain.Ixy;
            }
        }
        // >>>>>>>>>> PROPERTIES : geometry of inertia
        public double Ixc
        {
            get
            {
                return _domain.IxC;
            }
        }
        public double Iyc
        {
            get
            {
                return _domain.IyC;
            }
        }
        public double Ixyc
        {
            get
            {
                return _domain.IxyC;
            }
        }
        public double Xc
        {
            get
            {
                return _domain.Xc;
            }
        }
        public double Yc
        {
            get
            {
                return _domain.Yc;
            }
        }
        public double Rx
        {
            get
            {
                return _domain.rx;
            }
        }
        public double Ry
        {
            get
            {
                return _domain.ry;
            }
        }
        public double Ixp
        {
            get
            {
                return _domain.Ipx;
            }
        }
        public double Iyp
        {
            get
            {
                return _domain.Ipy;
            }
        }
        public double Phi
        {
            get
            {
                return _domain.Phi;
            }
        }
        // >>>>>>>>>> PROPERTIES : geometry of warping
        public double Jt
        {
            get
            {
                return _domain.Jt;
            }
        }
        public double Qw
        {
            get
            {
                return _domain.Qw;
            }
        }
        public double Iw
        {
            get
            {
                return _domain.Iw;
            }
        }
        public double Ixw
        {
            get
            {
                return _domain.Ixw;
            }
        }
        public double Iyw
        {
            get
            {
                return _domain.Iyw;
            }
        }
        public double Xs
        {
            get
            {
                return _domain.Xs;
            }
        }
        public double Ys
        {
            get
            {
                return _domain.Ys;
            }
        }
        public double Xo
        {
            get
            {
                return _domain.Xo;
            }
        }
        public double Yo
        {
            get
            {
                return _domain.Yo;
            }
        }
        public double Cw
        {
            get
            {
                return _domain.Cw;
            }
        }
        // >>>>>>>>>> PROPERTIES : shear areas
        public double AlphaX
        {
            get
            {
                return _domain.AlphaX;
            }
        }
        public double AlphaY
        {
            get
            {
                return _domain.AlphaY;
            }
        }
        public double ShearAreaX
        {
            get
            {
                // The shear area is the area divided by the factor: an area of 10 with AlphaX 1.2
                // gives about 8.33. A factor of zero gives infinity or NaN under double
                // arithmetic.
                return _domain.Volume / _domain.AlphaX;
            }
        }
        public double ShearAreaY
        {
            get
            {
                return _domain.Volume / _domain.AlphaY;
            }
        }
        // >>>>>>>>>> PROPERTIES : stress limits due to shear
        public double DTauXZ
        {
            get
            {
                return _domain.DTauXZ;
            }
        }
        public double DTauYZ
        {
            get
            {
                return _domain.DTauYZ;
            }
        }
        // >>>>>>>>>> PROPERTIES : Theory Of plasticity
        public double Beta_x_Mxp
        {
            get
            {
                return _domain.Beta_x_Mxp;
            }
        }
        public double Beta_x_Mxn
        {
            get
            {
                return _domain.Beta_x_Mxn;
            }
        }
        public double Zx
        {
            get
            {
                return _domain.Zx;
            }
        }
        public double Zy
        {
            get
            {
                return _domain.Zy;
            }
        }
        public double Qx_t
        {
            get
            {
                return _domain.Qx_t;
            }
        }
        public double Qy_t
        {
            get
            {
                return _domain.Qy_t;
            }
        }
        // >>>>>>>>>> PROPERTIES : Results
        public List<double> GetWarpingDisplacements()
        {
            return _domain.GiveWarpingResult();
        }
        /// <summary>
        /// RunAnalysis treats any text other than the empty string as a failure.
        /// </summary>
        public string ErrorInformation { get { return _domain.Error; } }
        public override string ToString()
        {
            return _domain.ToString();
        }
        public void WriteResults(StreamWriter swriter)
        {
            _domain.WriteResults(swriter);
        }
        ///Return the elements
        internal List<FemElement> GetElements()
        {
            // Each node's coordinates are copied into new arrays, so the result holds plain values
            // and no references to the domain's nodes. A three-node element gives three inner
            // arrays, each as long as that node's coordinate list.
            List<FemElement> res = new List<FemElement>(_domain.Elements.Count);
            foreach (Element elt in _domain.Elements)
            {
                FemElement femElt = new FemElement();
                femElt.Points = new double[elt.Nodes.Count][];
                for (int i = 0; i < elt.Nodes.Count; i++)
                {
                    femElt.Points[i] = new double[elt.Nodes[i].Coordinates.Count];
                    for (int j = 0; j < elt.Nodes[i].Coordinates.Count; j++)
                    {
                        femElt.Points[i][j] = elt.Nodes[i].Coordinates[j];
                    }
                }
                res.Add(femElt);
            }
            return res;
        }
    }

}
