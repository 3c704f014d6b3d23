/*
 * Three-dimensional shape-function helper with three displacement dofs per node. It turns the
 * interpolation polynomials into the N matrix, the six-row strain matrix B and the volume weight
 * at a Gauss point. The Jacobian is built once from the polynomials' partial derivatives and the
 * node coordinates, and is then reused by ComputeBmatrixAt and ComputeVolumeAround.
 */
using System;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Polynomials;

namespace LanteNor.Fem.Interpolation;

internal abstract class Interpol3D : Interpol
{
    public Interpol3D(Elements.IsoElement elem) : base(elem) { }

    public override DoubleMatrix ComputeNmatrixAt(Gauss.GaussPoint aGaussPoint)
    {
        int numDofs    = 3; // three dofs per node
        int numNodes   = _element.Nodes.Count;
        
        PolynomialArray Q = InterpolationPolynomial;
        
        DoubleMatrix aMatrix       = new DoubleMatrix(3, numDofs*numNodes);
        DoubleArray  qqValueAt_pos = Q.EvaluatedAt(aGaussPoint.Coordinates);
        
        for (int i = 0;i < numNodes; i++) {
            // Node i fills columns j-3 to j-1, so node 1 uses columns 3, 4 and 5.
            int j   = numDofs*(i+1); 
        
            aMatrix[0, j-3] = qqValueAt_pos[i];
            aMatrix[1, j-2] = qqValueAt_pos[i];
            aMatrix[2, j-1] = qqValueAt_pos[i];
        }
    
        return aMatrix;
    }
    
    public override DoubleMatrix ComputeBmatrixAt (Gauss.GaussPoint aGaussPoint)
    {
        int numDofs    = 3; // three dofs per node
        int numNodes   = _element.Nodes.Count;
        DoubleArray aPos = aGaussPoint.Coordinates;
        
        DoubleMatrix aJac   = JacobianMatrix.EvaluatedAt(aPos);
        DoubleMatrix aJInv  = aJac.GiveInverse();
        PolynomialArray Q   = InterpolationPolynomial;
        PolynomialMatrix aD = Q.PartialDerivatives;
        DoubleMatrix aDdQ   = aD.EvaluatedAt(aPos);
        
        // The inverse Jacobian times the natural derivatives gives the shape derivatives in x, y
        // and z, one column per node.
        DoubleMatrix aDqqValueAt_poss = aJInv.Multiply (aDdQ);  
        
        DoubleMatrix Bmat = new DoubleMatrix(6, numDofs*numNodes); 
        for (int i = 1; i <= numNodes; i++) {
            int j = numDofs*i;
            Bmat[0,j-3] = aDqqValueAt_poss[0,i-1];
            Bmat[1,j-2] = aDqqValueAt_poss[1,i-1];
            Bmat[2,j-1] = aDqqValueAt_poss[2,i-1];
            // Rows 3 to 5 are the shear pairs, and they copy entries set just above in the same
            // iteration. Those copies must therefore stay after rows 0 to 2.
            Bmat[3,j-3] = Bmat[1,j-2];
            Bmat[3,j-2] = Bmat[0,j-3];
            Bmat[4,j-2] = Bmat[2,j-1];
            Bmat[4,j-1] = Bmat[1,j-2];
            Bmat[5,j-3] = Bmat[2,j-1];
            Bmat[5,j-1] = Bmat[0,j-3];
        }
        
        return Bmat;
    }
    
    public override double ComputeVolumeAround (Gauss.GaussPoint aGaussPoint)
    {
        DoubleArray aPos = aGaussPoint.Coordinates;
        DoubleMatrix aJac   = JacobianMatrix.EvaluatedAt(aPos);
        // The absolute determinant keeps the volume positive whatever the node ordering, and it is
        // then multiplied by the Gauss weight.
        double determ       = Math.Abs ( aJac.GiveDeterminant() );  
        return determ * aGaussPoint.Weight;
    }
    
    public override PolynomialMatrix JacobianMatrix
    {
        get 
        {
            if (_jacobian != null) {
                return _jacobian;
            }
            PolynomialArray Q = InterpolationPolynomial;
            PolynomialMatrix dN_dQ = Q.PartialDerivatives; 
            DoubleMatrix cMat = new DoubleMatrix(_element.Nodes.Count, 3);
            for (int i = 0; i < _element.Nodes.Count;i++) {
                Node m = _element.Nodes[i];
                cMat[i,0] = m.Coordinates[0];
                cMat[i,1] = m.Coordinates[1];
                cMat[i,2] = m.Coordinates[2];
            }
            // The 3×n derivatives times the n×3 coordinate matrix give the 3×3 Jacobian. It is
            // cached, so later coordinate changes are not seen.
            _jacobian = dN_dQ.Times(cMat);
            return _jacobian;
        }
    }
}
