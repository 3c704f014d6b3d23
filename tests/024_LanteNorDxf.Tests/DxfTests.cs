/*
 * Checks that DXF shapes survive writing and reading, under a culture that uses a decimal comma,
 * and that hand-made DXF text is read into the expected shapes. Each test instance takes a temp
 * file and the thread's current culture; Dispose restores the culture and deletes the file. Entity
 * builds shapes by filling group-code slots the way the reader does. Written turns one shape into
 * its DXF text, so that shapes can be compared by their output.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using LanteNor.Dxf;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.Dxf.Tests
{
    public class DxfTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this saves the culture each test starts
        /// with.
        /// </summary>
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// GetTempFileName creates an empty file, which WriteDXF overwrites and Dispose removes.
        /// </summary>
        private readonly string _path = Path.GetTempFileName();

        public void Dispose()
        {
            // The culture is restored, so the fr-FR switch does not carry over to later work on
            // this thread.
            Thread.CurrentThread.CurrentCulture = _culture;
            File.Delete(_path);
        }

        // Entities without setters are filled as the reader fills them: one slot per group code.
        private static T Entity<T>(Action<string[], short[], double[]> fill) where T : ShapeDxf, new()
        {
            // The arrays are indexed by DXF group code, so any code up to 1071 has a slot; group 8
            // (layer) is "0" and group 230 (extrusion Z) is 1 unless fill changes them.
            var t = new string[1072];
            var i = new short[1072];
            var r = new double[1072];
            t[8] = "0";
            r[230] = 1;
            // fill runs after the defaults, so it can override them, and before Set reads the
            // arrays.
            fill(t, i, r);
            var entity = new T();
            entity.Set(t, i, r);
            return entity;
        }

        private static string Written(ShapeDxf shape)
        {
            // Each call writes a document holding only this shape to its own temp file and deletes
            // the file after reading, so the returned text reflects that shape alone.
            var doc = new DxfDocument();
            doc.Add(shape);
            var path = Path.GetTempFileName();
            doc.WriteDXF(path);
            var text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }

        [Fact]
        public void ShapesWrittenAndReadUnderACommaCultureKeepTheirCoordinates()
        {
            // fr-FR writes 0.5 as "0,5"; the coordinates must still come back exact, so the DXF
            // text must not depend on the thread culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            var polyline = new LWPolylineDxf();
            polyline.AddVertex(new Point3D(0.5, 1.25, 0));
            polyline.AddVertex(new Point3D(12.75, -3.5, 0));
            polyline.AddVertex(new Point3D(1000.125, 7, 0));
            // Groups 10 and 20 are the centre, 40 the radius or text height, 50 and 51 the arc's
            // start and end angles, 1 the text string and 7 its style.
            var circle = Entity<CircleDxf>((t, i, r) => { r[10] = 2.5; r[20] = -1.75; r[40] = 0.625; });
            var arc = Entity<ArcDxf>((t, i, r) => { r[10] = -4.25; r[20] = 3.5; r[40] = 1.5; r[50] = 30; r[51] = 120.5; });
            var text = Entity<TextDxf>((t, i, r) => { r[10] = 1.5; r[20] = 2.25; r[40] = 0.35; t[1] = "Poutre P1"; t[7] = "Standard"; });
            var doc = new DxfDocument();
            foreach (var shape in new ShapeDxf[] { polyline, circle, arc, text })
                doc.Add(shape);
            doc.WriteDXF(_path);

            var read = new DxfDocument();
            Assert.True(read.ReadDxf(_path));

            // The light polyline comes back as a PolylineDxf, and GetType is compared exactly.
            Assert.Equal(new[] { typeof(PolylineDxf), typeof(CircleDxf), typeof(ArcDxf), typeof(TextDxf) },
                read.Shapes.Select(s => s.GetType()));
            var points = ((PolylineDxf)read.Shapes[0]).VerticesAsPoint3D();
            Assert.Equal(polyline.Vertices.Select(p => new[] { p.X, p.Y }), points.Select(p => new[] { p.X, p.Y }));
            var arcRead = (ArcDxf)read.Shapes[2];
            Assert.Equal(new[] { -4.25, 3.5, 1.5, 30, 120.5 },
                new[] { arcRead.CenterPoint.X, arcRead.CenterPoint.Y, arcRead.Radius, arcRead.StartAngle, arcRead.EndAngle });
            Assert.Equal("Poutre P1", ((TextDxf)read.Shapes[3]).Text);
            // Comparing written output checks every written group, not just the fields read above.
            Assert.Equal(Written(circle), Written(read.Shapes[1]));
            Assert.Equal(Written(text), Written(read.Shapes[3]));
        }

        [Fact]
        public void HandMadeLightAndFullPolylinesAreRead()
        {
            // Group codes and values alternate, one per line. The LWPOLYLINE declares 3 vertices
            // (group 90), with a bulge of 1 (group 42) on the first. The POLYLINE sets group 66 to
            // 1, followed by three VERTEX records and a SEQEND; the final empty string ends the
            // file with a newline.
            File.WriteAllText(_path, string.Join("\n", new[]
            {
                "0", "SECTION", "2", "HEADER", "9", "$ACADVER", "1", "AC1015", "0", "ENDSEC",
                "0", "SECTION", "2", "ENTITIES",
                "0", "LWPOLYLINE", "8", "Contour", "90", "3", "70", "0",
                "10", "0.0", "20", "0.0", "42", "1.0",
                "10", "10.0", "20", "0.0",
                "10", "10.0", "20", "-4.5",
                "0", "POLYLINE", "8", "Trou", "66", "1", "10", "0.0", "20", "0.0", "30", "0.0",
                "0", "VERTEX", "8", "Trou", "10", "1.5", "20", "-1.0", "30", "0.0",
                "0", "VERTEX", "8", "Trou", "10", "3.25", "20", "-1.0", "30", "0.0",
                "0", "VERTEX", "8", "Trou", "10", "3.25", "20", "-2.0", "30", "0.0",
                "0", "SEQEND", "8", "Trou",
                "0", "ENDSEC", "0", "EOF", ""
            }));

            var doc = new DxfDocument();
            Assert.True(doc.ReadDxf(_path));

            // VERTEX and SEQEND records join their POLYLINE, so only two shapes result.
            Assert.Equal(2, doc.Shapes.Count);
            var light = (LWPolylineDxf)doc.Shapes[0];
            Assert.Equal("Contour", light.Layer);
            // The bulge of 1 on the first segment turns it into a half circle through the chord's ends.
            Assert.True(light.Vertices.Count > 3);
            Assert.Equal(new[] { 0.0, 0.0 }, new[] { light.Vertices[0].X, light.Vertices[0].Y });
            Assert.Equal(new[] { 10.0, -4.5 }, new[] { light.Vertices.Last().X, light.Vertices.Last().Y });
            // A bulge of 1 over the chord (0,0)–(10,0) is a half circle centred at (5, 0) with
            // radius 5; the last vertex, (10, -4.5), lies √(25 + 20.25) ≈ 6.73 from that centre,
            // so it is left out of the check.
            foreach (var p in light.Vertices.Take(light.Vertices.Count - 1))
                Assert.Equal(5.0, Math.Sqrt((p.X - 5) * (p.X - 5) + p.Y * p.Y), 6);
            var full = (PolylineDxf)doc.Shapes[1];
            Assert.Equal("Trou", full.Layer);
            // The POLYLINE's own point (0, 0, 0) is not a vertex, so the list starts at (1.5, -1).
            Assert.Equal(new[] { 1.5, -1.0, 3.25, -1.0, 3.25, -2.0 },
                full.VerticesAsPoint3D().SelectMany(p => new[] { p.X, p.Y }));
        }

        [Fact]
        public void TextWidthFactorIsWrittenBackAsRead()
        {
            // Only the first TEXT carries group 41 (width factor 0.8).
            File.WriteAllText(_path, string.Join("\n", new[]
            {
                "0", "SECTION", "2", "ENTITIES",
                "0", "TEXT", "8", "0", "10", "1.0", "20", "2.0", "40", "0.35", "41", "0.8", "1", "Narrow",
                "0", "TEXT", "8", "0", "10", "1.0", "20", "3.0", "40", "0.35", "1", "Plain",
                "0", "ENDSEC", "0", "EOF", ""
            }));
            var doc = new DxfDocument();
            Assert.True(doc.ReadDxf(_path));
            // The writer puts a space before the group code and writes the value with six
            // decimals; a text read without group 41 is written with 1.000000.
            Assert.Contains(" 41\n0.800000\n", Written(doc.Shapes[0]));
            Assert.Contains(" 41\n1.000000\n", Written(doc.Shapes[1]));
        }

        [Fact]
        public void LightPolylineVerticesWithoutBulgesStayStraight()
        {
            var polyline = new LWPolylineDxf();
            polyline.AddVertex(new Point3D(0, 0, 0));
            // With a zero bulge, the two AddVertexFromBulges calls must leave the three given
            // vertices as they are.
            polyline.AddBulge(0.0);
            polyline.AddVertex(new Point3D(10, 0, 0));
            polyline.AddVertex(new Point3D(10, 5, 0));
            polyline.AddVertexFromBulges(10);
            polyline.AddVertexFromBulges(10);
            Assert.Equal(new[] { 0.0, 0, 10, 0, 10, 5 }, polyline.Vertices.SelectMany(p => new[] { p.X, p.Y }));
        }
    }
}
