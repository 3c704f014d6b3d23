/*
 * Base class for finite elements. It gathers an element's nodes, material, body loads and Gauss
 * points, and turns them into element matrices and vectors that are added into the domain's linear
 * system. Stiffness, mass, the constitutive matrix and the location array are built on first
 * access and then cached in fields, so the nodes, material and Gauss points must be in place
 * before that first read. AssembleYourselfAt drives one step: it picks the static or Newmark left
 * and right hand sides from the domain's time integration scheme and scatters them through
 * LocationArray. Derived classes supply the Gauss points and the B, N and volume routines that the
 * shared integration loops call, and OfType builds a concrete element from a type string.
 */
using System.Collections.Generic;
using LanteNor.Maths.Geometry2D;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Loads;
using LanteNor.Fem.Gauss;
using LanteNor.Fem.TimeIntegration;

namespace LanteNor.Fem.Elements;

abstract public class Element : FemComponent {
    /// <summary>
    /// Node order here sets the dof order used by LocationArray, ComputeVectorOf and
    /// ComputeVectorOfPrescribed.
    /// </summary>
    protected FEMList<Node>     _nodeList      = new (0);
    protected FEMList<BodyLoad> _bodyLoadList  = new (0);
    protected Material          _material;
    /// <summary>
    /// This is the loop bound in ComputeConsistentMassMatrix, while the other loops use
    /// _gaussPointList.Count, so a derived class should keep the two equal.
    /// </summary>
    protected int               _numberOfGaussPoints;
    
    /// <summary>
    /// This stays null unless a derived class fills it, as Truss2D does in its constructor, and
    /// every integration loop here reads it.
    /// </summary>
    protected List<GaussPoint>  _gaussPointList;
    /// <summary>
    /// This field and the three matrices below stay null until first read through their properties,
    /// and are then reused without being recomputed.
    /// </summary>
    protected IntArray          _locationArray;
    protected DoubleMatrix      _massMatrix;
    protected DoubleMatrix      _stiffnessMatrix;
    protected DoubleMatrix      _constitutiveMatrix;
    

    public Element(int n, Domain aDomain)  
        : base(n, aDomain) {}
    
    
    public        FEMList<Node>     Nodes                { get { return _nodeList; } }
    public        Material          Material         
    {
        get { return _material; }
        set { _material = value; }
    }
    public        int               NumberOfGaussPoints  { get { return _numberOfGaussPoints; } }
    protected override string       ClassName            { get { return "Element"; } }
    
    public FEMList<BodyLoad>        BodyLoads 
    { 
        get 
        { 
            return _bodyLoadList; 
        } 
        set 
        { 
            _bodyLoadList = value; 
        } 
    }
    
    
    /// <summary>
    /// It is computed once by the derived ComputeConstitutiveMatrix, so a later change of Material
    /// is not picked up.
    /// </summary>
    public DoubleMatrix ConstitutiveMatrix
    {
        get
        {
            if (_constitutiveMatrix == null) {
                _constitutiveMatrix = ComputeConstitutiveMatrix();
            }
            return _constitutiveMatrix;
        } 
    }
  
    public IntArray LocationArray
    {
        get
        {
            // This concatenates each node's location array in node order: nodes giving [1,2] and
            // [3,4] yield [1,2,3,4]. Because it is built only once, node numbering must be final
            // before the first read.
            if (_locationArray == null) {
                _locationArray = new IntArray (0);  
                IntArray ia;
                for (int i = 0; i < _nodeList.Count; i++) {
                    ia = _nodeList[i].LocationArray;         
                    _locationArray = _locationArray.FollowedBy(ia);
                }
            }
            return _locationArray;
        }
    }
  
    public DoubleMatrix MassMatrix
    {
        get
        {
            if (_massMatrix == null) {
                // ComputeMassMatrix is called for its side effect of setting _massMatrix, and its
                // return value is ignored here.
                ComputeMassMatrix();
            }
            return _massMatrix;
        } 
    }
  
    public DoubleMatrix StiffnessMatrix
    {
        get
        {
            // The property returns whatever ComputeStiffnessMatrix stored in _stiffnessMatrix, not
            // that method's return value.
            if (_stiffnessMatrix == null) {
                ComputeStiffnessMatrix();
            }
            return _stiffnessMatrix;
        } 
    }
    
    //============================================================

