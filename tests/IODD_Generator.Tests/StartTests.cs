/*
 * Starts the whole program through Program.Main, as a launch would, and checks what it shows. A
 * WinForms timer polls the open windows, answers any modal dialog and hands the visible Form1 to a
 * check before closing it. One test starts without arguments and expects the start page and a
 * configuration file. The other passes a .txt file and expects a refusal message before the start
 * page.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IODD_Generator.Tests
{
    public class StartTests
    {
        /// <summary>Runs Program.Main as the program starts; looks at the windows it opens, then closes them.</summary>
        static void RunProgram(string[] args, Action<Form1> look, Action<Form> answer = null)
        {
            // the installer makes the configuration folder in the user's documents
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/TEConcept GmbH");
            // A WinForms timer ticks on the UI thread only while a message loop runs, so it fires
            // inside Main's loop and inside any modal dialog's loop. It is started before Main
            // because that call blocks.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is Form1 main && main.Visible)
                    {
                        timer.Stop();
                        look(main);
                        main.Close();
                    }
                    else if (f.Modal)
                    {
                        answer?.Invoke(f);
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            FormDriver.Call(typeof(Form1).Assembly.GetType("IODD_Generator.Program"), "Main", new object[] { args });
        }

        [Fact]
        public void StartOpensTheStartPageAndWritesTheConfiguration()
        {
            TabPage shown = null;
            RunProgram(new string[0], form => shown = FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab);
            Assert.Equal("start", shown.Name);
            Assert.True(File.Exists(Form1.APPCONFIG_PATH.Replace('\\', '/')));
        }

        [Fact]
        public void StartWithAnotherFileShowsTheMessageThenTheEmptyWindow()
        {
            var file = Path.GetTempFileName() + ".txt";
            File.WriteAllText(file, "text");
            string message = null;
            TabPage shown = null;
            RunProgram(new[] { file }, form => shown = FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab,
                dialog => message = FormDriver.Get<string>(dialog, "msgbox_text"));
            Assert.Contains("Only .xml and .ioddprj", message);
            Assert.Equal("start", shown.Name);
        }
    }
}
