/*
 * Sets up a new IODD project in the form and handles several of its input controls. startNewIODD
 * resets the editors and object state, then calls PopulateFixedFields to refill the standard
 * variable, error and event grids and rebuild the hash sets derived from them. It then nulls both
 * IODD paths and seeds the id boxes with their prefixes. SaveToCollection_Click adds, edits or
 * renames datatypes in datatype_collection, and the refresh_ methods rebuild the tree and grid
 * views from the collections after such changes. The testConfig methods parse the
 * test-configuration boxes into Config objects on commnetwork and return an error string that is
 * empty when nothing failed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Resets the profile header and refills the standard-variable, standard-error and
        /// standard-event grids with fixed rows, then rebuilds the lookup sets taken from those
        /// grids. Each grid is cleared before it is filled, so calling this again does not
        /// duplicate rows. startNewIODD calls it after InitializeObjectVariables and the version
        /// assignment.
        /// </summary>
        private void PopulateFixedFields()
        {
            SetProjectManager(false);

            //reset the profile_header again
            profile_header = new Profile_Header_t();

            excludedfromdataS.Enabled = false;
            StandardVariablesGridView.Rows.Clear();
            // Each row is index, id and type; Convert.ToInt16 stores the index cell as a short,
            // not an int or a string.
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(0), "V_DirectParameters_1", "RecordT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(1), "V_DirectParameters_2", "RecordT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(2), "V_SystemCommand", "UIntegerT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(12), "V_DeviceAccessLocks", "RecordT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(16), "V_VendorName", "StringT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(17), "V_VendorText", "StringT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(18), "V_ProductName", "StringT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(19), "V_ProductID", "StringT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(20), "V_ProductText", "StringT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(21), "V_SerialNumber", "StringT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(22), "V_HardwareRevision", "StringT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(23), "V_FirmwareRevision", "StringT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(24), "V_ApplicationSpecificTag", "StringT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(32), "V_ErrorCount", "UIntegerT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(36), "V_DeviceStatus", "UIntegerT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(37), "V_DetailedDeviceStatus", "OctetStringT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(40), "V_ProcessDataInput", "ProcessDataInUnionT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(41), "V_ProcessDataOutput", "ProcessDataOutUnionT" });
            StandardVariablesGridView.Rows.Add(new object[] { Convert.ToInt16(48), "V_OffsetTime", "UIntegerT" });
            StandardVariablesGridView.ClearSelection();

            //first thing first, by default the value of the error for communication is set
            errorcodeBox.Text = "129";
            //fill the references value into the appropriate grids
            StandardErrorGridViewView.Rows.Clear();
            // Columns are error code, additional code and description; every row uses error code
            // 128, so the additional code in column 1 is what tells rows apart.
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "0", "Device application error - no details" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "17", "Index not available" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "18", "Subindex not available" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "32", "Service temporarily not available" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "33", "Service temporarily not available - local control" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "34", "Service temporarily not available - device control" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "35", "Access denied" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "48", "Parameter value out of range" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "49", "Parameter value above limit" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "50", "Parameter value below limit" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "51", "Parameter length overrun" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "52", "Parameter length underrun" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "53", "Function not available" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "54", "Function temporarily unavailable" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "64", "Invalid parameter set" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "65", "Inconsistent parameter set" });
            StandardErrorGridViewView.Rows.Add(new object[] { "128", "130", "Application not ready" });
            StandardErrorGridViewView.ClearSelection();

            //Initialize the standard additional code hashset and it is necessary for checking uniquness
            StdErrorAdditionalCodes = new HashSet<int>();
            // Column 1 holds the additional code as a string, so each value is parsed back to int;
            // with the seventeen rows above the set ends up holding 0, 17, 18, 32 and so on up to
            // 130. A cell that is not a number would throw FormatException here.
            for (int i = 0; i < StandardErrorGridViewView.Rows.Count; i++)
            {
                StdErrorAdditionalCodes.Add(Convert.ToInt32(StandardErrorGridViewView.Rows[i].Cells[1].Value.ToString()));
            }


            // Rows are code, type, name and remedy; the first row passes only three values, so its
            // fourth cell is left empty.
            StandardEventGridView.Rows.Clear();
            StandardEventGridView.Rows.Add(new object[] { "0", "Notification", "No malfunction" });
            StandardEventGridView.Rows.Add(new object[] { "4096", "Error", "General malfunction", "Unknown error" });
            StandardEventGridView.Rows.Add(new object[] { "16384", "Error", "Temperature fault", "Overload" });
            StandardEventGridView.Rows.Add(new object[] { "16912", "Warning", "Device temperature over-run", "Clear source of hea" });
            StandardEventGridView.Rows.Add(new object[] { "16928", "Warning", "Device temperature under-run", "Insulate device" });
            StandardEventGridView.Rows.Add(new object[] { "20480", "Error", "Device hardware fault", "Device Exchange" });
            StandardEventGridView.Rows.Add(new object[] { "20496", "Error", "Component malfunction", "Repair or exchange" });
            StandardEventGridView.Rows.Add(new object[] { "20497", "Error", "Non volatile memory loss", "Check batteries" });
            StandardEventGridView.Rows.Add(new object[] { "20498", "Warning", "Batteries low", "Exchange batteries" });
            StandardEventGridView.Rows.Add(new object[] { "20736", "Error", "General power supply fault", "Check availability" });
            StandardEventGridView.Rows.Add(new object[] { "20737", "Error", "Fuse blown / open", "Exchange fuse" });
            StandardEventGridView.Rows.Add(new object[] { "20752", "Warning", "Primary supply voltage over-run", "Check tolerance" });
            StandardEventGridView.Rows.Add(new object[] { "20753", "Warning", "Primary supply voltage under-run", "Check tolerance" });
            StandardEventGridView.Rows.Add(new object[] { "20754", "Warning", "Secondary supply voltage fault (Port Class B)", "Check tolerance" });
            StandardEventGridView.Rows.Add(new object[] { "24576", "Error", "Device software fault", "Check firmware revision" });
            StandardEventGridView.Rows.Add(new object[] { "25376", "Error", "Parameter error", "Check data sheet and values" });
            StandardEventGridView.Rows.Add(new object[] { "25377", "Error", "Parameter missing", "Check data sheet" });
            StandardEventGridView.Rows.Add(new object[] { "25424", "Error", "Parameter changed", "Check configuration" });
            StandardEventGridView.Rows.Add(new object[] { "30464", "Error", "Wire break of a subordinate device", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30465", "Error", "Wire break of subordinate device 1", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30466", "Error", "Wire break of subordinate device 2", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30467", "Error", "Wire break of subordinate device 3", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30468", "Error", "Wire break of subordinate device 4", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30469", "Error", "Wire break of subordinate device 5", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30470", "Error", "Wire break of subordinate device 6", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30471", "Error", "Wire break of subordinate device 7", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30472", "Error", "Wire break of subordinate device 8", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30473", "Error", "Wire break of subordinate device 9", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30474", "Error", "Wire break of subordinate device 10", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30475", "Error", "Wire break of subordinate device 11", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30476", "Error", "Wire break of subordinate device 12", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30477", "Error", "Wire break of subordinate device 13", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30478", "Error", "Wire break of subordinate device 14", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30479", "Error", "Wire break of subordinate device 15", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30480", "Error", "Short circuit", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "30481", "Error", "Ground fault", "Check installation" });
            StandardEventGridView.Rows.Add(new object[] { "35840", "Error", "Technology specific application fault", "Reset device" });
            StandardEventGridView.Rows.Add(new object[] { "35841", "Warning", "Simulation active", "Check operational mode" });
            StandardEventGridView.Rows.Add(new object[] { "35856", "Warning", "Process variable range over-run", "Process data uncertain" });
            StandardEventGridView.Rows.Add(new object[] { "35872", "Error", "Measurement range over-run", "Check application" });
            StandardEventGridView.Rows.Add(new object[] { "35888", "Warning", "Process variable range under-run", "Process data uncertain" });
            StandardEventGridView.Rows.Add(new object[] { "35904", "Notification", "Maintenance required - Cleaning", "Clean device" });
            StandardEventGridView.Rows.Add(new object[] { "35905", "Notification", "Maintenance required - Refill", "Refill device" });
            StandardEventGridView.Rows.Add(new object[] { "35906", "Notification", "Maintenance required - Wear and tear", "Exchange wear and tear parts" });
            StandardEventGridView.ClearSelection();
            //refill it to the hashmap
            StdEventCodes = new HashSet<int>();
            // Only column 0, the event code, goes into StdEventCodes; for example the row "20480"
            // adds the integer 20480. The set is created anew first, so codes from an earlier call
            // do not survive.
            for (int i = 0; i < StandardEventGridView.Rows.Count; i++)
            {
                StdEventCodes.Add(Convert.ToInt32(StandardEventGridView.Rows[i].Cells[0].Value.ToString()));
            }
            // Both cable sets are replaced on every call, so any entries added to them earlier are
            // discarded.
            CableColors = new HashSet<string>
            {
                "BK", "BN", "RD", "OG", "YE", "GN", "BU", "VT", "GY", "WH", "PK", "GD", "TQ", "SR"
            };
            CableFunctions = new HashSet<string>
            {
                "NC", "L+", "L-", "P24", "N24", "Other", "C/Q"
            };
        }
        /// <summary>
        /// Brings the form back to an empty project. All steps run in order inside one try: editors
        /// and object variables first, then the version, then the fixed grids, then a fresh
        /// local_var and cleared paths, then the status texts and id prefixes.
        /// </summary>
        private void startNewIODD()
        {
            // If any step throws, the message box shows the exception text and every later step is
            // skipped, so the id boxes can be left without their prefixes.
            try
            {
                //initialize the editors
                initializeEditorComponents();

                //create the list of all user interface menus and the helper classes contains the variables to the referenced arrays
                InitializeObjectVariables();

                //set the version first
                IODD_version = IODD_VERSION_t.IODD_VERSION_11;

                //fill the fixed error...
                PopulateFixedFields();

                //recreate the local var
                local_var = new Variable_t_v11();

                // Both stored IODD paths become null, so no path from the previous project
                // remains.
                clearIODDpaths();

                //configure the text for status bar manufacture name
                txtStatusDeviceName.Text = "Device Name: not specified";
                SavedLevelText.Text = "not yet saved";
                // An empty entry goes to the menu id combo box first; the prefixes written after
                // it (M_, V_, PD_, D_) become the starting text that the user extends.
                AddToMenuIdCombobox("");//Just for initialize the first Menu ID
                MenuId.Text = "M_";
                varID.Text = "V_";
                ProcessDataId.Text = "PD_";
                DatatypeIdBox.Text = "D_";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets both version-specific path fields to null rather than to new path objects.
        /// </summary>
        private void clearIODDpaths()
        {
            //do not initialize at all new path for IODD, set just null to be overwritten
            iodd_path_v101 = null;

            iodd_path_v11 = null;
        }

        /// <summary>
        /// Filters keystrokes in the vendor id box. Control keys, digits, x, X and the uppercase
        /// letters A to F pass. Any other key, lowercase a to f included, is swallowed and an error
        /// is written. The error box is reset on each key, so only the latest rejection is shown.
        /// </summary>
        private void vendorIdBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            errorRTB.ResetText();
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar) && e.KeyChar != 'x' && e.KeyChar != 'X' && e.KeyChar != 'A' && e.KeyChar != 'B' && e.KeyChar != 'C' && e.KeyChar != 'D' && e.KeyChar != 'E' && e.KeyChar != 'F')
            {
                // Setting Handled keeps the rejected character out of the text box.
                e.Handled = true;
                WriteError("This this field accepts only decimal or hexadecimal value!", true);
            }
        }
        /// <summary>
        /// Applies the same key filter as the vendor id box but does not reset errorRTB first, so
        /// an earlier message stays until something else clears it.
        /// </summary>
        private void deviceIdBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar) && e.KeyChar != 'x' && e.KeyChar != 'X' && e.KeyChar != 'A' && e.KeyChar != 'B' && e.KeyChar != 'C' && e.KeyChar != 'D' && e.KeyChar != 'E' && e.KeyChar != 'F')
            {
                e.Handled = true;
                WriteError("This vendor id field accepts only decimal or hexadecimal value!", true);
            }
        }
        #region "datatype"
        //create datatype udt_1

        private void SaveToCollection_Click(object sender, EventArgs e)
        {
            // Stores the datatype built in _create_datatype under the id typed in DatatypeIdBox.
            // There are three cases. The id already exists and an edit is open
            // (CancelEditDatatypeButton enabled), which replaces the selected datatype. The id is
            // new and an edit is open, which renames the selected datatype. No edit is open, which
            // adds a new datatype. Every successful path resets the editor controls the same way.
            errorRTB.ResetText();
            // An empty id, or one that id_regex rejects, ends at the pattern message at the
            // bottom.
            if (DatatypeIdBox.Text != "" && id_regex.IsMatch(DatatypeIdBox.Text))
            {
                if (datatype_collection.datatypes.Exists(x => (x.id == DatatypeIdBox.Text)))
                {
                    // A typed id that matches an existing datatype is accepted only while editing;
                    // outside an edit the else further down reports it as a duplicate.
                    if (CancelEditDatatypeButton.Enabled)
                    {
                        // data stays null until a type has been made for the datatype, so saving
                        // without one writes the error in the else below instead.
                        if (_create_datatype != null && _create_datatype.data != null)
                        {
                            // The selected node's Index is used as the list index; this holds
                            // because refresh_Datatye builds one node per datatype in list order.
                            Datatype_t tmp2 = datatype_collection.datatypes[DatatypeTreeView.SelectedNode.Index];
                            if (DatatypeIdBox.Text != tmp2.id)
                            {
                                if (datatype_collection.datatypes.Exists(x => (x.id == DatatypeIdBox.Text)))
                                {
                                    WriteError("The new id is already used in the collection!", true);
                                    return;
                                }

                                //check if the if id doesn't exists in the datatype/variables/processData/menu collections to fulfill the uniqueness,
                                if (CheckIdinCollections(DatatypeIdBox.Text, false, true, true, true))
                                {
                                    // The id must also be unused in the variable, process data and
                                    // menu collections before the edit is stored.
                                    WriteError("The new Id is already exists in one collection (datatype, variable, process data or menu)!", true);
                                    return;
                                }
                            }
                            #region 26-06-2017
                            // Spaces become underscores only in the stored id; the checks above
                            // ran on the raw text, so "D_my type" is checked as typed but saved as
                            // "D_my_type".
                            string ss = DatatypeIdBox.Text.Replace(" ", "_");
                            _create_datatype.id = ss; //for checking purposes
                            #endregion
                            //after creating the new Id of the datatype, clear the conditional references and menu/submenu references   
                            if (clear_datatype_references)
                            {
                                ClearConditionReferences(_create_datatype.id);

                                ClearDatatypeMenuReferences(_create_datatype.id);
                            }

                            // The old entry is removed and the edited one is appended, so an
                            // edited datatype moves to the end of the list and, after the refresh,
                            // to the end of the tree.
                            datatype_collection.datatypes.RemoveAt(DatatypeTreeView.SelectedNode.Index);
                            //Set the user comment
                            if (DatatypeCommentTextBox.Text != "" && DatatypeCommentTextBox.Text != "Leave a comment:")
                                _create_datatype.userComment = DatatypeCommentTextBox.Text;
                            datatype_collection.datatypes.Add(_create_datatype);
                            _used_id_names.Add(_create_datatype.id); //Add the name to the hashset
                            DatatypeIdBox.Text = "";
                            DatatypeInfoRTB.ResetText();
                            // The tree is rebuilt from the list right after the change, which
                            // keeps node indexes aligned with list indexes for the next selection.
                            refresh_Datatye();
                            // A fresh Datatype_t replaces the saved one, so later changes in the
                            // editor cannot alter the object now held by the collection.
                            _create_datatype = new Datatype_t();

                            // Edit and delete are disabled and new is enabled, which returns the
                            // datatype panel to its non-editing state.
                            DatatypeEdit.Enabled = false;
                            DatatypeDelet.Enabled = false;
                            btnNewDatatype.Enabled = true;
                            CancelEditDatatypeButton.Enabled = false;
                            DatatypeCommentTextBox.ResetText();
                            DatatypeCommentTextBox.Text = "Leave a comment:";
                            SaveToAddCollection(CancelEditDatatypeButton, SaveToCollection, DatatypeTreeView);
                            // editDatatypeFlag and clear_datatype_references are both cleared, so
                            // the next save starts from a plain add.
                            editDatatypeFlag = false;
                            DatatypeIdBox.Text = "D_";
                            clear_datatype_references = false;
                            InitializeDependencyTreeView(DatatypeDepencendyTreeView);
                        }
                        else
                            WriteError("The created datatype must contain type(BooleanT...) use make datatype button for creating it!", true);
                    }
                    else
                    {
                        // Outside an edit, an id that already exists is refused and nothing in the
                        // collection changes.
                        WriteError("This id is already used in the collection!", true);
                    }
                }
                else
                {
                    // The typed id differs from every datatype id; while an edit is open this is a
                    // rename of the selected datatype.
                    if (CancelEditDatatypeButton.Enabled)
                    {
                        #region 26-06-2017
                        // Here the first flag is false, as in the edit branch above, while the add
                        // branch below passes true.
                        if (CheckIdinCollections(DatatypeIdBox.Text, false, true, true, true))
                        {
                            WriteError("This Id is already exists in one collection (datatype, variable, process data or menu)!", true);
                        }
                        else if (_create_datatype != null && _create_datatype.data != null)
                        {
                            if (clear_datatype_references)
                            {
                                // As in the other edit branch, conditions and menu references are
                                // cleared only when the flag is set.
                                ClearConditionReferences(_create_datatype.id);
                                ClearDatatypeMenuReferences(_create_datatype.id);
                            }

                            string s = DatatypeIdBox.Text.Replace(" ", "_");
                            // References to the old id are switched to the new one before the old
                            // entry leaves the list, because the old id is read from the list by
                            // the selected index.
                            ChangeReferencedDatatypeID(datatype_collection.datatypes[DatatypeTreeView.SelectedNode.Index].id, s);
                            // The selected entry is looked up by its id and removed by reference;
                            // _create_datatype, carrying the new id, is added in its place at the
                            // end.
                            Datatype_t tmp2 = datatype_collection.datatypes.Find(x => x.id == datatype_collection.datatypes[DatatypeTreeView.SelectedNode.Index].id);
                            datatype_collection.datatypes.Remove(tmp2);//It will be readded
                            _create_datatype.id = s;
                            //Set the user comment
                            if (DatatypeCommentTextBox.Text != "" && DatatypeCommentTextBox.Text != "Leave a comment:")
                                _create_datatype.userComment = DatatypeCommentTextBox.Text;
                            datatype_collection.datatypes.Add(_create_datatype);
                            _used_id_names.Add(_create_datatype.id); //Add the name to the hashset
                            DatatypeIdBox.Text = "";
                            DatatypeInfoRTB.ResetText();
                            refresh_Datatye();
                            _create_datatype = new Datatype_t();

                            DatatypeEdit.Enabled = false;
                            DatatypeDelet.Enabled = false;
                            btnNewDatatype.Enabled = true;
                            CancelEditDatatypeButton.Enabled = false;
                            DatatypeCommentTextBox.ResetText();
                            DatatypeCommentTextBox.Text = "Leave a comment:";
                            SaveToAddCollection(CancelEditDatatypeButton, SaveToCollection, DatatypeTreeView);
                            editDatatypeFlag = false;
                            DatatypeIdBox.Text = "D_";
                            clear_datatype_references = false;
                            InitializeDependencyTreeView(DatatypeDepencendyTreeView);
                        }
                        else
                            WriteError("The created datatype must contain type(BooleanT...) use make datatype button for creating it!", true);
                        #endregion
                    }
                    else
                    {
                        // Adding a new datatype passes true as the first flag, unlike the two edit
                        // paths.
                        if (CheckIdinCollections(DatatypeIdBox.Text, true, true, true, true))
                        {
                            WriteError("This Id is already exists in one collection (datatype, variable, process data or menu)!", true);
                        }
                        else if (_create_datatype != null && _create_datatype.data != null)
                        {
                            #region 26-06-2017
                            string s = DatatypeIdBox.Text.Replace(" ", "_");
                            _create_datatype.id = s;
                            #endregion
                            // The new datatype is appended, so it gets the last tree node after
                            // refresh_Datatye.
                            datatype_collection.datatypes.Add(_create_datatype);
                            DatatypeIdBox.Text = "";
                            DatatypeInfoRTB.ResetText();
                            refresh_Datatye();
                            _create_datatype = new Datatype_t();

                            DatatypeEdit.Enabled = false;
                            DatatypeDelet.Enabled = false;
                            btnNewDatatype.Enabled = true;
                            CancelEditDatatypeButton.Enabled = false;
                            DatatypeCommentTextBox.ResetText();
                            DatatypeCommentTextBox.Text = "Leave a comment:";
                            SaveToAddCollection(CancelEditDatatypeButton, SaveToCollection, DatatypeTreeView);
                            editDatatypeFlag = false;
                            DatatypeIdBox.Text = "D_";
                            clear_datatype_references = false;
                            InitializeDependencyTreeView(DatatypeDepencendyTreeView);
                        }
                        else
                            WriteError("The created datatype must contain type(BooleanT...) use make datatype button for creating it!", true);
                    }
                }
            }
            else
                WriteError("The datatype Id required for the new datatype, and must follow the pattern: [A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]!", true);
        }
        #endregion "datatype"

        #region "slave temporary mode(Test setting Config1)"
        private void addConfig1_Click(object sender, EventArgs e)
        {
            // The returned error string is ignored here.
            testConfig1();
        }
        /// <summary>
        /// Parses testValueConfig1 into a comma-separated list of hex bytes and stores it with
        /// indexConfig1 as commnetwork.config1. The parse only runs while the button text is "Add
        /// Config1"; otherwise nothing is stored and an empty string is returned. The result is
        /// empty on success and holds a message otherwise.
        /// </summary>
        private string testConfig1()
        {
            string error = "";
            try
            {
                // An empty value box skips the parse and returns the required-field message.
                if (testValueConfig1.Text != "")
                {
                    if (addConfig1.Text == "Add Config1")
                    {
                        //First check if the condition has some character and hexavaluses which are separated with space...,
                        //if yes replace them with comma, also remove the excess space...
                        string tmp = "", test = "";
                        // Spaces are turned into commas so that either one works as a separator;
                        // runs of separators give empty tokens, which the length check skips. For
                        // example, "10 0x1F" becomes "10,0x1F".
                        var testV = testValueConfig1.Text.Replace(" ", ",");
                        for (int i = 0; i < testV.Length; i++)
                        {
                            // Characters collect in tmp until a comma closes the token.
                            if (testV[i] != ',')
                                tmp += testV[i];
                            else
                            {
                                // An empty token, from two separators in a row, is skipped without
                                // output.
                                if (tmp.Length > 0)
                                {
                                    byte hex;
                                    // A token containing x is parsed in base 16 (Convert.ToByte
                                    // accepts a 0x prefix) and kept as typed. Any other token is
                                    // parsed as decimal and rewritten as two-digit uppercase hex.
                                    // Values above 255 or invalid digits throw and end in the
                                    // catch.
                                    if (tmp.Contains('x') || tmp.Contains('X'))
                                        hex = Convert.ToByte(tmp, 16);
                                    else
                                    {
                                        // For example, "10" gives byte 10, ToString("X") gives
                                        // "A", and padding makes "0x0A"; "200" gives "C8" and then
                                        // "0xC8".
                                        hex = Convert.ToByte(tmp);
                                        tmp = hex.ToString("X");
                                        if (tmp.Length == 1)
                                            tmp = "0x0" + tmp;
                                        else
                                            tmp = "0x" + tmp;
                                    }
                                    // Every token closed by a comma is written with a trailing
                                    // comma; only the final token goes without one.
                                    test += tmp + ",";
                                    tmp = "";
                                }
                            }
                            // The final token never meets a comma, so it is converted here.
                            // Continuing the example, "0x1F" is appended and test becomes
                            // "0x0A,0x1F". If the text ends in a separator, tmp is empty at this
                            // point, Convert.ToByte throws, and the catch message is returned.
                            if (i == testV.Length - 1)
                            {
                                byte dec;
                                if (tmp.Contains('x') || tmp.Contains('X'))
                                    dec = Convert.ToByte(tmp, 16);
                                else
                                {
                                    dec = Convert.ToByte(tmp);
                                    tmp = dec.ToString("X");
                                    if (tmp.Length == 1)
                                        tmp = "0x0" + tmp;
                                    else
                                        tmp = "0x" + tmp;
                                }
                                test += tmp;
                                tmp = "";
                            }
                        }

                        // Replaces any earlier config1 with a new Config that holds the index text
                        // unparsed and the normalised byte list.
                        commnetwork.config1 = new Config
                        {
                            index = indexConfig1.Text,
                            testValue = test
                        };
                    }
                }
                else
                {
                    // config1 is left unchanged when the value box is empty.
                    error += "The value field is required for Confiq1!";
                }
            }
            catch (Exception)
            {
                // Format and overflow errors from any token land here; the assignment is skipped,
                // so config1 keeps its previous value.
                error += "The config1 test value must contains elements which is in hexadecimal format(0x__) or in decimal!";
            }
            return error;
        }

        private void addConfig2_Click(object sender, EventArgs e)
        {
            // The returned error string is ignored here as well.
            testConfig2();
        }
        /// <summary>
        /// Works like testConfig1 for config2 but has no button-text check, so it parses whenever
        /// the value box is non-empty. When indexConfig2 shows the unsupported-16-bit text, the
        /// typed value is not parsed and a fixed Config is stored instead.
        /// </summary>
        private string testConfig2()
        {
            string error = "";
            try
            {
                if (testValueConfig2.Text != "")
                {
                    // The comparison is against the exact text shown in the index box; any other
                    // index text goes through the normal parse.
                    if (indexConfig2.Text != "16 bit indices aren't supported")
                    {

                        //First check if the condition has some character and hexavaluses which are separated with space...,
                        //if yes replace them with comma, also remove the excess space...
                        string tmp = "", test = "";
                        // Tokenising is the same as for config1, for example "1,2,3" becomes
                        // "0x01,0x02,0x03".
                        var testV = testValueConfig2.Text.Replace(" ", ",");
                        for (int i = 0; i < testV.Length; i++)
                        {
                            if (testV[i] != ',')
                                tmp += testV[i];
                            else
                            {
                                if (tmp.Length > 0)
                                {
                                    byte hex;
                                    if (tmp.Contains('x') || tmp.Contains('X'))
                                        hex = Convert.ToByte(tmp, 16);
                                    else
                                    {
                                        hex = Convert.ToByte(tmp);
                                        tmp = hex.ToString("X");
                                        if (tmp.Length == 1)
                                            tmp = "0x0" + tmp;
                                        else
                                            tmp = "0x" + tmp;
                                    }
                                    test += tmp + ",";
                                    tmp = "";
                                }
                            }
                            if (i == testV.Length - 1)
                            {
                                byte dec;
                                if (tmp.Contains('x') || tmp.Contains('X'))
                                    dec = Convert.ToByte(tmp, 16);
                                else
                                {
                                    dec = Convert.ToByte(tmp);
                                    tmp = dec.ToString("X");
                                    if (tmp.Length == 1)
                                        tmp = "0x0" + tmp;
                                    else
                                        tmp = "0x" + tmp;
                                }
                                test += tmp;
                                tmp = "";
                            }
                        }

                        // Overwrites config2 with the typed index and the normalised bytes.
                        commnetwork.config2 = new Config
                        {
                            index = indexConfig2.Text,
                            testValue = test
                        };
                    }
                    else
                    {
                        // The value box must still be non-empty to reach this fallback, even
                        // though its text is not used; the index is set to "256" and the value to
                        // "0x00".
                        commnetwork.config2 = new Config
                        {
                            index = "256",
                            testValue = "0x00"
                        };
                    }
                }
                else
                    error += "The value field is required for Confiq2!";

            }
            catch (Exception)
            {
                error += "The config2 test value must contains elements which is in hexadecimal format(0x__) or in decimal!";
            }

            return error;
        }

        private void addConfig3_Click(object sender, EventArgs e)
        {
            // The returned error string is ignored here as well.
            testConfig3();
        }
        /// <summary>
        /// Parses testValueConfig3 the same way as config1 while the button reads "Add Config3",
        /// also counting the tokens, and stores config3 only when there are more than 12 bytes.
        /// </summary>
        private string testConfig3()
        {
            string error = "";
            try
            {
                if (testValueConfig3.Text != "")
                {
                    // count goes up once for each converted token, both in the comma branch and
                    // for the final token, so empty tokens are not counted.
                    int count = 0;
                    if (addConfig3.Text == "Add Config3")
                    {
                        //First check if the condition has some character and hexavaluses which are separated with space...,
                        //if yes replace them with comma, also remove the excess space...
                        string tmp = "", test = "";
                        var testV = testValueConfig3.Text.Replace(" ", ",");
                        for (int i = 0; i < testV.Length; i++)
                        {
                            if (testV[i] != ',')
                                tmp += testV[i];
                            else
                            {
                                if (tmp.Length > 0)
                                {
                                    byte hex;
                                    if (tmp.Contains('x') || tmp.Contains('X'))
                                        hex = Convert.ToByte(tmp, 16);
                                    else
                                    {
                                        hex = Convert.ToByte(tmp);
                                        tmp = hex.ToString("X");
                                        if (tmp.Length == 1)
                                            tmp = "0x0" + tmp;
                                        else
                                            tmp = "0x" + tmp;
                                    }
                                    // Counted only after a successful conversion; a token that
                                    // throws never reaches this line.
                                    count++;
                                    test += tmp + ",";
                                    tmp = "";
                                }
                            }
                            if (i == testV.Length - 1)
                            {
                                byte dec;
                                if (tmp.Contains('x') || tmp.Contains('X'))
                                    dec = Convert.ToByte(tmp, 16);
                                else
                                {
                                    dec = Convert.ToByte(tmp);
                                    tmp = dec.ToString("X");
                                    if (tmp.Length == 1)
                                        tmp = "0x0" + tmp;
                                    else
                                        tmp = "0x" + tmp;
                                }
                                count++;
                                test += tmp;
                                tmp = "";
                            }
                        }

                        // More than 12 means at least 13 bytes. Twelve values such as "1 2 3 4 5 6
                        // 7 8 9 10 11 12" give count 12 and the length error, while thirteen
                        // values pass.
                        if (count > 12)   //test values must have at least 13 elements to generate along with a 2 bytes header of IO-Link messages a ixtende length, the length is 1 together
                        {
                            commnetwork.config3 = new Config
                            {
                                index = indexConfig3.Text,
                                testValue = test
                            };
                        }
                        else
                        {
                            // config3 keeps its previous value when the value is too short.
                            error += "The testValue shall have a length big enough (>12 octets) to cause the ExtLength coding of the ISDU.";
                        }

                    }
                }
                else
                {
                    error += "The value field is required for Confiq3!";
                }
            }
            catch (Exception)
            {
                error += "The config3 test value must contains elements which is in hexadecimal format(0x__) or in decimal!";
            }
            return error;
        }
        #endregion

        #region "extended Device identification (Test setting Config7)"
        private void addConfig7_Click(object sender, EventArgs e)
        {
            // The returned error string is ignored here too.
            testConfig7();
        }
        /// <summary>
        /// Validates the two event triggers of config7 and stores them in locl_config7, which
        /// becomes commnetwork.config7. To be stored, all four values must be present and in
        /// 0..255, and the event collection must not be empty. The checks run in order (appear
        /// values, disappear values, events, byte range), so only the first failing rule is
        /// reported. Nothing happens unless the button text is "Add Config7".
        /// </summary>
        private string testConfig7()
        {
            string error = "";
            try
            {
                if (addConfig7.Text == "Add Config7")
                {
                    // Both appear boxes must be filled before the disappear boxes are even looked
                    // at.
                    if (appearValueConfig7.Text != "" && eventBtriggerAppearV.Text != "")
                    {
                        if (disappearValueConfig7.Text != "" && eventBtriggerDisapperarV.Text != "")
                        {
                            // User events or standard event references are enough on their own;
                            // only when both lists are empty is config7 left unset.
                            if (event_collection.events.Count == 0 && event_collection.stdeventrefs.Count == 0)
                            {
                                error += "IODD checker requires events added to the event collection, if the Test configuration 7 is set.!";
                            }
                            else
                            {
                                // These conversions are there only to throw on text that is not a
                                // byte; the parsed values are never used, and each variable is
                                // overwritten by the second conversion. "300" or "-1" throws
                                // OverflowException and the catch reports the range.
                                Byte tmpAppearValueConfig = Convert.ToByte(appearValueConfig7.Text);
                                tmpAppearValueConfig = Convert.ToByte(eventBtriggerAppearV.Text);
                                Byte tmpDisappearValueConfig = Convert.ToByte(disappearValueConfig7.Text);
                                tmpDisappearValueConfig = Convert.ToByte(eventBtriggerDisapperarV.Text);
                                // The index text is stored as typed, without parsing.
                                locl_config7.index = indexConfig7.Text.ToString();
                                commnetwork.config7 = locl_config7;
                                // The trigger list is cleared before adding, so repeated clicks
                                // keep exactly two triggers instead of piling them up.
                                locl_config7.eventtrigger.Clear();

                                // Trigger order is fixed: the first pairs appearValueConfig7 with
                                // disappearValueConfig7, and the second pairs the eventB boxes.
                                // The raw text is stored, not the parsed bytes.
                                locl_config7.eventtrigger.Add(new Event_Trigger_t(appearValueConfig7.Text, disappearValueConfig7.Text));
                                locl_config7.eventtrigger.Add(new Event_Trigger_t(eventBtriggerAppearV.Text, eventBtriggerDisapperarV.Text));
                            }
                        }
                        else
                        {
                            error += "The disappear value is required for both event trigger!";
                        }
                    }
                    else
                    {
                        error += "The appear value is required for both event trigger!";
                    }
                }
            }
            catch (Exception)
            {
                // A conversion failure skips the index, assignment and trigger steps.
                error += "The appear value and disappear value must in range [0..255] (unsigned byte)!";
            }
            return error;
        }
        #endregion

        /// <summary>
        /// Clears only the standard event grid and disables both group boxes. StdEventCodes and
        /// StdErrorAdditionalCodes are not touched, so they still hold the codes from the last
        /// PopulateFixedFields.
        /// </summary>
        private void ResetErrorEvent()
        {
            StandardEventGridView.Rows.Clear();
            eventCollectionGB.Enabled = false;
            errorCollectionGB.Enabled = false;
        }

        /// <summary>
        /// Allows digits, control keys and '.' only; unlike the id boxes, a rejected key is dropped
        /// silently with no error message.
        /// </summary>
        private void bitLengthBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as bitLengthBox_KeyPress, applied to the record item bit length box.
        /// </summary>
        private void recordItemDataBitLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        #region "refresh fuctions"
        #region "datatype"
        /// <summary>
        /// Rebuilds the datatype tree with one root node per datatype, in list order, so each
        /// node's Index equals its datatype's list index; SaveToCollection_Click relies on that. An
        /// empty collection just leaves the tree cleared.
        /// </summary>
        private void refresh_Datatye()
        {
            DatatypeTreeView.Nodes.Clear();
            if (datatype_collection.datatypes.Count != 0)
            {
                for (int i = 0; i < datatype_collection.datatypes.Count; i++)
                {
                    TreeNode DatatypeNode = new TreeNode();
                    // The node shows only the id; the datatype is found again through the node
                    // index, not through this text.
                    DatatypeNode.Text = datatype_collection.datatypes[i].id;
                    DatatypeTreeView.Nodes.Add(DatatypeNode);
                }
            }
        }
        #endregion "datatype"

        #region "menu"
        /// <summary>
        /// Rebuilds AddedMenusGridView, which is used as a tree here, with one node per menu id in
        /// MenuCollection order.
        /// </summary>
        private void refresh_menu()
        {
            AddedMenusGridView.Nodes.Clear();
            if (userInterface.MenuCollection.Count != 0)
            {
                for (int i = 0; i < userInterface.MenuCollection.Count; i++)
                {
                    TreeNode MenuNode = new TreeNode();
                    MenuNode.Text = userInterface.MenuCollection[i].id;
                    AddedMenusGridView.Nodes.Add(MenuNode);
                }
            }
        }
        #endregion "menu"

        #region "variable"
        /// <summary>
        /// Rebuilds the variable tree by sorting each variable into one of five fixed branches
        /// according to its numeric index. The tree must already have roots 0 and 1, with four
        /// children under the first child of root 1, or the node indexing throws.
        /// </summary>
        private void refresh_Variable()
        {
            // Only the leaf lists are cleared, so the branch nodes themselves survive each
            // refresh.
            VariablesTreeView.Nodes[0].Nodes.Clear();
            VariablesTreeView.Nodes[1].Nodes[0].Nodes[0].Nodes.Clear();
            VariablesTreeView.Nodes[1].Nodes[0].Nodes[1].Nodes.Clear();
            VariablesTreeView.Nodes[1].Nodes[0].Nodes[2].Nodes.Clear();
            VariablesTreeView.Nodes[1].Nodes[0].Nodes[3].Nodes.Clear();
            if (variable_collection.variables.Count != 0)
            {
                for (int i = 0; i < variable_collection.variables.Count; i++)
                {
                    TreeNode VariableNode = new TreeNode();
                    // Node text is the id followed by the index in parentheses, for example
                    // "V_ErrorCount(32)".
                    VariableNode.Text = variable_collection.variables[i].id + "(" + variable_collection.variables[i].index + ")";
                    VariableNode.ImageIndex = 0;
                    // Index 60 to 63, or 0x4000 to 0x407C (16384 to 16508), goes to the first
                    // sub-branch; 58, 59, and 14 or 15 each have their own sub-branch; every other
                    // index lands under root 0. Convert.ToInt16 throws on index text that is not a
                    // number or is above 32767, and nothing here catches it.
                    if ((Convert.ToInt16(variable_collection.variables[i].index) >= 60 && Convert.ToInt16(variable_collection.variables[i].index) <= 63)
                        || (Convert.ToInt16(variable_collection.variables[i].index) >= 0x4000 && Convert.ToInt16(variable_collection.variables[i].index) <= 0x407C))
                    {
                        VariablesTreeView.Nodes[1].Nodes[0].Nodes[0].Nodes.Add(VariableNode);
                        continue;
                    }
                    else if (Convert.ToInt16(variable_collection.variables[i].index) == 58)
                    {
                        VariablesTreeView.Nodes[1].Nodes[0].Nodes[1].Nodes.Add(VariableNode);
                        continue;
                    }
                    else if (Convert.ToInt16(variable_collection.variables[i].index) == 59)
                    {
                        VariablesTreeView.Nodes[1].Nodes[0].Nodes[2].Nodes.Add(VariableNode);
                        continue;
                    }
                    else if (Convert.ToInt16(variable_collection.variables[i].index) == 14 || Convert.ToInt16(variable_collection.variables[i].index) == 15)
                    {
                        VariablesTreeView.Nodes[1].Nodes[0].Nodes[3].Nodes.Add(VariableNode);
                        continue;
                    }
                    else
                    {
                        VariablesTreeView.Nodes[0].Nodes.Add(VariableNode);
                    }
                }
            }
            // Expanding everything keeps every sub-branch visible after each refresh.
            VariablesTreeView.ExpandAll();
        }
        #endregion "variable"

        #region "connection"
        /// <summary>
        /// Rebuilds the communications grid with one row per physical-layer connection: its product
        /// ids joined by commas, then its ConnectionType.
        /// </summary>
        private void Refresh_Connection()
        {
            CommunicationsGridView.Rows.Clear();
            for (int i = 0; i < commnetwork.transportLayer.physicalLayer.connections.Count; i++)
            {
                // productIds[0] is read without a check, so every connection needs at least one
                // product id; ids "A" and "B" give "A,B".
                string s = commnetwork.transportLayer.physicalLayer.connections[i].productIds[0];
                for (int j = 1; j < commnetwork.transportLayer.physicalLayer.connections[i].productIds.Count; j++)
                {
                    s = s + "," + commnetwork.transportLayer.physicalLayer.connections[i].productIds[j];
                }
                CommunicationsGridView.Rows.Add(s, commnetwork.transportLayer.physicalLayer.connections[i].ConnectionType);
            }
        }
        #endregion "connection"
        #endregion "refresh fuctions"
    }
}
