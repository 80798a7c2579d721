/*
 * Loads an existing datatype held in _newDatatype back into the editor's controls so it can be
 * edited, and supplies the step-by-step hint text shown in rtbStepInfo. EditDatatype branches on
 * e_data_type, casts _newDatatype.data to the matching class, and selects that type's row in the
 * type grid. It then enables the step-2 and step-3 controls the type uses and copies lengths,
 * encodings, single values, value ranges, array element settings and record items into text boxes,
 * combo boxes and grids. Enabling a step group box can raise its EnabledChanged handler further
 * down, which rebuilds the hint text through the Basic*Information methods and
 * GetSelectedDatatypeInfo. The same hint methods serve array element types and record items, keyed
 * by their own simpledatatype, while the remaining members handle the comment placeholder, the
 * close-without-saving prompt, a back-step confirmation and two power-of-two helpers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class MakeNewDataType : Form
    {
        #region Edit current datatype
        /// <summary>
        /// Fills the form from _newDatatype, which must already hold the datatype to edit. data has
        /// to be an instance of the class that e_data_type names, because every branch casts it
        /// directly and a mismatch throws InvalidCastException. Rows are appended to whatever the
        /// grids already contain, so the grids are expected to be empty on entry. A type that no
        /// case lists only gets the comment and the tab set up.
        /// </summary>
        private void EditDatatype()
        {
            // Step 1, where the type is chosen, is locked while editing, so an existing datatype
            // keeps its type. DatatypeStep1GB_EnabledChanged acts only when the box becomes
            // enabled, so turning it off here leaves the hint text alone.
            DatatypeStep1GB.Enabled = false;
            // A null comment leaves the text box showing whatever it held before, such as the
            // "Leave a comment:" placeholder that the click handlers below clear.
            if (_newDatatype.userComment != null)
                DatatypeCommentTextBox.Text = _newDatatype.userComment;

            // Tab 0 is shown before any branch runs. The ArrayT and RecordT branches later switch
            // to tabs 1 and 3 for their element and item editors.
            ShowTabPage(0);

            // Each case selects a fixed row of datatypesgridview: 0 BooleanT, 1 UIntegerT, 2
            // IntegerT, 3 Float32T, 4 StringT, 5 OctetStringT, 6 TimeT, 7 TimeSpanT, 8 ArrayT, 9
            // RecordT, and 10 and 11 for process data in and out. These indices and the grid's
            // rows have to stay in step.
            switch (_newDatatype.e_data_type)
            {
                #region BooleanT
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    // Selecting a row from code raises no CellMouseClick, so the "selected
                    // datatype is" line that a mouse click adds to the hint does not appear while
                    // loading.
                    datatypesgridview.Rows[0].Selected = true;
                     
                    //step3:
                    DatatypeStep3GB.Enabled = true;
                    DatatypeSingleValue.Enabled = true;
                    // Only the BooleanT branch shows DTsinglevalueboolean, and it leaves the
                    // value-range group DatatypeVRGB untouched, so a boolean gets single values
                    // only.
                    DTsinglevalueboolean.Visible = true;                           
                         
                    // Each single value becomes one row of name and value. A null Name turns into
                    // an empty first column rather than a skipped row: values {Name "On", true}
                    // and {no Name, false} give the rows ("On", true) and ("", false).
                    for (int i = 0; i < ((BooleanT_t)_newDatatype.data).singlevalues.Count; i++)
                        if (((BooleanT_t)_newDatatype.data).singlevalues[i].Name != null)
                            singleValueView.Rows.Add(new object[] { ((BooleanT_t)_newDatatype.data).singlevalues[i].Name.value, ((BooleanT_t)_newDatatype.data).singlevalues[i].value});
                        else
                            singleValueView.Rows.Add(new object[] { "", ((BooleanT_t)_newDatatype.data).singlevalues[i].value});
                    break;
                #endregion


                #region UintegerT
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    datatypesgridview.Rows[1].Selected = true;
                        
                    //step2:
                    DatatypeAttributesLayout.Enabled = true;
                    // bitlength goes into the box as the stored text, with no parsing or range
                    // check at this point.
                    bitLengthBox.Text = ((UIntegerT_t)_newDatatype.data).bitlength;
                        
                    //step3:
                    DatatypeStep3GB.Enabled = true;
                    DatatypeSingleValue.Enabled = true;
                    // UIntegerT opens both the single-value and the value-range groups, and both
                    // lists are refilled below in stored order.
                    DatatypeVRGB.Enabled = true;
                    for (int i = 0; i < ((UIntegerT_t)_newDatatype.data).singlevalues.Count; i++)
                        if (((UIntegerT_t)_newDatatype.data).singlevalues[i].Name != null)
                            singleValueView.Rows.Add(new object[] { ((UIntegerT_t)_newDatatype.data).singlevalues[i].Name.value, ((UIntegerT_t)_newDatatype.data).singlevalues[i].value});
                        else
                            singleValueView.Rows.Add(new object[] { "", ((UIntegerT_t)_newDatatype.data).singlevalues[i].value});


                    // Each value range becomes a row of name, lower value and upper value, again
                    // with "" for a missing name. The bounds go in as stored, without any check of
                    // their order or of overlap with the single values.
                    for (int i = 0; i < ((UIntegerT_t)_newDatatype.data).value_range.Count; i++)
                        if (((UIntegerT_t)_newDatatype.data).value_range[i].Name != null)
                            DatatypeValueRangeGridview.Rows.Add(new object[] { ((UIntegerT_t)_newDatatype.data).value_range[i].Name.value,
                                ((UIntegerT_t)_newDatatype.data).value_range[i].lower_value, ((UIntegerT_t)_newDatatype.data).value_range[i].Upper_Value });
                        else
                            DatatypeValueRangeGridview.Rows.Add(new object[] { "", ((UIntegerT_t)_newDatatype.data).value_range[i].lower_value, ((UIntegerT_t)_newDatatype.data).value_range[i].Upper_Value });
                    
                    break;
                #endregion


                #region IntegerT
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:

                    datatypesgridview.Rows[2].Selected = true;

                    //step2:
                    DatatypeAttributesLayout.Enabled = true;
                    // IntegerT fills the same controls as UIntegerT, reading the same member names
                    // from IntegerT_t.
                    bitLengthBox.Text = ((IntegerT_t)_newDatatype.data).bitlength;
                    //step3:
                    DatatypeStep3GB.Enabled = true;
                    DatatypeSingleValue.Enabled = true;
                    DatatypeVRGB.Enabled = true;
                    for (int i = 0; i < ((IntegerT_t)_newDatatype.data).singlevalues.Count; i++)
                        if (((IntegerT_t)_newDatatype.data).singlevalues[i].Name != null )
                            singleValueView.Rows.Add(new object[] { ((IntegerT_t)_newDatatype.data).singlevalues[i].Name.value, ((IntegerT_t)_newDatatype.data).singlevalues[i].value});
                        else
                            singleValueView.Rows.Add(new object[] { "", ((IntegerT_t)_newDatatype.data).singlevalues[i].value});


                    for (int i = 0; i < ((IntegerT_t)_newDatatype.data).value_range.Count; i++)
                        if (((IntegerT_t)_newDatatype.data).value_range[i].Name != null)
                            DatatypeValueRangeGridview.Rows.Add(new object[] { ((IntegerT_t)_newDatatype.data).value_range[i].Name.value,
                                ((IntegerT_t)_newDatatype.data).value_range[i].lower_value, ((IntegerT_t)_newDatatype.data).value_range[i].Upper_Value });
                        else
                            DatatypeValueRangeGridview.Rows.Add(new object[] { "", ((IntegerT_t)_newDatatype.data).value_range[i].lower_value, ((IntegerT_t)_newDatatype.data).value_range[i].Upper_Value });

                    break;
                #endregion


                #region Float32T
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    // Float32T has no bitlength, so DatatypeAttributesLayout keeps its current
                    // state and only the step-3 controls are opened.
                    datatypesgridview.Rows[3].Selected = true;
                       
                    //step3:
                    DatatypeStep3GB.Enabled = true;
                    DatatypeSingleValue.Enabled = true;
                    DatatypeVRGB.Enabled = true;
                    // Single values of a Float32T are listed like the integer ones, with ""
                    // standing in for a missing name.
                    for (int i = 0; i < ((Float32T_t)_newDatatype.data).singlevalues.Count; i++)
                        if (((Float32T_t)_newDatatype.data).singlevalues[i].Name != null )
                            singleValueView.Rows.Add(new object[] { ((Float32T_t)_newDatatype.data).singlevalues[i].Name.value, 
                                                                    ((Float32T_t)_newDatatype.data).singlevalues[i].value});
                        else
                            singleValueView.Rows.Add(new object[] { "", ((Float32T_t)_newDatatype.data).singlevalues[i].value});


                    // Value ranges are copied row by row into DatatypeValueRangeGridview in the
                    // same name, lower, upper layout as for integers.
                    for (int i = 0; i < ((Float32T_t)_newDatatype.data).value_range.Count; i++)
                        if (((Float32T_t)_newDatatype.data).value_range[i].Name != null)
                            DatatypeValueRangeGridview.Rows.Add(new object[] { ((Float32T_t)_newDatatype.data).value_range[i].Name.value,
                                ((Float32T_t)_newDatatype.data).value_range[i].lower_value, ((Float32T_t)_newDatatype.data).value_range[i].Upper_Value });
                        else
                            DatatypeValueRangeGridview.Rows.Add(new object[] { "", ((Float32T_t)_newDatatype.data).value_range[i].lower_value, ((Float32T_t)_newDatatype.data).value_range[i].Upper_Value });

                    break;
                #endregion


                #region StringT
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    datatypesgridview.Rows[4].Selected = true;

                    //step2:
                    DatatypeAttributesLayout.Enabled = true;
                    fixedLengthBox.Text = ((StringT_t)_newDatatype.data).fixedlength;    
                    // The stored encoding is chosen as the combo box item, while fixedlength goes
                    // into its box as text. StringT carries no single values or ranges, so step 3
                    // is enabled without any list to fill.
                    encodeComboBox.SelectedItem = ((StringT_t)_newDatatype.data).encoding;


                    //step3:
                    DatatypeStep3GB.Enabled = true;
                    break;
                #endregion


                #region OctetStringT
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    datatypesgridview.Rows[5].Selected = true;
                    
                    //step2:
                    DatatypeAttributesLayout.Enabled = true;
                    // OctetStringT stores only fixedlength, so there is no encoding to restore.
                    fixedLengthBox.Text = ((OctetStringT_t)_newDatatype.data).fixedlength;

                    //step3:
                    DatatypeStep3GB.Enabled = true;
                    break;
                #endregion


                #region TimeT
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    // TimeT, TimeSpanT and the two process data types have no attributes to
                    // restore. Their branches only select the row and enable step 3.
                    datatypesgridview.Rows[6].Selected = true;

                    //step3:
                    DatatypeStep3GB.Enabled = true;
                    break;
                #endregion


                #region TimeSpanT
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    datatypesgridview.Rows[7].Selected = true;

                    //step3:
                    DatatypeStep3GB.Enabled = true;
                    break;
                #endregion


                #region ArrayT
                case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                    datatypesgridview.Rows[8].Selected = true;

                    //step2:
                    DatatypeAttributesLayout.Enabled = true;
                    // count is restored as text. subindexaccesssupported and the array's own
                    // comment are written only when present, so a null keeps whatever the control
                    // showed before.
                    countBox.Text = ((ArrayT_t)_newDatatype.data).count;
                    if (((ArrayT_t)_newDatatype.data).subindexaccesssupported != null)
                        subIndexAccesSupComboBox.SelectedItem = ((ArrayT_t)_newDatatype.data).subindexaccesssupported;
                    if (((ArrayT_t)_newDatatype.data).userComment != null)
                        ArrayTCommentTextBox.Text = ((ArrayT_t)_newDatatype.data).userComment;
                        
                    //step3: ArrayT
                    ShowTabPage(1);
                    // BasicStep1Information writes the step-1 hint first. Enabling ArrayTStep3GB
                    // two lines later raises ArrayTStep3GB_EnabledChanged when the box was
                    // disabled, and that handler replaces the text with the step-3 hint for the
                    // element type.
                    BasicStep1Information();
                    // The element type choice is locked the same way DatatypeStep1GB is for the
                    // outer type.
                    ArrayTStep1GB.Enabled = false;
                    ArrayTStep3GB.Enabled = true;

                    // The inner switch restores the element type stored in simpledatatype, and the
                    // array's own data must be an instance of the matching class.
                    // ArrayTDatatypeGridView uses rows 0 to 7 in the same order as the outer grid,
                    // with row 8 for a datatype reference. An element type with no case here, such
                    // as RecordT, selects no row.
                    switch (((ArrayT_t)_newDatatype.data).simpledatatype)
                    {
                        case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                            ArrayTDatatypeGridView.Rows[0].Selected = true;
                          
                            //step3:
                            ArrayTSVB.Visible = true;
                            ArrayTStep3SingleValueGB.Enabled = true;

                            // Boolean elements get single values only, listed in ArrayTSVview with
                            // "" for a missing name.
                            for (int i = 0; i < ((BooleanT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Count; i++)
                                if (((BooleanT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].Name != null)
                                    ArrayTSVview.Rows.Add(new object[] { ((BooleanT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].Name.value,
                                                                         ((BooleanT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].value});
                                else
                                    ArrayTSVview.Rows.Add(new object[] { "", ((BooleanT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].value});
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                            ArrayTDatatypeGridView.Rows[1].Selected = true;

                            //step2:
                            ArrayTStep2tableLayout.Enabled = true;
                            // The element's bitlength is copied as text into the array editor's
                            // own step-2 box, not into bitLengthBox.
                            ArrayTStep2BitLength.Text = ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).bitlength;
                          
                            //step3:
                            ArrayTStep3SingleValueGB.Enabled = true;
                            ArrayTStep3ValueRangeGB.Enabled = true;

                            // Element single values go to ArrayTSVview and element ranges to
                            // ArrayTVRview, keeping them apart from the outer datatype's grids.
                            for (int i = 0; i < ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Count; i++)
                                if (((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].Name != null)
                                    ArrayTSVview.Rows.Add(new object[] { ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].Name.value,
                                                                         ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].value});
                                else
                                    ArrayTSVview.Rows.Add(new object[] { "", ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].value});


                            // Each element value range becomes a row of name, lower value and
                            // upper value, in stored order.
                            for (int i = 0; i < ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range.Count; i++)
                                if (((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Name != null)
                                    ArrayTVRview.Rows.Add(new object[] { ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Name.value,
                                                                         ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].lower_value,
                                                                         ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Upper_Value });
                                else
                                    ArrayTVRview.Rows.Add(new object[] { "", ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].lower_value,
                                                                               ((UIntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Upper_Value });

                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                            ArrayTDatatypeGridView.Rows[2].Selected = true;
                           
                            //step2:
                            ArrayTStep2tableLayout.Enabled = true;
                            // IntegerT elements fill the same array controls as UIntegerT
                            // elements.
                            ArrayTStep2BitLength.Text = ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).bitlength;
                             
                            //step3:
                            ArrayTStep3SingleValueGB.Enabled = true;
                            ArrayTStep3ValueRangeGB.Enabled = true;

                            for (int i = 0; i < ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Count; i++)
                                if (((IntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].Name != null)
                                    ArrayTSVview.Rows.Add(new object[] { ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].Name.value,
                                                                          ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].value});
                                else
                                    ArrayTSVview.Rows.Add(new object[] { "", ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].value});


                            for (int i = 0; i < ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range.Count; i++)
                                if (((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Name != null)
                                    ArrayTVRview.Rows.Add(new object[] { ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Name.value,
                                                                         ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].lower_value,
                                                                         ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Upper_Value });
                                else
                                    ArrayTVRview.Rows.Add(new object[] { "", ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].lower_value,
                                                                               ((IntegerT_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Upper_Value });
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                            // Float32T elements have no bitlength, so ArrayTStep2tableLayout is
                            // left as it was and only the single-value and range groups are
                            // opened.
                            ArrayTDatatypeGridView.Rows[3].Selected = true;

                            //step3:
                            ArrayTStep3SingleValueGB.Enabled = true;
                            ArrayTStep3ValueRangeGB.Enabled = true;
                    
                            for (int i = 0; i < ((Float32T_t)((ArrayT_t)_newDatatype.data).data).singlevalues.Count; i++)
                                if (((Float32T_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].Name != null)
                                    ArrayTSVview.Rows.Add(new object[] { ((Float32T_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].Name.value,
                                                                         ((Float32T_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].value});
                                else
                                    ArrayTSVview.Rows.Add(new object[] { "", ((Float32T_t)((ArrayT_t)_newDatatype.data).data).singlevalues[i].value});


                            for (int i = 0; i < ((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range.Count; i++)
                                if (((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Name != null)
                                    ArrayTVRview.Rows.Add(new object[] { ((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Name.value,
                                                                         ((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range[i].lower_value,
                                                                         ((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Upper_Value });
                                else
                                    ArrayTVRview.Rows.Add(new object[] { "", ((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range[i].lower_value,
                                                                               ((Float32T_t)((ArrayT_t)_newDatatype.data).data).value_range[i].Upper_Value });

                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                            ArrayTDatatypeGridView.Rows[4].Selected = true;
                               
                            //step2:
                            ArrayTStep2tableLayout.Enabled = true;
                            // String elements restore fixedlength and encoding. Neither step-3
                            // group is enabled, so no single values or ranges can be added for
                            // them.
                            ArrayTStep2FixedLength.Text = ((StringT_t)((ArrayT_t)_newDatatype.data).data).fixedlength;
                            ArrayTStep2Encoding.SelectedItem = ((StringT_t)((ArrayT_t)_newDatatype.data).data).encoding;

                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                            ArrayTDatatypeGridView.Rows[5].Selected = true;

                            //step2:
                            ArrayTStep2tableLayout.Enabled = true;
                            // OctetString elements restore only fixedlength.
                            ArrayTStep2FixedLength.Text = ((OctetStringT_t)((ArrayT_t)_newDatatype.data).data).fixedlength;
                                
                            break;

                        // TimeT and TimeSpanT elements have nothing to restore besides the row
                        // selection.
                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                            ArrayTDatatypeGridView.Rows[6].Selected = true;
                                
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                            ArrayTDatatypeGridView.Rows[7].Selected = true;
                              
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                            ArrayTDatatypeGridView.Rows[8].Selected = true;
                            
                            //step2:
                            ArrayTStep2DatatypeRefGB.Enabled = true;
                            // For a reference element, the referenced id is chosen in
                            // ArrayTStep2DatatypeRefId inside its own group box.
                            ArrayTStep2DatatypeRefId.SelectedItem = ((DatatypeRef_t)((ArrayT_t)_newDatatype.data).data).datatypeId;
                            break;
                    }
                    break;
                #endregion


                #region RecordT
                case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                    datatypesgridview.Rows[9].Selected = true;

                    //step2:
                    DatatypeAttributesLayout.Enabled = true; 
                    // The record's bitlength is shown as text and is parsed again below to size
                    // the shared bit offset range.
                    bitLengthBox.Text = ((RecordT_t)_newDatatype.data).bitlength;
                    if (((RecordT_t)_newDatatype.data).subindexaccesssupported != null)
                        subIndexAccesSupComboBox.SelectedItem = ((RecordT_t)_newDatatype.data).subindexaccesssupported;
                        
                    //step3:
                    ShowTabPage(3);
                    MenuBasicStep1Information();
                    
                    // Convert.ToInt16 parses the stored text, so "32" gives 32. A null string
                    // gives 0, non-numeric text throws FormatException, and values above 32767
                    // throw OverflowException, which stops the load before any item is listed.
                    int maxLength = Convert.ToInt16(((RecordT_t)_newDatatype.data).bitlength);
                    // The shared range object on Form1 is replaced, sized from this record's
                    // bitlength, before any item is passed to SetRange.
                    Form1.bitOffSetRange = new BitOffSet_t(maxLength);


                    // Each record item becomes one grid row holding its subindex, name, bit
                    // offset, type label, computed bit length and access-right text, in list
                    // order.
                    for (int i = 0; i < ((RecordT_t)_newDatatype.data).record_items.Count; i++)
                    {
                        // The start value "BooleanT" also remains when simpledatatype matches none
                        // of the cases below, for example for a RecordT or ArrayT item.
                        string columnValue = "BooleanT";
                        int itemOffset, realLength;

                        // Maps the item's enum value to the label shown in the type column. A
                        // reference is shown as "DatatypeRefT".
                        switch (((RecordT_t)_newDatatype.data).record_items[i].simpledatatype)
                        {
                            case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                                columnValue = "BooleanT";
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                                columnValue = "UIntegerT";
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                                columnValue = "IntegerT";
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                                columnValue = "Float32T";
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                                columnValue = "StringT";
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                                columnValue = "OctetStringT";
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                                columnValue = "TimeT";
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                                columnValue = "TimeSpanT";
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                                columnValue = "DatatypeRefT";
                                break;
                        }

                        // The bit offset is stored as text and parsed the same way as the record
                        // bitlength, so "8" gives 8.
                        itemOffset = Convert.ToInt16(((RecordT_t)_newDatatype.data).record_items[i].bitoffset);
                        // The length shown is computed by CalculateRecordItemBitLength from the
                        // item, not read from a stored field. It goes into the fifth column as
                        // text.
                        realLength = CalculateRecordItemBitLength(((RecordT_t)_newDatatype.data).record_items[i]);

                        // Each item's length and offset are handed to SetRange in list order,
                        // after the range object was rebuilt above.
                        SetRange(realLength, itemOffset);

                        // The bit offset column shows the stored text rather than the parsed
                        // itemOffset, while the length column shows the computed value.
                        AddedRecordItemGridView.Rows.Add(new object[] { ((RecordT_t)_newDatatype.data).record_items[i].subindex,
                                                                        ((RecordT_t)_newDatatype.data).record_items[i].name.value,
                                                                        ((RecordT_t)_newDatatype.data).record_items[i].bitoffset,
                                                                        columnValue,
                                                                        realLength.ToString(),
                                                                        AccessRightString(((RecordT_t)_newDatatype.data).record_items[i].accessrightrestriction) });  
                    }
	                break;
                #endregion


                #region DataTypeIn
                // Process data in and out carry nothing to restore. Only step 3 is enabled, and
                // its hint for these types is empty.
                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAIN: 
                    datatypesgridview.Rows[10].Selected = true;

                    //step3:
                    DatatypeStep3GB.Enabled = true;
                    break;
                #endregion


                #region DataTypeOut
                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAOUT:
                    datatypesgridview.Rows[11].Selected = true;

                    //step3:
                    DatatypeStep3GB.Enabled = true;
                    break;
                #endregion


                #region DataTypeReference
                // A top-level reference fills DatatypeReferenceGB instead of
                // DatatypeAttributesLayout, and the referenced id is chosen in
                // DatatypeIdsComboBox.
                case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    datatypesgridview.Rows[0].Selected = true;

                    //step2:
                    DatatypeReferenceGB.Enabled = true;
                    DatatypeIdsComboBox.SelectedItem = ((DatatypeRef_t)_newDatatype.data).datatypeId;

                    //step3:
                    DatatypeStep3GB.Enabled = true;
                    break;
                #endregion
            }     
        }
        #endregion


        #region Messagebox and closing events
        /// <summary>
        /// Asks before stepping back, because stepping back clears the values of the current step.
        /// Only Yes gives true, and No gives false.
        /// </summary>
        private bool MessageBoxAnswer()
        {
             DialogResult dialog = MessageBox.Show("If you go back a step, the entered values will be cleared from the actual step.\n" +
                                                   "Are you sure to go back a step?",
                                                   "Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        
             if (dialog == DialogResult.Yes)
                return true;
             else
                return false;
        }

        /// <summary>
        /// Clears the placeholder on click. Text that equals "Leave a comment:" exactly, with case
        /// counting, is reset to empty, while any other text, including an edited placeholder, is
        /// kept. sender must be a TextBox, or the cast throws.
        /// </summary>
        private void DatatypeCommentTextBox_Click(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "Leave a comment:")
                ((TextBox)sender).ResetText(); 
        }

        /// <summary>
        /// Only a form whose e_FORM_IS_CLOSED is WITHOUT_SAVING asks first, and any other state
        /// closes with no prompt. Answering No sets Cancel and keeps the form open, while Yes lets
        /// the close go on.
        /// </summary>
        private void MakeNewDataType_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e_FORM_IS_CLOSED == FORM_CLOSED.WITHOUT_SAVING)
            {    
                DialogResult result = MessageBox.Show("Are you sure to quit without saving?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            } 
        }

        /// <summary>
        /// Applies the same placeholder clearing as DatatypeCommentTextBox_Click to whichever text
        /// box raises it.
        /// </summary>
        private void DatatypeCommentTextBox_Click_1(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "Leave a comment:")
                ((TextBox)sender).ResetText();
        }
        #endregion


        #region Pre calculate with 2 base functions
        /// <summary>
        /// Computes 2 to the power n by doubling: result starts at 2 and is doubled n-1 times, so n
        /// = 8 gives 256 and n = 16 gives 65536. For n of 1 or less the loop does not run and 2 is
        /// returned.
        /// </summary>
        private Int64 PowerOfNInteger(int n)
        {
            Int64 result = 2;

            for (int i = 1; i < n; i++)
            {
                result = result * 2;
            }
            return result;
        }

        /// <summary>
        /// Uses the same doubling loop in UInt64, which holds results up to n = 63, one step past
        /// Int64, whose largest power of two is at n = 62.
        /// </summary>
        private UInt64 PowerOfNUinteger(int n)
        {
            UInt64 result = 2;

            for (int i = 1; i < n; i++)
            {
                result = result * 2;
            }
            return result;
        }
        #endregion


        #region MakeNewData Editor form
        /// <summary>
        /// Resets the hint to the step-1 text, then appends the first cell of the first selected
        /// row. This needs at least one selected row with a non-null first cell; otherwise
        /// SelectedRows[0] or ToString throws.
        /// </summary>
        private void datatypesgridview_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            BasicStep1Information();
            rtbStepInfo.AppendText("\n\nThe selected datatype is: " + datatypesgridview.SelectedRows[0].Cells[0].Value.ToString());
        }
        #endregion


        #region Information for user in multiline textbox rtbStepInfo
        /// <summary>
        /// Assigning Text replaces the whole hint, so anything appended earlier, such as a selected
        /// type name, is dropped.
        /// </summary>
        private void BasicStep1Information()
        {
            rtbStepInfo.Text = "current step info:\n-In this step you can select the datatype by clicking in the row.\n" +
                               "-For going forward use the 'Next' button.\n" +
                               "-For closing the datatype editor press the 'Close' button.";
        }

        /// <summary>
        /// Writes the hint for the record item list on tab 3. EditDatatype sets it when it loads a
        /// RecordT.
        /// </summary>
        private void MenuBasicStep1Information()
        {
            rtbStepInfo.Text = "current step info:\n-In this step you can manage the recorditems.\n" +
                               "-With the 'New' button you can define new record item.\n" +
                               "-With the 'Delet' button you can delet recorditem.\n" +
                               "-With the 'Back to Step2' you can gaiong back.";
        }

        /// <summary>
        /// Writes the fixed step-2 instructions, then appends the type-specific text with step3
        /// false. For UIntegerT this adds the note that bitlength must lie in 2..64.
        /// </summary>
        private void BasicStep2Information(E_DATA_TYPE_t e_data_type)
        {
             rtbStepInfo.Text = "current step info:\n-In this step you can specifie the parameters of the selected datatype.\n" +
                                   "-For going forward use the 'Next' button.\n" +
                                   "-For going back use the 'Back' button.";

             string datatypeInformation = GetSelectedDatatypeInfo(false, e_data_type);
             rtbStepInfo.AppendText("\n\n" + datatypeInformation);
        }

        /// <summary>
        /// Writes the step-3 instructions and the step-3 variant of the type text. For StringT this
        /// adds the line saying single values and value ranges are not enabled.
        /// </summary>
        private void BasicStep3Information(E_DATA_TYPE_t e_data_type)
        {
            rtbStepInfo.Text = "current step info:\n-In this step you can add single value or value range.\n" +
                                   "-For saving the defined datatype use the 'Create/Save' button.\n" +
                                   "-For going back use the 'Back to Step2'.";

            string datatypeInformation = GetSelectedDatatypeInfo(true, e_data_type);
            rtbStepInfo.AppendText("\n\n" + datatypeInformation);
        }

        /// <summary>
        /// Builds the same text as BasicStep3Information except for the save-button wording, which
        /// names the record item save button.
        /// </summary>
        private void BasicMenuStep3Information(E_DATA_TYPE_t e_data_type)
        {
            rtbStepInfo.Text = "current step info:\n-In this step you can add single value or value range.\n" +
                                  "-For saving the defined recorditem use the 'Save RecordItem Datatype' button.\n" +
                                 "-For going back use the 'Back to Step2'.";

            string datatypeInformation = GetSelectedDatatypeInfo(true, e_data_type);
            rtbStepInfo.AppendText("\n\n" + datatypeInformation);
        }

        /// <summary>
        /// Returns the type-specific hint. step3 chooses between the single-value and value-range
        /// text and the step-2 parameter text. RecordT and ArrayT return the same text either way.
        /// Types with no case, such as the process data in and out types, return "", so callers
        /// append only two line breaks.
        /// </summary>
        private string GetSelectedDatatypeInfo(bool step3, E_DATA_TYPE_t e_data_type)
        {

            string info = "";

            switch(e_data_type)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    if (step3)
                    {
                        info = "Boolean: only two single value allowed, two true/false value is not allowed.\n" +
                                " The name attribute in not required.";
                    }
                    else
                        info = "Boolean: has no parameter to specifie, it is one bit and can hold True/False value.";
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    if(step3)
                    {
                        info = "Uinteger (unsigned integer): single value and value range defining is allowed.\nThe single values and value ranges shall not overlap.";
                    }
                  
                    else
                        info = "UInteger (unsigned integer): the parameter bitlength must be specified.\nThe bitlegth can be in range 2..64.";

                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    if (step3)
                    {
                        info = "Integer: single value and value range defining is allowed.\nThe single values and value ranges shall not overlap.";
                    }
                    else
                        info = "Integer: the parameter bitlength must be specified.\nThe bitlegth can be in range 2..64.";

                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    if (step3)
                    {
                        info = "Float32: single value and value range defining is allowed.\nThe single values and value ranges shall not overlap.";
                    }
                    else
                        info = "Float32: has no parameter to specifie.\nThis type can hold 32bit floating point numbers.";

                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    if (step3)
                    {
                        info = "String: defining single value or value range is not enabled for this type.";
                    }
                    else
                        info = "String: has two required parameters to specifie.\nThe fixedlength specifies the length of the string in octets.\n" +
                                "The encoding parameter is the character encoding of the string.";

                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    if (step3)
                    {
                        info = "OctetString: defining single value or value range is not enabled for this type.";
                    }
                    else
                        info = "OctetString: has one required parameters to specifie.\nThe fixedlength specifies the length of the string in octets.";

                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    if (step3)
                    {
                        info = "Time: defining single value or value range is not enabled for this type.";
                    }
                    else
                        info = "Time: has no parameter to specifie.";

                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    if (step3)
                    {
                        info = "TimeSpan: defining single value or value range is not enabled for this type.";
                    }
                    else
                        info = "TimeSpan: has no parameter to specifie.";

                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    if (step3)
                    {
                        info = "Datatype reference: defining single value or value range is not enabled for this type.";
                    }
                    else
                        info = "Datatype reference: has one parameter to specifie.\nDatatype id specifies which existing datatype is referenced.";

                    break;

                // The record and array texts ignore step3 and always describe their step-2
                // parameters.
                case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                    info = "Record: has one required and one optional parameter.\n" +
                           "The bitlength parameter is required and specifies the length of the record type.\n" +
                           "The bitlength parameter should be in range 1..1856.\n" +
                           "The subindex access supported: if this attribute is present and set to false, individual record items cannot be accessed via their subindex. " +
                           "It is only possible to access the complete record via Subindex 0. ";
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                    info = "Array: has one required and one optional parameter.\n" +
                           "The count parameter is required and specifies fixed number of data items in the array.\n" +
                           "The subindex access supported: if this attribute is present and set to false, individual record items cannot be accessed via their subindex. " +
                           "It is only possible to access the complete record via Subindex 0. "; 
                    break;
            }
            return info;
        }
        #endregion


        #region MakeNewDatatype EnabledChanged events

        /// <summary>
        /// Rebuilds the step-2 hint for the top-level type each time DatatypeStep2GB becomes
        /// enabled. Disabling the box leaves the text as it is.
        /// </summary>
        private void DatatypeStep2GB_EnabledChanged(object sender, EventArgs e)
        {
            if (DatatypeStep2GB.Enabled)
            {
                BasicStep2Information(_newDatatype.e_data_type);
            }   
        }

        /// <summary>
        /// Restores the step-1 hint when DatatypeStep1GB is enabled again. EditDatatype only
        /// disables it, so this does not fire while loading.
        /// </summary>
        private void DatatypeStep1GB_EnabledChanged(object sender, EventArgs e)
        {
            if (DatatypeStep1GB.Enabled)
            {
                BasicStep1Information();
            }  
        }

        /// <summary>
        /// Writes the step-3 hint for the top-level type when DatatypeStep3GB becomes enabled.
        /// EditDatatype enables it for most types, so loading usually ends with this hint in
        /// rtbStepInfo.
        /// </summary>
        private void DatatypeStep3GB_EnabledChanged(object sender, EventArgs e)
        {
            if (DatatypeStep3GB.Enabled)
            {
                BasicStep3Information(_newDatatype.e_data_type);
            }
        }
        #endregion


        #region ArrayT Step-by-Step event methods

        /// <summary>
        /// Works like datatypesgridview_CellMouseClick but reads the selection of
        /// ArrayTDatatypeGridView, with the same need for a selected row.
        /// </summary>
        private void ArrayTDatatypeGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            BasicStep1Information();
            rtbStepInfo.AppendText("\n\nThe selected datatype is: " + ArrayTDatatypeGridView.SelectedRows[0].Cells[0].Value.ToString());
        }

        /// <summary>
        /// Uses the array's element type rather than the outer type, so _newDatatype.data must
        /// already be an ArrayT_t when this box is enabled.
        /// </summary>
        private void ArrayTStep2GB_EnabledChanged(object sender, EventArgs e)
        {
            if (ArrayTStep2GB.Enabled)
            {
                BasicStep2Information(((ArrayT_t)_newDatatype.data).simpledatatype);
            }
        }

        /// <summary>
        /// Gives the step-3 hint for the element type. EditDatatype triggers it by enabling
        /// ArrayTStep3GB after loading an array.
        /// </summary>
        private void ArrayTStep3GB_EnabledChanged(object sender, EventArgs e)
        {
            if (ArrayTStep3GB.Enabled)
            {
                BasicStep3Information(((ArrayT_t)_newDatatype.data).simpledatatype);
            }
        }
        #endregion


        #region RecordItem Step-by-Step events

        /// <summary>
        /// Shows the record item hint only when RecordItemBasicStepGB becomes enabled.
        /// </summary>
        private void RecordItemBasicStepGB_EnabledChanged(object sender, EventArgs e)
        {
            if (RecordItemBasicStepGB.Enabled)
            {
                RecordItemBasicStepInfo();
            }
        }

        /// <summary>
        /// Replaces the hint with the required and optional fields of a new record item: subindex,
        /// bitoffset and name are required, while access rights and description are optional.
        /// </summary>
        private void RecordItemBasicStepInfo()
        {
            rtbStepInfo.Text = "current step info: In this step you can begin creating new recorditem.\n" +
                                      "The subindex, bitoffset and name parameter is required.\n" +
                                      "The access right restriction and description parameter is optional.\n" +
                                      "For going forward press the 'Next' button.\n" +
                                      "For clearing the fields press the 'Clear' button.";
        }

        /// <summary>
        /// Shows the general step-1 hint plus the name picked in RecordItemDatatypeGridView, and
        /// needs a selected row with a non-null first cell.
        /// </summary>
        private void RecordItemDatatypeGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            BasicStep1Information();
            rtbStepInfo.AppendText("\n\nThe selected datatype is: " + RecordItemDatatypeGridView.SelectedRows[0].Cells[0].Value.ToString());
             
        }
        /// <summary>
        /// Uses _recorditem.simpledatatype, the type of the record item being built, instead of the
        /// top-level datatype.
        /// </summary>
        private void RecordItemStep2GB_EnabledChanged(object sender, EventArgs e)
        {
            if (RecordItemStep2GB.Enabled)
            {
                BasicStep2Information(_recorditem.simpledatatype);
            }
            
        }

        /// <summary>
        /// Gives the step-3 hint for the record item's type, through the same text as the outer
        /// datatype's step 3.
        /// </summary>
        private void RecordItemStep3GB_EnabledChanged(object sender, EventArgs e)
        {
            if (RecordItemStep3GB.Enabled)
            {
                BasicStep3Information(_recorditem.simpledatatype);
            }
            
        }
        #endregion
    }
}
