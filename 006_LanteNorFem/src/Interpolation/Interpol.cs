/*
 * Base for shape-function helpers bound to one element, exposing N, B, integration volume, the
 * interpolation polynomials and the Jacobian. The polynomial and Jacobian fields start null so
 * that derived classes can build them on first use. GetInstance picks the concrete helper from an
 * IsoElement's type.
 */
using System;
using LanteNor.Fem.Elements;
using LanteNor.Fem.Gauss;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Polynomials;

namespace LanteNor.Fem.Interpolation;

internal abstract class Interpol
{
    protected Element            _element;
    protected PolynomialArray    _interpolFunctions;
    protected PolynomialMatrix   _jacobian;
    

    public Interpol(Element pElement)
    {
        _element = pElement;
        _interpolFunctions = null;
        _jacobian          = null;
    }

    public abstract PolynomialMatrix JacobianMatrix { get; }

    public abstract PolynomialArray InterpolationPolynomial { get; }

    public abstract DoubleMatrix ComputeNmatrixAt(GaussPoint gp);

    public abstract DoubleMatrix ComputeBmatrixAt(GaussPoint gp);

    public abstract double ComputeVolumeAround(GaussPoint gp);

    public static Interpol GetInstance(IsoElement oElement)
    {
        // Quad, Tri and Solid are mapped, and any other type prints a message and returns null.
        switch (oElement.Type)
        {
            case IsoElement.ElementType.Quad:
                return new InterpolQuad(oElement);
            case IsoElement.ElementType.Tri:
                return new InterpolTriangle(oElement);
            case IsoElement.ElementType.Solid:
                return new InterpolSolid(oElement);
        }
        Console.WriteLine("Unexpected element type in Interpol.GetInstance()");
        return null;
    }
}
