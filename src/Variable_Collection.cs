using System;
using System.Collections.Generic;

namespace IODD_Generator
{
    [Serializable]
    public class Variable_Collection
    {
        public List<StdVariableRef_t> standard_variables;

        public List<Variable_t_v11> variables;

        public Direct_Parameter_Overlay direct_parameter_overlay;

        /// <summary>
        /// Sets index from id for each standard variable it recognises, overwriting any index
        /// already stored. Ids not listed keep their current index. Run this before sorting,
        /// because CompareTo parses index as an integer. Keep the numbers in step with
        /// StandardComplexDataTypeId_t.
        /// </summary>
        public void RetrieveIndices()
        { 
            // Throws if standard_variables is null; the constructor starts it as an empty list.
            for(int i = 0; i < standard_variables.Count; i++)
            {
                if (standard_variables[i].id == "V_DirectParameters_1")
                { 
                    standard_variables[i].index = "0";
                }
                else if (standard_variables[i].id == "V_DirectParameters_2")
                { 
                    standard_variables[i].index = "1";
                }
                else if (standard_variables[i].id == "V_SystemCommand")
                { 
                    standard_variables[i].index = "2";
                }
                else if (standard_variables[i].id == "V_DeviceAccessLocks")
                { 
                    standard_variables[i].index = "12";
                }
                else if (standard_variables[i].id == "V_ProfileCharacteristic")
                { 
                    standard_variables[i].index = "13";
                }
                else if (standard_variables[i].id == "V_VendorName")
                { 
                    standard_variables[i].index = "16";
                }
                else if (standard_variables[i].id == "V_VendorText")
                { 
                    standard_variables[i].index = "17";
                }
                else if (standard_variables[i].id == "V_ProductName")
                { 
                    standard_variables[i].index = "18";
                }
                else if (standard_variables[i].id == "V_ProductID")
                { 
                    standard_variables[i].index = "19";
                }
                else if (standard_variables[i].id == "V_ProductText")
                { 
                    standard_variables[i].index = "20";
                }
                else if (standard_variables[i].id == "V_SerialNumber")
                { 
                    standard_variables[i].index = "21";
                }
                else if (standard_variables[i].id == "V_HardwareRevision")
                { 
                    standard_variables[i].index = "22";
                }
                else if (standard_variables[i].id == "V_FirmwareRevision")
                { 
                    standard_variables[i].index = "23";
                }
                else if (standard_variables[i].id == "V_ApplicationSpecificTag")
                { 
                    standard_variables[i].index = "24";
                }
                else if (standard_variables[i].id == "V_ErrorCount")
                { 
                    standard_variables[i].index = "32";
                }
                else if (standard_variables[i].id == "V_DeviceStatus")
                { 
                    standard_variables[i].index = "36";
                }
                else if (standard_variables[i].id == "V_DetailedDeviceStatus")
                { 
                    standard_variables[i].index = "37";
                }
                else if (standard_variables[i].id == "V_ProcessDataInput")
                { 
                    standard_variables[i].index = "40";
                }
                else if (standard_variables[i].id == "V_ProcessDataOutput")
                { 
                    standard_variables[i].index = "41";
                }
                else if (standard_variables[i].id == "V_OffsetTime")
                { 
                    standard_variables[i].index = "48";
                }
            }
        }

        /// <summary>
        /// Both lists start empty and non-null; direct_parameter_overlay stays null until assigned.
        /// </summary>
        public Variable_Collection()
        {
            standard_variables = new List<StdVariableRef_t>();

            variables = new List<Variable_t_v11>();
        }
    }

    /// <summary>
    /// Reference to a standard variable by id, carrying overrides such as default value and allowed
    /// values. Instances sort by their numeric index.
    /// </summary>
    [Serializable]
    public class StdVariableRef_t : IComparable<StdVariableRef_t>
    {
        public string id;

        public string index;

        public string defaultvalue;

        public string fixed_lenght_restriction;

        public string excludedfromdatastorage;

        public E_DATA_TYPE_t e_datatype;

