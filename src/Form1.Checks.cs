/*
 * Partial Form1 handlers that validate two wizard steps before moving on to the next tab.
 * button7_Click runs a long list of consistency rules over the shared variable_collection,
 * proces_data_collection, features, smart_sensor and device_identity state, and collects most
 * failures into one message. Only if no rule fails and CheckProcessDataCollection returns an empty
 * string does it swap the device-function tab for the communication tab, raise saving_level to
 * SAVE_LEVEL_3 and refill the test-configuration index lists. NextCommunicationTab_Click first
 * copies the role-menu choices into userInterface through applyCommNetwork, then uses
 * AllMenuIdISUsed to check that every menu is reachable before advancing to the external-text tab
 * at SAVE_LEVEL_5. Each step reports failure through WriteError and sets its status icon to the
 * cross image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Validates the device-function step. Most rules append to error_string and clear
        /// FinishFlag, so several problems are reported together. The checks from V_ProductID
        /// onward instead call WriteError and return at the first failure. On success the tab is
        /// swapped and the test-configuration lists are rebuilt. On failure only the status icon
        /// and the error text change, except that the firmware-upgrade branch may already have
        /// added system command values.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // Stays true only if every accumulated check passes; together with
            // CheckProcessDataCollection it gates the final tab switch.
            bool FinishFlag = true;
            String error_string = "";
            String message;

            // An open edit in any of the four editors blocks moving on, and the message asks the
            // user to save back or cancel it first.
            if (editStdVariableFlag == true)
            {
                FinishFlag = false;
                error_string += "There are standard variable in the editing process please save back or cancel the editing before go forward!\n\n";
            }
            if (editDatatypeFlag == true)
            {
                FinishFlag = false;
                error_string += "There are datatype in the editing process please save back or cancel the editing before go forward!\n\n";
            }
            if (editVariableFlag == true)
            {
                FinishFlag = false;
                error_string += "There are variable in the editing process please save back or cancel the editing before go forward!\n\n";
            }
            if (editProcessDataFlag == true)
            {
                FinishFlag = false;
                error_string += "There are process data in the editing process please save back or cancel the editing before go forward!\n\n";
            }
            // Both direct-parameter standard variables are required for every device, whatever the
            // other settings are.
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_DirectParameters_1"))
            {
                FinishFlag = false;
                error_string += "The standard variable V_DirectParameters_1 must be added!\n\n";
            }
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_DirectParameters_2"))
            {
                FinishFlag = false;
                error_string += "The standard variable V_DirectParameters_2 must be added!\n\n";
            }

            #region Checking required classes in function classes

            // The function-class checks run only when a smart_sensor object exists and reports
            // itself as a smart sensor; otherwise the whole region is skipped.
            if (smart_sensor != null && smart_sensor.isSmartSensor)
            {
                if (!variable_collection.standard_variables.Exists(x => x.id == "V_ProductID") ||
                    !variable_collection.standard_variables.Exists(x => x.id == "V_FirmwareRevision") ||
                    !variable_collection.standard_variables.Exists(x => x.id == "V_ApplicationSpecificTag")
                   )
                {
                    FinishFlag = false;
                    error_string += "The identification function class objects are required: V_ProductID, V_FirmwareRevision, V_ApplicationSpecificTag!\n";
                }

                // Only the Binary sensor type has an extra rule; every other type falls through to
                // default and nothing more is checked.
                switch (smart_sensor.SensorType)
                {
                    case E_Sensortype.Binary:
                        // The BDC count is read from a fixed node path in VariablesTreeView, so
                        // this check depends on the tree keeping that exact layout. Reordering the
                        // top-level nodes would make it count a different branch.
                        if (VariablesTreeView.Nodes[1].Nodes[0].Nodes[0].Nodes.Count == 0)
                        {
                            FinishFlag = false;
                            error_string += "At least one BDC required for binary sensor.\n";
                        }
                        break;
                    default:
                        break;
                }

                // Profile characteristics are stored as decimal strings, so "32771" is the value
                // the message writes as 0x8003. The rule fails when that characteristic is present
                // and either of the two status variables is absent.
                if (features.profileCharacteristic.Exists(x => x.Equals("32771", StringComparison.Ordinal) &&
                    (!variable_collection.standard_variables.Exists(z => z.id == "V_DeviceStatus") ||
                     !variable_collection.standard_variables.Exists(z => z.id == "V_DetailedDeviceStatus")
                    ))
                   )
                {
                    FinishFlag = false;
                    error_string += "The profile characteristic 0x8003 (Diagnosis Function Class) requires the following parameter(s): V_DeviceStatus and V_DetailedDeviceStatus.\n";
                }

                // Same pattern for "32772" (0x8004): V_SystemCommand must be a standard variable,
                // and ordinary variables with index 58 and index 59 must both exist. Missing any
                // one of the three is enough to fail.
                if (features.profileCharacteristic.Exists(x => x.Equals("32772", StringComparison.Ordinal) &&
                    (!variable_collection.standard_variables.Exists(z => z.id == "V_SystemCommand") ||
                     !variable_collection.variables.Exists(z => z.index.CompareTo("58") == 0) ||
                     !variable_collection.variables.Exists(z => z.index.CompareTo("59") == 0)
                    ))
                   )
                {
                    FinishFlag = false;
                    error_string += "The profile characteristic 0x8004 (Teach-In Function Class) requires the following parameter(s): V_SystemCommand, Teach-In Channel (index 58) and Teach-In Status (index 59).\n";
                }
            }
            #endregion

            // On a non-legacy device without ISDU, only the two direct-parameter variables may
            // exist. Both are required above, so a count above two means something extra; for
            // example, three standard variables fail here.
            if (PreOperateTypecomboBox.SelectedItem.ToString() != "Legacy Device" &&
                ISDUcomboBox.SelectedItem.ToString() == "Not supported")
            {
                if (variable_collection.standard_variables.Count > 2)
                {
                    FinishFlag = false;
                    error_string += "If the device does not support ISDU, the standard variables V_DirectParameters_1, V_DirectParameters_2 shall be only referenced!\n\n";
                }
                if (variable_collection.variables.Count > 0)
                {
                    FinishFlag = false;
                    error_string += "If the device does not support ISDU, variables can not be added!\n\n";
                }
            }
            // When dataStorage is not "true" (any other string or null), nothing read-write may be
            // left in data storage. A variable counts as stored when excludedfromdatastorage is
            // null or "false"; any other value exempts it.
            if (PreOperateTypecomboBox.SelectedItem.ToString() != "Legacy Device" && 
                features.dataStorage != "true")
            {
                // Each offending variable adds its own message, so several can be listed in one
                // pass.
                for(int i = 0;i<variable_collection.variables.Count;i++)
                    if(variable_collection.variables[i].accesright.read == true && 
                        variable_collection.variables[i].accesright.write == true &&
                        (variable_collection.variables[i].excludedfromdatastorage == null || 
                        variable_collection.variables[i].excludedfromdatastorage == "false")
                      )
                    {
                        error_string += "The variable: " + variable_collection.variables[i].id + " is read-write and not excluded from data storage, "+
                             "in this case the Features/DataStorage must be supported!\n\n";
                        FinishFlag = false;
                    }
                // These three standard variables are checked one by one without looking at their
                // access rights; being present and not excluded is enough to fail.
                if (variable_collection.standard_variables.Exists(x => x.id == "V_ApplicationSpecificTag"))
                {
                    StdVariableRef_t x = variable_collection.standard_variables.Find(z => z.id == "V_ApplicationSpecificTag");
                    if (x.excludedfromdatastorage == null || x.excludedfromdatastorage == "false")
                    {
                        error_string += "The standard variable: " + x.id + " is read-write and not excluded from data storage, " +
                             "in this case the Features/DataStorage must be supported!\n\n";
                        FinishFlag = false;
                    }
                }
                if (variable_collection.standard_variables.Exists(x => x.id == "V_OffsetTime"))
                {
                    StdVariableRef_t x = variable_collection.standard_variables.Find(z => z.id == "V_OffsetTime");
                    if (x.excludedfromdatastorage == null || x.excludedfromdatastorage == "false")
                    {
                        error_string += "The standard variable: " + x.id + " is read-write and not excluded from data storage, " +
                             "in this case the Features/DataStorage must be supported!\n\n";
                        FinishFlag = false;
                    }
                }
                if (variable_collection.standard_variables.Exists(x => x.id == "V_DeviceAccessLocks"))
                {
                    StdVariableRef_t x = variable_collection.standard_variables.Find(z => z.id == "V_DeviceAccessLocks");
                    if (x.excludedfromdatastorage == null || x.excludedfromdatastorage == "false")
                    {
                        error_string += "The standard variable: " + x.id + " is read-write and not excluded from data storage, " +
                             "in this case the Features/DataStorage must be supported!\n\n";
                        FinishFlag = false;
                    }
                }
            }
            // The two branches enforce the rule in both directions: supported access locks require
            // V_DeviceAccessLocks, and V_DeviceAccessLocks requires supported access locks.
            if (features.supportedAccessLocks != null)
            {
                if (!variable_collection.standard_variables.Exists(x => x.id == "V_DeviceAccessLocks"))
                {
                    FinishFlag = false;
                    error_string += "If Features/SupportedAccessLocks is implemented, V_DeviceAccessLocks shall be defined!\n\n";
                }
            }
            else
            {
                if (variable_collection.standard_variables.Exists(x => x.id == "V_DeviceAccessLocks"))
                {
                    if (features.supportedAccessLocks == null)
                    {
                        FinishFlag = false;
                        error_string += "If V_DeviceAccessLocks is implemented, Features/SupportedAccessLocks shall be defined!\n\n";
                    }
                }
                
            }
            // ISDU support on a non-legacy device also requires the product name and system
            // command standard variables.
            if (ISDUcomboBox.SelectedItem.ToString() == "Supported" && 
                PreOperateTypecomboBox.SelectedItem.ToString() != "Legacy Device")
            {
                if (!variable_collection.standard_variables.Exists(x => x.id == "V_ProductName"))
                {
                    FinishFlag = false;
                    error_string += "Because the ISDU is supported the standard variable V_ProductName must be added!\n\n";
                }
                if (!variable_collection.standard_variables.Exists(x => x.id == "V_SystemCommand"))
                {
                    FinishFlag = false;
                    error_string += "Because the ISDU is supported the standard variable V_SystemCommand must be added!\n\n";
                }
            }
            // Zero process data entries always fail; the message gives the workaround of an entry
            // with empty in and out elements.
            if (proces_data_collection.processdata.Count == 0)
            {
                FinishFlag = false;
                error_string += "At least one process data must be added! " +
                    "(If the device uses M-Sequence TYPE_1_x a process data element must be added " +
                    "with empty 'Process Data In element' and 'Process Data Out element'.)\n\n";
            }
            // With exactly one process data entry, a condition is forbidden.
            if (proces_data_collection.processdata.Count == 1)
            {
                if (proces_data_collection.processdata[0].condition != null)
                {
                    FinishFlag = false;
                    error_string += "The condition element can not be declared if there is only one process data!\n\n";
                }
            }
            // With several entries, only the first one is tested for a missing condition. Later
            // entries without a condition are passed over by the Exists comparisons below, because
            // those require condition != null.
            if (proces_data_collection.processdata.Count > 1)
            {
                if (proces_data_collection.processdata[0].condition == null)
                {
                    FinishFlag = false;
                    error_string += "Because there is more than one process data defined, the process data condition is required.!\n" +
                           "The condition is missing in: " + proces_data_collection.processdata[0].id;
                }
                else
                {
                    ProcessData_t proc_data = proces_data_collection.processdata[0];
                    // Every entry that has a condition must use the first entry's variableid; a
                    // single differing id is enough to fail.
                    if (proces_data_collection.processdata.Exists(x => x.condition != null &&
                        x.condition.variableid != proc_data.condition.variableid)
                       )
                    {
                        error_string += "The same variable must be used as condition element for all the process datas!\n";
                        FinishFlag = false;
                    }
                    // Subindex agreement is enforced only when the first entry's subindex is not
                    // empty.
                    if (proc_data.condition.subindex !="" && proces_data_collection.processdata.Exists(x => x.condition != null &&
                        x.condition.subindex != proc_data.condition.subindex)
                      )
                    {
                        error_string += "The same subindex must be used as condition element for all the process datas!\n";
                        FinishFlag = false;
                    }
                    // Condition values must be unique across entries; see
                    // ConditionValuesDuplicates.
                    if (ConditionValuesDuplicates() == true)
                    {
                        error_string += "There is more process data with same condition value. The value in the condition elements shall be unique!\n";
                        FinishFlag = false;
                    }
                }   
            }
            // CheckUnusedDatatypes returns false when some datatype is left unreferenced.
            if (CheckUnusedDatatypes() == false)
            {
                FinishFlag = false;
                error_string += "There is some unreferenced datatype!\n\n";
            }
            // From here on, each failed rule reports its own message through WriteError and
            // returns at once. Any messages already gathered in error_string are then not shown,
            // and FinishFlag is not consulted.
            if (variable_collection.standard_variables.Exists(z => z.id == "V_ProductID"))
            {
                StdVariableRef_t v_productid = variable_collection.standard_variables.Find(x => x.id == "V_ProductID");
                // A null or empty default value skips the check. Otherwise the default must equal
                // the Product_Id of some device variant, compared as strings.
                if (v_productid.defaultvalue != null && v_productid.defaultvalue != "")
                {
                    if (!device_identity.device_variant_collection.device_variants.Exists(z => z.Product_Id == v_productid.defaultvalue))
                    {
                        WriteError("The standard variable V_ProductID's default value is not an existing productID!",true);
                        return;
                    }
                }
            }
            // V_ProcessDataInput and V_ProcessDataOutput are allowed only when at least one
            // process data entry has the matching direction.
            if (variable_collection.standard_variables.Exists(x => x.id == "V_ProcessDataInput"))
            {
                if (!proces_data_collection.processdata.Exists(x => x.processdatain != null))
                {
                    WriteError("The standard variable V_ProcessDataInput can not be added, because the process data collection does not contain process data in!",
                        true);
                    return;
                }
            }

            if (variable_collection.standard_variables.Exists(x => x.id == "V_ProcessDataOutput"))
            {
                if (!proces_data_collection.processdata.Exists(x => x.processdataout != null))
                {
                    WriteError("The standard variable V_ProcessDataOutput can not be added, because the process data collection does not contain process data out!",
                        true);
                    return;
                }
            }

            // Characteristic "48", which the message ties to BLOB transfer, requires one variable
            // with both id V_BLOB_ID and index 49; a variable matching only one of the two fails.
            if (features.profileCharacteristic.Exists(x => x.Equals("48", StringComparison.OrdinalIgnoreCase)))
            {
                if (!variable_collection.variables.Exists(x => x.index == "49" && x.id == "V_BLOB_ID"))
                {
                    WriteError("If the BLOB transfer is supported, the variable V_BLOB_ID with index 49 must be added.", true);
                    return;
                }
            }

            // For characteristic "49", which the messages tie to firmware upgrade, the handler
            // changes the data before validating it: it adds unlock entries with values "80", "81"
            // and "82" to V_SystemCommand. This change stays even if the index checks below or any
            // later step fail.
            if (features.profileCharacteristic.Exists(x => x.Equals("49", StringComparison.OrdinalIgnoreCase)))
            {
                // add the unlocking commands to the system command if they aren't present
                StdVariableRef_t s = variable_collection.standard_variables.Find(x => x.id == "V_SystemCommand");
                // Without V_SystemCommand this characteristic fails at once, because the unlock
                // values can only be added to an existing variable.
                if (s != null)
                {
                    // Each value is added only if absent, so repeated clicks never create
                    // duplicates, and existing entries with these values keep their names.
                    if (!s.singlevalues.Exists(x => x.value == "80"))
                    {
                        SingleValue_t v = new SingleValue_t();
                        v.Name = new External_Text_Collection_t("TN_SystemCommand_BM_UNLOCK_S", "Start unlocking sequence");
                        v.value = "80";
                        s.singlevalues.Add(v);
                    }
                    if (!s.singlevalues.Exists(x => x.value == "81"))
                    {
                        SingleValue_t v = new SingleValue_t();
                        v.Name = new External_Text_Collection_t("TN_SystemCommand_BM_UNLOCK_F", "Unlocking command 1");
                        v.value = "81";
                        s.singlevalues.Add(v);
                    }
                    if (!s.singlevalues.Exists(x => x.value == "82"))
                    {
                        SingleValue_t v = new SingleValue_t();
                        v.Name = new External_Text_Collection_t("TN_SystemCommand_BM_UNLOCK_T", "Unlocking command 2");
                        v.value = "82";
                        s.singlevalues.Add(v);
                    }
                }
                else
                {
                    WriteError("If the firmware upgrade is supported, the variable System command must be added.", true);
                    return;
                }

                // Both variables must match id and index together; for example, V_HW_ID_Key at any
                // index other than 17342 fails.
                if (!variable_collection.variables.Exists(x => x.id == "V_HW_ID_Key" && x.index == "17342"))
                {
                    WriteError("If the firmware upgrade is supported, the variable V_HW_ID_Key with index 17342 must be added.", true);
                    return;
                }

                if (!variable_collection.variables.Exists(x => x.id == "V_BootmodeStatus" && x.index == "17343"))
                {
                    WriteError("If the firmware upgrade is supported, the variable V_BootmodeStatus with index 17343 must be added.", true);
                    return;
                }
            }


            // CheckProcessDataCollection is called only after all rules above pass. An empty
            // string from it means success; any other text is shown as the error.
            if (FinishFlag == true)
            {
                message = CheckProcessDataCollection();
                if (message.Length == 0)
                {
                    // errorRTB is cleared so messages from earlier failed attempts do not remain
                    // on screen.
                    this.errorRTB.ResetText();
                    // The device-function page is removed and the communication page added, so
                    // only one of these two wizard pages is on the tab control at a time.
                    this.tabControl1.TabPages.Remove(this.devicefunction);
                    this.tabControl1.TabPages.Add(this.CommunicatonTabControl);
                    this.DeviceFunctionStatus.Image = Properties.Resources._1405358575_f_check_256;
                    this.saving_level = SAVE_LEVEL_t.SAVE_LEVEL_3;
                    // The index lists are rebuilt from the now validated variables, so the
                    // communication page offers the current choices.
                    PopulatetestConfigIndex();
                    DeselectDatagridView(this.CommunicationsGridView);
                    this.DeletConnectionSymbol.Enabled = false;
                }
                else
                    WriteError(message, true);
            }
            else
            {
                WriteError(error_string, true);
                // On failure only the cross icon and the message are set; the tab and saving_level
                // stay as they were.
                this.DeviceFunctionStatus.Image = Properties.Resources._1405358678_f_cross_256;
            }
        }

        /// <summary>
        /// Returns true when two process data entries with conditions share the same condition
        /// value. Values are compared as strings, so "1" and "01" count as different. Example:
        /// values "0", "1", "1" give 3 items but only 2 distinct, so the result is true. With no
        /// conditions, or all values unique, the result is false.
        /// </summary>
        private bool ConditionValuesDuplicates()
        {
            List<string> values = new List<string>();
            for (int i = 0; i < proces_data_collection.processdata.Count; i++)
            {
                if (proces_data_collection.processdata[i].condition != null)
                {
                    values.Add(proces_data_collection.processdata[i].condition.value);
                }
            }
            if (values.Count > 0)
            {
                if (values.Count != values.Distinct<String>().Count())
                {
                    return true;
                }
            }
            return false;
        }

        #region Populating test configuration
        /// <summary>
        /// Rebuilds each of the four index combo boxes. If a box already has text, that text is
        /// saved, the items are cleared and refilled, and the text is restored, so the user's
        /// choice survives even if it no longer appears in the list. An empty box gets "Not
        /// selected" as its selected item instead.
        /// </summary>
        private void PopulatetestConfigIndex()
        {
            if (string.IsNullOrEmpty(this.indexConfig1.Text))
            {
                this.indexConfig1.Items.Clear();
                this.indexConfig1.Items.Add("Not selected");
                this.indexConfig1.SelectedItem = "Not selected";
                PopulateConfig1();
            }
            else
            {
                string temp = this.indexConfig1.Text;
                this.indexConfig1.Items.Clear();
                this.indexConfig1.Items.Add("Not selected");
                PopulateConfig1();
                this.indexConfig1.Text = temp;
            }

            if (string.IsNullOrEmpty(this.indexConfig2.Text))
            {
                this.indexConfig2.Items.Clear();
                this.indexConfig2.Items.Add("Not selected");
                this.indexConfig2.SelectedItem = "Not selected";
                // indexConfig2 also gets this fixed item after "Not selected", ahead of the 16 bit
                // indices added by PopulateConfig2.
                this.indexConfig2.Items.Add("16 bit indices aren't supported");
                PopulateConfig2();
            }
            else
            {
                string temp = this.indexConfig2.Text;
                this.indexConfig2.Items.Clear();
                this.indexConfig2.Items.Add("Not selected");
                this.indexConfig2.Items.Add("16 bit indices aren't supported");
                PopulateConfig2();
                this.indexConfig2.Text = temp;
            }

            if (string.IsNullOrEmpty(this.indexConfig3.Text))
            {
                this.indexConfig3.Items.Clear();
                this.indexConfig3.Items.Add("Not selected");
                this.indexConfig3.SelectedItem = "Not selected";
                PopulateConfig3();
            }
            else
            {
                string temp = this.indexConfig3.Text;
                this.indexConfig3.Items.Clear();
                this.indexConfig3.Items.Add("Not selected");
                PopulateConfig3();
                this.indexConfig3.Text = temp;
            }

            if (string.IsNullOrEmpty(this.indexConfig7.Text))
            {
                this.indexConfig7.Items.Clear();
                this.indexConfig7.Items.Add("Not selected");
                this.indexConfig7.SelectedItem = "Not selected";
                PopulateConfig7();
            }
            else
            {
                string temp = this.indexConfig7.Text;
                this.indexConfig7.Items.Clear();
                this.indexConfig7.Items.Add("Not selected");
                PopulateConfig7();
                this.indexConfig7.Text = temp;
            }

        }
        /// <summary>
        /// Lists the first-column value of every added standard variable row, then the indices of
        /// ordinary variables that parse as a Byte, i.e. 0 to 255. Example: "58" is listed, while
        /// "300", "17342" and any non-numeric index are not.
        /// </summary>
        private void PopulateConfig1()
        {
            Byte test;
            for (int i = 0; i < this.AddedStandardVariableGridView.Rows.Count; i++)
                this.indexConfig1.Items.Add(this.AddedStandardVariableGridView.Rows[i].Cells[0].Value.ToString());

            for (int i = 0; i < variable_collection.variables.Count; i++)
            {
                if(Byte.TryParse(variable_collection.variables[i].index, out test))
                    this.indexConfig1.Items.Add(variable_collection.variables[i].index);
            }
                
        }
        /// <summary>
        /// Lists only ordinary variable indices that parse as int and exceed 255, the numeric
        /// complement of PopulateConfig1: "256" and "17342" are listed, "255" is not. Standard
        /// variables are not listed here.
        /// </summary>
        private void PopulateConfig2()
        {
            for (int i = 0; i < variable_collection.variables.Count; i++)
            {
                int test;
                if (int.TryParse(variable_collection.variables[i].index, out test) && test > 255)
                    this.indexConfig2.Items.Add(variable_collection.variables[i].index);
            }
        }
        /// <summary>
        /// Same selection as PopulateConfig1, but it fills indexConfig3.
        /// </summary>
        private void PopulateConfig3()
        {
            Byte test;
            for (int i = 0; i < this.AddedStandardVariableGridView.Rows.Count; i++)
                this.indexConfig3.Items.Add(this.AddedStandardVariableGridView.Rows[i].Cells[0].Value.ToString());

            for (int i = 0; i < variable_collection.variables.Count; i++)
            {
                if (Byte.TryParse(variable_collection.variables[i].index, out test))
                    this.indexConfig3.Items.Add(variable_collection.variables[i].index);
            }
        }

        /// <summary>
        /// Unlike PopulateConfig1 and PopulateConfig3, every ordinary variable index is listed with
        /// no range filter, after the standard variable rows.
        /// </summary>
        private void PopulateConfig7()
        {
            for (int i = 0; i < this.AddedStandardVariableGridView.Rows.Count; i++)
                this.indexConfig7.Items.Add(this.AddedStandardVariableGridView.Rows[i].Cells[0].Value.ToString());

            for (int i = 0; i < variable_collection.variables.Count; i++)
            {
               
                    this.indexConfig7.Items.Add(variable_collection.variables[i].index);
            }
        }
        #endregion Populating test configuration
        /// <summary>
        /// The button's own caption holds the show/hide state, so changing the caption strings
        /// would break the toggle. Showing also clears the grid selection and calls
        /// NewDeviceVariantFunction.
        /// </summary>
        private void ShowVariableCollectionButton_Click(object sender, EventArgs e)
        {
            if (this.ShowVariableCollectionButton.Text == "Show Device Variants")
            {
                this.ShowVariableCollectionButton.Text = "Hide Device Variants";
                this.DeviceVariantCollectionGroupBox.Visible = true;
                this.AddedDeviceVariantsGB.Visible = true;
                DeselectDatagridView(AddedDeviceVariants);
                NewDeviceVariantFunction();
            }
            else
            {
                this.ShowVariableCollectionButton.Text = "Show Device Variants";
                this.DeviceVariantCollectionGroupBox.Visible = false;
                this.AddedDeviceVariantsGB.Visible = false;
            }
            
        }

        /// <summary>
        /// Clears the Selected state of each row one at a time; the rows themselves are left
        /// unchanged.
        /// </summary>
        private void DeselectDatagridView(DataGridView dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].Selected = false;
            }
        }

        #region New Communications Tab Methods
        /// <summary>
        /// Copies the role-menu combo box choices into userInterface. All three identification
        /// menus are checked, and each missing one gets its own WriteError call before the method
        /// returns false without touching userInterface. The nine optional menus get a new
        /// MenuSet_t when chosen and are set to null when their box is empty, so clearing a box
        /// removes an earlier choice. Returns true once all menus are written.
        /// </summary>
        private bool applyCommNetwork()
        {
            this.errorRTB.ResetText();

            // A null selection and a selection whose text is empty are both treated as not set.
            bool observer_identification_set = IdentificationMenu.SelectedItem != null && IdentificationMenu.SelectedItem.ToString() != "";
            bool maintenance_identification_set = MRMSidentification.SelectedItem != null && MRMSidentification.SelectedItem.ToString() != "";
            bool specialist_identification_set = SRMSidentification.SelectedItem != null && SRMSidentification.SelectedItem.ToString() != "";

            if (!observer_identification_set)
                WriteError("The identification menu is required in the observer role menu set!\n", false);
            if (!maintenance_identification_set)
                WriteError("The identification menu is required in the maintenance role menu set!\n", false);
            if (!specialist_identification_set)
                WriteError("The identification menu is required in the specialist role menu set!\n", false);

            if (!(observer_identification_set && maintenance_identification_set && specialist_identification_set))
                return false;

            string menu_id = IdentificationMenu.SelectedItem.ToString();
            userInterface.ObserverRoleMenuSet.IdentificationMenu = new MenuSet_t();
            userInterface.ObserverRoleMenuSet.IdentificationMenu.menuid = menu_id;
            // Every chosen menu id is appended to _used_menuids, and nothing in this method clears
            // that list, so each call adds the ids again.
            AddMenuIdToUsed(menu_id);
            AddMenuIdToUsed(menu_id);

            menu_id = MRMSidentification.SelectedItem.ToString();
            userInterface.MaintenanceRoleMenuSet.IdentificationMenu = new MenuSet_t();
            userInterface.MaintenanceRoleMenuSet.IdentificationMenu.menuid = menu_id;
            AddMenuIdToUsed(menu_id);
            AddMenuIdToUsed(menu_id);

            menu_id = SRMSidentification.SelectedItem.ToString();
            userInterface.SpecialistRoleMenuSet.IdentificationMenu = new MenuSet_t();
            userInterface.SpecialistRoleMenuSet.IdentificationMenu.menuid = menu_id;
            AddMenuIdToUsed(menu_id);
            AddMenuIdToUsed(menu_id);

            // optional menus of the observer role
            if (parameterMenu.SelectedItem != null && parameterMenu.SelectedItem.ToString() != "")
            {
                menu_id = parameterMenu.SelectedItem.ToString();
                userInterface.ObserverRoleMenuSet.ParameterMenu = new MenuSet_t();
                userInterface.ObserverRoleMenuSet.ParameterMenu.menuid = menu_id;
                AddMenuIdToUsed(menu_id);
            }
            else
                userInterface.ObserverRoleMenuSet.ParameterMenu = null;

            if (observationMenu.SelectedItem != null && observationMenu.SelectedItem.ToString() != "")
            {
                menu_id = observationMenu.SelectedItem.ToString();
                userInterface.ObserverRoleMenuSet.ObservationMenu = new MenuSet_t();
                userInterface.ObserverRoleMenuSet.ObservationMenu.menuid = menu_id;
                AddMenuIdToUsed(menu_id);
            }
            else
                userInterface.ObserverRoleMenuSet.ObservationMenu = null;

            if (diagnosisMenu.SelectedItem != null && diagnosisMenu.SelectedItem.ToString() != "")
            {
                menu_id = diagnosisMenu.SelectedItem.ToString();
                userInterface.ObserverRoleMenuSet.DiagnosisMenu = new MenuSet_t();
                userInterface.ObserverRoleMenuSet.DiagnosisMenu.menuid = menu_id;
                AddMenuIdToUsed(menu_id);
            }
            else
                userInterface.ObserverRoleMenuSet.DiagnosisMenu = null;

            // optional menus of the maintenance role
            if (MRMparameter.SelectedItem != null && MRMparameter.SelectedItem.ToString() != "")
            {
                menu_id = MRMparameter.SelectedItem.ToString();
                userInterface.MaintenanceRoleMenuSet.ParameterMenu = new MenuSet_t();
                userInterface.MaintenanceRoleMenuSet.ParameterMenu.menuid = menu_id;
                AddMenuIdToUsed(menu_id);
            }
            else
                userInterface.MaintenanceRoleMenuSet.ParameterMenu = null;

            if (MRMObservation.SelectedItem != null && MRMObservation.SelectedItem.ToString() != "")
            {
                menu_id = MRMObservation.SelectedItem.ToString();
                userInterface.MaintenanceRoleMenuSet.ObservationMenu = new MenuSet_t();
                userInterface.MaintenanceRoleMenuSet.ObservationMenu.menuid = menu_id;
                AddMenuIdToUsed(menu_id);
            }
            else
                userInterface.MaintenanceRoleMenuSet.ObservationMenu = null;

            if (MRMdiagnosis.SelectedItem != null && MRMdiagnosis.SelectedItem.ToString() != "")
            {
                menu_id = MRMdiagnosis.SelectedItem.ToString();
                userInterface.MaintenanceRoleMenuSet.DiagnosisMenu = new MenuSet_t();
                userInterface.MaintenanceRoleMenuSet.DiagnosisMenu.menuid = menu_id;
                AddMenuIdToUsed(menu_id);
            }
            else
                userInterface.MaintenanceRoleMenuSet.DiagnosisMenu = null;

            // optional menus of the specialist role
            if (SRMSparameter.SelectedItem != null && SRMSparameter.SelectedItem.ToString() != "")
            {
                menu_id = SRMSparameter.SelectedItem.ToString();
                userInterface.SpecialistRoleMenuSet.ParameterMenu = new MenuSet_t();
                userInterface.SpecialistRoleMenuSet.ParameterMenu.menuid = menu_id;
                AddMenuIdToUsed(menu_id);
            }
            else
                userInterface.SpecialistRoleMenuSet.ParameterMenu = null;

            if (SRMSobservation.SelectedItem != null && SRMSobservation.SelectedItem.ToString() != "")
            {
                menu_id = SRMSobservation.SelectedItem.ToString();
                userInterface.SpecialistRoleMenuSet.ObservationMenu = new MenuSet_t();
                userInterface.SpecialistRoleMenuSet.ObservationMenu.menuid = menu_id;
                AddMenuIdToUsed(menu_id);
            }
            else
                userInterface.SpecialistRoleMenuSet.ObservationMenu = null;

            if (SRMSdiagnosis.SelectedItem != null && SRMSdiagnosis.SelectedItem.ToString() != "")
            {
                menu_id = SRMSdiagnosis.SelectedItem.ToString();
                userInterface.SpecialistRoleMenuSet.DiagnosisMenu = new MenuSet_t();
                userInterface.SpecialistRoleMenuSet.DiagnosisMenu.menuid = menu_id;
                AddMenuIdToUsed(menu_id);
            }
            else
                userInterface.SpecialistRoleMenuSet.DiagnosisMenu = null;

            return true;
        }

        /// <summary>
        /// Appends without checking for duplicates, so the same id can appear many times.
        /// </summary>
        private void AddMenuIdToUsed(string id)
        {
            _used_menuids.Add(id);
        }

        /// <summary>
        /// An enabled CancelEditMenuButton is taken to mean that a menu edit is open, which blocks
        /// moving forward.
        /// </summary>
        private void NextCommunicationTab_Click(object sender, EventArgs e)
        {
            if (CancelEditMenuButton.Enabled)
            {
                WriteError("Menu editing is in process, can not go forward!", true);
                return;
            }
            else
            {
                

                bool flag = true;
                // The &= operator does not short-circuit, so AllMenuIdISUsed runs even when
                // applyCommNetwork fails. It must run second because it reads the role menu sets
                // that applyCommNetwork has just written. If applyCommNetwork failed early, those
                // sets still hold their earlier values.
                flag &= applyCommNetwork();
                flag &= AllMenuIdISUsed();
                if (flag == true)
                {
                    this.errorRTB.ResetText();
                    this.tabControl1.TabPages.Remove(this.userint);
                    this.tabControl1.TabPages.Add(this.ExternalTextCollection);
                    this.userInterfaceStatus.Image = Properties.Resources._1405358575_f_check_256;
                    // On success the user-interface page is replaced by the external-text page,
                    // and saving_level rises to SAVE_LEVEL_5.
                    this.saving_level = SAVE_LEVEL_t.SAVE_LEVEL_5;
                    DeselectDatagridView(this.externaltextdatagridview);
                    DeselectDatagridView(this.AddedLanguagesGridView);
                }
                else
                {
                    this.userInterfaceStatus.Image = Properties.Resources._1405358678_f_cross_256;
                }
            }
           

        }

        /// <summary>
        /// A menu counts as used when any menu in MenuCollection lists its id in menuRefs, or when
        /// any of the twelve role menu slots holds its id. The role-slot tests sit inside the
        /// Exists predicate but do not depend on x, so they apply whenever the collection is
        /// non-empty, which always holds inside the loop. The first unused menu is reported and
        /// ends the check, so later unused menus are not listed.
        /// </summary>
        private bool AllMenuIdISUsed()
        {
            for (int i = 0; i < userInterface.MenuCollection.Count; i++)
            {
                if (!(userInterface.MenuCollection.Exists(x => x.menuRefs.Exists(y => y.menuId == userInterface.MenuCollection[i].id) ||
                    (userInterface.MaintenanceRoleMenuSet.DiagnosisMenu != null && userInterface.MaintenanceRoleMenuSet.DiagnosisMenu.menuid == userInterface.MenuCollection[i].id) ||
                    (userInterface.MaintenanceRoleMenuSet.IdentificationMenu != null && userInterface.MaintenanceRoleMenuSet.IdentificationMenu.menuid == userInterface.MenuCollection[i].id) ||
                    (userInterface.MaintenanceRoleMenuSet.ObservationMenu != null && userInterface.MaintenanceRoleMenuSet.ObservationMenu.menuid == userInterface.MenuCollection[i].id) ||
                    (userInterface.MaintenanceRoleMenuSet.ParameterMenu != null && userInterface.MaintenanceRoleMenuSet.ParameterMenu.menuid == userInterface.MenuCollection[i].id) ||
                    (userInterface.ObserverRoleMenuSet.DiagnosisMenu != null && userInterface.ObserverRoleMenuSet.DiagnosisMenu.menuid == userInterface.MenuCollection[i].id) ||
                    (userInterface.ObserverRoleMenuSet.IdentificationMenu != null && userInterface.ObserverRoleMenuSet.IdentificationMenu.menuid == userInterface.MenuCollection[i].id) ||
                    (userInterface.ObserverRoleMenuSet.ObservationMenu != null && userInterface.ObserverRoleMenuSet.ObservationMenu.menuid == userInterface.MenuCollection[i].id) ||
                    (userInterface.ObserverRoleMenuSet.ParameterMenu != null && userInterface.ObserverRoleMenuSet.ParameterMenu.menuid == userInterface.MenuCollection[i].id) ||
                    (userInterface.SpecialistRoleMenuSet.DiagnosisMenu != null && userInterface.SpecialistRoleMenuSet.DiagnosisMenu.menuid == userInterface.MenuCollection[i].id) ||
                    (userInterface.SpecialistRoleMenuSet.IdentificationMenu != null && userInterface.SpecialistRoleMenuSet.IdentificationMenu.menuid == userInterface.MenuCollection[i].id) ||
                    (userInterface.SpecialistRoleMenuSet.ObservationMenu != null && userInterface.SpecialistRoleMenuSet.ObservationMenu.menuid == userInterface.MenuCollection[i].id) ||
                    (userInterface.SpecialistRoleMenuSet.ParameterMenu != null && userInterface.SpecialistRoleMenuSet.ParameterMenu.menuid == userInterface.MenuCollection[i].id))))
                {
                    WriteError("The menu: " + userInterface.MenuCollection[i].id + ", not used in the role menu set nor as submenu!", true);
                    return false;
                }

            }
            return true;

        }

        /// <summary>
        /// Going back is allowed only when no menu edit is open. It returns to the communication
        /// page, marks the user-interface step with the cross, lowers saving_level to SAVE_LEVEL_3
        /// and calls btnNewMenu_Click with the same arguments before clearing the communication
        /// grid selection.
        /// </summary>
        private void UserINterfacePreviousButton_Click(object sender, EventArgs e)
        {

            if (this.CancelEditMenuButton.Enabled == false)
            {
                this.errorRTB.ResetText();
                this.tabControl1.TabPages.Remove(this.userint);
                this.tabControl1.TabPages.Add(this.CommunicatonTabControl);
                this.userInterfaceStatus.Image = Properties.Resources._1405358678_f_cross_256;
                this.saving_level = SAVE_LEVEL_t.SAVE_LEVEL_3;
                btnNewMenu_Click(sender, e);
                DeselectDatagridView(this.CommunicationsGridView);
                this.DeletConnectionSymbol.Enabled = false;
            }
            else
                WriteError("There are menu element in the editing process please save back or cancel the editing before go back!\n\n", true);
        }
        #endregion
    }
}
