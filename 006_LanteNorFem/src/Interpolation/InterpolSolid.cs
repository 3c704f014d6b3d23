/*
 * Builds the shape functions of a 20-node hexahedron on the parametric cube [-1,1]³: eight corner
 * nodes, then twelve mid-edge nodes. GetPoly first gives each node a product of per-axis factors.
 * Each corner function then loses half the sum of its three neighbouring mid-edge functions, so it
 * vanishes at those mid-edge nodes. The array is built on first access and cached.
 */
using System;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Polynomials;
using LanteNor.Fem.Elements;

namespace LanteNor.Fem.Interpolation
{
	internal class InterpolSolid : Interpol3D
	{
		public InterpolSolid(IsoElement elem)
			: base(elem)
		{
		}

		public override PolynomialArray InterpolationPolynomial
		{
			get
			{
				// Later calls return the cached array, so changes to the element's nodes after the
				// first call are not seen.
				if (_interpolFunctions != null) { return _interpolFunctions; }

				// Rows are 0-based node indices; rows 0–7 are corners, and rows 8–19 are mid-edge
				// nodes with exactly one coordinate equal to 0.
				DoubleMatrix nodeCoordsParam = new DoubleMatrix(20, 3);
				nodeCoordsParam[0, 0] = 1.0; nodeCoordsParam[0, 1] = 1.0; nodeCoordsParam[0, 2] = 1.0;
				nodeCoordsParam[1, 0] = -1.0; nodeCoordsParam[1, 1] = 1.0; nodeCoordsParam[1, 2] = 1.0;
				nodeCoordsParam[2, 0] = -1.0; nodeCoordsParam[2, 1] = -1.0; nodeCoordsParam[2, 2] = 1.0;
				nodeCoordsParam[3, 0] = 1.0; nodeCoordsParam[3, 1] = -1.0; nodeCoordsParam[3, 2] = 1.0;

				nodeCoordsParam[4, 0] = 1.0; nodeCoordsParam[4, 1] = 1.0; nodeCoordsParam[4, 2] = -1.0;
				nodeCoordsParam[5, 0] = -1.0; nodeCoordsParam[5, 1] = 1.0; nodeCoordsParam[5, 2] = -1.0;
				nodeCoordsParam[6, 0] = -1.0; nodeCoordsParam[6, 1] = -1.0; nodeCoordsParam[6, 2] = -1.0;
				nodeCoordsParam[7, 0] = 1.0; nodeCoordsParam[7, 1] = -1.0; nodeCoordsParam[7, 2] = -1.0;

				nodeCoordsParam[8, 0] = 0.0; nodeCoordsParam[8, 1] = 1.0; nodeCoordsParam[8, 2] = 1.0;
				nodeCoordsParam[9, 0] = -1.0; nodeCoordsParam[9, 1] = 0.0; nodeCoordsParam[9, 2] = 1.0;
				nodeCoordsParam[10, 0] = 0.0; nodeCoordsParam[10, 1] = -1.0; nodeCoordsParam[10, 2] = 1.0;
				nodeCoordsParam[11, 0] = 1.0; nodeCoordsParam[11, 1] = 0.0; nodeCoordsParam[11, 2] = 1.0;

				nodeCoordsParam[12, 0] = 0.0; nodeCoordsParam[12, 1] = 1.0; nodeCoordsParam[12, 2] = -1.0;
				nodeCoordsParam[13, 0] = -1.0; nodeCoordsParam[13, 1] = 0.0; nodeCoordsParam[13, 2] = -1.0;
				nodeCoordsParam[14, 0] = 0.0; nodeCoordsParam[14, 1] = -1.0; nodeCoordsParam[14, 2] = -1.0;
				nodeCoordsParam[15, 0] = 1.0; nodeCoordsParam[15, 1] = 0.0; nodeCoordsParam[15, 2] = -1.0;

				nodeCoordsParam[16, 0] = 1.0; nodeCoordsParam[16, 1] = 1.0; nodeCoordsParam[16, 2] = 0.0;
				nodeCoordsParam[17, 0] = -1.0; nodeCoordsParam[17, 1] = 1.0; nodeCoordsParam[17, 2] = 0.0;
				nodeCoordsParam[18, 0] = -1.0; nodeCoordsParam[18, 1] = -1.0; nodeCoordsParam[18, 2] = 0.0;
				nodeCoordsParam[19, 0] = 1.0; nodeCoordsParam[19, 1] = -1.0; nodeCoordsParam[19, 2] = 0.0;

				// Each row gives the 1-based numbers of the three mid-edge nodes on the edges
				// meeting at that corner; corner (1,1,1) links node 9 (0,1,1), node 12 (1,0,1) and
				// node 17 (1,1,0).
				DoubleMatrix linkMatrix = new DoubleMatrix(8, 3);

				linkMatrix[0, 0] = 9.0; linkMatrix[0, 1] = 12.0; linkMatrix[0, 2] = 17.0;
				linkMatrix[1, 0] = 9.0; linkMatrix[1, 1] = 10.0; linkMatrix[1, 2] = 18.0;
				linkMatrix[2, 0] = 10.0; linkMatrix[2, 1] = 11.0; linkMatrix[2, 2] = 19.0;
				linkMatrix[3, 0] = 11.0; linkMatrix[3, 1] = 12.0; linkMatrix[3, 2] = 20.0;
				linkMatrix[4, 0] = 13.0; linkMatrix[4, 1] = 16.0; linkMatrix[4, 2] = 17.0;
				linkMatrix[5, 0] = 13.0; linkMatrix[5, 1] = 14.0; linkMatrix[5, 2] = 18.0;
				linkMatrix[6, 0] = 14.0; linkMatrix[6, 1] = 15.0; linkMatrix[6, 2] = 19.0;
				linkMatrix[7, 0] = 15.0; linkMatrix[7, 1] = 16.0; linkMatrix[7, 2] = 20.0;


				IsoElement isoElement = (IsoElement)_element;

				// One slot per element node; the corner step below reads slots up to 20, so the
				// element needs at least 20 nodes.
				PolynomialArray functions = new PolynomialArray(_element.Nodes.Count);

				// Every slot starts as an empty polynomial, so a node the element does not report
				// as available keeps a zero function.
				for (int active = 1; active <= _element.Nodes.Count; active++)
				{
					functions[active - 1] = new PolynomialXYZ();
				}

				for (int i = 1; i <= _element.Nodes.Count; i++)
				{
					if (isoElement.IsNodeAvailable(i))
					{
						PolynomialXYZ node = GetPoly(nodeCoordsParam, i);
						functions[i - 1].add(node);
					}
				}

				// Only corner slots are changed, and they read only mid-edge slots 9–20, so the
				// corner order does not matter. At node 9 (0,1,1), corner 1's product is 0.5·1·1 =
				// 0.5, node 9's function is 1 and the other two links are 0, giving 0.5 − 0.5 = 0.
				// At (1,1,1) the product is 1 and every mid-edge function is 0, so the value stays
				// 1.
				for (int i = 0; i < 8; i++)
				{
					PolynomialXYZ node = new PolynomialXYZ();
					for (int j = 0; j < 3; j++)
					{
						PolynomialXYZ func = (PolynomialXYZ)functions[(int)linkMatrix[i, j] - 1];
						node.add(func);
					}
					node.times(-0.5);
					functions[i].add(node);
				}

				_interpolFunctions = functions;
				return _interpolFunctions;
			}
		}

