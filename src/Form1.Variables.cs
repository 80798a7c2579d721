/*
 * Handlers and helpers of the main form for the variables, device variants, process data and
 * profile characteristic pages. WriteInformation turns a Datatype_t into a plain-text summary in a
 * RichTextBox. It switches on e_data_type, casts the data payload to the matching class, and goes
 * one level deeper, by hand, into array element types and record items. The delete and edit
 * handlers check the tree or grid selection, release ids and references through other form
 * methods, then refresh the views; the edit handlers lock the other buttons and enable a cancel
 * button until editing ends. KeyPress filters limit what can be typed into the id and name boxes,
 * two overlap checks compare a new value range against existing ones, and AddPC_Click validates a
 * function class id before adding it to the features and their tree view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        #region TreeViews

        /// <summary>
        /// Options for the variable tree view
        /// </summary>
        #region Variables
        private void WriteInformation(RichTextBox rtb, Datatype_t _datatype)
        {
            // Clears the box first so each call shows only the given datatype, because every
            // branch below only appends. A datatype whose e_data_type matches no case leaves the
            // box empty.
            rtb.ResetText();
            // Each case casts _datatype.data to the class that matches e_data_type. If data holds
            // a different class, the cast throws InvalidCastException, which nothing in this
            // method catches.
            switch (_datatype.e_data_type)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    rtb.AppendText("Datatype: BooleanT" + "\n\n");
                    // The "Single values" heading is written only when at least one single value
                    // exists, so an empty list adds no heading at all.
                    if (((BooleanT_t)_datatype.data).singlevalues.Count > 0)
                    {
                        rtb.AppendText("Single values: " + "\n");
                        for (int i = 0; i < ((BooleanT_t)_datatype.data).singlevalues.Count; i++)
                            rtb.AppendText(((BooleanT_t)_datatype.data).singlevalues[i].value + "\n");
                    }
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    // Example: an 8-bit UIntegerT with one range 0 to 100 and no single values
                    // prints "Datatype: UIntegerT", "Bitlength: 8", a blank line, "Value Ranges:"
                    // and "0...100".
                    rtb.AppendText("Datatype: UIntegerT" + "\n" + "Bitlength: " + ((UIntegerT_t)_datatype.data).bitlength + "\n\n");
                    if (((UIntegerT_t)_datatype.data).singlevalues.Count > 0)
                    {
                        rtb.AppendText("Single values: " + "\n");
                        for (int i = 0; i < ((UIntegerT_t)_datatype.data).singlevalues.Count; i++)
                            rtb.AppendText(((UIntegerT_t)_datatype.data).singlevalues[i].value + "\n");
                    }
                    // Ranges are printed as lower...upper, one per line, after any single values.
                    if (((UIntegerT_t)_datatype.data).value_range.Count > 0)
                    {
                        rtb.AppendText("Value Ranges: " + "\n");
                        for (int i = 0; i < ((UIntegerT_t)_datatype.data).value_range.Count; i++)
                            rtb.AppendText(((UIntegerT_t)_datatype.data).value_range[i].lower_value + "..." + ((UIntegerT_t)_datatype.data).value_range[i].Upper_Value + "\n");
                    }
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    rtb.AppendText("Datatype: IntegerT" + "\n" + "Bitlength: " + ((IntegerT_t)_datatype.data).bitlength + "\n\n");
                    if (((IntegerT_t)_datatype.data).singlevalues.Count > 0)
                    {
                        rtb.AppendText("Single values: " + "\n");
                        for (int i = 0; i < ((IntegerT_t)_datatype.data).singlevalues.Count; i++)
                            rtb.AppendText(((IntegerT_t)_datatype.data).singlevalues[i].value + "\n");
                    }
                    if (((IntegerT_t)_datatype.data).value_range.Count > 0)
                    {
                        rtb.AppendText("Value Ranges: " + "\n");
                        for (int i = 0; i < ((IntegerT_t)_datatype.data).value_range.Count; i++)
                            rtb.AppendText(((IntegerT_t)_datatype.data).value_range[i].lower_value + "..." + ((IntegerT_t)_datatype.data).value_range[i].Upper_Value + "\n");
                    }
                    break;

                // Unlike the integer branches there is no bit length line here, and each single
                // value in this top-level branch is followed by an extra empty line.
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    rtb.AppendText("Datatype: Float32T" + "\n");
                    if (((Float32T_t)_datatype.data).singlevalues.Count > 0)
                    {
                        rtb.AppendText("Single values: " + "\n");
                        for (int i = 0; i < ((Float32T_t)_datatype.data).singlevalues.Count; i++)
                            rtb.AppendText(((Float32T_t)_datatype.data).singlevalues[i].value + "\n" + "\n");
                    }
                    if (((Float32T_t)_datatype.data).value_range.Count > 0)
                    {
                        rtb.AppendText("Value Ranges: " + "\n");
                        for (int i = 0; i < ((Float32T_t)_datatype.data).value_range.Count; i++)
                            rtb.AppendText(((Float32T_t)_datatype.data).value_range[i].lower_value + "..." + ((Float32T_t)_datatype.data).value_range[i].Upper_Value + "\n");
                    }                    
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    // Nothing follows in this branch, so the summary ends without a final newline.
                    rtb.AppendText("Datatype: StringT" + "\n" + "Encoding: " + ((StringT_t)_datatype.data).encoding + "\n"
                            + "FixedLength: " + ((StringT_t)_datatype.data).fixedlength);
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    rtb.AppendText("Datatype: OctetStringT" + "\n" + "FixedLength: " + ((OctetStringT_t)_datatype.data).fixedlength);
                    break;

                // Time, time span and the two process-data union types carry no extra fields in
                // the summary; only the type name is written.
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    rtb.AppendText("Datatype: TimeT" + "\n");
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    rtb.AppendText("Datatype: TimeSpanT" + "\n");
                    break;

                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAIN:
                    rtb.AppendText("Datatype: ProcessDataInUnionT" + "\n");
                    break;

                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAOUT:
                    rtb.AppendText("Datatype: ProcessDataOutUnionT" + "\n");
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    // A reference shows only the id it points to; the referenced datatype is not
                    // looked up or expanded here.
                    rtb.AppendText("Datatype: DatatypeRefT" + "\n" + "DatatypeId: " + ((DatatypeRef_t)_datatype.data).datatypeId);
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                    // For an array, simpledatatype names the element type and ArrayT_t.data holds
                    // the element's details, which the inner switch casts the same way as the
                    // top-level cases. Count is printed before the element details.
                    rtb.AppendText("Datatype: ArrayT" + "\n" + "Count: " + ((ArrayT_t)_datatype.data).count + "\n");
                    // Element types not listed in this inner switch, such as a nested array or
                    // record, add nothing after the Count line.
                    switch (((ArrayT_t)_datatype.data).simpledatatype)
                    {
                        case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                            rtb.AppendText("SimpleDatatype: BooleanT" + "\n" + "\n");
                            if (((BooleanT_t)((ArrayT_t)_datatype.data).data).singlevalues.Count > 0)
                            {
                                rtb.AppendText("Single values: " + "\n");
                                for (int i = 0; i < ((BooleanT_t)((ArrayT_t)_datatype.data).data).singlevalues.Count; i++)
                                    rtb.AppendText(((BooleanT_t)((ArrayT_t)_datatype.data).data).singlevalues[i].value + "\n");
                            }
                            break;

                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                            rtb.AppendText("SimpleDatatype: UIntegerT" + "\n" + "Bitlength: " + ((UIntegerT_t)((ArrayT_t)_datatype.data).data).bitlength + "\n" + "\n");
                            if (((UIntegerT_t)((ArrayT_t)_datatype.data).data).singlevalues.Count > 0)
                            {
                                rtb.AppendText("Single values: " + "\n");
                                for (int i = 0; i < ((UIntegerT_t)((ArrayT_t)_datatype.data).data).singlevalues.Count; i++)
                                    rtb.AppendText(((UIntegerT_t)((ArrayT_t)_datatype.data).data).singlevalues[i].value + "\n");
                            }
                            if (((UIntegerT_t)((ArrayT_t)_datatype.data).data).value_range.Count > 0)
                            {
                                rtb.AppendText("Value Ranges: " + "\n");
                                for (int i = 0; i < ((UIntegerT_t)((ArrayT_t)_datatype.data).data).value_range.Count; i++)
                                    rtb.AppendText(((UIntegerT_t)((ArrayT_t)_datatype.data).data).value_range[i].lower_value + "..."
                                    + ((UIntegerT_t)((ArrayT_t)_datatype.data).data).value_range[i].Upper_Value + "\n");
                            }
                            break;

                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                            rtb.AppendText("SimpleDatatype: IntegerT" + "\n" + "Bitlength: " + ((IntegerT_t)((ArrayT_t)_datatype.data).data).bitlength + "\n" + "\n");
                            if (((IntegerT_t)((ArrayT_t)_datatype.data).data).singlevalues.Count > 0)
                            {
                                rtb.AppendText("Single values: " + "\n");
                                for (int i = 0; i < ((IntegerT_t)((ArrayT_t)_datatype.data).data).singlevalues.Count; i++)
                                    rtb.AppendText(((IntegerT_t)((ArrayT_t)_datatype.data).data).singlevalues[i].value + "\n");
                            }
                            if (((IntegerT_t)((ArrayT_t)_datatype.data).data).value_range.Count > 0)
                            {
                                rtb.AppendText("Value Ranges: " + "\n");
                                for (int i = 0; i < ((IntegerT_t)((ArrayT_t)_datatype.data).data).value_range.Count; i++)
                                    rtb.AppendText(((IntegerT_t)((ArrayT_t)_datatype.data).data).value_range[i].lower_value + "..."
                                    + ((IntegerT_t)((ArrayT_t)_datatype.data).data).value_range[i].Upper_Value + "\n");
                            }
                            break;

                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                            rtb.AppendText("SimpleDatatype: Float32T" + "\n" + "\n");
                            if (((Float32T_t)((ArrayT_t)_datatype.data).data).singlevalues.Count > 0)
                            {
                                rtb.AppendText("Single values: " + "\n");
                                for (int i = 0; i < ((Float32T_t)((ArrayT_t)_datatype.data).data).singlevalues.Count; i++)
                                    rtb.AppendText(((Float32T_t)((ArrayT_t)_datatype.data).data).singlevalues[i].value + "\n");
                            }
                            if (((Float32T_t)((ArrayT_t)_datatype.data).data).value_range.Count > 0)
                            {
                                rtb.AppendText("Value Ranges: " + "\n");
                                for (int i = 0; i < ((Float32T_t)((ArrayT_t)_datatype.data).data).value_range.Count; i++)
                                    rtb.AppendText(((Float32T_t)((ArrayT_t)_datatype.data).data).value_range[i].lower_value + "..."
                                    + ((Float32T_t)((ArrayT_t)_datatype.data).data).value_range[i].Upper_Value + "\n");
                            }
                            break;

                        case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                            rtb.AppendText("SimpleDatatype: StringT" + "\n" + "Encoding: " + ((StringT_t)((ArrayT_t)_datatype.data).data).encoding + "\n"
                            + "FixedLength: " + ((StringT_t)((ArrayT_t)_datatype.data).data).fixedlength);
                            break;

                        case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                            rtb.AppendText("SimpleDatatype: OctetStringT" + "\n" + "Encoding: " + ((OctetStringT_t)((ArrayT_t)_datatype.data).data).fixedlength);
                            break;

                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                            rtb.AppendText("SimpleDatatype: TimeT" + "\n");
                            break;

                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                            rtb.AppendText("SimpleDatatype: TimeSpanT" + "\n");
                            break;

                        case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                            rtb.AppendText("SimpleDatatype: DatatypeRefT" + "\n" + "DatatypeId: " + ((DatatypeRef_t)((ArrayT_t)_datatype.data).data).datatypeId);
                            break;
                    }
                    break;

                case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                    // A record prints its bit length, an optional subindex access flag and the
                    // item count, then one block per record item, with the blocks separated by
                    // blank lines.
                    rtb.AppendText("Datatype: RecordT" + "\n" + "BitLength: " + ((RecordT_t)_datatype.data).bitlength + "\n");
                    // subindexaccesssupported is printed only when it is not null, so an absent
                    // setting leaves no line.
                    if (((RecordT_t)_datatype.data).subindexaccesssupported != null)
                        rtb.AppendText("Subindex Access Supported enabled: " + ((RecordT_t)_datatype.data).subindexaccesssupported + "\n");
                    rtb.AppendText("RecordItems Count: " + ((RecordT_t)_datatype.data).record_items.Count + "\n\n");
                    for (int i = 0; i < ((RecordT_t)_datatype.data).record_items.Count; i++)
                    {
                        // Items are numbered by their position in record_items starting at 0,
                        // which need not match the subindex printed on the next line.
                        rtb.AppendText("RecordItem: " + i + "\n");
                        rtb.AppendText("Subindex: " + ((RecordT_t)_datatype.data).record_items[i].subindex + "\n");
                        rtb.AppendText("Bitoffset: " + ((RecordT_t)_datatype.data).record_items[i].bitoffset + "\n");
                        // Only three combinations produce a line: read and write, read only, and
                        // write only. A null restriction, or one with both flags false, prints
                        // nothing for this item.
                        if (((RecordT_t)_datatype.data).record_items[i].accessrightrestriction != null
                            && ((RecordT_t)_datatype.data).record_items[i].accessrightrestriction.read
                            && ((RecordT_t)_datatype.data).record_items[i].accessrightrestriction.write)
                            rtb.AppendText("Access right restriction: read-write!\n");
                        else if (((RecordT_t)_datatype.data).record_items[i].accessrightrestriction != null
                            && ((RecordT_t)_datatype.data).record_items[i].accessrightrestriction.read
                            && !((RecordT_t)_datatype.data).record_items[i].accessrightrestriction.write)
                            rtb.AppendText("Access right restriction: read-only!\n");
                        else if (((RecordT_t)_datatype.data).record_items[i].accessrightrestriction != null
                            && !((RecordT_t)_datatype.data).record_items[i].accessrightrestriction.read
                            && ((RecordT_t)_datatype.data).record_items[i].accessrightrestriction.write)
                            rtb.AppendText("Access right restriction: write-only!\n");
                        // Each record item's data is cast according to its own simpledatatype, the
                        // same way as array elements; an item type not listed below prints no type
                        // line.
                        switch (((RecordT_t)_datatype.data).record_items[i].simpledatatype)
                        {
                            case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                                rtb.AppendText("SimpleDatatype: BooleanT" + "\n");
                                if (((BooleanT_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues.Count > 0)
                                {
                                    rtb.AppendText("Single values: " + "\n");
                                    for (int j = 0; j < ((BooleanT_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues.Count; j++)
                                        rtb.AppendText(((BooleanT_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues[j].value + "\n");
                                }
                                break;

                            case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                                rtb.AppendText("SimpleDatatype: UIntegerT" + "\n" + "Bitlength: " + ((UIntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).bitlength + "\n");
                                if (((UIntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues.Count > 0)
                                {
                                    rtb.AppendText("Single values: " + "\n");
                                    for (int j = 0; j < ((UIntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues.Count; j++)
                                        rtb.AppendText(((UIntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues[j].value + "\n");
                                }
                                if (((UIntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).value_range.Count > 0)
                                {
                                    rtb.AppendText("Value Ranges: " + "\n");
                                    for (int j = 0; j < ((UIntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).value_range.Count; j++)
                                        rtb.AppendText(((UIntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).value_range[j].lower_value + "..."
                                        + ((UIntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).value_range[j].Upper_Value + "\n");
                                }
                                break;

                            case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                                rtb.AppendText("SimpleDatatype: IntegerT" + "\n" + "Bitlength: " + ((IntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).bitlength + "\n");
                                if (((IntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues.Count > 0)
                                {
                                    rtb.AppendText("Single values: " + "\n");
                                    for (int j = 0; j < ((IntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues.Count; j++)
                                        rtb.AppendText(((IntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues[j].value + "\n");
                                }
                                if (((IntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).value_range.Count > 0)
                                {
                                    rtb.AppendText("Value Ranges: " + "\n");
                                    for (int j = 0; j < ((IntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).value_range.Count; j++)
                                        rtb.AppendText(((IntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).value_range[j].lower_value + "..."
                                        + ((IntegerT_t)((RecordT_t)_datatype.data).record_items[i].data).value_range[j].Upper_Value + "\n");
                                }
                                break;

                            case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                                rtb.AppendText("SimpleDatatype: Float32T" + "\n");
                                if (((Float32T_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues.Count > 0)
                                {
                                    rtb.AppendText("Single values: " + "\n");
                                    for (int j = 0; j < ((Float32T_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues.Count; j++)
                                        rtb.AppendText(((Float32T_t)((RecordT_t)_datatype.data).record_items[i].data).singlevalues[j].value + "\n");
                                }
                                if (((Float32T_t)((RecordT_t)_datatype.data).record_items[i].data).value_range.Count > 0)
                                {
                                    rtb.AppendText("Value Ranges: " + "\n");
                                    for (int j = 0; j < ((Float32T_t)((RecordT_t)_datatype.data).record_items[i].data).value_range.Count; j++)
                                        rtb.AppendText(((Float32T_t)((RecordT_t)_datatype.data).record_items[i].data).value_range[j].lower_value + "..."
                                        + ((Float32T_t)((RecordT_t)_datatype.data).record_items[i].data).value_range[j].Upper_Value + "\n");
                                }
                                break;

                            case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                                rtb.AppendText("SimpleDatatype: StringT" + "\n" + "Encoding: " + ((StringT_t)((RecordT_t)_datatype.data).record_items[i].data).encoding + "\n"
                                + "FixedLength: " + ((StringT_t)((RecordT_t)_datatype.data).record_items[i].data).fixedlength + "\n");
                                break;

                            case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                                rtb.AppendText("SimpleDatatype: OctetStringT" + "\n" + "Encoding: " + ((OctetStringT_t)((RecordT_t)_datatype.data).record_items[i].data).fixedlength + "\n");
                                break;

                            case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                                rtb.AppendText("SimpleDatatype: TimeT" + "\n");
                                break;

                            case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                                rtb.AppendText("SimpleDatatype: TimeSpanT" + "\n");
                                break;

                            case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                                rtb.AppendText("SimpleDatatype: DatatypeRefT" + "\n" + "DatatypeId: " + ((DatatypeRef_t)((RecordT_t)_datatype.data).record_items[i].data).datatypeId + "\n");
                                break;
                        }
                        // The blank line separates one item block from the next.
                        rtb.AppendText("\n");
                    }
                    break;
            }
        }

        private void DeletVariable_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            // Nothing happens when no node is selected.
            if (VariablesTreeView.SelectedNode != null)
            {
                // Nodes without a parent are group headers, and children of the "Templates" node
                // are templates, so neither kind can be deleted here.
                if (VariablesTreeView.SelectedNode.Parent != null && VariablesTreeView.SelectedNode.Parent.Text != "Templates")
                {
                    Variable_t_v11 _var;
                    try
                    {
                        // The node text is matched against each variable's GetTreeViewName().
                        // FindAll(...)[0] throws when nothing matches, and the catch below turns
                        // that into a silent return. When several variables share a name, the
                        // first in collection order is taken.
                        _var = variable_collection.variables.FindAll(x => x.GetTreeViewName() == VariablesTreeView.SelectedNode.Text)[0];
                    }
                    catch
                    {
                        return;
                    }
                    // The question is asked only when VariableReferencedAsContition reports a use
                    // or CanDeletVariable refuses. Answering No leaves the collection untouched;
                    // answering Yes goes on to clear those references as well.
                    if (VariableReferencedAsContition(_var) || !CanDeletVariable(_var.id))
                    {
                        DialogResult res = MessageBox.Show("This variable is referenced as condition or menu element" +
                            " if you want to remove it, the editor will delete the element with reference on it." +
                            " Are you sure to delete?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.No)
                            return;
                    }
                    // The menu and condition references and the used id are released while _var is
                    // still in variable_collection. Only after that is it removed, the tree
                    // rebuilt and the input form reset for a new variable.
                    ClearMenuReference(_var.id);
                    ClearVariableConditionReferences(_var);
                    DeletIDfromUsed(_var.id);
                    variable_collection.variables.Remove(_var);
                    refresh_Variable();
                    NewVariable();
                }
            }
        }

        private void EditVariable_Click(object sender, EventArgs e)
        {
            // When the button reads "Use Template", the click only unlocks the variable panel,
            // restores the normal button states and the "Edit" caption, and returns. It touches
            // neither the selection nor the error box.
            if (EditVariable.Text == "Use Template")
            {
                panel38.Enabled = true;
                btnNewVariable.Enabled = true;
                EditVariable.Enabled = true;
                EditVariable.Text = "Edit";
                DeletVariable.Enabled = true;
                CancelVariableEditingButton.Enabled = false;
                return;
            }

            errorRTB.ResetText();
            if (VariablesTreeView.SelectedNode != null)
            {
                // Editing starts only for a real variable node, and only while panel38 is still
                // disabled, so a click during an edit that is already running does nothing.
                if (VariablesTreeView.SelectedNode.Parent != null && VariablesTreeView.SelectedNode.Parent.Text != "Templates"
                    && !panel38.Enabled)
                {
                    panel38.Enabled = true;
                    // New, Edit and Delete stay disabled during editing, so the edit can only end
                    // through the cancel button or the save path registered below.
                    btnNewVariable.Enabled = false;
                    EditVariable.Enabled = false;
                    DeletVariable.Enabled = false;
                    CancelVariableEditingButton.Enabled = true;
                    // Registers the cancel button, the add handler and the tree under the
                    // "Variable" key with AddToSaveCollection, then marks the edit state with
                    // editVariableFlag.
                    AddToSaveCollection(CancelVariableEditingButton, AddVariableToCollection, VariablesTreeView, "Variable");
                    editVariableFlag = true;
                }
            }
        }

        private void vendorNameBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key codes 65–90 and 97–122 are the ASCII letters A–Z and a–z.
            if ((e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122)
                || e.KeyChar == '_' || e.KeyChar == '*' || e.KeyChar == '-')
            {
                e.Handled = false; // Accept the key
            }
        }
        
        private void std_fix_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key that is neither a digit nor a control character is swallowed; control
            // characters such as backspace pass, so the text can still be edited. char.IsDigit
            // also accepts digits from other Unicode scripts.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true; // Block the key
            }
        }
        
        private void varINDEX_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as std_fix_KeyPress, applied to the index box.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true; // Block the key
            }
        }

        private bool ValueRangeOverlapWithValueRange(List<ValueRange_t> _ranges, ValueRange_t _range)
        {
            // Both bounds are strings converted with Convert.ToInt64. Text that is not a whole
            // number throws FormatException, and values outside the long range throw
            // OverflowException; neither is caught here.
            long Lower_Value = Convert.ToInt64(_range.lower_value);
            long Upper_Value = Convert.ToInt64(_range.Upper_Value);
            // Returns true for the first existing range that passes any of the three tests below,
            // and false when the list is empty or no range passes.
            for (int i = 0; i < _ranges.Count; i++)
            {
                long lv = Convert.ToInt64(_ranges[i].lower_value);
                long uv = Convert.ToInt64(_ranges[i].Upper_Value);
                //Wenn beide innerhalb
                if (Lower_Value >= lv && Upper_Value <= uv)
                    return true;
                //Wenn lv auserhalb und uv innerhalb
                if (Lower_Value < lv && Upper_Value > lv)
                    return true;
                //Wenn lv inner und uv auserhalb
                if (Lower_Value < uv && Upper_Value > uv)
                    return true;
            }
            // Ranges that only share an endpoint do not count as overlapping. New 5..10 against
            // existing 10..20 fails all three tests (5 >= 10, 10 > 10 and 10 > 20 are false), so
            // false is returned. A new range 0..30 that encloses 10..20 is caught by the second
            // test.
            return false;
        }

        /// <summary>
        /// Float version of the same three tests. float.TryParse uses the current culture and sets
        /// its result to 0 when parsing fails, so an unreadable bound is compared as 0 instead of
        /// raising an error.
        /// </summary>
        private bool FloatValueRangeOverlapWithValueRange(List<ValueRange_t> _ranges, ValueRange_t _range)
        {
            float Lower_Value;
            float.TryParse(_range.lower_value, out Lower_Value);
            float Upper_Value;
            float.TryParse(_range.Upper_Value, out Upper_Value);
            for (int i = 0; i < _ranges.Count; i++)
            {
                float lv;
                float.TryParse(_ranges[i].lower_value, out lv);
                float uv;
                float.TryParse(_ranges[i].Upper_Value, out uv);
                //Wenn beide innerhalb
                if (Lower_Value >= lv && Upper_Value <= uv)
                    return true;
                //Wenn lv auserhalb und uv innerhalb
                if (Lower_Value < lv && Upper_Value > lv)
                    return true;
                //Wenn lv inner und uv auserhalb
                if (Lower_Value < uv && Upper_Value > uv)
                    return true;
            }
            // The endpoint rule is the same as in the integer version: 1.5..2.5 next to 2.5..4 is
            // not reported.
            return false;
        }

        #endregion

        /// <summary>
        /// Options for the device variant overview
        /// </summary>
        #region Options of device variant collection

        private void NewDeviceVariant_Click(object sender, EventArgs e)
        {
            // The reset lives in NewDeviceVariantFunction; this handler only calls it.
            NewDeviceVariantFunction();
        }

        private void NewDeviceVariantFunction()
        {
            // Clears every input of the variant form, including both picture boxes and both combo
            // box selections.
            errorRTB.ResetText();
            productIdBox.ResetText();
            DeviceVariantProductName.ResetText();
            DeviceVariantProductText.ResetText();
            DeviceSymbolPictureBox.Image = null;
            DeviceLogoPictureBox.Image = null;
            DeviceIconsComboBox.SelectedItem = null;
            DeviceSymbolsComboBox.SelectedItem = null;

            // Edit, Delete and New stay disabled until a row is chosen again. The add button gets
            // back its add caption and loses its image list.
            EditDeviceVariant.Enabled = false;
            DeletDeviceVariant.Enabled = false;
            NewDeviceVariant.Enabled = false;
            AddDeviceVariantButton.Text = "<< Add Variant to Collection";
            AddDeviceVariantButton.ImageList = null;
            AddedDeviceVariants.Enabled = true;
            btnNewDeviceVariant.Enabled = true;
            DeviceVariantCollectionGroupBox.Enabled = true;
            
            // Clears the grid selection so no earlier row stays highlighted while a new variant is
            // entered.
            DeselectDatagridView(AddedDeviceVariants);
        }

        private void AddedDeviceVariants_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any cell click enables Delete; the delete handler itself still checks SelectedRows
            // before removing anything.
            DeletDeviceVariant.Enabled = true;
        }

        private void DeletDeviceVariant_Click(object sender, EventArgs e)
        {
            // Only the first selected row is removed, even when several rows are selected.
            if (AddedDeviceVariants.SelectedRows.Count > 0)
            {
                // The grid row index is used directly as the index into device_variants, so grid
                // rows and that list must stay in the same order.
                DeletDeviceVariantFunction(AddedDeviceVariants.SelectedRows[0].Index);
                DeletDeviceVariant.Enabled = false;
                DeselectDatagridView(AddedDeviceVariants);
            }
        }

        //Remove the variant from the collection, the grid and the product ids offered for the connections
        private void DeletDeviceVariantFunction(int index)
        {
            // Product_Id is read before RemoveAt, because after the removal the same index
            // addresses the following variant.
            string product_id = device_identity.device_variant_collection.device_variants[index].Product_Id;
            device_identity.device_variant_collection.device_variants.RemoveAt(index);
            // The id is then taken out of additionalDeviceIds and out of the ConnectionProductId
            // items, so it is no longer offered for a connection.
            device_identity.additionalDeviceIds.Remove(product_id);
            AddedDeviceVariants.Rows.RemoveAt(index);
            ConnectionProductId.Items.Remove(product_id);
        }

        private void deviceNameBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII digits (48–57), letters, _, *, -, space, backspace (code 8) and '+';
            // any other key is blocked.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 65 && e.KeyChar <= 90) 
                || (e.KeyChar >= 97 && e.KeyChar <= 122) || e.KeyChar == '_' || e.KeyChar == '*'
                || e.KeyChar == '-' || e.KeyChar == ' ' || e.KeyChar == 8 || e.KeyChar == '+')
            {
                e.Handled = false; // Accept the key
            }
            else
            {
                e.Handled = true; // Block the key
                // WriteError is called again for each blocked key press.
                WriteError("The allowed characters are alphanumeric and _,*,-", true);
            }
        }

        #endregion
        
        private void DeletProcessData_Click_1(object sender, EventArgs e)
        {
            // The root node, whose text is "ProcessDataCollection", is excluded, so only entries
            // beneath it can be deleted.
            if (ProcessDataCollectionTreeView.SelectedNode != null &&
                ProcessDataCollectionTreeView.SelectedNode.Text != "ProcessDataCollection")
            {
                // The selected node's Index picks the entry from processdata, which relies on the
                // tree's nodes being in the same order as that list.
                var _procdata = proces_data_collection.processdata[ProcessDataCollectionTreeView.SelectedNode.Index];
                // Deletion happens only when CanDeletProcessData allows it; otherwise nothing
                // changes and an error about menu references is written.
                if (CanDeletProcessData(_procdata.id))
                {
                    // The in and out parts each carry their own id, released only when that part
                    // exists, and the entry's own id is released after them.
                    if (_procdata.processdatain != null)
                        DeletIDfromUsed(_procdata.processdatain.id);
                    if (_procdata.processdataout != null)
                        DeletIDfromUsed(_procdata.processdataout.id);
                    DeletIDfromUsed(_procdata.id);
                    proces_data_collection.processdata.Remove(_procdata);
                    // The tree is rebuilt after the removal.
                    refresh_ProcessData();
                }
                else
                    WriteError("The process data can not be deleted because it is referenced in one/more menu!", true);
            }
        }

        private void PopulatePDCvariables()
        {
            // Rebuilds the condition variable list from scratch. "Not selected" is always the
            // first item and is selected, so the list is never empty.
            PdconditionVariableIds.Items.Clear();
            PdconditionVariableIds.Items.Add("Not selected");
            PdconditionVariableIds.SelectedItem = "Not selected";
            for (int i = 0; i < variable_collection.variables.Count; i++)
            {
                // Only record, boolean, integer and unsigned integer variables are offered as a
                // process data condition.
                if (variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT ||
                    variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT
                    || variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT
                    || variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                {
                    PdconditionVariableIds.Items.Add(variable_collection.variables[i].id);
                }
                else if (variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                {
                    // A reference variable is resolved once through datatype_collection by its
                    // datatypeId. When nothing matches, _dt is null and the variable is skipped. A
                    // reference that points to another reference is also skipped, because only the
                    // type found here is checked.
                    Datatype_t _dt = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)(variable_collection.variables[i].data.data)).datatypeId);
                    if (_dt != null && 
                        (_dt.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT
                    || _dt.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT
                    || _dt.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT
                    || _dt.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT))
                    {
                        PdconditionVariableIds.Items.Add(variable_collection.variables[i].id);
                    }
                }
            }
        }

        private void EditProcessData_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();

            // Any exception during setup is shown in a message box instead of reaching the caller.
            try
            {
                // Editing starts for any selected node, but only while panel22 is still disabled,
                // so repeated clicks during an edit do nothing.
                if (ProcessDataCollectionTreeView.SelectedNode != null && !panel22.Enabled)
                {
                    panel22.Enabled = true;
                    EditProcessData.Enabled = false;
                    DeletProcessData.Enabled = false;
                    btnNewProcessData.Enabled = false;
                    CancelEditingProcessDataButton.Enabled = true;
                    // The cancel button, AddCondition and the tree are registered under the
                    // "ProcessData" key, then editProcessDataFlag marks the edit state.
                    AddToSaveCollection(CancelEditingProcessDataButton, AddCondition, ProcessDataCollectionTreeView, "ProcessData");
                    editProcessDataFlag = true;
                    // The comment box is overwritten only when proces_data has a comment;
                    // otherwise it keeps its current text.
                    if(proces_data.userComment != null)
                        ProcessDataCommentTextBox.Text = proces_data.userComment;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MenuId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same characters as the device name filter except '+': ASCII digits, letters, _, *,
            // -, space and backspace.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 65 && e.KeyChar <= 90) 
                || (e.KeyChar >= 97 && e.KeyChar <= 122) || e.KeyChar == '_' || e.KeyChar == '*' 
                || e.KeyChar == '-' || e.KeyChar == ' ' || e.KeyChar == 8)
            {
                e.Handled = false; // Accept the key
            }
            else
            {
                e.Handled = true; // Block the key
                WriteError("The allowed characters are alphanumeric and _,*,-",true);
            }
        }

        private void DatatypeIdBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Identical filter to MenuId_KeyPress, applied to the datatype id box.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 65 && e.KeyChar <= 90)
                || (e.KeyChar >= 97 && e.KeyChar <= 122) || e.KeyChar == '_' || e.KeyChar == '*'
                || e.KeyChar == '-' || e.KeyChar == ' ' || e.KeyChar == 8)
            {
                e.Handled = false; // Accept the key
            }
            else
            {
                e.Handled = true; // Block the key
                WriteError("The allowed characters are alphanumeric and _,*,-", true);
            }
        }

        private void varID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Identical filter again, applied to the variable id box.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 65 && e.KeyChar <= 90)
                || (e.KeyChar >= 97 && e.KeyChar <= 122) || e.KeyChar == '_' || e.KeyChar == '*'
                || e.KeyChar == '-' || e.KeyChar == ' ' || e.KeyChar == 8)
            {
                e.Handled = false; // Accept the key
            }
            else
            {
                e.Handled = true; // Block the key
                WriteError("The allowed characters are alphanumeric and _,*,-", true);
            }
        }

        private void AddPC_Click(object sender, EventArgs e)
        {
            uint functionClass;
            // Any 'X' or 'x' anywhere in the text selects hexadecimal parsing; otherwise the text
            // is read as decimal.
            if (txtFunctionClass.Text.Contains('X') || txtFunctionClass.Text.Contains('x'))
            {
                try
                {
                    // Convert.ToUInt32 with base 16 accepts an optional 0x or 0X prefix, so
                    // "0x8004" gives 32772. Invalid hex text or a value above the uint range
                    // throws, and the catch below writes the range error.
                    functionClass = Convert.ToUInt32(txtFunctionClass.Text, 16);
                    // Accepted ids are 32768–49151 (0x8000–0xBFFF) or 1–16383 (0x1–0x3FFF); 0 and
                    // 0x4000–0x7FFF are refused.
                    if ((functionClass >= 32768 && functionClass <= 49151)
                            || (functionClass >= 0x1 && functionClass <= 0x3FFF))
                    {
                        // The id is stored as a decimal string and used as the tree node key,
                        // while the node text shows it in hex. For example, 32772 is stored as
                        // "32772" and shown as "0x8004".
                        features.profileCharacteristic.Add(functionClass.ToString());
                        // Only the hex path adds the "TeachChannel" label for 0x8004; entering
                        // 32772 in decimal gives the plain label.
                        if(functionClass == 0x8004)
                            FeaturesProfileCharacteristic.Nodes.Add(functionClass.ToString(), "0x" + functionClass.ToString("X") + " - TeachChannel");
                        else
                            FeaturesProfileCharacteristic.Nodes.Add(functionClass.ToString(), "0x" + functionClass.ToString("X"));
                        // The input box is cleared only after a successful add, so a rejected
                        // value stays in place for correction.
                        txtFunctionClass.ResetText();
                    }
                    else
                        WriteError("The function class id must be between 0x8000(32768) to 0xBFFF(49151).", true);
                }
                catch (Exception)
                {
                    WriteError("The function class id must be between 0x8000(32768) to 0xBFFF(49151).", true);
                }
            }
            else
            {
                // UInt32.TryParse fails on empty or non-numeric text and on values above the uint
                // range, and the same range error is then written. A parsed value must pass the
                // same two ranges as on the hex path.
                if (UInt32.TryParse(txtFunctionClass.Text, out functionClass) && ((functionClass >= 32768 && functionClass <= 49151) 
                    || (functionClass >= 0x1 && functionClass <= 0x3FFF)))
                {
                    features.profileCharacteristic.Add(functionClass.ToString());
                    // The decimal path shows every accepted id as a plain hex label, with no
                    // special text for any value.
                    FeaturesProfileCharacteristic.Nodes.Add(functionClass.ToString(), "0x" + functionClass.ToString("X"));
                    txtFunctionClass.ResetText();
                }
                else
                    WriteError("The function class id must be between 0x8000(32768) to 0xBFFF(49151).", true);
            }
        }

        #endregion
    }
}
