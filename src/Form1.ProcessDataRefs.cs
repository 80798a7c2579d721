/*
 * Drives several wizard-style panels of the form. It fills the process-data condition subindex
 * list from a variable's type, filters typed characters in numeric boxes, and clears the process
 * data in and out types. It also steps through the new communication connection wizard and builds
 * a process data reference: first a process data entry, then a display format, then the gradient,
 * offset, unit code and x value fields that format allows. The reference flow keeps state in form
 * fields. ProcessDataRefIds_SelectedIndexChanged sets _ref_processdata and
 * _choosed_procdata_inout, and PDrefNext_Click and PDIDisplayFormat_SelectedIndexChanged read
 * _choosed_procdata_inout later, so the selection handler must run first. REF types are resolved
 * through datatype_collection by id, and ArrayT types are handled through their element type,
 * mostly by recursive calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        #region PDcondition functions

        /// <summary>
        /// PD in or out SelectedIndexChanged function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PdconditionVariableIds_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the condition hints for the chosen variable. The info text is cleared first
            // so a later choice never shows a stale datatype line, then the branch below writes
            // the new one. PDCValue is only ever set to enabled in this method, never disabled.
            conditionInfo.ResetText();
            // SelectedItem is null when the list has no selection, for example after its items are
            // cleared; then only the info reset above happens.
            if (PdconditionVariableIds.SelectedItem != null)
            {
                // "Not selected" is a placeholder entry in the list; choosing it leaves the info
                // box empty and the subindex list exactly as it was.
                if (PdconditionVariableIds.SelectedItem.ToString() != "Not selected")
                {
                    // The subindex list is emptied and locked before any type branch, so a
                    // variable that is not a record leaves it empty and disabled.
                    PDCSubindex.Items.Clear();
                    PDCSubindex.Enabled = false;
                    // The variable is looked up by the id text shown in the list; Find returns the
                    // first variable whose id matches.
                    Variable_t_v11 _var = variable_collection.variables.Find(x => x.id == PdconditionVariableIds.SelectedItem.ToString());
                    // A RecordT variable is conditioned on one of its items, so the subindex list
                    // is filled. A boolean or integer variable is conditioned directly, so the
                    // value box is enabled instead.
                    if (_var.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                    {
                        conditionInfo.Text = "Datatype of the variable: RecordT";
                        PDCSubindex.Enabled = true;
                        // Only items whose type is BooleanT, IntegerT or UIntegerT, directly or
                        // through one REF step, are offered. For example, a record with subindex 1
                        // BooleanT, 2 StringT and 3 a REF to a UIntegerT type yields the list 1,
                        // 3.
                        for (int i = 0; i < ((RecordT_t)_var.data.data).record_items.Count; i++)
                        {
                            if ((((RecordT_t)_var.data.data).record_items[i].simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT || ((RecordT_t)_var.data.data).record_items[i].simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT || ((RecordT_t)_var.data.data).record_items[i].simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT) || ((RecordT_t)_var.data.data).record_items[i].simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                            {
                                // A REF item holds a DatatypeRef_t in its data, which names the
                                // target type by id; that target is looked up and its kind decides
                                // whether the subindex is added.
                                if (((RecordT_t)_var.data.data).record_items[i].simpledatatype != E_DATA_TYPE_t.E_DATA_TYPE_REF)
                                    PDCSubindex.Items.Add(((RecordT_t)_var.data.data).record_items[i].subindex);
                                else
                                {
                                    Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)((RecordT_t)_var.data.data).record_items[i].data).datatypeId);
                                    // Only one REF step is followed here: a target that is itself
                                    // a REF, or of any other kind, leaves the item out of the
                                    // list.
                                    if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT || datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT || datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                    {
                                        PDCSubindex.Items.Add(((RecordT_t)_var.data.data).record_items[i].subindex);
                                    }
                                }
                            }
                        }
                    }
                    else if (_var.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT)
                    {
                        conditionInfo.Text = "Datatype of the variable: BooleanT";
                        PDCValue.Enabled = true;
                    }
                    else if (_var.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                    {
                        conditionInfo.Text = "Datatype of the variable: IntegerT";
                        PDCValue.Enabled = true;
                    }
                    else if (_var.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                    {
                        conditionInfo.Text = "Datatype of the variable: UIntegerT";
                        PDCValue.Enabled = true;
                    }
                    else if (_var.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                    {
                        // A REF variable is resolved one step through datatype_collection. If no
                        // type has that id, nothing is written, so the info box stays empty and
                        // the subindex list stays cleared and disabled.
                        Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)_var.data.data).datatypeId);
                        if (datatype != null)
                        {
                            // The resolved type is handled like a direct one: a RecordT fills the
                            // subindex list by the same item rules, a single boolean or integer
                            // type enables the value box, and any other kind writes nothing.
                            if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                            {
                                conditionInfo.Text = "Datatype of the variable: RecordT";
                                PDCSubindex.Enabled = true;
                                for (int i = 0; i < ((RecordT_t)datatype.data).record_items.Count; i++)
                                {
                                    if ((((RecordT_t)datatype.data).record_items[i].simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT || ((RecordT_t)datatype.data).record_items[i].simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT || ((RecordT_t)datatype.data).record_items[i].simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT) || ((RecordT_t)datatype.data).record_items[i].simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                                    {
                                        if (((RecordT_t)datatype.data).record_items[i].simpledatatype != E_DATA_TYPE_t.E_DATA_TYPE_REF)
                                            PDCSubindex.Items.Add(((RecordT_t)datatype.data).record_items[i].subindex);
                                        else
                                        {
                                            // A REF item inside the referenced record is kept only
                                            // if its target exists and is BooleanT, IntegerT or
                                            // UIntegerT.
                                            Datatype_t datatype1 = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)((RecordT_t)datatype.data).record_items[i].data).datatypeId);
                                            if (datatype1 != null)
                                            {
                                                if (datatype1.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT || datatype1.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT || datatype1.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                                                {
                                                    PDCSubindex.Items.Add(((RecordT_t)datatype.data).record_items[i].subindex);
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            else if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT)
                            {
                                conditionInfo.Text = "Datatype of the variable: BooleanT";
                                PDCValue.Enabled = true;
                            }
                            else if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT)
                            {
                                conditionInfo.Text = "Datatype of the variable: IntegerT";
                                PDCValue.Enabled = true;
                            }
                            else if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                            {
                                conditionInfo.Text = "Datatype of the variable: UIntegerT";
                                PDCValue.Enabled = true;
                            }
                        }
                    }
                }
            }
        }
        #endregion


        #region DT values keypress

        /// <summary>
        /// SingleValueT datatype single value keypress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTsinglevalue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as Backspace, digits, the decimal point and the minus
            // sign; any other character is swallowed by marking the event handled. The check is
            // per character, so the position and count of '.' and '-' are not checked, and text
            // pasted into the box does not pass through KeyPress.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// ArrayT datatype StepTwo BitLength keypress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ArrayTStep2BitLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same character filter as the single value box: digits, '.', '-' and control keys
            // pass, so typing "8a" leaves "8" in the box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region RecordT datatype key press

        /// <summary>
        /// RecordT datatype recordItem BitLength keypress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RecordItemBitLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same per-character filter for the record item bit length; a key such as 'x' is
            // dropped before it reaches the text.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// RecordT datatype information recordItem Subindex keypress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RecordItemInfoSubindex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter for the record item subindex box, allowing digits, '.', '-' and control
            // keys only.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }

        #endregion

        #region Process data

        #region Form methods

        /// <summary>
        /// Clearing selected process data in datatype function
        /// </summary>
        private void ClearPDinDatatypeFunction()
        {
            // The reference check runs only when the process data already has an id. If
            // CanDeletProcessData reports that it cannot be deleted, clear_processdata_references
            // is raised; this method only sets that flag to true and never back to false.
            if (proces_data.id != null)
            {
                if (!CanDeletProcessData(proces_data.id))
                {
                    clear_processdata_references = true;
                }
            }

            // Dropping the in type clears its info text and re-enables the bit length box, so the
            // bit length can be edited again.
            proces_data.processdatain = null;
            PDinINFO.ResetText();
            PDinBitlength.Enabled = true;
        }

        /// <summary>
        /// Clearing selected process data in datatype button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearPDinDatatype_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link only delegates to the clearing method, which holds all of the logic.
            ClearPDinDatatypeFunction();
        }

        /// <summary>
        /// Clearing selected process data out datatype function
        /// </summary>
        private void ClearPDoutDatatypeFunction()
        {
            
            // Mirrors the in-side clear: the deletion check and flag come first, while proces_data
            // still holds its id, then the out type is dropped.
            if (proces_data.id != null)
            {
                if (!CanDeletProcessData(proces_data.id))
                {
                    clear_processdata_references = true;
                }
            }

            // Clears the out type and its info text, and unlocks the out bit length box for
            // editing.
            proces_data.processdataout = null;
            PDoutINFO.ResetText();
            PDoutBitlength.Enabled = true;
        }

        /// <summary>
        /// Clearing selected process data out datatype button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearPDoutDatatype_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearPDoutDatatypeFunction();
        }

        #endregion

        #region PD ref

        #region Form methods
        /// <summary>
        /// Communication symbol New connection wizard first step next button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewConnectionStep1Next_Click(object sender, EventArgs e)
        {
            // The wizard can only leave step one when at least one product id has been added;
            // otherwise an error is shown and step one stays enabled.
            if (_added_productIds.Count != 0)
            {
                // Only one step group box is enabled at a time, which keeps input confined to the
                // current step.
                NewConnectionStep1.Enabled = false;
                NewConnectionStep2.Enabled = true;
            }
            else
                WriteError("There must be at least one product id referenced!", true);
        }

        /// <summary>
        /// Communication symbol New connection wizard second step back button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConnectionStep2Back_Click(object sender, EventArgs e)
        {
            // Going back asks for confirmation through MessageBoxAnswer. On a yes answer the
            // chosen symbol image is dropped and the name box is disabled, so step two starts over
            // when it is entered again.
            if (MessageBoxAnswer())
            {
                NewConnectionStep1.Enabled = true;
                ConnectionSymbolPictureBox.Image = null;
                NewConnectionStep2.Enabled = false;
                txtConnectionSymbolName.Enabled = false;
            }
        }

        /// <summary>
        /// Communication symbol New connection wizard second step next button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConnectionStep2Next_Click(object sender, EventArgs e)
        {
            // A symbol name is required only when a symbol image has been chosen. For example, an
            // image with an empty name shows an error and stays on step two, while no image with
            // an empty name moves on to step three.
            if (ConnectionSymbolPictureBox.Image != null)
            {
                if (txtConnectionSymbolName.Text != "")
                {
                    ConnectionStep3GB.Enabled = true;
                    NewConnectionStep2.Enabled = false;
                }
                else
                {

                    WriteError("The name of the communication symbol is required!", true);
                }
            }
            else
            {
                // No image chosen: step three opens without checking the name box.
                ConnectionStep3GB.Enabled = true;
                NewConnectionStep2.Enabled = false;
            }
        }

        /// <summary>
        /// Communication symbol New connection wizard third step back button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConnectionStep3Back_Click(object sender, EventArgs e)
        {
            // After confirmation, everything entered in step three is reset: the connection type,
            // the description and all wire settings through Reset_AllWire. The type-specific group
            // box is disabled and hidden before step two is enabled again.
            if (MessageBoxAnswer())
            {
                ConnectionStep3GB.Enabled = false;
                ConnectionTypeComboBox.SelectedItem = null;
                ConnectionDescriptionBox.ResetText();
                Reset_AllWire();
                SpecificConnectionTypeGroupBox.Enabled = false;
                SpecificConnectionTypeGroupBox.Visible = false;
                NewConnectionStep2.Enabled = true;
            }
        }

        /// <summary>
        /// Process data selectecIndex changed function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProcessDataRefIds_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Finds which process data entry owns the selected in or out id, copies that side into
            // _choosed_procdata_inout and writes the datatype hints to PDrefDatatypeInformations.
            // PDrefNext_Click and PDIDisplayFormat_SelectedIndexChanged read
            // _choosed_procdata_inout afterwards.
            if (ProcessDataRefIds.SelectedItem != null)
            {
                // The loop does not stop at the first hit, so if several entries carry the
                // selected id the last one wins. If no entry matches, _ref_processdata keeps
                // whatever it held from an earlier selection, because it is a field and is not
                // reset here.
                for (int pd_num = 0; pd_num < proces_data_collection.processdata.Count; pd_num++)
                {
                    if (proces_data_collection.processdata[pd_num].processdatain != null)
                        if (proces_data_collection.processdata[pd_num].processdatain.id == ProcessDataRefIds.SelectedItem.ToString())
                            _ref_processdata = proces_data_collection.processdata[pd_num];
                    if (proces_data_collection.processdata[pd_num].processdataout != null)
                        if (proces_data_collection.processdata[pd_num].processdataout.id == ProcessDataRefIds.SelectedItem.ToString())
                            _ref_processdata = proces_data_collection.processdata[pd_num];
                }

                if (_ref_processdata != null)
                {
                    // The in side is chosen when its id matches; in every other case the out side
                    // is used, so when both sides carry the selected id the in side wins.
                    if (_ref_processdata.processdatain != null && _ref_processdata.processdatain.id == ProcessDataRefIds.SelectedItem.ToString())
                    {
                        // The datatype is replaced on the object returned by Clone, not on the
                        // stored process data, so later steps see the kind a REF points to. Only
                        // one REF step is taken; the type found may itself be a REF.
                        _choosed_procdata_inout = Clone(_ref_processdata.processdatain);
                        if (_choosed_procdata_inout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                        {
                            Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)_choosed_procdata_inout.datatype.data).datatypeId);
                            _choosed_procdata_inout.datatype = datatype;
                        }
                        // The hints are read from the stored, unresolved datatype, because
                        // ReadInformations resolves a REF itself. For an ArrayT the element kind
                        // is passed, so the hints describe one element; for example, an array of
                        // IntegerT shows the IntegerT table.
                        if(_ref_processdata.processdatain.datatype.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                            ReadInformations(_ref_processdata.processdatain.datatype.e_data_type, PDrefDatatypeInformations, _ref_processdata.processdatain.datatype);
                        else
                            ReadInformations(((ArrayT_t)_ref_processdata.processdatain.datatype.data).simpledatatype, PDrefDatatypeInformations, _ref_processdata.processdatain.datatype);
                    }
                    else
                    {
                        // Out side: the same clone, one-step REF replacement and hint reading as
                        // the in side above.
                        _choosed_procdata_inout = Clone(_ref_processdata.processdataout);
                        if (_choosed_procdata_inout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                        {
                            Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)_choosed_procdata_inout.datatype.data).datatypeId);
                            _choosed_procdata_inout.datatype = datatype;
                        }
                        if (_ref_processdata.processdataout.datatype.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                            ReadInformations(_ref_processdata.processdataout.datatype.e_data_type, PDrefDatatypeInformations, _ref_processdata.processdataout.datatype);
                        else
                            ReadInformations(((ArrayT_t)_ref_processdata.processdataout.datatype.data).simpledatatype, PDrefDatatypeInformations, _ref_processdata.processdataout.datatype);
                    }
                }
            }
        }

        /// <summary>
        /// Read informations about the datatype
        /// </summary>
        /// <param name="e_data_type"></param>
        /// <param name="info"> Richtextbox where need to write out the information</param>
        private void ReadInformations(E_DATA_TYPE_t e_data_type, RichTextBox info, Datatype_t data)
        {
            // Writes a fixed table of the display formats allowed for the given kind, and whether
            // gradient, offset and unit code may be set with each. The box is cleared first so
            // only one table is shown. Kinds with no case here, such as ArrayT, leave the box
            // empty.
            info.ResetText();
            switch (e_data_type)
            {
                // BooleanT allows only the default or decimal format, with no scaling fields.
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    info.AppendText("Datatype: BooleanT \n"
                        + "allowed combinations of displayformat,gradient,unitcode and offset \n"
                        + "--------------------------- \n"
                        + "allowed displayFormat:\n"
                        + "default or Dec \n"
                        + "gradient allowed: no \n"
                        + "offset allowed: no \n"
                        + "unitCode allowed: no \n");
                    break;
                // Integer kinds list two groups: Bin or Hex with no gradient or offset, and the
                // decimal forms with gradient, offset and unit code allowed.
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    info.AppendText("Datatype: UIntegerT \n"
                        + "allowed combinations of displayformat,gradient,unitcode and offset \n"
                        + "---------------------------\n"
                        + "allowed displayFormat:\n"
                        + "Bin or Hex \n"
                        + "gradient allowed: no \n"
                        + "offset allowed: no \n"
                        + "unitCode allowed: no \n"
                        + "--------------------------- \n"
                        + "allowed displayFormat:\n"
                        + "Dec,Dec.x or default \n"
                        + "gradient allowed: yes \n"
                        + "offset allowed: yes \n"
                        + "unitCode allowed: yes \n");
                    break;
                // IntegerT differs from UIntegerT only in allowing a unit code with Bin or Hex.
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    info.AppendText("Datatype: IntegerT \n"
                        + "allowed combinations of displayformat,gradient,unitcode and offset \n"
                        + "--------------------------- \n"
                        + "allowed displayFormat:\n"
                        + "Bin or Hex \n"
                        + "gradient allowed: no \n"
                        + "offset allowed: no \n"
                        + "unitCode allowed: yes \n"
                        + "--------------------------- \n"
                        + "allowed displayFormat:\n"
                        + "Dec,Dec.x or default \n"
                        + "gradient allowed: yes \n"
                        + "offset allowed: yes \n"
                        + "unitCode allowed: yes \n");
                    break;
                // Float32T lists only the decimal forms, each with gradient, offset and unit code
                // allowed.
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    info.AppendText("Datatype: Float32T \n"
                        + "allowed combinations of displayformat,gradient,unitcode and offset \n"
                        + "--------------------------- \n"
                        + "allowed displayFormat:\n"
                        + "Dec,Dec.x or default \n"
                        + "gradient allowed: yes \n"
                        + "offset allowed: yes \n"
                        + "unitCode allowed: yes \n");
                    break;
                // String, octet string and the two time kinds allow only the default format and no
                // scaling fields.
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    info.AppendText("Datatype: StringT \n"
                        + "allowed combinations of displayformat,gradient,unitcode and offset \n"
                        + "--------------------------- \n"
                        + "allowed displayFormat: default \n"
                        + "gradient allowed: no \n"
                        + "offset allowed: no \n"
                        + "unitCode allowed: no \n");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    info.AppendText("Datatype: OctetStringT \n"
                        + "allowed combinations of displayformat,gradient,unitcode and offset \n"
                        + "--------------------------- \n"
                        + "allowed displayFormat: default \n"
                        + "gradient allowed: no \n"
                        + "offset allowed: no \n"
                        + "unitCode allowed: no \n");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    info.AppendText("Datatype: TimeT \n"
                        + "allowed combinations of displayformat,gradient,unitcode and offset \n"
                        + "--------------------------- \n"
                        + "allowed displayFormat: default \n"
                        + "gradient allowed: no \n"
                        + "offset allowed: no \n"
                        + "unitCode allowed: no \n");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    info.AppendText("Datatype: TimeSpanT \n"
                         + "allowed combinations of displayformat,gradient,unitcode and offset \n"
                        + "--------------------------- \n"
                        + "allowed displayFormat: default \n"
                        + "gradient allowed: no \n"
                        + "offset allowed: no \n"
                        + "unitCode allowed: no \n");
                    break;
                // A record gets no format table; the text describes how its items are shown.
                case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                    info.AppendText("Datatype: RecordT \n"
                        + "Display all RecordItems in the order in which they appear in the Record definition, i.e. "
                                       + "with ascending subindices, with their default display format. \n");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    // A REF is resolved one step by id, and the method calls itself with the
                    // target's kind while passing the original data object on.
                    Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)data.data).datatypeId);
                    ReadInformations(datatype.e_data_type, info, data);
                    break;
            }
        }
        
        /// <summary>
        /// Process data ref first step next button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PDrefNext_Click(object sender, EventArgs e)
        {
            try
            {
                // A process data id must be selected; otherwise an error is written and no
                // reference is created.
                if (ProcessDataRefIds.SelectedItem != null)
                {
                    // Each click starts a fresh ProcessDataRef_t holding only the selected id,
                    // replacing any reference built by an earlier click.
                    processDataRef = new ProcessDataRef_t();
                    processDataRef.processDataId = ProcessDataRefIds.SelectedItem.ToString();
                    // _choosed_procdata_inout comes from ProcessDataRefIds_SelectedIndexChanged,
                    // with a REF already replaced one step. A type that is not a record goes
                    // straight to display format selection; a RecordT first needs a subindex, so
                    // its item list is shown instead.
                    if (_choosed_procdata_inout.datatype.e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                    {
                        NextStep1ProcessDataRefFunction(_choosed_procdata_inout.datatype, _choosed_procdata_inout.datatype.e_data_type, NewPDrefGB, ProcessDataInfoGroupBox, PDIDisplayFormat, ProcessDataRefIds);
                    }
                    else
                    {
                        // Every record item subindex is listed in list order, with no filtering by
                        // item type; for example, items with subindices 1, 2 and 3 give the list
                        // 1, 2, 3.
                        PDRSubindex.Items.Clear();
                        for (int i = 0; i < ((RecordT_t)_choosed_procdata_inout.datatype.data).record_items.Count; i++)
                            PDRSubindex.Items.Add(((RecordT_t)_choosed_procdata_inout.datatype.data).record_items[i].subindex);
                        // The record item panel is shown and the first step is locked while a
                        // subindex is chosen.
                        ProcessDataRecordItemInfo.Visible = true;
                        NewPDrefGB.Enabled = false;
                    }
                }
                else
                    WriteError("Please select process data id, it is required!", true);
            }
            catch (Exception ex)
            {
                // An exception from the steps above, such as a failed cast or lookup, is shown as
                // a message instead of leaving the click handler.
                MessageBox.Show(ex.Message);
            }
           
        }

        /// <summary>
        /// First Next button function
        /// </summary>
        /// <param name="datatype"></param>
        /// <param name="e_data_type"></param>
        /// <param name="currentStep"></param>
        /// <param name="nextStep"></param>
        /// <param name="displayformat"></param>
        /// <param name="ProcessDataId_Subindex"></param>
        private void NextStep1ProcessDataRefFunction(Datatype_t datatype, E_DATA_TYPE_t e_data_type, GroupBox currentStep, GroupBox nextStep, ComboBox displayformat, ComboBox ProcessDataId_Subindex)
        {
            // Moves from the current step to the next one and fills the display format list for
            // the given kind, but only when the id or subindex combo box has a selection. The list
            // starts with "default", which is also preselected; for example, UIntegerT ends as
            // default, Bin, Hex, Dec, Dec.x and BooleanT as default, Dec.
            if (ProcessDataId_Subindex.SelectedItem != null )
            {
                nextStep.Enabled = true;
                currentStep.Enabled = false;
                displayformat.Items.Clear();
                displayformat.Items.Add("default");
                displayformat.SelectedItem = "default";
                // String, octet string and time kinds add nothing, so "default" is their only
                // format.
                switch (e_data_type)
                {
                    case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                        displayformat.Items.Add("Dec");
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        displayformat.Items.Add("Bin");
                        displayformat.Items.Add("Hex");
                        displayformat.Items.Add("Dec");
                        displayformat.Items.Add("Dec.x");
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        displayformat.Items.Add("Bin");
                        displayformat.Items.Add("Hex");
                        displayformat.Items.Add("Dec");
                        displayformat.Items.Add("Dec.x");
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                        displayformat.Items.Add("Bin");
                        displayformat.Items.Add("Hex");
                        displayformat.Items.Add("Dec");
                        displayformat.Items.Add("Dec.x");
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                        // An array is handled through its element kind. The recursive call clears
                        // and refills the list, so "default" is not added twice, and the same
                        // datatype object is passed on.
                        NextStep1ProcessDataRefFunction(datatype, ((ArrayT_t)datatype.data).simpledatatype, currentStep, nextStep, displayformat, ProcessDataId_Subindex);
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                        // A REF is looked up by id and the call repeats with the target type and
                        // its kind.
                        Datatype_t datatype1 = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)datatype.data).datatypeId);
                        NextStep1ProcessDataRefFunction(datatype1, datatype1.e_data_type, currentStep, nextStep, displayformat, ProcessDataId_Subindex);
                        break;
                }
            }
        }

        /// <summary>
        /// Next Step 1 ProcessDataRefRecordItem Function
        /// </summary>
        /// <param name="data"></param>
        /// <param name="e_data_type"></param>
        /// <param name="currentStep"></param>
        /// <param name="nextStep"></param>
        /// <param name="displayformat"></param>
        /// <param name="ProcessDataId_Subindex"></param>
        private void NextStep1ProcessDataRefRecordItemFunction(object data, E_DATA_TYPE_t e_data_type, GroupBox currentStep, GroupBox nextStep, ComboBox displayformat, ComboBox ProcessDataId_Subindex)
        {
            try
            {
                // Record item variant of the step above. Here data is the item's own data object
                // rather than a Datatype_t, and there is no ArrayT case, so an array kind adds
                // only "default". Exceptions are caught and shown in a message box.
                if (ProcessDataId_Subindex.SelectedItem != null)
                {
                    nextStep.Enabled = true;
                    currentStep.Enabled = false;
                    displayformat.Items.Clear();
                    displayformat.Items.Add("default");
                    displayformat.SelectedItem = "default";
                    switch (e_data_type)
                    {
                        case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                            displayformat.Items.Add("Dec");
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                            displayformat.Items.Add("Bin");
                            displayformat.Items.Add("Hex");
                            displayformat.Items.Add("Dec");
                            displayformat.Items.Add("Dec.x");
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                            displayformat.Items.Add("Bin");
                            displayformat.Items.Add("Hex");
                            displayformat.Items.Add("Dec");
                            displayformat.Items.Add("Dec.x");
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                            displayformat.Items.Add("Bin");
                            displayformat.Items.Add("Hex");
                            displayformat.Items.Add("Dec");
                            displayformat.Items.Add("Dec.x");
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                            break;
                        case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                            // For a REF item, data holds a DatatypeRef_t. The target's kind is
                            // looked up, and the method calls itself with that kind while passing
                            // the same data object on.
                            Datatype_t datatype1 = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)data).datatypeId);
                            NextStep1ProcessDataRefRecordItemFunction(data, datatype1.e_data_type, currentStep, nextStep, displayformat, ProcessDataId_Subindex);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Process data ref second step back button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackPDrefStep2_Click(object sender, EventArgs e)
        {
            // Undoes step two: the scaling inputs are emptied and locked, the display format list
            // is emptied, then step one is enabled again. Setting SelectedItem to null and
            // clearing Items can both raise SelectedIndexChanged, which
            // PDIDisplayFormat_SelectedIndexChanged tolerates through its null check.
            PDIGradient.ResetText();
            PDIGradient.Enabled = false;
            PDIUnitCode.ResetText();
            PDIUnitCode.Enabled = false;
            PDIOffSet.ResetText();
            PDIOffSet.Enabled = false;
            PDIDisplayFormat.SelectedItem = null;
            PDIDisplayFormat.Items.Clear();
            ProcessDataInfoGroupBox.Enabled = false;
            NewPDrefGB.Enabled = true;
        }

        /// <summary>
        /// Process data info displayformat selectedindex changed function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PDIDisplayFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check is needed because clearing or resetting the list raises this event
            // with no selection. The datatype from _choosed_procdata_inout is passed, so a REF has
            // already been followed one step.
            if (PDIDisplayFormat.SelectedItem != null)
            {
                DisplayFormatChangeFunction(_choosed_procdata_inout.datatype, _choosed_procdata_inout.datatype.e_data_type, PDIDisplayFormat, PDIGradient, PDIOffSet, PDIUnitCode, PDinforefXvalue);
               
            }
        }

        /// <summary>
        /// Displayformat change function for single value datatypes
        /// </summary>
        /// <param name="e_data_type"></param>
        /// <param name="displayformat"></param>
        /// <param name="gradient"></param>
        /// <param name="offset"></param>
        /// <param name="unitcode"></param>
        private void DisplayFormatChangeFunction(Datatype_t data, E_DATA_TYPE_t e_data_type, ComboBox displayformat, TextBox gradient, TextBox offset, TextBox unitcode, TextBox xvalue)
        {
            // Every input starts cleared and disabled, and each branch then enables only what the
            // chosen format allows. Switching formats therefore never leaves old values or enabled
            // boxes behind.
            gradient.ResetText();
            gradient.Enabled = false;
            unitcode.ResetText();
            unitcode.Enabled = false;
            offset.ResetText();
            offset.Enabled = false;
            xvalue.ResetText();
            xvalue.Enabled = false;
            // SelectedItem must not be null here; the caller in this file checks it. The decimal
            // formats and "default" allow scaling for numeric kinds, and "Dec.x" also unlocks the
            // x value box. For example, IntegerT with "Dec.x" enables gradient, offset, unit code
            // and x value, while IntegerT with "Hex" leaves all four disabled.
            if (displayformat.SelectedItem.ToString() == "default" || displayformat.SelectedItem.ToString() == "Dec" || displayformat.SelectedItem.ToString() == "Dec.x")
            {
                if (displayformat.SelectedItem.ToString() == "Dec.x") xvalue.Enabled = true;
                switch (e_data_type)
                {
                    case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        gradient.Enabled = true;
                        offset.Enabled = true;
                        unitcode.Enabled = true;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        gradient.Enabled = true;
                        offset.Enabled = true;
                        unitcode.Enabled = true;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                        gradient.Enabled = true;
                        offset.Enabled = true;
                        unitcode.Enabled = true;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    // An array is judged by its element kind, with the same datatype object passed
                    // on; a REF is looked up by id and judged by its target. Each recursive call
                    // repeats the reset at the top before setting the boxes.
                    case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                        DisplayFormatChangeFunction(data, ((ArrayT_t)data.data).simpledatatype, displayformat, gradient, offset, unitcode, xvalue);
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                        Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)data.data).datatypeId);
                        DisplayFormatChangeFunction(datatype, datatype.e_data_type, displayformat, gradient, offset, unitcode, xvalue);
                        break;
                }
            }
            else if (displayformat.SelectedItem.ToString() == "Bin" || displayformat.SelectedItem.ToString() == "Hex")
            {
                // For Bin and Hex no scaling input is ever enabled. The cases only keep everything
                // disabled, and a kind with no case here, such as Float32T, also ends with all
                // inputs disabled.
                switch (e_data_type)
                {
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    // Array and REF recurse as in the decimal branch, so the element or target
                    // kind is checked the same way.
                    case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                        DisplayFormatChangeFunction(data, ((ArrayT_t)data.data).simpledatatype, displayformat, gradient, offset, unitcode, xvalue);
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                        Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)data.data).datatypeId);
                        DisplayFormatChangeFunction(datatype, datatype.e_data_type, displayformat, gradient, offset, unitcode, xvalue);
                        break;
                }
            }
        }

        /// <summary>
        /// Display format selected index changed function when subindex is selected for recordT
        /// </summary>
        /// <param name="data"></param>
        /// <param name="displayformat"></param>
        /// <param name="gradient"></param>
        /// <param name="offset"></param>
        /// <param name="unitcode"></param>
        /// <param name="xvalue"></param>
        private void DisplayFormatChangeRecordItemInfoFunction(object data, E_DATA_TYPE_t e_data_type, ComboBox displayformat, TextBox gradient, TextBox offset, TextBox unitcode, TextBox xvalue)
        {
            // Same rules as DisplayFormatChangeFunction, applied to a record item: data is the
            // item's own data object instead of a Datatype_t, and ArrayT has no case. All four
            // inputs are reset first, then enabled by format and kind.
            gradient.ResetText();
            gradient.Enabled = false;
            unitcode.ResetText();
            unitcode.Enabled = false;
            offset.ResetText();
            offset.Enabled = false;
            xvalue.ResetText();
            xvalue.Enabled = false;
            if (displayformat.SelectedItem.ToString() == "default" || displayformat.SelectedItem.ToString() == "Dec" || displayformat.SelectedItem.ToString() == "Dec.x")
            {
                // Only "Dec.x" needs the x value box; the other decimal forms leave it locked.
                if (displayformat.SelectedItem.ToString() == "Dec.x")
                {
                    xvalue.Enabled = true;
                }
                switch (e_data_type)
                {
                    case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        gradient.Enabled = true;
                        offset.Enabled = true;
                        unitcode.Enabled = true;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        gradient.Enabled = true;
                        offset.Enabled = true;
                        unitcode.Enabled = true;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                        gradient.Enabled = true;
                        offset.Enabled = true;
                        unitcode.Enabled = true;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled= false;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    // For a REF item the target kind is looked up from the DatatypeRef_t in data,
                    // and the method calls itself with that kind and the same data object.
                    case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                        Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)data).datatypeId);
                        DisplayFormatChangeRecordItemInfoFunction(data, datatype.e_data_type, displayformat, gradient, offset, unitcode, xvalue);
                        break;
                }
            }
            else if (displayformat.SelectedItem.ToString() == "Bin" || displayformat.SelectedItem.ToString() == "Hex")
            {
                // Bin and Hex enable nothing for any kind; a REF is still resolved so its target
                // kind goes through the same matching.
                switch (e_data_type)
                {
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        gradient.Enabled = false;
                        offset.Enabled = false;
                        unitcode.Enabled = false;
                        break;
                    case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                        Datatype_t datatype = datatype_collection.datatypes.Find(x => x.id == ((DatatypeRef_t)data).datatypeId);
                        DisplayFormatChangeRecordItemInfoFunction(data, datatype.e_data_type, displayformat, gradient, offset, unitcode, xvalue);
                        break;

                }
            }
        }

        #endregion

        #endregion

        #endregion

    }
}
