/*
 * Abstract two-dimensional isoparametric element whose volume is the sum of ComputeVolumeAround
 * over its Gauss points.
 */
using LanteNor.Fem.Gauss;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Matrices;

namespace LanteNor.Fem.Elements
{
	internal abstract class Plate : IsoElement
	{
		public Plate(int Number, Domain aDomain) : base(Number, aDomain) { }

		public override double ComputeVolume()
		{
			GaussPoint gaussPoint;
			DoubleArray coords = new DoubleArray(_nodeList.Count * 2);
			for (int j = 0; j < _nodeList.Count; j++)
			{
				Node nodeJ = _nodeList[j];
				coords[2 * j] = nodeJ.Coordinates[0]; coords[2 * j + 1] = nodeJ.Coordinates[1];
			}

			double vol = 0;
			// ComputeGaussPoints must have filled the list first; an empty list gives a volume of
			// 0.
			for (int i = 0; i < _gaussPointList.Count; i++)
			{
				gaussPoint = _gaussPointList[i];
        vol += ComputeVolumeAround(gaussPoint);
			}
			return vol;
		}
	}
}
