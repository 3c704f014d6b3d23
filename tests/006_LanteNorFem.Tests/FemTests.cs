/*
 * Checks a section-property finite element program in two ways. The first runs its console
 * executable on keyword model files written to the temp folder. The second drives
 * SectionCalculator directly through its Add calls, then RunAnalysis. RectangleModel and
 * SquareCalculator build the meshes, while RunProgram and ResultOf run the executable and read the
 * appended results back out of the model file. The rectangle checks compare the torsion constant
 * with RectangleJ and check the warping at the corners and centre against the section's symmetry.
 * The square checks compare area, inertia, centroid and shear centre with closed-form values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using LanteNor.Fem;
using Xunit;

namespace LanteNor.Fem.Tests
{
    public class FemTests
    {
        // Torsion constant of a 0.5 x 1.0 rectangle (series solution of Saint-Venant).
        const double RectangleJ = 0.0285852;

        /// <summary>
        /// Keyword model of a W x H rectangle meshed nx x ny in 4-node plates (or 3-node triangles),
        /// warping fixed at node 1, the corner (0, 0).
        /// </summary>
        static string RectangleModel(int nx, int ny, bool triangles, bool boundaryCondition = true)
        {
            const double W = 0.5, H = 1.0;
            var s = new StringBuilder();
            s.AppendLine("TimeIntegrationScheme 1\n1 class Static\nTimeStep 1\n1 dt 1.0");
            s.AppendLine("LoadTimeFunction 1\n1 class ConstantFunction f(t) 1.0");
            s.AppendLine("Load 1\n1 class BoundaryCondition loadTimeFunction 1 conditions 2 d 0.0");
            s.AppendLine("Material 1\n1 E 200e9 n 0.3 d 8000 t 1 *");
            // Nodes are numbered with column i (x) outer and row j (y) inner, so id(i, j) = i·(ny
            // + 1) + j + 1. For nx = 4, ny = 8 this puts node 1 at (0, 0), node 9 at (0, H), node
            // 37 at (W, 0) and node 45 at (W, H), which the warping checks rely on.
            Func<int, int, int> id = (i, j) => i * (ny + 1) + j + 1;
            s.AppendLine("Node " + (nx + 1) * (ny + 1));
            // Coordinates are written with the invariant culture, so the file always uses '.'
            // decimals, which the comma-culture test reads back. Only node 1 gets the bcOnDof1
            // entry, and no node gets it when boundaryCondition is false.
            for (int i = 0; i <= nx; i++)
                for (int j = 0; j <= ny; j++)
                    s.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} nDofs 1 coord 2 {1} {2}{3} *",
                        id(i, j), W * i / nx, H * j / ny, boundaryCondition && id(i, j) == 1 ? " bcOnDof1 1" : ""));
            var elements = new List<int[]>();
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                {
                    // Corners run counter-clockwise from (i, j). With triangles each cell is split
                    // along its a–c diagonal, so the element count doubles to 2·nx·ny.
                    int a = id(i, j), b = id(i + 1, j), c = id(i + 1, j + 1), d = id(i, j + 1);
                    if (triangles) { elements.Add(new[] { a, b, c }); elements.Add(new[] { a, c, d }); }
                    else elements.Add(new[] { a, b, c, d });
                }
            s.AppendLine("Element " + elements.Count);
            // Elements are numbered from 1 in list order. Node lists are plain integers, so the
            // culture used by this string.Format does not change the text.
            for (int k = 0; k < elements.Count; k++)
                s.AppendLine(string.Format("{0} class SVT NumNodes {1} nodes {2} mat 1 *", k + 1, elements[k].Length, string.Join(" ", elements[k])));
            return s.ToString();
        }

        /// <summary>
        /// Runs the console program on the file as a user would, with an empty console input.
        /// </summary>
        static string RunProgram(string file, out int exitCode)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanteNor.Fem.exe");
            // Under the Mono runtime the executable is started through the mono command with its
            // path as the first argument; otherwise it is started directly. The model path is
            // quoted in both cases, so a temp path with spaces stays one argument.
            bool mono = Type.GetType("Mono.Runtime") != null;
            var info = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + "\"" + file + "\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(info))
            {
                // Closing the redirected input at once gives the program an empty console: a read
                // from it returns end of input instead of waiting.
                p.StandardInput.Close();
                // Standard output and then standard error are read to the end before waiting, and
                // they are returned joined in that order, so a message on either stream reaches
                // the assertions.
                string output = p.StandardOutput.ReadToEnd();
                output += p.StandardError.ReadToEnd();
                p.WaitForExit();
                exitCode = p.ExitCode;
                return output;
            }
        }

        static string TempModel(string text)
        {
            // The "N" format gives 32 hex digits without hyphens, so each call gets a new file
            // name; callers delete the file when done.
            string file = Path.Combine(Path.GetTempPath(), "fem-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, text);
            return file;
        }

        static double ResultOf(string text, string key)
        {
            // The program appends its results to the model file, so the last line starting with
            // the key, '=' and a tab is taken. The value is the field after the first tab, read
            // with the invariant culture. Last throws if there is no such line, which fails the
            // test.
            string line = text.Split('\n').Last(l => l.StartsWith(key + "=\t"));
            return double.Parse(line.Split('\t')[1], CultureInfo.InvariantCulture);
        }

        [Fact]
        public void ConsoleProgramAppendsTorsionResultsThatConvergeToTheRectanglesJ()
        {
            var J = new Dictionary<string, double>();
            foreach (var mesh in new[] { "4x8 quad", "8x16 quad", "8x16 tri" })
            {
                // Each label gives columns x rows and the element kind: "8x16 tri" splits on ' '
                // and 'x' into 8, 16 and tri.
                string[] parts = mesh.Split(' ', 'x');
                string model = RectangleModel(int.Parse(parts[0]), int.Parse(parts[1]), parts[2] == "tri");
                string file = TempModel(model);
                string output = RunProgram(file, out int exitCode);
                string text = File.ReadAllText(file);
                // The exit code is checked first, with the captured output as the failure message.
                // StartsWith then shows the program kept the model text as written and only added
                // after it.
                Assert.True(exitCode == 0, output);
                Assert.StartsWith(model, text);
                J[mesh] = ResultOf(text, "Jt");
                // 0.5 is W × H of the rectangle.
                Assert.Equal(0.5, ResultOf(text, "V"), 12);

                // Warping relative to the fixed corner node 1: zero at the opposite corner, and at
                // the centre half the value of the two other corners.
                var w = text.Substring(text.IndexOf("Node w displacement")).Split('\n').Skip(1)
                    .TakeWhile(l => !l.StartsWith("Mechanical")).Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    .ToDictionary(t => int.Parse(t[0]), t => double.Parse(t[1], CultureInfo.InvariantCulture));
                // With nx = 4, ny = 8 the indices below are node 45 for (W, H), node 9 for (0, H),
                // node 37 for (W, 0) and node 23 for the centre id(2, 4).
                int ny = int.Parse(parts[1]), nx = int.Parse(parts[0]);
                Assert.Equal(0.0, w[1]);
                Assert.Equal(0.0, w[(nx + 1) * (ny + 1)], 4);
                Assert.Equal(w[ny + 1], w[nx * (ny + 1) + 1], 4);
                Assert.Equal(w[ny + 1] / 2, w[nx / 2 * (ny + 1) + ny / 2 + 1], 4);
                File.Delete(file);
            }
            // The finite element value must lie at or just above the series value: within 1% for
            // the 8x16 quads and within 2% for the triangles. It must also fall as the quad mesh
            // is refined.
            Assert.InRange(J["8x16 quad"], RectangleJ, RectangleJ * 1.01);
            Assert.True(J["8x16 quad"] < J["4x8 quad"]);
            Assert.InRange(J["8x16 tri"], RectangleJ, RectangleJ * 1.02);
        }

        [Fact]
        public void ConsoleProgramEndsWithItsMessageOnAMissingBoundaryConditionOrFile()
        {
            // Without the fixed node the program must print its message, exit with 0 and append no
            // results.
            string file = TempModel(RectangleModel(2, 4, false, boundaryCondition: false));
            string output = RunProgram(file, out int exitCode);
            Assert.Equal(0, exitCode);
            Assert.Contains("Boundary Condition is missing on at least one node", output);
            Assert.DoesNotContain("Jt=", File.ReadAllText(file));
            File.Delete(file);

            // For a path that does not exist, the output holds both the file-name prompt and the
            // boundary-condition message, and the exit code is still 0.
            output = RunProgram(file + ".missing", out exitCode);
            Assert.Equal(0, exitCode);
            Assert.Contains("Specify filename", output);
            Assert.Contains("Boundary Condition is missing on at least one node", output);
        }

        /// <summary>
        /// A 2 x 2 square meshed 6 x 6, quadrilaterals in the middle and triangles around them,
        /// the mesh symmetric about both centre lines.
        /// </summary>
        static SectionCalculator SquareCalculator()
        {
            // AddElement takes the element id, its node count, the material id and then the nodes.
            // Every Add call here must return true.
            var sc = new SectionCalculator();
            Assert.True(sc.AddMaterial(1, 200e9, 8000, 0.3));
            const int n = 6;
            for (int i = 0; i <= n; i++)
                for (int j = 0; j <= n; j++)
                    Assert.True(sc.AddNode(i * (n + 1) + j + 1, 2.0 * i / n, 2.0 * j / n));
            int e = 0;
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                {
                    // Node ids follow i·7 + j + 1, so a = (i, j), b = (i+1, j), c = (i+1, j+1) and
                    // d = (i, j+1). The four middle cells (i and j in 2..3) are quads. (i − 2.5)(j
                    // − 2.5) > 0 picks the lower-left and upper-right quadrants, which split along
                    // a–c, while the other two split along b–d. The diagonals therefore mirror
                    // across both centre lines, and 4 quads plus 64 triangles give 68 elements.
                    int a = i * (n + 1) + j + 1, b = a + n + 1, c = b + 1, d = a + 1;
                    if (i >= 2 && i < 4 && j >= 2 && j < 4) Assert.True(sc.AddElement(++e, 4, 1, a, b, c, d));
                    else if ((i - 2.5) * (j - 2.5) > 0) { Assert.True(sc.AddElement(++e, 3, 1, a, b, c)); Assert.True(sc.AddElement(++e, 3, 1, a, c, d)); }
                    else { Assert.True(sc.AddElement(++e, 3, 1, a, b, d)); Assert.True(sc.AddElement(++e, 3, 1, b, c, d)); }
                }
            return sc;
        }

        [Fact]
        public void SectionCalculatorGivesTheSquaresPropertiesWithTheShearCentreAtTheCentroid()
        {
            SectionCalculator sc = SquareCalculator();
            Assert.True(sc.RunAnalysis(), sc.ErrorInformation);

            // These are the 2 × 2 square's closed-form values: area 4, and second moments 2·2³/12
            // = 4/3 about the centroid (1, 1). By double symmetry the shear centre Xs, Ys must
            // coincide with the centroid.
            Assert.Equal(4.0, sc.Area, 9);
            Assert.Equal(4.0 / 3.0, sc.Ixc, 9);
            Assert.Equal(4.0 / 3.0, sc.Iyc, 9);
            Assert.Equal(1.0, sc.Xc, 9);
            Assert.Equal(1.0, sc.Yc, 9);
            // Jt must lie between the reference value and 5% above it, the same one-sided band
            // used for the rectangle.
            Assert.InRange(sc.Jt, 0.140577 * 16, 0.140577 * 16 * 1.05);
            Assert.True(sc.Iw > 0);
            Assert.Equal(sc.Xc, sc.Xs, 9);
            Assert.Equal(sc.Yc, sc.Ys, 9);

            // The list holds one value per node in node order (7 × 7 = 49). Index 3·7 + 3 is node
            // 25 at (1, 1), and indices 0 and 6 are nodes 1 and 7 at (0, 0) and (0, 2), whose
            // warping values must be opposite in sign.
            List<double> w = sc.GetWarpingDisplacements();
            Assert.Equal(49, w.Count);
            Assert.Equal(0.0, w.Sum(), 9);
            Assert.Equal(0.0, w[3 * 7 + 3], 9);            // centre
            Assert.Equal(-w[0], w[6], 9);                    // corners (0,0) and (0,2)

            var stream = new MemoryStream();
            // Disposing the writer flushes it and closes the MemoryStream; ToArray still works on
            // a closed MemoryStream, so the written text can be read after the using.
            using (var writer = new StreamWriter(stream)) sc.WriteResults(writer);
            string text = Encoding.UTF8.GetString(stream.ToArray());
            Assert.Contains("Jt=", text);
            Assert.Contains("Xsc=", text);
        }

        [Fact]
        public void SectionCalculatorRefusesDuplicateOrMissingPartsAndThenDoesNotRun()
        {
            var sc = new SectionCalculator();
            Assert.True(sc.AddMaterial(1, 1, 1, 0.3));
            // This call is refused because its second value is zero. After it, a repeated node id
            // 1 and a node only 1e-12 from node 1 are refused, and the element names nodes 2 and
            // 3, which were never added. ErrorInformation collects all their messages, and a model
            // with errors does not run.
            Assert.False(sc.AddMaterial(2, 0, 1, 0.3));
            Assert.True(sc.AddNode(1, 0, 0));
            Assert.False(sc.AddNode(1, 5, 5));
            Assert.False(sc.AddNode(2, 0, 1e-12));
            Assert.False(sc.AddElement(1, 3, 1, 1, 2, 3));
            Assert.Contains("already defined", sc.ErrorInformation);
            Assert.Contains("same coordinates", sc.ErrorInformation);
            Assert.Contains("Node 2 must be defined before adding Element 1", sc.ErrorInformation);
            Assert.False(sc.RunAnalysis());
        }

        [Fact]
        public void ModelFileReadsTheSameInACommaDecimalCulture()
        {
            string file = TempModel(RectangleModel(2, 4, false));
            // The current culture is per thread and the test runner reuses threads, so the finally
            // block restores it. It also deletes the model file and the .out file beside it.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE uses ',' as its decimal mark while the model file uses '.'. Area 0.5 = W ×
                // H and Xc 0.25 = W/2 show the coordinates were read as written.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var sc = new SectionCalculator();
                sc.TestFile(file);
                Assert.Equal(0.5, sc.Area, 12);
                Assert.Equal(0.25, sc.Xc, 12);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                File.Delete(file);
                File.Delete(Path.ChangeExtension(file, "out"));
            }
        }

        [Fact]
        public void MaterialLineWithoutEndMarkReadsItsLastProperty()
        {
            // This removes the '*' that ends the material line; the analysis must still give the
            // rectangle's area of 0.5.
            string file = TempModel(RectangleModel(2, 4, false).Replace("t 1 *", "t 1"));
            var sc = new SectionCalculator();
            sc.TestFile(file);
            Assert.Equal(0.5, sc.Area, 12);
            File.Delete(file);
            File.Delete(Path.ChangeExtension(file, "out"));
        }
    }
}
