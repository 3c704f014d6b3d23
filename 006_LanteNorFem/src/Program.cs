using System;
using LanteNor.Fem.Arrays;
using System.IO;
using System.Globalization;
using System.Threading;

namespace LanteNor.Fem
{
	class Program
	{
		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		static void Main(string[] args)
		{
			// The results appended to the model file are written the same on every machine.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			string inputFileName = "";
			if (args.Length>0 && File.Exists(args[0]))
			{
				inputFileName = args[0];
			}
			else
			{
			Console.WriteLine("Specify filename and press [enter]: ");
			inputFileName = Console.ReadLine();
			}

      // The input file also serves as the output file, and output is appended to it.
      Domain domain = new DomainTorsion(inputFileName, inputFileName);

			// At least one degree of freedom anywhere must carry a boundary condition. Otherwise
			// the program stops before solving.
			bool bc = false;
			foreach (Node node in domain.Nodes)
			{
				foreach (Dof dof in node.Dofs)
				{
					if (dof.HasBoundaryCondition) { bc = true; break; }
				}
				if (bc) { break; }
			}
			if (!bc)
			{
				Console.WriteLine("Boundary Condition is missing on at least one node");
				Console.WriteLine("Try replacing \"*\" with \"bcOnDof1 1 *\" at the end of the line of node 1");
				Console.WriteLine("Program will end");
				Console.ReadLine();
				Environment.Exit(0);
			}

			// The linear system and the two shear right hand sides are sized from the domain before
			// solving.
			((DomainTorsion)domain).CarveYourself();
			domain.SolveYourself();
		}

		/// <summary>
		/// kept for debug and tests of the porting
		/// </summary>
		private static void TestDomainTorsion(DomainTorsion domain)
		{
			SectionCalculator sc = new SectionCalculator();
			sc.AddMaterial(1, 200.0e9, 8000, 0.3);
			sc.AddNode(1, 0, 0); // # Node CoordX CoordY
			sc.AddNode(2, 0, 5);
			sc.AddNode(3, 0, 10);
			sc.AddNode(4, 0.5, 0);
			sc.AddNode(5, 0.5, 5);
			sc.AddNode(6, 0.5, 10);
			sc.AddNode(7, 1.0, 0);
			sc.AddNode(8, 1.0, 5);
			sc.AddNode(9, 1.0, 10);

			sc.AddElement(1, 4, 1, 1, 2, 5, 4); // # ElementNb GaussPoints MaterialNb nodes
			sc.AddElement(2, 4, 1, 2, 3, 6, 5);
			sc.AddElement(3, 4, 1, 4, 5, 8, 7);
			sc.AddElement(4, 4, 1, 5, 6, 9, 8);

			sc.RunAnalysis();
		}
	}
}
