/*
 * Drives the device function page of Form1 through FormDriver and checks the process data, event
 * and error collections it builds, the grids and tree that show them, and the errorRTB list of
 * errors. Each test starts from NewIodd, types into controls and clicks buttons as a person would,
 * then asserts on the backing objects and the controls. Clicks that open a modal window block
 * until it closes, so MakeDatatype and Answer start a Windows Forms timer before the click. The
 * timer's Tick runs on the UI thread inside that modal loop, where it can answer the window.
 * Answer must therefore be called before the click whose message box it answers.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IODD_Generator.Tests
{
    public class ProcessDataEventErrorTests
    {
        // from the program's start through "New IODD" and the Next buttons of the basic information and device
        // identity pages to the device function page, where the process data tab is opened
        static Form1 NewIodd()
        {
            // The form is shown before the first click, as it is in the running program.
            var form = new Form1();
            form.Show();
            FormDriver.Click(form, "button1");
            // Setting SelectedItem raises the combo box's selection events, as a person's choice
            // does.
            FormDriver.Get<ComboBox>(form, "ISDUcomboBox").SelectedItem = "Supported";
            FormDriver.Get<ComboBox>(form, "OperateTypecomboBox").SelectedItem = "TYPE_0";
            FormDriver.Get<ComboBox>(form, "PreOperateTypecomboBox").SelectedItem = "TYPE_0";
            FormDriver.Get<ComboBox>(form, "FeaturesBlockParameter").SelectedItem = "Supported";
            FormDriver.Get<ComboBox>(form, "FeaturesDataStorage").SelectedItem = "Not supported";
            FormDriver.Click(form, "button3");
            // Each entry is "control:value" and is cut at its colons, so a value must not hold a
            // colon: only the part after the first colon is typed.
            foreach (var box in new[] { "vendorIdBox:310", "vendorNameBox:Acme", "vendorTextBox:Acme sensors", "deviceUrlBox:www.acme.example",
                                        "deviceIdBox:1234", "deviceNameBox:Sensor", "deviceFamilyBox:Sensors", "copyrightBox:Acme 2024", "versionBox:V1.0",
                                        "productIdBox:P100", "DeviceVariantProductName:Sensor 100", "DeviceVariantProductText:A sensor" })
                Type(form, box.Split(':')[0], box.Split(':')[1]);
            // Stores one device variant from the two DeviceVariantProduct boxes typed above,
            // before the page's Next button is clicked.
            FormDriver.Click(form, "AddDeviceVariantButton");
            FormDriver.Click(form, "button4");
            // If a page refused its Next button, the test stops here rather than at a control on
            // the wrong page.
            Assert.Same(FormDriver.Get<TabPage>(form, "devicefunction"), FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab);
            FormDriver.Get<TabControl>(form, "tabControl2").SelectedTab = FormDriver.Get<TabPage>(form, "ProcessDataCollection");
            return form;
        }

        /// <summary>
        /// The control is looked up as a plain Control, so any control's Text can be set, and its
        /// TextChanged handlers run.
        /// </summary>
        static void Type(Form1 form, string control, string text) => FormDriver.Get<Control>(form, control).Text = text;

        /// <summary>
        /// The tests compare this with "" when no error is expected, or search it with Contains for
        /// one message.
        /// </summary>
        static string Errors(Form1 form) => FormDriver.Get<RichTextBox>(form, "errorRTB").Text;

        // "Make datatype" of the process data in or out: a UIntegerT of the given bit length, made in the modal MakeNewDataType
        static void MakeDatatype(Form1 form, string button, string bitLength)
        {
            // An exception thrown in the Tick handler would not reach the test, so it is kept here
            // and rethrown once the click returns.
            System.Exception failure = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The dialog may not be open yet at the first tick; the handler then returns and
                // waits for the next one.
                var d = Application.OpenForms.OfType<MakeNewDataType>().FirstOrDefault();
                if (d == null) return;
                // Stopped before the steps, so a later tick can't start them again on the same
                // dialog.
                timer.Stop();
                try
                {
                    // Each row's Selected is set to whether its first cell is UIntegerT, so only
                    // that row ends up selected.
                    foreach (DataGridViewRow row in FormDriver.Get<DataGridView>(d, "datatypesgridview").Rows)
                        row.Selected = (string)row.Cells[0].Value == "UIntegerT";
                    // The three steps run in order, and the bit length is typed between step 1 and
                    // step 2.
                    FormDriver.Click(d, "ApplyDatatypeStep1");
                    FormDriver.Get<TextBox>(d, "bitLengthBox").Text = bitLength;
                    FormDriver.Click(d, "ApplyDatatypeStep2");
                    FormDriver.Click(d, "SaveDatatypeStep3");
                }
                catch (System.Exception ex) { failure = ex; d.Close(); }
            };
            timer.Start();
            // The click returns only after the dialog closes; the timer is disposed even if the
            // click throws.
            try { FormDriver.Click(form, button); }
            finally { timer.Dispose(); }
            if (failure != null) throw failure;
        }

        /// <summary>
        /// A null bit length leaves that direction out. The ids and names come from id, e.g. "PD_A"
        /// gives PD_A_In, "PD_A in", PD_A_Out and "PD_A out". Each datatype is made with the bit
        /// length typed in its box. The entry is not stored here: the callers click AddCondition.
        /// </summary>
        static void FillProcessData(Form1 form, string id, string inBits, string outBits)
        {
            Type(form, "ProcessDataId", id);
            if (inBits != null)
            {
                Type(form, "PDinID", id + "_In"); Type(form, "PDinBitlength", inBits); Type(form, "PDinName", id + " in");
                MakeDatatype(form, "btnCreatePDINdatatype", inBits);
            }
            if (outBits != null)
            {
                Type(form, "PDoutId", id + "_Out"); Type(form, "PDoutBitlength", outBits); Type(form, "PDoutName", id + " out");
                MakeDatatype(form, "btnCreatePDOUTdatatype", outBits);
            }
        }

        // a variable of the variables page that a condition can refer to
        static void AddModeVariable(Form1 form)
        {
            // V_Mode is put straight into the variable collection rather than typed on the
            // variables page.
            FormDriver.Get<Variable_Collection>(form, "variable_collection").variables.Add(new Variable_t_v11
            {
                id = "V_Mode", index = "64", defaultvalue = "0",
                data = new Datatype_t { e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, data = new UIntegerT_t { bitlength = "8" } }
            });
            // The tab is left and entered again so the process data tab's selection handling runs
            // with V_Mode in the collection; the tests then pick V_Mode in PdconditionVariableIds.
            var tabs = FormDriver.Get<TabControl>(form, "tabControl2");
            tabs.SelectedTab = FormDriver.Get<TabPage>(form, "EventCollection");
            tabs.SelectedTab = FormDriver.Get<TabPage>(form, "ProcessDataCollection");
        }

        // a click on a grid row as a person makes it: the row is selected and the grid's CellMouseClick runs
        static void ClickRow(Form1 form, string grid, int row)
        {
            var view = FormDriver.Get<DataGridView>(form, grid);
            // Cleared first, so only the given row is selected when the handler runs.
            view.ClearSelection();
            view.Rows[row].Selected = true;
            // OnCellMouseClick is a protected method, so it is reached through FormDriver.Call;
            // the args give column 0, the row, and a single left click at 0,0.
            FormDriver.Call(view, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        /// <summary>
        /// Finds the index of the first row whose cell in the given column reads as value; if no
        /// row matches, First throws and the test fails.
        /// </summary>
        static int RowOf(Form1 form, string grid, int column, string value) =>
            FormDriver.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Index;

        // answers the next message box from a timer (it is modal)
        static void Answer(DialogResult result)
        {
            // Nothing here blocks: the caller clicks next, and the timer answers the box the click
            // opens.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Setting DialogResult on a modal form closes it. The timer stops in the first
                // tick that finds a modal form, so one call answers a single box.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    timer.Stop();
                    f.DialogResult = result;
                }
            };
            timer.Start();
        }

        [Fact]
        public void ProcessDataAreAddedWithTheirDatatypesAndAConditionEditedAndDeleted()
        {
            // The using disposes the form at the end of the test.
            using (var form = NewIodd())
            {
                var collection = FormDriver.Get<Process_data_collection_t>(form, "proces_data_collection");
                var tree = FormDriver.Get<TreeView>(form, "ProcessDataCollectionTreeView");

                // The first process data needs no condition, so AddCondition stores PD_A as it
                // stands.
                FillProcessData(form, "PD_A", "16", "8");
                FormDriver.Click(form, "AddCondition");

                // V_Mode is added first because PD_B, as the second entry, must have a condition
                // that refers to a variable.
                AddModeVariable(form);
                FillProcessData(form, "PD_B", "16", null);
                FormDriver.Get<ComboBox>(form, "PdconditionVariableIds").SelectedItem = "V_Mode";
                Type(form, "PDCValue", "1");
                FormDriver.Click(form, "AddCondition");

                Assert.Equal("", Errors(form));
                Assert.Equal(new[] { "PD_A", "PD_B" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("16", collection.processdata[0].processdatain.bitLength);
                Assert.Equal("8", collection.processdata[0].processdataout.bitLength);
                Assert.NotNull(collection.processdata[0].processdataout.datatype);
                // PD_A was stored before any condition was set, so it keeps none.
                Assert.Null(collection.processdata[0].condition);
                Assert.Equal("V_Mode", collection.processdata[1].condition.variableid);
                Assert.Equal("1", collection.processdata[1].condition.value);

                // Selecting a tree node loads its process data back into the fields, as the PDinID
                // check shows.
                tree.SelectedNode = tree.Nodes[1];
                Assert.Equal("PD_B_In", FormDriver.Get<TextBox>(form, "PDinID").Text);
                // After EditProcessData, AddCondition replaces the entry in place: index 1 becomes
                // PD_C with value 2, and PD_A keeps index 0.
                FormDriver.Click(form, "EditProcessData");
                Type(form, "ProcessDataId", "PD_C");
                Type(form, "PDCValue", "2");
                FormDriver.Click(form, "AddCondition");
                Assert.Equal(new[] { "PD_A", "PD_C" }, collection.processdata.Select(p => p.id));
                Assert.Equal("2", collection.processdata[1].condition.value);

                tree.SelectedNode = tree.Nodes[0];
                Assert.True(FormDriver.Get<Button>(form, "DeletProcessData").Enabled);
                FormDriver.Click(form, "DeletProcessData");

                // The delete removes the entry from the collection and from the tree.
                Assert.Equal(new[] { "PD_C" }, collection.processdata.Select(p => p.id));
                Assert.Equal(new[] { "PD_C" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void StandardAndOwnEventsAreAddedAndDeleted()
        {
            using (var form = NewIodd())
            {
                var events = FormDriver.Get<EventCollection_t>(form, "event_collection");
                var added = FormDriver.Get<DataGridView>(form, "AddedEvents");

                // Standard events are found by their code in column 0; each is selected with a
                // real row click before AddStdEventButton.
                ClickRow(form, "StandardEventGridView", RowOf(form, "StandardEventGridView", 0, "16384"));
                FormDriver.Click(form, "AddStdEventButton");
                ClickRow(form, "StandardEventGridView", RowOf(form, "StandardEventGridView", 0, "20480"));
                FormDriver.Click(form, "AddStdEventButton");
                // 6200 is an own event code in the lower vendor range 6144..6399 checked below.
                Type(form, "codeBox", "6200");
                Type(form, "eventNameBox", "Overheat");
                FormDriver.Get<ComboBox>(form, "eventTypeComboBox").SelectedItem = "Warning";
                FormDriver.Click(form, "addNewEventButton");

                Assert.Equal("", Errors(form));
                // The standard event references keep the order in which they were added.
                Assert.Equal(new[] { "16384", "20480" }, events.stdeventrefs.Select(x => x.code));
                Assert.Equal(E_EVENT_t.E_EVENT_WARNING, events.events.Single(x => x.code == "6200").type);
                // The grid order is not asserted, so the codes are sorted as strings: "16384" <
                // "20480" < "6200" by their first characters.
                Assert.Equal(new[] { "16384", "20480", "6200" }, added.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).OrderBy(c => c));

                ClickRow(form, "AddedEvents", RowOf(form, "AddedEvents", 0, "16384"));
                Assert.True(FormDriver.Get<Button>(form, "DeleteAddedEvent").Enabled);
                FormDriver.Click(form, "DeleteAddedEvent");

                Assert.Equal(new[] { "20480" }, events.stdeventrefs.Select(x => x.code));
                Assert.Equal(2, added.Rows.Count);
                // The deleted standard event is listed again among the standard events to choose
                // from.
                Assert.Contains(FormDriver.Get<DataGridView>(form, "StandardEventGridView").Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value.ToString() == "16384");
            }
        }

        [Fact]
        public void StandardAndOwnErrorsAreAddedAndDeleted()
        {
            using (var form = NewIodd())
            {
                var errors = FormDriver.Get<ErrorTypeCollection_t>(form, "error_collection");
                var added = FormDriver.Get<DataGridView>(form, "AddedErrors");

                // Standard errors are found by their additional code in column 1.
                ClickRow(form, "StandardErrorGridViewView", RowOf(form, "StandardErrorGridViewView", 1, "35"));
                FormDriver.Click(form, "AddErrorButton");
                // An own error is given only an additional code and a name; the program fills in
                // the code asserted below.
                Type(form, "additionalCodeErrorBox", "49");
                Type(form, "errorNameBox", "Sensor fault");
                FormDriver.Click(form, "AddNewError");

                Assert.Equal("", Errors(form));
                Assert.Equal("35", errors.stdErrortypeRefs.Single().additionalCode);
                Assert.Equal("129", errors.errors.Single(x => x.additionalCode == "49").code);
                // One row for the standard error and one for the own error.
                Assert.Equal(2, added.Rows.Count);

                ClickRow(form, "AddedErrors", RowOf(form, "AddedErrors", 1, "49"));
                Assert.True(FormDriver.Get<Button>(form, "DeletAddedError").Enabled);
                FormDriver.Click(form, "DeletAddedError");

                Assert.Empty(errors.errors);
                // After the delete, exactly one row of the standard list has additional code 49.
                Assert.Single(FormDriver.Get<DataGridView>(form, "StandardErrorGridViewView").Rows.Cast<DataGridViewRow>(), r => r.Cells[1].Value.ToString() == "49");
                // The remaining row is the standard error with additional code 35.
                Assert.Equal("35", added.Rows[0].Cells[1].Value.ToString());
            }
        }

        [Fact]
        public void ProcessDataWithoutDatatypeOrWithBitLengthOutOfRangeListsItsError()
        {
            using (var form = NewIodd())
            {
                Type(form, "ProcessDataId", "PD_A");
                Type(form, "PDinID", "PD_A_In"); Type(form, "PDinBitlength", "16"); Type(form, "PDinName", "in");
                // No datatype has been made for the process data in, so the add is refused with a
                // message.
                FormDriver.Click(form, "AddCondition");
                Assert.Contains("If you want to add process data in you must make datatype for it", Errors(form));

                Type(form, "PDinBitlength", "300");
                // No timer answers a dialog here, so with 300 the click must list the range error
                // without opening MakeNewDataType.
                FormDriver.Click(form, "btnCreatePDINdatatype");
                Assert.Contains("must be in value range 1..256", Errors(form));
                Assert.Empty(FormDriver.Get<Process_data_collection_t>(form, "proces_data_collection").processdata);
            }
        }

        [Fact]
        public void ProcessDataIdMustBeNewAndASecondProcessDataNeedsAValidCondition()
        {
            using (var form = NewIodd())
            {
                var collection = FormDriver.Get<Process_data_collection_t>(form, "proces_data_collection");
                AddModeVariable(form);

                // The id V_Mode is already taken by the variable, so it is refused for a process
                // data.
                FillProcessData(form, "V_Mode", "16", null);
                FormDriver.Click(form, "AddCondition");
                Assert.Contains("This Id is already exists in one collection", Errors(form));

                // With a new id and the fields filled above, PD_A is stored: a first entry needs
                // no condition.
                Type(form, "ProcessDataId", "PD_A");
                FormDriver.Click(form, "AddCondition");
                FillProcessData(form, "PD_B", "16", null);
                FormDriver.Click(form, "AddCondition");
                Assert.Contains("The condition is required because the process data collection has more than one element", Errors(form));

                FormDriver.Get<ComboBox>(form, "PdconditionVariableIds").SelectedItem = "V_Mode";
                // 256 is one above 255, the largest value that V_Mode's 8 bits hold, and it is
                // refused.
                Type(form, "PDCValue", "256");
                FormDriver.Click(form, "AddCondition");
                Assert.Contains("The condition value must be UInteger!", Errors(form));
                // None of the refused tries stored anything.
                Assert.Equal(new[] { "PD_A" }, collection.processdata.Select(p => p.id));
            }
        }

        [Fact]
        public void NewProcessDataAsksBeforeItClearsFilledFields()
        {
            using (var form = NewIodd())
            {
                Type(form, "PDinName", "in");
                // The question is answered No, so the filled field is kept.
                Answer(DialogResult.No);
                FormDriver.Click(form, "btnNewProcessData");
                Assert.Equal("in", FormDriver.Get<TextBox>(form, "PDinName").Text);

                Answer(DialogResult.Yes);
                FormDriver.Click(form, "btnNewProcessData");
                Assert.Equal("", FormDriver.Get<TextBox>(form, "PDinName").Text);
                // After Yes the fields are cleared, and the id box is set to the prefix "PD_".
                Assert.Equal("PD_", FormDriver.Get<TextBox>(form, "ProcessDataId").Text);
            }
        }

        [Fact]
        public void OwnEventCodeMustBeInTheVendorRangeAndNew()
        {
            using (var form = NewIodd())
            {
                var events = FormDriver.Get<EventCollection_t>(form, "event_collection");
                var type = FormDriver.Get<ComboBox>(form, "eventTypeComboBox");

                // 16384 lies outside both vendor ranges.
                Type(form, "codeBox", "16384");
                Type(form, "eventNameBox", "Temperature");
                type.SelectedItem = "Error";
                FormDriver.Click(form, "addNewEventButton");
                Assert.Contains("must be in range 6144..6399 or 36000..36351", Errors(form));

                // 36000 is the lowest code of the second range; it is stored with the name and
                // type still in the boxes.
                Type(form, "codeBox", "36000");
                FormDriver.Click(form, "addNewEventButton");
                Type(form, "codeBox", "36000");
                Type(form, "eventNameBox", "Again");
                type.SelectedItem = "Notification";
                // The same code again is refused even with another name and type.
                FormDriver.Click(form, "addNewEventButton");
                Assert.Contains("The Event Collection has Event with this code!", Errors(form));
                Assert.Equal("Temperature", events.events.Single().name.value);
            }
        }

        [Fact]
        public void OwnErrorAdditionalCodeMustBeAByteAndNew()
        {
            using (var form = NewIodd())
            {
                // 256 is one above the largest byte value, 255.
                Type(form, "additionalCodeErrorBox", "256");
                Type(form, "errorNameBox", "Too big");
                FormDriver.Click(form, "AddNewError");
                Assert.Contains("must be in range 0..255", Errors(form));

                // 255, the top of the range, is stored with the name "Too big" still in its box.
                Type(form, "additionalCodeErrorBox", "255");
                FormDriver.Click(form, "AddNewError");
                Type(form, "additionalCodeErrorBox", "255");
                Type(form, "errorNameBox", "Again");
                FormDriver.Click(form, "AddNewError");
                Assert.Contains("The Error Collection has Error with this AdditionalCode!", Errors(form));
                Assert.Equal("Too big", FormDriver.Get<ErrorTypeCollection_t>(form, "error_collection").errors.Single().name.value);
            }
        }
    }
}