		/// <summary>
		/// Product of one factor per axis. A coordinate of ±1 gives 0.5 + 0.5*c*x; a coordinate of 0
		/// gives 1 - x^2. For example, node 9 (0,1,1) gives (1 - x^2)(0.5 + 0.5*y)(0.5 + 0.5*z).
		/// </summary>
		private PolynomialXYZ GetPoly(DoubleMatrix Coords, int nNode)
		{
			PolynomialXYZ X1X2X3 = new PolynomialXYZ(); // (X1).(X2).(X3) = X1*X2*X3

			PolynomialXYZ[] Xi = new PolynomialXYZ[3];
			for (int cpt = 0; cpt < 3; cpt++)
			{
				Xi[cpt] = new PolynomialXYZ();
				// For a coordinate c of ±1 the factor is 0.5 + 0.5·c times the axis variable; c =
				// −1 gives 0.5 − 0.5x.
				double factorToTimes = 0.5;
				double coordi = Coords[nNode - 1, cpt];
				int exponent = 1;

				if (coordi == 0) // avoid to have only one term in Xi !!
				{
					// With factor 1, coordinate −1 and exponent 2 the two terms form 1 − x², which
					// is 1 at the node's 0 coordinate and 0 at ±1.
					factorToTimes = 1.0;
					coordi = -1.0;
					exponent = 2;
				}

				// Xi[cpt] is empty here, so add stores a copy of term; reusing term with Set below
				// leaves that stored constant unchanged.
				PolynomialTerm term = new PolynomialTerm(factorToTimes, 0, 0, 0);
				Xi[cpt].add(term);
				coordi *= factorToTimes;

				switch (cpt)
				{
					case 0: term.Set(coordi, exponent, 0, 0); break; // X1
					case 1: term.Set(coordi, 0, exponent, 0); break; // X2
					case 2: term.Set(coordi, 0, 0, exponent); break; // X3
				}
				Xi[cpt].add(term);
			}

			X1X2X3.add(Xi[0]); // X1.1
			X1X2X3.times(Xi[1]); // X1.X2
			X1X2X3.times(Xi[2]); // X1.X2.X3

			return X1X2X3;
		}
	}
}
