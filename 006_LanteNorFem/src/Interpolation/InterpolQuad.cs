/*
 * Builds and caches the shape functions of a quadrilateral isoparametric element with up to nine
 * nodes. The getter creates nine polynomials and sets the four corner ones. It gives each side or
 * centre function a coefficient of 0.5 or 1 when that node exists and 0 otherwise. It then
 * subtracts scaled centre and side functions from their neighbours in a fixed order. Finally it
 * packs the functions of the existing nodes, in node-number order, into the cached array that the
 * inherited N, B and Jacobian code reads.
 */
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Polynomials;
using LanteNor.Fem.Elements;

namespace LanteNor.Fem.Interpolation
{
    /// <summary>
    /// Supplies only the interpolation functions; the N matrix, B matrix, volume and cached
    /// Jacobian come from Interpol2D and all read InterpolationPolynomial.
    /// </summary>
    internal class InterpolQuad : Interpol2D
    {

        //--------------------------------------------------------------
        public InterpolQuad(IsoElement elem) : base( elem)
        {
        }

        //--------------------------------------------------------------

        public override PolynomialArray InterpolationPolynomial
        {
            // Computed on the first read and returned unchanged afterwards, so node availability
            // is sampled once; a later change to the element's nodes does not rebuild these
            // functions.
            get
            {
                //--------------------------------------------------------------
                // <interpol2DQuad> ::= Compute the elemental interpolation functions

                if (_interpolFunctions != null)
                {
                    return _interpolFunctions;
                }

                //--------------------------------------------------------------
                IsoElement elem = (IsoElement)_element;
                int maximumNumberNodes = 9;

            
                //--------------------------------------------------------------

                PolynomialArray interpolationPolynomial = new PolynomialArray(maximumNumberNodes);

                //--------------------------------------------------------------
                // Create the interpolation functions
                // Ni(x,y) = p(s)q(t)
                // 
                //--------------------------------------------------------------
                for (int i = 0; i < maximumNumberNodes; ++i)
                {
                    interpolationPolynomial[i] = new PolynomialXY(4);
                }
                
                // Slots 0 to 3 are the corner functions of nodes 1 to 4; the four coefficient sets
                // differ only in the signs of their second, third and fifth entries.
                interpolationPolynomial[0].Set(new double[] { 0.25, -0.25, -0.25, 0, 0.25, 0 });
                interpolationPolynomial[1].Set(new double[] { 0.25, 0.25, -0.25, 0, -0.25, 0 });
                interpolationPolynomial[2].Set(new double[] { 0.25, 0.25,  0.25, 0, 0.25, 0 });
                interpolationPolynomial[3].Set(new double[] { 0.25, -0.25, 0.25, 0, -0.25, 0 });


                //--------------------------------------------------------------
                double extSideNodeCoeff = elem.IsNodeAvailable(5) ? 0.5 : 0f;
                double extSideNodeCoeff1 = elem.IsNodeAvailable(6) ? 0.5 : 0f;
                double extSideNodeCoeff2 = elem.IsNodeAvailable(7) ? 0.5 : 0f;
                double extSideNodeCoeff3 = elem.IsNodeAvailable(8) ? 0.5 : 0f;
                double intNodeCoeff = elem.IsNodeAvailable(9) ? 1f : 0; 

                interpolationPolynomial[4].Set(new double[] {extSideNodeCoeff, 0, -extSideNodeCoeff, -extSideNodeCoeff, 0, 0, 0, extSideNodeCoeff, 0, 0});
                interpolationPolynomial[5].Set(new double[] {extSideNodeCoeff1, extSideNodeCoeff1, 0, 0, 0, -extSideNodeCoeff1, 0, 0, -extSideNodeCoeff1, 0});
                interpolationPolynomial[6].Set(new double[] {extSideNodeCoeff2, 0, extSideNodeCoeff2, -extSideNodeCoeff2, 0, 0, 0, -extSideNodeCoeff2, 0, 0});
                interpolationPolynomial[7].Set(new double[] {extSideNodeCoeff3, -extSideNodeCoeff3, 0, 0, 0, -extSideNodeCoeff3, 0, 0, extSideNodeCoeff3, 0});
                interpolationPolynomial[8].Set(new double[] {intNodeCoeff, 0, 0, -intNodeCoeff, 0, -intNodeCoeff});

                //--------------------------------------------------------------
                // Non conforming node correction
                //--------------------------------------------------------------
                interpolationPolynomial[8][12] = intNodeCoeff;
                // The centre correction comes first: a quarter of the centre function is
                // subtracted from each corner and half of it from each side function. The order
                // matters, because the side functions scaled next must already include this
                // change.
                PolynomialXY  b2  = (PolynomialXY)interpolationPolynomial[8].Times(-0.25);
                PolynomialXY b22 = (PolynomialXY)interpolationPolynomial[8].Times(-0.5);


                interpolationPolynomial[0].Add(b2);
                interpolationPolynomial[1].Add(b2);
                interpolationPolynomial[2].Add(b2);
                interpolationPolynomial[3].Add(b2);

                interpolationPolynomial[4].Add(b22);
                interpolationPolynomial[5].Add(b22);
                interpolationPolynomial[6].Add(b22);
                interpolationPolynomial[7].Add(b22);

                // Each side function, with its centre correction already applied, is halved and
                // subtracted from its two neighbouring corners: node 5 from nodes 1 and 2, node 6
                // from 2 and 3, node 7 from 3 and 4, and node 8 from 1 and 4. With eight nodes
                // only these side terms act; with four nodes none act, and the corners keep their
                // initial coefficients.
                PolynomialXY c = (PolynomialXY)interpolationPolynomial[4].Times(-0.5);
                interpolationPolynomial[0].Add(c);
                interpolationPolynomial[1].Add(c);

                PolynomialXY c1 = (PolynomialXY)interpolationPolynomial[5].Times(-0.5);
                interpolationPolynomial[1].Add(c1);
                interpolationPolynomial[2].Add(c1);

                PolynomialXY c2 = (PolynomialXY)interpolationPolynomial[6].Times(-0.5);
                interpolationPolynomial[2].Add(c2);
                interpolationPolynomial[3].Add(c2);

                PolynomialXY c3 = (PolynomialXY)interpolationPolynomial[7].Times(-0.5);
                interpolationPolynomial[0].Add(c3);
                interpolationPolynomial[3].Add(c3);

                //--------------------------------------------------------------
                // Copy the interpolation function to the instance property _interpolFunctions
                //--------------------------------------------------------------
                int numberElementNodes = _element.Nodes.Count;
                _interpolFunctions = new PolynomialArray(numberElementNodes);

                // Construction of interpolation functions (just for existent nodes): 
                int nelem;
                nelem = 0;
                // Packing follows node-number order. For nodes 1 to 4 plus 6, the corner functions
                // land at indices 0 to 3 and the node-6 function at index 4. Index k pairs with
                // _element.Nodes[k] in Interpol2D, so the nodes must be stored in that same order.
                for (int i = 1; i <= maximumNumberNodes; ++i) // maximum number of nodes for QUAD elements is 9 
                {
                    if (elem.IsNodeAvailable(i))
                    {
                        _interpolFunctions[nelem++] = interpolationPolynomial[i - 1];
                    }
                }
                return _interpolFunctions;
            }
        }

