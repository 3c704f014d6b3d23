namespace LanteNor.Fem.Interpolation
{
    using System;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Elements;
using LanteNor.Fem.Gauss;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Polynomials;

    internal abstract class Interpol2D : Interpol
    {
        public Interpol2D(Element pElement) : base(pElement)
        {
        }

        /// <summary>
        /// Builds the 2 x 2n interpolation matrix: node i's shape value goes to column 2i in row 0
        /// (u) and to column 2i+1 in row 1 (v), so displacement DOFs are interleaved as u1, v1, u2,
        /// v2, and so on.
        /// </summary>
        public override DoubleMatrix ComputeNmatrixAt(GaussPoint aGaussPoint)
        {
            ////////////////////////////////////////////////////////////////////////////
            // Purpose:   This function returns the value of the N matrix
            // (interpolation matrix) at the Gauss points wich coordinates
            // are defined in an instance of GaussPoint class
            // Parameters:
            // GaussPoint aGaussPoint => This specifies the coordinates
            // of the point where the N matrix is computed.
            
            int dimension = 2;
            // The node count must match the length of InterpolationPolynomial, because the loop
            // below indexes the evaluated vector by node.
            int numberElementNodes = _element.Nodes.Count;

            PolynomialArray N = this.InterpolationPolynomial;
            DoubleMatrix Nmatrix = new DoubleMatrix(dimension, dimension * numberElementNodes);
            
            DoubleArray coordinates = aGaussPoint.Coordinates;
            DoubleArray NVectorAtGauss = N.EvaluatedAt(coordinates);
            
            for (int i = 0; i < numberElementNodes; i++)
            {
                int index = dimension * i;
                Nmatrix[0, index] = NVectorAtGauss[i];
                Nmatrix[1, index + 1] = NVectorAtGauss[i];
            }

            return Nmatrix;
        }

        /// <summary>
        /// Builds the 3 x 2n strain matrix for plane problems. Row 0 gives the x normal strain, row
        /// 1 the y normal strain, and row 2 the shear term built from both gradients.
        /// </summary>
        public override DoubleMatrix ComputeBmatrixAt(GaussPoint aGaussPoint)
        {

            int DOF = 2;	// Degrees of freedom per node

            // Get details of the problem
            int Nnodes = _element.Nodes.Count;

            // Compute the jacobian matrix and its inverse at the Gauss point
            DoubleArray gaussCoordinates = aGaussPoint.Coordinates;
            // The inverse turns natural-coordinate derivatives into Cartesian ones. A degenerate
            // element, with a zero determinant, makes this step fail or blow up.
            DoubleMatrix evaluatedJacobian = JacobianMatrix.EvaluatedAt(gaussCoordinates);
            DoubleMatrix inverseJacobianMatrix = evaluatedJacobian.GiveInverse();

            // Get the interpolation functions and its partial derivatives
            PolynomialArray interpolationPolynomial = this.InterpolationPolynomial;
            PolynomialMatrix partialDerivativesOfInterpolationPolynomial = interpolationPolynomial.PartialDerivatives;

            // Compute gradient of the interpolation functions at the Gauss point
            DoubleMatrix gradientOfInterpolationFunc = partialDerivativesOfInterpolationPolynomial.EvaluatedAt(gaussCoordinates);
            // Row 0 holds dN/dx and row 1 holds dN/dy, one column per node.
            DoubleMatrix gradientofInterpolationInCartesianCoords = inverseJacobianMatrix.Multiply(gradientOfInterpolationFunc);

            // Fill in the B matrix with the gradient of the interpolation function
            DoubleMatrix Bmatrix = new DoubleMatrix(3, DOF * Nnodes);

            for (int i = 1; i <= Nnodes; i++)
            {
                // index is 2i for the 1-based node i, so columns index-2 and index-1 are that
                // node's u and v DOFs. For example, node 3 uses columns 4 and 5.
                int index = DOF * i;  // Index to allocate the dN/dX, dN/dY of node i

                Bmatrix[0, index - 2] = gradientofInterpolationInCartesianCoords[0, i - 1];   //  dNi/dx
                Bmatrix[1, index - 1] = gradientofInterpolationInCartesianCoords[1, i - 1];   // dNi/dy

                // The shear row pairs dNi/dy with the u DOF and dNi/dx with the v DOF. It copies
                // the values just written, so it must stay after the two lines above.
                Bmatrix[2, index - 2] = Bmatrix[1, index - 1];  // dNi/dy
                Bmatrix[2, index - 1] = Bmatrix[0, index - 2];  // dNi/dx
            }

            return Bmatrix;

        }

        /// <summary>
        /// Returns the integration weight of the point in physical space, which is |det J| * Gauss
        /// weight * thickness.
        /// </summary>
        public override double ComputeVolumeAround(GaussPoint aGaussPoint)
        {
            // Evaluate the determinant of the jacobian matrix ( with Gauss coordinates )
            DoubleArray gaussCoordinates = aGaussPoint.Coordinates;

            DoubleMatrix MatrixEval = JacobianMatrix.EvaluatedAt(gaussCoordinates);
            // Taking the absolute value keeps the volume positive when the nodes run clockwise,
            // which gives a negative determinant.
            System.Double detJ = System.Math.Abs(MatrixEval.GiveDeterminant());

            // Retrieve information for calculating the volume
            double gaussWeight = aGaussPoint.Weight;
            // The thickness comes from the material under key 't' and is the same at every point
            // of the element.
            double gaussThickness = _element.Material.Give('t');

            // Compute the volume around the point
            return detJ * gaussWeight  * gaussThickness;
        }

        /// <summary>
        /// The result is cached after the first call, so later changes to node coordinates are not
        /// reflected.
        /// </summary>
        public override PolynomialMatrix JacobianMatrix
        {
            get
            {
                //////////////////////////////////////////////////////
                // Assumption: all nodes in the element are in plane
                // z coordinate is not evaluated

                if (_jacobian != null) return _jacobian;


                // Variables involved
                PolynomialArray interpolationFunctions = this.InterpolationPolynomial;
                // The rows are derivatives with respect to each natural coordinate and the columns
                // are nodes. Multiplying by the n x 2 coordinate matrix gives a 2 x 2 polynomial
                // Jacobian.
                PolynomialMatrix gradientOfInterpolationFunc = interpolationFunctions.PartialDerivatives;
                int numberElementNodes = _element.Nodes.Count;

                // matrix de coordenates 
                DoubleMatrix coordinatesMatrix = new DoubleMatrix(numberElementNodes, 2);

                // Row i must be the node whose shape function sits at position i of
                // InterpolationPolynomial.
                for (int i = 0; i < numberElementNodes; i++)
                {
                    Node node = _element.Nodes[i];
                    DoubleArray coords = node.Coordinates;

                    coordinatesMatrix[i, 0] = coords[0];    // x
                    coordinatesMatrix[i, 1] = coords[1];    // y
                }

                // Jacobian is computed as the product of these two matrices
                _jacobian = gradientOfInterpolationFunc.Times(coordinatesMatrix);

                return _jacobian;
            }

        }
    }
}
