/*
 * Builds an IODD XML document for one device from the model held in this class's fields, in the
 * V1.1 layout or, for any other `version`, the V1.0 layout, then saves it and optionally its
 * images. makeXML is the entry point: it creates xDoc, picks the namespace, and calls the section
 * builders in document order, appending the node each returns to the root. Every builder reads the
 * shared xDoc and _nameSpaceUri, so the builders only work when called from makeXML after those
 * are set. Version checks rename elements, leave out V1.1-only content, or turn V1.1 standard
 * items into V1.0 forms. The small helpers skip null values, so an optional part is omitted by
 * leaving it null.
 */
namespace IODD_Generator
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;

    public partial class XMLWriter
    {
        /// <summary>
        /// Passed to WriteUnspecifiedComments by the section builders, together with the section
        /// name ("ProfileHeader", "DeviceIdentity", "DeviceFunction", "UserInterface",
        /// "CommNetwork" or "ExternalText").
        /// </summary>
        private ReadedXmlComments_t comments;
        /// <summary>
        /// Set to true as the last step of make_UserInterface, after all menu and role menu set
        /// nodes have been appended.
        /// </summary>
        private bool _user_interface_done;
        /// <summary>
        /// Reassigned to a fresh ProcessData element for each process data entry in
        /// make_DeviceFunction, so after the loop it holds the node of the last entry written.
        /// </summary>
        public XmlNode ProcessData;
        private XmlNode procdata;
        private XmlDocument xDoc;
        /// <summary>
        /// Drives every layout choice in the builders: IODD_VERSION_11 gets the 2010/10 namespace
        /// and V1.1 elements, and every other value gets the 2009/11 namespace; the V1.0
        /// conversions check for IODD_VERSION_10 explicitly.
        /// </summary>
        public IODD_VERSION_t version;
        private Profile_Header_t profile_header;
        private DeviceIdentity_t device_identity;
        private Device_Variant_Collection_t devicevariants;
        private Document_Info_t document_info;
        private Features_t features;
        private Datatype_collection_t datatype_collection;
        private ErrorTypeCollection_t error_collection;
        private EventCollection_t event_collection;
        private Variable_Collection variable_collection;
        private Process_data_collection_t processdata_collection;
        private ExternalTextCollection_t externaltexts;
        private CommnetworkProfile_t commnetwork;
        private UserInterface_t user_interface;
        /// <summary>
        /// Holds the texts of the additional languages; entry i is written under the language code
        /// _languages[i], so the two lists are paired by index and _languages needs at least as
        /// many entries.
        /// </summary>
        private List<ExternalTextCollection_t> _newLanguage;
        private List<string> _languages;
        private List<ImageWithName_t> _device_Symbols;
        private List<ImageWithName_t> _device_Logos;
        private List<ImageWithName_t> _connection_symbols;
        private Image _vendor_Logo;
        /// <summary>
        /// Folder the IODD is saved in; makeXML joins it to the file name with a backslash.
        /// </summary>
        public string pathString = "";
        private XmlDocument StandardDefinition;
        /// <summary>
        /// Rebuilt on every V1.0 run of make_DeviceFunction: the standard events found in
        /// StandardDefinition first, then the user events.
        /// </summary>
        private List<Event_t> _maked_v10_events;
        /// <summary>
        /// Set at the start of makeXML; every element is created in this namespace, so it must be
        /// set before any builder runs.
        /// </summary>
        private string _nameSpaceUri;
        /// <summary>
        /// When false, make_ExternalTextCollection writes the additional languages inline as
        /// Language elements; when true, only the primary language goes into the main document.
        /// </summary>
        private bool writeSeparateFile;

        /*----------------------------------------------------------------------*/
        /* Make the IODD of the version, write it with its images and languages  */
        /*----------------------------------------------------------------------*/
        public void makeXML(string fullFileName, string fileNameVendor, bool saveImages)
        {
            // A new document for each call, so nothing from an earlier run carries over into this
            // one.
            xDoc = new XmlDocument();
            // The namespace and the schemaLocation below must match: V1.1 pairs 2010/10 with
            // IODD1.1.xsd, and all other versions pair 2009/11 with IODD1.0.1.xsd.
            if (version == IODD_VERSION_t.IODD_VERSION_11)
                _nameSpaceUri = "http://www.io-link.com/IODD/2010/10";
            else
                _nameSpaceUri = "http://www.io-link.com/IODD/2009/11";

            // Sets the declaration to version 1.0, encoding utf-8, and no standalone attribute.
            xDoc.AppendChild(xDoc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlNode root = xDoc.CreateNode(XmlNodeType.Element, "IODevice", _nameSpaceUri);
            // Declares the xsi prefix on the root; it is created in the xmlns namespace so that it
            // is serialized as a namespace declaration rather than as a plain attribute.
            XmlAttribute xsi = xDoc.CreateAttribute("xmlns:xsi", "http://www.w3.org/2000/xmlns/");
            xsi.Value = "http://www.w3.org/2001/XMLSchema-instance";
            root.Attributes.Append(xsi);
            // Uses the xsi prefix declared just above, so the attribute is written as
            // xsi:schemaLocation, holding the namespace followed by the schema file name.
            XmlAttribute schema = xDoc.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            if (version == IODD_VERSION_t.IODD_VERSION_11)
                schema.Value = _nameSpaceUri + " IODD1.1.xsd";
            else
                schema.Value = _nameSpaceUri + " IODD1.0.1.xsd";
            root.Attributes.Append(schema);
            xDoc.AppendChild(root);

            //DocumentInfo
            XmlNode documentinfo = xDoc.CreateNode(XmlNodeType.Element, "DocumentInfo", _nameSpaceUri);
            // Each make_Attribute call skips a null value, so a DocumentInfo field left null
            // simply does not appear.
            make_Attribute(documentinfo, "version", document_info.version);
            make_Attribute(documentinfo, "releaseDate", document_info.releaseDate);
            make_Attribute(documentinfo, "copyright", document_info.copyright);
            root.AppendChild(documentinfo);

            // Sections are appended in the order the schema expects: DocumentInfo, ProfileHeader,
            // ProfileBody, CommNetworkProfile, ExternalTextCollection, Stamp.
            root.AppendChild(make_ProfileHeader());

            XmlNode profilebody = xDoc.CreateNode(XmlNodeType.Element, "ProfileBody", _nameSpaceUri);
            // fileNameVendor becomes the prefix of every image file name the document refers to,
            // for example "acme-logo.png" for the vendor logo.
            profilebody.AppendChild(make_DeviceIdentity(fileNameVendor));
            profilebody.AppendChild(make_DeviceFunction());
            root.AppendChild(profilebody);

            root.AppendChild(make_CommNetworkProfile(fileNameVendor));
            root.AppendChild(make_ExternalTextCollection());

            //Stamp, the checker writes the crc of the checked file
            XmlNode stamp = xDoc.CreateNode(XmlNodeType.Element, "Stamp", _nameSpaceUri);
            // The crc attribute always starts at "0" here; the Checker element below names the
            // checker tool and version that match the chosen IODD version.
            make_Attribute(stamp, "crc", "0");
            XmlNode checker = xDoc.CreateNode(XmlNodeType.Element, "Checker", _nameSpaceUri);
            if (version == IODD_VERSION_t.IODD_VERSION_11)
            {
                make_Attribute(checker, "name", "IODD-Checker V1.1");
                make_Attribute(checker, "version", "V1.1.1.0");
            }
            else
            {
                make_Attribute(checker, "name", "IODD-Checker V1.0.1");
                make_Attribute(checker, "version", "V1.0.9");
            }
            stamp.AppendChild(checker);
            root.AppendChild(stamp);

            // With pathString "C:\out" and fullFileName "dev.xml" the file is written to
            // "C:\out\dev.xml".
            string path = pathString + @"\" + fullFileName;
            xDoc.Save(path);

            // The image savers receive the same fileNameVendor that prefixed the image references
            // written into the document.
            if (saveImages)
            {
                SaveVendorLogo(fileNameVendor);
                SaveDeviceIcons(fileNameVendor);
                SaveDeviceSymbols(fileNameVendor);
                SaveConnectionSymbols(fileNameVendor);
            }
            // Gets only the file name without its extension, for example "dev" from "dev.xml".
            WriteLanguageInSeparateFile(System.IO.Path.GetFileNameWithoutExtension(fullFileName));

            // Records the saved path per version, so one V1.1 run and one V1.0 run keep separate
            // paths.
            if (version == IODD_VERSION_t.IODD_VERSION_11)
                Form1.iodd_path_v11 = path;
            else
                Form1.iodd_path_v101 = path;
            // Reached only when saving and all the writers returned without an exception.
            ok = true;
        }

        /*---------------------------------*/
        /* Make the Profile Header         */
        /*---------------------------------*/
        private XmlNode make_ProfileHeader()
        {
            // Children are appended in the order the schema expects, with the ISO15745Reference
            // group last.
            XmlNode header = xDoc.CreateNode(XmlNodeType.Element, "ProfileHeader", _nameSpaceUri);
            WriteUnspecifiedComments("ProfileHeader", header, comments);
            header.AppendChild(make_ValueNode("ProfileIdentification", profile_header.ProfileIdentification));
            // V1.0 output always states ProfileRevision "1.0.1", whatever the model holds; only
            // V1.1 takes the value from profile_header.
            if (version == IODD_VERSION_t.IODD_VERSION_11)
                header.AppendChild(make_ValueNode("ProfileRevision", profile_header.ProfileRevision));
            else
                header.AppendChild(make_ValueNode("ProfileRevision", "1.0.1"));
            header.AppendChild(make_ValueNode("ProfileName", profile_header.ProfileName));
            header.AppendChild(make_ValueNode("ProfileSource", profile_header.ProfileSource));
            header.AppendChild(make_ValueNode("ProfileClassID", profile_header.ProfileClassID));
            XmlNode iso = xDoc.CreateNode(XmlNodeType.Element, "ISO15745Reference", _nameSpaceUri);
            iso.AppendChild(make_ValueNode("ISO15745Part", profile_header.ISO15745Part));
            iso.AppendChild(make_ValueNode("ISO15745Edition", profile_header.ISO15745Edition));
            iso.AppendChild(make_ValueNode("ProfileTechnology", profile_header.ProfileTechnology));
            header.AppendChild(iso);
            return header;
        }

        /*-------------------------------------------------------*/
        /* Make the Device Identity with variants and images     */
        /*-------------------------------------------------------*/
        private XmlNode make_DeviceIdentity(string vendorName)
        {
            // Attributes come first, then any stored comments, then the child elements, so the
            // comments end up at the top of the element's content.
            XmlNode identity = xDoc.CreateNode(XmlNodeType.Element, "DeviceIdentity", _nameSpaceUri);
            make_Attribute(identity, "vendorId", device_identity.Vendor_Id);
            make_Attribute(identity, "vendorName", device_identity.Vendor_Name);
            make_Attribute(identity, "deviceId", device_identity.Device_Id);
            WriteUnspecifiedComments("DeviceIdentity", identity, comments);

            make_TextNode(identity, "VendorText", device_identity.Vendor_Text);
            make_TextNode(identity, "VendorUrl", device_identity.Vendor_URL);
            // Only the presence of a logo image is checked; the reference always uses the fixed
            // name vendorName + "-logo.png".
            if (device_identity.Vendor_Logo != null)
            {
                XmlNode logo = xDoc.CreateNode(XmlNodeType.Element, "VendorLogo", _nameSpaceUri);
                make_Attribute(logo, "name", vendorName + "-logo.png");
                identity.AppendChild(logo);
            }
            //In V1.0 the device name is in the file name
            if (version == IODD_VERSION_t.IODD_VERSION_11)
                make_TextNode(identity, "DeviceName", device_identity.Device_Name);
            make_TextNode(identity, "DeviceFamily", device_identity.Device_Family);

            XmlNode variants = xDoc.CreateNode(XmlNodeType.Element, "DeviceVariantCollection", _nameSpaceUri);
            // One DeviceVariant per model variant, in list order; an empty list still writes an
            // empty DeviceVariantCollection element.
            for (int i = 0; i < device_identity.device_variant_collection.device_variants.Count; i++)
            {
                Device_Variant_t variant = device_identity.device_variant_collection.device_variants[i];
                XmlNode node = xDoc.CreateNode(XmlNodeType.Element, "DeviceVariant", _nameSpaceUri);
                make_Attribute(node, "productId", variant.Product_Id);
                // Symbol and icon references are written only when set, and are prefixed like all
                // image names: vendor "acme" and symbol "sym.png" give "acme-sym.png".
                if (variant.Device_Symbol != null && variant.Device_Symbol != "")
                    make_Attribute(node, "deviceSymbol", vendorName + "-" + variant.Device_Symbol);
                if (variant.Device_Icon != null && variant.Device_Icon != "")
                    make_Attribute(node, "deviceIcon", vendorName + "-" + variant.Device_Icon);
                // The same two texts are named Name/Description in V1.1 and
                // ProductName/ProductText in V1.0.
                if (version == IODD_VERSION_t.IODD_VERSION_11)
                {
                    make_TextNode(node, "Name", variant.Name);
                    make_TextNode(node, "Description", variant.Description);
                }
                else
                {
                    make_TextNode(node, "ProductName", variant.Name);
                    make_TextNode(node, "ProductText", variant.Description);
                }
                variants.AppendChild(node);
            }
            identity.AppendChild(variants);
            return identity;
        }

        /*-------------------------------------------------------------------------------*/
        /* Make the Device Function: features, datatypes, variables, process data,       */
        /* errors, events and the user interface                                         */
        /*-------------------------------------------------------------------------------*/
        private XmlNode make_DeviceFunction()
        {
            // Child order follows the schema: Features, DatatypeCollection, VariableCollection,
            // ProcessDataCollection, ErrorTypeCollection, EventCollection, UserInterface.
            XmlNode function = xDoc.CreateNode(XmlNodeType.Element, "DeviceFunction", _nameSpaceUri);

            //Features (V1.1)
            if (version == IODD_VERSION_t.IODD_VERSION_11 && features != null)
            {
                XmlNode feature = xDoc.CreateNode(XmlNodeType.Element, "Features", _nameSpaceUri);
                make_Attribute(feature, "blockParameter", features.blockParameter);
                make_Attribute(feature, "dataStorage", features.dataStorage);
                // The characteristics are joined with single spaces into one list-valued
                // attribute, for example [16384, 32768] becomes "16384 32768"; an empty list
                // leaves out the attribute.
                if (features.profileCharacteristic.Count > 0)
                    make_Attribute(feature, "profileCharacteristic", string.Join(" ", features.profileCharacteristic));
                if (features.supportedAccessLocks != null)
                {
                    XmlNode locks = xDoc.CreateNode(XmlNodeType.Element, "SupportedAccessLocks", _nameSpaceUri);
                    make_Attribute(locks, "parameter", features.supportedAccessLocks.parameter);
                    make_Attribute(locks, "dataStorage", features.supportedAccessLocks.dataStorage);
                    make_Attribute(locks, "localParameterization", features.supportedAccessLocks.localParameterization);
                    make_Attribute(locks, "localUserInterface", features.supportedAccessLocks.localUserInterface);
                    feature.AppendChild(locks);
                }
                function.AppendChild(feature);
            }

            //DatatypeCollection
            if (datatype_collection.datatypes.Count > 0)
            {
                XmlNode datatypes = xDoc.CreateNode(XmlNodeType.Element, "DatatypeCollection", _nameSpaceUri);
                for (int i = 0; i < datatype_collection.datatypes.Count; i++)
                    datatypes.AppendChild(make_Datatype(datatype_collection.datatypes[i], true));
                function.AppendChild(datatypes);
            }
            // Set whether or not any datatype was written, once the datatypes have been handled
            // and before the variables are built.
            datatype_done = true;

            // Runs before the process data and the user interface; for V1.0 it also moves some
            // standard variables into the plain variable list of the model.
            function.AppendChild(make_VariableCollection());

            //ProcessDataCollection
            if (processdata_collection.processdata.Count > 0)
            {
                XmlNode processdatas = xDoc.CreateNode(XmlNodeType.Element, "ProcessDataCollection", _nameSpaceUri);
                for (int i = 0; i < processdata_collection.processdata.Count; i++)
                {
                    ProcessData = xDoc.CreateNode(XmlNodeType.Element, "ProcessData", _nameSpaceUri);
                    make_Attribute(ProcessData, "id", processdata_collection.processdata[i].id);
                    // Per entry the order is comment, Condition, input and then output, matching
                    // the element order inside ProcessData.
                    if (processdata_collection.processdata[i].userComment != null)
                        WriteComment(ProcessData, processdata_collection.processdata[i].userComment);
                    if (processdata_collection.processdata[i].condition != null)
                    {
                        XmlNode condition = xDoc.CreateNode(XmlNodeType.Element, "Condition", _nameSpaceUri);
                        make_Attribute(condition, "variableId", processdata_collection.processdata[i].condition.variableid);
                        make_Attribute(condition, "subindex", processdata_collection.processdata[i].condition.subindex);
                        make_Attribute(condition, "value", processdata_collection.processdata[i].condition.value);
                        ProcessData.AppendChild(condition);
                    }
                    // Input and output are each optional; an entry with neither is still written
                    // with its id.
                    if (processdata_collection.processdata[i].processdatain != null)
                        ProcessData.AppendChild(make_processdataInOut(processdata_collection.processdata[i].processdatain, "pdi"));
                    if (processdata_collection.processdata[i].processdataout != null)
                        ProcessData.AppendChild(make_processdataInOut(processdata_collection.processdata[i].processdataout, "pdo"));
                    processdatas.AppendChild(ProcessData);
                }
                function.AppendChild(processdatas);
            }

            //ErrorTypeCollection, V1.0 knows the standard errors only
            if (error_collection.stdErrortypeRefs.Count > 0 || (version == IODD_VERSION_t.IODD_VERSION_11 && error_collection.errors.Count > 0))
            {
                XmlNode errors = xDoc.CreateNode(XmlNodeType.Element, "ErrorTypeCollection", _nameSpaceUri);
                for (int i = 0; i < error_collection.stdErrortypeRefs.Count; i++)
                {
                    XmlNode stderror = xDoc.CreateNode(XmlNodeType.Element, "StdErrorTypeRef", _nameSpaceUri);
                    make_Attribute(stderror, "code", error_collection.stdErrortypeRefs[i].code);
                    make_Attribute(stderror, "additionalCode", error_collection.stdErrortypeRefs[i].additionalCode);
                    errors.AppendChild(stderror);
                }
                if (version == IODD_VERSION_t.IODD_VERSION_11)
                {
                    for (int i = 0; i < error_collection.errors.Count; i++)
                    {
                        XmlNode error = xDoc.CreateNode(XmlNodeType.Element, "ErrorType", _nameSpaceUri);
                        make_Attribute(error, "code", error_collection.errors[i].code);
                        make_Attribute(error, "additionalCode", error_collection.errors[i].additionalCode);
                        if (error_collection.errors[i].userComment != null)
                            WriteComment(error, error_collection.errors[i].userComment);
                        make_TextNode(error, "Name", error_collection.errors[i].name);
                        make_TextNode(error, "Description", error_collection.errors[i].description);
                        errors.AppendChild(error);
                    }
                }
                function.AppendChild(errors);
            }

            //EventCollection, V1.0 writes the standard events as events with their standard texts
            List<Event_t> events = event_collection.events;
            if (version == IODD_VERSION_t.IODD_VERSION_10)
            {
                // V1.0 output has no StdEventRef, so each standard reference is looked up in
                // StandardDefinition and written as a full Event; a code not found there is
                // dropped.
                _maked_v10_events = new List<Event_t>();
                for (int i = 0; i < event_collection.stdeventrefs.Count; i++)
                {
                    Event_t stdevent = FindStandardEventinStandardDefinition(event_collection.stdeventrefs[i].code);
                    if (stdevent != null)
                        _maked_v10_events.Add(stdevent);
                }
                // The user events follow the converted standard events, so with two found
                // references and three user events the list holds five, the standard ones first.
                _maked_v10_events.AddRange(event_collection.events);
                events = _maked_v10_events;
            }
            // For V1.0, events already includes the converted standard events, so the stdeventrefs
            // check matters only for V1.1, which writes them as references.
            if (events.Count > 0 || (version == IODD_VERSION_t.IODD_VERSION_11 && event_collection.stdeventrefs.Count > 0))
            {
                XmlNode eventcollection = xDoc.CreateNode(XmlNodeType.Element, "EventCollection", _nameSpaceUri);
                if (version == IODD_VERSION_t.IODD_VERSION_11)
                {
                    for (int i = 0; i < event_collection.stdeventrefs.Count; i++)
                    {
                        XmlNode stdevent = xDoc.CreateNode(XmlNodeType.Element, "StdEventRef", _nameSpaceUri);
                        make_Attribute(stdevent, "code", event_collection.stdeventrefs[i].code);
                        eventcollection.AppendChild(stdevent);
                    }
                }
                for (int i = 0; i < events.Count; i++)
                {
                    XmlNode eventnode = xDoc.CreateNode(XmlNodeType.Element, "Event", _nameSpaceUri);
                    make_Attribute(eventnode, "code", events[i].code);
                    // Only notification and error are tested; every other event type is written as
                    // "Warning".
                    if (events[i].type == E_EVENT_t.E_EVENT_NOTIFICATION)
                        make_Attribute(eventnode, "type", "Notification");
                    else if (events[i].type == E_EVENT_t.E_EVENT_ERROR)
                        make_Attribute(eventnode, "type", "Error");
                    else
                        make_Attribute(eventnode, "type", "Warning");
                    if (events[i].userComment != null)
                        WriteComment(eventnode, events[i].userComment);
                    make_TextNode(eventnode, "Name", events[i].name);
                    make_TextNode(eventnode, "Description", events[i].description);
                    eventcollection.AppendChild(eventnode);
                }
                function.AppendChild(eventcollection);
            }

            function.AppendChild(make_UserInterface());
            return function;
        }

        /*-----------------------------------------------------------------------------*/
        /* Make the Variable Collection: standard variable references, direct         */
        /* parameter overlay and the variables                                         */
        /*-----------------------------------------------------------------------------*/
        private XmlNode make_VariableCollection()
        {
            XmlNode variables = xDoc.CreateNode(XmlNodeType.Element, "VariableCollection", _nameSpaceUri);
            // The stored comments are looked up under the section name "DeviceFunction" but placed
            // at the top of VariableCollection.
            WriteUnspecifiedComments("DeviceFunction", variables, comments);

            //The V1.1 standard variables which V1.0 does not define become variables
            if (version == IODD_VERSION_t.IODD_VERSION_10)
            {
                // Walks backwards because RemoveAt shifts the later entries down; going from the
                // end keeps the unvisited indices valid. The model itself is changed, so the moved
                // entries stay plain variables after this call, and they are appended in reverse
                // of their original order.
                for (int i = variable_collection.standard_variables.Count - 1; i >= 0; i--)
                {
                    if (variable_collection.standard_variables[i].id == "V_DeviceAccessLocks" ||
                        variable_collection.standard_variables[i].id == "V_DeviceStatus" ||
                        variable_collection.standard_variables[i].id == "V_DetailedDeviceStatus" ||
                        variable_collection.standard_variables[i].id == "V_OffsetTime")
                    {
                        // Each converted variable is built by ConvertToVariable with the external
                        // texts passed in.
                        variable_collection.variables.Add(variable_collection.standard_variables[i].ConvertToVariable(externaltexts));
                        variable_collection.standard_variables.RemoveAt(i);
                    }
                }
            }

            // Called after the V1.0 move, so it works on the variable lists as they will be
            // written.
            variable_collection.RetrieveIndices();
            // Sorting a new list leaves the order of the model's own standard variable list
            // unchanged.
            List<StdVariableRef_t> stdvariables = new List<StdVariableRef_t>(variable_collection.standard_variables);
            stdvariables.Sort();
            for (int i = 0; i < stdvariables.Count; i++)
            {
                XmlNode stdvar = xDoc.CreateNode(XmlNodeType.Element, "StdVariableRef", _nameSpaceUri);
                string id = stdvariables[i].id;
                // V1.0 uses older ids for three standard variables; only the written id changes,
                // for example "V_ProcessDataInput" is written as "V_ProcessDataIn".
                if (version == IODD_VERSION_t.IODD_VERSION_10)
                {
                    if (id == "V_ProcessDataInput")
                        id = "V_ProcessDataIn";
                    else if (id == "V_ProcessDataOutput")
                        id = "V_ProcessDataOut";
                    else if (id == "V_ApplicationSpecificTag")
                        id = "V_ApplicationSpecificName";
                }
                make_Attribute(stdvar, "id", id);
                make_Attribute(stdvar, "defaultValue", stdvariables[i].defaultvalue);
                make_Attribute(stdvar, "fixedLengthRestriction", stdvariables[i].fixed_lenght_restriction);
                make_Attribute(stdvar, "excludedFromDataStorage", stdvariables[i].excludedfromdatastorage);
                // Children follow the schema order: StdSingleValueRef, then SingleValue, then
                // ValueRange, then StdRecordItemRef.
                for (int j = 0; j < stdvariables[i].stdsinglevalueref.Count; j++)
                {
                    XmlNode singleref = xDoc.CreateNode(XmlNodeType.Element, "StdSingleValueRef", _nameSpaceUri);
                    make_Attribute(singleref, "value", stdvariables[i].stdsinglevalueref[j].value);
                    stdvar.AppendChild(singleref);
                }
                make_SingleValues(stdvar, stdvariables[i].singlevalues);
                make_ValueRanges(stdvar, stdvariables[i].valueranges);
                for (int j = 0; j < stdvariables[i].stdrecorditemrefs.Count; j++)
                {
                    StdRecordItemRef_t stdrecord = stdvariables[i].stdrecorditemrefs[j];
                    XmlNode recordref = xDoc.CreateNode(XmlNodeType.Element, "StdRecordItemRef", _nameSpaceUri);
                    make_Attribute(recordref, "subindex", stdrecord.subindex);
                    make_Attribute(recordref, "defaultValue", stdrecord.defaultvalue);
                    for (int k = 0; k < stdrecord.stdsinglevaluerefs.Count; k++)
                    {
                        XmlNode singleref = xDoc.CreateNode(XmlNodeType.Element, "StdSingleValueRef", _nameSpaceUri);
                        make_Attribute(singleref, "value", stdrecord.stdsinglevaluerefs[k].value);
                        recordref.AppendChild(singleref);
                    }
                    make_SingleValues(recordref, stdrecord.singlevalues);
                    make_ValueRanges(recordref, stdrecord.valueranges);
                    stdvar.AppendChild(recordref);
                }
                variables.AppendChild(stdvar);
            }

            //DirectParameterOverlay, in V1.0 StdDirectParameterRef
            Direct_Parameter_Overlay dpo = variable_collection.direct_parameter_overlay;
            // An overlay is written only when it exists and has a datatype, since make_Datatype
            // below reads dpo.data.
            if (dpo != null && dpo.data != null)
            {
                XmlNode dponode;
                // Only the element name depends on the version; the attributes and children are
                // the same for both.
                if (version == IODD_VERSION_t.IODD_VERSION_11)
                    dponode = xDoc.CreateNode(XmlNodeType.Element, "DirectParameterOverlay", _nameSpaceUri);
                else
                    dponode = xDoc.CreateNode(XmlNodeType.Element, "StdDirectParameterRef", _nameSpaceUri);
                make_Attribute(dponode, "id", dpo.id);
                // make_AccessRights returns null when neither read nor write is set, and
                // make_Attribute then leaves accessRights out.
                make_Attribute(dponode, "accessRights", make_AccessRights(dpo.accesrights));
                make_Attribute(dponode, "defaultValue", dpo.defaultValue);
                make_Attribute(dponode, "dynamic", dpo.dynamic);
                make_Attribute(dponode, "modifiesOtherVariables", dpo.modifiesothervariables);
                make_Attribute(dponode, "excludedFromDataStorage", dpo.excludedfromdatastorage);
                // withId false: the inline datatype of a variable gets no id attribute, unlike the
                // global datatypes.
                dponode.AppendChild(make_Datatype(dpo.data, false));
                make_RecordItemInfos(dponode, dpo.recorditeminfo);
                make_TextNode(dponode, "Name", dpo.name);
                make_TextNode(dponode, "Description", dpo.description);
                variables.AppendChild(dponode);
            }

            // For V1.0 this also writes the standard variables moved here by the loop above, after
            // the variables that were already in the list.
            for (int i = 0; i < variable_collection.variables.Count; i++)
            {
                Variable_t_v11 variable = variable_collection.variables[i];
                XmlNode node = xDoc.CreateNode(XmlNodeType.Element, "Variable", _nameSpaceUri);
                make_Attribute(node, "id", variable.id);
                make_Attribute(node, "index", variable.index);
                make_Attribute(node, "accessRights", make_AccessRights(variable.accesright));
                make_Attribute(node, "defaultValue", variable.defaultvalue);
                make_Attribute(node, "dynamic", variable.dynamic);
                make_Attribute(node, "modifiesOtherVariables", variable.modifiesothervariables);
                make_Attribute(node, "excludedFromDataStorage", variable.excludedfromdatastorage);
                // The user comment goes before the datatype, the record item infos and the texts
                // inside the Variable element.
                if (variable.userComment != null)
                    WriteComment(node, variable.userComment);
                node.AppendChild(make_Datatype(variable.data, false));
                make_RecordItemInfos(node, variable.varrecorditeminfo);
                make_TextNode(node, "Name", variable.name);
                make_TextNode(node, "Description", variable.description);
                variables.AppendChild(node);
            }
            return variables;
        }

        /*----------------------------------------------------------------------*/
        /* Make the User Interface: process data refs, menus, role menu sets    */
        /*----------------------------------------------------------------------*/
        private XmlNode make_UserInterface()
        {
            XmlNode userinterface = xDoc.CreateNode(XmlNodeType.Element, "UserInterface", _nameSpaceUri);
            WriteUnspecifiedComments("UserInterface", userinterface, comments);

            // ProcessDataRefCollection exists only in V1.1; V1.0 output never has it, even when
            // the model holds references.
            if (version == IODD_VERSION_t.IODD_VERSION_11 && user_interface.ProcessDataRefCollection.Count > 0)
            {
                XmlNode pdrefs = xDoc.CreateNode(XmlNodeType.Element, "ProcessDataRefCollection", _nameSpaceUri);
                for (int i = 0; i < user_interface.ProcessDataRefCollection.Count; i++)
                {
                    ProcessDataRef_t pdref = user_interface.ProcessDataRefCollection[i];
                    XmlNode pdrefnode = xDoc.CreateNode(XmlNodeType.Element, "ProcessDataRef", _nameSpaceUri);
                    make_Attribute(pdrefnode, "processDataId", pdref.processDataId);
                    // Record item infos come before the single ProcessDataInfo, matching the
                    // element order in ProcessDataRef.
                    for (int j = 0; j < pdref.processDataRecordItemInfos.Count; j++)
                    {
                        XmlNode info = xDoc.CreateNode(XmlNodeType.Element, "ProcessDataRecordItemInfo", _nameSpaceUri);
                        make_Attribute(info, "subindex", pdref.processDataRecordItemInfos[j].subindex);
                        make_Attribute(info, "gradient", pdref.processDataRecordItemInfos[j].gradient);
                        make_Attribute(info, "offset", pdref.processDataRecordItemInfos[j].offset);
                        make_Attribute(info, "unitCode", pdref.processDataRecordItemInfos[j].unitCode);
                        make_Attribute(info, "displayFormat", pdref.processDataRecordItemInfos[j].displayFormat);
                        pdrefnode.AppendChild(info);
                    }
                    if (pdref.processDataInfo != null)
                    {
                        XmlNode info = xDoc.CreateNode(XmlNodeType.Element, "ProcessDataInfo", _nameSpaceUri);
                        make_Attribute(info, "gradient", pdref.processDataInfo.gradient);
                        make_Attribute(info, "offset", pdref.processDataInfo.offset);
                        make_Attribute(info, "unitCode", pdref.processDataInfo.unitCode);
                        make_Attribute(info, "displayFormat", pdref.processDataInfo.displayFormat);
                        pdrefnode.AppendChild(info);
                    }
                    pdrefs.AppendChild(pdrefnode);
                }
                userinterface.AppendChild(pdrefs);
            }

            //In V1.0 the references to the V1.1 standard variables are left out, with the menus left empty by it
            if (version == IODD_VERSION_t.IODD_VERSION_10)
                PopulateInterleavedMenuIds();

            if (user_interface.MenuCollection.Count > 0)
            {
                XmlNode menus = xDoc.CreateNode(XmlNodeType.Element, "MenuCollection", _nameSpaceUri);
                for (int i = 0; i < user_interface.MenuCollection.Count; i++)
                {
                    Menu_t menu = user_interface.MenuCollection[i];
                    // A menu whose id is in interleavedMenu is left out entirely, and the V1.0
                    // branches below also drop references to it.
                    if (interleavedMenu.Contains(menu.id))
                        continue;
                    // InitializeOrder runs before elementOrder is read, so the loop writes the
                    // menu's entries in the order it sets.
                    menu.InitializeOrder();
                    XmlNode menunode = xDoc.CreateNode(XmlNodeType.Element, "Menu", _nameSpaceUri);
                    make_Attribute(menunode, "id", menu.id);
                    if (menu.userComment != null)
                        WriteComment(menunode, menu.userComment);
                    make_TextNode(menunode, "Name", menu.name);
                    for (int j = 0; j < menu.elementOrder.Count; j++)
                    {
                        // Each entry is one of three kinds; V1.1 writes every entry, while V1.0
                        // drops references to V1.1 standard variables and to left-out menus, and
                        // uses the V1.0 node makers.
                        if (menu.elementOrder[j] is VariableRef_t)
                        {
                            VariableRef_t variableref = (VariableRef_t)menu.elementOrder[j];
                            if (version == IODD_VERSION_t.IODD_VERSION_11)
                                menunode.AppendChild(MakeVariableRefNode(variableref));
                            else if (!IsV11StandardVariable(variableref.variableId))
                                menunode.AppendChild(MakeVariableRefV10Node(variableref));
                        }
                        else if (menu.elementOrder[j] is RecordItemRef_t)
                        {
                            RecordItemRef_t recorditemref = (RecordItemRef_t)menu.elementOrder[j];
                            if (version == IODD_VERSION_t.IODD_VERSION_11)
                                menunode.AppendChild(MakeRecordItemRefNode(recorditemref));
                            else if (!IsV11StandardVariable(recorditemref.variableId))
                                menunode.AppendChild(MakeRecordItemRefV10Node(recorditemref));
                        }
                        else if (menu.elementOrder[j] is MenuRef_t)
                        {
                            MenuRef_t menuref = (MenuRef_t)menu.elementOrder[j];
                            if (version == IODD_VERSION_t.IODD_VERSION_11)
                                menunode.AppendChild(MakeMenuRefNode(menuref));
                            else if (!interleavedMenu.Contains(menuref.menuId))
                                menunode.AppendChild(MakeMenuRefV10Node(menuref));
                        }
                    }
                    menus.AppendChild(menunode);
                }
                userinterface.AppendChild(menus);
            }

            // Each role menu set is written only if it still has an identification menu after
            // filtering: if that menu is in interleavedMenu, the whole set is dropped.
            RoleMenuSet_t observer = WithoutInterleavedMenus(user_interface.ObserverRoleMenuSet);
            if (observer != null && observer.IdentificationMenu != null)
                userinterface.AppendChild(make_RoleMenuSet(observer, "ObserverRoleMenuSet"));
            RoleMenuSet_t maintenance = WithoutInterleavedMenus(user_interface.MaintenanceRoleMenuSet);
            if (maintenance != null && maintenance.IdentificationMenu != null)
                userinterface.AppendChild(make_RoleMenuSet(maintenance, "MaintenanceRoleMenuSet"));
            RoleMenuSet_t specialist = WithoutInterleavedMenus(user_interface.SpecialistRoleMenuSet);
            if (specialist != null && specialist.IdentificationMenu != null)
                userinterface.AppendChild(make_RoleMenuSet(specialist, "SpecialistRoleMenuSet"));
            _user_interface_done = true;
            return userinterface;
        }

        /// <summary>
        /// Returns the set unchanged when it is null or no menu is interleaved; otherwise returns a
        /// new set in which each of the four slots keeps its menu only if that menu is not in
        /// interleavedMenu, so the model's set is never altered.
        /// </summary>
        private RoleMenuSet_t WithoutInterleavedMenus(RoleMenuSet_t menuset)
        {
            if (menuset == null || interleavedMenu.Count == 0)
                return menuset;
            RoleMenuSet_t written = new RoleMenuSet_t();
            if (menuset.IdentificationMenu != null && !interleavedMenu.Contains(menuset.IdentificationMenu.menuid))
                written.IdentificationMenu = menuset.IdentificationMenu;
            if (menuset.ParameterMenu != null && !interleavedMenu.Contains(menuset.ParameterMenu.menuid))
                written.ParameterMenu = menuset.ParameterMenu;
            if (menuset.ObservationMenu != null && !interleavedMenu.Contains(menuset.ObservationMenu.menuid))
                written.ObservationMenu = menuset.ObservationMenu;
            if (menuset.DiagnosisMenu != null && !interleavedMenu.Contains(menuset.DiagnosisMenu.menuid))
                written.DiagnosisMenu = menuset.DiagnosisMenu;
            return written;
        }

        /// <summary>
        /// Same four ids that make_VariableCollection moves out of the standard variables for V1.0;
        /// the menu code uses this to drop references to them.
        /// </summary>
        private bool IsV11StandardVariable(string variableId)
        {
            return variableId == "V_DeviceAccessLocks" || variableId == "V_DeviceStatus" || variableId == "V_DetailedDeviceStatus" || variableId == "V_OffsetTime";
        }

        /*-----------------------------------------------------------------*/
        /* Make the CommNetworkProfile: physical layer, connections, tests */
        /*-----------------------------------------------------------------*/
        private XmlNode make_CommNetworkProfile(string vendorName)
        {
            XmlNode network = xDoc.CreateNode(XmlNodeType.Element, "CommNetworkProfile", _nameSpaceUri);
            // The profile type is given through xsi:type, which is why this attribute is created
            // in the schema-instance namespace and not with make_Attribute.
            XmlAttribute type = xDoc.CreateAttribute("xsi", "type", "http://www.w3.org/2001/XMLSchema-instance");
            type.Value = "IOLinkCommNetworkProfileT";
            network.Attributes.Append(type);
            // V1.1 takes iolinkRevision and compatibleWith from the model; V1.0 always writes
            // iolinkRevision "V1.0" and no compatibleWith.
            if (version == IODD_VERSION_t.IODD_VERSION_11)
            {
                make_Attribute(network, "iolinkRevision", commnetwork.iolinkRevision);
                make_Attribute(network, "compatibleWith", commnetwork.compatibleWith);
            }
            else
                make_Attribute(network, "iolinkRevision", "V1.0");
            WriteUnspecifiedComments("CommNetwork", network, comments);

            XmlNode transport = xDoc.CreateNode(XmlNodeType.Element, "TransportLayers", _nameSpaceUri);
            PhysicalLayer_t physical = commnetwork.transportLayer.physicalLayer;
            XmlNode physicalnode = xDoc.CreateNode(XmlNodeType.Element, "PhysicalLayer", _nameSpaceUri);
            // The same model value is written as bitrate in V1.1 and as baudrate in V1.0.
            if (version == IODD_VERSION_t.IODD_VERSION_11)
                make_Attribute(physicalnode, "bitrate", physical.bitrate);
            else
                make_Attribute(physicalnode, "baudrate", physical.bitrate);
            make_Attribute(physicalnode, "minCycleTime", physical.minCycletime);
            make_Attribute(physicalnode, "sioSupported", physical.sioSupported);
            make_Attribute(physicalnode, "mSequenceCapability", physical.mSequencecapability);
            make_Attribute(physicalnode, "physics", physical.physics);
            for (int i = 0; i < physical.connections.Count; i++)
            {
                Connection_t connection = physical.connections[i];
                XmlNode connectionnode = xDoc.CreateNode(XmlNodeType.Element, "Connection", _nameSpaceUri);
                XmlAttribute conntype = xDoc.CreateAttribute("xsi", "type", "http://www.w3.org/2001/XMLSchema-instance");
                // The connection type comes from the model and is written as xsi:type on the
                // Connection element.
                conntype.Value = connection.ConnectionType;
                connectionnode.Attributes.Append(conntype);
                if (connection.connectionSymbol != null && connection.connectionSymbol != "")
                    make_Attribute(connectionnode, "connectionSymbol", vendorName + "-" + connection.connectionSymbol);
                for (int j = 0; j < connection.productIds.Count; j++)
                {
                    XmlNode product = xDoc.CreateNode(XmlNodeType.Element, "ProductRef", _nameSpaceUri);
                    make_Attribute(product, "productId", connection.productIds[j]);
                    connectionnode.AppendChild(product);
                }
                //V1.0 has no texts for the connections
                if (version == IODD_VERSION_t.IODD_VERSION_11)
                    make_TextNode(connectionnode, "Description", connection.description);
                // The nine wires are gathered so they can be written in one loop; a wire's element
                // name comes from its position, so with Wire2 null the third wire is still written
                // as Wire3.
                Wire_t[] wires = { connection.Wire1, connection.Wire2, connection.Wire3, connection.Wire4, connection.Wire5, connection.Wire6, connection.Wire7, connection.Wire8, connection.Wire9 };
                for (int j = 0; j < wires.Length; j++)
                {
                    if (wires[j] == null)
                        continue;
                    XmlNode wire = xDoc.CreateNode(XmlNodeType.Element, "Wire" + (j + 1), _nameSpaceUri);
                    make_Attribute(wire, "color", wires[j].color);
                    make_Attribute(wire, "function", wires[j].function);
                    if (version == IODD_VERSION_t.IODD_VERSION_11)
                        make_TextNode(wire, "Name", wires[j].name);
                    connectionnode.AppendChild(wire);
                }
                physicalnode.AppendChild(connectionnode);
            }
            transport.AppendChild(physicalnode);
            network.AppendChild(transport);

            //Test configurations (V1.1)
            if (version == IODD_VERSION_t.IODD_VERSION_11 && (commnetwork.config1 != null || commnetwork.config2 != null || commnetwork.config3 != null || commnetwork.config7 != null))
            {
                XmlNode test = xDoc.CreateNode(XmlNodeType.Element, "Test", _nameSpaceUri);
                // Config1 to Config3 share one shape and are named by position like the wires;
                // Config7 has event triggers and is handled on its own.
                Config[] configs = { commnetwork.config1, commnetwork.config2, commnetwork.config3 };
                for (int i = 0; i < configs.Length; i++)
                {
                    if (configs[i] == null)
                        continue;
                    XmlNode config = xDoc.CreateNode(XmlNodeType.Element, "Config" + (i + 1), _nameSpaceUri);
                    make_Attribute(config, "index", configs[i].index);
                    make_Attribute(config, "testValue", configs[i].testValue);
                    test.AppendChild(config);
                }
                if (commnetwork.config7 != null)
                {
                    XmlNode config7 = xDoc.CreateNode(XmlNodeType.Element, "Config7", _nameSpaceUri);
                    make_Attribute(config7, "index", commnetwork.config7.index);
                    for (int i = 0; i < commnetwork.config7.eventtrigger.Count; i++)
                    {
                        XmlNode trigger = xDoc.CreateNode(XmlNodeType.Element, "EventTrigger", _nameSpaceUri);
                        make_Attribute(trigger, "appearValue", commnetwork.config7.eventtrigger[i].appearValue);
                        make_Attribute(trigger, "disappearValue", commnetwork.config7.eventtrigger[i].disappearValue);
                        config7.AppendChild(trigger);
                    }
                    test.AppendChild(config7);
                }
                network.AppendChild(test);
            }
            return network;
        }

        /*---------------------------------------------------------------------------*/
        /* Make the External Text Collection, with the languages kept in the IODD    */
        /*---------------------------------------------------------------------------*/
        private XmlNode make_ExternalTextCollection()
        {
            XmlNode texts = xDoc.CreateNode(XmlNodeType.Element, "ExternalTextCollection", _nameSpaceUri);
            XmlNode primary = xDoc.CreateNode(XmlNodeType.Element, "PrimaryLanguage", _nameSpaceUri);
            // The xml:lang attribute lives in the reserved XML namespace; the primary language is
            // always written as "en".
            XmlAttribute lang = xDoc.CreateAttribute("xml", "lang", "http://www.w3.org/XML/1998/namespace");
            lang.Value = "en";
            primary.Attributes.Append(lang);
            WriteUnspecifiedComments("ExternalText", primary, comments);
            make_Texts(primary, externaltexts);
            texts.AppendChild(primary);

            // When the languages go to a separate file they are left out here; otherwise each
            // _newLanguage entry is written with the code at the same index in _languages.
            if (writeSeparateFile == false)
            {
                for (int i = 0; i < _newLanguage.Count; i++)
                {
                    XmlNode language = xDoc.CreateNode(XmlNodeType.Element, "Language", _nameSpaceUri);
                    XmlAttribute langattr = xDoc.CreateAttribute("xml", "lang", "http://www.w3.org/XML/1998/namespace");
                    langattr.Value = _languages[i];
                    language.Attributes.Append(langattr);
                    make_Texts(language, _newLanguage[i]);
                    texts.AppendChild(language);
                }
            }
            return texts;
        }

        private void make_Texts(XmlNode languageNode, ExternalTextCollection_t texts)
        {
            // One Text element per entry, each with its id and value, in the order of the
            // collection.
            for (int i = 0; i < texts.externaltexts.Count; i++)
            {
                XmlNode text = xDoc.CreateNode(XmlNodeType.Element, "Text", _nameSpaceUri);
                make_Attribute(text, "id", texts.externaltexts[i].textId);
                make_Attribute(text, "value", texts.externaltexts[i].value);
                languageNode.AppendChild(text);
            }
        }

        /*-----------------------------------------------------------------------*/
        /* Make Datatype (with xsi:type) or DatatypeRef node of a datatype       */
        /*-----------------------------------------------------------------------*/
        private XmlNode make_Datatype(Datatype_t datatype, bool withId)
        {
            // A reference type writes only DatatypeRef with the referenced id; its data must be a
            // DatatypeRef_t, and no id or user comment is written for it.
            if (datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
            {
                XmlNode datatyperef = xDoc.CreateNode(XmlNodeType.Element, "DatatypeRef", _nameSpaceUri);
                make_Attribute(datatyperef, "datatypeId", ((DatatypeRef_t)datatype.data).datatypeId);
                return datatyperef;
            }
            // Passing null for the id when withId is false makes make_Attribute skip it, so only
            // global datatypes carry an id.
            XmlNode node = make_SimpleDatatype("Datatype", datatype.e_data_type, datatype.data, withId ? datatype.id : null);
            if (datatype.userComment != null)
                node.PrependChild(xDoc.CreateComment(datatype.userComment));
            return node;
        }

        /*----------------------------------------------------------------------------*/
        /* Make Datatype/SimpleDatatype node of a type, with its values and items      */
        /*----------------------------------------------------------------------------*/
        private XmlNode make_SimpleDatatype(string nodeName, E_DATA_TYPE_t type, object data, string id)
        {
            XmlNode node = xDoc.CreateNode(XmlNodeType.Element, nodeName, _nameSpaceUri);
            // The xsi:type attribute is appended empty first and gets its value in the matching
            // case below.
            XmlAttribute att = xDoc.CreateAttribute("xsi", "type", "http://www.w3.org/2001/XMLSchema-instance");
            node.Attributes.Append(att);
            // For "Datatype" nodes the id comes from the caller; for "SimpleDatatype" nodes the
            // callers pass null and the id is taken from the type object inside each case instead.
            make_Attribute(node, "id", id);
            bool simple = nodeName == "SimpleDatatype";
            switch (type)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    // Each case casts data to the class that matches type, so data and type must
                    // agree or the cast throws.
                    BooleanT_t booleant = (BooleanT_t)data;
                    att.Value = "BooleanT";
                    if (simple) make_Attribute(node, "id", booleant.id);
                    make_SingleValues(node, booleant.singlevalues);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    UIntegerT_t uintegert = (UIntegerT_t)data;
                    att.Value = "UIntegerT";
                    if (simple) make_Attribute(node, "id", uintegert.id);
                    make_Attribute(node, "bitLength", uintegert.bitlength);
                    make_SingleValues(node, uintegert.singlevalues);
                    make_ValueRanges(node, uintegert.value_range);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    IntegerT_t integert = (IntegerT_t)data;
                    att.Value = "IntegerT";
                    if (simple) make_Attribute(node, "id", integert.id);
                    make_Attribute(node, "bitLength", integert.bitlength);
                    make_SingleValues(node, integert.singlevalues);
                    make_ValueRanges(node, integert.value_range);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    Float32T_t float32t = (Float32T_t)data;
                    att.Value = "Float32T";
                    if (simple) make_Attribute(node, "id", float32t.id);
                    make_SingleValues(node, float32t.singlevalues);
                    make_ValueRanges(node, float32t.value_range);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    StringT_t stringt = (StringT_t)data;
                    att.Value = "StringT";
                    if (simple) make_Attribute(node, "id", stringt.id);
                    make_Attribute(node, "fixedLength", stringt.fixedlength);
                    make_Attribute(node, "encoding", stringt.encoding);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    OctetStringT_t octetstringt = (OctetStringT_t)data;
                    att.Value = "OctetStringT";
                    if (simple) make_Attribute(node, "id", octetstringt.id);
                    make_Attribute(node, "fixedLength", octetstringt.fixedlength);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    att.Value = "TimeT";
                    if (simple) make_Attribute(node, "id", ((TimeT_t)data).id);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    att.Value = "TimeSpanT";
                    if (simple) make_Attribute(node, "id", ((TimeSpanT_t)data).id);
                    break;
                // The process data union types get only their xsi:type here, with no further
                // attributes or children.
                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAIN:
                    att.Value = "ProcessDataInUnionT";
                    break;
                case E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAOUT:
                    att.Value = "ProcessDataOutUnionT";
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                    ArrayT_t arrayt = (ArrayT_t)data;
                    att.Value = "ArrayT";
                    // subindexAccessSupported is written only for a real value; null, empty and
                    // "default" leave it out.
                    if (arrayt.subindexaccesssupported != null && arrayt.subindexaccesssupported != "" && arrayt.subindexaccesssupported != "default")
                        make_Attribute(node, "subindexAccessSupported", arrayt.subindexaccesssupported);
                    make_Attribute(node, "count", arrayt.count);
                    XmlNode arraydata;
                    // The array element type is either a reference or an inline SimpleDatatype
                    // built by a recursive call.
                    if (arrayt.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                    {
                        arraydata = xDoc.CreateNode(XmlNodeType.Element, "DatatypeRef", _nameSpaceUri);
                        make_Attribute(arraydata, "datatypeId", ((DatatypeRef_t)arrayt.data).datatypeId);
                    }
                    else
                        arraydata = make_SimpleDatatype("SimpleDatatype", arrayt.simpledatatype, arrayt.data, null);
                    if (arrayt.userComment != null)
                        WriteComment(arraydata, arrayt.userComment);
                    node.AppendChild(arraydata);
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                    RecordT_t recordt = (RecordT_t)data;
                    att.Value = "RecordT";
                    // bitLength is optional for a record and is written only when set and not
                    // empty.
                    if (recordt.bitlength != null && recordt.bitlength != "")
                        make_Attribute(node, "bitLength", recordt.bitlength);
                    if (recordt.subindexaccesssupported != null && recordt.subindexaccesssupported != "" && recordt.subindexaccesssupported != "default")
                        make_Attribute(node, "subindexAccessSupported", recordt.subindexaccesssupported);
                    // Each record item gets attributes, comment, type, then texts, in that order;
                    // Description is written only for V1.1.
                    for (int i = 0; i < recordt.record_items.Count; i++)
                    {
                        RecordItem_t item = recordt.record_items[i];
                        XmlNode recorditem = xDoc.CreateNode(XmlNodeType.Element, "RecordItem", _nameSpaceUri);
                        make_Attribute(recorditem, "subindex", item.subindex);
                        make_Attribute(recorditem, "bitOffset", item.bitoffset);
                        if (item.accessrightrestriction != null)
                            make_Attribute(recorditem, "accessRightRestriction", make_AccessRights(item.accessrightrestriction));
                        if (item.userComment != null)
                            WriteComment(recorditem, item.userComment);
                        // As for arrays, an item's type is either a DatatypeRef or an inline
                        // SimpleDatatype built by recursion.
                        if (item.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                        {
                            XmlNode itemref = xDoc.CreateNode(XmlNodeType.Element, "DatatypeRef", _nameSpaceUri);
                            make_Attribute(itemref, "datatypeId", ((DatatypeRef_t)item.data).datatypeId);
                            recorditem.AppendChild(itemref);
                        }
                        else
                            recorditem.AppendChild(make_SimpleDatatype("SimpleDatatype", item.simpledatatype, item.data, null));
                        make_TextNode(recorditem, "Name", item.name);
                        if (version == IODD_VERSION_t.IODD_VERSION_11)
                            make_TextNode(recorditem, "Description", item.description);
                        node.AppendChild(recorditem);
                    }
                    break;
            }
            return node;
        }

        /*---------------------------------------------------*/
        /* Make SingleValue and ValueRange nodes of a type   */
        /*---------------------------------------------------*/
        private void make_SingleValues(XmlNode node, List<SingleValue_t> singlevalues)
        {
            // Writes each single value with its value, optional comment and Name text reference;
            // an empty list adds nothing.
            for (int i = 0; i < singlevalues.Count; i++)
            {
                XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                make_Attribute(single, "value", singlevalues[i].value);
                if (singlevalues[i].userComment != null)
                    WriteComment(single, singlevalues[i].userComment);
                make_TextNode(single, "Name", singlevalues[i].Name);
                node.AppendChild(single);
            }
        }

        private void make_ValueRanges(XmlNode node, List<ValueRange_t> valueranges)
        {
            // Writes each range with its lower and upper value, optional comment and Name text
            // reference; an empty list adds nothing.
            for (int i = 0; i < valueranges.Count; i++)
            {
                XmlNode range = xDoc.CreateNode(XmlNodeType.Element, "ValueRange", _nameSpaceUri);
                make_Attribute(range, "lowerValue", valueranges[i].lower_value);
                make_Attribute(range, "upperValue", valueranges[i].Upper_Value);
                if (valueranges[i].userComment != null)
                    WriteComment(range, valueranges[i].userComment);
                make_TextNode(range, "Name", valueranges[i].Name);
                node.AppendChild(range);
            }
        }

        private void make_RecordItemInfos(XmlNode node, RecordItemInfos_t infos)
        {
            // A null info set adds nothing, so variables without record item infos need no check
            // at the call site.
            if (infos == null)
                return;
            for (int i = 0; i < infos.items.Count; i++)
            {
                XmlNode info = xDoc.CreateNode(XmlNodeType.Element, "RecordItemInfo", _nameSpaceUri);
                make_Attribute(info, "subindex", infos.items[i].subindex);
                make_Attribute(info, "defaultValue", infos.items[i].defaultValue);
                make_Attribute(info, "modifiesOtherVariables", infos.items[i].modifiesOtherVariables);
                make_Attribute(info, "excludedFromDataStorage", infos.items[i].excludedFromDataStorage);
                node.AppendChild(info);
            }
        }

        /*-----------------------------------------------------------------*/
        /* Small node makers: attribute, text reference and value element  */
        /*-----------------------------------------------------------------*/
        private void make_Attribute(XmlNode node, string name, string value)
        {
            // A null value means the attribute is left out; an empty string is still written as an
            // empty attribute.
            if (value == null)
                return;
            // Created without a namespace, so the attribute is unqualified, as the IODD attributes
            // are.
            XmlAttribute attr = xDoc.CreateAttribute(name);
            attr.Value = value;
            node.Attributes.Append(attr);
        }

        private void make_TextNode(XmlNode node, string name, External_Text_Collection_t text)
        {
            // A null text leaves out the whole element; otherwise only its textId is written, and
            // the text itself lives in the ExternalTextCollection.
            if (text == null)
                return;
            XmlNode textnode = xDoc.CreateNode(XmlNodeType.Element, name, _nameSpaceUri);
            make_Attribute(textnode, "textId", text.textId);
            node.AppendChild(textnode);
        }

        /// <summary>
        /// Writes the value as element content rather than as an attribute, as the profile header
        /// fields need.
        /// </summary>
        private XmlNode make_ValueNode(string name, string value)
        {
            XmlNode node = xDoc.CreateNode(XmlNodeType.Element, name, _nameSpaceUri);
            node.InnerText = value;
            return node;
        }

        /// <summary>
        /// Maps the two flags to the IODD codes: read and write gives "rw", read only "ro", write
        /// only "wo".
        /// </summary>
        private string make_AccessRights(AccessRights_t accessrights)
        {
            if (accessrights.read && accessrights.write)
                return "rw";
            else if (accessrights.read)
                return "ro";
            else if (accessrights.write)
                return "wo";
            // Neither flag set gives null, which make_Attribute turns into a missing attribute.
            return null;
        }
    }
}
