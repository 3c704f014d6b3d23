/*
 * Exercises the base-class library through xUnit facts: lists that raise add, remove and modify
 * events, point collections that track their bounding box, an undo container replaying property
 * changes, a natural-order string comparer, enum-like classes registered by name, and property
 * descriptors whose texts come from a resource table. The small Beam, BeamView and SectionShape
 * types are fixtures that each fact builds on. The only state shared between facts is the set of
 * SectionShape values, which its static constructor registers once per type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LanteNor.BaseClasses.Collections;
using LanteNor.BaseClasses.EnumType;
using LanteNor.BaseClasses.Undo;
using LanteNor.Globalization;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.BaseClasses.Tests
{
    /// <summary>
    /// Plain target used both by the undo fact, which changes Span and Name by property name, and
    /// by the natural-sort fact.
    /// </summary>
    public class Beam
    {
        public string Name { get; set; }
        public double Span { get; set; }
    }

    public class BeamView : GlobalizedObject
    {
        [GlobalizedProperty("Span_Name", Description = "Span_Desc", Table = "LanteNor.BaseClasses.Tests.TestStrings")]
        public double Span { get; set; }

        /// <summary>
        /// The key here has no entry in the table, so the descriptor's DisplayName is expected to
        /// fall back to the property name "Height".
        /// </summary>
        [GlobalizedProperty("Missing_Key", Table = "LanteNor.BaseClasses.Tests.TestStrings")]
        public double Height { get; set; }
    }

    public class SectionShape : EnumType.Enum
    {
        /// <summary>
        /// Registration order, Square then Round, is the order GetEnumValues is expected to return;
        /// Round has no table key, and its Description is expected to be its name.
        /// </summary>
        static SectionShape()
        {
            Add(new SectionShape("Square", 1, "Shape_Square"));
            Add(new SectionShape("Round", 2, null));
        }

        protected SectionShape(string name, int value, string tableKey)
            : base(name, value, "LanteNor.BaseClasses.Tests.TestStrings", tableKey)
        {
        }
    }

    public class BaseClassesTests
    {
        [Fact]
        public void ListsRaiseTheirEvents()
        {
            var list = new ListWithEvents<string>();
            var seen = new List<string>();
            // Each handler records one string per event, so a range operation that raises a single
            // event shows up as one comma-joined entry.
            list.ItemAdded += (s, e) => seen.Add("+" + string.Join(",", e.NewItems));
            list.ItemRemoved += (s, e) => seen.Add("-" + string.Join(",", e.OldItems));
            list.ItemModified += (s, e) => seen.Add(e.OldItem + ">" + e.NewItem);

            // Traced: Add gives "+a", AddRange one event "+b,c", the indexer "a>z", Remove "-b",
            // and Clear one event listing what was left, "-z,c".
            list.Add("a");
            list.AddRange(new[] { "b", "c" });
            list[0] = "z";
            list.Remove("b");
            list.Clear();
            Assert.Equal(new[] { "+a", "+b,c", "a>z", "-b", "-z,c" }, seen);
            Assert.Empty(list);

            var binding = new BindingListWithEvents<string>();
            int listChanged = 0, added = 0;
            ((IBindingList)binding).ListChanged += (s, e) => listChanged++;
            binding.ItemAdded += (s, e) => added++;
            binding.Add("x");
            Assert.Equal(1, added);
            Assert.Equal(1, listChanged);
        }

        [Fact]
        public void PointListsKeepTheirBounds()
        {
            var points = new PointWithEventsCollection<Point3D>();
            points.Add(new Point3D(1, 5, 0));
            points.AddRange(new[] { new Point3D(-2, 3, 4), new Point3D(6, -1, 2) });
            // Bounds are taken per axis: X min of 1, -2, 6 is -2, Y min of 5, 3, -1 is -1, Z min
            // is 0; the upper bound is (6, 5, 4).
            Assert.Equal(new Point3D(-2, -1, 0), points.LowerBound);
            Assert.Equal(new Point3D(6, 5, 4), points.UpperBound);

            // Removing (6,-1,2) and replacing (1,5,0) by (0,9,0) leaves (0,9,0) and (-2,3,4), so
            // both bounds must be recomputed: lower (-2,3,0), upper (0,9,4).
            points.RemoveAt(2);
            points[0] = new Point3D(0, 9, 0);
            Assert.Equal(new Point3D(-2, 3, 0), points.LowerBound);
            Assert.Equal(new Point3D(0, 9, 4), points.UpperBound);

            points.SortY();
            Assert.Equal(3, points[0].Y);
            // Y differs from the stored (0,9,0) by 0.0001, within the 1e-3 tolerance, so the point
            // counts as a duplicate and is not added.
            Assert.False(points.AddIfUnique(new Point3D(0, 9.0001, 0), 1e-3));
        }

        [Fact]
        public void UndoAndRedoReplayPropertyChanges()
        {
            var beam = new Beam { Span = 5 };
            var undo = new UndoContainer();
            // The property is set first and the change recorded afterwards with its old and new
            // values, since Add only records it.
            beam.Span = 8;
            undo.Add(new ReverseChange("Span", beam, 5.0, 8.0));
            beam.Span = 9;
            undo.Add(new ReverseChange("Span", beam, 8.0, 9.0));

            // Two undos walk back 9 to 8 to 5 and leave no change to undo.
            undo.Undo();
            undo.Undo();
            Assert.Equal(5, beam.Span);
            Assert.Equal(0, undo.ChangeCount);
            undo.Redo();
            Assert.Equal(8, beam.Span);
            // Adding a change after an undo leaves the next Redo with nothing of the 8 to 9 step
            // to replay, so Span stays 8.
            undo.Add(new ReverseChange("Name", beam, null, "B1"));
            undo.Redo();
            Assert.Equal(8, beam.Span);
            Assert.Throws<ArgumentException>(() => new ReverseChange("", beam, 1, 2));
        }

        [Fact]
        public void NaturalSortPutsB2BeforeB10()
        {
            // Digit runs compare by numeric value, so 2 < 10; a string that is a prefix of another
            // sorts first; equal strings give 0.
            Assert.True(AlphaNumComparer.CompareString("B2", "B10") < 0);
            Assert.True(AlphaNumComparer.CompareString("B10", "B10a") < 0);
            Assert.Equal(0, AlphaNumComparer.CompareString("B007", "B007"));

            var beams = new BindingListWithEvents<Beam>();
            foreach (string name in new[] { "B10", "B2", "A1", "B1" })
                beams.Add(new Beam { Name = name });
            PropertyDescriptor byName = TypeDescriptor.GetProperties(typeof(Beam))["Name"];
            var sorts = new ListSortDescriptionCollection(new[] { new ListSortDescription(byName, ListSortDirection.Ascending) });
            // The expected result is ascending natural order, with B2 ahead of B10 and A1 ahead of
            // every B name.
            beams.ApplySortWithComparer(sorts, new List<System.Collections.IComparer> { new AlphaNumComparer<Beam>(byName, ListSortDirection.Descending) });
            Assert.Equal(new[] { "A1", "B1", "B2", "B10" }, beams.Select(b => b.Name));
        }

        [Fact]
        public void EnumLikeClassesParseFromTheirNames()
        {
            // Parse accepts either the name or the resource description and returns the registered
            // instance, or null for an unknown text.
            var square = (SectionShape)EnumType.Enum.Parse("Square", typeof(SectionShape));
            Assert.Equal(1, square.Value);
            Assert.Equal("Square section", square.Description);
            Assert.Same(square, EnumType.Enum.Parse("Square section", typeof(SectionShape)));
            Assert.Equal("Round", EnumType.Enum.Parse("Round", typeof(SectionShape)).Description);
            Assert.Null(EnumType.Enum.Parse("Hexagon", typeof(SectionShape)));
            Assert.Equal(new[] { "Square", "Round" }, EnumType.Enum.GetEnumValues(typeof(SectionShape)).Select(e => e.Name));
        }

        [Fact]
        public void GlobalizedPropertiesShowTheirResourceTexts()
        {
            // The globalized descriptors are read through TypeDescriptor, as a property grid would
            // read them.
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(new BeamView());
            Assert.Equal("Span length", props["Span"].DisplayName);
            Assert.Equal("Length between supports", props["Span"].Description);
            Assert.Equal("Height", props["Height"].DisplayName);
        }
    }
}
