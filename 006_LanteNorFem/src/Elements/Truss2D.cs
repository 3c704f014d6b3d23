/*
 * Two-node bar in the plane with two dofs per node. Its stiffness and body loads are formed along
 * the bar's local axis and turned into global axes through RotationMatrix. Length, Pitch and
 * RotationMatrix are computed from the first two nodes' coordinates on first use and then cached,
 * so those coordinates must be final by then. The constructor sets up one Gauss point at the bar's
 * midpoint for the inherited integration loops, and mass is lumped directly instead of through the
 * base consistent-mass path.
 */
using System;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Loads;
using LanteNor.Fem.Gauss;
using LanteNor.Fem.TimeIntegration;

namespace LanteNor.Fem.Elements;

internal class Truss2D : Element
{
    private DoubleMatrix _rotationMatrix;
    /// <summary>
    /// NaN marks a value that has not been computed yet (see Length and Pitch).
    /// </summary>
    private double _length = double.NaN;
    private double _pitch = double.NaN;

    public Truss2D(int n, Domain aDomain): base(n, aDomain) {
        ComputeGaussPoints();
    }
    
    public override DoubleMatrix ComputeBmatrixAt (GaussPoint aGaussPoint)
    {
        // L = 2/Length converts the natural derivative ∓1/2 to a physical one, so the axial dofs 0
        // and 2 get -1/Length and +1/Length. For example, Length 4 gives -0.25 and 0.25.
        double L = 2 / Length;
        DoubleMatrix B1 = new DoubleMatrix(1,4);  // 2 nodes, 2 dofs/node = dim 4
        B1[0,0] = -0.5 * L;
        B1[0,1] = 0;
        B1[0,2] = 0.5 * L;
        B1[0,3] = 0;
        
        return B1;
    }
    
    public override DoubleArray ComputeBodyLoadVectorAt(TimeStep stepN)
    {
        // The base integral comes out in local axes because ComputeResultingBodyForceAt is
        // overridden to return a local force. RotatedWith is called with true here, the opposite
        // flag to the one used in ComputeStrainVector.
        DoubleArray vL = base.ComputeBodyLoadVectorAt (stepN);
        if (vL != null) {
            return vL.RotatedWith(RotationMatrix, true);
        } else {
            return null;
        }
    }
    
    public override DoubleMatrix ComputeConstitutiveMatrix() {
        Material m = Material;
        double E = m.Give('E');
        double A = m.Give('A');
        // This is the 1x1 axial rigidity E·A from Material keys 'E' and 'A', so E=200 with A=0.01
        // gives 2. It also lands in the field that ConstitutiveMatrix caches.
        _constitutiveMatrix = new DoubleMatrix (1,1);
        _constitutiveMatrix[0,0] = E * A;
        return _constitutiveMatrix;
    }
    
    public override void ComputeGaussPoints()
    {
        _numberOfGaussPoints = 1;
        // The list is filled with nulls first because a List indexer can only replace entries that
        // already exist. The single point sits at natural coordinate 0, the midpoint.
        _gaussPointList = new System.Collections.Generic.List<GaussPoint>(_numberOfGaussPoints);
        for (int i = 0; i < _numberOfGaussPoints; i++) {
            _gaussPointList.Add(null);
        }
        DoubleArray coords = new DoubleArray (1);
        coords[0] = 0;
        _gaussPointList[0] = new GaussPoint(this, 1, coords, 2);
        
    }
    
    /// <summary>
    /// Computes the mass matrix.  
    /// Assumes constant density along member.
    /// This is a lumped mass bar element. 
    /// Lumping is natural for this element.
    /// Based on our assumption of constant density. 
    /// In practice, nothing will be affected if you place the 
    /// mass on one node or the other. These mass distributions
    /// have the same centroid and equal masses. 
    /// </summary>
    /// <returns>
    /// The mass matrix as a DoubleMatrix.
    /// </returns>
    public override DoubleMatrix ComputeMassMatrix()
    {
        Material m = Material;
        // Each of the four diagonal terms gets half the bar mass density·A·Length/2, e.g.
        // 7850·0.01·2/2 = 78.5. Equal terms in x and y leave the matrix unchanged by rotation, so
        // no RotationMatrix is applied.
        double massMagnitude = m.Give('d') * m.Give('A') * Length / 2.0;
        _massMatrix = new DiagonalMatrix(4);
        _massMatrix[0,0] = massMagnitude;
        _massMatrix[1,1] = massMagnitude;
        _massMatrix[2,2] = massMagnitude;
        _massMatrix[3,3] = massMagnitude;
        return _massMatrix;
    }
    
