/*
 * Tool serves as the output stream the section tool writes to, collecting every section in
 * Received. It also drives the tool through Run, which shows it modally and plays a script against
 * it. A script timer waits until ADShapeFcd.App is visible, runs the user action once, then stops
 * the dialog timer and closes the app. A dialog timer scans visible modal forms every 100 ms and
 * handles each form once: message boxes have their text recorded and are closed, and any other
 * dialog gets the next queued answer. Static helpers find menu items and controls, build typed
 * answers, and write temporary SQLite section databases and DXF files.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanteNor.EngineeringObjects.Sections;
using LanteNor.ShapeConverter;

namespace AdvanceShape.Tests
{
    /// <summary>
    /// Opens the section tool as the host does (ADShapeFcd.Show, modal) and plays a user on its
    /// message loop: the script runs from one timer, the dialogs it opens are answered from another.
    /// </summary>
    internal class Tool : ISectionADAOutputStream
    {
        public readonly List<Section> Received = new List<Section>();
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Answers are used in the order dialogs appear; a dialog that arrives when the queue is
        /// empty is left open.
        /// </summary>
        private readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();

        public void Write(Section section)
        {
            Received.Add(section);
        }

        static Tool()
        {
            // The FEM solver (006) waits for Enter after each analysis, as its console program does.
            Console.SetIn(TextReader.Null);
            // This connection template is process-wide and is set once, before any Tool is used.
            LanteNor.BaseClasses.Properties.Settings.Default.DatabaseConnection = "Driver=SQLite3;Database={0}";
        }

        /// <summary>The next dialog (not a message box) is handed to this answer.</summary>
        public Tool Answer(Action<Form> answer)
        {
            _answers.Enqueue(answer);
            return this;
        }

        public void Run(Action<ApplicationForm> user)
        {
            Exception error = null;
            // HashSet.Add returns false for a form already seen, so a dialog still open on a later
            // tick is not answered twice.
            var handled = new HashSet<Form>();
            var script = new Timer { Interval = 200 };
            var dialogs = new Timer { Interval = 100 };
            script.Tick += (s, e) =>
            {
                ApplicationForm app = ADShapeFcd.App;
                if (app == null || !app.Visible) return;
                script.Stop();
                // Exceptions are stored rather than thrown out of the tick handler, so Run can
                // rethrow them once Show returns.
                try { user(app); }
                catch (Exception ex) { error = ex; }
                finally { dialogs.Stop(); app.Close(); }
            };
            dialogs.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Skipped: the main form, forms that are not modal or not visible, and forms
                    // already handled.
                    if (form == ADShapeFcd.App || !form.Modal || !form.Visible || !handled.Add(form)) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        // A form that declares msgbox_text is treated as a message box: its text
                        // is recorded and the form is closed without using an answer.
                        Messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else if (_answers.Count > 0)
                    {
                        try { _answers.Dequeue()(form); }
                        catch (Exception ex) { error = ex; form.Close(); }
                    }
                }
            };
            script.Start();
            dialogs.Start();
            // Show is modal, so Run continues only after the app form closes; by then any error
            // from the script or an answer has been captured.
            ADShapeFcd.Show(this, ADShapeFcd.VIEW_OPTION.MODAL, null);
            if (error != null)
                throw new Exception("script failed", error);
        }

        public static void Click(ToolStrip strip, string name)
        {
            // Item returns null when no menu item has this name, so Click then throws
            // NullReferenceException.
            Item(strip.Items, name).PerformClick();
        }

        /// <summary>
        /// A depth-first search: each menu item is checked before its drop-down items, and non-menu
        /// items are skipped.
        /// </summary>
        private static ToolStripMenuItem Item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (menu == null) continue;
                if (menu.Name == name) return menu;
                ToolStripMenuItem found = Item(menu.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find with searchAllChildren true looks through all descendants; indexing
            // [0] throws when nothing matches.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>An answer typing a value in the input box and pressing OK.</summary>
        public static Action<Form> Type(string value)
        {
            return form =>
            {
                // Only the form's direct TextBox children are considered, and the form must have
                // an AcceptButton set.
                form.Controls.OfType<TextBox>().First().Text = value;
                form.AcceptButton.PerformClick();
            };
        }

        /// <summary>An answer choosing a file in Mono's open or save dialog.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return form =>
            {
                List<Control> all = All(form).ToList();
                // The exact-type check excludes ComboBox subclasses, and only an editable
                // drop-down qualifies as the file-name box.
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                // "&" marks a mnemonic in button text, so it is removed before comparing with
                // "Open" or "Save".
                all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
            };
        }

        /// <summary>An answer loading the rows named in the section database's dialog (014).</summary>
        public static Action<Form> LoadSections(string table, params string[] names)
        {
            return form =>
            {
                Find<ComboBox>(form, "comboBox1").SelectedItem = table;
                DataGridView grid = Find<DataGridView>(form, "dataGridView1");
                grid.ClearSelection();
                foreach (DataGridViewRow row in grid.Rows)
                    row.Selected = names.Contains(row.Cells["csNumero"].Value as string);
                Find<Button>(form, "cmdLoad").PerformClick();
            };
        }

        /// <summary>
        /// Yields controls in pre-order: each control comes before its own descendants.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        /// <summary>A section database (014's schema over SQLite) holding the given rows.</summary>
        public static string SectionDatabase(string rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "vdbase-" + Guid.NewGuid().ToString("N") + ".db");
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VDBase.schema.sql"));
            // The connection string is set in the tool's settings before the file exists; the
            // first connection opened here creates the database.
            LanteNor.ShapeConverter.Properties.Settings.Default.VDBaseConnectionString = "Driver=SQLite3;Database=" + path;
            using (var connection = new OdbcConnection(LanteNor.ShapeConverter.Properties.Settings.Default.VDBaseConnectionString))
            {
                connection.Open();
                // Lines starting with "--" are dropped before the split on ';', so a ';' inside
                // such a comment cannot cut a statement in two.
                string sql = string.Join("\n", (schema + rows).Split('\n').Where(l => !l.TrimStart().StartsWith("--")));
                // Each statement runs as its own command, and empty pieces, such as the one after
                // a final ';', are skipped.
                foreach (string statement in sql.Split(';').Where(s => s.Trim().Length > 0))
                    new OdbcCommand(statement, connection).ExecuteNonQuery();
            }
            return path;
        }

        /// <summary>A DXF file of closed polylines, each given by its layer and its corners.</summary>
        public static string Dxf(params (string layer, double[] xy)[] polylines)
        {
            var lines = new List<string> { "0", "SECTION", "2", "ENTITIES" };
            foreach (var p in polylines)
            {
                // DXF group codes: 0 names the entity, 8 gives the layer, 90 gives the vertex
                // count (eight coordinates give 4), and 70 set to 1 marks the polyline closed.
                lines.AddRange(new[] { "0", "LWPOLYLINE", "8", p.layer, "90", (p.xy.Length / 2).ToString(), "70", "1" });
                for (int i = 0; i < p.xy.Length; i += 2)
                    lines.AddRange(new[] { "10", p.xy[i].ToString(System.Globalization.CultureInfo.InvariantCulture), "20", p.xy[i + 1].ToString(System.Globalization.CultureInfo.InvariantCulture) });
            }
            // The final empty string makes the joined text end with a newline after EOF.
            lines.AddRange(new[] { "0", "ENDSEC", "0", "EOF", "" });
            string path = Path.Combine(Path.GetTempPath(), "section-" + Guid.NewGuid().ToString("N") + ".dxf");
            File.WriteAllText(path, string.Join("\n", lines));
            return path;
        }
    }
}