    public bool AssembleLhsAt(TimeStep stepN)
    {
        // The element matrix for the active scheme is scattered into the global skyline at the
        // rows and columns given by LocationArray.
        DoubleMatrix lhs    = ComputeLhsAt(stepN);
        Skyline      aLhs   = _domain.LinearSystem.LeftHandSide;
        IntArray     loc    = LocationArray;
        
        aLhs.Assemble (lhs, loc);
        
        if (lhs == null || aLhs == null) 
            return false;
        
        return true;
    }
    
    /// <summary>
    /// It returns false when the element has no right hand side contribution, and
    /// AssembleYourselfAt passes that on as its own result.
    /// </summary>
    public virtual bool AssembleRhsAt(TimeStep stepN)
    {
        DoubleArray rhs = ComputeRhsAt(stepN);
        if (rhs != null){
            DoubleArray aRhs = _domain.LinearSystem.RightHandSide;
            IntArray    loc  = LocationArray;
            
            aRhs.Assemble (rhs, loc);    
            
            return true;
        }   
        else
            return false; 
    }
    
    public bool AssembleYourselfAt(TimeStep stepN)
    {
        // The left hand side is reassembled only when the time step asks for it, and a failure
        // there stops before the right hand side. The right hand side is assembled on every call
        // that gets that far.
        if (stepN.RequiresNewLhs ()) {
            bool good = AssembleLhsAt(stepN);
            if (!good)
                return false;
        }
        
        return AssembleRhsAt(stepN);
    }   
    
    //============================================================
    
    public virtual DoubleArray ComputeBodyLoadVectorAt(TimeStep stepN)
    {
        // With no body loads there is no contribution, and null tells ComputeLoadVectorAt to skip
        // this term.
        if (_bodyLoadList == null || _bodyLoadList.IsEmpty) {
            return null;  // Body loads contribution is nothing. 
        } 
        
        DoubleArray resultingBodyForce = ComputeResultingBodyForceAt (stepN);
        
        if (resultingBodyForce == null) {
            return null;
        }

        DoubleArray accumulatedLocalLoad = new DoubleArray (0);
        // This integrates the transpose of N times the resulting body force, weighted by
        // ComputeVolumeAround and summed over the Gauss points. The force is evaluated once before
        // the loop and reused at every point.
        for (int i = 0; i < _gaussPointList.Count ;i++ ) {
            GaussPoint gp   = _gaussPointList[i];
            DoubleMatrix Nt = ComputeNmatrixAt(gp);
            double multipliedWeight = ComputeVolumeAround(gp);
            DoubleMatrix N  = Nt.GiveTransposition();
            DoubleArray localLoad     = N.Multiply(resultingBodyForce).Scale(multipliedWeight);
            accumulatedLocalLoad.Adds(localLoad);     
        }
        
        return accumulatedLocalLoad;
    }
     
    /// <summary>
    /// It turns prescribed displacements into an equivalent load -K·d over the element dofs, and
    /// returns null when every prescribed value is zero.
    /// </summary>
    public DoubleArray ComputeBcLoadVectorAt(TimeStep stepN)
    {
        DoubleArray fgcLoad = null;
        DoubleArray bcDisp  = ComputeVectorOfPrescribed('d', stepN);
        
        // For example, K=[[2,-1],[-1,2]] with d=[0.1,0] gives -K·d = [-0.2,0.1].
        if (!bcDisp.ContainsOnlyZeroes()) {
            fgcLoad  = StiffnessMatrix.Multiply(bcDisp).Negated();
        }
        
        return fgcLoad;
    }
    
    /// <summary>
    /// Consistent mass sums PlusProduct(N, N, density times volume) over the first
    /// _numberOfGaussPoints points, reads density from Material key 'd', and then symmetrizes the
    /// result.
    /// </summary>
    public DoubleMatrix ComputeConsistentMassMatrix()
    {
        DoubleMatrix T = new DoubleMatrix ();
        double density = this.Material.Give('d');
        double aVolume;
        DoubleMatrix N;
        GaussPoint aGaussPoint;
        for (int i = 0; i < _numberOfGaussPoints; i++) {
            aGaussPoint = _gaussPointList[i];
            N           = ComputeNmatrixAt(aGaussPoint);
            aVolume     = ComputeVolumeAround(aGaussPoint);
            T.PlusProduct(N, N, density*aVolume);
        } 
        return T.Symmetrized();     
    }
    
