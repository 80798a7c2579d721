/*
 * Drives the direct parameter overlay and process data pages of the main form: it checks text box
 * and combo input, writes it into shared model objects and commits those objects to their
 * collections. The overlay handler uses its own button caption as state. One path checks id, name,
 * access rights and datatype before storing direct_parameter_overlay in variable_collection and
 * locking its panels; the other path reopens the panels. Process data is built in the shared
 * proces_data object over an id step, an in step, an out step and a condition step, and each Check
 * method applies rules that depend on _pdoperate_type. The make-datatype functions check
 * bitlengths per operate mode, open a modal MakeNewDataType dialog, then read back whether
 * proces_data gained an in or out element. AddProcessDataFunction appends proces_data to
 * proces_data_collection, either as a new entry or in place of the selected one while renaming or
 * clearing references, and then resets every step for the next entry.
 */
using System;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Collections.Generic;
using Timer = System.Windows.Forms.Timer;
using IODD_Generator;

namespace IODD_Generator
{
    public partial class Form1
    {

        #region Direct Parameter

        //Lock/Unlock Apply Direct Parameter overlay
        private void DPOApply_Click(object sender, EventArgs e)
        {
            // Clears messages left by an earlier click, so only the errors from this attempt stay
            // visible in the error box.
            errorRTB.ResetText();
            // The caption doubles as the lock state. After a successful apply the caption reads
            // the unlock text, so the next click takes this branch and re-enables both panels for
            // editing.
            if (DPOApply.Text == "UnLock Direct Parameter Overlay")
            {
                panel43.Enabled = true;
                panel44.Enabled = true;

                // Hands the id currently in the text box to DeletIDfromUsed before editing
                // resumes; the apply branch below does not touch the used-id list itself.
                DeletIDfromUsed(DPOid.Text);

                DPOApply.Text = "Apply Direct Parameter Overlay";
            }
            else
            {
                // Checks run in a fixed order (id, name, access rights, datatype) and stop at the
                // first failure. variable_collection is only assigned once all of them pass, but
                // when only the datatype check fails, the fields already set on
                // direct_parameter_overlay stay set.
                if (DPOid.Text != "" && id_regex.IsMatch(DPOid.Text))
                {
                    if (DPOname.Text != "")
                    {
                        if (DPOread.Checked || DPOwrite.Checked)
                        {
                            // The id pattern allows spaces, but they are replaced before storing,
                            // so "My Param" becomes "My_Param"; the text ids built below come from
                            // this stored form.
                            string id = DPOid.Text.Replace(" ", "_");
                            direct_parameter_overlay.id = id;

                            // An existing name's old text id is passed to ChangeTextIDinLanguages
                            // together with the id-derived one before the object is replaced, so
                            // entries recorded under the old text id can be renamed when the id
                            // has changed.
                            if (direct_parameter_overlay.name != null)
                                ChangeTextIDinLanguages(direct_parameter_overlay.name.textId, "TI_DPO_N_" + RemoveSpecialCharacters(direct_parameter_overlay.id));

                            // The name text id is always rebuilt from the current id with the
                            // TI_DPO_N_ prefix, so it follows id changes on every apply.
                            direct_parameter_overlay.name = new External_Text_Collection_t("TI_DPO_N_" + RemoveSpecialCharacters(direct_parameter_overlay.id), DPOname.Text);


                            // Copies DPOread.Checked into the read flag; the outer check already
                            // guarantees at least one of read and write is set.
                            if (!DPOread.Checked)
                                direct_parameter_overlay.accesrights.read = false;
                            else
                                direct_parameter_overlay.accesrights.read = true;

                            if (!DPOwrite.Checked)
                                direct_parameter_overlay.accesrights.write = false;
                            else
                                direct_parameter_overlay.accesrights.write = true;

                            // The description is optional: an empty box sets it to null and drops
                            // any earlier one, and a filled box gets the same text-id renaming as
                            // the name, with the TI_DPO_D_ prefix.
                            if (DPOdescription.Text != "")
                            {
                                if (direct_parameter_overlay.description != null)
                                    ChangeTextIDinLanguages(direct_parameter_overlay.description.textId, "TI_DPO_D_" + RemoveSpecialCharacters(direct_parameter_overlay.id));

                                direct_parameter_overlay.description = new External_Text_Collection_t("TI_DPO_D_" + RemoveSpecialCharacters(direct_parameter_overlay.id), DPOdescription.Text);
                            }
                            else
                                direct_parameter_overlay.description = null;

                            // The three combo boxes share one rule: no selection or the "default"
                            // item leaves the property null, and any other item is stored as its
                            // string.
                            if (DPOdynamic.SelectedItem != null && DPOdynamic.SelectedItem.ToString() != "default")
                                direct_parameter_overlay.dynamic = DPOdynamic.SelectedItem.ToString();
                            else
                                direct_parameter_overlay.dynamic = null;

                            if (DPOmov.SelectedItem != null && DPOmov.SelectedItem.ToString() != "default")
                                direct_parameter_overlay.modifiesothervariables = DPOmov.SelectedItem.ToString();
                            else
                                direct_parameter_overlay.modifiesothervariables = null;

                            if (DPOeds.SelectedItem != null && DPOeds.SelectedItem.ToString() != "default")
                                direct_parameter_overlay.excludedfromdatastorage = DPOeds.SelectedItem.ToString();
                            else
                                direct_parameter_overlay.excludedfromdatastorage = null;

                            // Nothing in this handler sets data, so it must already exist when
                            // Apply is pressed. Only then is the overlay committed, both panels
                            // disabled and the caption switched, so the next click unlocks it.
                            if (direct_parameter_overlay.data != null)
                            {
                                panel43.Enabled = false;
                                panel44.Enabled = false;
                                variable_collection.direct_parameter_overlay = direct_parameter_overlay;

                                DPOApply.Text = "UnLock Direct Parameter Overlay";
                            }
                            else
                                WriteError("The defined direct parameter overlay must contain datatype, use the 'make datatype' button for creating datatype!", true);
                        }
                        else
                            WriteError("The access right must be read-only, write-only or read-write!", true);
                    }
                    else
                        WriteError("The name attribute is required", true);
                }
                else
                    WriteError("The id attribute is required, and must follow the pattern: [A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]!", true);
            }
        }

