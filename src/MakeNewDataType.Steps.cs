/*
 * Checks the attributes of the datatype being built, applies them, and saves the finished
 * datatype. ApplyDatatypeStep2_Click tests the values typed for the base type picked in step 1. It
 * checks ranges and, when the form builds process data, matches the width against
 * Form1._processDataBitRange.upper. On success it writes the attributes onto _newDatatype and
 * either unlocks step 3 or switches to the array or record tabs. BackToStep2 and
 * UnlockDatatypeStep2 undo those steps. The prompts about clearing references set
 * clear_references, which SaveDatatypeStep3_Click passes to the main form when it writes
 * _newDatatype into the Form1 fields chosen by the constructor flags.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class MakeNewDataType : Form
    {//FORM CAN CREATE NEW DATATYPE WITH FOLLOWING INFORMATION: ID,BASICDATATYPE,ATTRIBUTES(COUNT,FIXEDLEHGTH,ENCODE,BITLENGTH,SUBINDEXACCESSSUPPORTED),
        //COMMENT ABOUT DATATYPE CONCRET USEFUL INFORMATION, DATATYPES DIFFER BY THEIR BASIC DATATYPE CASES, RECORDITEM COLLECTION

        private void ApplyDatatypeStep2_Click(object sender, EventArgs e)
        {//CHECKING OF INPUS ACCORDING TO CONCRET CASES AND XSD RESTRICTIONS
            // The error box goes back to its "Error log" placeholder first, so after this click it
            // shows a message only if this click fails.
            ResetErrorRTB();
            //XSD_CHECK
            UInt32 container = 0;
            // XSD_OK records failed attribute range checks and pdCheck records a failed
            // process-data width match; both must still be true before anything is written to
            // _newDatatype. Messages pile up in Error_Message and are shown by a single WriteError
            // call, because WriteError replaces the box contents instead of adding to them. The
            // parse target container starts at 0 and is left at 0 by a failed UInt32.TryParse.
            bool XSD_OK = true;
            string Error_Message = "";
            bool pdCheck = true;

            // Switches on the type fixed in step 1. Each case ends in one of two ways: it unlocks
            // the next stage (step 3 or another tab) or it writes an error and leaves step 2
            // editable so the user can correct the input.
            switch (_newDatatype.e_data_type)
            {
                // BooleanT has no attributes to check. Its single values are picked from the
                // DTsinglevalueboolean combo instead of typed, so the text box is hidden, and the
                // value range group stays disabled.
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    DatatypeStep3GB.Enabled = true;
                    ApplyStep2Function();
                    DatatypeSingleValue.Enabled = true;
                    DTsinglevalueboolean.Visible = true;
                    DTsinglevalue.Visible = false;
                    SaveDatatypeStep3.Enabled = true;
                    break;
                // UIntegerT needs a bitlength from 2 to 64 inclusive. For example "16" passes,
                // while "1", "65", "" or "abc" set XSD_OK to false.
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    //checking
                    if (!(bitLengthBox.Text != "" && UInt32.TryParse(bitLengthBox.Text, out container) && container >= 2 && container <= 64))
                    {

                        XSD_OK = false;
                        Error_Message += "The bitlength is required and must be in value range 2..64!\n\n";

                    }
                    // && binds tighter than ||, so when the OUT flag is set the text is not parsed
                    // again and container keeps the value from the range check above. With only IN
                    // set, it is parsed here. Example: a bitlength of 16 against a process-data
                    // upper bound of 16 passes, and 8 against 16 fails.
                    if (this._make_pd_datatype_OUT || this._make_pd_datatype_IN && UInt32.TryParse(bitLengthBox.Text, out container))
                    {
                        if (!((int)container == Form1._processDataBitRange.upper))
                        {
                            pdCheck = false;
                            Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength\n\n";
                        }
                    }

                    // The bitlength is stored as the text typed, not the parsed number. Step 3 is
                    // then opened with both the value range group and the text single-value box.
                    // ApplyStep2Function locks step 2 and takes over the datatype comment.
                    if (pdCheck && XSD_OK)
                    {
                        ((UIntegerT_t)_newDatatype.data).bitlength = this.bitLengthBox.Text;
                        DatatypeStep3GB.Enabled = true;
                        ApplyStep2Function();
                        this.DatatypeVRGB.Enabled = true;
                        DatatypeSingleValue.Enabled = true;
                        DTsinglevalueboolean.Visible = false;
                        DTsinglevalue.Visible = true;
                        SaveDatatypeStep3.Enabled = true;
                    }
                    else
                    {

                        WriteError(Error_Message);

                    }
                    break;
                // IntegerT follows exactly the UIntegerT rules (bitlength 2..64, same process-data
                // match) but stores onto IntegerT_t.
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    //checking
                    if (!(bitLengthBox.Text != "" && UInt32.TryParse(bitLengthBox.Text, out container) && container >= 2 && container <= 64))
                    {

                        XSD_OK = false;
                        Error_Message += "The bitlength is required and must be in value range 2..64!\n\n";

                    }
                    if (this._make_pd_datatype_OUT || this._make_pd_datatype_IN && UInt32.TryParse(bitLengthBox.Text, out container))
                    {
                        if (!((int)container == Form1._processDataBitRange.upper))
                        {
                            pdCheck = false;
                            Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength\n\n";
                        }
                    }

                    if (pdCheck && XSD_OK)
                    {
                        ((IntegerT_t)_newDatatype.data).bitlength = this.bitLengthBox.Text;
                        DatatypeStep3GB.Enabled = true;
                        ApplyStep2Function();
                        this.DatatypeVRGB.Enabled = true;
                        DatatypeSingleValue.Enabled = true;
                        DTsinglevalueboolean.Visible = false;
                        DTsinglevalue.Visible = true;
                        SaveDatatypeStep3.Enabled = true;
                    }
                    else
                    {

                        WriteError(Error_Message);

                    }
                    break;
                // Float32T has no bitlength box, so its width is the fixed 32. For process data
                // this passes only when Form1._processDataBitRange.upper is 32.
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    //checking
                    if (this._make_pd_datatype_OUT || this._make_pd_datatype_IN)
                    {
                        if (!((int)32 == Form1._processDataBitRange.upper))
                        {
                            pdCheck = false;
                        }
                    }

                    // Float32T opens the same step-3 groups as the integer types: value ranges and
                    // typed single values.
                    if (pdCheck)
                    {
                        DatatypeStep3GB.Enabled = true;
                        ApplyStep2Function();
                        this.DatatypeVRGB.Enabled = true;
                        DatatypeSingleValue.Enabled = true;
                        DTsinglevalueboolean.Visible = false;
                        DTsinglevalue.Visible = true;
                        SaveDatatypeStep3.Enabled = true;
                    }
                    else
                    {

                        WriteError("The defined datatype's bitlength must be equal than the process data in/out bitlength\n\n");

                    }
                    break;
                // StringT needs both an encoding and a fixedlength. Each missing input adds its
                // own message before the numeric checks below run.
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    //checking
                    if (encodeComboBox.SelectedItem == null)
                    {

                        XSD_OK = false;
                        Error_Message += "The encoding is required!\n\n";

                    }
                    if (this.fixedLengthBox.Text == "")
                    {
                        XSD_OK = false;
                        Error_Message += "The fixedlength is required!\n\n";

                    }
                    // fixedlength counts octets, so a non-numeric or zero value stops here with
                    // its own message and nothing is stored.
                    if (UInt32.TryParse(fixedLengthBox.Text, out container))
                    {
                        if (container == 0)
                        {
                            WriteError("The fixedlength must be a non negative number greater then 0!\n\n");
                        }
                        else
                        {
                            if (this._make_pd_datatype_OUT || this._make_pd_datatype_IN)
                            {
                                // The text already passed the UInt32 parse, so it is converted
                                // again and scaled to bits. Example: fixedlength 4 gives 4 * 8 =
                                // 32, which must equal the process-data upper bound.
                                if (!(Convert.ToInt32(this.fixedLengthBox.Text) * 8 == Form1._processDataBitRange.upper))
                                {
                                    pdCheck = false;
                                    Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength\n\n";
                                }
                            }

                            // The encoding is saved as the text of the selected combo item.
                            // StringT opens step 3 without enabling the single-value or value
                            // range groups.
                            if (pdCheck && XSD_OK)
                            {
                                ((StringT_t)_newDatatype.data).encoding = encodeComboBox.SelectedItem.ToString();
                                ((StringT_t)_newDatatype.data).fixedlength = this.fixedLengthBox.Text;
                                DatatypeStep3GB.Enabled = true;
                                ApplyStep2Function();
                                SaveDatatypeStep3.Enabled = true;
                            }
                            else
                            {

                                WriteError(Error_Message);

                            }
                        }
                    }
                    else
                    {

                        WriteError("The fixedlength must be a non negative number greater then 0!\n\n");

                    }

                    break;
                // OctetStringT applies the StringT rules without an encoding: a fixedlength in
                // octets that is non-zero and, for process data, equals the bit width divided by
                // 8.
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    //checking
                    if (this.fixedLengthBox.Text == "")
                    {
                        XSD_OK = false;
                        Error_Message += "The fixedlength is required!\n\n";

                    }
                    if (UInt32.TryParse(fixedLengthBox.Text, out container))
                    {
                        if (container == 0)
                        {
                            WriteError("The fixedlength must be a non negative number greater then 0!\n\n");
                        }
                        else
                        {
                            if (this._make_pd_datatype_OUT || this._make_pd_datatype_IN)
                            {
                                if (!(Convert.ToInt32(this.fixedLengthBox.Text) * 8 == Form1._processDataBitRange.upper))
                                {
                                    pdCheck = false;
                                    Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength\n\n";
                                }
                            }

                            if (pdCheck && XSD_OK)
                            {
                                ((OctetStringT_t)_newDatatype.data).fixedlength = this.fixedLengthBox.Text;
                                DatatypeStep3GB.Enabled = true;
                                ApplyStep2Function();
                                SaveDatatypeStep3.Enabled = true;
                            }
                            else
                            {

                                WriteError(Error_Message);

                            }
                        }
                    }
                    else
                    {
                        WriteError("The fixedlength must be a non negative number greater then 0!\n\n");

                    }

                    break;
                // TimeT has no attributes, and its process-data width is the fixed 64 bits.
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    if (this._make_pd_datatype_OUT || this._make_pd_datatype_IN)
                    {
                        if (!((int)64 == Form1._processDataBitRange.upper))
                        {
                            pdCheck = false;

                        }
                    }
                    if (pdCheck)
                    {
                        DatatypeStep3GB.Enabled = true;
                        ApplyStep2Function();
                        SaveDatatypeStep3.Enabled = true;
                    }
                    else
                    {

                        WriteError("The defined datatype's bitlength must be equal than the process data in/out bitlength\n\n");

                    }
                    break;
                // TimeSpanT is handled exactly like TimeT, with a fixed 64-bit process-data width.
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    if (this._make_pd_datatype_OUT || this._make_pd_datatype_IN)
                    {
                        if (!((int)64 == Form1._processDataBitRange.upper))
                        {
                            pdCheck = false;

                        }
                    }
                    if (pdCheck)
                    {
                        DatatypeStep3GB.Enabled = true;
                        ApplyStep2Function();
                        SaveDatatypeStep3.Enabled = true;
                    }
                    else
                    {

                        WriteError("The defined datatype's bitlength must be equal than the process data in/out bitlength\n\n");

                    }
                    break;
                // ArrayT needs a count that parses and is not 0. The count and the optional
                // subindexaccesssupported choice are written before the tab changes. Instead of
                // step 3 the wizard goes to tab 1, where the element type of the array is chosen.
                // If no subindex choice is made, that field stays unset.
                case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                    //checking
                    if (countBox.Text != "" && UInt32.TryParse(countBox.Text, out container) && container != 0)
                    {
                        ((ArrayT_t)_newDatatype.data).count = this.countBox.Text;

                        if (subIndexAccesSupComboBox.SelectedItem != null)
                        {
                            ((ArrayT_t)_newDatatype.data).subindexaccesssupported = subIndexAccesSupComboBox.SelectedItem.ToString();

                        }

                        ShowTabPage(1);
                        BasicStep1Information();
                    }
                    else
                    {
                        WriteError("The count attribute is required and restricted to 1..255!\n\n");
                    }
                    break;
                // RecordT checks the bitlength against one of two ranges. Without the overlay flag
                // it must be 2..1856 (XSD_OK). With _make_dpo_datatype it must be 1..128, and a
                // failure there is counted in pdCheck.
                case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                    //checking
                    if (!this._make_dpo_datatype)
                    {
                        if (!(bitLengthBox.Text != "" && UInt32.TryParse(bitLengthBox.Text, out container) && container >= 2 && container <= 1856))
                        {
                            XSD_OK = false;
                            Error_Message += "The bitlength is required and must be in value range 1..1856!\n\n";

                        }
                    }
                    if (this._make_pd_datatype_OUT || this._make_pd_datatype_IN)
                    {
                        int pdBitLength;
                        // The process-data width is parsed into its own Int32, so container keeps
                        // the value from the range check.
                        if (!(Int32.TryParse(this.bitLengthBox.Text, out pdBitLength) && pdBitLength == Form1._processDataBitRange.upper))
                        {
                            pdCheck = false;
                            Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength\n\n";
                        }
                    }
                    if (this._make_dpo_datatype)
                    {
                        if (!(UInt32.TryParse(bitLengthBox.Text, out container) && container >= 1 && container <= 128))
                        {

                            pdCheck = false;
                            Error_Message += "The record must be with a minimum length of 1 bit and a maximum length of 128 bits.\n\n";

                        }
                    }
                    if (pdCheck && XSD_OK)
                    {
                        ((RecordT_t)_newDatatype.data).bitlength = this.bitLengthBox.Text;
                        if (subIndexAccesSupComboBox.SelectedItem != null)
                        {
                            ((RecordT_t)_newDatatype.data).subindexaccesssupported = subIndexAccesSupComboBox.SelectedItem.ToString();
                        }
                        // container holds the last successful bitlength parse: from the 1..128
                        // check when the overlay flag is set, otherwise from the 2..1856 check.
                        // For example a bitlength of 96 gives BitOffSet_t(96). The wizard then
                        // moves to tab 3 to collect record items. Setting _recordT makes
                        // SaveDatatypeStep3_Click insist on at least one of them.
                        Form1.bitOffSetRange = new BitOffSet_t((int)container);
                        ShowTabPage(3);
                        _recordT = true;
                        MenuBasicStep1Information();

                    }
                    else
                    {
                        WriteError(Error_Message);
                    }
                    break;
                // The process data union types have no attributes. They go straight to step 3 with
                // only the save button enabled.
                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAIN:

                    DatatypeStep3GB.Enabled = true;
                    ApplyStep2Function();
                    SaveDatatypeStep3.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAOUT:

                    DatatypeStep3GB.Enabled = true;
                    ApplyStep2Function();
                    SaveDatatypeStep3.Enabled = true;
                    break;
                // A datatype reference needs an id picked from DatatypeIdsComboBox. That id is
                // looked up in datatype_collection to get the target's type and attributes.
                case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    //checking
                    if (this.DatatypeIdsComboBox.SelectedItem != null)
                    {
                        if (DatatypeIdsComboBox.SelectedItem == null)
                        {
                            XSD_OK = false;
                            Error_Message += "Must be one selected datatypeId if you want to use datatype reference!\n\n";
                        }
                        var del = datatype_collection.datatypes.Find(x => x.id == this.DatatypeIdsComboBox.SelectedItem.ToString());
                        if (del == null)
                        {
                            XSD_OK = false;
                            Error_Message += "The referenced datatype does not exists in collection!\n\n";
                        }
                        // A datatype used as a condition may only point to BooleanT, UIntegerT or
                        // IntegerT. Any other target type asks for confirmation. No leaves step 2
                        // open and changes nothing. Yes sets the flag that clears references on
                        // save.
                        if (this.referenced_as_condition)
                        {
                            if (del.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT &&
                                del.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT &&
                                del.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                            {
                                DialogResult answ_2 = MessageBox.Show("The datatype is used as condition element, the datatype must be BooleanT, UintegerT or IntegerT if you continue all the references will be cleared!\nAre you sure to continue?",
                                   "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (answ_2 == DialogResult.No)
                                    return;
                                this.SetClearingReferencesFlag();
                            }
                        }
                        // For process data, the width is taken from the referenced datatype.
                        // UIntegerT and IntegerT use their bitlength, StringT and OctetStringT use
                        // fixedlength * 8, Float32T uses 32, and TimeT and TimeSpanT use 64.
                        // Target types not listed are not compared. Example: a StringT target with
                        // fixedlength 2 must meet an upper bound of 16.
                        if (this._make_pd_datatype_OUT || this._make_pd_datatype_IN)
                        {
                            switch (del.e_data_type)
                            {
                                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                                    if (!((Convert.ToInt32(((UIntegerT_t)del.data).bitlength) == Form1._processDataBitRange.upper)))
                                    {
                                        pdCheck = false;
                                        Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength";

                                    }
                                    break;
                                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                                    if (!((Convert.ToInt32(((IntegerT_t)del.data).bitlength) == Form1._processDataBitRange.upper)))
                                    {
                                        pdCheck = false;
                                        Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength";

                                    }
                                    break;
                                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                                    if (!((int)32 == Form1._processDataBitRange.upper))
                                    {
                                        pdCheck = false;
                                        Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength";

                                    }
                                    break;
                                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                                    if (!((Convert.ToInt32(((StringT_t)del.data).fixedlength) * 8 == Form1._processDataBitRange.upper)))
                                    {
                                        pdCheck = false;
                                        Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength";

                                    }
                                    break;
                                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                                    if (!((Convert.ToInt32(((OctetStringT_t)del.data).fixedlength) * 8 == Form1._processDataBitRange.upper)))
                                    {
                                        pdCheck = false;
                                        Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength";

                                    }
                                    break;
                                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                                    if (!((int)64 == Form1._processDataBitRange.upper))
                                    {
                                        pdCheck = false;
                                        Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength";

                                    }
                                    break;
                                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                                    if (!((int)64 == Form1._processDataBitRange.upper))
                                    {
                                        pdCheck = false;
                                        Error_Message += "The defined datatype's bitlength must be equal than the process data in/out bitlength";

                                    }
                                    break;
                            }

                        }
                        if (pdCheck && XSD_OK)
                        {
                            // A reference built for the overlay must point to a RecordT whose
                            // bitlength is from 1 to 128. For example, 128 is accepted and 129 or
                            // 0 is rejected. The target id is stored only when that holds.
                            if (this._make_dpo_datatype)
                            {
                                if (del.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                                {
                                    if (Convert.ToInt32(((RecordT_t)del.data).bitlength) > 0 && Convert.ToInt32(((RecordT_t)del.data).bitlength) < 129)
                                    {
                                        ((DatatypeRef_t)_newDatatype.data).datatypeId = this.DatatypeIdsComboBox.SelectedItem.ToString();
                                        DatatypeStep3GB.Enabled = true;
                                        ApplyStep2Function();
                                        SaveDatatypeStep3.Enabled = true;
                                    }
                                    else
                                        WriteError("The referenced record must be with a minimum length of 1 bit and a maximum length of 128 bits!");
                                }
                                else
                                    WriteError("The referenced datatype must be RecordT!");

                            }
                            else
                            {
                                ((DatatypeRef_t)_newDatatype.data).datatypeId = this.DatatypeIdsComboBox.SelectedItem.ToString();
                                DatatypeStep3GB.Enabled = true;
                                ApplyStep2Function();
                                SaveDatatypeStep3.Enabled = true;
                            }
                        }
                        else
                        {
                            WriteError(Error_Message);
                        }

                    }
                    else
                    {
                        // No id was selected, so nothing is looked up or stored.
                        WriteError("Select referenced datatypeID!");
                    }

                    break;





            }

        }

        /// <summary>
        /// The text is copied only when it is neither empty nor the "Leave a comment:" placeholder
        /// that ResetCommentTextBox writes. Otherwise the existing comment is kept. _recorditem
        /// must already be set when this runs.
        /// </summary>
        private void AddCommentToRecordItem()
        {//THIS METHOD ADDS COMMENT TO RECORD ITEM
            if (RecordItemCommentBox.Text != "" && RecordItemCommentBox.Text != "Leave a comment:")
                _recorditem.userComment = RecordItemCommentBox.Text;
        }

        /// <summary>
        /// The data is cast to ArrayT_t, so this can only be called while _newDatatype is an
        /// ArrayT. The placeholder text is skipped as above.
        /// </summary>
        private void AddCommentToArrayT()
        {//THIS METHOD ADD COMMENT TO ARRAYT DATATYPE
            if (ArrayTCommentTextBox.Text != "" && ArrayTCommentTextBox.Text != "Leave a comment:")
                ((ArrayT_t)_newDatatype.data).userComment = ArrayTCommentTextBox.Text;
        }



        /// <summary>
        /// Applies the same placeholder filter to the comment on the datatype itself.
        /// </summary>
        private void AddDatatypeComment()
        {//THIS METHOD ADD COMMENT TO DATATYPE
            if (DatatypeCommentTextBox.Text != "" && DatatypeCommentTextBox.Text != "Leave a comment:")
                _newDatatype.userComment = DatatypeCommentTextBox.Text;

        }

        /// <summary>
        /// Runs when step 2 has been accepted: it locks the step-2 inputs so the attributes saved
        /// on _newDatatype cannot drift from the boxes, and then stores the comment.
        /// </summary>
        private void ApplyStep2Function()
        {
            DatatypeStep2GB.Enabled = false;
            DatatypeAttributesLayout.Enabled = false;
            DatatypeReferenceGB.Enabled = false;

            AddDatatypeComment();
        }

        /// <summary>
        /// ResetText clears the box first, then the placeholder is written back. The Add...Comment
        /// methods recognise that exact text and ignore it.
        /// </summary>
        private void ResetCommentTextBox(TextBox tb)
        {
            tb.ResetText();
            tb.Text = "Leave a comment:";

        }

        /// <summary>
        /// Returns from step 2 to step 1, but only when MessageBoxAnswer returns true. Every
        /// attribute input is emptied and disabled, and the type grid and step 1 are enabled again.
        /// _newDatatype is left as it is until step 1 is applied again and replaces it.
        /// </summary>
        private void UnlockDatatypeStep2_Click(object sender, EventArgs e)
        {//UNLOCK METHOD RESET THE TEXTBOXES AND DISABLE ATTRIBUTES ACCORDING TO DATATYPE

            if (MessageBoxAnswer())
            {
                ResetErrorRTB();
                encodeComboBox.SelectedItem = null;
                fixedLengthBox.ResetText();
                countBox.ResetText();
                bitLengthBox.ResetText();
                subIndexAccesSupComboBox.SelectedItem = null;
                DatatypeIdsComboBox.SelectedItem = null;
                encodeComboBox.Enabled = false;
                fixedLengthBox.Enabled = false;
                countBox.Enabled = false;
                bitLengthBox.Enabled = false;
                subIndexAccesSupComboBox.Enabled = false;
                DatatypeAttributesLayout.Enabled = false;
                DatatypeReferenceGB.Enabled = false;
                DatatypeStep2GB.Enabled = false;
                DatatypeStep1GB.Enabled = true;
                datatypesgridview.Enabled = true;
                ResetCommentTextBox(this.DatatypeCommentTextBox);
                xsitypeBox.ResetText();
            }

        }

        /// <summary>
        /// If the datatype is referenced from a menu, the menu warning replaces the normal
        /// confirmation, and agreeing also marks references for clearing. In both paths
        /// BackToStep2Function runs only after a yes.
        /// </summary>
        private void BackToStep2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {//BACK TO STEP2 METHOD BECAUSE VALUE RANGE OR SINGLE VALUE ARE ENABLED ALSO, CLEAR VALUE RANGE AND SINGLE VALUES IF YOU CHANGE CONCRET DATATYPE
            if (this.referenced_as_menu)
            {
                this.AskMenuReferenceClearing(this.BackToStep2Function);
            }
            else
            {
                if (MessageBoxAnswer())
                {
                    this.BackToStep2Function();

                }
            }
        }

        /// <summary>
        /// The flag is set before the optional action runs. A null action only records the user's
        /// agreement.
        /// </summary>
        private void AskMenuReferenceClearing(Action function = null)
        {
            DialogResult answ = MessageBox.Show("This datatype has defined element in the menu collection if you continue the editing all the references will be cleared!\nDo you want to continue the editing?",
                   "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (answ == DialogResult.Yes)
            {
                this.SetClearingReferencesFlag();
                if (function != null)
                    function();
            }
        }

        /// <summary>
        /// Same pattern as AskMenuReferenceClearing, but the action is required and always called
        /// on Yes.
        /// </summary>
        private void AskConditionReferenceClearing(Action function)
        {
            DialogResult answ = MessageBox.Show("This datatype is defined as condition if you continue the editing all the references will be cleared!\nDo you want to continue the editing?",
                       "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (answ == DialogResult.Yes)
            {
                SetClearingReferencesFlag();
                function();
            }
        }
        /// <summary>
        /// clear_references is read by SaveDatatypeStep3_Click, which passes it on to the matching
        /// clear flag of mainform.
        /// </summary>
        private void SetClearingReferencesFlag()
        {
            this.clear_references = true;
        }

        /// <summary>
        /// Returns from step 3 to step 2 by emptying the step-3 grids and boxes and locking step 3.
        /// It then re-opens either the reference group or the attribute layout, depending on the
        /// type.
        /// </summary>
        private void BackToStep2Function()
        {
            ClearStep3(this.singleValueView, this.DatatypeValueRangeGridview,
                         this.DTsinglevaluename, this.DatatypeValueRangeName,
                         this.DTsinglevalue, this.DTsinglevalueboolean,
                         this.DatatypeLowerValue, this.DatatypeUpperValue);
            DatatypeStep3GB.Enabled = false;
            SaveDatatypeStep3.Enabled = false;
            if (_newDatatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                DatatypeReferenceGB.Enabled = true;
            else
                DatatypeAttributesLayout.Enabled = true;
            DatatypeStep2GB.Enabled = true;
            // Re-enables the individual boxes this type uses. The arguments set the meaning of
            // each parameter: bitlength, fixedlength, count, encoding, subindex, reference group,
            // layout.
            enableAttributes(_newDatatype.e_data_type, bitLengthBox, fixedLengthBox, countBox, encodeComboBox, subIndexAccesSupComboBox, DatatypeReferenceGB, DatatypeAttributesLayout);
            // The stored single values and value ranges are emptied so they cannot outlive changed
            // attributes. This happens only for BooleanT (single values only), UIntegerT, IntegerT
            // and Float32T.
            if (_newDatatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT)
                ((BooleanT_t)_newDatatype.data).singlevalues.Clear();
            else
                if (_newDatatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                {
                    ((UIntegerT_t)_newDatatype.data).singlevalues.Clear(); ((UIntegerT_t)_newDatatype.data).value_range.Clear();
                }
                else
                    if (_newDatatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                    { ((IntegerT_t)_newDatatype.data).singlevalues.Clear(); ((IntegerT_t)_newDatatype.data).value_range.Clear(); }
                    else
                        if (_newDatatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T)
                        { ((Float32T_t)_newDatatype.data).singlevalues.Clear(); ((Float32T_t)_newDatatype.data).value_range.Clear(); }
            // Leaves the text single-value box as the visible one, which is the default for every
            // type but BooleanT.
            DatatypeSingleValue.Enabled = false;
            DatatypeVRGB.Enabled = false;
            DTsinglevalueboolean.Visible = false;
            DTsinglevalue.Visible = true;
            ResetErrorRTB();
        }

        /// <summary>
        /// Only turns controls on and never off, so the caller must disable them beforehand. TimeT
        /// and Float32T enable nothing, and types without a case, including TimeSpanT, leave
        /// everything unchanged. There are no count or subindex parameters and no ArrayT or RecordT
        /// cases.
        /// </summary>
        private void enableAttributesArrayT(E_DATA_TYPE_t e_data_type, TextBox b, TextBox f, ComboBox e, GroupBox r, TableLayoutPanel t)
        {
            switch (e_data_type)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    t.Enabled = true;
                    b.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    t.Enabled = true;
                    b.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    t.Enabled = true;
                    f.Enabled = true;
                    e.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    t.Enabled = true;
                    f.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    r.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    break;


            }
        }

        /// <summary>
        /// Enables the same controls per type as ApplyDatatypeStep1_Click. ArrayT gets count and
        /// subindex, and RecordT gets bitlength and subindex. Like the ArrayT variant, it never
        /// disables anything.
        /// </summary>
        private void enableAttributes(E_DATA_TYPE_t e_data_type, TextBox b, TextBox f, TextBox c, ComboBox e, ComboBox s, GroupBox r, TableLayoutPanel t)
        {
            switch (e_data_type)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    t.Enabled = true;
                    b.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    t.Enabled = true;
                    b.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    t.Enabled = true;
                    f.Enabled = true;
                    e.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    t.Enabled = true;
                    f.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                    t.Enabled = true;
                    c.Enabled = true;
                    s.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                    t.Enabled = true;
                    s.Enabled = true;
                    b.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    r.Enabled = true;
                    break;











            }
        }

        /// <summary>
        /// Clears the step-3 grids and inputs passed in. The parameters let one routine serve any
        /// set of step-3 controls.
        /// </summary>
        private void ClearStep3(DataGridView SingleValueView, DataGridView ValueRangeView, TextBox sv_name, TextBox vr_name, TextBox single_value,
                                ComboBox boolean_single_value, TextBox loverV, TextBox upperV)
        {
            SingleValueView.Rows.Clear();
            ValueRangeView.Rows.Clear();
            sv_name.ResetText();
            vr_name.ResetText();
            single_value.ResetText();
            loverV.ResetText();
            upperV.ResetText();
            // The boolean combo is emptied and hidden. The caller decides which single-value input
            // is visible afterwards.
            boolean_single_value.SelectedItem = null;
            boolean_single_value.Visible = false;

        }
        //SAVING, closing form function

        private void SaveDatatypeStep3_Click(object sender, EventArgs e)
        {
            // A RecordT can be saved only after at least one record item has been added to
            // AddedRecordItemGridView. Otherwise an error is shown and the form stays open.
            if (this._recordT)
            {
                if (this.AddedRecordItemGridView.Rows.Count > 0)
                {
                    // The target flags are checked one after another, and more than one may be
                    // true. Each target that is set receives the same _newDatatype object.
                    if (this._editing_Datatype)
                    {
                        Form1._create_datatype = this._newDatatype;
                        if (this.clear_references)
                            mainform.clear_datatype_references = true;
                    }
                    if (this._make_variable_datatype)
                    {
                        Form1.local_var.data = this._newDatatype;
                        Form1.local_var.varrecorditeminfo = this.record_item_infos;
                        if (this.clear_references)
                            mainform.clear_variable_references = true;
                    }
                    if (this._make_dpo_datatype)
                    {
                        Form1.direct_parameter_overlay.data = this._newDatatype;
                        Form1.direct_parameter_overlay.recorditeminfo = this.record_item_infos;
                    }
                    if (this._make_pd_datatype_IN)
                    {
                        // A new Process_Data_inout_t replaces whatever process-data-in container
                        // was there before the datatype is attached.
                        Form1.proces_data.processdatain = new Process_Data_inout_t();
                        Form1.proces_data.processdatain.datatype = this._newDatatype;
                        if (this.clear_references)
                            mainform.clear_processdata_references = true;
                    }
                    if (this._make_pd_datatype_OUT)
                    {
                        Form1.proces_data.processdataout = new Process_Data_inout_t();
                        Form1.proces_data.processdataout.datatype = this._newDatatype;
                        if (this.clear_references)
                            mainform.clear_processdata_references = true;
                    }
                    // The closing state is set before Close, so it already reads WITH_SAVING while
                    // the form closes.
                    this.e_FORM_IS_CLOSED = FORM_CLOSED.WITH_SAVING;
                    this.Close();
                }
                else
                    WriteError("If you define datatype RecordT there must be at least one added record item! You can create record item with the 'new item' button.");
            }
            else
            {
                // This branch handles every type that is not a record and writes to the same
                // targets without requiring record items.
                if (this._editing_Datatype)
                {
                    Form1._create_datatype = this._newDatatype;
                    if (this.clear_references)
                        mainform.clear_datatype_references = true;

                }
                if (this._make_variable_datatype)
                {
                    Form1.local_var.data = this._newDatatype;
                    Form1.local_var.varrecorditeminfo = this.record_item_infos;
                    if (this.clear_references)
                        mainform.clear_variable_references = true;
                }
                if (this._make_dpo_datatype)
                {
                    Form1.direct_parameter_overlay.data = this._newDatatype;
                    Form1.direct_parameter_overlay.recorditeminfo = this.record_item_infos;
                }
                if (this._make_pd_datatype_IN)
                {
                    Form1.proces_data.processdatain = new Process_Data_inout_t();
                    Form1.proces_data.processdatain.datatype = this._newDatatype;
                }
                if (this._make_pd_datatype_OUT)
                {
                    Form1.proces_data.processdataout = new Process_Data_inout_t();
                    Form1.proces_data.processdataout.datatype = this._newDatatype;
                }
                this.e_FORM_IS_CLOSED = FORM_CLOSED.WITH_SAVING;
                this.Close();
            }

        }
        #region STRING_LIST
        //THIS FUNCTION RETURN THE STRING WITHOU SPECIAL CHARACTERS
        public static string RemoveSpecialCharacters(string str)
        {
            // Keeps only ASCII digits, ASCII letters and underscores and drops every other
            // character. For example "Temp-1 °C" gives "Temp1C", and an empty string gives an
            // empty string.
            var sb = new System.Text.StringBuilder();
            foreach (char c in str)
            {
                // The ranges are ASCII only, so letters with accents are removed as well.
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '_')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        #endregion

    }
}
