/*
 * Exercises the unit-aware text box, the property grid's unit drop-down editor, and the two
 * progress dialogs driven by a BackgroundWorker, all hosted on a live form. Each test builds its
 * control, adds it to the form the constructor shows, then checks displayed text, the length
 * group's current unit or the final bar value. The length group comes from the container's single
 * instance, so a test that switches its unit affects every later test, and Dispose puts it back to
 * meters. The invariant culture is set first so the decimal separator in the asserted strings is
 * '.'.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Units;
using Xunit;

namespace LanteNor.Controls.Tests
{
    /// <summary>
    /// Carries one length property with the unit attribute, converter and editor that the property
    /// grid test reaches through its property descriptor.
    /// </summary>
    public class Section
    {
        /// <summary>
        /// Height holds the group's base unit, meters. The converter shows it in the group's
        /// current unit, so 0.3 reads as 300 once millimeters are picked.
        /// </summary>
        [Unit("Length"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
        public double Height { get; set; }
    }

    /// <summary>The drop-down service a property grid hands its editors.</summary>
    class DropDownService : IWindowsFormsEditorService, IServiceProvider
    {
        /// <summary>
        /// Set by the test to act on the control the editor drops down. DropDownControl calls it
        /// synchronously, so whatever it clicks has happened before control returns to the editor.
        /// </summary>
        public Action<Control> Shown;
        /// <summary>
        /// Only the editor-service request is answered, with this object. Every other service type
        /// gets null.
        /// </summary>
        public object GetService(Type type) { return type == typeof(IWindowsFormsEditorService) ? this : null; }
        public void DropDownControl(Control control) { Shown(control); }
        public void CloseDropDown() { }
        /// <summary>
        /// No modal dialog is shown; the editor gets DialogResult.None back.
        /// </summary>
        public DialogResult ShowDialog(Form dialog) { return DialogResult.None; }
    }

    public class ControlsTests : IDisposable
    {
        /// <summary>
        /// Taken from the container's shared instance. The tests change its CurrentUnit, which
        /// Dispose resets.
        /// </summary>
        readonly UnitCollection _lengths = UnitContainer.Instance.GetUnitGroup(UnitContainer.GroupLength);
        readonly Form _form = new Form();

        public ControlsTests()
        {
            // The invariant culture makes '3.5' and the asserted '8000.' and '300.' prefixes use
            // '.' as the decimal separator.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            _form.Show();
        }

        public void Dispose()
        {
            // Restores meters because the unit group outlives the test. Without this, a later test
            // would format in millimeters.
            _lengths.CurrentUnit = UnitFactory.Meter;
            _form.Dispose();
        }

        [Fact]
        public void UnitTextboxEvaluatesAnExpressionAndFollowsItsUnit()
        {
            var box = new UnitTextbox();
            _form.Controls.Add(box);
            // The group is set after the box is on the form. From then on the box follows the
            // group's unit changes, as the millimeter step shows.
            box.UnitGroup = _lengths;

            // The expression evaluates to 2*3.5+1 = 8, read in the current unit (meters), so the
            // base value is 8.
            box.Text = "=2*3.5+1";
            box.InscritTexte(true);
            Assert.Equal(8, box.ValueInBaseUnit);
            Assert.Equal(_lengths.FormatInCurrentUnit(8, false), box.Text);

            // Switching the group's unit reformats the box without changing the value: 8 m becomes
            // 8000 mm.
            _lengths.CurrentUnit = UnitFactory.Millimeter;
            Assert.StartsWith("8000.", box.Text);

            // A malformed expression is expected to leave the previous base value, 8, in place.
            box.Text = "=2*/3";
            box.InscritTexte(true);
            Assert.Equal(8, box.ValueInBaseUnit);
        }

        [Fact]
        public void UnitPGridShowsThePropertyInTheUnitPicked()
        {
            var section = new Section { Height = 0.3 };
            var grid = new System.Windows.Forms.PropertyGrid { SelectedObject = section };
            _form.Controls.Add(grid);
            GridItem item = grid.SelectedGridItem;
            // Climbs to the root item, then searches each category together with its children for
            // the Height row, which may sit one level down.
            while (item.Parent != null)
                item = item.Parent;
            item = item.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>().Concat(new[] { c }))
                .First(g => g.PropertyDescriptor != null && g.PropertyDescriptor.Name == "Height");
            // The grid item doubles as the type descriptor context that the converter and the
            // editor receive.
            var context = (ITypeDescriptorContext)item;
            TypeConverter converter = item.PropertyDescriptor.Converter;
            Assert.Equal(_lengths.FormatInCurrentUnit(0.3, false), converter.ConvertToString(context, section.Height));

            var editor = (UITypeEditor)item.PropertyDescriptor.GetEditor(typeof(UITypeEditor));
            // The dropped control is expected to be a MenuStrip whose second item lists the units.
            // Clicking 'mm' is what switches the group's current unit.
            var service = new DropDownService
            {
                Shown = menu => ((ToolStripMenuItem)((MenuStrip)menu).Items[1]).DropDownItems.Cast<ToolStripItem>().First(u => u.Text == "mm").PerformClick()
            };
            // The returned value is ignored; the test checks the side effect on the shared unit
            // group instead.
            editor.EditValue(context, service, section.Height);

            Assert.Same(UnitFactory.Millimeter, _lengths.CurrentUnit);
            // The same 0.3 m value now formats in millimeters: 0.3 × 1000 = 300.
            Assert.StartsWith("300.", converter.ConvertToString(context, section.Height));
        }

        [Fact]
        public void ProgressBarDlgFollowsTheLoopAndClosesAtItsEnd()
        {
            var dialog = new ProgressBarDlg();
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            // Reports 40, 80, 120 and 160, so the last two overshoot 100.
            worker.DoWork += (s, e) => { for (int i = 1; i <= 4; i++) worker.ReportProgress(i * 40); };
            worker.ProgressChanged += (s, e) => dialog.UpdateProgress(e.ProgressPercentage);
            // Nothing here calls RunWorkerAsync, so the dialog is expected to start the worker
            // itself.
            dialog.Worker = worker;

            // Blocks until the dialog closes. The test relies on the dialog closing on its own
            // when the work ends.
            dialog.ShowDialog();

            // Despite reports above 100, the bar is expected to end at exactly 100.
            Assert.Equal(100, dialog.Controls.OfType<ProgressBar>().Single().Value);
        }

        [Fact]
        public void ProgressListLogsTheLoopUntilClosed()
        {
            var list = new ProgressList();
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            // Start and End run on the worker thread, around three reports at 30, 60 and 90, each
            // carrying its step text as UserState.
            worker.DoWork += (s, e) => { list.Start(); for (int i = 1; i <= 3; i++) worker.ReportProgress(i * 30, "step " + i); list.End(); };
            worker.ProgressChanged += (s, e) => { list.UpdateProgress(e.ProgressPercentage); list.AddLog((string)e.UserState); };
            list.Worker = worker;
            // The close button is found by name at any nesting depth.
            Control close = list.Controls.Find("btnFermer", true)[0];
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            // Polls every 50 ms and clicks close once it turns visible, which marks the end of the
            // loop. The timer stops first, so the click happens only once.
            timer.Tick += (s, e) => { if (close.Visible) { timer.Stop(); ((Button)close).PerformClick(); } };
            timer.Start();

            // Returns only after the timer's click closes the dialog.
            list.ShowDialog();

            string log = list.Controls.OfType<TextBox>().Single().Text;
            Assert.Contains("Début", log);
            // The steps must appear in order, and the end marker must come after the last step.
            Assert.True(log.IndexOf("step 1") < log.IndexOf("step 3") && log.IndexOf("step 3") < log.IndexOf("Fin"));
            // Reports stop at 90, yet the bar is expected at 100 once the list has ended.
            Assert.Equal(100, list.Controls.OfType<ProgressBar>().Single().Value);
        }
    }
}
