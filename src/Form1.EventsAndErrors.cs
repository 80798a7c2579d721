/*
 * Handlers and helpers for a Windows Forms editor that builds process data, events, errors,
 * process data references and standard variable references. Input from text boxes and grids is
 * validated, stored in shared collections such as event_collection, error_collection and
 * userInterface.ProcessDataRefCollection, and mirrored as rows in grid views that are re-sorted
 * after each change. Deletions read the selected grid row, remove the matching model entry, then
 * remove the row, so each grid must stay in step with its collection. The datatype helpers switch
 * on an E_DATA_TYPE_t tag and cast the untyped data object to the matching concrete class; they
 * reach into arrays through ArrayT_t.data and into records through the RecordItem_t passed in.
 * Partly built objects such as processDataRef, local_stdvar and stdrecorditemref live in form
 * fields between clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Resources; 

using IODD_Generator.Properties;  

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
     
        #region[PROCESSDATA]
        /// <summary>
        /// Rebuilds the process data tree from the list on every call, then puts the ID box and
        /// both bit length boxes back into their ready-to-add state.
        /// </summary>
        private void refresh_ProcessData()
        {

            // Clearing first stops nodes from piling up on repeated refreshes, because every node
            // is added again below.
            ProcessDataCollectionTreeView.Nodes.Clear();

            // Update Process Data Collection TreeView  
            if (proces_data_collection.processdata.Count != 0)
            {
                // The list itself is replaced by a sorted copy, so the stored order changes and
                // node i matches processdata[i]. Ids compare as text, so "PD_10" sorts before
                // "PD_2".
                proces_data_collection.processdata = proces_data_collection.processdata.OrderBy(x => x.id).ToList();
                for (int i = 0; i < proces_data_collection.processdata.Count; i++)
                {
                    TreeNode node = new TreeNode();

                    node.Text = proces_data_collection.processdata[i].id;
                    ProcessDataCollectionTreeView.Nodes.Add(node);

                }

            }

            // Reseting - Refreshing 
            ProcessDataId.Text = "PD_";
            // Both bit length boxes are re-enabled here, whatever state they were left in before
            // the refresh.
            PDinBitlength.Enabled = true;
            PDoutBitlength.Enabled = true;
        }


        /// <summary>
        /// Writes encoding and fixed length only when the record item is a StringT; any other type
        /// leaves the item unchanged. The cast expects data to already hold a StringT_t object.
        /// </summary>
        public void AddNewRecordItemString(RecordItem_t local_record_item, string encoding, string fixedlength)
        {
            switch (local_record_item.simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:

                    ((StringT_t)local_record_item.data).encoding = encoding;
                    ((StringT_t)local_record_item.data).fixedlength = fixedlength;

                    break;

            }
        }

        /// <summary>
        /// Sets the fixed length only for OctetStringT record items; other types are left alone,
        /// and the text is stored without any check.
        /// </summary>
        public void AddNewRecordItemOctetString(RecordItem_t local_record_item, string fixedlength)
        {
            switch (local_record_item.simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:

                    ((OctetStringT_t)local_record_item.data).fixedlength = fixedlength;

                    break;

            }
        }
        /// <summary>
        /// Stores the bit length text on UIntegerT or IntegerT record items only; the value is not
        /// parsed or range-checked here.
        /// </summary>
        public void AddNewRecordItemUintegerInteger(RecordItem_t local_record_item, string bitlength)
        {
            switch (local_record_item.simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    ((UIntegerT_t)local_record_item.data).bitlength = bitlength;

                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    ((IntegerT_t)local_record_item.data).bitlength = bitlength;
                    break;

            }
        }


        /// <summary>
        /// Scans the list in order and returns true at the first item whose subindex equals the new
        /// item's; an empty list returns false.
        /// </summary>
        public bool HasEqualSubindex(List<RecordItem_t> record, RecordItem_t local_record_item)
        {
            for (int i = 0; i < record.Count; i++)
            {
                if (record[i].subindex == local_record_item.subindex)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Limits what can be typed as a single value. Boolean targets accept any key, while every
        /// other type accepts only control keys, digits, '.' and '-'.
        /// </summary>
        private void varsinglevaluevalueBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // && binds tighter than ||, so this reads as three alternatives: a boolean record item
            // inside a RecordT, an ArrayT of booleans, or a plain BooleanT.
            if (local_var.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && local_recorditem.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT || local_var.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)local_var.data.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT || local_var.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT) { }
            else
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-'))
                {
                    // Marking the event handled drops the keystroke, so the character never
                    // reaches the box.
                    e.Handled = true;
                }
        }
        /// <summary>
        /// Same per-key filter as the single value box, but with no boolean exception, since it
        /// always applies to range limits.
        /// </summary>
        private void varlowevaluerangeBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }

 
        //Deletes a single value based on datatype T Variable
        public void DeleteSingleValue(Datatype_t datatype, int index, RecordItem_t recorditem)
        {
            // Picks the singlevalues list at one of three levels: on the datatype itself, on the
            // array element's data for ArrayT, or on the given record item for RecordT. recorditem
            // is only read in the RecordT case. Types with no case here, such as strings, are left
            // untouched. An index outside the list makes RemoveAt throw.
            switch (datatype.e_data_type)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    ((BooleanT_t)datatype.data).singlevalues.RemoveAt(index);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    ((UIntegerT_t)datatype.data).singlevalues.RemoveAt(index);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    ((IntegerT_t)datatype.data).singlevalues.RemoveAt(index);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    ((Float32T_t)datatype.data).singlevalues.RemoveAt(index);
                    break;
                // For arrays, the single values belong to the element type object held in
                // ArrayT_t.data, not to the array wrapper.
                case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                    switch (((ArrayT_t)datatype.data).simpledatatype)
                    {
                        case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                            ((BooleanT_t)((ArrayT_t)datatype.data).data).singlevalues.RemoveAt(index);
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                            ((UIntegerT_t)((ArrayT_t)datatype.data).data).singlevalues.RemoveAt(index);
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                            ((IntegerT_t)((ArrayT_t)datatype.data).data).singlevalues.RemoveAt(index);
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                            ((Float32T_t)((ArrayT_t)datatype.data).data).singlevalues.RemoveAt(index);
                            break;
                    }
                    break;
                // For records, the list comes from the record item passed in, so the caller must
                // pass the item that owns the selected value.
                case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                    switch (recorditem.simpledatatype)
                    {
                        case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                            ((BooleanT_t)recorditem.data).singlevalues.RemoveAt(index);
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                            ((UIntegerT_t)recorditem.data).singlevalues.RemoveAt(index);
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                            ((IntegerT_t)recorditem.data).singlevalues.RemoveAt(index);
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                            ((Float32T_t)recorditem.data).singlevalues.RemoveAt(index);
                            break;
                    }
                    break;
            }
        }

  
    //Deletes a Single Value Range based on datatype T Variable
    public void DeleteValueRange(ref Datatype_t datatype, int index, ref RecordItem_t recorditem)
        {
            // Mirrors DeleteSingleValue for value_range lists, but has no boolean case. Neither
            // ref parameter is reassigned; only the list inside the target object is changed.
            switch (datatype.e_data_type)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    ((UIntegerT_t)datatype.data).value_range.RemoveAt(index);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    ((IntegerT_t)datatype.data).value_range.RemoveAt(index);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    ((Float32T_t)datatype.data).value_range.RemoveAt(index);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                    switch (((ArrayT_t)datatype.data).simpledatatype)
                    {
                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                            ((UIntegerT_t)((ArrayT_t)datatype.data).data).value_range.RemoveAt(index);
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                            ((IntegerT_t)((ArrayT_t)datatype.data).data).value_range.RemoveAt(index);
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                            ((Float32T_t)((ArrayT_t)datatype.data).data).value_range.RemoveAt(index);
                            break;
                    }
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                    switch (recorditem.simpledatatype)
                    {
                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                            ((UIntegerT_t)recorditem.data).value_range.RemoveAt(index);
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                            ((IntegerT_t)recorditem.data).value_range.RemoveAt(index);
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                            ((Float32T_t)recorditem.data).value_range.RemoveAt(index);
                            break;
                    }
                    break;
            }

        }

        
        //Enables appropriate fields based on selected type  
        public void EnableAttributesForDifferentTypes(E_DATA_TYPE_t simpledatatype, TextBox bitlengthbox, TextBox fixedlengthbox, ComboBox encodingBox, GroupBox singlevalues, GroupBox valueranges)
        {
            // Only turns controls on and never off, so the caller must disable all of them first.
            // Otherwise, moving from UIntegerT to StringT would leave the bit length box enabled.
            switch (simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT: //BooleanT
                    singlevalues.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT: //UIntegerT
                    bitlengthbox.Enabled = true;
                    singlevalues.Enabled = true;
                    valueranges.Enabled = true;

                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT: //IntegerT
                    bitlengthbox.Enabled = true;
                    singlevalues.Enabled = true;
                    valueranges.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT: //StringT
                    encodingBox.Enabled = true;
                    fixedlengthbox.Enabled = true;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:  //OctetStringT
                    fixedlengthbox.Enabled = true;
                    break;
            }

        }


        //Add a new RecordItem to static RecordItemDataGridView
        public void refreshProcessDataRecordItemGridView(RecordT_t record, RecordItem_t recorditem, DataGridView gridview)
        {
            // The new column is replaced at once by column 1, which holds the subindex given the
            // row order name, subindex, bitoffset added below.
            DataGridViewColumn column = new DataGridViewColumn();
            column = gridview.Columns[1];

            // Keeps the model list ordered by subindex so its order matches the grid after the
            // grid sort below.
            record.record_items.Sort(delegate (RecordItem_t x, RecordItem_t y) { return x.subindex.CompareTo(y.subindex); });
            // Appends only the given item as a new row, and existing rows stay, so calling this
            // twice for one item shows it twice.
            gridview.Rows.Add(recorditem.name.value, recorditem.subindex, recorditem.bitoffset);
            gridview.Sort(column, ListSortDirection.Ascending);
        }


        //Add the selected event from the event file to the "Added Events" DatagridView
        private void AddEventFunction()
        {
            DataGridViewColumn column = new DataGridViewColumn();
            // Column 0 holds the event code, so the list is ordered by code.
            column = AddedEvents.Columns[0];   // Column used for sorting

            // Move the selected event to the “Added Events” list.
            StdEventRef_t x = new StdEventRef_t();
            // Only the code is stored as a reference; name and type stay in the grid. This needs a
            // selected row in the standard grid, or SelectedRows[0] throws.
            x.code = StandardEventGridView.SelectedRows[0].Cells[0].Value.ToString();
            event_collection.stdeventrefs.Add(x);
            AddedEvents.Rows.Add(StandardEventGridView.SelectedRows[0].Cells[0].Value.ToString(),
                                StandardEventGridView.SelectedRows[0].Cells[1].Value.ToString(),
                                StandardEventGridView.SelectedRows[0].Cells[2].Value.ToString());
            AddedEvents.Sort(column, ListSortDirection.Ascending);
            // Taking the row out of the standard list stops the same standard event from being
            // added twice. Its values are read before this removal for that reason.
            StandardEventGridView.Rows.RemoveAt(StandardEventGridView.SelectedRows[0].Index);

            DeselectDatagridView(AddedEvents);
            DeselectDatagridView(StandardEventGridView);

        }
        private void addNewEventButton_Click(object sender, EventArgs e)
        {
            // Clears messages from the previous attempt so only this attempt's errors show.
            errorRTB.ResetText();
            int codeInr;

            // Without the smart sensor option the code must fall in 6144..6399 or 36000..36351;
            // with it, 45056..49151 is also allowed. For example, 46000 passes only when
            // cbSmartSensor is checked, and 40000 always fails.
            if (!cbSmartSensor.Checked)
            {
                // TryParse fails on non-numeric or overflowing text, so such input gets the range
                // message. Checks then run in order code, name, type, duplicate, and only the
                // first failure is reported.
                if (codeBox.Text != "" && int.TryParse(codeBox.Text, out codeInr) && ((codeInr >= 6144 && codeInr <= 6399) || (codeInr >= 36000 && codeInr <= 36351)))
                {
                    if (eventNameBox.Text != "")
                    {
                        if (eventTypeComboBox.SelectedItem != null)
                        {
                            bool Flag = true;

                            // Compares the exact code text against custom events only; standard
                            // references in stdeventrefs are not part of this check.
                            for (int i = 0; i < event_collection.events.Count; i++)
                            {
                                if (event_collection.events[i].code == codeBox.Text)
                                {
                                    Flag = false;
                                }

                            }
                            if (Flag)
                            {
                                AddNewEvent();
                            }
                            else
                            {
                                WriteError("Error: The Event Collection has Event with this code!\n", true);
                            }

                        }
                        else WriteError("Error: The event type attribute is required!\n", true);

                    }
                    else WriteError("Error: The Name attribute is required!\n", true);

                }
                else WriteError("Error: The Code attribute is required and must be in range 6144..6399 or 36000..36351!\n", true);
            }
            else
            {
                // The smart sensor branch checks the same things, plus a test against standard
                // event codes before the duplicate search.
                if (codeBox.Text != "" && int.TryParse(codeBox.Text, out codeInr) && ((codeInr >= 6144 && codeInr <= 6399) || (codeInr >= 36000 && codeInr <= 36351) || (codeInr >= 45056 && codeInr <= 49151)))
                {
                    if (eventNameBox.Text != "")
                    {
                        if (eventTypeComboBox.SelectedItem != null)
                        {
                            bool Flag2 = true;
                            // Convert.ToInt32 cannot fail here because TryParse already accepted
                            // the same text. A code found in StdEventCodes is refused and the user
                            // is pointed to the standard reference.
                            if (!(StdEventCodes.Contains(Convert.ToInt32(codeBox.Text))))
                            {
                                for (int i = 0; i < event_collection.events.Count; i++)
                                {
                                    if (event_collection.events[i].code == codeBox.Text)
                                    {
                                        Flag2 = false;
                                    }

                                }

                                if (Flag2)
                                {
                                    AddNewEvent();
                                }
                                else
                                {
                                    WriteError("Error: The Event Collection has Event with this code!\n", true);
                                }
                            }
                            else
                            { WriteError("Error: The given code is defined in Standard Events use the reference or give different code!\n", true); }
                        }
                        else WriteError("Error: The Event type is required!\n", true);

                    }
                    else WriteError("Error: The Name attribute is required!\n", true);

                }
                else WriteError("Error: The Code attribute is required and must be in range 6144..6399 or 36000..36351 or 45056..49151!\n", true);
            }

        }

        /// <summary>
        /// Expects a selected event type, which the caller has checked. A type text other than the
        /// three handled ones leaves local.type at its default.
        /// </summary>
        private void AddNewEvent()
        {
            Event_t local;
            local = new Event_t();

            // Set the event type.
            if (eventTypeComboBox.SelectedItem.ToString() == "Notification")
            {
                local.type = E_EVENT_t.E_EVENT_NOTIFICATION;
            }
            else if (eventTypeComboBox.SelectedItem.ToString() == "Error")
            {
                local.type = E_EVENT_t.E_EVENT_ERROR;
            }
            else if (eventTypeComboBox.SelectedItem.ToString() == "Warning")
            {
                local.type = E_EVENT_t.E_EVENT_WARNING;
            }

            // Add the event code to the Event Collection.
            local.code = codeBox.Text;


            // The name goes into an external text entry whose id is "Event_Name_" plus a generated
            // suffix, so that each text gets its own id.
            local.name = new External_Text_Collection_t("Event_Name_" + HelperClass.GetRandomId(), eventNameBox.Text);
            // Add the event description to the Event Collection.
        
            if (eventDescriptionrichTextBox.Text != "")
            {
                // A description entry is made only for non-empty text, so an event can have no
                // description at all.
                local.description = new External_Text_Collection_t("Event_Description_" + HelperClass.GetRandomId(), eventDescriptionrichTextBox.Text);
            }
            // "Leave a comment:" is the placeholder text put back after each add, so it counts as
            // no comment.
            if (EventCommentTextBox.Text != "" && EventCommentTextBox.Text != "Leave a comment:")
            { local.userComment = EventCommentTextBox.Text; }

            event_collection.events.Add(local);
            // Sorts codes as strings, so the order is textual: "36000" comes before "6144" because
            // '3' sorts before '6'.
            event_collection.events.Sort(delegate (Event_t x, Event_t y) { return x.code.CompareTo(y.code); });

            // Writing to the “Added Events” DatagridView
            AddedEvents.Rows.Add(local.code, this.eventTypeComboBox.SelectedItem.ToString(), local.name.value);
            DataGridViewColumn column = new DataGridViewColumn();
            column = AddedEvents.Columns[0];   // Column used for sorting
            AddedEvents.Sort(column, ListSortDirection.Ascending);

            // Reset the options in the user interface forms to their default values
            eventTypeComboBox.SelectedItem = null;
            codeBox.ResetText();
            eventNameBox.ResetText();
            eventDescriptionrichTextBox.ResetText();
            EventCommentTextBox.ResetText();
            // The placeholder is written back after ResetText so that the comment box looks
            // empty-but-prompted again.
            EventCommentTextBox.Text = "Leave a comment:";
        }

        //Add the selected error from the error file to the "Added Errors" DatagridView
        private void AddStdErrorFunction()
        {
            // Column 0 sorts this list here, while AddNewError_Click sorts the same grid by column
            // 1, so the order depends on which path ran last.
            DataGridViewColumn datacolumn = new DataGridViewColumn();
            datacolumn = AddedErrors.Columns[0];   // Column used for sorting

            // Add the selected error to the “Added Errors” list.


            StdErrorTypeRef_t te = new StdErrorTypeRef_t(StandardErrorGridViewView.SelectedRows[0].Cells[1].Value.ToString());
            // The reference is built from cell 1 of the standard row, the additional code, which
            // DeletErrorFunction later uses to find it.
            error_collection.stdErrortypeRefs.Add(te);
            AddedErrors.Rows.Add(StandardErrorGridViewView.SelectedRows[0].Cells[0].Value.ToString(),
                                    StandardErrorGridViewView.SelectedRows[0].Cells[1].Value.ToString(),
                                StandardErrorGridViewView.SelectedRows[0].Cells[2].Value.ToString());
            AddedErrors.Sort(datacolumn, ListSortDirection.Ascending);
            // Removing the row from the standard list stops the same standard error from being
            // added twice.
            StandardErrorGridViewView.Rows.RemoveAt(StandardErrorGridViewView.SelectedRows[0].Index);

            DeselectDatagridView(AddedErrors);
            DeselectDatagridView(StandardErrorGridViewView);
        }
        private void AddNewError_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();

            byte extCodeInt;
            // Byte.TryParse limits the additional code to 0..255, so "256" or "-1" fall to the
            // range message at the end.
            if (additionalCodeErrorBox.Text != "" && Byte.TryParse(additionalCodeErrorBox.Text, out extCodeInt))
            {
                if (errorNameBox.Text != "")
                {
                    bool Flag1 = true;
                    // Check we don't have the same additionalCode in the collection
                    for (int i = 0; i < error_collection.errors.Count; i++)
                    {
                        // The duplicate test compares the stored text with the box text exactly,
                        // and only among custom errors.
                        if (error_collection.errors[i].additionalCode == additionalCodeErrorBox.Text)
                        {
                            Flag1 = false;
                        }

                    }
                    if (Flag1)
                    {
                        ErrorType_t et = new ErrorType_t();
                        et.additionalCode = additionalCodeErrorBox.Text;
                        et.name = new External_Text_Collection_t("Error_Name_" + HelperClass.GetRandomId(), errorNameBox.Text);
                        // Add the error description to the Error Collection.
                        if (errorRichTextBox.Text != "")
                        {
                            et.description = new External_Text_Collection_t("Error_Description_" + HelperClass.GetRandomId(), errorRichTextBox.Text);
                        }
                        if (ErrorCommentTextBox.Text != "" && ErrorCommentTextBox.Text != "Leave a comment:")
                        { et.userComment = ErrorCommentTextBox.Text; }
                        error_collection.errors.Add(et);
                        // Ordering is by text, so "10" sorts before "9".
                        error_collection.errors.Sort(delegate (ErrorType_t x, ErrorType_t y) { return x.additionalCode.CompareTo(y.additionalCode); });

                        // et.code is not assigned in this method, so the first cell shows whatever
                        // value ErrorType_t starts with.
                        AddedErrors.Rows.Add(et.code, et.additionalCode, et.name.value);
                        DataGridViewColumn datacolumn = new DataGridViewColumn();
                        datacolumn = AddedErrors.Columns[1];   // Column used for sorting
                        AddedErrors.Sort(datacolumn, ListSortDirection.Ascending);

                        //Reset text boxes -
                        additionalCodeErrorBox.ResetText();

                        errorNameBox.ResetText();
                        errorRichTextBox.ResetText();
                        ErrorCommentTextBox.ResetText();
                        ErrorCommentTextBox.Text = "Leave a comment:";
                    }
                    else
                    {
                        WriteError("Error: The Error Collection has Error with this AdditionalCode!\n", true);
                    }

                }
                else WriteError("Error: The Name attribute is required!\n", true);

            }
            else WriteError("Error: The AdditionalCode attribute is required, and must be in range 0..255!\n", true);
        }
        /// <summary>
        /// Sends the selected event back to the standard list if its code is a standard one,
        /// otherwise just deletes the custom event. This needs a selected row in AddedEvents, and
        /// Convert.ToInt32 throws if the code cell is not numeric.
        /// </summary>
        private void DeletEventFunction()
        {
            // Move the selected event from the “Added Events” list
            // back into the standard event list.

            DataGridViewColumn datacolumn = new DataGridViewColumn();
            datacolumn = StandardEventGridView.Columns[0];   // Column used for sorting

            if (StdEventCodes.Contains(Convert.ToInt32(AddedEvents.SelectedRows[0].Cells[0].Value.ToString())))
            {
                StandardEventGridView.Rows.Add(AddedEvents.SelectedRows[0].Cells[0].Value.ToString(),
                                           AddedEvents.SelectedRows[0].Cells[1].Value.ToString(),
                                           AddedEvents.SelectedRows[0].Cells[2].Value.ToString());
                StandardEventGridView.Sort(datacolumn, ListSortDirection.Ascending);

                //Delete the event from the event collection.
                StdEventRef_t localevee = new StdEventRef_t();
                // Find returns the first reference with that code, or null, in which case Remove
                // does nothing. The freshly made object is discarded.
                localevee = event_collection.stdeventrefs.Find(x => x.code == AddedEvents.SelectedRows[0].Cells[0].Value.ToString());
                event_collection.stdeventrefs.Remove(localevee);

                // The row is removed last, because the lookups above read its cells through
                // SelectedRows[0].
                AddedEvents.Rows.RemoveAt(AddedEvents.SelectedRows[0].Index);
                DeleteAddedEvent.Enabled = false;
            }
            else
            {
                //Delete the event from the event collection.
                Event_t localeve = new Event_t();
                // Custom events are matched by code text, so the first event with that code is the
                // one removed.
                localeve = event_collection.events.Find(x => x.code == AddedEvents.SelectedRows[0].Cells[0].Value.ToString());
                event_collection.events.Remove(localeve);

                AddedEvents.Rows.RemoveAt(AddedEvents.SelectedRows[0].Index);
                DeleteAddedEvent.Enabled = false;

            }
            DeselectDatagridView(AddedEvents);
            DeselectDatagridView(StandardEventGridView);

        }
        private void DeleteAddedEvent_Click(object sender, EventArgs e)
        {
            DeletEventFunction();
        }
        /// <summary>
        /// Unlike event deletion, this returns at once when nothing is selected.
        /// </summary>
        private void DeletErrorFunction()
        {
            if (AddedErrors.SelectedRows.Count > 0)
            {
                // Move the selected error from the “Added Errors” list
                // back into the standard error list.

                DataGridViewColumn datacolumn = new DataGridViewColumn();
                // The standard error grid is ordered by column 1, the additional code.
                datacolumn = StandardErrorGridViewView.Columns[1];   // Column used for sorting

                // A row goes back to the standard list only if its code cell is exactly "128" and
                // its additional code is in StdErrorAdditionalCodes; any other row counts as a
                // custom error.
                if (AddedErrors.SelectedRows[0].Cells[0].Value.ToString() == "128" && StdErrorAdditionalCodes.Contains(Convert.ToInt32(AddedErrors.SelectedRows[0].Cells[1].Value.ToString())))
                {

                    StandardErrorGridViewView.Rows.Add(AddedErrors.SelectedRows[0].Cells[0].Value.ToString(),
                        AddedErrors.SelectedRows[0].Cells[1].Value.ToString(),
                        AddedErrors.SelectedRows[0].Cells[2].Value.ToString());
                    StandardErrorGridViewView.Sort(datacolumn, ListSortDirection.Ascending);

                    //Delete the error from the error collection.
                    StdErrorTypeRef_t locale = error_collection.stdErrortypeRefs.Find(x => x.additionalCode == AddedErrors.SelectedRows[0].Cells[1].Value.ToString());
                    error_collection.stdErrortypeRefs.Remove(locale);

                    AddedErrors.Rows.RemoveAt(AddedErrors.SelectedRows[0].Index);

                    DeletAddedError.Enabled = false;
                }
                else
                {
                    //Delete the error from the error collection.
                    ErrorType_t loc = new ErrorType_t();
                    // Custom errors are matched by additional code alone, which AddNewError_Click
                    // keeps unique.
                    loc = error_collection.errors.Find(x => x.additionalCode == AddedErrors.SelectedRows[0].Cells[1].Value.ToString());
                    error_collection.errors.Remove(loc);

                    AddedErrors.Rows.RemoveAt(AddedErrors.SelectedRows[0].Index);

                    DeletAddedError.Enabled = false;
                }
                DeselectDatagridView(AddedErrors);
                DeselectDatagridView(StandardErrorGridViewView);

            }
        }
        private void DeletAddedError_Click(object sender, EventArgs e)
        {
            DeletErrorFunction();
        }

#endregion
        /// <summary>
        /// Clears the process data info inputs; enabled states are not touched.
        /// </summary>
        public void ResetProcessDataInfo()
        {
            PDIGradient.ResetText();
            PDIOffSet.ResetText();
            PDIUnitCode.ResetText();
            PDIDisplayFormat.ResetText();
        }

        /// <summary>
        /// Clears the record item info inputs, including the subindex, without changing which
        /// controls are enabled.
        /// </summary>
        public void ResetProcessDataRecordItemInfo()
        {
            PDRGradient.ResetText();
            PDRSubindex.ResetText();
            PDROffset.ResetText();
            PDRUnitCode.ResetText();
            PDRDisplayFormat.ResetText();
        } 

        #region[GENERAL]

#endregion
        #region[Resetting Search Box Forms]

        private void SubmitProcessDataInfo_Click(object sender, EventArgs e)
        {
            // Only one reference per process data id is allowed; a second submit for the same id
            // is refused before anything is built.
            if (userInterface.ProcessDataRefCollection.Exists(x => x.processDataId == processDataRef.processDataId))
                WriteError("This process data already has defined process data reference!", true);
            else
            {
                ProcessDataInfo_t pdrinfo = new ProcessDataInfo_t();
                // Empty boxes leave the matching field unset, so only supplied attributes are
                // stored.
                if (PDIGradient.Text != "")
                    pdrinfo.gradient = PDIGradient.Text;
                if (PDIOffSet.Text != "")
                    pdrinfo.offset = PDIOffSet.Text;
                if (PDIUnitCode.Text != "")
                    pdrinfo.unitCode = PDIUnitCode.Text;
                if (PDIDisplayFormat.SelectedItem != null)
                {
                    // "Dec.x" needs a digit count that parses as a byte: "3" gives "Dec.3", while
                    // "" or "300" report an error and return before anything is added.
                    if (PDIDisplayFormat.SelectedItem.ToString() == "Dec.x")
                    {
                        byte x = 0;
                        if (PDinforefXvalue.Text != "" && byte.TryParse(PDinforefXvalue.Text, out x))
                            pdrinfo.displayFormat = "Dec." + x.ToString();
                        else
                        {
                            WriteError("For the selected display format Dec.x please specifie the x!", true);
                            return;
                        }
                    }
                    else
                        pdrinfo.displayFormat = PDIDisplayFormat.SelectedItem.ToString();
                }

                // The same processDataRef object is both given the info and added to the
                // collection, so later changes to the field also reach that stored entry.
                processDataRef.processDataInfo = pdrinfo;

                userInterface.ProcessDataRefCollection.Add(processDataRef);

                // Rows are appended in the same order as the collection, and
                // DeletProcessDataRef_Click relies on that to remove by row index.
                ProcessDataRefsGridView.Rows.Add(processDataRef.processDataId);

                PDIGradient.Enabled = false;
                PDIOffSet.Enabled = false;
                PDIUnitCode.Enabled = false;
                // Calls the back-step handler directly to return the wizard to its earlier step.
                BackPDrefStep2_Click(sender, e);
                PDrefDatatypeInformations.ResetText();
                ProcessDataRefIds.SelectedItem = null;
                NewPDrefGB.Enabled = true;
                PDinforefXvalue.ResetText();
                RefreshPDRcombobox();
                PDrefDatatypeInformations.ResetText();
                DeselectDatagridView(ProcessDataRefsGridView);

            }
        }

        private void AddPDR_Click(object sender, EventArgs e)
        {
        
        }
        #endregion
        #region[Changes on the main window's components visibility]


        private void ProcessDataRecordItemInfoGV_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Delete is enabled only after a row click, so DeletPDR_Click normally runs with a
            // selected row.
            DeletPDR.Enabled = true;
        }

        private void DeletPDR_Click(object sender, EventArgs e)
        {
            // Removes from the model by the grid row index, which is valid only while rows and
            // processDataRecordItemInfos share order. The model goes first, while the row is still
            // selected.
            processDataRef.processDataRecordItemInfos.RemoveAt(ProcessDataRecordItemInfoGV.SelectedRows[0].Index);
            ProcessDataRecordItemInfoGV.Rows.RemoveAt(ProcessDataRecordItemInfoGV.SelectedRows[0].Index);
            DeletPDR.Enabled = false;
        }

        private void DeletProcessDataRef_Click(object sender, EventArgs e)
        {
            // Same pattern as the record item delete: model entry by row index first, then the row
            // itself.
            userInterface.ProcessDataRefCollection.RemoveAt(ProcessDataRefsGridView.SelectedRows[0].Index);
            ProcessDataRefsGridView.Rows.RemoveAt(ProcessDataRefsGridView.SelectedRows[0].Index);
            DeletProcessDataRef.Enabled = false;
        }

        private void ProcessDataRefsGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DeletProcessDataRef.Enabled = true;
        }

        #endregion
        /// <summary>
        /// Clears every standard variable input and grid, disables the default, fixed and
        /// excluded-from-data controls, and lets the user pick from the standard list again.
        /// </summary>
        private void ResetStdVariable()
        {
            StdRecordItemRefSubindexComboBox.Items.Clear();

            std_def.ResetText();
            std_fix.ResetText();
            std_id.ResetText();
            excludedfromdataS.Enabled = false;
            std_def.Enabled = false;
            std_fix.Enabled = false;
            excludedfromdataS.SelectedItem = null;
            StdRecordItemRefDefaultValueBox.ResetText();
            AddedStdREcordItemRefsGridView.Rows.Clear();

            StdSingleValueRefsView.Rows.Clear();
            AddedStdSingleValueRefsView.Rows.Clear();

            StdSingleVAlueView.Rows.Clear();
            StdValueRangeView.Rows.Clear();


            StandardVariablesGridView.Enabled = true;
        }
        //brings the standard variable fields back to their initial state before a standard variable is picked from the list
        private void InitializeStdVariable()
        {
            // ResetStdVariable runs first; then stdrecorditemref is replaced, so any record item
            // reference in progress is dropped.
            errorRTB.ResetText();
            ResetStdVariable();
            stdrecorditemref = new StdRecordItemRef_t();
            tlpStandardReferences.Visible = false;
            StandardVariableAttributesGroupBox.Enabled = false;
            StdVariablesAttributesTableLayout.Enabled = true;
            StdRecordItemRefGroupBox.Enabled = true;
            StdVariableSingleValueGroupBox.Enabled = false;
            StdValueRangeGroupBox.Enabled = false;
            StdSingleValueRefGroupBox.Enabled = false;
            ProductIdDefaultValue.Visible = false;
        }
        /// <summary>
        /// Leaves edit mode: restores the add button text, clears editStdVariableFlag, starts a
        /// fresh local_stdvar and disables the edit, cancel and delete buttons until a new
        /// selection.
        /// </summary>
        private void ResetStdVarAdding()
        {
            AddStandardVariableButton.Text = "Add Standard Variable >>>";
            editStdVariableFlag = false;
            local_stdvar = new StdVariableRef_t();

            tlpStandardReferences.Visible = false;
            ResetStdVariable();

            AddStandardVariableButton.Enabled = false;
            StdVariablesAttributesTableLayout.Enabled = true;
            ProductIdDefaultValue.Items.Clear();
            ProductIdDefaultValue.Visible = false;
            CancelStdVarEditing.Enabled = false;
            EditStandardVariable.Enabled = false;
            DeletStdVariableRef.Enabled = false;
            StandardVariablesGridView.Enabled = true;
            AddedStandardVariableGridView.Enabled = true;
            AddStandardVariableButton.ImageList = null;

        }
        /// <summary>
        /// Maps standard variable ids to fixed index numbers. Any unknown id also returns 0, the
        /// same result as "V_DirectParameters_1".
        /// </summary>
        private short FindIndex(string text)
        {
            switch (text)
            {
                case "V_DirectParameters_1":
                    return 0;
                case "V_DirectParameters_2":
                    return 1;
                case "V_SystemCommand":
                    return 2;
                case "V_DeviceAccessLocks":
                    return 12;
                case "V_VendorName":
                    return 16;
                case "V_VendorText":
                    return 17;
                case "V_ProductName":
                    return 18;
                case "V_ProductID":
                    return 19;
                case "V_ProductText":
                    return 20;
                case "V_SerialNumber":
                    return 21;
                case "V_HardwareRevision":
                    return 22;
                case "V_FirmwareRevision":
                    return 23;
                case "V_ApplicationSpecificTag":
                    return 24;
                case "V_ErrorCount":
                    return 32;
                case "V_DeviceStatus":
                    return 36;
                case "V_DetailedDeviceStatus":
                    return 37;
                case "V_ProcessDataInput":
                    return 40;
                case "V_ProcessDataOutput":
                    return 41;
                case "V_OffsetTime":
                    return 48;
                default:
                    return 0;
            };
        }

        private string DatatypeStringT(string id)
        {
            // An enabled cancel button is the sign of edit mode. In that case the id is looked up
            // in the added variables grid, otherwise in the standard grid.
            if (CancelStdVarEditing.Enabled)
            {
                for (int i = 0; i < AddedStandardVariableGridView.Rows.Count; i++)
                    if (id == AddedStandardVariableGridView.Rows[i].Cells[1].Value.ToString())
                        return AddedStandardVariableGridView.Rows[i].Cells[2].Value.ToString();
            }
            else
            {
                // Matches the id in column 1 and returns the column 2 text of the first match; if
                // nothing matches, the result is an empty string.
                for (int i = 0; i < StandardVariablesGridView.Rows.Count; i++)
                    if (id == StandardVariablesGridView.Rows[i].Cells[1].Value.ToString())
                        return StandardVariablesGridView.Rows[i].Cells[2].Value.ToString();
            }
            return "";
        }

        /// <summary>
        /// When fixLength parses as a byte, the default value may not be longer: fix "4" accepts
        /// "abcd" but rejects "abcde". Text that is not a byte, such as "" or "300", sets no limit
        /// and returns true.
        /// </summary>
        bool CheckDefaultValue(string fixLength, string defValue)
        {
            byte fixL;
            if (byte.TryParse(fixLength, out fixL))
                return (fixL >= defValue.Length) ? true : false;
            return true;
        }
    }
}
