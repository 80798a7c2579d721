using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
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

                flag &= applyDeviceIdentityParameters();
                flag &= applyDocumentInfo();
                flag &= applyDeviceVariants();

                if (flag)
                {
                    DeviceIdetityStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;
                    saving_level = SAVE_LEVEL_t.SAVE_LEVEL_2;
                    tabControl1.TabPages.Remove(device);
                    tabControl1.TabPages.Add(devicefunction);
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
            if (device_identity.device_variant_collection.device_variants.Count == 0)
            {
                applyDeviceIdentityParametersError("At least one device variant must be added!");
                return false;
            }
            else return true;
        }
    }
}
