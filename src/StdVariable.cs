/*
 * Covers removing entries from the profile characteristic tree and loading an added standard
 * variable into the editor. EditStandardVariable_Click resets the editor, passes the selected
 * variable through Clone into local_stdvar, shows it with ViewStdVariable and locks both grids
 * while the edit is open. editStdVariableFlag marks the open edit, and the previous button of the
 * device function page refuses to leave while it is set. ViewStdVariable fills the fields and
 * enables only the controls allowed for that variable's id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        private void RemovePc_Click(object sender, EventArgs e)
        {
            if (FeaturesProfileCharacteristic.SelectedNode != null)
            {
                // Node Text longer than 12 characters marks a function class that cannot be
                // removed here; a text of 12 characters or fewer is removed.
                int index = FeaturesProfileCharacteristic.SelectedNode.Index;
                string removeKey = FeaturesProfileCharacteristic.SelectedNode.Name;
                if (FeaturesProfileCharacteristic.SelectedNode.Text.Length > 12)
                {
                    WriteError("This function class is required for the selected smart sensor type or BLOB/FW transfer support!", true);
                }
                else
                {
                    // The entry is removed from profileCharacteristic by the node's Name and from
                    // the tree by its index, so the two must stay in step.
                    features.profileCharacteristic.Remove(removeKey);
                    FeaturesProfileCharacteristic.Nodes.RemoveAt(index);
                }
            }
        }

        private void ViewStdVariable()
        {
            // Only non-null values are copied, and a null field leaves the control as it was; the
            // edit handler calls ResetStdVariable before this.
            if (local_stdvar.fixed_lenght_restriction != null)
                std_fix.Text = local_stdvar.fixed_lenght_restriction;
            if (local_stdvar.defaultvalue != null)
                std_def.Text = local_stdvar.defaultvalue;
            if (local_stdvar.excludedfromdatastorage != null)
                excludedfromdataS.SelectedItem = local_stdvar.excludedfromdatastorage;
            // Each known id sets std_id, enables the attribute group and enables just the extra
            // controls for that id. An id not listed here sets no id text and enables nothing, and
            // ApplyStandardVariableFunction still runs.
            switch (local_stdvar.id)
            {
                case "V_DirectParameters_1":
                    std_id.Text = "V_DirectParameters_1";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    // For V_DirectParameters_1 the record item subindex list is emptied before its
                    // group is enabled.
                    StdRecordItemRefSubindexComboBox.Items.Clear();
                    StdRecordItemRefGroupBox.Enabled = true;
                    break;
                case "V_DirectParameters_2":
                    std_id.Text = "V_DirectParameters_2";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    break;
                case "V_SystemCommand":
                    std_id.Text = "V_SystemCommand";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    // V_SystemCommand is the only case that enables the single value, value range
                    // and single value reference groups together.
                    StdVariableSingleValueGroupBox.Enabled = true;
                    StdValueRangeGroupBox.Enabled = true;
                    StdSingleValueRefGroupBox.Enabled = true;
                    break;
                case "V_DeviceAccessLocks":
                    std_id.Text = "V_DeviceAccessLocks";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    // Only V_DeviceAccessLocks, V_ApplicationSpecificTag and V_OffsetTime enable
                    // the excluded from data storage choice.
                    excludedfromdataS.Enabled = true;
                    break;
                case "V_VendorName":
                    std_id.Text = "V_VendorName";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    // The vendor, product, serial number and revision ids enable both the fixed
                    // length and default value fields.
                    std_fix.Enabled = true;
                    std_def.Enabled = true;
                    break;
                case "V_VendorText":
                    std_id.Text = "V_VendorText";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    std_fix.Enabled = true;
                    std_def.Enabled = true;
                    break;
                case "V_ProductName":
                    std_id.Text = "V_ProductName";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    std_fix.Enabled = true;
                    std_def.Enabled = true;
                    break;
                case "V_ProductID":
                    std_id.Text = "V_ProductID";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    std_fix.Enabled = true;
                    std_def.Enabled = true;
                    break;
                case "V_ProductText":
                    std_id.Text = "V_ProductText";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    std_fix.Enabled = true;
                    std_def.Enabled = true;
                    break;
                case "V_SerialNumber":
                    std_id.Text = "V_SerialNumber";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    std_fix.Enabled = true;
                    std_def.Enabled = true;
                    break;
                case "V_HardwareRevision":
                    std_id.Text = "V_HardwareRevision";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    std_fix.Enabled = true;
                    std_def.Enabled = true;
                    break;
                case "V_FirmwareRevision":
                    std_id.Text = "V_FirmwareRevision";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    std_fix.Enabled = true;
                    std_def.Enabled = true;
                    break;
                case "V_ApplicationSpecificTag":
                    std_id.Text = "V_ApplicationSpecificTag";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    excludedfromdataS.Enabled = true;
                    std_fix.Enabled = true;
                    std_def.Enabled = true;
                    break;
                case "V_ErrorCount":
                    // V_ErrorCount and V_DeviceStatus allow only a default value, while
                    // V_DetailedDeviceStatus also allows a fixed length.
                    std_id.Text = "V_ErrorCount";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    std_def.Enabled = true;
                    break;
                case "V_DeviceStatus":
                    std_id.Text = "V_DeviceStatus";
                    StandardVariableAttributesGroupBox.Enabled = true;                    
                    std_def.Enabled = true;
                    break;
                case "V_DetailedDeviceStatus":
                    std_id.Text = "V_DetailedDeviceStatus";
                    StandardVariableAttributesGroupBox.Enabled = true;                    
                    std_def.Enabled = true;
                    std_fix.Enabled = true;
                    break;
                case "V_ProcessDataInput":
                    std_id.Text = "V_ProcessDataInput";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    break;
                case "V_ProcessDataOutput":
                    std_id.Text = "V_ProcessDataOutput";
                    StandardVariableAttributesGroupBox.Enabled = true;
                    break;
                case "V_OffsetTime":
                    // V_OffsetTime enables the value range and single values but not single value
                    // references.
                    std_id.Text = "V_OffsetTime";
                    excludedfromdataS.Enabled = true;
                    std_def.Enabled = true;
                    StandardVariableAttributesGroupBox.Enabled = true;
                    StdVariableSingleValueGroupBox.Enabled = true;
                    StdValueRangeGroupBox.Enabled = true;
                    break;
            }
            ApplyStandardVariableFunction(true);
        }

        private void EditStandardVariable_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            if (AddedStandardVariableGridView.SelectedRows.Count != 0)
            {
                EditStandardVariable.Enabled = false;
                DeletStdVariableRef.Enabled = false;
                CancelStdVarEditing.Enabled = true;
                AddStandardVariableButton.Enabled = true;
                ResetStdVariable();
                StdVariablesAttributesTableLayout.Enabled = true;
                // The variable is looked up by the id in the second cell of the selected row, cast
                // to StdVariableRef_t for the comparison, and passed through Clone before being
                // shown.
                local_stdvar = Clone<StdVariableRef_t>(variable_collection.standard_variables.Find(x => ((StdVariableRef_t)x).id == AddedStandardVariableGridView.SelectedRows[0].Cells[1].Value.ToString()));
                ViewStdVariable();
                StandardVariablesGridView.Enabled = false;
                // While the edit is open, the add button is relabelled as an overwrite and shows a
                // warning image.
                AddStandardVariableButton.Text = "Overwrite existing standard variable >>";
                AddStandardVariableButton.ImageList = imageListWarning;
                AddStandardVariableButton.ImageIndex = 1;
                // While this flag is set, DeviceFunctionPrevious_Click refuses to leave the page.
                editStdVariableFlag = true;
                AddedStandardVariableGridView.Enabled = false;
            }
        }
    }
}
