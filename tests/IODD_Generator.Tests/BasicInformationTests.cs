/*
 * Drives the basic-information page of Form1 through its controls and checks where the button3
 * click, which the test names call Next, leads and what it stores. Each test opens a fresh form
 * with NewIODD, most then set a known good page with FillPage, change one thing and click.
 * FormDriver reaches controls and fields by their names, so these tests depend on those names in
 * Form1. The asserts read back the selected tab, the error box, the Features_t and
 * SmartSensorProfile_t objects and the profile tree.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IODD_Generator.Tests
{
    public class BasicInformationTests
    {
        /// <summary>
        /// Every test starts from this state: the form is shown and button1 clicked, and the caller
        /// disposes the form through using.
        /// </summary>
        static Form1 NewIODD()
        {
            var form = new Form1();
            form.Show();
            FormDriver.Click(form, "button1");
            return form;
        }

        // M-sequence (ISDU, TYPE_2_1, TYPE_1_2), features with all access locks, smart sensor profile on
        static void FillPage(Form1 form)
        {
            FormDriver.Get<ComboBox>(form, "ISDUcomboBox").SelectedItem = "Supported";
            FormDriver.Get<ComboBox>(form, "OperateTypecomboBox").SelectedItem = "TYPE_2_1";
            FormDriver.Get<ComboBox>(form, "PreOperateTypecomboBox").SelectedItem = "TYPE_1_2";
            FormDriver.Get<ComboBox>(form, "FeaturesBlockParameter").SelectedItem = "Supported";
            FormDriver.Get<ComboBox>(form, "FeaturesDataStorage").SelectedItem = "Supported";
            // All four locks end up checked, so the data storage lock is on unless a test clears
            // it, as the bad-input theory does.
            foreach (var accessLock in new[] { "SALparameter", "SALdatastorage", "SALlocalparametrization", "Sallocaluserinterface" })
                FormDriver.Get<CheckBox>(form, accessLock).CheckState = CheckState.Checked;
            // With smart sensor on, profile 0x0001 and a sensor type become required; tests that
            // don't want those rules turn it off again.
            FormDriver.Get<CheckBox>(form, "cbSmartSensor").Checked = true;
        }

        /// <summary>
        /// IDs may be typed as hex, as with 0x8001, or as decimal, as with 1; the stored value is
        /// decimal, so 0x8001 becomes 32769.
        /// </summary>
        static void AddProfile(Form1 form, string id)
        {
            FormDriver.Get<TextBox>(form, "txtFunctionClass").Text = id;
            FormDriver.Click(form, "AddPC");
        }

        /// <summary>
        /// Returns the node texts in tree order, so the asserts compare both the labels and their
        /// order.
        /// </summary>
        static string[] Tree(Form1 form)
        {
            return FormDriver.Get<TreeView>(form, "FeaturesProfileCharacteristic").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void NextOnGoodInputShowsTheDeviceIdentityPageWithTheFirmwareVariables()
        {
            using (var form = NewIODD())
            {
                FillPage(form);
                AddProfile(form, "0x8001");
                AddProfile(form, "1");
                FormDriver.Get<RadioButton>(form, "rbBinary").Checked = true;
                FormDriver.Get<CheckBox>(form, "checkBoxFirmwareUpgradeSupport").Checked = true;

                // Everything asserted below is what this click leaves behind.
                FormDriver.Click(form, "button3");

                var tabs = FormDriver.Get<TabControl>(form, "tabControl1");
                Assert.Same(FormDriver.Get<TabPage>(form, "device"), tabs.SelectedTab);
                Assert.DoesNotContain(FormDriver.Get<TabPage>(form, "basicinfo"), tabs.TabPages.Cast<TabPage>());
                // The expected value is the M-sequence code the form derives from ISDU Supported,
                // TYPE_2_1 and TYPE_1_2, compared as the box's text.
                Assert.Equal("17", FormDriver.Get<TextBox>(form, "mscBox").Text);
                var features = FormDriver.Get<Features_t>(form, "features");
                // 0x8001 is stored as 32769 and 1 stays 1, while 49 comes from the firmware
                // upgrade checkbox and appears in the tree as 0x0031.
                Assert.Equal(new[] { "32769", "1", "49" }, features.profileCharacteristic);
                Assert.Equal("true", features.supportedAccessLocks.dataStorage);
                // With smart sensor on, profile 1 is labelled 0x0001 - Smart Sensor Profile; with
                // it off, the tree shows the bare 0x1, as in AutoAddedProfilesFollowTheirChoices.
                Assert.Equal(new[] { "0x8001 - Binary Data Channel", "0x0001 - Smart Sensor Profile", "0x0031 - Firmware upgrade support" }, Tree(form));
                var smartSensor = FormDriver.Get<SmartSensorProfile_t>(form, "smart_sensor");
                Assert.True(smartSensor.isSmartSensor);
                Assert.Equal(E_Sensortype.Binary, smartSensor.SensorType);
                var indexes = FormDriver.Get<Variable_Collection>(form, "variable_collection").variables.Select(v => v.index).ToList();
                // The variables are compared by index and in list order.
                Assert.Equal(new[] { "49", "17341", "17342", "17343" }, indexes);
            }
        }

        [Theory]
        [InlineData("no sensor type", "If the smart sensor profile is supported the sensor type is required.")]
        [InlineData("no profile 0x0001", "the DeviceProfileID 0x0001: smart sensor profile must be added.")]
        [InlineData("data storage not locked", "the Features/SupportedAccessLocks/datastorage must be true!")]
        public void NextOnBadInputStaysOnThePageAndListsTheError(string input, string error)
        {
            using (var form = NewIODD())
            {
                FillPage(form);
                // Each case leaves exactly one requirement unmet and meets the other two. For no
                // sensor type, profile 1 is added and the locks are checked, but no sensor radio
                // button is chosen, so only the sensor type message is expected.
                if (input != "no profile 0x0001")
                    AddProfile(form, "1");
                if (input != "no sensor type")
                    FormDriver.Get<RadioButton>(form, "rbBinary").Checked = true;
                if (input == "data storage not locked")
                    FormDriver.Get<CheckBox>(form, "SALdatastorage").CheckState = CheckState.Unchecked;

                FormDriver.Click(form, "button3");

                // A failed check keeps basicinfo selected, whereas in the good case the page is
                // removed from the tab control.
                Assert.Same(FormDriver.Get<TabPage>(form, "basicinfo"), FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab);
                Assert.Contains(error, FormDriver.Get<RichTextBox>(form, "errorRTB").Text);
            }
        }

        [Fact]
        public void AutoAddedProfilesFollowTheirChoices()
        {
            using (var form = NewIODD())
            {
                FillPage(form);
                FormDriver.Get<CheckBox>(form, "cbSmartSensor").Checked = false;
                AddProfile(form, "1");
                var blob = FormDriver.Get<CheckBox>(form, "checkBoxBLOBSupport");
                blob.Checked = true;
                // Checking BLOB adds the 0x0030 node after the hand-added 0x1, and unchecking it
                // takes the node away again.
                Assert.Equal(new[] { "0x1", "0x0030 - BLOB tansfer support" }, Tree(form));
                blob.Checked = false;
                Assert.Equal(new[] { "0x1" }, Tree(form));

                FormDriver.Click(form, "button3");

                // After Next the list and the tree are both expected to be empty, even though
                // profile 1 was added by hand.
                Assert.Empty(FormDriver.Get<Features_t>(form, "features").profileCharacteristic);
                Assert.Empty(Tree(form));
            }
        }

        [Fact]
        public void OnlyAProfileThatAChoiceRequiresIsRefusedRemoval()
        {
            using (var form = NewIODD())
            {
                FillPage(form);
                FormDriver.Get<CheckBox>(form, "cbSmartSensor").Checked = false;
                AddProfile(form, "0x8001");
                FormDriver.Get<CheckBox>(form, "checkBoxBLOBSupport").Checked = true;
                var tree = FormDriver.Get<TreeView>(form, "FeaturesProfileCharacteristic");
                // Removal is tried first on 48, which the BLOB choice needs, and then on 32769;
                // the nodes are keyed by decimal ID, so tree.Nodes[profile] finds them.
                foreach (var profile in new[] { "48", "32769" })
                {
                    tree.SelectedNode = tree.Nodes[profile];
                    FormDriver.Click(form, "RemovePc");
                }

                // Only 48 is refused: 32769 is gone from both the list and the tree, while 48
                // stays in both.
                Assert.Contains("This function class is required", FormDriver.Get<RichTextBox>(form, "errorRTB").Text);
                Assert.Equal(new[] { "48" }, FormDriver.Get<Features_t>(form, "features").profileCharacteristic);
                Assert.Equal(new[] { "0x0030 - BLOB tansfer support" }, Tree(form));
            }
        }

        [Fact]
        public void IsduNotSupportedDropsTheProfiles()
        {
            using (var form = NewIODD())
            {
                FillPage(form);
                AddProfile(form, "0x8001");
                // Switching ISDU to Not supported empties the profile list at once, with no Next
                // click.
                FormDriver.Get<ComboBox>(form, "ISDUcomboBox").SelectedItem = "Not supported";
                Assert.Empty(FormDriver.Get<Features_t>(form, "features").profileCharacteristic);
            }
        }

        [Fact]
        public void NewIoddClearsTheCodedMsequenceByte()
        {
            using (var form = NewIODD())
            {
                FillPage(form);
                // The Yes answer is set before the menu click so that it is in place for any
                // dialog opened while that click runs.
                FormDriver.AnswerDialogs(DialogResult.Yes);
                FormDriver.Get<ToolStripMenuItem>(form, "newToolStripMenuItem").PerformClick();
                // The buttons are read from bit5 down to bit0, so their joined texts show the
                // coded byte as six characters, and every one must be reset to 0.
                var bits = new[] { "bit5", "bit4", "bit03", "bit2", "bit1", "bit0" }.Select(bit => FormDriver.Get<Button>(form, bit).Text);
                Assert.Equal("000000", string.Concat(bits));
                Assert.Equal("", FormDriver.Get<Label>(form, "ModeLabel").Text);
            }
        }
    }
}
