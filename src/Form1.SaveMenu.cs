/*
 * Handles the menu editor's save button, the datatype editors for variables and process data in
 * and out, datatype deletion and editing, and the loading of device identity and collections into
 * the form's controls. SaveMenu_Click checks the id and the reference rows, then either replaces
 * the menu being edited or adds a new one. On a rename it rewrites references held in other menus
 * and swaps the id in the menu-set comboboxes. The datatype editors hand a cloned datatype to a
 * modal MakeNewDataType dialog, then redisplay whatever the form's own object holds afterwards.
 * The Add/Save helper pairs switch the save buttons between "add" and "overwrite" mode, disabling
 * the tree while an entry is being edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Replace the old menu id with the new one in the menu id comboboxes
        /// </summary>
        private void RemoveToMenuIdCombobox(string oldID, string newID)
        {
            // The same old-to-new swap is applied to twelve comboboxes: the identification,
            // parameter, observation and diagnosis pickers of three groups of menu sets.
            SwapIdMenuOverwriting(IdentificationMenu, oldID, newID);
            SwapIdMenuOverwriting(parameterMenu, oldID, newID);
            SwapIdMenuOverwriting(observationMenu, oldID, newID);
            SwapIdMenuOverwriting(diagnosisMenu, oldID, newID);
            SwapIdMenuOverwriting(MRMSidentification, oldID, newID);
            SwapIdMenuOverwriting(MRMparameter, oldID, newID);
            SwapIdMenuOverwriting(MRMObservation, oldID, newID);
            SwapIdMenuOverwriting(MRMdiagnosis, oldID, newID);
            SwapIdMenuOverwriting(SRMSidentification, oldID, newID);
            SwapIdMenuOverwriting(SRMSparameter, oldID, newID);
            SwapIdMenuOverwriting(SRMSobservation, oldID, newID);
            SwapIdMenuOverwriting(SRMSdiagnosis, oldID, newID);

        }

        /// <summary>
        /// Rewrites every menu reference whose menuId exactly equals oldName, in every menu that
        /// holds one. For example, if menu M_a refers to [M_x, V_y] and M_x is renamed to M_z,
        /// M_a's references become [M_z, V_y]. When no menu refers to oldName, nothing changes.
        /// </summary>
        private void ChangeMenuNameToNew(string oldName, string newName)
        {
            // FindAll narrows the search to menus holding at least one matching reference; the
            // inner loop then replaces every match, including duplicates in one menu.
            List<Menu_t> menu_changes = userInterface.MenuCollection.FindAll(x => x.menuRefs.Exists(y => y.menuId == oldName));
            for (int i = 0; i < menu_changes.Count; i++)
            {
                for (int j = 0; j < menu_changes[i].menuRefs.Count; j++)
                {
                    if (menu_changes[i].menuRefs[j].menuId == oldName)
                        menu_changes[i].menuRefs[j].menuId = newName;
                }
            }
        }
        /// <summary>
        /// Saves the menu being composed in local_menu. The id must be non-empty, match id_regex,
        /// and at least one reference row must exist. An enabled cancel button means an existing
        /// menu is being overwritten; otherwise a new one is added. Any exception is caught and its
        /// message shown.
        /// </summary>
        private void SaveMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty id and one failing id_regex both get the same error at the end of the
                // method.
                if (MenuId.Text != "" && id_regex.IsMatch(MenuId.Text))
                {
                    // A menu with no reference rows is rejected before either branch runs.
                    if (AddedReferences.Rows.Count > 0)
                    {
                        // Overwrite existing collection section ////////////
                        if (CancelEditMenuButton.Enabled)
                        {
                            // The selected tree node's index is used directly as an index into
                            // MenuCollection, so the tree must list menus in the same order as the
                            // id-sorted collection.
                            Menu_t menu_ = userInterface.MenuCollection[AddedMenusGridView.SelectedNode.Index];
                            // The duplicate checks and the reference rewrite only run when the id
                            // was actually changed. Saving under the same id skips them, so a menu
                            // is not reported as clashing with itself.
                            if (menu_.id != MenuId.Text)
                            {
                                //if Id changed
                                if (userInterface.MenuCollection.Exists(x => x.id == MenuId.Text))
                                {
                                    // Returning here leaves the edit mode and the collection
                                    // untouched, so the user can correct the id and save again.
                                    WriteError("The given new id is already used in the collection!", true);
                                    return;
                                }

                                // Unlike the add branch below, this call passes false as the last
                                // flag to CheckIdinCollections.
                                if (CheckIdinCollections(MenuId.Text, true, true, true, false))
                                {
                                    WriteError("This new Id is already exists in one collection (datatype, variable, process data or menu)!", true);
                                    return;
                                }

                                // References are rewritten while the old entry is still in the
                                // collection, so menus that point to the edited menu follow the
                                // rename.
                                ChangeMenuNameToNew(menu_.id, MenuId.Text); //if the changed id was reference somewhere
                            }

                            // The old id is taken from the selected node's text, not from
                            // local_menu, because local_menu.id has just been overwritten.
                            local_menu.id = MenuId.Text;
                            RemoveToMenuIdCombobox(AddedMenusGridView.SelectedNode.Text, local_menu.id);
                            // The old entry is removed by index and local_menu is appended further
                            // down. The later Sort puts it back into id order. For example, with
                            // ids [M_a, M_c], renaming M_c to M_b removes index 1, appends M_b,
                            // and sorting gives [M_a, M_b].
                            userInterface.MenuCollection.RemoveAt(AddedMenusGridView.SelectedNode.Index); //del oldSatat

                            // The name is only replaced when the box has text; an empty box keeps
                            // whatever name local_menu already carries. This branch builds the
                            // text from the name alone, while the add branch also passes a
                            // generated text id.
                            if (MenuName.Text != "") local_menu.name = new External_Text_Collection_t(MenuName.Text);
                            // The placeholder "Leave a comment:" counts as no comment, just like
                            // an empty box.
                            if (MenuCommentTextBox.Text != "" && MenuCommentTextBox.Text != "Leave a comment:") local_menu.userComment = MenuCommentTextBox.Text;
                            AddedMenusGridView.Nodes.Add(local_menu.id);
                            userInterface.MenuCollection.Add(local_menu); // new State

                            // Re-sorting by id keeps the collection in the same order as the tree,
                            // which the index lookup above relies on.
                            userInterface.MenuCollection.Sort(delegate(Menu_t x, Menu_t y) { return x.id.CompareTo(y.id); });

                            //Clear All
                            MenuId.ResetText(); MenuId.Text = "M_";
                            // The id box was reset to the "M_" prefix so the next id starts from
                            // it.
                            MenuName.ResetText();
                            AddedReferences.Rows.Clear();
                            // A fresh Menu_t is created because the saved object now belongs to
                            // MenuCollection, and further edits must not change it.
                            local_menu = new Menu_t();
                            // The menu sets group is revealed once the collection holds exactly
                            // one menu.
                            if (userInterface.MenuCollection.Count == 1) this.MenuSetsGroupBox.Visible = true;

                            MenuCommentTextBox.ResetText();
                            MenuCommentTextBox.Text = "Leave a comment:";
                            ResetRefParameterView();
                            ResetRefButtonParameterView();
                            this.EditMenuButton.Enabled = true;
                            this.CancelEditMenuButton.Enabled = false;
                            // Returns the save button to "add" mode, re-enables the tree and
                            // clears its selection, ending the edit.
                            SaveToAddMenuCollection(CancelEditMenuButton, SaveMenu, AddedMenusGridView);
                            AddedMenusGridView.Enabled = true;
                            errorRTB.ResetText();
                            EditMenuButton.Enabled = false;
                            DeletMenu.Enabled = false;
                            btnNewMenu.Enabled = true;

                            // The menu view is refreshed last, after the collection and controls
                            // are in their final state.
                            refresh_menu();
                        }
                        //Add new collection section ///////////////////////
                        else
                        {
                            // A new id is checked against every collection named in the message.
                            // This check replaces the edit branch's two separate checks.
                            if (CheckIdinCollections(MenuId.Text, true, true, true, true))
                            {
                                WriteError("This Id is already exists in one collection (datatype, variable, process data or menu)!", true);
                                return;
                            }

                            local_menu.id = MenuId.Text;
                            if (MenuCommentTextBox.Text != "" && MenuCommentTextBox.Text != "Leave a comment:") local_menu.userComment = MenuCommentTextBox.Text;
                            // The name text gets a generated id built from "TI_M_Name_" and the
                            // menu id passed through RemoveSpecialCharacters. For example, id
                            // "M_Main" yields "TI_M_Name_" followed by that function's output for
                            // "M_Main".
                            if (MenuName.Text != "") local_menu.name = new External_Text_Collection_t("TI_M_Name_" + RemoveSpecialCharacters(MenuId.Text), MenuName.Text);
                            AddedMenusGridView.Nodes.Add(local_menu.id);
                            userInterface.MenuCollection.Add(local_menu);

                            userInterface.MenuCollection.Sort(delegate(Menu_t x, Menu_t y) { return x.id.CompareTo(y.id); });

                            // A new id is added to the menu comboboxes and to _used_id_names. The
                            // edit branch instead swaps the old id for the new one in the
                            // comboboxes.
                            AddToMenuIdCombobox(local_menu.id);
                            _used_id_names.Add(local_menu.id);

                            //Clear All
                            MenuId.ResetText(); MenuId.Text = "M_";
                            MenuName.ResetText();
                            AddedReferences.Rows.Clear();
                            local_menu = new Menu_t();
                            if (userInterface.MenuCollection.Count == 1) this.MenuSetsGroupBox.Visible = true;

                            MenuCommentTextBox.ResetText();
                            MenuCommentTextBox.Text = "Leave a comment:";
                            ResetRefParameterView();
                            ResetRefButtonParameterView();
                            this.EditMenuButton.Enabled = true;
                            EditMenuButton.Enabled = false;
                            DeletMenu.Enabled = false;
                            this.CancelEditMenuButton.Enabled = false;
                            SaveToAddMenuCollection(CancelEditMenuButton, SaveMenu, AddedMenusGridView);
                            errorRTB.ResetText();
                            btnNewMenu.Enabled = true;

                            refresh_menu();
                        }
                    }
                    else WriteError("Must be at least one variable, menu or recorditem reference added!", true);
                }
                else WriteError("The Id attribute for the new menu required, and must follow the pattern: [A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]!", true);
            }
            catch (Exception error)
            {
                // Only the exception message is shown. Changes already made before the failure,
                // such as a removed entry, stay as they are.
                MessageBox.Show(error.Message);
            }
        }

        private void ClearDatatype_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearDatatypeFunction();
        }

        /// <summary>
        /// Opens the datatype dialog for the variable in local_var. When the variable is referenced
        /// by a menu or used as a condition, the dialog's referenced flags are set first. A
        /// variable with no datatype gets an error and no dialog.
        /// </summary>
        private void EditVariableDatatypeFunction()// variable
        {
            if (local_var.data != null)
            {
                VariableDatatypeInfoRTB.ResetText();
                Datatype_t var_data = Clone(local_var.data);
                // The dialog is given the result of Clone rather than local_var.data itself,
                // together with the shared datatype collection and this form.
                MakeNewDataType new_datatype = new MakeNewDataType(false, true, false, false, false, var_data, ref datatype_collection,this);
                // The flags are only set when at least one reference exists, and each flag is then
                // computed on its own. For example, a variable used in a menu but in no condition
                // gets referenced_as_menu true and referenced_as_condition false.
                if (VariableReferencedAsContition(local_var) || !CanDeletVariable(local_var.id)) 
                {                    
                    new_datatype.referenced_as_menu = !CanDeletVariable(local_var.id);
                    new_datatype.referenced_as_condition = VariableReferencedAsContition(local_var);
                }
                new_datatype.ShowDialog();
                // local_var.data is checked for null again after the modal dialog returns, and
                // only then written to the info box.
                if (local_var.data != null)
                   WriteInformation(VariableDatatypeInfoRTB, local_var.data);
            }
            else WriteError("The defined variable does not have added datatype!", true);
        }

        /// <summary>
        /// After a Yes confirmation, replaces local_var with an empty Variable_t_v11 and clears the
        /// info box. If the variable is referenced as a menu or condition,
        /// clear_variable_references is set first. A variable without a datatype is left alone,
        /// with no message.
        /// </summary>
        private void ClearVariableDatatypeFunction()
        {
            if (local_var.data != null)
            {
                DialogResult dRes = MessageBox.Show("The existing variable will be cleared and all the referenced elemets also will be cleared. Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dRes == DialogResult.No)
                    return;
                else
                {
                    if (VariableReferencedAsContition(local_var) || !CanDeletVariable(local_var.id)) 
                    {                        
                        // The flag is set before local_var is replaced, because the reference
                        // checks need the old variable's id and data.
                        clear_variable_references = true;                        
                    }
                    local_var = new Variable_t_v11();
                    VariableDatatypeInfoRTB.ResetText();
                }
            }
        }

        /// <summary>
        /// Opens the datatype dialog for the process data input. This requires a bit length in the
        /// box and an existing processdatain. When the collection holds more than one process data
        /// and any of them has an input, the entered bit length must equal that of the first such
        /// entry.
        /// </summary>
        private void EditPDinDatatypeFunction()
        {
            if (PDinBitlength.Text != "")
            {

                if (proces_data.processdatain != null)
                {
                    // Only the first process data with an input is compared. For example, if it
                    // has bitLength 16 and the box holds 8, the error below reports 16 and no
                    // dialog opens.
                    if (proces_data_collection.processdata.Count > 1 && proces_data_collection.processdata.Exists(x => x.processdatain != null))
                    {
                        ProcessData_t diff_bitLength = proces_data_collection.processdata.Find(x => x.processdatain != null);

                        if (Convert.ToInt32(PDinBitlength.Text) == Convert.ToInt32(diff_bitLength.processdatain.bitLength))
                        {
                            PDinINFO.ResetText();
                            // The bit range is rebuilt from the entered length before the dialog
                            // is shown.
                            _processDataBitRange = new PDBitOffSet_t(Convert.ToInt32(PDinBitlength.Text));
                            Datatype_t pdin_data = Clone(proces_data.processdatain.datatype);
                            MakeNewDataType new_datatype = new MakeNewDataType(false, false, true, false, false, pdin_data, ref datatype_collection,this);
                            
                            if (proces_data.id != null && !CanDeletProcessData(proces_data.id)) 
                            {
                                // The dialog is marked as referenced by a menu only when the
                                // process data has an id and CanDeletProcessData refuses its
                                // deletion.
                                new_datatype.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                            }

                            new_datatype.ShowDialog();

                            // Once an input datatype exists, the bit length box is locked. If the
                            // datatype was removed, the box is unlocked again.
                            if (proces_data.processdatain != null && proces_data.processdatain.datatype != null)
                            {
                                WriteInformation(PDinINFO, proces_data.processdatain.datatype);
                                PDinBitlength.Enabled = false;
                            }
                            else
                            {
                                PDinBitlength.Enabled = true;
                            }
                        }
                        else WriteError("Because there are more than one process data defined the attribute ‘bitLength’ in the ProcessDataIn elements shall be the same for all ProcessData!\nThe bitlength is: " + diff_bitLength.processdatain.bitLength, true);
                    }
                    else
                    {
                        // This branch covers a single process data, or none with an input yet. It
                        // repeats the dialog steps without the bit length comparison.
                        PDinINFO.ResetText();
                        _processDataBitRange = new PDBitOffSet_t(Convert.ToInt32(PDinBitlength.Text));

                        Datatype_t pdin_data = Clone(proces_data.processdatain.datatype);
                        MakeNewDataType new_datatype = new MakeNewDataType(false, false, true, false, false, pdin_data, ref datatype_collection,this);
                        if (proces_data.id != null && !CanDeletProcessData(proces_data.id))
                        {
                            new_datatype.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                        }
                        new_datatype.ShowDialog();
                        if (proces_data.processdatain != null && proces_data.processdatain.datatype != null)
                        {
                            WriteInformation(PDinINFO, proces_data.processdatain.datatype);
                            PDinBitlength.Enabled = false;
                        }
                        else
                        {
                            PDinBitlength.Enabled = true;
                        }
                    }
                }
                else WriteError("The defined process data in does not have added datatype!", true);
            }
            else WriteError("Before editing the datatype, the bitlength attribute is required!", true);
        }

        /// <summary>
        /// Link handler; all checks live in EditPDinDatatypeFunction.
        /// </summary>
        private void EditPDinDatatype_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EditPDinDatatypeFunction();
        }

        /// <summary>
        /// Mirrors EditPDinDatatypeFunction for processdataout. It compares against the first
        /// process data that has an output, and passes true in the fifth MakeNewDataType flag
        /// instead of the third.
        /// </summary>
        private void EditPDoutDatatypeFunction()
        {
            if (PDoutBitlength.Text != "")
            {

                if (proces_data.processdataout != null)
                {
                    if (proces_data_collection.processdata.Count > 1 && proces_data_collection.processdata.Exists(x => x.processdataout != null))
                    {
                        // As on the input side, only the first process data with an output sets
                        // the bit length that the entered value must equal.
                        ProcessData_t diff_bitLength = proces_data_collection.processdata.Find(x => x.processdataout != null);

                        if (Convert.ToInt32(PDoutBitlength.Text) == Convert.ToInt32(diff_bitLength.processdataout.bitLength))
                        {
                            PDoutINFO.ResetText();
                            _processDataBitRange = new PDBitOffSet_t(Convert.ToInt32(PDoutBitlength.Text));
                            Datatype_t pdout_data = Clone(proces_data.processdataout.datatype);
                            MakeNewDataType new_datatype = new MakeNewDataType(false, false, false, false, true, pdout_data, ref datatype_collection,this);
                            
                            if (proces_data.id != null && !CanDeletProcessData(proces_data.id)) 
                            {
                                new_datatype.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                            }

                            new_datatype.ShowDialog();

                            if (proces_data.processdataout != null && proces_data.processdataout.datatype != null)
                            {
                                WriteInformation(PDoutINFO, proces_data.processdataout.datatype);
                                // Locking the output bit length keeps it fixed while an output
                                // datatype is defined.
                                PDoutBitlength.Enabled = false;
                            }
                            else
                            {
                                PDoutBitlength.Enabled = true;
                            }
                        }
                        else WriteError("Because there are more than one process data defined the attribute ‘bitLength’ in the ProcessDataOut elements shall be the same for all ProcessData!\nThe bitlength is: " + diff_bitLength.processdataout.bitLength, true);
                    }
                    else
                    {
                        // With one process data, or no other output, the dialog opens with no bit
                        // length comparison.
                        PDoutINFO.ResetText();
                        _processDataBitRange = new PDBitOffSet_t(Convert.ToInt32(PDoutBitlength.Text));

                        Datatype_t pdout_data = Clone(proces_data.processdataout.datatype);
                        MakeNewDataType new_datatype = new MakeNewDataType(false, false, false, false, true, pdout_data, ref datatype_collection,this);
                        if (proces_data.id != null && !CanDeletProcessData(proces_data.id))
                        {
                            new_datatype.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                        }
                        new_datatype.ShowDialog();
                        if (proces_data.processdataout != null && proces_data.processdataout.datatype != null)
                        {
                            WriteInformation(PDoutINFO, proces_data.processdataout.datatype);
                            PDoutBitlength.Enabled = false;
                        }
                        else
                        {
                            PDoutBitlength.Enabled = true;
                        }
                    }
                }
                else WriteError("The defined process data out does not have added datatype!", true);
            }
            else WriteError("Before editing the datatype, the bitlength attribute is required!", true);
        }

        private void EditPDoutDatatype_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EditPDoutDatatypeFunction();
        }

        /// <summary>
        /// Returns true as soon as any range overlaps the single value. An empty list gives false.
        /// </summary>
        private bool FloatSingleValueOverLapWithListOfValueRange(List<ValueRange_t> _ranges, SingleValue_t _single)
        {
            for (int i = 0; i < _ranges.Count; i++)
            {
                if (FloatSingleValueOverlapWithValueRange(_ranges[i], _single)) return true;
            }
            return false;
        }

        /// <summary>
        /// Same scan as above with the roles swapped: one range is tested against each single
        /// value, and an empty list gives false.
        /// </summary>
        private bool FloatValueRangeOverlaWithListOfSingleValue(List<SingleValue_t> _singles, ValueRange_t _range)
        {
            for (int i = 0; i < _singles.Count; i++)
            {
                if (FloatSingleValueOverlapWithValueRange(_range, _singles[i])) return true;
            }
            return false;
        }

        /// <summary>
        /// Parses the three strings as floats. A string that fails to parse counts as 0, because
        /// TryParse writes 0 on failure and the result is ignored. A value overlaps when it equals
        /// either bound or lies strictly between them. For example, with range 1..5, the values 1,
        /// 3 and 5 give true, and 6 gives false.
        /// </summary>
        private bool FloatSingleValueOverlapWithValueRange(ValueRange_t _ranges, SingleValue_t _single)
        {
            float single_value, ranges_lower_value, ranges_upper_value; 

            Single.TryParse(_single.value, out single_value);
            Single.TryParse(_ranges.lower_value, out ranges_lower_value);
            Single.TryParse(_ranges.Upper_Value, out ranges_upper_value);

            // The first part is true when the value equals the lower or the upper bound; the
            // second is the strict inside test.
            if (!(ranges_lower_value != single_value && ranges_upper_value != single_value) || (single_value > ranges_lower_value && single_value < ranges_upper_value))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Blocks every key that is neither a control character nor a digit
        /// </summary>
        private void PDinBitlength_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass, so the box stays editable. Setting
            // Handled drops any other character before it reaches the text.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Blocks every key that is neither a control character nor a digit
        /// </summary>
        private void mctBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies device identity and document info into the identity tab's controls. Vendor and
        /// device fields are filled only when Vendor_Id is set. The symbol and icon comboboxes are
        /// filled only when at least one device variant exists.
        /// </summary>
        private void PopulateDeviceIdentity() 
        {
            if (device_identity != null)
            {
                if (device_identity.Vendor_Id != null)
                {
                    vendorIdBox.Text = device_identity.Vendor_Id;
                    vendorNameBox.Text = device_identity.Vendor_Name;
                    // Vendor_URL, Vendor_Text, Device_Family and Device_Name are dereferenced
                    // without null checks, so this block expects them to be set whenever Vendor_Id
                    // is.
                    deviceUrlBox.Text = device_identity.Vendor_URL.value;
                    deviceIdBox.Text = device_identity.Device_Id;
                    vendorTextBox.Text = device_identity.Vendor_Text.value;
                    deviceFamilyBox.Text = device_identity.Device_Family.value;
                    deviceNameBox.Text = device_identity.Device_Name.value;
                    // When the identity has a logo, the picture box shows the form's Vendor_Logo
                    // field, not the identity's own logo value.
                    if (device_identity.Vendor_Logo != null)
                        VendorLogoPictureBox.Image = Vendor_Logo;
                }
                if (device_identity.device_variant_collection.device_variants.Count != 0)
                {
                    // Each variant becomes one row: product id, name text, description text.
                    for (int i = 0; i < device_identity.device_variant_collection.device_variants.Count; i++)
                        AddedDeviceVariants.Rows.Add(new object[] { device_identity.device_variant_collection.device_variants[i].Product_Id, device_identity.device_variant_collection.device_variants[i].Name.value, device_identity.device_variant_collection.device_variants[i].Description.value });

                    if (device_Symbols != null && device_Symbols.Count != 0)
                    {
                        for (int i = 0; i < device_Symbols.Count; i++)
                            DeviceSymbolsComboBox.Items.Add(device_Symbols[i].name);
                    }

                    if (device_Logos != null && device_Logos.Count != 0)
                    {
                        for (int i = 0; i < device_Logos.Count; i++)
                            DeviceIconsComboBox.Items.Add(device_Logos[i].name);
                    }
                }
            }            
            if (document_info != null)
            {
                copyrightBox.Text = document_info.copyright;
                versionBox.Text = document_info.version;
            }
        }
        /// <summary>
        /// An empty variable list leaves the variable view as it is; otherwise refresh_Variable
        /// rebuilds it.
        /// </summary>
        private void PopulateVariables() 
        {
            if (variable_collection.variables.Count != 0) 
            {
                refresh_Variable();
            }
        }
        /// <summary>
        /// Skips refresh_Datatye when the collection holds no datatypes.
        /// </summary>
        private void PopulateDatatype()
        {
            if (datatype_collection.datatypes.Count != 0)
            {
                refresh_Datatye();
            }
        }

        /// <summary>
        /// Adds one grid row per standard variable, with a datatype label chosen by its e_datatype.
        /// IntegerT, Float32T and any other value leave the label empty. For example, a UIntegerT
        /// variable gives the row (0, its id, "UIntegerT").
        /// </summary>
        private void PopulateStandardVariables() 
        {
            if (variable_collection.standard_variables.Count != 0) 
            {
                // id is never changed in the loop, so the first column receives 0 for every row.
                int id = 0;
                string data = "";
                for (int i = 0; i < variable_collection.standard_variables.Count; i++)
                {
                    // data is reset on each pass, so a type with no label does not inherit the
                    // previous row's label.
                    data = "";
                    switch (variable_collection.standard_variables[i].e_datatype)
                    {
                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT: data = "UIntegerT"; break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT: data = "StringT"; break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT: data = "OctetStringT"; break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT: data = "RecordT"; break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT: break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T: break;
                    }

                    AddedStandardVariableGridView.Rows.Add(new object[] { id, variable_collection.standard_variables[i].id, data });
                }
            }
        }

        /// <summary>
        /// This function clear the Direct Parameter, if the deleted datatype was reference by it
        /// </summary>
        private void ClearDirectParameterData(string id)
        {
            //Datatype defined as Direct Parameter
            if (direct_parameter_overlay != null && direct_parameter_overlay.data != null && SingleDatatypeIsReferenced(direct_parameter_overlay.data, id))
            {
                // Replaces the whole overlay with a new one and resets its tab, rather than just
                // removing the datatype.
                direct_parameter_overlay = new Direct_Parameter_Overlay();
                ResetDPOtab();
            }
        }

        /// <summary>
        /// Deletes the selected datatype, skipping the root node "DatatypeCollection". If the
        /// datatype is referenced or used in a condition, the user must confirm. Condition, menu
        /// and direct-parameter references are then cleared before the datatype is removed. The
        /// selected node's index is used as the index into datatype_collection.datatypes.
        /// </summary>
        private void DatatypeDelet_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            if (DatatypeTreeView.SelectedNode != null && DatatypeTreeView.SelectedNode.Text != "DatatypeCollection")
            {
                Datatype_t dt = datatype_collection.datatypes[DatatypeTreeView.SelectedNode.Index];
                
                // The two paths differ: only the unreferenced path calls DeletIDfromUsed. The
                // referenced path also clears condition, menu and direct-parameter references.
                if (DatatypeIsReferenced(dt.id) || DatatypeReferencedAsContition(dt.id))
                {
                    DialogResult dRes = MessageBox.Show("The deleting datatype is referenced in some collection, if you want to remove it, the editor will delete the element with reference on it. Are you sure to delete?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dRes == DialogResult.No)
                        return;

                    // delete all reference if have condition
                    ClearConditionReferences(dt.id);

                    // delete all references if have menu
                    ClearDatatypeMenuReferences(dt.id);

                    ClearDirectParameterData(dt.id);

                    datatype_collection.datatypes.RemoveAt(DatatypeTreeView.SelectedNode.Index);
                    refresh_Datatye();
                    panel29.Enabled = true;
                    // After deletion the editor panel is re-enabled and NewDatatype starts a blank
                    // entry.
                    NewDatatype();
                }
                else
                {
                    DeletIDfromUsed(DatatypeTreeView.SelectedNode.Text);
                    datatype_collection.datatypes.RemoveAt(DatatypeTreeView.SelectedNode.Index);
                    refresh_Datatye();
                    panel29.Enabled = true;
                    NewDatatype();
                }
            }
        }

        /// <summary>
        /// Enters edit mode for the selected datatype. It only runs while the editor panel is
        /// disabled, so it cannot restart an edit already in progress. The edit, delete and new
        /// buttons are disabled, the save button switches to overwrite mode, and editDatatypeFlag
        /// is set.
        /// </summary>
        private void DatatypeEdit_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            if (DatatypeTreeView.SelectedNode != null && !panel29.Enabled)
            {
                DatatypeEdit.Enabled = false;
                DatatypeDelet.Enabled = false;
                btnNewDatatype.Enabled = false;
                CancelEditDatatypeButton.Enabled = true;
                AddToSaveCollection(CancelEditDatatypeButton, SaveToCollection, DatatypeTreeView, "Datatype");
                editDatatypeFlag = true;
                // The comment box is only filled when _create_datatype carries a comment, so an
                // empty comment leaves the box unchanged.
                if (_create_datatype.userComment != null)
                    DatatypeCommentTextBox.Text = _create_datatype.userComment;
                panel29.Enabled = true;
                pnlDatatypeDependencyTree.Enabled = true;
            }
        }

        /// <summary>
        /// Puts a save button into overwrite mode: the caption is added to the text, icon 1 of
        /// imageListWarning is shown, and the tree is disabled so the selection cannot move during
        /// the edit.
        /// </summary>
        private void AddToSaveCollection(Button cancel, Button btn, TreeView tv, string caption = "Variable")
        {
            btn.Text = "<< Overwrite existing " + caption;
            tv.Enabled = false;
            btn.ImageList = imageListWarning;
            btn.ImageIndex = 1;
        }


        /// <summary>
        /// Reverses AddToSaveCollection: restores the add text, removes the icon, re-enables the
        /// tree and clears its selection.
        /// </summary>
        private void SaveToAddCollection(Button cancel, Button btn, TreeView tv)
        {
            btn.Text = "<< Add to collection";
            tv.Enabled = true;
            btn.ImageList = null;
            tv.SelectedNode = null;
        }

        /// <summary>
        /// Menu counterpart of AddToSaveCollection, with a fixed "menu" caption.
        /// </summary>
        private void AddToSaveMenuCollection(Button cancel, Button btn, TreeView gv)
        {
            btn.Text = "<< Overwrite existing menu";
            gv.Enabled = false;
            btn.ImageList = imageListWarning;
            btn.ImageIndex = 1;
        }

        /// <summary>
        /// Reverses AddToSaveMenuCollection and also sets the cancel button's text colour back to
        /// black.
        /// </summary>
        private void SaveToAddMenuCollection(Button cancel, Button btn, TreeView gv)
        {
            btn.Text = "<< Add menu to collection";
            gv.Enabled = true;
            btn.ImageList = null;
            cancel.ForeColor = System.Drawing.Color.Black;
            gv.SelectedNode = null;
        }
    }
}
