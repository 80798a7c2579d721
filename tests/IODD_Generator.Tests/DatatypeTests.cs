/*
 * Drives Form1's datatype page and the MakeNewDataType dialog through FormDriver. The tests build
 * UIntegerT, ArrayT and RecordT datatypes, edit and delete them, create a direct parameter
 * overlay, check the value range and single value rules, and check which external texts the v1.0.1
 * export keeps. MakeInCollection and the overlay test open the dialog modally. For those,
 * WithDialog starts a WinForms timer before the opening click; its Tick runs inside the dialog's
 * message loop, performs the steps, closes the dialog if still open, and any failure is rethrown
 * once the click returns. The rule tests instead construct the dialog in InDialog and show it
 * without blocking. Press asserts that each button is enabled, so a step the wizard has not
 * unlocked fails the test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IODD_Generator.Tests
{
    public class DatatypeTests
    {
        [Fact]
        public void CollectionMakesEditsAndDeletesDatatypes()
        {
            using (var form = NewForm())
            {
                // D_UInt is an 8-bit UIntegerT with single values 0 (named Off) and 1, plus the
                // value range 10–20.
                MakeInCollection(form, "D_UInt", d =>
                {
                    Step1(d, "UIntegerT");
                    Type(d, "bitLengthBox", "8");
                    Press(d, "ApplyDatatypeStep2");
                    Type(d, "DTsinglevaluename", "Off");
                    Type(d, "DTsinglevalue", "0");
                    Press(d, "AddSingleValue");
                    Type(d, "DTsinglevalue", "1");
                    Press(d, "AddSingleValue");
                    Type(d, "DatatypeLowerValue", "10");
                    Type(d, "DatatypeUpperValue", "20");
                    Press(d, "AddValueRange");
                });
                MakeInCollection(form, "D_Array", d =>
                {
                    Step1(d, "ArrayT");
                    Type(d, "countBox", "4");
                    Press(d, "ApplyDatatypeStep2");
                    // The array element is a DatatypeRefT to D_UInt, which is why D_UInt is made
                    // first: the reference combo box is set to an id already in the collection.
                    Pick(d, "ArrayTDatatypeGridView", "DatatypeRefT");
                    Press(d, "ArrayTStep1Next");
                    FormDriver.Get<ComboBox>(d, "ArrayTStep2DatatypeRefId").SelectedItem = "D_UInt";
                    Press(d, "ArrayTStep2Next");
                });
                MakeInCollection(form, "D_Record", d => MakeRecord(d));

                var collection = form.datatype_collection.datatypes;
                // Ids come back in creation order.
                Assert.Equal(new[] { "D_UInt", "D_Array", "D_Record" }, collection.Select(x => x.id));
                var uintegert = (UIntegerT_t)collection[0].data;
                Assert.Equal(new[] { "0", "1" }, uintegert.singlevalues.Select(x => x.value));
                Assert.Equal("Off", uintegert.singlevalues[0].Name.value);
                Assert.Equal("10", uintegert.value_range.Single().lower_value);
                Assert.Equal("D_UInt", ((DatatypeRef_t)((ArrayT_t)collection[1].data).data).datatypeId);
                Assert.Equal(new[] { E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT, E_DATA_TYPE_t.E_DATA_TYPE_STRINGT },
                    ((RecordT_t)collection[2].data).record_items.Select(x => x.simpledatatype).ToArray());

                // edit the RecordT: copy its first record item
                var tree = FormDriver.Get<TreeView>(form, "DatatypeTreeView");
                Assert.NotEqual(IntPtr.Zero, tree.Handle); // a shown tree, whose nodes a person clicks
                // Nodes[2] is D_Record, the third datatype made.
                tree.SelectedNode = tree.Nodes[2];
                Press(form, "DatatypeEdit");
                WithDialog(() => Press(form, "btnEditDatatype"), d =>
                {
                    FormDriver.Get<DataGridView>(d, "AddedRecordItemGridView").Rows[0].Selected = true;
                    // With row 0 (the Flag item) selected, the grid's click handler is called
                    // directly with a left click on cell (0,0), as a click on the row would,
                    // before Copy.
                    FormDriver.Call(d, "AddedRecordItemGridView_CellMouseClick", null, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    Press(d, "btnCopy");
                    Press(d, "SaveDatatypeStep3");
                });
                // Saving the edit keeps a single D_Record, as the Single below requires. The copy
                // of Flag is expected to be appended with subindex 3 and bit offset 1, keeping the
                // name Flag.
                Press(form, "SaveToCollection");
                var copy = ((RecordT_t)collection.Single(x => x.id == "D_Record").data).record_items.Last();
                Assert.Equal(new[] { "3", "1", "Flag" }, new[] { copy.subindex, copy.bitoffset, copy.name.value });

                // delete the ArrayT
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(x => x.Text == "D_Array");
                // Removes the selected D_Array node's datatype, leaving the other two in order.
                Press(form, "DatatypeDelet");
                Assert.Equal(new[] { "D_UInt", "D_Record" }, collection.Select(x => x.id));

                // a second datatype with a used id
                FormDriver.Get<TextBox>(form, "DatatypeIdBox").Text = "D_UInt";
                // An id already in the collection is refused. The message is checked with Contains
                // because the box may hold more text.
                Press(form, "SaveToCollection");
                Assert.Contains("This id is already used in the collection!", FormDriver.Get<RichTextBox>(form, "errorRTB").Text);
            }
        }

        [Fact]
        public void DirectParameterOverlayGetsARecordWithRecordItemInfos()
        {
            using (var form = NewForm())
            {
                FormDriver.Get<Panel>(form, "DPOBasicStep").Enabled = true; // as the basic information's Next does for a device with ISDU
                Type(form, "DPOid", "V_Overlay");
                Type(form, "DPOname", "Overlay");
                FormDriver.Get<CheckBox>(form, "DPOread").Checked = true;
                // The overlay's datatype is a RecordT made in the dialog. It also gets record item
                // infos with default values for subindices 1 and 2.
                WithDialog(() => Press(form, "btnCreateDatatypeDirectPO"), d =>
                {
                    MakeRecord(d);
                    AddRecordItemInfo(d, "1", "true");
                    AddRecordItemInfo(d, "2", "A");
                    Press(d, "SaveDatatypeStep3");
                });
                Press(form, "DPOApply");

                var overlay = form.variable_collection.direct_parameter_overlay;
                // The instance field and the static Form1.direct_parameter_overlay are expected to
                // be the same object.
                Assert.Same(Form1.direct_parameter_overlay, overlay);
                Assert.Equal(2, ((RecordT_t)overlay.data.data).record_items.Count);
                Assert.Equal(new[] { "true", "A" }, overlay.recorditeminfo.items.Select(x => x.defaultValue));
                // After Apply, the button offers unlocking, which shows that the overlay is
                // locked.
                Assert.Equal("UnLock Direct Parameter Overlay", FormDriver.Get<Button>(form, "DPOApply").Text);
                Assert.Contains("RecordT", FormDriver.Get<RichTextBox>(form, "DPOInformationsRTB").Text);
            }
        }

        [Theory]
        [InlineData("0", "9", true)]
        [InlineData("5", "10", false)]
        [InlineData("12", "15", false)]
        [InlineData("20", "30", false)]
        public void ValueRangeMustNotOverlapAValueRange(string lower, string upper, bool added)
        {
            // Range 10–20 is added first. 0–9 ends below 10 and is added. 5–10 and 20–30 share an
            // endpoint and are refused, so the bounds count as inclusive. 12–15 lies inside.
            InDialog("UIntegerT", "8", d =>
            {
                AddValueRange(d, "10", "20");
                AddValueRange(d, lower, upper);
                Assert.Equal(added ? 2 : 1, FormDriver.Get<DataGridView>(d, "DatatypeValueRangeGridview").Rows.Count);
                if (!added)
                    Assert.Equal("This value range is overlap with already defined range!", FormDriver.Get<RichTextBox>(d, "DatatypeErrorRTB").Text);
            });
        }

        [Theory]
        [InlineData("9", true)]
        [InlineData("10", false)]
        [InlineData("15", false)]
        [InlineData("20", false)]
        public void SingleValueMustNotLieInAValueRange(string value, bool added)
        {
            // 9 lies outside 10–20 and is added. 10, 15 and 20 lie inside, endpoints included, and
            // are refused.
            InDialog("IntegerT", "8", d =>
            {
                AddValueRange(d, "10", "20");
                Type(d, "DTsinglevalue", value);
                Press(d, "AddSingleValue");
                Assert.Equal(added ? 1 : 0, FormDriver.Get<DataGridView>(d, "singleValueView").Rows.Count);
                if (!added)
                    Assert.Equal("The value of the single value is in an already defined value range!", FormDriver.Get<RichTextBox>(d, "DatatypeErrorRTB").Text);
                // After that, 0–30 would cover an added single value (9), so it is refused with
                // the range message.
                AddValueRange(d, "0", "30");
                if (added)
                    Assert.Equal("The value range overlap with the added single values!", FormDriver.Get<RichTextBox>(d, "DatatypeErrorRTB").Text);
            });
        }

        [Theory]
        [InlineData("UIntegerT", "255", true)]
        [InlineData("UIntegerT", "256", false)]
        [InlineData("UIntegerT", "-1", false)]
        [InlineData("IntegerT", "-128", true)]
        [InlineData("IntegerT", "128", false)]
        [InlineData("IntegerT", "-129", false)]
        [InlineData("Float32T", "-1.5e3", true)]
        [InlineData("Float32T", "1,5", false)]
        public void SingleValueMustFitTheType(string type, string value, bool added)
        {
            // Float32T gets no bit length, so bitLengthBox is left alone. The 8-bit cases test the
            // limits: UIntegerT 0 to 255, IntegerT -128 to 127. The float cases show exponent
            // notation is accepted and a comma decimal "1,5" is not.
            InDialog(type, type == "Float32T" ? null : "8", d =>
            {
                Type(d, "DTsinglevalue", value);
                Press(d, "AddSingleValue");
                Assert.Equal(added ? 1 : 0, FormDriver.Get<DataGridView>(d, "singleValueView").Rows.Count);
            });
        }

        [Fact]
        public void FloatValueRangesMustNotOverlap()
        {
            InDialog("Float32T", null, d =>
            {
                // 2.25–4 starts below 2.5, the end of -1.5–2.5, so it is refused. 2.75–4 is added.
                // Column 1 holds the lower values.
                AddValueRange(d, "-1.5", "2.5");
                AddValueRange(d, "2.25", "4");
                AddValueRange(d, "2.75", "4");
                Assert.Equal(new[] { "-1.5", "2.75" }, FormDriver.Get<DataGridView>(d, "DatatypeValueRangeGridview").Rows.Cast<DataGridViewRow>().Select(x => (string)x.Cells[1].Value));
            });
        }

        [Fact]
        public void ExternalTextsOfV101LeaveOutRecordItemDescriptions()
        {
            using (var form = NewForm())
            {
                // A RecordT is built by hand with a name, a description and a named single value,
                // so each kind of external text has one id to look for.
                var item = new RecordItem_t { subindex = "1", bitoffset = "0", simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT, data = new BooleanT_t() };
                item.name = new External_Text_Collection_t("DT_name", "Flag");
                item.description = new External_Text_Collection_t("DT_description", "The flag");
                ((BooleanT_t)item.data).singlevalues.Add(new SingleValue_t { value = "true", Name = new External_Text_Collection_t("DT_on", "On") });
                var record = new RecordT_t { bitlength = "8" };
                record.record_items.Add(item);
                form.datatype_collection.datatypes.Add(new Datatype_t { id = "D_Record", e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_RECORDT, data = record });
                var identity = FormDriver.Get<DeviceIdentity_t>(form, "device_identity");
                // One text collection is shared by the four identity texts that the external text
                // builders read.
                identity.Vendor_Text = identity.Device_Name = identity.Device_Family = identity.Vendor_URL = new External_Text_Collection_t("TI_Vendor", "Vendor");

                FormDriver.Call(form, "makeExternalText");
                Assert.Contains("DT_description", form.externaltexts.externaltexts.Select(x => x.textId));
                // Running the v1.0.1 builder afterwards keeps the name and single value texts but
                // drops the record item description.
                FormDriver.Call(form, "makeExternalTextv101");
                var texts = form.externaltexts.externaltexts.Select(x => x.textId).ToArray();
                Assert.Contains("DT_name", texts);
                Assert.Contains("DT_on", texts);
                Assert.DoesNotContain("DT_description", texts);
            }
        }

        private static Form1 NewForm()
        {
            // _create_datatype is static, so it is reset to keep one form's or test's datatype
            // from reaching the next.
            Form1._create_datatype = new Datatype_t();
            var form = new Form1();
            FormDriver.Call(form, "InitializeObjectVariables");
            form.Show();
            return form;
        }

        // the collection's own steps: new, id, make datatype in the dialog, add to collection
        private static void MakeInCollection(Form1 form, string id, Action<MakeNewDataType> steps)
        {
            // The dialog's own SaveDatatypeStep3 is pressed inside WithDialog; SaveToCollection
            // then adds the datatype under the typed id.
            Press(form, "btnNewDatatype");
            Type(form, "DatatypeIdBox", id);
            WithDialog(() => Press(form, "btnCreateDatatype"), d =>
            {
                steps(d);
                Press(d, "SaveDatatypeStep3");
            });
            Press(form, "SaveToCollection");
        }

        private static void MakeRecord(MakeNewDataType d)
        {
            // 16 bits hold a BooleanT at offset 0 and a StringT at offset 8. The StringT gets
            // UTF-8 and a fixed length of 1 between its wizard steps.
            Step1(d, "RecordT");
            Type(d, "bitLengthBox", "16");
            Press(d, "ApplyDatatypeStep2");
            AddRecordItem(d, "1", "0", "Flag", "BooleanT", null);
            AddRecordItem(d, "2", "8", "Text", "StringT", () =>
            {
                FormDriver.Get<ComboBox>(d, "RecordItemEncoding").SelectedItem = "UTF-8";
                Type(d, "RecordItemFixedLength", "1");
            });
        }

        private static void AddRecordItem(MakeNewDataType d, string subindex, string bitoffset, string name, string type, Action attributes)
        {
            Press(d, "NewRecordItem");
            Type(d, "RecordItemSubindex", subindex);
            Type(d, "RecordItemBitOffset", bitoffset);
            Type(d, "RecordItemName", name);
            FormDriver.Get<CheckBox>(d, "RecordItemRead").Checked = true;
            Press(d, "AddDatatypeRecordItemBasicStep");
            Pick(d, "RecordItemDatatypeGridView", type);
            Press(d, "RecordItemStep1Next");
            // Type-specific fields are filled after the type step and before step 2's Next; a null
            // action skips this for types with none.
            attributes?.Invoke();
            Press(d, "RecordItemStep2Next");
            Press(d, "SaveRecordItemStep3");
        }

        private static void AddRecordItemInfo(MakeNewDataType d, string subindex, string defaultValue)
        {
            Type(d, "RecordItemInfoSubindex", subindex);
            Type(d, "RecordItemInfoDefaultValue", defaultValue);
            FormDriver.Get<ComboBox>(d, "RecordItemInfoMOV").SelectedItem = "false";
            // The button named DeletRecordItemInfo is what adds the info, as the two default
            // values asserted in the overlay test show.
            Press(d, "DeletRecordItemInfo");
        }

        // the dialog as Form1's MakeDatatypeFunction creates it, shown without blocking, at its step 3
        private static void InDialog(string type, string bitlength, Action<MakeNewDataType> steps)
        {
            var collection = new Datatype_collection_t();
            // The collection is empty, so no datatype reference can be chosen in these dialogs.
            using (var d = new MakeNewDataType(false, false, false, true, false, ref collection))
            {
                d.Show();
                // The finally closes the dialog even when an assertion in the steps fails.
                try
                {
                    Step1(d, type);
                    if (bitlength != null)
                        Type(d, "bitLengthBox", bitlength);
                    Press(d, "ApplyDatatypeStep2");
                    steps(d);
                }
                finally { Close(d); }
            }
        }

        private static void AddValueRange(MakeNewDataType d, string lower, string upper)
        {
            Type(d, "DatatypeLowerValue", lower);
            Type(d, "DatatypeUpperValue", upper);
            Press(d, "AddValueRange");
        }

        private static void Step1(MakeNewDataType d, string type)
        {
            Pick(d, "datatypesgridview", type);
            Press(d, "ApplyDatatypeStep1");
        }

        private static void Close(MakeNewDataType d)
        {
            // The private e_FORM_IS_CLOSED is set to WITH_SAVING before Close, so the close runs
            // with that state.
            FormDriver.Set(d, "e_FORM_IS_CLOSED", FORM_CLOSED.WITH_SAVING);
            d.Close();
        }

        // runs the steps on the modal dialog that the action opens, while it is shown
        private static void WithDialog(Action open, Action<MakeNewDataType> steps)
        {
            Exception failure = null;
            // The opening click blocks until the dialog closes. This timer is pumped by the
            // dialog's message loop, every 100 ms, until the dialog appears.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var d = Application.OpenForms.OfType<MakeNewDataType>().FirstOrDefault();
                // When the dialog is not open yet, the next tick tries again.
                if (d == null)
                    return;
                // Stopped before the steps, so their own waits and message pumping can't start
                // them a second time.
                timer.Stop();
                try { steps(d); }
                catch (Exception ex) { failure = ex; }
                // Closes the dialog only when the steps have not already ended it, so open can
                // return.
                if (d.DialogResult == DialogResult.None)
                    Close(d);
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            if (failure != null)
                throw failure;
        }

        private static void Pick(object form, string grid, string text)
        {
            // Each row is selected exactly when its first cell equals the text. With no match, no
            // row is selected.
            foreach (DataGridViewRow row in FormDriver.Get<DataGridView>(form, grid).Rows)
                row.Selected = (string)row.Cells[0].Value == text;
        }

        private static void Type(object form, string box, string text)
        {
            FormDriver.Get<TextBox>(form, box).Text = text;
        }

        private static void Press(object form, string button)
        {
            // A disabled button fails the test here instead of the click being ignored.
            Assert.True(FormDriver.Get<Control>(form, button).Enabled, button + " is disabled");
            FormDriver.Click(form, button);
        }
    }
}
