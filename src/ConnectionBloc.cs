/*
 * Validates the communication network page and, on success, moves on to the user interface tab.
 * CommNetworkTabNext_Click gathers error messages into a list while it checks for removed product
 * ids, required fields and the test configs. It then checks the minimum cycle time against a fixed
 * ceiling, the per-bitrate recommendations and the time from CheckMsequenceTime, and finally the
 * product id and ISDU rules. On success it calls CommNetworkAddFunction, sets the save level to 4
 * and refreshes the process data reference combo box through PopulateProcessDataRefCollection,
 * which keeps the current choice when it is still listed. The previous button undoes the tab
 * switch and lowers the save level.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns the characters before the first "(", or the whole string if there is none; for
        /// example "5 (Name)" gives "5 " with its trailing space.
        /// </summary>
        private string ReturnIndexFromSelectedItem(string selectedItem)
        {
            char[] c = selectedItem.ToString().ToCharArray();
            string result = "";
            for (int i = 0; i < c.Length; i++)
                if (c[i].ToString() != "(")
                    result += c[i].ToString();
                else
                    return result;
            return result;
        }

        /// <summary>
        /// Returns false as soon as any product id used by a connection matches no device variant's
        /// Product_Id; with no connections it returns true.
        /// </summary>
        private bool CheckProductIdRemoved()
        {
            for(int i=0; i < commnetwork.transportLayer.physicalLayer.connections.Count; i++)
            {
                for(int j=0; j < commnetwork.transportLayer.physicalLayer.connections[i].productIds.Count; j++)
                {
                    if(!device_identity.device_variant_collection.device_variants.Exists(x=>x.Product_Id==commnetwork.transportLayer.physicalLayer.connections[i].productIds[j]))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private void CommNetworkTabNext_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            int _helper;
            bool flag_bitrate_mct = true;
            bool flag_productid = false;
            bool flag_errorcode = false;
            // Errors from every check are collected here and written only at the end, so one click
            // reports all of them; any entry blocks the page.
            System.Collections.Generic.List<string> l_str = new System.Collections.Generic.List<string>();

            if(!CheckProductIdRemoved())
            {
                l_str.Add("Error: In the connection collection has element with previously removed productId!");
                flag_bitrate_mct = false;
            }

            if (bitrateBox.SelectedItem == null)
            {
                l_str.Add("Error: The Bitrate is required!");
                flag_bitrate_mct = false;
            }
            if (mctBox.Text == "")
            {
                l_str.Add("Error: The minimum cycle time is required!");
                flag_bitrate_mct = false;
            }
            if (ssBox.SelectedItem == null)
            {
                l_str.Add("Error: The sioSupported is required!");
                flag_bitrate_mct = false;
            }
            // _test holds a config test's message; only text longer than one character counts as
            // an error, and it is emptied after use so the next block starts clean.
            string _test = "";
            //-> test config 1
            if (!string.IsNullOrEmpty(indexConfig1.Text) && indexConfig1.Text != "Not selected" && int.TryParse(indexConfig1.Text, out _helper))
                _test = testConfig1();
            else commnetwork.config1 = null;
            // A config whose index is empty, "Not selected" or not a number is not tested and is
            // set to null, which the ISDU rule below treats as absent.
            if (_test.Length > 1)
            {
                l_str.Add(_test);
                _test = "";
            } 
            //<- test config 1
            //-> test config 2
            if (!string.IsNullOrEmpty(indexConfig2.Text) && indexConfig2.Text != "Not selected" && int.TryParse(indexConfig2.Text, out _helper) && _helper>255)
                _test = testConfig2();
            else commnetwork.config2 = null;
            // Config 2 is tested only when its index parses to a value above 255; for example an
            // index of "100" leaves config2 null.
            if (_test.Length > 1)
            {
                l_str.Add(_test);
                _test = "";
            }
            //<- test config 2
            //-> test config 3
            if (!string.IsNullOrEmpty(indexConfig3.Text) && indexConfig3.Text != "Not selected" && int.TryParse(indexConfig3.Text,out _helper))
                _test = testConfig3();
            else commnetwork.config3 = null;
            if (_test.Length > 1)
            {
                l_str.Add(_test);
                _test = "";
            }
            //<- test config 3
            //-> test config 7
            if (!string.IsNullOrEmpty(indexConfig7.Text) && indexConfig7.Text != "Not selected" && int.TryParse(indexConfig7.Text, out _helper) && _helper <= 65535)
                _test = testConfig7();
            else commnetwork.config7 = null;
            // Config 7 is tested only for indexes up to 65535.
            if (_test.Length > 1)
            {
                l_str.Add(_test);
                _test = "";
            }
            //<- test config 7
            
            //->compattiblewith
            if(CompatibleWithComboBox.SelectedItem!=null)
            {
                // compatibleWith is stored on every click that has a selection, whether or not the
                // page passes.
                commnetwork.compatibleWith = CompatibleWithComboBox.SelectedItem.ToString();
            }
            //<-compattiblewith

            if (flag_bitrate_mct && l_str.Count == 0)
            {//hogy más ne fogozzon be
                // Cycle time text that is negative or not a whole number fails TryParse and goes
                // to the else branch, which gives the same message as a value of 132800 or more.
                ulong num;
                if (ulong.TryParse(mctBox.Text, out num) && num < 132800)
                {
                    // A value below the recommendation for the selected bitrate stops the method
                    // with one warning and leaves the status image, tab and save level untouched;
                    // for example COM2 with 2000 warns, while COM2 with 2300 goes on.
                    if (bitrateBox.SelectedItem.ToString() == "COM1" && num < 18000)
                    {
                        WriteError("The minimum cycle time is less than the recommended for COM1 (18000μs), are you sure the value is correct?",true);
                        return;
                    }

                    if (bitrateBox.SelectedItem.ToString() == "COM2" && num < 2300)
                    {
                        WriteError("The minimum cycle time is less than the recommended for COM2 (2300μs), are you sure the value is correct?", true);
                        return;
                    }
                    if (bitrateBox.SelectedItem.ToString() == "COM3" && num < 400)
                    {
                        WriteError("The minimum cycle time is less than the recommended for COM3 (400μs), are you sure the value is correct?", true);
                        return;
                    }
                    flag_bitrate_mct = true;
                    
                    // CheckMsequenceTime writes its own message, so a failure simply returns.
                    if (!CheckMsequenceTime(num, bitrateBox.SelectedItem.ToString()))
                    {//hogy más ne fogozzon be
                        return;
                    }
                    
                }
                else
                {
                    // l_str had to be empty to get here, so this becomes the only message.
                    flag_bitrate_mct = false;
                    l_str.Add("The minimum cycle time must be less than 132 800μs!");
                }
                //connection
                if (flag_bitrate_mct)
                {
                    // The product id rule passes for a Legacy Device, or when ConnectionProductId
                    // has no items, NewConnectionStep1 is enabled and at least one device variant
                    // exists.
                    if (PreOperateTypecomboBox.SelectedItem.ToString() == "Legacy Device" || (ConnectionProductId.Items.Count == 0
                        && NewConnectionStep1.Enabled && device_identity.device_variant_collection.device_variants.Count != 0))
                    {
                        flag_productid = true;
                    }
                    else
                    {
                        flag_productid = false;
                        l_str.Add("All the added device variant shall has defined connection type!");
                    }
                    //test configs
                    if (ISDUcomboBox.SelectedItem != null && PreOperateTypecomboBox.SelectedItem.ToString() != "Legacy Device")
                    {
                        // With ISDU Supported on a non-legacy device, configs 1, 2 and 3 must all
                        // be non-null here; any of them skipped above was set to null and so fails
                        // this rule.
                        if (ISDUcomboBox.SelectedItem.ToString() == "Supported")
                        {
                            if (commnetwork.config1 != null && commnetwork.config2 != null && commnetwork.config3 != null)
                            {
                                flag_errorcode = true;
                            }
                            else
                            {
                                flag_errorcode = false;
                                l_str.Add("Because the device supports ISDU, the test config1, config2 and config3 shall be present!");
                            }
                        }
                        else
                        {
                            flag_errorcode = true;
                        }

                    }
                    else
                        flag_errorcode = true;

                    // The single & evaluates all three flags; CommNetworkAddFunction runs before
                    // the tab switch, and the process data reference refresh comes last.
                    if (flag_errorcode & flag_productid & flag_bitrate_mct)
                    {
                        errorRTB.ResetText();
                        
                        CommNetworkAddFunction();
                        tabControl1.TabPages.Remove(CommunicatonTabControl);
                        tabControl1.TabPages.Add(userint);
                        CommunicationStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;
                        saving_level = SAVE_LEVEL_t.SAVE_LEVEL_4;
                        PopulateProcessDataRefCollection();
                        
                    }
                    else
                    {
                        CommunicationStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
                        // The first message is passed true and the rest false.
                        for (int k = 0; k < l_str.Count; k++)
                            WriteError(l_str[k], k == 0 ? true : false);
                    }
                }
                else
                {
                    CommunicationStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
                    for (int k = 0; k < l_str.Count; k++)
                        WriteError(l_str[k], k == 0 ? true : false);
                }
            }
            else
            {
                CommunicationStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
                for (int k = 0; k < l_str.Count; k++)
                    WriteError(l_str[k], k == 0 ? true : false);
            }
        }


        /// <summary>
        /// Check if the preOperateTime is greater then the calculated minimun value!
        /// </summary>
        /// <param name="_num">minimum cicle tome</param>
        /// <param name="_baudrate">Baudrate</param>
        /// <returns>true if the preOperateTime is greater then the calculated minimun, on fail is returns false</returns>
        private bool CheckMsequenceTime(ulong _num, string _baudrate)
        {
            // Only the first process data entry's input and output bit lengths are used; a missing
            // entry or direction counts as 0 bits.
            int pdIn = 0;
            int pdOut = 0;

            int _cycletime;

            if (proces_data_collection.processdata.Count > 0)
            {
                if (proces_data_collection.processdata[0].processdatain != null)
                    pdIn = Convert.ToInt32(proces_data_collection.processdata[0].processdatain.bitLength);
                if (proces_data_collection.processdata[0].processdataout != null)
                    pdOut = Convert.ToInt32(proces_data_collection.processdata[0].processdataout.bitLength);
            }
            _cycletime = HelperClass.CalculateMsequenceTime(pdIn, pdOut, _pdoperate_type, _baudrate);

            // The computed time must not exceed the entered minimum cycle time, and equal values
            // pass; for example a computed 2400 against an entered 2300 fails with "must be
            // greater then 2400". The int cast stays in range because the caller passes only
            // values below 132800.
            if (_cycletime > (int)_num)
            {
                WriteError("The minimum cycle time must be greater then " + _cycletime.ToString() + "!", true);
                return false;
            }
            return true;
        }

        private void PopulateProcessDataRefCollection()
        {
            // The current choice is saved before the list is rebuilt and put back afterwards; if
            // the assignment leaves no selection because the id is no longer listed, the shown
            // details are cleared.
            string selectedItem = null;
            if (ProcessDataRefIds.SelectedItem != null)
            {
                selectedItem = ProcessDataRefIds.SelectedItem.ToString();
            }

            RefreshPDRcombobox();
            if (selectedItem != null)
            {
                ProcessDataRefIds.SelectedItem = selectedItem;
                if (ProcessDataRefIds.SelectedItem == null)
                {
                    PDrefDatatypeInformations.ResetText();
                }
            }
        }

        /// <summary>
        /// Lists the input and output ids of each process data entry that no entry in
        /// userInterface.ProcessDataRefCollection references yet, so ids already in use are not
        /// offered again.
        /// </summary>
        private void RefreshPDRcombobox()
        {
            //2. refresh the combobox
            ProcessDataRefIds.Items.Clear();
            for (int i = 0; i < proces_data_collection.processdata.Count; i++)
            {
                if ((proces_data_collection.processdata[i].processdatain != null))
                {
                    if (!userInterface.ProcessDataRefCollection.Exists(x => x.processDataId == proces_data_collection.processdata[i].processdatain.id))
                    {
                        ProcessDataRefIds.Items.Add(proces_data_collection.processdata[i].processdatain.id);
                    }
                }
                if ((proces_data_collection.processdata[i].processdataout != null))
                {
                    if (!userInterface.ProcessDataRefCollection.Exists(x => x.processDataId == proces_data_collection.processdata[i].processdataout.id))
                    {
                        ProcessDataRefIds.Items.Add(proces_data_collection.processdata[i].processdataout.id);
                    }
                }
            }
        }

        /// <summary>
        /// Returns to the device function page, marks the communication page as not done, drops the
        /// save level to 2 and clears the grid selections there.
        /// </summary>
        private void CommnetworkPreviousTab_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            tabControl1.TabPages.Remove(CommunicatonTabControl);
            tabControl1.TabPages.Add(devicefunction);
            CommunicationStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            saving_level = SAVE_LEVEL_t.SAVE_LEVEL_2;
            ClearSelections();
        }
    }
}
