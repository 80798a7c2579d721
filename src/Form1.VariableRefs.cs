/*
 * Drives two wizard flows on the main form. The first defines record item infos for a RecordT
 * process data reference. A subindex is chosen and resolved to a concrete type, then step 1 and
 * step 2 fill a ProcessDataRecordItemInfo_t, and the add button commits processDataRef to
 * userInterface.ProcessDataRefCollection. The second defines variable or menu references. button2
 * picks the reference type, VariableRefStep1Next resolves the chosen id against the device
 * variables and then the standard variables, and VariableRefStep2Next checks display format,
 * access rights, scaling and unit code before enabling step 3. Each flow's handlers share state
 * through form fields, so they must run in wizard order: _choosed_procdata_inout,
 * _choosen_recorditem and _processdata_recorditeminfo for the first; _referenced_variable,
 * _referenced_stdvariable, _variableref and _recorditemref for the second.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        #region Process Data Ref events

        //this function stores the selected record item
        private void PDRSubindex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reset after adding an entry sets SelectedItem to null, which can raise this
            // event with no selection, so nothing is done in that case.
            if (PDRSubindex.SelectedItem != null)
            {
                // Only a RecordT process data type has record items to pick from; for any other
                // type the selection is ignored.
                if(_choosed_procdata_inout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                {
                    //search the record item in the recordT
                    for (int i = 0; i < ((RecordT_t)_choosed_procdata_inout.datatype.data).record_items.Count; i++)
                    {
                        // Subindexes are compared as strings against the combo text. If several
                        // items match, the last match is the one kept.
                        if (((RecordT_t)_choosed_procdata_inout.datatype.data).record_items[i].subindex == PDRSubindex.SelectedItem.ToString())
                            _choosen_recorditem = Clone<RecordItem_t>(((RecordT_t)_choosed_procdata_inout.datatype.data).record_items[i]);
                    }

                    // Stays null until some subindex has matched at least once.
                    if(_choosen_recorditem!=null)
                    {
                        // A record item of REF type only holds the id of a named datatype. It is
                        // replaced here by that datatype's type and data, so later display format
                        // handling sees the concrete type rather than the reference. The overwrite
                        // happens on the Clone result, not on the list entry itself.
                        if (_choosen_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                        {
                            Datatype_t datatype = Clone<Datatype_t>(datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)_choosen_recorditem.data).datatypeId));
                            _choosen_recorditem.simpledatatype = datatype.e_data_type;
                            _choosen_recorditem.data = datatype.data;
                        }
                        // Writes a description of the resolved item type into PDRecordItemInfo;
                        // the parent process data datatype is passed along with it.
                        ReadInformations(_choosen_recorditem.simpledatatype,PDRecordItemInfo, _choosed_procdata_inout.datatype);
                    }
                }
            }
        }

        /// <summary>
        /// Step 1 of a record item info. It starts a new info object holding only the chosen
        /// subindex, then hands the record data, the item's resolved type and the step 1 and step 2
        /// controls to NextStep1ProcessDataRefRecordItemFunction. Any exception is shown in a
        /// message box instead of propagating.
        /// </summary>
        private void PDRecordItemInfoStep1Next_Click(object sender, EventArgs e)
        {
            try
            {
                if (PDRSubindex.SelectedItem != null)
                {
                    // Created on every step 1 so that each added entry starts from an empty
                    // object.
                    _processdata_recorditeminfo = new ProcessDataRecordItemInfo_t();
                    // The subindex is the key used by the duplicate check in step 2 and by the
                    // sort order of the list and grid.
                    _processdata_recorditeminfo.subindex = PDRSubindex.SelectedItem.ToString();

                    //store the info's
                    NextStep1ProcessDataRefRecordItemFunction(_choosed_procdata_inout.datatype.data, _choosen_recorditem.simpledatatype, PDrefRIGroupBox, PDREcordItemInfoStep2GB, PDRDisplayFormat, PDRSubindex);
                }
            }
            catch (Exception ex)
            {
                // Errors from the cast or the helper end up here, leaving the wizard on step 1.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns from step 2 to step 1. It empties and disables the scaling fields, clears the
        /// display format choices and swaps which group box is enabled. The add and reset handlers
        /// also call it to restore the step 1 state.
        /// </summary>
        private void BackPdrecordItemStep2_Click(object sender, EventArgs e)
        {
            PDRGradient.ResetText();
            PDRGradient.Enabled = false;

            PDRUnitCode.ResetText();
            PDRUnitCode.Enabled = false;

            PDROffset.ResetText();
            PDROffset.Enabled = false;

            // The selection is cleared before the items. PDRDisplayFormat_SelectedIndexChanged
            // ignores a null selection, so this does not trigger another format update.
            PDRDisplayFormat.SelectedItem = null;
            PDRDisplayFormat.Items.Clear();

            // Only one of the two step group boxes is enabled at a time.
            PDREcordItemInfoStep2GB.Enabled = false;
            PDrefRIGroupBox.Enabled = true;
        }

        /// <summary>
        /// Deletes the selected record item info. The list entry and the grid row are removed at
        /// the same index, which only pairs them correctly because both are kept sorted by subindex
        /// when entries are added.
        /// </summary>
        private void DeletPDR_Click_1(object sender, EventArgs e)
        {
            // Both counts are checked so that SelectedRows[0] exists.
            if (ProcessDataRecordItemInfoGV.Rows.Count > 0 && ProcessDataRecordItemInfoGV.SelectedRows.Count > 0)
            {
                // The list entry is removed first, while the selected row still exists. After the
                // grid row is removed, the selection would change.
                processDataRef.processDataRecordItemInfos.RemoveAt(ProcessDataRecordItemInfoGV.SelectedRows[0].Index);
                ProcessDataRecordItemInfoGV.Rows.RemoveAt(ProcessDataRecordItemInfoGV.SelectedRows[0].Index);
                // Stays disabled until the next cell click in the grid enables it again.
                DeletPDR.Enabled = false;
                DeselectDatagridView(ProcessDataRecordItemInfoGV);
            }
        }

        /// <summary>
        /// Re-runs the display format helper with the resolved record item data, so the gradient,
        /// offset, unit code and x fields can follow the chosen format.
        /// </summary>
        private void PDRDisplayFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(PDRDisplayFormat.SelectedItem!=null)
            {
                // The helper works on _choosen_recorditem, which must already be resolved by the
                // subindex handler.
                DisplayFormatChangeRecordItemInfoFunction(_choosen_recorditem.data, _choosen_recorditem.simpledatatype, PDRDisplayFormat, PDRGradient, PDROffset, PDRUnitCode, PDrefXvalue);
            }
        }

        /// <summary>
        /// Step 2 of a record item info. It rejects a subindex that is already in the list and
        /// copies only the non-empty scaling fields. It then builds the display format, adds the
        /// entry to processDataRef and the grid in sorted order, and resets the controls for the
        /// next item.
        /// </summary>
        private void NextPdrecordItemStep2_Click(object sender, EventArgs e)
        {
            // Checked before anything is stored, so a rejected duplicate leaves both the list and
            // the grid unchanged.
            if(processDataRef.processDataRecordItemInfos.Exists(x => x.subindex == _processdata_recorditeminfo.subindex))
            {
                // The true flag is passed to WriteError with every validation message in this
                // file.
                WriteError("This subindex is already already added!", true);
                return;
            }
            try
            {
                // An empty box leaves the field at whatever value the new info object already has.
                if (PDRGradient.Text != "")
                {
                    _processdata_recorditeminfo.gradient = PDRGradient.Text;
                }

                if (PDROffset.Text != "")
                {
                    _processdata_recorditeminfo.offset = PDROffset.Text;
                }

                if (PDRUnitCode.Text != "")
                {
                    _processdata_recorditeminfo.unitCode = PDRUnitCode.Text;
                }

                if (PDRDisplayFormat.SelectedItem != null)
                {
                    // Dec.x needs a number of decimals. byte.TryParse accepts only whole numbers
                    // from 0 to 255. For example, "3" gives "Dec.3", while "300" or an empty box
                    // stops the step with an error and nothing added.
                    if (PDRDisplayFormat.SelectedItem.ToString() == "Dec.x")
                    {
                        byte value_x = 0;
                        if (PDrefXvalue.Text != "" && byte.TryParse(PDrefXvalue.Text, out value_x))
                        {
                            _processdata_recorditeminfo.displayFormat = "Dec." + value_x;
                        }
                        else
                        {
                            WriteError("For the selected display format Dec.x please specifie the x!", true);
                            return;
                        }
                    }
                    else
                    {
                        // Every other format is stored with the same text as the combo item.
                        _processdata_recorditeminfo.displayFormat = PDRDisplayFormat.SelectedItem.ToString();
                    }
                }
                //Add the process data recorditeminfo to the processdataref
                processDataRef.processDataRecordItemInfos.Add(_processdata_recorditeminfo);
                // Sorts by ordinal-free string comparison of subindexes, so "1", "10", "2" is the
                // resulting order, not a numeric one. The delete handler depends on this list
                // matching the grid's row order.
                processDataRef.processDataRecordItemInfos.Sort((x, y) => x.subindex.CompareTo(y.subindex));

                // The grid shows only the subindex, display format and unit code; gradient and
                // offset are kept only in the list entry.
                ProcessDataRecordItemInfoGV.Rows.Add(new object[] { _processdata_recorditeminfo.subindex, _processdata_recorditeminfo.displayFormat, _processdata_recorditeminfo.unitCode });

                DataGridViewColumn column = new DataGridViewColumn();
                // The grid is sorted by its first column, the subindex, so its row order follows
                // the list order used by the delete handler.
                column = ProcessDataRecordItemInfoGV.Columns[0];
                ProcessDataRecordItemInfoGV.Sort(column, System.ComponentModel.ListSortDirection.Ascending);

                //reset the PdrecordItemStep2 GroupBox
                PDRGradient.Enabled = false;
                // Resets step 2 and the subindex choice so the next record item starts again at
                // step 1.
                PDROffset.Enabled = false;
                PDRUnitCode.Enabled = false;
                BackPdrecordItemStep2_Click(sender, e);
                PDRecordItemInfo.ResetText();
                // Clearing the subindex can raise PDRSubindex_SelectedIndexChanged, which returns
                // at once on a null selection.
                PDRSubindex.SelectedItem = null;
                PDrefXvalue.ResetText();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Commits the whole process data reference. Each processDataId may appear only once in
        /// userInterface.ProcessDataRefCollection, and at least one record item info must have been
        /// added. The processDataRef object itself is added to the collection and its id to the
        /// overview grid. After that, the record item panel is hidden and the new-reference group
        /// is enabled again.
        /// </summary>
        private void AddPDR_Click_1(object sender, EventArgs e)
        {
            // The duplicate check runs before the record item count check, so a duplicate id is
            // reported even when the list is empty.
            if (userInterface.ProcessDataRefCollection.Exists(x => x.processDataId == processDataRef.processDataId))
            {
                WriteError("This process data already has defined process data reference!", true);
                return;
            }
            try
            {
                if (processDataRef.processDataRecordItemInfos.Count > 0)
                {
                    // Grid rows are appended in the same order as the collection, which the delete
                    // handler for references relies on.
                    ProcessDataRefsGridView.Rows.Add(new object[] { processDataRef.processDataId });
                    userInterface.ProcessDataRefCollection.Add(processDataRef);
                    ProcessDataRecordItemInfoGV.Rows.Clear();

                    PDRGradient.Enabled = false;
                    PDROffset.Enabled = false;
                    PDRUnitCode.Enabled = false;
                    // Shares the step 2 reset with the other handlers, then clears the step 1
                    // inputs.
                    BackPdrecordItemStep2_Click(sender, e);
                    PDRecordItemInfo.ResetText();
                    PDRSubindex.SelectedItem = null;
                    ProcessDataRecordItemInfo.Visible = false;
                    NewPDrefGB.Enabled = true;

                    ProcessDataRefIds.SelectedItem = null;
                    RefreshPDRcombobox();
                    PDrefDatatypeInformations.ResetText();

                    //delete datadgridview selection
                    DeselectDatagridView(ProcessDataRefsGridView);
                }
                else
                {
                    // With no record item infos, nothing is committed and the wizard stays where
                    // it is.
                    WriteError("There must be at least one added process data recorditem info element added!", true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Any cell click enables deletion. The delete handler also checks that a row is actually
        /// selected.
        /// </summary>
        private void ProcessDataRecordItemInfoGV_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            DeletPDR.Enabled = true;
        }

        /// <summary>
        /// Leaving the record item panel asks for confirmation. On Yes, the grid rows and all step
        /// inputs are cleared and the new-reference group is enabled again.
        /// </summary>
        private void PDRBackToStep1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("If you go back, all the record item infos will be cleared! Are you sure?", "Warning", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // Only the grid rows are cleared here.
                ProcessDataRecordItemInfoGV.Rows.Clear();
                PDRGradient.Enabled = false;
                PDROffset.Enabled = false;
                PDRUnitCode.Enabled = false;
                BackPdrecordItemStep2_Click(sender, e);
                PDRecordItemInfo.ResetText();
                PDRSubindex.SelectedItem = null;
                ProcessDataRecordItemInfo.Visible = false;
                NewPDrefGB.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the selected process data reference at the same index from the collection and
        /// from the grid, then refreshes the combo box. A missing selection raises an exception,
        /// which the catch block shows.
        /// </summary>
        private void DeletProcessDataRef_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (ProcessDataRefsGridView.Rows.Count > 0)
                {
                    // The collection entry is removed first, while the selected row index is still
                    // valid.
                    userInterface.ProcessDataRefCollection.RemoveAt(ProcessDataRefsGridView.SelectedRows[0].Index);
                    ProcessDataRefsGridView.Rows.RemoveAt(ProcessDataRefsGridView.SelectedRows[0].Index);
                    DeletProcessDataRef.Enabled = false;
                    RefreshPDRcombobox();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ProcessDataRefsGridView_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only enables the delete button; the delete handler reads the current selection when
            // it runs.
            DeletProcessDataRef.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Starts a reference definition from the chosen reference type. "VariableRef or
        /// RecordItemRef" opens the VariableRef tab, resets its fields and lists every variable id.
        /// Any other type opens the MenuRef tab filled with menu ids, but only if at least one menu
        /// exists. In every case where a type is selected, the added-references panel is shown
        /// afterwards, including when the menu check fails.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (ReferenceTypeComboBox.SelectedItem != null)
                {
                    if (ReferenceTypeComboBox.SelectedItem.ToString() == "VariableRef or RecordItemRef")
                    {
                        MenuCollectionWizard.SelectedTab = VariableRef;

                        MenuSetsGroupBox.Visible = false;
                        pnlVariableInfo.Visible = true;
                        ResetRecordItemParameters();
                        ResetVariableInfoFields();

                        VRIvariableId.Items.Clear();

                        // Device variables are listed first and standard variables after them.
                        // Step 1 looks an id up in the device variables first and falls back to
                        // the standard variables only when it is not found there.
                        for (int i = 0; i < variable_collection.variables.Count; i++)
                            VRIvariableId.Items.Add(variable_collection.variables[i].id);

                        for (int i = 0; i < variable_collection.standard_variables.Count; i++)
                            VRIvariableId.Items.Add(variable_collection.standard_variables[i].id);
                    
                    }
                    else
                    {
                        if(userInterface.MenuCollection.Count!=0)
                        {
                            MenuCollectionWizard.SelectedTab = MenuRef;
                            for (int i = 0; i < userInterface.MenuCollection.Count; i++)
                                MenuRefMenuId.Items.Add(userInterface.MenuCollection[i].id);
                        }
                        else
                            WriteError("There is no one added menu yet, you can not make menu reference!",true);
                    }
                    // Reached after both branches, including the error branch that finds no menus.
                    ShowAddedReferenceView();
                }
                else
                    WriteError("Please select reference type (variable or menu)!",true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows or hides the added-references panel at a fixed position and size, and switches the
        /// label between the reference view and the menu view. The grid is always emptied and is
        /// refilled only when the panel is shown.
        /// </summary>
        private void ShowAddedReferenceView(bool show = true)
        {
            pnlAddedReferences.Visible = show;
            // The position and size are set on every call, not only when the panel is shown.
            pnlAddedReferences.Location = new Point(6, 36);
            pnlAddedReferences.Size = new System.Drawing.Size(211, 338);
            dgvAddedReferences.Rows.Clear();
            if (show)
            {
                PopulateAddedReferenceDGV(dgvAddedReferences);
                lblMenuText.Text = "Added References:";
            }
            else
            {
                lblMenuText.Text = "Added Menus:";
            }
        }        

        /// <summary>
        /// Leaves the variable reference wizard. It returns to the BasicMenu tab, empties the
        /// variable id list and resets all variable and record item fields. The clear-only variant
        /// of the added-references panel is then shown.
        /// </summary>
        private void VariableRefStep1BackFunction()
        {
            // The selection is cleared before the items are removed.
            VRIvariableId.SelectedItem = null;
            MenuCollectionWizard.SelectedTab = BasicMenu;
            VRIvariableId.Items.Clear();
            SwitchInfoViewToMenuSets();
            ResetVariableInfoFields();
            ResetRecordItemParameters();
            ShowAddedReferenceView(false);
        }

        private void VariableRefStep1Back_Click(object sender, EventArgs e)
        {
            // The back step runs only when MessageBoxAnswer returns true.
            if (MessageBoxAnswer())
            {
                VariableRefStep1BackFunction();
            }
        }

        /// <summary>
        /// Step 1 of a variable reference resolves the selected id. A device variable is taken from
        /// variable_collection.variables, with a REF datatype replaced by the named datatype. A
        /// non-RecordT variable goes to step 2 with a new VariableRef_t. For a RecordT variable the
        /// user chooses between a RecordItemRef, which fills the subindex list, and a whole-record
        /// VariableRef whose display format is fixed to "default". Ids not found there are looked
        /// up in standard_variables, where the branch depends on the id.
        /// </summary>
        private void VariableRefStep1Next_Click(object sender, EventArgs e)
        {
            try
            {
                if (VRIvariableId.SelectedItem != null)
                {
                    // The lookup result is passed through Clone, so the REF replacement below is
                    // applied to that result.
                    _referenced_variable = Clone<Variable_t_v11>(variable_collection.variables.Find(x => x.id == VRIvariableId.SelectedItem.ToString()));

                    try
                    {
                        //to support v1.0 iodd files
                        if (_referenced_variable != null && _referenced_variable.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                        {
                            // If the id is not found, datatype stays null and the variable keeps
                            // its REF data. A failed cast is caught below.
                            Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)_referenced_variable.data.data).datatypeId);
                            if (datatype != null)
                            {
                                _referenced_variable.data = datatype;
                            }
                        }
                    }
                    catch
                    {
                        // On any failure during REF resolution, the variable is looked up again
                        // and used unresolved.
                        _referenced_variable = Clone<Variable_t_v11>(variable_collection.variables.Find(x => x.id == VRIvariableId.SelectedItem.ToString()));
                    }

                    if (_referenced_variable != null)
                    {
                        // Clearing the standard variable makes step 2 take the device variable
                        // branches.
                        _referenced_stdvariable = null;
                        if (_referenced_variable.data.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                        {
                            VariableRefStep1GB.Enabled = false;
                            VariableRefStep2GB.Enabled = true;
                            NextStep1ProcessDataRefFunction(_referenced_variable.data, _referenced_variable.data.e_data_type, VariableRefStep1GB, VariableRefStep2GB, VRIdisplayFormat, VRIvariableId);
                            _variableref = new VariableRef_t(); _variableref.variableId = VRIvariableId.SelectedItem.ToString();
                        }
                        else
                        {
                            // The answer is stored in the form's own DialogResult property, not in
                            // a local. On the next line, DialogResult.Yes names the enum type.
                            DialogResult = MessageBox.Show("The referenced variable is RecordT! Do you want to define RecordItem reference?", "Notification", MessageBoxButtons.YesNo);
                            if (DialogResult == DialogResult.Yes)
                            {
                                MenuCollectionWizard.SelectedTab = RecordItemRef;
                                // Its subindexes come from the record items of the resolved
                                // RecordT, as strings.
                                _recorditemref = new RecordItemRef_t(); _recorditemref.variableId = VRIvariableId.SelectedItem.ToString();
                                RecordItemRefSubindexes.Items.Clear();
                                for (int i = 0; i < ((RecordT_t)_referenced_variable.data.data).record_items.Count; i++)
                                    RecordItemRefSubindexes.Items.Add(((RecordT_t)_referenced_variable.data.data).record_items[i].subindex);
                            }
                            else
                            {
                                _variableref = new VariableRef_t(); _variableref.variableId = VRIvariableId.SelectedItem.ToString();
                                VariableRefStep1GB.Enabled = false;
                                VariableRefStep2GB.Enabled = true;
                                VRIdisplayFormat.Enabled = false;
                                // A whole-record reference always uses the "default" display
                                // format, and the combo is disabled so it cannot be changed.
                                VRIdisplayFormat.SelectedItem = "default";
                            }
                        }
                    }
                    else
                    {
                        _referenced_stdvariable = variable_collection.standard_variables.Find(x => x.id == VRIvariableId.SelectedItem.ToString());
                        // These three standard ids are treated as records by id alone, without
                        // checking their e_datatype.
                        if (_referenced_stdvariable.id == "V_DirectParameters_1" || _referenced_stdvariable.id == "V_DirectParameters_2" || _referenced_stdvariable.id == "V_DeviceAccessLocks")
                        {
                            DialogResult = MessageBox.Show("The referenced variable is RecordT! Do you want to define RecordItem reference?", "Notification", MessageBoxButtons.YesNo);
                            if (DialogResult == DialogResult.Yes)
                            {
                                MenuCollectionWizard.SelectedTab = RecordItemRef;
                                _recorditemref = new RecordItemRef_t();
                                _recorditemref.variableId = VRIvariableId.SelectedItem.ToString();
                                RecordItemRefSubindexes.Items.Clear();
                                if (_recorditemref.variableId == "V_DirectParameters_2" || _recorditemref.variableId == "V_DirectParameters_1")
                                {
                                    // The two direct parameter pages get subindexes 1 to 16 and
                                    // the access locks get 1 to 4. They are added as integers,
                                    // whereas device records add string subindexes.
                                    for (int i = 1; i < 17; i++)
                                        RecordItemRefSubindexes.Items.Add(i);
                                }
                                else
                                {
                                    for (int i = 1; i < 5; i++)
                                        RecordItemRefSubindexes.Items.Add(i);
                                }
                            }
                            else
                            {
                                _variableref = new VariableRef_t(); _variableref.variableId = VRIvariableId.SelectedItem.ToString();
                                VariableRefStep1GB.Enabled = false;
                                VariableRefStep2GB.Enabled = true;
                                VRIdisplayFormat.Enabled = false;
                                VRIdisplayFormat.SelectedItem = "default";
                            }
                        }
                        else if (_referenced_stdvariable.id == "V_ProcessDataInput" || _referenced_stdvariable.id == "V_ProcessDataOutput")
                        {
                            // The new instance is replaced at once. Only the first processdata
                            // entry is read, so an empty list raises an exception that ends in the
                            // catch block.
                            Process_Data_inout_t process_data_inout = new Process_Data_inout_t();
                            if (_referenced_stdvariable.id == "V_ProcessDataInput")
                                process_data_inout = proces_data_collection.processdata[0].processdatain;
                            else
                                process_data_inout = proces_data_collection.processdata[0].processdataout;

                            if (process_data_inout.datatype.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                            {
                                VariableRefStep1GB.Enabled = false;
                                VariableRefStep2GB.Enabled = true;
                                NextStep1ProcessDataRefFunction(process_data_inout.datatype, process_data_inout.datatype.e_data_type, VariableRefStep1GB, VariableRefStep2GB, VRIdisplayFormat, VRIvariableId);
                                _variableref = new VariableRef_t(); _variableref.variableId = VRIvariableId.SelectedItem.ToString();
                                // A stand-alone Variable_t_v11 carries the process data type so
                                // that step 2 and the button setup treat it like a device
                                // variable. The standard variable is cleared for the same reason.
                                _referenced_variable = new Variable_t_v11();
                                _referenced_variable.data = process_data_inout.datatype;
                                _referenced_stdvariable = null;
                            }
                            else
                            {
                                DialogResult = MessageBox.Show("The referenced variable is RecordT! Do you want to define RecordItem reference?", "Notification", MessageBoxButtons.YesNo);
                                if (DialogResult == DialogResult.Yes)
                                {
                                    MenuCollectionWizard.SelectedTab = RecordItemRef;
                                    _recorditemref = new RecordItemRef_t(); _recorditemref.variableId = VRIvariableId.SelectedItem.ToString();
                                    RecordItemRefSubindexes.Items.Clear();
                                    for (int i = 0; i < ((RecordT_t)process_data_inout.datatype.data).record_items.Count; i++)
                                        RecordItemRefSubindexes.Items.Add(((RecordT_t)process_data_inout.datatype.data).record_items[i].subindex);
                                    // The same substitution is made on the RecordItemRef path, so
                                    // later steps can read the record's data through
                                    // _referenced_variable.
                                    _referenced_variable = new Variable_t_v11();
                                    _referenced_variable.data = process_data_inout.datatype;
                                    _referenced_stdvariable = null;
                                }
                                else
                                {
                                    _variableref = new VariableRef_t(); _variableref.variableId = VRIvariableId.SelectedItem.ToString();
                                    VariableRefStep1GB.Enabled = false;
                                    VariableRefStep2GB.Enabled = true;
                                    VRIdisplayFormat.Enabled = false;
                                    VRIdisplayFormat.SelectedItem = "default";
                                    // On the whole-record path too, process data is handled as a
                                    // device variable with its own datatype.
                                    _referenced_variable = new Variable_t_v11();
                                    _referenced_variable.data = process_data_inout.datatype;
                                    _referenced_stdvariable = null;
                                }
                            }
                        }
                        else
                        {
                            // The remaining standard variables only carry an e_datatype, so an
                            // empty Datatype_t is passed and the standard type is given
                            // separately.
                            Datatype_t d = new Datatype_t();
                            NextStep1ProcessDataRefFunction(d, _referenced_stdvariable.e_datatype, VariableRefStep1GB, VariableRefStep2GB, VRIdisplayFormat, VRIvariableId);
                            _variableref = new VariableRef_t();
                            _variableref.variableId = VRIvariableId.SelectedItem.ToString();
                        }
                    }
                }
                else
                    WriteError("Please select variable id. It is required for the definition of the new menu!",true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Step 2 of a variable reference. There are three paths: a device RecordT, a standard
        /// RecordT, and all other types. The last path stores the display format and checks the
        /// requested access rights against the referenced variable. It then stores gradient, offset
        /// and unit code, and enables the button options when the variable is a write-only boolean
        /// or integer type. A failed check shows an error and leaves step 2 enabled.
        /// </summary>
        private void VariableRefStep2Next_Click(object sender, EventArgs e)
        {
            // Cleared on every attempt so that only the current outcome's explanation is shown.
            lblVariableRefButtonInfo.ResetText();
            try
            {                
                if (_referenced_variable != null && _referenced_variable.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                {
                    _variableref.displayFormat = "default";
                    // A restriction is allowed when the variable is read-write, when the boxes
                    // match the variable's rights exactly, or when neither box is checked. For
                    // example, a read-only variable with only Read checked passes, while the same
                    // variable with Write checked is rejected.
                    if ((_referenced_variable.accesright != null && _referenced_variable.accesright.read == true && _referenced_variable.accesright.write == true) || (_referenced_variable.accesright != null && _referenced_variable.accesright.read == VRread.Checked && _referenced_variable.accesright.write == VRwrite.Checked) || (!VRread.Checked && !VRwrite.Checked))
                    {
                        VariableRefStep2GB.Enabled = false;
                        VariableRefStep3GB.Enabled = true;
                        _variableref.accessRightRestriction = new AccessRights_t();
                        _variableref.accessRightRestriction.read = VRread.Checked;
                        _variableref.accessRightRestriction.write = VRwrite.Checked;
                    }
                    else
                    {
                        WriteError("Error: The referenced variable's accessright does not match with the defined accessright!",true);
                        return;
                    }
                }
                else if (_referenced_stdvariable != null && _referenced_stdvariable.e_datatype == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                {
                    VariableRefStep2GB.Enabled = false;
                    VariableRefStep3GB.Enabled = true;
                    _variableref.displayFormat = "default";
                    // For a standard record, a restriction is stored only when both boxes are
                    // checked; any other combination stores null.
                    if (VRread.Checked && VRwrite.Checked)
                    {
                        _variableref.accessRightRestriction = new AccessRights_t();
                        _variableref.accessRightRestriction.write = true;
                        _variableref.accessRightRestriction.read = true;
                    }
                    else
                        _variableref.accessRightRestriction = null;
                }
                else
                {
                    bool isAccessRightOk = true;

                    // "default" leaves displayFormat unchanged. For Dec.x, the text of DecXTextBox
                    // is appended as entered, so "2" gives "Dec.2".
                    if (VRIdisplayFormat.SelectedItem.ToString() != "default")
                    {
                        if (VRIdisplayFormat.SelectedItem.ToString() == "Dec.x")
                        {
                            _variableref.displayFormat = VRIdisplayFormat.SelectedItem.ToString();
                            if (DecXTextBox.Text != "")
                                _variableref.displayFormat = "Dec." + DecXTextBox.Text;
                            else
                            {
                                // isAccessRightOk also serves as the general validity flag. Once
                                // it is false, the scaling and unit code are not stored and step 3
                                // stays disabled.
                                isAccessRightOk = false;
                                WriteError("If you use Dec.x, the x value is required, use the 'x = ' textbox for the defining x!", true);
                            }
                        }
                        else
                        {
                            _variableref.displayFormat = VRIdisplayFormat.SelectedItem.ToString();
                        }
                    }

                    if (_referenced_stdvariable != null)
                    {
                        // V_SystemCommand is treated as write-only. Either no box or Write alone
                        // is accepted; any combination with Read is rejected.
                        if (_referenced_stdvariable.id == "V_SystemCommand")
                        {
                            if (!VRread.Checked && !VRwrite.Checked)
                            {
                                VariableRefStep2GB.Enabled = false;
                                VariableRefStep3GB.Enabled = true;
                                _variableref.displayFormat = "default";
                                _variableref.accessRightRestriction = new AccessRights_t();
                            }
                            else if (!VRread.Checked && VRwrite.Checked)
                            {
                                VariableRefStep2GB.Enabled = false;
                                VariableRefStep3GB.Enabled = true;
                                _variableref.displayFormat = "default";
                                _variableref.accessRightRestriction = new AccessRights_t();
                                _variableref.accessRightRestriction.write = true;
                                _variableref.accessRightRestriction.read = false;
                            }
                            else
                            {
                                WriteError("Error: The referenced variable is write-only, if you define accessright then it must be write-only!", true);
                                isAccessRightOk = false;
                            }
                        }
                        else if (_referenced_stdvariable.id == "V_DeviceAccessLocks" || _referenced_stdvariable.id == "V_DirectParameters_1" || _referenced_stdvariable.id == "V_DirectParameters_2" || _referenced_stdvariable.id == "V_OffsetTime" || _referenced_stdvariable.id == "V_ApplicationSpecificTag")
                        {
                            if (!VRread.Checked && !VRwrite.Checked)
                            {
                                VariableRefStep2GB.Enabled = false;
                                VariableRefStep3GB.Enabled = true;
                                _variableref.displayFormat = "default";
                                _variableref.accessRightRestriction = new AccessRights_t();
                            }
                            else
                            {
                                VariableRefStep2GB.Enabled = false;
                                VariableRefStep3GB.Enabled = true;
                                _variableref.displayFormat = "default";
                                _variableref.accessRightRestriction = new AccessRights_t();
                                _variableref.accessRightRestriction.write = true;
                                _variableref.accessRightRestriction.read = true;
                            }
                        }
                        else
                        {
                            // Every other standard variable is treated as read-only. Either no box
                            // or Read alone is accepted.
                            if (!VRread.Checked && !VRwrite.Checked)
                            {
                                VariableRefStep2GB.Enabled = false;
                                VariableRefStep3GB.Enabled = true;
                                _variableref.displayFormat = "default";
                                _variableref.accessRightRestriction = new AccessRights_t();
                            }
                            else if (VRread.Checked && !VRwrite.Checked)
                            {
                                VariableRefStep2GB.Enabled = false;
                                VariableRefStep3GB.Enabled = true;
                                _variableref.displayFormat = "default";
                                _variableref.accessRightRestriction = new AccessRights_t();
                                _variableref.accessRightRestriction.write = false;
                                _variableref.accessRightRestriction.read = true;
                            }
                            else
                            {
                                WriteError("Error: The referenced variable is read-only, if you define accessright then it must be read-only!", true);
                                isAccessRightOk = false;
                            }
                        }
                    }
                    else
                    {
                        // Uses the same rule as the RecordT path: the variable is read-write, the
                        // boxes match its rights exactly, or no box is checked.
                        if ((_referenced_variable.accesright != null && _referenced_variable.accesright.read == true && _referenced_variable.accesright.write == true) || (_referenced_variable.accesright != null && _referenced_variable.accesright.read == VRread.Checked && _referenced_variable.accesright.write == VRwrite.Checked) || (!VRread.Checked && !VRwrite.Checked))
                        {
                            isAccessRightOk = true;
                        }
                        else
                        {
                            // The detailed message is built only when the variable has access
                            // rights; the step fails either way.
                            if (_referenced_variable.accesright != null)
                                WriteError("Error: The variable " + MakeErrorText(_referenced_variable.accesright, true) + ",you can't define accessrights greater accessright than the variables!", true);
                            isAccessRightOk = false;
                        }
                    }

                    if (isAccessRightOk)
                    {
                        //store scaling values
                        if (VRIoffSet.Text != "" && VRIgradient.Text == "")
                        {
                            _variableref.offset = VRIoffSet.Text;
                            _variableref.gradient = "1.0";
                        }
                        else if (VRIgradient.Text != "" && VRIoffSet.Text == "")
                        {
                            // Only the exact text "0" is rejected; "0.0" passes this check. A
                            // rejection returns at once, leaving step 2 active.
                            if (VRIgradient.Text == "0")
                            {
                                WriteError("The gradient can not be 0!", true);
                                return;
                            }
                            _variableref.gradient = VRIgradient.Text;
                            _variableref.offset = "0.0";
                        }
                        else if (VRIgradient.Text != "" && VRIoffSet.Text != "")
                        {
                            if (VRIgradient.Text == "0")
                            {
                                WriteError("The gradient can not be 0!", true);
                                return;
                            }

                            _variableref.gradient = VRIgradient.Text;
                            _variableref.offset = VRIoffSet.Text;
                        }

                        //store unitcode
                        if (VRIunitCode.Text != "")
                        {
                            int uCode = 0;
                            // Accepts whole numbers from 1000 to 1645, except 1375, 1418, 1521 to
                            // 1550, 1565 and 1571. For example, 1530 is rejected and 1551 is
                            // accepted. A rejected code fails the step after the scaling has
                            // already been written to _variableref.
                            if (int.TryParse(VRIunitCode.Text, out uCode) && uCode > 999 && uCode <= 1645 && uCode != 1375 && uCode != 1418 && (uCode <= 1520 || uCode >= 1551) && uCode != 1565 && uCode != 1571)
                            {
                                _variableref.unitCode = VRIunitCode.Text;
                            }
                            else
                            {
                                isAccessRightOk = false;
                                WriteError("The used unitcode is not valid! For valid unit codes see IODD-StandardUnitDefinitions1.1.xml.", true);
                            }
                        }
                    }

                    if (isAccessRightOk)
                    {
                        // The final restriction always mirrors the two check boxes, overwriting
                        // the values set by the branches above.
                        if (!VRread.Checked)
                            _variableref.accessRightRestriction.read = false;
                        else
                            _variableref.accessRightRestriction.read = true;

                        if (!VRwrite.Checked)
                            _variableref.accessRightRestriction.write = false;
                        else
                            _variableref.accessRightRestriction.write = true;

                        VariableRefStep2GB.Enabled = false;
                        VariableRefStep3GB.Enabled = true;

                        // The button options are offered only for a device variable, or process
                        // data used as one, that is boolean, unsigned or signed integer and
                        // write-only. ButtonValueBox then lists the single values of its datatype.
                        // Otherwise the info label explains why no button is allowed.
                        if (_referenced_variable != null)
                        {
                            if (_referenced_variable.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT || _referenced_variable.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT || _referenced_variable.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                            {
                                // An absent accesright counts as not write-only, so no button is
                                // offered.
                                if (_referenced_variable.accesright != null && _referenced_variable.accesright.read == false && _referenced_variable.accesright.write == true)
                                {
                                    VariableRefButtonGB.Enabled = true;
                                    ButtonValueBox.Items.Clear();
                                    if (_referenced_variable.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT)
                                    {
                                        for (int i = 0; i < ((BooleanT_t)_referenced_variable.data.data).singlevalues.Count; i++)
                                            ButtonValueBox.Items.Add(((BooleanT_t)_referenced_variable.data.data).singlevalues[i].value);
                                    }
                                    if (_referenced_variable.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                    {
                                        for (int i = 0; i < ((UIntegerT_t)_referenced_variable.data.data).singlevalues.Count; i++)
                                            ButtonValueBox.Items.Add(((UIntegerT_t)_referenced_variable.data.data).singlevalues[i].value);
                                    }
                                    if (_referenced_variable.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                    {
                                        for (int i = 0; i < ((IntegerT_t)_referenced_variable.data.data).singlevalues.Count; i++)
                                            ButtonValueBox.Items.Add(((IntegerT_t)_referenced_variable.data.data).singlevalues[i].value);
                                    }
                                }
                                else
                                {
                                    lblVariableRefButtonInfo.Text = "The referenced variable is not write-only,\n the use of button does not allowed!";
                                }
                            }
                            else
                            {
                                lblVariableRefButtonInfo.Text = "The referenced variable is not type of BooleanT, UIntegerT\n or IntegerT the use of button does not allowed!";
                            }
                        }
                        else
                        {
                            // For a standard variable of boolean or integer type, the button group
                            // is enabled. V_DeviceStatus offers the values 0 to 5, and
                            // V_SystemCommand and V_OffsetTime offer their standard and own single
                            // values. Other ids leave the value list empty.
                            if (_referenced_stdvariable.e_datatype == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT || _referenced_stdvariable.e_datatype == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT || _referenced_stdvariable.e_datatype == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                            {
                                VariableRefButtonGB.Enabled = true;
                                ButtonValueBox.Items.Clear();
                                if (_referenced_stdvariable.id == "V_DeviceStatus")
                                {
                                    for (int i = 0; i < 6; i++)
                                        ButtonValueBox.Items.Add(i);
                                }
                                else if (_referenced_stdvariable.id == "V_SystemCommand")
                                {
                                    // Both value lists are checked for null here, while the
                                    // V_OffsetTime branch reads them without such a check.
                                    if (_referenced_stdvariable.stdsinglevalueref != null)
                                    {
                                        for (int i = 0; i < _referenced_stdvariable.stdsinglevalueref.Count; i++)
                                            ButtonValueBox.Items.Add(_referenced_stdvariable.stdsinglevalueref[i].value);
                                    }
                                    if (_referenced_stdvariable.singlevalues != null)
                                    {
                                        for (int i = 0; i < _referenced_stdvariable.singlevalues.Count; i++)
                                            ButtonValueBox.Items.Add(_referenced_stdvariable.singlevalues[i].value);
                                    }
                                }
                                else if (_referenced_stdvariable.id == "V_OffsetTime")
                                {
                                    for (int i = 0; i < _referenced_stdvariable.stdsinglevalueref.Count; i++)
                                        ButtonValueBox.Items.Add(_referenced_stdvariable.stdsinglevalueref[i].value);
                                    for (int i = 0; i < _referenced_stdvariable.singlevalues.Count; i++)
                                        ButtonValueBox.Items.Add(_referenced_stdvariable.singlevalues[i].value);

                                }
                            }
                        }
                    }
                }   
            }
            catch (Exception ex)
            {
                // Exceptions from the casts, the unparsed selections or a null restriction end
                // here, and the wizard stays on step 2.
                MessageBox.Show(ex.Message);
            }
        }
        
    }
}
