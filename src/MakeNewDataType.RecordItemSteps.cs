/*
 * Drives the first three steps of adding an item to a record datatype on this form. Step 1 turns
 * the datatype picked in a grid into a fresh typed payload on _recorditem. Step 2 validates that
 * type's length attributes and reserves the item's bits in the shared Form1.bitOffSetRange map.
 * Step 3 collects single values for the item. Each Next or Back handler switches which group boxes
 * are enabled, so only the current step's controls can be used, and the Back handlers ask for
 * confirmation before undoing the data and controls of the step they leave.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

namespace IODD_Generator
{
    public partial class MakeNewDataType : Form
    {

        /// <summary>
        /// Checks a default value given as text against the item's type and returns null when it is
        /// acceptable, or an error message naming the allowed form. The data argument must be the
        /// typed payload that matches datatype, because each case casts it without checking. Its
        /// bitlength or fixedlength text is the value that step 2 stored.
        /// </summary>
        private string DefaultValueCheck(string defValue, E_DATA_TYPE_t datatype, object data)
        {
            
            // A null result means valid. Types with no case here, such as Float32T or a datatype
            // reference, are never checked and always come back null.
            string ret = null;
            ulong tempUint;
            long tempInt;
            DateTime tempTime;
            TimeSpan tempTimespan;
            switch (datatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    // The comparison is exact and case-sensitive, so "True" or " true" is
                    // rejected.
                    if (!(defValue == "true" || defValue == "false"))
                    {
                            ret="This record item is boolean type the default value must be: false or true!";
                    }
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    
                    // Text that is not an unsigned 64-bit number takes the else branch, including
                    // numbers larger than ulong can hold.
                    if(UInt64.TryParse(defValue, out tempUint))
                    {
                        // The upper bound is one less than PowerOfNUinteger of the stored
                        // bitlength. For example, if PowerOfNUinteger(8) gives 256, the default
                        // must lie in 0..255. The bitlength is stored as text, so Convert.ToInt32
                        // parses it here.
                        ulong upperunit= PowerOfNUinteger(Convert.ToInt32(((UIntegerT_t)data).bitlength))-1;
                        if (!(ulong.TryParse(defValue,out tempUint) && !(tempUint<0 || tempUint >upperunit))){
                            ret = "This record item is Uinteger type with bitlength: " + ((UIntegerT_t)data).bitlength + ", the default value must be in range: 0.." + upperunit.ToString(); 
                        }
                    }
                    else{
                        ret="The default value must be unsigned integer!";
                    }
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    // Text that is not a signed 64-bit number takes the else branch.
                    if (Int64.TryParse(defValue, out tempInt))
                    {
                        // The bound is derived from bitlength minus one, the bits left after the
                        // sign. For bitlength 8, if PowerOfNInteger(7) gives 128, then upper is
                        // 127 and lower is -128.
                        long upper = (PowerOfNInteger(Convert.ToInt32(((IntegerT_t)data).bitlength)-1) - 1);
                        // Negating upper + 1 gives the usual two's complement lower bound, which
                        // is one further from zero than upper.
                        long lower = (upper + 1) * -1;
                        if (!(long.TryParse(defValue, out tempInt) && !(tempInt < lower || tempInt > upper)))
                        {
                            ret="This record item is Integer type with bitlength: " + ((IntegerT_t)data).bitlength + ", the default value must be in range: " + lower.ToString() + ".." + upper.ToString();
                        }
                    }
                    else
                    {
                        ret="The default value must be integer!";
                    }
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:

                    // The character count of the default is compared with fixedlength parsed from
                    // text. With fixedlength "4", "abcd" passes and "abcde" fails. Shorter values
                    // are accepted.
                    if (defValue.Length> Convert.ToInt32(((StringT_t)data).fixedlength))
                    {
                        ret="The record item type is String with fixedlength: " + ((StringT_t)data).fixedlength + " in octet, the default value can not be greater then the fixedlength!";
                    }
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:

                    // Same rule as StringT: the length of the default text must not exceed the
                    // parsed fixedlength.
                    if (defValue.Length > Convert.ToInt32(((OctetStringT_t)data).fixedlength))
                    {
                        ret="The record item type is OctetString with fixedlength: " + ((OctetStringT_t)data).fixedlength + " in octet, the default value can not be greater then the fixedlength!";
                        
                    }
                    break;
                case    E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    // DateTime.TryParse reads the text by the current culture, so which date
                    // formats are accepted depends on the machine's settings.
                    if(!DateTime.TryParse(defValue, out tempTime)){

                        ret="The record item type is Time the given default value can not convert to time!";
                    }
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    // TimeSpan.TryParse accepts forms such as "01:30:00" or "2.01:30:00" for
                    // days.hours:minutes:seconds.
                    if (!TimeSpan.TryParse(defValue, out tempTimespan))
                    {
                        ret="The record item type is TimeSpan the given default value can not convert to timespan!";
                    }
                    break;
            }      
            return ret;
        }

        /// <summary>
        /// Common step-1 exit shared by every recognised type: it opens the step-2 group and locks
        /// the datatype grid and the step-1 group, so the chosen type can't change while step 2 is
        /// in progress.
        /// </summary>
        private void ApplyRecordItemStep1Function(){
            RecordItemStep2GB.Enabled = true;
            RecordItemDatatypeGridView.Enabled = false;
            RecordItemStep1GB.Enabled = false;
        }
        /// <summary>
        /// Handles Next in step 1. It maps the first cell of the selected grid row to a simple
        /// datatype, creates an empty payload of that type on _recorditem, and enables only the
        /// step-2 inputs that type needs.
        /// </summary>
        private void RecordItemStep1Next_Click(object sender, EventArgs e)
        {
            ResetErrorRTB();
            // Nothing moves forward unless a row is selected; without one an error dialog is shown
            // instead.
            if (RecordItemDatatypeGridView.SelectedRows.Count!=0)
            {
               
                
                // The cell text must match a case label exactly. Any other text matches no case,
                // so _recorditem is left as it was and the form stays on step 1.
                switch (RecordItemDatatypeGridView.SelectedRows[0].Cells[0].Value.ToString())
                {
                    case "BooleanT":
                        _recorditem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;
                        // A new payload is created each time this runs. Going back and picking a
                        // type again therefore drops any attributes or values the earlier payload
                        // held.
                        _recorditem.data = new BooleanT_t();
                        ApplyRecordItemStep1Function();
                        break;

                    case "UIntegerT":
                        _recorditem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                        _recorditem.data = new UIntegerT_t();
                        ApplyRecordItemStep1Function();
                        // Integer types need a bitlength in step 2, so the attribute group and the
                        // bitlength box are opened.
                        RecordItemStep2Attributes.Enabled = true;
                        RecordItemBitLength.Enabled = true;
                        
                        break;
                    case "IntegerT":
                        _recorditem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT;
                        _recorditem.data = new IntegerT_t();
                        ApplyRecordItemStep1Function();
                        RecordItemStep2Attributes.Enabled = true;
                        RecordItemBitLength.Enabled = true;

                        break;
                    // Float32T has a fixed width of 32 bits in step 2, so it opens no attribute
                    // inputs.
                    case "Float32T":
                        _recorditem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T;
                        _recorditem.data = new Float32T_t();
                        ApplyRecordItemStep1Function();
                        
                        break;
                    
                    case "StringT":
                        _recorditem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                        _recorditem.data = new StringT_t();
                        ApplyRecordItemStep1Function();
                        RecordItemStep2Attributes.Enabled = true;
                        // StringT needs both a fixed length in octets and an encoding, which step
                        // 2 requires before it goes on.
                        RecordItemFixedLength.Enabled = true;
                        RecordItemEncoding.Enabled = true;
                        
                        break;
                    case "OctetStringT":
                        _recorditem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                        _recorditem.data = new OctetStringT_t();
                        ApplyRecordItemStep1Function();
                        RecordItemStep2Attributes.Enabled = true;
                        // OctetStringT needs only a fixed length; it has no encoding.
                        RecordItemFixedLength.Enabled = true;
                        
                        break;
                    // TimeT and TimeSpanT are given a fixed width of 64 bits in step 2, so they
                    // open no attribute inputs.
                    case "TimeT":
                        _recorditem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMET;
                        _recorditem.data = new TimeT_t();
                        ApplyRecordItemStep1Function();
                        
                        break;
                    case "TimeSpanT":
                        _recorditem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT;
                        _recorditem.data = new TimeSpanT_t();
                        ApplyRecordItemStep1Function();
                        
                        break;
                    case "DatatypeRefT":
                        _recorditem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_REF;
                        _recorditem.data = new DatatypeRef_t();
                        ApplyRecordItemStep1Function();
                        // A datatype reference is chosen from a list of existing datatype ids
                        // instead of from the attribute inputs.
                        RecordItemDatatypeRefGB.Enabled = true;
                        
                        // The list is emptied first so that going back to step 1 and choosing
                        // again does not add the same ids twice.
                        RecordItemDatatypeIds.Items.Clear();
                        
                        // Every datatype in datatype_collection is offered except ArrayT and
                        // RecordT ones. Step 2 only knows the bit width of the simple types it
                        // lists.
                        for (int count = 0; count < datatype_collection.datatypes.Count;count++){
                            if (datatype_collection.datatypes[count].e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                            {
                                continue;
                            }
                            else if(datatype_collection.datatypes[count].e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                            {
                                continue;
                            }
                            RecordItemDatatypeIds.Items.Add(datatype_collection.datatypes[count].id);
                            
                        }
                        // While an existing datatype is being edited, its own id is taken out of
                        // the list so that the item can't reference the datatype it belongs to.
                        if (_editing_Datatype == true && editedID != null)
                        {
                            RecordItemDatatypeIds.Items.Remove(editedID);
                        }
                        break;

                }
            }
            else
            {
                // Shown only when no grid row is selected; the form stays on step 1.
                MessageBox.Show("Error: There must be selected datatype. You can select it by clicking in the datatype!", "Error!",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        ///<summary> button Next in step2</summary>
        private void ApplyRecordItemStep2Function()
        {
            // Common step-2 exit: it locks the step-2 group, its attribute inputs and the
            // reference picker once the bits have been reserved. Each caller then enables its own
            // step-3 groups.
            RecordItemStep2GB.Enabled = false;
            RecordItemStep2Attributes.Enabled = false;
            RecordItemDatatypeRefGB.Enabled = false;
        }
        /// <summary>
        /// Returns true only when the bits from _bitoffset up to _bitoffset + _length - 1 all lie
        /// inside Form1.bitOffSetRange and none of them is marked 1, meaning reserved. For example,
        /// with upper 15 (16 bits), offset 8 and length 8 ends at 16 and is accepted if free, while
        /// length 9 ends at 17 and returns false.
        /// </summary>
        private bool CheckRangeIsEmpty(int _length,int _bitoffset){
            // Any exception, such as an index before the start of range when the offset is
            // negative, is turned into false. The caller reports it the same way as a reserved
            // range.
            try
            {
                bool _return = true;
                // The end of the span may equal upper + 1 because the last bit used is one below
                // the sum.
                if ((_bitoffset + _length) > (Form1.bitOffSetRange.upper + 1)) { return false; }
                if (_length == 1)
                {
                    for (int _count = _bitoffset; _count < _bitoffset + _length; _count++)
                    {
                        // The scan does not stop at the first reserved bit; the result is simply
                        // false once any bit in the span is 1.
                        if (Form1.bitOffSetRange.range[_count] == 1) _return = false;
                    }
                }
                else
                {
                    for (int _count = _bitoffset; _count < _bitoffset + _length; _count++)
                    {
                        if (Form1.bitOffSetRange.range[_count] == 1) _return = false;
                    }
                }
                return _return;
            }
            catch (Exception){ return false; }
        }
        ///<summary>sets the range vector from recordItem bitoffset to + _length as reserved</summary>
        private void SetRange(int _length, int _bitoffset)
        {
            // There is no bounds check here. Every caller first runs CheckRangeIsEmpty with the
            // same length and offset and calls this only when that returns true.
            for (int count = _bitoffset; count < _bitoffset + _length;count++ ) Form1.bitOffSetRange.range[count] = 1;
        }
        /// <summary>
        /// Handles Next in step 2. For each type it works out the item's width in bits, checks that
        /// the span from _recorditem.bitoffset is free, and reserves it. It then copies the
        /// attribute text into the payload and opens the step-3 groups that type supports. On any
        /// failure it writes an error and stays on step 2 with nothing reserved.
        /// </summary>
        private void RecordItemStep2Next_Click(object sender, EventArgs e)
        {
           
            ResetErrorRTB(); 
            
            // The switch uses the type chosen in step 1; a type with no case here does nothing.
            switch (_recorditem.simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    // A boolean item takes exactly 1 bit.
                    if(CheckRangeIsEmpty(1,Convert.ToInt32(_recorditem.bitoffset))){
                        SetRange(1, Convert.ToInt32(_recorditem.bitoffset));
                        RecordItemStep3GB.Enabled = true;
                        ApplyRecordItemStep2Function();
                        RecordItemStep3SVGB.Enabled = true;
                        // Boolean single values are picked from a selection control, so it is
                        // shown and the free-text value box is hidden. No value-range group is
                        // opened for booleans.
                        RecordItemSVBv.Visible = true;
                        RecordItemSVv.Visible=false;

                    }
                    else WriteError("The bitlength of the recorditem is out of the bitlength of the RecordT or the bit range is reserved!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    uint _bitLength_;
                    // An empty or non-numeric bitlength, or a negative number (which uint parsing
                    // rejects), goes straight to the else branch with the range message.
                    if ((RecordItemBitLength.Text != "") && (uint.TryParse(RecordItemBitLength.Text, out _bitLength_)))
                    {
                        // The width must be 2..64. For example, 1 or 65 is rejected with the same
                        // message, and the break leaves the switch without reserving anything.
                        if (_bitLength_ < 2 || _bitLength_ > 64)
                        {
                            WriteError("The bitlength is required and must be in value range 2..64!");
                            break;
                        }
                        // Reserving before storing means a failed check leaves both the bit map
                        // and the payload untouched.
                        if (CheckRangeIsEmpty((int)_bitLength_, Convert.ToInt32(_recorditem.bitoffset)))
                        {
                            SetRange((int)_bitLength_, Convert.ToInt32(_recorditem.bitoffset));
                            ((UIntegerT_t)_recorditem.data).bitlength = RecordItemBitLength.Text;
                            RecordItemStep3GB.Enabled = true;
                            ApplyRecordItemStep2Function();
                            // Integer items can have both value ranges and single values, entered
                            // as free text, so both step-3 groups are opened and the text box
                            // replaces the boolean picker.
                            RecordItemStep3VRGB.Enabled = true;
                            RecordItemStep3SVGB.Enabled = true;
                            RecordItemSVBv.Visible = false;
                            RecordItemSVv.Visible = true;
                        }
                        else WriteError("The bitlength of the recorditem is out of the bitlength of the RecordT or the bit range is reserved!");
                    }
                    else WriteError("The bitlength is required and must be in value range 2..64!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    // Same rules as UIntegerT: 2..64 bits, a free span, then the text is stored on
                    // the IntegerT payload.
                    if ((RecordItemBitLength.Text != "") && (uint.TryParse(RecordItemBitLength.Text, out _bitLength_)))
                    {
                        if (_bitLength_ < 2 || _bitLength_ > 64)
                        {
                            WriteError("The bitlength is required and must be in value range 2..64!");
                            break;
                        }
                        if (CheckRangeIsEmpty((int)_bitLength_, Convert.ToInt32(_recorditem.bitoffset)))
                        {
                            SetRange((int)_bitLength_, Convert.ToInt32(_recorditem.bitoffset));
                            ((IntegerT_t)_recorditem.data).bitlength = RecordItemBitLength.Text;
                            RecordItemStep3GB.Enabled = true;
                            ApplyRecordItemStep2Function();
                            RecordItemStep3VRGB.Enabled = true;
                            RecordItemStep3SVGB.Enabled = true;
                            RecordItemSVBv.Visible = false;
                            RecordItemSVv.Visible = true;
                        }
                        else WriteError("The bitlength of the recorditem is out of the bitlength of the RecordT or the bit range is reserved!");
                    }
                     
                    else WriteError("The bitlength is required and must be in value range 2..64!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    // A Float32T item always takes 32 bits and gets value-range and single-value
                    // groups like the integer types.
                    if (CheckRangeIsEmpty(32, Convert.ToInt32(_recorditem.bitoffset)))
                    {
                        SetRange(32, Convert.ToInt32(_recorditem.bitoffset));
                        RecordItemStep3GB.Enabled = true;
                        ApplyRecordItemStep2Function();
                        RecordItemStep3VRGB.Enabled = true;
                        RecordItemStep3SVGB.Enabled = true;
                        RecordItemSVBv.Visible = false;
                        RecordItemSVv.Visible = true;
                    }
                    else WriteError("The bitlength of the recorditem is out of the bitlength of the RecordT or the bit range is reserved!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    // The checks run in order: the encoding first, then whether a fixed length is
                    // present, then whether it is a valid number. Each failure writes its own
                    // message.
                    if (RecordItemEncoding.SelectedItem != null)
                    {
                        if (RecordItemFixedLength.Text != "")
                        {
                            uint v;
                            // The text must parse as a non-negative 32-bit number; anything else
                            // stops here.
                            if (!uint.TryParse(RecordItemFixedLength.Text, out v))
                            {
                                WriteError("The fixedlength must be a non negative number greater then 0!\n\n");
                                break;
                            }
                            // A fixed length of 0 is rejected so that the item always occupies at
                            // least one octet.
                            if (v == 0)
                            {
                                WriteError("The fixedlength must be a non negative number greater then 0!\n\n");
                                break;
                            }
                            // The length is given in octets and reserved in bits, so fixedlength
                            // "3" reserves 24 bits starting at the offset.
                            if (CheckRangeIsEmpty(Convert.ToInt32(RecordItemFixedLength.Text)*8, Convert.ToInt32(_recorditem.bitoffset)))
                            {
                                SetRange(Convert.ToInt32(RecordItemFixedLength.Text) * 8, Convert.ToInt32(_recorditem.bitoffset));
                                ((StringT_t)_recorditem.data).encoding = RecordItemEncoding.SelectedItem.ToString();
                                ((StringT_t)_recorditem.data).fixedlength = RecordItemFixedLength.Text;
                                // String items only open the general step-3 group; no value-range
                                // or single-value group is enabled for them.
                                RecordItemStep3GB.Enabled = true;
                                ApplyRecordItemStep2Function();
                            }
                            else WriteError("The bitlength of the recorditem is out of the bitlength of the RecordT or the bit range is reserved!");
                        }
                        else
                        {
                            WriteError("The fixedlength is required!");
                        }
                    }
                    else
                    {
                        WriteError("The encoding is required!");
                    }
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    // Same octet-to-bit rule as StringT, without an encoding.
                    if (RecordItemFixedLength.Text != "")
                    {
                        uint v;
                        if (!uint.TryParse(RecordItemFixedLength.Text, out v))
                        {
                            WriteError("The fixedlength must be a non negative number greater then 0!\n\n");
                            break;
                        }
                        if (v == 0)
                        {
                            WriteError("The fixedlength must be a non negative number greater then 0!\n\n");
                            break;
                        }
                        if (CheckRangeIsEmpty(Convert.ToInt32(RecordItemFixedLength.Text) * 8, Convert.ToInt32(_recorditem.bitoffset)))
                        {
                            SetRange(Convert.ToInt32(RecordItemFixedLength.Text) * 8, Convert.ToInt32(_recorditem.bitoffset));
                            ((OctetStringT_t)_recorditem.data).fixedlength = RecordItemFixedLength.Text;
                            RecordItemStep3GB.Enabled = true;
                            ApplyRecordItemStep2Function();
                        }

                        else WriteError("The bitlength of the recorditem is out of the bitlength of the RecordT or the bit range is reserved!");
                    }
                    else WriteError("The fixedlength is required!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    // TimeT is reserved as a fixed 64-bit span.
                    if (CheckRangeIsEmpty(64, Convert.ToInt32(_recorditem.bitoffset)))
                    {
                        SetRange(64, Convert.ToInt32(_recorditem.bitoffset));
                        RecordItemStep3GB.Enabled = true;
                        ApplyRecordItemStep2Function();
                    }
                    else WriteError("The bitlength of the recorditem is out of the bitlength of the RecordT or the bit range is reserved!");
                    break; 
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    // TimeSpanT is also reserved as a fixed 64-bit span.
                    if (CheckRangeIsEmpty(64, Convert.ToInt32(_recorditem.bitoffset)))
                    {
                        SetRange(64, Convert.ToInt32(_recorditem.bitoffset));
                        RecordItemStep3GB.Enabled = true;
                        ApplyRecordItemStep2Function();
                    }
                    else WriteError("The bitlength of the recorditem is out of the bitlength of the RecordT or the bit range is reserved!");
                    break;
                 case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    // A reference can only go on once an id has been picked from the list filled
                    // in step 1.
                    if (RecordItemDatatypeIds.SelectedItem != null)
                    {
                        // The referenced datatype is looked up by comparing its id with the picked
                        // item's text.
                        Datatype_t _dt = datatype_collection.datatypes.Find(delegate(Datatype_t x) { return x.id == RecordItemDatatypeIds.SelectedItem.ToString(); });
                        // Holds the referenced datatype's width in bits, whatever its type. It
                        // stays 0 for any type not listed below.
                        int bool_bitlength=0;
                        switch (_dt.e_data_type)
                        {

                            case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                                bool_bitlength = 1;
                                break;

                            case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                                // The referenced type's own stored bitlength text gives the width,
                                // for example "16" reserves 16 bits.
                                bool_bitlength = Convert.ToInt32(((UIntegerT_t)_dt.data).bitlength);
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                                bool_bitlength = Convert.ToInt32(((IntegerT_t)_dt.data).bitlength);
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                                bool_bitlength = 32;
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                                // Strings referenced this way take their fixed length in octets
                                // times 8, as in the direct StringT case.
                                bool_bitlength = Convert.ToInt32(((StringT_t)_dt.data).fixedlength) * 8;
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                                bool_bitlength = Convert.ToInt32(((OctetStringT_t)_dt.data).fixedlength) * 8;
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                                bool_bitlength = 64;
                                break;
                            case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                                bool_bitlength = 64;
                                break;
                            
                        }
                        // The span is checked and reserved exactly as for a direct item, using the
                        // width of the referenced type.
                        if(CheckRangeIsEmpty(bool_bitlength, Convert.ToInt32(_recorditem.bitoffset))){
                            SetRange(bool_bitlength, Convert.ToInt32(_recorditem.bitoffset));
                            ((DatatypeRef_t)_recorditem.data).datatypeId = RecordItemDatatypeIds.SelectedItem.ToString();
                            RecordItemStep3GB.Enabled = true;
                            ApplyRecordItemStep2Function();
                        }else WriteError("The bitlength of the recorditem is out of the bitlength of the RecordT or the bit range is reserved!");
                         
                    }
                    else
                    {
                        WriteError("Must be one selected datatypeId if you want to use datatype reference!");
                    }
                    break;
               
            }
        }
        /// <summary>
        /// Handles Back in step 2. After confirmation it clears and locks every step-2 input and
        /// reopens step 1 so a different type can be chosen.
        /// </summary>
        private void RecordItemStep2Back_Click(object sender, EventArgs e)
        {
            // Nothing changes unless MessageBoxAnswer returns true.
            if (MessageBoxAnswer())
            {
                ResetErrorRTB();
                // The attribute inputs are cleared so that the next type chosen does not inherit
                // old text.
                RecordItemEncoding.SelectedItem = null;
                RecordItemFixedLength.ResetText();
                RecordItemBitLength.ResetText();

                RecordItemEncoding.Enabled = false;
                RecordItemFixedLength.Enabled = false;
                RecordItemBitLength.Enabled = false;

                RecordItemStep2Attributes.Enabled = false;
                RecordItemDatatypeRefGB.Enabled = false;
                RecordItemStep2GB.Enabled = false;

                // Reopening the grid and the step-1 group undoes what ApplyRecordItemStep1Function
                // locked.
                RecordItemStep1GB.Enabled = true;
                RecordItemDatatypeGridView.Enabled = true;
                // BasicStep1Information is called last, after the controls are back in their
                // step-1 state.
                BasicStep1Information();
            }
        }

        /// <summary>
        /// Handles Back in step 3. After confirmation it clears the step-3 inputs and grids and
        /// empties the payload's single values and value ranges. It then calls
        /// ClearBitrangeFromRecordItem and reopens the step-2 inputs, so step 2 can be run again.
        /// </summary>
        private void RecordItemStep3Back_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {


            if (MessageBoxAnswer())
            {
                ResetErrorRTB();
                // ClearStep3 is handed both grids and every single-value and value-range input, so
                // the controls are emptied along with the payload lists below.
                ClearStep3(RecordItemSVgridView, RecordItemVRgridView, RecordItemSVName, RecordItemVRname, RecordItemSVv, RecordItemSVBv, RecordItemVRlower, RecordItemVRupper);
                RecordItemStep3GB.Enabled = false;
                // The step-2 group a reference uses is the id picker; every other type uses the
                // attribute inputs.
                if (_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF) RecordItemDatatypeRefGB.Enabled = true;
                else RecordItemStep2Attributes.Enabled = true;
                RecordItemStep2GB.Enabled = true;
                // Booleans keep only single values, while the numeric types also keep value
                // ranges. Types not listed here hold neither, so there is nothing to clear for
                // them.
                if (_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT) ((BooleanT_t)_recorditem.data).singlevalues.Clear();
                else if (_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                {
                    ((UIntegerT_t)_recorditem.data).singlevalues.Clear();
                    ((UIntegerT_t)_recorditem.data).value_range.Clear();
                }
                else if (_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                {
                    ((IntegerT_t)_recorditem.data).singlevalues.Clear();
                    ((IntegerT_t)_recorditem.data).value_range.Clear();
                }
                else if (_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T)
                {
                    ((Float32T_t)_recorditem.data).singlevalues.Clear();
                    ((Float32T_t)_recorditem.data).value_range.Clear();
                }
                // This is called after the value lists have been emptied and before the step-3
                // groups are locked.
                ClearBitrangeFromRecordItem();
                RecordItemStep3VRGB.Enabled = false;
                RecordItemStep3SVGB.Enabled = false;
                // The free-text value box is made the visible default again. Step 2 switches to
                // the boolean picker only when the item is a boolean.
                RecordItemSVBv.Visible = false;
                RecordItemSVv.Visible = true;
                // BasicStep2Information is given the current type, so it can fit the step-2
                // controls to that type.
                BasicStep2Information(_recorditem.simpledatatype);
            }
        }

        ///<summary>add one single value to record item(all types excep record)</summary>
        private void RecordItemAddSV_Click(object sender, EventArgs e)
        {
            // Handles adding one single value. For each supported type it validates the entered
            // value, rejects duplicates, and for numeric types rejects values inside an existing
            // value range. It then appends the value to the payload list and to the grid in the
            // same order and clears the inputs.
            SingleValue_t _single;
            
            switch (_recorditem.simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    // The boolean value must be picked from the selection control; with nothing
                    // picked, no value is added.
                    if (RecordItemSVBv.SelectedItem != null)
                    {
                        // The grid's row count caps boolean single values at two, one for each
                        // possible value.
                        if (RecordItemSVgridView.Rows.Count < 2)
                        {
                            _single = new SingleValue_t();
                            _single.value = RecordItemSVBv.SelectedItem.ToString();
                            // Duplicates are found by comparing the stored value text.
                            if (!((BooleanT_t)_recorditem.data).singlevalues.Exists(delegate(SingleValue_t x) { return x.value == _single.value; }))
                            {
                                // The name is optional. When one is given, it is wrapped in an
                                // External_Text_Collection_t whose id is "DT_" followed by
                                // HelperClass.GetRandomId().
                                if (RecordItemSVName.Text != "") _single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), RecordItemSVName.Text);
                                ((BooleanT_t)_recorditem.data).singlevalues.Add(_single);
                                // The grid row is appended right after the list entry, so that row
                                // index and list index stay equal. RecordItemDeletSV_Click relies
                                // on this.
                                RecordItemSVgridView.Rows.Add(RecordItemSVName.Text, _single.value);
                                RecordItemSVBv.SelectedItem = null;
                                RecordItemSVName.Text = "";
                            }
                            else WriteError("This single value is already added!");
                        }
                        else
                        {
                            WriteError("The booleanT datatype already has two(max) value!");
                        }
                    }
                    else WriteError("The value is required, can not add single value without a value!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    // The value text is stored on the new single value before any check; the
                    // object is only kept if every check passes.
                    if (RecordItemSVv.Text != null)
                    {
                        _single = new SingleValue_t();
                        _single.value = RecordItemSVv.Text;
                        ulong _num;
                        // The upper bound is derived from the stored bitlength in the same way as
                        // in DefaultValueCheck. For example, with a bitlength of 8, if
                        // PowerOfNUinteger(8) gives 256, the bound is 255.
                        ulong _upper = PowerOfNUinteger(Convert.ToInt32(((UIntegerT_t)_recorditem.data).bitlength)) - 1;
                        if (ulong.TryParse(RecordItemSVv.Text, out _num))
                        {
                            // The parsed number must lie between 0 and the bound. The out-of-range
                            // message shows the bound that was used.
                            if (_num >= 0 && _num<=_upper)
                            {
                                // The duplicate test compares the raw text, not the parsed number.
                                if (!((UIntegerT_t)_recorditem.data).singlevalues.Exists(delegate(SingleValue_t x) { return x.value == _single.value; }))
                                {
                                    // A single value must not fall inside any of the item's value
                                    // ranges. That check is done by
                                    // SingleValueOverLapWithListOfValueRange with the unsigned
                                    // type.
                                    if (!SingleValueOverLapWithListOfValueRange(
                                                ((UIntegerT_t)_recorditem.data).value_range, _single, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT))
                                    {
                                        if (RecordItemSVName.Text != "") _single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), RecordItemSVName.Text);
                                        ((UIntegerT_t)_recorditem.data).singlevalues.Add(_single);
                                        RecordItemSVgridView.Rows.Add(RecordItemSVName.Text, _single.value);
                                        RecordItemSVv.Text = "";
                                        RecordItemSVName.Text = "";
                                    }
                                    else WriteError("The value of the single value is in an already defined value range!");
                                }
                                else WriteError("This single value is already added!");
                            }
                            else
                            {
                                WriteError("The value is out of the defined range. The correct range is: 0.." + _upper.ToString());
                            }

                        }
                        else WriteError("The value of the single value is not unsigned integer!");

                    }
                    else WriteError("The value is required, can not add single value without a value!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    if (RecordItemSVv.Text != null)
                    {
                        _single = new SingleValue_t();
                        _single.value = RecordItemSVv.Text;
                        long _numInt;
                        // The bounds match DefaultValueCheck. For a bitlength of 8, if
                        // PowerOfNInteger(7) gives 128, the allowed values are -128..127.
                        long _upperInt = PowerOfNInteger(Convert.ToInt32(((IntegerT_t)_recorditem.data).bitlength) - 1) - 1;
                        long _lowerInt = -1 * (_upperInt + 1);
                        if (long.TryParse(RecordItemSVv.Text, out _numInt))
                        {
                            if (_numInt >= _lowerInt && _numInt <= _upperInt)
                            {
                                if (!((IntegerT_t)_recorditem.data).singlevalues.Exists(delegate(SingleValue_t x) { return x.value == _single.value; }))
                                {
                                    // The overlap with value ranges is checked with the signed
                                    // type.
                                    if (!SingleValueOverLapWithListOfValueRange(
                                              ((IntegerT_t)_recorditem.data).value_range, _single, E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT))
                                    {
                                        if (RecordItemSVName.Text != "") _single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), RecordItemSVName.Text);
                                        ((IntegerT_t)_recorditem.data).singlevalues.Add(_single);
                                        RecordItemSVgridView.Rows.Add(RecordItemSVName.Text, _single.value);
                                        RecordItemSVv.Text = "";
                                        RecordItemSVName.Text = "";
                                    }
                                    else WriteError("The value of the single value is in an already defined value range!");
                                }
                                else WriteError("This single value is already added!");
                            }
                            else
                            {
                                WriteError("The value is out of the defined range. The correct range is: " + _lowerInt.ToString() + ".." + _upperInt.ToString());
                            }

                        }
                        else WriteError("The value of the single value is not integer!");
                    }
                    else WriteError("The value is required, can not add single value without a value!");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    if (RecordItemSVv.Text != null)
                    {
                        _single = new SingleValue_t();
                        _single.value = RecordItemSVv.Text;

                        float _numFl;
                        
                        // Parsing uses the en-US culture, so "1.5" is read with a dot as the
                        // decimal separator on every machine. Floats get no range check beyond
                        // parsing.
                        if (float.TryParse(RecordItemSVv.Text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out _numFl))
                        {
                            if (!((Float32T_t)_recorditem.data).singlevalues.Exists(delegate(SingleValue_t x) { return x.value == _single.value; }))
                            {
                                // Float single values use their own overlap check against the
                                // float value ranges.
                                if(!FloatSingleValueOverLapWithListOfValueRange(
                                              ((Float32T_t)_recorditem.data).value_range, _single)){
                                    if (RecordItemSVName.Text != "") _single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), RecordItemSVName.Text);
                                    ((Float32T_t)_recorditem.data).singlevalues.Add(_single);
                                    RecordItemSVgridView.Rows.Add(RecordItemSVName.Text, _single.value);
                                    RecordItemSVv.Text = "";
                                    RecordItemSVName.Text = "";
                                }
                                else WriteError("The value of the single value is in an already defined value range!");

                            }
                            else WriteError("This single value is already added!");
                        }
                        else WriteError("The value of the single value is not a float number!");
                    }
                    else WriteError("The value is required, can not add single value without a value!");
                    break;

            }
        }

        ///<summary>delete the selected single value</summary>
        private void RecordItemDeletSV_Click(object sender, EventArgs e)
        {

            // Handles deleting a single value. It removes the entry at the selected grid row's
            // index from both the payload list and the grid. This works because RecordItemAddSV
            // appends to both in the same order.
            switch (_recorditem.simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    ((BooleanT_t)_recorditem.data).singlevalues.RemoveAt(RecordItemSVgridView.SelectedRows[0].Index);
                    // The list entry is removed first, while the selected row is still in the
                    // grid, so both removals use the same index.
                    RecordItemSVgridView.Rows.RemoveAt(RecordItemSVgridView.SelectedRows[0].Index);
                    // The delete button is disabled again; it is re-enabled only when a row is
                    // clicked and selected. A selected row must exist before this handler runs.
                    RecordItemDeletSV.Enabled = false;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    ((UIntegerT_t)_recorditem.data).singlevalues.RemoveAt(RecordItemSVgridView.SelectedRows[0].Index);
                    RecordItemSVgridView.Rows.RemoveAt(RecordItemSVgridView.SelectedRows[0].Index);
                    RecordItemDeletSV.Enabled = false;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    ((IntegerT_t)_recorditem.data).singlevalues.RemoveAt(RecordItemSVgridView.SelectedRows[0].Index);
                    RecordItemSVgridView.Rows.RemoveAt(RecordItemSVgridView.SelectedRows[0].Index);
                    RecordItemDeletSV.Enabled = false;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    ((Float32T_t)_recorditem.data).singlevalues.RemoveAt(RecordItemSVgridView.SelectedRows[0].Index);
                    RecordItemSVgridView.Rows.RemoveAt(RecordItemSVgridView.SelectedRows[0].Index);
                    RecordItemDeletSV.Enabled = false;
                    break;

            }
        }

        ///<summary>Function called when at lease one element selected in SV gridview</summary>
        private void RecordItemSVgridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Enables delete only when at least one row is selected after the click. Clicking
            // without selecting a row leaves the button as it was.
            if (RecordItemSVgridView.SelectedRows.Count > 0) RecordItemDeletSV.Enabled = true;
        }

    }
}
