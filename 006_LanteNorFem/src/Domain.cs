/*
 * Holds a finite element model's elements, nodes, materials, loads and load time functions,
 * together with a time integration scheme and a linear system, and drives the solution step by
 * step. SolveYourself pulls steps from the scheme. For each step, SolveYourselfAt has the elements
 * assemble, then the nodes assemble their loads, then it solves the linear system. Terminate then
 * prints and updates elements and nodes and prepares the linear system for the next step.
 * CheckNumerotation writes its findings straight into Error. CheckIfElementCanBeAdded reports
 * through SetError, which either throws or appends to Error.
 */
using System;
using System.IO;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Loads;
using LanteNor.Fem.Elements;
using LanteNor.Fem.TimeIntegration;
using LanteNor.Fem.LoadFunctions;
using LanteNor.Fem.Matrices;

namespace LanteNor.Fem
{
	public class Domain
	{
		// attributes
		protected FEMList<Element> _elementList = new FEMList<Element>(0);
		protected FEMList<Node> _nodeList = new FEMList<Node>(0);
		protected FEMList<Material> _materialList = new FEMList<Material>(0);
		protected FEMList<Load> _loadList = new FEMList<Load>(0);
		protected FEMList<LoadTimeFunction> _loadTimeFunctionList = new FEMList<LoadTimeFunction>(0);

		/// <summary>
		/// Null until set through the TimeIntegrationScheme property; SolveYourself and Terminate
		/// call into it.
		/// </summary>
		protected TimeIntegrationScheme _timeIntegrationScheme = null;
		protected LinearSystem _linearSystem = new LinearSystem();
		/// <summary>
		/// Stays null unless a constructor gets a non-empty output file name; every write to it in
		/// this class checks for null first.
		/// </summary>
		protected StreamWriter _outputStream = null;

		protected string _errorString = "";
		/// <summary>
		/// When true, the default, SetError throws instead of collecting messages in Error.
		/// </summary>
		private bool _throwingException = true;

		public FEMList<Element> Elements { get { return _elementList; } }
		public FEMList<Node> Nodes { get { return _nodeList; } }
		public FEMList<Material> Materials { get { return _materialList; } }
		public FEMList<Load> Loads { get { return _loadList; } }
		public FEMList<LoadTimeFunction> LoadTimeFunctions { get { return _loadTimeFunctionList; } }
		public TimeIntegrationScheme TimeIntegrationScheme { get { return _timeIntegrationScheme; } set { _timeIntegrationScheme = value; } }
		public LinearSystem LinearSystem { get { return _linearSystem; } }

		public string Error { get { return _errorString; } }
		public bool ThrowExceptionOnError { get { return _throwingException; } set { _throwingException = value; } }

		internal StreamWriter OutputStream { get { return _outputStream; } }

		//constructors
		public Domain() { }

		public Domain(string sOutputFile)
		{
			// The file is opened for appending, so earlier content in it is kept.
			if (sOutputFile != null && sOutputFile != "") { _outputStream = new StreamWriter(sOutputFile, true); }
		}

		public Domain(string sInputFile, string sOutputFile)
		{
			// A missing input file is skipped without a message and the domain stays empty; the
			// output stream is still null while the reader runs.
			if (System.IO.File.Exists(sInputFile))
			{
				FileReader fr = new FileReader(sInputFile);
				fr.ReadAllFEMComponents(this);
				fr.Close();
				fr = null;
			}

			if (sOutputFile != null && sOutputFile != "") { _outputStream = new StreamWriter(sOutputFile, true); }
		}

		internal void SetError(string error) { SetError(error, new object[0]); }
		/// <summary>
		/// When throwing, the message is printed with its args, the console waits for a line of
		/// input and an Exception with the formatted text is raised, so nothing is appended;
		/// otherwise the text is appended as given, followed by a newline.
		/// </summary>
		internal void SetError(string error, params object[] args)
		{
			if (_throwingException)
			{
				Console.WriteLine(error, args);
				Console.WriteLine("Damn! Application will crash... press [enter]");
				Console.ReadLine();
				throw new Exception(string.Format(error, args));
			}
			_errorString += error + Environment.NewLine;
		}

		/// <summary>
		/// Elements assemble in list order; the first element returning false ends the step before
		/// any node load is assembled.
		/// </summary>
		protected virtual bool FormTheSystemAt(TimeStep stepN)
		{
			foreach (Element element in _elementList)
			{
				if (!element.AssembleYourselfAt(stepN)) { return false; }
			}
			foreach (Node node in _nodeList) { node.AssembleYourLoadsAt(stepN); }

			return true;
		}

		/// <summary>
		/// Runs until GiveNextStep returns null; returns false at the first step that fails, and
		/// later steps are not attempted.
		/// </summary>
		public virtual bool SolveYourself()
		{
			Console.WriteLine("Compute Solution :  " + DateTime.Now.ToString());
			TimeStep stepN = TimeIntegrationScheme.GiveNextStep();
			while (stepN != null)
			{
				if (SolveYourselfAt(stepN)) { stepN = _timeIntegrationScheme.GiveNextStep(); }
				else { return false; }
			}
			return true;
		}

