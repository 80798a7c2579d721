/*
 * Turns the connection, standard-record-item, standard-variable and feature inputs of the form
 * into model objects, and keeps the matching grids and step controls in line with them. A
 * connection is built in LockConnection_Click from the product ids gathered earlier in
 * _added_productIds, the chosen connection type and the wire rows. It is added to commnetwork's
 * physical layer list together with a grid row and an optional symbol image queued in
 * connection_symbols, and then ResetConnectionSteps returns the user to step one. Other handlers
 * keep local_stdvar's record item refs, variable_collection.standard_variables, the menu
 * references in userInterface.MenuCollection and the features object consistent with their grids.
 * Small helpers set or clear the nine wire rows, find types by namespace and add external texts
 * without duplicates.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace IODD_Generator
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Builds one Connection_t for the selected type and adds it to
		/// commnetwork.transportLayer.physicalLayer.connections only when every check for that type
		/// passes. A failed check writes an error and leaves the connection list, _added_productIds
		/// and the wire inputs untouched, so the user can correct them and click again. M5, M8 and
		/// M12-4 use fixed wiring, M12-5 adds a fifth wire, and OtherConnectionT and
		/// CableConnectionT take their wires from the user's rows.
		/// </summary>
		private void LockConnection_Click(object sender, EventArgs e)
        {
            // With no type selected nothing is built and only the error in the final else is
            // written.
            if (ConnectionTypeComboBox.SelectedItem != null)
            {
                // Random.Next excludes its upper bound, so local_textid falls in 1..99999; a draw
                // of 4217 gives the description text id "D_COMM_4217". Only the first three
                // branches use it, while CableConnectionT takes its id from
                // HelperClass.GetRandomId instead.
                Random rd = new Random();
                int local_textid = rd.Next(1, 100000);

                // The connection is filled step by step and reaches the model only at a branch's
                // commit line, so an early return just drops it.
                Connection_t local_connection = new Connection_t();
                local_connection.ConnectionType = ConnectionTypeComboBox.SelectedItem.ToString();
                // These three types share one fixed wire layout; the only user choice is Wire2's
                // function.
                if (ConnectionTypeComboBox.SelectedItem.ToString() == "M5ConnectionT" ||
                    ConnectionTypeComboBox.SelectedItem.ToString() == "M8ConnectionT" ||
                     ConnectionTypeComboBox.SelectedItem.ToString() == "M12-4ConnectionT")
                {
                    // At least one product id is required, which also guarantees that
                    // productIds[0] exists when the grid text is joined further down.
                    if (_added_productIds.Count != 0)
                    {
                        for (int i = 0; i < _added_productIds.Count; i++)
                        {
                            local_connection.productIds.Add(_added_productIds[i]);
                        }

                        // For these types the description is optional; an empty box leaves
                        // description unset.
                        if (ConnectionDescriptionBox.Text != "") local_connection.description = new External_Text_Collection_t("D_COMM_" + local_textid.ToString(), ConnectionDescriptionBox.Text);

                        // Wires 1, 3 and 4 get fixed color and function pairs, and the Wire1,
                        // Wire3 and Wire4 combo boxes are not read for these types.
                        local_connection.Wire1 = new Wire_t("BN", "L+");
                        local_connection.Wire3 = new Wire_t("BU", "L-");
                        local_connection.Wire4 = new Wire_t("BK", "C/Q");

                        // Wire2's color is fixed to WH; its function is the only value read from
                        // the form.
                        local_connection.Wire2 = new Wire_t(); 
                        local_connection.Wire2.color = "WH";
                        if (Wire2Function.SelectedItem != null)
                        {
                            // Only NC or Other is accepted here; any other selection is rejected
                            // and nothing is added.
                            if (Wire2Function.SelectedItem.ToString() == "NC" || Wire2Function.SelectedItem.ToString() == "Other")
                            {
                                local_connection.Wire2.function = Wire2Function.SelectedItem.ToString();

                                // Commit point: from here on the connection is in the model, and
                                // the lines below only reset the UI and record the connection in
                                // the grid and symbol list.
                                commnetwork.transportLayer.physicalLayer.connections.Add(local_connection);
                                Reset_AllWire();

                                ConnectionProductId.SelectedItem = null;
                                ConnectionDescriptionBox.ResetText();
                                ConnectionTypeComboBox.SelectedItem = null;

                                // Joins the ids with commas for the grid's first column, for
                                // example ["A","B","C"] gives "A,B,C"; a single id is shown as it
                                // is.
                                string tmp = local_connection.productIds[0];
                                for (int i = 1; i < local_connection.productIds.Count; i++)
                                {
                                    tmp = tmp + ',' + local_connection.productIds[i];
                                }

                                CommunicationsGridView.Rows.Add(tmp, local_connection.ConnectionType);

                                // AddCommunicationSymbol reads ConnectionSymbolPictureBox.Image
                                // and skips when it is null, so it has to run before the next line
                                // clears the image, or no symbol would be stored.
                                AddCommunicationSymbol(local_connection);
                                ConnectionSymbolPictureBox.Image = null;

                                Wire2Gb.Enabled = false;
                                Wire5GB.Enabled = false;

                                // ResetConnectionSteps clears _added_productIds; this is harmless
                                // here because the ids were already copied into
                                // local_connection.productIds.
                                ResetConnectionSteps();
                                // Hides the type-specific inputs and disables steps two and three,
                                // while ResetConnectionSteps re-enables step one, so the next
                                // connection starts from the beginning.
                                SpecificConnectionTypeGroupBox.Visible = false;
                                ConnectionStep3GB.Enabled = false;
                                NewConnectionStep2.Enabled = false;
                            }
                            else
                            {
                                WriteError("Error: The Wire2 Function must be Other or NC!\n", true);
                            }
                        }
                        else
                        {
                            WriteError("Error: The Wire2 Function must be selected!\n", true);
                        }
                    }
                    else
                    { WriteError("Error: There is not added ProductId!\n", true); }
                }
                else if (ConnectionTypeComboBox.SelectedItem.ToString() == "M12-5ConnectionT")
                {
                    // Same product id rule as the fixed four-wire types.
                    if (_added_productIds.Count != 0)
                    {
                        for (int i = 0; i < _added_productIds.Count; i++)
                        {
                            local_connection.productIds.Add(_added_productIds[i]);
                        }

                        if (ConnectionDescriptionBox.Text != "")
                        {
                            local_connection.description = new External_Text_Collection_t("D_COMM_" + local_textid.ToString(), ConnectionDescriptionBox.Text);
                        }

                        // Wires 1 to 4 follow the same fixed layout as the four-pin types; M12-5
                        // additionally needs Wire5.
                        local_connection.Wire1 = new Wire_t("BN", "L+");
                        local_connection.Wire3 = new Wire_t("BU", "L-");
                        local_connection.Wire4 = new Wire_t("BK", "C/Q");

                        local_connection.Wire2 = new Wire_t();
                        local_connection.Wire2.color = "WH";
                        if (Wire2Function.SelectedItem != null)
                        {
                            // Unlike the four-pin types, P24 is also accepted for Wire2 here.
                            if (Wire2Function.SelectedItem.ToString() == "NC" ||
                                Wire2Function.SelectedItem.ToString() == "Other" ||
                                Wire2Function.SelectedItem.ToString() == "P24")
                            {
                                local_connection.Wire2.function = Wire2Function.SelectedItem.ToString();
                                // Wire5 is created before its inputs are checked; if a check
                                // fails, the return drops it together with the connection.
                                local_connection.Wire5 = new Wire_t();

                                if (Wire5Function.SelectedItem != null)
                                {
                                    // Wire5's function must be NC or N24, and its color is taken
                                    // from the form and is required.
                                    if (Wire5Function.SelectedItem.ToString() == "NC" ||
                                        Wire5Function.SelectedItem.ToString() == "N24")
                                    {
                                        local_connection.Wire5.function = Wire5Function.SelectedItem.ToString();
                                        if (Wire5Color.SelectedItem != null)
                                        {
                                            local_connection.Wire5.color = Wire5Color.SelectedItem.ToString();

                                            // Commit point for M12-5; the reset sequence below
                                            // matches the four-pin branch.
                                            commnetwork.transportLayer.physicalLayer.connections.Add(local_connection);
                                            Reset_AllWire();

                                            ConnectionProductId.SelectedItem = null;
                                            ConnectionDescriptionBox.ResetText();
                                            ConnectionTypeComboBox.SelectedItem = null;

                                            string tmp = local_connection.productIds[0];
                                            for (int i = 1; i < local_connection.productIds.Count; i++)
                                            {
                                                tmp = tmp + ',' + local_connection.productIds[i];
                                            }

                                            CommunicationsGridView.Rows.Add(tmp, local_connection.ConnectionType);

                                            AddCommunicationSymbol(local_connection);
                                            ConnectionSymbolPictureBox.Image = null;

                                            Wire2Gb.Enabled = false;
                                            Wire5GB.Enabled = false;

                                            ResetConnectionSteps();

                                            SpecificConnectionTypeGroupBox.Visible = false;
                                            ConnectionStep3GB.Enabled = false;
                                            NewConnectionStep2.Enabled = false;
                                        }
                                        else
                                        {
                                            WriteError("Error: The Wire5 Color are mandatory!\n", true);
                                        }
                                    }
                                    else
                                    {
                                        WriteError("Error: The Wire5 Function must be N24 or NC!\n", true);
                                        // Returning here ends the handler with nothing added to
                                        // the model and all inputs kept.
                                        return;
                                    }
                                }
                                else
                                {
                                    WriteError("Error: The Wire5 Function are mandatory!\n", true);
                                    return;
                                }
                            }
                            else
                            {
                                WriteError("Error: The Wire2 Function must be Other or NC!\n", true);
                                return;
                            }
                        }
                        else
                        {
                            WriteError("Error: The Wire2 Function are mandatory!\n", true);
                            return;
                        }
                    }
                    else
                    { WriteError("Error: There is not added ProductId!\n", true); }
                }
                else if (ConnectionTypeComboBox.SelectedItem.ToString() == "OtherConnectionT")
                {
                    // OtherConnectionT requires a description; each of the nine wire rows is
                    // optional.
                    if (_added_productIds.Count != 0)
                    {
                        for (int i = 0; i < _added_productIds.Count; i++)
                        {
                            local_connection.productIds.Add(_added_productIds[i]);
                        }

                        // An empty description rejects the whole connection with the error at the
                        // end of this branch.
                        if (ConnectionDescriptionBox.Text != "")
                        {
                            local_connection.description = new External_Text_Collection_t("D_COMM_" + local_textid.ToString(), ConnectionDescriptionBox.Text);

                            // A wire is included only when both its color and its function are
                            // selected. If only one of them is set, the row is skipped and that
                            // wire stays unset. Once a row is included its name is required, and a
                            // missing name aborts the whole lock, with nothing added and every
                            // input kept.
                            if (Wire1Color.SelectedItem != null && Wire1Function.SelectedItem != null)
                            {
                                if (Wire1Name.Text != "")
                                {
                                    local_connection.Wire1 = new Wire_t(Wire1Color.SelectedItem.ToString(), Wire1Function.SelectedItem.ToString());
                                    // The wire name is stored as an external text whose id comes
                                    // from HelperClass.GetRandomId.
                                    local_connection.Wire1.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire1Name.Text);
                                }
                                else
                                {
                                    WriteError("Error: The name must be defined for Wire1!\n", true);
                                    return;
                                }
                            }

                            if (Wire2Color.SelectedItem != null && Wire2Function.SelectedItem != null)
                            {
                                if (Wire2Name.Text != "")
                                {
                                    local_connection.Wire2 = new Wire_t(Wire2Color.SelectedItem.ToString(), Wire2Function.SelectedItem.ToString());
                                    local_connection.Wire2.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire2Name.Text);
                                }
                                else
                                {
                                    WriteError("Error: The name must be defined for Wire2!\n", true);
                                    return;
                                }
                            }

                            if (Wire3Color.SelectedItem != null && Wire3Function.SelectedItem != null)
                            {
                                if (Wire3Name.Text != "")
                                {
                                    local_connection.Wire3 = new Wire_t(Wire3Color.SelectedItem.ToString(), Wire3Function.SelectedItem.ToString());
                                    local_connection.Wire3.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire3Name.Text);
                                }
                                else
                                {
                                    WriteError("Error: The name must be defined for Wire3!\n", true);
                                    return;
                                }
                            }

                            if (Wire4Color.SelectedItem != null && Wire4Function.SelectedItem != null)
                            {
                                if (Wire4Name.Text != "")
                                {
                                    local_connection.Wire4 = new Wire_t(Wire4Color.SelectedItem.ToString(), Wire4Function.SelectedItem.ToString());
                                    local_connection.Wire4.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire4Name.Text);
                                }
                                else
                                {
                                    WriteError("Error: The name must be defined for Wire4!\n", true);
                                    return;
                                }
                            }

                            if (Wire5Color.SelectedItem != null && Wire5Function.SelectedItem != null)
                            {
                                if (Wire5Name.Text != "")
                                {
                                    local_connection.Wire5 = new Wire_t(Wire5Color.SelectedItem.ToString(), Wire5Function.SelectedItem.ToString());
                                    local_connection.Wire5.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire5Name.Text);
                                }
                                else
                                {
                                    WriteError("Error: The name must be defined for Wire5!\n", true);
                                    return;
                                }
                            }

                            if (Wire6Color.SelectedItem != null && Wire6Function.SelectedItem != null)
                            {
                                if (Wire6Name.Text != "")
                                {
                                    local_connection.Wire6 = new Wire_t(Wire6Color.SelectedItem.ToString(), Wire6Function.SelectedItem.ToString());
                                    local_connection.Wire6.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire6Name.Text);
                                }
                                else
                                {
                                    WriteError("Error: The name must be defined for Wire6!\n", true);
                                    return;
                                }
                            }

                            if (Wire7Color.SelectedItem != null && Wire7Function.SelectedItem != null)
                            {
                                if (Wire7Name.Text != "")
                                {
                                    local_connection.Wire7 = new Wire_t(Wire7Color.SelectedItem.ToString(), Wire7Function.SelectedItem.ToString());
                                    local_connection.Wire7.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire7Name.Text);
                                }
                                else
                                {
                                    WriteError("Error: The name must be defined for Wire7!\n", true);
                                    return;
                                }
                            }

                            if (Wire8Color.SelectedItem != null && Wire8Function.SelectedItem != null)
                            {
                                if (Wire8Name.Text != "")
                                {
                                    local_connection.Wire8 = new Wire_t(Wire8Color.SelectedItem.ToString(), Wire8Function.SelectedItem.ToString());
                                    local_connection.Wire8.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire8Name.Text);
                                }
                                else
                                {
                                    WriteError("Error: The name must be defined for Wire8!\n", true);
                                    return;
                                }
                            }

                            // Wire9 is the last row. None of the nine rows is required, so a
                            // connection with a description and product ids but no wires passes
                            // these checks.
                            if (Wire9Color.SelectedItem != null && Wire9Function.SelectedItem != null)
                            {
                                if (Wire9Name.Text != "")
                                {
                                    local_connection.Wire9 = new Wire_t(Wire9Color.SelectedItem.ToString(), Wire9Function.SelectedItem.ToString());
                                    local_connection.Wire9.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire9Name.Text);
                                }
                                else
                                {
                                    WriteError("Error: The name must be defined for Wire9!\n", true);
                                    return;
                                }
                            }

                            // Commit point for OtherConnectionT.
                            commnetwork.transportLayer.physicalLayer.connections.Add(local_connection);
                            Reset_AllWire();

                            ConnectionProductId.SelectedItem = null;
                            ConnectionDescriptionBox.ResetText();
                            ConnectionTypeComboBox.SelectedItem = null;

                            // All nine wire group boxes are disabled here, whereas the
                            // fixed-wiring branches disable only the Wire2 and Wire5 groups.
                            Wire1GB.Enabled = false;
                            Wire2Gb.Enabled = false;
                            Wire5GB.Enabled = false;
                            Wire3GB.Enabled = false;
                            Wire4GB.Enabled = false;
                            Wire6GB.Enabled = false;
                            Wire7GB.Enabled = false;
                            Wire8GB.Enabled = false;
                            Wire9GB.Enabled = false;


                            // Same comma join as in the other branches; productIds[0] exists
                            // because of the count check above.
                            string tmp = local_connection.productIds[0];
                            for (int i = 1; i < local_connection.productIds.Count; i++)
                            {
                                tmp = tmp + ',' + local_connection.productIds[i];
                            }

                            CommunicationsGridView.Rows.Add(tmp, local_connection.ConnectionType);

                            AddCommunicationSymbol(local_connection);
                            ConnectionSymbolPictureBox.Image = null;

                            Wire2Gb.Enabled = false;

                            ResetConnectionSteps();

                            SpecificConnectionTypeGroupBox.Visible = false;
                            ConnectionStep3GB.Enabled = false;
                            NewConnectionStep2.Enabled = false;
                        }
                        else
                        {
                            WriteError("Error: The Description is mandatory!\n", true);
                        }
                    }
                    else
                    { WriteError("Error: There is not added ProductId!\n", true); }
                }
                else if (ConnectionTypeComboBox.SelectedItem.ToString() == "CableConnectionT")
                {
                    // CableConnectionT uses the same optional wire rows as OtherConnectionT but
                    // makes the description optional. When _added_productIds is empty this branch
                    // has no else, so no error is written and nothing is built.
                    if (_added_productIds.Count != 0)
                    {
                        for (int i = 0; i < _added_productIds.Count; i++)
                        {
                            local_connection.productIds.Add(_added_productIds[i]);
                        }

                        if (ConnectionDescriptionBox.Text != "")
                        {
                            // The description id here is "D_COMM_" followed by
                            // HelperClass.GetRandomId(), not local_textid.
                            local_connection.description = new External_Text_Collection_t("D_COMM_" + HelperClass.GetRandomId(), ConnectionDescriptionBox.Text);
                        }

                        // Same rule as OtherConnectionT: a row counts only when color and function
                        // are both chosen, and it then needs a name.
                        if (Wire1Color.SelectedItem != null && Wire1Function.SelectedItem != null)
                        {
                            if (Wire1Name.Text != "")
                            {
                                local_connection.Wire1 = new Wire_t(Wire1Color.SelectedItem.ToString(), Wire1Function.SelectedItem.ToString());
                                local_connection.Wire1.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire1Name.Text);
                            }
                            else
                            {
                                WriteError("Error: The name must be defined for Wire1!\n", true);
                                return;
                            }
                        }

                        if (Wire2Color.SelectedItem != null && Wire2Function.SelectedItem != null)
                        {
                            if (Wire2Name.Text != "")
                            {
                                local_connection.Wire2 = new Wire_t(Wire2Color.SelectedItem.ToString(), Wire2Function.SelectedItem.ToString());
                                local_connection.Wire2.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire2Name.Text);
                            }
                            else
                            {
                                WriteError("Error: The name must be defined for Wire2!\n", true);
                                return;
                            }
                        }

                        if (Wire3Color.SelectedItem != null && Wire3Function.SelectedItem != null)
                        {
                            if (Wire3Name.Text != "")
                            {
                                local_connection.Wire3 = new Wire_t(Wire3Color.SelectedItem.ToString(), Wire3Function.SelectedItem.ToString());
                                local_connection.Wire3.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire3Name.Text);
                            }
                            else
                            {
                                WriteError("Error: The name must be defined for Wire3!\n", true);
                                return;
                            }
                        }

                        if (Wire4Color.SelectedItem != null && Wire4Function.SelectedItem != null)
                        {
                            if (Wire4Name.Text != "")
                            {
                                local_connection.Wire4 = new Wire_t(Wire4Color.SelectedItem.ToString(), Wire4Function.SelectedItem.ToString());
                                local_connection.Wire4.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire4Name.Text);
                            }
                            else
                            {
                                WriteError("Error: The name must be defined for Wire4!\n", true);
                                return;
                            }
                        }

                        if (Wire5Color.SelectedItem != null && Wire5Function.SelectedItem != null)
                        {
                            if (Wire5Name.Text != "")
                            {
                                local_connection.Wire5 = new Wire_t(Wire5Color.SelectedItem.ToString(), Wire5Function.SelectedItem.ToString());
                                local_connection.Wire5.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire5Name.Text);
                            }
                            else
                            {
                                WriteError("Error: The name must be defined for Wire5!\n", true);
                                return;
                            }
                        }

                        if (Wire6Color.SelectedItem != null && Wire6Function.SelectedItem != null)
                        {
                            if (Wire6Name.Text != "")
                            {
                                local_connection.Wire6 = new Wire_t(Wire6Color.SelectedItem.ToString(), Wire6Function.SelectedItem.ToString());
                                local_connection.Wire6.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire6Name.Text);
                            }
                            else
                            {
                                WriteError("Error: The name must be defined for Wire6!\n", true);
                                return;
                            }
                        }

                        if (Wire7Color.SelectedItem != null && Wire7Function.SelectedItem != null)
                        {
                            if (Wire7Name.Text != "")
                            {
                                local_connection.Wire7 = new Wire_t(Wire7Color.SelectedItem.ToString(), Wire7Function.SelectedItem.ToString());
                                local_connection.Wire7.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire7Name.Text);
                            }
                            else
                            {
                                WriteError("Error: The name must be defined for Wire7!\n", true);
                                return;
                            }
                        }

                        if (Wire8Color.SelectedItem != null && Wire8Function.SelectedItem != null)
                        {
                            if (Wire8Name.Text != "")
                            {
                                local_connection.Wire8 = new Wire_t(Wire8Color.SelectedItem.ToString(), Wire8Function.SelectedItem.ToString());
                                local_connection.Wire8.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire8Name.Text);
                            }
                            else
                            {
                                WriteError("Error: The name must be defined for Wire8!\n", true);
                                return;
                            }
                        }

                        if (Wire9Color.SelectedItem != null && Wire9Function.SelectedItem != null)
                        {
                            if (Wire9Name.Text != "")
                            {
                                local_connection.Wire9 = new Wire_t(Wire9Color.SelectedItem.ToString(), Wire9Function.SelectedItem.ToString());
                                local_connection.Wire9.name = new External_Text_Collection_t(HelperClass.GetRandomId().ToString(), Wire9Name.Text);
                            }
                            else
                            {
                                WriteError("Error: The name must be defined for Wire9!\n", true);
                                return;
                            }
                        }

                        // Commit point for CableConnectionT; the reset sequence below matches the
                        // OtherConnectionT branch.
                        commnetwork.transportLayer.physicalLayer.connections.Add(local_connection);
                        Reset_AllWire();

                        ConnectionProductId.SelectedItem = null;
                        ConnectionDescriptionBox.ResetText();
                        ConnectionTypeComboBox.SelectedItem = null;

                        Wire1GB.Enabled = false;
                        Wire2Gb.Enabled = false;
                        Wire5GB.Enabled = false;
                        Wire3GB.Enabled = false;
                        Wire4GB.Enabled = false;
                        Wire6GB.Enabled = false;
                        Wire7GB.Enabled = false;
                        Wire8GB.Enabled = false;
                        Wire9GB.Enabled = false;

                        string tmp = local_connection.productIds[0];
                        for (int i = 1; i < local_connection.productIds.Count; i++)
                        {
                            tmp = tmp + ',' + local_connection.productIds[i];
                        }

                        CommunicationsGridView.Rows.Add(tmp, local_connection.ConnectionType);

                        AddCommunicationSymbol(local_connection);
                        ConnectionSymbolPictureBox.Image = null;

                        Wire2Gb.Enabled = false;

                        ResetConnectionSteps();

                        SpecificConnectionTypeGroupBox.Visible = false;
                        ConnectionStep3GB.Enabled = false;
                        NewConnectionStep2.Enabled = false;
                    }
                }
                else
                {
                    // Reached when the selected type matches none of the five names above; no
                    // connection is built.
                    WriteError("Error: There is not added ProductId!\n", true);
                }
            }
            else
                WriteError("Error: The connection type must be selected!\n", true);
        }

		/// <summary>
		/// Stores a symbol only when an image is loaded in ConnectionSymbolPictureBox. The file
		/// name comes from HelperClass.AttachPictureExtension applied to txtConnectionSymbolName's
		/// text, and the picture is queued in connection_symbols under comm_symbol_path. Without an
		/// image, connectionSymbol is not assigned and nothing is queued.
		/// </summary>
		private void AddCommunicationSymbol(Connection_t local_connection)
	    {
		    if (ConnectionSymbolPictureBox.Image != null)
		    {
			    // -------------- com-----------------//
			    var tmppicture = new ImageWithName_t();
			    local_connection.connectionSymbol = HelperClass.AttachPictureExtension(txtConnectionSymbolName.Text, "con-pic.png");
			    // Image is a reference type, so this holds the same object the picture box shows;
			    // setting the box's Image to null afterwards drops only the box's reference.
			    tmppicture.image = ConnectionSymbolPictureBox.Image;
			    tmppicture.name = local_connection.connectionSymbol;
			    tmppicture.path = comm_symbol_path;
			    connection_symbols.Add(tmppicture);
		    }
		}

		/// <summary>
		/// Returns the connection wizard to step one. It clears the product id grid and the
		/// _added_productIds list together, so that what is shown keeps matching what the next
		/// connection will copy.
		/// </summary>
		private void ResetConnectionSteps()
		{
			//After using connection, the steps reset
			NewConnectionStep1.Enabled = true;
			addedProductIdsDGV.Rows.Clear();
			_added_productIds.Clear();
			ConnectionProductId.SelectedItem = null;

			// The symbol name box is disabled and emptied, so a name typed for this connection
			// does not carry over to the next one.
			txtConnectionSymbolName.Enabled = false;
			txtConnectionSymbolName.ResetText();
		}

		/// <summary>
		/// Works only when IODD_version is IODD_VERSION_11; for any other version the click does
		/// nothing. It adds the form-level stdrecorditemref to local_stdvar once per subindex and
		/// keeps the list and the grid sorted by subindex.
		/// </summary>
		private void AddStdRecordItemRefButton_Click(object sender, EventArgs e)
        {
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
            {
                if (StdRecordItemRefSubindexComboBox.SelectedItem != null)
                {
                    //Check if standarditemref with this subindex has been defined
                    if (local_stdvar.stdrecorditemrefs.Exists(x => x.subindex == StdRecordItemRefSubindexComboBox.SelectedItem.ToString()))
                    {
                        WriteError("Error: This Subindex has Defined StdRecordItemRef!\n", true);
                    }
                    else
                    {
                        // stdrecorditemref is a form-level field; the default value is set only
                        // when the box has text, otherwise it keeps whatever value the object
                        // already holds.
                        stdrecorditemref.subindex = StdRecordItemRefSubindexComboBox.SelectedItem.ToString();
                        if (StdRecordItemRefDefaultValueBox.Text != "")
                        {
                            stdrecorditemref.defaultvalue = StdRecordItemRefDefaultValueBox.Text;
                        }

                        local_stdvar.stdrecorditemrefs.Add(stdrecorditemref);
                        // Sorts with string comparison, not numeric, so subindexes "1", "2" and
                        // "10" end up in the order "1", "10", "2".
                        local_stdvar.stdrecorditemrefs.Sort((x, y) => x.subindex.CompareTo(y.subindex));
                        AddedStdREcordItemRefsGridView.Rows.Add(stdrecorditemref.subindex, StdRecordItemRefDefaultValueBox.Text);

                        DataGridViewColumn column = new DataGridViewColumn();
                        column = AddedStdREcordItemRefsGridView.Columns[0];
                        // Sorting the grid on its subindex column keeps its row order in line with
                        // the sorted list. DeletStdREcordItemRef_Click depends on this, because it
                        // uses the grid row index as the list index.
                        AddedStdREcordItemRefsGridView.Sort(column, System.ComponentModel.ListSortDirection.Ascending);

                        StdRecordItemRefDefaultValueBox.ResetText();
                        StdRecordItemRefSubindexComboBox.SelectedItem = null;

                        // These four grids are cleared together with the inputs above, so nothing
                        // from this entry carries into the next one.
                        StdSingleValueRefsView.Rows.Clear();
                        AddedStdSingleValueRefsView.Rows.Clear();
                        StdSingleVAlueView.Rows.Clear();
                        StdValueRangeView.Rows.Clear();

                        // A new object is started for the next entry, so later edits to the field
                        // do not touch the one just added.
                        stdrecorditemref = new StdRecordItemRef_t();
                    }
                }
                else
                {
                    WriteError("Error: The Subindex attribute is required!\n", true);
                }
            }

        }

        /// <summary>
        /// Removes the selected record item ref, and only for IODD_VERSION_11. Precondition: a grid
        /// row must be selected, because SelectedRows[0] is read directly. The list entry is
        /// removed first, while SelectedRows[0] still names the row being deleted; removing the
        /// grid row first would move the selection.
        /// </summary>
        private void DeletStdREcordItemRef_Click(object sender, EventArgs e)
        {
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
            {
                local_stdvar.stdrecorditemrefs.RemoveAt(AddedStdREcordItemRefsGridView.SelectedRows[0].Index);
                AddedStdREcordItemRefsGridView.Rows.RemoveAt(AddedStdREcordItemRefsGridView.SelectedRows[0].Index);
            }
            // The button is disabled after every click, including on other versions; clicking a
            // cell in the grid enables it again.
            DeletStdREcordItemRef.Enabled = false;
        }

        private void AddedStdREcordItemRefsGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DeletStdREcordItemRef.Enabled = true;
        }

        /// <summary>
        /// Returns false at the first menu whose variableRefs or recordItemRefs hold a variableId
        /// equal to id, compared exactly and case-sensitively. With no menus, or with no match, it
        /// returns true.
        /// </summary>
        bool CanDeletVariable(string id)
        {
            for (int i = 0; i < userInterface.MenuCollection.Count; i++)
                { 
                    if (userInterface.MenuCollection[i].variableRefs.Exists(x => x.variableId == id))
                    {
                        return false;
                    }
                    if (userInterface.MenuCollection[i].recordItemRefs.Exists(x => x.variableId == id))
                    {
                        return false;
                    }
                }
            return true;
        }

        /// <summary>
        /// Same scan as CanDeletVariable, but a menu reference to V_ProcessDataInput or
        /// V_ProcessDataOutput also returns false, whatever id is passed. For example, id "V_X"
        /// with no references of its own still gives false if any menu refers to
        /// "V_ProcessDataInput".
        /// </summary>
        bool CanDeletProcessData(string id)
        {
            for (int i = 0; i < userInterface.MenuCollection.Count; i++)
            {
                if (
                    userInterface.MenuCollection[i].variableRefs.Exists(x => x.variableId == id ||
                                                                          x.variableId == "V_ProcessDataInput" ||
                                                                          x.variableId == "V_ProcessDataOutput")
                    )
                {
                    return false;
                }
                if (
                    userInterface.MenuCollection[i].recordItemRefs.Exists(x => x.variableId == id ||
                                                                            x.variableId == "V_ProcessDataInput" ||
                                                                            x.variableId == "V_ProcessDataOutput" )
                    )
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Moves the selected standard variable from the added grid back to the available grid and
        /// removes it from variable_collection. If a menu still references it, the user is asked
        /// first, and on Yes the menu reference is cleared before removal.
        /// </summary>
        private void DeletStdVariableRef_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            DataGridViewColumn column;
            if (AddedStandardVariableGridView.SelectedRows.Count > 0)
            {
                // The variable is looked up by the id in cell 1 of the selected row; the rest of
                // the method assumes the id is found in standard_variables.
                int index = variable_collection.standard_variables.FindIndex(x => x.id == AddedStandardVariableGridView.SelectedRows[0].Cells[1].Value.ToString());

                if (CanDeletVariable(variable_collection.standard_variables[index].id))
                {
                    // Cells are read from the selected row before that row is removed two lines
                    // down. Cell 0 is converted to Int16 so the available grid sorts numerically.
                    // Convert.ToInt16 throws for text that is not a number or lies outside
                    // -32768..32767.
                    StandardVariablesGridView.Rows.Add(Convert.ToInt16(AddedStandardVariableGridView.SelectedRows[0].Cells[0].Value.ToString()),
                                                       AddedStandardVariableGridView.SelectedRows[0].Cells[1].Value.ToString(),
                                                       AddedStandardVariableGridView.SelectedRows[0].Cells[2].Value.ToString());
                    variable_collection.standard_variables.RemoveAt(index);
                    AddedStandardVariableGridView.Rows.RemoveAt(AddedStandardVariableGridView.SelectedRows[0].Index);

                    ResetStdVarAdding();
                }
                else
                {
                    // Choosing No returns at once, which skips the re-sort, the tree refresh and
                    // the deselect at the end of the method.
                    DialogResult dialogResult = MessageBox.Show("The selected standard variable is used in the menu collection, if you delete it the reference in the menu element will be also cleared!\nAre you sure to continue?", "Warning", MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
                    if (dialogResult == DialogResult.No)
                    {
                        return;
                    }
                    else
                    {
                        // The menu reference is cleared while index still points at the variable,
                        // before RemoveAt shifts the list.
                        ClearMenuReference(variable_collection.standard_variables[index].id);
                        StandardVariablesGridView.Rows.Add(Convert.ToInt16(AddedStandardVariableGridView.SelectedRows[0].Cells[0].Value.ToString()),
                                                       AddedStandardVariableGridView.SelectedRows[0].Cells[1].Value.ToString(),
                                                       AddedStandardVariableGridView.SelectedRows[0].Cells[2].Value.ToString());
                        variable_collection.standard_variables.RemoveAt(index);
                        AddedStandardVariableGridView.Rows.RemoveAt(AddedStandardVariableGridView.SelectedRows[0].Index);
                        
                        ResetStdVarAdding();
                    }
                }
            }

            //Sorting
            column = new DataGridViewColumn();
            column.ValueType = typeof(Int16);
            column = StandardVariablesGridView.Columns[0];
            // Because cell 0 holds Int16 values, the sort is numeric, so 2 comes before 10. This
            // sort and the refresh below also run when no row was selected.
            StandardVariablesGridView.Sort(column, System.ComponentModel.ListSortDirection.Ascending);

            // Rebuilds the reference tree, so it no longer shows the deleted variable.
            InitializeDependencyTreeView(ShowStdVariableReferenceTreeView);

            DeselectDatagridView(StandardVariablesGridView);
            DeselectDatagridView(AddedStandardVariableGridView);
        }

	    /// <summary>
	    /// Copies the Features inputs into the features object and returns true only when
	    /// BlockParameter and DataStorage are both selected and the four access-lock checkboxes are
	    /// either all Indeterminate or none of them is. Indeterminate is treated as "not given":
	    /// when all four are Indeterminate, supportedAccessLocks is not assigned here. A mixed
	    /// state writes an error and returns false, but blockParameter and dataStorage have already
	    /// been written to features by then.
	    /// </summary>
	    private bool applyFeatures()
	    {
			if (FeaturesBlockParameter.SelectedItem == null)
			{
				// A missing BlockParameter writes two messages; missing fields are all reported
				// before the method returns.
				applyFeaturesError("Error: The Features field is required!");
				applyFeaturesError("Error: The BlockParameter attribute is required!");
			}
	        if (FeaturesDataStorage.SelectedItem == null)
		        applyFeaturesError("Error: The DataStorage attribute is required!");
	        // When either selection is missing, the method falls through to the final return
	        // false.
	        if (FeaturesBlockParameter.SelectedItem != null && FeaturesDataStorage.SelectedItem != null)
	        {
				// Features
		        if (FeaturesBlockParameter.SelectedItem.ToString() == "Supported")
			        features.blockParameter = "true";
		        else
			        features.blockParameter = "false";
		        if (FeaturesDataStorage.SelectedItem.ToString() == "Supported")
			        features.dataStorage = "true";
		        else
			        features.dataStorage = "false";

		        // SupportedAccessLocks
		        if (SALdatastorage.CheckState == CheckState.Indeterminate ||
		            SALlocalparametrization.CheckState == CheckState.Indeterminate ||
		            Sallocaluserinterface.CheckState == CheckState.Indeterminate ||
		            SALparameter.CheckState == CheckState.Indeterminate)
		        {
			        // Only when all of them are Indeterminate are SupportedAccessLocks not necessary
			        if (!(SALdatastorage.CheckState == CheckState.Indeterminate &&
			              SALlocalparametrization.CheckState == CheckState.Indeterminate &&
			              Sallocaluserinterface.CheckState == CheckState.Indeterminate &&
			              SALparameter.CheckState == CheckState.Indeterminate))
			        {
				        applyFeaturesError("Error: If you want to add SupportedAccessLocks element all the attributes are required!");
				        return false;
			        }
		        }
		        else
		        {
					// A new supportedAccessLocks_t replaces any earlier one on each successful
					// apply.
					features.supportedAccessLocks = new supportedAccessLocks_t();

					// In this branch no box is Indeterminate, so Checked tells Checked apart from
					// Unchecked exactly.
					if (SALdatastorage.Checked)
						features.supportedAccessLocks.dataStorage = "true";
					else
						features.supportedAccessLocks.dataStorage = "false";

					if (SALlocalparametrization.Checked)
						features.supportedAccessLocks.localParameterization = "true";
					else
						features.supportedAccessLocks.localParameterization = "false";

					if (Sallocaluserinterface.Checked)
						features.supportedAccessLocks.localUserInterface = "true";
					else
						features.supportedAccessLocks.localUserInterface = "false";

					if (SALparameter.Checked)
						features.supportedAccessLocks.parameter = "true";
					else
						features.supportedAccessLocks.parameter = "false";
				}

				return true;
	        }
			
			return false;
	    }

	    /// <summary>
	    /// Passes every features error to WriteError with false as its second argument, whereas the
	    /// other handlers in this file pass true.
	    /// </summary>
	    void applyFeaturesError(string errormessage)
	    {
			WriteError(errormessage, false);
	    }

        /// <summary>
        /// Sets only a wire's color and function selections; the name box is left unchanged.
        /// </summary>
        void Set_Wire(ComboBox colorbox, ComboBox functionbox, string color, string function)
        {
            colorbox.SelectedItem = color;
            functionbox.SelectedItem = function;
        }

        /// <summary>
        /// The parameter order is name, color, function, which differs from Wire_t's constructor
        /// and from the order of the control arguments.
        /// </summary>
        void Set_WireWithName(ComboBox colorbox, ComboBox functionbox, TextBox namebox, string name, string color, string function)
        {
            colorbox.SelectedItem = color;
            functionbox.SelectedItem = function;
            namebox.Text = name;
        }

        /// <summary>
        /// Clears all nine wire rows after each committed connection, including the rows the
        /// fixed-wiring types never read.
        /// </summary>
        void Reset_AllWire()
        {
            Reset_Wire(Wire1Color, Wire1Function, Wire1Name);
            Reset_Wire(Wire2Color, Wire2Function, Wire2Name);
            Reset_Wire(Wire3Color, Wire3Function, Wire3Name);
            Reset_Wire(Wire4Color, Wire4Function, Wire4Name);
            Reset_Wire(Wire5Color, Wire5Function, Wire5Name);
            Reset_Wire(Wire6Color, Wire6Function, Wire6Name);
            Reset_Wire(Wire7Color, Wire7Function, Wire7Name);
            Reset_Wire(Wire8Color, Wire8Function, Wire8Name);
            Reset_Wire(Wire9Color, Wire9Function, Wire9Name);
        }

        void Reset_Wire(ComboBox color, ComboBox function, TextBox name)
        {
            color.SelectedItem = null;
            function.SelectedItem = null;
            name.ResetText();
        }

		/// <summary>
		/// Matches the namespace exactly with an ordinal comparison, so "A.B" does not match types
		/// in "A.B.C", and types in the global namespace (null Namespace) match only a null
		/// argument. Assembly.GetTypes throws ReflectionTypeLoadException when some types cannot be
		/// loaded.
		/// </summary>
		Type[] GetTypesInNamespace(System.Reflection.Assembly assembly, string nameSpace)
		{
			return assembly.GetTypes().Where(t => String.Equals(t.Namespace, nameSpace, StringComparison.Ordinal)).ToArray();
		}

		/// <summary>
		/// Adds the text only when no entry with the same textId exists yet, so the first entry for
		/// an id wins and a later one with different text is ignored.
		/// </summary>
		void AddExternalText(External_Text_Collection_t item)
		{
			if (!externaltexts.externaltexts.Exists(x => x.textId == item.textId))
				externaltexts.externaltexts.Add(item);
		}
	}
}
