/*
 * Edits the standard variables of the form: it maps data-type names to and from E_DATA_TYPE_t,
 * moves single-value refs between an available grid and an added grid, adds and deletes single
 * values and value ranges after checking them against per-variable limits, and presets wire
 * settings when a connection type is picked. Most edits act only when IODD_version is 1.1. Each
 * edit changes both a model list and a grid row, and the grid is re-sorted after each add. Edits
 * for V_DirectParameters_1 go to stdrecorditemref and all others to local_stdvar. Delete handlers
 * read the grid's selected row, and the CellMouseClick handlers enable the matching button once a
 * row has been clicked.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Register the datatype on the StdVariable-field
        /// </summary>
        private void MakeDatatypeForStdVariable()
        {
            // Runs only while CancelStdVarEditing is disabled, and reads the type name from the
            // third cell of the first selected row of StandardVariablesGridView, so a row must be
            // selected.
            if (!CancelStdVarEditing.Enabled)
            {
                // Any text not listed below, IntegerT included, leaves e_datatype as it was; for
                // example 'RecordT' sets E_DATA_TYPE_RECORDT.
                switch (StandardVariablesGridView.SelectedRows[0].Cells[2].Value.ToString())
                {
                    case "BooleanT":
                        local_stdvar.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;
                        break;
                    case "UIntegerT":
                        local_stdvar.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                        break;
                    case "StringT":
                        local_stdvar.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                        break;
                    case "OctetStringT":
                        local_stdvar.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                        break;
                    case "RecordT":
                        local_stdvar.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_RECORDT;
                        break;
                    case "ProcessDataInUnionT":
                        local_stdvar.e_datatype = E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAIN;
                        break;
                    case "ProcessDataOutUnionT":
                        local_stdvar.e_datatype = E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAOUT;
                        break;
                }
            }
        }
        /// <summary>
        /// Get the string-datatype from actual StdVariable-datatype
        /// </summary>
        private string DatatypeForStdVariable()
        {
            // Reverse of MakeDatatypeForStdVariable for local_stdvar; this mapping also knows
            // IntegerT, and any other enum value gives an empty string.
            switch (local_stdvar.e_datatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    return "BooleanT";
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    return "UIntegerT";
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    return "IntegerT";
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    return "StringT";
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    return "OctetStringT";
                case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                    return "RecordT";
                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAIN:
                    return "ProcessDataInUnionT";
                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAOUT:
                    return "ProcessDataOutUnionT";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Get the string-datatype from given StdVariable
        /// </summary>
        /// <param name="std_variable">StdVariable</param>
        private string ReturnStringDatatype(StdVariableRef_t std_variable)
        {
            // Same mapping as DatatypeForStdVariable, but for the passed variable instead of
            // local_stdvar; unknown types also give an empty string.
            switch (std_variable.e_datatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    return "BooleanT";
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    return "UIntegerT";
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    return "IntegerT";
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    return "StringT";
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    return "OctetStringT";
                case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                    return "RecordT";
                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAIN:
                    return "ProcessDataInUnionT";
                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAOUT:
                    return "ProcessDataOutUnionT";
                default:
                    return "";
            }
        }
        /// <summary>
        /// remove unfinished StdVariable from Variable_Collection
        /// </summary>
        private void RemoveEditedStdVariable()
        {
            // Acts only while editing can still be cancelled and standard_variables holds an entry
            // with local_stdvar.id; FindIndex gives the first such entry, so only that one is
            // removed from the list.
            if (variable_collection.standard_variables.Exists(x => x.id == local_stdvar.id) && CancelStdVarEditing.Enabled)
            {
                variable_collection.standard_variables.RemoveAt(variable_collection.standard_variables.FindIndex(x => x.id == local_stdvar.id));
                // Grid rows whose second cell holds the same id are removed from
                // AddedStandardVariableGridView, keeping the grid in step with the list.
                for (int count = 0; count < AddedStandardVariableGridView.Rows.Count; count++)
                if (AddedStandardVariableGridView.Rows[count].Cells[1].Value.ToString() == local_stdvar.id)
                {
                    AddedStandardVariableGridView.Rows.RemoveAt(count);
                }
            }
        }
        private void AddStdSingleValueRefButton_Click(object sender, EventArgs e)
        {
            // Single-value refs are handled only for IODD 1.1; for other versions the click does
            // nothing.
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
            {
                StdSingleValueRef_t local_singlevalueref = new StdSingleValueRef_t();
                // The ref keeps only the value from the second cell; the first cell is copied into
                // the added grid but not stored in the model.
                local_singlevalueref.value = StdSingleValueRefsView.SelectedRows[0].Cells[1].Value.ToString();
                AddedStdSingleValueRefsView.Rows.Add(new string[]{ StdSingleValueRefsView.SelectedRows[0].Cells[0].Value.ToString(), local_singlevalueref.value });
                System.Windows.Forms.DataGridViewColumn sortColumn = new DataGridViewColumn();
                sortColumn = AddedStdSingleValueRefsView.Columns[0];
                // The added grid is re-sorted by its first column after each insertion.
                AddedStdSingleValueRefsView.Sort(sortColumn, System.ComponentModel.ListSortDirection.Ascending);
                // Taking the row out of the available grid keeps the two grids disjoint, so the
                // same ref cannot be added twice; the button stays disabled until another row is
                // clicked.
                StdSingleValueRefsView.Rows.RemoveAt(StdSingleValueRefsView.SelectedRows[0].Index);
                AddStdSingleValueRefButton.Enabled = false;
                // Refs for V_DirectParameters_1 go to stdrecorditemref; any other variable stores
                // them in local_stdvar.
                if (std_id.Text == "V_DirectParameters_1")// Special Std_VARIABLE via SingleValueRef for Record 0 index_15 Direct ParameterPage1
                {
                    stdrecorditemref.stdsinglevaluerefs.Add(local_singlevalueref);
                    // The list is sorted by value as strings, so for example '10' comes before
                    // '9'.
                    stdrecorditemref.stdsinglevaluerefs.Sort(delegate(StdSingleValueRef_t x, StdSingleValueRef_t y) { return x.value.CompareTo(y.value); });
                }
                else
                {
                    local_stdvar.stdsinglevalueref.Add(local_singlevalueref);
                    local_stdvar.stdsinglevalueref.Sort(delegate(StdSingleValueRef_t x, StdSingleValueRef_t y) { return x.value.CompareTo(y.value); });
                }
            }
        }
        private void DeletStdSingleValueRefButton_Click(object sender, EventArgs e)
        {
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
            {
               // The model entry is found by the value in the selected row's second cell; the list
               // must hold that value, since FindIndex gives -1 otherwise and RemoveAt then
               // throws.
               if (std_id.Text == "V_DirectParameters_1")
                    stdrecorditemref.stdsinglevaluerefs.RemoveAt(stdrecorditemref.stdsinglevaluerefs.FindIndex(x => x.value == AddedStdSingleValueRefsView.SelectedRows[0].Cells[1].Value.ToString()));
                else
                    local_stdvar.stdsinglevalueref.RemoveAt(local_stdvar.stdsinglevalueref.FindIndex(x => x.value == AddedStdSingleValueRefsView.SelectedRows[0].Cells[1].Value.ToString()));
                // The row goes back to the available grid before it leaves the added grid, because
                // both this line and the model lookup read cells of the still-selected row.
                StdSingleValueRefsView.Rows.Add(new string[] { AddedStdSingleValueRefsView.SelectedRows[0].Cells[0].Value.ToString(), AddedStdSingleValueRefsView.SelectedRows[0].Cells[1].Value.ToString() });
                System.Windows.Forms.DataGridViewColumn sortColumn = new DataGridViewColumn();
                sortColumn = StdSingleValueRefsView.Columns[0];
                StdSingleValueRefsView.Sort(sortColumn, System.ComponentModel.ListSortDirection.Ascending);
                // Removed last, once nothing else needs the selected row.
                AddedStdSingleValueRefsView.Rows.RemoveAt(AddedStdSingleValueRefsView.SelectedRows[0].Index);
                DeletStdSingleValueRefButton.Enabled = false;
            }
        }
        private void StdSingleValueRefsView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking an available ref enables Add; the Add handler disables it again after use.
            AddStdSingleValueRefButton.Enabled = true;
        }
        private void AddedStdSingleValueRefsView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking an added ref enables Delete; the Delete handler disables it again after
            // use.
            DeletStdSingleValueRefButton.Enabled = true;
        }
        private void AddStdSingleValue_Click(object sender, EventArgs e)
        {
            // Stays 0 when parsing fails, so text that is not a valid Int16, such as '40000',
            // never reaches the 64..127 range below.
            Int16 val = 0;
            // Both value and name are required; because of this check the name tests further down
            // always pass, so Name is set whenever a grid row reads Name.value.
            if (StdSingleValueValueBox.Text != "" && StdSingleValueNameBox.Text != "")
            {
                if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
                {
                    SingleValue_t local_single = new SingleValue_t();
                    // V_DirectParameters_1 and V_SystemCommand accept 160..255; variables other
                    // than these and V_OffsetTime are ignored without a message.
                    if (std_id.Text == "V_DirectParameters_1" || std_id.Text == "V_SystemCommand")
                    {
                        // Example: '200' passes and is added; '100' fails here and falls through
                        // to the smart-sensor check.
                        if (Int16.TryParse(StdSingleValueValueBox.Text, out val) && val >= 160 && val <= 255)
                        {
                            AddSingleValue(local_single);
                        }
                        else
                        {
                            // For a smart sensor, V_SystemCommand also accepts 64..127, and a
                            // value outside it is dropped without any message;
                            // V_DirectParameters_1, or any variable on a non-smart sensor, gets
                            // the 160..255 error.
                            if (smart_sensor != null && smart_sensor.isSmartSensor && std_id.Text == "V_SystemCommand")
                            {
                                if (val >= 64 && val <= 127)
                                {
                                    AddSingleValue(local_single);
                                }
                            }
                            else
                            WriteError("Error: The allowed value range is 160..255!\n", true);
                        }
                    }
                    else if (std_id.Text == "V_OffsetTime")
                    {
                        // V_OffsetTime accepts 0..255; for example '0' and '255' pass, while '256'
                        // and '-1' fail.
                        if (Int16.TryParse(StdSingleValueValueBox.Text, out val) && val < 256 && val >= 0)
                        {
                            Random rand_num = new Random();
                            // Random.Next(1, 1000000) gives 1..999999, and the number appears
                            // twice in the text id, so 42 gives 'Std_V_42_42'.
                            int generated_id = rand_num.Next(1, 1000000);
                            local_single.value = StdSingleValueValueBox.Text;
                            if (StdSingleValueNameBox.Text != "")
                            {
                                local_single.Name = new External_Text_Collection_t("Std_V_" + generated_id.ToString() + "_"  +generated_id.ToString(), StdSingleValueNameBox.Text);
                            }
                            // V_OffsetTime values go to local_stdvar, never to stdrecorditemref.
                            local_stdvar.singlevalues.Add(local_single);
                            local_stdvar.singlevalues.Sort(delegate(SingleValue_t x, SingleValue_t y) { return x.value.CompareTo(y.value); });
                            StdSingleVAlueView.Rows.Add(new string[] { local_single.Name.value, local_single.value });
                            System.Windows.Forms.DataGridViewColumn sortColumn = new DataGridViewColumn();
                            sortColumn = StdSingleVAlueView.Columns[0];
                            // The grid is sorted by its first column, the name, while the list is
                            // sorted by value, so their orders can differ; delete therefore finds
                            // the entry by value, not by index.
                            StdSingleVAlueView.Sort(sortColumn, System.ComponentModel.ListSortDirection.Ascending);
                            StdSingleValueValueBox.ResetText();
                            StdSingleValueNameBox.ResetText();
                        }
                        else
                            WriteError("Error: The value is out of value range!\n", true);
                    }
                }                
            }
            else
                WriteError("The value field and name field is required!", true);
        }
        /// <summary>
        /// Shared add path for the 160..255 and smart-sensor 64..127 cases; it reads value and name
        /// straight from the text boxes and uses the passed object only as the entry to fill.
        /// </summary>
        private void AddSingleValue(SingleValue_t local_single)
        {
            Random rand_num = new Random();
            // The text id is 'Std_V_' plus a number in 1..999999, for example 'Std_V_42', unlike
            // the doubled form used for V_OffsetTime.
            int generated_id = rand_num.Next(1, 1000000);
            local_single.value = StdSingleValueValueBox.Text;
            if (StdSingleValueNameBox.Text != "")
            {
                local_single.Name = new External_Text_Collection_t("Std_V_" + generated_id.ToString(), StdSingleValueNameBox.Text);
            }
            // Goes to stdrecorditemref for V_DirectParameters_1 and to local_stdvar otherwise;
            // both lists are kept sorted by value as strings.
            if (std_id.Text == "V_DirectParameters_1")// Special Std_VARIABLE via SingleValues for Record 0 index_15 Direct ParameterPage1
            {
                stdrecorditemref.singlevalues.Add(local_single);
                stdrecorditemref.singlevalues.Sort(delegate(SingleValue_t x, SingleValue_t y) { return x.value.CompareTo(y.value); });
            }
            else
            {
                local_stdvar.singlevalues.Add(local_single);
                local_stdvar.singlevalues.Sort(delegate(SingleValue_t x, SingleValue_t y) { return x.value.CompareTo(y.value); });
            }
            StdSingleVAlueView.Rows.Add(new string[] { local_single.Name.value, local_single.value });
            System.Windows.Forms.DataGridViewColumn sortColumn = new DataGridViewColumn();
            sortColumn = StdSingleVAlueView.Columns[0];
            StdSingleVAlueView.Sort(sortColumn, System.ComponentModel.ListSortDirection.Ascending);
            // Clearing both boxes readies the form for the next entry.
            StdSingleValueValueBox.ResetText();
            StdSingleValueNameBox.ResetText();
        }
        private void StdSingleVAlueView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DeletStdSingleValue.Enabled = true;
        }
        private void DeletStdSingleValue_Click(object sender, EventArgs e)
        {
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
            {
                // Looks up the entry by the selected row's value cell, which works even though
                // grid and list are sorted differently; the value must be present in the list.
                if (std_id.Text == "V_DirectParameters_1")
                    stdrecorditemref.singlevalues.RemoveAt(stdrecorditemref.singlevalues.FindIndex(x => x.value == StdSingleVAlueView.SelectedRows[0].Cells[1].Value.ToString()));
                else
                    local_stdvar.singlevalues.RemoveAt(local_stdvar.singlevalues.FindIndex(x => x.value == StdSingleVAlueView.SelectedRows[0].Cells[1].Value.ToString()));
                // The grid row is removed last because the lookup above reads it.
                StdSingleVAlueView.Rows.RemoveAt(StdSingleVAlueView.SelectedRows[0].Index);
            }
            // Disabled for every version, so another row click is needed before the next delete.
            DeletStdSingleValue.Enabled = false;
        }
        private void DeletStdValueRange_Click(object sender, EventArgs e)
        {
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
            {
                // Removes by the grid row's index, so grid order must match list order; after each
                // add, both the list and the grid are sorted by lower value.
                if (std_id.Text != "V_DirectParameters_1")
                    local_stdvar.valueranges.RemoveAt(StdValueRangeView.SelectedRows[0].Index);
                else
                    stdrecorditemref.valueranges.RemoveAt(StdValueRangeView.SelectedRows[0].Index);
                // The model entry is removed first, while the selected index still refers to the
                // same row.
                StdValueRangeView.Rows.RemoveAt(StdValueRangeView.SelectedRows[0].Index);
            }
            DeletStdValueRange.Enabled = false;
        }
        private void AddStdValueRange_Click(object sender, EventArgs e)
        {
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
            {
                // Both bounds are required; the name is optional.
                if (StdValueRangeLowerBox.Text != "" && StdValueRangeUpperBox.Text != "")
                {
                    Int16 lower_bound, upper_bound;
                    // Both bounds must parse as Int16 and lower must be strictly below upper, so
                    // '160' to '160' is rejected, as is '200' to '180'.
                    if (Int16.TryParse(StdValueRangeLowerBox.Text, out lower_bound) && Int16.TryParse(StdValueRangeUpperBox.Text, out upper_bound) && lower_bound < upper_bound)
                    {
                        // Only V_DirectParameters_1, V_SystemCommand and V_OffsetTime take ranges;
                        // for any other variable nothing is added and no message is shown.
                        if (std_id.Text == "V_DirectParameters_1" || std_id.Text == "V_SystemCommand")
                        {
                            // Both bounds must lie in 160..255; Convert.ToInt16 re-parses text
                            // that TryParse has already accepted. Example: 160..200 passes, while
                            // 150..200 is reported as reserved.
                            if (System.Convert.ToInt16(StdValueRangeLowerBox.Text) < 256 && System.Convert.ToInt16(StdValueRangeLowerBox.Text) > 159 &&
                                System.Convert.ToInt16(StdValueRangeUpperBox.Text) < 256 && System.Convert.ToInt16(StdValueRangeUpperBox.Text) > 159)
                            {
                                ValueRange_t local_valueRange = new ValueRange_t();
                                local_valueRange.lower_value = StdValueRangeLowerBox.Text;
                                local_valueRange.Upper_Value = StdValueRangeUpperBox.Text;
                                if (StdValueRangeNameBox.Text != "")
                                {
                                    // Without a name, Name is not assigned here, and the grid's
                                    // third column gets the empty text from the box.
                                    local_valueRange.Name = new External_Text_Collection_t("Std_V_" + HelperClass.GetRandomId(), StdValueRangeNameBox.Text);
                                }

                                if (std_id.Text != "V_DirectParameters_1")
                                {
                                    local_stdvar.valueranges.Add(local_valueRange);
                                    // Ordered by lower_value as a string; in 160..255 every bound
                                    // has three digits, so this matches numeric order.
                                    local_stdvar.valueranges.Sort(delegate(ValueRange_t x, ValueRange_t y) { return x.lower_value.CompareTo(y.lower_value); });
                                }
                                else
                                {
                                    stdrecorditemref.valueranges.Add(local_valueRange);
                                    stdrecorditemref.valueranges.Sort(delegate(ValueRange_t x, ValueRange_t y) { return x.lower_value.CompareTo(y.lower_value); });
                                }
                                // The grid row holds lower, upper and the name text, and the grid
                                // is then sorted by its first column, the lower value.
                                StdValueRangeView.Rows.Add(new string[] { local_valueRange.lower_value, local_valueRange.Upper_Value, StdValueRangeNameBox.Text });
                                System.Windows.Forms.DataGridViewColumn sortColumn = new DataGridViewColumn();
                                sortColumn = StdValueRangeView.Columns[0];
                                StdValueRangeView.Sort(sortColumn, System.ComponentModel.ListSortDirection.Ascending);
                                StdValueRangeLowerBox.ResetText();
                                StdValueRangeUpperBox.ResetText();
                                StdValueRangeNameBox.ResetText();
                            }
                        else
                                WriteError("Error: The LowerValue nad UpperValue are in reserved range!\n", true);
                        }
                        else if (std_id.Text == "V_OffsetTime")
                        {
                            // V_OffsetTime allows the full 0..255 for both bounds; for example
                            // 0..255 passes and 0..300 is out of range.
                            if (System.Convert.ToInt16(StdValueRangeLowerBox.Text) >= 0 && System.Convert.ToInt16(StdValueRangeLowerBox.Text) <= 255 &&
                                System.Convert.ToInt16(StdValueRangeUpperBox.Text) >= 0 && System.Convert.ToInt16(StdValueRangeUpperBox.Text) <= 255)
                            {
                                ValueRange_t local_valueRange = new ValueRange_t();
                                local_valueRange.lower_value = StdValueRangeLowerBox.Text;
                                local_valueRange.Upper_Value = StdValueRangeUpperBox.Text;
                                if (StdValueRangeNameBox.Text != "")
                                {
                                    local_valueRange.Name = new External_Text_Collection_t("Std_V_" + HelperClass.GetRandomId(), StdValueRangeNameBox.Text);
                                }
                                if (std_id.Text != "V_DirectParameters_1")
                                {
                                    local_stdvar.valueranges.Add(local_valueRange);
                                    // In 0..255 string order can differ from numeric order; for
                                    // example a lower '20' sorts before '5'.
                                    local_stdvar.valueranges.Sort(delegate(ValueRange_t x, ValueRange_t y) { return x.lower_value.CompareTo(y.lower_value); });
                                }
                                else
                                {
                                    stdrecorditemref.valueranges.Add(local_valueRange);
                                    stdrecorditemref.valueranges.Sort(delegate(ValueRange_t x, ValueRange_t y) { return x.lower_value.CompareTo(y.lower_value); });
                                }
                                StdValueRangeView.Rows.Add(new string[] { local_valueRange.lower_value, local_valueRange.Upper_Value, StdValueRangeNameBox.Text });
                                System.Windows.Forms.DataGridViewColumn sortColumn = new DataGridViewColumn();
                                sortColumn = StdValueRangeView.Columns[0];
                                StdValueRangeView.Sort(sortColumn, System.ComponentModel.ListSortDirection.Ascending);
                                StdValueRangeLowerBox.ResetText();
                                StdValueRangeUpperBox.ResetText();
                                StdValueRangeNameBox.ResetText();
                            }
                            else
                                WriteError("Error: The LowerValue nad UpperValue are out of allowed value range!\n", true);

                        }

                    }
                    else
                        WriteError("Error: The LowerValue must be less then the UpperValue!\n", true);
                }
                else
                    WriteError("Error: The Lowervalue and Uppervalue are required!\n", true);
            }
        }
        private void StdValueRangeView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Enables delete once a range row is clicked; the delete handler disables it again.
            DeletStdValueRange.Enabled = true;
        }
        private void ConnectionTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens when the selection is cleared.
            if (ConnectionTypeComboBox.SelectedItem != null)
            {
                // Every change first disables the group and wires 5 to 9 and calls Reset_AllWire;
                // the branch below then applies its own settings last. An unlisted type leaves the
                // group visible but disabled.
                SpecificConnectionTypeGroupBox.Enabled = false;
                SpecificConnectionTypeGroupBox.Visible = true;
                Wire5GB.Enabled = false;
                Wire6GB.Enabled = false;
                Wire7GB.Enabled = false;
                Wire8GB.Enabled = false;
                Wire9GB.Enabled = false;
                Reset_AllWire();
                // For M5, M8 and M12-4 connectors, wires 1, 3 and 4 are fixed as BN/L+, BU/L- and
                // BK/C/Q and locked, and only wire 2 stays editable, preset to WH.
                if (ConnectionTypeComboBox.SelectedItem.ToString() == "M5ConnectionT" ||
                    ConnectionTypeComboBox.SelectedItem.ToString() == "M8ConnectionT" ||
                    ConnectionTypeComboBox.SelectedItem.ToString() == "M12-4ConnectionT")
                {
                    SpecificConnectionTypeGroupBox.Enabled = true;
                    Wire4GB.Enabled = false;
                    Wire4Color.SelectedItem = "BK";
                    Wire4Function.SelectedItem = "C/Q";
                    Wire3GB.Enabled = false;
                    Wire3Color.SelectedItem = "BU";
                    Wire3Function.SelectedItem = "L-";
                    Wire1GB.Enabled = false;
                    Wire1Color.SelectedItem = "BN";
                    Wire1Function.SelectedItem = "L+";
                    Wire2Gb.Enabled = true;
                    Wire2Color.SelectedItem = "WH";
                }
                else if (ConnectionTypeComboBox.SelectedItem.ToString() == "M12-5ConnectionT")
                {
                    // M12-5 uses the same fixed wires 1, 3 and 4 but leaves wire 2 and wire 5
                    // editable, with no color preset for wire 2.
                    SpecificConnectionTypeGroupBox.Enabled = true;
                    Wire4GB.Enabled = false;
                    Wire4Color.SelectedItem = "BK";
                    Wire4Function.SelectedItem = "C/Q";
                    Wire3GB.Enabled = false;
                    Wire3Color.SelectedItem = "BU";
                    Wire3Function.SelectedItem = "L-";
                    Wire1GB.Enabled = false;
                    Wire1Color.SelectedItem = "BN";
                    Wire1Function.SelectedItem = "L+";
                    Wire5GB.Enabled = true;
                    Wire2Gb.Enabled = true;
                }
                else if (ConnectionTypeComboBox.SelectedItem.ToString() == "OtherConnectionT")
                {
                    // Other connections unlock wires 1 and 3 to 9 without presets; Wire2Gb is not
                    // changed here.
                    SpecificConnectionTypeGroupBox.Enabled = true;
                    Wire1GB.Enabled = true;
                    Wire3GB.Enabled = true;
                    Wire4GB.Enabled = true;
                    Wire5GB.Enabled = true;
                    Wire6GB.Enabled = true;
                    Wire7GB.Enabled = true;
                    Wire8GB.Enabled = true;
                    Wire9GB.Enabled = true;
                }
                else if (ConnectionTypeComboBox.SelectedItem.ToString() == "CableConnectionT")
                {
                    // Cable connections get the same settings as OtherConnectionT: wires 1 and 3
                    // to 9 unlocked, no presets, Wire2Gb unchanged.
                    SpecificConnectionTypeGroupBox.Enabled = true;
                    Wire1GB.Enabled = true;
                    Wire3GB.Enabled = true;
                    Wire4GB.Enabled = true;
                    Wire5GB.Enabled = true;
                    Wire6GB.Enabled = true;
                    Wire7GB.Enabled = true;
                    Wire8GB.Enabled = true;
                    Wire9GB.Enabled = true;
                }
            }
        }
    }
}