    public override DoubleMatrix ComputeNmatrixAt (GaussPoint aGaussPoint) 
    {
        // These are linear shape functions of the natural coordinate chi, and at chi=0 both equal
        // 0.5. Rows are x and y, and columns are the node dofs in order.
        double chi  = aGaussPoint.Coordinates[0];
        double valI = (1-chi)/2;
        double valJ = (1+chi)/2;
        DoubleMatrix p = new DoubleMatrix(2,4);
            p[0,0] = valI;
            p[0,2] = valJ;
            p[1,1] = valI;
            p[1,3] = valJ;
        
        
        return p;
    }
    
    public override DoubleArray ComputeResultingBodyForceAt (TimeStep stepN)
    {
        // The global components are rotated into local axes in place, using c and s from
        // RotationMatrix, and then multiplied by area A. At pitch 90°, (0,-10) becomes (-10,0),
        // entirely along the axis.
        DoubleArray v = base.ComputeResultingBodyForceAt(stepN);
        if (v != null) {
            DoubleMatrix R  = RotationMatrix;
            double c = R[0,0];
            double s = R[0,1];
            double dx = v[0] ;
            double dy = v[1] ;
            v[0] =  c * dx + s * dy;
            v[1] = -s * dx + c * dy;
            
            double A         = Material.Give('A');

            return v.Scale (A);
        }
        return null;
    }
    
    protected override DoubleMatrix ComputeStiffnessMatrix() {
        // EA/Length goes on the axial dofs 0 and 2 in local axes (E=200, A=0.01, L=2 gives 1)
        // before rotation to global axes. The field keeps the local-axis matrix, and the rotated
        // one is the return value.
        _stiffnessMatrix = new DoubleMatrix(4,4);
        Material m    = Material;

        double E      = m.Give('E');     
        double A      = m.Give('A');           
        double L      = Length;
        double EAL    = E * A / L;
        _stiffnessMatrix[0,0] =  EAL;
        _stiffnessMatrix[0,2] = -EAL;
        _stiffnessMatrix[2,0] = -EAL;
        _stiffnessMatrix[2,2] =  EAL;
        
        return _stiffnessMatrix.RotatedWith(RotationMatrix);
    }
    
    public override DoubleArray ComputeStrainVector (GaussPoint gp, TimeStep stepN)
    {
        DoubleMatrix B   = ComputeBmatrixAt(gp);
        DoubleArray locU = ComputeVectorOf('d', stepN);
        DoubleMatrix R   = RotationMatrix;
        // Global displacements are brought into local axes (flag false) before B picks out the
        // axial stretch.
        DoubleArray v    = B.Multiply (locU.RotatedWith(R,false));
        gp.StrainVector  = v;
        return v;
    }
    
    public override double ComputeVolumeAround (GaussPoint aGaussPoint) {
        // The full length serves as the integration measure for the single midpoint.
        return Length;
    }

    public double Length
    {
        get 
        {
            // This is the Euclidean distance between the first two nodes, computed once: (0,0) to
            // (3,4) gives 5.
            if (double.IsNaN (_length)) {
                Node m = _nodeList[0];         
                Node n = _nodeList[1];  
                double dx      = n.Coordinates[0] - m.Coordinates[0];
                double dy      = n.Coordinates[1] - m.Coordinates[1];
                _length        = Math.Sqrt(dx*dx+dy*dy);
            }
            return _length;
        }
    } 
    
    public double Pitch
    {
        get 
        {
            // This is the angle from the first to the second node, in radians from Math.Atan2:
            // (0,0) to (1,1) gives π/4.
            if (double.IsNaN (_pitch)) {
                Node m = _nodeList[0];           
                Node n = _nodeList[1];           
                
                double xm = m.Coordinates[0];
                double xn = n.Coordinates[0];
                double ym = m.Coordinates[1];
                double yn = n.Coordinates[1];
                
                _pitch  = Math.Atan2 (yn-ym, xn-xm);
            }
            return _pitch;
        }
    }  
    
    public DoubleMatrix RotationMatrix
    {
        get 
        {
            if (_rotationMatrix == null) {
                // Reading Pitch first fills _pitch, which lets the Cos call read the field
                // directly. The matrix repeats the same 2x2 rotation block for each node.
                double s = Math.Sin (Pitch);
                double c = Math.Cos (_pitch);
                _rotationMatrix = new DoubleMatrix(4,4);
                _rotationMatrix[0,0] = c;
                _rotationMatrix[0,1] = s;
                _rotationMatrix[1,0] = -s;
                _rotationMatrix[1,1] = c;
                _rotationMatrix[2,2] = c;
                _rotationMatrix[2,3] = s;
                _rotationMatrix[3,2] = -s;
                _rotationMatrix[3,3] = c;
            }
            return _rotationMatrix;
        }
    }  
}
