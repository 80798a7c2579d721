/*
 * Handles the start button, which begins a new project and opens the basic information tab, and
 * the forward button of that tab. The forward button runs the M-sequence and feature checks, then
 * the data storage lock and smart sensor rules, and records the sensor type as it goes. Only when
 * all of them pass does it mark the page done, set the save level to 1, open the device tab and,
 * if firmware upgrade support is checked, add firmware variables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        private void button1_Click(object sender, EventArgs e)
        {
            startNewIODD();
            tabControl1.TabPages.Remove(start);
            tabControl1.TabPages.Add(basicinfo);
            this.Text = HEADER_TEXT+" - unknown.ioddprj";
        }

        private void button3_Click(object sender, EventArgs e)
        {
            bool flag = true;
            errorRTB.ResetText();
            // flag &= runs every check even after one fails, so all messages appear in one pass.
            flag &= applyMSequence();
            flag &= applyFeatures();

            //DataStorage
            if (FeaturesDataStorage.SelectedItem != null && FeaturesDataStorage.SelectedItem.ToString() == "Supported")
            {
                // Data storage Supported requires the data storage access lock checkbox to be
                // fully checked; an indeterminate state also fails.
                if (SALdatastorage.CheckState != CheckState.Checked)
                {
                    flag = false;
                    WriteError("If the data storage is supported the Features/SupportedAccessLocks/datastorage must be true!", false);
                }
            }
            //smart sensor
            if (cbSmartSensor.Checked)
            {
                smart_sensor.isSmartSensor = true;
                if (rbAnalog.Checked)
                {
                    smart_sensor.SensorType = E_Sensortype.Analog;
                }
                else if (rbBinary.Checked)
                {
                    smart_sensor.SensorType = E_Sensortype.Binary;
                }
                else if (rbAnalogBinary.Checked)
                {
                    smart_sensor.SensorType = E_Sensortype.AnalogBinary;
                }
                else
                {
                    flag = false;
                    WriteError("If the smart sensor profile is supported the sensor type is required.", false);
                }

                // The profile list must hold the exact string "1"; CompareTo returns 0 only for an
                // equal string.
                if (!features.profileCharacteristic.Exists(x => x.CompareTo("1") == 0))
                {
                    flag = false;
                    WriteError("If the smart sensor profile is defined the DeviceProfileID 0x0001: smart sensor profile must be added.", false);
                }
            }
            else
            {
                smart_sensor.isSmartSensor = false;
                RemoveAutoAddedProfiles();
            }
            

            

            if (flag)
            {
                // When _make_ioddv10 is false the user first sees a note that version 1.0 output
                // is not possible, and the success steps run only if the dialog returns OK;
                // otherwise they run directly.
                if (!_make_ioddv10)
                {
                    DialogResult dial_res = MessageBox.Show("Note: with this selected operate type, you can not generate IODD version 1.0!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (dial_res == DialogResult.OK)
                    {
                        ProfileHeaderStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;
                        saving_level = SAVE_LEVEL_t.SAVE_LEVEL_1;
                        tabControl1.TabPages.Remove(basicinfo);
                        tabControl1.TabPages.Add(device);
                        // Firmware variables are added to variable_collection and the variable
                        // view is refreshed each time this page passes with the checkbox checked.
                        if (checkBoxFirmwareUpgradeSupport.Checked)
                        {
                            Firmware_Upgrade.FirmwareHelper.AddFWVariables(variable_collection);
                            refresh_Variable();
                        }
                    }
                }
                else
                {
                    ProfileHeaderStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;
                    saving_level = SAVE_LEVEL_t.SAVE_LEVEL_1;
                    tabControl1.TabPages.Remove(basicinfo);
                    tabControl1.TabPages.Add(device);
                    if (checkBoxFirmwareUpgradeSupport.Checked)
                    {
                        Firmware_Upgrade.FirmwareHelper.AddFWVariables(variable_collection);
                        refresh_Variable();
                    }
                }
            }
            else
            {
                ProfileHeaderStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            }
        }
    }
}
