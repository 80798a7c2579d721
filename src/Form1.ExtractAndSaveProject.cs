/*
 * Loads the sections of a saved IO-Link device description project back into the wizard form,
 * keeps a list of used identifiers, reports datatypes that nothing references, and writes the
 * current project to disk. Each Extract method stores the section it gets in a form field, such as
 * commnetwork, event_collection, error_collection or userInterface, and fills the matching grids
 * and combo boxes from it. The save methods read those same fields back. They pack them into an
 * ObjectVariables object whose content grows with saving_level, and BinaryFormatter writes that
 * object to a .ioddprj file. The unused-datatype check walks variables, process data, the direct
 * parameter overlay and the datatype collection looking for datatype references.
 */
#define DEBUG

#region Usings

using IODD_PARSER_V2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows;
using System.Windows.Forms;

#endregion Usings

namespace IODD_Generator
{
    /// <summary>
    /// Main form
    /// </summary>
    public partial class Form1 : Form
    {
        #region Private methods

        #region Extract objects
        /// <summary>
        /// Extract the saved communication network profile elements
        /// </summary>
        void ExtractCommunicationNetworkProfile(CommnetworkProfile_t _commnetwork)
        {
            // A null profile leaves every field and control as it was. Otherwise the profile
            // becomes the commnetwork field, which the save methods pass on from level 4 upwards.
            if (_commnetwork != null)
            {
                //Compatible with
                if (_commnetwork.compatibleWith != null)
                    CompatibleWithComboBox.SelectedItem = _commnetwork.compatibleWith;
                
                // Holds the comma-joined product ids of one connection. It is rebuilt for each
                // grid row.
                string s = "";
                // The form keeps a reference to the saved profile itself, so all of the reads
                // below, and any later save, use this object.
                commnetwork = _commnetwork;
                mctBox.Text = commnetwork.transportLayer.physicalLayer.minCycletime;
                // SelectedItem is matched against the combo box's existing items, so a saved value
                // must be one of the entries the box already holds to show as selected.
                ssBox.SelectedItem = commnetwork.transportLayer.physicalLayer.sioSupported;
                bitrateBox.SelectedItem = commnetwork.transportLayer.physicalLayer.bitrate;
                // The M-sequence capability is shown only for an IODD 1.1 project; for other
                // versions mscBox keeps its current text.
                if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
                    mscBox.Text = commnetwork.transportLayer.physicalLayer.mSequencecapability;
                //fill the datagridview
                for (int i = 0; i < commnetwork.transportLayer.physicalLayer.connections.Count; i++)
                {
                    // Resets the accumulator so one connection's ids don't carry over into the
                    // next row.
                    s = "";
                    // The first id is written without a separator, so every connection must have
                    // at least one product id. For ids "A1", "B2", "C3" the result becomes "A1",
                    // then "A1,B2", then "A1,B2,C3".
                    s += commnetwork.transportLayer.physicalLayer.connections[i].productIds[0];
                    // Starts at 1 because index 0 was already written before the loop; each later
                    // id is prefixed with a comma.
                    for (int j = 1; j < commnetwork.transportLayer.physicalLayer.connections[i].productIds.Count; j++)
                    {
                        s = s + "," + commnetwork.transportLayer.physicalLayer.connections[i].productIds[j];
                    }

                    // Each connection becomes one grid row: the joined product ids in the first
                    // column and the connection type in the second.
                    CommunicationsGridView.Rows.Add(s, commnetwork.transportLayer.physicalLayer.connections[i].ConnectionType);
                }
                // The test configurations exist only for IODD 1.1 projects.
                if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
                {
                    // Fills the index combo boxes first; the saved index of each configuration is
                    // then added on top so it can be selected.
                    PopulatetestConfigIndex();
                    if (commnetwork.config1 != null)
                    {
                        // Adding the saved index to Items before setting SelectedItem lets the
                        // selection match, even when the index is not among the values already
                        // listed.
                        indexConfig1.Items.Add(commnetwork.config1.index);
                        indexConfig1.SelectedItem = commnetwork.config1.index;
                        testValueConfig1.Text = commnetwork.config1.testValue;
                    }
                    if (commnetwork.config2 != null)
                    {
                        indexConfig2.Items.Add(commnetwork.config2.index);
                        indexConfig2.SelectedItem = commnetwork.config2.index;
                        testValueConfig2.Text = commnetwork.config2.testValue;
                    }
                    if (commnetwork.config3 != null)
                    {
                        indexConfig3.Items.Add(commnetwork.config3.index);
                        indexConfig3.SelectedItem = commnetwork.config3.index;
                        testValueConfig3.Text = commnetwork.config3.testValue;
                    }
                    if (commnetwork.config7 != null)
                    {
                        indexConfig7.Items.Add(commnetwork.config7.index);
                        indexConfig7.SelectedItem = commnetwork.config7.index;
                        // Config 7 needs at least one event trigger. The first trigger fills the
                        // appear and disappear value fields.
                        appearValueConfig7.Text = commnetwork.config7.eventtrigger[0].appearValue;
                        disappearValueConfig7.Text = commnetwork.config7.eventtrigger[0].disappearValue;

                        // A second trigger is optional and fills the second pair of fields.
                        // Triggers past the second are not shown.
                        if (commnetwork.config7.eventtrigger.Count > 1)
                        {
                            eventBtriggerAppearV.Text = commnetwork.config7.eventtrigger[1].appearValue;
                            eventBtriggerDisapperarV.Text = commnetwork.config7.eventtrigger[1].disappearValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Extracts the saved event collection elements
        /// </summary>
       void ExtractEventCollection(EventCollection_t _event_collection)
        {
            // A null collection leaves both grids untouched.
            if (_event_collection != null)
            {
                // Kept as a field so the save methods can write the same collection back.
                event_collection = _event_collection;

                #region ADD STANDARD EVENTS
                // Standard events are stored only as code references. Their type and description
                // come from the matching row of the standard event table.
                if (event_collection.stdeventrefs.Count > 0)
                {
                    for (int i = 0; i < event_collection.stdeventrefs.Count; i++)
                    {
                        // Scans the available standard events for the row whose first cell equals
                        // the saved code.
                        for (int j = 0; j < StandardEventGridView.Rows.Count; j++)
                            if (StandardEventGridView.Rows[j].Cells[0].Value.ToString() == event_collection.stdeventrefs[i].code)
                            {
                                // Copies the code, type and description cells of the matching
                                // standard row into the added-events grid.
                                AddedEvents.Rows.Add((object)StandardEventGridView.Rows[j].Cells[0].Value.ToString(), (object)StandardEventGridView.Rows[j].Cells[1].Value.ToString(),
                                    (object)StandardEventGridView.Rows[j].Cells[2].Value.ToString());
                                // The new column object is replaced at once by column 0; the grid
                                // is re-sorted by code, ascending, after each standard event is
                                // added.
                                var sortOrder = new DataGridViewColumn();
                                sortOrder = AddedEvents.Columns[0]; // Column name or index value or Datagridcolumn value
                                AddedEvents.Sort(sortOrder, ListSortDirection.Ascending);
                                // Moves the matched row from the available list to the added list,
                                // so the same standard event can't be offered for adding again.
                                StandardEventGridView.Rows.RemoveAt(j);
                            }
                    }
                }
                #endregion
                #region ADD AND ENABLE EVENTS

                // User-defined events carry their own code, type and name, so they go straight
                // into the grid without a lookup.
                if (event_collection.events.Count > 0)
                {
                    for (int i = 0; i < event_collection.events.Count; i++)
                    {
                        // Maps the event type to its display text: error gives "Error", warning
                        // gives "Warning", and any other type falls back to "Notification".
                        string s = "Notification";
                        if (event_collection.events[i].type == E_EVENT_t.E_EVENT_ERROR)
                            s = "Error";
                        else
                            if (event_collection.events[i].type == E_EVENT_t.E_EVENT_WARNING)
                            s = "Warning";

                        // Row layout matches the standard rows: code, type text, then the value of
                        // the event's name.
                        AddedEvents.Rows.Add(event_collection.events[i].code, s, event_collection.events[i].name.value);
                    }

                    // One sort by code after all user events are added, so the standard and user
                    // rows end up interleaved in code order.
                    var sortOrder = new DataGridViewColumn();
                    sortOrder = AddedEvents.Columns[0]; // Column name or index value or Datagridcolumn value
                    AddedEvents.Sort(sortOrder, ListSortDirection.Ascending);
                }

                #endregion
            }
        }

       /// <summary>
        /// Extract the saved error collection elements
       /// </summary>
       /// <param name="errors"></param>
        void ExtractErrorCollection(ErrorTypeCollection_t errors)
        {
            // A null collection leaves both error grids untouched.
            if (errors != null)
            {
                // Kept as a field so the save methods write this collection back.
                error_collection = errors;

                #region ADD STANDARD ERRORS

                // Standard error types are stored as references. Their display cells are taken
                // from the standard error table.
                if (error_collection.stdErrortypeRefs.Count > 0)
                {
                    for (int i = 0; i < error_collection.stdErrortypeRefs.Count; i++)
                    {
                        // Unlike events, the match is made on column 1, the additional code, not
                        // on column 0.
                        for (int j = 0; j < StandardErrorGridViewView.Rows.Count; j++)
                            if (StandardErrorGridViewView.Rows[j].Cells[1].Value.ToString() == error_collection.stdErrortypeRefs[i].additionalCode)
                            {
                                // Copies all three cells of the matched standard error row into
                                // the added-errors grid.
                                AddedErrors.Rows.Add((object)StandardErrorGridViewView.Rows[j].Cells[0].Value.ToString(), (object)StandardErrorGridViewView.Rows[j].Cells[1].Value.ToString(),
                                    (object)StandardErrorGridViewView.Rows[j].Cells[2].Value.ToString());
                                var sortOrder = new DataGridViewColumn();
                                sortOrder = AddedErrors.Columns[0]; // Column name or index value or Datagridcolumn value
                                AddedErrors.Sort(sortOrder, ListSortDirection.Ascending);
                                // Removes the matched row from the available standard errors so it
                                // can't be added twice.
                                StandardErrorGridViewView.Rows.RemoveAt(j);
                            }
                    }
                }

                #endregion
                #region ADD USER ERRORS

                // User errors carry code, additional code and name, and are added directly in that
                // column order.
                if (error_collection.errors.Count > 0)
                {
                    for (int i = 0; i < error_collection.errors.Count; i++)
                    {
                        AddedErrors.Rows.Add(error_collection.errors[i].code, error_collection.errors[i].additionalCode, error_collection.errors[i].name.value);
                    }

                    // One sort by column 0 after all user errors are added.
                    var sortOrder = new DataGridViewColumn();
                    sortOrder = AddedErrors.Columns[0]; // Column name or index value or Datagridcolumn value
                    AddedErrors.Sort(sortOrder, ListSortDirection.Ascending);
                }
                #endregion
            }
        }
       /// <summary>
        /// Extract the saved user interface menu collection saved elements
       /// </summary>
       /// <param name="user_int"></param>
        void ExtractUserInterface(UserInterface_t user_int)
        {
            // A null interface skips the menu restore but still resets the menu id field below.
            if (user_int != null)
            {
                // Stored before populating, because PopulateMenuCollectionFields reads only the
                // userInterface field.
                userInterface = user_int;
                PopulateMenuCollectionFields();
            }
            // The menu id box is always reset to its prefix, whether or not a user interface was
            // loaded.
            MenuId.Text = "M_";
        }

       /// <summary>
       /// Fill up the required fields and datagridviews
       /// </summary>
       void PopulateMenuCollectionFields()
        {
            // Sorts the stored list itself, not a copy, so a later save writes the menus in this
            // order. String CompareTo is culture-aware. With it, "M_10" sorts before "M_2" because
            // '1' precedes '2'.
            userInterface.MenuCollection.Sort(delegate(Menu_t x, Menu_t y)
            {
                return x.id.CompareTo(y.id);
            });

            for (int i = 0; i < userInterface.MenuCollection.Count; i++)
            {
                // Each menu's order is initialised before its id is shown in the tree or combo
                // boxes.
                userInterface.MenuCollection[i].InitializeOrder();
                // Each menu id becomes a top-level node of the added-menus tree.
                AddedMenusGridView.Nodes.Add(userInterface.MenuCollection[i].id);
                AddToMenuIdCombobox(userInterface.MenuCollection[i].id);
                // Records the id as taken in the menu id list. This list is separate from
                // _used_id_names.
                _used_menuids.Add(userInterface.MenuCollection[i].id);
            }
            #region Maintenance Role
            // Each role's menu set is optional, and so is each of its four menus. A missing entry
            // leaves that combo box selection unchanged.
            if (userInterface.MaintenanceRoleMenuSet != null)
            {
                // Selections are made after the loop above has passed every menu id to
                // AddToMenuIdCombobox, so the saved menuid can be matched.
                if (userInterface.MaintenanceRoleMenuSet.IdentificationMenu != null)
                    MRMSidentification.SelectedItem = userInterface.MaintenanceRoleMenuSet.IdentificationMenu.menuid;

                if (userInterface.MaintenanceRoleMenuSet.ObservationMenu != null)
                    MRMObservation.SelectedItem = userInterface.MaintenanceRoleMenuSet.ObservationMenu.menuid;

                if (userInterface.MaintenanceRoleMenuSet.ParameterMenu != null)
                    MRMparameter.SelectedItem = userInterface.MaintenanceRoleMenuSet.ParameterMenu.menuid;

                if (userInterface.MaintenanceRoleMenuSet.DiagnosisMenu != null)
                    MRMdiagnosis.SelectedItem = userInterface.MaintenanceRoleMenuSet.DiagnosisMenu.menuid;
            }
            #endregion
            #region Observer Role
            // Same pattern for the observer role: each present menu reference selects its menuid
            // in the matching combo box.
            if (userInterface.ObserverRoleMenuSet != null)
            {
                if (userInterface.ObserverRoleMenuSet.IdentificationMenu != null)
                    IdentificationMenu.SelectedItem = userInterface.ObserverRoleMenuSet.IdentificationMenu.menuid;

                if (userInterface.ObserverRoleMenuSet.ObservationMenu != null)
                    observationMenu.SelectedItem = userInterface.ObserverRoleMenuSet.ObservationMenu.menuid;

                if (userInterface.ObserverRoleMenuSet.ParameterMenu != null)
                    parameterMenu.SelectedItem = userInterface.ObserverRoleMenuSet.ParameterMenu.menuid;

                if (userInterface.ObserverRoleMenuSet.DiagnosisMenu != null)
                    diagnosisMenu.SelectedItem = userInterface.ObserverRoleMenuSet.DiagnosisMenu.menuid;
            }
            #endregion
            #region Specialist Role
            // Same pattern for the specialist role's four menu references.
            if (userInterface.SpecialistRoleMenuSet != null)
            {
                if (userInterface.SpecialistRoleMenuSet.IdentificationMenu != null)
                    SRMSidentification.SelectedItem = userInterface.SpecialistRoleMenuSet.IdentificationMenu.menuid;

                if (userInterface.SpecialistRoleMenuSet.ObservationMenu != null)
                    SRMSobservation.SelectedItem = userInterface.SpecialistRoleMenuSet.ObservationMenu.menuid;

                if (userInterface.SpecialistRoleMenuSet.ParameterMenu != null)
                    SRMSparameter.SelectedItem = userInterface.SpecialistRoleMenuSet.ParameterMenu.menuid;

                if (userInterface.SpecialistRoleMenuSet.DiagnosisMenu != null)
                    SRMSdiagnosis.SelectedItem = userInterface.SpecialistRoleMenuSet.DiagnosisMenu.menuid;
            }
            #endregion
            // The process data reference grid is rebuilt from
            // userInterface.ProcessDataRefCollection after PopulateProcessDataRefCollection has
            // run.
            PopulateProcessDataRefCollection();
            // Clearing first keeps a repeated load from leaving duplicate rows.
            ProcessDataRefsGridView.Rows.Clear();
            for (int i = 0; i < userInterface.ProcessDataRefCollection.Count; i++)
                ProcessDataRefsGridView.Rows.Add(userInterface.ProcessDataRefCollection[i].processDataId);
            // Leaves no row selected after the rebuild.
            DeselectDatagridView(ProcessDataRefsGridView);
        }
        #endregion

        #region Event Handling

        #region Menu page

        /// <summary>
        /// Edit the selected menu
        /// </summary>
        void EditMenuButton_Click(object sender, EventArgs e)
        {
            // Clears old messages so only errors from this attempt are shown.
            errorRTB.ResetText();
            // Editing needs a selected node in the menu tree; otherwise only an error message is
            // written.
            if (AddedMenusGridView.SelectedNode != null)
            {
                // The wizard is reset before editing begins. The buttons below then lock out new,
                // edit and delete, so only one menu is edited at a time.
                ResetMenuWizard();
                btnNewMenu.Enabled = false;
                MenuCollectionWizard.Enabled = true;
                EditMenuButton.Enabled = false;
                DeletMenu.Enabled = false;
                CancelEditMenuButton.Enabled = true;
                // Hands the cancel button, the save button and the menu tree to
                // AddToSaveMenuCollection.
                AddToSaveMenuCollection(CancelEditMenuButton, SaveMenu, AddedMenusGridView);
                // The tree is disabled while editing so the selected menu can't change mid-edit.
                AddedMenusGridView.Enabled = false;

                // The suspend/resume pair makes the references list run one layout pass.
                AddedReferences.SuspendLayout();
                AddedReferences.ResumeLayout();
            }
            else WriteError("Please first select one menu for editing!", true);
        }
        #endregion
        #region Device Variables

        #region id Handling Management
        /// <summary>
        /// Add the new id to the list of used ids
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Return true if the id wasn't an used id</returns>
        bool AddIDtoUsed(string id)
        {
            // Linear search with ordinary string equality, so ids differing only in case count as
            // different.
            if (_used_id_names.Exists(x => x == id))
                return false;
            else
            {
                // The id is recorded and true is returned; a duplicate returns false without
                // changing the list.
                _used_id_names.Add(id);
                return true;
            }
        }

        /// <summary>
        /// Delete a used id from the list of used ids
        /// </summary>
        /// <param name="id"></param>
        void DeletIDfromUsed(string id)
        {
            // List.Remove drops only the first match and does nothing for an id that isn't in the
            // list.
            _used_id_names.Remove(id);
        }

        /// <summary>
        /// Gathers every id from the loaded sections into _used_id_names. Because AddIDtoUsed
        /// ignores an id already in the list, running this again adds nothing twice. The false
        /// results are ignored, so ids repeated across sections are not reported.
        /// </summary>
        void PopulateUsedIds()
        {
            if (datatype_collection != null)
            {
                for (int i = 0; i < datatype_collection.datatypes.Count; i++)
                    AddIDtoUsed(datatype_collection.datatypes[i].id);
            }
            if (variable_collection != null)
            {
                for (int i = 0; i < variable_collection.variables.Count; i++)
                    AddIDtoUsed(variable_collection.variables[i].id);
            }
            if (userInterface != null)
            {
                for (int i = 0; i < userInterface.MenuCollection.Count; i++)
                    AddIDtoUsed(userInterface.MenuCollection[i].id);
            }
            // The overlay contributes one id.
            if (direct_parameter_overlay != null)
                AddIDtoUsed(direct_parameter_overlay.id);
            // Each process data entry adds its own id and, when present, the ids of its input and
            // output parts.
            if (proces_data_collection != null)
            {
                for (int i = 0; i < proces_data_collection.processdata.Count; i++)
                {
                    AddIDtoUsed(proces_data_collection.processdata[i].id);
                    if (proces_data_collection.processdata[i].processdatain != null)
                        AddIDtoUsed(proces_data_collection.processdata[i].processdatain.id);
                    if (proces_data_collection.processdata[i].processdataout != null)
                        AddIDtoUsed(proces_data_collection.processdata[i].processdataout.id);
                }
            }
        }
        /// <summary>
        /// Same collection as PopulateUsedIds except that menu ids are left out.
        /// </summary>
        void PopulateUsedIdLevel3()
        {
            if (datatype_collection != null)
            {
                for (int i = 0; i < datatype_collection.datatypes.Count; i++)
                    AddIDtoUsed(datatype_collection.datatypes[i].id);
            }
            if (variable_collection != null)
            {
                for (int i = 0; i < variable_collection.variables.Count; i++)
                    AddIDtoUsed(variable_collection.variables[i].id);
            }
            
            if (direct_parameter_overlay != null)
                AddIDtoUsed(direct_parameter_overlay.id);
            if (proces_data_collection != null)
            {
                for (int i = 0; i < proces_data_collection.processdata.Count; i++)
                {
                    AddIDtoUsed(proces_data_collection.processdata[i].id);
                    if (proces_data_collection.processdata[i].processdatain != null)
                        AddIDtoUsed(proces_data_collection.processdata[i].processdatain.id);
                    if (proces_data_collection.processdata[i].processdataout != null)
                        AddIDtoUsed(proces_data_collection.processdata[i].processdataout.id);
                }
            }
        }
        #endregion

        /// <summary>
        /// Check if all the datatypes are used, the unused ones are written to the error output
        /// </summary>
        bool CheckUnusedDatatypes()
        {
            // Collects the ids of datatypes that none of the four lookups below finds referenced.
            List<string> ids = new List<string>();
            for (int i = 0; i < datatype_collection.datatypes.Count; i++)
            {
                // A datatype counts as unused only when all four lookups return false. Those
                // lookups read variable_collection, proces_data_collection and
                // direct_parameter_overlay without null checks, so all three must be set.
                if (!UsedInVariableCollection(datatype_collection.datatypes[i].id)
                   && !UsedInProcessDataCollection(datatype_collection.datatypes[i].id)
                && !UsedInDirectParameterOverlay(datatype_collection.datatypes[i].id)
                    && !UsedInDatatypeCollection(datatype_collection.datatypes[i].id))
                    ids.Add(datatype_collection.datatypes[i].id);
            }
            // Each unused id is written to the error output and false is returned; true means
            // every datatype is referenced somewhere.
            if (ids.Count != 0)
            {
                for (int i = 0; i < ids.Count; i++)
                {
                    // Each id is written on its own line, with false passed as the second
                    // argument.
                    WriteError((ids[i] + "\n"), false);
                }
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Check if the datatype is used in the variables, process data collection or direct parameter overlay or in the datatype collection
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        bool UsedInVariableCollection(string id)
        {
            // Each variable's data is checked in three shapes: a direct datatype reference, an
            // array whose element type is a reference, or a record whose items are references.
            for (int i = 0; i < variable_collection.variables.Count; i++)
            {
                if (variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                {
                    if (((DatatypeRef_t)variable_collection.variables[i].data.data).datatypeId == id)
                        return true;
                }
                else
                    if (variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                {
                    // Only arrays whose element type is a reference carry a datatype id; arrays of
                    // simple types are skipped.
                    if (((ArrayT_t)variable_collection.variables[i].data.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                    {

                        // The array's data is cast to DatatypeRef_t only after its element type
                        // was checked to be a reference.
                        if (((DatatypeRef_t)((ArrayT_t)variable_collection.variables[i].data.data).data).datatypeId == id)
                            return true;
                    }
                }
                else
                    if (variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                {
                    // Every item of a record is checked; a single referencing item is enough to
                    // return true.
                    for (int j = 0; j < ((RecordT_t)variable_collection.variables[i].data.data).record_items.Count; j++)
                    {
                        RecordItem_t r = ((RecordT_t)variable_collection.variables[i].data.data).record_items[j];
                        if (r.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                        {
                            if (((DatatypeRef_t)r.data).datatypeId == id)
                                return true;
                        }
                    }
                }
            }
            // No variable refers to the id.
            return false;
        }
        bool UsedInProcessDataCollection(string id)
        {
            // Checks both directions of every process data entry with the same three shapes used
            // for variables.
            for (int i = 0; i < proces_data_collection.processdata.Count; i++)
            {
                // Input and output are each optional, and a missing one is skipped.
                if (proces_data_collection.processdata[i].processdatain != null)
                {
                    if (proces_data_collection.processdata[i].processdatain.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                    {
                        if (((DatatypeRef_t)proces_data_collection.processdata[i].processdatain.datatype.data).datatypeId == id)
                            return true;
                    }
                    else
                        if (proces_data_collection.processdata[i].processdatain.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                    {
                        // The && short-circuits, so the array data is cast to DatatypeRef_t only
                        // when its element type is a reference.
                        if (((ArrayT_t)proces_data_collection.processdata[i].processdatain.datatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF
                            && ((DatatypeRef_t)((ArrayT_t)proces_data_collection.processdata[i].processdatain.datatype.data).data).datatypeId == id)
                            return true;
                    }
                    else
                        if (proces_data_collection.processdata[i].processdatain.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                    {
                        for (int j = 0; j < ((RecordT_t)proces_data_collection.processdata[i].processdatain.datatype.data).record_items.Count; j++)
                        {
                            RecordItem_t r = ((RecordT_t)proces_data_collection.processdata[i].processdatain.datatype.data).record_items[j];
                            if (r.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                            {
                                if (((DatatypeRef_t)r.data).datatypeId == id)
                                    return true;
                            }
                        }
                    }
                }
                // The output side repeats the input checks on processdataout.
                if (proces_data_collection.processdata[i].processdataout != null)
                {
                    if (proces_data_collection.processdata[i].processdataout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                    {
                        if (((DatatypeRef_t)proces_data_collection.processdata[i].processdataout.datatype.data).datatypeId == id)
                            return true;
                    }
                    else
                        if (proces_data_collection.processdata[i].processdataout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                    {
                        if (((ArrayT_t)proces_data_collection.processdata[i].processdataout.datatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF
                            && ((DatatypeRef_t)((ArrayT_t)proces_data_collection.processdata[i].processdataout.datatype.data).data).datatypeId == id)
                            return true;
                    }
                    else
                        if (proces_data_collection.processdata[i].processdataout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                    {
                        for (int j = 0; j < ((RecordT_t)proces_data_collection.processdata[i].processdataout.datatype.data).record_items.Count; j++)
                        {
                            RecordItem_t r = ((RecordT_t)proces_data_collection.processdata[i].processdataout.datatype.data).record_items[j];
                            if (r.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                            {
                                if (((DatatypeRef_t)r.data).datatypeId == id)
                                    return true;
                            }
                        }
                    }
                }

            }
            // Neither direction of any process data entry refers to the id.
            return false;
        }
        bool UsedInDirectParameterOverlay(string id)
        {
            // The overlay object must exist. Only its data may be null, and then it references
            // nothing.
            if (direct_parameter_overlay.data != null)
            {
                if (direct_parameter_overlay.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                {
                    if (((DatatypeRef_t)direct_parameter_overlay.data.data).datatypeId == id)
                        return true;
                }
                else
                    if (direct_parameter_overlay.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                {
                    // As elsewhere, the element type is checked before the cast to DatatypeRef_t.
                    if (((ArrayT_t)direct_parameter_overlay.data.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF
                        && ((DatatypeRef_t)((ArrayT_t)direct_parameter_overlay.data.data).data).datatypeId == id)
                        return true;
                }
                else
                    if (direct_parameter_overlay.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                {
                    // Each record item of the overlay is checked for a reference to the id.
                    for (int i = 0; i < ((RecordT_t)direct_parameter_overlay.data.data).record_items.Count; i++)
                    {
                        RecordItem_t r = ((RecordT_t)direct_parameter_overlay.data.data).record_items[i];
                        if (r.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                        {
                            if (((DatatypeRef_t)r.data).datatypeId == id)
                                return true;
                        }
                    }
                }
            }
            // The overlay does not refer to the id.
            return false;
        }
        bool UsedInDatatypeCollection(string id)
        {
            // Only array and record datatypes are examined; a collection entry that is itself a
            // direct reference is not checked.
            for (int i = 0; i < datatype_collection.datatypes.Count; i++)
            {
                if (datatype_collection.datatypes[i].e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                {
                    // An array datatype whose elements reference the id counts as a use.
                    if (((ArrayT_t)datatype_collection.datatypes[i].data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF
                        && ((DatatypeRef_t)((ArrayT_t)datatype_collection.datatypes[i].data).data).datatypeId == id)
                        return true;
                }
                else
                    if (datatype_collection.datatypes[i].e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                {
                    // Record datatypes are searched item by item for a reference to the id.
                    for (int j = 0; j < ((RecordT_t)datatype_collection.datatypes[i].data).record_items.Count; j++)
                    {
                        RecordItem_t r = ((RecordT_t)datatype_collection.datatypes[i].data).record_items[j];
                        if (r.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                        {
                            if (((DatatypeRef_t)r.data).datatypeId == id)
                                return true;
                        }
                    }
                }

            }
            // No datatype in the collection refers to the id.
            return false;
        }
        #endregion
        #region Device Data
        private void indexConfig2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null occurs when nothing is selected; the check is skipped then.
            if (indexConfig2.SelectedItem != null)
            {
                // When the placeholder entry is selected, the test value is forced to "0".
                if (indexConfig2.SelectedItem.ToString() == "16 bit indices aren't supported")
                    testValueConfig2.Text = "0";
            }
        }
        #endregion
        #region Buttons
        bool MessageBoxAnswer()
        {
            // Returns true only when the user answers Yes; No gives false.
            DialogResult result = MessageBox.Show("If you go back a step, the entered values will be cleared from the actual step.\nAre you sure to go back a step?", "Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
                return true;
            else return false;
        }
        /// <summary>
        /// Check the created IODD
        /// </summary>
        private void IODDchecker_Click(object sender, EventArgs e)
        {
            // The checker can run only after an IODD file has been generated and its path
            // recorded.
            if (iodd_path_v11 != null)
            {
                string version = null;
                // A fixed version string is passed to the checker together with the path.
                version = "V1.1.1.0";
                Form4 checkerForm = new IODD_PARSER_V2.Form4(iodd_path_v11, version);
                // Modal, so the main form waits until the checker window is closed.
                checkerForm.ShowDialog();
            }
            else
            {
                // Shown when no IODD path is set yet.
                System.Windows.Forms.MessageBox.Show("IODD hasn't been generated.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Settings
        private void CopyPrimaryLanguageTextButton_Click(object sender, EventArgs e)
        {
            TextNewLanguageTextBox.ResetText();
            // Replaces the new-language text with the current English text.
            TextNewLanguageTextBox.Text = TextEnglish.Text;
        }
        #endregion
        #region Save project
        /// <summary>
        /// Writes the project to a file the user picks. The file name is remembered in
        /// projectDefaultLocation for later quick saves. The dialog also updates the saved-level
        /// label and the window title. Saving is refused at level 0. Away from the end tab the user
        /// must confirm, because steps after the current one are not saved. The higher the level,
        /// the more form fields go into the ObjectVariables object.
        /// </summary>
        void saveProjectAs()
        {
            string version = string.Format("version {0}", Assembly.GetEntryAssembly().GetName().Version);

            bool SaveFile = false;
            string SaveFileName = null;
            // Level 0 means no step has data to save; only an error message is written.
            if (saving_level != SAVE_LEVEL_t.SAVE_LEVEL_0)
            {
                DialogResult result = DialogResult.Yes;
                // On the end tab no warning is shown and result stays Yes.
                if (tabControl1.SelectedTab != EndTab)
                    result = MessageBox.Show("All possible entered data will be lost from the following steps. Are you sure to save the project from this step?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    saveFileDialog1.Filter = "IODD Designer Prjects Files (*.ioddprj)|*.ioddprj";
                    saveFileDialog1.Title = "Save IO-Link Device Description";
                    // Clears the last name so the dialog opens without a preset file name.
                    saveFileDialog1.FileName = "";

                    DialogResult saveResult = saveFileDialog1.ShowDialog();
                    // A cancelled dialog or an empty name leaves SaveFile false, and nothing is
                    // written.
                    if (saveResult == DialogResult.OK && saveFileDialog1.FileName != "")
                    {
                        // SaveFileName starts as null, and appending a string to null gives just
                        // that string, so this holds the chosen path.
                        SaveFileName += saveFileDialog1.FileName;
                        // Later calls to saveProject write to this path without asking again.
                        projectDefaultLocation = saveFileDialog1.FileName;
                        SaveFile = true;
                        SavedLevelText.Text = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                        // The window title shows the header text followed by the saved file name
                        // with its extension.
                        this.Text = HEADER_TEXT + " - " + Path.GetFileName(saveFileDialog1.FileName);
                    }
                    if (SaveFile)
                    {
                        // Built from the selected indexes of three combo boxes and the M-sequence
                        // capability text. Empty or non-numeric text in mscBox makes
                        // Convert.ToInt16 throw before the file is opened.
                        MsequenceParameter_t msp = new MsequenceParameter_t(ISDUcomboBox.SelectedIndex, OperateTypecomboBox.SelectedIndex, PreOperateTypecomboBox.SelectedIndex, Convert.ToInt16(mscBox.Text));
                        // Level 1 saves only features, M-sequence parameters, IODD version,
                        // process data operate type, compatibility and version text.
                        // CompatibleWithComboBox must have a selection at every level.
                        if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_1)
                        {
                            saveObjectVariables = new ObjectVariables(features, msp,
                                IODD_version, _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString(), version);
                        }
                        // Level 2 adds identity, document info, logos, symbols, the vendor logo
                        // with its path, and all data collections and the overlay.
                        if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_2)
                        {
                            ImageWithName_t vendor_logo = new ImageWithName_t();
                            vendor_logo.image = Vendor_Logo;
                            vendor_logo.path = vendor_logo_image_path;
                            saveObjectVariables = new ObjectVariables(features, msp,
                                IODD_version, device_identity, document_info, device_Logos, device_Symbols, vendor_logo,
                                datatype_collection, variable_collection, proces_data_collection, event_collection, error_collection, direct_parameter_overlay,
                                    _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString(), version);
                            // Level 2 sets saved_level explicitly after construction; the other
                            // branches do not.
                            saveObjectVariables.saved_level = SAVE_LEVEL_t.SAVE_LEVEL_2;

                        }
                        // Level 3 passes the same arguments as level 2.
                        if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_3)
                        {
                            ImageWithName_t vendor_logo = new ImageWithName_t();
                            vendor_logo.image = Vendor_Logo;
                            vendor_logo.path = vendor_logo_image_path;
                            saveObjectVariables = new ObjectVariables(features, msp,
                                IODD_version, device_identity, document_info, device_Logos, device_Symbols, vendor_logo, datatype_collection, variable_collection, proces_data_collection,
                                event_collection, error_collection, direct_parameter_overlay, _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString()
                                    , version);
                        }

                        // Level 4 adds the communication network profile and the connection
                        // symbols.
                        if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_4)
                        {
                            ImageWithName_t vendor_logo = new ImageWithName_t();
                            vendor_logo.image = Vendor_Logo;
                            vendor_logo.path = vendor_logo_image_path;
                            saveObjectVariables = new ObjectVariables(features, msp,
                                IODD_version, device_identity, document_info, device_Logos, device_Symbols, vendor_logo, datatype_collection, variable_collection, proces_data_collection,
                                event_collection, error_collection, direct_parameter_overlay, commnetwork,
                                connection_symbols, _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString(), version);
                        }
                        // Level 5 adds the user interface with its menus and role menu sets.
                        if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_5)
                        {
                            ImageWithName_t vendor_logo = new ImageWithName_t();
                            vendor_logo.image = Vendor_Logo;
                            vendor_logo.path = vendor_logo_image_path;
                            saveObjectVariables = new ObjectVariables(features, msp,
                                IODD_version, device_identity, document_info, device_Logos, device_Symbols, vendor_logo,
                                datatype_collection, variable_collection, proces_data_collection,
                                event_collection, error_collection, direct_parameter_overlay, commnetwork,
                                connection_symbols, userInterface, _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString(), version);
                        }
                        // Level 6 adds the available and the added languages.
                        if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_6)
                        {
                            ImageWithName_t vendor_logo = new ImageWithName_t();
                            vendor_logo.image = Vendor_Logo;
                            vendor_logo.path = vendor_logo_image_path;
                            saveObjectVariables = new ObjectVariables(features, msp,
                                IODD_version, device_identity, document_info, device_Logos, device_Symbols, vendor_logo,
                                datatype_collection, variable_collection, proces_data_collection,
                                event_collection, error_collection, direct_parameter_overlay, commnetwork,
                                connection_symbols, userInterface, _languages, _added_languages, _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString(), version);
                        }

                        #region Binary Serialization
                        // FileMode.Create replaces an existing file of the same name.
                        using (Stream stream = File.Open(SaveFileName, FileMode.Create))
                        {
                            BinaryFormatter bformatter = new BinaryFormatter();
                            // The whole ObjectVariables graph is written in one binary
                            // serialization call.
                            bformatter.Serialize(stream, saveObjectVariables);
                            stream.Close();
                        }
                        #endregion Binary Serialization

                        // Shown only after serialization returns without throwing.
                        MessageBox.Show("The Project has been saved!", "Information",
                                                       MessageBoxButtons.OK,
                                                       MessageBoxIcon.Information);
                    }
                }//if (result == DialogResult.Yes)
            }
            else WriteError("There is nothing to save, please go forward!", true);
        }
        /// <summary>
        /// Quick save: overwrites the remembered project file without a dialog. It builds the same
        /// level-dependent ObjectVariables as saveProjectAs. Unlike saveProjectAs, it does not warn
        /// about later steps and does not change the title.
        /// </summary>
        void saveProject()
        {
            string version = Assembly.GetEntryAssembly().GetName().Version.ToString();
            string SaveFileName = projectDefaultLocation;
            // With no remembered path the full Save As flow runs instead. That flow makes its own
            // level check and shows its own warnings.
            if (this.projectDefaultLocation == null)
            {
                saveProjectAs();
            }
            else
            {
                // Level 0 still means there is nothing to save.
                if (saving_level != SAVE_LEVEL_t.SAVE_LEVEL_0)
                {
                    // Same construction as in saveProjectAs; mscBox must hold a number that fits
                    // in Int16.
                    MsequenceParameter_t msp = new MsequenceParameter_t(ISDUcomboBox.SelectedIndex, OperateTypecomboBox.SelectedIndex, PreOperateTypecomboBox.SelectedIndex, Convert.ToInt16(mscBox.Text));
                    if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_1)
                    {
                        saveObjectVariables = new ObjectVariables(features, msp,
                            IODD_version, _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString()
                                , version);
                    }
                    if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_2)
                    {
                        ImageWithName_t vendor_logo = new ImageWithName_t();
                        vendor_logo.image = Vendor_Logo;
                        vendor_logo.path = vendor_logo_image_path;
                        saveObjectVariables = new ObjectVariables(features, msp,
                            IODD_version, device_identity, document_info, device_Logos, device_Symbols, vendor_logo,
                            datatype_collection, variable_collection, proces_data_collection, event_collection, error_collection, direct_parameter_overlay,
                                _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString(), version);
                        saveObjectVariables.saved_level = SAVE_LEVEL_t.SAVE_LEVEL_2;
                    }
                    if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_3)
                    {
                        ImageWithName_t vendor_logo = new ImageWithName_t();
                        vendor_logo.image = Vendor_Logo;
                        vendor_logo.path = vendor_logo_image_path;
                        saveObjectVariables = new ObjectVariables(features, msp,
                            IODD_version, device_identity, document_info, device_Logos, device_Symbols, vendor_logo, datatype_collection, variable_collection, proces_data_collection,
                            event_collection, error_collection, direct_parameter_overlay, _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString()
                                , version);
                    }

                    if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_4)
                    {
                        ImageWithName_t vendor_logo = new ImageWithName_t();
                        vendor_logo.image = Vendor_Logo;
                        vendor_logo.path = vendor_logo_image_path;
                        saveObjectVariables = new ObjectVariables(features, msp,
                            IODD_version, device_identity, document_info, device_Logos, device_Symbols, vendor_logo,
                            datatype_collection, variable_collection, proces_data_collection,
                            event_collection, error_collection, direct_parameter_overlay, commnetwork,
                            connection_symbols, _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString(), version);
                    }
                    if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_5)
                    {
                        ImageWithName_t vendor_logo = new ImageWithName_t();
                        vendor_logo.image = Vendor_Logo;
                        vendor_logo.path = vendor_logo_image_path;
                        saveObjectVariables = new ObjectVariables(features, msp,
                            IODD_version, device_identity, document_info, device_Logos, device_Symbols, vendor_logo,
                            datatype_collection, variable_collection, proces_data_collection,
                            event_collection, error_collection, direct_parameter_overlay, commnetwork,
                            connection_symbols, userInterface, _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString(),
                            version);
                    }
                    if (saving_level == SAVE_LEVEL_t.SAVE_LEVEL_6)
                    {
                        ImageWithName_t vendor_logo = new ImageWithName_t();
                        vendor_logo.image = Vendor_Logo;
                        vendor_logo.path = vendor_logo_image_path;
                        saveObjectVariables = new ObjectVariables(features, msp,
                            IODD_version, device_identity, document_info, device_Logos, device_Symbols, vendor_logo,
                            datatype_collection, variable_collection, proces_data_collection,
                            event_collection, error_collection, direct_parameter_overlay, commnetwork,
                            connection_symbols, userInterface, _languages, _added_languages, _pdoperate_type, CompatibleWithComboBox.SelectedItem.ToString(),
                            version);
                    }

                    #region Binary Serialization
                    // Truncates and rewrites the remembered file in place.
                    using (Stream stream = File.Open(SaveFileName, FileMode.Create))
                    {
                        BinaryFormatter bformatter = new BinaryFormatter();
                        bformatter.Serialize(stream, saveObjectVariables);
                    }
                    #endregion Binary Serialization

                    // Confirms the save only after serialization has finished.
                    MessageBox.Show("The Project has been saved!", "Information",
                                                   MessageBoxButtons.OK,
                                                   MessageBoxIcon.Information);

                }
                else WriteError("There is nothing to save, please go forward!", true);
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
