/*
 * Handles the device identity page. Going back resets both this page's and the basic information
 * page's status to a cross and sets the save level to 0, while going forward is refused while a
 * device variant is being edited. Forward runs three checks, on identity fields, document info and
 * device variants, and each writes its own errors through applyDeviceIdentityParametersError. Only
 * when all three pass are the values stored, the save level set to 2 and the device function tab
 * opened. ConvertIdentityNumber parses decimal or hex ids for the identity check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Both this page and the basic information page are marked as not done, because the user
        /// lands on the basic information tab again.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(device);
            tabControl1.TabPages.Add(basicinfo);
            DeviceIdetityStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            ProfileHeaderStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            saving_level = SAVE_LEVEL_t.SAVE_LEVEL_0;
            errorRTB.ResetText();
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            if (NewDeviceVariant.Enabled)
            {
                WriteError("Device variant editing is in process, can not go forward!", true);
            }
            else
            {
                bool flag = true;
                ChangeDeviceAccessLocksParameters();
                errorRTB.ResetText();

                // flag &= lets all three checks run, so every missing field is reported together.
                flag &= applyDeviceIdentityParameters();
                flag &= applyDocumentInfo();
                flag &= applyDeviceVariants();

                if (flag)
                {
                    DeviceIdetityStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;
                    saving_level = SAVE_LEVEL_t.SAVE_LEVEL_2;
                    tabControl1.TabPages.Remove(device);
                    tabControl1.TabPages.Add(devicefunction);
                    // device_identity.Device_Name was just replaced by
                    // applyDeviceIdentityParameters, so the status line shows the new name.
                    txtStatusDeviceName.Text = "Device Name: " + device_identity.Device_Name.value;
                    ClearSelections();
                }
                else
                {
                    DeviceIdetityStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
                }
            }
        }

        private bool applyDeviceVariants()
        {
            // An empty variant list fails the page, and the error helper also sets its status icon
            // to a cross.
            if (device_identity.device_variant_collection.device_variants.Count == 0)
            {
                applyDeviceIdentityParametersError("At least one device variant must be added!");
                return false;
            }
            else return true;
        }

        private bool applyDeviceIdentityParameters()
        {
            bool flag = true;
            // The ids start at 0 and are stored only when every field has passed, so a failed
            // parse never reaches device_identity.
            uint vendor_id = 0;
            uint device_id = 0;

            if (vendorIdBox.Text == "")
            {
                applyDeviceIdentityParametersError("Error: The VendorID is required!");
                flag = false;
            }
            else if (!ConvertIdentityNumber(vendorIdBox.Text, 65535, out vendor_id))
            {
                // ConvertIdentityNumber rejects 0 and values above 65535, for example "0x10000".
                applyDeviceIdentityParametersError("Error: The VendorID must be between 1..65535 (0x0001..0xFFFF)!");
                flag = false;
            }
            if (vendorNameBox.Text == "")
            {
                applyDeviceIdentityParametersError("Error: The VendorName is required!");
                flag = false;
            }
            if (vendorTextBox.Text == "")
            {
                applyDeviceIdentityParametersError("Error: The VendorText is required!");
                flag = false;
            }
            if (deviceUrlBox.Text == "")
            {
                applyDeviceIdentityParametersError("Error: The VendorUrl is required!");
                flag = false;
            }
            if (deviceIdBox.Text == "")
            {
                applyDeviceIdentityParametersError("Error: The DeviceID is required!");
                flag = false;
            }
            else if (!ConvertIdentityNumber(deviceIdBox.Text, 16777215, out device_id))
            {
                applyDeviceIdentityParametersError("Error: The DeviceID must be between 1..16777215 (0x000001..0xFFFFFF)!");
                flag = false;
            }
            if (deviceNameBox.Text == "")
            {
                applyDeviceIdentityParametersError("Error: The DeviceName is required!");
                flag = false;
            }
            if (deviceFamilyBox.Text == "")
            {
                applyDeviceIdentityParametersError("Error: The DeviceFamily is required!");
                flag = false;
            }

            // Nothing is written unless every check above passed, so a failed click leaves the
            // earlier values in place.
            if (flag)
            {
                // Ids are stored as decimal strings; for example "0x1A" entered becomes "26".
                device_identity.Vendor_Id = vendor_id.ToString();
                device_identity.Vendor_Name = vendorNameBox.Text;
                device_identity.Device_Id = device_id.ToString();
                //keep the text ids of an opened IODD, the added languages refer to them
                device_identity.Vendor_Text = new External_Text_Collection_t(device_identity.Vendor_Text != null ? device_identity.Vendor_Text.textId : "TI_VendorText", vendorTextBox.Text);
                device_identity.Vendor_URL = new External_Text_Collection_t(device_identity.Vendor_URL != null ? device_identity.Vendor_URL.textId : "TI_VendorUrl", deviceUrlBox.Text);
                device_identity.Device_Name = new External_Text_Collection_t(device_identity.Device_Name != null ? device_identity.Device_Name.textId : "TI_DeviceName", deviceNameBox.Text);
                device_identity.Device_Family = new External_Text_Collection_t(device_identity.Device_Family != null ? device_identity.Device_Family.textId : "TI_DeviceFamily", deviceFamilyBox.Text);
                //the vendor logo is saved as vendorname-logo.png
                Vendor_Logo = VendorLogoPictureBox.Image;
                // Only the file name is recorded, and only when an image is present; without an
                // image Vendor_Logo is null.
                device_identity.Vendor_Logo = Vendor_Logo != null ? "logo.png" : null;
            }
            return flag;
        }

        //decimal or hexadecimal (0x) value between 1 and max
        private bool ConvertIdentityNumber(string text, uint max, out uint number)
        {
            // Any text containing x or X is parsed as base 16, where Convert.ToUInt32 accepts a 0x
            // prefix, so "0x1A" gives 26, while "1A" without an x fails the decimal parse. Bad
            // digits, overflow beyond uint and other exceptions return false with number set to 0,
            // and parsed values outside 1..max also return false.
            try
            {
                if (text.ToLower().Contains("x"))
                    number = Convert.ToUInt32(text, 16);
                else
                    number = Convert.ToUInt32(text);
                return number >= 1 && number <= max;
            }
            catch (Exception)
            {
                number = 0;
                return false;
            }
        }

        private bool applyDocumentInfo()
        {
            bool flag = true;
            if (copyrightBox.Text == "")
            {
                applyDeviceIdentityParametersError("Error: The copyright is required!");
                flag = false;
            }
            // The version must be a V, a number, then one to seven dot-separated numbers: "V1.0"
            // and "V1.2.3" pass, while "V1" and "1.0" fail.
            if (!Regex.IsMatch(versionBox.Text, @"^V\d+(\.\d+){1,7}$"))
            {
                applyDeviceIdentityParametersError("Error: The version is required in the form V1.0 (pattern: V\\d+(\\.\\d+){1,7})!");
                flag = false;
            }
            if (flag)
            {
                document_info.copyright = copyrightBox.Text;
                document_info.version = versionBox.Text;
            }
            return flag;
        }

        private void applyDeviceIdentityParametersError(string error)
        {
            // Every identity error also turns the page status to a cross, and WriteError gets
            // false for each message.
            DeviceIdetityStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            WriteError(error, false);
        }

        //deselect the grids of the device function page
        private void ClearSelections()
        {
            DeselectDatagridView(StandardVariablesGridView);
            DeselectDatagridView(AddedStandardVariableGridView);
            DeselectDatagridView(StandardEventGridView);
            DeselectDatagridView(AddedEvents);
            DeselectDatagridView(StandardErrorGridViewView);
            DeselectDatagridView(AddedErrors);
        }
    }
}
