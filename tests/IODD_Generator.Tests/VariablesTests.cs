/*
 * Drives the device function page of Form1. Standard variables are picked from one grid, given
 * defaults, single values, value ranges or record item refs, and moved to the grid of added ones.
 * Own variables are filled in, given a datatype, then added to, edited in and deleted from the
 * variable collection. OpenDeviceFunction sets up the state the earlier pages would leave, and
 * ClickRow calls each grid's cell click handler directly, because selecting a row raises no click.
 * The checks read the error box, both grids, the variables tree and the Variable_Collection behind
 * them; the Next tests also check which page follows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IODD_Generator.Tests
{
    public class VariablesTests
    {
        // the state the first two pages leave behind (ISDU supported, vendor and device name), with the device function page open
        static Form1 OpenDeviceFunction()
        {
            // InitializeObjectVariables comes first, and IODD_version is set before
            // ExtractStandardVariables runs.
            var form = new Form1();
            form.Show();
            FormDriver.Call(form, "InitializeObjectVariables");
            FormDriver.Set(form, "IODD_version", IODD_VERSION_t.IODD_VERSION_11);
            FormDriver.Call(form, "ExtractStandardVariables");
            // Choose is used because these boxes may not hold the item yet. ISDU is Supported
            // here; the test that switches it to Not supported shows how the accepted standard
            // variables then shrink.
            Choose(FormDriver.Get<ComboBox>(form, "ISDUcomboBox"), "Supported");
            Choose(FormDriver.Get<ComboBox>(form, "PreOperateTypecomboBox"), "TYPE_1_2");
            // The vendor name and the device name text become the defaults offered for
            // V_VendorName and V_ProductName, as the first test checks.
            var identity = FormDriver.Get<DeviceIdentity_t>(form, "device_identity");
            identity.Vendor_Name = "ACME";
            identity.Device_Name = new External_Text_Collection_t("TI_DeviceName", "Sensor");
            var tabs = FormDriver.Get<TabControl>(form, "tabControl1");
            // Only the devicefunction page is kept, so the Next tests can see whether another page
            // gets selected.
            tabs.TabPages.Clear();
            tabs.TabPages.Add(FormDriver.Get<TabPage>(form, "devicefunction"));
            return form;
        }

        /// <summary>
        /// Adds the item when it is missing, then selects it, so the choice works whether or not
        /// the box was filled.
        /// </summary>
        static void Choose(ComboBox box, string item)
        {
            if (!box.Items.Contains(item)) box.Items.Add(item);
            box.SelectedItem = item;
        }

        /// <summary>
        /// Finds the first row whose second cell equals the id, selects only that row, and calls
        /// the handler named after the grid plus _CellMouseClick. It passes column 1, the row index
        /// and a single left click. First throws when no row matches, so a missing id fails the
        /// test right there.
        /// </summary>
        static void ClickRow(Form1 form, string grid, string id)
        {
            var view = FormDriver.Get<DataGridView>(form, grid);
            var row = view.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == id);
            view.ClearSelection();
            row.Selected = true;
            FormDriver.Call(form, grid + "_CellMouseClick", view, new DataGridViewCellMouseEventArgs(1, row.Index, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        /// <summary>
        /// Clicking the row fills std_def. A given default overwrites it, while null keeps what the
        /// click filled in.
        /// </summary>
        static void AddStandardVariable(Form1 form, string id, string defaultValue = null)
        {
            ClickRow(form, "StandardVariablesGridView", id);
            if (defaultValue != null) FormDriver.Get<TextBox>(form, "std_def").Text = defaultValue;
            FormDriver.Click(form, "AddStandardVariableButton");
        }

        /// <summary>
        /// Typed as Control so that any box with a Text property works.
        /// </summary>
        static void SetText(Form1 form, string box, string text) => FormDriver.Get<Control>(form, box).Text = text;
        static string Errors(Form1 form) => FormDriver.Get<RichTextBox>(form, "errorRTB").Text;
        static Variable_Collection Collection(Form1 form) => FormDriver.Get<Variable_Collection>(form, "variable_collection");
        /// <summary>
        /// Find gives null when the id was never added, which the refusal tests rely on.
        /// </summary>
        static StdVariableRef_t Std(Form1 form, string id) => Collection(form).standard_variables.Find(x => x.id == id);
        static bool Listed(Form1 form, string grid, string id) => FormDriver.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Any(r => r.Cells[1].Value.ToString() == id);

        // a UIntegerT of the datatype collection with a single value and a value range, referenced by the variable as the datatype dialog does
        static void ReferenceCounterDatatype(Form1 form)
        {
            // An 8-bit counter with the single value 0 and the range 10 to 20.
            var counter = new UIntegerT_t { bitlength = "8" };
            counter.singlevalues.Add(new SingleValue_t { value = "0", Name = new External_Text_Collection_t("TI_Off", "Off") });
            counter.value_range.Add(new ValueRange_t { lower_value = "10", Upper_Value = "20" });
            FormDriver.Get<Datatype_collection_t>(form, "datatype_collection").datatypes.Add(new Datatype_t { id = "D_Counter", e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, data = counter });
            // local_var is static and holds the variable being edited. The tests call this after
            // FillVariable's btnNewVariable click, and the variable holds only a reference to
            // D_Counter.
            Form1.local_var.data = new Datatype_t { e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_REF, data = new DatatypeRef_t { datatypeId = "D_Counter" } };
        }

        /// <summary>
        /// Opens the Variables tab, starts a new variable and fills in the id, the index, the name
        /// Counter and both access rights, but no datatype.
        /// </summary>
        static void FillVariable(Form1 form, string id, string index)
        {
            FormDriver.Get<TabControl>(form, "tabControl2").SelectedTab = FormDriver.Get<TabPage>(form, "Variables");
            FormDriver.Click(form, "btnNewVariable");
            SetText(form, "varID", id);
            SetText(form, "varINDEX", index);
            SetText(form, "varNameBox", "Counter");
            FormDriver.Get<CheckBox>(form, "ReadcheckBox").Checked = true;
            FormDriver.Get<CheckBox>(form, "WritecheckBox").Checked = true;
        }

        /// <summary>
        /// Searches the children of the first root node. A variable shows as id(index), so
        /// V_Counter at index 64 reads V_Counter(64); the result is null when there is no such
        /// node.
        /// </summary>
        static TreeNode VariableNode(Form1 form, string text) =>
            FormDriver.Get<TreeView>(form, "VariablesTreeView").Nodes[0].Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == text);

        [Fact]
        public void StandardVariablesAreAddedEditedAndRemoved()
        {
            using (var form = OpenDeviceFunction())
            {
                // The click alone fills std_def with the vendor name set in OpenDeviceFunction.
                ClickRow(form, "StandardVariablesGridView", "V_VendorName");
                Assert.Equal("ACME", FormDriver.Get<TextBox>(form, "std_def").Text);
                FormDriver.Click(form, "AddStandardVariableButton");
                AddStandardVariable(form, "V_ProductName");
                ClickRow(form, "StandardVariablesGridView", "V_SystemCommand");
                // Each single value goes into the row's list before the variable itself is added;
                // both must appear in the saved variable, in this order.
                foreach (var value in new[] { "160", "161" })
                {
                    SetText(form, "StdSingleValueValueBox", value);
                    SetText(form, "StdSingleValueNameBox", "Command " + value);
                    FormDriver.Click(form, "AddStdSingleValue");
                }
                FormDriver.Click(form, "AddStandardVariableButton");

                Assert.Equal("ACME", Std(form, "V_VendorName").defaultvalue);
                Assert.Equal("Sensor", Std(form, "V_ProductName").defaultvalue);
                Assert.Equal(new[] { "160", "161" }, Std(form, "V_SystemCommand").singlevalues.Select(x => x.value));
                // Adding moves a variable from the available grid to the grid of added ones.
                Assert.True(Listed(form, "AddedStandardVariableGridView", "V_SystemCommand"));
                Assert.False(Listed(form, "StandardVariablesGridView", "V_SystemCommand"));

                ClickRow(form, "AddedStandardVariableGridView", "V_VendorName");
                // Editing and then adding again replaces the entry instead of making a second one,
                // as the Single check shows.
                FormDriver.Click(form, "EditStandardVariable");
                SetText(form, "std_def", "ACME Corp");
                FormDriver.Click(form, "AddStandardVariableButton");
                Assert.Equal("ACME Corp", Std(form, "V_VendorName").defaultvalue);
                Assert.Single(Collection(form).standard_variables, x => x.id == "V_VendorName");

                ClickRow(form, "AddedStandardVariableGridView", "V_ProductName");
                // Deleting puts the variable back into the available grid.
                FormDriver.Click(form, "DeletStdVariableRef");
                Assert.Null(Std(form, "V_ProductName"));
                Assert.True(Listed(form, "StandardVariablesGridView", "V_ProductName"));
                Assert.False(Listed(form, "AddedStandardVariableGridView", "V_ProductName"));
            }
        }

        [Fact]
        public void StandardValueRangesGoIntoTheirVariableAndAreDeleted()
        {
            using (var form = OpenDeviceFunction())
            {
                ClickRow(form, "StandardVariablesGridView", "V_SystemCommand");
                // Substring(0, 3) and Substring(5) split each text around the dots: 200..210 gives
                // 200 and 210, and 220..230 gives 220 and 230. Only the first range gets a name.
                foreach (var range in new[] { "200..210", "220..230" })
                {
                    SetText(form, "StdValueRangeLowerBox", range.Substring(0, 3));
                    SetText(form, "StdValueRangeUpperBox", range.Substring(5));
                    SetText(form, "StdValueRangeNameBox", range == "200..210" ? "Vendor commands" : "");
                    FormDriver.Click(form, "AddStdValueRange");
                }
                var view = FormDriver.Get<DataGridView>(form, "StdValueRangeView");
                // Row 1 is the second range, with the lower value in cell 0 and the name in cell
                // 2, empty because none was given.
                Assert.Equal(new object[] { "220", "" }, new[] { view.Rows[1].Cells[0].Value, view.Rows[1].Cells[2].Value });
                view.ClearSelection();
                view.Rows[1].Selected = true;
                // The second range is deleted before the variable is added, so only 200..210 is
                // saved.
                FormDriver.Click(form, "DeletStdValueRange");
                FormDriver.Click(form, "AddStandardVariableButton");

                Assert.Equal(new[] { "200..210" }, Std(form, "V_SystemCommand").valueranges.Select(x => x.lower_value + ".." + x.Upper_Value));
                var name = Std(form, "V_SystemCommand").valueranges.Single().Name;
                var identity = FormDriver.Get<DeviceIdentity_t>(form, "device_identity");
                // The device identity texts are filled before makeExternalText runs; all four
                // fields get the same text object.
                identity.Vendor_Text = identity.Device_Name = identity.Device_Family = identity.Vendor_URL = new External_Text_Collection_t("TI_Vendor", "Vendor");
                FormDriver.Call(form, "makeExternalText");
                // The range name receives a text id, and the external text with that id holds the
                // name's value.
                Assert.NotEqual("", name.textId);
                Assert.Equal("Vendor commands", form.externaltexts.externaltexts.Single(x => x.textId == name.textId).value);
            }
        }

        [Fact]
        public void VariablesAreAddedEditedAndDeleted()
        {
            using (var form = OpenDeviceFunction())
            {
                FillVariable(form, "V_Counter", "64");
                ReferenceCounterDatatype(form);
                // The stored datatype is still the reference to D_Counter.
                FormDriver.Click(form, "AddVariableToCollection");
                var counter = Collection(form).variables.Single();
                Assert.Equal("V_Counter", counter.id);
                Assert.Equal("64", counter.index);
                Assert.True(counter.accesright.read && counter.accesright.write);
                Assert.Equal("D_Counter", ((DatatypeRef_t)counter.data.data).datatypeId);

                // Selecting the node loads the variable back into the boxes and shows its
                // datatype.
                FormDriver.Get<TreeView>(form, "VariablesTreeView").SelectedNode = VariableNode(form, "V_Counter(64)");
                Assert.Equal("V_Counter", FormDriver.Get<TextBox>(form, "varID").Text);
                Assert.Contains("D_Counter", FormDriver.Get<RichTextBox>(form, "VariableDatatypeInfoRTB").Text);
                // Editing and adding again replaces the variable; Single and the unchanged node
                // text show that no second one was made.
                FormDriver.Click(form, "EditVariable");
                SetText(form, "varNameBox", "Counter value");
                SetText(form, "defaultValuevarBox", "5");
                FormDriver.Click(form, "AddVariableToCollection");
                counter = Collection(form).variables.Single();
                Assert.Equal("Counter value", counter.name.value);
                Assert.Equal("5", counter.defaultvalue);
                Assert.NotNull(VariableNode(form, "V_Counter(64)"));

                FormDriver.Get<TreeView>(form, "VariablesTreeView").SelectedNode = VariableNode(form, "V_Counter(64)");
                // Deleting removes the variable from both the collection and the tree.
                FormDriver.Click(form, "DeletVariable");
                Assert.Empty(Collection(form).variables);
                Assert.Null(VariableNode(form, "V_Counter(64)"));
            }
        }

        [Fact]
        public void NextWithTheRequiredStandardVariablesOpensTheCommunicationPage()
        {
            using (var form = OpenDeviceFunction())
            {
                // The four standard variables that Next demands, plus one process data entry, let
                // Next pass.
                foreach (var id in new[] { "V_DirectParameters_1", "V_DirectParameters_2", "V_SystemCommand", "V_ProductName" })
                    AddStandardVariable(form, id);
                FormDriver.Get<Process_data_collection_t>(form, "proces_data_collection").processdata.Add(new ProcessData_t { id = "PD_1" });
                // Without errors, this click selects the communication page.
                FormDriver.Click(form, "button7");
                Assert.Equal("", Errors(form));
                Assert.Same(FormDriver.Get<TabPage>(form, "CommunicatonTabControl"), FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab);
            }
        }

        [Fact]
        public void NextWithoutTheDirectParametersListsTheRequiredStandardVariables()
        {
            using (var form = OpenDeviceFunction())
            {
                // Nothing was added, so all four required standard variables are listed and the
                // page stays where it is.
                FormDriver.Click(form, "button7");
                foreach (var id in new[] { "V_DirectParameters_1", "V_DirectParameters_2", "V_ProductName", "V_SystemCommand" })
                    Assert.Contains(id + " must be added!", Errors(form));
                Assert.Same(FormDriver.Get<TabPage>(form, "devicefunction"), FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab);
            }
        }

        /// <summary>
        /// Each case first adds a valid V_Counter at index 64, then tries a second variable. A
        /// space in the id breaks the pattern, index 64 is taken, index 255 is refused with the
        /// error shown, and the id V_Counter is taken.
        /// </summary>
        [Theory]
        [InlineData("V_Counter 2", "65", "must follow the pattern")]
        [InlineData("V_Other", "64", "This index is already used!")]
        [InlineData("V_Other", "255", "The index attribute is required")]
        [InlineData("V_Counter", "65", "This ID is already defined!")]
        public void AddingAVariableListsItsError(string id, string index, string error)
        {
            using (var form = OpenDeviceFunction())
            {
                FillVariable(form, "V_Counter", "64");
                ReferenceCounterDatatype(form);
                FormDriver.Click(form, "AddVariableToCollection");
                FillVariable(form, id, index);
                // The second variable gets the first one's datatype, so only the id or the index
                // can fail.
                Form1.local_var.data = Collection(form).variables[0].data;
                FormDriver.Click(form, "AddVariableToCollection");
                Assert.Contains(error, Errors(form));
                // The refused variable was not added.
                Assert.Single(Collection(form).variables);
            }
        }

        [Fact]
        public void AVariableNeedsAnAccessRightAndADatatype()
        {
            using (var form = OpenDeviceFunction())
            {
                FillVariable(form, "V_Counter", "64");
                // No datatype was given, so the add is refused.
                FormDriver.Click(form, "AddVariableToCollection");
                Assert.Contains("must contain datatype", Errors(form));
                // With neither read nor write checked, the access right error appears.
                FormDriver.Get<CheckBox>(form, "ReadcheckBox").Checked = false;
                FormDriver.Get<CheckBox>(form, "WritecheckBox").Checked = false;
                FormDriver.Click(form, "AddVariableToCollection");
                Assert.Contains("The access right must be", Errors(form));
                Assert.Empty(Collection(form).variables);
            }
        }

        /// <summary>
        /// Clicking V_VendorName fills the default with the four-character vendor name from
        /// OpenDeviceFunction, so a fixed length of 2 is below 4 and refused, while 65 is over the
        /// limit. reset does not match V_SystemCommand's datatype, and V_ProcessDataInput needs
        /// process data, which OpenDeviceFunction does not add.
        /// </summary>
        [Theory]
        [InlineData("V_VendorName", "std_fix", "65", "fixedLengthRestriction shall be less or equal")]
        [InlineData("V_VendorName", "std_fix", "2", "must be less or equal than the fixed length restriction")]
        [InlineData("V_SystemCommand", "std_def", "reset", "must match with the datatype")]
        [InlineData("V_ProcessDataInput", "std_def", "", "there is no one process data in element defined")]
        public void AddingAStandardVariableListsItsError(string id, string box, string text, string error)
        {
            using (var form = OpenDeviceFunction())
            {
                ClickRow(form, "StandardVariablesGridView", id);
                SetText(form, box, text);
                FormDriver.Click(form, "AddStandardVariableButton");
                Assert.Contains(error, Errors(form));
                // A refused standard variable is not stored.
                Assert.Null(Std(form, id));
            }
        }

        [Fact]
        public void WithoutIsduOnlyTheDirectParametersCanBeAdded()
        {
            using (var form = OpenDeviceFunction())
            {
                // With ISDU not supported, V_VendorName is refused while V_DirectParameters_1 is
                // added.
                Choose(FormDriver.Get<ComboBox>(form, "ISDUcomboBox"), "Not supported");
                AddStandardVariable(form, "V_VendorName");
                Assert.Contains("just the standard variable V_DirectParameters_1 and V_DirectParameters_2 can be added", Errors(form));
                AddStandardVariable(form, "V_DirectParameters_1");
                Assert.Equal(new[] { "V_DirectParameters_1" }, Collection(form).standard_variables.Select(x => x.id));
            }
        }

        [Fact]
        public void StandardSingleValuesAndRecordItemRefsAreChecked()
        {
            using (var form = OpenDeviceFunction())
            {
                ClickRow(form, "StandardVariablesGridView", "V_SystemCommand");
                // A value without a name is refused.
                SetText(form, "StdSingleValueValueBox", "160");
                FormDriver.Click(form, "AddStdSingleValue");
                Assert.Contains("The value field and name field is required!", Errors(form));
                SetText(form, "StdSingleValueNameBox", "Low");
                // 50 lies below the range 160..255 that the message gives for V_SystemCommand.
                SetText(form, "StdSingleValueValueBox", "50");
                FormDriver.Click(form, "AddStdSingleValue");
                Assert.Contains("The allowed value range is 160..255!", Errors(form));
                // A lower value that is not a number is refused with the lower-than-upper error.
                SetText(form, "StdValueRangeLowerBox", "low");
                SetText(form, "StdValueRangeUpperBox", "210");
                FormDriver.Click(form, "AddStdValueRange");
                Assert.Contains("The LowerValue must be less then the UpperValue!", Errors(form));
                // None of the refused single values reached the grid.
                Assert.Empty(FormDriver.Get<DataGridView>(form, "StdSingleVAlueView").Rows);

                ClickRow(form, "StandardVariablesGridView", "V_OffsetTime");
                SetText(form, "StdSingleValueNameBox", "Slow");
                // For V_OffsetTime, a value that is not a number is reported as out of range.
                SetText(form, "StdSingleValueValueBox", "slow");
                FormDriver.Click(form, "AddStdSingleValue");
                Assert.Contains("The value is out of value range!", Errors(form));

                ClickRow(form, "StandardVariablesGridView", "V_DirectParameters_1");
                // No subindex is chosen yet.
                FormDriver.Click(form, "AddStdRecordItemRefButton");
                Assert.Contains("The Subindex attribute is required!", Errors(form));
                foreach (var attempt in new[] { 1, 2 })
                {
                    // The subindex box holds numbers, so 3 is an int here, while the saved record
                    // item ref stores it as the string 3. The second attempt with the same
                    // subindex is refused.
                    FormDriver.Get<ComboBox>(form, "StdRecordItemRefSubindexComboBox").SelectedItem = 3;
                    SetText(form, "StdRecordItemRefDefaultValueBox", "7");
                    FormDriver.Click(form, "AddStdRecordItemRefButton");
                }
                Assert.Contains("This Subindex has Defined StdRecordItemRef!", Errors(form));
                FormDriver.Click(form, "AddStandardVariableButton");
                // Only the first entry for subindex 3 was kept, and it was saved with the default
                // 7.
                Assert.Equal("7", Std(form, "V_DirectParameters_1").stdrecorditemrefs.Single(x => x.subindex == "3").defaultvalue);
            }
        }
    }
}
