/*
 * Defines a two-node plane beam element with six degrees of freedom. The constructor sets up two
 * Gauss points. At each point it evaluates a 2x6 strain-displacement matrix and a diagonal
 * axial/bending constitutive matrix. The stiffness built by the base class is then turned into
 * global axes with a 6x6 rotation matrix. Length, pitch angle and rotation matrix are derived from
 * the two node coordinates on first use and cached afterward, so they keep their first values even
 * if the nodes move later.
 */
using System;
using System.Collections.Generic;
using LanteNor.Fem.Gauss;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.TimeIntegration;

namespace LanteNor.Fem.Elements
{
    /// Class for beam elements in two dimensions
    internal class Beam2D : Element
    {
        //VARIABLES
        private DoubleMatrix _rotationMatrix;
        /// <summary>
        /// NaN marks "not computed yet"; the Length and Pitch getters fill these fields on first
        /// access.
        /// </summary>
        private double _length=double.NaN, _pitch=double.NaN;
        //FUNCTIONS
        // >>>>>>>>>>>>>>>>>>>>>>>> constructors
        ///Constructor
        public Beam2D(int n, Domain aDomain)
            : base(n, aDomain)
        {
            // The points are created here so every later integration over this element finds its
            // two points ready.
            ComputeGaussPoints();
        }
        // >>>>>>>>>>>>>>>>>>>>>>>> public functions
        public override DoubleMatrix ComputeBmatrixAt(GaussPoint aGaussPoint)
        {
            //variables
            double a, r, a2, d, t;
            double tdr, tdra2,tota;

            //code
            a = this.Length / 2.0f;
            r = aGaussPoint.Coordinates[0];
            d = -1.0f / (2.0f * a);
            t = -d;
            a2 = a * a;
            tdr = r;
            tdra2 = tdr / a2;
            tota = 1.0f / (a + a);
            //ORDRE: N1,TETA1,V1,N2,TETA2,V2
            DoubleMatrix bmat = new DoubleMatrix(2, 6);
            // Row 0 couples only entries 0 and 3, which are the entries the rotation matrix mixes
            // with 1 and 4.
            bmat[0, 0] = d;
            bmat[0, 3] = t;
            
            // Row 1 holds curvature terms that vary linearly with r. For a = 1 and r = 1/√3,
            // entries 1 and 4 are -0.866 and 0.866, and entries 2 and 5 are -0.366 and -1.366.
            bmat[1, 1] = -1.5f * tdr / a2;  
            bmat[1, 2] = -(3.0f * tdr - 1.0f) * tota;
            bmat[1, 4] = 1.5f * tdra2;
            bmat[1, 5] = -(3.0f * tdr + 1.0f) * tota;
            return bmat; 
        }


        /// <summary>
        /// Row 0 of the B matrix is paired with E·A and row 1 with E·I. The off-diagonal terms stay
        /// zero, so axial and bending strains are uncoupled. The result is also kept in the shared
        /// field.
        /// </summary>
        public override DoubleMatrix ComputeConstitutiveMatrix()
        {
            Material aMaterial = this.Material;
            double E = aMaterial.Give('E');
            double A = aMaterial.Give('A');
            double I = aMaterial.Give('I');
            _constitutiveMatrix = new DoubleMatrix(2, 2);
            _constitutiveMatrix[0, 0] = E * A;
            _constitutiveMatrix[1, 1] = E * I;
            return _constitutiveMatrix;
        }


        /// <summary>
        /// This is a two-point rule at ±1/√3, with 1.0 passed as the last argument of each point,
        /// numbered 1 and 2.
        /// </summary>
        public override void ComputeGaussPoints()
        {
            double a = (1.0f / Math.Sqrt(3.0f));
            _numberOfGaussPoints = 2;
            // The list is first padded with nulls so the two points can then be stored by index.
            _gaussPointList = new List<GaussPoint>(_numberOfGaussPoints);
            for (int i = 0; i < _numberOfGaussPoints; i++)
            {
                _gaussPointList.Add(null); 
            }
            DoubleArray xi = new DoubleArray(1);

            xi[0] = -a;
            _gaussPointList[0] = new GaussPoint(this, 1, xi, 1.0f);
            DoubleArray x = new DoubleArray(1);

            x[0] = a;
            _gaussPointList[1] = new GaussPoint(this, 2, x, 1.0f);
        }

