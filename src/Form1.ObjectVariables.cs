/*
 * Resets the editor's in-memory IODD model and drives several panels of Form1: the
 * standard-variable reference layout, the M-sequence settings that fold three combo boxes into one
 * capability number, the product ids and symbols of communication connections, menus, process data
 * deletion and added languages. Several handlers keep a model list on the form in step with a grid
 * or tree whose row or node index matches the list index. Examples are _added_productIds,
 * userInterface.MenuCollection, proces_data_collection.processdata and the parallel
 * _added_languages and _languages lists. Because of this, removals read the selected index before
 * changing either side. InitializeObjectVariables has to run before a project is loaded so that no
 * object from an earlier project stays referenced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {

        #region InitializeObjectVariables

        /// <summary>
        /// Clears the four edit-mode flags together; the Cancel handlers in Form1 clear the same
        /// flags one at a time for their own panel.
        /// </summary>
        private void SetEditFlags()
        {
            editDatatypeFlag = false;
            editVariableFlag = false;
            editProcessDataFlag = false;
            editStdVariableFlag = false;
        }


        /// <summary>
        /// Replaces each model object and list below with a new empty instance, clears the three
        /// reference-clearing flags and the edit flags, and forgets the project path.
        /// OpenSerializedProject calls it before deserializing, so whatever an earlier project left
        /// in these fields is dropped before the saved values are extracted into them.
        /// </summary>
        private void InitializeObjectVariables()
        {
            smart_sensor = new SmartSensorProfile_t();
            clear_datatype_references = false;
            clear_variable_references = false;
            clear_processdata_references = false;

            //DataTypes             
            SetEditFlags();
            // Null means the work has no project file yet; OpenSerializedProject sets it to the
            // opened path right after this call.
            projectDefaultLocation = null;
            // Both menu id lists start empty, so ids from an earlier project are no longer counted
            // as used.
            _used_sub_menuids = new List<string>();
            _used_menuids = new List<string>();

            // _modified is the one-shot flag that makes LanguageComboBox_SelectedIndexChanged skip
            // one selection change; starting false means the next user selection is processed.
            _modified = false;
            _added_productIds = new List<string>();
            _languages = new List<string>();
            _newLanguage = new ExternalTextCollection_t();
            std_variableUser = new Variable_t_v11();
            device_identity = new DeviceIdentity_t();
            //picrutes
            device_Symbols = new List<ImageWithName_t>();
            device_Logos = new List<ImageWithName_t>();
            connection_symbols = new List<ImageWithName_t>();
            //picrutes end
            //newdatatype
            VariableDatatype = new Datatype_t();
            local_varrecorditem = new RecordItem_t();
            local_var = new Variable_t_v11();
            locl_config7 = new Config7();
            local_stdrecorditem = new StdRecordItemRef_t();
            local_stdvar = new StdVariableRef_t();
            local_recorditem = new RecordItem_t();
            proces_data_collection = new Process_data_collection_t();
            proces_data = new ProcessData_t();
            local_processdatarecorditem = new RecordItem_t();
            direct_parameter_overlay = new Direct_Parameter_Overlay();
            profile_header = new Profile_Header_t();
            CableColors = new HashSet<string>();
            CableFunctions = new HashSet<string>();
            process_dataref = new Process_Data_inout_t();
            processDataRef = new ProcessDataRef_t();
            userInterface = new UserInterface_t();
            local_menu = new Menu_t();
            stdrecorditemref = new StdRecordItemRef_t();
            document_info = new Document_Info_t();
            device_variant_collection = new Device_Variant_Collection_t();
            features = new Features_t();
            datatype_collection = new Datatype_collection_t();
            error_collection = new ErrorTypeCollection_t();
            event_collection = new EventCollection_t();
            variable_collection = new Variable_Collection();
            externaltexts = new ExternalTextCollection_t();
            commnetwork = new CommnetworkProfile_t();
            stdvariablerefs11 = new List<StdVariableRef_t>();
        }

        #endregion


        #region "Standard Variable and changing context functions"

        /// <summary>
        /// Shows the reference editors that match the standard variable id in std_id and, when
        /// edited is true, preloads them from local_stdvar. tlpStandardReferences has three rows
        /// whose heights decide what is visible: row 0 holds the record-item references, rows 1 and
        /// 2 the single values and the single-value references. V_DirectParameters_1 shows only row
        /// 0 (100/0/0), V_SystemCommand splits 0/40/60, and V_OffsetTime shows only row 1
        /// (0/100/0). Any other id leaves the panel as it was.
        /// </summary>
        private void ApplyStandardVariableFunction(bool edited)
        {
            if (std_id.Text == "V_DirectParameters_1")
            {
                tlpStandardReferences.Visible = true;
                tlpStandardReferences.RowStyles[0].Height = 100;
                tlpStandardReferences.RowStyles[1].Height = 0;
                tlpStandardReferences.RowStyles[2].Height = 0;
                // Offers subindices 1 through 16, since the bound 17 is exclusive.
                for (int i = 1; i < 17; i++)
                {
                    StdRecordItemRefSubindexComboBox.Items.Add(i);
                }
                if (edited)
                {
                    if (local_stdvar.stdrecorditemrefs.Count > 0)
                    {
                        // Only a reference being edited already has record items in local_stdvar;
                        // each one becomes a grid row of subindex and default value.
                        for (int i = 0; i < local_stdvar.stdrecorditemrefs.Count; i++)
                            AddedStdREcordItemRefsGridView.Rows.Add(local_stdvar.stdrecorditemrefs[i].subindex, local_stdvar.stdrecorditemrefs[i].defaultvalue);
                    }
                }
                AddedStdREcordItemRefsGridView.ClearSelection();
            }

            if (std_id.Text == "V_SystemCommand")
            {
                tlpStandardReferences.Visible = true;
                tlpStandardReferences.RowStyles[0].Height = 0;
                tlpStandardReferences.RowStyles[1].Height = 40;
                tlpStandardReferences.RowStyles[2].Height = 60;
                // Starts with the three system commands listed as available; the second column
                // holds the command number as a string, and the edit branch compares stored values
                // against those strings.
                StdSingleValueRefsView.Rows.Clear();
                StdSingleValueRefsView.Rows.Add("Device Reset", "128");
                StdSingleValueRefsView.Rows.Add("Application Reset", "129");
                StdSingleValueRefsView.Rows.Add("Restore Factory Settings", "130");
                
                // On edit, the available list is rebuilt so that each command goes either to
                // AddedStdSingleValueRefsView, when local_stdvar already references its value, or
                // back to StdSingleValueRefsView. For example, stored references holding only
                // "129" put Application Reset in the added grid and leave Device Reset and Restore
                // Factory Settings available. With no stored references, all three stay available.
                if (edited)
                {
                    StdSingleValueRefsView.Rows.Clear();
                    if (local_stdvar.stdsinglevalueref.Count > 0)
                    {
                        // Exists matches on the value string only, so the display names play no
                        // part in deciding which grid a command goes to.
                        if (local_stdvar.stdsinglevalueref.Exists(x => x.value == "128")) AddedStdSingleValueRefsView.Rows.Add("Device Reset", "128");
                        else StdSingleValueRefsView.Rows.Add("Device Reset", "128");

                        if (local_stdvar.stdsinglevalueref.Exists(x => x.value == "129")) AddedStdSingleValueRefsView.Rows.Add("Application Reset", "129");
                        else StdSingleValueRefsView.Rows.Add("Application Reset", "129");

                        if (local_stdvar.stdsinglevalueref.Exists(x => x.value == "130"))  AddedStdSingleValueRefsView.Rows.Add("Restore Factory Settings", "130");
                        else StdSingleValueRefsView.Rows.Add("Restore Factory Settings", "130");
                    }
                    else
                    {
                        StdSingleValueRefsView.Rows.Add("Device Reset", "128");
                        StdSingleValueRefsView.Rows.Add("Application Reset", "129");
                        StdSingleValueRefsView.Rows.Add("Restore Factory Settings", "130");
                    }
                    // The single values of the edited reference are copied in as name-text and
                    // value pairs.
                    if (local_stdvar.singlevalues.Count > 0)
                    {
                        for (int i = 0; i < local_stdvar.singlevalues.Count; i++) StdSingleVAlueView.Rows.Add(local_stdvar.singlevalues[i].Name.value, local_stdvar.singlevalues[i].value);
                    }
                }
                // Selection is cleared on all three grids so that no row appears chosen before the
                // user picks one.
                StdSingleVAlueView.ClearSelection();
                StdSingleValueRefsView.ClearSelection();
                AddedStdSingleValueRefsView.ClearSelection();

            }
            if (std_id.Text == "V_OffsetTime")
            {
                tlpStandardReferences.Visible = true;
                tlpStandardReferences.RowStyles[0].Height = 0;
                tlpStandardReferences.RowStyles[1].Height = 100;
                tlpStandardReferences.RowStyles[2].Height = 0;    
                if (edited)
                {
                    if (local_stdvar.singlevalues.Count > 0)
                    {
                        for (int i = 0; i < local_stdvar.singlevalues.Count; i++) StdSingleVAlueView.Rows.Add(local_stdvar.singlevalues[i].Name.value, local_stdvar.singlevalues[i].value);
                    }
                }
                StdSingleVAlueView.ClearSelection();
            }
        }

        #endregion

        #region "Device Menu"

        /// <summary>
        /// Validates the three M-sequence combo boxes. When all are set, it derives the operate
        /// mode, the _make_ioddv10 flag and a bitmask, which is written into mscBox as a decimal
        /// string. If any box is empty it returns false, after reporting each missing one through
        /// applyMSequenceError. ISDU index 0 sets 0x01, the operate type sets some of 0x02, 0x04
        /// and 0x08, and the preoperate type sets 0x10 and/or 0x20. For example, ISDU 0, operate
        /// index 3 and preoperate index 3 give 1+2+4+8+16+32 = 63, so mscBox shows "63".
        /// </summary>
        private bool applyMSequence()
        {
            byte bitmask = 0;
            if (ISDUcomboBox.SelectedItem == null)
                applyMSequenceError("Error: Indexed Service Data Unit(ISDU) is required!");

            if (OperateTypecomboBox.SelectedItem == null)
                applyMSequenceError("Error: Operate mode type is required!");

            if (PreOperateTypecomboBox.SelectedItem == null)
                applyMSequenceError("Error: Preoperate mode type is required!");

            // The three null checks above only report errors; this combined check is what actually
            // decides between computing the mask and returning false.
            if (ISDUcomboBox.SelectedItem != null && OperateTypecomboBox.SelectedItem != null && PreOperateTypecomboBox.SelectedItem != null)
            {
                // ISDU index 0 both sets bit 0x01 and disables DPOBasicStep; any other index
                // enables that step and leaves the bit clear. ExtractMsequenceBinary enables the
                // same step when a saved isduIndex is 1.
                if (ISDUcomboBox.SelectedIndex == 0)
                {
                    bitmask |= 1; DPOBasicStep.Enabled = false;
                }
                else { DPOBasicStep.Enabled = true; }
                // Each operate index maps to one OPERATE_MODE_t value. _make_ioddv10 becomes false
                // for indices 2, 3, 9, 10, 11, 12 and 13 and true for the others. Indices 0, 4 to
                // 9 and 14 add no bits, and an index outside 0 to 14 leaves _pdoperate_type and
                // _make_ioddv10 unchanged.
                switch (OperateTypecomboBox.SelectedIndex)
                {
                    case 0://TYPE_0 M0 //recommended
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_TYPE_0; _make_ioddv10 = true;
                        break;
                    case 1://TYPE_1_1 M1 //recommended
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_TYPE_1_2; _make_ioddv10 = true;
                        bitmask |= 2;
                        break;
                    case 2://TYPE_1_2V _pdoperate_type
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_TYPE_1_V_8OD; _make_ioddv10 = false;
                        bitmask |= 4; bitmask |= 8;
                        break;
                    case 3://TYPE_1_V
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_TYPE_1_V_32OD; _make_ioddv10 = false;
                        bitmask |= 2;bitmask |= 4; bitmask |= 8;
                        break;
                    case 4://2.x IOL type_0
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_1; _make_ioddv10 = true;
                        break;
                    case 5://2.x IOL type_1
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_2; _make_ioddv10 = true;
                        break;
                    case 6://2.x IOL type_2
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_3; _make_ioddv10 = true;
                        break;
                    case 7://3.x IOL type_0
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_4; _make_ioddv10 = true;
                        break;
                    case 8://3.x IOL type_1
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_5; _make_ioddv10 = true;
                        break;
                    case 9://3.x IOL type_2v
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_6; _make_ioddv10 = false;
                        break;
                    case 10://Interleaved mode IOL type_0
                        bitmask |= 8;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_71; _make_ioddv10 = false;
                        break;
                    case 11://Interleaved mode IOL type_1
                        bitmask |= 2; bitmask |= 8;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_72; _make_ioddv10 = false;
                        break;
                    case 12://Interleaved mode IOL type_2
                        bitmask |= 4; bitmask |= 8;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_73; _make_ioddv10 = false;
                        break;
                    case 13://Interleaved mode IOL type_2v
                        bitmask |= 2;bitmask |= 4; bitmask |= 8;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_74; _make_ioddv10 = false;
                        break;
                    case 14://Standard
                        bitmask |= 0; bitmask |= 0; bitmask |= 0;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_Interleaved; _make_ioddv10 = true;
                        break;

                }
                // Preoperate index 0, or any index above 3, adds nothing; index 3 sets both 0x10
                // and 0x20, which adds 48 to the mask.
                switch (PreOperateTypecomboBox.SelectedIndex)
                {
                    case 1: bitmask |= 0x10; break; //PD i/o
                    case 2: bitmask |= 0x20; break;
                    case 3:
                        bitmask |= 0x10; bitmask |= 0x20; break;
                }
                // The byte is shown as its decimal value, e.g. 0x1F appears as "31";
                // ExtractMsequenceBinary later writes the saved byte back into the same box.
                mscBox.Text = bitmask.ToString();

                
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Shared error path for applyMSequence: switches ProfileHeaderStatus to the
        /// _1405358678_f_cross_256 image and writes the message. It does not stop the caller, which
        /// goes on to check the remaining boxes itself.
        /// </summary>
        private void applyMSequenceError(string errormessage)
        {
            ProfileHeaderStatus.Image = ((System.Drawing.Image)(IODD_Generator.Properties.Resources._1405358678_f_cross_256));
            WriteError(errormessage, false);
        }

        /// <summary>
        /// Sets ProfileHeaderStatus to the same image applyMSequenceError shows, without writing
        /// any message.
        /// </summary>
        private void UnLockMseq_Click(object sender, EventArgs e)
        {
            ProfileHeaderStatus.Image = ((System.Drawing.Image)(IODD_Generator.Properties.Resources._1405358678_f_cross_256));
        }

        /// <summary>
        /// Blocks every typed character except control keys (so Backspace still works), digits and
        /// '.'; setting Handled keeps the key out of the text box.
        /// </summary>
        private void codeBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as codeBox_KeyPress: only digits, '.' and control keys get through.
        /// </summary>
        private void additionalCodeErrorBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// AddProductId becomes usable only after a product id has been picked; AddProductId_Click
        /// disables it again after adding.
        /// </summary>
        private void ConnectionProductId_SelectedIndexChanged(object sender, EventArgs e)
        {
            AddProductId.Enabled = true;
        }

        private void addedProductRefs_SelectedIndexChanged(object sender, EventArgs e)
        {
            RemoveProductId.Enabled = true;
        }

        /// <summary>
        /// Moves the picked product id from the ConnectionProductId combo box into
        /// _added_productIds and the grid. Removing it from the combo box means the same id cannot
        /// be picked twice. RemoveProductId_Click and DeletConnectionSymbol_Click put ids back into
        /// the combo box.
        /// </summary>
        private void AddProductId_Click(object sender, EventArgs e)
        {
            if (ConnectionProductId.SelectedItem != null)
            {
                _added_productIds.Add(ConnectionProductId.SelectedItem.ToString());
                addedProductIdsDGV.Rows.Add((ConnectionProductId.SelectedItem.ToString()));
                ConnectionProductId.Items.Remove(ConnectionProductId.SelectedItem);
                AddProductId.Enabled = false;
            }
            else WriteError("If you want to add product id for the defined connection, please first select one. If the combobox is empty, there is no one defined device variant. You can add variants in the Device Identity tab in the editor!", true);

        }

        /// <summary>
        /// Reverses AddProductId_Click for the selected row. The id goes back to the combo box and
        /// is removed from _added_productIds at the row's index, which works because the grid rows
        /// are added in the same order as the list. The grid is then rebuilt from the list instead
        /// of having a single row removed.
        /// </summary>
        private void RemoveProductId_Click(object sender, EventArgs e)
        {
            if (_added_productIds.Count != 0)
            {
                ConnectionProductId.Items.Add(addedProductIdsDGV.SelectedRows[0].Cells[0].Value.ToString());
                _added_productIds.RemoveAt(addedProductIdsDGV.SelectedRows[0].Index);
                addedProductIdsDGV.Rows.Clear();
                for (int i = 0; i < _added_productIds.Count; i++)
                    addedProductIdsDGV.Rows.Add(_added_productIds[i]);
            }
            else WriteError("The list of added product ids is empty, you can not remove element!", true);
        }

        /// <summary>
        /// Any cell click enables deletion; the delete handler itself works on the first selected
        /// row.
        /// </summary>
        private void CommunicationsGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DeletConnectionSymbol.Enabled = true;
        }

        /// <summary>
        /// Deletes the selected connection from commnetwork and from CommunicationsGridView, whose
        /// row order matches the connections list. The connection's product ids go back to
        /// ConnectionProductId so they can be given to another connection. Its symbol image is
        /// dropped from connection_symbols only when no other connection uses the same symbol name,
        /// so two connections sharing one symbol keep it until the last of them is deleted.
        /// </summary>
        private void DeletConnectionSymbol_Click(object sender, EventArgs e)
        {
            if (CommunicationsGridView.SelectedRows[0] != null)
            {
                Connection_t deletecomm = commnetwork.transportLayer.physicalLayer.connections[CommunicationsGridView.SelectedRows[0].Index];
                for (int i = 0; i < deletecomm.productIds.Count; i++)
                {
                    ConnectionProductId.Items.Add(deletecomm.productIds[i]);
                }
                if (deletecomm.connectionSymbol != null)
                {
                    if (!commnetwork.transportLayer.physicalLayer.connections.Exists(x => !x.Equals(deletecomm) && x.connectionSymbol == deletecomm.connectionSymbol))
                    {
                        connection_symbols.RemoveAll(x => x.name == deletecomm.connectionSymbol);
                    }
                }

                // The model entry is removed before the grid row, while SelectedRows[0].Index
                // still names the same position in both.
                commnetwork.transportLayer.physicalLayer.connections.RemoveAt(CommunicationsGridView.SelectedRows[0].Index);
                CommunicationsGridView.Rows.RemoveAt(CommunicationsGridView.SelectedRows[0].Index);
                DeletConnectionSymbol.Enabled = false;
            }
        }

        /// <summary>
        /// Clears only the preview and disables the name box; connection_symbols and
        /// comm_symbol_path keep their values.
        /// </summary>
        private void RemoveConnectionSymbol_Click(object sender, EventArgs e)
        {
            ConnectionSymbolPictureBox.Image = null;
            txtConnectionSymbolName.Enabled = false;
        }

        /// <summary>
        /// Loads a PNG as the connection symbol preview. The image is accepted only when both
        /// height and width are between 160 and 320 pixels inclusive: 160 by 320 passes, while 159
        /// by 200 or 321 by 321 is rejected with a message. On success the path is kept in
        /// comm_symbol_path and the name box is enabled.
        /// </summary>
        private void AddConnectionSymbol_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "PNG Files (*.png)|*.png";

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string file_path = openFileDialog1.FileName; //kep eleresi utjanak bekerese
                using (FileStream stream = new FileStream(file_path, FileMode.Open, FileAccess.Read))   // kep megnyitasa writelock nelkul
                {
                    // Copying into a new Bitmap gives an image that no longer depends on the
                    // stream, which is closed when the using block ends while the preview keeps
                    // showing the copy.
                    Bitmap bit = new Bitmap(Bitmap.FromStream(stream));
                    if (bit.Size.Height >= 160 && bit.Size.Width >= 160 && bit.Size.Height <= 320 && bit.Size.Width <= 320)
                    {
                        ConnectionSymbolPictureBox.Image = bit;
                        comm_symbol_path = openFileDialog1.FileName;
                        txtConnectionSymbolName.Enabled = true;
                    }
                    else WriteError("The opened pichture is not in correct format! The correct format is between 160x160 and 320x320!", true);
                    stream.Dispose();
                }
            }
        }



        /// <summary>
        /// Stores the menu being built in local_menu under the id typed in MenuId. When a name is
        /// given, it also gets a display text whose text id is "Menu_" followed by a random number
        /// from 1 to 9999. Afterwards local_menu is replaced by a new Menu_t, so later edits go to
        /// the next menu rather than to the one already in userInterface.MenuCollection. An empty
        /// MenuId only writes an error.
        /// </summary>
        private void AddMenuButton_Click(object sender, EventArgs e)
        {
            if (MenuId.Text != "")
            {
                Random rnd = new Random();
                int rand = rnd.Next(1, 10000);
                local_menu.id = MenuId.Text;
                if (MenuName.Text != "")
                {
                    local_menu.name = new External_Text_Collection_t("Menu_" + rand.ToString(), MenuName.Text);
                }


                // The menu id is added as a tree node at the same time as the menu is added to the
                // collection, which keeps node index and collection index aligned for
                // DeletMenu_Click.
                userInterface.MenuCollection.Add(local_menu);
                AddedMenusGridView.Nodes.Add(local_menu.id);

                AddedReferences.Rows.Clear();
                local_menu = new Menu_t();
                MenuId.ResetText();
                MenuName.ResetText();
                ReferenceTypeComboBox.SelectedItem = null;
            }
            else
            {
                WriteError("Error: The MenuId is required!\n", true);
            }
        }

        /// <summary>
        /// Deleting a menu element reuses the reference-deletion handler with the same sender and
        /// arguments.
        /// </summary>
        private void DeletMenuElement_Click(object sender, EventArgs e)
        {
            DeletReference_Click(sender, e);
        }


        /// <summary>
        /// Removes each user-interface process-data reference whose id equals the input or output
        /// id of the given process data, skipping whichever side is null. It then refreshes the
        /// collection and rebuilds ProcessDataRefsGridView from it. Any exception inside is
        /// discarded, so the caller continues with the deletion either way.
        /// </summary>
        private void DeletProcessDataRefFunction(ProcessData_t _process_data)
        {
            try
            {
                if (_process_data.processdatain != null)
                {
                    userInterface.ProcessDataRefCollection.RemoveAll(x => x.processDataId == _process_data.processdatain.id);
                }
                if (_process_data.processdataout != null)
                {
                    userInterface.ProcessDataRefCollection.RemoveAll(x => x.processDataId == _process_data.processdataout.id);
                }
                PopulateProcessDataRefCollection();
                ProcessDataRefsGridView.Rows.Clear();
                for (int i = 0; i < userInterface.ProcessDataRefCollection.Count; i++) ProcessDataRefsGridView.Rows.Add(userInterface.ProcessDataRefCollection[i].processDataId);
                DeselectDatagridView(ProcessDataRefsGridView);
            }
            catch { }
        }


        /// <summary>
        /// Deletes the selected process data. The tree node index doubles as the index into
        /// proces_data_collection.processdata, so both must stay in the same order. When
        /// CanDeletProcessData returns false, the user is asked first, and on Yes the menu
        /// references to its id are cleared as well.
        /// </summary>
        private void DeletProcessData_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            if (ProcessDataCollectionTreeView.SelectedNode != null)
            {
                if (CanDeletProcessData(proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index].id))
                {
                    // References are cleared before RemoveAt because they read the entry through
                    // the same index, which would point at the next entry afterwards.
                    DeletProcessDataRefFunction(proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index]);
                    proces_data_collection.processdata.RemoveAt(ProcessDataCollectionTreeView.SelectedNode.Index);   //remove from IODD
                    ProcessDataCollectionTreeView.Nodes.Remove(ProcessDataCollectionTreeView.SelectedNode);          //remove from treeView
                    refresh_ProcessData();
                    NewProcessData();
                }
                else
                {
                    DialogResult dRslt = MessageBox.Show("The deleting process data is referenced as menu element, if you want to remove it, the editor will delete the element with reference on it. Are you sure to delete?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dRslt == DialogResult.No)
                        return;
                    DeletProcessDataRefFunction(proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index]); //deleting from processdataref collection
                    ClearProcessDataMenuReferences(proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index].id); //deleting from menuitems
                    proces_data_collection.processdata.RemoveAt(ProcessDataCollectionTreeView.SelectedNode.Index);   //remove from IODD
                    ProcessDataCollectionTreeView.Nodes.Remove(ProcessDataCollectionTreeView.SelectedNode);          //remove from treeView
                    refresh_ProcessData();
                    NewProcessData();
                }
            }
            else { WriteError("Error: Node isn't selected!\n", true); }
        }


        /// <summary>
        /// Deletes the menu selected in AddedMenusGridView, using its node index as its index in
        /// userInterface.MenuCollection. When another menu lists it as a submenu, the user must
        /// confirm. Its id is then removed from the submenu references of each menu, and
        /// ClearMenusWithoutElements runs while any menu has no submenu, variable or record-item
        /// references left. Both branches end by refreshing the menu views and starting a new empty
        /// menu.
        /// </summary>
        private void DeletMenu_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            if (AddedMenusGridView.SelectedNode != null)
            {
                string menuid = AddedMenusGridView.SelectedNode.Text;
                // FindIndex returns the first menu that references this id as a submenu, or -1
                // when none does; only that first menu's id is named in the warning.
                int index = userInterface.MenuCollection.FindIndex(x => x.menuRefs.Exists(y => y.menuId == menuid));

                if (index != -1)
                {
                    DialogResult dRslt = MessageBox.Show("This menu is referenced in the menu: " + userInterface.MenuCollection[index].id + " as submenu, if you delete it all the references will be cleared also!\nAre you sure to delete it?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dRslt == DialogResult.No)
                        return;
                    RemoveIdFromMenuCombobox();
                    DeletIDfromUsed(menuid);
                    userInterface.MenuCollection.RemoveAt(AddedMenusGridView.SelectedNode.Index);
                    for (int i = 0; i < userInterface.MenuCollection.Count; i++)
                    {
                        // Stripping the reference from every menu, not just the one found above,
                        // covers a submenu that several menus point to.
                        userInterface.MenuCollection[i].menuRefs.RemoveAll(x => x.menuId == menuid);
                        if (userInterface.MenuCollection.Exists(x => x.menuRefs.Count == 0 && x.variableRefs.Count == 0 && x.recordItemRefs.Count == 0))
                        {
                            ClearMenusWithoutElements();
                        }
                    }
                    refresh_menu();
                    RefreshMenuCollection();
                    NewMenu();
                }
                else
                {
                    RemoveIdFromMenuCombobox();
                    DeletIDfromUsed(menuid);
                    userInterface.MenuCollection.RemoveAt(AddedMenusGridView.SelectedNode.Index);
                    refresh_menu();
                    _used_menuids.Remove(menuid);
                    // The menu sets group is hidden once the last menu is gone.
                    if (userInterface.MenuCollection.Count == 0) MenuSetsGroupBox.Visible = false;
                    RefreshMenuCollection();
                    NewMenu();
                }

            }
        }

        /// <summary>
        /// Allows digits, '.', '-' and control keys, so negative and fractional bounds can be
        /// typed.
        /// </summary>
        private void DPOValueRangeLoweValue_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.'
                && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unlike the value-range filters, this one refuses '-', so only non-negative numbers can
        /// be typed.
        /// </summary>
        private void PDObitlength_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                 e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts the same characters as DPOValueRangeLoweValue_KeyPress, including '-'.
        /// </summary>
        private void PDAttributeBitLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                   && !char.IsDigit(e.KeyChar)
                   && e.KeyChar != '.'
                   && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts the same characters as DPOValueRangeLoweValue_KeyPress, including '-'.
        /// </summary>
        private void PDIGradient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
             && !char.IsDigit(e.KeyChar)
             && e.KeyChar != '.'
             && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        #endregion "Device Menu"

        #region "Device 2 - ExtTxt "

        /// <summary>
        /// Starts a new language from the combo box selection unless _modified is set; in that case
        /// the change is ignored once and the flag is cleared. The first two characters of the item
        /// are the language code kept in _languages. If the code was added before and the user
        /// agrees, the old entry is removed at the same index from _added_languages, _languages and
        /// AddedLanguagesGridView, which are kept parallel. In both accepted cases makeExternalText
        /// runs and the grid is refilled with the text ids of externaltexts.
        /// </summary>
        private void LanguageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_modified)
            {
                if (LanguageComboBox.SelectedItem != null)
                {
                    try
                    {
                        // _newLanguage is reset before the duplicate question, so answering No
                        // still leaves an empty collection for the selected language.
                        _newLanguage = new ExternalTextCollection_t();
                        _language = LanguageComboBox.SelectedItem.ToString();

                        char[] code = _language.ToCharArray();
                        string _unicode = code[0].ToString() + code[1].ToString();
                        if (_languages.Exists(x => x == _unicode))
                        {
                            DialogResult dRslt = MessageBox.Show("This language was added before, you want to redefine it?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dRslt == DialogResult.Yes)
                            {
                                int index = _languages.FindIndex(x => x == _unicode);

                                _added_languages.RemoveAt(index);
                                _languages.RemoveAt(index);
                                AddedLanguagesGridView.Rows.RemoveAt(index);
                                makeExternalText();
                                externaltextdatagridview.Rows.Clear();
                                for (int i = 0; i < externaltexts.externaltexts.Count; i++)
                                {
                                    externaltextdatagridview.Rows.Add(externaltexts.externaltexts[i].textId);
                                }
                                DeselectDatagridView(externaltextdatagridview);
                            }
                        }
                        else
                        {
                            makeExternalText();
                            externaltextdatagridview.Rows.Clear();
                            for (int i = 0; i < externaltexts.externaltexts.Count; i++)
                            {
                                externaltextdatagridview.Rows.Add(externaltexts.externaltexts[i].textId);
                            }
                            DeselectDatagridView(externaltextdatagridview);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Can not add new language, before the complete IODD definition is done!(All checkbox in the project manager have to be green.)");
                    }

                }
            }
            else _modified = false;
        }

        /// <summary>
        /// Commits _newLanguage under the selected item's two-character code and adds a grid row of
        /// code and name. The name runs from index 4 up to, but not including, the last character:
        /// for a hypothetical item "xx (Sample)" the code is "xx" and the name is "Sample".
        /// Clearing the selection and the text values leaves the panel ready for another language.
        /// </summary>
        private void AddNewLanguage()
        {
            char[] code = LanguageComboBox.SelectedItem.ToString().ToCharArray();
            string _unicode = code[0].ToString() + code[1].ToString();
            // The three appends keep _added_languages, _languages and the grid rows at matching
            // indices, which the removal code in this class relies on.
            _added_languages.Add(_newLanguage);
            _languages.Add(_unicode);
            string language = "";
            for (int i = 4; i < code.Length - 1; i++) language += code[i].ToString();
            AddedLanguagesGridView.Rows.Add(_unicode, language);
            externaltextdatagridview.Rows.Clear();
            LanguageComboBox.SelectedItem = null;
            ResetTextValues();
        }

        /// <summary>
        /// Saves the language being defined. It requires a selected language and at least one text;
        /// a missing text is reported by throwing MissingFieldException into the catch below, which
        /// shows its message. An enabled btnCancelLanguageEdit marks edit mode.
        /// </summary>
        private void SaveNewLanguage_Click(object sender, EventArgs e)
        {
            try
            {
                if (LanguageComboBox.SelectedItem != null)
                {
                    if (_newLanguage.externaltexts.Count == 0)
                    {
                        throw new System.MissingFieldException("At least one textId must defined for new language!");
                    }
                    else
                    {
                        // In edit mode the selected row's entries are removed from the three
                        // parallel stores before AddNewLanguage appends the new version. An edited
                        // language therefore moves to the end of the list, and the edit controls
                        // go back to their add state.
                        if (btnCancelLanguageEdit.Enabled == true)
                        {
                            _added_languages.RemoveAt(AddedLanguagesGridView.SelectedRows[0].Index);
                            _languages.RemoveAt(AddedLanguagesGridView.SelectedRows[0].Index);
                            AddedLanguagesGridView.Rows.RemoveAt(AddedLanguagesGridView.SelectedRows[0].Index);
                            AddNewLanguage();
                            EditAddedLanguage.Enabled = false;
                            RemoveLanguage.Enabled = false;
                            btnCancelLanguageEdit.Enabled = false;
                            SaveNewLanguage.Text = "Add new language >>";
                            AddedLanguagesGridView.Enabled = true;
                            DeselectDatagridView(AddedLanguagesGridView);
                            SaveNewLanguage.ImageList = null;
                        }
                        else
                        {
                            AddNewLanguage();
                            DeselectDatagridView(AddedLanguagesGridView);
                        }

                    }
                }
                else WriteError("Please select the defined language!", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion "ExtTxt"

        #region User Interface Part
        /// <summary>
        /// Flips the Checked state of whichever CheckBox raised the click.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked) ((CheckBox)sender).Checked = false;
            else ((CheckBox)sender).Checked = true;
        }

        #endregion
    }
}