    // Procedure to compute the bilinear form for any general case. 
    // For a discretized time step simulation interval, we need a different weak form at each 
    // time instants, and therefore a differente linear system of equations.
    // This procedure selects the right linear system according to the type of 
    // time integration scheme used by the domain.
    
    public DoubleMatrix ComputeLhsAt(TimeStep stepN)
    {
        TimeIntegrationScheme tis = _domain.TimeIntegrationScheme;
        if (tis is Static) {
            return ComputeStaticLhsAt(stepN);
        } else if (tis is Newmark) {
            return ComputeNewmarkLhsAt(stepN);
        } else {
            // Any other scheme records an error on the domain and returns null.
            _domain.SetError(string.Format("Error : unknown time integration scheme : {0}", tis));   
            return null;
        }
    }
    
    /// <summary>
    /// Newmark left hand side: at step 0, or when beta is 0, it is just a copy of the mass matrix.
    /// Otherwise it is M plus beta·dt²·K, so beta 0.25 with dt 0.1 scales K by 0.0025.
    /// </summary>
    public DoubleMatrix ComputeNewmarkLhsAt(TimeStep stepN)
    {
        DoubleMatrix K;
        if (stepN.Number == 0) {
            K = MassMatrix.GiveCopy();
        } else {
            double beta = ((Newmark) _domain.TimeIntegrationScheme).Beta;
            if (beta == 0) {
                K = MassMatrix.GiveCopy(); 
            } else {
                DoubleMatrix Ke  = StiffnessMatrix;
                double       dt  = stepN.TimeIncrement;
                K = Ke.Scaled(beta*dt*dt).Adds(MassMatrix);
            }
        }
        return K;
    }
    
    public DoubleMatrix ComputeStaticLhsAt(TimeStep stepN)
    {
        return StiffnessMatrix.GiveCopy();
    }
    
    /// <summary>
    /// It sums whichever of the body load and the prescribed-displacement load exist. It returns
    /// null when neither adds anything, which the static path reports as no right hand side.
    /// </summary>
    public DoubleArray ComputeLoadVectorAt(TimeStep stepN)
    {
        DoubleArray f = new DoubleArray(0);
        
        DoubleArray localBodyLoad = null;
        localBodyLoad = ComputeBodyLoadVectorAt (stepN);
        if (localBodyLoad != null) {
            f.Adds(localBodyLoad);     
        }
        
        DoubleArray localBcLoad = null;
        localBcLoad   = ComputeBcLoadVectorAt(stepN);
        if (localBcLoad != null){
            f.Adds(localBcLoad);     
        }
        
        if (f.IsNotEmpty)
            return f;
        else
            return null;
    }
    
    /// <summary>
    /// The default mass is the consistent mass, lumped. Overrides must also set _massMatrix,
    /// because the MassMatrix property reads that field.
    /// </summary>
    public virtual DoubleMatrix ComputeMassMatrix()
    {
        DoubleMatrix aConsistentMM = ComputeConsistentMassMatrix();
        _massMatrix = aConsistentMM.Lumped();   

        return _massMatrix;
    }
    
    /// <summary>
    /// Newmark right hand side f - K·u uses the 'd' unknowns at step 0, and the upper-case 'D'
    /// augmented-state unknowns at later steps.
    /// </summary>
    public DoubleArray ComputeNewmarkRhsAt(TimeStep stepN)
    {
        DoubleArray f     = ComputeLoadVectorAt(stepN);
        DoubleMatrix K    = StiffnessMatrix;
        DoubleArray  dum  = null;
        if (stepN.Number == 0) {
            DoubleArray d = ComputeVectorOf('d', stepN);
            dum           = K.Multiply(d.Negated()).Adds(f);
        } else {
            DoubleArray V = ComputeVectorOf('D', stepN);
            dum           = K.Multiply(V.Negated()).Adds(f);
        }
        return         dum;  
    }
    
    public int ComputeNumberOfDofs()
    {
        // This is the total dof count over all nodes, and it sizes the vectors built by
        // ComputeVectorOf and ComputeVectorOfPrescribed.
        int t = 0;
        for (int i = 0; i < _nodeList.Count; i++) {
            t += _nodeList[i].Dofs.Count;
        }
        return t;
    }

    /// <summary>
    /// It is empty by default, so a derived element must set _numberOfGaussPoints and
    /// _gaussPointList itself.
    /// </summary>
    public virtual void ComputeGaussPoints()  {
    }

