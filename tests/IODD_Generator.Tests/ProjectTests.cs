/*
 * Drives the real Form1 window with WinForms timers, so the tests can answer the modal dialogs
 * that block its menu and button handlers. WithDialogs and RunProgram start a timer and then
 * trigger the code under test. The timer ticks run inside the modal dialog's own message loop, and
 * each tick passes every open modal form to an answer callback. Answer fills a file dialog through
 * the private fields of FileDialog, or records a message box's text and closes it. Pages reduces
 * the whole wizard to a list of "name: value" strings, so two states can be compared with one
 * Assert.Equal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace IODD_Generator.Tests
{
    /// <summary>
    /// Each test instance gets its own temporary folder for saved projects, and Dispose deletes it
    /// with everything in it.
    /// </summary>
    public class ProjectTests : IDisposable
    {
        /// <summary>
        /// The fixture files are looked up in a Data folder beside the test assembly, so they must
        /// be copied to the build output.
        /// </summary>
        static readonly string Data = Path.Combine(Path.GetDirectoryName(typeof(ProjectTests).Assembly.Location), "Data");
        static readonly string Iodd = Path.Combine(Data, "Acme-DS100-20240501-IODD1.1.xml");
        /// <summary>
        /// The GUID in "N" format (32 hex digits, no dashes) keeps folders unique when tests run in
        /// parallel or after a failed run.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "project-tests-" + Guid.NewGuid().ToString("N"));

        public ProjectTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>Runs the action; each modal dialog that it opens is answered (looked at, filled in and closed) by answer.</summary>
        static void WithDialogs(Action action, Action<Form> answer)
        {
            // This is a System.Windows.Forms.Timer, so Tick runs on the UI thread. It only fires
            // while a message loop is pumping, which is exactly the case while action() sits in
            // ShowDialog.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied with ToList first, because answer closes forms, and
                // that changes Application.OpenForms while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal) answer(f);
            };
            timer.Start();
            // The timer is stopped in finally, so a failing action cannot leave it answering
            // dialogs for the next test.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Runs Program.Main with the arguments as the program starts; looks at the main window once it shows, then closes it.</summary>
        static void RunProgram(string[] args, Action<Form1> look, Action<Form> answer)
        {
            // Main is called on the test thread, so these ticks can only come from a message loop
            // that Main itself pumps.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var dialogs = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
                // a dialog shown before Application.Run is answered first: Form1 is still being made
                dialogs.ForEach(answer);
                // Only a visible Form1 counts as the main window, and it is only looked at on a
                // tick with no modal dialog. This keeps look from running while a start-up message
                // box is still open.
                var main = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible);
                if (main != null && dialogs.Count == 0) { timer.Stop(); look(main); main.Close(); }
            };
            timer.Start();
            // Program is reached by its name through reflection, and the call does not return
            // until Main does.
            FormDriver.Call(typeof(Form1).Assembly.GetType("IODD_Generator.Program"), "Main", new object[] { args });
        }

        // Mono's file dialog: its form, file name box and open/save button
        static T Field<T>(FileDialog dialog, string name)
        {
            // GetField returns null for a name that does not exist, so GetValue would then throw a
            // NullReferenceException. These names must match the FileDialog implementation in use.
            return (T)typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
        }

        /// <summary>A file dialog of the form is answered with the file as a person types it in; any other dialog with the result, its text kept in messages.</summary>
        static Action<Form> Answer(Form1 form, string file, List<string> messages, DialogResult result = DialogResult.OK)
        {
            // With form null, no file dialog can match, so every modal form is treated as a
            // message box.
            return f =>
            {
                // A file dialog is shown through an inner Form, so it is recognised by comparing
                // that form with f for each of the two dialogs the form owns.
                var dialog = form == null ? null : new[] { "openFileDialog1", "saveFileDialog1" }.Select(name => FormDriver.Get<FileDialog>(form, name)).FirstOrDefault(d => Field<Form>(d, "form") == f);
                if (dialog != null)
                {
                    // The name is set in the combo box and the button is clicked, the same path a
                    // typed name takes, so the dialog's own checks still run.
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
                    Field<Button>(dialog, "openSaveButton").PerformClick();
                    return;
                }
                // If the form has no private msgbox_text field, the text falls back to the texts
                // of its top-level controls joined by newlines. A label and an OK button would
                // give "text\nOK".
                var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                messages.Add(text != null ? (string)text.GetValue(f) : string.Join("\n", f.Controls.Cast<Control>().Select(c => c.Text)));
                f.DialogResult = result;
                f.Close();
            };
        }

        /// <summary>
        /// PerformClick raises the item's Click handler directly, with no need for the menu to be
        /// open.
        /// </summary>
        static void ClickMenu(Form1 form, string item) { FormDriver.Get<ToolStripMenuItem>(form, item).PerformClick(); }

        /// <summary>The handwritten IODD imported from the start page.</summary>
        static Form1 Imported(List<string> messages)
        {
            var form = new Form1();
            form.Show();
            // The "check passed" result box is also recorded by this answer. That is why the first
            // test expects exactly one message.
            WithDialogs(() => FormDriver.Click(form, "button11"), Answer(form, Iodd, messages));
            return form;
        }

        /// <summary>What every page of the wizard holds, field by field (not the labels that it works out from them), and the page that is open.</summary>
        static List<string> Pages(Form1 form)
        {
            // The first entry lists only the pages now in the tab control. The array _tabPages
            // holds every page of the wizard, including pages that are not currently shown.
            var shown = new List<string> { "open: " + string.Join(",", FormDriver.Get<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Name)) };
            foreach (var page in FormDriver.Get<TabPage[]>(form, "_tabPages"))
                Fields(page, shown);
            return shown;
        }

        /// <summary>
        /// Walks the control tree depth first and adds one entry per field. The recursion into
        /// children runs for every control, so fields nested in group boxes or panels are included.
        /// </summary>
        static void Fields(Control control, List<string> shown)
        {
            // The order of these checks matters. TextBoxBase also covers RichTextBox, and a
            // control of a type not listed adds nothing itself but still has its children
            // searched.
            if (control is TextBoxBase)
                shown.Add(control.Name + ": " + control.Text);
            else if (control is ComboBox)
                shown.Add(control.Name + ": " + ((ComboBox)control).SelectedItem);
            else if (control is CheckBox)
                shown.Add(control.Name + ": " + ((CheckBox)control).CheckState);
            else if (control is RadioButton)
                shown.Add(control.Name + ": " + ((RadioButton)control).Checked);
            else if (control is DataGridView)
                foreach (DataGridViewRow row in ((DataGridView)control).Rows)
                    shown.Add(control.Name + ": " + string.Join(" | ", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
            else if (control is TreeView)
                Nodes(control.Name, ((TreeView)control).Nodes, shown);
            foreach (Control child in control.Controls)
                Fields(child, shown);
        }

        /// <summary>
        /// Each node is written as its full path from the tree's name, for example
        /// "VariablesTreeView/Variables/V_Location(66)", so nodes with the same text under
        /// different parents stay distinct.
        /// </summary>
        static void Nodes(string path, TreeNodeCollection nodes, List<string> shown)
        {
            foreach (TreeNode node in nodes)
            {
                shown.Add(path + "/" + node.Text);
                Nodes(path + "/" + node.Text, node.Nodes, shown);
            }
        }

        [Fact]
        public void ImportFromTheStartPageFillsEveryPage()
        {
            var messages = new List<string>();
            using (var form = Imported(messages))
            {
                // Assert.Single also proves that the import showed no dialog other than the result
                // of the check.
                Assert.EndsWith("Result: the IODD passed the check.\nOK", Assert.Single(messages));
                var shown = Pages(form);
                // After an import, EndTab is the only page left in the tab control.
                Assert.Equal("open: EndTab", shown[0]);
                foreach (var field in new[] { "OperateTypecomboBox: TYPE_2_2", "FeaturesDataStorage: Supported", "vendorNameBox: Acme GmbH", "deviceNameBox: DS distance sensor",
                    "AddedDeviceVariants: DS200 | DS200 | Distance sensor, 2 m", "AddedStandardVariableGridView: 18 | V_ProductName | StringT", "VariablesTreeView/Variables/V_Location(66)",
                    "DatatypeTreeView/D_Setup", "ProcessDataCollectionTreeView/PD_Distance", "AddedEvents: 6144 | Warning | Lens dirty", "AddedEvents: 16912 | Warning | Device temperature over-run",
                    "CommunicationsGridView: DS100,DS200 | M12-4ConnectionT", "AddedMenusGridView/M_Param", "MRMparameter: M_Param", "AddedLanguagesGridView: de | German" })
                    Assert.Contains(field, shown);
                // The file is expected to declare exactly one datatype, a record with two items.
                // Single throws if there are more.
                Assert.Equal(2, ((RecordT_t)FormDriver.Get<Datatype_collection_t>(form, "datatype_collection").datatypes.Single().data).record_items.Count);
                Assert.Contains("V_SwitchPoint", FormDriver.Get<ComboBox>(form, "PdconditionVariableIds").Items.Cast<object>());
                // The German text for TI_SwitchPoint proves that a language's external texts are
                // imported, not just the language row.
                Assert.Equal("Schaltpunkt", form._added_languages.Single().externaltexts.Find(x => x.textId == "TI_SwitchPoint").value);

                // the XML comments read from it, in their window
                ClickMenu(form, "toolStripMenuItem4");
                // The comment window is expected to be open and not modal after the click.
                // Disposing it here keeps it from leaking into later tests.
                using (var comments = Application.OpenForms.OfType<CommentForm>().Single())
                    Assert.Contains("written by hand for the import tests", FormDriver.Get<RichTextBox>(comments, "CommentsRTB").Text);
            }
        }

        [Fact]
        public void SavedProjectOpensFromTheMenuAndTheCommandLineAsItWasSaved()
        {
            var messages = new List<string>();
            var file = Path.Combine(dir, "DS100.ioddprj");
            // started is only assigned inside RunProgram's look callback, so it stays null if the
            // main window never showed without a dialog.
            List<string> saved, opened, started = null;
            using (var form = Imported(messages))
            {
                WithDialogs(() => ClickMenu(form, "saveProjectToolStripMenuItem"), Answer(form, file, messages));
                Assert.Equal("The Project has been saved!", messages.Last());
                saved = Pages(form);
            }
            using (var form = new Form1())
            {
                form.Show();
                WithDialogs(() => ClickMenu(form, "openProjectToolStripMenuItem"), Answer(form, file, messages));
                opened = Pages(form);
                // The status label shows the project file name without its folder or extension.
                Assert.Equal("DS100", FormDriver.Get<ToolStripStatusLabel>(form, "SavedLevelText").Text);
                // saved again under its name
                messages.Clear();
                // No file name is given here, so this save has to go to the file the project was
                // opened from.
                WithDialogs(() => ClickMenu(form, "toolStripMenuItem2"), Answer(form, null, messages));
                Assert.Equal(new[] { "The Project has been saved!" }, messages);
            }
            // Passing the project path as the only argument must open it at start-up. Answer with
            // a null form treats any start-up dialog as a message box.
            RunProgram(new[] { file }, form => started = Pages(form), Answer(null, null, messages));

            // All three snapshots must match field by field, in the same order, so the menu and
            // the command line both restore exactly what was saved.
            Assert.Equal(saved, opened);
            Assert.Equal(saved, started);
        }

        [Fact]
        public void AFileThatIsNoIoddIsRefusedWithItsMessage()
        {
            var messages = new List<string>();
            var text = Path.Combine(Data, "NoIODD.xml");
            using (var form = Imported(messages))
            {
                var before = Pages(form);
                messages.Clear();
                // DialogResult.Yes answers the "fields will be lost" question and also closes the
                // error box. The file dialog in between gets the non-IODD file.
                WithDialogs(() => ClickMenu(form, "saveAllToolStripMenuItem"), Answer(form, text, messages, DialogResult.Yes));
                Assert.Equal("If you import an IODD all the filled fields will be lost.\nDo you want to continue?", messages[0]);
                Assert.Contains("The file is not well-formed XML", messages[1]);
                // The refused import must leave every page as it was before.
                Assert.Equal(before, Pages(form));
            }

            // on the command line: the message, then the start page
            messages.Clear();
            TabPage shown = null;
            // When started with a bad file, the program reports it and then shows the start page
            // instead of the wizard.
            RunProgram(new[] { text }, form => shown = FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab, Answer(null, null, messages));
            Assert.Contains("The file is not well-formed XML", Assert.Single(messages));
            Assert.Equal("start", shown.Name);

            // a project file that can't be read: its message, then the start page
            var project = Path.Combine(dir, "Broken.ioddprj");
            // Plain text gives a project file that cannot be deserialized at all.
            File.WriteAllText(project, "no project");
            messages.Clear();
            shown = null;
            // A hidden tab control yields null, and shown.Name then throws. So the test also
            // requires the tab control to be visible.
            RunProgram(new[] { project }, form => shown = FormDriver.Get<TabControl>(form, "tabControl1").Visible ? FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab : null, Answer(null, null, messages));
            Assert.Single(messages);
            Assert.Equal("start", shown.Name);

            // a project file that holds an object of another type: refused before the object is made
            using (var stream = File.Create(project))
                new BinaryFormatter().Serialize(stream, new NoProjectObject());
            // The file now holds a well-formed serialized object whose type belongs to no project.
            messages.Clear();
            shown = null;
            RunProgram(new[] { project }, form => shown = FormDriver.Get<TabControl>(form, "tabControl1").Visible ? FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab : null, Answer(null, null, messages));
            // OnDeserialized would set made, so it staying false shows the type was rejected
            // before any instance of it was built.
            Assert.False(NoProjectObject.made);
            Assert.Contains("NoProjectObject, which is no part of a project", Assert.Single(messages));
            Assert.Equal("start", shown.Name);
        }

        /// <summary>
        /// Serializable with a static flag; the flag is shared by every instance and is not written
        /// into the stream.
        /// </summary>
        [Serializable]
        class NoProjectObject
        {
            public static bool made;

            [OnDeserialized]
            void Made(StreamingContext context) { made = true; }
        }

        [Fact]
        public void NewIoddClearsEveryPage()
        {
            List<string> cleared, fresh;
            using (var form = Imported(new List<string>()))
            {
                // Yes confirms that the filled fields may be discarded.
                WithDialogs(() => ClickMenu(form, "newToolStripMenuItem"), Answer(form, null, new List<string>(), DialogResult.Yes));
                cleared = Pages(form);
                Assert.Empty(form.variable_collection.variables);
                Assert.Empty(form.event_collection.events);
            }
            using (var form = new Form1())
            {
                form.Show();
                // button1 on a fresh form starts a new IODD from the start page, giving the empty
                // state a cleared form must equal.
                FormDriver.Click(form, "button1");
                fresh = Pages(form);
            }
            // After New, the first page shown is basicinfo.
            Assert.Equal("open: basicinfo", cleared[0]);
            Assert.Equal(fresh, cleared);
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            string about = null;
            using (var form = new Form1())
            {
                form.Show();
                // The About box is modal. Its two labels are read and it is closed from the timer
                // tick, so the click can return.
                WithDialogs(() => ClickMenu(form, "aboutToolStripMenuItem"), f => { about = FormDriver.Get<Label>(f, "labelProductName").Text + " " + FormDriver.Get<Label>(f, "labelVersion").Text; f.Close(); });
            }
            // the product name is the started program's: here the test host's
            Assert.Equal(Application.ProductName + " Version " + typeof(Form1).Assembly.GetName().Version, about);
        }

        [Fact]
        public void AMissingSpecificationIsReported()
        {
            var messages = new List<string>();
            using (var form = new Form1())
            {
                form.Show();
                WithDialogs(() => FormDriver.Click(form, "button13"), Answer(form, null, messages));
            }
            // The test relies on the specification PDF being absent next to the assembly. button13
            // then has to report that with exactly one message.
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "IO-Device-Desc-Spec_10012_V11_20110809.pdf")));
            Assert.NotEmpty(Assert.Single(messages));
        }
    }
}