        protected override DoubleMatrix ComputeStiffnessMatrix()
        {
            // The base call is expected to fill _stiffnessMatrix in local axes; only the rotation
            // into global axes is done here.
            base.ComputeStiffnessMatrix();
            return _stiffnessMatrix.RotatedWith(this.RotationMatrix);
        }


        public override DoubleArray ComputeStrainVector(GaussPoint gp, TimeStep stepN)
        {
            DoubleMatrix bmat = this.ComputeBmatrixAt(gp);

            // Displacements come in global axes and are rotated into local axes with the flag
            // false before the B matrix is applied. The strain is stored on the Gauss point as
            // well as returned.
            DoubleArray disp = ComputeVectorOf('d', stepN);

            DoubleMatrix rot = this.RotationMatrix;
            DoubleArray strainVector = bmat.Multiply(disp.RotatedWith(rot, false));
            gp.StrainVector = strainVector;
            return strainVector;
        }


        public override double ComputeVolumeAround(GaussPoint aGaussPoint)
        {
            // This factor maps the natural interval [-1, 1] onto the length. With two points per
            // element the factors add up to L; for L = 4 each point gets 2.
            return this.Length / 2.0f;
        }


        public double Length
        {
            get
            {
                // The length is computed from the first two nodes. For nodes (0,0) and (3,4) the
                // length is 5.
                if (double.IsNaN(_length))
                {
                    Node n1 = this._nodeList[0];
                    Node n2 = this._nodeList[1];
                    double x1 = n1.Coordinates[0];
                    double x2 = n2.Coordinates[0];
                    double y1 = n1.Coordinates[1];
                    double y2 = n2.Coordinates[1];
                    double dx = x2 - x1;
                    double dy = y2 - y1;
                    _length = Math.Sqrt(dx * dx + dy * dy);
                }
                return _length;
            }
        }


        public double Pitch
        {
            get
            {
                // Atan2 gives an angle in (-π, π]; for nodes (0,0) and (3,4) the angle is about
                // 0.927 rad.
                if (double.IsNaN(_pitch))
                {
                    Node n1 = this._nodeList[0];
                    Node n2 = this._nodeList[1];
                    double x1 = n1.Coordinates[0];
                    double x2 = n2.Coordinates[0];
                    double y1 = n1.Coordinates[1];
                    double y2 = n2.Coordinates[1];
                    _pitch = Math.Atan2(y2 - y1, x2 - x1);
                }
                return _pitch;
            }
        }


        public DoubleMatrix RotationMatrix
        {
            get
            {
                if (_rotationMatrix == null)
                {
                    // Reading Pitch first fills _pitch, so the next line can read the field
                    // directly. Reversing the two lines would take the cosine of NaN on first use.
                    double st = Math.Sin(this.Pitch);
                    double ct = Math.Cos(_pitch);
                    _rotationMatrix = new DoubleMatrix(6, 6);
                    // The matrix is block-diagonal: entries 0-1 and 3-4 each get the same 2x2
                    // rotation, and entries 2 and 5 pass through unchanged. A pitch of 0 gives the
                    // identity.
                    _rotationMatrix[0, 0] = ct;
                    _rotationMatrix[0, 1] = st;
                    _rotationMatrix[1, 0] = -st;
                    _rotationMatrix[1, 1] = ct;
                    _rotationMatrix[2, 2] = 1.0f;
                    _rotationMatrix[3, 3] = ct;
                    _rotationMatrix[3, 4] = st;
                    _rotationMatrix[4, 3] = -st;
                    _rotationMatrix[4, 4] = ct;
                    _rotationMatrix[5, 5] = 1.0f;
                }
                return _rotationMatrix;
            }
        }

    }
}