        ////StdSingleValueRef_t
        public List<StdSingleValueRef_t> stdsinglevalueref;

        ////SingleValue_t
        public List<SingleValue_t> singlevalues;

        ////ValueRange_t
        public List<ValueRange_t> valueranges;

        //StdRecordItemRef_t
        public List<StdRecordItemRef_t> stdrecorditemrefs;
        
        //ValueRangeRef_t
        public List<ValueRangeRef_t> valuerangerefs;

        /// <summary>
        /// All lists start empty so callers can add to them without null checks.
        /// </summary>
        public StdVariableRef_t()
        {
            stdsinglevalueref = new List<StdSingleValueRef_t>();

            singlevalues = new List<SingleValue_t>();

            valueranges = new List<ValueRange_t>();

            stdrecorditemrefs = new List<StdRecordItemRef_t>();

            valuerangerefs = new List<ValueRangeRef_t>();
        }

        /// <summary>
        /// Expands a standard variable reference into a full variable definition. Only
        /// V_DeviceAccessLocks, V_DeviceStatus, V_DetailedDeviceStatus and V_OffsetTime get a
        /// layout. Any other id returns a variable whose id, index, name and data are null. Every
        /// name text created here is also appended to externalTexts, so externalTexts must not be
        /// null. Calling this twice for the same reference appends those texts again.
        /// </summary>
        public Variable_t_v11 ConvertToVariable(ExternalTextCollection_t externalTexts)
        { 
            Variable_t_v11 var = new Variable_t_v11();

            if (id == "V_DeviceAccessLocks")
            { 
                var.id = id;

                // The index is fixed per id here and does not depend on this.index.
                var.index = "12";

                // Readable and writable.
                var.accesright = new AccessRights_t(true,true);

                var.name = new External_Text_Collection_t("STD_TN_V_DeviceAccessLocks", "Device Access Locks");

                externalTexts.externaltexts.Add(var.name);

                var.defaultvalue = defaultvalue;

                var.data = new Datatype_t();

                var.data.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_RECORDT;

                // A 16-bit record holding four one-bit Boolean items at bit offsets 0 to 3; bits 4
                // to 15 have no item.
                var.data.data = new RecordT_t();

                ((RecordT_t)var.data.data).subindexaccesssupported = "false";

                ((RecordT_t)var.data.data).bitlength = "16";

                RecordItem_t local1 = new RecordItem_t();
                 
                // Each subindex is its bit offset plus one: subindex 1 is bit 0 and subindex 4 is
                // bit 3.
                local1.subindex = "1";

                local1.bitoffset = "0";

                local1.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;

                local1.data = new BooleanT_t();

                local1.name = new External_Text_Collection_t("STD_TN_ParameterAccessLock", "Parameter (write) Access Lock");

                externalTexts.externaltexts.Add(local1.name);

                RecordItem_t local2 = new RecordItem_t();

                local2.subindex = "2";

                local2.bitoffset = "1";

                local2.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;

                local2.data = new BooleanT_t();

                local2.name = new External_Text_Collection_t("STD_TN_DataStorageLock", "Data Storage Lock");

                externalTexts.externaltexts.Add(local2.name);

                RecordItem_t local3 = new RecordItem_t();

                local3.subindex = "3";

                local3.bitoffset = "2";

                local3.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;

                local3.data = new BooleanT_t();

                local3.name = new External_Text_Collection_t("STD_TN_LocalParameterizationLock", "Local Parameterization Lock");

                externalTexts.externaltexts.Add(local3.name);

                RecordItem_t local4 = new RecordItem_t();

                local4.subindex = "4";

                local4.bitoffset = "3";

                local4.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;

                local4.data = new BooleanT_t();

                local4.name = new External_Text_Collection_t("STD_TN_LocalUserInterfaceLock", "Local User Interface Lock");

                externalTexts.externaltexts.Add(local4.name);

                ((RecordT_t)var.data.data).record_items.Add(local1);
                ((RecordT_t)var.data.data).record_items.Add(local2);
                ((RecordT_t)var.data.data).record_items.Add(local3);
                ((RecordT_t)var.data.data).record_items.Add(local4);

                // Only the default value and subindex of each record item reference are carried
                // into the variable's record item info.
                if (stdrecorditemrefs.Count > 0)
                {
                    for (int i = 0; i < stdrecorditemrefs.Count; i++)
                    { 

                        RecordItemInfo_t local = new RecordItemInfo_t();

                        local.defaultValue = stdrecorditemrefs[i].defaultvalue;

                        local.subindex = stdrecorditemrefs[i].subindex;
                        var.varrecorditeminfo.items.Add(local);
                    }
                }

            }
            else if (id == "V_DeviceStatus")
            { 
                var.id = id;

                var.index = "36";

                // Read-only.
                var.accesright = new AccessRights_t(true, false);

                var.name = new External_Text_Collection_t("STD_TN_V_DeviceStatus", "Device Status");

                externalTexts.externaltexts.Add(var.name);

                var.defaultvalue = defaultvalue;

                // Marked dynamic, like the detailed device status.
                var.dynamic = "true";

                var.data = new Datatype_t();

                var.data.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;

                // An 8-bit unsigned integer.
                var.data.data = new UIntegerT_t();

                ((UIntegerT_t)var.data.data).bitlength = "8";

                // Values are compared as exact strings "0" to "4". A match gets the standard name
                // for that status value.
                if (stdsinglevalueref != null && stdsinglevalueref.Count > 0)
                {
                    for (int i = 0; i < stdsinglevalueref.Count; i++)
                    {
                        SingleValue_t local = new SingleValue_t();

                        local.value = stdsinglevalueref[i].value;

                        if(stdsinglevalueref[i].value == "0")
                            local.Name = new External_Text_Collection_t("STD_TN_DeviceStatus_OK","Device is OK");
                        else if(stdsinglevalueref[i].value == "1")
                            local.Name = new External_Text_Collection_t("STD_TN_DeviceStatus_MaintenanceRequired", "Maintenance required");
                        else if (stdsinglevalueref[i].value == "2")
                            local.Name = new External_Text_Collection_t("STD_TN_DeviceStatus_OutOfSpecification", "Out of specification");
                        else if (stdsinglevalueref[i].value == "3")
                            local.Name = new External_Text_Collection_t("STD_TN_DeviceStatus_FunctionalCheck", "Functional check");
                        else if (stdsinglevalueref[i].value == "4")
                            local.Name = new External_Text_Collection_t("STD_TN_DeviceStatus_Failure", "Failure");


                        // The name is added both to the shared text list and to this variable's
                        // single values.
                        externalTexts.externaltexts.Add(local.Name);
                        ((UIntegerT_t)var.data.data).singlevalues.Add(local);

                    }
                }
            }
            else if (id == "V_DetailedDeviceStatus")
            { 
                var.id = id;

                var.index = "37";

                // Read-only.
                var.accesright = new AccessRights_t(true, false);

                var.name = new External_Text_Collection_t("STD_TN_V_DetailedDeviceStatus", "Detailed Device Status");

                externalTexts.externaltexts.Add(var.name);

                var.defaultvalue = defaultvalue;

                var.dynamic = "true";

                var.data = new Datatype_t();

                var.data.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;

                // An octet string with a fixed length of 3 octets.
                var.data.data = new OctetStringT_t();

                ((OctetStringT_t)var.data.data).fixedlength = "3";
            }
            else if (id == "V_OffsetTime")
            {
                var.id = id;

                var.index = "48";

                // Readable and writable.
                var.accesright = new AccessRights_t(true, true);

                var.name = new External_Text_Collection_t("STD_TN_V_OffsetTime", "Offset Time");

                externalTexts.externaltexts.Add(var.name);

                var.defaultvalue = defaultvalue;

                var.data = new Datatype_t();

                var.data.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;

                // An 8-bit unsigned integer.
                var.data.data = new UIntegerT_t();

                ((UIntegerT_t)var.data.data).bitlength = "8";
            }
            
            return var;
        }

