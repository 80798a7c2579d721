/*
 * Drives steps 2 and 3 of the wizard that builds an array datatype, keeping the model object
 * _newDatatype.data (an ArrayT_t whose element sits in its own data field) in step with the form's
 * controls. Step 2's Next handler checks the element settings for the chosen simpledatatype,
 * writes them into the element object and unlocks step 3. The back handlers undo that by clearing
 * inputs, grids and stored values. Step 3 adds and deletes single values and value ranges,
 * appending each to the element's list and to a grid row in the same order, so a selected row
 * index also indexes the list. Saving hands _newDatatype to each Form1 target whose flag is set
 * and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Globalization;


namespace IODD_Generator
{
    public partial class MakeNewDataType : Form
    {
        /// <summary>
        /// Checks the step-2 element settings for the array's simpledatatype, stores them in the
        /// element object and opens step 3. ok starts true and can turn false only in process-data
        /// mode, where element bits times count must equal Form1._processDataBitRange.upper. Any
        /// failed check writes an error and leaves step 3 locked. Value-range and single-value
        /// groups open only for the numeric kinds; BooleanT gets single values only, and the
        /// string, octet string, time and reference kinds get only the save button.
        /// </summary>
        private void ArrayTStep2Next_Click(object sender, EventArgs e)
        {
            // Clears earlier messages so that only errors from this click are shown.
            ResetErrorRTB();
            uint u_bitlengt;
            bool ok = true;
            switch (((ArrayT_t)_newDatatype.data).simpledatatype)
            {
                // BooleanT needs no step-2 parameters, so it opens step 3 at once. It shows the
                // boolean dropdown ArrayTSVB instead of the free-text value box and leaves the
                // value-range group locked.
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    //ArrayT step 3 can start
                    ArrayTStep3GB.Enabled = true;
                    ApplyArrayTStep2Function();
                    ArrayTStep3SingleValueGB.Enabled = true;
                    ArrayTSVB.Visible = true;
                    ArrayTSV.Visible = false;
                    // Save is enabled here, so an array can be saved without adding any single
                    // value.
                    SaveDatatypeStep3.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    // The bitlength must be present, numeric and within 2..64; each failure gives
                    // the same message.
                    if(ArrayTStep2BitLength.Text != "" && uint.TryParse(ArrayTStep2BitLength.Text, out u_bitlengt) && (u_bitlengt >= 2 && u_bitlengt <= 64))
                    {
                        if (_make_pd_datatype_OUT || _make_pd_datatype_IN)
                        {
                            // Example: bitlength 8 with count 4 gives 8*4 = 32 bits, so the array
                            // fits only when the process data range upper is 32; 31 or 33 sets ok
                            // to false.
                            if (!(((int)u_bitlengt * Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                        }
                        // The accepted text, not the parsed number, is stored as the element's
                        // bitlength; step 3 converts it back with Convert.ToInt32 to derive the
                        // value limits.
                        if (ok)
                        {
                            ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).bitlength = ArrayTStep2BitLength.Text;
                            //ArrayT step 3 can start
                            ArrayTStep3GB.Enabled = true;
                            ApplyArrayTStep2Function();
                            ArrayTStep3ValueRangeGB.Enabled = true;
                            ArrayTStep3SingleValueGB.Enabled = true;
                            // Numeric element types take single values through the text box
                            // ArrayTSV, so the boolean dropdown is hidden.
                            ArrayTSVB.Visible = false;
                            ArrayTSV.Visible = true;
                            SaveDatatypeStep3.Enabled = true;
                        }
                        else WriteError("The defined datatype's bitlength must be equal than the process data in/out bitlength");
                    }
                    else WriteError("The bitlength is required and must be in value range 2..64!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    // Same presence, 2..64 range and process-data size checks as the UIntegerT
                    // case, applied to the signed element.
                    if (ArrayTStep2BitLength.Text != "" && uint.TryParse(ArrayTStep2BitLength.Text, out u_bitlengt)  && (u_bitlengt >= 2 && u_bitlengt <= 64))
                    {
                        if (_make_pd_datatype_OUT || _make_pd_datatype_IN)
                        {
                            if (!(((int)u_bitlengt * Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                        }
                        if (ok)
                        {
                            ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).bitlength = ArrayTStep2BitLength.Text;
                            //ArrayT step 3 can start
                            ArrayTStep3GB.Enabled = true;
                            ApplyArrayTStep2Function();
                            ArrayTStep3ValueRangeGB.Enabled = true;
                            ArrayTStep3SingleValueGB.Enabled = true;
                            ArrayTSVB.Visible = false;
                            ArrayTSV.Visible = true;
                            SaveDatatypeStep3.Enabled = true;
                        }
                        else WriteError("The defined datatype's bitlength must be equal than the process data in/out bitlength");
                    }
                    else WriteError("The bitlength is required and must be in value range 2..64!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    if (_make_pd_datatype_OUT || _make_pd_datatype_IN)
                    {
                        // Float32T has a fixed 32-bit element, so no bitlength is read from the
                        // form; count 2 needs a process data range upper of 64.
                        if (!((32 * Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                    }
                    if (ok)
                    {
                        //ArrayT step 3 can start
                        ArrayTStep3GB.Enabled = true;
                        ApplyArrayTStep2Function();
                        ArrayTStep3ValueRangeGB.Enabled = true;
                        ArrayTStep3SingleValueGB.Enabled = true;
                        ArrayTSVB.Visible = false;
                        ArrayTSV.Visible = true;
                        SaveDatatypeStep3.Enabled = true;
                    }
                    else WriteError("The defined datatype's bitlength must be equal than the process data in/out bitlength");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    // StringT needs both an encoding and a fixed length before any size check
                    // runs.
                    if (ArrayTStep2Encoding.SelectedItem != null)
                    {
                        if (ArrayTStep2FixedLength.Text != "")
                        {
                            // The fixed length must parse as an unsigned number and be above zero;
                            // break leaves the switch at once, so step 3 stays locked.
                            if( !uint.TryParse(ArrayTStep2FixedLength.Text, out uint _fix ) )
                            {
                                WriteError("The fixedlength must be a non negative number greater then 0!\n\n") ;
                                break;
                            }
                            else if( _fix == 0 )
                            {
                                WriteError("The fixedlength must be a non negative number greater then 0!\n\n") ;
                                break;
                            }
                            if (_make_pd_datatype_OUT || _make_pd_datatype_IN)
                            {
                                // Fixed length counts bytes and is multiplied by 8: fixed length 2
                                // with count 3 gives 2*8*3 = 48 bits.
                                if (!((Convert.ToInt32(ArrayTStep2FixedLength.Text)*8 * 
                                    Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                            }
                            // Encoding and fixed length are written to the element only after
                            // every check has passed.
                            if (ok)
                            {
                                ((StringT_t)((ArrayT_t)_newDatatype.data).data).encoding = ArrayTStep2Encoding.SelectedItem.ToString();
                                ((StringT_t)((ArrayT_t)_newDatatype.data).data).fixedlength = ArrayTStep2FixedLength.Text;
                                //ArrayT step 3 can start
                                ArrayTStep3GB.Enabled = true;
                                ApplyArrayTStep2Function();
                                SaveDatatypeStep3.Enabled = true;
                            }
                            else WriteError("The defined datatype's bitlength must be equal than the process data in/out bitlength");
                            
                        }
                        else WriteError("The fixedlength is required!");
                    }
                    else WriteError("The encoding is required!");
                    break; 
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    // OctetStringT follows the same fixed-length rules as StringT but has no
                    // encoding to check.
                    if (ArrayTStep2FixedLength.Text != "")
                    {
                        // Non-numeric text and zero are both rejected, with the same message.
                        if( !uint.TryParse(ArrayTStep2FixedLength.Text, out uint _fix ) )
                            {
                                WriteError("The fixedlength must be a non negative number greater then 0!\n\n") ;
                                break;
                            }
                            else if( _fix == 0 )
                            {
                                WriteError("The fixedlength must be a non negative number greater then 0!\n\n") ;
                                break;
                            }
                        if (_make_pd_datatype_OUT || _make_pd_datatype_IN)
                        {
                            if (!((Convert.ToInt32(ArrayTStep2FixedLength.Text)*8 * 
                                Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                        }
                        if (ok)
                        {
                            ((OctetStringT_t)((ArrayT_t)_newDatatype.data).data).fixedlength = ArrayTStep2FixedLength.Text;
                            //ArrayT step 3 can start
                            ArrayTStep3GB.Enabled = true;
                            ApplyArrayTStep2Function();
                            SaveDatatypeStep3.Enabled = true;
                        }
                        else WriteError("The defined datatype's bitlength must be equal than the process data in/out bitlength");
                    }
                    else WriteError("The fixedlength is required!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    if (_make_pd_datatype_OUT || _make_pd_datatype_IN)
                    {
                        // TimeT is sized at 64 bits per element, so count 1 needs a process data
                        // range upper of 64.
                        if (!((64 * Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                    }
                    if (ok)
                    {
                        //ArrayT step 3 can start
                        ArrayTStep3GB.Enabled = true;
                        ApplyArrayTStep2Function();
                        SaveDatatypeStep3.Enabled = true;
                    }
                    else WriteError("The defined datatype's bitlength must be equal than the process data in/out bitlength");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    if (_make_pd_datatype_OUT || _make_pd_datatype_IN)
                    {
                        // TimeSpanT uses the same 64-bit element size as TimeT.
                        if (!((64*Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                    }
                    if (ok)
                    {
                        //ArrayT step 3 can start
                        ArrayTStep3GB.Enabled = true;
                        ApplyArrayTStep2Function();
                        SaveDatatypeStep3.Enabled = true;
                    }
                    else WriteError("The defined datatype's bitlength must be equal than the process data in/out bitlength");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    // A reference element must name a datatype by id, and that id must be found in
                    // datatype_collection before its size can be taken.
                    if (ArrayTStep2DatatypeRefId.SelectedItem != null)
                    {
                        // Find returns null when no datatype has that id, and the else branch
                        // below reports it.
                        Datatype_t refdattype = datatype_collection.datatypes.Find(x => x.id == ArrayTStep2DatatypeRefId.SelectedItem.ToString());
                        if (refdattype != null)
                        {
                            if (_make_pd_datatype_OUT || _make_pd_datatype_IN)
                            {
                                // Element size comes from the referenced datatype: its own
                                // bitlength for the integer kinds, fixedlength*8 for the string
                                // kinds, 32 for Float32T and 64 for the time kinds. Referenced
                                // kinds not listed here leave ok true.
                                switch(refdattype.e_data_type)
                                {
                                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                                        if (!((Convert.ToInt32(((UIntegerT_t)refdattype.data).bitlength) * Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                                    break;
                                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                                        if (!((Convert.ToInt32(((IntegerT_t)refdattype.data).bitlength) * Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                                        break;
                                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                                            if (!((32 * Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                                        break;
                                        case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                                            if (!((Convert.ToInt32(((StringT_t)refdattype.data).fixedlength)*8 
                                            * Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                                        break;
                                        case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                                            if (!((Convert.ToInt32(((OctetStringT_t)refdattype.data).fixedlength)*8
                                            * Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                                        break;
                                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                                            if (!((64 * Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                                        break;
                                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                                            if (!((64 * Convert.ToInt32(((ArrayT_t)_newDatatype.data).count)) == Form1._processDataBitRange.upper)) ok = false;
                                        break;
                                }
                            }
                            // Only the selected id is stored in the element; the referenced
                            // datatype itself is not copied into it.
                            if (ok)
                            {
                                ((DatatypeRef_t)((ArrayT_t)_newDatatype.data).data).datatypeId = ArrayTStep2DatatypeRefId.SelectedItem.ToString();
                                //ArrayT step 3 can start
                                ArrayTStep3GB.Enabled = true;
                                ApplyArrayTStep2Function();
                                SaveDatatypeStep3.Enabled = true;
                            }
                            else WriteError("The defined datatype's bitlength must be equal than the process data in/out bitlength");
                        }
                        else WriteError("The referenced datatype does not exists in the datatype collection!!");
                    }
                    else WriteError("Must be one selected datatypeId if you want to use datatype reference!");
                    break;
            }
            
        }

        /// <summary>
        /// Returns from step 2 to step 1 after the user confirms. Step-2 inputs are emptied and
        /// disabled, the datatype grid becomes usable again and the comment box is reset, so a new
        /// element type can be picked.
        /// </summary>
        private void ArrayTStep2Back_Click(object sender, EventArgs e)
        {
            if (MessageBoxAnswer())
            {
                ArrayTStep2Encoding.SelectedItem = null;
                ArrayTStep2BitLength.ResetText();
                ArrayTStep2FixedLength.ResetText();
                DatatypeIdsComboBox.SelectedItem = null;
                ArrayTStep2Type.ResetText();

                // The field controls are disabled here; BackToStep2ArrayTFunction turns the ones
                // the element type needs back on through enableAttributesArrayT.
                ArrayTStep2Encoding.Enabled = false;
                ArrayTStep2FixedLength.Enabled = false;
                ArrayTStep2BitLength.Enabled = false;

                ArrayTParametersGB.Enabled = false;
                ArrayTStep2DatatypeRefGB.Enabled = false;
                ArrayTStep2GB.Enabled = false;
                ArrayTStep1GB.Enabled = true;
                ArrayTDatatypeGridView.Enabled = true;
                ResetCommentTextBox(ArrayTCommentTextBox);
                BasicStep1Information();
            }
        }

        /// <summary>
        /// Goes back from step 3 to step 2. If the datatype is referenced as a menu,
        /// AskMenuReferenceClearing is given BackToStep2ArrayTFunction to run; otherwise a plain
        /// confirmation guards the same function.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (referenced_as_menu)
            {
                AskMenuReferenceClearing(BackToStep2ArrayTFunction);
            }
            else
            {
                    if (MessageBoxAnswer())
                    {
                        BackToStep2ArrayTFunction();
                    }
            }
        }
        /// <summary>
        /// Undoes step 3. It empties the step-3 grids and inputs, locks step 3 and the save button,
        /// and reopens the step-2 group that fits the element type: the datatype-reference group
        /// for references, the parameters group otherwise.
        /// </summary>
        private void BackToStep2ArrayTFunction()
        {
            // ClearStep3 receives both grids and every step-3 input, so no entry typed in step 3
            // survives the return.
            ClearStep3(ArrayTSVview, ArrayTVRview, ArrayTSVName, ArrayTVRname, ArrayTSV, ArrayTSVB, ArrayTVRlower, ArrayTVRupper);
            ArrayTStep3GB.Enabled = false;
            SaveDatatypeStep3.Enabled = false;
            if (((ArrayT_t)_newDatatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                ArrayTStep2DatatypeRefGB.Enabled = true;
            else
                ArrayTParametersGB.Enabled = true;
            enableAttributesArrayT(((ArrayT_t)_newDatatype.data).simpledatatype, ArrayTStep2BitLength, ArrayTStep2FixedLength, ArrayTStep2Encoding, ArrayTStep2DatatypeRefGB, ArrayTStep2tableLayout);
            ArrayTStep2GB.Enabled = true;

            // The stored single values and value ranges are dropped too, because they were checked
            // against step-2 settings such as the bitlength, which the user may now change.
            // Keeping them would also leave list entries with no matching grid rows after
            // ClearStep3.
            if (((ArrayT_t)_newDatatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT)
                ((BooleanT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Clear();
            else if (((ArrayT_t)_newDatatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
            {
                ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Clear();
                ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range.Clear();
            }
            else if (((ArrayT_t)_newDatatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
            {
                ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Clear();
                ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range.Clear();
            }
            else if (((ArrayT_t)_newDatatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T)
            {
                ((Float32T_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Clear();
                ((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range.Clear();
            }

            // Restores the default step-3 layout: both value groups locked and the numeric text
            // box shown. The BooleanT path of the Next handler swaps these again.
            ArrayTStep3SingleValueGB.Enabled = false;
            ArrayTStep3ValueRangeGB.Enabled = false;

            ArrayTSVB.Visible = false;
            ArrayTSV.Visible = true;
            
            
        }

        /// <summary>
        /// Adds one single value to the element's singlevalues list and a matching row to
        /// ArrayTSVview. Each type rejects a value whose text matches one already added and a value
        /// that falls inside an existing value range. An optional name is attached as an
        /// External_Text_Collection_t with a "DT_" prefixed random id. Inputs are cleared only on
        /// success, so a rejected entry stays in place for correction.
        /// </summary>
        private void ArrayTSVAdd_Click(object sender, EventArgs e)
        {
            //the add singlevalue has been clicked
            SingleValue_t new_single;
            switch (((ArrayT_t)_newDatatype.data).simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    if (ArrayTSVB.SelectedItem != null)
                    {
                        // A boolean has only two values, so the grid stops accepting entries at
                        // two rows.
                        if (ArrayTSVview.Rows.Count < 2)
                        {
                            new_single = new SingleValue_t();
                            new_single.value = ArrayTSVB.SelectedItem.ToString();
                            if (!((BooleanT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Exists(x => x.value == new_single.value))
                            {
                                 if (ArrayTSVName.Text != "")
                                {
                                    new_single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), ArrayTSVName.Text);
                                }
                                ((BooleanT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Add(new_single);
                                // The grid row and the list entry are appended together; the
                                // delete handlers rely on this to remove both at the same index.
                                ArrayTSVview.Rows.Add(new object[] { ArrayTSVName.Text, new_single.value });
                                ArrayTSVB.SelectedItem = null;
                                ArrayTSVName.Text = "";
                            }
                            else
                                WriteError("This single value is already added!");
                        }
                        else
                            WriteError("The booleanT datatype already has two(max) value!");
                    }
                    else
                        WriteError("The value is required, can not add single value without a value!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    if (ArrayTSV.Text != null)
                    {
                        new_single = new SingleValue_t();
                        new_single.value = ArrayTSV.Text;
                        ulong max_uint;
                        // The upper limit is PowerOfNUinteger of the stored bitlength minus one;
                        // the range error reports it as 0..max.
                        ulong max_value_check = PowerOfNUinteger(Convert.ToInt32(((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).bitlength)) - 1;
                        // Parsing as ulong rejects negative and non-numeric text before the range
                        // check.
                        if (ulong.TryParse(ArrayTSV.Text, out max_uint))
                        {
                            if (max_uint >= 0 && max_uint <= max_value_check)
                            {
                                if (!((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Exists(x => x.value == new_single.value))
                                {
                                    // A single value may not lie inside any value range already
                                    // added; the same rule is checked from the other side when a
                                    // range is added.
                                    if (!SingleValueOverLapWithListOfValueRange(((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range, new_single, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT))
                                    {
                                        if (ArrayTSVName.Text != "")
                                        {
                                            new_single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), ArrayTSVName.Text);
                                        }
                                        ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Add(new_single);
                                        ArrayTSVview.Rows.Add(new object[] { ArrayTSVName.Text, new_single.value });
                                        ArrayTSV.Text = "";
                                        ArrayTSVName.Text = "";
                                    }
                                    else
                                        WriteError("The value of the single value is in an already defined value range!");
                                }
                                else
                                    WriteError("This single value is already added!");
                            }
                            else
                                WriteError("The value is out of the defined range. The correct range is: 0.."+ max_value_check.ToString());
                        }
                        else
                            WriteError("The value of the single value is in not unsigned integer!");
                    }
                    else
                        WriteError("The value is required, can not add single value without a value!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    if (ArrayTSV.Text != null)
                    {
                        new_single = new SingleValue_t();
                        new_single.value = ArrayTSV.Text;
                        // The signed limits use bitlength - 1. The maximum is PowerOfNInteger of
                        // that value minus one, and the minimum is the negated maximum minus one,
                        // so a maximum of 127 gives a minimum of -128.
                        long int_value_max_check = PowerOfNInteger(Convert.ToInt32(((IntegerT_t)((ArrayT_t)_newDatatype.data).data).bitlength) -1 ) - 1;
                        long int_value_min_check = (-1) * (int_value_max_check + 1);
                        long value;
                        // long parsing accepts a leading minus sign, which the unsigned case
                        // refuses.
                        if (long.TryParse(ArrayTSV.Text, out value))
                        {
                            if (value >= int_value_min_check && value <= int_value_max_check)
                            {
                                if (!((IntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Exists(x => x.value == new_single.value))
                                {
                                    if (!SingleValueOverLapWithListOfValueRange(((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range, new_single, E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT))
                                    {
                                        if (ArrayTSVName.Text != "")
                                        {
                                            new_single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), ArrayTSVName.Text);
                                        }
                                        ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Add(new_single);
                                        ArrayTSVview.Rows.Add(new object[] { ArrayTSVName.Text, new_single.value });
                                        ArrayTSV.Text = "";
                                        ArrayTSVName.Text = "";

                                    }
                                    else
                                        WriteError("The value of the single value is in an already defined value range!");
                                }
                                else
                                    WriteError("This single value is already added!");
                            }
                            else
                                WriteError("The value is out of the defined range. The correct range is: " + int_value_min_check.ToString() + ".." + int_value_max_check.ToString());
                        }
                        else
                            WriteError("The value of the single value is in not integer!");
                    }
                    else
                        WriteError("The value is required, can not add single value without a value!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    if (ArrayTSV.Text != null)
                    {
                        new_single = new SingleValue_t();
                        new_single.value = ArrayTSV.Text;
                        float real_value;
                        // Parsing with the en-US culture makes the decimal separator a point
                        // whatever the user's regional settings. Float32T has no bitlength, so
                        // only the parse, duplicate and range-overlap checks apply.
                        if (float.TryParse(ArrayTSV.Text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out real_value))
                        {
                            if (!((Float32T_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Exists(x => x.value == new_single.value))
                            {
                                // Float values go through the float-specific overlap helper, not
                                // the generic one that takes a type argument.
                                if (!FloatSingleValueOverLapWithListOfValueRange(((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range, new_single))
                                {
                                    if (ArrayTSVName.Text != "")
                                    {
                                        new_single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), ArrayTSVName.Text);
                                    }
                                    ((Float32T_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Add(new_single);
                                    ArrayTSVview.Rows.Add(new object[] { ArrayTSVName.Text, new_single.value });
                                    ArrayTSV.Text = "";
                                    ArrayTSVName.Text = "";
                                }
                                else
                                    WriteError("The value of the single value is in an already defined value range!");
                            }
                            else
                                WriteError("This single value is already added!");
                        }
                        else
                            WriteError("The value of the single value is in not a float value!");
                    }
                    else
                        WriteError("The value is required, can not add single value without a value!");
                    break;
            }
        }

        /// <summary>
        /// Enables delete only once a row is selected; each delete disables it again, so a second
        /// delete needs a fresh selection.
        /// </summary>
        private void ArrayTSVview_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (ArrayTSVview.SelectedRows.Count > 0)
                ArrayTSVDelet.Enabled = true;
        }

        /// <summary>
        /// For a datatype referenced as a menu, the user is first asked about clearing references.
        /// The value is deleted only if clear_references is true afterwards.
        /// </summary>
        private void ArrayTSVDelet_Click(object sender, EventArgs e)
        {
            if( referenced_as_menu )
            {
                AskMenuReferenceClearing();
                if( clear_references )
                    DeletSingleValueFromArrayT();
            }
            else 
                DeletSingleValueFromArrayT();
        }

        /// <summary>
        /// Removes the selected single value from both the element list and the grid. The list is
        /// trimmed first, while the selected row still exists to give its index. Because both were
        /// appended in the same order, that index names the same value in each.
        /// </summary>
        private void DeletSingleValueFromArrayT()
        {
            switch (((ArrayT_t)_newDatatype.data).simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    ((BooleanT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.RemoveAt(ArrayTSVview.SelectedRows[0].Index);
                    // SelectedRows[0] still points at the same row here, since only the list
                    // changed above.
                    ArrayTSVview.Rows.RemoveAt(ArrayTSVview.SelectedRows[0].Index);
                    ArrayTSVDelet.Enabled = false;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.RemoveAt(ArrayTSVview.SelectedRows[0].Index);
                    ArrayTSVview.Rows.RemoveAt(ArrayTSVview.SelectedRows[0].Index);
                    ArrayTSVDelet.Enabled = false;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.RemoveAt(ArrayTSVview.SelectedRows[0].Index);
                    ArrayTSVview.Rows.RemoveAt(ArrayTSVview.SelectedRows[0].Index);
                    ArrayTSVDelet.Enabled = false;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    ((Float32T_t)((ArrayT_t)_newDatatype.data).data).singlevalues.RemoveAt(ArrayTSVview.SelectedRows[0].Index);
                    ArrayTSVview.Rows.RemoveAt(ArrayTSVview.SelectedRows[0].Index);
                    ArrayTSVDelet.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Adds a value range once both bounds are given. The new ValueRange_t keeps the raw text
        /// of both bounds. For each type the bounds must parse and lower must be strictly below
        /// upper. The range must also avoid every added single value and every existing range
        /// before it is appended to value_range and shown as a grid row.
        /// </summary>
        private void ArrayTVRAdd_Click(object sender, EventArgs e)
        {
            if (ArrayTVRlower.Text != "" && ArrayTVRupper.Text != "")
            {
                ValueRange_t new_value_range = new ValueRange_t();
                new_value_range.lower_value = ArrayTVRlower.Text;
                new_value_range.Upper_Value = ArrayTVRupper.Text;
                // The optional name gets its own "DT_" id before the type checks run; it is kept
                // only if the range is accepted.
                if (ArrayTVRname.Text != "")
                {
                    new_value_range.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), ArrayTVRname.Text);
                }
                
                switch (((ArrayT_t)_newDatatype.data).simpledatatype)
                {
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        ulong lower_uintValue_check, upper_uintValue_check;
                        // Equal bounds are not a range: 10..10 fails here, while 5..10 goes on to
                        // the bit-limit check.
                        if (ulong.TryParse(ArrayTVRlower.Text, out lower_uintValue_check) && ulong.TryParse(ArrayTVRupper.Text, out upper_uintValue_check) && lower_uintValue_check < upper_uintValue_check)
                        {
                            // The upper bound must not exceed the same maximum used for single
                            // values, derived from the stored bitlength.
                            ulong max_value_check = PowerOfNUinteger(Convert.ToInt32(((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).bitlength)) - 1;
                            if (lower_uintValue_check >= 0 && upper_uintValue_check <= max_value_check)
                            {
                                if (!ValueRangeOverlaWithListOfSingleValue(((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues, new_value_range, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT))
                                {
                                    if (!ValueRangeOverlapWithValueRange(((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range, new_value_range, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT))
                                    {
                                        ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range.Add(new_value_range);
                                        ArrayTVRview.Rows.Add(new object[] { ArrayTVRname.Text, new_value_range.lower_value, new_value_range.Upper_Value });
                                        ArrayTVRlower.Text = "";
                                        ArrayTVRupper.Text = "";
                                        ArrayTVRname.Text = "";
                                    }
                                    else
                                        WriteError("This value range is in reserved range!");
                                }
                                else
                                    WriteError("The value range overlap with the added single values!");
                            }
                            else
                                WriteError("The value is out of the defined range. The correct range is: 0.." + max_value_check.ToString());
                            
                        }
                        else
                            WriteError("The lower value must be less than upper value or the input number is not unsigned integer!");
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        long lower_intValue_check, upper_intValue_check;
                        // A parse failure and wrong bound order both produce the same message.
                        if (long.TryParse(ArrayTVRlower.Text, out lower_intValue_check) && long.TryParse(ArrayTVRupper.Text, out upper_intValue_check) && lower_intValue_check < upper_intValue_check)
                        {
                            // Signed bounds use the same limits as single values, so a maximum of
                            // 127 allows -128..127.
                            long int_value_max_check = PowerOfNInteger(Convert.ToInt32(((IntegerT_t)((ArrayT_t)_newDatatype.data).data).bitlength) - 1) - 1;
                            long int_value_min_check = (-1) * (int_value_max_check + 1);
                            if (lower_intValue_check >= int_value_min_check && upper_intValue_check <= int_value_max_check)
                            {
                                if (!ValueRangeOverlaWithListOfSingleValue(((IntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues, new_value_range,E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT))
                                {
                                    if (!ValueRangeOverlapWithValueRange(((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range, new_value_range, E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT))
                                    {
                                        ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range.Add(new_value_range);
                                        ArrayTVRview.Rows.Add(new object[] { ArrayTVRname.Text, new_value_range.lower_value, new_value_range.Upper_Value });
                                        ArrayTVRlower.Text = "";
                                        ArrayTVRupper.Text = "";
                                        ArrayTVRname.Text = "";
                                    }
                                    else
                                        WriteError("This value range is in reserved range!");
                                }
                                else
                                    WriteError("The value range overlap with the added single values!");
                            }
                            else
                                WriteError("The value is out of the defined range. The correct range is: " + int_value_min_check.ToString() + ".." + int_value_max_check.ToString());

                        }
                        else
                            WriteError("The lower value must be less than upper value!");
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                        float lower_floatValue_check, upper_floatValue_check;
                        // Both bounds are parsed with the en-US culture. Float32T ranges are
                        // checked only for order and overlap, not against a bit-width limit.
                        if(float.TryParse(ArrayTVRlower.Text,NumberStyles.Float,CultureInfo.CreateSpecificCulture("en-US"), out lower_floatValue_check)&& float.TryParse(ArrayTVRupper.Text,NumberStyles.Float,CultureInfo.CreateSpecificCulture("en-US"), out upper_floatValue_check))
                        {
                            if(lower_floatValue_check < upper_floatValue_check)
                            {
                                if (!FloatValueRangeOverlaWithListOfSingleValue(((Float32T_t)((ArrayT_t)_newDatatype.data).data).singlevalues, new_value_range))
                                {
                                    if (!FloatValueRangeOverlapWithValueRange(((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range, new_value_range))
                                    {
                                        ((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range.Add(new_value_range);
                                        ArrayTVRview.Rows.Add(new object[] { ArrayTVRname.Text, new_value_range.lower_value, new_value_range.Upper_Value });
                                        ArrayTVRlower.Text = "";
                                        ArrayTVRupper.Text = "";
                                        ArrayTVRname.Text = "";
                                    }
                                    else
                                        WriteError("This value range is in reserved range!");
                                }
                                else
                                    WriteError("The value range overlap with the added single values!");
                            }
                            else
                                WriteError("The lower value must be less than upper value!");
                        }
                        else
                            WriteError("The given number is not a float number!");
                        break;
                }
            }
            else
                WriteError("The Lower value and Upper value required. Can not add value range without a range!");
        }

        /// <summary>
        /// Same selection gate as the single-value grid, applied to the value-range delete button.
        /// </summary>
        private void ArrayTVRview_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (ArrayTVRview.SelectedRows.Count > 0)
                ArrayTVRDelet.Enabled = true;
        }

        /// <summary>
        /// Mirrors the single-value delete: for a menu-referenced datatype the range is removed
        /// only when clear_references is set after the prompt.
        /// </summary>
        private void ArrayTVRDelet_Click(object sender, EventArgs e)
        {
            if( referenced_as_menu )
            {
                AskMenuReferenceClearing();
                if( clear_references )
                    DeletValueRangeFromArrayT();
            }
            else
                DeletValueRangeFromArrayT();
        }

        /// <summary>
        /// Removes the selected range from value_range and from the grid at the same index, relying
        /// on their matching order. There is no BooleanT case because booleans never receive value
        /// ranges.
        /// </summary>
        private void DeletValueRangeFromArrayT()
        {
            switch (((ArrayT_t)_newDatatype.data).simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range.RemoveAt(ArrayTVRview.SelectedRows[0].Index);
                    ArrayTVRview.Rows.RemoveAt(ArrayTVRview.SelectedRows[0].Index);
                    ArrayTVRDelet.Enabled = false;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range.RemoveAt(ArrayTVRview.SelectedRows[0].Index);
                    ArrayTVRview.Rows.RemoveAt(ArrayTVRview.SelectedRows[0].Index);
                    ArrayTVRDelet.Enabled = false;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    ((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range.RemoveAt(ArrayTVRview.SelectedRows[0].Index);
                    ArrayTVRview.Rows.RemoveAt(ArrayTVRview.SelectedRows[0].Index);
                    ArrayTVRDelet.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Hands the finished datatype to every Form1 target whose flag is set, then closes the
        /// wizard. The flags are tested one by one, so more than one target could receive the same
        /// _newDatatype object. The process-data cases replace the whole Process_Data_inout_t with
        /// a new one holding only the datatype.
        /// </summary>
        private void ArrayTSaveDatatype_Click(object sender, EventArgs e)
        {
            if (_editing_Datatype)
                Form1._create_datatype = _newDatatype;
            if (_make_variable_datatype)
                Form1.local_var.data = _newDatatype;
            if (_make_dpo_datatype)
                Form1.direct_parameter_overlay.data = _newDatatype;
            if (_make_pd_datatype_IN)
            {
                Form1.proces_data.processdatain = new Process_Data_inout_t();
                Form1.proces_data.processdatain.datatype = _newDatatype;
            }
            if (_make_pd_datatype_OUT)
            {
                Form1.proces_data.processdataout = new Process_Data_inout_t();
                Form1.proces_data.processdataout.datatype = _newDatatype;
            }
            // The form closes in every case; targets whose flags are false keep whatever they held
            // before.
            this.Close();
        }
        /// <summary>
        /// For a RecordT, writes an error when AddedRecordItemGridView has no rows, pointing the
        /// user to the 'new item' button.
        /// </summary>
        private void SaveRecordT_Click(object sender, EventArgs e)
        {
            if (AddedRecordItemGridView.Rows.Count > 0)
            {

            }
            else
                WriteError("If you define datatype RecordT there must be at least one added record item! You can create record item with the 'new item' button.");
        }


    }


}
