/*
 * Event handlers and helpers for the record-item part of the data type wizard. The user enters a
 * subindex, a bit offset and a name, picks a data type, adds optional value ranges, and then saves
 * the item into the RecordT being built in _newDatatype. Bit occupancy is shared through
 * Form1.bitOffSetRange: each entry in its range array is 0 when free and 1 when taken, and upper
 * is the highest bit index allowed. Each record item also has a row in AddedRecordItemGridView,
 * and deleting, copying and showing details look up the model item by the subindex text in column
 * 0 of that grid. Wizard steps are shown one at a time by swapping tab pages from a saved
 * snapshot.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Globalization;
using System.Linq;

namespace IODD_Generator
{
    public partial class MakeNewDataType : Form
    {
       
        /// <summary>
        /// Validates the lower and upper text boxes against the current record item's type, then
        /// adds the range to both the model and RecordItemVRgridView. Only UIntegerT, IntegerT and
        /// Float32T have a case here, so for any other type nothing is added and no error is
        /// written. A range is rejected if it overlaps one of the item's single values or one of
        /// its existing ranges.
        /// </summary>
        private void RecordItemAddVR_Click(object sender, EventArgs e)
        {
            

            ResetErrorRTB();

            

            // These are declared outside the switch and used only by the IntegerT branch.
            long temp1;
            long temp2;

            Random r = new Random();
            // Both bounds are required. The text is stored as entered, so the grid and model keep
            // the user's own spelling of the numbers.
            if (RecordItemVRlower.Text !="" && RecordItemVRupper.Text != "")
            {
                ValueRange_t value_range = new ValueRange_t();

                value_range.lower_value = RecordItemVRlower.Text;
                value_range.Upper_Value = RecordItemVRupper.Text;


                // A blank name leaves Name unset. Otherwise it gets a fresh "DT_" text id, so two
                // ranges with the same label still get separate text entries.
                if (RecordItemVRname.Text != "")
                    value_range.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), RecordItemVRname.Text);

                switch (_recorditem.simpledatatype) 
                {
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        ulong temp3, temp4;

                        // Lower must be strictly less than upper, so a one-value range such as
                        // 5..5 is rejected here. A negative or non-numeric entry also fails the
                        // ulong parse.
                        if (ulong.TryParse(RecordItemVRlower.Text, out temp3) && ulong.TryParse(RecordItemVRupper.Text, out temp4) && temp3 < temp4)
                        {
                            // The upper limit is one less than PowerOfNUinteger of the item's bit
                            // length.
                            ulong max = PowerOfNUinteger(Convert.ToInt32(((UIntegerT_t)_recorditem.data).bitlength)) - 1;

                            if (temp3 >= 0 && temp4 <= max)
                            {
                                if (ValueRangeOverlaWithListOfSingleValue(((UIntegerT_t)_recorditem.data).singlevalues,value_range, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT) == false)
                                {
                                    if (ValueRangeOverlapWithValueRange(((UIntegerT_t)_recorditem.data).value_range, value_range, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT) == false)
                                    {
                                        
                                            ((UIntegerT_t)_recorditem.data).value_range.Add(value_range);
                                        

                                        // The grid row is added in the same order as the list
                                        // entry. RecordItemDeletVR_Click depends on the grid row
                                        // index matching the value_range list index.
                                        RecordItemVRgridView.Rows.Add(RecordItemVRname.Text, value_range.lower_value, value_range.Upper_Value);
                                        RecordItemVRlower.ResetText();
                                        RecordItemVRupper.ResetText();
                                        RecordItemVRname.ResetText();
                                    }
                                    else
                                    {
                                        WriteError("This value range is in reserved range!");
                                    }
                                }
                                else
                                {
                                    WriteError("The value range overlap with the added single values!");    
                                }
                            }
                            else
                            {
                                WriteError("The value is out of the defined range. The correct range is: 0.." + max.ToString());
                            }
                        }
                        else
                        {
                            WriteError("The lower value must be less than upper value or the input number is not unsigned integer!");
                        }
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        if (long.TryParse(RecordItemVRlower.Text, out temp1) && long.TryParse(RecordItemVRupper.Text, out temp2) && temp1 < temp2)
                        {
                            // The limits come from bit length minus one. If PowerOfNInteger
                            // returns 128 for that argument, max is 127, and min is -(127 + 1) =
                            // -128.
                            long max = (PowerOfNInteger(Convert.ToInt32(((IntegerT_t)_recorditem.data).bitlength) - 1) - 1);
                            long min = (-1) * (max + 1);

                            if (temp1 >= min && temp2 <= max)
                            {
                                if (ValueRangeOverlaWithListOfSingleValue(((IntegerT_t)_recorditem.data).singlevalues, value_range, E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT) == false)
                                {
                                    if (ValueRangeOverlapWithValueRange(((IntegerT_t)_recorditem.data).value_range, value_range, E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT) == false)
                                    {
                                        
                                            ((IntegerT_t)_recorditem.data).value_range.Add(value_range);
                                        

                                        RecordItemVRgridView.Rows.Add(RecordItemVRname.Text, value_range.lower_value, value_range.Upper_Value);
                                        RecordItemVRlower.ResetText();
                                        RecordItemVRupper.ResetText();
                                        RecordItemVRname.ResetText();
                                    }
                                    else
                                    {
                                        WriteError("This value range is in reserved range!");
                                    }
                                }
                                else
                                {
                                    WriteError("The value range overlap with the added single values!");    
                                }
                            }
                            else
                            {
                                WriteError("The value is out of the defined range. The correct range is: " + min.ToString() + ".." + max.ToString());
                            }
                        }
                        else
                        {
                            WriteError("The lower value must be less than upper value!");
                        }
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                        float temp5, temp6;
                        // Parsing uses the en-US culture, so "." is the decimal separator whatever
                        // the machine's culture is. NumberStyles.Float also accepts a sign and an
                        // exponent, as in "1.5e3".
                        if (float.TryParse(RecordItemVRlower.Text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out temp5) && float.TryParse(RecordItemVRupper.Text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out temp6))
                        {
                            // This branch checks only ordering and overlaps. No bit-length bound
                            // is applied to Float32T ranges.
                            if (temp5 < temp6)
                            {
                                if (FloatValueRangeOverlaWithListOfSingleValue(((Float32T_t)_recorditem.data).singlevalues, value_range) == false)
                                {
                                    if (FloatValueRangeOverlapWithValueRange(((Float32T_t)_recorditem.data).value_range, value_range) == false)
                                    {
                                       
                                            ((Float32T_t)_recorditem.data).value_range.Add(value_range);
                                       

                                        RecordItemVRgridView.Rows.Add(RecordItemVRname.Text, value_range.lower_value, value_range.Upper_Value);
                                        RecordItemVRlower.ResetText();
                                        RecordItemVRupper.ResetText();
                                        RecordItemVRname.ResetText();
                                    }
                                    else
                                    {
                                        WriteError("This value range is in reserved range!");
                                    }
                                }
                                else
                                {
                                    WriteError("The value range overlap with the added single values!");    
                                }
                            }
                            else
                            {
                                WriteError("The lower value must be less than upper value!");
                            }
                        }
                        else
                        {
                            WriteError("The given number is not a float number!");
                        }
                        break;
                    
                }
            }
            else
            {
                WriteError("The Lower value and Upper value required. Can not add value range without a range!");
            }


        }

        /// <summary>
        /// Deletion is enabled only once a row is actually selected.
        /// </summary>
        private void RecordItemVRgridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RecordItemVRgridView.SelectedRows.Count > 0)
                RecordItemDeletVR.Enabled = true;
        }

        /// <summary>
        /// Removes the selected range from the type-specific value_range list and from the grid,
        /// using the same index for both. The model is removed first, while SelectedRows[0] still
        /// refers to the row to drop. The button is then disabled until another row is clicked.
        /// </summary>
        private void RecordItemDeletVR_Click(object sender, EventArgs e)
        {
            switch (_recorditem.simpledatatype)
            { 
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    ((UIntegerT_t)_recorditem.data).value_range.RemoveAt(RecordItemVRgridView.SelectedRows[0].Index);
                    RecordItemVRgridView.Rows.RemoveAt(RecordItemVRgridView.SelectedRows[0].Index);
                    RecordItemDeletVR.Enabled = false;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    ((IntegerT_t)_recorditem.data).value_range.RemoveAt(RecordItemVRgridView.SelectedRows[0].Index);
                    RecordItemVRgridView.Rows.RemoveAt(RecordItemVRgridView.SelectedRows[0].Index);
                    RecordItemDeletVR.Enabled = false;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    ((Float32T_t)_recorditem.data).value_range.RemoveAt(RecordItemVRgridView.SelectedRows[0].Index);
                    RecordItemVRgridView.Rows.RemoveAt(RecordItemVRgridView.SelectedRows[0].Index);
                    RecordItemDeletVR.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Returns from the data type selection step to the basic-info page (index 3 in the saved
        /// tab snapshot) and clears any data type choice.
        /// </summary>
        private void RecordItemStep1Back_Click(object sender, EventArgs e)
        {
            RecordItemDatatypeGridView.ClearSelection();
            ShowTabPage(3);
            RecordItemBasicStepInfo();
            
        }

        /// <summary>
        /// Frees the bits taken by the record item currently being edited, starting at its bit
        /// offset and running for its computed bit length.
        /// </summary>
        private void ClearBitrangeFromRecordItem()
        {
            CleareBitRange(Convert.ToInt16(_recorditem.bitoffset), CalculateRecordItemBitLength(_recorditem));
        }
        /// <summary>
        /// Sets each slot from _bitoffset up to _bitoffset + _length - 1 back to 0 in the shared
        /// bit map. For example, offset 8 with length 4 frees bits 8, 9, 10 and 11. A length of 0
        /// changes nothing.
        /// </summary>
        private void CleareBitRange(int _bitoffset, int _length)
        {
            for (int j = _bitoffset; j < _bitoffset + _length; j++)
                Form1.bitOffSetRange.range[j] = 0;
        }

        /// <summary>
        /// Returns the number of bits a record item takes. BooleanT is 1, Float32T is 32, TimeT and
        /// TimeSpanT are 64, integers use their bitlength, and StringT and OctetStringT use
        /// fixedlength × 8 (a fixed length of 10 gives 80). A DatatypeRefT is resolved by looking
        /// up its datatypeId in datatype_collection and applying the same rules to the referenced
        /// type. Any type not listed, including a referenced type outside these cases, falls
        /// through to 0.
        /// </summary>
        private int CalculateRecordItemBitLength(RecordItem_t _recitem)
        {

            switch (_recitem.simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    return 1;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    return Convert.ToInt16(((UIntegerT_t)_recitem.data).bitlength);
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    return Convert.ToInt16(((IntegerT_t)_recitem.data).bitlength);
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    return 32;
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    return Convert.ToInt16(((StringT_t)_recitem.data).fixedlength) * 8;
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    return Convert.ToInt16(((OctetStringT_t)_recitem.data).fixedlength) * 8;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    return 64;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    return 64;
                case E_DATA_TYPE_t.E_DATA_TYPE_REF:

                    Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)_recitem.data).datatypeId);
                    switch (datatype.e_data_type)
                    {
                        case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                            return 1;
                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                            return Convert.ToInt16(((UIntegerT_t)datatype.data).bitlength);
                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                            return Convert.ToInt16(((IntegerT_t)datatype.data).bitlength);
                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                            return 32;
                        case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                            return Convert.ToInt16(((StringT_t)datatype.data).fixedlength) * 8;
                        case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                            return Convert.ToInt16(((OctetStringT_t)datatype.data).fixedlength) * 8;
                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                            return 64;
                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                            return 64;
                    }
                    break;
                
            }
            return 0;
        }
        /// <summary>
        /// Turns the read and write flags into a short label. Both flags set gives "RW", write only
        /// gives "WO", read only gives "RO". Neither flag set, or a null object, gives "Not
        /// restricted".
        /// </summary>
        private string AccessRightString(AccessRights_t access)
        {
            if (access != null)
            {
                if (access.read == true && access.write == true)
                    return "RW";
                else if (access.read == false && access.write == true)
                    return "WO";
                else if (access.read == true && access.write == false)
                    return "RO";
                else
                    return "Not restricted";

            }
            else
            {
                return "Not restricted";
            }
        }

        /// <summary>
        /// Commits the record item built in the earlier steps to the RecordT, then resets every
        /// step control so a new item can start from the basic step.
        /// </summary>
        private void SaveRecordItemStep3_Click(object sender, EventArgs e)
        {
            ResetErrorRTB();
            
            // The length is computed before the item is added and before _recorditem is replaced
            // later in this method.
            int length = CalculateRecordItemBitLength(_recorditem);

            ((RecordT_t)_newDatatype.data).record_items.Add(_recorditem);

            ((RecordT_t)_newDatatype.data).record_items.Sort((x, y) => Convert.ToInt16(x.subindex).CompareTo(Convert.ToInt16(y.subindex)));

            // The column order set here (subindex, name, bit offset, type name, length, access) is
            // what DeletRecordItemFunction and btnCopy_Click read back by cell index. The type
            // name comes from the row still selected in RecordItemDatatypeGridView, so that
            // selection must not be cleared before this line.
            AddedRecordItemGridView.Rows.Add(_recorditem.subindex, _recorditem.name.value, _recorditem.bitoffset,RecordItemDatatypeGridView.SelectedRows[0].Cells[0].Value.ToString(), length.ToString(), AccessRightString(_recorditem.accessrightrestriction));

            DataGridViewColumn column = new DataGridViewColumn();
            column = AddedRecordItemGridView.Columns[0];
            AddedRecordItemGridView.Sort(column, ListSortDirection.Ascending);

            ShowTabPage(3);

            // Replaces the reference so later edits in the step controls cannot change the item
            // that was just stored in the list.
            _recorditem = new RecordItem_t(); ;

            ClearStep3(RecordItemSVgridView, RecordItemVRgridView, RecordItemSVName, RecordItemVRname, RecordItemSVv, RecordItemSVBv, 
                RecordItemVRlower, RecordItemVRupper);
            RecordItemStep3GB.Enabled = false;
            RecordItemEncoding.SelectedItem = null;
            RecordItemFixedLength.ResetText();
            RecordItemBitLength.ResetText();
            RecordItemEncoding.Enabled = false;
            RecordItemFixedLength.Enabled = false;
            RecordItemBitLength.Enabled = false;
            RecordItemStep2Attributes.Enabled = false;
            RecordItemDatatypeRefGB.Enabled = false;
            RecordItemStep2GB.Enabled = false;
            RecordItemDatatypeGridView.ClearSelection();
            ClearRecordItemBasicStep();
            RecordItemBasicStepGB.Enabled = false;
            // Saving the whole datatype becomes possible once at least one record item exists.
            if (((RecordT_t)_newDatatype.data).record_items.Count > 0)
                SaveDatatypeStep3.Enabled = true;

           
            MenuBasicStep1Information(); 
        }

        /// <summary>
        /// Clears the basic-step inputs and enables that group for a new record item.
        /// </summary>
        private void NewRecordItem_Click(object sender, EventArgs e)
        {
            ResetErrorRTB();
            BackRecordItemBasicStep_Click(sender, e);  
            RecordItemBasicStepGB.Enabled = true; 
        }

        /// <summary>
        /// Going back to step 2 throws away all record items. If the datatype is referenced as a
        /// menu or condition, the helper asks about clearing those references and is given
        /// RecordTBackToStep2Function to run. Otherwise a Yes/No box confirms the action, and only
        /// Yes clears the items and returns to tab 0.
        /// </summary>
        private void BackRecordItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (referenced_as_menu == true)
            {
                AskMenuReferenceClearing(RecordTBackToStep2Function);

            }
            else if (referenced_as_condition == true)
            {
                AskConditionReferenceClearing(RecordTBackToStep2Function);
            }
            else
            {
                DialogResult result = MessageBox.Show("If you go back now all the record items will be cleared! Are you sure?", "Warning", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    RecordTBackToStep2Function();
                    ShowTabPage(0);
                    ResetErrorRTB();
                    BasicStep2Information(_newDatatype.e_data_type);
                }
            }
               
         }

        /// <summary>
        /// Resets the wizard to the first steps. It clears the record item list and both grids,
        /// re-enables the step 2 attribute controls, clears the _recordT flag and disables saving.
        /// </summary>
        private void RecordTBackToStep2Function()
        {
            DatatypeWizard.SelectedTab = DatatypeFirstSteps;
            AddedRecordItemGridView.Rows.Clear();
            ((RecordT_t)_newDatatype.data).record_items.Clear();
            ClearRecordItemBasicStep();
            RecordItemBasicStepGB.Enabled = false;
            RecordItemInfoGridView.Rows.Clear();
            DatatypeAttributesLayout.Enabled = true;
            DatatypeStep2GB.Enabled = true;
            bitLengthBox.Enabled = true;
            subIndexAccesSupComboBox.Enabled = true;
            _recordT = false;
            SaveDatatypeStep3.Enabled = false;
        }
        /// <summary>
        /// Validates the basic record item fields in a fixed order (subindex number, bit offset
        /// number, unique subindex, not zero, free start bit, name), writes the first error found
        /// and stops there. On success it builds a new _recorditem and moves to the data type
        /// selection page.
        /// </summary>
        private void AddDatatypeRecordItemBasicStep_Click(object sender, EventArgs e)
        {
            ResetErrorRTB();
            Random r = new Random();
            int id = r.Next(1, 10000);
            uint parsed;
            // uint.TryParse rejects empty text, a minus sign and non-digits, so "-1" and "" both
            // produce this message.
            if(uint.TryParse(RecordItemSubindex.Text,out parsed) == false)
            {
                WriteError("Subindex must be a non negative number!");
            }
            else if (uint.TryParse(RecordItemBitOffset.Text, out parsed) == false)
            {
                WriteError("Bitoffset must be a non negative number!");
            }
            else if (RecordItemSubindex.Text != "")
            {
                // Uniqueness is checked against the stored subindex strings by text comparison.
                if (((RecordT_t)_newDatatype.data).record_items.Exists(x => x.subindex == RecordItemSubindex.Text) == false)
                {
                    if (RecordItemSubindex.Text == "0")
                    {
                        WriteError("Subindex can not be set to 0!");
                    }
                    else if (RecordItemBitOffset.Text != "")
                    {

                        // Only the starting bit is checked here. Whether the item's full length
                        // fits is not known until its data type is chosen.
                        if (AvailableBitOffSet(Convert.ToInt32(RecordItemBitOffset.Text)) == true)
                        {

                            if (RecordItemName.Text != "")
                            {
                                
                                // A fresh item is created on each attempt, so values from an
                                // earlier try that was abandoned are not carried over.
                                _recorditem = new RecordItem_t();;
                                _recorditem.subindex = RecordItemSubindex.Text;
                                _recorditem.bitoffset = RecordItemBitOffset.Text;
                                // The name gets a random "DT_" text id, and the description (if
                                // any) gets a GUID-based id, so each record item has its own text
                                // entries.
                                _recorditem.name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), RecordItemName.Text);
                                // A flag is set only when its box is checked. With neither box
                                // checked, both flags keep their defaults.
                                if (RecordItemRead.Checked == true)
                                    _recorditem.accessrightrestriction.read = true;
                                if (RecordItemWrite.Checked == true)
                                    _recorditem.accessrightrestriction.write = true;
                                if (RecordItemDescription.Text != "")
                                    _recorditem.description = new External_Text_Collection_t("DT_RI_Description" + Guid.NewGuid(), RecordItemDescription.Text);
                                
                                    ShowTabPage(2);
                                    RecordItemStep1GB.Enabled = true;
                                    RecordItemDatatypeGridView.Enabled = true;
                                    AddCommentToRecordItem();
                                    BasicStep1Information();

                            }
                            else
                            {
                                WriteError("The name is required for each record item!");
                            }
                        }
                        else
                        {
                            WriteError("Subindices overlap or bit count is out of range!");
                        }
                    }
                    else
                    {
                        WriteError("The bitOffset is required!");
                    }
                }
                else
                {
                    WriteError("Already have recorditem with this subindex!!");
                }
            }
            else
            {
                WriteError("The subindex is required!");
            }
        }

        /// <summary>
        /// Returns false if the bit index is above Form1.bitOffSetRange.upper or that bit is
        /// already marked 1. For example, with upper 15, an offset of 16 returns false without
        /// reading the range array.
        /// </summary>
        private bool AvailableBitOffSet(int _setvalue)
        {
            
            if (Form1.bitOffSetRange.upper < _setvalue)
                return false;
            else if (Form1.bitOffSetRange.range[_setvalue] == 1)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Going back from the basic step only clears the inputs. Nothing is removed from the
        /// model.
        /// </summary>
        private void BackRecordItemBasicStep_Click(object sender, EventArgs e)
        {
            ClearRecordItemBasicStep();
        }

        /// <summary>
        /// Resets every basic-step input, including the comment box, to its empty state.
        /// </summary>
        private void ClearRecordItemBasicStep()
        {
            RecordItemSubindex.ResetText();
            RecordItemBitOffset.ResetText();
            RecordItemName.ResetText();
            RecordItemDescription.ResetText();
            RecordItemRead.Checked = false;
            RecordItemWrite.Checked = false;
            ResetCommentTextBox(RecordItemCommentBox);
        }

        /// <summary>
        /// Deletes the selected record item. If the datatype is referenced as a menu or condition
        /// element, the user is asked first, and the item is deleted only if clear_references is
        /// true afterwards. The save button is then re-evaluated whether or not anything was
        /// deleted.
        /// </summary>
        private void DeletRecordItem_Click(object sender, EventArgs e)
        {
            if (AddedRecordItemGridView.SelectedRows.Count > 0)
            {
                if (referenced_as_menu == true)
                {
                        AskDeletingRecordItem("menu");
                    if (clear_references == true)
                        DeletRecordItemFunction();
                }
                else if (referenced_as_condition == true)
                {
                    AskDeletingRecordItem("condition");
                    if(clear_references == true)
                           DeletRecordItemFunction();
                }
                else
                {
                    DeletRecordItemFunction();
                }
               
            }

            CheckIfRecordTCanBeSaved();
        }

        /// <summary>
        /// Shows the warning with the given role name. Only a Yes answer calls
        /// SetClearingReferencesFlag, which the caller then checks through clear_references.
        /// </summary>
        private void AskDeletingRecordItem(string menu_or_condition)
        {
            DialogResult result = MessageBox.Show("This datatype is used as " + menu_or_condition + " element, if you delet record itemn all the references will be deleted!\n" + 
                "Do you want to continue?", 
                "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            
            if (result == DialogResult.Yes)
            {
                SetClearingReferencesFlag();
            }
        }

        /// <summary>
        /// Only disables saving when no record items remain. Enabling is done in
        /// SaveRecordItemStep3_Click.
        /// </summary>
        private void CheckIfRecordTCanBeSaved()
        {
            if (((RecordT_t)_newDatatype.data).record_items.Count == 0)
                SaveDatatypeStep3.Enabled = false;
        }

        /// <summary>
        /// Takes the bit offset (cell 2) and length (cell 4) from the selected grid row and frees
        /// those bits in the shared map. It then removes every model item whose subindex matches
        /// cell 0, and finally removes the row. The values are read before the row is removed,
        /// because removing it changes the selection.
        /// </summary>
        private void DeletRecordItemFunction()
        {
            int bitoffset = Convert.ToInt16(AddedRecordItemGridView.SelectedRows[0].Cells[2].Value.ToString());
            int length = Convert.ToInt16(AddedRecordItemGridView.SelectedRows[0].Cells[4].Value.ToString());
            CleareBitRange(bitoffset, length);
            ((RecordT_t)_newDatatype.data).record_items.RemoveAll(x => x.subindex == (string)AddedRecordItemGridView.SelectedRows[0].Cells[0].Value);
            AddedRecordItemGridView.Rows.RemoveAt(AddedRecordItemGridView.SelectedRows[0].Index);
            DeletRecordItem.Enabled = false;
            btnCopy.Enabled = false;
        }

        /// <summary>
        /// Selecting a row enables delete and copy, and shows the item's details in rtbStepInfo.
        /// </summary>
        private void AddedRecordItemGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DeletRecordItem.Enabled = true;
            btnCopy.Enabled = true;
            WriteInformationsAboutRecordItem(rtbStepInfo, (string)AddedRecordItemGridView.SelectedRows[0].Cells[0].Value);
        }

        /// <summary>
        /// Makes a deep copy of the selected item with a new subindex and the lowest free bit
        /// offset. It scans offsets from 0 upward until CheckRangeIsEmpty accepts a window of the
        /// item's length, or until the window would pass the last allowed bit. With upper 15 and
        /// length 8, the last offset tried is 8, because 9 + 8 = 17 goes beyond the 16 bits.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {//COPY THE SELECTED RECORD ITEM TO THE NEXT SUBINDEX AND THE FIRST FREE BITOFFSET
            ResetErrorRTB();
            RecordItem_t recitem = Form1.Clone(((RecordT_t)_newDatatype.data).record_items.Find(x => x.subindex == (string)AddedRecordItemGridView.SelectedRows[0].Cells[0].Value));
            int length = CalculateRecordItemBitLength(recitem);
            int bitoffset = 0;
            while (bitoffset + length <= Form1.bitOffSetRange.upper + 1 && !CheckRangeIsEmpty(length, bitoffset))
                bitoffset++;
            if (bitoffset + length > Form1.bitOffSetRange.upper + 1)
            {
                WriteError("There is no free bit range for the copy of the record item!");
                return;
            }
            // The found bits are passed to SetRange before the copy is stored, so a later copy
            // does not choose the same window.
            SetRange(length, bitoffset);
            // The new subindex is one more than the largest numeric subindex. Items 1, 2 and 5
            // give "6", so gaps are not reused.
            recitem.subindex = (((RecordT_t)_newDatatype.data).record_items.Max(x => Convert.ToInt16(x.subindex)) + 1).ToString();
            recitem.bitoffset = bitoffset.ToString();
            // New text ids keep the copy's name and description separate from the original's,
            // while keeping the same wording.
            recitem.name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), recitem.name.value);
            if (recitem.description != null)
                recitem.description = new External_Text_Collection_t("DT_RI_Description" + Guid.NewGuid(), recitem.description.value);
            ((RecordT_t)_newDatatype.data).record_items.Add(recitem);
            // The row is appended at the end and the list is not re-sorted here. The type name is
            // taken from the source row's column 3.
            AddedRecordItemGridView.Rows.Add(recitem.subindex, recitem.name.value, recitem.bitoffset, AddedRecordItemGridView.SelectedRows[0].Cells[3].Value, length.ToString(), AccessRightString(recitem.accessrightrestriction));
        }

        /// <summary>
        /// One info entry is allowed per existing subindex. The default value, if entered, must
        /// pass DefaultValueCheck for the item's type. That helper returns null when the value is
        /// acceptable and an error text otherwise, and the text is shown as is.
        /// </summary>
        private void AddRecordItemInfo_Click(object sender, EventArgs e)
        {//ADD THE RECORD ITEM INFO (DEFAULT VALUE, MODIFIES OTHER VARIABLES, EXCLUDED FROM DATA STORAGE) OF A RECORD ITEM
            ResetErrorRTB();
            RecordItem_t recitem = ((RecordT_t)_newDatatype.data).record_items.Find(x => x.subindex == RecordItemInfoSubindex.Text);
            if (recitem == null)
            {
                WriteError("There is no record item with this subindex!");
                return;
            }
            if (record_item_infos.items.Exists(x => x.subindex == RecordItemInfoSubindex.Text))
            {
                WriteError("This record item already has record item info!");
                return;
            }
            if (RecordItemInfoDefaultValue.Text != "" && DefaultValueCheck(RecordItemInfoDefaultValue.Text, recitem.simpledatatype, recitem.data) != null)
            {
                WriteError(DefaultValueCheck(RecordItemInfoDefaultValue.Text, recitem.simpledatatype, recitem.data));
                return;
            }
            RecordItemInfo_t info = new RecordItemInfo_t();
            info.subindex = RecordItemInfoSubindex.Text;
            // Blank or unselected inputs leave the matching info field unset, so only the fields
            // the user filled in are stored.
            if (RecordItemInfoDefaultValue.Text != "")
                info.defaultValue = RecordItemInfoDefaultValue.Text;
            if (RecordItemInfoMOV.SelectedItem != null)
                info.modifiesOtherVariables = RecordItemInfoMOV.SelectedItem.ToString();
            if (RecordItemInfoEfDS.SelectedItem != null)
                info.excludedFromDataStorage = RecordItemInfoEfDS.SelectedItem.ToString();
            record_item_infos.items.Add(info);
            RecordItemInfoGridView.Rows.Add(info.subindex, info.defaultValue, info.modifiesOtherVariables, info.excludedFromDataStorage);
            RecordItemInfoSubindex.ResetText();
            RecordItemInfoDefaultValue.ResetText();
            RecordItemInfoMOV.SelectedItem = null;
            RecordItemInfoEfDS.SelectedItem = null;
        }

        /// <summary>
        /// Removes every info entry whose subindex matches the selected row, then removes the row
        /// itself.
        /// </summary>
        private void RecordItemInfoDelet_Click(object sender, EventArgs e)
        {
            if (RecordItemInfoGridView.SelectedRows.Count > 0)
            {
                record_item_infos.items.RemoveAll(x => x.subindex == (string)RecordItemInfoGridView.SelectedRows[0].Cells[0].Value);
                RecordItemInfoGridView.Rows.RemoveAt(RecordItemInfoGridView.SelectedRows[0].Index);
            }
        }

        /// <summary>
        /// Rewrites the text box with a summary of the item that has the given subindex: its name,
        /// type, type-specific attributes, single values, value ranges and comment. If no item
        /// matches, the box is left empty. Each listed value is followed by ", ", including the
        /// last one.
        /// </summary>
        private void WriteInformationsAboutRecordItem(RichTextBox rtb, string subindex)
        {
            rtb.ResetText();
           
            RecordItem_t recitem = ((RecordT_t)_newDatatype.data).record_items.Find(x => x.subindex == subindex);

            if (recitem == null)
                return;

            rtb.AppendText("RecordItem: " + recitem.name.value + "\n");
            switch (recitem.simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    
                    rtb.AppendText("SimpleDatatype: BooleanT\n");
                    if (((BooleanT_t)recitem.data).singlevalues.Count > 0)
                    {
                        rtb.AppendText("Single values: ");
                        for (int i = 0; i < ((BooleanT_t)recitem.data).singlevalues.Count; i++)
                            rtb.AppendText(((BooleanT_t)recitem.data).singlevalues[i].value + ", ");
                    }
                    rtb.AppendText("\n");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:

                    rtb.AppendText("SimpleDatatype: UIntegerT\nBitlength: " + ((UIntegerT_t)recitem.data).bitlength.ToString() + "\n");
                    if (((UIntegerT_t)recitem.data).singlevalues.Count > 0)
                    {
                        rtb.AppendText("Single values: ");
                        for (int i = 0; i < ((UIntegerT_t)recitem.data).singlevalues.Count; i++)
                            rtb.AppendText(((UIntegerT_t)recitem.data).singlevalues[i].value + ", ");
                    }
                    rtb.AppendText("\n");
                    if (((UIntegerT_t)recitem.data).value_range.Count > 0)
                    {
                        rtb.AppendText("Value Ranges: ");
                        for (int i = 0; i < ((UIntegerT_t)recitem.data).value_range.Count; i++)
                            rtb.AppendText(((UIntegerT_t)recitem.data).value_range[i].lower_value + "-" + ((UIntegerT_t)recitem.data).value_range[i].Upper_Value + ", ");
                    }
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:

                    rtb.AppendText("SimpleDatatype: IntegerT\nBitlength: " + ((IntegerT_t)recitem.data).bitlength.ToString() + "\n");
                    if (((IntegerT_t)recitem.data).singlevalues.Count > 0)
                    {
                        rtb.AppendText("Single values: ");
                        for (int i = 0; i < ((IntegerT_t)recitem.data).singlevalues.Count; i++)
                            rtb.AppendText(((IntegerT_t)recitem.data).singlevalues[i].value + ", ");
                    }
                    rtb.AppendText("\n");
                    if (((IntegerT_t)recitem.data).value_range.Count > 0)
                    {
                        rtb.AppendText("Value Ranges: ");
                        for (int i = 0; i < ((IntegerT_t)recitem.data).value_range.Count; i++)
                            rtb.AppendText(((IntegerT_t)recitem.data).value_range[i].lower_value + "-" + ((IntegerT_t)recitem.data).value_range[i].Upper_Value + ", ");

                    }
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    rtb.AppendText("SimpleDatatype: Float32T\n");
                    if (((Float32T_t)recitem.data).singlevalues.Count > 0)
                    {
                        rtb.AppendText("Single values: ");
                        for (int i = 0; i < ((Float32T_t)recitem.data).singlevalues.Count; i++)
                            rtb.AppendText(((Float32T_t)recitem.data).singlevalues[i].value + ", ");
                    }
                    rtb.AppendText("\n");
                    if (((Float32T_t)recitem.data).value_range.Count > 0)
                    {
                        rtb.AppendText("Value Ranges: ");
                        for (int i = 0; i < ((Float32T_t)recitem.data).value_range.Count; i++)
                            rtb.AppendText(((Float32T_t)recitem.data).value_range[i].lower_value + "-" + ((Float32T_t)recitem.data).value_range[i].Upper_Value + ", ");
                    }
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    rtb.AppendText("SimpleDatatype: StringT\nEncoding: " + ((StringT_t)recitem.data).encoding + "\nFixedLength: " + ((StringT_t)recitem.data).fixedlength + "\n");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    rtb.AppendText("SimpleDatatype: OctetStringT\nFixedLength: " + ((OctetStringT_t)recitem.data).fixedlength + "\n");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    rtb.AppendText("SimpleDatatype: TimeT\n");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    rtb.AppendText("SimpleDatatype: TimeSpanT\n");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    rtb.AppendText("SimpleDatatype: DatatypeRefT\nDatatypeId: " + ((DatatypeRef_t)recitem.data).datatypeId + "\n");
                    break;
            }
            if(recitem.userComment != null)
                rtb.AppendText("Comment: " + recitem.userComment);
        }

        /// <summary>
        /// Fills the three type-choice grids. The main grid lists simple and complex types (ArrayT,
        /// RecordT). The array-element and record-item grids list only DatatypeRefT and the simple
        /// types. Colours mark the kind of row: blue for the reference type, green for simple
        /// types, black for complex ones. The type name in cell 0 is the text that
        /// SaveRecordItemStep3_Click copies into the record item grid.
        /// </summary>
        private void PopulateDatatypeGridview()
        {
            datatypesgridview.Rows.Clear();
            datatypesgridview.Rows.Add("DatatypeRefT", "Simple Data");
            datatypesgridview.Rows[0].DefaultCellStyle.ForeColor = Color.Blue;
            datatypesgridview.Rows.Add("BooleanT", "Simple Data");
            datatypesgridview.Rows[1].DefaultCellStyle.ForeColor = Color.Green;
            datatypesgridview.Rows.Add("UIntegerT", "Simple Data");
            datatypesgridview.Rows[2].DefaultCellStyle.ForeColor = Color.Green;
            datatypesgridview.Rows.Add("IntegerT", "Simple Data");
            datatypesgridview.Rows[3].DefaultCellStyle.ForeColor = Color.Green;
            datatypesgridview.Rows.Add("Float32T", "Simple Data");
            datatypesgridview.Rows[4].DefaultCellStyle.ForeColor = Color.Green;
            datatypesgridview.Rows.Add("StringT", "Simple Data");
            datatypesgridview.Rows[5].DefaultCellStyle.ForeColor = Color.Green;
            datatypesgridview.Rows.Add("OctetStringT", "Simple Data");
            datatypesgridview.Rows[6].DefaultCellStyle.ForeColor = Color.Green;
            datatypesgridview.Rows.Add("TimeT", "Simple Data");
            datatypesgridview.Rows[7].DefaultCellStyle.ForeColor = Color.Green;
            datatypesgridview.Rows.Add("TimeSpanT", "Simple Data");
            datatypesgridview.Rows[8].DefaultCellStyle.ForeColor = Color.Green;
            datatypesgridview.Rows.Add("ArrayT", "Complex Data");
            datatypesgridview.Rows[9].DefaultCellStyle.ForeColor = Color.Black;
            datatypesgridview.Rows.Add("RecordT", "Complex Data");
            datatypesgridview.Rows[10].DefaultCellStyle.ForeColor = Color.Black;

            datatypesgridview.ClearSelection();

            ArrayTDatatypeGridView.Rows.Clear();
            ArrayTDatatypeGridView.Rows.Add("DatatypeRefT", "Simple Data");
            ArrayTDatatypeGridView.Rows[0].DefaultCellStyle.ForeColor = Color.Blue;
            ArrayTDatatypeGridView.Rows.Add("BooleanT", "Simple Data");
            ArrayTDatatypeGridView.Rows[1].DefaultCellStyle.ForeColor = Color.Green;
            ArrayTDatatypeGridView.Rows.Add("UIntegerT", "Simple Data");
            ArrayTDatatypeGridView.Rows[2].DefaultCellStyle.ForeColor = Color.Green;
            ArrayTDatatypeGridView.Rows.Add("IntegerT", "Simple Data");
            ArrayTDatatypeGridView.Rows[3].DefaultCellStyle.ForeColor = Color.Green;
            ArrayTDatatypeGridView.Rows.Add("Float32T", "Simple Data");
            ArrayTDatatypeGridView.Rows[4].DefaultCellStyle.ForeColor = Color.Green;
            ArrayTDatatypeGridView.Rows.Add("StringT", "Simple Data");
            ArrayTDatatypeGridView.Rows[5].DefaultCellStyle.ForeColor = Color.Green;
            ArrayTDatatypeGridView.Rows.Add("OctetStringT", "Simple Data");
            ArrayTDatatypeGridView.Rows[6].DefaultCellStyle.ForeColor = Color.Green;
            ArrayTDatatypeGridView.Rows.Add("TimeT", "Simple Data");
            ArrayTDatatypeGridView.Rows[7].DefaultCellStyle.ForeColor = Color.Green;
            ArrayTDatatypeGridView.Rows.Add("TimeSpanT", "Simple Data");
            ArrayTDatatypeGridView.Rows[8].DefaultCellStyle.ForeColor = Color.Green;
            ArrayTDatatypeGridView.ClearSelection();

            RecordItemDatatypeGridView.Rows.Clear();
            RecordItemDatatypeGridView.Rows.Add("DatatypeRefT", "Simple Data");
            RecordItemDatatypeGridView.Rows[0].DefaultCellStyle.ForeColor = Color.Blue;
            RecordItemDatatypeGridView.Rows.Add("BooleanT", "Simple Data");
            RecordItemDatatypeGridView.Rows[1].DefaultCellStyle.ForeColor = Color.Green;
            RecordItemDatatypeGridView.Rows.Add("UIntegerT", "Simple Data");
            RecordItemDatatypeGridView.Rows[2].DefaultCellStyle.ForeColor = Color.Green;
            RecordItemDatatypeGridView.Rows.Add("IntegerT", "Simple Data");
            RecordItemDatatypeGridView.Rows[3].DefaultCellStyle.ForeColor = Color.Green;
            RecordItemDatatypeGridView.Rows.Add("Float32T", "Simple Data");
            RecordItemDatatypeGridView.Rows[4].DefaultCellStyle.ForeColor = Color.Green;
            RecordItemDatatypeGridView.Rows.Add("StringT", "Simple Data");
            RecordItemDatatypeGridView.Rows[5].DefaultCellStyle.ForeColor = Color.Green;
            RecordItemDatatypeGridView.Rows.Add("OctetStringT", "Simple Data");
            RecordItemDatatypeGridView.Rows[6].DefaultCellStyle.ForeColor = Color.Green;
            RecordItemDatatypeGridView.Rows.Add("TimeT", "Simple Data");
            RecordItemDatatypeGridView.Rows[7].DefaultCellStyle.ForeColor = Color.Green;
            RecordItemDatatypeGridView.Rows.Add("TimeSpanT", "Simple Data");
            RecordItemDatatypeGridView.Rows[8].DefaultCellStyle.ForeColor = Color.Green;
            RecordItemDatatypeGridView.ClearSelection();
        }

        private void MakeNewDataType_Load(object sender, EventArgs e)
        {
            PopulateDatatypeGridview();
                
        }

        /// <summary>
        /// Takes a snapshot of all wizard tab pages in their designer order. ShowTabPage indexes
        /// into this snapshot, so it must be filled before any page is hidden.
        /// </summary>
        private void SaveTabPages()
        {
            _tabPages = new TabPage[DatatypeWizard.TabCount];

            for (int i = 0; i < DatatypeWizard.TabCount; i++)
            {
                _tabPages[i] = DatatypeWizard.TabPages[i];
            }
        }
        /// <summary>
        /// The count is read first because TabCount shrinks with each removal. Removing index 0
        /// repeatedly empties the control.
        /// </summary>
        private void RemoveTabPages()
        {
            int l = DatatypeWizard.TabCount;

            for (int i = 0; i < l; i++)
            {
                DatatypeWizard.TabPages.RemoveAt(0);
            }
        }

        /// <summary>
        /// Leaves exactly one page visible: the snapshot entry at the given index.
        /// </summary>
        private void ShowTabPage(int page_count) 
        {
            RemoveTabPages();
            DatatypeWizard.TabPages.Add(_tabPages[page_count]);
        }

        /// <summary>
        /// For each mode flag that is set, clears the matching target data in Form1 (the edited
        /// datatype, a variable, the direct parameter overlay, or process data in/out), then closes
        /// the wizard. More than one target is cleared if more than one flag is set.
        /// </summary>
        private void UnlockDatatypeStep1_Click(object sender, EventArgs e)
        {
            if (_editing_Datatype == true)
                Form1._create_datatype.data = null;

            if (_make_variable_datatype == true)
                Form1.local_var.data = null;

            if (_make_dpo_datatype == true)
                Form1.direct_parameter_overlay.data = null;
            if (_make_pd_datatype_IN == true)
            {
                Form1.proces_data.processdatain = null;
            }
            if (_make_pd_datatype_OUT == true)
            {
                Form1.proces_data.processdataout = null;
            }
            
            this.Close();
        }
    }
}
