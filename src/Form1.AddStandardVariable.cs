/*
 * Adds a standard variable, or saves one again, from the add button. It reads the ID, the optional
 * default value, the fixed-length restriction and the data-storage choice from the form into the
 * shared local_stdvar object, and checks them with rules that differ per ID. On success it appends
 * local_stdvar to variable_collection.standard_variables and shows it in
 * AddedStandardVariableGridView. Edit mode is read from CancelStdVarEditing.Enabled: when it is
 * disabled the ID must be new, and the picked row leaves StandardVariablesGridView. Every
 * successful path calls MakeDatatypeForStdVariable, then RemoveEditedStdVariable, Add, FindIndex,
 * adds the grid row, calls ResetStdVarAdding and deselects both grids, in that order. Every
 * failure is reported through WriteError, and unless one of the two early returns fires, the
 * handler then sorts the added grid and rebuilds the dependency tree view.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only the IDs named in the switch are handled. Any other text in std_id passes the checks
        /// above, matches no case, adds nothing and writes no error, but it still reaches the sort
        /// and the tree refresh at the end.
        /// </summary>
        private void AddStandardVariableButton_Click(object sender, EventArgs e)
        {
            // Clearing the error box first means errorRTB shows only the messages raised by this
            // click; an earlier failure's text does not linger after a later attempt.
            errorRTB.ResetText();
            // Receives the value FindIndex returns for the ID. It becomes the first cell of the
            // new grid row, which is the column the grid is sorted on at the end of the handler.
            Int16 integerValue = 0;
            //parsed value of the fixed length restriction
            int fixedLengthValue = 0;
            //true if the entered ID can be created with the supported interfaces
            bool fixedchecker = true;
            //true if the entered ID from the user exists in the supported standard variable collection
            bool datatypechecker = true;
            // The ID is copied in before the duplicate check because the Exists predicate compares
            // each stored entry with local_stdvar.id, not with the text box. Most cases assign the
            // same text again later, which leaves the value unchanged.
            local_stdvar.id = std_id.Text;

            /*******CALCULATING DATATYPECHECKER******/

            //if there is no ISDU comm supported and the user enters other standard IDs than it must not be accepted
            if (ISDUcomboBox.SelectedItem.ToString() == "Not supported")
                if (std_id.Text == "V_DirectParameters_1" || std_id.Text == "V_DirectParameters_2")
                    datatypechecker = true;
                else
                    datatypechecker = false;
            //if the entered ID exists in the standard variable collection
            //and just when edit mode is not enabled
            //then build the error message
            if (variable_collection.standard_variables.Exists(x => x.id == local_stdvar.id) && CancelStdVarEditing.Enabled == false)
            {
                // Reached only when the ID is already stored and the form is not in edit mode. In
                // edit mode an existing ID is let through so the entry can be saved again.
                // Example: adding V_VendorName a second time with the add button stops here.
                WriteError("The standard variable collection contains this ID!", true);
                // Returning here skips the sort and the dependency tree refresh at the end.
                // Validation failures inside the switch use break, so they still reach those
                // steps.
                return;
            }
            /*******END OF CALCULATING DATATYPECHECKER******/

            //first get the ID from the textbox (these are the standard variables)
            if (datatypechecker == true)
            {
                #region Cases
                // datatypechecker is false only when ISDUcomboBox reads exactly "Not supported"
                // and the ID is neither V_DirectParameters_1 nor V_DirectParameters_2; then the
                // whole switch is skipped and the ISDU error is written. The duplicate check runs
                // before this, so a duplicate ID reports the duplicate error even with ISDU off.
                switch (std_id.Text)
                {
                    // The two direct-parameter IDs need no further input. The default,
                    // fixed-length and data-storage fields are not read here, so the record is
                    // committed at once.
                    case "V_DirectParameters_1":
                        local_stdvar.id = std_id.Text;
                        //depend on the standard variable, have to do file operations based on standard variable properties
                        MakeDatatypeForStdVariable();

                        // Runs before the Add and before FindIndex, so any change it makes to the
                        // collection is already in place when local_stdvar is appended and its
                        // index is looked up. It is called on every successful path, in add mode
                        // as well as edit mode.
                        RemoveEditedStdVariable();
                        // Appended only after every check for this ID has passed. A failing case
                        // never reaches this call, so the collection and the grid stay in step.
                        variable_collection.standard_variables.Add(local_stdvar);
                        // FindIndex is given the text box ID after the Add, and its Int16 result
                        // becomes the Header ID cell that the final sort uses.
                        integerValue = FindIndex(std_id.Text);
                        // The row cells are, in order, the index, the ID and the text from
                        // DatatypeForStdVariable. This three-value layout is repeated in every
                        // case, so a column change must be made in all of them.
                        AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                        //true if the add btn was pressed not the edit btn
                        if (CancelStdVarEditing.Enabled == false)
                            StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                        //reset fields for the next enter
                        ResetStdVarAdding();
                        //deselect datagrid(s)
                        DeselectDatagridView(StandardVariablesGridView);
                        // Both grids are deselected after the reset, so neither keeps a
                        // highlighted row that a later click would read through SelectedRows.
                        DeselectDatagridView(AddedStandardVariableGridView);
                        // break leaves the switch but not the handler, so the sort and the tree
                        // refresh still run after this success.
                        break;
                    // Handled exactly like V_DirectParameters_1. These two are the only IDs
                    // accepted when ISDU is not supported.
                    case "V_DirectParameters_2":
                        local_stdvar.id = std_id.Text;
                        //depend on the standard variable, have to do file operations based on standard variable properties
                        MakeDatatypeForStdVariable();
                        // Same commit sequence as the first case: remove, append, look up the
                        // index, add the row, remove the picked row in add mode, reset, deselect.
                        RemoveEditedStdVariable();
                        variable_collection.standard_variables.Add(local_stdvar);
                        // The index is looked up by the text box value, which equals
                        // local_stdvar.id at this point.
                        integerValue = FindIndex(std_id.Text);
                        AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                        //true if the add btn was pressed not the edit btn
                        if (CancelStdVarEditing.Enabled == false)
                            StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                        //reset fields for the next enter
                        ResetStdVarAdding();
                        //deselect datagrid(s)
                        DeselectDatagridView(StandardVariablesGridView);
                        // Deselection ends every successful case, whatever the ID.
                        DeselectDatagridView(AddedStandardVariableGridView);
                        break;
                    // V_SystemCommand takes only an optional default value, which must parse as an
                    // unsigned 16-bit number.
                    case "V_SystemCommand":
                        local_stdvar.id = std_id.Text;
                        //depend on the standard variable, have to do file operations based on standard variable properties
                        MakeDatatypeForStdVariable();
                        //optional
                        if(std_def.Text != "") {
                            //check if the default value matches with datatype
                            UInt16 out1;
                            // UInt16.TryParse accepts 0 to 65535. Example: "300" is stored as
                            // typed, while "-1", "70000" or "1.5" fail. out1 serves only the
                            // check; the stored default is the original text, not the parsed
                            // number.
                            if(UInt16.TryParse(std_def.Text, out out1))
                                local_stdvar.defaultvalue = std_def.Text;
                            else
                            {
                                // On failure nothing is added to the collection or the grid, but
                                // MakeDatatypeForStdVariable has already run for this ID and
                                // local_stdvar keeps the values set so far.
                                WriteError("The default value must match with the datatype of this standard variable (Uinteger)", true);
                                // This break exits the switch without calling ResetStdVarAdding,
                                // so the user's input stays in the form, and the handler goes on
                                // to the sort and tree refresh.
                                break;
                            }
                        }
                        //don't have to enter it, because it does not exist
                        else
                            local_stdvar.defaultvalue = null;

                        // An empty default reaches here with defaultvalue set to null, so an
                        // earlier default held by local_stdvar does not carry over.
                        RemoveEditedStdVariable();
                        variable_collection.standard_variables.Add(local_stdvar);
                        // FindIndex runs after the Add here as well; moving it above the Add would
                        // look the ID up before it is stored.
                        integerValue = FindIndex(std_id.Text);
                        AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                        //true if the add btn was pressed not the edit btn
                        if (CancelStdVarEditing.Enabled == false)
                            StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                        //reset fields for the next enter
                        ResetStdVarAdding();
                        //deselect datagrid(s)
                        DeselectDatagridView(StandardVariablesGridView);
                        // With both grids deselected, the next edit or add starts from no
                        // selection.
                        DeselectDatagridView(AddedStandardVariableGridView);
                        break;
                    // V_DeviceAccessLocks builds its record items from the device feature flags
                    // rather than from user input; only the data-storage choice comes from the
                    // form.
                    case "V_DeviceAccessLocks":
                        local_stdvar.id = std_id.Text;
                        //depend on the standard variable, have to do file operations based on standard variable properties
                        MakeDatatypeForStdVariable();
                        //depending setting the properties for each object of the selected standard variable
                        //3, optional
                        local_stdvar.excludedfromdatastorage = excludedfromdataS.SelectedItem != null ?
                            excludedfromdataS.SelectedItem.ToString() : null;
                        //5, required
                        if (features.supportedAccessLocks != null)
                        {
                            //just if it' true appears
                            if (features.supportedAccessLocks.parameter == "true")
                            {
                                // Each enabled lock adds one item with a fixed subindex and a
                                // default of "0". The flags are compared with the exact string
                                // "true", so "True" or "1" adds nothing. Example: with parameter
                                // and localUserInterface set to "true", items with subindexes 1
                                // and 4 are added.
                                StdRecordItemRef_t temp = new StdRecordItemRef_t();
                                temp.subindex = "1";
                                temp.defaultvalue = "0";
                                local_stdvar.stdrecorditemrefs.Add(temp);
                            }
                            //just if it' true appears
                            if (features.supportedAccessLocks.dataStorage == "true")
                            {
                                // Subindex 2 belongs to the dataStorage flag. Subindexes are tied
                                // to their flag, not to how many items were added before, so gaps
                                // are possible.
                                StdRecordItemRef_t temp = new StdRecordItemRef_t();
                                temp.subindex = "2";
                                temp.defaultvalue = "0";
                                local_stdvar.stdrecorditemrefs.Add(temp);
                            }
                            //just if it' true appears
                            if (features.supportedAccessLocks.localParameterization == "true")
                            {
                                // Subindex 3 belongs to the localParameterization flag.
                                StdRecordItemRef_t temp = new StdRecordItemRef_t();
                                temp.subindex = "3";
                                temp.defaultvalue = "0";
                                local_stdvar.stdrecorditemrefs.Add(temp);
                            }
                            //just if it' true appears
                            if (features.supportedAccessLocks.localUserInterface == "true")
                            {
                                // Subindex 4 belongs to the localUserInterface flag, the last of
                                // the four flags checked.
                                StdRecordItemRef_t temp = new StdRecordItemRef_t();
                                temp.subindex = "4";
                                temp.defaultvalue = "0";
                                // Items are appended to the existing stdrecorditemrefs list; this
                                // case does not clear the list first.
                                local_stdvar.stdrecorditemrefs.Add(temp);
                            }
                        }

                        // If features.supportedAccessLocks is null, the variable is still
                        // committed, with no record items from this case.
                        RemoveEditedStdVariable();
                        variable_collection.standard_variables.Add(local_stdvar);
                        integerValue = FindIndex(std_id.Text);
                        // The grid row shows only the index, ID and data type; the record items
                        // live only in the stored object.
                        AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                        //true if the add btn was pressed not the edit btn
                        if (CancelStdVarEditing.Enabled == false)
                            StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                        //reset fields for the next enter
                        ResetStdVarAdding();
                        //deselect datagrid(s)
                        DeselectDatagridView(StandardVariablesGridView);
                        DeselectDatagridView(AddedStandardVariableGridView);
                        // Like every case here, the handler continues after this break to the
                        // final sort.
                        break;
                    // The string-typed IDs share one pattern: an optional free-text default, an
                    // optional fixed-length restriction with a bound that depends on the ID, and a
                    // cross-check between the two before committing.
                    case "V_VendorName":
                        // Here MakeDatatypeForStdVariable runs before local_stdvar.id is assigned
                        // again. The id already holds std_id.Text from the top of the handler, so
                        // the value it sees is the same.
                        MakeDatatypeForStdVariable();
                        // fixedchecker starts true so that an empty restriction field counts as
                        // valid. Only a non-empty value that fails parsing or the bound turns it
                        // false.
                        fixedchecker = true;

                        // The default is stored as typed, without a type check. For these IDs only
                        // its relation to the restriction is verified below.
                        local_stdvar.id = std_id.Text;
                        //depending setting the properties for each object of the selected standard variable
                        //2, optional
                        if (std_def.Text != "")
                            local_stdvar.defaultvalue = std_def.Text;
                        else
                            local_stdvar.defaultvalue = null;
                        //3, optional
                        if (std_fix.Text != "")
                        {
                            // The restriction must parse as Int32 and be at most 64; only the
                            // upper bound is tested. Example: "64" passes, while "65" and "abc"
                            // set fixedchecker to false. Because && short-circuits, the bound is
                            // compared only after parsing has succeeded.
                            if (Int32.TryParse(std_fix.Text, out fixedLengthValue) && fixedLengthValue <= 64)
                            {
                                // The text is stored, not the parsed number, so the field keeps
                                // exactly what the user typed.
                                local_stdvar.fixed_lenght_restriction = std_fix.Text;
                                // An empty restriction field leads to the null assignment below
                                // instead, so a restriction from an earlier entry is not kept.
                                fixedchecker = true;
                            }
                            else
                                fixedchecker = false;
                        }
                        else
                            local_stdvar.fixed_lenght_restriction = null;

                        // A rejected restriction skips both the default check and the commit, and
                        // the 64 limit is reported instead.
                        if (fixedchecker == true)
                        {
                            // The cross-check runs only when both fields are filled.
                            // CheckDefaultValue receives the restriction first and the default
                            // second, and a false result blocks the commit with the length error.
                            // If either field is empty, the variable is committed without this
                            // check.
                            if (std_def.Text != "" && std_fix.Text != "" && CheckDefaultValue(std_fix.Text, std_def.Text) == false)
                                WriteError("The length of the default value must be less or equal than the fixed length restriction!", true);
                            else
                            {
                                // Reached only when the restriction is valid and the default fits
                                // it, or when one of them is empty.
                                RemoveEditedStdVariable();
                                variable_collection.standard_variables.Add(local_stdvar);
                                integerValue = FindIndex(std_id.Text);
                                AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                                //true if the add btn was pressed not the edit btn
                                if (CancelStdVarEditing.Enabled == false)
                                    StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                                //reset fields for the next enter
                                ResetStdVarAdding();
                                //deselect datagrid(s)
                                DeselectDatagridView(StandardVariablesGridView);
                                // The commit block is identical across the string cases, so a
                                // change to it must be repeated in each of them.
                                DeselectDatagridView(AddedStandardVariableGridView);
                            }
                        }
                        else
                            WriteError("The fixedLengthRestriction shall be less or equal to the fixedLength(64) (on standard variables of type string or octetstring) or count (on standard variables of type array).", true);
                        // Neither failure message resets the form; both fall through to the sort
                        // and the tree refresh.
                        break;
                    // V_VendorText follows the V_VendorName rules with the same limit of 64.
                    case "V_VendorText":
                        // As in V_VendorName, the data-type step comes before the id is assigned
                        // again with the same text.
                        MakeDatatypeForStdVariable();
                        local_stdvar.id = std_id.Text;
                        fixedchecker = true;

                        local_stdvar.id = std_id.Text;
                        //depending setting the properties for each object of the selected standard variable
                        //2, optional
                        if (std_def.Text != "")
                            local_stdvar.defaultvalue = std_def.Text;
                        else
                            local_stdvar.defaultvalue = null;
                        //3, optional
                        if (std_fix.Text != "")
                        {
                            // Same upper bound of 64 as V_VendorName; values that do not parse as
                            // Int32 are rejected too.
                            if (Int32.TryParse(std_fix.Text, out fixedLengthValue) && fixedLengthValue <= 64)
                            {
                                local_stdvar.fixed_lenght_restriction = std_fix.Text;
                                fixedchecker = true;
                            }
                            else
                                fixedchecker = false;
                        }
                        else
                            local_stdvar.fixed_lenght_restriction = null;

                        if (fixedchecker == true)
                        {
                            // The cross-check is the same as in V_VendorName and runs only when
                            // both fields hold text.
                            if (std_def.Text != "" && std_fix.Text != "" && CheckDefaultValue(std_fix.Text, std_def.Text) == false)
                                WriteError("The length of the default value must be less or equal than the fixed length restriction!", true);
                            else
                            {
                                // The commit sequence matches the other cases, including the
                                // removal of the picked row only in add mode.
                                RemoveEditedStdVariable();
                                variable_collection.standard_variables.Add(local_stdvar);
                                integerValue = FindIndex(std_id.Text);
                                AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                                //true if the add btn was pressed not the edit btn
                                if (CancelStdVarEditing.Enabled == false)
                                    StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                                //reset fields for the next enter
                                ResetStdVarAdding();
                                //deselect datagrid(s)
                                DeselectDatagridView(StandardVariablesGridView);
                                DeselectDatagridView(AddedStandardVariableGridView);
                            }
                        }
                        else
                            WriteError("‘fixedLengthRestriction’ shall be less or equal to the ‘fixedLength’ (64) (on standard variables of type string or octetstring) or ‘count’ (on standard variables of type array).", true);
                        break;
                    // V_ProductName follows the same rules as V_VendorText, with a limit of 64.
                    case "V_ProductName":
                        MakeDatatypeForStdVariable();
                        local_stdvar.id = std_id.Text;
                        fixedchecker = true;

                        local_stdvar.id = std_id.Text;
                        //depending setting the properties for each object of the selected standard variable
                        //2, optional
                        if (std_def.Text != "")
                            local_stdvar.defaultvalue = std_def.Text;
                        else
                            local_stdvar.defaultvalue = null;
                        //3, optional
                        if (std_fix.Text != "")
                        {
                            // Example: "32" is stored as the restriction text, while "100" falls
                            // to the error that names 64.
                            if (Int32.TryParse(std_fix.Text, out fixedLengthValue) && fixedLengthValue <= 64)
                            {
                                local_stdvar.fixed_lenght_restriction = std_fix.Text;
                                fixedchecker = true;
                            }
                            else
                                fixedchecker = false;
                        }
                        else
                            local_stdvar.fixed_lenght_restriction = null;

                        if (fixedchecker == true)
                        {
                            // A default and a restriction that CheckDefaultValue rejects produce
                            // the length error, and nothing is stored or shown.
                            if (std_def.Text != "" && std_fix.Text != "" && CheckDefaultValue(std_fix.Text, std_def.Text) == false)
                                WriteError("The length of the default value must be less or equal than the fixed length restriction!", true);
                            else
                            {
                                RemoveEditedStdVariable();
                                variable_collection.standard_variables.Add(local_stdvar);
                                integerValue = FindIndex(std_id.Text);
                                AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                                //true if the add btn was pressed not the edit btn
                                if (CancelStdVarEditing.Enabled == false)
                                    StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                                //reset fields for the next enter
                                ResetStdVarAdding();
                                //deselect datagrid(s)
                                DeselectDatagridView(StandardVariablesGridView);
                                DeselectDatagridView(AddedStandardVariableGridView);
                            }
                        }
                        else
                            WriteError("‘fixedLengthRestriction’ shall be less or equal to the ‘fixedLength’ (64) (on standard variables of type string or octetstring) or ‘count’ (on standard variables of type array).", true);
                        break;
                    // V_ProductID adds one more rule after the length checks: a non-empty default
                    // must name an existing device variant.
                    case "V_ProductID":
                        MakeDatatypeForStdVariable();
                        local_stdvar.id = std_id.Text;
                        fixedchecker = true;

                        local_stdvar.id = std_id.Text;
                        //depending setting the properties for each object of the selected standard variable
                        //2, optional
                        if (std_def.Text != "")
                            local_stdvar.defaultvalue = std_def.Text;
                        else
                            local_stdvar.defaultvalue = null;
                        //3, optional
                        if (std_fix.Text != "")
                        {
                            // Same 64 bound as the other text IDs, checked before the
                            // device-variant lookup.
                            if (Int32.TryParse(std_fix.Text, out fixedLengthValue) && fixedLengthValue <= 64)
                            {
                                local_stdvar.fixed_lenght_restriction = std_fix.Text;
                                fixedchecker = true;
                            }
                            else
                                fixedchecker = false;
                        }
                        else
                            local_stdvar.fixed_lenght_restriction = null;

                        if (fixedchecker == true)
                        {
                            if (std_def.Text != "" && std_fix.Text != "" && CheckDefaultValue(std_fix.Text, std_def.Text) == false)
                                WriteError("The length of the default value must be less or equal than the fixed length restriction!", true);
                            else
                            {
                                // Exists compares the default text with each variant's Product_Id
                                // by plain string equality, so case and spaces must match. An
                                // empty default skips the lookup. The length check runs first, so
                                // a default that is too long reports the length error, not this
                                // one.
                                if (std_def.Text != "" && !device_identity.device_variant_collection.device_variants.Exists(x => x.Product_Id == std_def.Text))
                                {
                                    // Written only when a default was entered and no device
                                    // variant in device_identity has that Product_Id.
                                    WriteError("The default value of the standard variable V_ProductId must be an existing productId in the device variant collection!", true);
                                    // This failure returns instead of using break, so unlike the
                                    // other validation errors it also skips the final sort and
                                    // tree refresh.
                                    return;
                                }
                                else
                                {
                                    // Reached only when the length rules and the product lookup
                                    // both pass.
                                    RemoveEditedStdVariable();
                                    variable_collection.standard_variables.Add(local_stdvar);
                                    integerValue = FindIndex(std_id.Text);
                                    AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                                    //true if the add btn was pressed not the edit btn
                                    if (CancelStdVarEditing.Enabled == false)
                                        StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                                    //reset fields for the next enter
                                    ResetStdVarAdding();
                                    //deselect datagrid(s)
                                    DeselectDatagridView(StandardVariablesGridView);
                                    DeselectDatagridView(AddedStandardVariableGridView);
                                }
                            }
                        }
                        else
                            WriteError("‘fixedLengthRestriction’ shall be less or equal to the ‘fixedLength’ (64) (on standard variables of type string or octetstring) or ‘count’ (on standard variables of type array).", true);
                        break;
                    // V_ProductText uses the same limit of 64 and the same cross-check as the
                    // other text IDs.
                    case "V_ProductText":
                        MakeDatatypeForStdVariable();
                        local_stdvar.id = std_id.Text;
                        fixedchecker = true;

                        local_stdvar.id = std_id.Text;
                        //depending setting the properties for each object of the selected standard variable
                        //2, optional
                        if (std_def.Text != "")
                            local_stdvar.defaultvalue = std_def.Text;
                        else
                            local_stdvar.defaultvalue = null;
                        //3, optional
                        if (std_fix.Text != "")
                        {
                            // Example: "10" passes and is stored as text; "-" fails to parse and
                            // sets fixedchecker to false.
                            if (Int32.TryParse(std_fix.Text, out fixedLengthValue) && fixedLengthValue <= 64)
                            {
                                local_stdvar.fixed_lenght_restriction = std_fix.Text;
                                fixedchecker = true;
                            }
                            else
                                fixedchecker = false;
                        }
                        else
                            local_stdvar.excludedfromdatastorage = null;

                        if (fixedchecker == true)
                        {
                            // Both fields must be non-empty for CheckDefaultValue to be called at
                            // all.
                            if (std_def.Text != "" && std_fix.Text != "" && CheckDefaultValue(std_fix.Text, std_def.Text) == false)
                                WriteError("The length of the default value must be less or equal than the fixed length restriction!", true);
                            else
                            {
                                // Committed in the same order as the other text IDs.
                                RemoveEditedStdVariable();
                                variable_collection.standard_variables.Add(local_stdvar);
                                integerValue = FindIndex(std_id.Text);
                                AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                                //true if the add btn was pressed not the edit btn
                                if (CancelStdVarEditing.Enabled == false)
                                    StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                                //reset fields for the next enter
                                ResetStdVarAdding();
                                //deselect datagrid(s)
                                DeselectDatagridView(StandardVariablesGridView);
                                DeselectDatagridView(AddedStandardVariableGridView);
                            }
                        }
                        else
                            WriteError("‘fixedLengthRestriction’ shall be less or equal to the ‘fixedLength’ (64) (on standard variables of type string or octetstring) or ‘count’ (on standard variables of type array).", true);
                        break;
                    // V_SerialNumber is the text ID with a tighter bound: the restriction may be
                    // at most 16.
                    case "V_SerialNumber":
                        MakeDatatypeForStdVariable();
                        local_stdvar.id = std_id.Text;
                        fixedchecker = true;

                        local_stdvar.id = std_id.Text;
                        //depending setting the properties for each object of the selected standard variable
                        //2, optional
                        if (std_def.Text != "")
                            local_stdvar.defaultvalue = std_def.Text;
                        else
                            local_stdvar.defaultvalue = null;
                        //3, optional
                        if (std_fix.Text != "")
                        {
                            // Example: "16" passes, while "17" fails and produces the message that
                            // names 16. As with the 64 limit, only the upper bound is tested.
                            if (Int32.TryParse(std_fix.Text, out fixedLengthValue) && fixedLengthValue <= 16)
                            {
                                // Stored as the user's text, like the 64-limit cases.
                                local_stdvar.fixed_lenght_restriction = std_fix.Text;
                                fixedchecker = true;
                            }
                            else
                                fixedchecker = false;
                        }
                        else
                            local_stdvar.fixed_lenght_restriction = null;

                        if (fixedchecker == true)
                        {
                            // The same cross-check as elsewhere, now against a restriction of at
                            // most 16.
                            if (std_def.Text != "" && std_fix.Text != "" && CheckDefaultValue(std_fix.Text, std_def.Text) == false)
                                WriteError("The length of the default value must be less or equal than the fixed length restriction!", true);
                            else
                            {
                                RemoveEditedStdVariable();
                                variable_collection.standard_variables.Add(local_stdvar);
                                integerValue = FindIndex(std_id.Text);
                                AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                                //true if the add btn was pressed not the edit btn
                                if (CancelStdVarEditing.Enabled == false)
                                    StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                                //reset fields for the next enter
                                ResetStdVarAdding();
                                //deselect datagrid(s)
                                DeselectDatagridView(StandardVariablesGridView);
                                DeselectDatagridView(AddedStandardVariableGridView);
                            }
                        }
                        else
                            WriteError("‘fixedLengthRestriction’ shall be less or equal to the ‘fixedLength’ (16) (on standard variables of type string or octetstring) or ‘count’ (on standard variables of type array).", true);
                        break;
                    // V_HardwareRevision returns to the limit of 64, with the same default
                    // handling as the other text IDs.
                    case "V_HardwareRevision":
                        MakeDatatypeForStdVariable();
                        local_stdvar.id = std_id.Text;
                        local_stdvar.id = std_id.Text;
                        fixedchecker = true;

                        local_stdvar.id = std_id.Text;
                        //depending setting the properties for each object of the selected standard variable
                        //2, optional
                        if (std_def.Text != "")
                            local_stdvar.defaultvalue = std_def.Text;
                        else
                            local_stdvar.defaultvalue = null;
                        //3, optional
                        if (std_fix.Text != "")
                        {
                            // Parsing and the bound of 64 are checked together; either failure
                            // gives the same message.
                            if (Int32.TryParse(std_fix.Text, out fixedLengthValue) && fixedLengthValue <= 64)
                            {
                                local_stdvar.fixed_lenght_restriction = std_fix.Text;
                                fixedchecker = true;
                            }
                            else
                                fixedchecker = false;
                        }
                        else
                            local_stdvar.fixed_lenght_restriction = null;

                        if (fixedchecker == true)
                        {
                            // The commit goes ahead when either field is empty or
                            // CheckDefaultValue accepts the pair.
                            if (std_def.Text != "" && std_fix.Text != "" && CheckDefaultValue(std_fix.Text, std_def.Text) == false)
                                WriteError("The length of the default value must be less or equal than the fixed length restriction!", true);
                            else
                            {
                                RemoveEditedStdVariable();
                                variable_collection.standard_variables.Add(local_stdvar);
                                integerValue = FindIndex(std_id.Text);
                                AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                                //true if the add btn was pressed not the edit btn
                                if (CancelStdVarEditing.Enabled == false)
                                    StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                                //reset fields for the next enter
                                ResetStdVarAdding();
                                //deselect datagrid(s)
                                DeselectDatagridView(StandardVariablesGridView);
                                DeselectDatagridView(AddedStandardVariableGridView);
                            }
                        }
                        else
                            WriteError("‘fixedLengthRestriction’ shall be less or equal to the ‘fixedLength’ (64) (on standard variables of type string or octetstring) or ‘count’ (on standard variables of type array).", true);
                        break;
                    // V_FirmwareRevision follows the same rules as V_HardwareRevision: an optional
                    // default and an optional restriction of at most 64.
                    case "V_FirmwareRevision":
                        MakeDatatypeForStdVariable();
                        local_stdvar.id = std_id.Text;
                        local_stdvar.id = std_id.Text;
                        local_stdvar.id = std_id.Text;
                        fixedchecker = true;

                        local_stdvar.id = std_id.Text;
                        //depending setting the properties for each object of the selected standard variable
                        //2, optional
                        if (std_def.Text != "")
                            local_stdvar.defaultvalue = std_def.Text;
                        else
                            local_stdvar.defaultvalue = null;
                        //3, optional
                        if (std_fix.Text != "")
                        {
                            // The same bound of 64, checked after TryParse succeeds.
                            if (Int32.TryParse(std_fix.Text, out fixedLengthValue) && fixedLengthValue <= 64)
                            {
                                local_stdvar.fixed_lenght_restriction = std_fix.Text;
                                fixedchecker = true;
                            }
                            else
                                fixedchecker = false;
                        }
                        else
                            local_stdvar.fixed_lenght_restriction = null;

                        if (fixedchecker == true)
                        {
                            // A rejected pair writes the length error and keeps the form contents
                            // for correction.
                            if (std_def.Text != "" && std_fix.Text != "" && CheckDefaultValue(std_fix.Text, std_def.Text) == false)
                                WriteError("The length of the default value must be less or equal than the fixed length restriction!", true);
                            else
                            {
                                RemoveEditedStdVariable();
                                variable_collection.standard_variables.Add(local_stdvar);
                                integerValue = FindIndex(std_id.Text);
                                AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                                //true if the add btn was pressed not the edit btn
                                if (CancelStdVarEditing.Enabled == false)
                                    StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                                //reset fields for the next enter
                                ResetStdVarAdding();
                                //deselect datagrid(s)
                                DeselectDatagridView(StandardVariablesGridView);
                                DeselectDatagridView(AddedStandardVariableGridView);
                            }
                        }
                        else
                            WriteError("‘fixedLengthRestriction’ shall be less or equal to the ‘fixedLength’ (64) (on standard variables of type string or octetstring) or ‘count’ (on standard variables of type array).", true);
                        break;
                    // V_ApplicationSpecificTag reverses the bound: a restriction, if given, must
                    // be at least 16. It also takes the data-storage choice.
                    case "V_ApplicationSpecificTag":
                        MakeDatatypeForStdVariable();
                        local_stdvar.id = std_id.Text;
                        local_stdvar.id = std_id.Text;
                        fixedchecker = true;

                        // The data-storage value is set to null when nothing is selected in
                        // excludedfromdataS, so an earlier value in local_stdvar does not carry
                        // over.
                        local_stdvar.id = std_id.Text;
                        //depending setting the properties for each object of the selected standard variable
                        //4, optional
                        local_stdvar.excludedfromdatastorage = excludedfromdataS.SelectedItem != null ?
                            excludedfromdataS.SelectedItem.ToString() : null;
                        //5, optional
                        if (std_def.Text != "")
                            local_stdvar.defaultvalue = std_def.Text;
                        else
                            local_stdvar.defaultvalue = null;
                        //6, optional
                        if (std_fix.Text != "")
                        {
                            // Example: "16" and "32" pass, while "8" fails with the message about
                            // 16. No upper bound is checked in this case.
                            if (Int32.TryParse(std_fix.Text, out fixedLengthValue) && fixedLengthValue >= 16)
                            {
                                local_stdvar.fixed_lenght_restriction = std_fix.Text;
                                fixedchecker = true;
                            }
                            else
                                fixedchecker = false;
                        }
                        else
                            local_stdvar.fixed_lenght_restriction = null;

                        if (fixedchecker == true)
                        {
                            // The cross-check still applies, so a long restriction allows a longer
                            // default.
                            if (std_def.Text != "" && std_fix.Text != "" && CheckDefaultValue(std_fix.Text, std_def.Text) == false)
                                WriteError("The length of the default value must be less or equal than the fixed length restriction!", true);
                            else
                            {
                                // Committed with the data-storage value, default and restriction
                                // set above.
                                RemoveEditedStdVariable();
                                variable_collection.standard_variables.Add(local_stdvar);
                                integerValue = FindIndex(std_id.Text);
                                AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                                //true if the add btn was pressed not the edit btn
                                if (CancelStdVarEditing.Enabled == false)
                                    StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                                //reset fields for the next enter
                                ResetStdVarAdding();
                                //deselect datagrid(s)
                                DeselectDatagridView(StandardVariablesGridView);
                                DeselectDatagridView(AddedStandardVariableGridView);
                            }
                        }
                        else
                            WriteError("If ‘fixedLengthRestriction’ is used with V_ApplicationSpecificTag, it shall be greater or equal to 16.", true);
                        break;
                    // V_ErrorCount, like V_SystemCommand, takes only a default that must fit an
                    // unsigned 16-bit number.
                    case "V_ErrorCount":
                        MakeDatatypeForStdVariable();
                        // The id is set after MakeDatatypeForStdVariable and holds the same value
                        // as at the top of the handler.
                        local_stdvar.id = std_id.Text;
                        //3, optional
                        if (std_def.Text != "")
                        {
                            //check if the default value matches with datatype
                            UInt16 out2;
                            // Example: "0" and "65535" are accepted, while "65536" and "abc" are
                            // not.
                            if (UInt16.TryParse(std_def.Text, out out2))
                                local_stdvar.defaultvalue = std_def.Text;
                            else
                            {
                                WriteError("The default value must match with the datatype of this standard variable (Uinteger)", true);
                                // Leaves the switch without committing; the fields stay as the
                                // user entered them.
                                break;
                            }
                        }
                        //don't have to enter it, because it does not exist
                        else
                            local_stdvar.defaultvalue = null;

                        // An empty default reaches the commit with defaultvalue set to null.
                        RemoveEditedStdVariable();
                        variable_collection.standard_variables.Add(local_stdvar);
                        integerValue = FindIndex(std_id.Text);
                        AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                        //true if the add btn was pressed not the edit btn
                        if (CancelStdVarEditing.Enabled == false)
                            StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                        //reset fields for the next enter
                        ResetStdVarAdding();
                        //deselect datagrid(s)
                        DeselectDatagridView(StandardVariablesGridView);
                        DeselectDatagridView(AddedStandardVariableGridView);
                        break;
                    // V_DeviceStatus applies the same unsigned 16-bit check to its optional
                    // default.
                    case "V_DeviceStatus":
                        MakeDatatypeForStdVariable();
                        local_stdvar.id = std_id.Text;
                        //4, optional
                        if (std_def.Text != "")
                        {
                            //check if the default value matches with datatype
                            UInt16 out3;
                            // TryParse with its default integer style tolerates surrounding
                            // whitespace, and the text is stored unchanged, including that
                            // whitespace.
                            if (UInt16.TryParse(std_def.Text, out out3))
                                local_stdvar.defaultvalue = std_def.Text;
                            else
                            {
                                WriteError("The default value must match with the datatype of this standard variable (Uinteger)", true);
                                // Same early exit from the switch as the other numeric defaults;
                                // the sort still follows.
                                break;

                            }
                        }
                        //don't have to enter it, because it does not exist
                        else
                            local_stdvar.defaultvalue = null;

                        // Committed only with a valid or empty default.
                        RemoveEditedStdVariable();
                        variable_collection.standard_variables.Add(local_stdvar);
                        integerValue = FindIndex(std_id.Text);
                        AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                        //true if the add btn was pressed not the edit btn
                        if (CancelStdVarEditing.Enabled == false)
                            StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                        //reset fields for the next enter
                        ResetStdVarAdding();
                        //deselect datagrid(s)
                        DeselectDatagridView(StandardVariablesGridView);
                        DeselectDatagridView(AddedStandardVariableGridView);
                        break;
                    // V_DetailedDeviceStatus is handled as a text ID with the limit of 64.
                    case "V_DetailedDeviceStatus":
                        MakeDatatypeForStdVariable();
                        local_stdvar.id = std_id.Text;
                        local_stdvar.id = std_id.Text;
                        fixedchecker = true;

                        local_stdvar.id = std_id.Text;
                        //depending setting the properties for each object of the selected standard variable
                        //3, optional
                        if (std_def.Text != "")
                            local_stdvar.defaultvalue = std_def.Text;
                        else
                            local_stdvar.defaultvalue = null;
                        //4, optional
                        if (std_fix.Text != "")
                        {
                            // Accepts any Int32 value up to 64 as the restriction.
                            if (Int32.TryParse(std_fix.Text, out fixedLengthValue) && fixedLengthValue <= 64)
                            {
                                local_stdvar.fixed_lenght_restriction = std_fix.Text;
                                fixedchecker = true;
                            }
                            else
                                fixedchecker = false;
                        }
                        else
                            local_stdvar.fixed_lenght_restriction = null;

                        if (fixedchecker == true)
                        {
                            // The length cross-check, applied only when both fields are non-empty.
                            if (std_def.Text != "" && std_fix.Text != "" && CheckDefaultValue(std_fix.Text, std_def.Text) == false)
                            {
                                fixedchecker = false;
                                // Nothing is committed, and the form keeps its values.
                                WriteError("The length of the default value must be less or equal than the fixed length restriction!", true);
                            }
                            else
                            {
                                // Same commit sequence as the other text IDs.
                                RemoveEditedStdVariable();
                                variable_collection.standard_variables.Add(local_stdvar);
                                integerValue = FindIndex(std_id.Text);
                                AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                                //true if the add btn was pressed not the edit btn
                                if (CancelStdVarEditing.Enabled == false)
                                    StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                                //reset fields for the next enter
                                ResetStdVarAdding();
                                //deselect datagrid(s)
                                DeselectDatagridView(StandardVariablesGridView);
                                DeselectDatagridView(AddedStandardVariableGridView);
                            }
                        }
                        else
                            WriteError("‘fixedLengthRestriction’ shall be less or equal to the ‘fixedLength’ (64) (on standard variables of type string or octetstring) or ‘count’ (on standard variables of type array).", true);
                        break;
                    // V_ProcessDataInput needs no form input but depends on the process data
                    // defined elsewhere in the form.
                    case "V_ProcessDataInput":
                        // leaver records whether any process data entry has a non-null
                        // processdatain.
                        bool leaver = false;
                        // Scans proces_data_collection.processdata in order and stops at the first
                        // match. Example: with entries [output only, input and output] it stops at
                        // the second; with an empty list or only output entries, leaver stays
                        // false.
                        for (int v = 0; v < proces_data_collection.processdata.Count; ++v)
                        {
                            //if there is at least one process data in element exist
                            if (proces_data_collection.processdata[v].processdatain != null)
                            {
                                //then this standard variable can be added
                                leaver = true;
                                break;
                            }
                        }
                        //and if there is just one process data in definition
                        if (leaver == true)
                        {
                            // Here MakeDatatypeForStdVariable runs only after the check passes, so
                            // a rejected request does not call it, unlike the validation failures
                            // in other cases.
                            MakeDatatypeForStdVariable();
                            local_stdvar.id = std_id.Text;

                            // The same commit sequence as every other ID follows.
                            RemoveEditedStdVariable();
                            variable_collection.standard_variables.Add(local_stdvar);
                            integerValue = FindIndex(std_id.Text);
                            AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                            //true if the add btn was pressed not the edit btn
                            if (CancelStdVarEditing.Enabled == false)
                                StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                            //reset fields for the next enter
                            ResetStdVarAdding();
                            //deselect datagrid(s)
                            DeselectDatagridView(StandardVariablesGridView);
                            DeselectDatagridView(AddedStandardVariableGridView);
                        }
                        else
                            WriteError("The V_ProcessDataInput standard variable can not be added, because there is no one process data in element defined!", true);
                        // The error path leaves the form unchanged and continues to the final
                        // sort.
                        break;
                    // V_ProcessDataOutput mirrors the input case and looks at processdataout
                    // instead.
                    case "V_ProcessDataOutput":
                        // leaver2 is the output counterpart of leaver. It needs its own name
                        // because all switch sections share one scope, so leaver is already
                        // declared.
                        bool leaver2 = false;
                        // The loop variable v can reuse its name because it is scoped to each for
                        // statement.
                        for (int v = 0; v < proces_data_collection.processdata.Count; ++v)
                        {
                            //if there is at least one process data out element exist
                            if (proces_data_collection.processdata[v].processdataout != null)
                            {
                                //then this standard variable can be added
                                leaver2 = true;
                                break;
                            }
                        }
                        //and if there is just one process data out definition
                        if (leaver2 == true)
                        {
                            // As in the input case, the data-type step runs only once an output
                            // entry has been found.
                            MakeDatatypeForStdVariable();
                            local_stdvar.id = std_id.Text;

                            RemoveEditedStdVariable();
                            variable_collection.standard_variables.Add(local_stdvar);
                            integerValue = FindIndex(std_id.Text);
                            AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                            //true if the add btn was pressed not the edit btn
                            if (CancelStdVarEditing.Enabled == false)
                                StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                            //reset fields for the next enter
                            ResetStdVarAdding();
                            //deselect datagrid(s)
                            DeselectDatagridView(StandardVariablesGridView);
                            DeselectDatagridView(AddedStandardVariableGridView);
                        }
                        else
                            WriteError("The V_ProcessDataOutput standard variable can not be added, because there is no one process data out element defined!", true);
                        break;
                    // V_OffsetTime accepts a data-storage choice and an unsigned 16-bit default.
                    case "V_OffsetTime":
                        MakeDatatypeForStdVariable();
                        // Unlike V_ApplicationSpecificTag, the data-storage field below is written
                        // only when something is selected; with no selection, local_stdvar keeps
                        // whatever value it held.
                        local_stdvar.id = std_id.Text;
                        //4, optional
                        if (excludedfromdataS.SelectedItem != null)
                            local_stdvar.excludedfromdatastorage = excludedfromdataS.SelectedItem.ToString();
                        //5, optional
                        if (std_def.Text != "")
                        {
                            //check if the default value matches with datatype
                            UInt16 out6;
                            // Same 0 to 65535 range as the other numeric defaults.
                            if (UInt16.TryParse(std_def.Text, out out6))
                                local_stdvar.defaultvalue = std_def.Text;
                            else
                            {
                                WriteError("The default value must match with the datatype of this standard variable (Uinteger)", true);
                                // As in the other numeric cases, this break skips the commit but
                                // not the final sort.
                                break;
                            }
                        }
                        //don't have to enter it, because it does not exist
                        else
                            local_stdvar.defaultvalue = null;

                        // Committed with the optional data-storage value and default.
                        RemoveEditedStdVariable();
                        variable_collection.standard_variables.Add(local_stdvar);
                        integerValue = FindIndex(std_id.Text);
                        AddedStandardVariableGridView.Rows.Add(new object[] { integerValue, local_stdvar.id, this.DatatypeForStdVariable() });
                        //true if the add btn was pressed not the edit btn
                        if (CancelStdVarEditing.Enabled == false)
                            StandardVariablesGridView.Rows.RemoveAt(StandardVariablesGridView.SelectedRows[0].Index);
                        //reset fields for the next enter
                        ResetStdVarAdding();
                        //deselect datagrid(s)
                        DeselectDatagridView(StandardVariablesGridView);
                        DeselectDatagridView(AddedStandardVariableGridView);
                        break;
                }
                #endregion
            }
            //if the ISDU does not supported, then just the standard variable V_DirectParameters_1 and V_DirectParameters_2 can be added
            //so if the selected ISDU is supported and the standard ID is not V_DirectParameters_1 and V_DirectParameters_2
            //then build the error message
            else
                WriteError("If the ISDU does not supported, then just the standard variable V_DirectParameters_1 and V_DirectParameters_2 can be added!", true);
            //if a new Standard Variable was added then sort the Header ID  ascending
            DataGridViewColumn column = new DataGridViewColumn();
            //int only acceptable for sorting
            column.ValueType = typeof(Int16);
            //get the first colomn => Header ID
            column = AddedStandardVariableGridView.Columns[0];
            //invoke sorting
            AddedStandardVariableGridView.Sort(column, System.ComponentModel.ListSortDirection.Ascending);
            // Runs after the added grid has been sorted ascending on its first column, the
            // FindIndex values. It rebuilds the reference tree after every outcome that did not
            // return early, including failed validations and IDs that no case matched.
            InitializeDependencyTreeView(ShowStdVariableReferenceTreeView);
            // Deselects the added grid again after the sort and the tree refresh; successful cases
            // already did this before the sort.
            DeselectDatagridView(AddedStandardVariableGridView);
        }
    }
}