        /// <summary>
        /// Orders by numeric index. Convert.ToInt32 returns 0 for a null index and throws
        /// FormatException for non-numeric text, so indices should be set first. other must not be
        /// null.
        /// </summary>
        public int CompareTo(StdVariableRef_t other)
        {
            int ownIndex = Convert.ToInt32(index);

            int otherIndex = Convert.ToInt32(other.index);

            if (ownIndex < otherIndex)
                return -1;
            else if (ownIndex == otherIndex)
                return 0;
            else
                return 1;
        }
    }

    [Serializable]
    public class ValueRangeRef_t
    {
        public string lowerValue;

        public string upperValue;
    }

    [Serializable]
    public class StdSingleValueRef_t
    {
        public string value;
    }

    [Serializable]
    public class StdRecordItemRef_t
    {
        public string defaultvalue;

        public string subindex;

        //SingleValue_t
        public List<SingleValue_t> singlevalues;

        //ValueRangeRef_t
        public List<ValueRange_t> valueranges;

        public List<StdSingleValueRef_t> stdsinglevaluerefs;


        public StdRecordItemRef_t()
        {
            singlevalues = new List<SingleValue_t>();

            valueranges = new List<ValueRange_t>();

            stdsinglevaluerefs = new List<StdSingleValueRef_t>();
        }
    }

