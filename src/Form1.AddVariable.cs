/*
 * Drives the variable tab of the form. Two operation-mode selectors describe the chosen mode in
 * ModeLabel and OperateRTB and decide whether CompatibleWithComboBox can be used.
 * AddVariableToCollection_Click copies the form fields into the shared working object local_var
 * and runs a chain of checks: ISDU support, id pattern and uniqueness, index range and uniqueness,
 * name, access right, datatype, and a default value checked by CheckDefaultValue. On success it
 * hands off to AddVariable, which stores local_var, re-sorts the list by numeric index and calls
 * ResetVariableFields to start a fresh local_var. Every rejection goes through WriteError to the
 * error tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        #region variable tab methods
        //invoked when a new operate type is selected from the list
        private void OperateTypecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so only the cases that set it again leave it true. Indices 9 to 13,
            // and any index outside the switch, end with it false.
            _make_ioddv10 = false;
            if (OperateTypecomboBox.SelectedItem != null)
            {
                // Label and text box are emptied before the switch, so an index without a case
                // leaves both blank instead of showing the previous mode.
                ModeLabel.Text = "";
                OperateRTB.ResetText();
                switch (OperateTypecomboBox.SelectedIndex)
                {
                    // Each case puts a fixed mode name in ModeLabel and a fixed summary of
                    // on-request and process data sizes in OperateRTB. The texts are for display
                    // only and nothing here parses them.
                    case 0: ModeLabel.Text = "Operate type: TYPE_0";
                        OperateRTB.AppendText("On-request Data(Octets): 1\nProcess Data in: 0 bit\nProcess Data out: 0");
                        _make_ioddv10 = true;
                        // Forces the pre-operate selector to its fifth entry. When the index
                        // actually changes, setting it raises
                        // PreOperateTypecomboBox_SelectedIndexChanged before this handler
                        // continues. That handler also empties ModeLabel and OperateRTB, applies
                        // its compatibility rule and calls CalculateCodedMsequence.
                        PreOperateTypecomboBox.SelectedIndex = 4;
                        break;
                    case 1:
                        ModeLabel.Text = "Operate type: TYPE_1_2";
                        OperateRTB.AppendText("On-request Data(Octets): 2\nProcess Data in: 0 bit\nProcess Data out: 0");
                        _make_ioddv10 = true;
                        PreOperateTypecomboBox.SelectedIndex = 4;
                        break;
                    case 2:
                        // Indices 2 and 3 show the same mode label and differ only in the
                        // on-request size shown, 8 versus 32 octets.
                        ModeLabel.Text = "Operate type: TYPE_1_V";
                        OperateRTB.AppendText("On-request Data(Octets): 8\nProcess Data in: 0 bit\nProcess Data out: 0");
                        _make_ioddv10 = true;
                        break;
                    case 3:
                        ModeLabel.Text = "Operate type: TYPE_1_V";
                        OperateRTB.AppendText("On-request Data(Octets): 32\nProcess Data in: 0 bit\nProcess Data out: 0");
                        _make_ioddv10 = true;
                        break;
                    case 4:
                        ModeLabel.Text = "Operate type: TYPE_2_1";
                        OperateRTB.AppendText("On-request Data(Octets): 1\nProcess Data in: 1..8 bit\nProcess Data out: 0");
                        _make_ioddv10 = true;
                        break;
                    case 5:
                        ModeLabel.Text = "Operate type: TYPE_2_2";
                        OperateRTB.AppendText("On-request Data(Octets): 1\nProcess Data in: 9..16 bit\nProcess Data out: 0");
                        _make_ioddv10 = true;
                        break;
                    case 6:
                        ModeLabel.Text = "Operate type: TYPE_2_3";
                        OperateRTB.AppendText("On-request Data(Octets): 1\nProcess Data in: 0\nProcess Data out: 1..8 bit");
                        _make_ioddv10 = true;
                        break;
                    case 7:
                        ModeLabel.Text = "Operate type: TYPE_2_4";
                        OperateRTB.AppendText("On-request Data(Octets): 1\nProcess Data in: 0\nProcess Data out: 9..16 bit");
                        _make_ioddv10 = true;
                        break;
                    case 8:
                        ModeLabel.Text = "Operate type: TYPE_2_5";
                        OperateRTB.AppendText("On-request Data(Octets): 1\nProcess Data in: 1..8 bit\nProcess Data out: 1..8 bit");
                        _make_ioddv10 = true;
                        break;
                    case 9:
                        ModeLabel.Text = "Operate type: TYPE_2_6";
                        // From index 9 the summaries list two alternative in/out combinations.
                        // This case and the next four leave _make_ioddv10 false.
                        OperateRTB.AppendText("On-request Data(Octets): 1\nProcess Data in: 9..16 bit\nProcess Data out: 1..16 bit\nOR \nProcess Data in: 1..16 bit\nProcess Data out: 9..16 bit");
                        break;
                    case 10:
                        ModeLabel.Text = "Operate type: TYPE_2_V_1OD";
                        OperateRTB.AppendText("On-request Data(Octets): 1\nProcess Data in: 0..32 octet\nProcess Data out: 3..32 octet\nOR \nProcess Data in: 3..32 octet\nProcess Data out: 0..32 octet");
                        break;
                    case 11:
                        ModeLabel.Text = "Operate type: TYPE_2_V_2OD";
                        OperateRTB.AppendText("On-request Data(Octets): 2\nProcess Data in: >0 bit, octets\nProcess Data out: ≥0 bit, octets\nOR \nProcess Data in: ≥0 bit, octets\nProcess Data out: >0 bit, octets");
                        break;
                    case 12:
                        ModeLabel.Text = "Operate type: TYPE_2_V_8OD";
                        OperateRTB.AppendText("On-request Data(Octets): 8\nProcess Data in: >0 bit, octets\nProcess Data out: ≥0 bit, octets\nOR \nProcess Data in: ≥0 bit, octets\nProcess Data out: >0 bit, octets");
                        break;
                    case 13:
                        ModeLabel.Text = "Operate type: TYPE_2_V_32OD";
                        OperateRTB.AppendText("On-request Data(Octets): 32\nProcess Data in: >0 bit, octets\nProcess Data out: ≥0 bit, octets\nOR \nProcess Data in: ≥0 bit, octets\nProcess Data out: >0 bit, octets");
                        break;
                    case 14:
                        ModeLabel.Text = "Operate type: TYPE_Interleaved";
                        OperateRTB.AppendText("On-request Data(Octets): 2\nProcess Data in: 0..32 octet\nProcess Data out: 3..32 octet\nOR \nProcess Data in: 3..32 octet\nProcess Data out: 0..32 octet");
                        _make_ioddv10 = true;
                        PreOperateTypecomboBox.SelectedIndex = 4;
                        break;
                }
                // Same rule as in the pre-operate handler. An operate index above 8 (9 to 14), or
                // a pre-operate item reading "Legacy Device", pins the compatibility choice to
                // "Not defined" and locks the combo. Example: index 10 disables it; index 5 with a
                // non-legacy pre-operate item enables it.
                if (OperateTypecomboBox.SelectedIndex > 8 || (PreOperateTypecomboBox.SelectedItem != null && PreOperateTypecomboBox.SelectedItem.ToString() == "Legacy Device"))
                {
                    CompatibleWithComboBox.SelectedItem = "Not defined";
                    CompatibleWithComboBox.Enabled = false;
                }
                else
                    CompatibleWithComboBox.Enabled = true;
                // Recalculated after each non-null selection so the coded M-sequence follows the
                // new operate type together with the current pre-operate type.
                CalculateCodedMsequence();
            }

        }

        //invoked when a new pre operate type is selected from the list
        private void PreOperateTypecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection leaves the label, text box and compatibility combo as they were.
            if (PreOperateTypecomboBox.SelectedItem != null)
            {
                ModeLabel.Text = "";
                OperateRTB.ResetText();
                // Only indices 0 to 3 have a description. Any other index, including the fifth
                // entry forced by the operate handler, leaves ModeLabel and OperateRTB empty after
                // the reset above.
                switch (PreOperateTypecomboBox.SelectedIndex)
                {
                    // The pre-operate summaries give the on-request size and a minimum recovery
                    // time in bit times instead of process data sizes.
                    case 0: ModeLabel.Text = "Preoperate type: TYPE_0";
                        OperateRTB.AppendText("On-request Data(Octets): 1\nMinimum recovery time: 100 Tbit\n");
                        break;
                    case 1:
                        ModeLabel.Text = "Preoperate type: TYPE_1_2";
                        OperateRTB.AppendText("On-request Data(Octets): 2\nMinimum recovery time: 100 Tbit\n"); break;
                    case 2:
                        ModeLabel.Text = "Preoperate type: TYPE_1_V";
                        OperateRTB.AppendText("On-request Data(Octets): 8\nMinimum recovery time: 210 Tbit\n"); break;
                    case 3:
                        ModeLabel.Text = "Preoperate type: TYPE_1_V";
                        OperateRTB.AppendText("On-request Data(Octets): 32\nMinimum recovery time: 550 Tbit\n"); break;
                }

                // Mirrors the operate handler's rule, so the compatibility combo ends in the same
                // state whichever selector changed last. SelectedItem is known non-null here, so
                // only the operate side needs a null check.
                if (PreOperateTypecomboBox.SelectedItem.ToString() == "Legacy Device" || (OperateTypecomboBox.SelectedItem != null && OperateTypecomboBox.SelectedIndex > 8))
                {
                    CompatibleWithComboBox.SelectedItem = "Not defined";
                    CompatibleWithComboBox.Enabled = false;
                }
                else
                    CompatibleWithComboBox.Enabled = true;
                // Recalculated here as well, so a change of either selector alone updates the
                // coded M-sequence.
                CalculateCodedMsequence();
            }

        }

        // this function writes the messages coming from the variable tab to the error tab

        /// <summary>
        /// Same as Console.WriteLine, but it writes the output message to the errorRTB
        /// </summary>
        /// <param name="message"></param>
        /// <param name="resetdisplay"></param>
        private void WriteError(string message, bool resetdisplay = true)
        {
            // By default the error box is cleared so only the newest message shows. Passing false
            // appends instead, which lets a caller add its message below one already written, for
            // example by CheckDefaultValue.
            if (resetdisplay)
                errorRTB.ResetText();
            // Brings the page holding errorRTB to the front so the message is visible at once.
            tabControl4.SelectedTab = tabPage11;
            errorRTB.AppendText(message + "\n");
            // When the form is narrower than 1250 pixels the status strip is made visible as an
            // extra hint. Nothing in this method hides it again.
            if (this.Size.Width < 1250)
            {
                errorStatusStrip.Visible = true;
            }
        }

        //invoked in tab changing phase
        //updates the pdc tab variable list matched wizh varibale tab ids
        private void tabControl2_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Rebuilds the process data condition variable list when ProcessDataCollection is the
            // selected tab, so variable ids added or renamed on the variable tab show up there.
            if (tabControl2.SelectedTab == ProcessDataCollection)
            {
                // With nothing chosen, or the "Not selected" entry, a plain rebuild is enough.
                if (PdconditionVariableIds.SelectedItem == null || PdconditionVariableIds.SelectedItem.ToString() == "Not selected")
                    PopulatePDCvariables();
                else
                {
                    // The chosen item text is saved and assigned again after PopulatePDCvariables
                    // refills the list, so the user's choice survives the rebuild.
                    string old = PdconditionVariableIds.SelectedItem.ToString();
                    PopulatePDCvariables();
                    PdconditionVariableIds.SelectedItem = old;
                }
            }
        }

        //2^power calculations
        private ulong PowerOfTwo(int power)
        {
            // Starts at 2 and doubles power - 1 more times, giving 2^power for power of 1 or more.
            // Example: power 8 doubles 2 seven times, giving 256. For power 0 or 1 the loop never
            // runs and 2 is returned. The callers in this file pass only bit lengths below 48, so
            // the product stays well inside ulong.
            ulong product = 2;
            for (int x = 1; x < power; x++)
            {
                product = product * 2;
            }

            return product;
        }


        // checks if a defined default value is valid based on the variables datatype
        private bool CheckDefaultValue(string defValue, Datatype_t datatype)
        {
            // Returns true only when defValue parses as the datatype and, for integers under 48
            // bits, fits the bit length. Range failures also write a specific message through
            // WriteError, which clears the error box. Parse failures return false without a
            // message.
            switch (datatype.e_data_type)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    // Only the literal strings "0" and "1" are accepted; "true" or "2" return
                    // false.
                    if (defValue != "0" && defValue != "1")
                        return false;
                    else
                        return true;

                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    // Range checking is done only below 48 bits. At 48 bits or more the default is
                    // accepted without even being parsed.
                    if (Convert.ToInt16(((UIntegerT_t)datatype.data).bitlength) < 48)
                    {
                        UInt64 value = 0;
                        if (UInt64.TryParse(defValue, out value))
                        {
                            // An n-bit unsigned value must be below 2^n. With bitlength 8 the
                            // limit is 256, so "255" passes and "256" fails with the range
                            // message. A negative string fails TryParse and returns false
                            // silently.
                            if (value < PowerOfTwo(Convert.ToInt32(((UIntegerT_t)datatype.data).bitlength)))
                                return true;
                            else
                            {
                                WriteError("The default value is in invalid range, please check the bitlength of the defined uinteger!");
                                return false;
                            }
                        }
                        else
                            return false;
                    }
                    else
                        return true;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:

                    long longvalue = 0;
                    // Unlike the unsigned case, the text is parsed before the bit-length test, so
                    // a non-numeric default fails even at 48 bits or more.
                    if (long.TryParse(defValue, out longvalue))
                    {
                        if (Convert.ToInt16(((IntegerT_t)datatype.data).bitlength) < 48)
                        {
                            // Two's-complement bounds: min is -(2^n)/2 and max is 2^n/2 - 1. For
                            // bitlength 8, 2^8 = 256 gives min -128 and max 127, so "-129" and
                            // "128" both fail with the range message.
                            Int64 min = Convert.ToInt64((long)PowerOfTwo(Convert.ToInt32(((IntegerT_t)datatype.data).bitlength)) / -2L);
                            Int64 max = Convert.ToInt64((PowerOfTwo(Convert.ToInt32(((IntegerT_t)datatype.data).bitlength)) / (UInt64)2) - 1);

                            if (longvalue >= min && longvalue <= max)
                                return true;
                            else
                            {
                                WriteError("The default value is in invalid range, please check the bitlength of the defined integer!");
                                return false;
                            }
                        }
                        else
                            return true;
                    }
                    else
                        return false;

                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    float floatvalue = 0;
                    // Any text float.TryParse accepts under the current culture passes; there is
                    // no range check beyond parsing.
                    if (float.TryParse(defValue, out floatvalue))
                        return true;
                    else
                        return false;

                // String and octet string defaults are accepted as typed, without inspection.
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    return true;

                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    return true;

                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    System.DateTime result;
                    // Passes whenever DateTime.TryParse accepts the text under the current
                    // culture.
                    if (System.DateTime.TryParse(defValue, out result))
                        return true;
                    else
                        return false;


                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    System.TimeSpan ts;
                    // Passes whenever TimeSpan.TryParse accepts the text, for example "01:30:00".
                    if (System.TimeSpan.TryParse(defValue, out ts))
                        return true;
                    else
                        return false;

                case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                    // Arrays are validated against their element type, whose details sit in the
                    // array's own data field rather than in datatype.data. The whole default
                    // string is checked as a single element value, using the same rules as the
                    // scalar cases above.
                    switch (((ArrayT_t)(datatype.data)).simpledatatype)
                    {
                        case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                            if (defValue != "0" && defValue != "1")
                                return false;
                            else
                                return true;

                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                            // Same 48-bit threshold as scalars: wider unsigned elements are
                            // accepted without parsing.
                            if (Convert.ToInt16(((UIntegerT_t)((ArrayT_t)(datatype.data)).data).bitlength) < 48)
                            {
                                UInt64 value = 0;
                                if (UInt64.TryParse(defValue, out value))
                                {
                                    // Same bound as the scalar case: an 8-bit element accepts 0 to
                                    // 255.
                                    if (value < PowerOfTwo(Convert.ToInt32(((UIntegerT_t)((ArrayT_t)(datatype.data)).data).bitlength)))
                                        return true;
                                    else
                                    {
                                        WriteError("The default value is in invalid range, please check the bitlength of the defined uinteger!");
                                        return false;
                                    }
                                }
                                else
                                    return false;
                            }
                            else
                                return true;
                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:

                            // longvalue, floatvalue, result and ts were declared in earlier
                            // sections; switch sections share one scope, so they are reused here
                            // rather than declared again.
                            longvalue = 0;
                            if (long.TryParse(defValue, out longvalue))
                            {
                                if (Convert.ToInt16(((IntegerT_t)((ArrayT_t)(datatype.data)).data).bitlength) < 48)
                                {
                                    // Same bounds computed from the element bit length. For
                                    // example, bitlength 16 accepts -32768 to 32767.
                                    Int64 min = Convert.ToInt64((long)PowerOfTwo(Convert.ToInt32(((IntegerT_t)((ArrayT_t)(datatype.data)).data).bitlength)) / -2L);
                                    Int64 max = Convert.ToInt64((PowerOfTwo(Convert.ToInt32(((IntegerT_t)((ArrayT_t)(datatype.data)).data).bitlength)) / (UInt64)2) - 1);

                                    if (longvalue >= min && longvalue <= max)
                                        return true;
                                    else
                                    {
                                        WriteError("The default value is in invalid range, please check the bitlength of the defined integer!");
                                        return false;
                                    }
                                }
                                else
                                    return true;
                            }
                            else
                                return false;

                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                            floatvalue = 0;
                            if (float.TryParse(defValue, out floatvalue))
                                return true;
                            else
                                return false;

                        case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                            return true;
                        case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                            return true;
                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                            if (System.DateTime.TryParse(defValue, out result))
                                return true;
                            else
                                return false;


                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                            if (System.TimeSpan.TryParse(defValue, out ts))
                                return true;
                            else
                                return false;
                    }
                    // An element type without a case, such as a record, leaves the inner switch
                    // and ends at the final return false.
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    // A reference is resolved by id in datatype_collection and checked recursively
                    // against the datatype it names. An id that is not found returns false, and a
                    // chain of references is followed one level per call.
                    Datatype_t _datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)(datatype.data)).datatypeId);
                    if (_datatype != null)
                        return CheckDefaultValue(defValue, _datatype);
                    break;
            }
            // Reached for record types, unresolved references, array element types without a case
            // and any other datatype kind.
            return false;
        }

        private void ResetVariableFields()
        {
            // The id box is cleared and refilled with "V_", so the next id starts with that
            // prefix.
            varID.ResetText(); varID.Text = "V_";
            varINDEX.ResetText();
            varNameBox.ResetText();
            varDescriptionBox.ResetText();
            defaultValuevarBox.ResetText();
            // "default" in these combos means the attribute is left unset; the click handler turns
            // that choice into null.
            MOdifiesOtherVarcomboBox.SelectedItem = "default";
            DynamiccomboBox.SelectedItem = "default";
            excludedfromdatastoragecomboBox.SelectedItem = "default";
            ReadcheckBox.Checked = false;
            WritecheckBox.Checked = false;
            VariableDatatypeInfoRTB.ResetText();
            // Replaces the working variable with a new object. AddVariable calls this only after
            // adding local_var to the collection, so the stored object is kept and later edits go
            // to the fresh one.
            local_var = new Variable_t_v11();
            VariableCommentTextBox.ResetText();
            // The click handler compares against exactly this placeholder to tell that no comment
            // was typed, so both texts must change together.
            VariableCommentTextBox.Text = "Leave a comment:";
            EditVariable.Text = "Edit";

        }

        //some common task when a variable have been added either by modification or adding
        private void AddVariable()
        {
            // Any older copy of the variable must already be removed; the edit path does that just
            // before calling this method.
            variable_collection.variables.Add(local_var);
            // Sorted by index parsed as a number, not as text, so "48" comes before "256", which
            // string order would reverse. Int16 holds up to 32767, above the largest index the
            // click handler accepts, 20479.
            variable_collection.variables.Sort((x, y) => Convert.ToInt16(x.index).CompareTo(Convert.ToInt16(y.index)));
            refresh_Variable();
            ResetVariableFields();
            // The decision to clear references applies to one save only, so it is reset for the
            // next variable.
            clear_variable_references = false;
            InitializeDependencyTreeView(VariableDepencendyTreeView);
        }
        #endregion

        //invoked when the add/make variable button is pressed adds a variable to the collection
        private void AddVariableToCollection_Click(object sender, EventArgs e)
        {
            // Cleared once up front; most later failures clear it again through WriteError.
            errorRTB.ResetText();

            // Set only in the edit path when the id changes. After all checks pass, menu
            // references are then moved from the old id to the new one.
            bool renameReferences = false;

            // In edit mode this becomes the stored variable being changed. In add mode, or if the
            // lookup below fails, it stays a new empty object.
            Variable_t_v11 local = new Variable_t_v11();

            // Variables can be added or edited only when ISDU is "Supported"; any other choice
            // ends with the message at the bottom.
            if (ISDUcomboBox.SelectedItem.ToString() == "Supported")
            {
                // An empty id, or one that id_regex does not match, is rejected before either path
                // runs.
                if (varID.Text != "" && id_regex.IsMatch(varID.Text))
                {
                    // An enabled cancel button marks edit mode, meaning the variable selected in
                    // VariablesTreeView is being changed. Otherwise a new variable is added.
                    if (CancelVariableEditingButton.Enabled)
                    {
                        try
                        {
                            // Finds the stored variable by comparing the selected node text with
                            // GetTreeViewName and taking the first match. If no node is selected
                            // or nothing matches, the empty catch swallows the exception, local
                            // stays a new object and the id checks are skipped.
                            local = variable_collection.variables.FindAll(x => x.GetTreeViewName() == VariablesTreeView.SelectedNode.Text)[0];

                            // Uniqueness is checked only when the id changes, so saving without
                            // renaming does not clash with the variable's own id. Both the
                            // variable list and the other collections searched by
                            // CheckIdinCollections are consulted.
                            if (local.id != varID.Text)
                            {
                                if (variable_collection.variables.Exists(x => x.id == varID.Text))
                                {
                                    WriteError("The new ID is already used!");
                                    return;
                                }
                                else if (CheckIdinCollections(varID.Text, true, false, true, true))
                                {
                                    WriteError("This Id is already exists in one collection (datatype, variable, process data or menu)!");
                                    return;
                                }
                                renameReferences = true; //note that the ID shall be renamed 
                            }
                        }
                        catch { }

                        // Indices accepted in edit mode are 13, 14, 15, 24, 25, 48 to 254 and 256
                        // to 20479. For example, 255, 20480 and any non-numeric text are rejected.
                        if (varINDEX.Text != "" && int.TryParse(varINDEX.Text, out int index) &&
                            (index >= 48 && index <= 254 || (index >= 256 && index <= 20479) || index == 24 || index == 25 || index == 13 || index == 15 || index == 14))
                        {
                            try
                            {
                                // Like the id, the index must be unique only when it changes, so
                                // an unchanged index may equal the variable's own.
                                if (local.index != varINDEX.Text)
                                {
                                    if (variable_collection.variables.Exists(x => x.index == varINDEX.Text))
                                    {
                                        WriteError("The new index is already used!");
                                            return;
                                    }
                                }
                            }
                            catch { }
                            if (varNameBox.Text != "")
                            {
                                // At least one access box must be ticked, giving read-only,
                                // write-only or read-write.
                                if (ReadcheckBox.Checked || WritecheckBox.Checked)
                                {
                                    // Spaces typed in the id are stored as underscores.
                                    string temp = varID.Text.Replace(" ", "_");
                                    local_var.id = temp;
                                    local_var.index = varINDEX.Text;
                                    // The values go into local_var, the working object that
                                    // already carries the datatype in data. AddVariable stores
                                    // this object later; the stored copy in local is only read,
                                    // for its old id and access right.
                                    if (!ReadcheckBox.Checked)
                                        local_var.accesright.read = false;
                                    else
                                        local_var.accesright.read = true;
                                    if (!WritecheckBox.Checked)
                                        local_var.accesright.write = false;
                                    else
                                        local_var.accesright.write = true;
                                    // Here and in the next two combos, "default" or no selection
                                    // stores null, so the attribute is left unset.
                                    if (DynamiccomboBox.SelectedItem != null && DynamiccomboBox.SelectedItem.ToString() != "default")
                                        local_var.dynamic = DynamiccomboBox.SelectedItem.ToString();
                                    else
                                        local_var.dynamic = null;

                                    if (MOdifiesOtherVarcomboBox.SelectedItem != null && MOdifiesOtherVarcomboBox.SelectedItem.ToString() != "default")
                                        local_var.modifiesothervariables = MOdifiesOtherVarcomboBox.SelectedItem.ToString();
                                    else
                                        local_var.modifiesothervariables = null;

                                    if (excludedfromdatastoragecomboBox.SelectedItem != null && excludedfromdatastoragecomboBox.SelectedItem.ToString() != "default")
                                        local_var.excludedfromdatastorage = excludedfromdatastoragecomboBox.SelectedItem.ToString();
                                    else
                                        local_var.excludedfromdatastorage = null;

                                    // Runs only when CanDeletVariable returns false for the id and
                                    // the user has not already agreed to clear references. The old
                                    // access right comes from local, the new one from the boxes
                                    // just copied into local_var.
                                    if (!clear_variable_references && !CanDeletVariable(local_var.id))
                                    {
                                        bool ConRO_from_RW = false; bool ConWO_from_RW = false; bool ConRW_from_RO_WO = false;
                                        //if the access right of a referenced variable changes in a way the references can not be kept, they shall be deleted
                                        if (local.accesright.read && local.accesright.write)
                                            ConRW_from_RO_WO = true;
                                        else if (local.accesright.read && !local.accesright.write)
                                            ConRO_from_RW = true;
                                        else if (!local.accesright.read && local.accesright.write)
                                            ConWO_from_RW = true;

                                        // Prompts for three changes: read-only to write-only,
                                        // write-only to read-write, and read-write to anything
                                        // else. Example: rw to ro matches the third clause and
                                        // asks; ro to rw matches none and continues silently. No
                                        // aborts the save; Yes sets clear_variable_references,
                                        // which is acted on only after the remaining checks pass.
                                        if ((ConRO_from_RW && (!local_var.accesright.read && local_var.accesright.write)) ||
                                            (ConWO_from_RW && (local_var.accesright.read && local_var.accesright.write)) ||
                                            (ConRW_from_RO_WO && (!local_var.accesright.read || !local_var.accesright.write)))
                                        {
                                            DialogResult dr = MessageBox.Show("The variable is used in the menu the accessright is less than before, if you continue the adding the references will be cleared!Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                            if (dr == DialogResult.No)
                                                return;
                                            else
                                                clear_variable_references = true;
                                        }
                                    }
                                    // local_var.data is not filled in this handler. Without a
                                    // datatype already set there, the variable is rejected.
                                    if (local_var.data != null)
                                    {
                                        // These two helpers check the excluded-from-data-storage
                                        // and modifies-other-variables choices against the access
                                        // right, as their error messages state.
                                        if (VariableDataStorageCheck())
                                        {
                                            if (VariableModifiesOtherVariablesCheck())
                                            {
                                                if (defaultValuevarBox.Text != "")
                                                {
                                                    // A range failure inside CheckDefaultValue has
                                                    // already written its own message; the general
                                                    // message below is appended with resetdisplay false,
                                                    // so both stay visible.
                                                    if (CheckDefaultValue(defaultValuevarBox.Text, local_var.data))
                                                    {
                                                        // References are cleared or renamed only here, after
                                                        // every check has passed, so a rejected save leaves
                                                        // menus and conditions untouched.
                                                        if (clear_variable_references)
                                                        {
                                                            ClearVariableConditionReferences(local_var);
                                                            ClearMenuReference(local_var.id);
                                                        }
                                                        if (renameReferences)
                                                        {
                                                            // Menu entries that point to the old id of local are
                                                            // moved to the new id.
                                                            ChangeVariableIdinMenuCollection(local.id, local_var.id);
                                                        }

                                                        // If a name text already exists, its text id is
                                                        // changed in the language tables to the new id-based
                                                        // one so translations follow. The new name then
                                                        // carries "V_N_" plus the cleaned id.
                                                        if (local_var.name != null)
                                                            ChangeTextIDinLanguages(local_var.name.textId, "V_N_" + RemoveSpecialCharacters(local_var.id));
                                                        local_var.name = new External_Text_Collection_t("V_N_" + RemoveSpecialCharacters(local_var.id), varNameBox.Text);

                                                        if (varDescriptionBox.Text != "")
                                                        {
                                                            // The description follows the same scheme with
                                                            // "V_D_". An empty description box removes the
                                                            // description.
                                                            if (local_var.description != null)
                                                                ChangeTextIDinLanguages(local_var.description.textId, "V_D_" + RemoveSpecialCharacters(local_var.id));
                                                            local_var.description = new External_Text_Collection_t("V_D_" + RemoveSpecialCharacters(local_var.id), varDescriptionBox.Text);
                                                        }
                                                        else
                                                            local_var.description = null;
                                                        // The comment is taken only if it is neither empty
                                                        // nor the placeholder; otherwise any userComment
                                                        // local_var already had is kept.
                                                        if (VariableCommentTextBox.Text != "" && VariableCommentTextBox.Text != "Leave a comment:")
                                                        {
                                                            local_var.userComment = VariableCommentTextBox.Text;

                                                        }
                                                        local_var.defaultvalue = defaultValuevarBox.Text;

                                                        // The stored original is removed before AddVariable
                                                        // inserts local_var, so the list holds one entry for
                                                        // this variable. If the lookup failed, local is not
                                                        // in the list and Remove changes nothing.
                                                        variable_collection.variables.Remove(local); AddVariable();
                                                        // Leaves edit mode: edit, delete and cancel are
                                                        // disabled and New is enabled again, as in every
                                                        // successful save.
                                                        EditVariable.Enabled = false; DeletVariable.Enabled = false; btnNewVariable.Enabled = true;
                                                        CancelVariableEditingButton.Enabled = false; SaveToAddCollection(CancelVariableEditingButton, AddVariableToCollection, VariablesTreeView);
                                                        editVariableFlag = false;
                                                        InitializeDependencyTreeView(VariableDepencendyTreeView);
                                                    }
                                                    else
                                                    {
                                                        WriteError("The default value must corresponds the datatype of variable! Default value can add just for the simple datatypes!", false);
                                                    }
                                                }
                                                else //no default value is defined
                                                {
                                                    // Without a default value, a variable that
                                                    // VariableReferencedAsContition reports as a
                                                    // condition element cannot keep those references
                                                    // unless it is a record. The user can abort, or
                                                    // agree and have the references cleared.
                                                    if (!clear_variable_references && VariableReferencedAsContition(local_var))
                                                    {
                                                        if (defaultValuevarBox.Text == "" && local_var.data.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                                                        {
                                                            DialogResult dr = MessageBox.Show("The default value must be added because the variable used as condition element, if you continue the adding the references will be cleared!Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                                            if (dr == DialogResult.No) return;
                                                            clear_variable_references = true;
                                                        }
                                                    }
                                                    // Same order as the default-value branch: clearing
                                                    // and renaming happen only after every check has
                                                    // passed.
                                                    if (clear_variable_references)
                                                    {
                                                        ClearVariableConditionReferences(local_var);
                                                        ClearMenuReference(local_var.id);
                                                    }
                                                    if (renameReferences)
                                                    {
                                                        ChangeVariableIdinMenuCollection(local.id, local_var.id);
                                                    }

                                                    // In this branch the name text id is built from the
                                                    // text in varNameBox rather than from the id, and
                                                    // existing translations are moved to it.
                                                    if (local_var.name != null)
                                                        ChangeTextIDinLanguages(local_var.name.textId, "V_N_" + RemoveSpecialCharacters(varNameBox.Text));
                                                    local_var.name = new External_Text_Collection_t("V_N_" + RemoveSpecialCharacters(varNameBox.Text), varNameBox.Text);

                                                    if (varDescriptionBox.Text != "")
                                                    {
                                                        // The description gets a random text id from
                                                        // HelperClass.GetRandomId, and an existing
                                                        // description's translations are moved to it.
                                                        string randomid = "V_D_" + HelperClass.GetRandomId();
                                                        if (local_var.description != null)
                                                            ChangeTextIDinLanguages(local_var.description.textId, randomid);
                                                        local_var.description = new External_Text_Collection_t(randomid, varDescriptionBox.Text);
                                                    }
                                                    else
                                                        local_var.description = null;
                                                    if (VariableCommentTextBox.Text != "" && VariableCommentTextBox.Text != "Leave a comment:")
                                                    {
                                                        local_var.userComment = VariableCommentTextBox.Text;

                                                    }
                                                    // Stores no default, removing any default the
                                                    // variable had before.
                                                    local_var.defaultvalue = null;
                                                    // Same replace-then-add step as above: the stored
                                                    // original goes out and local_var goes in, sorted by
                                                    // index.
                                                    variable_collection.variables.Remove(local); AddVariable();
                                                    EditVariable.Enabled = false; DeletVariable.Enabled = false; btnNewVariable.Enabled = true;
                                                    CancelVariableEditingButton.Enabled = false; SaveToAddCollection(CancelVariableEditingButton, AddVariableToCollection, VariablesTreeView);
                                                    editVariableFlag = false;
                                                }
                                            }
                                            else
                                                WriteError("The modifies other variables shall not be set to true if the accessRights of the variable are not rw or wo.");
                                        }
                                        else
                                            WriteError("The excluded from data storage attribute shall not be set to true if the accessRights of the variable are not “read-write”. If the accessright is read or write only the excluded value shall be set to default!");
                                    }
                                    else
                                        WriteError("The defined variable must contain datatype, use the 'Create New Datatype' button for creating datatype!");
                                }
                                else
                                    WriteError("The access right must be read-only, write-only or read-write!");
                            }
                            else
                                WriteError("The name attribute is required");
                        }
                        else
                            WriteError("The index attribute is required. Shall be in the range for vendor specific indices or profile specific indices that are not already described as standard variables in IODD-StandardDefinitions1.1.xml. ");
                    }
                    else
                    {
                        // Add path: the id must be new among the variables and, through
                        // CheckIdinCollections, in the other collections.
                        if (variable_collection.variables.Exists(x => x.id == varID.Text))
                        {
                            WriteError("This ID is already defined!");
                        }
                        else  if (CheckIdinCollections(varID.Text, true, false, true, true))
                        {
                            WriteError("This Id is already exists in one collection (datatype, variable, process data or menu)!");
                        }
                        else
                        {
                            // Indices accepted in add mode are 13, 14, 15, 24, 48 to 254 and 256
                            // to 20479.
                            if (varINDEX.Text != "" && int.TryParse(varINDEX.Text, out int index) &&
                                               (index >= 48 && index <= 254 || (index >= 256 && index <= 20479) || index == 24 || index == 15 || index == 14 || index == 13))
                            {
                                if (varNameBox.Text != "")
                                {
                                    // The index is compared as text against every stored variable,
                                    // and any match blocks the add.
                                    if (!variable_collection.variables.Exists(x => x.index == varINDEX.Text))
                                    {
                                        if (ReadcheckBox.Checked || WritecheckBox.Checked)
                                        {
                                            string temp = varID.Text.Replace(" ", "_");
                                            local_var.id = temp;
                                            local_var.index = varINDEX.Text;
                                            // New variables get the name text id "TI_V_N_" plus
                                            // the cleaned name. A description, if given, gets
                                            // "TI_V_D_" plus a random id.
                                            local_var.name = new External_Text_Collection_t("TI_V_N_" + RemoveSpecialCharacters(varNameBox.Text), varNameBox.Text);
                                            if (!ReadcheckBox.Checked)
                                                local_var.accesright.read = false;
                                            else
                                                local_var.accesright.read = true;
                                            if (!WritecheckBox.Checked)
                                                local_var.accesright.write = false;
                                            else
                                                local_var.accesright.write = true;
                                            if (varDescriptionBox.Text != "")
                                                local_var.description = new External_Text_Collection_t("TI_V_D_" + HelperClass.GetRandomId(), varDescriptionBox.Text);
                                            else
                                                local_var.description = null;

                                            if (DynamiccomboBox.SelectedItem != null && DynamiccomboBox.SelectedItem.ToString() != "default")
                                                local_var.dynamic = DynamiccomboBox.SelectedItem.ToString();
                                            else
                                                local_var.dynamic = null;

                                            if (MOdifiesOtherVarcomboBox.SelectedItem != null && MOdifiesOtherVarcomboBox.SelectedItem.ToString() != "default")
                                                local_var.modifiesothervariables = MOdifiesOtherVarcomboBox.SelectedItem.ToString();
                                            else
                                                local_var.modifiesothervariables = null;

                                            if (excludedfromdatastoragecomboBox.SelectedItem != null && excludedfromdatastoragecomboBox.SelectedItem.ToString() != "default")
                                                local_var.excludedfromdatastorage = excludedfromdatastoragecomboBox.SelectedItem.ToString();
                                            else
                                                local_var.excludedfromdatastorage = null;

                                            // As in edit mode, the placeholder text counts as no
                                            // comment.
                                            if (VariableCommentTextBox.Text != "" && VariableCommentTextBox.Text != "Leave a comment:")
                                            {
                                                local_var.userComment = VariableCommentTextBox.Text;

                                            }

                                            // The same datatype, data storage and
                                            // modifies-other-variables checks as in edit mode
                                            // apply before anything is stored.
                                            if (local_var.data != null)
                                            {
                                                if (VariableDataStorageCheck())
                                                {
                                                    if (VariableModifiesOtherVariablesCheck())
                                                    {
                                                        if (defaultValuevarBox.Text != "")
                                                        {
                                                            if (CheckDefaultValue(defaultValuevarBox.Text, local_var.data))
                                                            {
                                                                local_var.defaultvalue = defaultValuevarBox.Text;
                                                                // The id is recorded in _used_id_names before
                                                                // AddVariable stores the variable.
                                                                _used_id_names.Add(local_var.id);
                                                                AddVariable(); EditVariable.Enabled = false; DeletVariable.Enabled = false; btnNewVariable.Enabled = true;
                                                                CancelVariableEditingButton.Enabled = false; SaveToAddCollection(CancelVariableEditingButton, AddVariableToCollection, VariablesTreeView);
                                                                editVariableFlag = false;
                                                            }
                                                            else
                                                            {
                                                                // Appended with resetdisplay false so a range
                                                                // message from CheckDefaultValue stays above it.
                                                                WriteError("The default value must corresponds the datatype of variable! Default value can add just for the simple datatypes!", false);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Without a default value the variable is stored
                                                            // with null; no condition-reference check is needed
                                                            // because a new variable is not referenced yet.
                                                            local_var.defaultvalue = null;
                                                            _used_id_names.Add(local_var.id);
                                                            AddVariable(); EditVariable.Enabled = false; DeletVariable.Enabled = false;
                                                            CancelVariableEditingButton.Enabled = false; SaveToAddCollection(CancelVariableEditingButton, AddVariableToCollection, VariablesTreeView);
                                                            editVariableFlag = false;
                                                        }
                                                    }
                                                    else
                                                        WriteError("The modifies other variables shall not be set to true if the accessRights of the variable are not rw or wo.");
                                                }
                                                else
                                                    WriteError("The excluded from data storage attribute shall not be set to true if the accessRights of the variable are not “read-write”. If the accessrigth is read or write only the excluded value shall be set to default!");
                                            }
                                            else
                                                WriteError("The defined variable must contain datatype, use the 'make datatype' button for creating datatype!");
                                        }
                                        else
                                            WriteError("The access right must be read-only, write-only or read-write!");
                                    }
                                    else
                                        WriteError("This index is already used!");
                                }
                                else
                                    WriteError("The name attribute is required");
                            }
                            else
                                WriteError("The index attribute is required. Shall be in the range for vendor specific indices or profile specific indices that are not already described as standard variables in IODD-StandardDefinitions1.1.xml. ");
                        }
                    }
                }
                else
                    WriteError("The id attribute is required, and must follow the pattern: [A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]!");
            }
            else
                WriteError("if the device does not support ISDU variable can not be added!");

        }
    }
}