        /// <summary>
        /// Evaluates the packed functions at the natural coordinates of each node: corners at (±1,
        /// ±1), side nodes 5 to 8 at (0, -1), (1, 0), (0, 1) and (-1, 0), and the centre at (0, 0).
        /// It reads _interpolFunctions directly, so InterpolationPolynomial must have been read
        /// first.
        /// </summary>
        private bool Test() {
            IsoElement elem = (IsoElement)_element;

            DoubleArray valor1 = new DoubleArray(2);
            valor1[0] = -1;
            valor1[1] = -1;
            DoubleArray solution1 = this._interpolFunctions.EvaluatedAt(valor1);

            DoubleArray valor2 = new DoubleArray(2);                 
            valor2[0] = 1;
            valor2[1] = -1;
            DoubleArray solution2 = this._interpolFunctions.EvaluatedAt(valor2);

            DoubleArray valor3 = new DoubleArray(2);                   
            valor3[0] = 1;
            valor3[1] = 1;
            DoubleArray solution3 = this._interpolFunctions.EvaluatedAt(valor3);

            DoubleArray valor4 = new DoubleArray(2);                  
            valor4[0] = -1;
            valor4[1] = 1;
            DoubleArray solution4 = this._interpolFunctions.EvaluatedAt(valor4);



            if (elem.IsNodeAvailable(5))
            {
                DoubleArray valor5 = new DoubleArray(2);               
                valor5[0] = 0;
                valor5[1] = -1;
                DoubleArray solution5 = this._interpolFunctions.EvaluatedAt(valor5);
            }

            if (elem.IsNodeAvailable(6))
            {
                DoubleArray valor6 = new DoubleArray(2);                  
                valor6[0] = 1;
                valor6[1] = 0;
                DoubleArray solution6 = this._interpolFunctions.EvaluatedAt(valor6);
            }

            if (elem.IsNodeAvailable(7))
            {
                DoubleArray valor7 = new DoubleArray(2);                  
                valor7[0] = 0;
                valor7[1] = 1;
                DoubleArray solution7 = this._interpolFunctions.EvaluatedAt(valor7);
            }

            if (elem.IsNodeAvailable(8))
            {
                DoubleArray valor8 = new DoubleArray(2);                  
                valor8[0] = -1;
                valor8[1] = 0;
                DoubleArray solution8 = this._interpolFunctions.EvaluatedAt(valor8);
            }

            if (elem.IsNodeAvailable(9))
            {
                DoubleArray valor9 = new DoubleArray(2);                   
                valor9[0] = 0;
                valor9[1] = 0;
                DoubleArray solution9 = this._interpolFunctions.EvaluatedAt(valor9);
            }
            return true;
        }
    }
}
