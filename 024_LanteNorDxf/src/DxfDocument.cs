/*
 * Reads the ENTITIES section of a text DXF file into a list of shape objects and writes such a
 * list back out. ReadDxf skips groups until a SECTION named ENTITIES, then calls inent once per
 * entity. inent reads groups one at a time through ingroup and stores each value in one of three
 * tables indexed by group code. It stops on the next code 0 group, which it leaves in the
 * current-group fields for the following call. ReadDxf then picks an Add method by entity name,
 * and each one builds a shape whose Set copies from those tables. POLYLINE, VERTEX and SEQEND
 * share _currentPolyline, LWPOLYLINE vertices gather in _currentLWPolyline while groups are read,
 * and WriteDXF and AddToDXF write the list under the invariant culture, numbering handles as they
 * go.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using LanteNor.Maths.Points;

namespace LanteNor.Dxf
{
    public class DxfDocument
    {
        /// <summary>
        /// Kind of value a group code carries; it decides whether ingroup parses the value line as
        /// an integer, a real or text, and which table inent stores it in.
        /// </summary>
        public enum GroupCodeValueType
        {
            Bool,
            Int16,
            Int32,
            Double,
            DoublePoint,
            String256,
            String2049,
            Unknown
        }

        /// <summary>
        /// Returns the list itself, not a copy, so shapes added through it are the ones WriteDXF
        /// writes.
        /// </summary>
        public List<ShapeDxf> Shapes
        {
            get { return _shapeList; }
        }

        /// <summary>
        /// Highest group code the tables hold; they are sized MAX_CODES + 1 so code 1071 has a
        /// slot.
        /// </summary>
        private const int MAX_CODES = 1071;
        private const int STR_256 = 256;
        private const int STR_2049 = 2049;
        private const int STR_5000 = 5000;
        private const int EOS = 0;

        private string _filename = string.Empty;
        protected BinaryReader _binaryIn = null;
        protected StreamReader _streamIn = null;
        protected StreamWriter _streamOut = null;
        /// <summary>
        /// Raw text of the last line GetLine read, before any parsing.
        /// </summary>
        protected string _textBuffer;
        /// <summary>
        /// With _groupCode, _groupInt and _groupDbl this describes the group ingroup read last;
        /// only the value field matching the code's type is updated, so the others keep older
        /// values.
        /// </summary>
        protected string _groupText;
        protected bool _isBinaryDxf = false;
        protected short _groupCode;
        protected short _groupInt;
        protected double _groupDbl;
        /// <summary>
        /// Name from the 0 group that opened the entity inent is reading; ReadDxf dispatches on it.
        /// </summary>
        protected string _entityName;
        protected List<ShapeDxf> _shapeList = new List<ShapeDxf>();
        /// <summary>
        /// Polyline that VERTEX and SEQEND entities work on; AddPLine replaces it with each new
        /// POLYLINE, and before any is read it is an instance that is not in the shape list.
        /// </summary>
        protected PolylineDxf _currentPolyline = new PolylineDxf();
        /// <summary>
        /// Collects vertices and bulges while an LWPOLYLINE's groups are read; AddLwPLine copies
        /// the vertices out and clears them.
        /// </summary>
        protected LWPolylineDxf _currentLWPolyline = new LWPolylineDxf();
    /// <summary>
    /// Widths from groups 40 and 41 of the last POLYLINE read, kept after the tables are reset.
    /// </summary>
    protected double _plineStartWidth = 0;
    protected double _plineEndWidth = 0;
    protected string _tempString;
    /// <summary>
    /// Set by any parse or structure error; both read loops in ReadDxf stop once it is true.
    /// </summary>
    protected bool _isError = false;
    protected int m_inpoly;
    /// <summary>
    /// Value tables indexed directly by group code, so the real after code 40 sits at
    /// _groupDblTable[40]; inent refills them per entity and each shape's Set reads them.
    /// </summary>
    protected string[] _groupTextTable = new string[MAX_CODES + 1];
    protected double[] _groupDblTable = new double[MAX_CODES + 1];
    protected short[] _groupIntTable = new short[MAX_CODES + 1];
    protected double[] m_pnorm = new double[3];

        public string Filename
        {
            get { return _filename; }
        }
        /// <summary>
        /// Returns false when the file cannot be opened; otherwise appends the entities read to the
        /// shape list, which is not cleared first, so a second call adds to the shapes already
        /// there.
        /// </summary>
        public bool ReadDxf(string sName)
        {
            try
            {
                // An exception from opening, such as a missing file, is caught and reported on the
                // console instead of being thrown to the caller.
                _streamIn = new StreamReader(sName);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Cannot open DXF file:");
                System.Console.WriteLine(ex.Message);
                return false;
            }

			if( _streamIn == null )
            {
				System.Console.WriteLine("Cannot open DXF file:");
                System.Console.WriteLine(sName);
				return false;
			}

            // The name is recorded only once the file has opened.
            _filename = sName;
			
            ZeroGroups();
			_isError = false;
			// Scan for a 0/SECTION group followed by its name; the scan stops at ENTITIES, at end
			// of file or once an error is flagged, passing over other sections such as HEADER
			// group by group.
			while(!_isError && ingroup() )
			{
                // loop until find the section named entities
                if( _groupCode==0 && _groupText=="SECTION" )
                {
                    // after seciton, but first read 2, then read the ENTITIES
                    if(!ingroup())
                    {
                        dxferr();
                        break;
                    }
                    // A SECTION must be followed by its name in group 2; otherwise the error flag
                    // ends the outer loop on its next test.
                    if( _groupCode!=2)
                    {
                        dxferr();
                    }
                    if( _groupText=="ENTITIES")
                        break;
                }
            }
			// Reads the first group inside the section, which must be the 0 group of the first
			// entity or ENDSEC, because inent expects the current group to have code 0. Reaching
			// end of file without finding ENTITIES also ends up here, since ingroup then returns
			// false.
			if(_isError || !ingroup() ) 
				dxferr();
			
			// loop until find the endsection 
			while(!_isError && inent() )
			{
                    // inent has already read every group of the entity plus the next 0 group, so
                    // each Add method sees this entity's values in the tables. DIMENSION and
                    // VIEWPORT call empty methods, so their groups are consumed but nothing is
                    // added.
                    if( _entityName == "LINE" )
                        AddLine();
                    else if( _entityName == "VERTEX" ) 
                        AddVertex();	
                    else if( _entityName == "TEXT" )
                        text();
                    else if( _entityName == "POLYLINE" )
                        AddPLine();
                    else if( _entityName == "LWPOLYLINE" )
                        AddLwPLine();
                    else if( _entityName == "SEQEND" )
                        seqend();
                    else if( _entityName == "CIRCLE" )
                        AddCircle();
                    else if( _entityName == "POINT" )
                        AddPoint();
                    else if( _entityName == "ARC" )
                        AddArc();
                    else if( _entityName == "3DFACE" )
                        AddFace3D();
                    else if( _entityName == "ATTDEF" )
                        AddAttDef();
                    else if( _entityName == "ATTRIB" )
                        AddAttrib();
                    else if( _entityName == "DIMENSION" )
                        dimension();
                    else if( _entityName == "INSERT" )
                        AddInsert();
                    else if( _entityName == "SHAPE" )
                        shape();
                    else if( _entityName == "SOLID" )
                        solid();
                    else if( _entityName == "TRACE" )
                        trace();
                    else if( _entityName == "VIEWPORT" )
                        viewport();
					else
					{
						// Unlisted names are skipped; inent has still read their groups, so
						// reading carries on at the next entity.
						System.Console.WriteLine("Ignored {0} entity.", _entityName);
					}
				
			}
			_streamIn.Close();
			if(_isError)
            {
                System.Console.WriteLine("Error reading DXF file.");
            }
			return true;
		}

            /// <summary>
            /// Reads one entity: expects the current group to be its 0 group, resets the tables to
            /// defaults, then reads groups up to the next 0 group. Returns false on ENDSEC or on an
            /// error, which ends ReadDxf's loop.
            /// </summary>
            public bool inent()
            {
            // expect next start an entity with 0, unless no more entity
            if(_groupCode != 0 )
            {
                dxferr();
                return false;
            }
			
			// if see end sec, exit with false
			if(_groupText=="ENDSEC") return false;
			
			// The name must be taken now, before later text groups overwrite _groupText.
			_entityName = _groupText;

            // set the defaults
            ZeroGroups();
            _groupDblTable[38] = 0.0;           // 17 Aug 2002, set to default, else crash
            _groupDblTable[39] = 0.0;          // DXF v14

            _groupIntTable[62] = 0; // default color should be 0 as BYBLOCK 
            _groupIntTable[67] = 0; // paper space flag
            _groupDblTable[210] = 0.0;
            _groupDblTable[220] = 0.0;
            _groupDblTable[230] = 1.0;

            // ZeroGroups does not touch the text table, so text codes 0 through 9 are blanked here
            // for each entity.
            for( short i=0; i<10; i++ )
            {
                _groupTextTable[i] = string.Empty;  // 15 Aug 2002, set to default, else crash
            }
			

            // Per-entity defaults for groups a file may omit; most repeat the zero ZeroGroups
            // already set, and the ones that differ are scale factors of 1 and, for INSERT, column
            // and row counts of 1.
            if( _entityName == "3DFACE" )
            {
                _groupIntTable[70] = 0;
                                    
            }        
            else if( _entityName == "ATTDEF" )
            {
                _groupIntTable[73] = 0 ; 	
                _groupDblTable[50] = 0 ;   
                _groupDblTable[41] = 1.0 ; 	
                _groupDblTable[42] = 0.0 ; 	
                _groupDblTable[51] = 0.0 ; 	
                _groupIntTable[71] = 0 ;	
                _groupIntTable[72] = 0 ;	
                _groupIntTable[74] = 0 ;	
            }
            else if( _entityName == "ATTRIB" )
            {
                _groupIntTable[73] = 0 ; 	
                _groupDblTable[50] = 0 ;    	
                _groupDblTable[41] = 1.0 ; 	
                _groupDblTable[42] = 0.0 ; 	
                _groupDblTable[51] = 0.0 ; 	
                _groupIntTable[71] = 0 ;	
                _groupIntTable[72] = 0 ;	
                _groupIntTable[74] = 0 ;	
            }
            else if( _entityName == "DIMENSION" )
            {
                _groupDblTable[51] = 0 ;	
                _groupDblTable[52] = 0 ;	
                _groupDblTable[53] = 0 ;	
            }
            else if( _entityName == "INSERT" )
            {
                _groupIntTable[66] = 0 ; 	
                _groupDblTable[41] = 1	;// version 6 default 1 ;	
                _groupDblTable[42] = 1	;// version 6 default 1 ;	
                _groupDblTable[43] = 1	;// version 6 default 1 ;	
                _groupDblTable[50] = 0 ; 	
                _groupIntTable[70] = 1 ; // column count	
                _groupIntTable[71] = 1 ; // row count	
                _groupDblTable[44] = 0 ;// column spacing	
                _groupDblTable[45] = 0 ;// row spacing	
            }
            else if( _entityName == "POINT" )
            {
                _groupDblTable[50] = 0 ;
            }
            else if( _entityName == "POLYLINE" )
            {
                _groupIntTable[70] = 0 ;
                _groupDblTable[40] = 0 ;
                _groupDblTable[41] = 0 ;
                _groupIntTable[71] = 0 ;
                _groupIntTable[72] = 0 ;
                _groupIntTable[73] = 0 ;
                _groupIntTable[74] = 0 ;
                _groupIntTable[75] = 0 ;
            }
            else if( _entityName == "LWPOLYLINE" )
            {
                _groupIntTable[70] = 0 ;
                _groupDblTable[40] = 0 ;
                _groupDblTable[41] = 0 ;
                _groupDblTable[42] = 0 ;
                _groupDblTable[43] = 0 ;
                _groupIntTable[90] = 0 ;
                _groupDblTable[38] = 0 ;
                _groupDblTable[39] = 0 ;
            }
            else if( _entityName == "SHAPE" )
            {
                _groupDblTable[50] = 0 ;
                _groupDblTable[41] = 1 ;
                _groupDblTable[51] = 0 ;
            }
            else if( _entityName == "TEXT" )
            {
                _groupDblTable[50] = 0 ;
                _groupDblTable[41] = 1 ;
                _groupDblTable[42] = 0 ;
                _groupDblTable[51] = 0 ;
                _groupIntTable[71] = 0 ;
                _groupIntTable[72] = 0 ;
                _groupIntTable[73] = 0 ;
            }
            else if( _entityName == "VERTEX" )
            {
                _groupDblTable[40] = 0 ;
                _groupDblTable[41] = 0 ;
                _groupDblTable[42] = 0 ;
                _groupIntTable[70] = 0 ;
                _groupDblTable[50] = 0 ;
            }

            // get the data until start of next entity

            while(true)
            {
                // End of file inside an entity is an error, since every entity must be followed by
                // another 0 group or ENDSEC.
                if(!ingroup())
                {
                    dxferr();
                    break;
                }

                // A 0 group starts the next entity or ENDSEC; it stays in the current-group fields
                // for the next inent call.
                if(_groupCode==0)
                    break;

                // Stores the value at its code's index in the table for its type, e.g. code 62
                // with value 3 sets _groupIntTable[62] to 3; a repeated code overwrites the
                // earlier value.
                switch( GetGroupCodeValueType(_groupCode) )
                {
                    case GroupCodeValueType.Bool: 
                    case GroupCodeValueType.Int16: 
                    case GroupCodeValueType.Int32: 
                        _groupIntTable[_groupCode] = _groupInt;
                        break;
                    case GroupCodeValueType.Double: 
                    case GroupCodeValueType.DoublePoint: 
                        _groupDblTable[_groupCode] = _groupDbl;
                        break;
                    case GroupCodeValueType.String256:
                    case GroupCodeValueType.String2049:
                        _groupTextTable[_groupCode] = _groupText;
                        break;
                    case GroupCodeValueType.Unknown: 
                        _groupTextTable[_groupCode] = _groupText;
                        _isError = true;
                        return false;
                }

                // LWPOLYLINE repeats 10/20 once per vertex while the table keeps only the latest
                // pair, so each 20 group closes a vertex from the 10 read just before it and adds
                // a zero bulge for it.
                if( _entityName == "LWPOLYLINE" && _groupCode == 20)
                {
                    // we have a vertex;
                    Point3D point = new Point3D(_groupDblTable[10], _groupDblTable[20]);
                    _currentLWPolyline.AddVertex(point);
                    _currentLWPolyline.AddBulge(0.0);
                }
                // A 42 group after a vertex carries its bulge and is passed to SetBulge in place
                // of the zero added above.
                if( _entityName == "LWPOLYLINE" && _groupCode == 42)
                {
                    _currentLWPolyline.SetBulge(_groupDblTable[42]);
                }
            }
			
            // The widths are copied out because the tables are reset at the next inent call.
            if( _entityName == "POLYLINE")
            {
                _plineStartWidth = _groupDblTable[40];
                _plineEndWidth = _groupDblTable[41];
            }
			
            return true;
        }

        /// <summary>
        /// Reads one group, a code line then a value line, into _groupCode and the matching value
        /// field. A missing code line returns false without an error; a bad code, a missing value
        /// line or an unparsable value sets _isError.
        /// </summary>
        public bool ingroup()
        {
            // A new NumberFormatInfo with '.' as decimal separator makes reals parse the same
            // whatever the machine's culture.
            NumberFormatInfo formatInfo = new NumberFormatInfo();
            formatInfo.NumberDecimalSeparator = ".";
            if( _isBinaryDxf)
            {
                if( GetTypeCode(_groupCode)==true)
                    return false;   // EOF

                if(_groupCode<0)
                {
                    // eeek, unknown
                    _isError = true;
                    return false;
                }

                switch( GetGroupCodeValueType(_groupCode) )
                {
                    case GroupCodeValueType.Bool: 
                    case GroupCodeValueType.Int16: 
                    case GroupCodeValueType.Int32: 
                        GetShort(_groupInt);
                        break;
                    case GroupCodeValueType.Double: 
                    case GroupCodeValueType.DoublePoint: 
                        GetDouble(_groupDbl);
                        break;
                    case GroupCodeValueType.String256:
                    case GroupCodeValueType.String2049:
                        GetString(_groupText);
                        break;
                    case GroupCodeValueType.Unknown: 
                        _groupText = _textBuffer;
                        _isError = true;
                        return false;
                }
                return true;
            }

            // else DXF ASCII
            if(GetLine())
            {
                // short.TryParse accepts surrounding spaces, so code lines written as "  0" or "
                // 39" parse as 0 and 39.
                if(!short.TryParse(_textBuffer, out _groupCode))
                {
                    _isError = true;
                    return false;
                }

                if(_groupCode<0)
                {
                    // eeek, unknown
                    _isError = true;
                    return false;
                }

                if(!GetLine())
                {
                    // eeek, EOF
                    _isError = true;
                    return false;
                }


                int temp;

                // The value line is parsed according to the type of the code just read.
                switch( GetGroupCodeValueType(_groupCode) )
                {
                    case GroupCodeValueType.Bool: 
                    case GroupCodeValueType.Int16:
                        if(!short.TryParse(_textBuffer, out _groupInt))
                        {
                            _isError = true;
                            return false;
                        }
                        break;
                    case GroupCodeValueType.Int32:
                        if(!int.TryParse(_textBuffer, out temp))
                        {
                            _isError = true;
                            return false;
                        }
                        // Int32 values are narrowed to short, so 70000 is stored as 4464 and only
                        // values from -32768 to 32767 keep their value.
                        _groupInt = (short)temp;
                        break;
                    case GroupCodeValueType.Double: 
                    case GroupCodeValueType.DoublePoint: 
                        // NumberStyles.Any also accepts a sign and an exponent, so "-1.5E+02"
                        // gives -150.
                        if(!double.TryParse(_textBuffer, NumberStyles.Any, formatInfo, out _groupDbl))
                        {
                            _isError = true;
                            return false;
                        }
                        break;
                    case GroupCodeValueType.String256:
                    case GroupCodeValueType.String2049:
                        // Text is kept exactly as read, with no trimming, so entity and section
                        // names compared later must match character for character.
                        _groupText = _textBuffer;
                        break;
                    case GroupCodeValueType.Unknown: 
                        _groupText = _textBuffer;
                        _isError = true;
                        return false;
                }
                return true;
            }

            // No code line means end of file; _isError stays false, so ReadDxf's scan can end
            // without an error at this point.
            return false;					// EOF
        }

        /// <summary>
        /// Flags the error that stops the read loops and prints the group that caused it.
        /// </summary>
        public void dxferr()
        {
            _isError = true;
            System.Console.WriteLine("Error in DXF file!");
            DumpGroup();
        }

        /// <summary>
        /// Prints the current code and the value field its type selects.
        /// </summary>
        public void DumpGroup()
        {
            System.Console.WriteLine("gcode = {0}: ", _groupCode);
                switch( GetGroupCodeValueType(_groupCode) )
                {
                    case GroupCodeValueType.Bool: 
                    case GroupCodeValueType.Int16: 
                    case GroupCodeValueType.Int32: 
                        System.Console.WriteLine("{0}", _groupInt); 
                        break;
                    case GroupCodeValueType.Double: 
                    case GroupCodeValueType.DoublePoint: 
                        System.Console.WriteLine("{0}", _groupDbl); 
                        break;
                    case GroupCodeValueType.String256:
                    case GroupCodeValueType.String2049:
                        System.Console.WriteLine("{0}", _groupText); 
                        break;
                    case GroupCodeValueType.Unknown: 
                        System.Console.WriteLine("{0}", _groupText); 
                        break;

                }
        }

        /// <summary>
        /// Reads one line into _textBuffer; the null ReadLine gives at end of stream makes this
        /// return false.
        /// </summary>
        public bool GetLine()
        {
            _textBuffer = _streamIn.ReadLine();
            if(_textBuffer==null)
                return false;
            return true;
        }

        bool GetTypeCode(short type)
        {
            char value;
            value = (char)_streamIn.Read();
            type = (short)value;
            if(value!=EOS)
                return true;
            return false;
        }

        void GetString(string str)
        {
            str = str + _binaryIn.Read();
            int c;
            while( (c = _binaryIn.Read()) >0 )
            {
                str = str +c;
            }
        }

        bool GetShort(short ptr)
        {
            ptr = _binaryIn.ReadInt16();
            if(ptr > -1)
                return true;
            return false;
        }

        bool GetDouble(double ptr)
        {
            ptr = _binaryIn.ReadDouble();
            if(ptr > -1.0)
                return true;
            return false;
        }

        //
        // 3DFACE
        //
        public void AddFace3D()
        {

            // Builds the shape from the tables inent just filled and appends it; the other Add
            // methods follow the same pattern with their own shape types.
            Face3DDxf item = new Face3DDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // ATTDEF
        //
        public void AddAttDef()
        {
            AttDefDxf item = new AttDefDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // ATTRIB
        //
        public void AddAttrib()
        {
            AttribDxf item = new AttribDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // ARC
        //
        public void AddArc()
        {
            ArcDxf item = new ArcDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // CIRCLE
        //
        public void AddCircle()
        {
            CircleDxf item = new CircleDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // DIMENSION
        //
        public void dimension()
        {
        }

        //
        // INSERT
        //
        public void AddInsert()
        {
            InsertDxf item = new InsertDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // LINE
        //
        public void AddLine()
        {
            LineDxf item = new LineDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // POINT
        //
        public void AddPoint()
        {
            PointDxf item = new PointDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // POLYLINE
        //
        public void AddPLine()
        {
            PolylineDxf item = new PolylineDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
            // The new polyline becomes the target of the VERTEX entities that follow, until the
            // next POLYLINE.
            _currentPolyline = item;
        }

        /// <summary>
        /// The accumulator already holds this entity's vertices, since inent gathered them while
        /// reading its groups.
        /// </summary>
        public void AddLwPLine()
        {
            LWPolylineDxf item = new LWPolylineDxf();
            // AddVertexFromBulges runs on the accumulator before the copy, so the item gets the
            // vertices as that call leaves them.
            _currentLWPolyline.AddVertexFromBulges(10);
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            // Only vertices are copied to the new item here; bulges stay on the accumulator.
            foreach (Point3D pt in _currentLWPolyline.Vertices)
            {
                item.AddVertex(pt);
            }
            _shapeList.Add(item);
            // Clearing the vertices lets the next LWPOLYLINE start with an empty list.
            _currentLWPolyline.Vertices.Clear();
        }

        //
        // VERTEX
        //
        public void AddVertex()
        {
            // The vertex goes into the current polyline, not into the shape list itself.
            if(_currentPolyline!=null)
            {
                VertexDxf item = new VertexDxf();
                item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
                _currentPolyline.AddVertex(item);
            }
        }

        //
        // SEQEND
        //
        public void seqend()
        {
            // SEQEND adds nothing to the shape list; it only calls AddVertexFromBulges on the
            // current polyline.
            if(_currentPolyline != null)
            {
                _currentPolyline.AddVertexFromBulges(10);
            }
        }

        //
        // SHAPE
        //
        public void shape()
        {
            // A SHAPE entity is kept as a plain ShapeDxf, holding only what ShapeDxf.Set reads.
            ShapeDxf item = new ShapeDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // SOLID
        //
        public void solid()
        {
            // SOLID is stored as a TraceDxf, the same type TRACE uses, so both are read from the
            // same group codes.
            TraceDxf item = new TraceDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // TEXT
        //
        public void text()
        {
            TextDxf item = new TextDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // TRACE
        //
        public void trace()
        {
            TraceDxf item = new TraceDxf();
            item.Set(_groupTextTable, _groupIntTable, _groupDblTable);
            _shapeList.Add(item);
        }

        //
        // VIEWPORT
        //
        public void viewport()
        {
        }

        /// <summary>
        /// Writes the current group to _streamOut, choosing the value field by code range: below 10
        /// text, below 60 real, 60 to 79 integer, 210 to 239 real, 999 text, and "Unknown type"
        /// otherwise. _streamOut is open only while WriteDXF or AddToDXF runs.
        /// </summary>
        public void printgroup()
        {
            _streamOut.WriteLine("{0:3d}", _groupCode);
            if( _groupCode <10 ) 
            { 
                _streamOut.WriteLine(_groupText); 
                return;
            }		
            if( _groupCode <60 ) 
            { 
                _streamOut.WriteLine("{0:.6f}", _groupDbl); 
                return;
            }		
            if( (_groupCode >=60 && _groupCode <80) ) 
            { 
                _streamOut.WriteLine("{0:d}", _groupInt); 
                return;
            }		
            if( (_groupCode >=210 && _groupCode <240) ) 
            { 
                _streamOut.WriteLine("{0:.6f}", _groupDbl); 
                return;
            }		
            if(_groupCode == 999) 
            { 
                _streamOut.WriteLine(_groupText); 
                return;
            }		
            _streamOut.WriteLine("Unknown type");
        }

        /// <summary>
        /// Writes layer group 8 in every case, and groups 39, 62 and 67 only when positive, so the
        /// zero defaults inent sets are not written.
        /// </summary>
        public void printcommon()
        {
            printt(8);
            if(_groupTextTable[5]=="") 
                printt(5);
            if(_groupTextTable[6]=="") 
                printt(6);
            if(_groupDblTable[39] >0.0)	
                printr(39);
            if(_groupIntTable[62] >0	) 
                printi(62);
            if(_groupIntTable[67] >0	) 
                printi(67);
        }

        /// <summary>
        /// printt, printr and printi each write group g from the text, real or integer table, code
        /// line first.
        /// </summary>
        public void printt( int g)
        { 
            _streamOut.WriteLine("{0:3d}", g);
            _streamOut.WriteLine(_groupTextTable[g]);
        }		
        public void printr( int g )	
        {
             _streamOut.WriteLine("{0:3d}", g);
             _streamOut.WriteLine("{0:.6f}",_groupDblTable[g]);
        }
        public void printi(int g)		
        {
             _streamOut.WriteLine("{0:3d}",g);
             _streamOut.WriteLine("{0:d}", _groupIntTable[g]);
        }
        //
        // Utility functions
        //

        public GroupCodeValueType GetGroupCodeValueType(int nGroupCode)
	    {

            // The type is looked up from _groupCode, the group just read, which is the field every
            // caller passes. Codes outside the listed ranges, such as 80 to 89 or 101, give
            // Unknown, and ingroup then flags an error.
            if ( _groupCode >= 0 && _groupCode <= 9 )        return GroupCodeValueType.String2049;
            if ( _groupCode >= 10 && _groupCode <=39 )        return GroupCodeValueType.DoublePoint;
            if ( _groupCode >= 40 &&  _groupCode <=59 )       return GroupCodeValueType.Double;
            if ( _groupCode >= 60 && _groupCode <= 79 )       return GroupCodeValueType.Int16;
            if ( _groupCode >= 90 && _groupCode <= 99 )       return GroupCodeValueType.Int32;
            if ( _groupCode == 100 )                          return GroupCodeValueType.String256;
            if ( _groupCode == 102 )                          return GroupCodeValueType.String256;
            if ( _groupCode == 105 )					      return GroupCodeValueType.String256;
            if ( _groupCode >= 110 && _groupCode <= 119)      return GroupCodeValueType.Double;
            if ( _groupCode >= 120 && _groupCode <= 129)      return GroupCodeValueType.Double; 
            if ( _groupCode >= 130 && _groupCode <= 139)      return GroupCodeValueType.Double;
            if ( _groupCode >= 140 && _groupCode <= 149)      return GroupCodeValueType.Double;
            if ( _groupCode >= 170 && _groupCode <= 179)      return GroupCodeValueType.Int16;
            if ( _groupCode >= 210 && _groupCode <= 239)      return GroupCodeValueType.Double;
            if ( _groupCode >= 270 && _groupCode <= 279)      return GroupCodeValueType.Int16;
            if ( _groupCode >= 280 && _groupCode <= 289)      return GroupCodeValueType.Int16;
            if ( _groupCode >= 290 && _groupCode <= 299)      return GroupCodeValueType.Bool;
            if ( _groupCode >= 300 && _groupCode <= 309)      return GroupCodeValueType.String256;
            if ( _groupCode >= 310 && _groupCode <= 319)      return GroupCodeValueType.String256;
            if ( _groupCode >= 320 && _groupCode <= 329)      return GroupCodeValueType.String256;
            if ( _groupCode >= 330 && _groupCode <= 369)      return GroupCodeValueType.String256;
            if ( _groupCode >= 370 && _groupCode <= 379)      return GroupCodeValueType.Int16;
            if ( _groupCode >= 380 && _groupCode <= 389)      return GroupCodeValueType.Int16;
            if ( _groupCode >= 390 && _groupCode <= 399)      return GroupCodeValueType.String256;
            if ( _groupCode >= 400 && _groupCode <= 409)      return GroupCodeValueType.Int16;
            if ( _groupCode >= 410 && _groupCode <= 419)      return GroupCodeValueType.String256;
            if ( _groupCode >= 420 && _groupCode <= 429)      return GroupCodeValueType.Int32;
            if ( _groupCode >= 430 && _groupCode <= 439)      return GroupCodeValueType.String256;
            if ( _groupCode >= 440 && _groupCode <= 449)      return GroupCodeValueType.Int32;
            if ( _groupCode >= 450 && _groupCode <= 459)      return GroupCodeValueType.Int32;
            if ( _groupCode >= 460 && _groupCode <= 469)      return GroupCodeValueType.Double;
            if ( _groupCode >= 470 && _groupCode <= 479)      return GroupCodeValueType.String256;
            if ( _groupCode == 999 )                          return GroupCodeValueType.String256;
            if ( _groupCode >= 1000 && _groupCode <= 1009)           return GroupCodeValueType.String2049;
            if ( _groupCode >= 1010 && _groupCode <= 1059 )     return GroupCodeValueType.Double;
            if ( _groupCode >= 1060 && _groupCode <= 1070 )     return GroupCodeValueType.Int16;
            // Code 1071, the last slot the tables hold, is read as a 32-bit integer.
            if ( _groupCode == MAX_CODES)                            return GroupCodeValueType.Int32;
            return GroupCodeValueType.Unknown;
        }

        /// <summary>
        /// Clears real and integer slots 0 through 1070; inent then writes its defaults over these
        /// zeros.
        /// </summary>
        public void ZeroGroups()
        {
            for( int i=0; i<MAX_CODES; i++)
            {
                _groupDblTable[i] = 0.0;
            }
            for( int i=0; i<MAX_CODES; i++)
            {
                _groupIntTable[i] = 0;
            }
        }

        /// <summary>
        /// Shapes added here are written by the next WriteDXF or AddToDXF, in list order.
        /// </summary>
        public void Add(ShapeDxf pShape)
        {
            _shapeList.Add(pShape);
        }

		/// <summary>
		/// Writes a file holding only an ENTITIES section: the header pair, each shape in list
		/// order, then the ENDSEC and EOF trailer. File.CreateText replaces any existing file of
		/// that name.
		/// </summary>
		public bool WriteDXF(string sFileName)
		{
            _streamOut = File.CreateText(sFileName);

            // Reals are written with '.' whatever the machine's culture, as ingroup reads them.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // The finally restores the caller's culture and closes the file even if a shape's
            // WriteDxf throws.
            try
            {
                WriteDXFEntityHeader(_streamOut);

                // start with a nice handle count;  
                int handle = 1;
                // Each shape gets the counter's current value as its handle string; the counter is
                // passed by ref so a shape's WriteDxf can advance it before the next shape is
                // numbered.
                for (int n = 0; n< _shapeList.Count; n++)
                {
                    ShapeDxf shape = _shapeList[n];
                    shape._handleString = handle.ToString();
                    shape.WriteDxf(_streamOut, ref handle);
                }
                WriteDXFFileTrailer(_streamOut);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                _streamOut.Close();
            }
            return true;
		}

        /// <summary>
        /// Appends entities and the trailer to an existing file without writing a SECTION header,
        /// so the new entities join whatever section the file already has open.
        /// </summary>
        public bool AddToDXF(string sFileName)
        {
            _streamOut = File.AppendText(sFileName);

            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // start with a nice handle count;  
                int handle = 10000;
                // Handles here count up from 10000, not from the 1 WriteDXF uses, with the same
                // by-ref numbering per shape.
                for (int n = 0; n < _shapeList.Count; n++)
                {
                    ShapeDxf shape = _shapeList[n];
                    shape._handleString = handle.ToString();
                    shape.WriteDxf(_streamOut, ref handle);
                }
                WriteDXFFileTrailer(_streamOut);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                _streamOut.Close();
            }
            return true;
        }

        /// <summary>
        /// Opens the ENTITIES section that WriteDXFFileTrailer later closes.
        /// </summary>
        public void WriteDXFEntityHeader(StreamWriter swOut)
	    {
            swOut.WriteLine("  0");
            swOut.WriteLine("SECTION");
            swOut.WriteLine("  2");
            swOut.WriteLine("ENTITIES");
	    }

        /// <summary>
        /// Ends the section and the file with the 0/ENDSEC and 0/EOF pairs.
        /// </summary>
        public void WriteDXFFileTrailer(StreamWriter swOut)
	    {
            swOut.WriteLine("  0");
            swOut.WriteLine("ENDSEC");
            swOut.WriteLine("  0");
            swOut.WriteLine("EOF");
	    }
    }
}
