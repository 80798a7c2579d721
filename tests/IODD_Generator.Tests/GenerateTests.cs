/*
 * Builds a whole project in Form1, generates IODD files in version 1.1, 1.0.1 or both into a
 * temporary folder, then checks the XML, the checker windows and a re-import. ProjectOnTheEndPage
 * enters the basic information and identity through the pages, puts datatypes, variables, process
 * data, events, errors and menus straight into the form's collections, defines German on the
 * external texts page and ends on EndTab. Answered runs a generator while a timer answers the
 * folder dialog, the file options dialog and message boxes, and records each one. Nodes and Values
 * read the written files with XPath, and Project flattens the form's model so two forms can be
 * compared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace IODD_Generator.Tests
{
    public class GenerateTests : IDisposable
    {
        /// <summary>
        /// Each test class instance gets a fresh folder, so the files of different tests do not
        /// mix; the Guid in "N" form is 32 hex digits without dashes.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "generate-tests-" + Guid.NewGuid().ToString("N"));

        public GenerateTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// The folder is deleted with everything in it, including the images the generators copy
        /// next to the IODD.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        // a project made on the pages: basic information and device identity entered there, the device function, communication
        // and user interface collections as their pages fill them, German added on the external texts page; the end page shown
        static Form1 ProjectOnTheEndPage()
        {
            var form = new Form1();
            form.Show();
            FormDriver.Click(form, "button1");
            FormDriver.Get<ComboBox>(form, "ISDUcomboBox").SelectedItem = "Supported";
            FormDriver.Get<ComboBox>(form, "OperateTypecomboBox").SelectedItem = "TYPE_2_1";
            FormDriver.Get<ComboBox>(form, "PreOperateTypecomboBox").SelectedItem = "TYPE_1_2";
            FormDriver.Get<ComboBox>(form, "FeaturesBlockParameter").SelectedItem = "Not supported";
            FormDriver.Get<ComboBox>(form, "FeaturesDataStorage").SelectedItem = "Supported";
            FormDriver.Click(form, "button3");

            // Each entry has the form "box=text" and is split at '=' into the text box's name and
            // its text.
            foreach (var box in new[] { "vendorIdBox=888", "vendorNameBox=Acme", "vendorTextBox=Acme sensors", "deviceUrlBox=www.acme.example", "deviceIdBox=4711",
                "deviceNameBox=Distance Sensor", "deviceFamilyBox=Sensors", "copyrightBox=Acme 2024", "versionBox=V1.0" })
                FormDriver.Get<TextBox>(form, box.Split('=')[0]).Text = box.Split('=')[1];
            FormDriver.Get<PictureBox>(form, "VendorLogoPictureBox").Image = new Bitmap(160, 90);
            FormDriver.Get<PictureBox>(form, "DeviceLogoPictureBox").Image = new Bitmap(48, 48);
            FormDriver.Get<TextBox>(form, "txtIconName").Text = "ds100";
            FormDriver.Get<PictureBox>(form, "DeviceSymbolPictureBox").Image = new Bitmap(200, 200);
            FormDriver.Get<TextBox>(form, "txtSymbolName").Text = "ds100";
            // The images are set before the variants, so only DS100 takes the icon and symbol
            // named "ds100".
            foreach (var variant in new[] { "DS100", "DS200" })
            {
                FormDriver.Get<TextBox>(form, "productIdBox").Text = variant;
                FormDriver.Get<TextBox>(form, "DeviceVariantProductName").Text = "Distance Sensor " + variant;
                FormDriver.Get<TextBox>(form, "DeviceVariantProductText").Text = variant + " text";
                FormDriver.Click(form, "AddDeviceVariantButton");
            }
            // button4 passes the device page's checks; everything after it is written into the
            // form's fields directly.
            FormDriver.Click(form, "button4");

            // D_Level is an 8-bit unsigned type with one named value, 0 = "Off"; V_Level refers to
            // it by id, so the generated DatatypeCollection must hold it.
            var level = new UIntegerT_t { bitlength = "8" };
            level.singlevalues.Add(new SingleValue_t { value = "0", Name = new External_Text_Collection_t("Off") });
            FormDriver.Get<Datatype_collection_t>(form, "datatype_collection").datatypes.Add(new Datatype_t { id = "D_Level", e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, data = level });
            var variables = FormDriver.Get<Variable_Collection>(form, "variable_collection");
            variables.variables.Add(new Variable_t_v11 { id = "V_Level", index = "64", accesright = new AccessRights_t(true, true), defaultvalue = "0", name = new External_Text_Collection_t("Level"),
                data = new Datatype_t { e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_REF, data = new DatatypeRef_t { datatypeId = "D_Level" } } });
            // V_Tag carries its own string type with fixed length 16 instead of a reference.
            variables.variables.Add(new Variable_t_v11 { id = "V_Tag", index = "65", accesright = new AccessRights_t(true, true), name = new External_Text_Collection_t("Tag"),
                data = new Datatype_t { e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT, data = new StringT_t { fixedlength = "16", encoding = "UTF-8" } } });
            FormDriver.Get<Process_data_collection_t>(form, "proces_data_collection").processdata.Add(new ProcessData_t { id = "PD_1",
                processdatain = new Process_Data_inout_t { id = "PDin_Distance", bitLength = "8", name = new External_Text_Collection_t("Distance"),
                    datatype = new Datatype_t { e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, data = new UIntegerT_t { bitlength = "8" } } } });
            FormDriver.Get<EventCollection_t>(form, "event_collection").events.Add(new Event_t { code = "6144", type = E_EVENT_t.E_EVENT_WARNING, name = new External_Text_Collection_t("Lens dirty"), description = new External_Text_Collection_t("Clean the lens") });
            FormDriver.Get<ErrorTypeCollection_t>(form, "error_collection").errors.Add(new ErrorType_t { additionalCode = "1", name = new External_Text_Collection_t("Out of range"), description = new External_Text_Collection_t("Choose 1..100") });
            // These values are set before CommNetworkAddFunction is called; COM2 is expected again
            // on the end page's bitlabel.
            FormDriver.Get<ComboBox>(form, "bitrateBox").SelectedItem = "COM2";
            FormDriver.Get<TextBox>(form, "mctBox").Text = "2300";
            FormDriver.Get<ComboBox>(form, "ssBox").SelectedItem = "true";
            FormDriver.Call(form, "CommNetworkAddFunction");
            var userInterface = FormDriver.Get<UserInterface_t>(form, "userInterface");
            var menu = new Menu_t { id = "M_Param", name = new External_Text_Collection_t("Parameter") };
            menu.variableRefs.Add(new VariableRef_t { variableId = "V_Level" });
            menu.variableRefs.Add(new VariableRef_t { variableId = "V_Tag" });
            menu.InitializeOrder();
            userInterface.MenuCollection.Add(menu);
            // The three role menu sets are public fields of UserInterface_t and are set by name;
            // each gets M_Param as its identification menu.
            foreach (var role in new[] { "ObserverRoleMenuSet", "MaintenanceRoleMenuSet", "SpecialistRoleMenuSet" })
                typeof(UserInterface_t).GetField(role).SetValue(userInterface, new RoleMenuSet_t { IdentificationMenu = new MenuSet_t { menuid = "M_Param" } });

            var tabs = FormDriver.Get<TabControl>(form, "tabControl1");
            tabs.TabPages.Clear();
            tabs.TabPages.Add(FormDriver.Get<TabPage>(form, "ExternalTextCollection"));
            FormDriver.Get<ComboBox>(form, "LanguageComboBox").SelectedItem = "de (German)";
            var texts = FormDriver.Get<DataGridView>(form, "externaltextdatagridview");
            for (int row = 0; row < texts.Rows.Count; row++)
            {
                texts.ClearSelection();
                texts.Rows[row].Selected = true;
                FormDriver.Call(form, "externaltextdatagridview_CellMouseClick", texts, new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                // Each German text is its English text plus " (de)", so "Distance Sensor" becomes
                // "Distance Sensor (de)", which the v1.1 file must hold next to the English text.
                FormDriver.Get<TextBox>(form, "TextNewLanguageTextBox").Text = FormDriver.Get<TextBox>(form, "TextEnglish").Text + " (de)";
                FormDriver.Click(form, "SaveDefinedText");
            }
            FormDriver.Click(form, "SaveNewLanguage");
            // This page's next button leads to EndTab, which the first test checks.
            FormDriver.Click(form, "ExtarnalTextNextTabPage");
            return form;
        }

        // runs a generator or clicks buttons, answering the folder dialog (its path set before), FileOptionsForm with the vendor and date,
        // each other dialog with OK; the dialogs shown, message boxes by their text
        List<string> Answered(Form1 form, Action run)
        {
            // The folder dialog is only closed with OK, so the folder used is the one set here.
            FormDriver.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = dir;
            // ROOT_DIRECTORY is static and outlives each Form1; clearing it keeps a folder from an
            // earlier run from carrying over.
            Form1.ROOT_DIRECTORY = null;
            var shown = new List<string>();
            var timer = new Timer { Interval = 200 };
            // The timer keeps running through the whole call, answering each modal window in turn,
            // and is disposed once run returns.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && f is FileOptionsForm)
                    {
                        shown.Add("file options");
                        // Vendor "Acme" and release date 2024-05-01 give the file name
                        // "Acme-Distance Sensor-20240501-IODD1.1.xml": vendor, device name, date
                        // as yyyyMMdd, then version.
                        FormDriver.Get<TextBox>(f, "VendorNameBox").Text = "Acme";
                        FormDriver.Get<DateTimePicker>(f, "ReleaseDatePicker").Value = new DateTime(2024, 5, 1);
                        FormDriver.Click(f, "OkButton");
                    }
                    else if (f.Modal)
                    {
                        // A window with a private msgbox_text field is recorded by that text, any
                        // other one by its title, such as "Browse For Folder".
                        var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        shown.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        f.DialogResult = DialogResult.OK;
                        f.Close();
                    }
            };
            timer.Start();
            run();
            timer.Dispose();
            return shown;
        }

        // the checker window that a button opens, its findings
        static string CheckerFindings(Form1 form, string button)
        {
            string findings = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal)
                    {
                        // Stopping at the first modal window means only one finding is read per
                        // button.
                        timer.Stop();
                        // IODD_PARSER_V2.Form4 shows the checker's findings in findingsBox; any
                        // other window is read as a message box, as happens when no IODD exists.
                        findings = f.GetType().FullName == "IODD_PARSER_V2.Form4" ? FormDriver.Get<TextBox>(f, "findingsBox").Text : FormDriver.Get<string>(f, "msgbox_text");
                        f.DialogResult = DialogResult.OK;
                        f.Close();
                    }
            };
            timer.Start();
            FormDriver.Click(form, button);
            timer.Dispose();
            return findings;
        }

        static XmlNodeList Nodes(string file, string xpath)
        {
            var doc = new XmlDocument();
            doc.Load(file);
            var ns = new XmlNamespaceManager(doc.NameTable);
            // Unprefixed XPath names match only elements without a namespace, so the root's
            // namespace is bound to "i" and the same queries work whatever namespace a file uses.
            ns.AddNamespace("i", doc.DocumentElement.NamespaceURI);
            return doc.SelectNodes(xpath, ns);
        }

        static string[] Values(string file, string xpath)
        {
            // An attribute gives its Value; an element has none, so its InnerText is taken
            // instead, as for ProfileRevision.
            return Nodes(file, xpath).Cast<XmlNode>().Select(x => x.Value ?? x.InnerText).ToArray();
        }

        // the project's data as Form1 holds it: identity, variants, datatypes, variables, process data, events, errors, menus, the end page's
        // communication summary, the texts of each language
        static List<string> Project(Form1 form)
        {
            // A text becomes "textId=value", and a missing text becomes "".
            Func<External_Text_Collection_t, string> text = t => t == null ? "" : t.textId + "=" + t.value;
            var identity = FormDriver.Get<DeviceIdentity_t>(form, "device_identity");
            var project = new List<string> { identity.Vendor_Id, identity.Vendor_Name, identity.Device_Id, text(identity.Device_Name), text(identity.Device_Family) };
            project.AddRange(identity.device_variant_collection.device_variants.Select(x => x.Product_Id + " " + text(x.Name) + " " + text(x.Description) + " " + x.Device_Icon + " " + x.Device_Symbol));
            project.AddRange(FormDriver.Get<Datatype_collection_t>(form, "datatype_collection").datatypes.Select(x => x.id + " " + x.e_data_type));
            project.AddRange(FormDriver.Get<Variable_Collection>(form, "variable_collection").variables.Select(x => x.id + " " + x.index + " " + text(x.name) + " " + x.data.e_data_type));
            project.AddRange(FormDriver.Get<Process_data_collection_t>(form, "proces_data_collection").processdata.Select(x => x.id + " " + x.processdatain.id + " " + x.processdatain.bitLength + " " + text(x.processdatain.name)));
            project.AddRange(FormDriver.Get<EventCollection_t>(form, "event_collection").events.Select(x => x.code + " " + x.type + " " + text(x.name)));
            project.AddRange(FormDriver.Get<ErrorTypeCollection_t>(form, "error_collection").errors.Select(x => x.additionalCode + " " + text(x.name)));
            project.AddRange(FormDriver.Get<UserInterface_t>(form, "userInterface").MenuCollection.Select(x => x.id + " " + text(x.name) + " " + string.Join(",", x.variableRefs.Select(v => v.variableId))));
            // Including the end page's labels means the communication and feature summary must
            // match too.
            project.AddRange(new[] { "isdulabel", "OTlabel", "ptlabel", "bitlabel", "siolabel", "DSlabel", "bplabel", "CWlabel", "mseqlabel" }.Select(x => FormDriver.Get<Label>(form, x).Text));
            var languages = FormDriver.Get<List<string>>(form, "_languages");
            var added = FormDriver.Get<List<ExternalTextCollection_t>>(form, "_added_languages");
            // The entry at index i of _added_languages belongs to the language at index i; each
            // language's texts are sorted so that only their content counts, not their order.
            for (int i = 0; i < languages.Count; i++)
                project.AddRange(added[i].externaltexts.Select(x => languages[i] + ":" + text(x)).OrderBy(x => x));
            return project;
        }

        [Fact]
        public void V11IsGeneratedIntoTheChosenFolderCheckedAndImportedAgain()
        {
            using (var form = ProjectOnTheEndPage())
            {
                // The form is already on the end page before generating; dvClabel counts the 2
                // variants.
                Assert.Same(FormDriver.Get<TabPage>(form, "EndTab"), FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab);
                Assert.Equal("Distance Sensor", FormDriver.Get<Label>(form, "dNamelabel").Text);
                Assert.Equal("2", FormDriver.Get<Label>(form, "dvClabel").Text);
                Assert.Equal("COM2", FormDriver.Get<Label>(form, "bitlabel").Text);
                FormDriver.Get<RadioButton>(form, "radioButton2").Checked = true;
                var shown = Answered(form, () => FormDriver.Call(form, "GenerateV11Function"));

                // Exactly two windows are expected: the folder dialog first, then the file
                // options.
                Assert.Equal(new[] { "Browse For Folder", "file options" }, shown);
                var file = Path.Combine(dir, "Acme-Distance Sensor-20240501-IODD1.1.xml");
                // Slashes are unified so the check holds with either separator.
                Assert.Equal(file.Replace('/', '\\'), Form1.iodd_path_v11.Replace('/', '\\'));
                Assert.Equal("2024-05-01", Values(file, "//i:DocumentInfo/@releaseDate").Single());
                // Picks the Text elements whose id is DeviceName's textId: the English one first,
                // then the German one.
                Assert.Equal(new[] { "Distance Sensor", "Distance Sensor (de)" }, Values(file, "//i:Text[@id=//i:DeviceName/@textId]/@value"));
                Assert.Equal(new[] { "DS100", "DS200" }, Values(file, "//i:DeviceVariant/@productId"));
                // Copied images get the vendor prefix; the union yields both attributes of the
                // first variant, which are sorted so they compare as a set.
                Assert.Equal(new[] { "Acme-ds100-icon.png", "Acme-ds100-pic.png" }, Values(file, "//i:DeviceVariant[1]/@deviceIcon|//i:DeviceVariant[1]/@deviceSymbol").OrderBy(x => x));
                Assert.Equal(new[] { "D_Level" }, Values(file, "//i:DatatypeCollection/i:Datatype/@id"));
                // The file may hold further variables, so only these two are compared.
                Assert.Equal(new[] { "V_Level", "V_Tag" }, Values(file, "//i:VariableCollection/i:Variable/@id").Where(x => x == "V_Level" || x == "V_Tag"));
                Assert.Equal(new[] { "PD_1" }, Values(file, "//i:ProcessData/@id"));
                Assert.Equal(new[] { "6144" }, Values(file, "//i:EventCollection/i:Event/@code"));
                Assert.Equal(new[] { "1" }, Values(file, "//i:ErrorTypeCollection/i:ErrorType/@additionalCode"));
                Assert.Equal(new[] { "M_Param" }, Values(file, "//i:MenuCollection/i:Menu/@id"));
                // The xml prefix needs no binding, because XmlNamespaceManager predefines it.
                Assert.Equal(new[] { "de" }, Values(file, "//i:ExternalTextCollection/i:Language/@xml:lang"));
                Assert.True(File.Exists(Path.Combine(dir, "Acme-logo.png")));
                Assert.True(File.Exists(Path.Combine(dir, "Acme-ds100-pic.png")));
                Assert.Contains("passed", CheckerFindings(form, "IODDchecker"));

                // imported again, the same project
                using (var imported = new Form1())
                {
                    imported.Show();
                    // The answer is armed before the import, so any dialog the import shows is
                    // closed with OK.
                    FormDriver.AnswerDialogs(DialogResult.OK);
                    FormDriver.Call(imported, "OpenFromXmlFile", file);
                    Assert.Same(FormDriver.Get<TabPage>(imported, "EndTab"), FormDriver.Get<TabControl>(imported, "tabControl1").SelectedTab);
                    // Round trip: every value Project lists must come back unchanged from the
                    // file.
                    Assert.Equal(Project(form), Project(imported));
                }
            }
        }

        [Fact]
        public void V101IsGeneratedWithItsLanguageFile()
        {
            using (var form = ProjectOnTheEndPage())
            {
                var shown = Answered(form, () => FormDriver.Call(form, "GenerateV10Function"));

                Assert.Equal(new[] { "Browse For Folder", "file options" }, shown);
                var file = Path.Combine(dir, "Acme-Distance Sensor-20240501-IODD1.0.1.xml");
                Assert.Equal(file.Replace('/', '\\'), Form1.iodd_path_v101.Replace('/', '\\'));
                Assert.Equal("http://www.io-link.com/IODD/2009/11", Nodes(file, "/*")[0].NamespaceURI);
                // The 1.0.1 file has no DeviceName element and no Language in the main file; the
                // German texts go to their own file, named with "-de".
                Assert.Empty(Nodes(file, "//i:DeviceName|//i:ExternalTextCollection/i:Language"));
                Assert.Equal(new[] { "Distance Sensor DS100", "Distance Sensor DS200" }, Values(file, "//i:Text[@id=//i:DeviceVariant/i:ProductName/@textId]/@value"));
                Assert.Equal(new[] { "V_Level", "V_Tag" }, Values(file, "//i:VariableCollection/i:Variable/@id").Where(x => x == "V_Level" || x == "V_Tag"));
                Assert.Equal(new[] { "D_Level" }, Values(file, "//i:DatatypeCollection/i:Datatype/@id"));
                Assert.Equal(new[] { "PD_1" }, Values(file, "//i:ProcessData/@id"));
                Assert.Equal(new[] { "6144" }, Values(file, "//i:EventCollection/i:Event/@code"));
                Assert.Equal(new[] { "M_Param" }, Values(file, "//i:MenuCollection/i:Menu/@id"));
                var german = Path.Combine(dir, "Acme-Distance Sensor-20240501-IODD1.0.1-de.xml");
                Assert.Contains("Distance Sensor DS100 (de)", Values(german, "//i:Text/@value"));
                Assert.Contains("passed", CheckerFindings(form, "IODDcheckerV101"));
            }
        }

        [Fact]
        public void BothAreGeneratedWithTheOneFileName()
        {
            using (var form = ProjectOnTheEndPage())
            {
                var shown = Answered(form, () => FormDriver.Call(form, "GenerateBothFunction"));

                Assert.Equal(new[] { "Browse For Folder", "file options" }, shown);
                // Path.GetFileName splits on '/' on every platform, which is why backslashes are
                // replaced first.
                Assert.Equal(new[] { "Acme-Distance Sensor-20240501-IODD1.0.1.xml", "Acme-Distance Sensor-20240501-IODD1.1.xml" },
                    new[] { Form1.iodd_path_v101, Form1.iodd_path_v11 }.Select(x => Path.GetFileName(x.Replace('\\', '/'))));
                // ProfileRevision tells the two files apart: "1.1" in one and "1.0.1" in the
                // other.
                Assert.Equal("1.1", Values(Form1.iodd_path_v11.Replace('\\', '/'), "//i:ProfileRevision").Single());
                Assert.Equal("1.0.1", Values(Form1.iodd_path_v101.Replace('\\', '/'), "//i:ProfileRevision").Single());
                Assert.Equal(new[] { "DS100", "DS200" }, Values(Form1.iodd_path_v101.Replace('\\', '/'), "//i:DeviceVariant/@productId"));
            }
        }

        [Fact]
        public void TheGenerateButtonsAnswerWithTheTrialMessageOnly()
        {
            using (var form = ProjectOnTheEndPage())
            {
                var shown = Answered(form, () =>
                {
                    foreach (var button in new[] { "Generatev11button", "button12", "GenerateBothIODDbutton" })
                        FormDriver.Click(form, button);
                });

                // Each of the three generate buttons is answered with one and the same message and
                // nothing else.
                Assert.Equal(3, shown.Count);
                Assert.All(shown, x => Assert.Equal("This function is disabled in this trial version. Save your project and ask for a full version.", x));
                // No generator runs, so neither path is set and the folder stays empty.
                Assert.Null(Form1.iodd_path_v11);
                Assert.Null(Form1.iodd_path_v101);
                Assert.Empty(Directory.GetFiles(dir));
            }
        }

        [Fact]
        public void TheCheckersSayThatNoIoddHasBeenGenerated()
        {
            using (var form = new Form1())
            {
                form.Show();
                // Only button1 is clicked; with no IODD written, both checkers answer with a
                // message box instead of Form4.
                FormDriver.Click(form, "button1");

                Assert.Equal("IODD hasn't been generated.", CheckerFindings(form, "IODDchecker"));
                Assert.Equal("IODD hasn't been generated.", CheckerFindings(form, "IODDcheckerV101"));
            }
        }
    }
}
