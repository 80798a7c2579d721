/*
 * Commits the process data being built in the form, either by storing it here or by handing it to
 * AddProcessDataFunction when a condition is given. The three step checks run first, and then the
 * code decides whether a condition is mandatory: it is whenever the collection holds an entry
 * other than one whose id matches the current proces_data. If a condition variable is chosen, its
 * default value is checked, the chosen subindex is checked for records, and PDCValue is parsed by
 * the type of the variable, record item or referenced datatype before AddProcessDataFunction runs.
 * With no condition, the handler stores proces_data itself, replacing the selected tree entry when
 * editing or appending when adding, and then resets the fields, the wizard steps and the buttons.
 * State shared with the rest of the form includes proces_data, proces_data_collection,
 * clear_processdata_references and editProcessDataFlag.
 */
namespace IODD_Generator
{
    using System;
    using System.Media;     // sound for warning and error messages

    using System.Xml.Schema;
    using System.Windows.Forms;


    public partial class Form1 : Form
    {

        /// <summary>
        /// Each rejection path writes its message through WriteError and then leaves the method, so
        /// a rejected click changes neither the collection nor the form fields. Only the
        /// no-condition branch near the end stores the process data directly; every other success
        /// path hands off to AddProcessDataFunction with the same sender and arguments.
        /// </summary>
        private void AddCondition_Click(object sender, EventArgs e)
        {
            // Any exception thrown inside ends up in the empty catch at the bottom. This includes
            // an InvalidCastException from one of the data casts and a NullReferenceException when
            // a lookup returns null. The click then ends with no message, and any steps already
            // taken stay as they are.
            try
            {
                // The error box is cleared first so that it shows only messages from this click.
                errorRTB.ResetText();

                // Each of the three checks below returns false to stop the click. No message for
                // their failure is written here.
                bool check;

                check = CheckProcessDataId();//Check if the processdata id is OK
                if (!check)
                    return;

                check = CheckprocessDataInStep();//Check if the processdata in is OK
                if (!check)
                    return;

                check = CheckprocessDataOutStep();//Check if the processdata out is OK
                if (!check)
                    return;

                // Worked cases: with 0 entries, or 1 entry whose id equals proces_data.id (editing
                // the only entry), the condition is optional and the else branch runs. With 1
                // entry of another id, or 2 or more entries, a condition variable and value are
                // mandatory.
                if (proces_data_collection.processdata.Count > 0 && !(proces_data_collection.processdata.Count == 1 && proces_data_collection.processdata.Exists(x => x.id == proces_data.id)))
                {
                    // The string "Not selected" is the list item that stands for no condition
                    // variable, and a null SelectedItem is treated the same way. Either one leads
                    // to the error at the end of this branch.
                    if (PdconditionVariableIds.SelectedItem != null && PdconditionVariableIds.SelectedItem.ToString() != "Not selected")
                    {
                        // The condition value is required text. Its format is checked only after
                        // the default-value rules below have passed.
                        if (PDCValue.Text != "")
                        {
                            // The variable is matched by comparing its id with the text of the
                            // selected item. List.Find returns null when no id matches.
                            Variable_t_v11 var_ref = variable_collection.variables.Find(x => x.id == PdconditionVariableIds.SelectedItem.ToString());
                            // Default values are checked before the value is parsed. A variable of
                            // any simple type must carry a non-null, non-empty defaultvalue, or
                            // the click stops here.
                            if(var_ref.data.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && var_ref.data.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_REF)
                            {
                                if(var_ref.defaultvalue == null || var_ref.defaultvalue=="")
                                {
                                    WriteError("The referenced variable must contain defaultvalue!\n", false);
                                    return;
                                }
                            }
                            else if (var_ref.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                            {
                                // For a record variable, a subindex must be chosen. The entry with
                                // that subindex in varrecorditeminfo.items must also have a
                                // defaultValue other than the empty string. Example: choosing
                                // subindex "2" when item "2" has defaultValue "" stops with the
                                // subindex message.
                                if (PDCSubindex.SelectedItem != null)
                                {
                                    RecordItemInfo_t record_with_defualt_value = var_ref.varrecorditeminfo.items.Find(x => x.subindex == PDCSubindex.SelectedItem.ToString() && x.defaultValue!="");
                                    if (record_with_defualt_value == null)
                                    {
                                        WriteError("The referenced subindex must contain default value!\n", false);
                                        return;
                                    }
                                }
                                else
                                {
                                    WriteError("The subindex field is required because the selected variable has record type!\n", false);
                                    return;
                                }
                            }
                            else if (var_ref.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                            {
                                // For a reference variable, the datatype is resolved by the id
                                // stored in the DatatypeRef_t. A non-record datatype then needs
                                // the variable's own defaultvalue, while a record datatype falls
                                // through to the subindex rule below.
                                Datatype_t datatype_to_check = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)(var_ref.data.data)).datatypeId);
                                if (datatype_to_check.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && (var_ref.defaultvalue == null || var_ref.defaultvalue == ""))
                                {
                                    WriteError("The referenced variable must contain defaultvalue!\n", false);
                                    return;
                                }
                                // This is a separate if and not an else. A non-record datatype
                                // without a default has already returned above, so only record
                                // datatypes get here.
                                if (datatype_to_check.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                                {
                                    if (PDCSubindex.SelectedItem != null)
                                    {
                                        // The same rule as for a direct record variable applies:
                                        // the chosen subindex must have a non-empty defaultValue
                                        // in the variable's varrecorditeminfo.
                                        RecordItemInfo_t record_with_defualt_value = var_ref.varrecorditeminfo.items.Find(x => x.subindex == PDCSubindex.SelectedItem.ToString() && x.defaultValue != "");
                                        if (record_with_defualt_value == null)
                                        {
                                            WriteError("The referenced subindex must contain default value!\n", false);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        WriteError("The subindex field is required because the selected variable has record type!\n", false);
                                        return;
                                    }
                                }
                            }
                            
                            // Once the defaults pass, the variable's own type decides which parse
                            // rule PDCValue must meet before AddProcessDataFunction is called.
                            if (var_ref != null)
                            {
                                if (var_ref.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                                {
                                    // An empty-string subindex is treated the same as no
                                    // selection.
                                    if (PDCSubindex.SelectedItem != null && PDCSubindex.SelectedItem.ToString() != "")
                                    {
                                        // The record item is looked up in the RecordT_t held in
                                        // var_ref.data.data, not in varrecorditeminfo, which was
                                        // checked above. The chosen subindex has to appear in both
                                        // lists to get past here.
                                        RecordItem_t _record = ((RecordT_t)var_ref.data.data).record_items.Find(x => x.subindex == PDCSubindex.SelectedItem.ToString());
                                        if (_record != null)
                                        {
                                            // An IntegerT item accepts what sbyte.TryParse
                                            // accepts, so -128..127. For example "100" and "-5"
                                            // pass, while "200" fails.
                                            if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                            {
                                                sbyte value;
                                                if (sbyte.TryParse(PDCValue.Text, out value))
                                                {
                                                    AddProcessDataFunction(sender, e);
                                                }
                                                else
                                                    WriteError("The condition value must be Integer! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);

                                            }
                                            else if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                            {
                                                byte value;
                                                // A UIntegerT item is parsed as a byte, so 0..255.
                                                // For example "200" passes, while "-5" and "256"
                                                // fail.
                                                if (Byte.TryParse(PDCValue.Text, out value))
                                                {
                                                    AddProcessDataFunction(sender, e);
                                                }
                                                else
                                                    WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                            }
                                            else if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                                            {
                                                // A record item that itself refers to a datatype is
                                                // resolved by id. That datatype's kind picks the
                                                // parse: Boolean, byte or sbyte.
                                                Datatype_t check_datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)_record.data).datatypeId);
                                                if (check_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT)
                                                    if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                                        AddProcessDataFunction(sender, e);
                                                    else
                                                        WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);

                                                else if (check_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                                {
                                                    // TryParse always assigns its out argument, so the
                                                    // starting value 1 is overwritten whether or not
                                                    // parsing succeeds.
                                                    byte value = 1;
                                                    if (Byte.TryParse(PDCValue.Text, out value))
                                                    {
                                                        AddProcessDataFunction(sender, e);
                                                    }
                                                    else
                                                        WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                }
                                                else if (check_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                                {
                                                    // The referenced IntegerT datatype takes the sbyte
                                                    // range -128..127, the same as a direct IntegerT
                                                    // item.
                                                    sbyte value = 1;
                                                    if (sbyte.TryParse(PDCValue.Text, out value))
                                                    {
                                                        AddProcessDataFunction(sender, e);
                                                    }   
                                                    else
                                                        WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                }
                                            }
                                            else
                                            {
                                                // A record item of any other simple type is treated
                                                // as Boolean. The check is an exact text compare, so
                                                // only "0" and "1" pass, and " 1" or "01" are
                                                // rejected.
                                                if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                                    AddProcessDataFunction(sender, e);
                                                else
                                                    WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);

                                            }
                                        }
                                        else
                                            WriteError("This subindex does not exists in this variable!", false);

                                    }
                                    else
                                    {
                                        WriteError("The subindex must be selected!", false);
                                    }
                                }
                                else if (var_ref.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                {
                                    // A variable whose own type is IntegerT takes the sbyte range,
                                    // so "127" passes and "128" fails.
                                    sbyte value;
                                    if (sbyte.TryParse(PDCValue.Text, out value))
                                    {
                                        AddProcessDataFunction(sender, e);
                                    }
                                    else
                                        WriteError("The condition value must be Integer! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);

                                }
                                else if (var_ref.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                {
                                    // A variable whose own type is UIntegerT takes the byte range,
                                    // so "255" passes and "-1" fails.
                                    byte value;
                                    if (Byte.TryParse(PDCValue.Text, out value))
                                    {
                                        AddProcessDataFunction(sender, e);
                                    }
                                    else
                                        WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                }
                                else if (var_ref.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                                {
                                    // A reference variable is resolved to its datatype, and the
                                    // switch below repeats the type rules for that datatype's
                                    // kind.
                                    Datatype_t check_datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)var_ref.data.data).datatypeId);
                                    if (check_datatype != null)
                                    {
                                        // Only Boolean, UIntegerT, IntegerT and record datatypes
                                        // have a case here.
                                        switch (check_datatype.e_data_type)
                                        {
                                            case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                                                if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                                    AddProcessDataFunction(sender, e);
                                                else
                                                    WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);
                                                break;
                                            case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                                                // The switch sections share one scope in C#, which
                                                // is why this case uses value and the next one uses
                                                // value2.
                                                byte value = 1;
                                                if (Byte.TryParse(PDCValue.Text, out value))
                                                {
                                                    AddProcessDataFunction(sender, e);
                                                }
                                                else
                                                    WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                break;
                                            case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                                                sbyte value2 = 1;
                                                if (sbyte.TryParse(PDCValue.Text, out value2))
                                                {
                                                    AddProcessDataFunction(sender, e);
                                                }
                                                else
                                                    WriteError("The condition value must be Integer! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                break;
                                            case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                                                // A record datatype reached through a reference also
                                                // requires a non-empty subindex selection.
                                                if (PDCSubindex.SelectedItem != null && PDCSubindex.SelectedItem.ToString() != "")
                                                {
                                                    // Here the record items come from the referenced
                                                    // datatype's RecordT_t, not from the variable's own
                                                    // data as in the direct record case.
                                                    RecordItem_t _record = ((RecordT_t)check_datatype.data).record_items.Find(x => x.subindex == PDCSubindex.SelectedItem.ToString());
                                                    if (_record != null)
                                                    {
                                                        // From here on, each item type follows the same
                                                        // parse rules as for a direct record variable: sbyte
                                                        // for IntegerT, byte for UIntegerT, and a further
                                                        // datatype lookup for a reference.
                                                        if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                                        {
                                                            sbyte record_value;
                                                            if (sbyte.TryParse(PDCValue.Text, out record_value))
                                                            {
                                                                AddProcessDataFunction(sender, e);
                                                            }
                                                            else
                                                                WriteError("The condition value must be Integer! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);

                                                        }
                                                        else if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                                        {
                                                            byte record_value;
                                                            if (Byte.TryParse(PDCValue.Text, out record_value))
                                                            {
                                                                AddProcessDataFunction(sender, e);
                                                            }
                                                            else
                                                                WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                        }
                                                        else if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                                                        {
                                                            // A reference inside the record is resolved once
                                                            // more by id, and its kind decides between the
                                                            // Boolean, byte and sbyte checks.
                                                            Datatype_t record_datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)_record.data).datatypeId);
                                                            if (record_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT)
                                                                if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                                                    AddProcessDataFunction(sender, e);
                                                                else
                                                                    WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);

                                                            else if (record_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                                            {
                                                                byte record_value = 1;
                                                                if (Byte.TryParse(PDCValue.Text, out record_value))
                                                                {
                                                                    AddProcessDataFunction(sender, e);
                                                                }
                                                                else
                                                                    WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                            }
                                                            else if (record_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                                            {
                                                                sbyte record_value = 1;
                                                                if (sbyte.TryParse(PDCValue.Text, out record_value))
                                                                {
                                                                    AddProcessDataFunction(sender, e);
                                                                }
                                                                else
                                                                    WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Any other simple item type must be exactly "0" or
                                                            // "1".
                                                            if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                                                AddProcessDataFunction(sender, e);
                                                            else
                                                                WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);

                                                        }
                                                    }
                                                    else
                                                        WriteError("This subindex does not exists in this variable!", false);

                                                }
                                                else
                                                {
                                                    WriteError("The subindex must be selected!", false);
                                                }

                                                break;
                                        }
                                    }
                                   
                                }
                                else
                                {
                                    // A variable of any type not handled above, such as a Boolean,
                                    // must hold exactly "0" or "1".
                                    if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                        AddProcessDataFunction(sender, e);
                                    else
                                        WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);
                                }
                            }
                            else
                                WriteError("The referenced variable does not exists in the collection!", false);
                        }
                        else
                            WriteError("The value for the condition is required!", false);
                    }
                    else
                        WriteError("The condition is required because the process data collection has more than one element, please fill all the fields in the condition group box for making the condition element!", false);
                }
                else
                {
                    // The condition is optional in this branch. If a variable is still chosen, the
                    // value is validated and AddProcessDataFunction is called just as in the
                    // mandatory branch, and only with no variable selected does this method store
                    // the entry itself.
                    if (PdconditionVariableIds.SelectedItem != null && PdconditionVariableIds.SelectedItem.ToString() != "Not selected")
                    {
                        if (PDCValue.Text != "")
                        {
                            // The variable is looked up by the selected id as in the branch above.
                            // Here, though, a record variable does not have the default-value
                            // check on its subindex.
                            Variable_t_v11 var_ref = variable_collection.variables.Find(x => x.id == PdconditionVariableIds.SelectedItem.ToString());
                            
                            // A variable of any simple type must carry a non-empty defaultvalue
                            // before its condition value is parsed.
                            if (var_ref.data.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && var_ref.data.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_REF)
                            {
                                if (var_ref.defaultvalue == null || var_ref.defaultvalue == "")
                                {
                                    WriteError("The referenced variable must contain defaultvalue!", false);
                                    return;
                                }
                            }

                            // A reference to a non-record datatype needs the variable's
                            // defaultvalue. A reference to a record datatype gets no default-value
                            // check in this branch.
                            if (var_ref.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                            {
                                Datatype_t datatype_to_check = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)(var_ref.data.data)).datatypeId);
                                if (datatype_to_check.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && (var_ref.defaultvalue == null || var_ref.defaultvalue == ""))
                                {
                                    WriteError("The referenced variable must contain defaultvalue!\n", false);
                                    return;
                                }
                            }

                            if (var_ref != null)
                            {
                                // The type dispatch below is the same as in the mandatory branch:
                                // records need a subindex, integers are range-checked and other
                                // types are read as Boolean.
                                if (var_ref.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                                {
                                    if (PDCSubindex.SelectedItem != null && PDCSubindex.SelectedItem.ToString() != "")
                                    {
                                        // The subindex is matched as text against the record items
                                        // in the variable's RecordT_t data.
                                        RecordItem_t _record = ((RecordT_t)var_ref.data.data).record_items.Find(x => x.subindex == PDCSubindex.SelectedItem.ToString());
                                        if (_record != null)
                                        {
                                            if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                            {
                                                sbyte value;
                                                // An IntegerT item is limited to -128..127 by the
                                                // sbyte parse.
                                                if (sbyte.TryParse(PDCValue.Text, out value))
                                                {
                                                    AddProcessDataFunction(sender, e);
                                                }
                                                else
                                                    WriteError("The condition value must be Integer! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);

                                            }
                                            else if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                            {
                                                byte value;
                                                // A UIntegerT item is limited to 0..255 by the byte
                                                // parse.
                                                if (Byte.TryParse(PDCValue.Text, out value))
                                                {
                                                    AddProcessDataFunction(sender, e);
                                                }
                                                else
                                                    WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                            }
                                            else if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                                            {
                                                // A record item that refers to a datatype takes its
                                                // parse rule from the resolved datatype's kind.
                                                Datatype_t check_datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)_record.data).datatypeId);
                                                if (check_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT)
                                                    if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                                        AddProcessDataFunction(sender, e);
                                                    else
                                                        WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);

                                                else if (check_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                                {
                                                    byte value = 1;
                                                    if (Byte.TryParse(PDCValue.Text, out value))
                                                    {
                                                        AddProcessDataFunction(sender, e);
                                                    }
                                                    else
                                                        WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                }
                                                else if (check_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                                {
                                                    sbyte value = 1;
                                                    if (sbyte.TryParse(PDCValue.Text, out value))
                                                    {
                                                        AddProcessDataFunction(sender, e);
                                                    }
                                                    else
                                                        WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                }
                                            }
                                            else
                                            {
                                                // Any other simple item type passes only with the
                                                // exact text "0" or "1".
                                                if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                                    AddProcessDataFunction(sender, e);
                                                else
                                                    WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);

                                            }
                                        }
                                        else
                                            WriteError("This subindex does not exists in this variable!", false);

                                    }
                                    else
                                    {
                                        WriteError("The subindex must be selected!", false);
                                    }
                                }
                                else if (var_ref.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                {
                                    sbyte value;
                                    // For an IntegerT variable, "-128" passes and "-129" fails.
                                    if (sbyte.TryParse(PDCValue.Text, out value))
                                    {
                                        AddProcessDataFunction(sender, e);
                                    }
                                    else
                                        WriteError("The condition value must be Integer! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);

                                }
                                else if (var_ref.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                {
                                    byte value;
                                    // For a UIntegerT variable, "0" passes and "-1" fails.
                                    if (Byte.TryParse(PDCValue.Text, out value))
                                    {
                                        AddProcessDataFunction(sender, e);
                                    }
                                    else
                                        WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                }
                                else if (var_ref.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                                {
                                    // A reference variable is resolved to its datatype, and that
                                    // datatype's kind selects the case below.
                                    Datatype_t check_datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)var_ref.data.data).datatypeId);
                                    if (check_datatype != null)
                                    {
                                        switch (check_datatype.e_data_type)
                                        {
                                            case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                                                if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                                    AddProcessDataFunction(sender, e);
                                                else
                                                    WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);
                                                break;
                                            case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                                                byte value = 1;
                                                if (Byte.TryParse(PDCValue.Text, out value))
                                                {
                                                    AddProcessDataFunction(sender, e);
                                                }
                                                else
                                                    WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                break;
                                            case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                                                // As in the switch above, this case needs a name
                                                // other than value because all switch sections share
                                                // one scope.
                                                sbyte value2 = 1;
                                                if (sbyte.TryParse(PDCValue.Text, out value2))
                                                {
                                                    AddProcessDataFunction(sender, e);
                                                }
                                                else
                                                    WriteError("The condition value must be Integer! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                break;
                                            case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                                                // A record datatype reached through the reference
                                                // requires the subindex to be selected and
                                                // non-empty.
                                                if (PDCSubindex.SelectedItem != null && PDCSubindex.SelectedItem.ToString() != "")
                                                {
                                                    // The record items come from the referenced
                                                    // datatype, so the chosen subindex must exist there.
                                                    RecordItem_t _record = ((RecordT_t)check_datatype.data).record_items.Find(x => x.subindex == PDCSubindex.SelectedItem.ToString());
                                                    if (_record != null)
                                                    {
                                                        if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                                        {
                                                            sbyte record_value;
                                                            if (sbyte.TryParse(PDCValue.Text, out record_value))
                                                            {
                                                                AddProcessDataFunction(sender, e);
                                                            }
                                                            else
                                                                WriteError("The condition value must be Integer! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);

                                                        }
                                                        else if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                                        {
                                                            byte record_value;
                                                            if (Byte.TryParse(PDCValue.Text, out record_value))
                                                            {
                                                                AddProcessDataFunction(sender, e);
                                                            }
                                                            else
                                                                WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                        }
                                                        else if (_record.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                                                        {
                                                            // A reference in the record item is resolved again
                                                            // by id to pick the Boolean, byte or sbyte rule.
                                                            Datatype_t record_datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)_record.data).datatypeId);
                                                            if (record_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT)
                                                                if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                                                    AddProcessDataFunction(sender, e);
                                                                else
                                                                    WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);

                                                            else if (record_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                                            {
                                                                byte record_value = 1;
                                                                if (Byte.TryParse(PDCValue.Text, out record_value))
                                                                {
                                                                    AddProcessDataFunction(sender, e);
                                                                }
                                                                else
                                                                    WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                            }
                                                            else if (record_datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                                                            {
                                                                sbyte record_value = 1;
                                                                if (sbyte.TryParse(PDCValue.Text, out record_value))
                                                                {
                                                                    AddProcessDataFunction(sender, e);
                                                                }
                                                                else
                                                                    WriteError("The condition value must be UInteger! This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values.", false);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A record item of any other simple type accepts
                                                            // only "0" or "1".
                                                            if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                                                AddProcessDataFunction(sender, e);
                                                            else
                                                                WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);

                                                        }
                                                    }
                                                    else
                                                        WriteError("This subindex does not exists in this variable!", false);

                                                }
                                                else
                                                {
                                                    WriteError("The subindex must be selected!", false);
                                                }

                                                break;
                                        }
                                    }
                                   
                                }
                                else
                                {
                                    // A variable of any remaining type must hold exactly "0" or
                                    // "1".
                                    if (PDCValue.Text == "0" || PDCValue.Text == "1")
                                        AddProcessDataFunction(sender, e);
                                    else
                                        WriteError("The condition value must be Boolean (0 for false and 1 for true)!", false);
                                }
                            }
                            else
                                WriteError("The referenced variable does not exists in the collection!", false);
                        }
                    }
                    else
                    {
                        
                       
                        // Case for editation
                        if (CancelEditingProcessDataButton.Enabled)
                        {
                            // Check if new Id is already used
                            if (proces_data.id != proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index].id)
                            { // user changed id??
                                // The selected tree node's index is taken as the position of the
                                // stored entry. That only holds while the tree order matches the
                                // list order.
                                if (proces_data_collection.processdata.Exists(x => x.id == proces_data.id)) // used in collection?
                                {
                                    WriteError("The new id is already used in the collection!", false);
                                    return;
                                }
                                
                                // The id is also searched across the other collections. Here the
                                // fourth flag is false, while the add path passes true; the
                                // process data list itself has just been searched directly above.
                                if (CheckIdinCollections(proces_data.id, true, true, false, true))
                                {
                                    WriteError("This new Id is already exists in one collection (datatype, variable, process data or menu)!", true);
                                    return;
                                }
                            }

                            // No condition variable is selected in this branch, so any condition
                            // carried by the edited entry is dropped before it is stored.
                            proces_data.condition = null;

                            // Before deleting the extended process data the references needs to be deleted

                            // ------ return + reset datatypes and menu-------------------------------------------------------
                            if (clear_processdata_references)
                            { // user disabled the processdata inout/output
                                ClearMenuReference("V_ProcessDataInput");// V_ProcessDataInput sets the processdata in reference to 0 in all menus
                                ClearMenuReference("V_ProcessDataOutput");// V_ProcessDataOutput sets the processdata out reference to 0 in all menus
                                // The old stored entry is passed while it still sits at the
                                // selected index. Its references therefore have to be removed
                                // before the RemoveAt below.
                                DeletProcessDataRefFunction(proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index]);
                                
                            }

                          
                            // ------ Update all references with new IO-Link Process Data Configuration name ------
                            else
                            {
                                // If renaming the references fails, the failure is ignored and the
                                // entry is still stored.
                                try
                                {
                                    // Only the parts present in the old entry are compared. Each
                                    // call gets the old id together with a temporary ProcessData_t
                                    // that carries only the new input or only the new output part.
                                    if (proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index].processdatain != null)
                                        CheckNameChanged(
                                            proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index].processdatain.id,
                                            new ProcessData_t { processdatain = proces_data.processdatain });
                                    if (proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index].processdataout != null)
                                        CheckNameChanged(
                                            proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index].processdataout.id,
                                            new ProcessData_t { processdataout = proces_data.processdataout });
                                }
                                catch
                                {
                                }
                            }

                            // After removal and append, the edited entry sits at the end of the
                            // list, no longer at its old position. All reads through the selected
                            // index have to happen before this line.
                            proces_data_collection.processdata.RemoveAt(ProcessDataCollectionTreeView.SelectedNode.Index);
                            proces_data_collection.processdata.Add(proces_data);
                            // The refresh comes after the list change so that it reflects the
                            // replaced entry.
                            refresh_ProcessData();
                            ProcessDataCommentTextBox.ResetText();
                            // The comment box gets its placeholder text back once it has been
                            // cleared.
                            ProcessDataCommentTextBox.Text = "Leave a comment:";
                            PdconditionVariableIds.SelectedItem = null;
                            PDCSubindex.SelectedItem = null;
                            PDCValue.ResetText();
                            // A fresh ProcessData_t is created because the stored object now lives
                            // in the list. Without it, later form edits would change the stored
                            // entry.
                            proces_data = new ProcessData_t();
                            // The wizard is stepped back from step 4 down to step 2, in reverse
                            // order.
                            PDStep4BackFunction();
                            BackStep3Function();
                            PDStep2BackFunction();
                            ProcessDataId.ResetText();

                            // The buttons return to the state where no entry is being edited, and
                            // a new process data entry can be started.
                            EditProcessData.Enabled = false;
                            DeletProcessData.Enabled = false;
                            btnNewProcessData.Enabled = true;
                            CancelEditingProcessDataButton.Enabled = false;
                            SaveToAddCollection(CancelEditingProcessDataButton, AddCondition, ProcessDataCollectionTreeView);
                            editProcessDataFlag = false;
                            // Only the edit path re-enables the two bit-length fields.
                            PDinBitlength.Enabled = true;
                            PDoutBitlength.Enabled = true;
                            // The flag is reset so that the next commit does not clear the menu
                            // references again.
                            clear_processdata_references = false;

                        }
                        else // adding process data
                        {
                            // A new entry's id must not appear in any collection. All four flags
                            // are true here, unlike the edit check.
                            if (CheckIdinCollections(proces_data.id, true, true, true, true))
                            {
                                WriteError("This Id is already exists in one collection (datatype, variable, process data or menu)!", true);
                                return;
                            }
                            
                            // When adding, only the menu references are cleared, since there is no
                            // stored entry whose references need deleting.
                            if (clear_processdata_references)
                            { // user disabled the processdata inout/output
                                ClearMenuReference("V_ProcessDataInput");// V_ProcessDataInput sets the processdata in reference to 0 in all menus
                                ClearMenuReference("V_ProcessDataOutput");// V_ProcessDataOutput sets the processdata out reference to 0 in all menus
                            }

                            // An entry added without a condition variable never stores a
                            // condition.
                            proces_data.condition = null;
                            // New entries are appended to the end of the list.
                            proces_data_collection.processdata.Add(proces_data);
                            refresh_ProcessData();
                            ProcessDataCommentTextBox.ResetText();
                            ProcessDataCommentTextBox.Text = "Leave a comment:";
                            PdconditionVariableIds.SelectedItem = null;
                            PDCSubindex.SelectedItem = null;
                            PDCValue.ResetText();
                            // A new instance is made here too, so later form edits do not change
                            // the entry that was just stored.
                            proces_data = new ProcessData_t();
                            // The wizard steps back in the same 4, 3, 2 order as in the edit path.
                            PDStep4BackFunction();
                            BackStep3Function();
                            PDStep2BackFunction();
                            ProcessDataId.ResetText();

                            EditProcessData.Enabled = false;
                            DeletProcessData.Enabled = false;
                            btnNewProcessData.Enabled = true;
                            CancelEditingProcessDataButton.Enabled = false;
                            // The collection controls are reset in the same way as after an edit.
                            SaveToAddCollection(CancelEditingProcessDataButton, AddCondition, ProcessDataCollectionTreeView);
                            editProcessDataFlag = false;
                            // The reference-clearing flag is reset so that the next add or edit
                            // starts without it.
                            clear_processdata_references = false;
                        }
                    }
                }
            }
            catch 
            {

            }
        }
    }
}
