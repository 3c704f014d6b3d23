/*
 * Computes per-element section integrals for a finite element analysis of torsion and shear on a
 * cross-section: area, first and second moments, a cubic moment, warping integrals, peak torsional
 * shear stresses, shear factors and the element body loads. Each routine packs the nodal
 * coordinates (sometimes shifted to a centre) and interpolates them to the Gauss points with the
 * N-matrix. It weights the integrand by ComputeVolumeAround and accumulates into fields that the
 * properties expose. ComputeBodyLoadVectorAt returns the St Venant load and stores two shear
 * loads, which AssembleRhsAt scatters into DomainTorsion arrays. The warping and shear routines
 * read nodal values held by DomainTorsion, so they depend on that domain having filled them.
 */
using System;
using System.Collections.Generic;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Polynomials;
using LanteNor.Fem.Gauss;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.TimeIntegration;

namespace LanteNor.Fem.Elements
{

    /// <summary>
    /// Plate element for the torsion and shear problem, with one unknown per node; B has 2 rows and
    /// one column per node.
    /// </summary>
    abstract class PlateStVenant : Plate
    {
        /// <summary>
        /// Integrated squared gradient error of the shear functions, set by ComputeShearProperties.
        /// </summary>
        public double _alphaX; // warping function distribution factor along x-dir.
        public double _alphaY; // warping function distribution factor along y-dir.
        /// <summary>
        /// Peak absolute shear stress components over the Gauss points, set by
        /// ComputeWarpingProperties.
        /// </summary>
        public double _dTauXZ; // max. value along x-dir.
        public double _dTauYZ; // max. value along y-dir.
        public List<double> _GlobalCoordinatesArray; // coordinates of the node

#region Computation of cross-sectional properties
    public void ComputeCrossSectionalProperties()
    {
    /// Get GLOBAL coordinates of the element

        DoubleArray NodeCoord = new DoubleArray (_nodeList.Count * 2);
        // Coordinates are packed interleaved as x0, y0, x1, y1, ..., matching an N-matrix with two
        // columns per node, so N times this array gives (x, y) at a Gauss point.
        for (int j = 0; j < _nodeList.Count; j++)
          {
               Node current         = _nodeList[j];
               double x = current.Coordinates[0];
               double y = current.Coordinates[1];
               NodeCoord[2 * j]     = x;
               NodeCoord[2 * j + 1] = y;
          }
        // All sums are reset, so a repeated call recomputes them rather than adding to earlier
        // results.
        m_dVolume = 0;
        m_dQx     = 0;
        m_dQy     = 0;
        m_dIx     = 0;
        m_dIy     = 0;
        m_dIxy    = 0;
        m_dSAx    = 0;

        double dVolume;
        for (int j = 0; j < _gaussPointList.Count; j++)
        {
            GaussPoint gp = _gaussPointList[j];
        // Interpolation functions at the Gauss point
            DoubleMatrix nMatrix = ComputeNmatrixAt(gp);
        // Compute global coordinates of the Gauss points
            DoubleArray globCoord = nMatrix.Multiply(NodeCoord);

        // Computation of properties of the warping elements...
            dVolume     = ComputeVolumeAround(gp);

            // dVolume is the weighted area this Gauss point stands for, so summing it gives the
            // element area.
            m_dVolume  += dVolume;
            double x = globCoord[0];
            double y = globCoord[1];

        // Save GLOBAL coodinnates of each gauss point
            gp._GlobalCoordinatesArray.Add(x);
            // These values are appended, not overwritten, so each call adds two more entries to
            // every Gauss point's list.
            gp._GlobalCoordinatesArray.Add(y);
            gp._Volume = dVolume;

            // Qx = ∫y dA and Qy = ∫x dA; the second moments are ∫y², ∫x² and ∫xy, all about the
            // global origin. Example: a point at (2, 3) with dVolume 0.5 adds 1.5 to Qx, 1 to Qy,
            // 4.5 to Ix, 2 to Iy and 3 to Ixy.
            m_dQx  += y    * dVolume;
            m_dQy  += x    * dVolume;
            m_dIx  += y*y  * dVolume;
            m_dIy  += x*x  * dVolume;
            m_dIxy += x* y * dVolume;
        }
    }
//===========================================================================
    public List<GaussPoint> GetGaussPointList() { return _gaussPointList;}

//===========================================================================
    public void ComputeBeta_x(double _xc, double _yc)
    {
    /// Get GLOBAL coordinates of the element
        DoubleArray NodeCoord = new DoubleArray (_nodeList.Count * 2);
        for (int j = 0; j < _nodeList.Count; j++) {
            Node current         = _nodeList[j];
            double x = current.Coordinates[0];
            double y = current.Coordinates[1];
            // Shifting by (_xc, _yc) before interpolating makes Beta_x a moment about that point.
            NodeCoord[2 * j]     = (x - _xc);
            NodeCoord[2 * j + 1] = (y - _yc);
        }

        // m_dVolume is recomputed here as well, overwriting the value from
        // ComputeCrossSectionalProperties with the same total.
        m_dVolume = 0;
        m_dBeta_x = 0;
        double dVolume;

        for (int j = 0; j < _gaussPointList.Count; j++)
        {
        GaussPoint gp = _gaussPointList[j];
        // Interpolation functions at the Gauss point
        DoubleMatrix nMatrix = ComputeNmatrixAt(gp);
        // Compute global coordinates of the Gauss points
        DoubleArray globCoord = nMatrix.Multiply(NodeCoord);

        dVolume     = ComputeVolumeAround(gp);
        m_dVolume  += dVolume;
        double x = globCoord[0];
        double y = globCoord[1];

        // Beta_x = ∫ y(x² + y²) dA. Example: relative point (1, 2) with dVolume 0.5 adds 2 × 5 ×
        // 0.5 = 5.
        m_dBeta_x += (y *(x*x +y*y))*dVolume;
        }
    }
// warping properties
//===========================================================================
    public double GiveNodeWarping(int i)
    {
    /// nodes within an element branch are numbered from 1
        int nodeNr = _nodeList[i-1].Number;
        // i is 1-based, so i = 1 reads the first node; the value is looked up in the domain by the
        // node's Number. The cast throws InvalidCastException if the domain is not a
        // DomainTorsion.
        return ((DomainTorsion) _domain).GiveNodeWarping(nodeNr);
    }
//===========================================================================
    public void ComputeWarpingProperties(double dx, double dy)
    {
    /// Routine which computes WARPING properties of an element.
    /// Get GLOBAL coordinates of the element
        DoubleArray NodeCoord = new DoubleArray (_nodeList.Count * 2);
        // Warping values sit only in the even (x) slots and the odd slots stay zero, so row 0 of N
        // times this array yields the interpolated warping.
        DoubleArray NodeVal = new DoubleArray (_nodeList.Count * 2);
        // One warping value per node, matching the 2 × n B-matrix, for the gradient.
        DoubleArray Nodei = new DoubleArray (_nodeList.Count);
        for (int j = 0; j < _nodeList.Count; j++)
        {
            Node current         = _nodeList[j];
            double x = current.Coordinates[0];
            double y = current.Coordinates[1];
            NodeCoord[2 * j]     = x-dx;
            NodeCoord[2 * j + 1] = y-dy;
        }
        for (int j=1; j<=_nodeList.Count; j++)
        {
            // 2*j-1-1 is the x slot of node j; for j = 1 it is index 0, for j = 2 index 2.
            NodeVal[2*j-1-1]=GiveNodeWarping(j);

            Nodei[j-1]=(GiveNodeWarping(j));
        }

        m_dQw   = 0;
        m_dIw   = 0;
        m_dIxw  = 0;
        m_dIyw  = 0;
        // Starting the peaks at zero works because only absolute values are compared.
        _dTauXZ = 0;
        _dTauYZ = 0;

        for (int j = 0; j < _gaussPointList.Count; j++)
        {
            GaussPoint gp = _gaussPointList[j];
            // Interpolation functions at the Gauss point
            DoubleMatrix nMatrix = ComputeNmatrixAt(gp);
            // Compute global coordinates of the Gauss points
            DoubleArray globCoord = nMatrix.Multiply(NodeCoord);
            //Warping in GP
            DoubleArray WarpVal = nMatrix.Multiply(NodeVal);

            double x = globCoord [0];
            double y = globCoord [1];

            // The warping function ω interpolated at this Gauss point.
            double y2 = WarpVal [0];

            DoubleMatrix b = ComputeBmatrixAt(gp);
            // B times the nodal warping gives (∂ω/∂x, ∂ω/∂y) in global coordinates.
            DoubleArray TauValues = b.Multiply(Nodei);

            DoubleArray ItmpTxz = new DoubleArray (2);
            // Adding (−y, x) gives the St Venant shear stresses per unit twist rate, ∂ω/∂x − y and
            // ∂ω/∂y + x, with x and y measured from (dx, dy).
            ItmpTxz [0] = - y;
            ItmpTxz [1] = x;
            DoubleArray taus= TauValues.Adds(ItmpTxz);

            // Compute the volume of the area around the node
            double dVolume = ComputeVolumeAround(gp);
            // Qw = ∫ω, Iw = ∫ω², Ixw = ∫xω and Iyw = ∫yω over the element area.
            m_dQw  += y2   * dVolume;
            m_dIw  += y2*y2 * dVolume;
            m_dIxw += x*y2  * dVolume;
            m_dIyw += y *y2 * dVolume;

            // Peaks are taken only at Gauss points, not at nodes or edges.
            _dTauXZ = Math.Max (_dTauXZ, Math.Abs (taus[0]));
            _dTauYZ = Math.Max (_dTauYZ, Math.Abs (taus[1]));

        }
    }
//===========================================================================
    public void ComputeShearProperties()
    {
    /// Routine which computes SHEAR properties of an element.

    /// Get GLOBAL coordinates of the element
        DoubleArray NodeCoordX = new DoubleArray(_nodeList.Count);
        DoubleArray NodeCoordY = new DoubleArray(_nodeList.Count);

        // Nodal shear-function values are read from the domain's shear arrays by equation number.
        DomainTorsion dom = (DomainTorsion) this.Domain;
        DoubleArray equivForceVectsX = dom._rightHandSideShearX;
        DoubleArray equivForceVectsY = dom._rightHandSideShearY;
        DoubleArray NodeCoordRel = new DoubleArray(_nodeList.Count * 2);

        for (int j = 0; j < _nodeList.Count; j++)
        {
            Node current         = _nodeList[j];
            // Only the node's first degree of freedom is used, since the problem has one unknown
            // per node.
            Dof dof              = current.Dofs[0];
            NodeCoordX[j] = 0;
            NodeCoordY[j] = 0;
            NodeCoordRel[2 * j]     = current.Coordinates[0] - dom.Xc;
            NodeCoordRel[2 * j + 1] = current.Coordinates[1] - dom.Yc;
            // An equation number of 0 means the dof has no equation, so its value stays 0;
            // otherwise numbers are 1-based, hence the −1.
            if (dof.EquationNumber != 0)
            {
                NodeCoordX[j]        = equivForceVectsX[dof.EquationNumber - 1];
                NodeCoordY[j]        = equivForceVectsY[dof.EquationNumber - 1];
            }
        }

        // Poisson's ratio is read with key 'n'. Example: ν = 0.3 gives m = 0.15.
        double nu = _material.Give('n');
        double m  = nu / 2.0;

        _alphaX = 0;
        _alphaY = 0;
        for (int j = 0; j < _gaussPointList.Count; j++)
          {
            GaussPoint gp = _gaussPointList[j];

            // Compute the volume of the area around the node
            double dVolume = ComputeVolumeAround(gp);

            DoubleMatrix b = ComputeBmatrixAt(gp);
            DoubleArray NodeCoordByX = b.Multiply(NodeCoordX);
            DoubleArray NodeCoordByY = b.Multiply(NodeCoordY);

            // The k and h vectors are evaluated at this Gauss point, as in ComputeBodyLoadVectorAt.
            DoubleArray globCoord = ComputeNmatrixAt(gp).Multiply(NodeCoordRel);
            // dx2 and dy2 are the real and imaginary parts of (x + iy)². Example: relative point
            // (1, 2) gives dx2 = −3 and dy2 = 4.
            double dx2 = globCoord[0] * globCoord[0] - globCoord[1] * globCoord[1];
            double dy2 = 2.0 * globCoord[0] * globCoord[1];
            DoubleArray ke = new DoubleArray(2);
            DoubleArray he = new DoubleArray(2);
            // These k and h formulas repeat those in ComputeBodyLoadVectorAt; the two must change
            // together or the shear factors stop matching the loads.
            ke[0] = (dom.IxC*dx2 - dom.IxyC*dy2)*m;
            ke[1] = (dom.IxyC*dx2 + dom.IxC*dy2)*m;
            he[0] = (-(dom.IxyC*dx2) + dom.IyC*dy2)*m;
            he[1] = (-(dom.IyC*dx2) - dom.IxyC*dy2)*m;
            // Negated copies leave ke and he unchanged, so the NxTemp arrays hold gradient minus k
            // (or h).
            DoubleArray ItmpX = ke.GiveCopy().Scale(-1);
            DoubleArray ItmpY = he.GiveCopy().Scale(-1);
            DoubleArray NxTempX = NodeCoordByX.Adds (ItmpX);
            DoubleArray NxTempY = NodeCoordByY.Adds (ItmpY);

            // Squared length of that difference, integrated over the element into _alphaX and
            // _alphaY.
            double TempX = NxTempX.DotProduct (NxTempX);
            double TempY = NxTempY.DotProduct (NxTempY);

        // ----------------------------------------------------------------
        // Integration of function
            _alphaX += TempX * dVolume;
            _alphaY += TempY * dVolume;
          }
    }
//===========================================================================
    public double Volume {
        // Each property returns the value from the last call of its Compute routine, and 0 if that
        // routine has not run.
        get {return m_dVolume;}
    }
//--------------------------------------------------------------------------
    public double Qx {
        get {return m_dQx;}
    }
//--------------------------------------------------------------------------
    public double Qy {
        get {return m_dQy;}
    }
//--------------------------------------------------------------------------
    public double Ix {
        get {return m_dIx;}
    }
//--------------------------------------------------------------------------
    public double Iy {
        get {return m_dIy;}
    }
//--------------------------------------------------------------------------
    public double Ixy {
        get {return m_dIxy;}
    }
//--------------------------------------------------------------------------
    public double Beta_x {
        get {return m_dBeta_x;}
    }
//--------------------------------------------------------------------------
    public double Qw {
        get {return m_dQw;}
    }
//--------------------------------------------------------------------------
    public double Iw {
        get {return m_dIw;}
    }
//--------------------------------------------------------------------------
    public double Ixw {
        get {return m_dIxw;}
    }
//--------------------------------------------------------------------------
    public double Iyw {
        get {return m_dIyw;}
    }
//--------------------------------------------------------------------------
#endregion
    protected double m_dVolume;
    protected double m_dSAx;
    protected double m_dQx;
    protected double m_dQy;
    protected double m_dIx;
    protected double m_dIy;
    protected double m_dIxy;
    protected double m_dQw;
    protected double m_dIw;
    protected double m_dIxw;
    protected double m_dIyw;
    /// <summary>
    /// Cubic moment set by ComputeBeta_x.
    /// </summary>
    protected double m_dBeta_x;