    public virtual DoubleMatrix ComputeBmatrixAt( GaussPoint gp)
    {
        // The default is null, so a derived element used for stiffness or strain must override
        // this, together with ComputeNmatrixAt and ComputeVolumeAround.
        return null;
    }
    
    public abstract DoubleMatrix ComputeConstitutiveMatrix();
    
    public virtual DoubleMatrix ComputeNmatrixAt(GaussPoint gp)
    {
        return null;
    }
    
    public virtual double ComputeVolumeAround(GaussPoint gp)
    {
        // The NaN default makes any integration that reaches it come out as NaN rather than a
        // plausible number.
        return double.NaN;
    }
    
    public virtual DoubleArray ComputeResultingBodyForceAt(TimeStep stepN)
    {
        // Return null if no load
        DoubleArray force;
        // It adds up the force each body load computes for this element at the step. An empty sum
        // (Count 0) becomes null, so callers skip the body-load term.
        DoubleArray resultingForce = new DoubleArray (0);
        for (int i = 0; i < _bodyLoadList.Count; i++) {
            force =_bodyLoadList[i].ComputeForceOn (this, stepN);
            resultingForce.Adds (force);
        }
        if (resultingForce.Count == 0) {
            return null;
        }
            return resultingForce;
    }
   
   
   // Returns the Right Hand Side (RHS) at a particular time instant. 
   // Using the augmented state vector implied a simple modification
   // of the time stepping scheme. This procedure selects the 
   // correct variant.
   
    public DoubleArray ComputeRhsAt(TimeStep stepN)
    {
        TimeIntegrationScheme tis = _domain.TimeIntegrationScheme;
        
        if (tis is Static) {
            return ComputeStaticRhsAt(stepN);
        } else if (tis is Newmark) {
            return ComputeNewmarkRhsAt(stepN);
        } else {
            _domain.SetError(string.Format("Error : unknown time integration scheme : {0}", tis));   
            return null;
        }     
    }
    
    public DoubleArray ComputeStaticRhsAt(TimeStep stepN)
    {
        return ComputeLoadVectorAt(stepN);
    }
    
    /// <summary>
    /// It sums PlusProduct(B, D·B, dV) over every Gauss point, with D the cached constitutive
    /// matrix. The field holds the sum as built, and what Symmetrized returns is the method's
    /// result.
    /// </summary>
    virtual protected DoubleMatrix ComputeStiffnessMatrix() {
        _stiffnessMatrix = new DoubleMatrix();
        double     dV;
        DoubleMatrix B;
        DoubleMatrix BT;
        DoubleMatrix D;
        DoubleMatrix DB;
        
        GaussPoint rGaussPoint;
        for (int i = 0; i < _gaussPointList.Count; i++) {
            rGaussPoint = _gaussPointList[i];
            B           = ComputeBmatrixAt(rGaussPoint);
            D           = ConstitutiveMatrix;
            dV          = ComputeVolumeAround(rGaussPoint);
            DB          = D.Multiply (B);
            _stiffnessMatrix.PlusProduct (B,DB,dV);
        }
        
        return _stiffnessMatrix.Symmetrized();
    }
    
    virtual public DoubleArray ComputeStrainVector(GaussPoint gp, TimeStep stepN) {
        // Strain is B times the element displacement vector. It is stored on the Gauss point so
        // that ComputeStressVector can reuse it.
        DoubleMatrix B = ComputeBmatrixAt (gp);
        DoubleArray d  = ComputeVectorOf ('d', stepN);
        DoubleArray ev = B.Multiply (d);
              gp.StrainVector = ev;
        return ev;
    }
    
    public DoubleArray ComputeStressVector(GaussPoint gp, TimeStep stepN) {
        DoubleArray ev = gp.StrainVector;
        
        // A strain already on the Gauss point is used as is, even if it came from an earlier step.
        // PrintOutputAt recomputes strain first so that the pair stays current.
        if (ev == null) {
            ev = ComputeStrainVector(gp, stepN);
        }
        
        DoubleArray sv = ConstitutiveMatrix.Multiply(ev);
               gp.StressVector = sv;
        return sv; 
    }
    
    // Temperature                 : 't', 'T' 
    // Displacement                : 'd', 'D' 
    // Velocity                    : 'v', 'V' 
    // Acceleration                : 'a', 'A' 
    // Total Interpolated Force    : 'f'
    // Body Load                   : 'l', 'L'
    
