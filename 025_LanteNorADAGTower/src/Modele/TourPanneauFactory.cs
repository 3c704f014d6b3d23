/*
 * Builds the member layout of a tower panel from an XML command script. A panel type string picks
 * an embedded XML text, which is deserialized into a tree of commands: points, lines,
 * intersections, divisions, projections, deletions and name references. The caller sets Height,
 * WidthBottom and WidthTop, then calls ParsePanneau. It scales the top-level points, resolves
 * every command into coordinates in list order, and turns each top-level line into a Membrure in
 * membrures. Command objects are updated in place, so afterwards XMLCommands holds the computed
 * geometry.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using System.Xml.Serialization;
using System.IO;
using LanteNor.ADAGTower.TowerGenerator.Resources;
using System.Globalization;

namespace LanteNor.ADAGTower.Modele
{
    public  class TourPanneauFactory
    {
        /// <summary>
        /// Top-level command script, resolved in element order. A name reference takes the
        /// referenced command as it stands at that moment, so the referenced command must come
        /// earlier to carry computed values.
        /// </summary>
        [XmlElement]
        public List<XMLCommand> XMLCommands = new List<XMLCommand>();

        /// <summary>
        /// Filled by ParsePanneau with one Membrure per top-level Line and never cleared. A second
        /// ParsePanneau call on the same instance would scale the points again and append a second
        /// set of members.
        /// </summary>
        [XmlIgnore]
        internal List<Membrure> membrures = new List<Membrure>();

        /// <summary>
        /// Scale factors used by ParsePanneau. Script Z values are fractions of Height, and X
        /// values at Z = 0 and Z = 1 are fractions of the bottom and top widths. All default to 1,
        /// which leaves script coordinates unchanged unless they are set before parsing.
        /// </summary>
        [XmlIgnore]
        internal double Height = 1;
        [XmlIgnore]
        internal double WidthBottom = 1;
        [XmlIgnore]
        internal double WidthTop = 1;
        
        /// <summary>
        /// Parameterless constructor required by XmlSerializer, which ReadXML uses to build a
        /// temporary instance of this same class.
        /// </summary>
        public TourPanneauFactory()
        {

        }

        /// <summary>
        /// Loads the script for a panel type only; the size fields still need setting, and
        /// ParsePanneau still needs calling, before membrures has content.
        /// </summary>
        public TourPanneauFactory(string type, double ElevationMiddle)
        {           
            string XML = GetXML(type, ElevationMiddle);
            XMLCommands = ReadXML(XML);
        }

        /// <summary>
        /// Written as an attribute of the root element. The getter always reports 1.1 and the empty
        /// setter discards values read back, while still giving XmlSerializer the public setter it
        /// needs to include the property.
        /// </summary>
        [XmlAttribute]
        public double Version
        {
            get
            {
                return 1.1;
            }
            set { }
        }


        /// <summary>
        /// Maps a panel type name to its embedded XML text; any unrecognized name, null included,
        /// falls to the default XML_TYPE_00 script.
        /// </summary>
        private string GetXML(string type, double ElevationMiddle)
        {
            switch (type)
            {
                case "Type 01":
                    {
                        return PanelResources.XML_TYPE_01;
                    }
                case "Type 02":
                    {
                        return PanelResources.XML_TYPE_02;
                    }
                case "Type 03":
                    {
                        return PanelResources.XML_TYPE_03;
                    }
                case "Type 04":
                    {
                        return PanelResources.XML_TYPE_04;
                    }
                case "Type 05":
                    {
                        return PanelResources.XML_TYPE_05;
                    }
                case "Type 06":
                    {
                        return PanelResources.XML_TYPE_06;
                    }
                case "Type 07":
                    {
                        return PanelResources.XML_TYPE_07;
                    }
                case "Type 08":
                    {
                        return PanelResources.XML_TYPE_08;
                    }
                case "Type 09":
                    {
                        return PanelResources.XML_TYPE_09;
                    }
                case "Type 10":
                    {
                        return PanelResources.XML_TYPE_10;
                    }
                case "Type 11":
                    {
                        return PanelResources.XML_TYPE_11;
                    }
                case "Type 12":
                    {
                        string XML = PanelResources.XML_TYPE_12;
                        // Only the Type 12 script is parameterized. Each placeholder is replaced
                        // with ElevationMiddle formatted in the invariant culture, so 2.5 is
                        // written as "2.5" and never "2,5", whatever the system locale.
                        XML = XML.Replace("_PointMilieuElevation_", ElevationMiddle.ToString(CultureInfo.InvariantCulture));
                        return XML;
                    }
                default:
                    {
                        return PanelResources.XML_TYPE_00;
                    }
            }
        }

        /// <summary>
        /// Deserializes the text as a whole TourPanneauFactory and keeps only its command list.
        /// </summary>
        private List<XMLCommand> ReadXML(string XmlTexte)
        {            
            MemoryStream stream = new MemoryStream();
            TextWriter writer = new StreamWriter(stream);

            writer.Write(XmlTexte);
            // Flush pushes the buffered text into the stream before it is rewound to position 0,
            // so the serializer reads everything from the start.
            writer.Flush();

            stream.Seek(0, SeekOrigin.Begin);

            XmlSerializer serializer = new XmlSerializer(typeof(TourPanneauFactory));
            TourPanneauFactory XMLgest = null;

            try
            {
                XMLgest = serializer.Deserialize(stream) as TourPanneauFactory;
            }
            catch (Exception ex)
            {
                // On invalid XML the user sees the resource message followed by the exception
                // text.
                System.Windows.Forms.MessageBox.Show(PanelResources.DESCRIPTION_XML_PANNEAU_INVALIDE + "\n"  + ex.Message);
            }
            finally
            {
                // Writer and stream are closed whether or not deserialization succeeded.
                writer.Close();
                stream.Close();
            }

            return XMLgest.XMLCommands;
        }

        /// <summary>
        /// Runs three passes that must stay in this order: scaling, resolution, then member
        /// creation. Resolution reads the scaled coordinates, and member creation reads the Start
        /// and End that resolution fills in.
        /// </summary>
        public void ParsePanneau()
        {
            foreach (XMLCommand XMLCommand in XMLCommands)
            {
                // Only top-level Points are scaled, Intersection and Division included since they
                // derive from Point; nested points are not. Example: X = 0.5, Z = 1 with WidthTop
                // = 4 and Height = 10 becomes X = 2, Z = 10, while a point at Z = 0.5 keeps its X
                // and gets Z = 5. Y is never scaled.
                if ((XMLCommand is Point))
                {
                    Point point = XMLCommand as Point;
                    // The width tests read the unscaled Z, which is why Z is multiplied last.
                    if (point.Z == 0)
                    {
                        point.X *= WidthBottom;
                    }

                    if (point.Z == 1)
                    {
                        point.X *= WidthTop;
                    }

                    point.Z *= Height;
                }
            }

            // The returned list is not kept here; resolution writes coordinates, Start and End
            // into the command objects themselves.
            ParsePanneau(XMLCommands);

            foreach (XMLCommand XMLCommand in XMLCommands)
            {
                // Projection derives from Line, so projections also become members.
                if ((XMLCommand is Line))
                {
                    Line ligne = XMLCommand as Line;
                    Membrure membrure = new Membrure(ligne.Start.ToPoint3D(), ligne.End.ToPoint3D());
                    membrure.Groupe = ligne.Groupe;
                    membrure.Numero = ligne.Name;
                    membrures.Add(membrure);
                }
            }
        }

        /// <summary>
        /// Resolves commands recursively and returns the results in order. Each composite command
        /// resolves its own children first and reads them by position.
        /// </summary>
        private List<XMLCommand> ParsePanneau(List<XMLCommand> commands)
        {
            List<XMLCommand> listTemp = null;
            List<XMLCommand> result = new List<XMLCommand>();

            // Type tests go from most to least derived. Intersection and Division are Points and
            // Projection is a Line, so testing Point or Line first would treat them as plain
            // points or lines.
            foreach (XMLCommand command in commands)
            {
                // The first two resolved children are taken as lines. When they intersect, the
                // crossing point is written into this command's own X, Y and Z and the command is
                // added. Otherwise nothing is added and its coordinates stay as they were.
                if (command is Intersection)
                {
                    listTemp = ParsePanneau(command.XMLCommands);
                    Line ligne1 = listTemp[0] as Line;
                    Line ligne2 = listTemp[1] as Line;

                    Line3D line1 = ligne1.ToLine3D();
                    Line3D line2 = ligne2.ToLine3D();

                    double Alpha = new double();
                    double Beta = new double();
                    Point3D ptIntersection  = new Point3D();
                    Point3D PtInLs = new Point3D();
                    Point interPt;
                    if (IntersectionMethods.Intersects(line1, line2, out Alpha, out Beta, out ptIntersection, out PtInLs))
                    {
                        interPt = command as Point;
                        interPt.FromPoint3D(ptIntersection);
                        result.Add(interPt);
                    }
                }
                else if (command is Division)
                {
                    listTemp = ParsePanneau(command.XMLCommands);
                    Line ligne = listTemp[0] as Line;

                    Division division = command as Division;

                    Line3D line = ligne.ToLine3D();

                    // Computes Start + (End - Start) * Numerateur / Denominateur. Example: Start
                    // (0, 0, 0), End (0, 0, 10) and 1/4 give (0, 0, 2.5).
                    Point3D ptDivision = Point3D.Substract(line.End, line.Start);
                    ptDivision *= division.Numerateur;
                    ptDivision /= division.Denominateur;
                    ptDivision += line.Start;

                    division.FromPoint3D(ptDivision);

                    result.Add(division);
                }
                else if (command is Projection)
                {
                    // The first resolved child is the origin, and End is that point moved by the
                    // direction. Example: Start (1, 0, 5) with direction (0, 0, 1) gives End (1,
                    // 0, 6). A direction missing from the XML stays NaN and makes End NaN.
                    listTemp = ParsePanneau(command.XMLCommands);
                    Point point = listTemp[0] as Point;

                    Projection proj = command as Projection;
                    proj.Start = point;

                    Point3D ptStart = new Point3D(point.X, point.Y, point.Z);
                    Point3D ptDir = new Point3D(proj.DirX, proj.DirY, proj.DirZ);

                    proj.End = new Point();
                    proj.End.FromPoint3D(ptStart + ptDir);

                    result.Add(proj);
                }
                else if (command is Point)
                {
                    // Plain points pass through with the coordinates read from the XML, or the
                    // scaled ones at top level.
                    result.Add(command);
                }
                else if (command is Line)
                {
                    // The first two resolved children become Start and End. These are the point
                    // objects themselves, so later changes to the points show through the line.
                    listTemp = ParsePanneau(command.XMLCommands);
                    Point ptDebut = listTemp[0] as Point;
                    Point ptFin = listTemp[1] as Point;

                    Line ligne = command as Line;
                    ligne.Start = ptDebut;
                    ligne.End = ptFin;
                    result.Add(ligne);
                }
                else if (command is Delete)
                {
                    /// Do nothing
                }
                else
                {
                    // Any other command is a name reference: it adds the first top-level command
                    // with the same Name as it currently stands, without resolving it again. A
                    // name with no match adds nothing, and so does Delete in the branch above.
                    if (command != null)
                    {
                        foreach (XMLCommand temp in XMLCommands)
                        {
                            if (temp.Name == command.Name)
                            {
                                result.Add(temp);
                                break;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Base node of the command tree: a Name used by references plus child commands that
        /// composite commands resolve first. The XmlInclude attributes let XmlSerializer read and
        /// write the derived types in these lists.
        /// </summary>
        [XmlInclude(typeof(Line))]
        [XmlInclude(typeof(Projection))]
        [XmlInclude(typeof(Delete))]
        [XmlInclude(typeof(Division))]
        [XmlInclude(typeof(Intersection))]
        [XmlInclude(typeof(Point))]
        public  class XMLCommand
        {
            [XmlAttribute]
            public  string Name { get; set; }

            public XMLCommand()
                : this("")
            { }

            /// <summary>
            /// Copies only the Name; the new command gets its own empty child list.
            /// </summary>
            public XMLCommand(XMLCommand command)
                : this(command.Name)
            { 
            
            }

            [XmlElement]
            public List<XMLCommand> XMLCommands = new List<XMLCommand>();

            public XMLCommand(string name)
            {
                Name = name;
            }
        }


        /// <summary>
        /// Named position with coordinates as XML attributes, and base of the commands whose
        /// coordinates are computed. Coordinates start as NaN until read or computed.
        /// </summary>
        public class Point : XMLCommand
        {
            [XmlAttribute]
            public double X { get; set; }
            [XmlAttribute]
            public double Y { get; set; }
            [XmlAttribute]
            public double Z { get; set; }

            public Point()
                : this("")
            { }

            public Point(string name)
                : base(name)
            {
                X = double.NaN;
                Y = double.NaN;
                Z = double.NaN;
            }

            public Point3D ToPoint3D()
            {
                return new Point3D(X, Y, Z);
            }

            public void FromPoint3D(Point3D pt)
            {
                X = pt.X;
                Y = pt.Y;
                Z = pt.Z;
            }

            /// <summary>
            /// Formats with the current culture, so the decimal separator follows the system
            /// locale.
            /// </summary>
            public override string ToString()
            {
                return ("(" + X.ToString() + ", " + Y.ToString() + ", " + Z.ToString() + ")");
            }
        }


        /// <summary>
        /// Start and End are not serialized; they are set when the line is resolved, so ToLine3D
        /// and ToString need a resolved line.
        /// </summary>
        public class Line : XMLCommand
        {
            [XmlAttribute]
            public string Groupe { get; set; }
            [XmlIgnore]
            public Point Start { get; set; }
            [XmlIgnore]
            public Point End { get; set; }
            [XmlAttribute]
            public bool InverseIJ { get; set; }

            public Line()
                : this("")
            { }

            public Line(string name)
                : base(name)
            { }

            public Line3D ToLine3D()
            {
                return new Line3D(Start.ToPoint3D(), End.ToPoint3D());
            }

            public override string ToString()
            {
                return (Name + "\t" + Start.Name + "\t" + Start.ToString() + "\t" + End.Name + "\t" + End.ToString());
            }
        }


        /// <summary>
        /// Point computed as the crossing of the first two lines among its children.
        /// </summary>
        public class Intersection : Point
        {
            public Intersection()
                : this("")
            { }

            public Intersection(string name)
                : base(name)
            { }
        }


        /// <summary>
        /// Point lying Numerateur/Denominateur of the way along the line given as its first child.
        /// </summary>
        public class Division : Point
        {
            [XmlAttribute]
            public  int Numerateur { get; set; }
            [XmlAttribute]
            public  int Denominateur { get; set; }

            public Division()
                : this("")
            { }

            public Division(string name)
                : base(name)
            { }
        }


        /// <summary>
        /// Line whose Start is its first child point and whose End is Start plus (DirX, DirY,
        /// DirZ).
        /// </summary>
        public  class Projection : Line
        {
            [XmlAttribute]
            public double DirX { get; set; }
            [XmlAttribute]
            public double DirY { get; set; }
            [XmlAttribute]
            public double DirZ { get; set; }

            public Projection()
                : this("")
            { }

            public Projection(string name)
                : base(name)
            {
                DirX = double.NaN;
                DirY = double.NaN;
                DirZ = double.NaN;
            }
        }


        /// <summary>
        /// Yields nothing when resolved, so it takes no position in the parent's result list and
        /// the children after it move up one index.
        /// </summary>
        public  class Delete : XMLCommand
        {
            public Delete()
                : this("")
            { }

            public Delete(string name)
                : base(name)
            { }
        }
    }
}
