/*
 * Lets the user attach single values and value ranges to the datatype being built in _newDatatype,
 * for BooleanT, UIntegerT, IntegerT and Float32T, and drives the first two steps of building an
 * ArrayT. Each add handler parses the text input, checks it against the bit-length bounds and
 * against existing entries, then appends it to the datatype's list and adds a matching row to the
 * grid. Because the list and the grid are appended together, row index and list index stay the
 * same. The delete handlers depend on this when they remove the selected row's index from both.
 * Errors go to WriteError, and entries that pass are added right away.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace IODD_Generator
{
    public partial class MakeNewDataType : Form
    {
        #region DataType: Single value functions
        /// <summary>
        /// Handles the single-value Add button by branching on the datatype kind. In each branch
        /// the checks run in a fixed order, and the first one that fails reports its message
        /// through WriteError and stops. Only when every check passes is the value added to the
        /// data list and to singleValueView, and then the inputs are cleared. A name is optional.
        /// Without one, Name stays unset and the grid shows an empty name cell.
        /// </summary>
        private void AddSingleValue_Click(object sender, EventArgs e)
        {
            SingleValue_t single;
            // There is no default case, so for any other datatype kind the click does nothing and
            // reports nothing.
            switch (_newDatatype.e_data_type)
            {
                #region BooleanT
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    if (DTsinglevalueboolean.SelectedItem != null)
                    {
                        // The two-value cap is checked against the grid's row count, not the
                        // singlevalues list. It relies on the grid and the list holding the same
                        // entries.
                        if (singleValueView.Rows.Count < 2)
                        {
                            single = new SingleValue_t();
                            single.value = DTsinglevalueboolean.SelectedItem.ToString();
                            // Duplicates are found by comparing the stored text exactly, so only
                            // identical spellings count as the same value.
                            if (!((BooleanT_t)_newDatatype.data).singlevalues.Exists(x => x.value == single.value))
                            {
                                // The name is wrapped in a text collection entry whose id is "DT_"
                                // plus a random id from HelperClass. This happens only once the
                                // value has passed every check.
                                if (DTsinglevaluename.Text != "") single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), DTsinglevaluename.Text);
                                ((BooleanT_t)_newDatatype.data).singlevalues.Add(single);
                                singleValueView.Rows.Add(new object[] { DTsinglevaluename.Text, single.value });
                                // Clearing the selection and the name gets the inputs ready for
                                // the next entry.
                                DTsinglevalueboolean.SelectedItem = null;
                                DTsinglevaluename.Text = "";
                            }
                            else WriteError("This single value is already added!");
                        }
                        else WriteError("The booleanT datatype already has two(max) value!");
                    }
                    else WriteError("The value is required, can not add single value without a value!");
                    break;
                #endregion 

                #region UIntegerT
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    // An empty text box gets past this test, but ulong.TryParse then fails on the
                    // empty string, so the user sees the "not unsigned integer" message.
                    if (DTsinglevalue.Text != null)
                    {
                        single = new SingleValue_t();
                        single.value = DTsinglevalue.Text;
                        ulong tmp2;
                        // The inclusive upper bound is one less than PowerOfNUinteger's result for
                        // the datatype's bit length. If that helper returns two to the given
                        // power, a bit length of 8 gives 0..255.
                        ulong maxvalue = PowerOfNUinteger(Convert.ToInt32(((UIntegerT_t)_newDatatype.data).bitlength)) - 1;
                        if (ulong.TryParse(DTsinglevalue.Text, out tmp2))
                        {
                            // Both ends are inclusive, so the value equal to maxvalue is accepted.
                            if ((tmp2 >= 0) && (tmp2 <= maxvalue))
                            {
                                if (!((UIntegerT_t)_newDatatype.data).singlevalues.Exists(x => x.value == single.value))
                                {
                                    // Rejects a value that lies inside, or on either end of, any
                                    // value range already defined. Together with the check in
                                    // AddValueRange_Click, this keeps single values and ranges
                                    // from sharing a number.
                                    if (!SingleValueOverLapWithListOfValueRange(((UIntegerT_t)_newDatatype.data).value_range, single, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT))
                                    {
                                        if (DTsinglevaluename.Text != "") single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), DTsinglevaluename.Text);
                                        ((UIntegerT_t)_newDatatype.data).singlevalues.Add(single);
                                        singleValueView.Rows.Add(new object[] { DTsinglevaluename.Text, single.value });
                                        // Only the value and name inputs are cleared, and only
                                        // after a successful add. On any error the user's input
                                        // stays in place so it can be corrected.
                                        DTsinglevalue.Text = "";
                                        DTsinglevaluename.Text = "";
                                    }
                                    else WriteError("The value of the single value is in an already defined value range!");
                                }
                                else WriteError("This single value is already added!");
                            }
                            else WriteError("The value is out of the defined range. The correct range is: 0.." + maxvalue.ToString());
                        }
                        else WriteError("The value of the single value is not unsigned integer!");
                    }
                    else WriteError("The value is required, can not add single value without a value!");
                    break;
                #endregion

                #region IntegerT
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    if (DTsinglevalue.Text != null)
                    {
                        single = new SingleValue_t();
                        single.value = DTsinglevalue.Text;
                        long tmp2;
                        // The signed bound uses one bit fewer than the bit length, and the minimum
                        // is the negated maximum minus one. If PowerOfNInteger returns two to the
                        // given power, a bit length of 8 gives maxvalue 127 and minvalue -128.
                        long maxvalue = PowerOfNInteger(Convert.ToInt32(((IntegerT_t)_newDatatype.data).bitlength) - 1) - 1;
                        long minvalue = (-1) * (maxvalue + 1);
                        if (long.TryParse(DTsinglevalue.Text, out tmp2))
                        {
                            if ((tmp2 >= minvalue) && (tmp2 <= maxvalue))
                            {
                                if (!((IntegerT_t)_newDatatype.data).singlevalues.Exists(x => x.value == single.value))
                                {
                                    // The type argument selects the signed branch of the overlap
                                    // helpers, which compare the values as long.
                                    if (!SingleValueOverLapWithListOfValueRange(((IntegerT_t)_newDatatype.data).value_range, single, E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT))
                                    {
                                        if (DTsinglevaluename.Text != "") single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), DTsinglevaluename.Text);
                                        ((IntegerT_t)_newDatatype.data).singlevalues.Add(single);
                                        singleValueView.Rows.Add(new object[] { DTsinglevaluename.Text, single.value });
                                        DTsinglevalue.Text = "";
                                        DTsinglevaluename.Text = "";
                                    }
                                    else WriteError("The value of the single value is in an already defined value range!");
                                }
                                else WriteError("This single value is already added!");
                            }
                            else WriteError("The value is out of the defined range. The correct range is: " + minvalue.ToString() + ".." + maxvalue.ToString());
                        }
                        else WriteError("The value of the single value is not integer!");
                    }
                    else WriteError("The value is required, can not add single value without a value!");
                    break;
                #endregion

                #region Float32T
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    if (DTsinglevalue.Text != null)
                    {
                        single = new SingleValue_t();
                        single.value = DTsinglevalue.Text;
                        float tmp2;
                        // Parsing uses the en-US culture, so a dot is the decimal separator
                        // whatever the machine's locale is. NumberStyles.Float also accepts a
                        // sign, surrounding whitespace and an exponent such as "1e3". Float values
                        // get no bit-length or magnitude bound check.
                        if (float.TryParse(DTsinglevalue.Text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out tmp2))
                        {
                            if (!((Float32T_t)_newDatatype.data).singlevalues.Exists(x => x.value == single.value))
                            {
                                // The float overlap helper reparses the stored range texts with
                                // the same culture, so "1.5" here compares correctly against a
                                // range "1..2".
                                if (!FloatSingleValueOverLapWithListOfValueRange(((Float32T_t)_newDatatype.data).value_range, single))
                                {
                                    if (DTsinglevaluename.Text != "") single.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), DTsinglevaluename.Text);
                                    ((Float32T_t)_newDatatype.data).singlevalues.Add(single);
                                    singleValueView.Rows.Add(new object[] { DTsinglevaluename.Text, single.value });
                                    DTsinglevalue.Text = "";
                                    DTsinglevaluename.Text = "";
                                }
                                else WriteError("The value of the single value is in an already defined value range!");
                            }
                            else WriteError("This single value is already added!");
                        }
                        else WriteError("The value of the single value is not float number!");
                    }
                    else WriteError("The value is required, can not add single value without a value!");
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Handles the delete button for single values. When the datatype is referenced as a menu,
        /// AskMenuReferenceClearing runs first. Right after it returns, clear_references is read,
        /// and the value is deleted only if that flag is true. Otherwise the value is deleted
        /// directly.
        /// </summary>
        private void DeleteDatatypeSV_Click(object sender, EventArgs e)
        {
            if (referenced_as_menu)
            {
                AskMenuReferenceClearing(null);
                if (clear_references) DeletSingleValue();
            }
            else DeletSingleValue();
        }

        /// <summary>
        /// Removes the selected single value from the datatype's list and from the grid. This needs
        /// a selected row, because SelectedRows[0] throws without one. The delete button is enabled
        /// only after a click that leaves a selection, and it is disabled again after each delete.
        /// The list is changed first, while SelectedRows[0] still points at the row the user chose.
        /// Removing the grid row first would shift the selection and remove the wrong list entry.
        /// </summary>
        private void DeletSingleValue()
        {
            switch (_newDatatype.e_data_type)
            {
                // Each case removes the list entry at the grid row's index. This works only
                // because AddSingleValue_Click appends to the list and the grid in the same order.
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    ((BooleanT_t)_newDatatype.data).singlevalues.RemoveAt(singleValueView.SelectedRows[0].Index);
                    singleValueView.Rows.RemoveAt(singleValueView.SelectedRows[0].Index);
                    DeleteDatatypeSV.Enabled = false;
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    ((UIntegerT_t)_newDatatype.data).singlevalues.RemoveAt(singleValueView.SelectedRows[0].Index);
                    singleValueView.Rows.RemoveAt(singleValueView.SelectedRows[0].Index);
                    DeleteDatatypeSV.Enabled = false;
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    ((IntegerT_t)_newDatatype.data).singlevalues.RemoveAt(singleValueView.SelectedRows[0].Index);
                    singleValueView.Rows.RemoveAt(singleValueView.SelectedRows[0].Index);
                    DeleteDatatypeSV.Enabled = false;
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    ((Float32T_t)_newDatatype.data).singlevalues.RemoveAt(singleValueView.SelectedRows[0].Index);
                    singleValueView.Rows.RemoveAt(singleValueView.SelectedRows[0].Index);
                    DeleteDatatypeSV.Enabled = false;
                    break;

            }
        }

        /// <summary>
        /// This only ever enables the delete button. It is disabled again by the delete routine,
        /// not by losing the selection.
        /// </summary>
        private void singleValueView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (singleValueView.SelectedRows.Count > 0) DeleteDatatypeSV.Enabled = true;
        }
        #endregion

        #region DataType: Value range function
        /// <summary>
        /// Handles the value-range Add button. If either bound box is empty, nothing happens and no
        /// error is shown. The range object is filled from the raw text, and its optional name with
        /// a fresh random id, before any parsing. If a check fails, that object is simply
        /// discarded. There are cases only for UIntegerT, IntegerT and Float32T, so other kinds add
        /// nothing.
        /// </summary>
        private void AddValueRange_Click(object sender, EventArgs e)
        {
            long lower;
            long upper;
            if ((DatatypeLowerValue.Text != "") && (DatatypeUpperValue.Text != ""))
            {
                ValueRange_t valueRange = new ValueRange_t();
                valueRange.lower_value = DatatypeLowerValue.Text;
                valueRange.Upper_Value = DatatypeUpperValue.Text;
                if (DatatypeValueRangeName.Text != "") valueRange.Name = new External_Text_Collection_t("DT_" + HelperClass.GetRandomId(), DatatypeValueRangeName.Text);
                switch (_newDatatype.e_data_type)
                {
                    #region UIntegerT 
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        ulong tmp_lower;
                        ulong tmp_upper;
                        // The lower bound must be strictly below the upper bound, so a one-point
                        // range such as 5..5 is refused. A parse failure and a wrong order share
                        // one error message.
                        if (ulong.TryParse(DatatypeLowerValue.Text, out tmp_lower) && ulong.TryParse(DatatypeUpperValue.Text, out tmp_upper) && (tmp_lower < tmp_upper))
                        {
                            ulong maxvalue = PowerOfNUinteger(Convert.ToInt32(((UIntegerT_t)_newDatatype.data).bitlength)) - 1;
                            // The same inclusive bound as for single values applies to the upper
                            // end. Because lower < upper was already required, the lower end is
                            // also within range.
                            if ((tmp_lower >= 0) && (tmp_upper <= maxvalue))
                            {
                                // Single values are checked first and existing ranges second, and
                                // each check has its own error message. Both helpers reparse the
                                // text stored in valueRange rather than reusing tmp_lower and
                                // tmp_upper.
                                if (!ValueRangeOverlaWithListOfSingleValue(((UIntegerT_t)_newDatatype.data).singlevalues, valueRange, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT))
                                {
                                    // Ranges that only touch count as overlapping for integers.
                                    // With 0..10 defined, a new range 10..20 is refused.
                                    if (!ValueRangeOverlapWithValueRange(((UIntegerT_t)_newDatatype.data).value_range, valueRange, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT))
                                    {
                                        ((UIntegerT_t)_newDatatype.data).value_range.Add(valueRange);
                                        DatatypeValueRangeGridview.Rows.Add(new object[] { DatatypeValueRangeName.Text, valueRange.lower_value, valueRange.Upper_Value });
                                        DatatypeLowerValue.Text = "";
                                        DatatypeUpperValue.Text = "";
                                        DatatypeValueRangeName.Text = "";
                                    }
                                    else WriteError("This value range is overlap with already defined range!");
                                }
                                else WriteError("The value range overlap with the added single values!");
                            }
                            else WriteError("The value is out of the defined range. The correct range is: 0.." + maxvalue.ToString());
                        }
                        else WriteError("The lower value must be less than upper value or the input number not unsigned integer!");
                        break;
                    #endregion

                    #region IntegerT
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        // This branch parses into lower and upper, declared at the top of the
                        // method, where the unsigned branch used its own locals.
                        if (long.TryParse(DatatypeLowerValue.Text, out lower) && long.TryParse(DatatypeUpperValue.Text, out upper) && (lower < upper))
                        {
                            
                            // The bound computation matches the IntegerT single-value branch, so
                            // single values and ranges share one allowed interval.
                            long maxvalue = PowerOfNInteger(Convert.ToInt32(((IntegerT_t)_newDatatype.data).bitlength) - 1) - 1;
                            long minvalue = (-1) * (maxvalue + 1);
                            if ((lower >= minvalue) && (upper <= maxvalue))
                            {
                                if (!ValueRangeOverlaWithListOfSingleValue(((IntegerT_t)_newDatatype.data).singlevalues, valueRange, E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT))
                                {
                                    if (!ValueRangeOverlapWithValueRange(((IntegerT_t)_newDatatype.data).value_range, valueRange, E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT))
                                    {
                                        ((IntegerT_t)_newDatatype.data).value_range.Add(valueRange);
                                        DatatypeValueRangeGridview.Rows.Add(new object[] { DatatypeValueRangeName.Text, valueRange.lower_value, valueRange.Upper_Value });
                                        DatatypeLowerValue.Text = "";
                                        DatatypeUpperValue.Text = "";
                                        DatatypeValueRangeName.Text = "";
                                    }
                                    else WriteError("This value range is overlap with already defined range!");
                                }
                                else WriteError("The value range overlap with the added single values!");
                            }
                            else WriteError("The value is out of the defined range. The correct range is: " + minvalue.ToString() + ".." + maxvalue.ToString());
                        }
                        else WriteError("The lower value must be less than upper value!");
                        break;
                    #endregion

                    #region Float32T
                    case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                        float tmp_lower2;
                        float tmp_upper2;
                        // Both bounds are parsed with the en-US culture, like float single values.
                        // Unlike the integer branches, this branch reports a parse failure and a
                        // wrong order with separate messages.
                        if (float.TryParse(DatatypeLowerValue.Text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out tmp_lower2) && float.TryParse(DatatypeUpperValue.Text, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out tmp_upper2))
                        {
                            if (tmp_lower2 < tmp_upper2)
                            {
                                if (!FloatValueRangeOverlaWithListOfSingleValue(((Float32T_t)_newDatatype.data).singlevalues, valueRange))
                                {
                                    // For floats, ranges that only share an endpoint are accepted.
                                    // With 0..10 defined, a new range 10..20 passes this check.
                                    if (!FloatValueRangeOverlapWithValueRange(((Float32T_t)_newDatatype.data).value_range, valueRange))
                                    {
                                        ((Float32T_t)_newDatatype.data).value_range.Add(valueRange);
                                        DatatypeValueRangeGridview.Rows.Add(new object[] { DatatypeValueRangeName.Text, valueRange.lower_value, valueRange.Upper_Value });
                                        DatatypeLowerValue.Text = "";
                                        DatatypeUpperValue.Text = "";
                                        DatatypeValueRangeName.Text = "";
                                    }
                                    else WriteError("This value range is overlap with already defined range!");
                                }
                                else WriteError("The value range overlap with the added single values!");
                            }
                            else WriteError("The lower value must be less than upper value!");
                        }
                        else WriteError("The given number is not a float number!");
                        break;
                        #endregion
                }
            }
        }

        /// <summary>
        /// Like the single-value grid handler, this only enables the range delete button.
        /// </summary>
        private void DatatypeValueRangeGridview_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DatatypeValueRangeGridview.SelectedRows.Count > 0) DeletDatatypeVR.Enabled = true;
        }

        /// <summary>
        /// Follows the same confirm-then-delete flow as DeleteDatatypeSV_Click, with the same
        /// reliance on clear_references being read after AskMenuReferenceClearing.
        /// </summary>
        private void DeletDatatypeVR_Click(object sender, EventArgs e)
        {
            if (referenced_as_menu)
            {
                AskMenuReferenceClearing(null);
                if (clear_references) DeletValueRange();
            }
            else DeletValueRange();
        }

        /// <summary>
        /// Removes the selected range from the datatype's value_range list and then from the grid,
        /// at the same index and in that order, as DeletSingleValue does. A selected row is
        /// required. There is no BooleanT case because ranges are never added to BooleanT.
        /// </summary>
        private void DeletValueRange()
        {
            switch (_newDatatype.e_data_type)
            {

                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    ((UIntegerT_t)_newDatatype.data).value_range.RemoveAt(DatatypeValueRangeGridview.SelectedRows[0].Index);
                    DatatypeValueRangeGridview.Rows.RemoveAt(DatatypeValueRangeGridview.SelectedRows[0].Index);
                    DeletDatatypeVR.Enabled = false;
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    ((IntegerT_t)_newDatatype.data).value_range.RemoveAt(DatatypeValueRangeGridview.SelectedRows[0].Index);
                    DatatypeValueRangeGridview.Rows.RemoveAt(DatatypeValueRangeGridview.SelectedRows[0].Index);
                    DeletDatatypeVR.Enabled = false;
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    ((Float32T_t)_newDatatype.data).value_range.RemoveAt(DatatypeValueRangeGridview.SelectedRows[0].Index);
                    DatatypeValueRangeGridview.Rows.RemoveAt(DatatypeValueRangeGridview.SelectedRows[0].Index);
                    DeletDatatypeVR.Enabled = false;
                    break;
            }
        }
        #endregion

        #region DataType: Helper functions (UIntrgerT and IntegerT)

        /// <summary>
        /// Returns true at the first range that contains the single value and false for an empty
        /// list. Each pair is tested by SingleValueOverlapWithValueRange.
        /// </summary>
        private bool SingleValueOverLapWithListOfValueRange(List<ValueRange_t> _ranges, SingleValue_t _single , E_DATA_TYPE_t type)
        {

            for (int i = 0; i < _ranges.Count; i++)
            {
                if(SingleValueOverlapWithValueRange(_ranges[i], _single, type)) return true;
            }
            return false;
        }

        /// <summary>
        /// This is the mirror of the method above. It tests one range against every stored single
        /// value and stops at the first hit, and an empty list yields false.
        /// </summary>
        private bool ValueRangeOverlaWithListOfSingleValue(List<SingleValue_t> _singles, ValueRange_t _range, E_DATA_TYPE_t type)
        {

            for (int i = 0; i < _singles.Count; i++)
            {
                if (SingleValueOverlapWithValueRange(_range, _singles[i], type)) return true;
            }
            return false;
        }

        /// <summary>
        /// An inclusive containment test: the value matches if it equals either bound or lies
        /// strictly between them. With range 10..20, the values 10, 15 and 20 return true and 21
        /// returns false. Any type other than IntegerT takes the unsigned branch. Convert.ToInt64
        /// and Convert.ToUInt64 throw on text that is not an integer or is out of range. The
        /// callers pass values that already passed TryParse before they were stored.
        /// </summary>
        private bool SingleValueOverlapWithValueRange(ValueRange_t _ranges, SingleValue_t _single, E_DATA_TYPE_t type)
        {
            if (type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
            {
                long tmp_single;
                long tmp_range_lower;
                long tmp_range_upper;
                tmp_single = Convert.ToInt64(_single.value);
                tmp_range_lower = Convert.ToInt64(_ranges.lower_value);
                tmp_range_upper = Convert.ToInt64(_ranges.Upper_Value);
                // The equality tests and the strict comparisons together express lower <= value <=
                // upper.
                if ((tmp_range_lower == tmp_single || tmp_range_upper == tmp_single) || (tmp_single > tmp_range_lower && tmp_single < tmp_range_upper)) return true;
                else return false;
            }
            else 
            {
                ulong tmp_single;
                ulong tmp_range_lower;
                ulong tmp_range_upper;
                tmp_single = Convert.ToUInt64(_single.value);
                tmp_range_lower = Convert.ToUInt64(_ranges.lower_value);
                tmp_range_upper = Convert.ToUInt64(_ranges.Upper_Value);
                if ((tmp_range_lower == tmp_single || tmp_range_upper == tmp_single) || (tmp_single > tmp_range_lower && tmp_single < tmp_range_upper)) return true;
                else return false;
            }
        }
        #endregion

        #region DataType: Helper functions (Float32T)

        /// <summary>
        /// Float counterpart of SingleValueOverLapWithListOfValueRange. It returns on the first
        /// containing range, and an empty list yields false.
        /// </summary>
        private bool FloatSingleValueOverLapWithListOfValueRange(List<ValueRange_t> _ranges, SingleValue_t _single)
        {

            for (int i = 0; i < _ranges.Count; i++)
            {
                if (FloatSingleValueOverlapWithValueRange(_ranges[i], _single)) return true;
            }
            return false;
        }

        /// <summary>
        /// Float counterpart of ValueRangeOverlaWithListOfSingleValue, used when a new float range
        /// is checked against the stored single values.
        /// </summary>
        private bool FloatValueRangeOverlaWithListOfSingleValue(List<SingleValue_t> _singles, ValueRange_t _range)
        {

            for (int i = 0; i < _singles.Count; i++)
            {
                if (FloatSingleValueOverlapWithValueRange(_range, _singles[i])) return true;
            }
            return false;
        }

        /// <summary>
        /// Each text is reparsed with the en-US culture, and the TryParse results are ignored. A
        /// text that fails to parse is compared as 0, because TryParse sets its out value to 0 on
        /// failure.
        /// </summary>
        private bool FloatSingleValueOverlapWithValueRange(ValueRange_t _ranges, SingleValue_t _single)
        {
                float tmp_single;
                float.TryParse(_single.value , NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out tmp_single);
                float tmp_range_lower;
                float.TryParse(_ranges.lower_value,NumberStyles.Float ,CultureInfo.CreateSpecificCulture("en-US"), out tmp_range_lower);
                float tmp_range_upper;
                float.TryParse(_ranges.Upper_Value, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out tmp_range_upper);
                // Floats are compared exactly, so a value counts as being on a bound only if it
                // parses to exactly the same float.
                if ((tmp_range_lower == tmp_single || tmp_range_upper == tmp_single) || (tmp_single > tmp_range_lower && tmp_single < tmp_range_upper)) return true;
                else return false;
             
        }

        /// <summary>
        /// Tests the new range against each existing one and returns true at the first conflict.
        /// The first clause catches a new range inside an existing one, for example 12..18 inside
        /// 10..20. The second catches one that starts below the existing lower bound and ends above
        /// it, for example 0..15 or 0..30 against 10..20. The third catches one that starts below
        /// the existing upper bound and ends above it, for example 15..25.
        /// </summary>
        private bool FloatValueRangeOverlapWithValueRange(List<ValueRange_t> _ranges, ValueRange_t _range)
        {
            float tmp_range_lower;
            float.TryParse(_range.lower_value, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out tmp_range_lower);
            float tmp_range_upper;
            float.TryParse(_range.Upper_Value, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out tmp_range_upper);
            for (int i = 0; i < _ranges.Count; i++)
            {
                float tmp_lower;
                float.TryParse(_ranges[i].lower_value, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out tmp_lower);
                float tmp_upper;
                float.TryParse(_ranges[i].Upper_Value, NumberStyles.Float, CultureInfo.CreateSpecificCulture("en-US"), out tmp_upper);
                // The second and third clauses use strict comparisons, so ranges sharing an
                // endpoint do not count as overlapping. A new range 0..10 against 10..20 makes all
                // three clauses false.
                if ((tmp_range_lower >= tmp_lower) && (tmp_range_upper <= tmp_upper) ||
                    (tmp_range_lower < tmp_lower) && (tmp_range_upper > tmp_lower) ||
                    ((tmp_range_lower < tmp_upper) && (tmp_range_upper > tmp_upper))) return true;
            }
            return false;
        }

        /// <summary>
        /// Integer counterpart of the float range test, with signed or unsigned parsing chosen by
        /// type. Any type other than IntegerT is parsed as unsigned. Convert throws on text that is
        /// not an integer or is out of range, but the caller has already parsed both bounds with
        /// TryParse.
        /// </summary>
        private bool ValueRangeOverlapWithValueRange(List<ValueRange_t> _ranges, ValueRange_t _range, E_DATA_TYPE_t type)
        {
            if (type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
            {
                long tmp_range_lower;
                long tmp_range_upper;
                tmp_range_lower = Convert.ToInt64(_range.lower_value);
                tmp_range_upper = Convert.ToInt64(_range.Upper_Value);
                for (int i = 0; i < _ranges.Count; i++)
                {
                    long tmp_lower;
                    long tmp_upper;
                    tmp_lower = Convert.ToInt64(_ranges[i].lower_value);
                    tmp_upper = Convert.ToInt64(_ranges[i].Upper_Value);
                    // Here the second and third clauses use >= and <=, so touching ranges do count
                    // as overlapping. A new range 0..10 against 10..20 is caught by the second
                    // clause, because 0 < 10 and 10 >= 10.
                    if ((tmp_range_lower >= tmp_lower && tmp_range_upper <= tmp_upper) ||
                        (tmp_range_lower < tmp_lower && tmp_range_upper >= tmp_lower) ||
                        (tmp_range_lower <= tmp_upper && tmp_range_upper > tmp_upper)) return true;
                }
                return false;
            }
            else 
            {
                ulong tmp_range_lower;
                ulong tmp_range_upper;
                tmp_range_lower = Convert.ToUInt64(_range.lower_value);
                tmp_range_upper = Convert.ToUInt64(_range.Upper_Value);
                for (int i = 0; i < _ranges.Count; i++)
                {
                    ulong tmp_lower;
                    ulong tmp_upper;
                    tmp_lower = Convert.ToUInt64(_ranges[i].lower_value);
                    tmp_upper = Convert.ToUInt64(_ranges[i].Upper_Value);
                    if ((tmp_range_lower >= tmp_lower && tmp_range_upper <= tmp_upper) ||
                        (tmp_range_lower < tmp_lower && tmp_range_upper >= tmp_lower) ||
                        (tmp_range_lower <= tmp_upper && tmp_range_upper > tmp_upper)) return true;
                }
                return false;
            }
        }


        #endregion

        #region DataType: ArrayT functions

        /// <summary>
        /// Moves the ArrayT wizard from step 1 to step 2. It opens the step 2 group and locks the
        /// element-type grid and the step 1 group, so the chosen element type cannot be changed
        /// while step 2 is being filled in.
        /// </summary>
        private void ApplyArrayTStep1Function()
        {
            ArrayTStep2GB.Enabled = true;
            ArrayTDatatypeGridView.Enabled = false;
            ArrayTStep1GB.Enabled = false;
        }

        /// <summary>
        /// Reads the element type name from the first cell of the selected row. It then sets both
        /// simpledatatype and a new, empty element data object on the ArrayT under construction,
        /// replacing whatever was there. This needs _newDatatype.data to be an ArrayT_t, because
        /// the casts throw otherwise. After the shared step-1 transition, each case enables only
        /// the step-2 parameters its type uses. A name matching no case only sets the step-2 type
        /// label.
        /// </summary>
        private void ArrayTStep1Next_Click(object sender, EventArgs e)
        {
            ResetErrorRTB();
            if (ArrayTDatatypeGridView.SelectedRows.Count != 0)
            {
                ArrayTStep2Type.Text = ArrayTDatatypeGridView.SelectedRows[0].Cells[0].Value.ToString();
                switch (ArrayTDatatypeGridView.SelectedRows[0].Cells[0].Value.ToString())
                {
                    case "BooleanT":
                        ((ArrayT_t)_newDatatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;
                        ((ArrayT_t)_newDatatype.data).data = new BooleanT_t();
                        ApplyArrayTStep1Function();
                        break;
                    case "UIntegerT":
                        ((ArrayT_t)_newDatatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                        ((ArrayT_t)_newDatatype.data).data = new UIntegerT_t();
                        ApplyArrayTStep1Function();
                        // The integer element types need a bit length, so the parameter group and
                        // the bit length input are enabled. Types that do not need parameters
                        // leave the group disabled.
                        ArrayTParametersGB.Enabled = true;
                        ArrayTStep2BitLength.Enabled = true;
                        break;
                    case "IntegerT":
                        ((ArrayT_t)_newDatatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT;
                        ((ArrayT_t)_newDatatype.data).data = new IntegerT_t();
                        ApplyArrayTStep1Function();
                        ArrayTParametersGB.Enabled = true;
                        ArrayTStep2BitLength.Enabled = true;
                        break;
                    case "Float32T":
                        ((ArrayT_t)_newDatatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T;
                        ((ArrayT_t)_newDatatype.data).data = new Float32T_t();
                        ApplyArrayTStep1Function();
                        break;
                    case "StringT":
                        ((ArrayT_t)_newDatatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                        ((ArrayT_t)_newDatatype.data).data = new StringT_t();
                        ApplyArrayTStep1Function();
                        // StringT needs a fixed length and an encoding. OctetStringT, below, needs
                        // only the fixed length.
                        ArrayTParametersGB.Enabled = true;
                        ArrayTStep2FixedLength.Enabled = true;
                        ArrayTStep2Encoding.Enabled = true;
                        break;
                    case "OctetStringT":
                        ((ArrayT_t)_newDatatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                        ((ArrayT_t)_newDatatype.data).data = new OctetStringT_t();
                        ApplyArrayTStep1Function();
                        ArrayTParametersGB.Enabled = true;
                        ArrayTStep2FixedLength.Enabled = true;
                        break;
                    case "TimeT":
                        ((ArrayT_t)_newDatatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMET;
                        ((ArrayT_t)_newDatatype.data).data = new TimeT_t();
                        ApplyArrayTStep1Function();
                        break;
                    case "TimeSpanT":
                        ((ArrayT_t)_newDatatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT;
                        ((ArrayT_t)_newDatatype.data).data = new TimeSpanT_t();
                        ApplyArrayTStep1Function();
                        break;
                    case "DatatypeRefT":
                        ((ArrayT_t)_newDatatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_REF;
                        ((ArrayT_t)_newDatatype.data).data = new DatatypeRef_t();
                        ApplyArrayTStep1Function();
                        ArrayTStep2DatatypeRefGB.Enabled = true;
                        ArrayTStep2DatatypeRefId.Items.Clear();
                        // Fills the reference list with the id of every defined datatype that is
                        // neither an ArrayT nor a RecordT, so an array can only reference a simple
                        // datatype. The list is cleared first so that repeated visits do not add
                        // duplicates.
                        for (int i = 0; i < datatype_collection.datatypes.Count; i++)
                        {
                            if (datatype_collection.datatypes[i].e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && datatype_collection.datatypes[i].e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_RECORDT) ArrayTStep2DatatypeRefId.Items.Add(datatype_collection.datatypes[i].id);
                        }
                        // When an existing datatype is being edited, its own id is removed so it
                        // cannot reference itself. Removing an id that is not in the list does
                        // nothing.
                        if (_editing_Datatype && editedID != null) ArrayTStep2DatatypeRefId.Items.Remove(editedID);
                        break;
                }
            }
            else MessageBox.Show("Error: There must be selected datatype. You can select it by clicking in the datatype!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns from the ArrayT step 1 to the basic information tab. It clears the element
        /// selection, resets the error box, redraws the step-2 basic information for the current
        /// datatype kind, and re-enables the basic step-2 controls, the attribute layout, the count
        /// box and the subindex access combo box.
        /// </summary>
        private void ArrayTStep1Back_Click(object sender, EventArgs e)
        {
            ArrayTDatatypeGridView.ClearSelection();
            ShowTabPage(0);
            ResetErrorRTB();
            BasicStep2Information(_newDatatype.e_data_type);
            DatatypeStep2GB.Enabled = true;
            DatatypeAttributesLayout.Enabled = true;
            countBox.Enabled = true;
            subIndexAccesSupComboBox.Enabled = true;
        }

        /// <summary>
        /// Locks all of the ArrayT step-2 inputs, including the parameter and reference groups,
        /// before AddCommentToArrayT runs, so the values it reads cannot be changed afterwards.
        /// </summary>
        private void ApplyArrayTStep2Function()
        {
            ArrayTStep2GB.Enabled = false;
            ArrayTParametersGB.Enabled = false;
            ArrayTStep2DatatypeRefGB.Enabled = false;
            AddCommentToArrayT();
        }
        #endregion


    }
}