    // upper-case is used normally for augmented state vector.

    public DoubleArray ComputeVectorOf(char u, TimeStep stepN) {
        // It gathers unknown u for each dof, node by node and in each node's dof-list order, using
        // the letters listed above.
        Node rNode;
        DoubleArray contr   = new DoubleArray (ComputeNumberOfDofs());
        int         cnumber = 0;
        for (int i = 0; i < _nodeList.Count; i++) {
            rNode = _nodeList[i];
            for (int j = 0; j < rNode.Dofs.Count; j++) {
                contr[cnumber++]  = rNode.Dofs[j].GiveUnknown(u, stepN);
            }
        }
        return contr;
    }
 
    public DoubleArray ComputeVectorOfPrescribed(char u, TimeStep stepN) 
    {
        // Only dofs with a boundary condition keep their value and free dofs get 0, so the layout
        // still matches ComputeVectorOf.
        Node rNode;
        Dof rDof;
        DoubleArray answer = new DoubleArray ( ComputeNumberOfDofs() );
        int j = 0;
        for (int i = 0; i < _nodeList.Count; i++) {
            rNode = _nodeList[i];
            for (int k = 0; k < rNode.Dofs.Count; k++) {
                rDof = rNode.Dofs[k];
                if (rDof.HasBoundaryCondition) {
                    answer[j++] = rDof.GiveUnknown(u, stepN);
                } else {
                    answer[j++] = 0;
                }
            }
        }
        return answer;
    }

   // ComputeVolume not implemented in all derived classes. 
   
    public virtual double ComputeVolume()
    {
        return 0;
    }
    
    // Factory.   The element is selected based on the ElementType.
    
    public static Element OfType(string aClass, int nNumber, Domain d, int nNumNodes, int nNumGaussPoints)
    {
        // It maps a type string to a concrete element. Only the plane strain and bending types
        // take nNumNodes and nNumGaussPoints directly, and "SVT" uses nNumNodes to choose between
        // 3 and 4 nodes. An unknown string records an error and returns null.
        Element answer = null;
        
        if (aClass == "PL_PN_TRI") {
            answer = new PlatePlainStrain3N(nNumber, d, nNumNodes, nNumGaussPoints); 
        } else if (aClass == "PL_PN_QUAD") {
            answer = new PlatePlainStrain4N(nNumber, d, nNumNodes,nNumGaussPoints);
        } else if (aClass == "PL_BEND_TRI") {
            answer = new PlateBending3N(nNumber, d, nNumNodes, nNumGaussPoints);
        } else if (aClass == "SVT") {
            if (nNumNodes == 3) {
                answer = new PlateStVenant3N(nNumber, d);
            } else {
                answer = new PlateStVenant4N(nNumber, d);
            }
        } else if (aClass == "Truss2D") {
            answer = new Truss2D(nNumber, d);
        } else if (aClass == "Beam2D") {
            answer = new Beam2D(nNumber, d);
        } else {
            d.SetError ("unknown element type : " + aClass);
        }
        
        return answer;
    }
    
    public void PrintOutputAt (TimeStep stepN)
    {
        if (_domain.OutputStream == null) {
            return;
        }
        _domain.OutputStream.Write("element {0}: ", _number);
        GaussPoint gp = null;
        
        // Strain and then stress are recomputed at each Gauss point before printing, so the output
        // reflects stepN.
        for (int i = 0; i < _gaussPointList.Count; i++  ) {
            gp = _gaussPointList[i];
            ComputeStrainVector(gp, stepN);
            ComputeStressVector(gp, stepN);
            gp.PrintOutput();
        }
    }

    public void UpdateYourself ()
    {
        // The update is forwarded to every Gauss point in list order.
        for (int i = 0; i < _gaussPointList.Count ;i++ ) {
            _gaussPointList[i].UpdateYourself();
        }
    }
    public double GetWidthAt(double CurrentAxisPosition, int axis)
    {
        // It builds a polygon from the first two coordinates of each node in node order. Axis 0
        // asks for its width at the given position, and any other axis asks for its height.
        Polygon2D contour = new Polygon2D();
        foreach(Node n in this.Nodes)
        {
            contour.AddPoint(n.Coordinates[0], n.Coordinates[1]);
        }

        if (axis == 0)
            return contour.GetWidthAt(CurrentAxisPosition);

        return contour.GetHeightAt(CurrentAxisPosition);

    }
}
