/*
 * Supports exporting the device description and keeping its object graph consistent.
 * GenerateBothFunction validates the form and asks for an output folder and file names. It then
 * builds an XMLWriter twice from the shared collections, first for IODD V1.1 and then for V1.0.
 * The balloon-tip handlers reuse ShowGenerateNotification to open the output folder. The remaining
 * helpers maintain cross references in datatype_collection, variable_collection,
 * proces_data_collection, the userInterface menus and the commnetwork connections: they check
 * whether an id is in use, rename an id wherever it is referenced, and delete entries that refer
 * to a removed datatype.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The click handler only shows an information box; it does not call GenerateBothFunction.
        /// </summary>
        private void GenerateBothIODDbutton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This function is disabled in this trial version. Save your project and ask for a full version.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        

        private void GenerateBothFunction()
        {
            // Seeds the folder dialog with ROOT_DIRECTORY before the dialog is shown below.
            SetRootDirectory();

            errorRTB.ResetText();
            // A "Legacy Device" pre-operate type skips everything and only reports an error.
            if (PreOperateTypecomboBox.SelectedItem.ToString() != "Legacy Device")
            {
                string selectedPath = "";
                // Any exception inside this block ends in a message box showing its text, and the
                // remaining steps are skipped. This includes the MissingFieldException thrown when
                // an added language lacks a text value.
                try
                {
                    DialogResult result = folderBrowserDialog1.ShowDialog();
                    // Cancelling the folder dialog leaves the method without any output or
                    // message.
                    if (result == DialogResult.OK)
                    {
                        selectedPath = folderBrowserDialog1.SelectedPath;
                        // Without ISDU support a DirectParameterOverlay must exist; this check
                        // runs before any text or file work.
                        if (ISDUcomboBox.SelectedItem.ToString() == "Not supported" && direct_parameter_overlay == null)
                        {
                            WriteError("Error: The DirectParameterOverlay is required for devices that do not support ISDU access!\n", true);
                            return;
                        }


                        // External texts are rebuilt before CheckAddedLanguages validates the
                        // added languages.
                        makeExternalText();
                        if (CheckAddedLanguages())
                        {
                            FileOptionsForm fileOptionsform = new FileOptionsForm(fileVendorName, device_identity.Device_Name.value, IODD_VERSION_t.IODD_VERSION_11);
                            fileOptionsform.ShowDialog();
                            // Closing the options form without IsReady writes nothing.
                            if (fileOptionsform.IsReady)
                            {
                                document_info.releaseDate = fileOptionsform.CreateDate;
                                RemoveUnReferencedTextId();
                                // The four picture boxes are emptied before writing; afterwards
                                // only VendorLogoPictureBox gets its image back, from Vendor_Logo.
                                VendorLogoPictureBox.Image = null;
                                DeviceLogoPictureBox.Image = null;
                                DeviceSymbolPictureBox.Image = null;
                                ConnectionSymbolPictureBox.Image = null;
                                // Comments read from an imported file are passed to both writers
                                // when a reader exists; otherwise the writers get an empty comment
                                // set.
                                ReadedXmlComments_t exported_XMLComments = new ReadedXmlComments_t();
                                if (_xml_reader != null)
                                    exported_XMLComments = _xml_reader.xmlComments;

                                // radioButton1 decides the exportDeviceImages argument given to
                                // both writers.
                                bool exportDeviceImages = radioButton1.Checked;

                                // The V1.1 writer is built and run first. It uses the
                                // externaltexts prepared by makeExternalText, and true is passed
                                // as the last makeXML argument.
                                writer = new XMLWriter(IODD_VERSION_t.IODD_VERSION_11, profile_header, device_identity,
               device_variant_collection, document_info, features,
               datatype_collection, event_collection, error_collection, variable_collection,
               proces_data_collection, externaltexts, commnetwork, userInterface,
               _added_languages, _languages, selectedPath, Vendor_Logo,device_Logos,device_Symbols,connection_symbols, exported_XMLComments, exportDeviceImages);

                                writer.makeXML(fileOptionsform.FullFileName, fileOptionsform.FileNameVendor, true);
                                // makeExternalTextv101 runs between the two writes, so the V1.0
                                // writer is constructed only after this call has prepared
                                // externaltexts again.
                                makeExternalTextv101();
                                // The V1.0 writer receives the result of
                                // Clone<Variable_Collection>(variable_collection) instead of
                                // variable_collection itself; every other argument is the same
                                // object given to the V1.1 writer. From here on the writer field
                                // holds this second instance.
                                writer = new XMLWriter(IODD_VERSION_t.IODD_VERSION_10, profile_header, device_identity,
               device_variant_collection, document_info, features,
               datatype_collection, event_collection, error_collection, Clone<Variable_Collection>(variable_collection),
               proces_data_collection, externaltexts, commnetwork, userInterface,
               _added_languages, _languages, selectedPath, Vendor_Logo, device_Logos, device_Symbols, connection_symbols, exported_XMLComments, exportDeviceImages);

                                // Writes to the V1.0 file name from the options form, with false
                                // as the last argument.
                                writer.makeXML(fileOptionsform.FullFileNameV10, fileOptionsform.FileNameVendor, false);
                                VendorLogoPictureBox.Image = Vendor_Logo;
                                ShowNotification();

                            }

                        }
                        else
                            throw new System.MissingFieldException("Some values are missing in the added languages, please make sure all textId has value!");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
                WriteError("With the selected preoperate type IO-Link V1.1 IODDs are not permitted!", true);
        } 


        private void SetRootDirectory()
        {
            try
            {
                // Only a non-null, non-empty ROOT_DIRECTORY is applied. Any exception from setting
                // the path is swallowed, and the dialog keeps whatever SelectedPath it had.
                if (ROOT_DIRECTORY != null && ROOT_DIRECTORY != "")
                    folderBrowserDialog1.SelectedPath = ROOT_DIRECTORY;
            }
            catch { }
        }

        private void ImportProjectButton_Click(object sender, EventArgs e)
        {
            openProject();
        }

        private void ExitApplicationButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies device identity, document info and the current combo box choices into the summary
        /// labels.
        /// </summary>
        private void EndtabInformation()
        {
            // Any exception, such as a combo box with no selected item, is swallowed and stops the
            // copy at that label. Labels after it keep their previous text.
            try
            {
                vIDlabel.Text = device_identity.Vendor_Id;
                Vnlabel.Text = device_identity.Vendor_Name;
                dIDlabel.Text = device_identity.Device_Id;
                dNamelabel.Text = device_identity.Device_Name.value;
                // Device family is optional; without it Dfamilylabel is left unchanged.
                if (device_identity.Device_Family != null)
                    Dfamilylabel.Text = device_identity.Device_Family.value;
                Vlabel.Text = document_info.version;
                dvClabel.Text = device_identity.device_variant_collection.device_variants.Count.ToString();
                isdulabel.Text = ISDUcomboBox.SelectedItem.ToString();
                OTlabel.Text = OperateTypecomboBox.SelectedItem.ToString();
                ptlabel.Text = PreOperateTypecomboBox.SelectedItem.ToString();
                bitlabel.Text = bitrateBox.Text;
                siolabel.Text = ssBox.SelectedItem.ToString();
                DSlabel.Text = FeaturesDataStorage.SelectedItem.ToString();
                bplabel.Text = FeaturesBlockParameter.SelectedItem.ToString();
                CWlabel.Text = CompatibleWithComboBox.SelectedItem.ToString();
                mseqlabel.Text = mscBox.Text;
                rdlabel.Text = document_info.releaseDate;
            }
            catch(Exception) { }
        }

        /// <summary>
        /// Puts each of the seventeen summary labels filled by EndtabInformation back to "-".
        /// </summary>
        private void ResetEndtabInfo()
        {
            vIDlabel.Text = "-";
            Vnlabel.Text = "-";
            dIDlabel.Text = "-";
            dNamelabel.Text = "-";
            Dfamilylabel.Text = "-";
            Vlabel.Text = "-";
            dvClabel.Text = "-";
            isdulabel.Text = "-";
            OTlabel.Text = "-";
            ptlabel.Text = "-";
            bitlabel.Text = "-";
            siolabel.Text = "-";
            DSlabel.Text = "-";
            bplabel.Text = "-";
            CWlabel.Text = "-";
            mseqlabel.Text = "-";
            rdlabel.Text = "-";
        }    


        #region Check id in All collection 

        /// <summary>
        /// Each flag enables one collection. The search returns true at the first enabled
        /// collection containing id, and false when none does. For example, ("V_X", false, true,
        /// false, true) looks only in variables and then in menus.
        /// </summary>
        private bool CheckIdinCollections(string id, bool datatype, bool variable, bool prda, bool menu)
        {
            bool isExists = false;
            if (datatype)
            {
                isExists = datatype_collection.datatypes.Exists(x=>x.id == id);
                    if (isExists)
                        return true;
            }
            if (variable)
            {
                isExists = variable_collection.variables.Exists(x => x.id == id);
                if (isExists)
                    return true;
            }
            if (prda)
            {
                // A process data id clashes if it equals the entry's own id or the id of its
                // processdatain or processdataout part; missing parts are skipped.
                isExists = proces_data_collection.processdata.Exists(x => x.id == id) || proces_data_collection.processdata.Exists(x => x.processdatain != null && x.processdatain.id == id) || proces_data_collection.processdata.Exists(x => x.processdataout != null && x.processdataout.id == id);
                if (isExists) return true;
            }
            if (menu)
            {
                isExists = userInterface.MenuCollection.Exists(x => x.id == id);
                if (isExists) return true;
            }
            // Every match has already returned earlier, so the value here is false.
            return isExists;
        }
        #endregion

        #region ChangeDeviceAccessLocksParameters
        /// <summary>
        /// Rebuilds the record item refs of the V_DeviceAccessLocks standard variable from the
        /// supported access lock flags.
        /// </summary>
        private void ChangeDeviceAccessLocksParameters()
        {
            // local_stdvar is set to the list entry itself, so the changes below land directly in
            // variable_collection.standard_variables. The field keeps pointing at that entry
            // afterwards.
            local_stdvar = variable_collection.standard_variables.Find(x => x.id == "V_DeviceAccessLocks");
            if (local_stdvar != null)
            {
                // Without supportedAccessLocks, the existing refs are kept as they are.
                if (features.supportedAccessLocks != null)
                {
                    // Clearing first means a flag that is not "true" leaves its subindex out. Each
                    // flag equal to the string "true" adds one ref with default "0", in subindex
                    // order 1 to 4. Example: with only parameter and localUserInterface set, the
                    // refs are for subindexes 1 and 4.
                    local_stdvar.stdrecorditemrefs.Clear();
                    if (features.supportedAccessLocks.parameter == "true")
                    {
                        StdRecordItemRef_t temprefitem =  new StdRecordItemRef_t();
                        temprefitem.subindex = "1";
                        temprefitem.defaultvalue = "0";
                        local_stdvar.stdrecorditemrefs.Add(temprefitem);
                    }
                    if (features.supportedAccessLocks.dataStorage == "true")
                    {
                        StdRecordItemRef_t temprefitem = new StdRecordItemRef_t();
                        temprefitem.subindex = "2";
                        temprefitem.defaultvalue = "0";
                        local_stdvar.stdrecorditemrefs.Add(temprefitem);
                    }
                    //update the localParameterizationLocking value
                    if (features.supportedAccessLocks.localParameterization == "true")
                    {
                        StdRecordItemRef_t temprefitem = new StdRecordItemRef_t();
                        temprefitem.subindex = "3";
                        temprefitem.defaultvalue = "0";
                        local_stdvar.stdrecorditemrefs.Add(temprefitem);
                    }

                    //update the localUserInterfaceLocking value
                    if (features.supportedAccessLocks.localUserInterface == "true")
                    {
                        StdRecordItemRef_t temprefitem = new StdRecordItemRef_t();
                        temprefitem.subindex = "4";
                        temprefitem.defaultvalue = "0";
                        local_stdvar.stdrecorditemrefs.Add(temprefitem);
                    }
                   
                }
                 
            }
        }
        #endregion

        
        #region Change datatype id's in object tags Method
        //The method can change any RefDatatypeID in device data base
        private void ChangeReferencedDatatypeID(string oldID, string newID)
        {

            // Renames oldID to newID wherever SwapID finds it: in every datatype, every variable's
            // data, each process data input and output datatype, and the DirectParameterOverlay
            // data when present.
            for (int i = 0; i < datatype_collection.datatypes.Count; i++)
            {
                SwapID(datatype_collection.datatypes[i], oldID, newID);
            }

            for (int i = 0; i < variable_collection.variables.Count; i++)
            {
                SwapID(variable_collection.variables[i].data, oldID, newID);
            }

            for (int i = 0; i < proces_data_collection.processdata.Count; i++)
            {
                
                // Input and output parts are optional, so each is checked for null before its
                // datatype is handed to SwapID.
                if (proces_data_collection.processdata[i].processdatain != null)
                    SwapID(proces_data_collection.processdata[i].processdatain.datatype, oldID, newID);
                if (proces_data_collection.processdata[i].processdataout != null)
                    SwapID(proces_data_collection.processdata[i].processdataout.datatype, oldID, newID);
            }
            if(direct_parameter_overlay!= null && direct_parameter_overlay.data != null)
                SwapID(direct_parameter_overlay.data, oldID, newID);
        }
        #endregion

        #region Datatype Referenced Method's
        //If the datatype is referenced in the any object this Method will be deleted all this references
        private void DeletReferencedDatatype(string deletingID)
        {
            // Removes whole entries, not just the reference. A datatype is removed if it is a
            // reference to deletingID, an array whose element is such a reference, or a record
            // with at least one item referring to it.
            datatype_collection.datatypes.RemoveAll(x => x.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)x.data).datatypeId == deletingID);
            datatype_collection.datatypes.RemoveAll(x => x.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)x.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((ArrayT_t)x.data).data).datatypeId == deletingID);
            datatype_collection.datatypes.RemoveAll(x => x.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && ((RecordT_t)x.data).record_items.Exists(y => y.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)y.data).datatypeId == deletingID));

            // Variables are removed by the same three shapes applied to their data;
            // refresh_Variable then updates the variable view.
            variable_collection.variables.RemoveAll(x => x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)x.data.data).datatypeId == deletingID);
            variable_collection.variables.RemoveAll(x => x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)x.data.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((ArrayT_t)x.data.data).data).datatypeId == deletingID);
            variable_collection.variables.RemoveAll(x => x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && ((RecordT_t)x.data.data).record_items.Exists(y => y.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)y.data).datatypeId == deletingID));
            refresh_Variable();

            // A process data entry is removed when either its input or its output datatype matches
            // one of the three shapes; null parts never match. refresh_ProcessData updates the
            // view afterwards.
            proces_data_collection.processdata.RemoveAll(x => x.processdatain != null && x.processdatain.datatype != null && x.processdatain.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)x.processdatain.datatype.data).datatypeId == deletingID);
            proces_data_collection.processdata.RemoveAll(x => x.processdatain != null && x.processdatain.datatype != null && x.processdatain.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)x.processdatain.datatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((ArrayT_t)x.processdatain.datatype.data).data).datatypeId == deletingID);
            proces_data_collection.processdata.RemoveAll(x => x.processdatain != null && x.processdatain.datatype != null && x.processdatain.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && ((RecordT_t)x.processdatain.datatype.data).record_items.Exists(y => y.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)y.data).datatypeId == deletingID));
            proces_data_collection.processdata.RemoveAll(x => x.processdataout != null && x.processdataout.datatype != null && x.processdataout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)x.processdataout.datatype.data).datatypeId == deletingID);
            proces_data_collection.processdata.RemoveAll(x => x.processdataout != null && x.processdataout.datatype != null && x.processdataout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)x.processdataout.datatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((ArrayT_t)x.processdataout.datatype.data).data).datatypeId == deletingID);
            proces_data_collection.processdata.RemoveAll(x => x.processdataout != null && x.processdataout.datatype != null && x.processdataout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && ((RecordT_t)x.processdataout.datatype.data).record_items.Exists(y => y.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)y.data).datatypeId == deletingID));
            refresh_ProcessData();

            // For the DirectParameterOverlay, only a record with a matching item counts. A match
            // replaces the overlay with a new empty one and resets its tab.
            if (direct_parameter_overlay != null && direct_parameter_overlay.data  != null)
            {
                if (direct_parameter_overlay.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && ((RecordT_t)direct_parameter_overlay.data.data).record_items.Exists(y => y.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)y.data).datatypeId == deletingID))
                {
                    direct_parameter_overlay = new Direct_Parameter_Overlay();
                    ResetDPOtab();
                }
            }


        }

        /// <summary>
        /// Walks the same places as ChangeReferencedDatatypeID. Returns true at the first reference
        /// to deletingID found by SingleDatatypeIsReferenced, and false if there is none.
        /// </summary>
        private bool DatatypeIsReferenced(string deletingID)
        {
            for (int i = 0; i < datatype_collection.datatypes.Count; i++)
            {
                if (SingleDatatypeIsReferenced(datatype_collection.datatypes[i], deletingID))
                    return true;
            }

            for (int i = 0; i < variable_collection.variables.Count; i++)
            {
                if (SingleDatatypeIsReferenced(variable_collection.variables[i].data, deletingID))
                    return true;
            }

            for (int i = 0; i < proces_data_collection.processdata.Count; i++)
            {

                if (proces_data_collection.processdata[i].processdatain != null)
                {
                    if (SingleDatatypeIsReferenced(proces_data_collection.processdata[i].processdatain.datatype, deletingID))
                        return true;
                }
                if (proces_data_collection.processdata[i].processdataout != null)
                {
                    if (SingleDatatypeIsReferenced(proces_data_collection.processdata[i].processdataout.datatype, deletingID))
                        return true;
                }
                    
            }

            if (direct_parameter_overlay != null && direct_parameter_overlay.data != null)
                if (SingleDatatypeIsReferenced(direct_parameter_overlay.data, deletingID))
                    return true;
            return false;
        }

        #endregion

        
        /// <summary>
        /// Recognises the same three shapes as SwapID: a direct reference, an array whose element
        /// type is a reference, or a record with a reference item. Only these shapes are inspected.
        /// </summary>
        private bool SingleDatatypeIsReferenced(Datatype_t datatype, string deletingID)
        {
            if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)datatype.data).datatypeId == deletingID)
                return true;
            else if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)datatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((ArrayT_t)datatype.data).data).datatypeId == deletingID)
                return true;
            else if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
            {
                // Record items are checked in order, and the first matching item returns true.
                for (int j = 0; j < (((RecordT_t)datatype.data).record_items.Count); j++)
                    if (((RecordT_t)datatype.data).record_items[j].simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((RecordT_t)datatype.data).record_items[j].data).datatypeId == deletingID)
                        return true;
            }
            return false;
        }


        #region ProctuctID in Connection Change Method
        //This Method Change the referencedID in connection
        private void ChangeProductIdINConnection(string oldID, string newID)
        {
            // Only the first connection whose productIds contains oldID is updated.
            if (commnetwork.transportLayer.physicalLayer.connections.Exists(x => x.productIds.Exists(y => y == oldID)))
            {
                Connection_t connectiondatatpye = commnetwork.transportLayer.physicalLayer.connections.Find(x => x.productIds.Exists(y => y == oldID));
                if (connectiondatatpye != null)
                {
                    // Remove drops only the first oldID, and newID is appended at the end, so the
                    // order changes. For example, ["A", "B"] with "A" renamed to "C" becomes ["B",
                    // "C"].
                    connectiondatatpye.productIds.Remove(oldID);
                    connectiondatatpye.productIds.Add(newID);
                    Refresh_Connection();

                }
            }
        }

        #endregion

        #region Swap the id in a datatpye Method
        //This Method Change the referenced id in datatype object
        private void SwapID(Datatype_t datatype, string oldID, string newID)
        {
            // Mutates the datatype in place. A direct reference, or an array's element reference,
            // is renamed once when it equals oldID; in a record, every reference item equal to
            // oldID is renamed.
            if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)datatype.data).datatypeId == oldID)
                ((DatatypeRef_t)datatype.data).datatypeId = newID;
            else if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)datatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((ArrayT_t)datatype.data).data).datatypeId == oldID)
                ((DatatypeRef_t)((ArrayT_t)datatype.data).data).datatypeId = newID;
            else if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
            {
                for (int j = 0; j < (((RecordT_t)datatype.data).record_items.Count); j++)
                    if (((RecordT_t)datatype.data).record_items[j].simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((RecordT_t)datatype.data).record_items[j].data).datatypeId == oldID)
                        ((DatatypeRef_t)((RecordT_t)datatype.data).record_items[j].data).datatypeId = newID;
            }

        }

        #endregion

        #region Change referenced variableID's
        /// <summary>
        /// Renames oldID to newID in every menu's variableRefs and recordItemRefs, leaving all
        /// other ids untouched.
        /// </summary>
        private void ChangeVariableIdinMenuCollection(string oldID, string newID)
        {
            for (int i = 0; i < userInterface.MenuCollection.Count; i++)
            {
                if (userInterface.MenuCollection[i].variableRefs.Count > 0)
                {
                    for (int j = 0; j < userInterface.MenuCollection[i].variableRefs.Count; j++)
                        if (userInterface.MenuCollection[i].variableRefs[j].variableId == oldID)
                            userInterface.MenuCollection[i].variableRefs[j].variableId = newID;
                }
                if (userInterface.MenuCollection[i].recordItemRefs.Count > 0)
                {
                    for (int j = 0; j < userInterface.MenuCollection[i].recordItemRefs.Count; j++)
                        if (userInterface.MenuCollection[i].recordItemRefs[j].variableId == oldID)
                            userInterface.MenuCollection[i].recordItemRefs[j].variableId = newID;
                }
            }

        }
        #endregion

        #region CheckVariableInProcessDataCollection

        /// <summary>
        /// Checks a variable's new datatype against the process data conditions that use it, then
        /// points each matching condition from oldID to newID. Returns false with an error at the
        /// first violation. Returns true otherwise, including when no condition refers to oldID.
        /// </summary>
        private bool CheckVariableInProcessDataCollection(string oldID, string newID, Datatype_t datatype, bool hasDefaultValue = false)
        {
            //Check if the variable is referenced
            for (int i = 0; i < proces_data_collection.processdata.Count; i++)
            {
                if (proces_data_collection.processdata[i].condition != null && proces_data_collection.processdata[i].condition.variableid == oldID)
                {
                    // The variable must still be stored under oldID when this method is called.
                    Variable_t_v11 variable_referenced = variable_collection.variables.Find(x => x.id == oldID);
                    // A variable used as a condition may not change its top-level datatype kind.
                    if (variable_referenced.data.e_data_type != datatype.e_data_type)
                    {
                        WriteError("This variable is referenced in the process data: " + proces_data_collection.processdata[i].id + " as condition element, the datatype shall not be changed!", true);
                        return false;
                    }
                    //Check if the contition has value, or isn't RecordT ( the RecordT require also subindex selection )
                    if (variable_referenced.data.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                    {
                        // A non-record variable used as a condition needs hasDefaultValue to be
                        // true.
                        if(!hasDefaultValue)
                        {
                            WriteError("This variable is referenced in the process data collection as condition element, it must contain default value!", true);
                            return false;
                        }
                    }

                    // For a record condition with a subindex, the new record must contain that
                    // subindex with the same simple datatype. Example: for condition subindex "2",
                    // a new record that lacks subindex "2" is rejected, and so is one whose item
                    // "2" has a different simple type.
                    if (variable_referenced.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && proces_data_collection.processdata[i].condition.subindex != null)
                    {
                        RecordItem_t recorditem_referenced = ((RecordT_t)variable_referenced.data.data).record_items.Find(x => x.subindex == proces_data_collection.processdata[i].condition.subindex);
                        RecordItem_t new_recorditem = ((RecordT_t)datatype.data).record_items.Find(x => x.subindex == recorditem_referenced.subindex);
                        if (new_recorditem == null || new_recorditem.simpledatatype != recorditem_referenced.simpledatatype)
                        {
                            WriteError("This variable is referenced in the process data: " + proces_data_collection.processdata[i].id + " as condition element, with subindex: " + recorditem_referenced.subindex + ", the datatype shall not be changed!", true);
                            return false;
                        }
                    }


                    // Renames are applied entry by entry as the checks pass, so entries handled
                    // before a failing one already point to newID.
                    proces_data_collection.processdata[i].condition.variableid = newID;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Opens Explorer on the folder of the V1.0.1 output when iodd_path_v101 is set, otherwise
        /// on the folder of iodd_path_v11. Any failure shows an error box.
        /// </summary>
        private void ShowGenerateNotification()
        {
            try
            {
                if(iodd_path_v101 != null)
                    System.Diagnostics.Process.Start("explorer.exe", Path.GetDirectoryName(iodd_path_v101));
                else
                    System.Diagnostics.Process.Start("explorer.exe", Path.GetDirectoryName(iodd_path_v11));
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong can not open the file directory!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
        {
            // The comment form is opened non-modally with the current xmlComments.
            CommentForm cf = new CommentForm(xmlComments);
            cf.Show();
        }




        /// <summary>
        /// This method provides the setting of the usercode textbox of the variable or recordItemRef form, based on the typeFlag.
        /// </summary>
        /// <param name="typeFlag">valid values : 0 for variable form (VariableRefIntro TabControl 3rd page), 1 for recordItemRef form (VariableRefStep3 TabControl 3rd page), 3 for the PDIUnitCode field, 4 for the PDRUnitCode field</param>
        /// <param name="setValue">unitcode, which will be set to textfield</param>
        public void SetunitCode(int typeFlag, string setValue)
        {
            // Each flag writes only into its own field, and only while that field is enabled. A
            // disabled field keeps its text and a warning is shown. Flag 2, or any value other
            // than 0, 1, 3 and 4, does nothing.
            if (typeFlag == 0)
            {
                if (VRIunitCode.Enabled)
                {
                    VRIunitCode.Text = setValue;                  
                }
                else
                {
                    MessageBox.Show("For this DisplayFormat the unitcode field does not allowed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (typeFlag == 1)
            {
                if (RecordItemRefUnitCode.Enabled)
                {
                    RecordItemRefUnitCode.Text = setValue;
                }
                else
                {
                    MessageBox.Show("For this DisplayFormat the unitcode field does not allowed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (typeFlag == 3)
            {
                if (PDIUnitCode.Enabled)
                {
                    PDIUnitCode.Text = setValue;

                }
                else
                {
                    MessageBox.Show("For this DisplayFormat the unitcode field does not allowed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else if (typeFlag == 4)
            {
                if (PDRUnitCode.Enabled)
                {
                    PDRUnitCode.Text = setValue;
                }
                else
                {
                    MessageBox.Show("For this DisplayFormat the unitcode field does not allowed!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Executes when the balloontip closes without clicking on it. deletes the notification icon
        /// </summary>
        private void infoNotifyIcon_BalloonTipClosed(object sender, EventArgs e)
        {
            // Hide the tray icon once the balloon tip is closed
            infoNotifyIcon.Icon = null;
        }

        /// <summary>
        /// Executes when the balloon tip is clicked. Opens the exported directory.
        /// </summary>
        private void infoNotifyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            ShowGenerateNotification();
        }


        /// <summary>
        /// selector chooses between the phrase used inside error sentences, which ends with a
        /// space, and the bare right. Example: read true and write false gives "accessright is
        /// read-only " or "read-only". When neither read nor write is set, null is returned.
        /// </summary>
        private string MakeErrorText(AccessRights_t accessRight, bool selector = true)
        {
            if (accessRight.read && accessRight.write)
                return selector ? "accessright is read-write " : "read-write";
            else if (accessRight.read && !accessRight.write)
                return selector ? "accessright is read-only " : "read-only";
            else if (!accessRight.read && accessRight.write)
                return selector ? "accessright is write-only " : "write-only";
            else
                return null;
        }


        private void AddedStandardVariableGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks that leave no row selected are ignored.
            if (AddedStandardVariableGridView.SelectedRows.Count == 0)
                return;
            ResetStdVarAdding();
            DeselectDatagridView(StandardVariablesGridView);


            
           
            // The id in cell 1 of the first selected row picks the variable. local_stdvar holds
            // the result of Clone<StdVariableRef_t> rather than the list entry itself.
            local_stdvar = Clone<StdVariableRef_t>(variable_collection.standard_variables.Find(x => x.id == AddedStandardVariableGridView.SelectedRows[0].Cells[1].Value.ToString()));
            ViewStdVariable();
            ShowStdVariableDependency(local_stdvar.id);
            // The attribute and value groups are disabled so the variable is only displayed, while
            // Edit and Delete are enabled for this selection.
            StdVariablesAttributesTableLayout.Enabled = false;
            StdSingleValueRefGroupBox.Enabled = false;
            StdRecordItemRefGroupBox.Enabled = false;
            StdVariableSingleValueGroupBox.Enabled = false;
            EditStandardVariable.Enabled = true;
            DeletStdVariableRef.Enabled = true;


        }




    }
}
