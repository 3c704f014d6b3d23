/*
 * Base for isoparametric elements that delegate the B matrix, N matrix, volume around a Gauss
 * point and Jacobian to an Interpol object. Each subclass must create that object and store it in
 * _interpol before these are used. Gauss points come from GaussPoints.GetGaussPoints for this
 * element.
 */
using System;
using LanteNor.Fem.TimeIntegration;
using LanteNor.Fem.Polynomials;
using LanteNor.Fem.Loads;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Gauss;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Interpolation;



namespace LanteNor.Fem.Elements
{
	internal abstract class IsoElement : Element
	{
		public enum ElementType { Tri, Quad, Solid };
		protected ElementType _elementType;
		protected Interpol _interpol;

		public ElementType Type { get { return _elementType; } set { _elementType = value; } }

		public IsoElement(int Number, Domain aDomain) : base(Number, aDomain) { }

		public override DoubleMatrix ComputeBmatrixAt(GaussPoint aGaussPoint) 
		{ return _interpol.ComputeBmatrixAt(aGaussPoint); }
		public override DoubleMatrix ComputeNmatrixAt(GaussPoint aGaussPoint) 
		{ return _interpol.ComputeNmatrixAt(aGaussPoint); }
    public override double ComputeVolumeAround(GaussPoint aGaussPoint) 
		{ return _interpol.ComputeVolumeAround(aGaussPoint); }

    public virtual PolynomialMatrix GiveJacobianMatrix() { return _interpol.JacobianMatrix; }

		public override void ComputeGaussPoints() { _gaussPointList = GaussPoints.GetGaussPoints(this); }

		/// <summary>
		/// Looks up node number i in the element's node list; false when the list is not set.
		/// </summary>
		public bool IsNodeAvailable(int i) { return _nodeList != null && _nodeList.Includes(i); }
	}
}
