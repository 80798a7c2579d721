/*
 * Drives Form1's device identity page through its own buttons and handlers, then checks what the
 * page writes into the form's private model. Each test starts from OpenDevicePage, which leaves
 * the tab control holding only that page and fills every text box with values that pass the
 * checks, so a test changes only what it is about. Variants are added with the page's add button
 * and read back from device_identity. Clicking button4 either moves on to the device function page
 * or lists every error in errorRTB.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IODD_Generator.Tests
{
    public class DeviceIdentityTests
    {
        // the device identity page, filled with valid values and no variant
        private static Form1 OpenDevicePage()
        {
            // Show creates the window's handle, so the controls behave as they do on screen; the
            // tab control then keeps only the device page, so a test can see whether the page was
            // left.
            var form = new Form1();
            form.Show();
            var tabs = FormDriver.Get<TabControl>(form, "tabControl1");
            tabs.TabPages.Clear();
            tabs.TabPages.Add(FormDriver.Get<TabPage>(form, "device"));
            FormDriver.Click(form, "ShowVariableCollectionButton");
            // "0x12AB" is hexadecimal; the first test expects it stored as the decimal string
            // "4779" (1·4096 + 2·256 + 10·16 + 11).
            Fill(form, "vendorIdBox", "0x12AB");
            Fill(form, "vendorNameBox", "Acme");
            Fill(form, "vendorTextBox", "Acme sensors");
            Fill(form, "deviceUrlBox", "www.acme.example");
            Fill(form, "deviceIdBox", "4660");
            Fill(form, "deviceNameBox", "Distance Sensor");
            Fill(form, "deviceFamilyBox", "Sensors");
            Fill(form, "copyrightBox", "Acme 2024");
            Fill(form, "versionBox", "V1.0");
            return form;
        }

        private static void Fill(Form1 form, string box, string text)
        {
            FormDriver.Get<TextBox>(form, box).Text = text;
        }

        // as the open dialog of NewDeviceIcon/NewDeviceSymbol leaves it
        private static void PickImages(Form1 form, string name)
        {
            // Images and names are set once, before any variant exists; the first test expects
            // only the variant added next to take them, as "<name>-icon.png" and "<name>-pic.png".
            FormDriver.Get<PictureBox>(form, "DeviceLogoPictureBox").Image = new Bitmap(48, 48);
            FormDriver.Get<TextBox>(form, "txtIconName").Text = name;
            FormDriver.Get<PictureBox>(form, "DeviceSymbolPictureBox").Image = new Bitmap(200, 200);
            FormDriver.Get<TextBox>(form, "txtSymbolName").Text = name;
        }

        private static void AddVariant(Form1 form, string productId, string name)
        {
            Fill(form, "productIdBox", productId);
            Fill(form, "DeviceVariantProductName", name);
            Fill(form, "DeviceVariantProductText", name + " text");
            FormDriver.Click(form, "AddDeviceVariantButton");
        }

        private static List<Device_Variant_t> Variants(Form1 form)
        {
            return FormDriver.Get<DeviceIdentity_t>(form, "device_identity").device_variant_collection.device_variants;
        }

        [Fact]
        public void NextWithTwoVariantsAndImagesShowsTheDeviceFunctionPage()
        {
            using (var form = OpenDevicePage())
            {
                FormDriver.Get<PictureBox>(form, "VendorLogoPictureBox").Image = new Bitmap(160, 90);
                PickImages(form, "ds100");
                AddVariant(form, "DS100", "Distance Sensor 100");
                AddVariant(form, "DS200", "Distance Sensor 200");

                // button4 is the page's next button: with valid input it writes the identity and
                // swaps the device page for the device function page.
                FormDriver.Click(form, "button4");

                var tabs = FormDriver.Get<TabControl>(form, "tabControl1");
                Assert.Same(FormDriver.Get<TabPage>(form, "devicefunction"), tabs.TabPages[0]);
                Assert.False(tabs.TabPages.Contains(FormDriver.Get<TabPage>(form, "device")));
                var identity = FormDriver.Get<DeviceIdentity_t>(form, "device_identity");
                Assert.Equal("4779", identity.Vendor_Id);
                Assert.Equal("Distance Sensor", identity.Device_Name.value);
                // The vendor logo picked above is expected under the fixed name "logo.png".
                Assert.Equal("logo.png", identity.Vendor_Logo);
                Assert.Equal(new[] { "DS100", "DS200" }, Variants(form).ConvertAll(x => x.Product_Id));
                Assert.Equal("ds100-icon.png", Variants(form)[0].Device_Icon);
                Assert.Equal("ds100-pic.png", Variants(form)[0].Device_Symbol);
                // The second variant is added after the first has taken the images, so it is left
                // without an icon.
                Assert.Null(Variants(form)[1].Device_Icon);
                Assert.Equal("V1.0", FormDriver.Get<Document_Info_t>(form, "document_info").version);
            }
        }

        [Fact]
        public void DeleteVariantRemovesIt()
        {
            using (var form = OpenDevicePage())
            {
                AddVariant(form, "DS100", "Distance Sensor 100");
                AddVariant(form, "DS200", "Distance Sensor 200");
                var grid = FormDriver.Get<DataGridView>(form, "AddedDeviceVariants");
                // Selecting the row alone does not enable deleting; the grid's cell click handler
                // is called as a mouse click on row 0 would call it.
                grid.Rows[0].Selected = true;
                FormDriver.Call(form, "AddedDeviceVariants_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.True(FormDriver.Get<Button>(form, "DeletDeviceVariant").Enabled);

                FormDriver.Click(form, "DeletDeviceVariant");

                Assert.Equal("DS200", Assert.Single(Variants(form)).Product_Id);
                // The grid's first cell holds the product id, so both the grid and the model must
                // be left with DS200 only.
                Assert.Equal("DS200", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
            }
        }

        [Fact]
        public void NextWithBadInputStaysAndListsTheErrors()
        {
            using (var form = OpenDevicePage())
            {
                Fill(form, "vendorIdBox", "");
                // 0x1000000 is 16777216, one above the largest allowed DeviceID of 16777215.
                Fill(form, "deviceIdBox", "0x1000000");
                Fill(form, "versionBox", "V");

                // All four messages are expected from one click, so the checks go on after the
                // first error.
                FormDriver.Click(form, "button4");

                var errors = FormDriver.Get<RichTextBox>(form, "errorRTB").Text;
                Assert.Contains("The VendorID is required", errors);
                Assert.Contains("The DeviceID must be between 1..16777215", errors);
                Assert.Contains("The version is required in the form V1.0", errors);
                Assert.Contains("At least one device variant must be added!", errors);
                Assert.True(FormDriver.Get<TabControl>(form, "tabControl1").TabPages.Contains(FormDriver.Get<TabPage>(form, "device")));
                // When there are errors, nothing is written to the identity and the device page
                // stays open.
                Assert.Null(FormDriver.Get<DeviceIdentity_t>(form, "device_identity").Vendor_Id);
            }
        }
    }
}
