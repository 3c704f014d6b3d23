/*
 * Round-trips documents through a database file: each fact gets a fresh temporary file, and the
 * constructor sets the invariant culture, points the connection setting at the ODBC driver and
 * creates an empty database before anything is saved. SaveSample builds a project with two beams,
 * one column and two settings and saves it; Reopen loads the file into a new Project. Facts then
 * compare what comes back, resave edits, or feed a file that is not a database. Dispose deletes
 * the file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.BaseClasses.Tests
{
    /// <summary>
    /// Beams and columns go to different tables, yet the reopened document is expected to list
    /// objects in their original B1, C1, B2 order.
    /// </summary>
    [SaveTable("BEAMS")]
    public class SavedBeam : ExtendedObject
    {
        private double _span;

        public double Span
        {
            get { return _span; }
            // Each assignment raises a modified event carrying the new value, with null as the old
            // one.
            set { _span = value; OnPropertyModified(new PropertyChangedEventArgsEx("Span", null, value)); }
        }

        /// <summary>
        /// Initialised here so AddRange works on a new beam, and so a loaded beam has a collection
        /// to fill; the points must come back in order.
        /// </summary>
        public PointWithEventsCollection<Point3D> Path { get; set; } = new PointWithEventsCollection<Point3D>();
    }

    [SaveTable("COLUMNS")]
    public class SavedColumn : ExtendedObject
    {
        public bool Braced { get; set; }
    }

    public class ProjectSettings : DefaultDocSettings
    {
        public double Tolerance { get; set; } = 0.001;
    }

    public class Project : Document<ProjectSettings>
    {
    }

    /// <summary>
    /// Documents saved and reopened through SQLite's ODBC driver (the DatabaseConnection setting).
    /// </summary>
    public class PersistenceTests : IDisposable
    {
        /// <summary>
        /// A Guid in the name keeps files apart, since xUnit builds a new instance, and so a new
        /// file, for every fact.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), "lantenor-" + Guid.NewGuid() + ".db");

        public PersistenceTests()
        {
            // Fixes the culture so decimal values such as 7.5 do not depend on the machine's
            // number format.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Properties.Settings.Default.DatabaseConnection = "Driver=SQLite3;Database={0}";
            SaveManager.CreateEmptyDBFile(_file, true);
        }

        public void Dispose()
        {
            File.Delete(_file);
        }

        private Project SaveSample()
        {
            var project = new Project();
            var beam = new SavedBeam { Name = "B1", Id = 1, Span = 7.5 };
            beam.Path.AddRange(new[] { new Point3D(0, 0, 0), new Point3D(7.5, 0, 0.25), new Point3D(7.5, 2, 0.25) });
            project.Objects.Add(beam);
            project.Objects.Add(new SavedColumn { Name = "C1", Id = 2, Braced = true });
            project.Objects.Add(new SavedBeam { Name = "B2", Id = 3, Span = 4 });
            project.Settings.ProjectName = "Bridge";
            project.Settings.Tolerance = 0.5;
            // Save reports success as a bool instead of throwing.
            Assert.True(project.Save(_file));
            return project;
        }

        private Project Reopen()
        {
            // Load is called on a throwaway instance and its result is cast, so the returned
            // object is the reopened document.
            return (Project)new Project().Load(_file);
        }

        [Fact]
        public void ASavedDocumentReopensWithItsObjectsPointsAndSettings()
        {
            SaveSample();
            Project reopened = Reopen();

            Assert.Equal(new[] { "B1", "C1", "B2" }, reopened.Objects.Select(o => o.Name));
            var beam = (SavedBeam)reopened.Objects[0];
            Assert.Equal(7.5, beam.Span);
            Assert.Equal(1, beam.Id);
            Assert.Equal(new[] { new Point3D(0, 0, 0), new Point3D(7.5, 0, 0.25), new Point3D(7.5, 2, 0.25) }, beam.Path);
            Assert.True(((SavedColumn)reopened.Objects[1]).Braced);
            Assert.Equal("Bridge", reopened.Settings.ProjectName);
            Assert.Equal(0.5, reopened.Settings.Tolerance);
        }

        [Fact]
        public void SavingAgainKeepsChangesAndDropsDeletedObjects()
        {
            SaveSample();
            Project reopened = Reopen();
            ((SavedBeam)reopened.Objects[2]).Span = 9;
            reopened.Objects.RemoveAt(1);
            Assert.True(reopened.Save(_file));

            Project again = Reopen();
            Assert.Equal(new[] { "B1", "B2" }, again.Objects.Select(o => o.Name));
            Assert.Equal(9, ((SavedBeam)again.Objects[1]).Span);
        }

        [Fact]
        public void AFileThatIsNotADocumentOpensAsNothing()
        {
            File.WriteAllText(_file, "not a database, just text");
            // A file that exists but is not a database loads as null, whereas a missing path
            // throws FileNotFoundException.
            Assert.Null(new Project().Load(_file));
            Assert.Throws<FileNotFoundException>(() => new Project().Load(_file + ".missing"));
        }
    }
}
