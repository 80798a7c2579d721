/*
 * Holds main editor window handlers and helpers. They save a menu reference with an optional
 * condition, check condition values and value overlaps, and manage the ordered references of the
 * menu being edited. They also return every editor tab and its model objects to an empty state.
 * initializeEditorComponents sets control states and then calls each per-tab reset in turn. The
 * reference handlers share local_menu, whose elementOrder list mirrors the rows of
 * AddedReferences. Menu ids are kept in twelve menu-set combo boxes at once, which the add, remove
 * and swap helpers update together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Commits the menu reference being built in _menuref to local_menu. With no condition
        /// variable chosen (nothing or "default"), it is added at once. Otherwise a condition is
        /// attached and its value is checked against a type that depends on the chosen variable and
        /// subindex. Every successful path runs the same steps, and any exception is only shown in
        /// a message box.
        /// </summary>
        private void SaveMenuref_Click(object sender, EventArgs e)
        {
            try
            {
                // Placeholder for the condition target when it is not a user variable; replaced by
                // the lookup in standard_variables below.
                StdVariableRef_t std_variable = new StdVariableRef_t();
                // "default" in the variable list means the reference gets no condition.
                if ((MenureferenceVariableId.SelectedItem != null) && (MenureferenceVariableId.SelectedItem.ToString() != "default"))
                {
                    _menuref.condition = new Process_Data_condition_t();
                    _menuref.condition.variableid = MenureferenceVariableId.SelectedItem.ToString();

                    RecordItem_t condition_recorditem;
                    // The condition id is looked for first among the user variables and, only when
                    // absent there, among the standard variables.
                    Variable_t_v11 condition_variable = variable_collection.variables.Find(x => x.id == _menuref.condition.variableid);

                    if (condition_variable == null)
                        std_variable = variable_collection.standard_variables.Find(x => x.id == _menuref.condition.variableid);

                    // A selected subindex means the condition targets a record item, so the value
                    // type comes from that item rather than from the whole variable.
                    if(MenuRefSubindex.SelectedItem != null)
                    {
                        _menuref.condition.subindex = MenuRefSubindex.SelectedItem.ToString();
                        // An empty value text is refused with its own error message before any
                        // type check.
                        if (ValueMenuRef.Text != "")
                        {
                            if(condition_variable != null)
                            {
                                // The variable's datatype is cast to a record here; if it is not
                                // one, the cast throws and the catch block reports the message.
                                // Find returns null when no item has the chosen subindex.
                                condition_recorditem = ((RecordT_t)condition_variable.data.data).record_items.Find(x => x.subindex == _menuref.condition.subindex);
                            // Checked against the record item's simple datatype; e.g. a UIntegerT
                            // item accepts "200" but rejects "300".
                            if (CheckConditionValue(condition_recorditem.simpledatatype, ValueMenuRef))
                            {
                                // The comment is kept only when the box is neither empty nor still
                                // showing its placeholder text.
                                if ((tbMenuRefComment.Text != "") && (tbMenuRefComment.Text != "Leave a comment:"))
                                    _menuref.userComment = tbMenuRefComment.Text;

                                _menuref.condition.value = ValueMenuRef.Text;
                                local_menu.menuRefs.Add(_menuref);
                                local_menu.elementOrder.Add(_menuref);
                                UpdateReferencesView();
                                // The menu id is recorded as used once the reference is saved.
                                _used_sub_menuids.Add(_menuref.menuId);
                                // The wizard steps back from step 2 to step 1 and the reference
                                // type is cleared, so the next reference starts fresh.
                                BackMenuRefStep2Function();
                                MenuRefStep1BackFunction();
                                    ReferenceTypeComboBox.SelectedItem = null;
                            }
                            else
                                WriteError("The 'value' attribute must be a valid value for the variable / record item. This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values. Also, BooleanT condition values shall be entered as 0 for false and 1 for true.", true);
                            }
                            else
                            {
                                // For standard variables the type is fixed by id:
                                // V_DeviceAccessLocks takes a boolean value ("0" or "1"), and any
                                // other standard variable is checked as UIntegerT.
                                if(std_variable.id == "V_DeviceAccessLocks")
                                {
                                    if (CheckConditionValue(E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT, ValueMenuRef))
                                    {
                                        if ((tbMenuRefComment.Text != "") && (tbMenuRefComment.Text != "Leave a comment:"))
                                            _menuref.userComment = tbMenuRefComment.Text;

                                        _menuref.condition.value = ValueMenuRef.Text;
                                        local_menu.menuRefs.Add(_menuref);
                                        local_menu.elementOrder.Add(_menuref);
                                        UpdateReferencesView();
                                        _used_sub_menuids.Add(_menuref.menuId);
                                        BackMenuRefStep2Function();
                                        MenuRefStep1BackFunction();
                                        ReferenceTypeComboBox.SelectedItem = null;
                                    }
                                    else
                                        WriteError("The 'value' attribute must be a valid value for the variable / record item. This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values. Also, BooleanT condition values shall be entered as 0 for false and 1 for true.", true);
                                }
                                else
                                {
                                    if (CheckConditionValue(E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, ValueMenuRef))
                                    {
                                        if ((tbMenuRefComment.Text != "") && (tbMenuRefComment.Text != "Leave a comment:"))
                                            _menuref.userComment = tbMenuRefComment.Text;

                                        _menuref.condition.value = ValueMenuRef.Text;
                                        local_menu.menuRefs.Add(_menuref);
                                        local_menu.elementOrder.Add(_menuref);
                                        UpdateReferencesView();
                                        _used_sub_menuids.Add(_menuref.menuId);
                                        BackMenuRefStep2Function();
                                        MenuRefStep1BackFunction();
                                        ReferenceTypeComboBox.SelectedItem = null;
                                    }
                                    else
                                        WriteError("The 'value' attribute must be a valid value for the variable / record item. This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values. Also, BooleanT condition values shall be entered as 0 for false and 1 for true.", true);
                                }
                            }
                        }
                        else
                            WriteError("The value of the condition element is required!", true);
                    }
                    else
                    {
                        // Without a subindex the condition applies to the whole variable.
                        if(ValueMenuRef.Text != "")
                        {
                            if (condition_variable != null)
                            {
                                // Uses the variable's own datatype; types other than BooleanT,
                                // UIntegerT and IntegerT always fail CheckConditionValue.
                                if (CheckConditionValue(condition_variable.data.e_data_type, ValueMenuRef))
                                {
                                    if ((tbMenuRefComment.Text != "") && (tbMenuRefComment.Text != "Leave a comment:"))
                                        _menuref.userComment = tbMenuRefComment.Text;

                                    _menuref.condition.value = ValueMenuRef.Text;
                                    local_menu.menuRefs.Add(_menuref);
                                    local_menu.elementOrder.Add(_menuref);
                                    UpdateReferencesView();
                                    _used_sub_menuids.Add(_menuref.menuId);
                                    BackMenuRefStep2Function();
                                    MenuRefStep1BackFunction();
                                    ReferenceTypeComboBox.SelectedItem = null;
                                }
                                else
                                    WriteError("The 'value' attribute must be a valid value for the variable / record item. This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values. Also, BooleanT condition values shall be entered as 0 for false and 1 for true.", true);
                            }
                            else
                            {
                                // A standard variable without a subindex is always checked as
                                // UIntegerT, 0 to 255.
                                if (CheckConditionValue(E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, ValueMenuRef))
                                {
                                    if ((tbMenuRefComment.Text != "") && (tbMenuRefComment.Text != "Leave a comment:"))
                                        _menuref.userComment = tbMenuRefComment.Text;

                                    _menuref.condition.value = ValueMenuRef.Text;
                                    local_menu.menuRefs.Add(_menuref);
                                    local_menu.elementOrder.Add(_menuref);
                                    UpdateReferencesView();
                                    _used_sub_menuids.Add(_menuref.menuId);
                                    BackMenuRefStep2Function();
                                    MenuRefStep1BackFunction();
                                    ReferenceTypeComboBox.SelectedItem = null;
                                }
                                else
                                    WriteError("The 'value' attribute must be a valid value for the variable / record item. This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values. Also, BooleanT condition values shall be entered as 0 for false and 1 for true.", true);
                            }
                        }
                        else
                            WriteError("The value of the condition element is required!", true);
                    }
                }
                else
                {
                    // No condition variable, so the reference is saved without any value check.
                    if ((tbMenuRefComment.Text != "") && (tbMenuRefComment.Text != "Leave a comment:"))
                        _menuref.userComment = tbMenuRefComment.Text;

                    // Added to both lists: menuRefs groups references by kind, while elementOrder
                    // keeps the display order that the delete and up/down handlers index by grid
                    // row.
                    local_menu.menuRefs.Add(_menuref);
                    local_menu.elementOrder.Add(_menuref);
                    UpdateReferencesView();
                    _used_sub_menuids.Add(_menuref.menuId);
                    BackMenuRefStep2Function();
                    MenuRefStep1BackFunction();
                    ReferenceTypeComboBox.SelectedItem = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed cast or a null lookup result, is only shown as
                // its message; the reference is not added.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Tells whether the box text is a valid condition value for the given type. BooleanT
        /// accepts only "0" or "1", UIntegerT whatever Byte.TryParse accepts (0..255), and IntegerT
        /// whatever SByte.TryParse accepts (-128..127). E.g. "-5" passes for IntegerT but fails for
        /// UIntegerT.
        /// </summary>
        private bool CheckConditionValue(E_DATA_TYPE_t e_data_type, TextBox value)
        {
            switch (e_data_type)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    if (value.Text == "0" || value.Text == "1")
                        return true;
                    else
                        return false;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    byte outVal;
                    if (Byte.TryParse(value.Text, out outVal))
                        return true;
                    else
                        return false;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    sbyte outVal2;
                    if (SByte.TryParse(value.Text, out outVal2))
                        return true;
                    else
                        return false;
                // Float, string and all other types have no accepted condition value.
                default:
                    return false;
            }


        }

        /// <summary>
        /// True as soon as the single value falls inside any range of the list; an empty list gives
        /// false.
        /// </summary>
        private bool SingleValueOverLapWithListOfValueRange(List<ValueRange_t> _ranges, SingleValue_t _single)
        {
            for (int i = 0; i < _ranges.Count; i++)
            {
                if (SingleValueOverlapWithValueRange(_ranges[i], _single))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Same test from the other side: true when the range contains any value of the list; an
        /// empty list gives false.
        /// </summary>
        private bool ValueRangeOverlaWithListOfSingleValue(List<SingleValue_t> _singles, ValueRange_t _range)
        {
            for (int i = 0; i < _singles.Count; i++)
            {
                if (SingleValueOverlapWithValueRange(_range, _singles[i]))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks whether a single value lies in a range with both ends included, comparing as
        /// 64-bit integers.
        /// </summary>
        private bool SingleValueOverlapWithValueRange(ValueRange_t _ranges, SingleValue_t _single)
        {
            // All three values go through Convert.ToInt64, so each must hold an integer it can
            // convert, or the call throws.
            long sv = Convert.ToInt64(_single.value);
            long lv = Convert.ToInt64(_ranges.lower_value);
            long uv = Convert.ToInt64(_ranges.Upper_Value);

            // Example: range 10..20 contains 10, 15 and 20 but not 21. If the lower end is above
            // the upper one, only a value equal to one of the ends matches.
            if (((lv == sv) || (uv == sv)) || ((sv > lv) && (sv < uv)))
                return true;
            else
                return false;
        }

        private void CalculateValueRangeFromBitLength(TextBox BitLengthBox)
        {
            
        }

        /// <summary>
        /// Clears the features section of the basic parameter tab and its profile characteristic
        /// data.
        /// </summary>
        private void ResetFeatures()
        {
            // The four supported access lock boxes go back to the indeterminate state, not to
            // unchecked.
            SALparameter.CheckState = CheckState.Indeterminate;
            SALlocalparametrization.CheckState = CheckState.Indeterminate;
            SALdatastorage.CheckState = CheckState.Indeterminate;
            Sallocaluserinterface.CheckState = CheckState.Indeterminate;
            ResetCombobox(FeaturesBlockParameter);
            ResetCombobox(FeaturesDataStorage);
            // The tree and the features.profileCharacteristic list are cleared together, so the
            // shown and stored profile characteristics stay in step.
            FeaturesProfileCharacteristic.Nodes.Clear();
            features.profileCharacteristic.Clear();
            txtFunctionClass.ResetText();
            
            // The access lock, layout, BLOB and firmware upgrade parts are left off after a reset.
            supportedAccessLocksGroupBox.Enabled = false;
            tableLayoutPanel4.Enabled = false;
            checkBoxBLOBSupport.Checked = false;
            checkBoxFirmwareUpgradeSupport.Checked = false;
            groupBoxFirmwareUpgrade.Enabled = false;
        }

        /// <summary>
        /// Resets the basic parameter controls, then the bits handled by ResetMseqBits and the
        /// features section, and finally turns the function class components off.
        /// </summary>
        private void ResetBasicParameterTab()
        {
            cbSmartSensor.Checked = false;
            ResetCombobox(ISDUcomboBox);
            ResetCombobox(OperateTypecomboBox);
            ResetCombobox(PreOperateTypecomboBox);
            OperateRTB.ResetText();
            ModeLabel.ResetText();
            ResetMseqBits();
            ResetFeatures();
            FunctionClassComponents(false);
        }

        /// <summary>
        /// Empties the device identity tab and replaces device_identity, document_info and
        /// device_variant_collection with new empty objects, so no earlier project data survives.
        /// </summary>
        private void ResetDeviceIdentityTab()
        {
            vendorIdBox.ResetText();
            vendorNameBox.ResetText();
            deviceUrlBox.ResetText();
            deviceIdBox.ResetText();
            vendorTextBox.ResetText();
            deviceFamilyBox.ResetText();
            deviceNameBox.ResetText();
            VendorLogoPictureBox.Image = null;
            device_identity = new DeviceIdentity_t();
            Vendor_Logo = null;


            // The identity and document info panels return to the editable state, with their apply
            // buttons on and their unlock buttons off.
            deviceidentityparametersLayout.Enabled = true;
            ApplyDeviceIdentityParameters.Enabled = true;
            UnLockDeviceIdentityParameters.Enabled = false;

            copyrightBox.ResetText();
            versionBox.ResetText();
            // The version box is cleared and then prefilled with "V" as its starting text.
            versionBox.Text = "V";
            ApplyDocumentInfo.Enabled = true;
            UnLockDocumentInfo.Enabled = false;
            DocumentInfoTable.Enabled = true;
            document_info = new Document_Info_t();

            productIdBox.ResetText();
            DeviceVariantProductName.ResetText();
            DeviceVariantProductText.ResetText();
            DeviceIconsComboBox.Items.Clear();
            DeviceSymbolsComboBox.Items.Clear();
            DeviceSymbolPictureBox.Image = null;
            DeviceLogoPictureBox.Image = null;
            AddedDeviceVariants.Rows.Clear();
            device_variant_collection = new Device_Variant_Collection_t();

            // The logo and symbol lists are emptied along with their combo boxes and picture
            // boxes.
            device_Logos.Clear();
            device_Symbols.Clear();

            // The variant delete, edit and new buttons, and the symbol and icon name boxes, stay
            // off after a reset.
            DeletDeviceVariant.Enabled = false;
            EditDeviceVariant.Enabled = false;
            NewDeviceVariant.Enabled = false;

            txtSymbolName.ResetText();
            txtSymbolName.Enabled = false;

            txtIconName.ResetText();
            txtIconName.Enabled = false;
        }

        /// <summary>
        /// Replaces datatype_collection with an empty one and clears the datatype editor; only the
        /// new-datatype button stays enabled.
        /// </summary>
        private void ResetDatatypeTab()
        {
            datatype_collection = new Datatype_collection_t();
            DatatypeIdBox.ResetText();
            DatatypeInfoRTB.ResetText();
            DatatypeTreeView.Nodes.Clear();

            
            DatatypeEdit.Enabled = false;
            DatatypeDelet.Enabled = false;
            CancelEditDatatypeButton.Enabled = false;
            btnNewDatatype.Enabled = true;
        }

        /// <summary>
        /// Clears the variable editor fields and sets the three attribute combo boxes back to
        /// "default".
        /// </summary>
        private void ResetVariableTab()
        {
            varID.ResetText();
            varINDEX.ResetText();
            varNameBox.ResetText();
            varDescriptionBox.ResetText();
            defaultValuevarBox.ResetText();
            MOdifiesOtherVarcomboBox.SelectedItem = "default";
            DynamiccomboBox.SelectedItem = "default";
            excludedfromdatastoragecomboBox.SelectedItem = "default";
            ReadcheckBox.Checked = false;
            WritecheckBox.Checked = false;
            VariableDatatypeInfoRTB.ResetText();
            // Only child nodes are removed, so the root nodes and the three nested category nodes
            // stay. VariablesTreeView must already hold that structure, or the fixed indexes
            // throw.
            VariablesTreeView.Nodes[0].Nodes.Clear();
            VariablesTreeView.Nodes[1].Nodes[0].Nodes[0].Nodes.Clear();
            VariablesTreeView.Nodes[1].Nodes[0].Nodes[1].Nodes.Clear();
            VariablesTreeView.Nodes[1].Nodes[0].Nodes[2].Nodes.Clear();

            
            EditVariable.Enabled = false;
            DeletVariable.Enabled = false;
            CancelVariableEditingButton.Enabled = false;
            EditVariable.Text = "Edit";
        }

        /// <summary>
        /// Empties the standard variable editor and creates a new variable_collection. Both the
        /// standard and the user variables live in that object, so this also drops all user
        /// variables.
        /// </summary>
        private void ResetStdVariableTab()
        {
            std_id.ResetText();
            std_def.ResetText();
            std_fix.ResetText();
            std_fix.Enabled = false;
            ResetCombobox(excludedfromdataS);
            excludedfromdataS.Enabled = false;
            tlpStandardReferences.Visible = false;
            AddedStandardVariableGridView.Rows.Clear();
            variable_collection = new Variable_Collection();
            AddStandardVariableButton.Enabled = false;
            DeletStdVariableRef.Enabled = false;
            CancelStdVarEditing.Enabled = false;
            EditStandardVariable.Enabled = false;
            StandardVariablesGridView.Enabled = true;
            AddedStandardVariableGridView.Enabled = true;
            // Both buttons go back to black text, undoing any other colour set on them.
            AddStandardVariableButton.ForeColor = Color.Black;
            CancelStdVarEditing.ForeColor = Color.Black;
        }

        /// <summary>
        /// Clears the overlay fields, re-enables its two panels and restores the apply button's
        /// caption.
        /// </summary>
        private void ResetDPOtab()
        {
            DPOid.ResetText();
            DPOname.ResetText();
            DPOdescription.ResetText();
            DPOdynamic.SelectedItem = null;
            DPOmov.SelectedItem = null;
            DPOeds.SelectedItem = null;
            DPOread.Checked = false;
            DPOwrite.Checked = false;
            DPOInformationsRTB.ResetText();
            panel43.Enabled = true;
            panel44.Enabled = true;
            DPOApply.Text = "Apply Direct Parameter Overlay";
        }

        /// <summary>
        /// Empties the error list and its fields and replaces error_collection with a new one.
        /// </summary>
        private void ResetErrorTab()
        {
            additionalCodeErrorBox.ResetText();
            errorNameBox.ResetText();
            errorRichTextBox.ResetText();
            AddedErrors.Rows.Clear();

            
            DeletAddedError.Enabled = false;
            error_collection = new ErrorTypeCollection_t();
        }

        /// <summary>
        /// Empties the event list and its fields and replaces event_collection with a new one.
        /// </summary>
        private void ResetEventTab()
        {
            codeBox.ResetText();
            ResetCombobox(eventTypeComboBox);
            eventNameBox.ResetText();
            eventDescriptionrichTextBox.ResetText();
            AddedEvents.Rows.Clear();


            DeleteAddedEvent.Enabled = false;
            event_collection = new EventCollection_t();
        }

        /// <summary>
        /// Replaces proces_data and proces_data_collection, and clears both the input and output
        /// steps, the condition fields and the tree.
        /// </summary>
        private void ResetProcessDataTab()
        {
            proces_data = new ProcessData_t();
            ClearPDstep(PDinID, PDinBitlength, PDinName, PDinINFO);
            ClearPDstep(PDoutId, PDoutBitlength, PDoutName, PDoutINFO);
            PdconditionVariableIds.SelectedItem = null;
            PDCSubindex.SelectedItem = null;
            conditionInfo.ResetText();
            PDCValue.ResetText();

            ProcessDataId.ResetText();
            ProcessDataCollectionTreeView.Nodes.Clear();
            proces_data_collection = new Process_data_collection_t();

            
            EditProcessData.Enabled = false;
            DeletProcessData.Enabled = false;
            CancelEditingProcessDataButton.Enabled = false;
            btnNewProcessData.Enabled = true;
        }

        /// <summary>
        /// Resets the communication network profile: rate and config fields, the config7 and event
        /// trigger fields, the wire settings via Reset_AllWire, the connections and product ids,
        /// and the commnetwork object.
        /// </summary>
        private void ResetCommNetworkTab()
        {
            mctBox.ResetText();
            mctBox.Enabled = true;
            bitrateBox.Enabled = true;
            mscBox.ResetText();
            ResetCombobox(bitrateBox);
            ResetCombobox(ssBox);

            ResetConfig(testValueConfig1, indexConfig1, addConfig1, "Add Config1");
            ResetConfig(testValueConfig2, indexConfig2, addConfig2, "Add Config2");
            ResetConfig(testValueConfig3, indexConfig3, addConfig3, "Add Config3");

            // The config7 index list is refilled with only the "Not selected" entry, and nothing
            // is selected.
            indexConfig7.Items.Clear();
            indexConfig7.Items.Add("Not selected");
            indexConfig7.SelectedItem = null;
            appearValueConfig7.ResetText();
            disappearValueConfig7.ResetText();

            // The event trigger appear and disappear values are cleared, and both trigger groups
            // are enabled again.
            eventBtriggerAppearV.ResetText();
            eventBtriggerDisapperarV.ResetText();

            EventTriggergroupBox.Enabled = true;
            eventBtriggerGB.Enabled = true;
            appearValueConfig7.ResetText();
            indexConfig7.ResetText();
            addConfig7.Text = "Add Config7";

            commnetwork = new CommnetworkProfile_t();

            // Runs after commnetwork has been replaced, so Reset_AllWire acts on the new object.
            Reset_AllWire();

            

            CommunicationsGridView.Rows.Clear();
            DeletConnectionSymbol.Enabled = false;
            // The selection is dropped before the item list is emptied.
            ResetCombobox(ConnectionProductId);
            ConnectionProductId.Items.Clear();
            addedProductIdsDGV.Rows.Clear();
            NewConnectionStep1.Enabled = true;

            ConnectionTypeComboBox.SelectedItem = null;
            ConnectionDescriptionBox.ResetText();
            SpecificConnectionTypeGroupBox.Enabled = false;
            SpecificConnectionTypeGroupBox.Visible = false;

            txtConnectionSymbolName.ResetText();
            txtConnectionSymbolName.Enabled = false;
        }

        /// <summary>
        /// Clears the twelve menu-set combo boxes and the menu tree before
        /// PopulateMenuCollectionFields fills them again, so the refill starts from empty lists.
        /// </summary>
        private void RefreshMenuCollection()
        {
            ResetMenuSets();
            AddedMenusGridView.Nodes.Clear();
            PopulateMenuCollectionFields();
        }

        /// <summary>
        /// Replaces userInterface and returns every menu and reference wizard to its first step.
        /// </summary>
        private void ResetUserInterfaceTab()
        {
            ResetMenuSets();
            // The menu-set group is hidden during the reset and shown again at the end.
            MenuSetsGroupBox.Visible = false;
            userInterface = new UserInterface_t();
            AddedMenusGridView.Nodes.Clear();

            MenuId.ResetText();
            MenuName.ResetText();

            AddedReferences.Rows.Clear();
            ReferenceTypeComboBox.SelectedItem = null;
            VRIvariableId.SelectedItem = null;

            // Wizard steps are undone from the last step back to the first for variable, record
            // item and menu references.
            VariableRefStep3BackFunction();
            VariableRefStep2BackFunction();
            VariableRefStep1BackFunction();
            
            RecordItemRefStep2BackFunction();
            RecordItemRefStep2backFunction();
            RecordItemRefStep3BackFunction();

            BackMenuRefStep2Function();
            MenuRefStep1BackFunction();

            // The process data reference part is cleared, with its gradient, unit code and offset
            // boxes emptied and disabled and its display format lists emptied.
            ProcessDataRefsGridView.Rows.Clear();
            DeletProcessDataRef.Enabled = false;

            ProcessDataRefIds.Items.Clear();
            ResetCombobox(ProcessDataRefIds);
            PDrefDatatypeInformations.ResetText();
            ProcessDataRecordItemInfoGV.Rows.Clear();
            PDRGradient.ResetText();
            PDRGradient.Enabled = false;
            PDRUnitCode.ResetText();
            PDRUnitCode.Enabled = false;
            PDROffset.ResetText();
            PDROffset.Enabled = false;
            PDRDisplayFormat.SelectedItem = null;
            PDRDisplayFormat.Items.Clear();
            PDREcordItemInfoStep2GB.Enabled = false;
            // Only the first steps of the process data reference wizard remain usable; the later
            // step groups are disabled.
            PDrefRIGroupBox.Enabled = true;

            PDRecordItemInfo.ResetText();
            PDRSubindex.SelectedItem = null;
            ProcessDataRecordItemInfo.Visible = false;
            NewPDrefGB.Enabled = true;
            PDIGradient.ResetText();
            PDIGradient.Enabled = false;
            PDIUnitCode.ResetText();
            PDIUnitCode.Enabled = false;
            PDIOffSet.ResetText();
            PDIOffSet.Enabled = false;
            PDIDisplayFormat.SelectedItem = null;
            PDIDisplayFormat.Items.Clear();
            ProcessDataInfoGroupBox.Enabled = false;
            NewPDrefGB.Enabled = true;
            RecordItemRefStep2GB.Enabled = false;

            // The menu-set group becomes visible again once all menu state is cleared.
            MenuSetsGroupBox.Visible = true;

            pnlVariableInfo.Visible = false;
            btnNewMenu.Enabled = true;
            DeletMenu.Enabled = false;
            EditMenuButton.Enabled = false;
            CancelEditMenuButton.Enabled = false;
        }

        /// <summary>
        /// Empties both language grids and the text boxes, and replaces externaltexts with a new
        /// collection.
        /// </summary>
        private void ResetExternalTextCollection()
        {
            AddedLanguagesGridView.Rows.Clear();
            externaltextdatagridview.Rows.Clear();
            TextEnglish.ResetText();
            TextNewLanguageTextBox.ResetText();
            LanguageComboBox.SelectedItem = null;
            externaltexts = new ExternalTextCollection_t();
            btnCancelLanguageEdit.Enabled = false;
            EditAddedLanguage.Enabled = false;
            RemoveLanguage.Enabled = false;
            SaveNewLanguage.ImageList = null;
        }

        /// <summary>
        /// Empties all twelve menu-set combo boxes: the four menu combos, then the MRM and SRM
        /// sets, each covering identification, observation, parameter and diagnosis.
        /// </summary>
        private void ResetMenuSets()
        {
            MRMSidentification.Items.Clear();
            MRMObservation.Items.Clear();
            MRMparameter.Items.Clear();
            MRMdiagnosis.Items.Clear();

            IdentificationMenu.Items.Clear();
            observationMenu.Items.Clear();
            parameterMenu.Items.Clear();
            diagnosisMenu.Items.Clear();

            SRMSidentification.Items.Clear();
            SRMSobservation.Items.Clear();
            SRMSparameter.Items.Clear();
            SRMSdiagnosis.Items.Clear();
        }

        /// <summary>
        /// Puts the whole editor into its starting state for a new project. It enables the creation
        /// buttons, sets up the dependency trees and save/cancel pairs, then resets every tab's
        /// controls and model objects in turn.
        /// </summary>
        private void initializeEditorComponents()
        {
            btnNewMenu.Enabled = true;
            btnNewDeviceVariant.Enabled = true;

            DeviceVariantCollectionGroupBox.Enabled = true;
            AddedDeviceVariants.Enabled = true;
            AddDeviceVariantButton.ImageList = null;
            AddDeviceVariantButton.Text = "<< Add Variant to Collection";

            ShowAddedReferenceView(false);

            
            AddStandardVariableButton.ImageList = null;
            
            // Each of the three dependency tree views is set up by InitializeDependencyTreeView.
            InitializeDependencyTreeView(VariableDepencendyTreeView);
            InitializeDependencyTreeView(DatatypeDepencendyTreeView);
            InitializeDependencyTreeView(ShowStdVariableReferenceTreeView);
            EnablingEditingPanels();
            // Pairs each editable tree with its cancel and save buttons; the menu tree uses its
            // own helper.
            SaveToAddCollection(CancelEditDatatypeButton, SaveToCollection, DatatypeTreeView);
            SaveToAddCollection(CancelVariableEditingButton, AddVariableToCollection, VariablesTreeView);
            SaveToAddCollection(CancelEditingProcessDataButton, AddCondition, ProcessDataCollectionTreeView);
            SaveToAddMenuCollection(CancelEditMenuButton, SaveMenu, AddedMenusGridView);
            AddStandardVariableButton.Text = "Add Standard Variable >>>";

            // The IODD 1.1 generation button and button12 start enabled, while the combined
            // generation button starts off.
            GenerateBothIODDbutton.Enabled = false;
            Generatev11button.Enabled = true;
            button12.Enabled = true;

            // The compatibility choice starts disabled with "Not defined" selected.
            CompatibleWithComboBox.Enabled = false;
            CompatibleWithComboBox.SelectedItem = "Not defined";

            ResetRefParameterView();
            ResetRefButtonParameterView();
            EditMenuButton.Enabled = true;
            DeletMenu.Enabled = true;
            CancelEditMenuButton.Enabled = false;
            SetProjectManager(false);
            EditStandardVariable.Enabled = false;

            FeaturesProfileCharacteristic.ResetText();
            DPOBasicStep.Enabled = false;

            // The tab resets run after the control setup above. ResetStdVariableTab creates the
            // new variable_collection before ResetVariableTab clears the variable tree.
            ResetBasicParameterTab();
            ResetDeviceIdentityTab();
            ResetDatatypeTab();
            ResetStdVariableTab();
            ResetVariableTab();
            ResetDPOtab();
            ResetErrorTab();
            ResetEventTab();
            ResetProcessDataTab();
            ResetCommNetworkTab();
            ResetUserInterfaceTab();
            ResetExternalTextCollection();

            errorRTB.ResetText();
            SetProjectManager(false);

            // Ends on the datatype collection tab, with the saved-level text set to "-".
            tabControl2.SelectedTab = DatatypeCollection;
            SavedLevelText.Text = "-";
        }

        private void EnablingEditingPanels()
        {
            panel22.Enabled = true;
            panel29.Enabled = true;
            panel38.Enabled = true;
            MenuCollectionWizard.Enabled = true;
        }

        /// <summary>
        /// Restores one config row: the value is emptied and enabled, the index is unselected and
        /// enabled, and the add button gets back the given caption.
        /// </summary>
        private void ResetConfig(TextBox value, ComboBox index, Button add, string text)
        {
            value.ResetText();
            value.Enabled = true;
            index.SelectedItem = null;
            index.Enabled = true;
            add.Text = text;
        }

        /// <summary>
        /// Only drops the selection; the items stay.
        /// </summary>
        private void ResetCombobox(ComboBox cb)
        {
            cb.SelectedItem = null;
        }

        /// <summary>
        /// Shows the stored parameters of the clicked reference, after clearing both views so that
        /// fields left null stay blank. A grid row is mapped to the typed list by counting earlier
        /// rows of the same kind. E.g. with rows MenuRef, VariableRef, RecordItemRef, VariableRef,
        /// clicking the last row counts one earlier VariableRef and reads variableRefs[1]. Each
        /// typed list must therefore be in the same order as its rows in the grid.
        /// </summary>
        private void AddedReferences_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ResetRefParameterView();
            ResetRefButtonParameterView();

            if (AddedReferences.SelectedRows.Count > 0)
            {
                // Column 1 holds the reference kind, which decides which typed list is read.
                if (AddedReferences.SelectedRows[0].Cells[1].Value.ToString() == "VariableRef")
                {
                    VariableRefParametersGroupBox.Text = AddedReferences.SelectedRows[0].Cells[0].Value.ToString() + " - Parameters";
                    VariableRefButtonParametersGroupBox.Text = AddedReferences.SelectedRows[0].Cells[0].Value.ToString() + " - Button Parameters";

                    int variableRefNumberOfPrevious = 0;
                    if (AddedReferences.SelectedRows[0].Index != 0)
                    {
                        for (int i = 0; i < AddedReferences.SelectedRows[0].Index; i++)
                        {
                            if (AddedReferences.Rows[i].Cells[1].Value.ToString() == "VariableRef")
                                variableRefNumberOfPrevious++;
                        }
                    }
                    VariableRef_t var_ref = local_menu.variableRefs[variableRefNumberOfPrevious];
                    if (var_ref.displayFormat != null)
                        DispLabel.Text = var_ref.displayFormat;
                    if (var_ref.accessRightRestriction != null)
                    {
                        // Access is shown as read-write, read-only or write-only; with both flags
                        // false no text is set.
                        if (var_ref.accessRightRestriction.read == true && var_ref.accessRightRestriction.write == true)
                        {
                            AccLabel.Text = "read-write";
                        }
                        if (var_ref.accessRightRestriction.read == true && var_ref.accessRightRestriction.write == false)
                        {
                            AccLabel.Text = "read-only";
                        }
                        if (var_ref.accessRightRestriction.read == false && var_ref.accessRightRestriction.write == true)
                        {
                            AccLabel.Text = "write-only";
                        }
                    }
                    // Gradient, offset and unit code are shown only when set; the button fields
                    // show their text values.
                    if (var_ref.gradient != null)
                        GradLabel.Text = var_ref.gradient;
                    if (var_ref.offset != null)
                        OffSLabel.Text = var_ref.offset;
                    if (var_ref.unitCode != null)
                        unitLabel.Text = var_ref.unitCode;
                    if (var_ref.button != null)
                    {
                        if (var_ref.button.buttonValue != null)
                            BVLabel.Text = var_ref.button.buttonValue;
                        if (var_ref.button.description != null)
                            DescLabel.Text = var_ref.button.description.value;
                        if (var_ref.button.actionStartedMessage != null)
                            ASMLabel.Text = var_ref.button.actionStartedMessage.value;
                    }

                }
                else if (AddedReferences.SelectedRows[0].Cells[1].Value.ToString() == "RecordItemRef")
                {
                    VariableRefParametersGroupBox.Text = AddedReferences.SelectedRows[0].Cells[0].Value.ToString() + " - Parameters";
                    VariableRefButtonParametersGroupBox.Text = AddedReferences.SelectedRows[0].Cells[0].Value.ToString() + " - Button Parameters";

                    int recordItemRefNumberOfPrevious = 0;
                    if (AddedReferences.SelectedRows[0].Index != 0)
                    {
                        for (int i = 0; i < AddedReferences.SelectedRows[0].Index; i++)
                        {
                            if (AddedReferences.Rows[i].Cells[1].Value.ToString() == "RecordItemRef")
                                recordItemRefNumberOfPrevious++;
                        }
                    }
                    RecordItemRef_t rec_ref = local_menu.recordItemRefs[recordItemRefNumberOfPrevious];
                    // Record item references also show their subindex.
                    if (rec_ref.subindex != null)
                        SubLabel.Text = rec_ref.subindex;
                    if (rec_ref.displayFormat != null)
                        DispLabel.Text = rec_ref.displayFormat;
                    if (rec_ref.accessRightRestriction != null)
                    {
                        if (rec_ref.accessRightRestriction.read == true && rec_ref.accessRightRestriction.write == true)
                        {
                            AccLabel.Text = "read-write";
                        }
                        if (rec_ref.accessRightRestriction.read == true && rec_ref.accessRightRestriction.write == false)
                        {
                            AccLabel.Text = "read-only";
                        }
                        if (rec_ref.accessRightRestriction.read == false && rec_ref.accessRightRestriction.write == true)
                        {
                            AccLabel.Text = "write-only";
                        }
                    }
                    if (rec_ref.gradient != null)
                        GradLabel.Text = rec_ref.gradient;
                    if (rec_ref.offset != null)
                        OffSLabel.Text = rec_ref.offset;
                    if (rec_ref.unitCode != null)
                        unitLabel.Text = rec_ref.unitCode;
                    if (rec_ref.button != null)
                    {
                        if (rec_ref.button.buttonValue != null)
                            BVLabel.Text = rec_ref.button.buttonValue;
                        if (rec_ref.button.description != null)
                            DescLabel.Text = rec_ref.button.description.value;
                        if (rec_ref.button.actionStartedMessage != null)
                            ASMLabel.Text = rec_ref.button.actionStartedMessage.value;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected reference from the grid and from local_menu.
        /// </summary>
        private void DeletReference_Click(object sender, EventArgs e)
        {
            try
            {
                if (AddedReferences.SelectedRows.Count > 0)
                {
                    // The grid row index is used as the elementOrder index, so the grid must
                    // mirror elementOrder.
                    MenuElement_t me = local_menu.elementOrder[AddedReferences.SelectedRows[0].Index];
                    AddedReferences.Rows.RemoveAt(AddedReferences.SelectedRows[0].Index);
                    local_menu.elementOrder.Remove(me);
                    // The element is removed from each typed list by reference identity, so only
                    // this very object goes, even if another entry holds equal data; lists that do
                    // not hold it stay unchanged.
                    local_menu.menuRefs.RemoveAll(x => ReferenceEquals(x, me));
                    local_menu.variableRefs.RemoveAll(x => ReferenceEquals(x, me));
                    local_menu.recordItemRefs.RemoveAll(x => ReferenceEquals(x, me));
                    AddedReferences.ClearSelection();
                    ResetRefParameterView();
                    ResetRefButtonParameterView();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Moves the selected reference one place up in elementOrder; e.g. index 2 goes to 1 and
        /// the former item 1 to 2. The first row cannot move up.
        /// </summary>
        private void btnReferenceUp_Click(object sender, EventArgs e)
        {
            if (AddedReferences.SelectedRows.Count > 0 && AddedReferences.SelectedRows[0].Index > 0)
            {
                int index = AddedReferences.SelectedRows[0].Index;
                MenuElement_t me = local_menu.elementOrder[index];
                local_menu.elementOrder.RemoveAt(index);
                local_menu.elementOrder.Insert(index - 1, me);
                // The grid is rebuilt from the new order, which drops the selection, so the moved
                // row is selected again at its new index.
                UpdateReferencesView();
                AddedReferences.Rows[index - 1].Selected = true;
            }
        }

        private void btnReferenceDown_Click(object sender, EventArgs e)
        {
            // The last row cannot move down; the swap works like the up button, in the other
            // direction.
            if (AddedReferences.SelectedRows.Count > 0 && AddedReferences.SelectedRows[0].Index < local_menu.elementOrder.Count - 1)
            {
                int index = AddedReferences.SelectedRows[0].Index;
                MenuElement_t me = local_menu.elementOrder[index];
                local_menu.elementOrder.RemoveAt(index);
                local_menu.elementOrder.Insert(index + 1, me);
                UpdateReferencesView();
                AddedReferences.Rows[index + 1].Selected = true;
            }
        }

        /// <summary>
        /// Removes the selected menu tree node's name from all twelve menu-set combo boxes; a node
        /// must be selected. A combo box that lacks the id stays unchanged.
        /// </summary>
        private void RemoveIdFromMenuCombobox()
        {
            IdentificationMenu.Items.Remove(AddedMenusGridView.SelectedNode.Name);
            parameterMenu.Items.Remove(AddedMenusGridView.SelectedNode.Name);
            observationMenu.Items.Remove(AddedMenusGridView.SelectedNode.Name);
            diagnosisMenu.Items.Remove(AddedMenusGridView.SelectedNode.Name);
            MRMSidentification.Items.Remove(AddedMenusGridView.SelectedNode.Name);
            MRMparameter.Items.Remove(AddedMenusGridView.SelectedNode.Name);
            MRMObservation.Items.Remove(AddedMenusGridView.SelectedNode.Name);
            MRMdiagnosis.Items.Remove(AddedMenusGridView.SelectedNode.Name);
            SRMSidentification.Items.Remove(AddedMenusGridView.SelectedNode.Name);
            SRMSparameter.Items.Remove(AddedMenusGridView.SelectedNode.Name);
            SRMSobservation.Items.Remove(AddedMenusGridView.SelectedNode.Name);
            SRMSdiagnosis.Items.Remove(AddedMenusGridView.SelectedNode.Name);
        }

        /// <summary>
        /// Adds the id to the same twelve combo boxes without checking for duplicates.
        /// </summary>
        private void AddToMenuIdCombobox(string id)
        {
            IdentificationMenu.Items.Add(id);
            parameterMenu.Items.Add(id);
            observationMenu.Items.Add(id);
            diagnosisMenu.Items.Add(id);
            MRMSidentification.Items.Add(id);
            MRMparameter.Items.Add(id);
            MRMObservation.Items.Add(id);
            MRMdiagnosis.Items.Add(id);
            SRMSidentification.Items.Add(id);
            SRMSparameter.Items.Add(id);
            SRMSobservation.Items.Add(id);
            SRMSdiagnosis.Items.Add(id);
        }

        /// <summary>
        /// Replaces oldID with newID in one combo box while keeping its choice. If oldID was
        /// selected, newID becomes selected; if another item was selected, that item stays
        /// selected; with no selection, only the swap happens. Sorted is set so the new id takes
        /// its sorted place.
        /// </summary>
        private void SwapIdMenuOverwriting(ComboBox combo, string oldID, string newID)
        {
            if (combo.SelectedItem != null && combo.SelectedItem.ToString() == oldID)
            {
                combo.Items.Remove(oldID);
                combo.Items.Add(newID);
                combo.Sorted = true;
                combo.SelectedItem = newID;
            }
            else if (combo.SelectedItem != null && combo.SelectedItem.ToString() != "")
            {
                // The selected text is saved first, because removing and adding items can change
                // the selection.
                string selectedItemTempValue = combo.SelectedItem.ToString();
                combo.Items.Remove(oldID);
                combo.Items.Add(newID);
                combo.Sorted = true;
                combo.SelectedItem = selectedItemTempValue;
            }
            else
            {
                combo.Items.Remove(oldID);
                combo.Items.Add(newID);
                combo.Sorted = true;
            }
        }


    }
}
