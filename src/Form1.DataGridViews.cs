/*
 * Event handlers for the main form's grids, trees and buttons that edit datatypes, variables,
 * standard variables, process data, menus and the Direct Parameter Overlay. Selecting an item in a
 * tree or grid copies the collection entry with Clone into a working field (_create_datatype,
 * local_var, proces_data or local_menu) and loads the edit controls from that copy. The "New"
 * handlers ask for confirmation when any field is filled in, then reset the controls and working
 * field. Create and edit open the modal MakeNewDataType dialog, which is given datatype_collection
 * by ref, and redisplay _create_datatype or direct_parameter_overlay.data once it closes. The
 * helpers at the end look for variables that reference a datatype and remove the process data,
 * menu references and menus that depend on them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        #region ADD STANDARD VARIABLE
        /// <summary>
        /// Sets up the standard-variable attribute controls for the clicked row. It returns when no
        /// row is selected and otherwise resets the editor and starts a fresh local_stdvar. The
        /// controls are only switched for IODD versions 1.0 and 1.1. The switch turns on a
        /// different set of controls for each variable, and the result is then applied with
        /// ApplyStandardVariableFunction.
        /// </summary>
        private void StandardVariablesGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (StandardVariablesGridView.SelectedRows.Count == 0) return;

            InitializeStdVariable();
            local_stdvar = new StdVariableRef_t();

            // In add mode only the Add button is enabled. Deselecting the added-variables grid
            // keeps that grid from also looking like an edit target.
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11 || IODD_version == IODD_VERSION_t.IODD_VERSION_10)
            {
                AddStandardVariableButton.Enabled = true;
                EditStandardVariable.Enabled = false;
                DeletStdVariableRef.Enabled = false;

                DeselectDatagridView(AddedStandardVariableGridView);

                #region STANDARDVARIABLES
                // Cell 0 holds the numeric id as text and is compared with the
                // StandardComplexDataTypeId_t values. Convert.ToInt16 throws if the text is not a
                // number that fits in Int16. An id that matches no case changes nothing inside the
                // switch, but ApplyStandardVariableFunction still runs.
                switch (Convert.ToInt16(StandardVariablesGridView.SelectedRows[0].Cells[0].Value.ToString()))
                {
                    #region StandardVariables

                    case (int)StandardComplexDataTypeId_t.V_DirectParameters_1:
                        std_id.Text = "V_DirectParameters_1";
                        StandardVariableAttributesGroupBox.Enabled = true;

                        // Only V_DirectParameters_1 empties the record-item subindex list. The
                        // other cases leave it as it is.
                        StdRecordItemRefSubindexComboBox.Items.Clear();
                        break;
                    case (int)StandardComplexDataTypeId_t.V_DirectParameters_2:
                        std_id.Text = "V_DirectParameters_2";
                        StandardVariableAttributesGroupBox.Enabled = true;

                        break;
                    // V_SystemCommand is the only case that enables the single-value, value-range
                    // and single-value-ref groups together.
                    case (int)StandardComplexDataTypeId_t.V_SystemCommand:
                        std_id.Text = "V_SystemCommand";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        StdVariableSingleValueGroupBox.Enabled = true;
                        StdValueRangeGroupBox.Enabled = true;
                        StdSingleValueRefGroupBox.Enabled = true;
                        break;
                    // Here only the excluded-from-data-storage control is added to the attribute
                    // group. Fixed-length and default stay disabled.
                    case (int)StandardComplexDataTypeId_t.V_DeviceAccessLocks:
                        std_id.Text = "V_DeviceAccessLocks";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        excludedfromdataS.Enabled = true;

                        break;
                    // The vendor name, vendor text and product name cases fill the default box
                    // from device_identity. This makes the values already entered for the device
                    // identity the starting defaults. Vendor_Text and Device_Name are read through
                    // .value, so they must not be null here.
                    case (int)StandardComplexDataTypeId_t.V_VendorName:
                        std_id.Text = "V_VendorName";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        std_fix.Enabled = true;
                        std_def.Enabled = true;
                        std_def.Text = device_identity.Vendor_Name;
                        break;
                    case (int)StandardComplexDataTypeId_t.V_VendorText:
                        std_id.Text = "V_VendorText";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        std_fix.Enabled = true;
                        std_def.Enabled = true;
                        std_def.Text = device_identity.Vendor_Text.value;
                        break;
                    case (int)StandardComplexDataTypeId_t.V_ProductName:
                        std_id.Text = "V_ProductName";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        std_fix.Enabled = true;
                        std_def.Enabled = true;
                        std_def.Text = device_identity.Device_Name.value;
                        break;
                    case (int)StandardComplexDataTypeId_t.V_ProductID:
                        std_id.Text = "V_ProductID";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        // The product ID default list is emptied, but nothing refills it in this
                        // handler.
                        ProductIdDefaultValue.Items.Clear();
                        std_fix.Enabled = true;
                        std_def.Enabled = true;
                        break;
                    case (int)StandardComplexDataTypeId_t.V_ProductText:
                        std_id.Text = "V_ProductText";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        std_fix.Enabled = true;
                        std_def.Enabled = true;
                        break;
                    case (int)StandardComplexDataTypeId_t.V_SerialNumber:
                        std_id.Text = "V_SerialNumber";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        std_fix.Enabled = true;
                        std_def.Enabled = true;
                        break;
                    case (int)StandardComplexDataTypeId_t.V_HardwareRevision:
                        std_id.Text = "V_HardwareRevision";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        std_fix.Enabled = true;
                        std_def.Enabled = true;
                        break;
                    case (int)StandardComplexDataTypeId_t.V_FirmwareRevision:
                        std_id.Text = "V_FirmwareRevision";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        std_fix.Enabled = true;
                        std_def.Enabled = true;
                        break;
                    case (int)StandardComplexDataTypeId_t.V_ApplicationSpecificTag:
                        std_id.Text = "V_ApplicationSpecificTag";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        excludedfromdataS.Enabled = true;
                        std_fix.Enabled = true;
                        std_def.Enabled = true;
                        break;
                    // The error-count and device-status cases enable the default box but not the
                    // fixed-length box.
                    case (int)StandardComplexDataTypeId_t.V_ErrorCount:
                        std_id.Text = "V_ErrorCount";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        std_def.Enabled = true;
                        break;
                    case (int)StandardComplexDataTypeId_t.V_DeviceStatus:
                        std_id.Text = "V_DeviceStatus";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        std_def.Enabled = true;
                        break;
                    case (int)StandardComplexDataTypeId_t.V_DetailedDeviceStatus:
                        std_id.Text = "V_DetailedDeviceStatus";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        std_def.Enabled = true;
                        std_fix.Enabled = true;
                        break;
                    // The process data input and output variables enable only the attribute group
                    // and no value controls.
                    case (int)StandardComplexDataTypeId_t.V_ProcessDataInput:
                        std_id.Text = "V_ProcessDataInput";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        break;
                    case (int)StandardComplexDataTypeId_t.V_ProcessDataOutput:
                        std_id.Text = "V_ProcessDataOutput";
                        StandardVariableAttributesGroupBox.Enabled = true;
                        break;
                    // V_OffsetTime enables storage exclusion, default, single values and value
                    // range, but not the single-value-ref group.
                    case (int)StandardComplexDataTypeId_t.V_OffsetTime:
                        std_id.Text = "V_OffsetTime";
                        excludedfromdataS.Enabled = true;
                        std_def.Enabled = true;
                        StandardVariableAttributesGroupBox.Enabled = true;
                        StdVariableSingleValueGroupBox.Enabled = true;
                        StdValueRangeGroupBox.Enabled = true;
                        break;
                        #endregion
                }

                // Applies the state chosen above for the selected standard variable.
                ApplyStandardVariableFunction(false);

                #endregion

            }
        }
        #endregion

        #region ADD NEW EVENT
        /// <summary>
        /// A double-click on a standard event adds it through AddEventFunction.
        /// </summary>
        private void StandardEventGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            AddEventFunction();


        }
        #endregion

        #region DELET ADDED EVENT
        /// <summary>
        /// A click anywhere in the added events grid enables Delete. Nothing here checks which row
        /// was clicked.
        /// </summary>
        private void AddedEvents_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DeleteAddedEvent.Enabled = true;
        }
        #endregion

        #region ADD ERROR
        /// <summary>
        /// A double-click on a standard error adds it through AddStdErrorFunction.
        /// </summary>
        private void StandardErrorGridViewView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            AddStdErrorFunction();
        }
        #endregion

        #region DELET ERROR
        /// <summary>
        /// A click in the added errors grid enables the delete button.
        /// </summary>
        private void AddedErrors_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DeletAddedError.Enabled = true;
        }
        #endregion

        #region CREATE DATATYPE
        #region PD_IN
        /// <summary>
        /// Forwards to the PD-in datatype creation routine.
        /// </summary>
        private void btnCreatePDINdatatype_Click(object sender, EventArgs e)
        {
            PDinMakeDatatypeFunction();
        }
        #endregion

        #region PD_OUT
        /// <summary>
        /// Forwards to the PD-out datatype creation routine.
        /// </summary>
        private void btnCreatePDOUTdatatype_Click(object sender, EventArgs e)
        {
            PDoutMakeDatatypeFunction();
        }
        #endregion
        #endregion

        #region CLEAR DATATYPE
        #region PD_IN
        /// <summary>
        /// Forwards to the PD-in datatype clearing routine.
        /// </summary>
        private void btnClearPDINdatatype_Click(object sender, EventArgs e)
        {
            ClearPDinDatatypeFunction();
        }
        #endregion
        #region PD_OUT
        /// <summary>
        /// Forwards to the PD-out datatype clearing routine.
        /// </summary>
        private void btnClearPDOUTdatatype_Click(object sender, EventArgs e)
        {
            ClearPDoutDatatypeFunction();
        }
        #endregion FUNCTION

        #endregion

        #region EDIT DATATYPE
        #region PD_IN
        /// <summary>
        /// Forwards to the PD-in datatype editing routine.
        /// </summary>
        private void btnEditPDINdatatype_Click(object sender, EventArgs e)
        {
            EditPDinDatatypeFunction();
        }
        #endregion
        #region PD_OUT
        /// <summary>
        /// Forwards to the PD-out datatype editing routine.
        /// </summary>
        private void btnEditPDOUTdatatype_Click(object sender, EventArgs e)
        {
            EditPDoutDatatypeFunction();
        }
        #endregion FUNCTION
        #endregion

        #region DATATYPES
        /// <summary>
        /// The link label and the Edit button share EditDatatypeFunction.
        /// </summary>
        private void EditDatatypeD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EditDatatypeFunction();
        }

        private void btnCreateDatatype_Click(object sender, EventArgs e)
        {
            MakeDatatypeFunction();
        }

        private void btnEditDatatype_Click(object sender, EventArgs e)
        {
            EditDatatypeFunction();
        }

        private void btnClearDatatype_Click(object sender, EventArgs e)
        {
            ClearDatatypeFunction();
        }

        /// <summary>
        /// Opens the datatype dialog to build a new datatype for the element being edited. When
        /// _create_datatype already holds data, the user must confirm first because the old
        /// datatype and the elements that reference it will be cleared. After the modal dialog
        /// closes, the info box is refilled from _create_datatype, but only if it then holds data.
        /// </summary>
        private void MakeDatatypeFunction()
        {
            errorRTB.ResetText();
            if (_create_datatype.data != null)
            {
                DialogResult dialogResult = MessageBox.Show("This element already contains datatype if you continue, the existing datatype will be cleared and all the referenced elemets also will be cleared. Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    DatatypeInfoRTB.ResetText();
                    // The fourth constructor flag is true here, while the Direct Parameter Overlay
                    // routines set only the first one. datatype_collection is passed by ref so the
                    // dialog works on the form's collection.
                    MakeNewDataType m = new MakeNewDataType(false, false, false, true, false, ref datatype_collection);
                    // If the old datatype is used by a variable that appears in a menu or process
                    // data condition, or is referenced as a menu, clear_datatype_references is
                    // raised and the dialog is told which case applies. Each check scans the
                    // collections again on every call.
                    if (DatatypeReferencedAsContition(_create_datatype.id) || DatatypeIsReferencedAsMenu(_create_datatype.id))
                    {
                        clear_datatype_references = true;
                        m.referenced_as_menu = DatatypeIsReferencedAsMenu(_create_datatype.id);
                        m.referenced_as_condition = DatatypeReferencedAsContition(_create_datatype.id);
                    }
                    // ShowDialog blocks until the dialog closes, so the check below sees whatever
                    // state it left.
                    m.ShowDialog();
                    if (_create_datatype.data != null) WriteInformation(DatatypeInfoRTB, _create_datatype);
                }
                else
                {
                }
            }
            else
            {

                // With no existing datatype there is nothing to warn about or unlink, so the
                // dialog opens at once.
                MakeNewDataType m = new MakeNewDataType(false, false, false, true, false, ref datatype_collection);
                m.ShowDialog();
                if (_create_datatype.data != null) WriteInformation(DatatypeInfoRTB, _create_datatype);

            }
        }
        /// <summary>
        /// Returns true when the datatype with this id is used by a variable that a menu reference
        /// or a process data entry uses as its condition. A variable uses the datatype if its data
        /// is a DatatypeRef to it, an ArrayT whose element is a DatatypeRef to it, or a RecordT
        /// with any record item that is a DatatypeRef to it. For example, if variable V_A refers to
        /// D_X and a menu ref's condition has variableid "V_A", the call for "D_X" returns true.
        /// The casts assume that each variable's data matches its e_data_type tag.
        /// </summary>
        private bool DatatypeReferencedAsContition(string datatypeID)
        {
            var dt_in_variables = variable_collection.variables.FindAll(x => (x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)x.data.data).datatypeId == datatypeID) ||
                (x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)x.data.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((ArrayT_t)x.data.data).data).datatypeId == datatypeID) ||
                (x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && ((RecordT_t)x.data.data).record_items.Exists(y => y.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)y.data).datatypeId == datatypeID)));
            if (dt_in_variables != null)
            {
                // It stops at the first variable found in a condition. When no variable uses the
                // datatype, the loop does not run and the result is false.
                foreach (var item in dt_in_variables)
                {
                    if (userInterface.MenuCollection.Exists(x => x.menuRefs.Exists(y => y.condition != null && y.condition.variableid == item.id)))
                    {
                        return true;
                    }
                    else if (proces_data_collection.processdata.Exists(y => y.condition != null && y.condition.variableid == item.id))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// The same condition test as above, for one variable that is already known. A null
        /// variable gives false.
        /// </summary>
        private bool VariableReferencedAsContition(Variable_t_v11 item)
        {
            if (item != null)
            {
                if (userInterface.MenuCollection.Exists(x => x.menuRefs.Exists(y => y.condition != null && y.condition.variableid == item.id)))
                {
                    return true;
                }
                else if (proces_data_collection.processdata.Exists(y => y.condition != null && y.condition.variableid == item.id))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Edits the current datatype. The dialog gets a Clone of _create_datatype and a reference
        /// to this form, and the info box is refreshed from _create_datatype after it closes. When
        /// there is no datatype, or it has no data, an error is written instead.
        /// </summary>
        private void EditDatatypeFunction()
        {
            errorRTB.ResetText();
            if (_create_datatype != null && _create_datatype.data != null)
            {
                DatatypeInfoRTB.ResetText();
                Datatype_t eddatatype = Clone(_create_datatype);
                MakeNewDataType m = new MakeNewDataType(false, false, false, true, false, eddatatype, ref datatype_collection,this);
                // referenced_as_condition is set whether or not a reference exists. Both flags are
                // set again when either check is true. Unlike MakeDatatypeFunction, this routine
                // does not touch clear_datatype_references.
                m.referenced_as_condition = DatatypeReferencedAsContition(_create_datatype.id);
                if (DatatypeReferencedAsContition(_create_datatype.id) || DatatypeIsReferencedAsMenu(_create_datatype.id))
                {
                    m.referenced_as_menu = DatatypeIsReferencedAsMenu(_create_datatype.id);
                    m.referenced_as_condition = DatatypeReferencedAsContition(_create_datatype.id);
                }
                m.ShowDialog();
                if (_create_datatype != null && _create_datatype.data != null) WriteInformation(DatatypeInfoRTB, _create_datatype);
            }
            else
                WriteError("The datatype is not defined, can not edit it!", true);
        }
        
        /// <summary>
        /// Clears the current datatype after a Yes/No confirmation. It does nothing when there is
        /// no datatype with data.
        /// </summary>
        private void ClearDatatypeFunction()
        {
            errorRTB.ResetText();
            if (_create_datatype != null && _create_datatype.data != null)
            {
                DialogResult dialogResult = MessageBox.Show("The existing datatype will be cleared and all the referenced elemets also will be cleared. Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.No) return;
               
                // The inner if is the body of this one, so the reference checks run only when the
                // datatype has an id. Only the clear_datatype_references flag is set here; what
                // the flag triggers is handled outside this file.
                if(_create_datatype.id!=null)
                if (DatatypeReferencedAsContition(_create_datatype.id) || DatatypeIsReferencedAsMenu(_create_datatype.id))
                {
                    clear_datatype_references = true;
                }
                // The element gets a fresh empty Datatype_t rather than null, so code that reads
                // _create_datatype.data afterwards does not fail on _create_datatype itself.
                _create_datatype = new Datatype_t();
                DatatypeInfoRTB.ResetText();
            }
        }
        #endregion

        #region DIRECT PARAMETER OVERLAY DATATYPES
        /// <summary>
        /// Builds the Direct Parameter Overlay datatype. It follows MakeDatatypeFunction, but with
        /// the first constructor flag set, direct_parameter_overlay.data as the target, and no
        /// reference checks or clear flag.
        /// </summary>
        private void MakeDatatypeDPOFunction()
        {

            if (direct_parameter_overlay.data!= null)
            {
                // Choosing No leaves the existing overlay datatype and its information box
                // unchanged.
                DialogResult dialogResult = MessageBox.Show("The Direct Parameter Overlay already contains datatype the existing datatype will be cleared if you continue. Would you want to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    DPOInformationsRTB.ResetText();
                    MakeNewDataType m = new MakeNewDataType(true, false, false, false, false, ref datatype_collection);
                    m.ShowDialog();
                    if (direct_parameter_overlay.data != null) WriteInformation(DPOInformationsRTB, direct_parameter_overlay.data);
                }
                else
                {
                }
            }
            else
            {

                MakeNewDataType m = new MakeNewDataType(true, false, false, false, false, ref datatype_collection);
                m.ShowDialog();
                if (direct_parameter_overlay.data != null) WriteInformation(DPOInformationsRTB, direct_parameter_overlay.data);

            }

        }
        /// <summary>
        /// This link label also starts the overlay datatype creation.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeDatatypeDPOFunction();
        }
        #endregion

        #region VARIABLE DATATYPES
        /// <summary>
        /// The three variable datatype buttons below forward to their create, edit and clear
        /// routines.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            MakeVariableDatatypeFunction();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            EditVariableDatatypeFunction();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            ClearVariableDatatypeFunction();
        }
        #endregion VARIABLE DATATYPES

        #region DATATYPES
        private void btnCreateDatatypeDirectPO_Click(object sender, EventArgs e)
        {
            MakeDatatypeDPOFunction();
        }
        /// <summary>
        /// Edits a Clone of the overlay datatype in the same dialog mode used for creation. The
        /// result is read back from direct_parameter_overlay.data afterwards. With no datatype
        /// present, an error is written instead.
        /// </summary>
        private void EditDPODatatypeFunction()
        {
            if (direct_parameter_overlay.data != null)
            {
                DPOInformationsRTB.ResetText();
                Datatype_t eddatatype = Clone(direct_parameter_overlay.data);
                MakeNewDataType m = new MakeNewDataType(true, false, false, false, false, eddatatype, ref datatype_collection,this);
                m.ShowDialog();
                if (direct_parameter_overlay.data != null) WriteInformation(DPOInformationsRTB, direct_parameter_overlay.data);
            }
            else
                WriteError("The defined direct parameter overlay does not have added datatype!", true);
        }
        private void EditDPOdatatype_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EditDPODatatypeFunction();
        }
        /// <summary>
        /// Clears the overlay datatype straight away, with no confirmation and no reference check.
        /// Clearing when nothing is set does nothing.
        /// </summary>
        private void ClearDPODatatypeFunction()
        {
            if (direct_parameter_overlay.data != null)
            {
                direct_parameter_overlay.data = null;
                DPOInformationsRTB.ResetText();
            }
        }
        private void ClearDPOdatatype_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearDPODatatypeFunction();
        }
        private void btnEditDatatypeDirectPO_Click(object sender, EventArgs e)
        {
            EditDPODatatypeFunction();
        }

        private void btnClearDatatypeDirectPO_Click(object sender, EventArgs e)
        {
            ClearDPODatatypeFunction();
        }
        #endregion

        /// <summary>
        /// Cancels editing of an added language and puts the language panel back into add mode. It
        /// disables the edit, remove and cancel buttons, restores the button caption and removes
        /// its image, re-enables the list, and empties the external text rows and language
        /// selection.
        /// </summary>
        private void btnCancelLanguageEdit_Click(object sender, EventArgs e)
        {
            EditAddedLanguage.Enabled = false;
            RemoveLanguage.Enabled = false;
            btnCancelLanguageEdit.Enabled = false;
            SaveNewLanguage.Text = "Add new language >>";
            AddedLanguagesGridView.Enabled = true;

            externaltextdatagridview.Rows.Clear();
            LanguageComboBox.SelectedItem = null;
            DeselectDatagridView(AddedLanguagesGridView);
            SaveNewLanguage.ImageList = null;


        }

        #region DATATYPES
        /// <summary>
        /// Starts a new datatype. It asks first when the fields hold anything that would be lost.
        /// </summary>
        private void btnNewDatatype_Click(object sender, EventArgs e)
        {
            if (!DatatypeFieldsEmpty())
            {
                DialogResult dialogResult = MessageBox.Show("Not all field is empty, creating new element will erase the fields content. Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    NewDatatype();

                }
            }
            else
            {
                NewDatatype();

            }
        }
        /// <summary>
        /// Counts the datatype form as empty when the id is blank or only the "D_" prefix, no
        /// datatype has been built, and the comment is blank or still the "Leave a comment:"
        /// placeholder. For example, id "D_", no data and the placeholder comment give true, while
        /// id "D_Temp" gives false.
        /// </summary>
        private bool DatatypeFieldsEmpty()
        {
            if ((DatatypeIdBox.Text == "" || DatatypeIdBox.Text == "D_") && _create_datatype.data == null
                && (DatatypeCommentTextBox.Text == "" || DatatypeCommentTextBox.Text == "Leave a comment:"))
                return true;
            return false;
        }
        /// <summary>
        /// Resets the datatype page to add a new entry. It disables edit, delete and cancel,
        /// empties the id, info box and comment, and starts a fresh _create_datatype.
        /// SaveToAddCollection switches the save controls to add mode. editDatatypeFlag is cleared,
        /// the editable panel and dependency tree are re-enabled, and the tree selection is
        /// dropped.
        /// </summary>
        private void NewDatatype()
        {
            errorRTB.ResetText();
            DatatypeEdit.Enabled = false;
            DatatypeDelet.Enabled = false;
            CancelEditDatatypeButton.Enabled = false;
            DatatypeIdBox.Text = "";
            DatatypeInfoRTB.ResetText();
            _create_datatype = new Datatype_t();
            DatatypeCommentTextBox.ResetText();
            DatatypeCommentTextBox.Text = "Leave a comment:";
            SaveToAddCollection(CancelEditDatatypeButton, SaveToCollection, DatatypeTreeView);
            editDatatypeFlag = false;
            // The id box is seeded with the "D_" prefix. DatatypeFieldsEmpty treats this value as
            // empty, so pressing New again does not prompt.
            DatatypeIdBox.Text = "D_";
            panel29.Enabled = true;
            InitializeDependencyTreeView(DatatypeDepencendyTreeView);
            pnlDatatypeDependencyTree.Enabled = true;
            DatatypeTreeView.SelectedNode = null;

        }
        /// <summary>
        /// Shared click handler that clears the "Leave a comment:" placeholder when the user clicks
        /// in. It casts sender to TextBox, so it must only be attached to text boxes.
        /// </summary>
        private void CommentTextBox_Click(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "Leave a comment:")
                ((TextBox)sender).ResetText();
        }
        /// <summary>
        /// Loads the selected datatype in view mode with panel29 disabled. The node's Index is used
        /// as the position in datatype_collection.datatypes, so the tree must list the datatypes in
        /// the same order as the collection. The placeholder comment is written first and replaced
        /// only when the copy has a user comment.
        /// </summary>
        private void DatatypeTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (DatatypeTreeView.SelectedNode != null)
            {
                errorRTB.ResetText();
                panel29.Enabled = false;
                _create_datatype = Clone(datatype_collection.datatypes[DatatypeTreeView.SelectedNode.Index]);
                DatatypeCommentTextBox.ResetText();
                DatatypeCommentTextBox.Text = "Leave a comment:";
                PopulateDatatypeParameters();
                WriteInformation(DatatypeInfoRTB, _create_datatype);
                // The dependency tree is built for the selected datatype's id, and edit and delete
                // become available.
                ShowDatatypeDepencendyTree(_create_datatype.id);
                DatatypeEdit.Enabled = true;
                DatatypeDelet.Enabled = true;
            }
        }
        /// <summary>
        /// Copies the id and, when present, the user comment of _create_datatype into the edit
        /// boxes.
        /// </summary>
        private void PopulateDatatypeParameters()
        {

            DatatypeIdBox.Text = _create_datatype.id;
            if (_create_datatype.userComment != null) DatatypeCommentTextBox.Text = _create_datatype.userComment;
        }
        /// <summary>
        /// Lists the process data entries whose input or output datatype references the given id,
        /// as judged by SingleDatatypeIsReferenced. Each entry is added at most once. The output
        /// side is checked against the list by id, so an entry that references the id in both input
        /// and output appears only once.
        /// </summary>
        private List<ProcessData_t> FindAllReferenceInProcessData(string id)
        {
            List<ProcessData_t> result = new List<ProcessData_t>();
            for (int i = 0; i < proces_data_collection.processdata.Count; i++)
            {
                if (proces_data_collection.processdata[i].processdatain != null)
                {
                    if (SingleDatatypeIsReferenced(proces_data_collection.processdata[i].processdatain.datatype, id))
                        result.Add(proces_data_collection.processdata[i]);
                }
                if (proces_data_collection.processdata[i].processdataout != null)
                {
                    if (SingleDatatypeIsReferenced(proces_data_collection.processdata[i].processdataout.datatype, id))
                        if (!result.Exists(x => x.id == proces_data_collection.processdata[i].id))
                            result.Add(proces_data_collection.processdata[i]);
                }

            }
            return result;
        }
        /// <summary>
        /// Lists the variables whose data is a DatatypeRef to the id, or a RecordT with a record
        /// item referring to it. Unlike the condition checks above, ArrayT elements are not
        /// searched. The result is empty when nothing matches.
        /// </summary>
        private List<Variable_t_v11> FindAllReferenceInVariables(string id)
        {
            var dt_in_variables = variable_collection.variables.FindAll(x => (x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)x.data.data).datatypeId == id) ||
                (x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && ((RecordT_t)x.data.data).record_items.Exists(y => y.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)y.data).datatypeId == id)));
            return dt_in_variables;
        }
        #endregion

        #region VARIABLES
        /// <summary>
        /// Starts a new variable. It asks first when the variable form holds unsaved content.
        /// </summary>
        private void btnNewVariable_Click(object sender, EventArgs e)
        {
            if (!VariableFieldsEmpty())
            {
                DialogResult dialogResult = MessageBox.Show("Not all field is empty, creating new element will erase the fields content. Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    NewVariable();

                }
            }
            else
            {
                NewVariable();

            }
        }

        /// <summary>
        /// Resets the variable page for adding. It disables edit, delete and cancel, clears the
        /// fields, puts the comment placeholder back, and switches the save controls to add mode
        /// with SaveToAddCollection. It then clears editVariableFlag, unlocks panel38, empties the
        /// dependency tree and drops the tree selection.
        /// </summary>
        private void NewVariable()
        {
            errorRTB.ResetText();
            EditVariable.Enabled = false;
            DeletVariable.Enabled = false;
            CancelVariableEditingButton.Enabled = false;
            ResetVariableFields();
            VariableCommentTextBox.ResetText();
            VariableCommentTextBox.Text = "Leave a comment:";
            SaveToAddCollection(CancelVariableEditingButton, AddVariableToCollection, VariablesTreeView);
            editVariableFlag = false;
            panel38.Enabled = true;

            InitializeDependencyTreeView(VariableDepencendyTreeView);
            VariablesTreeView.SelectedNode = null;
        }
        /// <summary>
        /// The form counts as empty only when the id is blank or just "V_", index, name,
        /// description and default are blank, and both access boxes are unchecked. local_var must
        /// also have no datatype, and the comment must be blank or the placeholder.
        /// </summary>
        private bool VariableFieldsEmpty()
        {
            return (varID.Text == "" || varID.Text == "V_") && varINDEX.Text == "" && varNameBox.Text == "" && varDescriptionBox.Text == "" &&
                defaultValuevarBox.Text == "" && !ReadcheckBox.Checked && !WritecheckBox.Checked && local_var.data == null &&
                (VariableCommentTextBox.Text == "" || VariableCommentTextBox.Text == "Leave a comment:");
        }
        /// <summary>
        /// Finds the variable by comparing GetTreeViewName with the node text, not by node index. A
        /// node with no matching variable is ignored. If several variables share a display name,
        /// Find takes the first one.
        /// </summary>
        private void VariablesTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null || !variable_collection.variables.Exists(x => x.GetTreeViewName() == e.Node.Text))
                return;
            errorRTB.ResetText();
            local_var = Clone(variable_collection.variables.Find(x => x.GetTreeViewName() == e.Node.Text));
            ShowVariable();
        }
        /// <summary>
        /// Shows local_var in view mode with panel38 disabled. Every field is reset to its blank or
        /// "default" state first, so values from the previously shown variable do not remain when
        /// this one has null optional members. local_var.name and local_var.accesright are read
        /// without a null check, so they must be set.
        /// </summary>
        private void ShowVariable()
        {
            panel38.Enabled = false;
            varID.ResetText();
            varINDEX.ResetText();
            varNameBox.ResetText();
            varDescriptionBox.ResetText();
            defaultValuevarBox.ResetText();
            MOdifiesOtherVarcomboBox.SelectedItem = "default";
            DynamiccomboBox.SelectedItem = "default";
            excludedfromdatastoragecomboBox.SelectedItem = "default";
            varID.ResetText();
            ReadcheckBox.Checked = false;
            WritecheckBox.Checked = false;
            VariableDatatypeInfoRTB.ResetText();
            WriteInformation(VariableDatatypeInfoRTB, local_var.data);

            varID.Text = local_var.id;
            varINDEX.Text = local_var.index;
            varNameBox.Text = local_var.name.value;
            if (local_var.accesright.read) ReadcheckBox.Checked = true;
            if (local_var.accesright.write) WritecheckBox.Checked = true;
            if (local_var.defaultvalue != null) defaultValuevarBox.Text = local_var.defaultvalue;
            if (local_var.description != null) varDescriptionBox.Text = local_var.description.value;
            // The three combo boxes are set only when the value is present. SelectedItem keeps
            // "default" if the stored text is not one of the combo items.
            if (local_var.@dynamic != null) DynamiccomboBox.SelectedItem = local_var.@dynamic;
            if (local_var.excludedfromdatastorage != null) excludedfromdatastoragecomboBox.SelectedItem = local_var.excludedfromdatastorage;
            if (local_var.modifiesothervariables != null) MOdifiesOtherVarcomboBox.SelectedItem = local_var.modifiesothervariables;
            if (local_var.userComment != null) VariableCommentTextBox.Text = local_var.userComment;

            // The dependency tree is emptied before it is filled for this variable's id, and edit
            // and delete become available.
            InitializeDependencyTreeView(VariableDepencendyTreeView);
            ShowVariableDependencyTreeView(local_var.id);


            EditVariable.Enabled = true;
            DeletVariable.Enabled = true;

        }
        #endregion

        #region PROCESSDATA

        /// <summary>
        /// Starts a new process data entry. It asks first when the form holds unsaved content.
        /// </summary>
        private void btnNewProcessData_Click(object sender, EventArgs e)
        {
            if (!ProcessDataFieldsEmpty())
            {
                DialogResult dialogResult = MessageBox.Show("Not all field is empty, creating new element will erase the fields content. Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    NewProcessData();

                }
            }
            else
            {
                NewProcessData();

            }

        }
        /// <summary>
        /// Resets the process data page for adding. The three back functions are called from step 4
        /// down to step 2. The id is seeded with "PD_" and proces_data gets a new ProcessData_t.
        /// The bit length boxes are re-enabled because ShowPDstep disables them when an entry is
        /// shown.
        /// </summary>
        private void NewProcessData()
        {
            panel22.Enabled = true;
            errorRTB.ResetText();
            PDStep4BackFunction();
            BackStep3Function();
            PDStep2BackFunction();
            ProcessDataId.ResetText();
            ProcessDataCommentTextBox.ResetText();
            ProcessDataCommentTextBox.Text = "Leave a comment:";
            editProcessDataFlag = false;
            ProcessDataId.Text = "PD_";
            proces_data = new ProcessData_t();
            PDinBitlength.Enabled = true;
            PDoutBitlength.Enabled = true;
            ProcessDataCollectionTreeView.SelectedNode = null;
            EditProcessData.Enabled = false;
            DeletProcessData.Enabled = false;
        }
        /// <summary>
        /// Treats "PD_" as an empty id and the placeholder as an empty comment. Every input and
        /// output field, both halves of proces_data and the condition value must also be empty.
        /// </summary>
        private bool ProcessDataFieldsEmpty()
        {
            return (ProcessDataId.Text == "" || ProcessDataId.Text == "PD_")
                && PDinID.Text == "" && PDinBitlength.Text == "" && PDinName.Text == ""
                && PDoutId.Text == "" && PDoutBitlength.Text == "" && PDoutName.Text == ""
                && proces_data.processdatain == null && proces_data.processdataout == null
                && PDCValue.Text == ""
                && (ProcessDataCommentTextBox.Text == "" || ProcessDataCommentTextBox.Text == "Leave a comment:");
        }
        /// <summary>
        /// Loads the selected process data entry, using the node Index as the position in
        /// proces_data_collection.processdata. The tree order must therefore match the collection.
        /// Edit and delete become available afterwards.
        /// </summary>
        private void ProcessDataCollectionTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (ProcessDataCollectionTreeView.SelectedNode == null) return;

            errorRTB.ResetText();
            proces_data = Clone(proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index]);
            ShowProcessData();

            EditProcessData.Enabled = true;
            DeletProcessData.Enabled = true;
        }
        /// <summary>
        /// Fills one input or output step from pd and shows its datatype. The bit length box is
        /// locked, and pd.name must not be null.
        /// </summary>
        private void ShowPDstep(Process_Data_inout_t pd, TextBox id, TextBox bitl, TextBox name, RichTextBox info)
        {
            id.Text = pd.id;
            bitl.Text = pd.bitLength;
            name.Text = pd.name.value;
            WriteInformation(info, pd.datatype);
            bitl.Enabled = false;
        }
        /// <summary>
        /// Shows proces_data in view mode with panel22 disabled. Both steps and the condition
        /// fields are cleared first, so a half or condition missing from this entry stays blank.
        /// After that, only the parts that exist are filled in.
        /// </summary>
        private void ShowProcessData()
        {
            panel22.Enabled = false;
            ClearPDstep(PDinID, PDinBitlength, PDinName, PDinINFO);
            ClearPDstep(PDoutId, PDoutBitlength, PDoutName, PDoutINFO);
            PdconditionVariableIds.SelectedItem = null;
            PDCSubindex.SelectedItem = null;
            PDCValue.ResetText();
            ProcessDataCommentTextBox.Text = "Leave a comment:";

            ProcessDataId.Text = proces_data.id;
            if (proces_data.processdatain != null) ShowPDstep(proces_data.processdatain, PDinID, PDinBitlength, PDinName, PDinINFO);
            if (proces_data.processdataout != null) ShowPDstep(proces_data.processdataout, PDoutId, PDoutBitlength, PDoutName, PDoutINFO);
            if (proces_data.condition != null)
            {
                PdconditionVariableIds.SelectedItem = proces_data.condition.variableid;
                PDCSubindex.SelectedItem = proces_data.condition.subindex;
                PDCValue.Text = proces_data.condition.value;
            }
            if (proces_data.userComment != null) ProcessDataCommentTextBox.Text = proces_data.userComment;
        }
        #endregion

        #region MENU
        /// <summary>
        /// Appends one row per element of local_menu.elementOrder, holding its id and a type label:
        /// VariableRef, RecordItemRef or MenuRef. An empty or null order is rebuilt first with
        /// InitializeOrder. Elements of any other type are skipped. The grid is not cleared here,
        /// so the caller must empty it to avoid duplicate rows.
        /// </summary>
        private void PopulateAddedReferenceDGV(DataGridView dgv)
        {
            if (local_menu.elementOrder == null || local_menu.elementOrder.Count == 0)
                local_menu.InitializeOrder();

            for (int i = 0; i < local_menu.elementOrder.Count; i++)
            {
                if (local_menu.elementOrder[i] is VariableRef_t)
                {
                    dgv.Rows.Add(((VariableRef_t)local_menu.elementOrder[i]).variableId, "VariableRef");
                }
                else if (local_menu.elementOrder[i] is RecordItemRef_t)
                {
                    dgv.Rows.Add(((RecordItemRef_t)local_menu.elementOrder[i]).variableId, "RecordItemRef");

                }
                else if (local_menu.elementOrder[i] is MenuRef_t)
                {
                    dgv.Rows.Add(((MenuRef_t)local_menu.elementOrder[i]).menuId, "MenuRef");

                }

            }
        }
        /// <summary>
        /// Starts a new menu. It asks first when the menu form holds unsaved content.
        /// </summary>
        private void btnNewMenu_Click(object sender, EventArgs e)
        {
            if (!MenuFieldsEmpty())
            {
                DialogResult dialogResult = MessageBox.Show("Not all field is empty, creating new element will erase the fields content. Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    NewMenu();

                }
            }
            else
            {
                NewMenu();

            }
        }
        /// <summary>
        /// Resets the menu page for adding. It unlocks the wizard, clears the id, name and
        /// reference rows, starts a fresh local_menu, disables edit, delete and cancel, and resets
        /// both reference parameter views. SaveToAddMenuCollection then switches the save controls
        /// to add mode before the id is seeded with "M_".
        /// </summary>
        private void NewMenu()
        {
            MenuCollectionWizard.Enabled = true;

            errorRTB.ResetText();
            MenuId.ResetText();
            MenuName.ResetText();
            AddedReferences.Rows.Clear();
            local_menu = new Menu_t();
            EditMenuButton.Enabled = false;
            DeletMenu.Enabled = false;
            CancelEditMenuButton.Enabled = false;
            ResetRefParameterView();
            ResetRefButtonParameterView();
            MenuCommentTextBox.ResetText();
            MenuCommentTextBox.Text = "Leave a comment:";
            SaveToAddMenuCollection(CancelEditMenuButton, SaveMenu, AddedMenusGridView);
            AddedMenusGridView.Enabled = true;

            MenuId.Text = "M_";
            ResetMenuWizard();

        }
        /// <summary>
        /// The menu form is empty when the id is blank or just "M_", the name is blank, no
        /// references are listed, and the comment is blank or the placeholder.
        /// </summary>
        private bool MenuFieldsEmpty()
        {
            if ((MenuId.Text == "" || MenuId.Text == "M_") && MenuName.Text == "" && AddedReferences.Rows.Count == 0
                && (MenuCommentTextBox.Text == "" || MenuCommentTextBox.Text == "Leave a comment:"))
                return true;
            return false;
        }
        /// <summary>
        /// Finds the selected menu in userInterface.MenuCollection by comparing its id with the
        /// node text. If nothing matches, nothing changes. On a match, the wizard is locked, a
        /// Clone is loaded into local_menu, the order is rebuilt, the fields and reference view are
        /// filled, and edit and delete are enabled.
        /// </summary>
        private void AddedMenusGridView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Menu_t menu = null;
            if (AddedMenusGridView.SelectedNode != null)
                menu = userInterface.MenuCollection.Find(x => x.id == AddedMenusGridView.SelectedNode.Text);
            if (menu != null)
            {
                MenuCollectionWizard.Enabled = false;
                errorRTB.ResetText();
                local_menu = Clone(menu);
                // The order is always rebuilt after cloning, so UpdateReferencesView gets an order
                // built from this menu's reference lists.
                local_menu.InitializeOrder();

                MenuId.Text = local_menu.id;
                MenuName.ResetText();
                if (local_menu.name != null) MenuName.Text = local_menu.name.value;
                MenuCommentTextBox.Text = "Leave a comment:";
                if (local_menu.userComment != null) MenuCommentTextBox.Text = local_menu.userComment;
                UpdateReferencesView();
                ResetRefParameterView();
                ResetRefButtonParameterView();

                EditMenuButton.Enabled = true;
                DeletMenu.Enabled = true;
            }
        }

        /// <summary>
        /// Removes everything conditioned on a variable that uses the datatype with the given id.
        /// The variables are matched the same way as in DatatypeReferencedAsContition. For each
        /// one, it removes the process data entries and the menu references whose condition names
        /// that variable, then drops any menu left with no references. Both views are refreshed at
        /// the end, even when no variable matched.
        /// </summary>
        public void ClearConditionReferences(string datatypeID)
        {
            var dt_in_variables = variable_collection.variables.FindAll(x => (x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)x.data.data).datatypeId == datatypeID) ||
                (x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)x.data.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((ArrayT_t)x.data.data).data).datatypeId == datatypeID) ||
                (x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && ((RecordT_t)x.data.data).record_items.Exists(y => y.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)y.data).datatypeId == datatypeID)));
            if (dt_in_variables != null)
            {
                foreach (var item in dt_in_variables)
                {
                    proces_data_collection.processdata.RemoveAll(y => y.condition != null && y.condition.variableid == item.id);
                    foreach (Menu_t menu in userInterface.MenuCollection)
                    {
                        //MENU

                        if (menu.menuRefs != null && menu.menuRefs.Exists(y => y.condition != null && y.condition.variableid == item.id))
                        {
                            menu.menuRefs.RemoveAll(y => y.condition != null && y.condition.variableid == item.id);
                        }
                        // Once no process data remains, each menu loses its V_ProcessDataInput
                        // variable refs and V_ProcessDataOutput record item refs, and both
                        // standard variables are removed. This only runs inside the menu loop, so
                        // with no menus the standard variables stay. Repeated calls for later
                        // menus find nothing more to remove.
                        if (proces_data_collection.processdata.Count == 0)
                        {
                            menu.variableRefs.RemoveAll(x => x.variableId == "V_ProcessDataInput");
                            menu.recordItemRefs.RemoveAll(x => x.variableId == "V_ProcessDataOutput");
                            RemoveStandardVariable("V_ProcessDataInput");
                            RemoveStandardVariable("V_ProcessDataOutput");
                        }
                    }
                    // A menu is dropped only when its menu, variable and record item reference
                    // lists are all empty. All three lists must therefore be non-null here.
                    userInterface.MenuCollection.RemoveAll(x => x.menuRefs.Count == 0 && x.variableRefs.Count == 0 && x.recordItemRefs.Count == 0);
                }
            }


            refresh_ProcessData();
            RefreshMenuCollection();
        }
        /// <summary>
        /// Moves a standard variable from the added list back to the available grid. Column 1 of
        /// the added grid holds the id, and the loop keeps the last matching row. The same index is
        /// used to remove from variable_collection.standard_variables, so that list and the grid
        /// rows must be in the same order. For example, with added rows [V_ProcessDataInput,
        /// V_ProcessDataOutput], removing "V_ProcessDataOutput" gives index 1 in both.
        /// </summary>
        private void RemoveStandardVariable(string id)
        {
            if (variable_collection.standard_variables.Exists(x => x.id == id))
            {
                int tempindex = -1;
                for (int i = 0; i < AddedStandardVariableGridView.Rows.Count; i++)
                {
                    if (AddedStandardVariableGridView.Rows[i].Cells[1].Value.ToString() == id)
                        tempindex = i;
                }
                if (tempindex == -1)
                    return;
                // The row is copied back to the available grid as an Int16 id with the two text
                // columns, before it is deleted from the added grid.
                StandardVariablesGridView.Rows.Add(Convert.ToInt16(AddedStandardVariableGridView.Rows[tempindex].Cells[0].Value.ToString()),
                    AddedStandardVariableGridView.Rows[tempindex].Cells[1].Value.ToString(),
                    AddedStandardVariableGridView.Rows[tempindex].Cells[2].Value.ToString());
                variable_collection.standard_variables.RemoveAt(tempindex);
                AddedStandardVariableGridView.Rows.RemoveAt(tempindex);
            }
        }
        #endregion
    }
}
