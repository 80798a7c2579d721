/*
 * Fills the shared externaltexts.externaltexts list with the text objects found across the form's
 * device model. It walks device identity, variants, datatypes, standard variables, variables,
 * process data and events, and in the 1.1 walk also errors, menu buttons and connection wires.
 * makeExternalText serves the 1.1 layout and makeExternalTextv101 the 1.0.1 layout; both clear the
 * list first, so each run rebuilds it from the model as it stands at call time. Leaf texts go to
 * AddExternalText, while datatypes go to ExternalTextFromDatatype, which switches on the datatype
 * kind. Any exception is caught in the two entry methods and shown in a message box.
 */
using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {        
        // external text collection
        // collect all external texts, and remove duplicates
        // this makes a difference in IODD version 1.1, where all plain strings are converted to external text
        private void makeExternalText()
        {
            // so add the strings
            // manually, since they are not yet used in the object model !
            try
            {
            // Clearing first stops a second call from piling texts onto the previous run. It also
            // means a failure later in this method leaves a partial list, because the clear is not
            // undone.
            externaltexts.externaltexts.Clear();
            // The vendor text, device family and vendor URL are passed without a null test, unlike
            // most of the texts gathered below.
            AddExternalText(device_identity.Vendor_Text);
            // The device name is collected only when the model is set to IODD 1.1. For any other
            // version setting it is left out, and makeExternalTextv101 never collects it.
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11) AddExternalText(device_identity.Device_Name);
            AddExternalText(device_identity.Device_Family);
            AddExternalText(device_identity.Vendor_URL);
            
            // Each device variant contributes up to two texts, its name and then its description.
            // Either one is skipped when null, so a variant with both set adds two entries.
            for (int i = 0; i < device_identity.device_variant_collection.device_variants.Count; i++)
            {
               if (device_identity.device_variant_collection.device_variants[i].Name != null)
                {
                    AddExternalText(device_identity.device_variant_collection.device_variants[i].Name);
                }
               if (device_identity.device_variant_collection.device_variants[i].Description != null)
               {
                   AddExternalText(device_identity.device_variant_collection.device_variants[i].Description);
               }
            }
            // now the datatypes
            for (int i = 0; i < datatype_collection.datatypes.Count; i++)
            {
                // Every datatype in the global collection goes through the same switch that is
                // used for variable and process data types. That switch collects the named single
                // values, value ranges and record item texts inside them.
                ExternalTextFromDatatype(datatype_collection.datatypes[i]);            
            }

            // now the standard variables
            // and also the name of the standard variable, and the single states
            for (int i = 0; i < variable_collection.standard_variables.Count; i++)
            {
                // For a standard variable, only the names of its single values and value ranges
                // are gathered, not a name of the variable itself. Entries whose Name is null are
                // skipped.
                if (variable_collection.standard_variables[i].singlevalues.Count > 0) 
                    {
                        for (int j = 0; j < variable_collection.standard_variables[i].singlevalues.Count; j++)
                        {
                            if (variable_collection.standard_variables[i].singlevalues[j].Name != null) AddExternalText(variable_collection.standard_variables[i].singlevalues[j].Name);
                        }
                    }
                if (variable_collection.standard_variables[i].valueranges.Count > 0) 
                   {
                        for (int j = 0; j < variable_collection.standard_variables[i].valueranges.Count; j++)
                        {
                            if (variable_collection.standard_variables[i].valueranges[j].Name != null) AddExternalText(variable_collection.standard_variables[i].valueranges[j].Name);
                        }
                    }
                // Record item references of a standard variable carry their own single values and
                // value ranges. These are collected with the same null filter, one reference after
                // another in list order.
                if (variable_collection.standard_variables[i].stdrecorditemrefs.Count > 0) 
                    { // RecordItemref
                        for (int k = 0; k < variable_collection.standard_variables[i].stdrecorditemrefs.Count; k++)
                        {
                            if (variable_collection.standard_variables[i].stdrecorditemrefs[k].singlevalues.Count > 0)
                            {
                                for (int j = 0; j < variable_collection.standard_variables[i].stdrecorditemrefs[k].singlevalues.Count; j++)
                                {
                                    if (variable_collection.standard_variables[i].stdrecorditemrefs[k].singlevalues[j].Name != null) AddExternalText(variable_collection.standard_variables[i].stdrecorditemrefs[k].singlevalues[j].Name);
                                }
                            }
                            if (variable_collection.standard_variables[i].stdrecorditemrefs[k].valueranges.Count > 0)
                            {
                                for (int j = 0; j < variable_collection.standard_variables[i].stdrecorditemrefs[k].valueranges.Count; j++)
                                {
                                    if (variable_collection.standard_variables[i].stdrecorditemrefs[k].valueranges[j].Name != null) AddExternalText(variable_collection.standard_variables[i].stdrecorditemrefs[k].valueranges[j].Name);
                                }
                            }

                        }
                    }
                
            }
            
            // and the name of the variables, and the changed datatypes
            if (variable_collection.direct_parameter_overlay!=null) 
            {
            // The overlay is optional as a whole. Once present, its name is always passed, only
            // its description is tested for null, and its data then goes through the datatype
            // switch.
            AddExternalText(variable_collection.direct_parameter_overlay.name);
            if (variable_collection.direct_parameter_overlay.description != null)
            {
                AddExternalText(variable_collection.direct_parameter_overlay.description);  
            }
           ExternalTextFromDatatype(variable_collection.direct_parameter_overlay.data);
            }
            // Each variable adds its name, its description if set, and the texts inside its
            // datatype. For a record datatype this path also includes each item's description.
            if (variable_collection.variables.Count > 0)
            {
                for (int i = 0; i < variable_collection.variables.Count; i++)
                {
                    AddExternalText(variable_collection.variables[i].name);
                    if (variable_collection.variables[i].description != null)
                    {
                        AddExternalText(variable_collection.variables[i].description);
                    }
                    ExternalTextFromDatatype(variable_collection.variables[i].data);
                    
                }
            }
            // process
            if (proces_data_collection.processdata.Count>0){
                for(int i=0;i<proces_data_collection.processdata.Count;i++)
                {
                    // The inbound and outbound sides are each optional per process data entry.
                    // When present, the side's name and the texts inside its datatype are added,
                    // with the inbound side first.
                    if (proces_data_collection.processdata[i].processdatain!=null){
                     AddExternalText(proces_data_collection.processdata[i].processdatain.name);
                     ExternalTextFromDatatype(proces_data_collection.processdata[i].processdatain.datatype);
                    }
                    if (proces_data_collection.processdata[i].processdataout!=null){
                     AddExternalText(proces_data_collection.processdata[i].processdataout.name);
                     ExternalTextFromDatatype(proces_data_collection.processdata[i].processdataout.datatype);
                    }
                }
            }
            // event
            if (event_collection.events.Count > 0)
            {
                for (int i = 0; i < event_collection.events.Count; i++)
                {
                    // The event name is always passed, and the description only when it is
                    // non-null. Events are visited in list order after all process data.
                    AddExternalText(event_collection.events[i].name);
                    if (event_collection.events[i].description != null)
                    {
                        AddExternalText(event_collection.events[i].description);
                    }
                }
            }
            //errors
            if (error_collection.errors.Count > 0)
            {
                // Errors are collected only in this 1.1 walk, with the same rule: the name always,
                // the description only when set.
                for (int i = 0; i < error_collection.errors.Count; i++)
                {
                    AddExternalText(error_collection.errors[i].name);
                    if (error_collection.errors[i].description != null)
                    {
                        AddExternalText(error_collection.errors[i].description);
                    }
                }
            }
            // user interface
            if (userInterface.MenuCollection.Count>0)
            {
                for (int i = 0; i < userInterface.MenuCollection.Count; i++)
                {
                    // Menu names are the only texts here that are checked against the list by
                    // textId before adding, so a menu whose name textId is already present adds
                    // nothing for its name. The unbraced if covers only this check and add; the
                    // button handling below runs for every menu, named or not.
                    if (userInterface.MenuCollection[i].name!=null)
                        if (!externaltexts.externaltexts.Exists(x => x.textId == userInterface.MenuCollection[i].name.textId))
                            AddExternalText(userInterface.MenuCollection[i].name);

                        // Variable references without a button add nothing. A button adds its
                        // action-started message and its description, each only when set.
                        if (userInterface.MenuCollection[i].variableRefs.Count!=0)
                            {
                            for (int j=0;j<userInterface.MenuCollection[i].variableRefs.Count;j++)
                                {
                                if (userInterface.MenuCollection[i].variableRefs[j].button!=null)
                                    {
                                    if (userInterface.MenuCollection[i].variableRefs[j].button.actionStartedMessage!=null)
                                        {
                                            AddExternalText(userInterface.MenuCollection[i].variableRefs[j].button.actionStartedMessage);
                                        }
                                    if (userInterface.MenuCollection[i].variableRefs[j].button.description!=null)
                                        {
                                            AddExternalText(userInterface.MenuCollection[i].variableRefs[j].button.description);
                                        }
                                    }

                            }
                        }
                        // This applies the same two button texts to the menu's record item
                        // references, after all of its variable references.
                        if (userInterface.MenuCollection[i].recordItemRefs.Count!=0)
                            {
                            for (int j=0;j<userInterface.MenuCollection[i].recordItemRefs.Count;j++)
                                {
                                    if (userInterface.MenuCollection[i].recordItemRefs[j].button!=null)
                                    {
                                        if (userInterface.MenuCollection[i].recordItemRefs[j].button.actionStartedMessage!=null)
                                            {
                                                AddExternalText(userInterface.MenuCollection[i].recordItemRefs[j].button.actionStartedMessage);
                                            }
                                        if (userInterface.MenuCollection[i].recordItemRefs[j].button.description!=null)
                                            {
                                                AddExternalText(userInterface.MenuCollection[i].recordItemRefs[j].button.description);
                                            }
                                    }

                                }

                        }


                    }

                }
           //commnetwork
            if (commnetwork.transportLayer.physicalLayer.connections.Count>0)
            {
                // Each physical-layer connection adds its description when set, then the names of
                // up to nine wires, Wire1 through Wire9 in that order. A null wire is skipped
                // here, and a wire with a null name is skipped inside WireName.
                for (int i=0;i<commnetwork.transportLayer.physicalLayer.connections.Count;i++)
                {
                     if (commnetwork.transportLayer.physicalLayer.connections[i].description != null)
                        {
                        AddExternalText(commnetwork.transportLayer.physicalLayer.connections[i].description);
                        }
                     if (commnetwork.transportLayer.physicalLayer.connections[i].Wire1 != null)
                        {
                            WireName(commnetwork.transportLayer.physicalLayer.connections[i].Wire1);
                        }
                      if (commnetwork.transportLayer.physicalLayer.connections[i].Wire2 != null)
                        {
                            WireName(commnetwork.transportLayer.physicalLayer.connections[i].Wire2);
                        }
                      if (commnetwork.transportLayer.physicalLayer.connections[i].Wire3 != null)
                        {
                            WireName(commnetwork.transportLayer.physicalLayer.connections[i].Wire3);
                        }
                      if (commnetwork.transportLayer.physicalLayer.connections[i].Wire4 != null)
                        {
                            WireName(commnetwork.transportLayer.physicalLayer.connections[i].Wire4);
                        }
                      if (commnetwork.transportLayer.physicalLayer.connections[i].Wire5 != null)
                        {
                            WireName(commnetwork.transportLayer.physicalLayer.connections[i].Wire5);
                        }
                      if (commnetwork.transportLayer.physicalLayer.connections[i].Wire6 != null)
                        {
                            WireName(commnetwork.transportLayer.physicalLayer.connections[i].Wire6);
                        }
                      if (commnetwork.transportLayer.physicalLayer.connections[i].Wire7 != null)
                        {
                            WireName(commnetwork.transportLayer.physicalLayer.connections[i].Wire7);
                        }
                      if (commnetwork.transportLayer.physicalLayer.connections[i].Wire8 != null)
                        {
                            WireName(commnetwork.transportLayer.physicalLayer.connections[i].Wire8);
                        }
                      if (commnetwork.transportLayer.physicalLayer.connections[i].Wire9 != null)
                        {
                            WireName(commnetwork.transportLayer.physicalLayer.connections[i].Wire9);
                        }


                }
            }
            

            }
            catch (Exception e)
            {
                // Any exception ends the walk at that point and is only reported in a message box;
                // the caller is not told. This includes an InvalidCastException when a datatype's
                // data object does not match its kind. The list keeps the texts added before the
                // failure.
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// This is the walk for the 1.0.1 layout. It keeps the same order for identity, variants,
        /// datatypes, standard variables, variables, process data and events. It leaves out the
        /// device name, errors, menu button texts and connection wires. Datatypes go through
        /// ExternalTextFromDatatypev101, which drops record item descriptions.
        /// </summary>
        private void makeExternalTextv101()
        {
            try
            {
                // As in the 1.1 walk, the list is emptied first. Calling both walks in turn
                // therefore leaves only the result of the second one.
                externaltexts.externaltexts.Clear();
                // Only the vendor text, device family and vendor URL are taken from the identity
                // in this version.
                AddExternalText(device_identity.Vendor_Text);
                AddExternalText(device_identity.Device_Family);
                AddExternalText(device_identity.Vendor_URL);

                // Device variants are handled exactly as in the 1.1 walk: the name and then the
                // description, each only when non-null.
                for (int i = 0; i < device_identity.device_variant_collection.device_variants.Count; i++)
                {
                    if (device_identity.device_variant_collection.device_variants[i].Name != null)
                    {
                        AddExternalText(device_identity.device_variant_collection.device_variants[i].Name);
                    }
                    if (device_identity.device_variant_collection.device_variants[i].Description != null)
                    {
                        AddExternalText(device_identity.device_variant_collection.device_variants[i].Description);
                    }
                }
                // now the datatypes
                for (int i = 0; i < datatype_collection.datatypes.Count; i++)
                {
                    // Datatypes go through the 1.0.1 wrapper, which changes the handling only for
                    // record datatypes. Arrays and scalar kinds behave as in the 1.1 walk.
                    ExternalTextFromDatatypev101(datatype_collection.datatypes[i]);
                }

                // now the standard variables
                // and also the name of the standard variable, and the single states
                for (int i = 0; i < variable_collection.standard_variables.Count; i++)
                {
                    // Standard variable single values and value ranges are gathered by name,
                    // skipping null names, the same way as in the 1.1 walk.
                    if (variable_collection.standard_variables[i].singlevalues.Count > 0)
                    {
                        for (int j = 0; j < variable_collection.standard_variables[i].singlevalues.Count; j++)
                        {
                            if (variable_collection.standard_variables[i].singlevalues[j].Name != null) AddExternalText(variable_collection.standard_variables[i].singlevalues[j].Name);
                        }
                    }
                    if (variable_collection.standard_variables[i].valueranges.Count > 0)
                    {
                        for (int j = 0; j < variable_collection.standard_variables[i].valueranges.Count; j++)
                        {
                            if (variable_collection.standard_variables[i].valueranges[j].Name != null) AddExternalText(variable_collection.standard_variables[i].valueranges[j].Name);
                        }
                    }

                     // Record item references of standard variables are still walked in full in
                     // this version.
                     if (variable_collection.standard_variables[i].stdrecorditemrefs.Count > 0) 
                    { // RecordItemref
                        for (int k = 0; k < variable_collection.standard_variables[i].stdrecorditemrefs.Count; k++)
                        {
                            if (variable_collection.standard_variables[i].stdrecorditemrefs[k].singlevalues.Count > 0)
                            {
                                for (int j = 0; j < variable_collection.standard_variables[i].stdrecorditemrefs[k].singlevalues.Count; j++)
                                {
                                    if (variable_collection.standard_variables[i].stdrecorditemrefs[k].singlevalues[j].Name != null) AddExternalText(variable_collection.standard_variables[i].stdrecorditemrefs[k].singlevalues[j].Name);
                                }
                            }
                            if (variable_collection.standard_variables[i].stdrecorditemrefs[k].valueranges.Count > 0)
                            {
                                for (int j = 0; j < variable_collection.standard_variables[i].stdrecorditemrefs[k].valueranges.Count; j++)
                                {
                                    if (variable_collection.standard_variables[i].stdrecorditemrefs[k].valueranges[j].Name != null) AddExternalText(variable_collection.standard_variables[i].stdrecorditemrefs[k].valueranges[j].Name);
                                }
                            }

                        }
                    }
                   
                }
                // and the name of the variables, and the changed datatypes
                if (variable_collection.direct_parameter_overlay != null)
                {
                    AddExternalText(variable_collection.direct_parameter_overlay.name);
                    if (variable_collection.direct_parameter_overlay.description != null)
                    {
                        AddExternalText(variable_collection.direct_parameter_overlay.description);
                    }
                    // The overlay and the variables also use the 1.0.1 wrapper. A record-typed
                    // variable therefore contributes its item names and value texts, but not its
                    // item descriptions.
                    ExternalTextFromDatatypev101(variable_collection.direct_parameter_overlay.data);
                }
                if (variable_collection.variables.Count > 0)
                {
                    for (int i = 0; i < variable_collection.variables.Count; i++)
                    {
                        AddExternalText(variable_collection.variables[i].name);
                        if (variable_collection.variables[i].description != null)
                        {
                            AddExternalText(variable_collection.variables[i].description);
                        }
                        ExternalTextFromDatatypev101(variable_collection.variables[i].data);

                    }
                }
                // process
                if (proces_data_collection.processdata.Count > 0)
                {
                    // Process data is handled as in the 1.1 walk, except that each datatype is
                    // routed through the 1.0.1 wrapper.
                    for (int i = 0; i < proces_data_collection.processdata.Count; i++)
                    {
                        if (proces_data_collection.processdata[i].processdatain != null)
                        {
                            AddExternalText(proces_data_collection.processdata[i].processdatain.name);
                            ExternalTextFromDatatypev101(proces_data_collection.processdata[i].processdatain.datatype);
                        }
                        if (proces_data_collection.processdata[i].processdataout != null)
                        {
                            AddExternalText(proces_data_collection.processdata[i].processdataout.name);
                            ExternalTextFromDatatypev101(proces_data_collection.processdata[i].processdataout.datatype);
                        }
                    }
                }
                // event
                if (event_collection.events.Count > 0)
                {
                    // Events are the last data section here; this walk has no error section after
                    // them.
                    for (int i = 0; i < event_collection.events.Count; i++)
                    {
                        AddExternalText(event_collection.events[i].name);
                        if (event_collection.events[i].description != null)
                        {
                            AddExternalText(event_collection.events[i].description);
                        }
                    }
                }

                // user interface
                if (userInterface.MenuCollection.Count > 0)
                {
                    for (int i = 0; i < userInterface.MenuCollection.Count; i++)
                    {
                        // Only menu names are collected for the user interface in this version,
                        // using the same textId check as the 1.1 walk. Buttons on menu references
                        // are not visited.
                        if (userInterface.MenuCollection[i].name != null)
                            if (!externaltexts.externaltexts.Exists(x => x.textId == userInterface.MenuCollection[i].name.textId))
                                AddExternalText(userInterface.MenuCollection[i].name);
                    }

                }

            }
            catch (Exception e)
            {
                // As in the 1.1 walk, a failure only produces a message, and the partly filled
                // list stays as it is.
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Adds the wire's name when it is set. Every caller in this file tests the wire itself for
        /// null before calling.
        /// </summary>
        private void WireName(Wire_t wire)
        {
            if (wire.name !=null)
            {
                AddExternalText(wire.name);
            }
        }
        // the datatype's external texts for IODD version 1.0.1: as for 1.1, but a record item has no description there
        private void ExternalTextFromDatatypev101(Datatype_t datatype)
        {
            // For a record datatype, each item's name is added first. The item is then wrapped in
            // a temporary Datatype_t built from its simple type and data, so the general switch
            // handles it by the item's own kind instead of through its record branch. That record
            // branch is the only place where item descriptions are added.
            if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
            {
                for (int m = 0; m < ((RecordT_t)datatype.data).record_items.Count; m++)
                {
                    AddExternalText(((RecordT_t)datatype.data).record_items[m].name);
                    // The temporary object is used only for this call and is not stored. It takes
                    // the item's simpledatatype as its kind, so the cast chosen in the switch
                    // matches the item's data object.
                    Datatype_t recorditem = new Datatype_t();
                    recorditem.e_data_type = ((RecordT_t)datatype.data).record_items[m].simpledatatype;
                    recorditem.data = ((RecordT_t)datatype.data).record_items[m].data;
                    // Example: an item of unsigned integer type with two named single values and
                    // one value range with a null Name adds its own name here, then two texts from
                    // this call. The unnamed range is skipped.
                    ExternalTextFromDatatype(recorditem);
                }
            }
            else
                ExternalTextFromDatatype(datatype);
        }
        /// <summary>
        /// Collects the named single values and value ranges of one datatype by switching on its
        /// kind and casting data to the matching class. Booleans carry single values only, while
        /// unsigned integer, integer and 32-bit float kinds carry both. Arrays are handled by their
        /// element kind, and records item by item. Kinds not listed in the switch add nothing. A
        /// data object of the wrong class throws InvalidCastException, which reaches the catch in
        /// the calling walk.
        /// </summary>
        private void ExternalTextFromDatatype(Datatype_t datatype)
        {
            switch (datatype.e_data_type)
            {
                 
                case (E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT):
                    
                    // A boolean datatype is read only for single values; entries with a null Name
                    // are skipped.
                    if (((BooleanT_t)datatype.data).singlevalues.Count>0)
                    {
                        for (int i=0;i<((BooleanT_t)datatype.data).singlevalues.Count;i++)
                        {
                            if (((BooleanT_t)datatype.data).singlevalues[i].Name !=null)
                            {
                                AddExternalText(((BooleanT_t)datatype.data).singlevalues[i].Name);
                            }
                        }
                    }
                    
                    break;
                // For an unsigned integer, the single value names are passed first and the value
                // range names after them, each filtered by a null Name.
                case (E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT):
                    if (((UIntegerT_t)datatype.data).singlevalues.Count>0)
                    {
                        for (int i=0;i<((UIntegerT_t)datatype.data).singlevalues.Count;i++)
                        {
                            if (((UIntegerT_t)datatype.data).singlevalues[i].Name !=null)
                            {
                                AddExternalText(((UIntegerT_t)datatype.data).singlevalues[i].Name);
                            }
                        }
                    }
                    if (((UIntegerT_t)datatype.data).value_range.Count>0)
                    {
                        for (int i=0;i<((UIntegerT_t)datatype.data).value_range.Count;i++)
                        {
                            if (((UIntegerT_t)datatype.data).value_range[i].Name !=null)
                            {
                                AddExternalText(((UIntegerT_t)datatype.data).value_range[i].Name);
                            }
                        }
                    }
                    break;
                // This takes the same two passes as the unsigned case, over the signed integer
                // class.
                case (E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT):
                    if (((IntegerT_t)datatype.data).singlevalues.Count>0)
                    {
                        for (int i=0;i<((IntegerT_t)datatype.data).singlevalues.Count;i++)
                        {
                            if (((IntegerT_t)datatype.data).singlevalues[i].Name !=null)
                            {
                                AddExternalText(((IntegerT_t)datatype.data).singlevalues[i].Name);
                            }
                        }
                    }
                    if (((IntegerT_t)datatype.data).value_range.Count>0)
                    {
                        for (int i=0;i<((IntegerT_t)datatype.data).value_range.Count;i++)
                        {
                            if (((IntegerT_t)datatype.data).value_range[i].Name !=null)
                            {
                                AddExternalText(((IntegerT_t)datatype.data).value_range[i].Name);
                            }
                        }
                    }
                    break;
                // This takes the same two passes again, over the 32-bit float class.
                case (E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T):
                    if (((Float32T_t)datatype.data).singlevalues.Count>0)
                    {
                        for (int i=0;i<((Float32T_t)datatype.data).singlevalues.Count;i++)
                        {
                            if (((Float32T_t)datatype.data).singlevalues[i].Name !=null)
                            {
                                AddExternalText(((Float32T_t)datatype.data).singlevalues[i].Name);
                            }
                        }
                    }
                    if (((Float32T_t)datatype.data).value_range.Count>0)
                    {
                        for (int i=0;i<((Float32T_t)datatype.data).value_range.Count;i++)
                        {
                            if (((Float32T_t)datatype.data).value_range[i].Name !=null)
                            {
                                AddExternalText(((Float32T_t)datatype.data).value_range[i].Name);
                            }
                        }
                    }
                    break;
                case (E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT):
                    // If the array's element payload is stored as a whole Datatype_t, it is
                    // replaced by that object's data field, so the casts below see the bare
                    // element class. The assignment changes the model itself. A later call on the
                    // same array then skips this step, unless the inner object is again a
                    // Datatype_t, in which case one more layer is removed per call.
                    if (((ArrayT_t)datatype.data).data is Datatype_t) ((ArrayT_t)datatype.data).data = ((Datatype_t)((ArrayT_t)datatype.data).data).data;
                    // The element kind comes from the array's simpledatatype field, not from the
                    // data object, so the two must agree or the cast below throws. Element kinds
                    // other than these four add nothing.
                    switch (((ArrayT_t)datatype.data).simpledatatype)
                    {            
                        case (E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT):
                        // Boolean array elements contribute only their single value names.
                        if (((BooleanT_t)((ArrayT_t)datatype.data).data).singlevalues.Count>0)
                        {
                            for (int i=0;i<((BooleanT_t)((ArrayT_t)datatype.data).data).singlevalues.Count;i++)
                            {
                                if (((BooleanT_t)((ArrayT_t)datatype.data).data).singlevalues[i].Name !=null)
                                {
                                    AddExternalText(((BooleanT_t)((ArrayT_t)datatype.data).data).singlevalues[i].Name);
                                }
                            }
                        }
                
                    break;
                        case (E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT):
                            // Unsigned integer array elements contribute single value names, then
                            // value range names.
                            if (((UIntegerT_t)((ArrayT_t)datatype.data).data).singlevalues.Count>0)
                            {
                                for (int i=0;i<((UIntegerT_t)((ArrayT_t)datatype.data).data).singlevalues.Count;i++)
                                {
                                    if (((UIntegerT_t)((ArrayT_t)datatype.data).data).singlevalues[i].Name !=null)
                                    {
                                        AddExternalText(((UIntegerT_t)((ArrayT_t)datatype.data).data).singlevalues[i].Name);
                                    }
                                }
                            }
                            if (((UIntegerT_t)((ArrayT_t)datatype.data).data).value_range.Count>0)
                            {
                                for (int i=0;i<((UIntegerT_t)((ArrayT_t)datatype.data).data).value_range.Count;i++)
                                {
                                    if (((UIntegerT_t)((ArrayT_t)datatype.data).data).value_range[i].Name !=null)
                                    {
                                        AddExternalText(((UIntegerT_t)((ArrayT_t)datatype.data).data).value_range[i].Name);
                                    }
                                }
                            }
                            break;
                        case (E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT):
                            // Signed integer array elements get the same two passes as the
                            // unsigned ones.
                            if (((IntegerT_t)((ArrayT_t)datatype.data).data).singlevalues.Count>0)
                            {
                                for (int i=0;i<((IntegerT_t)((ArrayT_t)datatype.data).data).singlevalues.Count;i++)
                                {
                                    if (((IntegerT_t)((ArrayT_t)datatype.data).data).singlevalues[i].Name !=null)
                                    {
                                        AddExternalText(((IntegerT_t)((ArrayT_t)datatype.data).data).singlevalues[i].Name);
                                    }
                                }
                            }
                            if (((IntegerT_t)((ArrayT_t)datatype.data).data).value_range.Count>0)
                            {
                                for (int i=0;i<((IntegerT_t)((ArrayT_t)datatype.data).data).value_range.Count;i++)
                                {
                                    if (((IntegerT_t)((ArrayT_t)datatype.data).data).value_range[i].Name !=null)
                                    {
                                        AddExternalText(((IntegerT_t)((ArrayT_t)datatype.data).data).value_range[i].Name);
                                    }
                                }
                            }
                            break;
                        case (E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T):
                            // 32-bit float array elements get the same two passes over the float
                            // class.
                            if (((Float32T_t)((ArrayT_t)datatype.data).data).singlevalues.Count>0)
                            {
                                for (int i=0;i<((Float32T_t)((ArrayT_t)datatype.data).data).singlevalues.Count;i++)
                                {
                                    if (((Float32T_t)((ArrayT_t)datatype.data).data).singlevalues[i].Name !=null)
                                    {
                                        AddExternalText(((Float32T_t)((ArrayT_t)datatype.data).data).singlevalues[i].Name);
                                    }
                                }
                            }
                            if (((Float32T_t)((ArrayT_t)datatype.data).data).value_range.Count>0)
                            {
                                for (int i=0;i<((Float32T_t)((ArrayT_t)datatype.data).data).value_range.Count;i++)
                                {
                                    if (((Float32T_t)((ArrayT_t)datatype.data).data).value_range[i].Name !=null)
                                    {
                                        AddExternalText(((Float32T_t)((ArrayT_t)datatype.data).data).value_range[i].Name);
                                    }
                                }
                            }
                            break;
                    }

                    break;
                case (E_DATA_TYPE_t.E_DATA_TYPE_RECORDT):
                        // Example: take a record with no descriptions and two items. The first is
                        // an unsigned integer item with two single values, one of them unnamed,
                        // and one named value range. The second is a boolean item with no single
                        // values. This loop then makes four AddExternalText calls: the first
                        // item's name, one single value, one range and the second item's name.
                        for (int m=0;m<((RecordT_t)datatype.data).record_items.Count;m++)
                            {            
                                // The item name is always passed, while the description is added
                                // only when set. The 1.0.1 wrapper never reaches this line for
                                // top-level records.
                                AddExternalText(((RecordT_t)datatype.data).record_items[m].name);
                                if (((RecordT_t)datatype.data).record_items[m].description!=null)
                                {
                                AddExternalText(((RecordT_t)datatype.data).record_items[m].description);
                                }
                               // The inner switch mirrors the top-level scalar cases, but it reads
                               // from record_items[m].data and is chosen by the item's
                               // simpledatatype. An item of any other kind adds only its name and
                               // description.
                               switch(((RecordT_t)datatype.data).record_items[m].simpledatatype )
                               {
                                        case (E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT):
                    
                                            // A boolean record item adds only its single value
                                            // names.
                                            if (((BooleanT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues.Count>0)
                                                {
                                                    for (int i=0;i<((BooleanT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues.Count;i++)
                                                    {
                                                        if (((BooleanT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues[i].Name !=null)
                                                        {
                                                            AddExternalText(((BooleanT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues[i].Name);
                                                        }
                                                    }
                                                }
                    
                                            break;
                                        case (E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT):
                                            // Unsigned integer record items add single value names
                                            // and then value range names.
                                            if (((UIntegerT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues.Count>0)
                                                {
                                                    for (int i=0;i<((UIntegerT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues.Count;i++)
                                                    {
                                                        if (((UIntegerT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues[i].Name !=null)
                                                        {
                                                            AddExternalText(((UIntegerT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues[i].Name);
                                                        }
                                                    }
                                                }
                                            if (((UIntegerT_t)((RecordT_t)datatype.data).record_items[m].data).value_range.Count>0)
                                                {
                                                    for (int i=0;i<((UIntegerT_t)((RecordT_t)datatype.data).record_items[m].data).value_range.Count;i++)
                                                    {
                                                        if (((UIntegerT_t)((RecordT_t)datatype.data).record_items[m].data).value_range[i].Name !=null)
                                                        {
                                                            AddExternalText(((UIntegerT_t)((RecordT_t)datatype.data).record_items[m].data).value_range[i].Name);
                                                        }
                                                    }
                                                }
                                            break;
                                        case (E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT):
                                            // Signed integer record items take the same two
                                            // passes.
                                            if (((IntegerT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues.Count>0)
                                                {
                                                    for (int i=0;i<((IntegerT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues.Count;i++)
                                                    {
                                                        if (((IntegerT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues[i].Name !=null)
                                                        {
                                                            AddExternalText(((IntegerT_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues[i].Name);
                                                        }
                                                    }
                                                }
                                            if (((IntegerT_t)((RecordT_t)datatype.data).record_items[m].data).value_range.Count>0)
                                                {
                                                    for (int i=0;i<((IntegerT_t)((RecordT_t)datatype.data).record_items[m].data).value_range.Count;i++)
                                                    {
                                                        if (((IntegerT_t)((RecordT_t)datatype.data).record_items[m].data).value_range[i].Name !=null)
                                                        {
                                                            AddExternalText(((IntegerT_t)((RecordT_t)datatype.data).record_items[m].data).value_range[i].Name);
                                                        }
                                                    }
                                                }
                                            break;
                                        case (E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T):
                                            // 32-bit float record items take the same two passes
                                            // over the float class.
                                            if (((Float32T_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues.Count>0)
                                                {
                                                    for (int i=0;i<((Float32T_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues.Count;i++)
                                                    {
                                                        if (((Float32T_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues[i].Name !=null)
                                                        {
                                                            AddExternalText(((Float32T_t)((RecordT_t)datatype.data).record_items[m].data).singlevalues[i].Name);
                                                        }
                                                    }
                                                }
                                            if (((Float32T_t)((RecordT_t)datatype.data).record_items[m].data).value_range.Count>0)
                                                {
                                                    for (int i=0;i<((Float32T_t)((RecordT_t)datatype.data).record_items[m].data).value_range.Count;i++)
                                                    {
                                                        if (((Float32T_t)((RecordT_t)datatype.data).record_items[m].data).value_range[i].Name !=null)
                                                        {
                                                            AddExternalText(((Float32T_t)((RecordT_t)datatype.data).record_items[m].data).value_range[i].Name);
                                                        }
                                                    }
                                                }
                                           break;	
				               }
                        }
			    // This leaves the record case. The outer switch has no default, so a datatype of
			    // any kind not listed here passes through without adding anything.
			    break;
        
                }
        }

        
    }
}