		public virtual bool SolveYourselfAt(TimeStep stepN)
		{
			if (_outputStream != null) { _outputStream.WriteLine("start forming the system : " + DateTime.Now.ToString()); }
			if (!FormTheSystemAt(stepN)) { return false; }

			if (_outputStream != null) { _outputStream.WriteLine("start solving the system : " + DateTime.Now.ToString()); }
			_linearSystem.SolveYourself();
			// A null Solution counts as failure and Terminate is skipped, so elements and nodes
			// are not updated for that step.
			if (_linearSystem.Solution == null) { return false; }

			if (_outputStream != null) { _outputStream.WriteLine("start step termination   : " + DateTime.Now.ToString()); }
			Terminate(stepN);

			if (_outputStream != null) { _outputStream.WriteLine("end of step :              " + DateTime.Now.ToString()); }

			return true;
		}

		public virtual void Terminate(TimeStep stepN)
		{
			if (OutputStream != null) { OutputStream.WriteLine("Solution " + stepN.Number); }
			// Each element and node prints its output before updating, so the printed values
			// belong to the step just solved.
			foreach ( Element element in _elementList ) { element.PrintOutputAt(stepN); element.UpdateYourself(); }
      foreach ( Node node in _nodeList ) { node.PrintOutputAt(stepN); node.UpdateYourself(); }

			if (stepN.IsNotTheLastStep)
			{
				// The step stored at index stepN.Number is taken as the following one; if it needs
				// a new left-hand side the whole linear system is updated, otherwise all but the
				// left-hand side. After the last step the linear system is left as is, while the
				// scheme is updated in every case.
				TimeStep nplus1 = _timeIntegrationScheme.TimeSteps[stepN.Number];
				if (nplus1.RequiresNewLhs()) { _linearSystem.UpdateYourself(); }
				else { _linearSystem.UpdateYourselfExceptLhs(); }
			}
			_timeIntegrationScheme.UpdateYourself();
		}

		// methods
		public bool CheckNumerotation()
		{
			// List position i must hold the item numbered i + 1 (materials, then nodes, then
			// elements), so Nodes[2] must be node 3. Elements must also refer to a material and
			// nodes found in the domain's lists. The first null entry or violation replaces Error
			// and returns false.
			_errorString = "";
			int i, j;
			for (i = 0; i < Materials.Count; i++)
			{
				if (Materials[i] != null)
				{
					if (i + 1 != Materials[i].Number)
					{
						_errorString = "Check numerotation of materials around material #" + (i + 1).ToString() + ")";
						return false;
					}
				}
				else
				{
					_errorString = "Material #" + (i + 1).ToString() + " is not set (null)";
					return false;
				}
			}

			for (i = 0; i < Nodes.Count; i++)
			{
				if (Nodes[i] != null)
				{
					if (i + 1 != Nodes[i].Number)
					{
						_errorString = "Check numerotation of nodes around node #" + (i + 1).ToString() + ")";
						return false;
					}
				}
				else
				{
					_errorString = "Node #" + (i + 1).ToString() + " is not set (null)";
					return false;
				}
			}

			Element eltInDomain;
			for (i = 0; i < this.Elements.Count; i++)
			{
				eltInDomain = Elements[i];
				if (eltInDomain != null)
				{
					if (i + 1 != eltInDomain.Number)
					{
						_errorString = "Check numerotation of elements around element #" + (i + 1).ToString() + ")";
						return false;
					}
					if (!Materials.Contains(eltInDomain.Material))
					{
						_errorString = string.Format("Material #{0} is missing for element #{1}", eltInDomain.Material.Number, eltInDomain.Number);
						return false;
					}
					for (j = 0; j < eltInDomain.Nodes.Count; j++)
					{
						if (!Nodes.Contains(eltInDomain.Nodes[j]))
						{
							_errorString = string.Format("Node #{0} is missing for element #{1}", eltInDomain.Nodes[j].Number, eltInDomain.Number);
							return false;
						}
					}
				}
				else
				{
					_errorString = "Element #" + (i + 1).ToString() + " is not set (null)";
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// test the requirements to add an element in the domain
		/// </summary>
		/// <returns></returns>
		internal bool CheckIfElementCanBeAdded(int number, int pointGauss, int materialNumber, params int[] node)
		{
			// Problems are gathered before reporting, so one call can report a reused element
			// number, missing or repeated nodes and a missing material together.
			string error = "";
			if (Elements.Includes(number)) { error += string.Format("Element {0} was already defined\n", number); }

			for (int i = 0; i < node.Length; i++)
			{
				if (!Nodes.Includes(node[i])) { error += string.Format("Node {0} must be defined before adding Element {1}\n", node[i], number); }
				// Every pair is compared, so nodes (2, 2, 2) match at pairs (0,1), (0,2) and (1,2)
				// and give three messages.
				for (int j = i + 1; j < node.Length; j++) { if (node[i] == node[j]) { error += string.Format("Node {0} is present more than once in Element {1}\n", node[i], number); } }
			}

			if (!Materials.Includes(materialNumber)) { error += string.Format("Material {0} must be defined before adding Element {1}\n", materialNumber, number); }

			// Through SetError this throws while ThrowExceptionOnError is true; false comes back
			// only when messages are being collected.
			if (error != "") { SetError(error); return false; }

			return true;
		}
	}
}
