/*
 * Builds a shape list for a Truss: the constructor rejects null, stores the truss as ParentObject,
 * then fills the list with one MembrureSh per entry of Truss.Membrures.
 */
using System;
using LanteNor.ADACAD;
using LanteNor.Cad.Shapes;
using LanteNor.GenToit.Modele;

namespace LanteNor.GenToit.GUI
{
	internal class TrussSh : ShapeList
	{
		internal TrussSh(Truss truss)
		{
			if (truss == null)
			{
				throw new ArgumentNullException("truss");
			}
			// Must precede CreateShapes, because the Truss property reads ParentObject.
			base.ParentObject = truss;
			CreateShapes();
		}

		private Truss Truss => base.ParentObject as Truss;

		private void CreateShapes()
		{
			// Emptying first keeps the list at one shape per membrure.
			Clear();
			foreach (MembrureTruss item in Truss.Membrures)
			{
				MembrureSh membrureSh = new MembrureSh(item);
				membrureSh.ParentShapeSelection = this;
				Add(membrureSh);
			}
		}
	}
}
