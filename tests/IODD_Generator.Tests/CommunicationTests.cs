/*
 * Drives the communication page of Form1 the way a user would, and checks what the page writes
 * into the commnetwork profile, the connection grid, the error box and the tab control. FormDriver
 * reaches the form's private controls and fields by name. OpenCommunicationPage sets up the state
 * the earlier pages would leave. Helpers then fill the physical layer, run the connection wizard
 * and fill the test configurations. Each test ends by pressing the page's Next and reading the
 * exact error text or the first tab. Because adding a symbol opens a modal form, a WinForms timer
 * presses that form's Open button so the blocking click can return.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IODD_Generator.Tests
{
    public class CommunicationTests
    {
        // The state that the earlier pages leave: two device variants (their product ids offered for the
        // connections), an ISDU-less M-sequence, a variable on index 64, an event; then the page as the
        // device function page's Next shows it.
        static Form1 OpenCommunicationPage()
        {
            var form = new Form1();
            form.Show();
            // The fields fetched below (device_identity, variable_collection, event_collection)
            // are read only after this initialisation has run.
            FormDriver.Call(form, "InitializeObjectVariables");
            var identity = FormDriver.Get<DeviceIdentity_t>(form, "device_identity");
            foreach (var id in new[] { "P-100", "P-200" })
            {
                identity.device_variant_collection.device_variants.Add(new Device_Variant_t { Product_Id = id });
                // Each id goes to two places. The device variants are what Next compares the
                // connections' product ids against. The ConnectionProductId combo box items are
                // the only ones Select will accept there.
                FormDriver.Get<ComboBox>(form, "ConnectionProductId").Items.Add(id);
            }
            // SelectEarlier is used because these combo boxes belong to earlier pages and may not
            // hold the item until their own page fills them.
            SelectEarlier(form, "ISDUcomboBox", "Not supported");
            SelectEarlier(form, "PreOperateTypecomboBox", "TYPE_0");
            FormDriver.Get<Variable_Collection>(form, "variable_collection").variables.Add(new Variable_t_v11 { id = "V_Test", index = "64" });
            // An event has to exist for test configuration 7 to pass Next;
            // NextListsTheTestConfigurationErrors clears this list to get the opposite result.
            FormDriver.Get<EventCollection_t>(form, "event_collection").stdeventrefs.Add(new StdEventRef_t { code = "16912" });

            var tabs = FormDriver.Get<TabControl>(form, "tabControl1");
            // Only the communication page is left, so TabPages[0] shows whether Next moved on to
            // the user interface page or stayed.
            tabs.TabPages.Clear();
            tabs.TabPages.Add(FormDriver.Get<TabPage>(form, "CommunicatonTabControl"));
            // Runs after the variable on index 64 is added, so "64" is among the items that Select
            // demands from the indexConfig combo boxes.
            FormDriver.Call(form, "PopulatetestConfigIndex");
            return form;
        }

        // a combo box of an earlier page, given the item that its page offers
        static void SelectEarlier(Form1 form, string comboName, string item)
        {
            var combo = FormDriver.Get<ComboBox>(form, comboName);
            // The item is added only when missing, so a page that already offers it doesn't get a
            // duplicate.
            if (!combo.Items.Contains(item))
                combo.Items.Add(item);
            combo.SelectedItem = item;
        }

        /// <summary>
        /// Unlike SelectEarlier, this asserts that the page itself offers the item, so a missing
        /// choice fails the test here rather than being silently added.
        /// </summary>
        static void Select(Form1 form, string comboName, string item)
        {
            var combo = FormDriver.Get<ComboBox>(form, comboName);
            Assert.Contains(item, combo.Items.Cast<object>());
            combo.SelectedItem = item;
        }

        static void SetText(Form1 form, string name, string text)
        {
            FormDriver.Get<Control>(form, name).Text = text;
        }

        /// <summary>
        /// The whole errorRTB text is returned, and the tests compare it exactly, including each
        /// message's trailing newlines.
        /// </summary>
        static string Errors(Form1 form)
        {
            return FormDriver.Get<RichTextBox>(form, "errorRTB").Text;
        }

        /// <summary>
        /// These are the three fields that Next reports as required: bitrate, minimum cycle time
        /// and sioSupported.
        /// </summary>
        static void SetPhysicalLayer(Form1 form)
        {
            SetText(form, "mctBox", "2300");
            Select(form, "bitrateBox", "COM2");
            Select(form, "ssBox", "true");
        }

        /// <summary>
        /// Ids are selected and added one at a time; the adding order is the order later asserted
        /// in connection.productIds.
        /// </summary>
        static void AddProductIds(Form1 form, params string[] ids)
        {
            foreach (var id in ids)
            {
                Select(form, "ConnectionProductId", id);
                FormDriver.Click(form, "AddProductId");
            }
        }

        // the connection wizard's three steps, without a symbol
        static void AddConnection(Form1 form, string type, string wire2Function, params string[] ids)
        {
            AddProductIds(form, ids);
            FormDriver.Click(form, "NewConnectionStep1Next");
            FormDriver.Click(form, "ConnectionStep2Next");
            Select(form, "ConnectionTypeComboBox", type);
            // A null wire2Function leaves Wire2Function unselected, which is how the wizard test
            // triggers the "must be selected" error.
            if (wire2Function != null)
                Select(form, "Wire2Function", wire2Function);
            FormDriver.Click(form, "LockConnection");
        }

        /// <summary>
        /// Yields depth-first, each child before its own descendants, and never the starting
        /// control itself.
        /// </summary>
        static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var descendant in Descendants(child))
                    yield return descendant;
            }
        }

        // "Add symbol...", the given PNG opened in its file dialog
        static void AddSymbolFromFile(Form1 form, string path)
        {
            // The path is set before the click, so the dialog that the click opens starts with the
            // PNG already named.
            FormDriver.Get<OpenFileDialog>(form, "openFileDialog1").FileName = path;
            // The click below blocks while the modal form runs. This timer's Tick is pumped by
            // that form's message loop, and after about a second it finds a modal form's
            // selectable button labeled Open and presses it.
            var timer = new Timer { Interval = 1000 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot before any button is clicked, since clicking closes the
                // modal form and changes the open forms and their controls. CanSelect skips
                // buttons that are hidden or disabled.
                foreach (var open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).SelectMany(Descendants).OfType<Button>().Where(b => b.Text == "Open" && b.CanSelect).ToList())
                {
                    // The timer is stopped first so a later tick can't press a button again.
                    timer.Stop();
                    open.PerformClick();
                }
            };
            timer.Start();
            FormDriver.Click(form, "AddConnectionSymbol");
            // Reached only after the modal form has closed and the click has returned.
            timer.Dispose();
        }

        [Fact]
        public void ConnectionWithSymbolAndTestConfigsGoToTheUserInterfacePage()
        {
            // A 200×200 PNG is written to a temp folder; its size and path are asserted later
            // against connection_symbols.
            string folder = Path.Combine(Path.GetTempPath(), "communication-test");
            Directory.CreateDirectory(folder);
            string png = Path.Combine(folder, "m12-symbol.png");
            using (var bitmap = new Bitmap(200, 200))
            {
                using (var g = Graphics.FromImage(bitmap))
                    g.FillEllipse(Brushes.SteelBlue, 20, 20, 160, 160);
                bitmap.Save(png, ImageFormat.Png);
            }
            using (var form = OpenCommunicationPage())
            {
                SetPhysicalLayer(form);
                // "0" typed here comes back as the physical layer's mSequencecapability.
                SetText(form, "mscBox", "0");

                AddProductIds(form, "P-100", "P-200");
                FormDriver.Click(form, "NewConnectionStep1Next");
                // The symbol is added while step 2 is open, between the step 1 Next and the step 2
                // Next.
                AddSymbolFromFile(form, png);
                // The symbol name "m12" is expected back as connectionSymbol "m12-con-pic.png".
                SetText(form, "txtConnectionSymbolName", "m12");
                FormDriver.Click(form, "ConnectionStep2Next");
                Select(form, "ConnectionTypeComboBox", "M12-4ConnectionT");
                Select(form, "Wire2Function", "NC");
                FormDriver.Click(form, "LockConnection");

                Select(form, "indexConfig1", "64");
                // A space-separated mix of hex and decimal is expected to come back as
                // comma-separated hex: "0x01 2" becomes "0x01,0x02".
                SetText(form, "testValueConfig1", "0x01 2");
                FormDriver.Click(form, "addConfig1");
                Select(form, "indexConfig7", "64");
                // Two event triggers are given, appear/disappear 1/2 and 3/4, expected back as
                // "1-2" and "3-4".
                SetText(form, "appearValueConfig7", "1");
                SetText(form, "disappearValueConfig7", "2");
                SetText(form, "eventBtriggerAppearV", "3");
                SetText(form, "eventBtriggerDisapperarV", "4");
                FormDriver.Click(form, "addConfig7");

                FormDriver.Click(form, "CommNetworkTabNext");

                Assert.Equal("", Errors(form));
                var tabs = FormDriver.Get<TabControl>(form, "tabControl1");
                Assert.Same(FormDriver.Get<TabPage>(form, "userint"), tabs.TabPages[0]);
                Assert.Equal(1, tabs.TabCount);

                var commnetwork = FormDriver.Get<CommnetworkProfile_t>(form, "commnetwork");
                var layer = commnetwork.transportLayer.physicalLayer;
                // The expected values follow the physical layer's field order: bitrate COM2,
                // minCycletime 2300, sioSupported true, mSequencecapability 0.
                Assert.Equal(new[] { "COM2", "2300", "true", "0" }, new[] { layer.bitrate, layer.minCycletime, layer.sioSupported, layer.mSequencecapability });
                var connection = Assert.Single(layer.connections);
                Assert.Equal("M12-4ConnectionT", connection.ConnectionType);
                Assert.Equal(new[] { "P-100", "P-200" }, connection.productIds);
                // Only Wire2 carries the chosen function (NC); the colors and the other functions
                // are expected to come from the M12-4 connection type.
                Assert.Equal(new[] { "BN L+", "WH NC", "BU L-", "BK C/Q" },
                    new[] { connection.Wire1, connection.Wire2, connection.Wire3, connection.Wire4 }.Select(w => w.color + " " + w.function));
                Assert.Equal("m12-con-pic.png", connection.connectionSymbol);
                var symbol = Assert.Single(FormDriver.Get<List<ImageWithName_t>>(form, "connection_symbols"));
                Assert.Equal(new Size(200, 200), symbol.image.Size);
                Assert.Equal(png, symbol.path);

                Assert.Equal("64", commnetwork.config1.index);
                Assert.Equal("0x01,0x02", commnetwork.config1.testValue);
                Assert.Equal("64", commnetwork.config7.index);
                Assert.Equal(new[] { "1-2", "3-4" }, commnetwork.config7.eventtrigger.Select(t => t.appearValue + "-" + t.disappearValue));

                var grid = FormDriver.Get<DataGridView>(form, "CommunicationsGridView");
                // Column 0 shows the connection's product ids joined by commas; column 1 shows its
                // type.
                Assert.Equal("P-100,P-200", grid.Rows[0].Cells[0].Value);
                Assert.Equal("M12-4ConnectionT", grid.Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void ConnectionWizardRequiresProductIdsAndWire2Function()
        {
            using (var form = OpenCommunicationPage())
            {
                // Next with no product id is refused, and the step 2 group stays disabled.
                FormDriver.Click(form, "NewConnectionStep1Next");
                Assert.Equal("There must be at least one product id referenced!\n", Errors(form));
                Assert.False(FormDriver.Get<GroupBox>(form, "NewConnectionStep2").Enabled);

                AddConnection(form, "M12-4ConnectionT", null, "P-100");
                // Locking with no Wire2 function stores nothing. The error text ends with two
                // newlines.
                Assert.Equal("Error: The Wire2 Function must be selected!\n\n", Errors(form));
                Assert.Empty(FormDriver.Get<CommnetworkProfile_t>(form, "commnetwork").transportLayer.physicalLayer.connections);

                // L+ is rejected; the tests that succeed use NC or Other.
                Select(form, "Wire2Function", "L+");
                FormDriver.Click(form, "LockConnection");
                Assert.Equal("Error: The Wire2 Function must be Other or NC!\n\n", Errors(form));
                Assert.Empty(FormDriver.Get<CommnetworkProfile_t>(form, "commnetwork").transportLayer.physicalLayer.connections);
            }
        }

        [Fact]
        public void NextRequiresThePhysicalLayer()
        {
            using (var form = OpenCommunicationPage())
            {
                FormDriver.Click(form, "CommNetworkTabNext");

                // With nothing filled in, the three missing fields are reported in this order, and
                // the page stays first.
                Assert.Equal("Error: The Bitrate is required!\nError: The minimum cycle time is required!\nError: The sioSupported is required!\n", Errors(form));
                Assert.Same(FormDriver.Get<TabPage>(form, "CommunicatonTabControl"), FormDriver.Get<TabControl>(form, "tabControl1").TabPages[0]);
            }
        }

        [Fact]
        public void NextRequiresAConnectionForEachDeviceVariantAndNoRemovedOne()
        {
            using (var form = OpenCommunicationPage())
            {
                SetPhysicalLayer(form);
                // Only P-100 gets a connection while the device has P-100 and P-200, so Next
                // refuses.
                AddConnection(form, "M12-4ConnectionT", "NC", "P-100");
                FormDriver.Click(form, "CommNetworkTabNext");
                Assert.Equal("All the added device variant shall has defined connection type!\n", Errors(form));

                AddConnection(form, "M8ConnectionT", "Other", "P-200");
                // Once P-200 has a connection, its variant is removed straight from the identity.
                // That leaves a connection that names a product id no longer among the variants.
                FormDriver.Get<DeviceIdentity_t>(form, "device_identity").device_variant_collection.device_variants.RemoveAll(v => v.Product_Id == "P-200");
                FormDriver.Click(form, "CommNetworkTabNext");
                Assert.Equal("Error: In the connection collection has element with previously removed productId!\n", Errors(form));
                Assert.Same(FormDriver.Get<TabPage>(form, "CommunicatonTabControl"), FormDriver.Get<TabControl>(form, "tabControl1").TabPages[0]);
            }
        }

        [Fact]
        public void NextListsTheTestConfigurationErrors()
        {
            using (var form = OpenCommunicationPage())
            {
                SetPhysicalLayer(form);
                AddConnection(form, "M12-4ConnectionT", "NC", "P-100", "P-200");
                // With the events cleared, configuration 7 produces the event error.
                FormDriver.Get<EventCollection_t>(form, "event_collection").stdeventrefs.Clear();
                Select(form, "indexConfig1", "64");
                // "0x1G" is neither hex nor decimal. "1,2,3" on config3 is three elements, far
                // from the more than 12 octets the message asks for.
                SetText(form, "testValueConfig1", "0x1G");
                Select(form, "indexConfig3", "64");
                SetText(form, "testValueConfig3", "1,2,3");
                Select(form, "indexConfig7", "64");
                SetText(form, "appearValueConfig7", "1");
                SetText(form, "disappearValueConfig7", "2");
                SetText(form, "eventBtriggerAppearV", "3");
                SetText(form, "eventBtriggerDisapperarV", "4");
                FormDriver.Click(form, "CommNetworkTabNext");

                // The three messages come in the order config1, config3, config7.
                Assert.Equal("The config1 test value must contains elements which is in hexadecimal format(0x__) or in decimal!\n" +
                    "The testValue shall have a length big enough (>12 octets) to cause the ExtLength coding of the ISDU.\n" +
                    "IODD checker requires events added to the event collection, if the Test configuration 7 is set.!\n", Errors(form));

                SetText(form, "testValueConfig1", "0x01");
                // Clearing config3 and config7 and then switching ISDU to Supported leaves only
                // config1 set. Config2 and config3 are then missing, which gives the ISDU message.
                Select(form, "indexConfig3", "Not selected");
                Select(form, "indexConfig7", "Not selected");
                SelectEarlier(form, "ISDUcomboBox", "Supported");
                FormDriver.Click(form, "CommNetworkTabNext");
                Assert.Equal("Because the device supports ISDU, the test config1, config2 and config3 shall be present!\n", Errors(form));
            }
        }

        [Fact]
        public void ProductIdChangedOnTheDevicePageShowsInTheConnections()
        {
            using (var form = OpenCommunicationPage())
            {
                AddConnection(form, "M12-4ConnectionT", "NC", "P-100", "P-200");
                // The handler is called directly with the old and the new id. In the expected grid
                // text, the renamed id comes after the one left untouched: "P-200,P-150".
                FormDriver.Call(form, "ChangeProductIdINConnection", "P-100", "P-150");

                var grid = FormDriver.Get<DataGridView>(form, "CommunicationsGridView");
                Assert.Equal("P-200,P-150", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
            }
        }
    }
}