    [Serializable]
    public class DatatypeRef_t
    {
        public string datatypeId;
    }

    /// <summary>
    /// Per-subindex settings of a record variable, such as the default value taken from a standard
    /// record item reference.
    /// </summary>
    [Serializable]
    public class RecordItemInfo_t
    {
        public string subindex;

        public string defaultValue;

        public string modifiesOtherVariables;

        public string excludedFromDataStorage;
    }

    [Serializable]
    public class RecordItemInfos_t
    {
        public List<RecordItemInfo_t> items;

        public RecordItemInfos_t()
        {
            items = new List<RecordItemInfo_t>();
        }
    }

    [Serializable]
    public class ExternalTextCollection_t
    {
        public List<External_Text_Collection_t> externaltexts;

        public ExternalTextCollection_t()
        {
            externaltexts = new List<External_Text_Collection_t>();
        }
    }

    [Serializable]
    public class AccessRights_t
    {
        public bool read;

        public bool write;

        /// <summary>
        /// Both flags start false.
        /// </summary>
        public AccessRights_t()
        {
            read = false;
            write = false;
        }

        public AccessRights_t(bool read, bool write)
        {
            this.read = read;

            this.write = write;
        }
    }

    [Serializable]
    public class Variable_t_v11
    {
        public string id;

        public AccessRights_t accesright;

        public string index;

        public string dynamic;

        public string modifiesothervariables;

        public string excludedfromdatastorage;

        public string defaultvalue;

        public External_Text_Collection_t name;

        public External_Text_Collection_t description;

        public Datatype_t data;

        public RecordItemInfos_t varrecorditeminfo;

        public string userComment;

        /// <summary>
        /// Gives the id followed by the index in parentheses, for example "V_DeviceStatus(36)".
        /// </summary>
        public string GetTreeViewName()
        {
            return id + "(" + index + ")";
        }

        /// <summary>
        /// Access rights start with both flags false, and the record item info starts empty so
        /// items can be added directly. name and data stay null.
        /// </summary>
        public Variable_t_v11()
        {
            accesright = new AccessRights_t();

            varrecorditeminfo = new RecordItemInfos_t();
        }
    }

    [Serializable]
    public class RecordItem_t
    {
        public AccessRights_t accessrightrestriction;

        public string userComment;

        public string bitoffset;

        public string subindex;

        public E_DATA_TYPE_t simpledatatype;

        public object data;

        public External_Text_Collection_t name;

        public External_Text_Collection_t description;

        /// <summary>
        /// The restriction starts with both flags false.
        /// </summary>
        public RecordItem_t()
        { 
            accessrightrestriction = new AccessRights_t();
        }
    }
}
