/*
 * Tests the batch dialog by opening it through BatchFcd.Show(true) and acting on the open form
 * from a WinForms timer. The private controls and the listing method are reached by reflection.
 * After Show returns, the tests read what reaches the host from bExit, m_nType and m_vDocument.
 * The temporary folders are created per test with a unique name and deleted recursively.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LanteNor.ADABatchAnalyse;
using Xunit;

namespace LanteNor.ADABatchAnalyse.Tests
{
    /// <summary>Drives the dialog the host opens through BatchFcd.Show, as a user would, from a timer on its own message loop.</summary>
    public class BatchFcdTests
    {
        private static T Field<T>(Form form, string name)
        {
            // If no non-public instance field has this name, GetField returns null and the call
            // throws NullReferenceException, so control renames break these tests.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static BatchFcd ShowAndDrive(Action<Form> user)
        {
            var fcd = new BatchFcd();
            // This is the System.Windows.Forms timer, which ticks on the UI thread's message loop.
            // That lets it act on the dialog while Show is running it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Polls every 50 ms until a form is open, then stops the timer before calling
                // user, so the action runs only once.
                if (Application.OpenForms.Count == 0) return;
                timer.Stop();
                user(Application.OpenForms[0]);
            };
            timer.Start();
            fcd.Show(true);
            return fcd;
        }

        [Fact]
        public void TickedFilesOfTheFolderAndTheRunTypeComeBackToTheHost()
        {
            string folder = Path.Combine(Path.GetTempPath(), "batch-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Only the two bridge files are expected in the list, including the one with an
            // upper-case extension; notes.txt is left out.
            File.WriteAllText(Path.Combine(folder, "pont1.vd1"), "");
            File.WriteAllText(Path.Combine(folder, "pont2.VDZ"), "");
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
            int listed = 0;

            BatchFcd fcd = ShowAndDrive(form =>
            {
                form.GetType().GetMethod("listerFichiers", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { folder });
                ListView files = Field<ListView>(form, "lstFiles");
                listed = files.Items.Count;
                // The second item is ticked, and the assertion expects pont2.VDZ, so the list must
                // put it second.
                files.Items[1].Checked = true;
                // The selected index comes back unchanged as m_nType.
                Field<ComboBox>(form, "cboArgument").SelectedIndex = 2;
                Field<Button>(form, "btnExecute").PerformClick();
            });

            Directory.Delete(folder, true);
            Assert.Equal(2, listed);
            Assert.True(fcd.bExit);
            Assert.Equal(2, fcd.m_nType);
            Assert.Equal(new[] { Path.Combine(folder, "pont2.VDZ") }, fcd.m_vDocument);
        }

        [Fact]
        public void ExecuteWithNothingTickedThenTheCloseBoxTellsTheHostNotToRun()
        {
            string folder = Path.Combine(Path.GetTempPath(), "batch-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "pont1.vd1"), "");

            BatchFcd fcd = ShowAndDrive(form =>
            {
                form.GetType().GetMethod("listerFichiers", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { folder });
                // the warning is dismissed as soon as it shows
                var dismiss = new Timer { Interval = 50 };
                dismiss.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                        if (open != form) { dismiss.Stop(); open.Close(); return; }
                };
                dismiss.Start();
                Field<Button>(form, "btnExecute").PerformClick();
                // Once the warning has been dismissed, the dialog is closed directly, so bExit
                // must stay false.
                form.Close();
            });

            Directory.Delete(folder, true);
            Assert.False(fcd.bExit);
        }

        [Fact]
        public void CloseTellsTheHostNotToRun()
        {
            BatchFcd fcd = ShowAndDrive(form => Field<Button>(form, "btnClose").PerformClick());
            Assert.False(fcd.bExit);
            // Closing without running leaves the document list null.
            Assert.Null(fcd.m_vDocument);
        }
    }
}