        #endregion

        #region Process Data

        //process data add variable
        private bool CheckProcessDataId()
        {
            // The id step succeeds only for a non-empty id that matches id_regex. On success it
            // stores the underscored id and records it in _used_id_names; on failure it reports an
            // error and leaves proces_data unchanged.
            if (ProcessDataId.Text != "" && id_regex.IsMatch(ProcessDataId.Text))
            {
                string id = ProcessDataId.Text.Replace(" ", "_");
                proces_data.id = id;
                // The "Leave a comment:" placeholder is treated like an empty box, so it never
                // becomes the stored user comment.
                if (ProcessDataCommentTextBox.Text != "" && ProcessDataCommentTextBox.Text != "Leave a comment:")
                    proces_data.userComment = ProcessDataCommentTextBox.Text;
                // The id goes into _used_id_names on every successful call; the in and out steps
                // do the same for their own ids.
                _used_id_names.Add(id);

                return true;
            }
            else
            {
                WriteError("The id attribute is required for the process data, and must follow the pattern: [A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]!", false);
                return false;
            }
        }
        /// <summary>
        /// Checks the in step. For OPERATE_MODE_1, 2, 5 and 6 a process data in element must
        /// already exist, so an empty step is refused. For any other mode
        /// ProcessDataInOutNextFunction also accepts an empty step with no element, and that
        /// direction is then left out.
        /// </summary>
        private bool CheckprocessDataInStep()
        {
            if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_5
                || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_6
                || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_1
                || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_2)
            {
                // A null element means no datatype has been made for the in direction yet, so the
                // field checks are not reached.
                if (proces_data.processdatain != null)
                    return ProcessDataInOutNextFunction(ref proces_data.processdatain, PDinID, PDinBitlength, PDinName, "in");
                else
                {
                    WriteError("The process data in is required for this operate type (TYPE_2_1, TYPE_2_2, TYPE_2_5 and TYPE_2_6)!", false);
                    return false;
                }

            }
            else
                return ProcessDataInOutNextFunction(ref proces_data.processdatain, PDinID, PDinBitlength, PDinName, "in");
        }
        //process data out step
        private bool CheckprocessDataOutStep()
        {
            // For OPERATE_MODE_3, 4, 5 and 6 an out element is required; when it exists, the out
            // fields are checked by NextPdStepfunction.
            if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_5
                || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_6
                || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_3
                || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_4)
            {
                if (proces_data.processdataout != null)
                {
                    return NextPdStepfunction();
                }
                else
                {
                    WriteError("The process data out is required for this operate type (TYPE_2_3, TYPE_2_4, TYPE_2_5 and TYPE_2_6)!", false);
                    return false;
                }

            }
            else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_72
                || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_73
                || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_74)
            {
                // For modes 72, 73 and 74 either direction is enough. This is checked in the out
                // step, where both the in and out elements can be inspected together.
                if (proces_data.processdatain != null || proces_data.processdataout != null)
                {
                    return NextPdStepfunction();
                }
                else
                {
                    WriteError("At least one of the process data in/process data out element shall be defined!", false);
                    return false;
                }
            }
            else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_71
                || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_Interleaved)
            {
                // For mode 71 and Interleaved, at least one direction must be 24 bits (3 octets)
                // or longer. For example, an in of "16" needs an out with a datatype and an out
                // box of at least 24, so "32" passes and "16" fails; an in of "24" or more passes
                // whatever the out is.
                if (proces_data.processdatain != null)
                {
                    if (Convert.ToInt16(proces_data.processdatain.bitLength) < 24)
                    {
                        // The out length is read from the text box rather than from
                        // processdataout.bitLength, because NextPdStepfunction copies the box into
                        // the element only after this check.
                        if (proces_data.processdataout != null && proces_data.processdataout.datatype != null && Convert.ToInt16(PDoutBitlength.Text) >= 24)
                            return NextPdStepfunction();
                        else
                        {
                            WriteError("Because of the selected operate type at least one of the process data in or out element must be at least 3 octet!", false);
                            return false;
                        }
                    }
                    else
                    {
                        return NextPdStepfunction();
                    }
                }
                else
                {
                    // With no in element the out element becomes mandatory, since one of the two
                    // directions must carry the 3-octet data.
                    if (proces_data.processdataout != null)
                    {
                        return NextPdStepfunction();
                    }
                    else
                    {
                        WriteError("Because the defined process data does not contain process data in the process data out required!", false);
                        return false;
                    }
                }
            }
            else
            {
                // Any other mode has no rule across directions; only the out field checks apply.
                return NextPdStepfunction();
            }

        }
        /// <summary>
        /// Every successful branch of CheckprocessDataOutStep ends here, so the out text boxes are
        /// always checked against proces_data.processdataout as the last part of the out step.
        /// </summary>
        private bool NextPdStepfunction()
        {
            return ProcessDataInOutNextFunction(ref proces_data.processdataout, PDoutId, PDoutBitlength, PDoutName, "out");
        }
        //process data in/process data out 
        private bool ProcessDataInOutNextFunction(ref Process_Data_inout_t _process_data_in_out, TextBox id, TextBox bitlength, TextBox name, string type)
        {
            // The result comes from two facts: whether any of the three boxes holds text, and
            // whether an element exists. Text with an element is checked and copied in. Text
            // without an element is refused with a request to make the datatype. An element with
            // all boxes empty is refused. Neither one returns true, and the direction is left out.
            if ((id.Text != "" || bitlength.Text != "" || name.Text != "") && _process_data_in_out != null)
            {
                if (id.Text != "" && id_regex.IsMatch(id.Text))
                {
                    int _bitlength;
                    // The bitlength must parse as an int from 1 to 256, so "0", "257" and "8a" are
                    // all refused with the same message.
                    if (bitlength.Text != "" && (Int32.TryParse(bitlength.Text, out _bitlength) && _bitlength >= 1 && _bitlength <= 256))
                    {
                        if (name.Text != "")
                        {
                            string processdataInId = id.Text.Replace(" ", "_");
                            _process_data_in_out.id = processdataInId;
                            // Each successful call builds a new name text id from the PD_IN_ or
                            // PD_OUT_ prefix plus HelperClass.GetRandomId(), so checking the step
                            // again gives the element a new name object and text id.
                            if (type == "in")
                            {
                                _process_data_in_out.name = new External_Text_Collection_t("PD_IN_" + HelperClass.GetRandomId(), name.Text);
                            }
                            else
                            {
                                _process_data_in_out.name = new External_Text_Collection_t("PD_OUT_" + HelperClass.GetRandomId(), name.Text);
                            }
                            // The bitlength is stored as the original string; later checks such as
                            // the 24-bit rule convert it back with Convert.
                            _process_data_in_out.bitLength = bitlength.Text;
                            // The underscored in or out id is added to _used_id_names on every
                            // successful pass, alongside the process data id from the id step.
                            _used_id_names.Add(processdataInId);

                            return true;
                        }
                        else
                        {
                            WriteError("The process data " + type + " name attribute is required", false);
                            return false;
                        }
                    }
                    else
                    {
                        WriteError("The process data " + type + " bitlength attribute is required and must be in range 1..256!", false);
                        return false;
                    }
                }
                else
                {
                    WriteError("The process data " + type + " id attribute is required, and must follow the pattern: [A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]!", false);
                    return false;
                }
            }
            else if ((id.Text != "" || bitlength.Text != "" || name.Text != "") && _process_data_in_out == null)
            {
                if (type == "in")
                {
                    // Typed values alone cannot create the element; only the make datatype link
                    // does, so the user must either make it or empty the boxes.
                    WriteError("If you want to add process data in you must make datatype for it (use the 'make datatype' link to create it), if you don not want to add process data in please clear all the textboxes in this step!", false);
                    return false;
                }
                else
                {
                    WriteError("If you want to add process data out you must make datatype for it (use the 'make datatype' link to create it), if you don not want to add process data out please clear all the textboxes in this step!", false);
                    return false;
                }
            }
            else if (_process_data_in_out != null)
            {
                // An element exists but all three boxes are empty, so id, bitlength and name are
                // demanded before the step can pass.
                WriteError("The process data " + type + " id, bitlength, name attributes are required!", false);
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Going back from the in step only empties its text boxes and info box;
        /// proces_data.processdatain itself is kept.
        /// </summary>
        private void PDStep2BackFunction()
        {
            ClearPDstep(PDinID, PDinBitlength, PDinName, PDinINFO);
        }
        /// <summary>
        /// The out-step equivalent: the boxes are reset and the bitlength box re-enabled, while
        /// proces_data.processdataout is kept.
        /// </summary>
        private void BackStep3Function()
        {
            ClearPDstep(PDoutId, PDoutBitlength, PDoutName, PDoutINFO);
        }
        /// <summary>
        /// Going back from the condition step clears both the model condition and its controls, so
        /// no half-entered condition is carried forward.
        /// </summary>
        private void PDStep4BackFunction()
        {
            proces_data.condition = null;
            PdconditionVariableIds.SelectedItem = null;
            PDCSubindex.SelectedItem = null;
            conditionInfo.ResetText();
            PDCValue.ResetText();
        }
        /// <summary>
        /// Checks the in bitlength against the operate mode, then opens MakeNewDataType for the in
        /// direction. The four dialog-opening branches below differ only in whether a replace
        /// confirmation is asked first and whether the length must match other process data.
        /// </summary>
        private void PDinMakeDatatypeFunction()
        {
            bool ok = true;
            string bitLengthError = "";
            // The modes listed here take no in direction; for them an error is shown and the in
            // step is emptied.
            if (_pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_3
                && _pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_4
                && _pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_71
                && _pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_TYPE_1_2
                && _pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_TYPE_1_V_32OD
                && _pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_TYPE_1_V_8OD)
            {
                uint _bitlength;
                // Parsing as uint makes negative text fail outright; the range here is the general
                // 1..256 bit limit.
                if (PDinBitlength.Text != "" && UInt32.TryParse(PDinBitlength.Text, out _bitlength) && _bitlength > 0 && _bitlength <= 256)
                {
                    // Ranges per mode: OPERATE_MODE_1 allows 1..8, 2 allows 9..16, 5 allows 1..8
                    // and 6 allows 1..16. For example 12 passes mode 6 but fails mode 1. Only one
                    // branch runs, so bitLengthError holds at most one message.
                    if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_1)
                    {
                        if (_bitlength > 8 || _bitlength < 1)
                        {
                            ok = false;
                            bitLengthError += "The allowed process data in bitlength for operate TYPE_2_1 is 1..8bit!";
                        }
                    }
                    else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_2)
                    {
                        if (_bitlength > 16 || _bitlength < 9)
                        {
                            ok = false;
                            bitLengthError += "The allowed allowed process data in  bitlength for operate TYPE_2_1 is 9..16bit!";
                        }
                    }
                    else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_5)
                    {
                        if (_bitlength > 8 || _bitlength < 1)
                        {
                            ok = false;
                            bitLengthError += "The allowed allowed process data in  bitlength for operate TYPE_2_5 is 1..8bit!";
                        }
                    }
                    else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_6)
                    {
                        if (_bitlength > 16 || _bitlength < 1)
                        {
                            ok = false;
                            bitLengthError += "The allowed allowed process data out bitlength for operate TYPE_2_6 is 1..16bit!";
                        }
                    }
                    else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_71
                        || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_Interleaved)
                    {
                        if (_bitlength > 256 || _bitlength < 0)
                        {
                            ok = false;
                            bitLengthError += "The allowed allowed process data out bitlength for operate type is 0..32octet!";
                        }
                    }

                    if (ok)
                    {
                        // Rebuilt from the entered bitlength on every accepted attempt before any
                        // dialog opens; if the user then answers No to the warning, the new value
                        // stays in place.
                        _processDataBitRange = new PDBitOffSet_t(Convert.ToInt32(PDinBitlength.Text));
                        if (proces_data.processdatain != null)
                        {
                            // Replacing an existing datatype needs confirmation; answering No
                            // leaves the element, the info box and the bitlength box as they were.
                            DialogResult r = MessageBox.Show("This variable already contains datatype if you continue, the existing datatype will be cleared. Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (r == DialogResult.Yes)
                            {
                                // When the collection holds more than one process data and any of
                                // them has an in element, the new in bitlength must equal that of
                                // the first one found. For example, an existing "16" against an
                                // entered 8 is refused, and the message quotes 16. With only one
                                // entry, no comparison is made.
                                if (proces_data_collection.processdata.Count > 1 && proces_data_collection.processdata.Exists(x => x.processdatain != null))
                                {
                                    var pd = proces_data_collection.processdata.Find(x => x.processdatain != null);
                                    int bitlength = Convert.ToInt32(PDinBitlength.Text);
                                    if (bitlength == Convert.ToInt32(pd.processdatain.bitLength))
                                    {
                                        // The info box is emptied before the dialog, because after
                                        // it closes only a non-null element rewrites the box;
                                        // otherwise old datatype text would remain.
                                        PDinINFO.ResetText();
                                        MakeNewDataType pdin = new MakeNewDataType(false, false, true, false, false, ref datatype_collection);
                                        // When CanDeletProcessData reports the process data id as
                                        // not deletable, clear_processdata_references is set so
                                        // AddProcessDataFunction later clears menu references, and
                                        // the dialog receives the same fact through
                                        // referenced_as_menu.
                                        if (proces_data.id != null && !CanDeletProcessData(proces_data.id))
                                        {
                                            clear_processdata_references = true;
                                            pdin.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                                        }
                                        // The dialog is modal, so the lines below run only after
                                        // it closes, and they judge the outcome solely by whether
                                        // proces_data.processdatain is now set.
                                        pdin.ShowDialog();

                                        if (proces_data.processdatain != null)
                                        {
                                            WriteInformation(PDinINFO, proces_data.processdatain.datatype);
                                            // The bitlength box is locked while a datatype exists
                                            // so the length cannot drift from it; ClearPDstep is
                                            // what unlocks it again.
                                            PDinBitlength.Enabled = false;
                                        }
                                        else
                                        {
                                            PDinBitlength.Enabled = true;
                                        }
                                    }
                                    else WriteError("Because there are more than one process data defined the attribute ‘bitLength’ in the ProcessDataIn elements shall be the same for all ProcessData!\nThe bitlength is: " + pd.processdatain.bitLength, true);
                                }
                                else
                                {
                                    MakeNewDataType pdin = new MakeNewDataType(false, false, true, false, false, ref datatype_collection);
                                    if (proces_data.id != null && !CanDeletProcessData(proces_data.id))
                                    {
                                        clear_processdata_references = true;
                                        pdin.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                                    }
                                    pdin.ShowDialog();

                                    if (proces_data.processdatain != null)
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
                        }
                        else
                        {
                            // With no element yet, no confirmation is needed, but the same
                            // equal-bitlength rule across process data still applies.
                            if (proces_data_collection.processdata.Count > 1 && proces_data_collection.processdata.Exists(x => x.processdatain != null))
                            {
                                var pd = proces_data_collection.processdata.Find(x => x.processdatain != null);
                                int bitlength = Convert.ToInt32(PDinBitlength.Text);
                                if (bitlength == Convert.ToInt32(pd.processdatain.bitLength))
                                {
                                    MakeNewDataType pdin = new MakeNewDataType(false, false, true, false, false, ref datatype_collection);
                                    if (proces_data.id != null && !CanDeletProcessData(proces_data.id))
                                    {
                                        clear_processdata_references = true;
                                        pdin.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                                    }
                                    pdin.ShowDialog();

                                    if (proces_data.processdatain != null)
                                    {
                                        WriteInformation(PDinINFO, proces_data.processdatain.datatype);
                                        PDinBitlength.Enabled = false;
                                    }
                                    else
                                    {
                                        PDinBitlength.Enabled = true;
                                    }
                                }
                                else WriteError("Because there are more than one process data defined the attribute ‘bitLength’ in the ProcessDataIn elements shall be the same for all ProcessData!\nThe bitlength is: " + pd.processdatain.bitLength, true);
                            }
                            else
                            {
                                MakeNewDataType pdin = new MakeNewDataType(false, false, true, false, false, ref datatype_collection);
                                if (proces_data.id != null && !CanDeletProcessData(proces_data.id))
                                {
                                    clear_processdata_references = true;
                                    pdin.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                                }
                                pdin.ShowDialog();

                                if (proces_data.processdatain != null)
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
                    }
                    else
                        WriteError(bitLengthError, true);
                }
                else
                    WriteError("The bitlength of the process data in is required before defining the datatype and it must be in value range 1..256!", true);
            }
            else
            {
                // Besides the error, any typed in values are wiped, because this operate type
                // cannot keep an in step.
                WriteError("The selected operate type does not allow adding process data in!", true);
                ClearPDstep(PDinID, PDinBitlength, PDinName, PDinINFO);
            }
        }
        private void PDinMakeDatatype_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This link discards the in element and its inputs, returning the step to the empty
            // state that the in checks treat as optional.
            proces_data.processdatain = null;
            ClearPDstep(PDinID, PDinBitlength, PDinName, PDinINFO);
        }
        private void PDoutMakeDatatypeFunction()
        {
            // Any exception in this function, for instance Convert.ToInt16 on in bitlength text
            // that is not a number, ends in an error message box instead of leaving the handler.
            try
            {
                // The out direction is refused for OPERATE_MODE_1, 2, 71 and the three TYPE_1
                // modes listed, which is the mirror of the in-direction list.
                if (_pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_1
                && _pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_2
                && _pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_71
                && _pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_TYPE_1_2
                && _pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_TYPE_1_V_32OD
                && _pdoperate_type != OPERATE_MODE_t.OPERATE_MODE_TYPE_1_V_8OD)
                {
                    bool ok = true;
                    string bitLengthError = "";
                    uint _bitlength;
                    if (PDoutBitlength.Text != "" && UInt32.TryParse(PDoutBitlength.Text, out _bitlength) && _bitlength > 0 && _bitlength <= 256)
                    {
                        // Ranges per mode: OPERATE_MODE_3 allows 1..8, 4 allows 9..16 and 5 allows
                        // 1..8; mode 6 depends on the in length below.
                        if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_3)
                        {
                            if (_bitlength > 8 || _bitlength < 1)
                            {
                                ok = false;
                                bitLengthError += "The allowed process data out bitlength for operate TYPE_2_3 is 1..8bit!";
                            }
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_4)
                        {
                            if (_bitlength > 16 || _bitlength < 9)
                            {
                                ok = false;
                                bitLengthError += "The allowed process data out bitlength for operate TYPE_2_4 is 9..16bit!";
                            }
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_5)
                        {
                            if (_bitlength > 8 || _bitlength < 1)
                            {
                                ok = false;
                                bitLengthError += "The allowed process data out bitlength for operate TYPE_2_5 is 1..8bit!";
                            }
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_6)
                        {
                            // For mode 6 an in length above 8 allows an out of 1..16, while an in
                            // of 8 or less, or an empty in box, requires 9..16. For example, in
                            // "8" with out "4" is refused, and in "12" with out "4" is accepted.
                            if (PDinBitlength.Text != "" && Convert.ToInt16(PDinBitlength.Text) > 8)
                            {
                                if (_bitlength > 16 || _bitlength < 1)
                                {
                                    ok = false;
                                    bitLengthError += "The allowed process data out bitlength for operate TYPE_2_6 is 1..16bit!";
                                }
                            }
                            else
                            {
                                if (_bitlength < 9 || _bitlength > 16)
                                {
                                    ok = false;
                                    bitLengthError += "The allowed process data out bitlength for operate TYPE_2_6 is 9..16bit!";
                                }
                            }

                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_71
                        || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_Interleaved)
                        {
                            // This mirrors the 3-octet rule in CheckprocessDataOutStep: with an in
                            // element under 24 bits, or with no in element, the out must be
                            // 24..256. An in element of 24 bits or more adds no limit beyond
                            // 1..256.
                            if (proces_data.processdatain != null)
                            {
                                if (PDinBitlength.Text != "" && Convert.ToInt16(PDinBitlength.Text) < 24)
                                {
                                    if (_bitlength < 24 || _bitlength > 256)
                                    {
                                        ok = false;
                                        bitLengthError += "The allowed process data out bitlength for this operate type with process data in (bitlength < 3 octet) is 3..32 octet!";
                                    }
                                }
                            }
                            else
                            {
                                if (_bitlength < 24 || _bitlength > 256)
                                {
                                    ok = false;
                                    bitLengthError += "The allowed process data out bitlength for operate type without process data in is 3..32 octet!";
                                }
                            }
                        }

                        if (ok)
                        {
                            // As in the in direction, the bit range object is replaced before any
                            // confirmation, so it holds this out length even if the user declines.
                            _processDataBitRange = new PDBitOffSet_t(Convert.ToInt32(PDoutBitlength.Text));
                            if (proces_data.processdataout != null)
                            {
                                DialogResult r = MessageBox.Show("This variable already contains datatype if you continue, the existing datatype will be cleared. Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (r == DialogResult.Yes)
                                {
                                    // Same rule across process data as for in, but this compares
                                    // the already-parsed _bitlength with the first out element
                                    // found in the collection.
                                    if (proces_data_collection.processdata.Count > 1 && proces_data_collection.processdata.Exists(x => x.processdataout != null))
                                    {
                                        var pd = proces_data_collection.processdata.Find(x => x.processdataout != null);
                                        if (_bitlength == Convert.ToInt32(pd.processdataout.bitLength))
                                        {
                                            // Emptied first so that, if the dialog leaves
                                            // processdataout null, no description of the replaced
                                            // datatype stays on screen.
                                            PDoutINFO.ResetText();
                                            MakeNewDataType pdout = new MakeNewDataType(false, false, false, false, true, ref datatype_collection);
                                            if (proces_data.id != null && !CanDeletProcessData(proces_data.id))
                                            {
                                                clear_processdata_references = true;
                                                pdout.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                                            }
                                            // Modal dialog; the result is read back from
                                            // proces_data.processdataout, and the bitlength box is
                                            // locked only when an element now exists.
                                            pdout.ShowDialog();

                                            if (proces_data.processdataout != null)
                                            {
                                                WriteInformation(PDoutINFO, proces_data.processdataout.datatype);
                                                PDoutBitlength.Enabled = false;
                                            }
                                            else
                                            {
                                                PDoutBitlength.Enabled = true;
                                            }
                                        }
                                        else WriteError("Because there are more than one process data defined the attribute ‘bitLength’ in the ProcessDataOut elements shall be the same for all ProcessData!\nThe bitlength is: " + pd.processdataout.bitLength, true);
                                    }
                                    else
                                    {
                                        MakeNewDataType pdout = new MakeNewDataType(false, false, false, false, true, ref datatype_collection);
                                        if (proces_data.id != null && !CanDeletProcessData(proces_data.id))
                                        {
                                            clear_processdata_references = true;
                                            pdout.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                                        }
                                        pdout.ShowDialog();

                                        if (proces_data.processdataout != null)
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
                            }
                            else
                            {
                                if (proces_data_collection.processdata.Count > 1 && proces_data_collection.processdata.Exists(x => x.processdataout != null))
                                {
                                    var pd = proces_data_collection.processdata.Find(x => x.processdataout != null);
                                    if (_bitlength == Convert.ToInt32(pd.processdataout.bitLength))
                                    {
                                        MakeNewDataType pdout = new MakeNewDataType(false, false, false, false, true, ref datatype_collection);
                                        if (proces_data.id != null && !CanDeletProcessData(proces_data.id))
                                        {
                                            clear_processdata_references = true;
                                            pdout.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                                        }
                                        pdout.ShowDialog();

                                        if (proces_data.processdataout != null)
                                        {
                                            WriteInformation(PDoutINFO, proces_data.processdataout.datatype);
                                            PDoutBitlength.Enabled = false;
                                        }
                                        else
                                        {
                                            PDoutBitlength.Enabled = true;
                                        }
                                    }
                                    else WriteError("Because there are more than one process data defined the attribute ‘bitLength’ in the ProcessDataOut elements shall be the same for all ProcessData!\nThe bitlength is: " + pd.processdataout.bitLength, true);
                                }
                                else
                                {
                                    MakeNewDataType pdout = new MakeNewDataType(false, false, false, false, true, ref datatype_collection);
                                    if (proces_data.id != null && !CanDeletProcessData(proces_data.id))
                                    {
                                        clear_processdata_references = true;
                                        pdout.referenced_as_menu = !CanDeletProcessData(proces_data.id);
                                    }
                                    pdout.ShowDialog();

                                    if (proces_data.processdataout != null)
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
                        }
                        else
                            WriteError(bitLengthError, true);
                    }
                    else
                        WriteError("The bitlength of the process data out is required before defining the datatype and it must be in range 1..256 bit!", true);
                }
                else
                {
                    // The out step is emptied as well, so values typed for an operate type that
                    // has no out direction are not kept.
                    WriteError("The selected operate type does not allow adding process data out!", true);
                    ClearPDstep(PDoutId, PDoutBitlength, PDoutName, PDoutINFO);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Unhandled error occured, detailed error message: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void PDoutMakeDatatype_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Discards the out element and its inputs, leaving the out step empty, which the out
            // checks accept only for modes that do not require an out.
            proces_data.processdataout = null;
            ClearPDstep(PDoutId, PDoutBitlength, PDoutName, PDoutINFO);
        }
        private void ClearPDstep(TextBox id, TextBox bitl, TextBox name, RichTextBox info)
        {
            id.ResetText();
            bitl.ResetText();
            // Re-enabled because a successful make datatype disables the bitlength box; the model
            // element is not touched here.
            bitl.Enabled = true;
            name.ResetText();
            info.ResetText();
        }
        private void ChangeProcessDataRefId(string oldName, string newName)
        {
            // Only the first reference whose processDataId equals oldName is renamed; if none
            // matches, nothing changes.
            ProcessDataRef_t refid = userInterface.ProcessDataRefCollection.Find(x => x.processDataId == oldName);
            if (refid != null)
                refid.processDataId = newName;
        }
        private void CheckNameChanged(string oldName, ProcessData_t _proc_data)
        {
            // Each direction whose new id differs from oldName has its reference renamed from old
            // to new. For example, an in id changed from "PDin" to "PDin2" updates the reference
            // that held "PDin".
            if (_proc_data.processdatain != null)
                if (_proc_data.processdatain.id != oldName)
                    ChangeProcessDataRefId(oldName, _proc_data.processdatain.id);

            if (_proc_data.processdataout != null)
                if (_proc_data.processdataout.id != oldName)
                    ChangeProcessDataRefId(oldName, _proc_data.processdataout.id);
            // The reference collection is repopulated and the grid rebuilt row by row from it,
            // even when no id changed.
            PopulateProcessDataRefCollection();

            ProcessDataRefsGridView.Rows.Clear();
            for (int i = 0; i < userInterface.ProcessDataRefCollection.Count; i++)
                ProcessDataRefsGridView.Rows.Add(new object[] { userInterface.ProcessDataRefCollection[i].processDataId });
            DeselectDatagridView(ProcessDataRefsGridView);
        }
        //Add Process Data button
        private void AddProcessDataFunction(object sender, EventArgs e)
        {
            // An enabled cancel-edit button means an existing entry is being edited. The selected
            // tree node's index is then used as that entry's position in
            // proces_data_collection.processdata.
            if (CancelEditingProcessDataButton.Enabled)
            {
                // The duplicate check runs only when the id changed, because an unchanged id would
                // match the entry being edited.
                if (proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index].id != proces_data.id)
                {
                    if (proces_data_collection.processdata.Exists(x => x.id == proces_data.id))
                    {
                        WriteError("The process data has id wich is already in the collection!", true);
                        return;
                    }
                }
                // The old entry is removed and the edited one added later with Add, so an edited
                // process data moves to the end of the collection.
                var oldProcessData = proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index];
                proces_data_collection.processdata.Remove(oldProcessData);

                // After a datatype change on referenced process data, menu references to both
                // process data variables are cleared and the old entry's references deleted;
                // otherwise references are only renamed to the new in and out ids.
                if (clear_processdata_references)
                {
                    ClearMenuReference("V_ProcessDataInput");
                    ClearMenuReference("V_ProcessDataOutput");

                    DeletProcessDataRefFunction(oldProcessData);
                }
                else
                {
                    try
                    {
                        // Each direction is wrapped alone in a temporary ProcessData_t so
                        // CheckNameChanged compares only that direction's new id with the old one;
                        // any exception while renaming is swallowed and the save goes on.
                        if (oldProcessData.processdatain != null)
                            CheckNameChanged(oldProcessData.processdatain.id, new ProcessData_t { processdatain = proces_data.processdatain });

                        if (oldProcessData.processdataout != null)
                            CheckNameChanged(oldProcessData.processdataout.id, new ProcessData_t { processdataout = proces_data.processdataout });
                    }
                    catch { }
                }

                // A condition is built only when a variable other than "Not selected" is chosen.
                // The subindex is optional and the value is taken as typed, possibly empty;
                // otherwise any earlier condition is dropped.
                if (PdconditionVariableIds.SelectedItem != null && PdconditionVariableIds.SelectedItem.ToString() != "Not selected")
                {
                    proces_data.condition = new Process_Data_condition_t();
                    proces_data.condition.variableid = PdconditionVariableIds.SelectedItem.ToString();
                    if (PDCSubindex.SelectedItem != null && PDCSubindex.SelectedItem.ToString() != "")
                        proces_data.condition.subindex = PDCSubindex.SelectedItem.ToString();
                    proces_data.condition.value = PDCValue.Text;
                }
                else
                {
                    proces_data.condition = null;
                }
                // The collection now holds this exact object; refresh_ProcessData is then called
                // to update the display.
                proces_data_collection.processdata.Add(proces_data);
                refresh_ProcessData();

                PdconditionVariableIds.SelectedItem = null;
                PDCSubindex.SelectedItem = null;
                PDCValue.ResetText();

                // A fresh ProcessData_t is needed so the next entry does not edit the object just
                // stored in the collection.
                proces_data = new ProcessData_t();
                // The back functions reset the condition, out and in steps in turn; the model
                // elements were already replaced by the new object above.
                PDStep4BackFunction();
                BackStep3Function();
                PDStep2BackFunction();

                ProcessDataId.ResetText();
                ProcessDataCommentTextBox.ResetText();
                // The placeholder is put back, and CheckProcessDataId ignores it, so it never
                // becomes a comment.
                ProcessDataCommentTextBox.Text = "Leave a comment:";
                EditProcessData.Enabled = false;
                DeletProcessData.Enabled = false;
                btnNewProcessData.Enabled = true;
                CancelEditingProcessDataButton.Enabled = false;
                SaveToAddCollection(CancelEditingProcessDataButton, AddCondition, ProcessDataCollectionTreeView);

                // Both flags return to their defaults so the next save is neither treated as an
                // edit nor clears references.
                editProcessDataFlag = false;
                clear_processdata_references = false;
            }
            else
            {
                // New-entry path: the condition is built the same way, and no old entry is removed
                // or renamed.
                if (PdconditionVariableIds.SelectedItem != null && PdconditionVariableIds.SelectedItem.ToString() != "Not selected")
                {
                    proces_data.condition = new Process_Data_condition_t();
                    proces_data.condition.variableid = PdconditionVariableIds.SelectedItem.ToString();
                    if (PDCSubindex.SelectedItem != null && PDCSubindex.SelectedItem.ToString() != "")
                        proces_data.condition.subindex = PDCSubindex.SelectedItem.ToString();
                    proces_data.condition.value = PDCValue.Text;
                }
                else
                {
                    proces_data.condition = null;
                }
                // Menu references to both process data variables are cleared when a datatype was
                // made for process data reported as referenced; there is no old entry here, so no
                // references are deleted.
                if (clear_processdata_references)
                {
                    ClearMenuReference("V_ProcessDataInput");
                    ClearMenuReference("V_ProcessDataOutput");
                }

                // Appended as a new entry; the later resets mirror the edit path so the form is
                // ready for another process data.
                proces_data_collection.processdata.Add(proces_data);
                refresh_ProcessData();
                PdconditionVariableIds.SelectedItem = null;
                PDCSubindex.SelectedItem = null;
                PDCValue.ResetText();

                // Replaced for the same reason as in the edit path, so the stored entry is not
                // changed by later input.
                proces_data = new ProcessData_t();
                PDStep4BackFunction();
                BackStep3Function();
                PDStep2BackFunction();

                ProcessDataId.ResetText();
                ProcessDataCommentTextBox.ResetText();
                EditProcessData.Enabled = false;
                DeletProcessData.Enabled = false;
                btnNewProcessData.Enabled = true;
                CancelEditingProcessDataButton.Enabled = false;
                SaveToAddCollection(CancelEditingProcessDataButton, AddCondition, ProcessDataCollectionTreeView);

                editProcessDataFlag = false;
            }
        }

        #endregion
    }
}
