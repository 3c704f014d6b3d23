/*
 * Tests the engineering objects against hand calculations and expected events. Section properties
 * from the section classes are compared with closed-form results through the relative tolerance in
 * Near. The tests also cover linear stress in the materials, interpolation along a stress-strain
 * curve, and the events raised by the node and link collections. Each test builds its own objects,
 * so no state is shared between tests.
 */
using System;
using System.Collections.Generic;
using LanteNor.BaseClasses.Collections;
using LanteNor.EngineeringObjects.Links;
using LanteNor.EngineeringObjects.Materials;
using LanteNor.EngineeringObjects.Nodes;
using LanteNor.EngineeringObjects.Sections;
using LanteNor.EngineeringObjects.Sections.Concrete;
using LanteNor.EngineeringObjects.Sections.Steel;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.EngineeringObjects.Tests
{
    public class EngineeringObjectsTests
    {
        /// <summary>
        /// The check is relative: it passes when the gap is at most the absolute value of expected
        /// times relative. An expected value of zero therefore demands exact equality, and the
        /// failure message prints the tolerance as a percentage.
        /// </summary>
        private static void Near(double expected, double actual, double relative)
        {
            Assert.True(Math.Abs(expected - actual) <= Math.Abs(expected) * relative,
                string.Format("expected {0} within {1:P1}, got {2}", expected, relative, actual));
        }

        [Fact]
        public void WSectionMatchesFlangesAndWeb()
        {
            // W310x39 (mm): d, b, web, flange, k1, k; the fillets of radius k - t add 1 to 1.5 %.
            float d = 310, b = 165, w = 5.8f, t = 9.7f;
            var section = new SectionW("W310x39", d, b, w, t, 12, 17.7f);
            // h is the web height clear of both flanges: 310 - 2 * 9.7 = 290.6.
            double h = d - 2 * t;
            // The full b by d rectangle minus the two voids beside the web, each (b - w) wide and
            // h tall. The fillets are left out, which is why the inertias get a 2 % tolerance.
            double ix = (b * Math.Pow(d, 3) - (b - w) * Math.Pow(h, 3)) / 12;
            double iy = (2 * t * Math.Pow(b, 3) + h * Math.Pow(w, 3)) / 12;

            // The area check is tight, so Area must equal flanges plus web with no fillet area: 2
            // * 165 * 9.7 + 290.6 * 5.8 = 4886.48.
            Near(2 * b * t + h * w, section.Area, 1e-6);
            Near(ix, section.InertiaX, 0.02);
            Near(iy, section.InertiaY, 0.02);
            // Polar inertia is checked as Ix + Iy, the perpendicular axis theorem.
            Near(ix + iy, section.PolarInertia, 0.02);
            Assert.IsType<SteelMaterial>(section.Material);
        }

        [Fact]
        public void HssRoundMatchesTheRing()
        {
            // The inner diameter is 168.3 - 2 * 6.4 = 155.5.
            double d = 168.3, t = 6.4, di = d - 2 * t;
            var section = new SectionHssRound("HSS168x6.4", (float)d, (float)t);
            double i = Math.PI / 64 * (Math.Pow(d, 4) - Math.Pow(di, 4));

            // The circles are 36-gons: area 0.5 % and inertias 1 % under the true ring.
            Near(Math.PI / 4 * (d * d - di * di), section.Area, 0.006);
            Near(i, section.InertiaX, 0.012);
            Near(i, section.InertiaY, 0.012);
            // For a ring, the polar inertia is twice the inertia about either diameter.
            Near(2 * i, section.PolarInertia, 0.012);
            // a thin ring carries shear on half its area
            Near(Math.PI / 8 * (d * d - di * di), section.ShearAreaX, 0.01);
        }

        [Fact]
        public void PolygonSectionMatchesTheTriangle()
        {
            // Right triangle with legs 120 and 90, its centroid on the origin.
            var triangle = new SurfacePolygon();
            // The legs are 120 along X and 90 along Y. The vertex mean, (-40 + 80 - 40) / 3 and
            // (-30 - 30 + 60) / 3, puts the centroid at (0, 0). The area is 120 * 90 / 2 = 5400.
            triangle.AddPoint(-40, -30);
            triangle.AddPoint(80, -30);
            triangle.AddPoint(-40, 60);
            var section = new SectionPolygon("Triangle", triangle);
            // The centroidal triangle inertia is b h^3 / 36: ix = 120 * 729000 / 36 = 2430000 and
            // iy = 90 * 1728000 / 36 = 4320000.
            double ix = 120 * Math.Pow(90, 3) / 36, iy = 90 * Math.Pow(120, 3) / 36;

            Near(5400, section.Area, 1e-9);
            Assert.Equal(0, section.Centroid.X, 6);
            Assert.Equal(0, section.Centroid.Y, 6);
            Near(ix, section.InertiaX, 1e-9);
            Near(iy, section.InertiaY, 1e-9);
            Near(ix + iy, section.PolarInertia, 0.005);
            // Depth and Width are the vertical and horizontal extents of the polygon, 90 and 120.
            Assert.Equal(90, section.Depth);
            Assert.Equal(120, section.Width);
            // A polygon section refuses a depth change, unlike the parametric sections in the next
            // test.
            Assert.Throws<InvalidOperationException>(() => section.Depth = 10);
        }

        [Fact]
        public void PerimeterIsComputedOnFirstRead()
        {
            // The result is 2 * (600 + 300) = 1800.
            Assert.Equal(1800, new SectionRectangle("R600x300", 600, 300).Perimeter);
        }

        [Fact]
        public void SectionPropertiesFollowAChangedDepth()
        {
            // There are ten parametric sections at depth 300, each paired by index with the same
            // type built directly at 400 in deeper.
            var sections = new Section[] { new SectionC("C300", 300, 100, 10, 15), new SectionI(300, 100, 10, 15),
                new SectionT(300, 100, 10, 15), new SectionZ(300, 100, 10, 15), new SectionL(300, 100, 15),
                new SectionRectangle(300, 100), new SectionRound { Diameter = 300 }, new SectionICustom(300, 10, 100, 15, 80, 12),
                new SectionHssRectangle(300, 100, 8, 16, 8), new SectionHssRound(300, 8) };
            var deeper = new Section[] { new SectionC("C400", 400, 100, 10, 15), new SectionI(400, 100, 10, 15),
                new SectionT(400, 100, 10, 15), new SectionZ(400, 100, 10, 15), new SectionL(400, 100, 15),
                new SectionRectangle(400, 100), new SectionRound { Diameter = 400 }, new SectionICustom(400, 10, 100, 15, 80, 12),
                new SectionHssRectangle(400, 100, 8, 16, 8), new SectionHssRound(400, 8) };
            for (int i = 0; i < sections.Length; i++)
            {
                // The vertical extent of Shape must equal the nominal depth of 300.
                Near(300, sections[i].Shape.UpperBound.Y - sections[i].Shape.LowerBound.Y, 1e-6);
                Assert.True(sections[i].Area > 0 && sections[i].InertiaX > 0);
                // Setting Depth must rebuild both the shape and the properties, so area, Ix and
                // the top bound match a section built at 400 to 1e-9.
                sections[i].Depth = 400;
                Near(deeper[i].Area, sections[i].Area, 1e-9);
                Near(deeper[i].InertiaX, sections[i].InertiaX, 1e-9);
                Near(deeper[i].Shape.UpperBound.Y, sections[i].Shape.UpperBound.Y, 1e-9);
            }
        }

        [Fact]
        public void NebtAreaAddsBothInclinedWebParts()
        {
            // I-section 600/100 over 400/150, web 100, 1000 deep; widening 200 high under the top
            // flange and 150 high over the bottom one.
            var section = new SectionNebt("NEBT", 1000, 100, 0, 600, 100, 200, 400, 150, 150, 0, 0, 0, 0);

            // The inclined parts are two triangles on each side of the web. At the top, 2 * (250 *
            // 200 / 2) = 200 * 250, where 250 = (600 - 100) / 2. At the bottom, 2 * (150 * 150 /
            // 2) = 150 * 150. The web's clear height is 1000 - 100 - 150 = 750. The total is
            // 267500.
            Near(600 * 100 + 400 * 150 + 100 * 750 + 200 * 250 + 150 * 150, section.Area, 1e-9);
        }

        [Fact]
        public void SteelAndConcreteFollowHookesLaw()
        {
            var steel = new SteelMaterial { YoungModulus = 200000, PoissonRatio = 0.3f, YieldStress = 350, UltimateStress = 450, Category = SteelMaterial.SteelCategory.G40 };
            var concrete = new ConcreteMaterial { YoungModulus = 25000, PoissonRatio = 0.2f, Density = 2400 };

            // Hooke's law: 200000 * 0.001 = 200.
            Assert.Equal(200, steel.GetStress(new Point3D(1, 0, 0), 0.001f), 3);
            // 25000 * -0.002 = -50, so a negative strain gives a negative stress.
            Assert.Equal(-50, concrete.GetStress(new Point3D(0, 0, 1), -0.002f), 3);
            Assert.Equal(350, steel.YieldStress);
        }

        [Fact]
        public void StressStrainCurveInterpolatesInsideAndSaturatesOutside()
        {
            // The collection initializer adds (strain, stress) points in rising strain order.
            var curve = new StressStrainCurve { { 0f, 0f }, { 0.002f, 400f }, { 0.02f, 450f } };

            // 0.001 is half of the first segment, so the stress is 400 / 2 = 200. 0.011 is the
            // midpoint of 0.002 to 0.02, so it gives (400 + 450) / 2 = 425.
            Assert.Equal(200f, curve.GetStressAtStrain(0.001f), 3);
            Assert.Equal(425f, curve.GetStressAtStrain(0.011f), 3);
            Assert.Equal(400f, curve.GetStressAtStrain(0.002f));
            // Strains outside the curve return an infinity of the matching sign rather than an end
            // value.
            Assert.Equal(float.NegativeInfinity, curve.GetStressAtStrain(-0.001f));
            Assert.Equal(float.PositiveInfinity, curve.GetStressAtStrain(0.03f));
        }

        [Fact]
        public void NodesAndLinksRaiseTheirCollectionsEvents()
        {
            var nodes = new NodeCollection();
            var added = new List<Node>();
            var modified = new List<Node>();
            nodes.ItemAdded += (s, e) => added.Add(e.NewItem);
            nodes.ItemModified += (s, e) => modified.Add(e.NewItem);

            // The third call lands 0.0005 from a, inside the 0.001 tolerance, so it returns a and
            // raises no ItemAdded.
            Node a = nodes.AddFromPointIfAbsent(new Point3D(0, 0, 0), 0.001);
            Node b = nodes.AddFromPointIfAbsent(new Point3D(3, 4, 0), 0.001);
            Assert.Same(a, nodes.AddFromPointIfAbsent(new Point3D(0.0005, 0, 0), 0.001));
            Assert.Equal(new[] { a, b }, added);

            // Moving a node that is held by the collection raises ItemModified, with that node as
            // NewItem.
            b.X = 6;
            Assert.Equal(new[] { b }, modified);

            var links = new LinkCollection();
            var linksAdded = 0;
            var linksRemoved = 0;
            links.ItemAdded += (s, e) => linksAdded++;
            links.ItemRemoved += (s, e) => linksRemoved++;
            // The second constructor argument becomes NodeJ, and the link keeps its nodes after
            // removal from the collection.
            var link = new Link(a, b);
            links.Add(link);
            links.Remove(link);
            Assert.Equal(1, linksAdded);
            Assert.Equal(1, linksRemoved);
            Assert.Same(b, link.NodeJ);
        }
    }
}
