/*
 * Drives the steps of a Windows Forms wizard that builds the references a menu holds: VariableRef,
 * RecordItemRef and MenuRef entries. Each step is a group box that is enabled in turn. The Next
 * and Save handlers check the user's input and copy it into the reference being built
 * (_variableref, _recorditemref or _menuref), and the Back handlers reset the controls and move
 * back one step. The selected variable is shared between handlers:
 * VRIvariableId_SelectedIndexChanged sets either _referenced_variable or _referenced_stdvariable,
 * and the later record item and display format handlers branch on which one is non-null. A saved
 * reference is appended both to its own list in local_menu and to local_menu.elementOrder, and the
 * grid of added references is rebuilt from elementOrder.
 */
using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {

        #region Event functions

        /// <summary>
        /// Function for the display format combobox's selected index changed event
        /// The function shows the relevant items that we can use with each display format
        /// For each selected item, a single function can be called
        /// </summary>
        private void VRIdisplayFormat_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // A null SelectedItem occurs when a Back function clears the combobox, and the handler
            // does nothing then. At most one of _referenced_variable and _referenced_stdvariable
            // is non-null, because VRIvariableId_SelectedIndexChanged sets one and clears or skips
            // the other.
            if (VRIdisplayFormat.SelectedItem != null)
            {
                // A user-defined variable hands its data type and the gradient, offset, unit code
                // and Dec.x controls to DisplayFormatChangeFunction, which decides which of them
                // stay usable for the chosen format.
                if (_referenced_variable != null)
                    DisplayFormatChangeFunction(_referenced_variable.data, _referenced_variable.data.e_data_type, VRIdisplayFormat, VRIgradient, VRIoffSet, VRIunitCode, DecXTextBox);
                // For any referenced standard variable, whatever its id, both branches below clear
                // and disable the gradient, unit code, offset and Dec.x fields. Those attributes
                // therefore stay empty for standard variables.
                if(_referenced_stdvariable != null)
                {
                    if (_referenced_stdvariable.id == "V_DirectParameters_1" || _referenced_stdvariable.id == "V_DirectParameters_2")
                    {
                        VRIgradient.ResetText();
                        VRIgradient.Enabled = false;
                        VRIunitCode.ResetText();
                        VRIunitCode.Enabled = false;
                        VRIoffSet.ResetText();
                        VRIoffSet.Enabled = false;
                        DecXTextBox.ResetText();
                        DecXTextBox.Enabled = false;
                    }
                    else
                    {
                        VRIgradient.ResetText();
                        VRIgradient.Enabled = false;
                        VRIunitCode.ResetText();
                        VRIunitCode.Enabled = false;
                        VRIoffSet.ResetText();
                        VRIoffSet.Enabled = false;
                        DecXTextBox.ResetText();
                        DecXTextBox.Enabled = false;
                    }
                        
                        
                }
            }
        }

        /// <summary>
        /// Returns the VariableRef wizard from step 2 to step 1. It empties and disables every
        /// scaling field, clears the display format and the read/write checks, and swaps which step
        /// group box is enabled. Save calls it after step 3 has been reset, so the wizard starts
        /// clean for the next reference.
        /// </summary>
        private void VariableRefStep2BackFunction()
        {
            VRIgradient.ResetText();
            // The display format box is re-enabled because other code may have disabled it while a
            // step was active.
            VRIdisplayFormat.Enabled = true;
            VRIgradient.Enabled = false;
            VRIunitCode.ResetText();
            VRIunitCode.Enabled = false;
            VRIoffSet.ResetText();
            VRIoffSet.Enabled = false;
            // Setting SelectedItem to null raises VRIdisplayFormat_SelectedIndexChanged_1, and
            // that handler returns at once when nothing is selected.
            VRIdisplayFormat.SelectedItem = null;
            VRread.Checked = false;
            VRwrite.Checked = false;
            DecXTextBox.ResetText();
            DecXTextBox.Enabled = false;
            VariableRefStep1GB.Enabled = true;
            VariableRefStep2GB.Enabled = false;
        }

        /// <summary>
        /// The reset runs only when MessageBoxAnswer returns true. The button info label is cleared
        /// as well, so a note from step 2 does not stay on screen after going back.
        /// </summary>
        private void VariableRefStep2Back_Click(object sender, EventArgs e)
        {
            if (MessageBoxAnswer() == true)
            {
                VariableRefStep2BackFunction();
                lblVariableRefButtonInfo.ResetText();
            }
        }


        /// <summary>
        /// Resolves the chosen id to its definition. User-defined variables are searched first and
        /// standard variables only when no user variable matches. So if a user variable shares an
        /// id with a standard one, the user variable wins.
        /// </summary>
        private void VRIvariableId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (VRIvariableId.SelectedItem != null)
            {
                _referenced_variable = variable_collection.variables.Find(x => x.id == VRIvariableId.SelectedItem.ToString());
                // The standard reference is cleared so that later handlers, which test
                // _referenced_variable first and fall back to _referenced_stdvariable, see only
                // one source.
                if (_referenced_variable != null)
                {
                    _referenced_stdvariable = null;
                }
                else
                {
                    // Find returns null when no standard variable matches either, and then both
                    // references are null.
                    _referenced_stdvariable = variable_collection.standard_variables.Find(x => x.id ==  VRIvariableId.SelectedItem.ToString());
                }
            }

        }
        #endregion


        #region VariableReference Step3

        /// <summary>
        /// Closes step 3 of the VariableRef wizard. It clears the button value, description and
        /// action message, disables the button and step 3 boxes, and re-enables step 2.
        /// </summary>
        private void VariableRefStep3BackFunction()
        {
            ButtonValueBox.SelectedItem = null;
            ButtonDescriptionBox.ResetText();
            ButtonActionStartedMessageBox.ResetText();
            VariableRefButtonGB.Enabled = false;
            VariableRefStep3GB.Enabled = false;
            VariableRefStep2GB.Enabled = true;
        }

        /// <summary>
        /// Reset happens only when MessageBoxAnswer returns true. The info label is cleared with
        /// it, so a step 3 note does not stay shown once the user is back in step 2.
        /// </summary>
        private void VariableRefStep3Back_Click(object sender, EventArgs e)
        {
            if (MessageBoxAnswer() == true)
            {
                VariableRefStep3BackFunction();
                lblVariableRefButtonInfo.ResetText();
            }
        }

        /// <summary>
        /// Finishes a VariableRef. The button fields are optional, but once any of them is filled a
        /// button value is required. A button also replaces the scaling attributes. On success the
        /// reference is appended to local_menu, a fresh VariableRef_t takes its place, all three
        /// steps are reset and the added references grid is rebuilt. Any exception is shown in a
        /// message box, and nothing is added in that case.
        /// </summary>
        private void VariableRefStep3Save_Click(object sender, EventArgs e)
        {
            try
            {
                lblVariableRefButtonInfo.ResetText();
                // Here error means the save may go on: true lets it proceed, and false marks a
                // rejected input or a declined warning.
                bool error = true;
                // If all three button fields are empty, no button is built and the reference is
                // saved with the attributes entered in step 2.
                if (ButtonValueBox.SelectedItem != null || ButtonDescriptionBox.Text != "" || ButtonActionStartedMessageBox.Text != "")
                {
                    Button_t button = new Button_t();
                    // A description or action message without a button value is rejected by the
                    // else branch below. Nothing is saved then.
                    if (ButtonValueBox.SelectedItem != null)
                    {
                        button.buttonValue = ButtonValueBox.SelectedItem.ToString();

                        // Each text gets an ID made of a prefix ("BT_D_" for the description,
                        // "BT_A_" for the action message) and HelperClass.GetRandomId().
                        if (ButtonDescriptionBox.Text != "")
                            button.description = new External_Text_Collection_t("BT_D_" + HelperClass.GetRandomId(), ButtonDescriptionBox.Text);

                        if (ButtonActionStartedMessageBox.Text != "")
                            button.actionStartedMessage = new External_Text_Collection_t("BT_A_" + HelperClass.GetRandomId(), ButtonActionStartedMessageBox.Text);
                        // Choosing No sets error to false, so nothing is saved and the entered
                        // button stays in the controls.
                        DialogResult dialogResult = MessageBox.Show("The attributes ‘gradient’, ‘offset’, ‘unitCode’ and ‘displayFormat’ shall not be used when the element ‘Button’ is present, if you want to use button the attributes will be ignored! Continue saving?", "Warning", MessageBoxButtons.YesNo);
                        if (dialogResult == DialogResult.Yes)
                        {
                            error = true;
                            // After the user accepts the warning, gradient, offset and unit code
                            // are set to null and displayFormat to "default", so these attributes
                            // are left out beside the button.
                            _variableref.gradient = null;
                            _variableref.offset = null;
                            _variableref.unitCode = null;
                            _variableref.displayFormat = "default";
                            // The reference stores the result of Clone(button), not the local
                            // button instance.
                            _variableref.button = Clone(button);


                        }
                        else
                            error = false;



                    }
                    else
                    {
                        error = false;
                        WriteError("The buttonValue attribute is required if you want to add button to the variable reference!", true);
                    }


                }

                // Reached both when no button fields were filled and when a button was accepted.
                if (error)
                {
                    // "Leave a comment:" is treated like an empty comment box, so that text is
                    // never stored as the user comment.
                    if(tbVariableRefComment.Text != "" && tbVariableRefComment.Text != "Leave a comment:")
                            _variableref.userComment = tbVariableRefComment.Text;

                    // The reference goes into variableRefs and also into elementOrder.
                    // elementOrder keeps the order of all reference kinds together and is what
                    // UpdateReferencesView reads.
                    local_menu.variableRefs.Add(_variableref);
                    local_menu.elementOrder.Add(_variableref);
                    // A new instance replaces the saved one, so edits in the next pass of the
                    // wizard do not change the object already in the menu lists.
                    _variableref = new VariableRef_t();

                    // Steps are reset from the last to the first: step 3, then step 2, then step
                    // 1, which leaves step 1 enabled at the end.
                    VariableRefStep3BackFunction();
                    VariableRefStep2BackFunction();
                    VariableRefStep1BackFunction();
                    ButtonDescriptionBox.ResetText();
                    ButtonActionStartedMessageBox.ResetText();
                    ButtonValueBox.SelectedItem = null;
                    ReferenceTypeComboBox.SelectedItem = null;
                    VRIdisplayFormat.Enabled = true;
                    SwitchInfoViewToMenuSets();
                    ShowAddedReferenceView(false);
                    UpdateReferencesView();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the added references grid from local_menu.elementOrder. Each row holds the
        /// referenced id and the reference kind. Variable and record item references show
        /// variableId, and menu references show menuId. Entries of any other type get no row.
        /// </summary>
        private void UpdateReferencesView()
        {
            // The grid is cleared first, so calling this after each save does not duplicate rows.
            AddedReferences.Rows.Clear();

            for (int i = 0; i < local_menu.elementOrder.Count; i++)
            {
                if (local_menu.elementOrder[i] is VariableRef_t)
                {
                    AddedReferences.Rows.Add(((VariableRef_t)local_menu.elementOrder[i]).variableId, "VariableRef");
                }

                else if (local_menu.elementOrder[i] is RecordItemRef_t)
                {
                    AddedReferences.Rows.Add(((RecordItemRef_t)local_menu.elementOrder[i]).variableId, "RecordItemRef");
                }

                else if(local_menu.elementOrder[i] is MenuRef_t)
                {
                    AddedReferences.Rows.Add(((MenuRef_t)local_menu.elementOrder[i]).menuId, "MenuRef");
                }
            }

            // Selection is cleared after the rebuild, so no row appears picked once the grid has
            // been refilled.
            AddedReferences.ClearSelection();
        }

        /// <summary>
        /// Hides the variable info panel. The menu sets group box is shown only when
        /// userInterface.MenuCollection has at least one menu, and is otherwise left as it is.
        /// </summary>
        private void SwitchInfoViewToMenuSets()
        {
            if (userInterface.MenuCollection.Count != 0)
                MenuSetsGroupBox.Visible = true;
            pnlVariableInfo.Visible = false;
        }

        #endregion

        #region RecordItemRef Step2

        /// <summary>
        /// Leaves the RecordItemRef wizard at step 1 and returns to the BasicMenu tab. It empties
        /// the subindex list, re-enables step 1 and calls ResetVariableInfoFields and
        /// ResetRecordItemParameters. It is separate from RecordItemRefStep2backFunction (lowercase
        /// b), which only moves from step 2 back to step 1.
        /// </summary>
        private void RecordItemRefStep2BackFunction()
        {
            // The selection is cleared before Items.Clear.
            RecordItemRefSubindexes.SelectedItem = null;
            MenuCollectionWizard.SelectedTab = BasicMenu;
            RecordItemRefSubindexes.Items.Clear();
            RecordItemRefStep1GB.Enabled = true;
            ResetVariableInfoFields();
            ResetRecordItemParameters();
            ShowAddedReferenceView(false);

        }

        private void RecordItemRefStep2Back_Click(object sender, EventArgs e)
        {
            if (MessageBoxAnswer() == true)
            {
                RecordItemRefStep2BackFunction();
            }
        }

        /// <summary>
        /// Moves the RecordItemRef wizard from step 1 to step 2. The chosen subindex and variable
        /// id are copied into _recorditemref, and the matching data type is then passed to
        /// NextStep1ProcessDataRefRecordItemFunction together with the step boxes and the display
        /// format combobox.
        /// </summary>
        private void RecordItemRefStep1Next_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordItemRefSubindexes.SelectedItem != null)
                {
                    _recorditemref.subindex = RecordItemRefSubindexes.SelectedItem.ToString();
                    // The variable id comes from VRIvariableId, the same combobox the VariableRef
                    // wizard uses. The variable must already be picked there, or ToString on a
                    // null SelectedItem throws and the catch shows the message.
                    _recorditemref.variableId = VRIvariableId.SelectedItem.ToString();
                    if (_referenced_variable != null)
                    {
                        // For a user variable, the variable's data is cast to RecordT_t and its
                        // record item with the same subindex is looked up. If no item matches,
                        // _referenced_recorditem is null and the next line throws into the catch.
                        _referenced_recorditem = ((RecordT_t)_referenced_variable.data.data).record_items.Find(x => x.subindex == RecordItemRefSubindexes.SelectedItem.ToString());
                        NextStep1ProcessDataRefRecordItemFunction(_referenced_recorditem.data, _referenced_recorditem.simpledatatype, RecordItemRefStep1GB, RecordItemRefStep2GB, RecordItemRefDisplayFormat, RecordItemRefSubindexes);

                    }
                    else
                    {
                        // Standard variables have no record item definition here, so the item type
                        // is chosen by id. Both V_DirectParameters ids are treated as UIntegerT,
                        // and every other standard variable as BooleanT.
                        if (_referenced_stdvariable.id == "V_DirectParameters_1" || _referenced_stdvariable.id == "V_DirectParameters_2")
                        {
                            NextStep1ProcessDataRefRecordItemFunction(_referenced_stdvariable.e_datatype, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, RecordItemRefStep1GB, RecordItemRefStep2GB, RecordItemRefDisplayFormat, RecordItemRefSubindexes);
                        }
                        else
                        {
                            NextStep1ProcessDataRefRecordItemFunction(_referenced_stdvariable.e_datatype, E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT, RecordItemRefStep1GB, RecordItemRefStep2GB, RecordItemRefDisplayFormat, RecordItemRefSubindexes);
                        }
                    }

                }
                else
                    WriteError("Please select subindex. It is required for the definition of the new record item reference!", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the RecordItemRef wizard from step 2 to step 1. It empties and disables the
        /// gradient, unit code, offset and Dec.x fields, clears the display format and the
        /// read/write checks, and re-enables step 1.
        /// </summary>
        private void RecordItemRefStep2backFunction()
        {
            RecordItemRefGradient.ResetText();
            RecordItemRefDisplayFormat.Enabled = true;
            RecordItemRefGradient.Enabled = false;
            RecordItemRefUnitCode.ResetText();
            RecordItemRefUnitCode.Enabled = false;
            RecordItemRefOffSet.ResetText();
            RecordItemRefOffSet.Enabled = false;
            RecordItemRefDisplayFormat.SelectedItem = null;
            RIRread.Checked = false;
            RIRwrite.Checked = false;
            RecordItemRefDecX.ResetText();
            RecordItemRefDecX.Enabled = false;
            RecordItemRefStep1GB.Enabled = true;
            RecordItemRefStep2GB.Enabled = false;
        }

        /// <summary>
        /// The step 2 reset runs only when MessageBoxAnswer returns true.
        /// </summary>
        private void RecordItemRefStep2backfunct_Click(object sender, EventArgs e)
        {
            if (MessageBoxAnswer() == true)
            {
                RecordItemRefStep2backFunction();
            }
        }

        /// <summary>
        /// Same role as the VariableRef display format handler, but for the record item. For a user
        /// variable, the resolved record item's data and simple type are used.
        /// </summary>
        private void RecordItemRefDisplayFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RecordItemRefDisplayFormat.SelectedItem != null)
            {
                if (_referenced_variable != null)
                {
                    // _referenced_recorditem was set by RecordItemRefStep1Next_Click, so this
                    // branch depends on step 1 having passed.
                    DisplayFormatChangeRecordItemInfoFunction(_referenced_recorditem.data, _referenced_recorditem.simpledatatype, RecordItemRefDisplayFormat, RecordItemRefGradient, RecordItemRefOffSet, RecordItemRefUnitCode, RecordItemRefDecX);
                }
                else
                {
                    if (_referenced_stdvariable.id == "V_DirectParameters_1" || _referenced_stdvariable.id == "V_DirectParameters_2")
                    {
                        // A standard variable has no Datatype_t, so an empty Datatype_t is passed
                        // along with the type chosen the same way as in step 1: UIntegerT for the
                        // V_DirectParameters ids, BooleanT for the rest.
                        Datatype_t dt = new Datatype_t();
                        DisplayFormatChangeRecordItemInfoFunction(dt, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, RecordItemRefDisplayFormat, RecordItemRefGradient, RecordItemRefOffSet, RecordItemRefUnitCode, RecordItemRefDecX);
                    }
                    else
                    {
                        Datatype_t dt = new Datatype_t();
                        DisplayFormatChangeRecordItemInfoFunction(dt, E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT, RecordItemRefDisplayFormat, RecordItemRefGradient, RecordItemRefOffSet, RecordItemRefUnitCode, RecordItemRefDecX);
                    }
                }
            }
        }

        /// <summary>
        /// Validates step 2 of the RecordItemRef wizard and opens step 3. The checks run in order:
        /// display format, then offset and gradient, then unit code, then access rights. The button
        /// value list is also filled for the referenced item. Each failed check reports through
        /// WriteError and returns or sets error to false, so later steps do not run. Step 3 is
        /// opened only by the branches that enable RecordItemRefStep3GB.
        /// </summary>
        private void RecordItemRefStep2Next_Click(object sender, EventArgs e)
        {
            lblRecorditemRefButton.ResetText();
            try
            {
                // error = true means valid so far. The two later if (error) blocks run only while
                // it stays true.
                bool error = true;

                // If no display format is selected, this ToString call throws and the catch shows
                // the exception text. "default" leaves displayFormat unassigned.
                if (RecordItemRefDisplayFormat.SelectedItem.ToString() != "default")
                {
                    // For "Dec.x" the x comes from the Dec.x textbox. For example, x = 2 stores
                    // "Dec.2". An empty box rejects the step.
                    if(RecordItemRefDisplayFormat.SelectedItem.ToString() == "Dec.x")
                    {
                        _recorditemref.displayFormat = RecordItemRefDisplayFormat.SelectedItem.ToString();
                        if (RecordItemRefDecX.Text != "")
                            _recorditemref.displayFormat = "Dec." + RecordItemRefDecX.Text;
                        else
                        {
                            error = false;
                            WriteError("If you use Dec.x, the x value is required, use the 'x = ' textbox for the defining x!", true);
                        }
                    }
                    else
                        _recorditemref.displayFormat = RecordItemRefDisplayFormat.SelectedItem.ToString();
                }

                if (error)
                {
                    //offset/gradient saving
                    if (RecordItemRefOffSet.Text != "" && RecordItemRefGradient.Text == "")
                    {
                        // When only an offset is given, gradient defaults to "1.0", so the pair is
                        // always written together. For example, offset "5" is stored with gradient
                        // "1.0".
                        _recorditemref.offset = RecordItemRefOffSet.Text;
                        _recorditemref.gradient = "1.0";
                    }

                    else if (RecordItemRefGradient.Text != "" && RecordItemRefOffSet.Text == "")
                    {
                        // A gradient of "0" is refused and the method returns. Only the exact text
                        // "0" is caught here.
                        if (RecordItemRefGradient.Text == "0")
                        {
                            WriteError("The gradient can not be 0!", true);
                            return;
                        }
                        _recorditemref.gradient = RecordItemRefGradient.Text;
                        // When only a gradient is given, offset defaults to "0.0".
                        _recorditemref.offset = "0.0";
                    }

                    else if (RecordItemRefGradient.Text != "" && RecordItemRefOffSet.Text != "")
                    {
                        // Both were entered, so both are kept as typed after the same
                        // zero-gradient check.
                        if (RecordItemRefGradient.Text == "0")
                        {
                            WriteError("The gradient can not be 0!", true);
                            return;
                        }
                        _recorditemref.gradient = RecordItemRefGradient.Text;
                        _recorditemref.offset = RecordItemRefOffSet.Text;
                    }


                    //unitcode saving
                    if (RecordItemRefUnitCode.Text != "")
                    {
                        //unit codes on standard unit definitions
                        int unitCode;
                        // An empty unit code box skips this block and leaves unitCode unset.
                        bool correctCode;

                        // The code must parse as an integer between 1000 and 1645 inclusive. Text
                        // that does not parse, or a value outside that range, fails.
                        if (int.TryParse(RecordItemRefUnitCode.Text, out unitCode) && (unitCode >= 1000 && unitCode <= 1645))
                        {
                            switch (unitCode)
                            {
                                case 1375: correctCode = false; break;
                                case 1418: correctCode = false; break;
                                // Inside the range, 1375, 1418, 1521 through 1550, 1565 and 1571
                                // are rejected. For example, 1530 fails and 1600 passes.
                                default: correctCode = (unitCode > 1520 && unitCode <= 1550) || unitCode == 1565 || unitCode == 1571 ? false : true; break;
                            }
                        }
                        else correctCode = false;

                        if (correctCode)
                        {
                            _recorditemref.unitCode = RecordItemRefUnitCode.Text;
                        }
                        else
                        {
                            // An invalid code sets error to false, so the access right and button
                            // stage below is skipped and the step stays open.
                            error = false;
                            WriteError("The used unitcode is not valid! For valid unit codes see IODD-StandardUnitDefinitions1.1.xml.", true);
                        }
                    }



                }
                if (error)
                {
                    
        
                    // The access right restriction is copied from the two checkboxes before it is
                    // checked against the record item.
                    if (RIRread.Checked == false)
                        _recorditemref.accessRightRestriction.read = false;
                    else
                        _recorditemref.accessRightRestriction.read = true;

                    if (RIRwrite.Checked == false)
                        _recorditemref.accessRightRestriction.write = false;
                    else
                        _recorditemref.accessRightRestriction.write = true;


                    


                    // V_DeviceAccessLocks and the two V_DirectParameters variables take the
                    // standard-variable branch in the else below. Every other id is checked
                    // against its resolved record item.
                    if (_recorditemref.variableId != "V_DeviceAccessLocks" && _recorditemref.variableId != "V_DirectParameters_1" && _recorditemref.variableId != "V_DirectParameters_2")
                    {
                        //check accessrights
                        if (RIRread.Checked || RIRwrite.Checked)
                        {
                            // With neither box ticked, no access right check runs. When one is
                            // ticked, the record item must define its own restriction.
                            if (_referenced_recorditem.accessrightrestriction != null)
                            {
                                //ha ennek van write-only alokategóriája, akkor ehhez nem adhatunk hozzá read-write, illetve readonly hozzáférést
                                if (_referenced_recorditem.accessrightrestriction.read && _referenced_recorditem.accessrightrestriction.write)
                                    error = true;
                                else if ((_referenced_recorditem.accessrightrestriction.read == RIRread.Checked) && (_referenced_recorditem.accessrightrestriction.write == RIRwrite.Checked))
                                {
                                    // The choice is accepted when it equals the item's own
                                    // read/write pair, or when the item is both readable and
                                    // writable.
                                    error = true;
                                }
                                else
                                {
                                    // Any other combination is refused. The message names the
                                    // item's own right as read-only or write-only, and the method
                                    // returns without opening step 3.
                                    string accessright = null;

                                    if (_referenced_recorditem.accessrightrestriction.read && _referenced_recorditem.accessrightrestriction.write)
                                    {
                                        accessright = "read-write";
                                    }

                                    if (!_referenced_recorditem.accessrightrestriction.read && _referenced_recorditem.accessrightrestriction.write)
                                    {
                                        accessright = "write-only";
                                    }

                                    if (_referenced_recorditem.accessrightrestriction.read && !_referenced_recorditem.accessrightrestriction.write)
                                    {
                                        accessright = "read-only";
                                    }
                                    if(accessright != null)
                                        WriteError("The defined accessright does not match with the record item accessright. The accessright must be: " + accessright, true);
                                    
                                    return;
                                }
                            }
                            else
                            {
                                // If the item has no restriction of its own, the user must leave
                                // both boxes unticked.
                                WriteError("The accessright of the record item not defined, the accessright must be default!", true);
                                return;
                            }
                        }

                        //ButtonGroupbox feltöltése
                        if (_referenced_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT || _referenced_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT ||
                          _referenced_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                        {
                            // A button is allowed only when the whole variable is write-only,
                            // meaning write is true and read is false. The button values come from
                            // the item's single values.
                            if (_referenced_variable.accesright != null && _referenced_variable.accesright.write == true && _referenced_variable.accesright.read == false)
                            {
                                RecordItemRefButtonGB.Enabled = true;

                                // The value list is cleared first, so going back and forward again
                                // does not add duplicates.
                                RecordItemRefButtonValue.Items.Clear();

                                if (_referenced_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT)
                                {
                                    for (int i = 0; i < ((BooleanT_t)_referenced_recorditem.data).singlevalues.Count; i++)
                                        RecordItemRefButtonValue.Items.Add(((BooleanT_t)_referenced_recorditem.data).singlevalues[i].value);
                                }

                                if (_referenced_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                {
                                    for (int i = 0; i < ((UIntegerT_t)_referenced_recorditem.data).singlevalues.Count; i++)
                                        RecordItemRefButtonValue.Items.Add(((UIntegerT_t)_referenced_recorditem.data).singlevalues[i].value);
                                }

                                if (_referenced_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                {
                                    for (int i = 0; i < ((IntegerT_t)_referenced_recorditem.data).singlevalues.Count; i++)
                                        RecordItemRefButtonValue.Items.Add(((IntegerT_t)_referenced_recorditem.data).singlevalues[i].value);
                                }

                                RecordItemRefStep3GB.Enabled = true;
                                RecordItemRefStep2GB.Enabled = false;
                            }
                            else
                            {
                                // If the variable is not write-only, step 3 still opens with the
                                // button box left as it was, and a note explains why no button can
                                // be defined.
                                lblRecorditemRefButton.Text = "The referenced variable is not write-only,\n defining button does not allowed!";
                                RecordItemRefStep3GB.Enabled = true;
                                RecordItemRefStep2GB.Enabled = false;
                            }

                        }

                        else
                        {
                            // For a DatatypeRef item, the referenced datatype is looked up by id
                            // in datatype_collection. The same BooleanT, UIntegerT or IntegerT and
                            // write-only rules then apply to that datatype's single values.
                            if (_referenced_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                            {
                                Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)_referenced_recorditem.data).datatypeId);

                                if (datatype != null)
                                {
                                    if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT || datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT ||
                                    datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                    {
                                        if (_referenced_variable.accesright != null && _referenced_variable.accesright.write == true && _referenced_variable.accesright.read == false)
                                        {
                                            RecordItemRefButtonGB.Enabled = true;

                                            RecordItemRefButtonValue.Items.Clear();

                                            if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT)
                                            {
                                                for (int i = 0; i < ((BooleanT_t)datatype.data).singlevalues.Count; i++)
                                                    RecordItemRefButtonValue.Items.Add(((BooleanT_t)datatype.data).singlevalues[i].value);
                                            }

                                            if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                            {
                                                for (int i = 0; i < ((UIntegerT_t)datatype.data).singlevalues.Count; i++)
                                                    RecordItemRefButtonValue.Items.Add(((UIntegerT_t)datatype.data).singlevalues[i].value);
                                            }

                                            if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                            {
                                                for (int i = 0; i < ((IntegerT_t)datatype.data).singlevalues.Count; i++)
                                                    RecordItemRefButtonValue.Items.Add(((IntegerT_t)datatype.data).singlevalues[i].value);
                                            }

                                            RecordItemRefStep3GB.Enabled = true;
                                            RecordItemRefStep2GB.Enabled = false;
                                        }
                                        else
                                        {
                                            lblRecorditemRefButton.Text = "The referenced variable is not write-only,\n defining button does not allowed!";
                                            RecordItemRefStep3GB.Enabled = true;
                                            RecordItemRefStep2GB.Enabled = false;
                                        }

                                    }
                                }
                            }
                            else
                            {
                                // Items of other simple types can go to step 3 but get no button
                                // values, and the label says why.
                                RecordItemRefStep3GB.Enabled = true;
                                RecordItemRefStep2GB.Enabled = false;
                                lblRecorditemRefButton.Text = "The referenced record item is not type of BooleanT, UIntegerT\n or IntegerT, defining button does not allowed!";
                            } 
                        }
                    }

                    else
                    {
                        // These standard variables are read-write. If either box is ticked, both
                        // must be, so read-only or write-only alone is refused.
                        if (RIRread.Checked || RIRwrite.Checked)
                        {
                            if (!RIRread.Checked || !RIRwrite.Checked)
                            {
                                WriteError("The referenced standard variable: "+ _recorditemref.variableId + " has accessright read-write if you specify the accessright attribute it must be rw!", true);
                                return;
                            }
                        }

                        // Only subindex 16 of V_DirectParameters_1 gets button values. Every other
                        // standard record item opens step 3 with the button list left as it is.
                        if (_recorditemref.variableId == "V_DirectParameters_1" && RecordItemRefSubindexes.SelectedItem.ToString() == "16")
                        {
                            RecordItemRefButtonGB.Enabled = true;
                            RecordItemRefButtonValue.Items.Clear();
                            // The values come from the standard variable's record item refs with
                            // subindex "16": their single values first, then their single value
                            // refs.
                            if (_referenced_stdvariable.stdrecorditemrefs.Count != 0)
                            {
                                for (int i = 0; i < _referenced_stdvariable.stdrecorditemrefs.Count; i++)
                                {
                                    if (_referenced_stdvariable.stdrecorditemrefs[i].subindex == "16")
                                    {
                                        if (_referenced_stdvariable.stdrecorditemrefs[i].singlevalues.Count > 0)
                                        {
                                            for (int j = 0; j < _referenced_stdvariable.stdrecorditemrefs[i].singlevalues.Count; j++)
                                                RecordItemRefButtonValue.Items.Add(_referenced_stdvariable.stdrecorditemrefs[i].singlevalues[j].value);
                                        }
                                        if (_referenced_stdvariable.stdrecorditemrefs[i].stdsinglevaluerefs.Count > 0)
                                        {
                                            for (int j = 0; j < _referenced_stdvariable.stdrecorditemrefs[i].stdsinglevaluerefs.Count; j++)
                                                RecordItemRefButtonValue.Items.Add(_referenced_stdvariable.stdrecorditemrefs[i].stdsinglevaluerefs[j].value);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // When the standard variable has no record item refs at all, these
                                // three fixed values are offered.
                                RecordItemRefButtonValue.Items.Add("128");
                                RecordItemRefButtonValue.Items.Add("129");
                                RecordItemRefButtonValue.Items.Add("130");
                            }



                            RecordItemRefStep3GB.Enabled = true;
                            RecordItemRefStep2GB.Enabled = false;

                        }
                        else
                        {
                            RecordItemRefStep3GB.Enabled = true;
                            RecordItemRefStep2GB.Enabled = false;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions from null selections or failed casts end up here, and no step change
                // happens.
                MessageBox.Show(ex.Message);
            }
        }


        #endregion


        #region RecordItemRef Step3

        /// <summary>
        /// Closes step 3 of the RecordItemRef wizard. It clears the button value, description and
        /// action message, disables the button and step 3 boxes, and returns to step 2.
        /// </summary>
        private void RecordItemRefStep3BackFunction()
        {
            RecordItemRefButtonValue.SelectedItem = null;
            RecordItemRefDescription.ResetText();
            RecordItemRefASM.ResetText();
            RecordItemRefButtonGB.Enabled = false;
            RecordItemRefStep3GB.Enabled = false;
            RecordItemRefStep2GB.Enabled = true;
        }


        /// <summary>
        /// Runs only when MessageBoxAnswer returns true. It also clears the button note that step 2
        /// may have set.
        /// </summary>
        private void RecordItemRefStep3Back_Click(object sender, EventArgs e)
        {
            if (MessageBoxAnswer() == true)
            {
                RecordItemRefStep3BackFunction();
                lblRecorditemRefButton.ResetText();
            }
        }

        /// <summary>
        /// Finishes a RecordItemRef with the same button rules as the VariableRef save, but with
        /// "BT_RI_" text id prefixes. After a successful save it resets steps 3 and 2, then calls
        /// RecordItemRefStep2BackFunction, which returns to the BasicMenu tab.
        /// </summary>
        private void RecordItemRefStep3Save_Click(object sender, EventArgs e)
        {
            lblRecorditemRefButton.ResetText();
            try
            {
                // error = true lets the save go ahead. A missing button value or a declined
                // warning sets it to false.
                bool error = true;
                // All three button fields empty means no button is attached.
                if (RecordItemRefButtonValue.SelectedItem != null || RecordItemRefDescription.Text != "" || RecordItemRefASM.Text != "")
                {
                    Button_t button = new Button_t();
                    if (RecordItemRefButtonValue.SelectedItem != null)
                    {
                        button.buttonValue = RecordItemRefButtonValue.SelectedItem.ToString();

                        // Description and action message IDs are "BT_RI_D_" or "BT_RI_A_" followed
                        // by HelperClass.GetRandomId().
                        if (RecordItemRefDescription.Text != "")
                            button.description = new External_Text_Collection_t("BT_RI_D_" + HelperClass.GetRandomId(), RecordItemRefDescription.Text);

                        if (RecordItemRefASM.Text != "")
                            button.actionStartedMessage = new External_Text_Collection_t("BT_RI_A_" + HelperClass.GetRandomId(), RecordItemRefASM.Text);

                        // The user must confirm that the step 2 scaling attributes will be dropped
                        // in favour of the button.
                        DialogResult dialogResult = MessageBox.Show("The attributes ‘gradient’, ‘offset’, ‘unitCode’ and ‘displayFormat’ shall not be used when the element ‘Button’ is present, if you want to use button the attributes will be ignored! Continue saving?", "Warning", MessageBoxButtons.YesNo);
                        if (dialogResult == DialogResult.Yes)
                        {
                            error = true;
                            // After confirmation, gradient, offset and unit code are set to null
                            // and displayFormat goes back to "default".
                            _recorditemref.gradient = null;
                            _recorditemref.offset = null;
                            _recorditemref.unitCode = null;
                            _recorditemref.displayFormat = "default";
                            _recorditemref.button = Clone(button);


                        }
                        else
                            error = false;

                    }
                    else
                    {
                        error = false;
                        WriteError("The buttonValue attribute is required if you want to add button to the recorditem reference!", true);
                    }
                }
                // Also reached when no button field was filled, in which case the step 2
                // attributes are kept.
                if (error)
                {
                    // The "Leave a comment:" text is ignored like an empty box.
                    if (tbRecordItemRefComment.Text != "" && tbRecordItemRefComment.Text != "Leave a comment:")
                        _recorditemref.userComment = tbRecordItemRefComment.Text;

                    // The item is added both to recordItemRefs and to the shared elementOrder. The
                    // grid is rebuilt right away from elementOrder.
                    local_menu.recordItemRefs.Add(_recorditemref);
                    local_menu.elementOrder.Add(_recorditemref);
                    UpdateReferencesView();
                    // A new instance replaces the saved one, so the object already in the lists is
                    // not changed by later edits.
                    _recorditemref = new RecordItemRef_t();


                    // RecordItemRefStep2backFunction and RecordItemRefStep2BackFunction are
                    // different methods: the first clears step 2 fields, and the second clears the
                    // subindex and switches to the BasicMenu tab.
                    RecordItemRefStep3BackFunction();
                    RecordItemRefStep2backFunction();
                    RecordItemRefStep2BackFunction();
                    RecordItemRefDescription.ResetText();
                    RecordItemRefASM.ResetText();
                    RecordItemRefButtonValue.SelectedItem = null;
                    ReferenceTypeComboBox.SelectedItem = null;
                    RecordItemRefDisplayFormat.Enabled = true;
                    SwitchInfoViewToMenuSets();
                    ShowAddedReferenceView(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion



        #region MenuRef Functions

        /// <summary>
        /// Leaves the MenuRef wizard. It clears the selected menu id and its item list and returns
        /// to the BasicMenu tab.
        /// </summary>
        private void MenuRefStep1BackFunction()
        {
            MenuRefMenuId.SelectedItem = null;
            MenuCollectionWizard.SelectedTab = BasicMenu;
            MenuRefMenuId.Items.Clear(); 
            ShowAddedReferenceView(false);

        }

        /// <summary>
        /// The reset runs only when MessageBoxAnswer returns true.
        /// </summary>
        private void MenuRefStep1Back_Click(object sender, EventArgs e)
        {
            if (MessageBoxAnswer() == true)
            {
                MenuRefStep1BackFunction();
            }
        }

        /// <summary>
        /// Moves the MenuRef wizard to step 2 once a menu with a name is chosen. It creates a new
        /// _menuref holding that menu id and fills the variable id list that the subindex handler
        /// reads. Any exception is shown in a message box.
        /// </summary>
        private void MenuRefStep1Next_Click(object sender, EventArgs e)
        {
            try
            {
                if (MenuRefMenuId.SelectedItem != null)
                {
                    // If no menu has that id, Find returns null and reading menu.name throws into
                    // the catch.
                    Menu_t menu = userInterface.MenuCollection.Find(x => x.id == MenuRefMenuId.SelectedItem.ToString());
                    // A menu without a name cannot be referenced. Step 1 stays active and an error
                    // is reported.
                    if(menu.name != null)
                    {
                        // A fresh MenuRef_t is created on each pass through this step, so values
                        // from an earlier attempt are dropped.
                        _menuref = new MenuRef_t();
                        _menuref.menuId =  MenuRefMenuId.SelectedItem.ToString();
                        MenuRefGroupBox.Enabled = false;
                        MenuRefStep2GB.Enabled = true;
                        Menu_t menu_instance = userInterface.MenuCollection.Find(x => x.id == MenuRefMenuId.SelectedItem.ToString());
                        MenureferenceVariableId.Items.Clear();
                        // "default" comes first and is selected.
                        // MenureferenceVariableId_SelectedIndexChanged treats it as meaning no
                        // variable and empties the subindex list.
                        MenureferenceVariableId.Items.Add("default");
                        MenureferenceVariableId.SelectedItem = "default";
                        // User variable ids are listed first, then standard variable ids, in the
                        // same order as their collections.
                        for (int i = 0; i < variable_collection.variables.Count; i++)
                            MenureferenceVariableId.Items.Add(variable_collection.variables[i].id);

                        for (int i = 0; i < variable_collection.standard_variables.Count; i++)
                            MenureferenceVariableId.Items.Add(variable_collection.standard_variables[i].id);

                    }
                    else
                        WriteError("The referenced menu does not have name, it is required for referencing!", true);

                }
                else
                    WriteError("The referenced menu id is required!", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region MenuRef Step2

        /// <summary>
        /// Returns the MenuRef wizard from step 2 to step 1. It clears the variable id, subindex
        /// and value fields and re-enables the menu selection box.
        /// </summary>
        private void BackMenuRefStep2Function()
        {
            MenureferenceVariableId.SelectedItem = null;
            MenuRefSubindex.SelectedItem = null;
            MenuRefSubindex.Enabled = false;
            ValueMenuRef.ResetText();
            MenuRefStep2GB.Enabled = false;
            MenuRefGroupBox.Enabled = true;
        }

        /// <summary>
        /// Goes back only when MessageBoxAnswer returns true.
        /// </summary>
        private void BackMenuRefStep2_Click(object sender, EventArgs e)
        {
            if (MessageBoxAnswer() == true)
            {
                BackMenuRefStep2Function();
            }
        }

        /// <summary>
        /// Fills the subindex list with the subindexes that the referenced menu already uses for
        /// the chosen variable, through its record item refs.
        /// </summary>
        private void MenureferenceVariableId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Subindex starts disabled, and is only enabled again when the menu has a matching
            // record item ref.
            MenuRefSubindex.Enabled = false;
            if (MenureferenceVariableId.SelectedItem != null)
            {
                // "default" clears the subindex list and the value box, since no variable is
                // referenced.
                if (MenureferenceVariableId.SelectedItem.ToString() == "default")
                {
                    MenuRefSubindex.Items.Clear();
                    MenuRefSubindex.SelectedItem = null;
                    ValueMenuRef.ResetText();
                }
                else
                {
                    MenuRefSubindex.Items.Clear();
                    // The menu is looked up again from MenuRefMenuId, which step 1 left selected.
                    Menu_t referenced_menu = userInterface.MenuCollection.Find(x => x.id == MenuRefMenuId.SelectedItem.ToString());
                    // If the menu has no record item ref for this variable, the subindex list
                    // stays empty and disabled.
                    if (referenced_menu.recordItemRefs.Exists(x => x.variableId == MenureferenceVariableId.SelectedItem.ToString()))
                    {
                        MenuRefSubindex.Enabled = true;

                        // Each matching ref adds its subindex, in the order of the menu's
                        // recordItemRefs list.
                        for (int i = 0; i < referenced_menu.recordItemRefs.Count; i++)
                        {
                            if (referenced_menu.recordItemRefs[i].variableId == MenureferenceVariableId.SelectedItem.ToString())
                                MenuRefSubindex.Items.Add(referenced_menu.recordItemRefs[i].subindex);
                        }

                    }

                }


            }
        }
        #endregion
    }



}
