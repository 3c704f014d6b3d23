/*
 * Reads a whitespace-separated text input file and builds the Domain's time scheme, load-time
 * functions, loads, materials, nodes and elements from it. ReadAllFEMComponents runs one reader
 * per section in a fixed order. Each section reader calls ReadToWord, which reopens the file,
 * scans from the top for a line whose first token is the section keyword followed by an item
 * count, and then reads one line per item. Within a line, values are found by keyword through
 * GetIndexOf and the GetValueOf overloads. Most problems are reported through Domain.SetError and
 * reading goes on; a load without a class throws.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;
using LanteNor.Fem.Elements;
using LanteNor.Fem.TimeIntegration;
using LanteNor.Fem.Loads;
using LanteNor.Fem.LoadFunctions;
using LanteNor.Fem.Arrays;
namespace LanteNor.Fem
{
   
    internal class FileReader
    {
        private string _filename;
        /// <summary>
        /// Replaced by a new reader on every Reset, so the read position is shared by all section
        /// readers and goes back to the top at each ReadToWord call.
        /// </summary>
        private StreamReader _streamReader;


        /// <summary>
        /// Opens the file at once with the system default encoding; a null path returns early and
        /// leaves both fields unset.
        /// </summary>
        public FileReader(string s)
        {
			if( s == null ) { return; }
            _filename = s;
            _streamReader = new StreamReader( s, Encoding.Default );
            if (_streamReader == null)
                throw new System.IO.FileNotFoundException("Cannot open file", _filename);
        }

        /// <summary>
        /// Load-time functions come before loads because ReadLoads resolves loadTimeFunction
        /// numbers through d.LoadTimeFunctions, and nodes and elements come last because they look
        /// up loads, materials and nodes by number; since ReadToWord rescans from the top, the
        /// sections may stand in any order in the file.
        /// </summary>
        public void ReadAllFEMComponents(Domain d)
        {
            ReadTimeIntegrationScheme(d);
            ReadLoadTimeFunctions(d);
            ReadLoads(d);
            ReadMaterials(d);
            ReadNodes(d);
            ReadElements(d);
        }

        /// <summary>
        /// Read material info from file
        /// </summary>
        /// <param name="d">The parent Domain</param>
        /// <exception cref="System.IO.IOException"></exception>
        private void ReadMaterials( Domain d )
        {
            // The count after the Material keyword fixes how many following lines are read;
            // materials are numbered 1..count by position, and tokens[0] of each line is never
            // read.
            int i = ReadToWord("Material");
            Material aMat; 
            string[] tokens;
            double value;           //The value of the property

            for (int num = 1; num<=i ; num++)  // Loop on number of materials
            {
                aMat = new Material( num, d);
                tokens = SplitLine(_streamReader.ReadLine());

                // Read properties for the current material
                for(int j = 1; j< tokens.Length-1; j+=2)
                {
                    // Tokens after the first come as key/value pairs, e.g. '1 E 2.1e11 n 0.3' runs
                    // j = 1 and 3 and gives E = 2.1e11 and n = 0.3; a key longer than one
                    // character is reported.
                    if(tokens[j].Length == 1)
                    {
                        char Prop = tokens[j][0];
                        // The value is found by searching for the key again, case-insensitively,
                        // and taking the token after its first match.
                        if( GetValueOf( Prop.ToString(), tokens, out value))
                        {
                            aMat.AddProperty( Prop, value);
                        }
                        else
                        {
                            d.SetError( "Problem in reading properties for material #{0}, be sure the format is respected.", num);
                        }
                    }
                    else
                    {
                        d.SetError( "\"{0}\" cannot be used as a property idenficator for material #{1} (only one char is allowed for a property name)", tokens[j], num );
                    }
                }
                d.Materials.Add( aMat );
            }             
        }

        /// <summary>
        /// Read time integration scheme and time steps from file
        /// </summary>
        /// <param name="d">The parent Domain</param>
        /// <exception cref="System.IO.IOException"></exception>
         private void ReadTimeIntegrationScheme( Domain d)
         {
             // The count after TimeIntegrationScheme is ignored; the next line holds the class and
             // its parameters, e.g. 'class Newmark Beta 0.25 Gamma 0.5'.
             ReadToWord("TimeIntegrationScheme");

             string[] tokens = SplitLine(_streamReader.ReadLine());

             string aClass;
             // Get simulation class name
             GetValueOf( "class", tokens, out aClass );
             double Gamma, Beta;
             int timeStepCount;
             double dt;
             // An unknown or missing class only reports an error, and no scheme is assigned here.
             switch (aClass)
             {
                 case "Static":
                     d.TimeIntegrationScheme = new Static( 1, d );
                     break;
                 case "Newmark":
                     //Get Beta & Gamma value
                     GetValueOf("Beta", tokens, out Beta);
                     GetValueOf("Gamma", tokens, out Gamma);
                     d.TimeIntegrationScheme = new Newmark( 1, d, Beta, Gamma);
                     break;
                 default:
                     d.SetError("Unknown TimeIntegrationScheme class");
                    break;
             }

             #region TimeSteps
             // Reads time steps
             tokens = null;
             // This search goes on from the line after the scheme line instead of restarting, so
             // the TimeStep block must come after it in the file.
             while ((tokens == null || tokens[0] != "TimeStep") && !_streamReader.EndOfStream)
             {
                 tokens = SplitLine(_streamReader.ReadLine());
             }
             // tokens[1] is the step count, so 'TimeStep 3' makes three more lines be read.
             timeStepCount = CInt(tokens[1]);
             // Read Time Steps
             tokens = SplitLine(_streamReader.ReadLine());            
             GetValueOf("dt", tokens, out dt);
             
             // Only the first step takes its number from tokens[0]; each later step is built from
             // the previous one and its line supplies only dt.
             TimeStep aStep = new TimeStep( CInt(tokens[0]), d, dt);
             d.TimeIntegrationScheme.TimeSteps.Add(aStep);

             // Starts at 2 because the first step was read above; with a count of 1 the loop does
             // not run.
             for (int i = 2; i <= timeStepCount; i++)
             {
                 tokens = SplitLine(_streamReader.ReadLine());
                 GetValueOf("dt", tokens, out dt);
                 aStep = new TimeStep(d,aStep, dt);
                 d.TimeIntegrationScheme.TimeSteps.Add(aStep);
             }
             #endregion
         }

        private void ReadNodes(Domain d)
        {
            int nNodes = ReadToWord("Node");// Number of nodes
            d.Nodes.GrowTo(nNodes);

            string[] tokens;
            for (int num = 1; num <= nNodes; num++)
            {
                Node aNode; // The Node Object to create

                //Reading the complete line about a node
                tokens = SplitLine(_streamReader.ReadLine());

                // A node line looks like '1 nDofs 2 coord 2 0.0 1.5 loads 1 3 bcOnDof1 2 icOnDof2
                // 4'; keywords are matched case-insensitively wherever they stand.
                int indDof = GetIndexOf("nDofs", tokens);
                int indCoord = GetIndexOf("coord", tokens);
                int indLoad = GetIndexOf("loads", tokens);

                int aDofNb = CInt(tokens[indDof+1]);
                int aCoordNb = CInt(tokens[indCoord+1]);

                //creating node and adding it to mesh
                aNode = new Node( CInt(tokens[0]), d); // no '-1' as tokens[0] is the NODE NUMBER
                // Coordinates follow their count, so they span indCoord+2 to indCoord+1+count; in
                // the example above these are 0.0 and 1.5.
                for (int i = indCoord + 2; i <= indCoord + 1 + aCoordNb; i++)
                {
                    aNode.Coordinates.Add(CDbl( tokens[i] ));
                }

                for (int iDof = 0; iDof < aDofNb; iDof++)
                {
                    // Dofs are numbered from 1 in creation order, matching the N of the bcOnDofN
                    // and icOnDofN keywords below.
                    aNode.Dofs.Add(new Dof(iDof + 1, aNode));
                }

                d.Nodes.Put(aNode.Number,aNode);

                //if loaded it is affected to the node
                int aLoadInd;
                if (indLoad != -1)
                {
                    // The number of nodal loads applied on the node
                    int nL = CInt(tokens[indLoad + 1]);
                    // The load numbers follow the count, starting at indLoad+2.
                    for (int nLoad = 0; nLoad < nL; nLoad++)
                    {
                        // To be sure the load with the number declared is a node load
                        aLoadInd = CInt(tokens[indLoad + nLoad + 2])-1;
                        // File load numbers start at 1, so '3' becomes index 2; a number past the
                        // list or a load of another type is reported and not attached.
                        if (aLoadInd < d.Loads.Count && d.Loads[aLoadInd] is NodalLoad)
                        {
                            aNode.LoadArray.Add((NodalLoad)d.Loads[aLoadInd]);
                        }
                        else
                        {
                            d.SetError("Load #{0} must be a NodalLoad in order to be assigned to Node #{1}", aLoadInd+1, aNode.Number);
                        }
                    }
                }

                // Reading boundary and initial conditions applied on each DOF
                Dof aDOF;
                for (int iDOF = 0; iDOF < aNode.Dofs.Count; iDOF++)
                {
                    aDOF = aNode.Dofs[iDOF];
                    // To be sure the load with the number declared is a Boundary condition
                    aLoadInd = GetIndexOf("bcOnDof" + (iDOF + 1).ToString(), tokens);
                    // The keyword is built from the dof number, so Dof 2 looks for 'bcOnDof2'; its
                    // single value is a 1-based load number that must name a BoundaryCondition.
                    if (aLoadInd != -1)
                    {
                        aLoadInd = CInt(tokens[aLoadInd+1]) - 1;                        
                        if (aLoadInd < d.Loads.Count && d.Loads[aLoadInd] is BoundaryCondition)
                        {
                            aDOF.BoundaryCondition = (BoundaryCondition)d.Loads[aLoadInd];
                        }
                        else
                        {
                            d.SetError("Load #{0} must be a boundary condition in order to be assigned as it to Dof #{1} of Node #{2}", aLoadInd + 1, iDOF + 1, aNode.Number);
                        }
                    }
                    // To be sure the load with the number given as Initial Condition is an initial condition
                    aLoadInd = GetIndexOf("icOnDof" + (iDOF + 1).ToString(), tokens);
                    // Same lookup with 'icOnDofN', whose load must be an InitialCondition.
                    if (aLoadInd != -1)
                    {
                        aLoadInd = CInt(tokens[aLoadInd+1]) - 1;
                        if (aLoadInd < d.Loads.Count && d.Loads[aLoadInd] is InitialCondition)
                        {
                            aDOF.InitialCondition = (InitialCondition)d.Loads[aLoadInd];
                        }
                        else
                        {
                            d.SetError("Load #{0} must be an initial condition in order to be assigned as it to Dof #{1} of Node #{2}", aLoadInd + 1, iDOF + 1, aNode.Number);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Read element info from file
        /// </summary>
        /// <param name="d">The parent Domain</param>
        /// <exception cref="System.IO.IOException"></exception>
        private void ReadElements(Domain d)
        {
            // Element lines look like '1 class ... NumNodes 3 nodes 4 5 6 bodyLoads 1 2 mat 1',
            // with tokens[0] as the element number.
            int nElements = ReadToWord("Element");// Number of elements
            d.Elements.GrowTo(nElements);
            string[] tokens;
            for (int num = 1; num <= nElements; num++)
            {

                tokens = SplitLine(_streamReader.ReadLine());
                int indClass = GetIndexOf("class", tokens);
                int indNbNodes = GetIndexOf("NumNodes", tokens);
                int indGpCount = GetIndexOf("GaussPoints", tokens);
                int indNodes = GetIndexOf("nodes", tokens);
                int indB = GetIndexOf("bodyLoads", tokens);
                int indMat = GetIndexOf("mat", tokens);

                int nodeCount = 0, gpCount = 0, bodyCount = 0, nodeN = -1;
                // NumNodes, GaussPoints and bodyLoads count as 0 when absent.
                if ( indNbNodes != -1 )
                { nodeCount = CInt(tokens[indNbNodes+1]); }
                if ( indGpCount != -1 )
                { gpCount = CInt(tokens[indGpCount +1]); }
                if ( indB != -1 )
                { bodyCount = CInt(tokens[indB + 1]); }

                string anElementClassName = tokens[indClass+1];

                Element _aElement = Element.OfType( anElementClassName, CInt(tokens[0] ), d, nodeCount, gpCount);

				IntArray nodeNArray = new IntArray(0);

                // Unlike bodyLoads, 'nodes' has no count of its own: the node numbers follow it
                // directly and NumNodes says how many, so NumNodes 3 with 'nodes 4 5 6' reads
                // positions indNodes+1 to indNodes+3.
                for (int i = 0; i < nodeCount; i++ )
                {
                    nodeN = CInt(tokens[indNodes + 1 + i]) - 1; // The node number in input file start at 1
                    // The 1-based file number becomes a position in d.Nodes; a number beyond the
                    // nodes held is reported.
                    if (nodeN < d.Nodes.Count)
                    {
                        _aElement.Nodes.Add(d.Nodes[nodeN]);
						nodeNArray.Add(d.Nodes[nodeN].Number);
                    }
                    else
                    {
                        d.SetError("Node {0} cannot be assigned to element {1} because the node doesn't yet exist in the domain", nodeN + 1, _aElement.Number);
                    }
                }

				// The collected node numbers catch an element that lists the same node twice.
				if( ! nodeNArray.IsAllValuesDifferent() ){
                    d.SetError("Element {0} has more than one node with same number", _aElement.Number );
				}

                _aElement.BodyLoads = new FEMList<BodyLoad>(bodyCount);                      
                // The bodyLoads count sits at indB+1 and the load numbers start at indB+2, each
                // 1-based and required to be a BodyLoad.
                for (int i = 0; i < bodyCount; i++)
                {
                    nodeN = CInt(tokens[indB + 2 + i]) - 1; // The load number in input file start at 1
                    if (d.Loads[nodeN] is BodyLoad)
                    { _aElement.BodyLoads.Add((BodyLoad)d.Loads[nodeN]); }
                    else
                    {
                        d.SetError("Load #{0} must be a bodyload in order to be assigned as it to element #{1}", nodeN+1, _aElement.Number);
                    }
                }

                // Set the material
                nodeN = CInt(tokens[indMat + 1]) - 1;
                // nodeN is reused for the material: presence is checked by the 1-based number,
                // then the material is fetched by its 0-based position.
                if (d.Materials.Includes( nodeN+1 ))
                {
                    _aElement.Material = d.Materials[nodeN];
                }
                else
                {
                    d.SetError("Material {0} cannot be assigned to element {1} because the material doesn't yet exist in the domain", nodeN+1, _aElement.Number);
                }

                d.Elements.Put(_aElement.Number, _aElement);
            }
        }

        private void ReadLoads(Domain d)
        {
            // The loop below runs to d.Loads.Count after GrowTo, reading one line per load.
            int nLoads  = ReadToWord("Load");// Number of Loads
            d.Loads.GrowTo(nLoads);

            string[] tokens;   // Tokenized element readings
            Load aLoad;  // The Load Obj to create
            string loadClass;              // Stack variables
            string key;                    // Stack variables
            int[] ints;                // Stack variables
            double value;              // Stack variables
           

            for (int i = 1; i <= d.Loads.Count; i++)    // Loop on the lines
            {
                //Reading the complete line about a load
                tokens = SplitLine(_streamReader.ReadLine());

                // Add the proper load type
                ints = new int[1];
                // ints is a one-slot buffer reused as the out target for each integer value; here
                // it first holds the load number from tokens[0].
                ints[0] = CInt(tokens[0]);
                if (GetValueOf("class", tokens, out loadClass))
                {
                    // An unknown class name gives null from Load.OfType, which reports the error
                    // itself.
                    aLoad = Load.OfType(loadClass, ints[0], d);
                }
                else
                {
                    d.SetError("Keyword 'class' is missing for Load #" + i.ToString());
                    // Without a class no load can be built, so reading stops with an exception
                    // after the error is recorded.
                    throw new System.Exception("Keyword 'class' is missing for Load #" + i.ToString());
                }
                // Read and assign Load-time function
                if (GetValueOf("loadTimeFunction", tokens, out ints[0]))
                {
                    // The function number is 1-based, so 'loadTimeFunction 1' takes
                    // d.LoadTimeFunctions[0].
                    aLoad.LoadTimeFunction = d.LoadTimeFunctions[ints[0]-1];
                }

                // Read and assign amplitude
                if (GetValueOf("components", tokens, out ints[0]))
                {
                    aLoad.ComponentArray = new DoubleArray();
                    // Values follow the count at offsets j+1, e.g. 'components 2 0.0 -9.81' reads
                    // offsets 2 and 3 for 0.0 and -9.81.
                    for( int j = 1; j <= ints[0]; j++ )
                    {
                        if( GetValueOf("components", tokens, out value, j+1)){ aLoad.ComponentArray.Add(value); }else{ d.SetError("Missing 'components' #" + j.ToString() + " for Load #" + i.ToString()); }
                    }
                }
                //Read and set all parameters
                if (GetValueOf("conditions", tokens, out ints[0]))
                {
                    aLoad.Conditions = new CharDictionary();
                    // The count is the number of tokens that follow: a key and its value per condition.
                    for (int j = 1; j < ints[0]; j += 2)
                    {
                        // For 'conditions 4 u 0.0 v 1.0' the loop runs with j = 1 and 3, reading
                        // key/value at offsets 2/3 and 4/5; only the first character of each key
                        // is stored.
                        if( GetValueOf("conditions", tokens, out key, j+1)){ if( GetValueOf("conditions", tokens, out value, j+2)){ aLoad.Conditions.Add(key[0], value); }else{ d.SetError("Missing value for condition " + key + " for Load #" + i.ToString());}  }else{ d.SetError("Missing 'key' #" + j.ToString() + " for Load #" + i.ToString()); }
                    }
                }
                d.Loads.Put( aLoad.Number, aLoad);
            }
        }

        private void ReadLoadTimeFunctions(Domain d)
        {
            int nLoadTimeFunction = ReadToWord("LoadTimeFunction");// Number of Loads
            d.LoadTimeFunctions.GrowTo(nLoadTimeFunction);

            string[] tokens;
            string aClass;
            for (int i = 1; i <= nLoadTimeFunction; i++)    //Loop on number of load time functions
            {
                // aLTF stays null when the class matches no case, and that null is then stored
                // under the function's number.
                LoadTimeFunction aLTF = null;

                //Reading the complete line about a load-time function      
                tokens = SplitLine(_streamReader.ReadLine());
                // A missing class records an error and leaves aClass null, which the switch sends
                // to its default branch.
                if (!GetValueOf("class", tokens, out aClass))
                {
                    d.SetError("Keyword 'class' is missing for LoadTimeFunction #" + i.ToString());
                }

                // Checking position on some keywods to get their values after
                int nPointsIndex = GetIndexOf("nPoints", tokens);
                // Absent keywords give -1; matching ignores case.
                int tIndex = GetIndexOf("t", tokens);
                int fIndex = GetIndexOf("f(t)", tokens);

                int tempVar = CInt(tokens[0]);
                switch (aClass)
                {
                    case "ConstantFunction":
                        // ConstantFunction takes the value after 'f(t)'; PeakFunction takes the
                        // values after 't' and 'f(t)'.
                        aLTF = new ConstantFunction( tempVar, d, CDbl(tokens[fIndex+1]));
                        break;
                    case "PeakFunction":
                        aLTF = new PeakFunction(tempVar, d, CDbl(tokens[tIndex +1]), CDbl(tokens[fIndex+1]));
                        break;
                    case "PiecewiseLinFunction":
                        aLTF = new PiecewiseLinFunction(tempVar, d);
                        // Points come from two parallel runs with no counts of their own: 'nPoints
                        // 3 t 0 1 2 f(t) 0 5 0' adds (0,0), (1,5) and (2,0).
                        for (int j = 1; j <= CInt(tokens[nPointsIndex+1]); j++)
                        {
                            ((PiecewiseLinFunction)aLTF).AddPoint(CDbl(tokens[tIndex + j]), CDbl(tokens[fIndex + j]));
                        }
                        break;
                    default:
                        d.SetError(aClass + " : unknown type of load-time function");
                        break;
                }
                d.LoadTimeFunctions.Put(tempVar, aLTF);
            }
        }

        #region Utilities

        private bool GetValueOf( string data, string[] array, out double value )
        {
            return GetValueOf( data, array, out value, 1);
        }

        /// <summary>
        /// The value is nCount tokens after the keyword; with the default nCount of 1 a missing
        /// keyword gives index 0, which fails the index &gt; 0 test, and unparseable text returns
        /// false.
        /// </summary>
        private bool GetValueOf(string data, string[] array, out double value, int nCount)
        {
            int index = GetIndexOf(data, array);
            index = index+nCount;
            if (index > 0 && (array.Length > (index)))
            {
                return double.TryParse(array[index], NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            }
            else
            {
                value = 0;
                return false;
            }
        }

        private bool GetValueOf(string data, string[] array, out int value)
        {
            return GetValueOf(data, array, out value, 1);
        }

        /// <summary>
        /// Same lookup as the double version, parsing an integer instead.
        /// </summary>
        private bool GetValueOf(string data, string[] array, out int value,int nCount)
        {
            int index = GetIndexOf(data, array);
            index = index + nCount;
            if (index > 0 && array.Length > (index))
            {
                return int.TryParse(array[index], NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            }
            else
            {
                value = 0;
                return false;
            }
        }
        private bool GetValueOf( string data, string[] array, out string value )
        {
            return GetValueOf( data, array, out value, 1);
        }

        /// <summary>
        /// Returns the raw token without parsing, so any text in that position succeeds.
        /// </summary>
        private bool GetValueOf( string data, string[] array, out string value, int nCount)
        {
            int index = GetIndexOf( data, array);
            index = index + nCount;
            if( index > 0 && array.Length > (index) )
            {
                value = array[index];
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        /// <summary>
        /// Linear scan comparing lower-cased forms; returns the first match's position, tokens[0]
        /// included, or -1.
        /// </summary>
        private int GetIndexOf(string data, string[] array)
        {
            // A line past the end of the file (null) holds no keyword.
            if (array == null) { return -1; }
            data = data.ToLowerInvariant();
            for (int i = 0; i < array.Length; i++)
            {
                if (data == array[i].ToLowerInvariant())
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// A missing or empty line gives null, which callers treat as a line without tokens.
        /// </summary>
        private string[] SplitLine(string line)
        {
            if (line == null|| line=="") { return null; }

            // removing all tabs and repeated spaces
            string tempStr = line.Replace("    "," ").Replace("\t"," ");
            // Four-space runs and tabs become single spaces, then double spaces are folded until
            // nothing changes, e.g. 'a', two tabs, 'b' ends as 'a b'.
            while (tempStr != line)
            {
                line = tempStr;
                tempStr = line.Replace("  ", " ");
            }
            if (tempStr == "") { return null; }

            // Spliting all tokens
            return tempStr.Split(new string[1] { " " }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Parse failures give 0 and raise no error, because TryParse sets its out value to 0 when
        /// it fails; the invariant culture makes '.' the decimal separator.
        /// </summary>
        private int CInt(string sInt)
        {
            int value;
            int.TryParse(sInt, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            return value;
        }

        private double CDbl(string sDbl)
        {
            double value;
            double.TryParse(sDbl, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            return value;
        }

        /// <summary>
        /// Stop reading when finding the given word then return next value of variable type
        /// </summary>
        /// <param name="word">The keyword</param>
        /// <returns>The number of elements</returns>
        private int ReadToWord(string word)
        {
            int nValue;
            string[] tokens;
            // Every search restarts at the top of the file, and the first token must equal the
            // word exactly, unlike the case-insensitive keyword lookup within lines.
            Reset();
            do
            {
                // Blank lines give null tokens and are skipped; the loop also stops at the end of
                // the stream.
                tokens = SplitLine(_streamReader.ReadLine());
            } while ((tokens == null || tokens[0] != word) && !_streamReader.EndOfStream);
            // A word that is not in the file gives no items.
            if (tokens != null && tokens[0] == word && tokens.Length > 1)
            { nValue = CInt(tokens[1]); }
            else
            { nValue = 0; }
            return nValue;
        }

        /// <summary>
        /// Reopens the file so the next ReadLine starts at its first line; the new reader uses
        /// StreamReader's default encoding.
        /// </summary>
        public void Reset()
        {
            _streamReader.BaseStream.Seek(0, SeekOrigin.Begin);
            if (_streamReader != null)
            {
                _streamReader.Close();
                _streamReader = new StreamReader(_filename);
            }
        }

        /// <summary>
        /// Releases the file held by the current reader.
        /// </summary>
        public void Close()
        {
            if (_streamReader != null)
            {
                _streamReader.Close();
                _streamReader.Dispose();
            }
        }

        #endregion
    }
}