    /// <summary>
    /// The three load arrays are set by ComputeBodyLoadVectorAt and stay null until it runs.
    /// </summary>
    public DoubleArray _bodyLoadStVenant;
    public DoubleArray _bodyLoadShearX;
    public DoubleArray _bodyLoadShearY;
    /// <summary>
    /// k and h vectors from the most recent Gauss point of ComputeBodyLoadVectorAt.
    /// </summary>
    protected DoubleArray _array_ke;
    protected DoubleArray _array_he;

  public  PlateStVenant(int n, Domain aDomain) : base (n,aDomain)
  {
  }
  //==========================================================================
/// Computes the body load contribution of the element at given time step.
    public override bool AssembleRhsAt(TimeStep stepN)
    {
        // The base class assembles its part first; the two shear loads then go into separate
        // domain arrays through the same location array.
        base.AssembleRhsAt(stepN);

    // find the correct domain
        DomainTorsion dom = (DomainTorsion)_domain;
        DoubleArray bodyLoad = this._bodyLoadShearX;
        // A load that is still null, because ComputeBodyLoadVectorAt has not run, is skipped.
        if (bodyLoad != null)
        {
        // assemble the local body laod into the domain right hand side
            DoubleArray dArray = dom._rightHandSideShearX;
            IntArray locationArray = LocationArray;
            dArray.Assemble(bodyLoad, locationArray);
        }
        bodyLoad = this._bodyLoadShearY;
        if (bodyLoad != null)
        {// assemble the local body laod into the domain right hand side
            DoubleArray dArray = dom._rightHandSideShearY;
            IntArray locationArray = LocationArray;
            dArray.Assemble(bodyLoad, locationArray);
        }

        return true;
    }
/// TORSION
/// Creates the nodal B-matrix
    public override DoubleMatrix ComputeBmatrixAt(GaussPoint aGaussPoint)
    {
		int n = _nodeList.Count;
	/// Position of the Gauss point at which B-matrix is evaluated
		DoubleArray gCoords = aGaussPoint.Coordinates;
	/// The Jacobian matrix Jac
		DoubleMatrix jacobianMatrix = GiveJacobianMatrix().EvaluatedAt(gCoords);
	/// Inverse of the Jacobian matrix
		DoubleMatrix jacobianMatrInv = jacobianMatrix.GiveInverse();

    /// Get partial derivatives of interpolation matrix
		PolynomialArray interpolArray = _interpol.InterpolationPolynomial;
        // Derivatives of the shape functions with respect to the local coordinates.
        PolynomialMatrix dN = interpolArray.PartialDerivatives;
    /// Evaluate partial derivatives matrix
        DoubleMatrix derivMat = dN.EvaluatedAt(gCoords);
    /// B = J^-1 * dN/dA
		DoubleMatrix bLoc = jacobianMatrInv.Multiply(derivMat);
		// Only the first two rows are kept, one column per node, matching the scalar unknown per
		// node.
		DoubleMatrix bMatrix = new DoubleMatrix(2, n);

        for (int i = 0; i < n; i++)
        {
			bMatrix[0, i] = bLoc[0, i];
			bMatrix[1, i] = bLoc[1, i];
        }
        return bMatrix;
    }
//----------------------------------------------------------------------
/// The constitutive matrix of the torsion element is the 2x2 identity.
    public override DoubleMatrix ComputeConstitutiveMatrix()
    {
        // A new identity is built and cached on each call, so the gradient terms carry no material
        // weighting.
        _constitutiveMatrix = new DoubleMatrix(2, 2);
        _constitutiveMatrix[0, 0] = 1;
        _constitutiveMatrix[0, 1] = 0;
        _constitutiveMatrix[1, 0] = 0;
        _constitutiveMatrix[1, 1] = 1;
        return _constitutiveMatrix;
    }
//----------------------------------------------------------------------
    public override DoubleArray ComputeBodyLoadVectorAt(TimeStep stepN)
    {
    /// % Warping functions are to be computed within this method...
    /// zero vector

        DoubleArray nvcrgl = new DoubleArray (_nodeList.Count*2);
        DomainTorsion dom=(DomainTorsion) this.Domain;
			for ( int j = 0; j < _nodeList.Count; j++)
			{
				Node current         = _nodeList[j];
                double x = current.Coordinates[0];
                double y = current.Coordinates[1];
                // Coordinates are taken relative to the domain's centre (Xc, Yc).
                nvcrgl[2 * j]     = (x - dom.Xc);
                nvcrgl[2 * j + 1] = (y-dom.Yc);
			}
		// New arrays on each call keep loads from earlier calls from accumulating.
		_bodyLoadStVenant = new DoubleArray (0);
		_bodyLoadShearX = new DoubleArray (0);
		_bodyLoadShearY = new DoubleArray (0);

    // ---------------------------------------
        double nu = _material.Give('n');
        double m = nu / 2.0;
        // Example: ν = 0.3 gives m = 0.15 and n = 2.6.
        double n = 2.0 * (1.0 + nu);

        double dVolume;
		for (int i = 0; i < _gaussPointList.Count; i++)
		{
			GaussPoint gp = _gaussPointList[i];
		// Derivatives of the interpolation functions and the Jacobian matrix
		    DoubleMatrix bMatrix = ComputeBmatrixAt(gp);
            DoubleMatrix trspBmtx = bMatrix.GiveTransposition();
		    DoubleMatrix nMatrix = ComputeNmatrixAt(gp);
            DoubleArray globCoord = nMatrix.Multiply(nvcrgl);
		//  COORDINATES OF THE GAUSS POINTS
		    dVolume = ComputeVolumeAround(gp);

            DoubleArray temp = new DoubleArray (2);
            double dx = globCoord[0];
            double dy = globCoord[1];
            // temp = (y, −x), so Bᵀ·temp·dV is the St Venant warping load at this point.
            temp[0] = dy;
            temp[1] = -dx;
            DoubleArray product = trspBmtx.Multiply(temp);
            _bodyLoadStVenant.Adds(product.Scale(dVolume));
    // --------------------------------------------------------------------------------------
            double dx2 = dx * dx - dy * dy;
            double dy2 = 2.0 * dx * dy;

            this._array_ke = new DoubleArray (2);
            _array_he = new DoubleArray (2);

            // After the loop these fields hold the k and h of the last Gauss point only.
            _array_ke[0] = (dom.IxC*dx2 - dom.IxyC*dy2)*m;//Kel1
            _array_ke[1] = (dom.IxyC*dx2 + dom.IxC*dy2)*m;

            _array_he[0] = (-(dom.IxyC*dx2) + dom.IyC*dy2)*m; //Kel2
            _array_he[1] = (-(dom.IyC*dx2) - dom.IxyC*dy2)*m;

            DoubleArray Kxtemp = trspBmtx.Multiply(this._array_ke);
            DoubleArray Kytemp = trspBmtx.Multiply(this._array_he);

            // Linear load terms. Example: IxC = 2, IxyC = 0, ν = 0.3 and x = 1 give Tx1 = 2.6 × 2
            // = 5.2.
            double Tx1 = n*(dom.IxC*dx-dom.IxyC*dy);
            double Ty1 = n*(dom.IyC*dy-dom.IxyC*dx);

            DoubleArray Ndyad = new DoubleArray(this._nodeList.Count);
            // Row 0 of N at even columns gives each node's shape function, assuming the
            // interleaved layout.
            for (int l=0; l<this.Nodes.Count; l++)
            Ndyad[l] = nMatrix[0, 2*l];// first row of the N-matrix

            DoubleArray Texc = DoubleArray.Scale(Ndyad, Tx1);
            DoubleArray Teyc = DoubleArray.Scale(Ndyad, Ty1);
            Kxtemp.Adds(Texc);
            Kytemp.Adds(Teyc);
            // Accumulates (Bᵀk + N·Tx1)·dV and (Bᵀh + N·Ty1)·dV.
            _bodyLoadShearX.Adds(Kxtemp.Scale(dVolume));
            _bodyLoadShearY.Adds(Kytemp.Scale(dVolume));
        }
        // Only the St Venant load is returned; the shear loads reach the domain through the fields
        // and AssembleRhsAt.
        return _bodyLoadStVenant;
    }
}
}
