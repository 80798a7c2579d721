/*
 * Builds in-memory model objects from an IODD XML document that is already loaded into an
 * XmlDocument. The constructor does all the reading, and callers then use the getters. It checks
 * the root, detects revision 1.0 or 1.1, binds the XPath prefix, then runs the fill_ methods in a
 * fixed order, starting with the primary-language text table that later textId lookups depend on.
 * Each fill_ method walks one section and hands child nodes to make_ helpers that return an object
 * or null. Recoverable defects become report strings and the part is dropped, while an unresolved
 * textId aborts the read with an exception. XML comments are collected per section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
 
namespace IODD_Generator
{
    /// <summary>
    /// All reading happens in the parameterized constructor, and no method loads a second document,
    /// so one instance stands for one opened IODD. Most fill_ and make_ methods depend on state set
    /// earlier in that constructor: _xDoc, nsmgr, _iodd_version, the primary-language text table
    /// and vendorNameInFile. Calling them in another order would resolve texts or image names
    /// against incomplete state.
    /// </summary>
    internal class XML_Reader
    {
        #region Private variables
        /// <summary>
        /// Holds the XML comment texts found while reading, split into per-section lists by
        /// ReadComment. It is created in the constructor and exposed through xmlComments.
        /// </summary>
        private ReadedXmlComments_t _comments;
        /// <summary>
        /// Name of the IODD file given to the constructor. In revision 1.0, ReadDeviceName derives
        /// the device name from it, and ReadOtherLanguages passes it to LanguageHelper together
        /// with the directory.
        /// </summary>
        private string fileName; 
        /// <summary>
        /// Extra languages, one text table per language. ReadOtherLanguages fills this list
        /// together with _languages, so entry i here belongs to the language code at entry i there.
        /// Both stay null until that method runs, and only the parameterized constructor calls it.
        /// </summary>
        private List<ExternalTextCollection_t> _added_languages;
        /// <summary>
        /// Language codes that match _added_languages by index. The xml:lang values of Language
        /// elements in the main document come first, then the codes that LanguageHelper reports for
        /// files in the directory.
        /// </summary>
        private List<string> _languages;
        /// <summary>
        /// Revision detected by Read_IODD_VERSION before any section is read. It selects the
        /// namespace URI, the name of the PhysicalLayer speed attribute, the menu builder, the
        /// event reading rules and which set of fill_ methods runs.
        /// </summary>
        private IODD_VERSION_t _iodd_version;
        /// <summary>
        /// Device symbol images found for device variants. An image is added only after its size
        /// check passes and only when no entry with the same name exists, so several variants
        /// sharing one symbol file produce a single entry.
        /// </summary>
        private List<ImageWithName_t> _device_symbols;
        /// <summary>
        /// Device icon images for device variants. They follow the same de-duplication rule as
        /// _device_symbols but use the exact 48x48 size check.
        /// </summary>
        private List<ImageWithName_t> _device_icons;
        /// <summary>
        /// Connection symbol images, one per Connection whose connectionSymbol file is found and
        /// passes the 160..320 size check. Unlike device symbols, names are not checked for
        /// duplicates, so two connections using one file add two entries.
        /// </summary>
        private List<ImageWithName_t> _connectionSymbols;
        /// <summary>
        /// Messages describing parts of the document that were ignored or emptied while reading,
        /// such as an unparsable variable, a missing test attribute or a device symbol file not
        /// found. Reading goes on after each message, and the list is never cleared.
        /// </summary>
        private List<string> _opening_reports;
        /// <summary>
        /// Messages about images that were dropped. They cover symbols, icons and connection
        /// symbols of the wrong size, and a vendor logo file missing from the directory. Missing
        /// symbol and icon files are reported to _opening_reports instead.
        /// </summary>
        private List<string> _pichtures_reports;
        /// <summary>
        /// Vendor logo image loaded from the IODD directory. It is null when the document names no
        /// logo or the named file is not found.
        /// </summary>
        private ImageWithName_t _vendor_logo;

        #region Sets in the Constructor
        /// <summary>
        /// Directory holding the IODD file. search_Image_in_Directory lists its files to find
        /// images by exact name, and LanguageHelper receives it to look for language files.
        /// </summary>
        private string _IODD_FileDirectory_path;
        /// <summary>
        /// Parsed document that every fill_ method queries, starting from its DocumentElement.
        /// </summary>
        private XmlDocument _xDoc;
        
        #region IODD v1.1
        private Document_Info_t _document_info;
        /// <summary>
        /// Built by fill_Device_Identity_v11 or fill_Device_Identity_v10. It stays null when the
        /// document has no DeviceIdentity element.
        /// </summary>
        private DeviceIdentity_t _device_identity;
        /// <summary>
        /// Primary-language text table, with one entry per Text element holding its id and value.
        /// search_Name_in_TextCollection resolves every textId against it by linear search. In
        /// revision 1.0, fill_event_collection removes the entries that belong to standard events.
        /// </summary>
        private List<External_Text_Collection_t> _external_text_collection;
        /// <summary>
        /// Null when DatatypeCollection is absent. Otherwise it holds, in document order, each
        /// Datatype that make_DatatypeFromNode accepted.
        /// </summary>
        private Datatype_collection_t _datatype_collection;
        /// <summary>
        /// Null when VariableCollection is absent. Otherwise it holds standard variable references,
        /// custom variables and at most one direct parameter overlay, where a later valid overlay
        /// replaces an earlier one.
        /// </summary>
        private Variable_Collection _variable_collection;
        /// <summary>
        /// Null when Features is absent or when its blockParameter, dataStorage or
        /// SupportedAccessLocks checks fail in fill_features. Revision 1.0 reading never calls
        /// fill_features, so the field stays null for those documents.
        /// </summary>
        private Features_t _features;
        /// <summary>
        /// Null when ErrorTypeCollection is absent. Otherwise it lists standard error references
        /// and the custom error types whose Name resolved.
        /// </summary>
        private ErrorTypeCollection_t _error_collection;
        /// <summary>
        /// Null when EventCollection is absent. Otherwise it holds standard event references and
        /// custom events that have a recognised type and a resolved Name.
        /// </summary>
        private EventCollection_t _event_collection;
        /// <summary>
        /// Null when ProcessDataCollection is absent. DeterminingOperateMode inspects only the
        /// first entry of its list.
        /// </summary>
        private Process_data_collection_t _processdata_collection;
        /// <summary>
        /// Created in the constructor, so it is never null after a read, even when
        /// CommNetworkProfile is missing. fill_communication_network_profile only sets its members.
        /// </summary>
        private CommnetworkProfile_t _commnetwork;
        /// <summary>
        /// Also created in the constructor. fill_user_interface sets its role menu sets and appends
        /// to its menu list and process data reference list.
        /// </summary>
        private UserInterface_t _user_interface;
        /// <summary>
        /// Binds the prefix xsi to the IODD namespace of the detected revision. IODD elements live
        /// in a default namespace, and XPath 1.0 can match namespaced elements only through a
        /// prefix, so every descendant::xsi: query needs this manager. It has no effect on the
        /// Attributes["xsi:type"] lookups, which match the attribute's qualified name as written in
        /// the document.
        /// </summary>
        private XmlNamespaceManager nsmgr;
        #endregion IODD v1.1
        #endregion Sets in the Constructor
        /// <summary>
        /// Event codes, as decimal strings, that revision 1.0 reading treats as standard events.
        /// Matching is exact string equality against the code attribute, so a code written with
        /// leading zeros or surrounding spaces is read as a custom event instead.
        /// </summary>
        private HashSet<string> _stdevents = new HashSet<string>()
        {
            "0","4096","16384","16912","16928","20480","20496",
            "20497","20498","20736","20737","20752","20753",
            "20754","20756","25376","25377","25424","30464",
            "30465","30466","30467","30468","30469","30470",
            "30471","30472","30473","30474","30475","30476",
            "30477","30478","30479","30480","30481","35840","35841",
            "35856","35872","35888","35904","35905","35906"
        };
        /// <summary>
        /// Identifiers accepted by make_StdVariable and make_StdVariable_v10; a StdVariableRef with
        /// any other id is dropped. The set holds both V_ProcessDataIn and V_ProcessDataInput, both
        /// V_ProcessDataOut and V_ProcessDataOutput, and V_ApplicationSpecificName. This lets
        /// revision 1.0 ids pass the membership test before make_StdVariable_v10 renames them.
        /// </summary>
        private HashSet<string> _stdvariables = new HashSet<string>()
        {
           "V_DirectParameters_1","V_DirectParameters_2","V_SystemCommand",
           "V_DeviceAccessLocks","V_VendorName","V_VendorText",
           "V_ProductName","V_ProductID","V_ProductText",
           "V_SerialNumber","V_HardwareRevision","V_FirmwareRevision",
           "V_ApplicationSpecificTag","V_ErrorCount","V_DeviceStatus",
           "V_DetailedDeviceStatus","V_ProcessDataInput","V_ProcessDataOutput",
           "V_OffsetTime","V_ApplicationSpecificName","V_ProcessDataIn","V_ProcessDataOut"
        };
        #endregion Private variables

        #region Public Get methods

        /// <summary>
        /// The getters return the fields themselves. The lists are the same objects the reader
        /// filled, so changes a caller makes are visible through the reader as well. After the
        /// parameterless constructor every getter returns null.
        /// </summary>
        public ReadedXmlComments_t xmlComments { get { return _comments; } }
        public IODD_VERSION_t iodd_version { get { return _iodd_version; } }
        /// <summary>
        /// Picture-related messages only. Callers need both this list and opening_reports to see
        /// everything that was dropped.
        /// </summary>
        public List<string> pichtures_reports { get { return _pichtures_reports; } }
        /// <summary>
        /// Null until ReadOtherLanguages has run. It is index-aligned with languages.
        /// </summary>
        public List<ExternalTextCollection_t> added_languages { get { return _added_languages; } }
        public List<string> languages { get { return _languages; } }
        /// <summary>
        /// Read after construction to show which parts of the document were ignored and why.
        /// </summary>
        public List<string> opening_reports { get { return _opening_reports; } }
        public List<ImageWithName_t> device_symbols { get { return _device_symbols; } }
        public List<ImageWithName_t> connectionSymbols { get { return _connectionSymbols; } }
        public List<ImageWithName_t> device_icons { get { return _device_icons; } }
        /// <summary>
        /// Null when no vendor logo was found. In that case device_identity.Vendor_Logo has also
        /// been cleared.
        /// </summary>
        public ImageWithName_t vendor_logo { get { return _vendor_logo; } }
        public UserInterface_t user_interface { get { return _user_interface; } }
        /// <summary>
        /// Never null after the parameterized constructor, even if the document has no
        /// CommNetworkProfile.
        /// </summary>
        public CommnetworkProfile_t commnetwork { get { return _commnetwork; } }
        public Process_data_collection_t processdata_collection { get { return _processdata_collection; } }
        /// <summary>
        /// Null when the document has no VariableCollection, so callers test it before reading its
        /// lists.
        /// </summary>
        public Variable_Collection variable_collection { get { return _variable_collection; } }
        public EventCollection_t event_collection { get { return _event_collection; } }
        public ErrorTypeCollection_t error_collection { get { return _error_collection; } }
        public Features_t features { get { return _features; } }
        public Document_Info_t document_info { get { return _document_info; } }
        public DeviceIdentity_t device_identity { get { return _device_identity; } }
        public List<External_Text_Collection_t> external_text_collection { get { return _external_text_collection; } }
        public Datatype_collection_t datatype_collection { get { return _datatype_collection; } }

        #endregion Public Get methods

        #region File naming

        /* In V1.0 the name names (vendor name and productname) were saved as to a file name,but there were some problem with the naming length in some languages.
         * Due this problem, the names were saved in XML file in the V1.1, but the Vendor logo still have this vendorname.-something.png format,due this,
         * this naming must be remove in V1.1 */

        private string vendorNameInFile;
       
        #region Get methods

        /// <summary>
        /// Get the vendorname in the file.
        /// </summary>
        /// <returns>Vendorname in the file.</returns>
        public string GetfileVendorName() { return vendorNameInFile; }

        
        #endregion Get methods
        #endregion File naming

        /// <summary>
        /// Fill the DatatypeCollection 
        /// </summary>
        private void fill_datatype_collection()
        {
            //Get root elements from the file
            XmlNode root = _xDoc.DocumentElement;

            //Select the DatatypeCollection
            XmlNode node = root.SelectSingleNode("descendant::xsi:DatatypeCollection", nsmgr);

            //If the datatype collection is not empty,create it
            if (node != null)
            {
                // Created only when the section exists. A document without DatatypeCollection
                // therefore leaves the field null rather than holding an empty collection.
                _datatype_collection = new Datatype_collection_t();

                //Fill it with the datatypes
                if (node.ChildNodes != null)
                {
                    // pos counts every child node, comments included, and is used only in report
                    // messages. Example: a comment followed by two Datatype elements gives the
                    // second Datatype pos 2.
                    for (int pos = 0; pos < node.ChildNodes.Count; pos++)
                    {
                        //Fill the datatype. 
                        if (node.ChildNodes[pos].NodeType != XmlNodeType.Comment && node.ChildNodes[pos].Name == "Datatype")
                        {

                            //we need the position number for the message
                            Datatype_t new_datatype = make_DatatypeFromNode(node.ChildNodes[pos], "DatatypeCollection", pos,false);

                            // make_DatatypeFromNode was called with the collection context and
                            // recursive false, which makes it require and store the id. A null
                            // result may already have produced its own report there (missing id,
                            // unknown or missing xsi:type), so one rejected datatype can yield two
                            // messages.
                            if (new_datatype != null)
                            {
                                _datatype_collection.datatypes.Add(new_datatype);
                            }

                            //If the datatype could not be read, we will write report about it
                            else
                            {   
                                // Datatypes rejected for reasons that make_DatatypeFromNode does
                                // not report get only this message. Examples are a bitLength
                                // outside 0..64, an unparsable single value or a RecordT without
                                // valid items.
                                _opening_reports.Add("Can not read the datatype in position: " + pos + ",because some required parameter missing or has not correctly defined single value/value range.");
                            }
                        }
                        else { ReadComment(node.ChildNodes[pos], "DeviceFunction"); }
                    }
                }
            }
        }

        /// <summary>
        /// Fill the commnetwork profile.
        /// </summary>
        private void fill_communication_network_profile()
        {
            //Get root elements from the file
            XmlNode root = _xDoc.DocumentElement;

            //Select the CommNetwork node
            XmlNode node = root.SelectSingleNode("descendant::xsi:CommNetworkProfile", nsmgr);
           
            // Without a CommNetworkProfile element nothing is set, and _commnetwork keeps the
            // empty object created in the constructor.
            if (node != null)
            {
                #region Fill the transport layer

                //Fill the compatibleWith attribute.
                if (node.Attributes["compatibleWith"] != null) { _commnetwork.compatibleWith = node.Attributes["compatibleWith"].Value; }
               
                //Fill the transport layer
                if (node.ChildNodes != null)
                {
                    // Each direct child is TransportLayers, Test or something else. Anything else
                    // is handed to ReadComment under the CommNetwork list.
                    foreach (XmlNode node1 in node.ChildNodes)
                    {
                        if (node1.NodeType != XmlNodeType.Comment && node1.Name == "TransportLayers")
                        {
                            // Attribute name for the physical layer speed. Revision 1.0 documents
                            // call it baudrate, so the name is switched before any PhysicalLayer
                            // attribute is read.
                            string bitrate = "bitrate";

                            // A new TransportLayers_t replaces any earlier one, so with several
                            // TransportLayers elements only the last one survives.
                            _commnetwork.transportLayer = new TransportLayers_t();

                            if (node1.HasChildNodes)
                            {
                                for (int i = 0; i < node1.ChildNodes.Count; i++)
                                {
                                    // Only PhysicalLayer children are parsed. Every other child,
                                    // comments included, goes to ReadComment.
                                    if (node1.ChildNodes[i].NodeType != XmlNodeType.Comment && node1.ChildNodes[i].Name == "PhysicalLayer")
                                    {
                                        // Each PhysicalLayer starts a fresh PhysicalLayer_t, so a
                                        // later PhysicalLayer replaces an earlier one together
                                        // with the connections read for it.
                                        _commnetwork.transportLayer.physicalLayer = new PhysicalLayer_t();

                                        if (_iodd_version == IODD_VERSION_t.IODD_VERSION_10) bitrate = "baudrate";

                                        // Only the exact strings COM1, COM2 or COM3 are kept. Any
                                        // other value, or a missing attribute, sets bitrate to
                                        // null and adds a report, and reading continues with the
                                        // next attribute.
                                        if (node1.ChildNodes[i].Attributes[bitrate] != null &&
                                            (node1.ChildNodes[i].Attributes[bitrate].Value == "COM1"
                                            || node1.ChildNodes[i].Attributes[bitrate].Value == "COM2"
                                            || node1.ChildNodes[i].Attributes[bitrate].Value == "COM3"))
                                        { _commnetwork.transportLayer.physicalLayer.bitrate = node1.ChildNodes[i].Attributes[bitrate].Value; }
                                        else
                                        {
                                            _commnetwork.transportLayer.physicalLayer.bitrate = null;
                                            // The report tells the user the field can be filled in
                                            // the editor, since the rest of the physical layer is
                                            // still kept.
                                            _opening_reports.Add("The bitrate in the PhysicalLayer is required attribute and the value must be COM1,COM2 or COM3, because of incorrect definition the bitrate is ignored." +
                                            "You can define it in the Editor.");
                                        }
                                        // dummy only receives the TryParse output. minCycleTime
                                        // and mSequenceCapability are validated as int but stored
                                        // as the original strings. Example: minCycleTime "800" is
                                        // stored as "800", while "8.0" fails and becomes null.
                                        int dummy;
                                        if (node1.ChildNodes[i].Attributes["minCycleTime"] != null && node1.ChildNodes[i].Attributes["minCycleTime"].Value != "" &&
                                           int.TryParse(node1.ChildNodes[i].Attributes["minCycleTime"].Value, out dummy)) { _commnetwork.transportLayer.physicalLayer.minCycletime = node1.ChildNodes[i].Attributes["minCycleTime"].Value; }
                                        else
                                        {
                                            _commnetwork.transportLayer.physicalLayer.minCycletime = null;
                                            _opening_reports.Add("The minCycleTime in the PhysicalLayer is required attribute and the value must be number, because of incorrect definition the minCycleTime is ignored." +
                                            "You can define it in the Editor.");
                                        }
                                        // sioSupported must be exactly lowercase true or false, as
                                        // checkIsBoolean requires; "True" fails and becomes null
                                        // with a report.
                                        if (node1.ChildNodes[i].Attributes["sioSupported"] != null && node1.ChildNodes[i].Attributes["sioSupported"].Value != "" &&
                                            checkIsBoolean(node1.ChildNodes[i].Attributes["sioSupported"].Value)) { _commnetwork.transportLayer.physicalLayer.sioSupported = node1.ChildNodes[i].Attributes["sioSupported"].Value; }
                                        else
                                        {
                                            _commnetwork.transportLayer.physicalLayer.sioSupported = null;
                                            _opening_reports.Add("The sioSupported in the PhysicalLayer is required attribute and the value must be Boolean, because of incorrect definition the sioSupported is ignored." +
                                            "You can define it in the Editor.");
                                        }
                                        // mSequenceCapability follows the same int rule as
                                        // minCycleTime: present, non-empty and parseable, or null
                                        // with a report.
                                        if (node1.ChildNodes[i].Attributes["mSequenceCapability"] != null && node1.ChildNodes[i].Attributes["mSequenceCapability"].Value != "" &&
                                            int.TryParse(node1.ChildNodes[i].Attributes["mSequenceCapability"].Value, out dummy)) { _commnetwork.transportLayer.physicalLayer.mSequencecapability = node1.ChildNodes[i].Attributes["mSequenceCapability"].Value; }
                                        else
                                        {
                                            _commnetwork.transportLayer.physicalLayer.mSequencecapability = null;
                                            _opening_reports.Add("The mSequenceCapability in the PhysicalLayer is required attribute and the value must be number, because of incorrect definition the mSequenceCapability is ignored." +
                                             "You can define it in the Editor.");
                                        }

                                        #region Make connection
                                        // Connection children of the PhysicalLayer become
                                        // Connection_t objects in document order. Any other child
                                        // is passed to ReadComment.
                                        if (node1.ChildNodes[i].ChildNodes != null)
                                        {
                                            for (int j = 0; j < node1.ChildNodes[i].ChildNodes.Count; j++)
                                            {
                                                if (node1.ChildNodes[i].ChildNodes[j].NodeType != XmlNodeType.Comment && node1.ChildNodes[i].ChildNodes[j].Name == "Connection")
                                                {
                                                    // fill_connections throws
                                                    // ExternalTextNotFoundException for an unknown
                                                    // Description or wire Name textId. That exception
                                                    // ends the whole read.
                                                    Connection_t new_conn = fill_connections(node1.ChildNodes[i].ChildNodes[j]);
                                                    if (new_conn != null) _commnetwork.transportLayer.physicalLayer.connections.Add(new_conn);
                                                }
                                                else
                                                {
                                                    ReadComment(node1.ChildNodes[i].ChildNodes[j], "CommNetwork");
                                                }
                                            }
                                        }
                                        #endregion Make connection
                                    }
                                    else
                                    {
                                        // Children of TransportLayers other than PhysicalLayer go
                                        // to the CommNetwork comment list.
                                        ReadComment(node1.ChildNodes[i], "CommNetwork");
                                    }
                                }
                            }
                        }

                        #region Fill the test config 1-3 and 7

                        else if (node1.NodeType != XmlNodeType.Comment && node1.Name == "Test")
                        {
                            if (node1.ChildNodes != null)
                            {
                                // Config elements are matched by name. Each match assigns its
                                // slot, so a repeated ConfigN replaces the earlier one, and a
                                // failed config is stored as null after its report.
                                foreach (XmlNode subnode in node1.ChildNodes)
                                {
                                    if (subnode.Name == "Config1")
                                    {
                                        // make_TestConfig returns null after adding a report when
                                        // index or testValue is missing or empty.
                                        _commnetwork.config1 = make_TestConfig(subnode, "Config1");
                                    }
                                    if (subnode.Name == "Config2")
                                    {
                                        _commnetwork.config2 = make_TestConfig(subnode, "Config2");
                                    }
                                    if (subnode.Name == "Config3")
                                    {
                                        _commnetwork.config3 = make_TestConfig(subnode, "Config3");
                                    }
                                    if (subnode.Name == "Config7")
                                    {
                                        // Config7 has its own reader because it holds EventTrigger
                                        // children instead of a testValue attribute.
                                        _commnetwork.config7 = make_TestConfig7(subnode, "Config7");
                                    }
                                    // Among the Test children, only comment nodes are routed to
                                    // ReadComment; other unknown elements are skipped.
                                    if (subnode.NodeType == XmlNodeType.Comment) { ReadComment(subnode, "CommNetwork"); }
                                }
                            }
                        }
                        else
                        {
                            // Children of CommNetworkProfile other than TransportLayers and Test
                            // are handed to ReadComment under the CommNetwork list.
                            ReadComment(node1, "CommNetwork");
                        }
                        #endregion Fill the test config 1-3 and 7
                    }
                }
                #endregion Fill the transport layer
            }
        }

        /// <summary>
        /// Fill the connections in the transport layer.
        /// </summary>
        /// <param name="node"> XmlNode which has to read.</param>
        /// <returns></returns>
        private Connection_t fill_connections(XmlNode node)
        {
            // Every path here returns this object. Problems inside show up as unset fields, a
            // picture report, or an exception from a text lookup.
            Connection_t conn = new Connection_t();

            //Connection type
            if (node.Attributes["xsi:type"] != null && node.Attributes["xsi:type"].Value != "") conn.ConnectionType = node.Attributes["xsi:type"].Value;

            if (node.ChildNodes != null)
            {
                // Children are matched by name only, with no NodeType check. A comment node's Name
                // is #comment, so it matches none of the tests and is skipped.
                for (int node_pos = 0; node_pos < node.ChildNodes.Count; node_pos++)
                {
                    #region ProductRef
                    // Each ProductRef with a productId attribute adds one id, in document order.
                    // An empty productId string is still added.
                    if (node.ChildNodes[node_pos].Name == "ProductRef" && node.ChildNodes[node_pos].Attributes["productId"] != null)
                    {
                        string productref = node.ChildNodes[node_pos].Attributes["productId"].Value;
                        conn.productIds.Add(productref);
                    }
                    #endregion ProductRef

                    #region Description
                    // The Description textId must exist in the text table; otherwise
                    // search_Name_in_TextCollection throws and the whole read stops.
                    if (node.ChildNodes[node_pos].Name == "Description" && node.ChildNodes[node_pos].Attributes["textId"] != null)
                    {
                        //Search the textId in the External collection 
                        External_Text_Collection_t new_text = search_Name_in_TextCollection(node.ChildNodes[node_pos].Attributes["textId"].Value);
                        if (new_text != null) conn.description = new_text;
                    }
                    #endregion Description

                    #region Wires
                    // Wire1 to Wire9 are fixed slots, and a repeated WireN element overwrites the
                    // earlier one in the same slot. Wire names resolve through the same text table
                    // and throw on an unknown textId.
                    if (node.ChildNodes[node_pos].Name == "Wire1") conn.Wire1 = make_Wire(node.ChildNodes[node_pos]);
                    if (node.ChildNodes[node_pos].Name == "Wire2") conn.Wire2 = make_Wire(node.ChildNodes[node_pos]);
                    if (node.ChildNodes[node_pos].Name == "Wire3") conn.Wire3 = make_Wire(node.ChildNodes[node_pos]);
                    if (node.ChildNodes[node_pos].Name == "Wire4") conn.Wire4 = make_Wire(node.ChildNodes[node_pos]);
                    if (node.ChildNodes[node_pos].Name == "Wire5") conn.Wire5 = make_Wire(node.ChildNodes[node_pos]);
                    if (node.ChildNodes[node_pos].Name == "Wire6") conn.Wire6 = make_Wire(node.ChildNodes[node_pos]);
                    if (node.ChildNodes[node_pos].Name == "Wire7") conn.Wire7 = make_Wire(node.ChildNodes[node_pos]);
                    if (node.ChildNodes[node_pos].Name == "Wire8") conn.Wire8 = make_Wire(node.ChildNodes[node_pos]);
                    if (node.ChildNodes[node_pos].Name == "Wire9") conn.Wire9 = make_Wire(node.ChildNodes[node_pos]);
                    #endregion Wires
                }
            }

            //Read the connection symbols
            #region Connection Symbol
            if (node.Attributes["connectionSymbol"] != null && node.Attributes["connectionSymbol"].Value != "")
            {
                //Search the image in the Directory
                ImageWithName_t newconnectionsymbol = search_Image_in_Directory(node.Attributes["connectionSymbol"].Value);
                // search_Image_in_Directory returns null when no file has exactly this name or
                // loading fails. The symbol is then left unset, with no report.
                if (newconnectionsymbol != null)
                {
                    // Connection symbols use the same 160..320 pixel bounds in both dimensions as
                    // device symbols. Example: 200x300 passes, 100x200 fails.
                    if (CheckPichtureSize(newconnectionsymbol.path, "connection"))
                    {
                        // Added without a duplicate check, so connections sharing one symbol file
                        // each add an entry.
                        _connectionSymbols.Add(newconnectionsymbol);
                        // The stored name is the image name with the vendor prefix removed by
                        // HelperClass.RemoveVendorName, not the raw attribute value.
                        conn.connectionSymbol = newconnectionsymbol.name;
                    }
                    else
                    {
                        // A wrong-sized symbol is reported to the picture list, and the connection
                        // is still returned without a symbol.
                        _pichtures_reports.Add("Because the connection symbol image, is not in format between 160x160 and 320x320 the symbol is ignored!");
                    }
                }
            }
            #endregion Connection Symbol
            return conn;
        }

        /// <summary>
        /// Fill the features section.
        /// </summary>
        private void fill_features()
        {
            //Get root elements from the file
            XmlNode root = _xDoc.DocumentElement;
            
            //Select the features
            XmlNode node = root.SelectSingleNode("descendant::xsi:Features", nsmgr);

            // A missing Features element leaves _features null. When the element is present, the
            // object is created first and then set back to null on a failed check, so callers see
            // either a Features whose blockParameter and dataStorage passed, or null.
            if (node != null)
            {
                //Create it
                _features = new Features_t();

                #region blockParameter/dataStorage
                //Fill the block parameter and the data storage
                if (node.Attributes["blockParameter"] != null && node.Attributes["blockParameter"].Value != "")
                {
                    // Both blockParameter and dataStorage must be present, non-empty and exactly
                    // true or false. The nested checks let each failure produce its own report
                    // text.
                    if (node.Attributes["dataStorage"] != null && node.Attributes["dataStorage"].Value != "")
                    {
                        if (checkIsBoolean(node.Attributes["blockParameter"].Value) && checkIsBoolean(node.Attributes["dataStorage"].Value))
                        {
                            _features.blockParameter = node.Attributes["blockParameter"].Value;
                            _features.dataStorage = node.Attributes["dataStorage"].Value;

                            //Fill the profile characteristic
                            if (node.Attributes["profileCharacteristic"] != null && node.Attributes["profileCharacteristic"].Value != "")
                            {
                                // profileCharacteristic is a space-separated list, and each piece
                                // is added. Example: "1 2" adds "1" and "2", while "1  2" also
                                // adds an empty string between them.
                                string[] external_split = node.Attributes["profileCharacteristic"].Value.Split(' ');

                                foreach (string single in external_split)
                                {
                                    _features.profileCharacteristic.Add(single);
                                }
                            }
                            //Read the supported access locks
                            if (node.HasChildNodes)
                            {
                                // Children of Features are scanned for SupportedAccessLocks.
                                // Everything else is handed to ReadComment under ProfileHeader.
                                for (int i = 0; i < node.ChildNodes.Count; i++)
                                {
                                    if (node.ChildNodes[i].NodeType != XmlNodeType.Comment && node.ChildNodes[i].Name == "SupportedAccessLocks")
                                    {
                                        // All four attributes (parameter, dataStorage,
                                        // localParameterization and localUserInterface) must
                                        // exist, be non-empty and be exactly true or false. One
                                        // failure drops the whole Features with a report.
                                        if (node.ChildNodes[i].Attributes["parameter"] != null && node.ChildNodes[i].Attributes["parameter"].Value != "" &&
                                            checkIsBoolean(node.ChildNodes[i].Attributes["parameter"].Value) && node.ChildNodes[i].Attributes["dataStorage"] != null && node.ChildNodes[i].Attributes["dataStorage"].Value != "" &&
                                            checkIsBoolean(node.ChildNodes[i].Attributes["dataStorage"].Value) && node.ChildNodes[i].Attributes["localParameterization"] != null && node.ChildNodes[i].Attributes["localParameterization"].Value != "" &&
                                            checkIsBoolean(node.ChildNodes[i].Attributes["localParameterization"].Value) && node.ChildNodes[i].Attributes["localUserInterface"] != null && node.ChildNodes[i].Attributes["localUserInterface"].Value != "" && checkIsBoolean(node.ChildNodes[i].Attributes["localUserInterface"].Value))
                                        {
                                            // The access lock values are stored as the validated
                                            // strings true or false.
                                            _features.supportedAccessLocks = new supportedAccessLocks_t();
                                            _features.supportedAccessLocks.parameter = node.ChildNodes[i].Attributes["parameter"].Value;
                                            _features.supportedAccessLocks.dataStorage = node.ChildNodes[i].Attributes["dataStorage"].Value;
                                            _features.supportedAccessLocks.localParameterization = node.ChildNodes[i].Attributes["localParameterization"].Value;
                                            _features.supportedAccessLocks.localUserInterface = node.ChildNodes[i].Attributes["localUserInterface"].Value;
                                        }
                                        else
                                        {
                                            _opening_reports.Add("The SupportedAccessLocks does not contains all 4 attribute or has incorrect attribute" +
                                                "(name, empty value or the value not true or false), can not correctly reading the features and it was ignored. You can define Features in the Editor (DeviceFunction/Features).");
                                            _features = null;
                                        }
                                    }

                                    else { ReadComment(node.ChildNodes[i], "ProfileHeader"); }
                                }
                            }
                        }
                        else
                        {
                            _opening_reports.Add("The blockParameter/dataStorage attributes value must be 'true' or 'false', can not correctly reading the features and it was ignored. You can define Features in the Editor (DeviceFunction/Features).");
                            _features = null;
                        }
                    }
                    else
                    {
                        // The messages differ only in naming the missing attribute; each leaves
                        // _features null.
                        _opening_reports.Add("The data storage attribute is missing in features element, can not correctly reading the features and it was ignored. You can define Features in the Editor (DeviceFunction/Features).");
                        _features = null;
                    }
                }
                else
                {
                    _opening_reports.Add("The block parameter attribute is missing in features element, can not correctly reading the features and it was ignored. You can define Features in the Editor (DeviceFunction/Features).");
                    _features = null;
                }
                #endregion blockParameter/dataStorage
            }
        }

        /// <summary>
        /// Fill the External_Text_Collection.
        /// </summary>
        private void fill_external_text_collection()
        {
            //Get root elements from the file
            XmlNode root = _xDoc.DocumentElement;

            //Select the ExternalTextCollection
            XmlNode node = root.SelectSingleNode("descendant::xsi:ExternalTextCollection", nsmgr);

            // The collection is mandatory. If the element is missing or has no children, the read
            // is aborted with MissingFieldException, and no later section is read.
            if (node != null && node.NodeType != XmlNodeType.Comment && node.HasChildNodes)
            {
                for (int i = 0; i < node.ChildNodes.Count; i++)
                {
                    // Only PrimaryLanguage is read here. Language elements for other languages are
                    // read later by ReadOtherLanguages and do not enter this table.
                    if (node.ChildNodes[i] != null && node.ChildNodes[i].NodeType != XmlNodeType.Comment && node.ChildNodes[i].Name == "PrimaryLanguage")
                    {
                        for (int j = 0; j < node.ChildNodes[i].ChildNodes.Count; j++)
                        {
                            // Every non-comment child is treated as a Text entry, whatever its
                            // element name.
                            if (node.ChildNodes[i].ChildNodes[j].NodeType != XmlNodeType.Comment)
                            {
                                External_Text_Collection_t new_text = new External_Text_Collection_t();
                                // A missing or empty id, or a missing value attribute, throws
                                // MissingFieldException and aborts the read. An empty value string
                                // is accepted.
                                if (node.ChildNodes[i].ChildNodes[j].Attributes["id"] != null && node.ChildNodes[i].ChildNodes[j].Attributes["id"].Value != "")
                                {
                                    if (node.ChildNodes[i].ChildNodes[j].Attributes["value"] != null)
                                    {
                                        // The value must be shorter than 255 characters: 254
                                        // characters pass, while 255 throw and abort the read.
                                        if (node.ChildNodes[i].ChildNodes[j].Attributes["value"].Value.Length < 255)
                                        {
                                            new_text.textId = node.ChildNodes[i].ChildNodes[j].Attributes["id"].Value;
                                            new_text.value = node.ChildNodes[i].ChildNodes[j].Attributes["value"].Value;

                                            // Entries are appended in document order without a
                                            // duplicate-id check. Lookups by Find return the first
                                            // match, so a repeated id resolves to its first value.
                                            _external_text_collection.Add(new_text);
                                        }
                                        else throw new Exception("The length of textId: " + node.ChildNodes[i].ChildNodes[j].Attributes["id"].Value + " must be less then 255 character!");
                                    }
                                    else throw new MissingFieldException("The external text collection has element without" +
                                            " the attribute value, the opening failed (the external text collection must be in right format)!");
                                }
                                else throw new MissingFieldException("The external text collection has element without" +
                                        " the attribute id, the opening failed (the external text collection must be in right format)!");
                            }
                            else
                            {
                                // Comments inside PrimaryLanguage go to the ExternalText comment
                                // list.
                                ReadComment(node.ChildNodes[i].ChildNodes[j], "ExternalText");
                            }
                        }
                    }
                }
            }
            else throw new MissingFieldException("The external text collection is missing in the opened IODD,(but the IODD contains textId's which" +
                    " reference to null) the opening is failed!");
        }

        /// <summary>
        /// Fill the document info
        /// </summary>
        private void fill_Document_Info()
        {
            //Get root elements from the file
            XmlNode root = _xDoc.DocumentElement;

            //Select the DocumentInfo
            XmlNode node = root.SelectSingleNode("descendant::xsi:DocumentInfo", nsmgr);
            if (node != null && node.NodeType != XmlNodeType.Comment && node.Attributes["copyright"] != null && node.Attributes["version"] != null)
            {
                //Create it
                _document_info = new Document_Info_t();

                if (node.Attributes["copyright"].Value != "") { _document_info.copyright = node.Attributes["copyright"].Value; }
                if (node.Attributes["version"].Value != "") { _document_info.version = node.Attributes["version"].Value; }
                if (node.Attributes["releaseDate"].Value != "") { _document_info.releaseDate = node.Attributes["releaseDate"].Value; }
            }
            else _document_info = null;
        }

        /// <summary>
        /// Remove the special characters from the filename. This need for saving the tI_Vendorname-TI_Productname file name (to save the IODD).
        /// </summary>
        /// <param name="str">String where remove the special characters.</param>
        /// <returns>The string without the special character.</returns>
        static public string RemoveSpecialCharacters(string str)
        {
            // Builds a new string keeping only ASCII letters, digits and underscore. Everything
            // else, including spaces, hyphens, dots and non-ASCII letters, is dropped. Example:
            // "My-Device 2.0" becomes "MyDevice20", and an empty input gives an empty string.
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '_')
                {
                    sb.Append(c);
                }
            }
            // No length limit is applied; the result is as long as the number of kept characters.
            return sb.ToString();
        }
       
        /// <summary>
        /// Fill the Device identity from the File
        /// </summary>
        private void fill_Device_Identity_v11()
        {
            bool isEmpty = true;

            //Get root elements from the file
            XmlNode root = _xDoc.DocumentElement;

            //Select the DeviceIdentity
            XmlNode node = root.SelectSingleNode("descendant::xsi:DeviceIdentity", nsmgr);

            // Without a DeviceIdentity element the field stays null and no report is written.
            if (node != null)
            {
                //Create the DeviceIdentity
                _device_identity = new DeviceIdentity_t();

                //Fill the attributes
                if (node.Attributes["vendorId"] != null && node.Attributes["vendorId"].Value != "") _device_identity.Vendor_Id = node.Attributes["vendorId"].Value; else isEmpty = false;
                // vendorName must be read here, before the child loop, because the VendorLogo
                // branch passes device_identity.Vendor_Name to
                // HelperClass.GetVendorName_FromFileName.
                if (node.Attributes["vendorName"] != null && node.Attributes["vendorName"].Value != "")
                {
                    string vendorn = node.Attributes["vendorName"].Value;
                    _device_identity.Vendor_Name = vendorn;
                }
                else isEmpty = false;
                // vendorId and deviceId are copied as strings without numeric checks; a missing or
                // empty attribute leaves the field unset.
                if (node.Attributes["deviceId"] != null && node.Attributes["deviceId"].Value != "") _device_identity.Device_Id = node.Attributes["deviceId"].Value; else isEmpty = false;
                
                // Each child is tested against every known name in separate if statements. A child
                // therefore fills at most the one field whose name it carries.
                if (node.ChildNodes != null)
                {
                    for (int i = 0; i < node.ChildNodes.Count; i++)
                    {
                        // Comment children skip all tests and go to the DeviceIdentity comment
                        // list in the matching else branch.
                        if (node.ChildNodes[i].NodeType != XmlNodeType.Comment)
                        {
                            //Fill the ExternaltextCollection_t
                            if (node.ChildNodes[i].Name == "VendorText" && node.ChildNodes[i].Attributes["textId"] != null && node.ChildNodes[i].Attributes["textId"].Value != "")
                                _device_identity.Vendor_Text = search_Name_in_TextCollection(node.ChildNodes[i].Attributes["textId"].Value);
                            else isEmpty = false;

                            // Each text child resolves its textId through the primary-language
                            // table. An unknown id throws ExternalTextNotFoundException and ends
                            // the read.
                            if (node.ChildNodes[i].Name == "VendorUrl" && node.ChildNodes[i].Attributes["textId"] != null && node.ChildNodes[i].Attributes["textId"].Value != "")
                                _device_identity.Vendor_URL = search_Name_in_TextCollection(node.ChildNodes[i].Attributes["textId"].Value);
                            else isEmpty = false;

                            if (node.ChildNodes[i].Name == "DeviceName" && node.ChildNodes[i].Attributes["textId"] != null && node.ChildNodes[i].Attributes["textId"].Value != "")
                                _device_identity.Device_Name = search_Name_in_TextCollection(node.ChildNodes[i].Attributes["textId"].Value);
                            else isEmpty = false;

                            if (node.ChildNodes[i].Name == "DeviceFamily" && node.ChildNodes[i].Attributes["textId"] != null && node.ChildNodes[i].Attributes["textId"].Value != "")
                            {
                                _device_identity.Device_Family = search_Name_in_TextCollection(node.ChildNodes[i].Attributes["textId"].Value);
                            }
                            else isEmpty = false;

                            //Fill the vendor logo 
                            if (node.ChildNodes[i].Name == "VendorLogo" && node.ChildNodes[i].Attributes["name"] != null && node.ChildNodes[i].Attributes["name"].Value != "")
                            {
                                // vendorNameInFile is derived from the logo file name and the
                                // vendor name. It is then used to strip that prefix from the logo,
                                // device symbol and device icon names. Device variants read before
                                // this element see whatever value vendorNameInFile held before,
                                // which is null on a fresh reader.
                                vendorNameInFile = HelperClass.GetVendorName_FromFileName(node.ChildNodes[i].Attributes["name"].Value, device_identity.Vendor_Name);
                                _device_identity.Vendor_Logo = HelperClass.RemoveVendorName(node.ChildNodes[i].Attributes["name"].Value, vendorNameInFile);

                                // The image is searched with the full attribute value, prefix
                                // included, while Vendor_Logo holds the stripped name.
                                _vendor_logo = search_Image_in_Directory(node.ChildNodes[i].Attributes["name"].Value);
                                // A logo that is not found clears Vendor_Logo and adds a picture
                                // report. The logo is not size-checked here.
                                if (_vendor_logo == null)
                                {
                                    _device_identity.Vendor_Logo = null;
                                    _pichtures_reports.Add("Because the vendor logo image does not found in the directory, it was ignored. You can add vendor logo in the editor (Device Identity tab).");
                                }
                            }

                            //Fill the DeviceIdentity_t
                            if (node.ChildNodes[i].Name == "DeviceVariantCollection")
                            {
                                // Each non-comment child of DeviceVariantCollection produces one
                                // Device_Variant_t, which is appended to the collection after its
                                // details are read.
                                if (node.ChildNodes[i].ChildNodes != null)
                                {
                                    for (int j = 0; j < node.ChildNodes[i].ChildNodes.Count; j++)
                                    {
                                        if (node.ChildNodes[i].ChildNodes[j].NodeType != XmlNodeType.Comment)
                                        {
                                            Device_Variant_t new_dv = new Device_Variant_t();

                                            if (node.ChildNodes[i].ChildNodes[j].Name == "DeviceVariant")
                                            {
                                                #region Make Super Device_Variant
                                                //Make the device variant 
                                                if (node.ChildNodes[i].ChildNodes[j].Attributes["productId"] != null && node.ChildNodes[i].ChildNodes[j].Attributes["productId"].Value != "")
                                                {
                                                    // productId is copied as is. It also labels every
                                                    // report and exception for this variant.
                                                    new_dv.Product_Id = node.ChildNodes[i].ChildNodes[j].Attributes["productId"].Value;

                                                    //Device Symbol
                                                    if (node.ChildNodes[i].ChildNodes[j].Attributes["deviceSymbol"] != null && node.ChildNodes[i].ChildNodes[j].Attributes["deviceSymbol"].Value != "")
                                                    {
                                                        // Device_Symbol holds the prefix-stripped name,
                                                        // while the file itself is looked up with the
                                                        // original attribute value.
                                                        new_dv.Device_Symbol = HelperClass.RemoveVendorName(node.ChildNodes[i].ChildNodes[j].Attributes["deviceSymbol"].Value, vendorNameInFile);

                                                        ImageWithName_t symbol = search_Image_in_Directory(node.ChildNodes[i].ChildNodes[j].Attributes["deviceSymbol"].Value);

                                                        if (symbol != null)
                                                        {
                                                            // Symbols must measure 160 to 320 pixels in both
                                                            // height and width, inclusive. Example: a 160x320
                                                            // image passes, while 150x200 fails and clears
                                                            // Device_Symbol.
                                                            if (CheckPichtureSize(symbol.path, "symbol"))
                                                            {
                                                                // Several variants may point at the same file. The
                                                                // Exists check by name keeps one image entry per
                                                                // name, while each variant still keeps its own
                                                                // Device_Symbol string.
                                                                if (!_device_symbols.Exists(x => x.name == symbol.name))
                                                                {
                                                                    _device_symbols.Add(symbol);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                new_dv.Device_Symbol = null;
                                                                _pichtures_reports.Add("Because the device symbol image for device variant: " + new_dv.Product_Id + ", is not in format between 160x160 and 320x320 the symbol is ignored!");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A missing symbol file is reported to
                                                            // _opening_reports, whereas a wrong size goes to
                                                            // _pichtures_reports.
                                                            new_dv.Device_Symbol = null;
                                                            _opening_reports.Add("Because the device symbol image for device variant: " + new_dv.Product_Id + ", does not found in the directory, it was ignored. You can add device symbol in the editor (Device Identity tab).");
                                                        }
                                                    }

                                                    //Device Icon
                                                    if (node.ChildNodes[i].ChildNodes[j].Attributes["deviceIcon"] != null && node.ChildNodes[i].ChildNodes[j].Attributes["deviceIcon"].Value != "")
                                                    {
                                                        // Icons follow the same pattern as symbols: the
                                                        // stripped name goes on the variant, and the
                                                        // original name is used for the file search.
                                                        new_dv.Device_Icon = HelperClass.RemoveVendorName(node.ChildNodes[i].ChildNodes[j].Attributes["deviceIcon"].Value, vendorNameInFile);

                                                        ImageWithName_t icon = search_Image_in_Directory(node.ChildNodes[i].ChildNodes[j].Attributes["deviceIcon"].Value);

                                                        if (icon != null)
                                                        {
                                                            // Icons must be exactly 48x48 pixels. Example: a
                                                            // 48x49 image fails and clears Device_Icon.
                                                            if (CheckPichtureSize(icon.path, "icon"))
                                                            {
                                                                // Icons are de-duplicated by name in the same way as
                                                                // symbols.
                                                                if (!_device_icons.Exists(x => x.name == icon.name))
                                                                {
                                                                    _device_icons.Add(icon);
                                                                } 
                                                            }
                                                            else
                                                            {
                                                                new_dv.Device_Icon = null;
                                                                _pichtures_reports.Add("Because the device icon image for device variant: " + new_dv.Product_Id + ", is not in format 48x48 the icon is ignored!");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            new_dv.Device_Icon = null;
                                                            _opening_reports.Add("Because the device icon image for device variant: " + new_dv.Product_Id + ", does not found in the directory, it was ignored. You can add device icon in the editor (Device Identity tab).");
                                                        }
                                                    }

                                                    // The variant's children must be Name or Description
                                                    // elements, or comments. Any other element throws
                                                    // RequiredNameMissingException and ends the read.
                                                    if (node.ChildNodes[i].ChildNodes[j].ChildNodes != null)
                                                    {
                                                        for (int k = 0; k < node.ChildNodes[i].ChildNodes[j].ChildNodes.Count; k++)
                                                        {
                                                            if (node.ChildNodes[i].ChildNodes[j].ChildNodes[k].NodeType != XmlNodeType.Comment)
                                                            {
                                                                if (node.ChildNodes[i].ChildNodes[j].ChildNodes[k] != null && node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Name == "Name")
                                                                {
                                                                    // A Name without a non-empty textId throws
                                                                    // ExternalTextNotFoundException. A textId that is
                                                                    // not in the table throws from
                                                                    // search_Name_in_TextCollection, with the same
                                                                    // effect.
                                                                    if (node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"] != null && node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"].Value != "")
                                                                    {
                                                                        new_dv.Name = search_Name_in_TextCollection(node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"].Value);
                                                                    }
                                                                    else throw new ExternalTextNotFoundException("The textId in the Name element in device variant: " + new_dv.Product_Id + "missing, the opening failed!");
                                                                }
                                                                else if (node.ChildNodes[i].ChildNodes[j].ChildNodes[k] != null && node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Name == "Description")
                                                                {
                                                                    // Description follows the same rules as Name, and a
                                                                    // later Description replaces an earlier one.
                                                                    if (node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"] != null && node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"].Value != "")
                                                                    {
                                                                        new_dv.Description = search_Name_in_TextCollection(node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"].Value);
                                                                    }
                                                                    else throw new ExternalTextNotFoundException("The textId in the Description element in device variant: " + new_dv.Product_Id + "missing, the opening failed!");
                                                                }
                                                                else throw new RequiredNameMissingException("The Name/Description element for device variant: " + new_dv.Product_Id + ", required, the opening failed!");
                                                            }
                                                            else
                                                            {
                                                                // Comments inside a DeviceVariant go to the
                                                                // DeviceIdentity list, like all other comments in
                                                                // this section.
                                                                ReadComment(node.ChildNodes[i].ChildNodes[j].ChildNodes[k], "DeviceIdentity");
                                                            }
                                                        }
                                                    }
                                                    else throw new RequiredNameMissingException("The name and description elements for device variant: " + new_dv.Product_Id + ", required, the opening failed!");
                                                }
                                                #endregion Make Super Device_Variant
                                            }
                                            _device_identity.device_variant_collection.device_variants.Add(new_dv);
                                        }
                                        else
                                        {
                                            // Comments between variants are collected as
                                            // DeviceIdentity comments as well.
                                            ReadComment(node.ChildNodes[i].ChildNodes[j], "DeviceIdentity");
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Non-comment children matching none of the names are ignored. Only
                            // comment children reach ReadComment here.
                            ReadComment(node.ChildNodes[i], "DeviceIdentity");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fill the device identity when the version is 1.0
        /// </summary>
        private void fill_Device_Identity_v10()
        {
            bool isEmpty = true;

            //Get root elements from the file
            XmlNode root = _xDoc.DocumentElement;

            //Select the DeviceIdentity
            XmlNode node = root.SelectSingleNode("descendant::xsi:DeviceIdentity", nsmgr);

            // Without a DeviceIdentity element the field stays null, as in the 1.1 reader.
            if (node != null)
            {
                //Create the DeviceIdentity
                _device_identity = new DeviceIdentity_t();

                //Fill the attributes
                if (node.Attributes["vendorId"] != null && node.Attributes["vendorId"].Value != "") _device_identity.Vendor_Id = node.Attributes["vendorId"].Value; else isEmpty = false;
                // The vendor name is read before the child loop, for the same reason as in the 1.1
                // reader: the logo branch needs it.
                if (node.Attributes["vendorName"] != null && node.Attributes["vendorName"].Value != "") _device_identity.Vendor_Name = node.Attributes["vendorName"].Value; else isEmpty = false;
                if (node.Attributes["deviceId"] != null && node.Attributes["deviceId"].Value != "") _device_identity.Device_Id = node.Attributes["deviceId"].Value; else isEmpty = false;
                // Revision 1.0 has no DeviceName text element, so the device name is derived from
                // the file name by ReadDeviceName and stored under the fixed textId
                // TI_Device_Name. The entry is not added to the text table.
                _device_identity.Device_Name = new External_Text_Collection_t("TI_Device_Name", ReadDeviceName(fileName));

                if (node.ChildNodes != null)
                {
                    for (int i = 0; i < node.ChildNodes.Count; i++)
                    {
                        if (node.ChildNodes[i].NodeType != XmlNodeType.Comment)
                        {
                            //Fill the ExternaltextCollection_t
                            if (node.ChildNodes[i].Name == "VendorText" && node.ChildNodes[i].Attributes["textId"] != null && node.ChildNodes[i].Attributes["textId"].Value != "")
                                _device_identity.Vendor_Text = search_Name_in_TextCollection(node.ChildNodes[i].Attributes["textId"].Value);
                            else isEmpty = false;

                            if (node.ChildNodes[i].Name == "VendorUrl" && node.ChildNodes[i].Attributes["textId"] != null && node.ChildNodes[i].Attributes["textId"].Value != "")
                                _device_identity.Vendor_URL = search_Name_in_TextCollection(node.ChildNodes[i].Attributes["textId"].Value);
                            else isEmpty = false;

                            if (node.ChildNodes[i].Name == "DeviceFamily" && node.ChildNodes[i].Attributes["textId"] != null && node.ChildNodes[i].Attributes["textId"].Value != "")
                            {
                                _device_identity.Device_Family = search_Name_in_TextCollection(node.ChildNodes[i].Attributes["textId"].Value);
                            }
                            else isEmpty = false;

                            //Fill the vendor logo 
                            if (node.ChildNodes[i].Name == "VendorLogo" && node.ChildNodes[i].Attributes["name"] != null && node.ChildNodes[i].Attributes["name"].Value != "")
                            {
                                // Same prefix handling as the 1.1 reader: the logo name is
                                // stripped of the vendor name, while the image is searched with
                                // the original name.
                                vendorNameInFile = HelperClass.GetVendorName_FromFileName(node.ChildNodes[i].Attributes["name"].Value, device_identity.Vendor_Name);
                                _device_identity.Vendor_Logo = HelperClass.RemoveVendorName(node.ChildNodes[i].Attributes["name"].Value, vendorNameInFile);

                                _vendor_logo = search_Image_in_Directory(node.ChildNodes[i].Attributes["name"].Value);
                                // A logo file that is not found clears Vendor_Logo and adds a
                                // picture report.
                                if (_vendor_logo == null)
                                {
                                    _device_identity.Vendor_Logo = null;
                                    _pichtures_reports.Add("Because the vendor logo image does not found in the directory, it was ignored. You can add vendor logo in the editor (Device Identity tab).");
                                }
                            }
                            //Fill the DeviceIdentity_t
                            if (node.ChildNodes[i].Name == "DeviceVariantCollection")
                            {
                                if (node.ChildNodes[i].ChildNodes != null)
                                {
                                    // Each non-comment child becomes one variant, following the
                                    // same rules as the 1.1 reader.
                                    for (int j = 0; j < node.ChildNodes[i].ChildNodes.Count; j++)
                                    {
                                        if (node.ChildNodes[i].ChildNodes[j].NodeType != XmlNodeType.Comment)
                                        {
                                            Device_Variant_t new_dv = new Device_Variant_t();

                                            if (node.ChildNodes[i].ChildNodes[j].Name == "DeviceVariant")
                                            {
                                                #region Make Super Device_Variant
                                                //Make the device variant 
                                                if (node.ChildNodes[i].ChildNodes[j].Attributes["productId"] != null && node.ChildNodes[i].ChildNodes[j].Attributes["productId"].Value != "")
                                                {
                                                    new_dv.Product_Id = node.ChildNodes[i].ChildNodes[j].Attributes["productId"].Value;

                                                    //Device Symbol
                                                    if (node.ChildNodes[i].ChildNodes[j].Attributes["deviceSymbol"] != null && node.ChildNodes[i].ChildNodes[j].Attributes["deviceSymbol"].Value != "")
                                                    {
                                                        new_dv.Device_Symbol = HelperClass.RemoveVendorName(node.ChildNodes[i].ChildNodes[j].Attributes["deviceSymbol"].Value, vendorNameInFile);

                                                        ImageWithName_t symbol = search_Image_in_Directory(node.ChildNodes[i].ChildNodes[j].Attributes["deviceSymbol"].Value);

                                                        if (symbol != null)
                                                        {
                                                            // The symbol bounds are the same 160..320 range as
                                                            // in revision 1.1.
                                                            if (CheckPichtureSize(symbol.path, "symbol"))
                                                            {
                                                                if (!_device_symbols.Exists(x => x.name == symbol.name))
                                                                {
                                                                    _device_symbols.Add(symbol);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                new_dv.Device_Symbol = null;
                                                                _pichtures_reports.Add("Because the device symbol image for device variant: " + new_dv.Product_Id + ", is not in format between 160x160 and 320x320 the symbol is ignored!");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            new_dv.Device_Symbol = null;
                                                            _opening_reports.Add("Because the device symbol image for device variant: " + new_dv.Product_Id + ", does not found in the directory, it was ignored. You can add device symbol in the editor (Device Identity tab).");
                                                        }
                                                    }

                                                    //Device Icon
                                                    if (node.ChildNodes[i].ChildNodes[j].Attributes["deviceIcon"] != null && node.ChildNodes[i].ChildNodes[j].Attributes["deviceIcon"].Value != "")
                                                    {
                                                        new_dv.Device_Icon = HelperClass.RemoveVendorName(node.ChildNodes[i].ChildNodes[j].Attributes["deviceIcon"].Value, vendorNameInFile);

                                                        ImageWithName_t icon = search_Image_in_Directory(node.ChildNodes[i].ChildNodes[j].Attributes["deviceIcon"].Value);

                                                        if (icon != null)
                                                        {
                                                            // Icons must be exactly 48x48 pixels here too.
                                                            if (CheckPichtureSize(icon.path, "icon"))
                                                            {
                                                                if (!_device_icons.Exists(x => x.name == icon.name))
                                                                {
                                                                    _device_icons.Add(icon);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                new_dv.Device_Icon = null;
                                                                _pichtures_reports.Add("Because the device icon image for device variant: " + new_dv.Product_Id + ", is not in format 48x48 the icon is ignored!");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            new_dv.Device_Icon = null;
                                                            _opening_reports.Add("Because the device icon image for device variant: " + new_dv.Product_Id + ", does not found in the directory, it was ignored. You can add device icon in the editor (Device Identity tab).");
                                                        }
                                                    }

                                                    // The variant children are read the same way, only
                                                    // under different element names.
                                                    if (node.ChildNodes[i].ChildNodes[j].ChildNodes != null)
                                                    {
                                                        for (int k = 0; k < node.ChildNodes[i].ChildNodes[j].ChildNodes.Count; k++)
                                                        {
                                                            if (node.ChildNodes[i].ChildNodes[j].ChildNodes[k].NodeType != XmlNodeType.Comment)
                                                            {
                                                                // In revision 1.0 the variant's name and description
                                                                // elements are ProductName and ProductText. They
                                                                // fill the same Name and Description fields as Name
                                                                // and Description do in 1.1.
                                                                if (node.ChildNodes[i].ChildNodes[j].ChildNodes[k] != null && node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Name == "ProductName")
                                                                {
                                                                    if (node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"] != null && node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"].Value != "")
                                                                    {
                                                                        new_dv.Name = search_Name_in_TextCollection(node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"].Value);
                                                                    }
                                                                    else throw new ExternalTextNotFoundException("The textId in the Name element in device variant: " + new_dv.Product_Id + "missing, the opening failed!");
                                                                }
                                                                else if (node.ChildNodes[i].ChildNodes[j].ChildNodes[k] != null && node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Name == "ProductText")
                                                                {
                                                                    if (node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"] != null && node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"].Value != "")
                                                                    {
                                                                        new_dv.Description = search_Name_in_TextCollection(node.ChildNodes[i].ChildNodes[j].ChildNodes[k].Attributes["textId"].Value);
                                                                    }
                                                                    else throw new ExternalTextNotFoundException("The textId in the Description element in device variant: " + new_dv.Product_Id + "missing, the opening failed!");
                                                                }
                                                                else throw new RequiredNameMissingException("The Name/Description element for device variant: " + new_dv.Product_Id + ", required, the opening failed!");
                                                            }
                                                            else
                                                            {
                                                                ReadComment(node.ChildNodes[i].ChildNodes[j].ChildNodes[k], "DeviceIdentity");
                                                            }
                                                        }
                                                    }
                                                    else throw new RequiredNameMissingException("The name and description elements for device variant: " + new_dv.Product_Id + ", required, the opening failed!");
                                                }
                                                #endregion Make Super Device_Variant
                                            }
                                            _device_identity.device_variant_collection.device_variants.Add(new_dv);
                                        }
                                        else
                                        {
                                            ReadComment(node.ChildNodes[i].ChildNodes[j], "DeviceIdentity");
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            ReadComment(node.ChildNodes[i], "DeviceIdentity");
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Fill the Errortype collection
        /// </summary>
        private void fill_error_collection()
        {
            //Get root elements from the file
            XmlNode root = _xDoc.DocumentElement;

            //Select the error type collection
            XmlNode node = root.SelectSingleNode("descendant::xsi:ErrorTypeCollection", nsmgr);

            // An absent section leaves _error_collection null.
            if (node != null)
            {
                //Create it
                _error_collection = new ErrorTypeCollection_t();

                if (node.ChildNodes != null)
                {
                    for (int pos = 0; pos < node.ChildNodes.Count; pos++)
                    {
                        // A StdErrorTypeRef needs a non-empty additionalCode, and only that code
                        // is stored. Without it, the element falls through to the later branches.
                        if (node.ChildNodes[pos].NodeType != XmlNodeType.Comment && node.ChildNodes[pos].Name == "StdErrorTypeRef" &&
                        node.ChildNodes[pos].Attributes["additionalCode"] != null && node.ChildNodes[pos].Attributes["additionalCode"].Value != "")
                        {
                            StdErrorTypeRef_t new_stdvartyperef = new StdErrorTypeRef_t(node.ChildNodes[pos].Attributes["additionalCode"].Value);

                            _error_collection.stdErrortypeRefs.Add(new_stdvartyperef);
                        }
                        else if (node.ChildNodes[pos].NodeType != XmlNodeType.Comment && node.ChildNodes[pos].Name == "ErrorType" &&
                         node.ChildNodes[pos].Attributes["additionalCode"] != null && node.ChildNodes[pos].Attributes["additionalCode"].Value != "")
                        {
                            // A custom ErrorType also needs a non-empty additionalCode, which is
                            // stored unchecked.
                            ErrorType_t new_errortype = new ErrorType_t();

                            new_errortype.additionalCode = node.ChildNodes[pos].Attributes["additionalCode"].Value;

                            uint dummy;
                            // code is optional and kept only if it parses as an unsigned integer.
                            // Example: "-1" or "x" leave it unset without a report.
                            if (node.ChildNodes[pos].Attributes["code"] != null &&
                                node.ChildNodes[pos].Attributes["code"].Value != "" &&
                                uint.TryParse(node.ChildNodes[pos].Attributes["code"].Value, out dummy))
                            {
                                new_errortype.code = node.ChildNodes[pos].Attributes["code"].Value;
                            }

                            if (node.ChildNodes[pos].ChildNodes != null)
                            {
                                // Name and Description textIds must resolve, or the read aborts.
                                // An XML comment inside the ErrorType becomes its userComment, and
                                // the last comment wins.
                                foreach (XmlNode subnode in node.ChildNodes[pos].ChildNodes)
                                {
                                    if (subnode.Name == "Name" && subnode.Attributes["textId"] != null && subnode.Attributes["textId"].Value != "")
                                    {
                                        new_errortype.name = search_Name_in_TextCollection(subnode.Attributes["textId"].Value);
                                    }
                                    if (subnode.Name == "Description" && subnode.Attributes["textId"] != null && subnode.Attributes["textId"].Value != "")
                                    {
                                        new_errortype.description = search_Name_in_TextCollection(subnode.Attributes["textId"].Value);
                                    }

                                    if (subnode.NodeType == XmlNodeType.Comment) new_errortype.userComment = ((XmlComment)subnode).Value;
                                }
                                // An ErrorType without a resolved Name is dropped silently, with
                                // no report.
                                if (new_errortype.name != null)
                                {
                                    _error_collection.errors.Add(new_errortype);
                                }
                            }
                        }
                        else
                        {
                            ReadComment(node.ChildNodes[pos], "DeviceFunction");
                        }
                    }
                }
                else _error_collection = null;
            }
        }

        /// <summary>
        /// Fill the event collection
        /// </summary>
        private void fill_event_collection()
        {
            //Get root elements from the file.
            XmlNode root = _xDoc.DocumentElement;

            //Select the event collection
            XmlNode node = root.SelectSingleNode("descendant::xsi:EventCollection", nsmgr);

            // Revision 1.1 documents mark standard events with StdEventRef elements. Revision 1.0
            // documents only have Event elements, and their code is compared against _stdevents to
            // tell standard from custom events.
            if (_iodd_version == IODD_VERSION_t.IODD_VERSION_11)
            {
                if (node != null)
                {
                    //Create it
                    _event_collection = new EventCollection_t();

                    if (node.ChildNodes != null)
                    {
                        for (int i = 0; i < node.ChildNodes.Count; i++)
                        {
                            // A StdEventRef needs a non-empty code, and the code is all that is
                            // kept.
                            if (node.ChildNodes[i].NodeType != XmlNodeType.Comment && node.ChildNodes[i].Name == "StdEventRef" &&
                        node.ChildNodes[i].Attributes["code"] != null && node.ChildNodes[i].Attributes["code"].Value != "")
                            {
                                StdEventRef_t new_stdvartyperef = new StdEventRef_t();

                                new_stdvartyperef.code = node.ChildNodes[i].Attributes["code"].Value;

                                _event_collection.stdeventrefs.Add(new_stdvartyperef);
                            }
                            else if (node.ChildNodes[i].NodeType != XmlNodeType.Comment && node.ChildNodes[i].Name == "Event" && node.ChildNodes[i].Attributes["code"] != null && node.ChildNodes[i].Attributes["code"].Value != "")
                            {
                                Event_t eventt = new Event_t();

                                eventt.code = node.ChildNodes[i].Attributes["code"].Value;

                                // type must be exactly Notification, Warning or Error. Any other
                                // or missing type discards the event without a report.
                                if (node.ChildNodes[i].Attributes["type"] != null && node.ChildNodes[i].Attributes["type"].Value != "")
                                {
                                    if (node.ChildNodes[i].Attributes["type"].Value == "Notification") eventt.type = E_EVENT_t.E_EVENT_NOTIFICATION;
                                    else if (node.ChildNodes[i].Attributes["type"].Value == "Warning") eventt.type = E_EVENT_t.E_EVENT_WARNING;
                                    else if (node.ChildNodes[i].Attributes["type"].Value == "Error") eventt.type = E_EVENT_t.E_EVENT_ERROR;
                                    else eventt = null;
                                }
                                else eventt = null;

                                if (eventt != null && node.ChildNodes[i].ChildNodes != null)
                                {
                                    foreach (XmlNode subnode in node.ChildNodes[i].ChildNodes)
                                    {
                                        // Here the textId is only checked for presence. An empty
                                        // or unknown id throws from search_Name_in_TextCollection.
                                        if (subnode.Name == "Name" && subnode.Attributes["textId"] != null)
                                        {
                                            eventt.name = search_Name_in_TextCollection(subnode.Attributes["textId"].Value);
                                        }

                                        if (subnode.Name == "Description" && subnode.Attributes["textId"] != null)
                                        {
                                            eventt.description = search_Name_in_TextCollection(subnode.Attributes["textId"].Value);
                                        }

                                        // The last comment inside the Event becomes its
                                        // userComment.
                                        if (subnode.NodeType == XmlNodeType.Comment) eventt.userComment = ((XmlComment)subnode).Value;
                                    }

                                    // Events without a resolved Name are not added, and no report
                                    // is written.
                                    if (eventt != null && eventt.name != null) { _event_collection.events.Add(eventt); }
                                }
                            }
                            else
                            {
                                ReadComment(node.ChildNodes[i], "DeviceFunction");
                            }
                        }
                    }
                    else _event_collection = null;
                }
            }
            else
            {
                // In the revision 1.0 branch, children other than Event with a non-empty code are
                // ignored, comments included.
                if (node != null)
                {
                    //Create it
                    _event_collection = new EventCollection_t();

                    if (node.ChildNodes != null)
                    {
                        for (int pos = 0; pos < node.ChildNodes.Count; pos++)
                        {
                            if (node.ChildNodes[pos].Name == "Event" && node.ChildNodes[pos].Attributes["code"] != null && node.ChildNodes[pos].Attributes["code"].Value != "")
                            {
                                // A code found in _stdevents becomes a standard event reference,
                                // whatever its type attribute or Name says. Example: code "16912"
                                // in a 1.0 file becomes a StdEventRef_t even without a Name.
                                if (_stdevents.Contains(node.ChildNodes[pos].Attributes["code"].Value))
                                {
                                    StdEventRef_t stdevent = new StdEventRef_t();
                                    stdevent.code = node.ChildNodes[pos].Attributes["code"].Value;
                                    // event_collection is the getter for _event_collection, so
                                    // this adds to the collection created at the start of this
                                    // branch.
                                    event_collection.stdeventrefs.Add(stdevent);

                                    if (stdevent != null && node.ChildNodes[pos].ChildNodes != null)
                                    {

                                        // For a standard event, the text entry of its Description
                                        // is removed from the primary-language table. If the id is
                                        // not in the table, Find returns null and Remove does
                                        // nothing. Readers that run after this, such as the comm
                                        // network and user interface readers, throw if they look
                                        // up that same id.
                                        foreach (XmlNode child in node.ChildNodes[pos].ChildNodes)
                                        {
                                            if (child.Name == "Description" && child.Attributes["textId"] != null)
                                            {
                                                External_Text_Collection_t extern_text = _external_text_collection.Find(x => x.textId == child.Attributes["textId"].Value);
                                                _external_text_collection.Remove(extern_text);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Codes not in _stdevents become custom events, read with the
                                    // same type rules as in revision 1.1. Comments inside them are
                                    // not collected in this branch.
                                    Event_t eventt = new Event_t();

                                    eventt.code = node.ChildNodes[pos].Attributes["code"].Value;

                                    if (node.ChildNodes[pos].Attributes["type"] != null && node.ChildNodes[pos].Attributes["type"].Value != "")
                                    {
                                        if (node.ChildNodes[pos].Attributes["type"].Value == "Notification") eventt.type = E_EVENT_t.E_EVENT_NOTIFICATION;
                                        else if (node.ChildNodes[pos].Attributes["type"].Value == "Warning") eventt.type = E_EVENT_t.E_EVENT_WARNING;
                                        else if (node.ChildNodes[pos].Attributes["type"].Value == "Error") eventt.type = E_EVENT_t.E_EVENT_ERROR;
                                        else eventt = null;
                                    }
                                    else eventt = null;

                                    if (eventt != null && node.ChildNodes[pos].ChildNodes != null)
                                    {
                                        foreach (XmlNode subnode in node.ChildNodes[pos].ChildNodes)
                                        {
                                            // Here the Name textId must also be non-empty, while
                                            // Description only needs the attribute to be present.
                                            if (subnode.Name == "Name" && subnode.Attributes["textId"] != null && subnode.Attributes["textId"].Value != "")
                                            {
                                                eventt.name = search_Name_in_TextCollection(subnode.Attributes["textId"].Value);
                                            }

                                            if (subnode.Name == "Description" && subnode.Attributes["textId"] != null)
                                            {
                                                eventt.description = search_Name_in_TextCollection(subnode.Attributes["textId"].Value);
                                            }
                                        }

                                        // Custom events without a resolved Name are dropped
                                        // silently.
                                        if (eventt != null && eventt.name != null)
                                        {
                                            _event_collection.events.Add(eventt);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else _event_collection = null;
                }
            }

        }

        /// <summary>
        /// Fill the variable collection
        /// </summary>
        private void fill_variable_collection()
        {
            //Get root elements from the file.
            XmlNode root = _xDoc.DocumentElement;

            //Select the variable collection
            XmlNode node = root.SelectSingleNode("descendant::xsi:VariableCollection", nsmgr);
            // An absent section leaves the field null.
            if (node != null)
            {
                _variable_collection = new Variable_Collection();
                if (node.ChildNodes != null)
                {
                    // pos counts only Variable elements and is incremented before use, so the
                    // first Variable is position 1 in reports.
                    int pos = 0;
                    foreach (XmlNode childnode in node.ChildNodes)
                    {
                        // Children are dispatched by element name in separate tests. A comment's
                        // name is #comment, so a comment reaches only the last test.
                        if (childnode.Name == "StdVariableRef")
                        {
                            StdVariableRef_t new_stdvartyperef = make_StdVariable(childnode);

                            // A StdVariableRef whose id is missing or not in _stdvariables is
                            // dropped without a report.
                            if (new_stdvartyperef != null) _variable_collection.standard_variables.Add(new_stdvartyperef);
                        }

                        if (childnode.Name == "Variable")
                        {
                            pos++;
                            Variable_t_v11 new_v11 = make_Variable(childnode);

                            // A Variable rejected by make_Variable is reported with its position
                            // among Variable elements.
                            if (new_v11 != null) _variable_collection.variables.Add(new_v11); else _opening_reports.Add("Can not open the variable in variable collection in position" + pos + ",because some required attributes/elements are missing or not correctly defined.");
                        }
                        if (childnode.Name == "DirectParameterOverlay")
                        {
                            Direct_Parameter_Overlay new_direc_param_ovl = make_DirectParameterOverlay(childnode);
                            // A later valid overlay replaces an earlier one. A failed overlay
                            // leaves any earlier one in place and adds a report.
                            if (new_direc_param_ovl != null) _variable_collection.direct_parameter_overlay = new_direc_param_ovl; else _opening_reports.Add("Can not open the direct parameter overlay, because some required attribute/element missing or not correctly defined");
                        }
                        if (childnode.NodeType == XmlNodeType.Comment) ReadComment(childnode, "DeviceFunction");
                    }
                }
            }
        }

        /// <summary>
        /// Fill the direct overlay parameer nad the variable for IODD version 1.0
        /// </summary>
        private void fill_variable_collection_v10()
        {
            //Get root elements from the file.
            XmlNode root = _xDoc.DocumentElement;

            //Select the variable collection
            XmlNode node = root.SelectSingleNode("descendant::xsi:VariableCollection", nsmgr);

            if (node != null)
            {
                _variable_collection = new Variable_Collection();
                if (node.ChildNodes != null)
                {
                    int pos = 0;
                    foreach (XmlNode childnode in node.ChildNodes)
                    {
                        if (childnode.Name == "StdVariableRef")
                        {
                            // make_StdVariable_v10 renames the revision 1.0 identifiers to their
                            // 1.1 forms, so the rest of the program sees one naming.
                            StdVariableRef_t new_stdvartyperef = make_StdVariable_v10(childnode);

                            if (new_stdvartyperef != null) _variable_collection.standard_variables.Add(new_stdvartyperef);
                        }

                        if (childnode.Name == "Variable")
                        {
                            pos++;
                            // Custom variables use the same reader as in revision 1.1.
                            Variable_t_v11 new_variable = make_Variable(childnode);

                            if (new_variable != null) _variable_collection.variables.Add(new_variable); else _opening_reports.Add("Can not open the variable in variable collection in position" + pos + ",because some required attributes/elements are missing or not correctly defined.");
                        }
                        // Revision 1.0 names the overlay StdDirectParameterRef. It is read with
                        // the same make_DirectParameterOverlay as the 1.1 element and is subject
                        // to the same id and accessRights checks.
                        if (childnode.Name == "StdDirectParameterRef")
                        {
                            Direct_Parameter_Overlay new_direc_param_ovl = make_DirectParameterOverlay(childnode);
                            if (new_direc_param_ovl != null) _variable_collection.direct_parameter_overlay = new_direc_param_ovl; else _opening_reports.Add("Can not open the direct parameter overlay, because some required attribute/element missing or not correctly defined");
                        }
                        if (childnode.NodeType == XmlNodeType.Comment) ReadComment(childnode, "DeviceFunction");
                    }
                }
            }
        }

        /// <summary>
        /// Fill the process data collection.
        /// </summary>
        private void fill_process_data_collection()
        {
            //Get root elements from the file
            XmlNode root = _xDoc.DocumentElement;

            //Select the ProcessDataCollecton
            XmlNode node = root.SelectSingleNode("descendant::xsi:ProcessDataCollection", nsmgr);

            // The collection is created whenever the section exists, even if it ends up empty.
            if (node != null && node.ChildNodes != null)
            {
                _processdata_collection = new Process_data_collection_t();

                // i counts all children, comments included, and appears in reports as the position
                // of the ProcessData.
                for (int i = 0; i < node.ChildNodes.Count; i++)
                {
                    ProcessData_t new_processdata = new ProcessData_t();
                    // A ProcessData entry needs a non-empty id. Other children go to ReadComment
                    // under DeviceFunction.
                    if (node.ChildNodes[i].NodeType != XmlNodeType.Comment && node.ChildNodes[i].Name == "ProcessData" && node.ChildNodes[i].Attributes["id"] != null && node.ChildNodes[i].Attributes["id"].Value != "")
                    {
                        new_processdata.id = node.ChildNodes[i].Attributes["id"].Value;
                        if (node.ChildNodes[i].ChildNodes != null)
                        {
                            foreach (XmlNode childnode in node.ChildNodes[i].ChildNodes)
                            {
                                // ProcessDataIn and ProcessDataOut share make_ProcessDataInOut. A
                                // failure leaves that side null and adds a report, but the
                                // ProcessData entry is still added.
                                if (childnode.Name == "ProcessDataIn")
                                {
                                    Process_Data_inout_t new_processdatain = make_ProcessDataInOut(childnode);
                                    if (new_processdatain != null) new_processdata.processdatain = new_processdatain; else _opening_reports.Add("In the process data collection the process data in position: " + i + ",has incorrect defined process data in and it was ignored." +
                                        "You can add process data in from editor.");
                                }
                                if (childnode.Name == "ProcessDataOut")
                                {
                                    Process_Data_inout_t new_processdataout = make_ProcessDataInOut(childnode);
                                    if (new_processdataout != null) new_processdata.processdataout = new_processdataout; else _opening_reports.Add("In the process data collection the process data in position: " + i + ",has incorrect defined process data out and it was ignored." +
                                        "You can add process data out from editor.");
                                }
                                if (childnode.Name == "Condition")
                                {
                                    // A Condition needs a variableId and an unsigned value, as
                                    // checked in make_Condition.
                                    Process_Data_condition_t new_condition = make_Condition(childnode);
                                    if (new_condition != null) new_processdata.condition = new_condition; else _opening_reports.Add("In the process data collection the process data in position: " + i + ",has incorrect defined process data condition and it was ignored." +
                                        "You can add process data condition from editor.");
                                }

                                //Add comments. They will added before the ProcessData element.
                                if (childnode.NodeType == XmlNodeType.Comment ) { new_processdata.userComment = ((XmlComment)childnode).Value; }
                            }
                        }

                        // The entry is added even when it has neither In nor Out. If it is the
                        // first entry, DeterminingOperateMode then returns interleaved for it.
                        _processdata_collection.processdata.Add(new_processdata);
                    }
                    else { ReadComment(node.ChildNodes[i], "DeviceFunction"); }
                }

            }
        }

        /// <summary>
        /// Fill the user interface.
        /// </summary>
        private void fill_user_interface()
        {
            //Get root elements from the file
            XmlNode root = _xDoc.DocumentElement;

            //Select the UserInterface node
            XmlNode node = root.SelectSingleNode("descendant::xsi:UserInterface", nsmgr);
            // Without UserInterface nothing is set, and _user_interface keeps the empty object
            // from the constructor.
            if (node != null && node.ChildNodes != null)
            {
                for (int i = 0; i < node.ChildNodes.Count; i++)
                {
                    if (node.ChildNodes[i].Name == "ObserverRoleMenuSet")
                    {
                        // Each role menu set is a plain assignment, so a repeated element replaces
                        // the earlier one.
                        _user_interface.ObserverRoleMenuSet = MakeMenuset(node.ChildNodes[i]);
                    }
                    if (node.ChildNodes[i].Name == "MaintenanceRoleMenuSet")
                    {
                        _user_interface.MaintenanceRoleMenuSet = MakeMenuset(node.ChildNodes[i]);
                    }
                    if (node.ChildNodes[i].Name == "SpecialistRoleMenuSet")
                    {
                        _user_interface.SpecialistRoleMenuSet = MakeMenuset(node.ChildNodes[i]);
                    }
                    if (node.ChildNodes[i].Name == "MenuCollection" && node.ChildNodes[i].ChildNodes != null)
                    {
                        for (int j = 0; j < node.ChildNodes[i].ChildNodes.Count; j++)
                        {
                            if (node.ChildNodes[i].ChildNodes[j].NodeType != XmlNodeType.Comment && node.ChildNodes[i].ChildNodes[j].Name == "Menu")
                            {
                                // Menus are built with the maker for the detected revision. Every
                                // Menu element is appended in document order, even when its id is
                                // missing.
                                if (_iodd_version == IODD_VERSION_t.IODD_VERSION_11) _user_interface.MenuCollection.Add(MakeMenuV11(node.ChildNodes[i].ChildNodes[j]));
                                else _user_interface.MenuCollection.Add(MakeMenuV10(node.ChildNodes[i].ChildNodes[j]));
                            }
                            else
                            {
                                // Comments inside MenuCollection go to the UserInterface list.
                                ReadComment(node.ChildNodes[i].ChildNodes[j], "UserInterface");
                            }
                        }
                    }
                    if (node.ChildNodes[i].Name == "ProcessDataRefCollection" && node.ChildNodes[i].ChildNodes != null)
                    {
                        for (int j = 0; j < node.ChildNodes[i].ChildNodes.Count; j++)
                        {
                            if (node.ChildNodes[i].ChildNodes[j].NodeType != XmlNodeType.Comment && node.ChildNodes[i].ChildNodes[j].Name == "ProcessDataRef")
                            {
                                // Each ProcessDataRef element adds one entry, in document order.
                                _user_interface.ProcessDataRefCollection.Add(MakeProcessDataRef(node.ChildNodes[i].ChildNodes[j]));
                            }
                            else
                            {
                                ReadComment(node.ChildNodes[i].ChildNodes[j], "UserInterface");
                            }
                        }
                    }

                    // Comments directly under UserInterface go to the UserInterface list. Comments
                    // inside MenuCollection and ProcessDataRefCollection are routed by the inner
                    // loops.
                    if (node.ChildNodes[i].NodeType == XmlNodeType.Comment) ReadComment(node.ChildNodes[i], "UserInterface");
                }
            }
        }

        /// <summary>
        /// Make the recordref from the node.
        /// </summary>
        /// <param name="_pdrefNode"> The node with the process data ref</param>
        /// <returns>ProcessDataRef, or NULL</returns>
        private ProcessDataRef_t MakeProcessDataRef(XmlNode _pdrefNode)
        {
            // Builds one ProcessDataRef_t from processDataId and its children. An optional
            // ProcessDataInfo has gradient, offset, unitCode and displayFormat copied as strings,
            // and each ProcessDataRecordItemInfo becomes one record item entry.
            ProcessDataRef_t processdataref = new ProcessDataRef_t();

            processdataref.processDataId = _pdrefNode.Attributes["processDataId"].Value;

            if (_pdrefNode.ChildNodes != null)
            {
                for (int i = 0; i < _pdrefNode.ChildNodes.Count; i++)
                {
                    // A repeated ProcessDataInfo replaces the earlier one. Attributes missing from
                    // the element stay unset.
                    if (_pdrefNode.ChildNodes[i].Name == "ProcessDataInfo")
                    {
                        processdataref.processDataInfo = new ProcessDataInfo_t();

                        if (_pdrefNode.ChildNodes[i].Attributes["gradient"] != null) processdataref.processDataInfo.gradient = _pdrefNode.ChildNodes[i].Attributes["gradient"].Value;
                        if (_pdrefNode.ChildNodes[i].Attributes["offset"] != null) processdataref.processDataInfo.offset = _pdrefNode.ChildNodes[i].Attributes["offset"].Value;
                        if (_pdrefNode.ChildNodes[i].Attributes["unitCode"] != null) processdataref.processDataInfo.unitCode = _pdrefNode.ChildNodes[i].Attributes["unitCode"].Value;
                        if (_pdrefNode.ChildNodes[i].Attributes["displayFormat"] != null) processdataref.processDataInfo.displayFormat = _pdrefNode.ChildNodes[i].Attributes["displayFormat"].Value;

                    }

                    // Each ProcessDataRecordItemInfo element becomes a separate entry. Attributes
                    // absent from the element stay unset and none are parsed.
                    if (_pdrefNode.ChildNodes[i].Name == "ProcessDataRecordItemInfo")
                    {
                        ProcessDataRecordItemInfo_t processdatarecitinfo = new ProcessDataRecordItemInfo_t();
                        processdataref.processDataInfo = new ProcessDataInfo_t();

                        if (_pdrefNode.ChildNodes[i].Attributes["subindex"] != null) processdatarecitinfo.subindex = _pdrefNode.ChildNodes[i].Attributes["subindex"].Value;
                        if (_pdrefNode.ChildNodes[i].Attributes["gradient"] != null) processdatarecitinfo.gradient = _pdrefNode.ChildNodes[i].Attributes["gradient"].Value;
                        if (_pdrefNode.ChildNodes[i].Attributes["offset"] != null) processdatarecitinfo.offset = _pdrefNode.ChildNodes[i].Attributes["offset"].Value;
                        if (_pdrefNode.ChildNodes[i].Attributes["unitCode"] != null) processdatarecitinfo.unitCode = _pdrefNode.ChildNodes[i].Attributes["unitCode"].Value;
                        if (_pdrefNode.ChildNodes[i].Attributes["displayFormat"] != null) processdatarecitinfo.displayFormat = _pdrefNode.ChildNodes[i].Attributes["displayFormat"].Value;

                        processdataref.processDataRecordItemInfos.Add(processdatarecitinfo);
                    }
                }
            }

            return processdataref;
        }

        /// <summary>
        /// Make the menu from the node.
        /// </summary>
        /// <param name="_menuNode"> the node with the menu</param>
        /// <returns>Menu or Null</returns>
        private Menu_t MakeMenuV11(XmlNode _menuNode)
        {
            // Builds a Menu_t from one Menu element. Each VariableRef, RecordItemRef and MenuRef
            // is added both to its own typed list and to elementOrder, which keeps the document
            // order of the three kinds mixed together.
            Menu_t _menu = new Menu_t();
            //Create the Menu (Normal Menu)
            if (_menuNode.Attributes["id"] != null) _menu.id = _menuNode.Attributes["id"].Value;

            if (_menuNode.ChildNodes != null)
            {
                for (int i = 0; i < _menuNode.ChildNodes.Count; i++)
                {
                    // Attributes of a VariableRef are copied as strings without parsing. The
                    // variableId is not checked against the variable collection.
                    if (_menuNode.ChildNodes[i].Name == "VariableRef")
                    {
                        VariableRef_t varref = new VariableRef_t();
                        if (_menuNode.ChildNodes[i].Attributes["variableId"] != null) varref.variableId = _menuNode.ChildNodes[i].Attributes["variableId"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["gradient"] != null) varref.gradient = _menuNode.ChildNodes[i].Attributes["gradient"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["offset"] != null) varref.offset = _menuNode.ChildNodes[i].Attributes["offset"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["unitCode"] != null) varref.unitCode = _menuNode.ChildNodes[i].Attributes["unitCode"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["displayFormat"] != null) varref.displayFormat = _menuNode.ChildNodes[i].Attributes["displayFormat"].Value;
                        // accessRightRestriction maps rw to read and write, ro to read only and wo
                        // to write only. Any other value leaves the AccessRights_t as constructed.
                        if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"] != null)
                        {
                            varref.accessRightRestriction = new AccessRights_t();

                            if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "rw")
                            {

                                varref.accessRightRestriction.read = true;
                                varref.accessRightRestriction.write = true;
                            }
                            else if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "ro")
                            {
                                varref.accessRightRestriction.read = true;
                                varref.accessRightRestriction.write = false;

                            }
                            else if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "wo")
                            {
                                varref.accessRightRestriction.read = false;
                                varref.accessRightRestriction.write = true;
                            }
                        }

                        // A VariableRef with children gets a Button_t built from its first child:
                        // buttonValue from that child's attribute, and Description and
                        // ActionStartedMessage from that child's own children. Only the first
                        // child is examined.
                        if (_menuNode.ChildNodes[i].HasChildNodes)
                        {
                            Button_t _button = new Button_t();

                            // A comment node has no attribute collection (its Attributes is null),
                            // so the NodeType test must come before the attribute access.
                            if (_menuNode.ChildNodes[i].FirstChild.NodeType != XmlNodeType.Comment && _menuNode.ChildNodes[i].FirstChild.Attributes["buttonValue"] != null) _button.buttonValue = _menuNode.ChildNodes[i].FirstChild.Attributes["buttonValue"].Value;

                            if (_menuNode.ChildNodes[i].FirstChild.ChildNodes != null)
                            {
                                for (int h = 0; h < _menuNode.ChildNodes[i].FirstChild.ChildNodes.Count; h++)
                                {
                                    // Description and ActionStartedMessage textIds must be in the
                                    // text table; otherwise search_Name_in_TextCollection throws.
                                    if (_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Name == "Description") _button.description = search_Name_in_TextCollection(_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Attributes["textId"].Value);
                                    if (_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Name == "ActionStartedMessage") _button.actionStartedMessage = search_Name_in_TextCollection(_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Attributes["textId"].Value);
                                }
                            }
                            varref.button = _button;
                        }
                        _menu.variableRefs.Add(varref);
                        // elementOrder keeps the same object reference as variableRefs, so a
                        // change made through one list shows in the other.
                        _menu.elementOrder.Add(varref);
                    }
                    if (_menuNode.ChildNodes[i].Name == "RecordItemRef")
                    {
                        RecordItemRef_t recitemref = new RecordItemRef_t();

                        if (_menuNode.ChildNodes[i].Attributes["variableId"] != null) recitemref.variableId = _menuNode.ChildNodes[i].Attributes["variableId"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["subindex"] != null) recitemref.subindex = _menuNode.ChildNodes[i].Attributes["subindex"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["gradient"] != null) recitemref.gradient = _menuNode.ChildNodes[i].Attributes["gradient"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["offset"] != null) recitemref.offset = _menuNode.ChildNodes[i].Attributes["offset"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["unitCode"] != null) recitemref.unitCode = _menuNode.ChildNodes[i].Attributes["unitCode"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["displayFormat"] != null) recitemref.displayFormat = _menuNode.ChildNodes[i].Attributes["displayFormat"].Value;

                        // For RecordItemRef, any value other than rw or ro, including an unknown
                        // value, is read as write-only. VariableRef differs: there unknown values
                        // leave the defaults.
                        if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"] != null)
                        {
                            recitemref.accessRightRestriction = new AccessRights_t();

                            if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "rw")
                            {

                                recitemref.accessRightRestriction.read = true;
                                recitemref.accessRightRestriction.write = true;
                            }
                            else if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "ro")
                            {
                                recitemref.accessRightRestriction.read = true;
                                recitemref.accessRightRestriction.write = false;
                            }
                            else
                            {
                                recitemref.accessRightRestriction.read = false;
                                recitemref.accessRightRestriction.write = true;
                            }
                        }

                        // Button reading for record item references follows the same first-child
                        // rule as for VariableRef.
                        if (_menuNode.ChildNodes[i].HasChildNodes)
                        {
                            Button_t _button = new Button_t();

                            if (_menuNode.ChildNodes[i].FirstChild.Attributes["buttonValue"] != null) _button.buttonValue = _menuNode.ChildNodes[i].FirstChild.Attributes["buttonValue"].Value;

                            if (_menuNode.ChildNodes[i].FirstChild.ChildNodes != null)
                            {
                                for (int h = 0; h < _menuNode.ChildNodes[i].FirstChild.ChildNodes.Count; h++)
                                {
                                    if (_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Name == "Description") _button.description = search_Name_in_TextCollection(_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Attributes["textId"].Value);
                                    if (_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Name == "ActionStartedMessage") _button.actionStartedMessage = search_Name_in_TextCollection(_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Attributes["textId"].Value);
                                }
                            }
                            recitemref.button = _button;
                        }

                        _menu.recordItemRefs.Add(recitemref);
                        _menu.elementOrder.Add(recitemref);
                    }
                    if (_menuNode.ChildNodes[i].Name == "MenuRef")
                    {
                        MenuRef_t menuref = new MenuRef_t();

                        if (_menuNode.ChildNodes[i].Attributes["menuId"] != null) menuref.menuId = _menuNode.ChildNodes[i].Attributes["menuId"].Value;

                        if (_menuNode.ChildNodes[i].HasChildNodes)
                        {

                            // A Condition is read only when it is the first child. Its variableId,
                            // subindex and value are copied into a Process_Data_condition_t
                            // without checks.
                            if (_menuNode.ChildNodes[i].FirstChild.Name == "Condition")
                            {
                                menuref.condition = new Process_Data_condition_t();

                                if (_menuNode.ChildNodes[i].FirstChild.Attributes["variableId"] != null) menuref.condition.variableid = _menuNode.ChildNodes[i].FirstChild.Attributes["variableId"].Value;
                                if (_menuNode.ChildNodes[i].FirstChild.Attributes["subindex"] != null) menuref.condition.subindex = _menuNode.ChildNodes[i].FirstChild.Attributes["subindex"].Value;
                                if (_menuNode.ChildNodes[i].FirstChild.Attributes["value"] != null) menuref.condition.value = _menuNode.ChildNodes[i].FirstChild.Attributes["value"].Value;
                            }

                        }
                        _menu.menuRefs.Add(menuref);
                        _menu.elementOrder.Add(menuref);
                    }
                    // The menu Name textId is resolved through the text table; a later Name
                    // replaces an earlier one.
                    if (_menuNode.ChildNodes[i].Name == "Name") _menu.name = search_Name_in_TextCollection(_menuNode.ChildNodes[i].Attributes["textId"].Value);

                    //Process Comments
                    if (_menuNode.ChildNodes[i].NodeType == XmlNodeType.Comment) _menu.userComment = ((XmlComment)_menuNode.ChildNodes[i]).Value;
                }
            }
            // Returned in every path. A Menu element without an id gives a menu whose id is unset.
            return _menu;
        }

        /// <summary>
        /// Make the menu for IODD v1.0
        /// </summary>
        /// <param name="_menuNode"> the node with the menu</param>
        /// <returns>Menu or Null</returns>
        private Menu_t MakeMenuV10(XmlNode _menuNode)
        {
            // Same structure as MakeMenuV11, with revision 1.0 differences: the old process data
            // variable ids are renamed, and displayFormat Button on the reference itself creates
            // the Button_t.
            Menu_t _menu = new Menu_t();
            //Create the Menu (Normal Menu)
            if (_menuNode.Attributes["id"] != null) _menu.id = _menuNode.Attributes["id"].Value;

            if (_menuNode.ChildNodes != null)
            {
                for (int i = 0; i < _menuNode.ChildNodes.Count; i++)
                {
                    if (_menuNode.ChildNodes[i].Name == "VariableRef")
                    {
                        VariableRef_t varref = new VariableRef_t();
                        if (_menuNode.ChildNodes[i].Attributes["variableId"] != null)
                        {
                            varref.variableId = _menuNode.ChildNodes[i].Attributes["variableId"].Value;
                            // V_ProcessDataIn becomes V_ProcessDataInput and V_ProcessDataOut
                            // becomes V_ProcessDataOutput. This matches the renaming in
                            // make_StdVariable_v10, so menu references point at the renamed
                            // standard variables.
                            if (varref.variableId == "V_ProcessDataIn") varref.variableId = "V_ProcessDataInput";
                            if (varref.variableId == "V_ProcessDataOut") varref.variableId = "V_ProcessDataOutput";
                        }
                        if (_menuNode.ChildNodes[i].Attributes["gradient"] != null) varref.gradient = _menuNode.ChildNodes[i].Attributes["gradient"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["offset"] != null) varref.offset = _menuNode.ChildNodes[i].Attributes["offset"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["unitCode"] != null) varref.unitCode = _menuNode.ChildNodes[i].Attributes["unitCode"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["displayFormat"] != null)
                        {
                            // In revision 1.0 a button is marked by displayFormat Button, with
                            // buttonValue on the same element, and displayFormat itself is then
                            // left unset. Example: displayFormat Button with buttonValue 1 gives a
                            // Button_t whose buttonValue is 1.
                            if (_menuNode.ChildNodes[i].Attributes["displayFormat"].Value == "Button")
                            {
                                Button_t _button = new Button_t();
                                _button.buttonValue = _menuNode.ChildNodes[i].Attributes["buttonValue"].Value;
                                varref.button = _button;
                            }
                            else varref.displayFormat = _menuNode.ChildNodes[i].Attributes["displayFormat"].Value;
                        }

                        if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"] != null)
                        {
                            varref.accessRightRestriction = new AccessRights_t();

                            // Here any value other than rw and ro, including wo, becomes
                            // write-only.
                            if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "rw")
                            {

                                varref.accessRightRestriction.read = true;
                                varref.accessRightRestriction.write = true;
                            }
                            else if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "ro")
                            {
                                varref.accessRightRestriction.read = true;
                                varref.accessRightRestriction.write = false;
                            }
                            else
                            {
                                varref.accessRightRestriction.read = false;
                                varref.accessRightRestriction.write = true;
                            }

                        }

                        // If the reference also has children, a new Button_t built from the first
                        // child replaces any button set from displayFormat.
                        if (_menuNode.ChildNodes[i].HasChildNodes)
                        {
                            Button_t _button = new Button_t();

                            if (_menuNode.ChildNodes[i].FirstChild.Attributes["buttonValue"] != null) _button.buttonValue = _menuNode.ChildNodes[i].FirstChild.Attributes["buttonValue"].Value;

                            if (_menuNode.ChildNodes[i].FirstChild.ChildNodes != null)
                            {
                                for (int h = 0; h < _menuNode.ChildNodes[i].FirstChild.ChildNodes.Count; h++)
                                {
                                    if (_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Name == "Description") _button.description = search_Name_in_TextCollection(_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Attributes["textId"].Value);
                                    if (_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Name == "ActionStartedMessage") _button.actionStartedMessage = search_Name_in_TextCollection(_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Attributes["textId"].Value);
                                }
                            }

                            varref.button = _button;
                        }
                        _menu.variableRefs.Add(varref);
                        _menu.elementOrder.Add(varref);
                    }
                    if (_menuNode.ChildNodes[i].Name == "RecordItemRef")
                    {
                        RecordItemRef_t recitemref = new RecordItemRef_t();

                        if (_menuNode.ChildNodes[i].Attributes["variableId"] != null)
                        {
                            recitemref.variableId = _menuNode.ChildNodes[i].Attributes["variableId"].Value;
                            // Record item references are renamed by the same rule as variable
                            // references.
                            if (recitemref.variableId == "V_ProcessDataIn") recitemref.variableId = "V_ProcessDataInput";
                            if (recitemref.variableId == "V_ProcessDataOut") recitemref.variableId = "V_ProcessDataOutput";
                        }
                        if (_menuNode.ChildNodes[i].Attributes["subindex"] != null) recitemref.subindex = _menuNode.ChildNodes[i].Attributes["subindex"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["gradient"] != null) recitemref.gradient = _menuNode.ChildNodes[i].Attributes["gradient"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["offset"] != null) recitemref.offset = _menuNode.ChildNodes[i].Attributes["offset"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["unitCode"] != null) recitemref.unitCode = _menuNode.ChildNodes[i].Attributes["unitCode"].Value;
                        if (_menuNode.ChildNodes[i].Attributes["displayFormat"] != null)
                        {
                            // The Button displayFormat is handled for record item references just
                            // as for variable references.
                            if (_menuNode.ChildNodes[i].Attributes["displayFormat"].Value == "Button")
                            {
                                Button_t _button = new Button_t();
                                _button.buttonValue = _menuNode.ChildNodes[i].Attributes["buttonValue"].Value;
                                recitemref.button = _button;
                            }
                            else recitemref.displayFormat = _menuNode.ChildNodes[i].Attributes["displayFormat"].Value;
                        }

                        if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"] != null)
                        {
                            recitemref.accessRightRestriction = new AccessRights_t();

                            if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "rw")
                            {

                                recitemref.accessRightRestriction.read = true;
                                recitemref.accessRightRestriction.write = true;
                            }
                            else if (_menuNode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "ro")
                            {
                                recitemref.accessRightRestriction.read = true;
                                recitemref.accessRightRestriction.write = false;
                            }
                            else
                            {
                                recitemref.accessRightRestriction.read = false;
                                recitemref.accessRightRestriction.write = true;
                            }
                        }


                        if (_menuNode.ChildNodes[i].HasChildNodes)
                        {
                            Button_t _button = new Button_t();

                            if (_menuNode.ChildNodes[i].FirstChild.Attributes["buttonValue"] != null) _button.buttonValue = _menuNode.ChildNodes[i].FirstChild.Attributes["buttonValue"].Value;

                            if (_menuNode.ChildNodes[i].FirstChild.ChildNodes != null)
                            {
                                for (int h = 0; h < _menuNode.ChildNodes[i].FirstChild.ChildNodes.Count; h++)
                                {
                                    if (_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Name == "Description") _button.description = search_Name_in_TextCollection(_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Attributes["textId"].Value);
                                    if (_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Name == "ActionStartedMessage") _button.actionStartedMessage = search_Name_in_TextCollection(_menuNode.ChildNodes[i].FirstChild.ChildNodes[h].Attributes["textId"].Value);
                                }
                            }

                            recitemref.button = _button;
                        }


                        _menu.recordItemRefs.Add(recitemref);
                        _menu.elementOrder.Add(recitemref);
                    }
                    if (_menuNode.ChildNodes[i].Name == "MenuRef")
                    {
                        MenuRef_t menuref = new MenuRef_t();

                        if (_menuNode.ChildNodes[i].Attributes["menuId"] != null) menuref.menuId = _menuNode.ChildNodes[i].Attributes["menuId"].Value;

                        if (_menuNode.ChildNodes[i].HasChildNodes)
                        {

                            // As in revision 1.1, only a Condition that is the first child of a
                            // MenuRef is read.
                            if (_menuNode.ChildNodes[i].FirstChild.Name == "Condition")
                            {
                                menuref.condition = new Process_Data_condition_t();

                                if (_menuNode.ChildNodes[i].FirstChild.Attributes["variableId"] != null) menuref.condition.variableid = _menuNode.ChildNodes[i].FirstChild.Attributes["variableId"].Value;
                                if (_menuNode.ChildNodes[i].FirstChild.Attributes["subindex"] != null) menuref.condition.subindex = _menuNode.ChildNodes[i].FirstChild.Attributes["subindex"].Value;
                                if (_menuNode.ChildNodes[i].FirstChild.Attributes["value"] != null) menuref.condition.value = _menuNode.ChildNodes[i].FirstChild.Attributes["value"].Value;
                            }
                        }
                        _menu.menuRefs.Add(menuref);
                        _menu.elementOrder.Add(menuref);
                    }
                    if (_menuNode.ChildNodes[i].Name == "Name") _menu.name = search_Name_in_TextCollection(_menuNode.ChildNodes[i].Attributes["textId"].Value);

                    //Process comments
                    if (_menuNode.ChildNodes[i].NodeType == XmlNodeType.Comment) _menu.userComment = ((XmlComment)_menuNode.ChildNodes[i]).Value;
                }
            }
            // Returned in every path, like the 1.1 menu.
            return _menu;
        }

        #region Help functions

        /// <summary>
        /// Search for externaltext node in the directory
        /// </summary>
        /// <param name="textId">the id </param>
        /// <returns>external_text or null</returns>
        private External_Text_Collection_t search_Name_in_TextCollection(string textId)
        {
            // Looks the id up with two linear passes (Exists, then Find) and returns the first
            // entry with that textId. A miss throws ExternalTextNotFoundException, which no method
            // in this class catches, so it leaves the constructor and the document fails to open.
            // Example: one Name element citing a textId absent from PrimaryLanguage aborts the
            // whole read.
            if (_external_text_collection.Exists(x => x.textId == textId))
            {
                return _external_text_collection.Find(x => x.textId == textId);
            }
            else
                throw new ExternalTextNotFoundException("In the external text collection does not found this textId: " + textId + ", the opening failed!");
        }

        /// <summary>
        /// Search for image node in the directory
        /// </summary>
        /// <param name="filename"> the name of the image</param>
        /// <returns>the image or nill</returns>
        private ImageWithName_t search_Image_in_Directory(string imageName)
        {
            // Any exception, such as an unreadable directory or a file that is not a valid image,
            // is caught and returned as null, the same result as a missing file.
            try
            {
                bool exist = false;
                ImageWithName_t pic = new ImageWithName_t();

                DirectoryInfo dic = new DirectoryInfo(_IODD_FileDirectory_path);

                // Lists only the files directly in the IODD directory and compares names with ==,
                // which is case-sensitive. Example: Logo.PNG does not match logo.png.
                foreach (FileInfo file in dic.GetFiles())
                {
                    #region Help variables

                    if (file.Name == imageName)
                    {
                        exist = true;
                        string file_path = file.FullName;

                        // The image is copied into a new Bitmap so its pixel data no longer
                        // depends on the stream, which the using block closes.
                        using (FileStream temp_fs = new FileStream(file_path, FileMode.Open, FileAccess.Read))
                        {
                            //Read all to bitmap
                            pic.image = new Bitmap(Image.FromStream(temp_fs));
                            temp_fs.Close();
                        }

                        pic.path = file_path;
                    }
                    #endregion Help variables
                }
                // pic.name is the requested name with the vendor prefix removed, using
                // vendorNameInFile as it stands at call time. pic.path keeps the full file path so
                // CheckPichtureSize can reopen the file.
                if (exist)
                {
                    pic.name = HelperClass.RemoveVendorName(imageName, vendorNameInFile);
                    return pic;
                }
                else return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Check is the string either True of false.
        /// </summary>
        /// <param name="input"> Input string.</param>
        /// <returns>True of false.</returns>
        private bool checkIsBoolean(string input)
        {
            // Case-sensitive: only the exact strings true and false pass. "True", "1" or a value
            // padded with spaces all fail.
            if (input == "true" || input == "false") return true; else return false;
        }

        /// <summary>
        /// Method for making Test config 1,2,3.
        /// </summary>
        /// <param name="test"> XmlNode where the Config stored.</param>
        /// <returns></returns>
        private Config make_TestConfig(XmlNode test, string config_name)
        {
            // index and testValue must both be present and non-empty, but their contents are not
            // parsed. On failure, a report naming config_name is added and null is returned for
            // the caller to store.
            if (test.Attributes["index"] != null && test.Attributes["index"].Value != "" &&
            test.Attributes["testValue"] != null && test.Attributes["testValue"].Value != "")
            {
                Config new_conf = new Config();
                new_conf.index = test.Attributes["index"].Value;
                new_conf.testValue = test.Attributes["testValue"].Value;
                return new_conf;
            }
            else
            {
                _opening_reports.Add("The test " + config_name + " element is incorrect, the index and testValue attribute " +
                    "is required.Use the Editor for adding new " + config_name);
                return null;
            }
        }

        /// <summary>
        /// Make the config 7 from the node.
        /// </summary>
        /// <param name="test"></param>
        /// <param name="config_name"></param>
        /// <returns></returns>
        private Config7 make_TestConfig7(XmlNode test, string config_name)
        {
            // index is required, and each EventTrigger child needs both appearValue and
            // disappearValue. One bad trigger discards the whole Config7 with a report, even if
            // other triggers were already added.
            if (test.Attributes["index"] != null && test.Attributes["index"].Value != ""
                 && test.ChildNodes != null)
            {
                Config7 new_conf = new Config7();
                new_conf.index = test.Attributes["index"].Value;

                // Children other than EventTrigger, comments included, are ignored.
                foreach (XmlNode child in test.ChildNodes)
                {
                    if (child.Name == "EventTrigger")
                    {
                        if (child.Attributes["appearValue"] != null &&
                            child.Attributes["appearValue"].Value != ""
                            && child.Attributes["disappearValue"] != null &&
                            child.Attributes["disappearValue"].Value != "")
                        {
                            Event_Trigger_t new_et = new Event_Trigger_t(child.Attributes["appearValue"].Value,
                                child.Attributes["disappearValue"].Value);

                            new_conf.eventtrigger.Add(new_et);
                        }
                        else
                        {
                            _opening_reports.Add("The test EventTrigger element is incorrect, the appearValue and disappearValue elements are required." +
                            "Use the Editor for adding new " + config_name);
                            return null;
                        }
                    }
                }

                // A Config7 that has an index but no EventTrigger children is still returned, with
                // an empty trigger list.
                return new_conf;
            }
            else
            {
                _opening_reports.Add("The test " + config_name + " element is incorrect, the index and EventTrigger,EventBTrigger elements are required." +
                    "Use the Editor for adding new " + config_name);
                return null;
            }
        }

        /// <summary>
        /// Make the wire from the node.
        /// </summary>
        /// <param name="wireNode">XmlNode which must be read.</param>
        /// <returns>The cool and smart wire you need.</returns>
        private Wire_t make_Wire(XmlNode wireNode)
        {
            // color and function are copied only when non-empty. The Name is taken from the first
            // child only, so a Name element placed after a comment is not read.
            Wire_t new_wire = new Wire_t();
            if (wireNode.Attributes["color"] != null && wireNode.Attributes["color"].Value != "") new_wire.color = wireNode.Attributes["color"].Value;
            if (wireNode.Attributes["function"] != null && wireNode.Attributes["function"].Value != "") new_wire.function = wireNode.Attributes["function"].Value;
            if (wireNode.FirstChild != null && wireNode.FirstChild.Name == "Name" && wireNode.FirstChild.Attributes["textId"] != null)
            {
                // An unknown textId throws from search_Name_in_TextCollection and ends the read.
                External_Text_Collection_t new_text = search_Name_in_TextCollection(wireNode.FirstChild.Attributes["textId"].Value);
                if (new_text != null) new_wire.name = new_text;
                else return null;
            }
            return new_wire;
        }

        /// <summary>
        /// Method for making datatype from a xml node. 
        /// </summary>
        /// <param name="datatypenode">Node, which contains the datatype.</param>
        /// <param name="type">Collection type where is the datatype defined</param>
        /// <param name="pos">Position of the datatype in the collection</param>
        /// <returns></returns>
        private Datatype_t make_DatatypeFromNode(XmlNode datatypenode, string type, int position,bool recursive)
        {
            // Dispatches on xsi:type. The type argument names the calling context:
            // DatatypeCollection enables id handling and reports, while any other value (variable,
            // processdata, or an xsi:type name on recursion) turns them off. recursive true is
            // used for SimpleDatatype children of arrays and records, which have no id.
            if (datatypenode.Attributes["xsi:type"] != null)
            {
                /*If the datatype id does not exists, we will write report about it. Read only when  is in Datatype collection.*/
                if (!recursive && type == "DatatypeCollection" && (datatypenode.Attributes["id"] == null || datatypenode.Attributes["id"].Value == ""))
                {
                    // Only top-level entries of DatatypeCollection need an id. A missing or empty
                    // id rejects the datatype with its own report.
                    _opening_reports.Add("The opening datatype in datatype collection: " + datatypenode.Name + "is ignored because missing the id attribute.You can define it in the Editor/DeviceFunction/DatatypeCollection tab.");
                    return null;
                }
                else
                {
                    Datatype_t new_datatype = new Datatype_t();

                    //Just Datatype collection has the to read the id
                    if (!recursive && type == "DatatypeCollection") {
                        // The id is read only in that same context, so datatypes inside variables
                        // and process data keep no id.
                        new_datatype.id = datatypenode.Attributes["id"].Value;
                    }

                    switch (datatypenode.Attributes["xsi:type"].Value)
                    {
                        #region BooleanT
                        // BooleanT accepts SingleValue children. One unparsable value, meaning
                        // anything other than 0, 1, true or false, rejects the whole datatype.
                        case "BooleanT":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;
                                new_datatype.data = new BooleanT_t();

                                if (datatypenode.ChildNodes != null)
                                {
                                    for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                    {
                                        if (datatypenode.ChildNodes[j].NodeType != XmlNodeType.Comment)
                                        {
                                            if (datatypenode.ChildNodes[j].Name == "SingleValue")
                                            {
                                                SingleValue_t singkevalue = make_SingleValue(datatypenode.ChildNodes[j], E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT);
                                                if (singkevalue != null) ((BooleanT_t)new_datatype.data).singlevalues.Add(singkevalue); else return null;
                                            }
                                        }
                                        else if (datatypenode.ChildNodes[j].NodeType == XmlNodeType.Comment)
                                        {
                                            // The last comment inside the datatype becomes its
                                            // userComment.
                                            new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                        }
                                    }
                                }
                                break;
                            }
                        #endregion BooleanT

                        #region UIntegerT
                        case "UIntegerT":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                                new_datatype.data = new UIntegerT_t();
                                // bitLength must lie in 0..64 inclusive. Example: 16 and 64 pass,
                                // while 65 makes the method return null without a report.
                                if (datatypenode.Attributes["bitLength"] != null && datatypenode.Attributes["bitLength"].Value != "" &&
                                    Convert.ToInt16(datatypenode.Attributes["bitLength"].Value) >= 0 && Convert.ToInt16(datatypenode.Attributes["bitLength"].Value) <= 64)
                                {
                                    ((UIntegerT_t)new_datatype.data).bitlength = datatypenode.Attributes["bitLength"].Value;

                                    if (datatypenode.ChildNodes != null)
                                    {
                                        for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                        {
                                            if (datatypenode.ChildNodes[j].NodeType != XmlNodeType.Comment)
                                            {
                                                // SingleValue and ValueRange children are parsed
                                                // with UIntegerT rules, and any null result rejects
                                                // the whole datatype.
                                                if (datatypenode.ChildNodes[j].Name == "SingleValue")
                                                {
                                                    SingleValue_t singkevalue = make_SingleValue(datatypenode.ChildNodes[j], E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);
                                                    if (singkevalue != null) ((UIntegerT_t)new_datatype.data).singlevalues.Add(singkevalue); else return null;
                                                }
                                                if (datatypenode.ChildNodes[j].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[j].Name == "ValueRange")
                                                {
                                                    ValueRange_t valuerange = make_ValueRange(datatypenode.ChildNodes[j], E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);
                                                    if (valuerange != null) ((UIntegerT_t)new_datatype.data).value_range.Add(valuerange); else return null;
                                                }
                                            }
                                            else if (datatypenode.ChildNodes[j].NodeType == XmlNodeType.Comment)
                                            {
                                                new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                            }
                                        }
                                    }
                                }
                                else return null;
                                break;
                            }
                        #endregion UIntegerT

                        #region IntegerT
                        case "IntegerT":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT;
                                new_datatype.data = new IntegerT_t();
                                // IntegerT uses the same 0..64 bitLength bounds as UIntegerT, but
                                // its values are parsed as signed int.
                                if (datatypenode.Attributes["bitLength"] != null && datatypenode.Attributes["bitLength"].Value != "" && Convert.ToInt16(datatypenode.Attributes["bitLength"].Value) >= 0 && Convert.ToInt16(datatypenode.Attributes["bitLength"].Value) <= 64)
                                {
                                    ((IntegerT_t)new_datatype.data).bitlength = datatypenode.Attributes["bitLength"].Value;

                                    if (datatypenode.ChildNodes != null)
                                    {
                                        for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                        {
                                            // The SingleValue and ValueRange tests are separate
                                            // ifs. The else attached to the ValueRange test is
                                            // what stores comments.
                                            if (datatypenode.ChildNodes[j].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[j].Name == "SingleValue")
                                            {
                                                SingleValue_t singkevalue = make_SingleValue(datatypenode.ChildNodes[j], E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT);
                                                if (singkevalue != null) ((IntegerT_t)new_datatype.data).singlevalues.Add(singkevalue); else return null;
                                            }
                                            if (datatypenode.ChildNodes[j].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[j].Name == "ValueRange")
                                            {
                                                ValueRange_t valuerange = make_ValueRange(datatypenode.ChildNodes[j], E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT);
                                                if (valuerange != null) ((IntegerT_t)new_datatype.data).value_range.Add(valuerange); else return null;
                                            }
                                            else if (datatypenode.ChildNodes[j].NodeType == XmlNodeType.Comment)
                                            {
                                                new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                            }
                                        }
                                    }
                                }
                                else return null;
                                break;
                            }
                        #endregion IntegerT

                        #region Float32T
                        // Float32T has no bitLength. Its values and ranges must parse with
                        // float.TryParse.
                        case "Float32T":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T;
                                new_datatype.data = new Float32T_t();

                                if (datatypenode.ChildNodes != null)
                                {
                                    for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                    {
                                        if (datatypenode.ChildNodes[j].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[j].Name == "SingleValue")
                                        {
                                            SingleValue_t singkevalue = make_SingleValue(datatypenode.ChildNodes[j], E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T);
                                            if (singkevalue != null) ((Float32T_t)new_datatype.data).singlevalues.Add(singkevalue); else return null;
                                        }
                                        if (datatypenode.ChildNodes[j].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[j].Name == "ValueRange")
                                        {
                                            ValueRange_t valuerange = make_ValueRange(datatypenode.ChildNodes[j], E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T);
                                            if (valuerange != null) ((Float32T_t)new_datatype.data).value_range.Add(valuerange); else return null;
                                        }
                                        else if (datatypenode.ChildNodes[j].NodeType == XmlNodeType.Comment)
                                        {
                                            new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                        }
                                    }
                                }
                                break;
                            }
                        #endregion Float32T

                        #region StringT
                        case "StringT":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                                new_datatype.data = new StringT_t();
                                // StringT needs fixedLength as an unsigned integer and encoding
                                // exactly US-ASCII or UTF-8; lower-case utf-8 fails. Children
                                // other than comments are ignored.
                                if (datatypenode.Attributes["fixedLength"] != null && datatypenode.Attributes["fixedLength"].Value != "" &&
                                    datatypenode.Attributes["encoding"] != null && datatypenode.Attributes["encoding"].Value != "")
                                {
                                    uint dummy;
                                    if (uint.TryParse(datatypenode.Attributes["fixedLength"].Value, out dummy) && (datatypenode.Attributes["encoding"].Value == "US-ASCII" || datatypenode.Attributes["encoding"].Value == "UTF-8"))
                                    {
                                        ((StringT_t)new_datatype.data).fixedlength = datatypenode.Attributes["fixedLength"].Value;
                                        ((StringT_t)new_datatype.data).encoding = datatypenode.Attributes["encoding"].Value;

                                        if (datatypenode.HasChildNodes)
                                        {
                                            for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                            {
                                                if (datatypenode.ChildNodes[j].NodeType == XmlNodeType.Comment) new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                            }
                                        }
                                    }
                                    else return null;
                                }
                                else return null;
                                break;
                            }
                        #endregion StringT

                        #region OctetStringT
                        case "OctetStringT":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                                new_datatype.data = new OctetStringT_t();
                                // OctetStringT needs only a parseable unsigned fixedLength.
                                // Example: "8" passes, while "-1" or an empty value reject the
                                // datatype.
                                if (datatypenode.Attributes["fixedLength"] != null && datatypenode.Attributes["fixedLength"].Value != "")
                                {
                                    uint dummy;
                                    if (uint.TryParse(datatypenode.Attributes["fixedLength"].Value, out dummy))
                                    {
                                        ((OctetStringT_t)new_datatype.data).fixedlength = datatypenode.Attributes["fixedLength"].Value;
                                        if (datatypenode.HasChildNodes)
                                        {
                                            for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                            {
                                                if (datatypenode.ChildNodes[j].NodeType == XmlNodeType.Comment) new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                            }
                                        }
                                    }
                                    else return null;

                                }
                                else return null;
                                break;
                            }
                        #endregion OctetStringT

                        #region TimeT
                        // TimeT and TimeSpanT carry no attributes here, so only comments are read.
                        case "TimeT":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_TIMET;
                                new_datatype.data = new TimeT_t();
                                if (datatypenode.HasChildNodes)
                                {
                                    for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                    {
                                        if (datatypenode.ChildNodes[j].NodeType == XmlNodeType.Comment) new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                    }
                                }
                                break;
                            }
                        #endregion TimeT

                        #region TimeSpanT
                        case "TimeSpanT":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT;
                                new_datatype.data = new TimeSpanT_t();
                                if (datatypenode.HasChildNodes)
                                {
                                    for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                    {
                                        if (datatypenode.ChildNodes[j].NodeType == XmlNodeType.Comment) new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                    }
                                }
                                break;
                            }
                        #endregion TimeSpanT

                        #region ArrayT
                        // ArrayT needs a non-empty unsigned count, and subindexAccessSupported is
                        // kept only if it is true or false. This case returns directly instead of
                        // breaking, so arrays never reach the common return after the switch.
                        case "ArrayT":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT;
                                new_datatype.data = new ArrayT_t();

                                if (datatypenode.Attributes["count"] != null && datatypenode.Attributes["count"].Value != "" && uint.TryParse(datatypenode.Attributes["count"].Value, out uint dummy))
                                {
                                    if (datatypenode.Attributes["subindexAccessSupported"] != null && datatypenode.Attributes["subindexAccessSupported"].Value != ""
                                        && checkIsBoolean(datatypenode.Attributes["subindexAccessSupported"].Value))
                                    {
                                        ((ArrayT_t)new_datatype.data).subindexaccesssupported = datatypenode.Attributes["subindexAccessSupported"].Value;
                                    }

                                    //Set the count
                                    ((ArrayT_t)new_datatype.data).count = datatypenode.Attributes["count"].Value;
                                    if (datatypenode.HasChildNodes)
                                    {
                                        for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                        {
                                            // The element type comes from the first SimpleDatatype
                                            // or DatatypeRef child. The method returns as soon as
                                            // one is read, so later children are not examined.
                                            if (datatypenode.ChildNodes[j].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[j].Name == "SimpleDatatype"
                                                && datatypenode.ChildNodes[j].Attributes["xsi:type"] != null)
                                            {
                                                #region SimpleDatatype
                                                Datatype_t simpledatatype = new Datatype_t();
                                                // Each case stores the expected kind first, then
                                                // recurses with recursive true and copies the
                                                // element's data and kind from the result. A
                                                // rejected element type rejects the whole array.
                                                switch (datatypenode.ChildNodes[j].Attributes["xsi:type"].Value)
                                                {
                                                    case "BooleanT":
                                                        {
                                                            ((ArrayT_t)new_datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;
                                                            // The xsi:type name is passed as the type argument,
                                                            // so the recursive call writes no DatatypeCollection
                                                            // reports and reads no id.
                                                            simpledatatype = make_DatatypeFromNode(datatypenode.ChildNodes[j], "BooleanT", position,true);

                                                            if (simpledatatype != null)
                                                            {
                                                                ((ArrayT_t)new_datatype.data).data = simpledatatype.data;
                                                                ((ArrayT_t)new_datatype.data).simpledatatype = simpledatatype.e_data_type;
                                                            }
                                                            else return null;
                                                            return new_datatype;
                                                        }
                                                    case "UIntegerT":
                                                        {
                                                            ((ArrayT_t)new_datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                                                            simpledatatype = make_DatatypeFromNode(datatypenode.ChildNodes[j], "UIntegerT", position, true);
                                                            if (simpledatatype != null)
                                                            {
                                                                ((ArrayT_t)new_datatype.data).data = simpledatatype.data;
                                                                ((ArrayT_t)new_datatype.data).simpledatatype = simpledatatype.e_data_type;
                                                            }
                                                            else return null;
                                                            return new_datatype;
                                                        }
                                                    case "IntegerT":
                                                        {
                                                            ((ArrayT_t)new_datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT;
                                                            simpledatatype = make_DatatypeFromNode(datatypenode.ChildNodes[j], "IntegerT", position,true);
                                                            if (simpledatatype != null)
                                                            {
                                                                ((ArrayT_t)new_datatype.data).data = simpledatatype.data;
                                                                ((ArrayT_t)new_datatype.data).simpledatatype = simpledatatype.e_data_type;
                                                            }
                                                            else return null;
                                                            return new_datatype;
                                                        }
                                                    case "Float32T":
                                                        {
                                                            ((ArrayT_t)new_datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T;
                                                            simpledatatype = make_DatatypeFromNode(datatypenode.ChildNodes[j], "Float32T", position,true);
                                                            if (simpledatatype != null)
                                                            {
                                                                ((ArrayT_t)new_datatype.data).data = simpledatatype.data;
                                                                ((ArrayT_t)new_datatype.data).simpledatatype = simpledatatype.e_data_type;
                                                            }
                                                            else return null;
                                                            return new_datatype;
                                                        }
                                                    case "StringT":
                                                        {
                                                            ((ArrayT_t)new_datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                                                            simpledatatype = make_DatatypeFromNode(datatypenode.ChildNodes[j], "StringT", position,true);
                                                            if (simpledatatype != null)
                                                            {
                                                                ((ArrayT_t)new_datatype.data).data = simpledatatype.data;
                                                                ((ArrayT_t)new_datatype.data).simpledatatype = simpledatatype.e_data_type;
                                                            }
                                                            else return null;
                                                            return new_datatype;
                                                        }
                                                    case "OctetStringT":
                                                        {
                                                            ((ArrayT_t)new_datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                                                            simpledatatype = make_DatatypeFromNode(datatypenode.ChildNodes[j], "OctetStringT", position,true);
                                                            if (simpledatatype != null)
                                                            {
                                                                ((ArrayT_t)new_datatype.data).data = simpledatatype.data;
                                                                ((ArrayT_t)new_datatype.data).simpledatatype = simpledatatype.e_data_type;
                                                            }
                                                            else return null;
                                                            return new_datatype;
                                                        }
                                                    case "TimeT":
                                                        {
                                                            ((ArrayT_t)new_datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMET;
                                                            simpledatatype = make_DatatypeFromNode(datatypenode.ChildNodes[j], "TimeT", position,true);
                                                            if (simpledatatype != null)
                                                            {
                                                                ((ArrayT_t)new_datatype.data).data = simpledatatype.data;
                                                                ((ArrayT_t)new_datatype.data).simpledatatype = simpledatatype.e_data_type;
                                                            }
                                                            else return null;
                                                            return new_datatype;
                                                        }
                                                    case "TimeSpanT":
                                                        {
                                                            ((ArrayT_t)new_datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT;
                                                            simpledatatype = make_DatatypeFromNode(datatypenode.ChildNodes[j], "TimeSpanT", position,true);
                                                            if (simpledatatype != null)
                                                            {
                                                                ((ArrayT_t)new_datatype.data).data = simpledatatype.data;
                                                                ((ArrayT_t)new_datatype.data).simpledatatype = simpledatatype.e_data_type;
                                                            }
                                                            else return null;
                                                            return new_datatype;
                                                        }
                                                    // An unknown SimpleDatatype xsi:type rejects the
                                                    // array without a report.
                                                    default: return null;
                                                }
                                                #endregion SimpleDatatype
                                            }
                                            // A DatatypeRef element type becomes a DatatypeRef_t
                                            // holding datatypeId. An empty datatypeId rejects the
                                            // array.
                                            if (datatypenode.ChildNodes[j].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[j] != null && datatypenode.ChildNodes[j].Name == "DatatypeRef")
                                            {
                                                if (datatypenode.ChildNodes[j].Attributes["datatypeId"] != null && datatypenode.ChildNodes[j].Attributes["datatypeId"].Value != "")
                                                {
                                                    ((ArrayT_t)new_datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_REF;
                                                    ((ArrayT_t)new_datatype.data).data = new DatatypeRef_t();
                                                    ((DatatypeRef_t)((ArrayT_t)new_datatype.data).data).datatypeId = datatypenode.ChildNodes[j].Attributes["datatypeId"].Value;

                                                    return new_datatype;
                                                }
                                                else return null;
                                            }
                                            else
                                            {
                                                new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                            }

                                        }
                                        // Reached when all children were comments; the array is
                                        // then returned without an element type.
                                        return new_datatype;
                                    }
                                    else return null;
                                }
                                else return null;
                            }
                        #endregion ArrayT

                        #region RecordT
                        // RecordT needs an unsigned bitLength. It is returned only if at least one
                        // RecordItem was accepted.
                        case "RecordT":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_RECORDT;
                                new_datatype.data = new RecordT_t();

                                if (datatypenode.Attributes["bitLength"] != null && datatypenode.Attributes["bitLength"].Value != "")
                                {
                                    uint dummy;
                                    if (uint.TryParse(datatypenode.Attributes["bitLength"].Value, out dummy))
                                    {
                                        ((RecordT_t)new_datatype.data).bitlength = datatypenode.Attributes["bitLength"].Value;

                                        if (datatypenode.Attributes["subindexAccessSupported"] != null && datatypenode.Attributes["subindexAccessSupported"].Value != ""
                                            && checkIsBoolean(datatypenode.Attributes["subindexAccessSupported"].Value))
                                        {
                                            ((RecordT_t)new_datatype.data).subindexaccesssupported = datatypenode.Attributes["subindexAccessSupported"].Value;
                                        }

                                        if (datatypenode.ChildNodes != null)
                                        {
                                            for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                            {
                                                if (datatypenode.ChildNodes[j].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[j].Name == "RecordItem")
                                                {
                                                    // subindex and bitOffset must both parse as unsigned
                                                    // integers. A RecordItem that fails this is skipped
                                                    // without a report.
                                                    if (datatypenode.ChildNodes[j].Attributes["subindex"] != null && uint.TryParse(datatypenode.ChildNodes[j].Attributes["subindex"].Value, out uint dummyy) &&
                                                        datatypenode.ChildNodes[j].Attributes["bitOffset"] != null && uint.TryParse(datatypenode.ChildNodes[j].Attributes["bitOffset"].Value, out uint dummyyy))
                                                    {

                                                        RecordItem_t recitem = new RecordItem_t();
                                                        recitem.subindex = datatypenode.ChildNodes[j].Attributes["subindex"].Value;
                                                        recitem.bitoffset = datatypenode.ChildNodes[j].Attributes["bitOffset"].Value;

                                                        // accessRightRestriction is applied only for rw, ro
                                                        // or wo. A missing or other value leaves
                                                        // recitem.accessrightrestriction as constructed.
                                                        if (datatypenode.ChildNodes[j].Attributes["accessRightRestriction"] != null && (datatypenode.ChildNodes[j].Attributes["accessRightRestriction"].Value == "rw" || datatypenode.ChildNodes[j].Attributes["accessRightRestriction"].Value == "ro" || datatypenode.ChildNodes[j].Attributes["accessRightRestriction"].Value == "wo"))
                                                        {
                                                            if (datatypenode.ChildNodes[j].Attributes["accessRightRestriction"].Value == "rw")
                                                            {
                                                                recitem.accessrightrestriction.read = true;
                                                                recitem.accessrightrestriction.write = true;

                                                            }
                                                            else if (datatypenode.ChildNodes[j].Attributes["accessRightRestriction"].Value == "ro")
                                                            {
                                                                recitem.accessrightrestriction.read = true;
                                                                recitem.accessrightrestriction.write = false;
                                                            }
                                                            else if (datatypenode.ChildNodes[j].Attributes["accessRightRestriction"].Value == "wo")
                                                            {
                                                                recitem.accessrightrestriction.read = false;
                                                                recitem.accessrightrestriction.write = true;
                                                            }
                                                        }

                                                        if (datatypenode.ChildNodes[j].ChildNodes != null)
                                                        {
                                                            // A record item's children set its Name, Description
                                                            // and either a SimpleDatatype or a DatatypeRef. A
                                                            // later element of the same kind replaces an earlier
                                                            // one.
                                                            foreach (XmlNode childnode in datatypenode.ChildNodes[j].ChildNodes)
                                                            {
                                                                if (childnode.Name == "Name" && childnode.Attributes["textId"] != null)
                                                                {
                                                                    recitem.name = search_Name_in_TextCollection(childnode.Attributes["textId"].Value);
                                                                }
                                                                if (childnode.Name == "Description" && childnode.Attributes["textId"] != null)
                                                                {
                                                                    recitem.description = search_Name_in_TextCollection(childnode.Attributes["textId"].Value);
                                                                }

                                                                // Unlike arrays, a rejected SimpleDatatype here sets
                                                                // data to null instead of returning, so the item is
                                                                // reported and skipped afterwards. An unknown
                                                                // xsi:type matches no case and leaves data
                                                                // unchanged.
                                                                if (childnode.Name == "SimpleDatatype" && childnode.Attributes["xsi:type"] != null)
                                                                {
                                                                    Datatype_t simpledatatype = new Datatype_t();
                                                                    switch (childnode.Attributes["xsi:type"].Value)
                                                                    {
                                                                        case "BooleanT":
                                                                            {
                                                                                recitem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;
                                                                                simpledatatype = make_DatatypeFromNode(childnode, "BooleanT", position,true);

                                                                                if (simpledatatype != null)
                                                                                {
                                                                                    recitem.data = simpledatatype.data;
                                                                                }
                                                                                else recitem.data = null;
                                                                                break;
                                                                            }
                                                                        case "UIntegerT":
                                                                            {
                                                                                recitem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                                                                                simpledatatype = make_DatatypeFromNode(childnode, "UIntegerT", position,true);
                                                                                if (simpledatatype != null)
                                                                                {
                                                                                    recitem.data = simpledatatype.data;
                                                                                }
                                                                                else recitem.data = null;
                                                                                break;
                                                                            }
                                                                        case "IntegerT":
                                                                            {
                                                                                recitem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT;
                                                                                simpledatatype = make_DatatypeFromNode(childnode, "IntegerT", position,true);
                                                                                if (simpledatatype != null)
                                                                                {
                                                                                    recitem.data = simpledatatype.data;
                                                                                }
                                                                                else recitem.data = null;
                                                                                break;
                                                                            }
                                                                        case "Float32T":
                                                                            {
                                                                                recitem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T;
                                                                                simpledatatype = make_DatatypeFromNode(childnode, "Float32T", position,true);
                                                                                if (simpledatatype != null)
                                                                                {
                                                                                    recitem.data = simpledatatype.data;
                                                                                }
                                                                                else recitem.data = null;
                                                                                break;
                                                                            }
                                                                        case "StringT":
                                                                            {
                                                                                recitem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                                                                                simpledatatype = make_DatatypeFromNode(childnode, "StringT", position, true);
                                                                                if (simpledatatype != null)
                                                                                {
                                                                                    recitem.data = simpledatatype.data;
                                                                                }
                                                                                else recitem.data = null;
                                                                                break;
                                                                            }
                                                                        case "OctetStringT":
                                                                            {
                                                                                recitem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                                                                                simpledatatype = make_DatatypeFromNode(childnode, "OctetStringT", position,true);
                                                                                if (simpledatatype != null)
                                                                                {
                                                                                    recitem.data = simpledatatype.data;
                                                                                }
                                                                                else recitem.data = null;
                                                                                break;
                                                                            }
                                                                        case "TimeT":
                                                                            {
                                                                                recitem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMET;
                                                                                simpledatatype = make_DatatypeFromNode(childnode, "TimeT", position,true);
                                                                                if (simpledatatype != null)
                                                                                {
                                                                                    recitem.data = simpledatatype.data;
                                                                                }
                                                                                else recitem.data = null;
                                                                                break;
                                                                            }
                                                                        case "TimeSpanT":
                                                                            {
                                                                                recitem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT;
                                                                                simpledatatype = make_DatatypeFromNode(childnode, "TimeSpanT", position,true);
                                                                                if (simpledatatype != null)
                                                                                {
                                                                                    recitem.data = simpledatatype.data;
                                                                                }
                                                                                else recitem.data = null;
                                                                                break;
                                                                            }
                                                                    }
                                                                }
                                                                // A DatatypeRef inside a record item only needs the
                                                                // datatypeId attribute to be present, even if it is
                                                                // empty.
                                                                if (childnode.Name == "DatatypeRef" && childnode.Attributes["datatypeId"] != null)
                                                                {
                                                                    recitem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_REF;
                                                                    recitem.data = new DatatypeRef_t();
                                                                    ((DatatypeRef_t)recitem.data).datatypeId = childnode.Attributes["datatypeId"].Value;
                                                                }
                                                            }


                                                            // An item is kept only if it has both data and a
                                                            // Name; otherwise the report gives its 1-based child
                                                            // position. Example: if the third child of the
                                                            // record fails, the report says 3.
                                                            if (recitem.data != null && recitem.name != null)
                                                            {
                                                                ((RecordT_t)new_datatype.data).record_items.Add(recitem);
                                                            }
                                                            else _opening_reports.Add("The datatype in position:" + position + ",can not read the:" + (j + 1) + ", recorditem because the missing attributes or elements.");
                                                        }
                                                    }
                                                }
                                                else if (datatypenode.ChildNodes[j].NodeType == XmlNodeType.Comment)
                                                {
                                                    new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                                }
                                            }
                                            // Example: a RecordT whose only item lacks a Name
                                            // yields a report for that item and null for the
                                            // datatype.
                                            if (((RecordT_t)new_datatype.data).record_items.Count > 0)
                                            {
                                                return new_datatype;
                                            }
                                            else return null;
                                        }
                                        else return null;
                                    }
                                    else return null;
                                }
                                else return null;
                            }
                        #endregion RecordT

                        #region ProcessDataInUnionT
                        // Process data union types hold no settings here, so only comments are
                        // read.
                        case "ProcessDataInUnionT":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAIN;
                                new_datatype.data = new ProcessDataInOutUnion_t();
                                if (datatypenode.HasChildNodes)
                                {
                                    for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                    {
                                        if (datatypenode.ChildNodes[j].NodeType == XmlNodeType.Comment) new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                    }
                                }
                                break;
                            }
                        #endregion ProcessDataInUnionT

                        #region ProcessDataOutUnionT
                        case "ProcessDataOutUnionT":
                            {
                                new_datatype.e_data_type = E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAOUT;
                                new_datatype.data = new ProcessDataInOutUnion_t();
                                if (datatypenode.HasChildNodes)
                                {
                                    for (int j = 0; j < datatypenode.ChildNodes.Count; j++)
                                    {
                                        if (datatypenode.ChildNodes[j].NodeType == XmlNodeType.Comment) new_datatype.userComment = ((XmlComment)datatypenode.ChildNodes[j]).Value;
                                    }
                                }
                                break;
                            }
                        #endregion ProcessDataOutUnionT

                        #region Defaul state
                        // Unknown xsi:type values return null, and the report is written only in
                        // the DatatypeCollection context.
                        default:
                            {
                                if(type == "DatatypeCollection"){
                                    _opening_reports.Add("The :" + position + " element in datatype collection is ignored because this xsi:type does not " +
                                        "exists in IODD.You can define it in the Editor/DeviceFunction/DatatypeCollection tab.");
                                }
                                return null;
                            }
                            #endregion Default state
                    }//End of xsi:type swtich

                    // Reached by every case that breaks. ArrayT and RecordT return from inside
                    // their own case.
                    return new_datatype;
                }
            }
            else
            {
                // Without xsi:type nothing can be built. As with an unknown type, the report
                // appears only for DatatypeCollection entries.
                if (type == "DatatypeCollection")
                {
                    _opening_reports.Add("The :"+position+" element in datatype collection is ignored because missing the xsi:type attribute.You can define it in the Editor/DeviceFunction/DatatypeCollection tab.");
                }
                return null;
            }
        }

        /// <summary>
        /// Create single value for particular datatype.
        /// </summary>
        /// <param name="datatypenode"> XmlNode which must be read.</param>
        /// <param name="type"> Type of the datatype, single value must belongs to.</param>
        /// <returns></returns>
        private SingleValue_t make_SingleValue(XmlNode datatypenode, E_DATA_TYPE_t type)
        {
            // A non-empty value attribute is required. The value is validated against the datatype
            // kind but stored as a string, and only BooleanT normalises it.
            if (datatypenode.Attributes["value"] != null && datatypenode.Attributes["value"].Value != "")
            {
                SingleValue_t singlevalue = new SingleValue_t();
                switch (type)
                {
                    #region SingleValue for BooleanT
                    case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                        {
                            // 0 and false become false, and 1 and true become true. Other
                            // spellings, such as True or yes, reject the value.
                            if (datatypenode.Attributes["value"].Value == "0" || datatypenode.Attributes["value"].Value == "false")
                            {
                                singlevalue.value = "false";
                            }
                            else if (datatypenode.Attributes["value"].Value == "1" || datatypenode.Attributes["value"].Value == "true")
                            {
                                singlevalue.value = "true";
                            }
                            else
                            {
                                return null;
                            }
                            // A Name child with a non-empty textId sets Name. An unknown id throws
                            // and ends the read.
                            if (datatypenode.HasChildNodes)
                            {
                                for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                {
                                    if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "Name" && datatypenode.ChildNodes[i].Attributes["textId"] != null && datatypenode.ChildNodes[i].Attributes["textId"].Value != "")
                                    {
                                        singlevalue.Name = search_Name_in_TextCollection(datatypenode.ChildNodes[i].Attributes["textId"].Value);
                                    }
                                }
                            }
                            return singlevalue;
                        }
                    #endregion SingleValue for BooleanT

                    #region SingleValue for UIntegerT
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        {
                            uint temp_int;
                            // uint.TryParse accepts 0 to 4294967295, so -1 fails. The stored
                            // string is the original attribute text.
                            if (uint.TryParse(datatypenode.Attributes["value"].Value, out temp_int)) { singlevalue.value = datatypenode.Attributes["value"].Value; }
                            else { return null; }

                            if (datatypenode.HasChildNodes)
                            {
                                for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                {
                                    if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "Name" && datatypenode.ChildNodes[i].Attributes["textId"] != null && datatypenode.ChildNodes[i].Attributes["textId"].Value != "")
                                    {
                                        singlevalue.Name = search_Name_in_TextCollection(datatypenode.ChildNodes[i].Attributes["textId"].Value);
                                    }
                                }
                            }
                            return singlevalue;
                        }
                    #endregion SingleValue for UIntegerT

                    #region SingleValue for IntegerT
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        {
                            int temp_int;
                            // int.TryParse accepts -2147483648 to 2147483647. A larger value fails
                            // and rejects the single value.
                            if (int.TryParse(datatypenode.Attributes["value"].Value, out temp_int)) { singlevalue.value = datatypenode.Attributes["value"].Value; }
                            else
                            {
                                return null;
                            }
                            if (datatypenode.HasChildNodes)
                            {
                                for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                {
                                    if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "Name" && datatypenode.ChildNodes[i].Attributes["textId"] != null && datatypenode.ChildNodes[i].Attributes["textId"].Value != "")
                                    {
                                        singlevalue.Name = search_Name_in_TextCollection(datatypenode.ChildNodes[i].Attributes["textId"].Value);
                                    }
                                }
                            }
                            return singlevalue;
                        }
                    #endregion SingleValue for IntegerT

                    #region SingleValue for Float32T
                    case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                        {
                            float temp_int;
                            // float.TryParse uses the current culture, so whether 1.5 or 1,5 is
                            // accepted depends on the machine's number settings.
                            if (float.TryParse(datatypenode.Attributes["value"].Value, out temp_int)) { singlevalue.value = datatypenode.Attributes["value"].Value; }
                            else { return null; }

                            if (datatypenode.HasChildNodes)
                            {
                                for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                {
                                    if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "Name" && datatypenode.ChildNodes[i].Attributes["textId"] != null && datatypenode.ChildNodes[i].Attributes["textId"].Value != "")
                                    {
                                        singlevalue.Name = search_Name_in_TextCollection(datatypenode.ChildNodes[i].Attributes["textId"].Value);
                                    }
                                }
                            }
                            return singlevalue;
                        }
                    #endregion SingleValue for Float32T

                    #region Defaul state
                    // Other kinds, such as StringT, produce no single value.
                    default:
                        {
                            return null;
                        }
                        #endregion Defaul state
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Make value range for particular datatype.
        /// </summary>
        /// <param name="valuerangenode"> XmlNode, which must be read.</param>
        /// <param name="type"> Datatye type.</param>
        /// <returns></returns>
        private ValueRange_t make_ValueRange(XmlNode valuerangenode, E_DATA_TYPE_t type)
        {
            // lowerValue and upperValue must both be present and non-empty, then parse with the
            // TryParse of the datatype kind. Example for UIntegerT: 0 and 100 pass, while an
            // upperValue of -5 fails because uint.TryParse rejects it.
            if (valuerangenode.Attributes["lowerValue"] != null && valuerangenode.Attributes["lowerValue"].Value != "" &&
                valuerangenode.Attributes["upperValue"] != null && valuerangenode.Attributes["upperValue"].Value != "")
            {
                ValueRange_t valuerange = new ValueRange_t();
                // BooleanT and the other kinds have no range case and return null.
                switch (type)
                {
                    #region ValueRange for UIntegerT
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        {
                            uint temp_int;
                            if (uint.TryParse(valuerangenode.Attributes["lowerValue"].Value, out temp_int) &&
                                uint.TryParse(valuerangenode.Attributes["upperValue"].Value, out temp_int))
                            {
                                valuerange.lower_value = valuerangenode.Attributes["lowerValue"].Value;
                                valuerange.Upper_Value = valuerangenode.Attributes["upperValue"].Value;

                                if (valuerangenode.HasChildNodes)
                                {
                                    for (int i = 0; i < valuerangenode.ChildNodes.Count; i++)
                                    {
                                        if (valuerangenode.ChildNodes[i].NodeType != XmlNodeType.Comment && valuerangenode.ChildNodes[i].Name == "Name" && valuerangenode.ChildNodes[i].Attributes["textId"] != null && valuerangenode.ChildNodes[i].Attributes["textId"].Value != "")
                                        {
                                            // A Name child gives the range a display text; an
                                            // unknown textId throws.
                                            valuerange.Name = search_Name_in_TextCollection(valuerangenode.ChildNodes[i].Attributes["textId"].Value);
                                        }
                                    }
                                }
                                return valuerange;
                            }
                            else
                            {
                                return null;
                            }
                        }
                    #endregion ValueRange for UIntegerT

                    #region ValueRange for IntegerT
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        {
                            int temp_int;
                            if (int.TryParse(valuerangenode.Attributes["lowerValue"].Value, out temp_int) &&
                                int.TryParse(valuerangenode.Attributes["upperValue"].Value, out temp_int))
                            {
                                valuerange.lower_value = valuerangenode.Attributes["lowerValue"].Value;
                                valuerange.Upper_Value = valuerangenode.Attributes["upperValue"].Value;

                                if (valuerangenode.HasChildNodes)
                                {
                                    for (int i = 0; i < valuerangenode.ChildNodes.Count; i++)
                                    {
                                        if (valuerangenode.ChildNodes[i].NodeType != XmlNodeType.Comment && valuerangenode.ChildNodes[i].Name == "Name" && valuerangenode.ChildNodes[i].Attributes["textId"] != null && valuerangenode.ChildNodes[i].Attributes["textId"].Value != "")
                                        {
                                            valuerange.Name = search_Name_in_TextCollection(valuerangenode.ChildNodes[i].Attributes["textId"].Value);
                                        }
                                    }
                                }
                                return valuerange;
                            }
                            else { return null; }
                        }
                    #endregion ValueRange for IntegerT

                    #region ValueRange for Float32T
                    case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                        {
                            float temp_int;
                            // Float bounds follow the same culture-dependent parsing as float
                            // single values.
                            if (float.TryParse(valuerangenode.Attributes["lowerValue"].Value, out temp_int) &&
                                float.TryParse(valuerangenode.Attributes["upperValue"].Value, out temp_int))
                            {
                                valuerange.lower_value = valuerangenode.Attributes["lowerValue"].Value;
                                valuerange.Upper_Value = valuerangenode.Attributes["upperValue"].Value;

                                if (valuerangenode.HasChildNodes)
                                {
                                    for (int i = 0; i < valuerangenode.ChildNodes.Count; i++)
                                    {
                                        if (valuerangenode.ChildNodes[i].NodeType != XmlNodeType.Comment && valuerangenode.ChildNodes[i].Name == "Name" && valuerangenode.ChildNodes[i].Attributes["textId"] != null && valuerangenode.ChildNodes[i].Attributes["textId"].Value != "")
                                        {
                                            valuerange.Name = search_Name_in_TextCollection(valuerangenode.ChildNodes[i].Attributes["textId"].Value);
                                        }
                                    }
                                }
                                return valuerange;
                            }
                            else { return null; }
                        }
                    #endregion ValueRange for Float32T

                    #region Default state
                    default:
                        {
                            return null;
                        }
                        #endregion Default state
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Make StdVariable from a xml node.
        /// </summary>
        /// <param name="xNode">XmlNode which contains the StdVariable.. </param>
        /// <returns></returns>
        private StdVariableRef_t make_StdVariable(XmlNode stdVariableNode)
        {
            // Returns null, with no report, when the id is missing, empty or not in _stdvariables.
            if (stdVariableNode.Attributes["id"] != null && stdVariableNode.Attributes["id"].Value != "")
            {
                if (_stdvariables.Contains(stdVariableNode.Attributes["id"].Value))
                {
                    // e_datatype is chosen from the id alone. V_DirectParameters_1,
                    // V_DirectParameters_2 and V_DeviceAccessLocks are records; V_DeviceStatus,
                    // V_ErrorCount, V_OffsetTime and V_SystemCommand are unsigned integers;
                    // V_DetailedDeviceStatus is an octet string; every other id is a string.
                    // Example: V_SerialNumber becomes StringT.
                    StdVariableRef_t new_std_var = new StdVariableRef_t();

                    #region E_DataType
                    //Determining E_DATATYPE
                    if (stdVariableNode.Attributes["id"].Value == "V_DirectParameters_1" ||
                        stdVariableNode.Attributes["id"].Value == "V_DirectParameters_2" ||
                        stdVariableNode.Attributes["id"].Value == "V_DeviceAccessLocks")
                    {
                        new_std_var.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_RECORDT;
                    }
                    else if (stdVariableNode.Attributes["id"].Value == "V_DeviceStatus" ||
                             stdVariableNode.Attributes["id"].Value == "V_ErrorCount" ||
                             stdVariableNode.Attributes["id"].Value == "V_OffsetTime" ||
                             stdVariableNode.Attributes["id"].Value == "V_SystemCommand")
                    {
                        new_std_var.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                    }
                    else if (stdVariableNode.Attributes["id"].Value == "V_DetailedDeviceStatus")
                    {
                        new_std_var.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                    }
                    else
                    {
                        new_std_var.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                    }
                    #endregion E_DataType

                    new_std_var.id = stdVariableNode.Attributes["id"].Value;
                    if (stdVariableNode.Attributes["defaultValue"] != null && stdVariableNode.Attributes["defaultValue"].Value != "")
                    {
                        new_std_var.defaultvalue = stdVariableNode.Attributes["defaultValue"].Value;
                    }
                    uint temp_int;
                    // fixedLengthRestriction is kept only if it parses as an unsigned integer.
                    if (stdVariableNode.Attributes["fixedLengthRestriction"] != null && stdVariableNode.Attributes["fixedLengthRestriction"].Value != "" && uint.TryParse(stdVariableNode.Attributes["fixedLengthRestriction"].Value, out temp_int)) 
                    {
                        new_std_var.fixed_lenght_restriction = stdVariableNode.Attributes["fixedLengthRestriction"].Value;
                    }
                    if (stdVariableNode.Attributes["excludedFromDataStorage"] != null && stdVariableNode.Attributes["excludedFromDataStorage"].Value != "" &&
                            checkIsBoolean(stdVariableNode.Attributes["excludedFromDataStorage"].Value))
                    {
                        new_std_var.excludedfromdatastorage = stdVariableNode.Attributes["excludedFromDataStorage"].Value;
                    }
                    if (stdVariableNode.ChildNodes != null)
                    {
                        foreach (XmlNode childnode in stdVariableNode.ChildNodes)
                        {
                            // A StdSingleValueRef keeps only its value string, with no type check.
                            if (childnode.Name == "StdSingleValueRef" && childnode.Attributes["value"] != null && childnode.Attributes["value"].Value != "")
                            {
                                StdSingleValueRef_t new_singlevalue = new StdSingleValueRef_t();
                                new_singlevalue.value = childnode.Attributes["value"].Value;
                                new_std_var.stdsinglevalueref.Add(new_singlevalue);
                            }
                            if (childnode.Name == "SingleValue" && childnode.Attributes["value"] != null && childnode.Attributes["value"].Value != "")
                            {
                                SingleValue_t new_singlevalue = new SingleValue_t();
                                // The result replaces the instance created just before.
                                // SingleValue and ValueRange children are always validated as
                                // unsigned integers, whatever e_datatype holds, and invalid ones
                                // are dropped silently.
                                new_singlevalue = make_SingleValue(childnode, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);

                                if (new_singlevalue != null) new_std_var.singlevalues.Add(new_singlevalue);
                            }
                            if (childnode.Name == "ValueRange")
                            {
                                ValueRange_t new_valuerange = new ValueRange_t();
                                new_valuerange = make_ValueRange(childnode, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);

                                if(new_valuerange != null) new_std_var.valueranges.Add(new_valuerange);
                            }
                            // A StdRecordItemRef needs a subindex. Its nested value references,
                            // single values and ranges follow the same rules as at variable level.
                            if (childnode.Name == "StdRecordItemRef" && childnode.Attributes["subindex"] != null && childnode.Attributes["subindex"].Value != "")
                            {
                                StdRecordItemRef_t new_std_recordref = new StdRecordItemRef_t();
                                new_std_recordref.subindex = childnode.Attributes["subindex"].Value;

                                if (childnode.Attributes["defaultValue"] != null && childnode.Attributes["defaultValue"].Value != "")
                                {
                                    new_std_recordref.defaultvalue = childnode.Attributes["defaultValue"].Value;
                                }

                                if (childnode.ChildNodes != null)
                                {
                                    foreach (XmlNode subnode in childnode.ChildNodes)
                                    {
                                        if (subnode.Name == "StdSingleValueRef" && subnode.Attributes["value"] != null && subnode.Attributes["value"].Value != "")
                                        {
                                            StdSingleValueRef_t new_singlevalue = new StdSingleValueRef_t();
                                            new_singlevalue.value = subnode.Attributes["value"].Value;
                                            new_std_recordref.stdsinglevaluerefs.Add(new_singlevalue);
                                        }
                                        if (subnode.Name == "SingleValue")
                                        {
                                            SingleValue_t new_singlevalue = new SingleValue_t();
                                            new_singlevalue = make_SingleValue(subnode, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);

                                            if (new_singlevalue != null) new_std_recordref.singlevalues.Add(new_singlevalue);
                                        }
                                        if (subnode.Name == "ValueRange")
                                        {
                                            ValueRange_t new_valuerange = new ValueRange_t();
                                            new_valuerange = make_ValueRange(subnode, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);

                                            if (new_valuerange != null) new_std_recordref.valueranges.Add(new_valuerange);
                                        }
                                    }
                                }
                                // Each record item reference is added in document order, even when
                                // it has no nested values.
                                new_std_var.stdrecorditemrefs.Add(new_std_recordref);
                            }
                        }
                    }
                    return new_std_var;
                }
                else return null;
            }
            else return null;
        }

        /// <summary>
        /// Make StdVariable from a xml node.
        /// </summary>
        /// <param name="xNode">XmlNode which contains the StdVariable. </param>
        /// <returns></returns>
        private StdVariableRef_t make_StdVariable_v10(XmlNode stdVariableNode)
        {
            if (stdVariableNode.Attributes["id"] != null && stdVariableNode.Attributes["id"].Value != "")
            {
                /*Variable V_ProcessDataIn and V_ProcessDataOut were changed in the 1.1 version. The _id available from the stdvariables will contains the values
                 * V_ProcessDataInput and V_ProcessDataOutput, due this, there is if statement which check the attribute, if it is V_ProcessDataIn / V_ProcessDataOut
                 * it change the variables with the new ones V_ProcessDataInput / V_PrcessDataOutput.*/
                if (_stdvariables.Contains(stdVariableNode.Attributes["id"].Value))
                {
                    // The type mapping for revision 1.0 is narrower. Only the two direct parameter
                    // pages are records and only V_ErrorCount is an unsigned integer; everything
                    // else, including V_DeviceStatus, becomes StringT.
                    StdVariableRef_t new_std_var = new StdVariableRef_t();

                    #region E_DataType
                    //Determining E_DATATYPE
                    if (stdVariableNode.Attributes["id"].Value == "V_DirectParameters_1" ||
                        stdVariableNode.Attributes["id"].Value == "V_DirectParameters_2")
                    {
                        new_std_var.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_RECORDT;
                    }
                    else if (stdVariableNode.Attributes["id"].Value == "V_ErrorCount")
                    {
                        new_std_var.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                    }
                    else
                    {
                        new_std_var.e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                    }
                    #endregion E_DataType

                    new_std_var.id = stdVariableNode.Attributes["id"].Value;
                    // Renames the revision 1.0 ids to their 1.1 forms: V_ProcessDataIn to
                    // V_ProcessDataInput, V_ProcessDataOut to V_ProcessDataOutput, and
                    // V_ApplicationSpecificName to V_ApplicationSpecificTag. The type was chosen
                    // before renaming, and all three fall into the string case either way.
                    if (new_std_var.id == "V_ProcessDataIn") new_std_var.id = "V_ProcessDataInput";
                    else if (new_std_var.id == "V_ProcessDataOut") new_std_var.id = "V_ProcessDataOutput";
                    else if (new_std_var.id == "V_ApplicationSpecificName") new_std_var.id = "V_ApplicationSpecificTag";

                    if (stdVariableNode.Attributes["defaultValue"] != null && stdVariableNode.Attributes["defaultValue"].Value != "")
                    {
                        new_std_var.defaultvalue = stdVariableNode.Attributes["defaultValue"].Value;
                    }
                    uint temp_int;
                    if (stdVariableNode.Attributes["fixedLengthRestriction"] != null && stdVariableNode.Attributes["fixedLengthRestriction"].Value != "" && uint.TryParse(stdVariableNode.Attributes["fixedLengthRestriction"].Value, out temp_int))
                    {
                        new_std_var.fixed_lenght_restriction = stdVariableNode.Attributes["fixedLengthRestriction"].Value;
                    }
                    if (stdVariableNode.Attributes["excludedFromDataStorage"] != null && stdVariableNode.Attributes["excludedFromDataStorage"].Value != "" &&
                            checkIsBoolean(stdVariableNode.Attributes["excludedFromDataStorage"].Value))
                    {
                        new_std_var.excludedfromdatastorage = stdVariableNode.Attributes["excludedFromDataStorage"].Value;
                    }
                    if (stdVariableNode.ChildNodes != null)
                    {
                        foreach (XmlNode childnode in stdVariableNode.ChildNodes)
                        {
                            // Child handling matches make_StdVariable, including the
                            // unsigned-integer validation of single values and ranges.
                            if (childnode.Name == "StdSingleValueRef" && childnode.Attributes["value"] != null && childnode.Attributes["value"].Value != "")
                            {
                                StdSingleValueRef_t new_singlevalue = new StdSingleValueRef_t();
                                new_singlevalue.value = childnode.Attributes["value"].Value;
                                new_std_var.stdsinglevalueref.Add(new_singlevalue);
                            }
                            if (childnode.Name == "SingleValue" && childnode.Attributes["value"] != null && childnode.Attributes["value"].Value != "")
                            {
                                SingleValue_t new_singlevalue = new SingleValue_t();
                                new_singlevalue = make_SingleValue(childnode, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);

                                if (new_singlevalue != null) new_std_var.singlevalues.Add(new_singlevalue);
                            }
                            if (childnode.Name == "ValueRange")
                            {
                                ValueRange_t new_valuerange = new ValueRange_t();
                                new_valuerange = make_ValueRange(childnode, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);

                                if (new_valuerange != null) new_std_var.valueranges.Add(new_valuerange);
                            }
                            if (childnode.Name == "StdRecordItemRef" && childnode.Attributes["subindex"] != null && childnode.Attributes["subindex"].Value != "")
                            {
                                StdRecordItemRef_t new_std_recordref = new StdRecordItemRef_t();
                                new_std_recordref.subindex = childnode.Attributes["subindex"].Value;

                                if (childnode.Attributes["defaultValue"] != null && childnode.Attributes["defaultValue"].Value != "")
                                {
                                    new_std_recordref.defaultvalue = childnode.Attributes["defaultValue"].Value;
                                }

                                if (childnode.ChildNodes != null)
                                {
                                    foreach (XmlNode subnode in childnode.ChildNodes)
                                    {
                                        if (subnode.Name == "StdSingleValueRef" && subnode.Attributes["value"] != null && subnode.Attributes["value"].Value != "")
                                        {
                                            StdSingleValueRef_t new_singlevalue = new StdSingleValueRef_t();
                                            new_singlevalue.value = subnode.Attributes["value"].Value;
                                            new_std_recordref.stdsinglevaluerefs.Add(new_singlevalue);
                                        }
                                        if (subnode.Name == "SingleValue")
                                        {
                                            SingleValue_t new_singlevalue = new SingleValue_t();
                                            new_singlevalue = make_SingleValue(subnode, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);

                                            if (new_singlevalue != null) new_std_recordref.singlevalues.Add(new_singlevalue);
                                        }
                                        if (subnode.Name == "ValueRange")
                                        {
                                            ValueRange_t new_valuerange = new ValueRange_t();
                                            new_valuerange = make_ValueRange(subnode, E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);

                                            if (new_valuerange != null) new_std_recordref.valueranges.Add(new_valuerange);
                                        }
                                    }
                                }
                                new_std_var.stdrecorditemrefs.Add(new_std_recordref);
                            }
                        }
                    }
                    return new_std_var;
                }
                else return null;
            }
            else return null;
        }

        /// <summary>
        /// Make the variable from the XmlNode.
        /// </summary>
        /// <param name="variableNode"> XmlNode, which must be read</param>
        /// <returns>Variable_t or null</returns>
        private Variable_t_v11 make_Variable(XmlNode variableNode)
        {
            // A Variable needs a non-empty id, accessRights of exactly ro, rw or wo, and a
            // non-empty index. Otherwise null is returned and the caller writes the report.
            if (variableNode.Attributes["id"] != null && variableNode.Attributes["id"].Value != "" && variableNode.Attributes["accessRights"] != null && (variableNode.Attributes["accessRights"].Value == "ro" || variableNode.Attributes["accessRights"].Value == "rw" || variableNode.Attributes["accessRights"].Value == "wo") && variableNode.Attributes["index"] != null && variableNode.Attributes["index"].Value != "")
            {
                Variable_t_v11 new_variable = new Variable_t_v11();
                // data starts as an empty Datatype_t so a DatatypeRef child can fill its members
                // in place. A Datatype child replaces it entirely.
                new_variable.data = new Datatype_t();
                // ro gives read only, wo gives write only, and rw, the remaining case, gives read
                // and write.
                if (variableNode.Attributes["accessRights"].Value == "ro")
                {
                    new_variable.accesright.read = true;
                    new_variable.accesright.write = false;
                }
                else if (variableNode.Attributes["accessRights"].Value == "wo")
                {
                    new_variable.accesright.read = false;
                    new_variable.accesright.write = true;
                }
                else
                {
                    new_variable.accesright.read = true;
                    new_variable.accesright.write = true;
                }
                new_variable.id = variableNode.Attributes["id"].Value;
                // index is stored as text without numeric checks.
                new_variable.index = variableNode.Attributes["index"].Value;
                if (variableNode.Attributes["defaultValue"] != null && variableNode.Attributes["defaultValue"].Value != "") new_variable.defaultvalue = variableNode.Attributes["defaultValue"].Value;
                // dynamic, modifiesOtherVariables and excludedFromDataStorage are kept only when
                // exactly true or false. Other values are dropped silently.
                if (variableNode.Attributes["dynamic"] != null && checkIsBoolean(variableNode.Attributes["dynamic"].Value)) new_variable.dynamic = variableNode.Attributes["dynamic"].Value;
                if (variableNode.Attributes["modifiesOtherVariables"] != null && checkIsBoolean(variableNode.Attributes["modifiesOtherVariables"].Value)) new_variable.modifiesothervariables = variableNode.Attributes["modifiesOtherVariables"].Value;
                if (variableNode.Attributes["excludedFromDataStorage"] != null && checkIsBoolean(variableNode.Attributes["excludedFromDataStorage"].Value)) new_variable.excludedfromdatastorage = variableNode.Attributes["excludedFromDataStorage"].Value;

                if (variableNode.ChildNodes != null)
                {
                    // pos is the 1-based index among all children, comments included. It is passed
                    // to make_DatatypeFromNode, where in this context it appears only in RecordT
                    // item reports.
                    int pos = 1;
                    foreach (XmlNode childnode in variableNode.ChildNodes)
                    {

                        if (childnode.Name == "Datatype" && childnode.NodeType != XmlNodeType.Comment)
                        {
                            // Called with type variable and recursive false, so no id is read and
                            // no DatatypeCollection reports are written. A rejected datatype
                            // rejects the whole variable.
                            Datatype_t _datatype = make_DatatypeFromNode(childnode, "variable",pos,false);

                            if (_datatype != null) new_variable.data = _datatype; else return null;
                        }
                        if (childnode.Name == "DatatypeRef")
                        {
                            // An empty or missing datatypeId rejects the variable.
                            if (childnode.Attributes["datatypeId"] != null && childnode.Attributes["datatypeId"].Value != "")
                            {
                                new_variable.data.data = new DatatypeRef_t();
                                new_variable.data.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_REF;
                                ((DatatypeRef_t)new_variable.data.data).datatypeId = childnode.Attributes["datatypeId"].Value;
                            }
                            else return null;
                        }
                        // Name and Description textIds must resolve, or the read aborts.
                        if (childnode.Name == "Name" && childnode.Attributes["textId"] != null) new_variable.name = search_Name_in_TextCollection(childnode.Attributes["textId"].Value);
                        if (childnode.Name == "Description" && childnode.Attributes["textId"] != null) new_variable.description = search_Name_in_TextCollection(childnode.Attributes["textId"].Value);
                        if (childnode.Name == "RecordItemInfo")
                        {
                            // A RecordItemInfo without a subindex is dropped silently.
                            RecordItemInfo_t recorditem_info = make_RecordItemInfo(childnode);
                            if (recorditem_info != null) new_variable.varrecorditeminfo.items.Add(recorditem_info);
                        }
                        if (childnode.NodeType == XmlNodeType.Comment)
                        {
                            // The last comment inside the Variable becomes its userComment.
                            new_variable.userComment = ((XmlComment)childnode).Value;
                        }
                        pos++;
                    }
                    // Returns the variable only when a Name was resolved. The caller turns null
                    // into a position report.
                    if (new_variable.data != null && new_variable.name != null)
                    {
                        return new_variable;
                    }
                    else return null;
                }
                else return null;
            }
            else return null;
        }

        /// <summary>
        /// Create the DirectParameterOverlay from XmlNode. 
        /// </summary>
        /// <param name="dpo">XmlNode which contains the DirectParameterOverlay.</param>
        /// <returns>DirectParameterOverlay or Null</returns>
        private Direct_Parameter_Overlay make_DirectParameterOverlay(XmlNode dpo)
        {
            // Same rules as make_Variable, except that no index is required or read and comments
            // inside are not stored.
            if (dpo.Attributes["id"] != null && dpo.Attributes["id"].Value != "" && dpo.Attributes["accessRights"] != null &&
               (dpo.Attributes["accessRights"].Value == "ro" || dpo.Attributes["accessRights"].Value == "rw" || dpo.Attributes["accessRights"].Value == "wo"))
            {
                    Direct_Parameter_Overlay new_3dpo = new Direct_Parameter_Overlay();

                    if (dpo.Attributes["accessRights"].Value == "ro")
                    {
                        new_3dpo.accesrights.read = true;
                        new_3dpo.accesrights.write = false;
                    }
                    else if (dpo.Attributes["accessRights"].Value == "wo")
                    {
                        new_3dpo.accesrights.read = false;
                        new_3dpo.accesrights.write = true;
                    }
                    else
                    {
                        new_3dpo.accesrights.read = true;
                        new_3dpo.accesrights.write = true;
                    }

                    new_3dpo.id = dpo.Attributes["id"].Value;
                    if (dpo.Attributes["dynamic"] != null && checkIsBoolean(dpo.Attributes["dynamic"].Value)) new_3dpo.dynamic = dpo.Attributes["dynamic"].Value;
                    if (dpo.Attributes["modifiesOtherVariables"] != null && checkIsBoolean(dpo.Attributes["modifiesOtherVariables"].Value)) new_3dpo.modifiesothervariables = dpo.Attributes["modifiesOtherVariables"].Value;
                    if (dpo.Attributes["excludedFromDataStorage"] != null && checkIsBoolean(dpo.Attributes["excludedFromDataStorage"].Value)) new_3dpo.excludedfromdatastorage = dpo.Attributes["excludedFromDataStorage"].Value;
                    if (dpo.ChildNodes != null)
                    {
                        int pos = 1;
                        foreach (XmlNode childnode in dpo.ChildNodes)
                        {
                            if (childnode.Name == "Datatype")
                            {
                                // The datatype is built in the variable context, as for a
                                // Variable, so a rejection returns null for the whole overlay.
                                Datatype_t _datatype = make_DatatypeFromNode(childnode, "variable", pos,false);

                                if (_datatype != null) new_3dpo.data = _datatype; else return null;
                            }
                            if (childnode.Name == "DatatypeRef")
                            {
                                if (childnode.Attributes["datatypeId"] != null && childnode.Attributes["datatypeId"].Value != "")
                                {
                                    // A DatatypeRef fills the members of new_3dpo.data in place,
                                    // as make_Variable does with its preset Datatype_t.
                                    new_3dpo.data.data = new DatatypeRef_t();
                                    new_3dpo.data.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_REF;
                                    ((DatatypeRef_t)new_3dpo.data.data).datatypeId = childnode.Attributes["datatypeId"].Value;
                                }
                                else return null;
                            }
                            if (childnode.Name == "Name" && childnode.Attributes["textId"] != null)
                            {
                                new_3dpo.name = search_Name_in_TextCollection(childnode.Attributes["textId"].Value);
                            }
                            if (childnode.Name == "Description" && childnode.Attributes["textId"] != null)
                            {
                                new_3dpo.description = search_Name_in_TextCollection(childnode.Attributes["textId"].Value);
                            }
                            if (childnode.Name == "RecordItemInfo")
                            {
                                RecordItemInfo_t recorditem_info = make_RecordItemInfo(childnode);
                                if (recorditem_info != null) new_3dpo.recorditeminfo.items.Add(recorditem_info);
                            }
                            pos++;
                        }
                        // Returned only when data is set and a Name was resolved.
                        if (new_3dpo.data != null && new_3dpo.name != null)
                        {
                            return new_3dpo;
                        }
                        else return null;
                    }
                    else return null;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Create record item info.
        /// </summary>
        /// <param name="recorditeminfo_node">XmlNode which contains record item.</param>
        /// <returns>record item or NULL.</returns>
        private RecordItemInfo_t make_RecordItemInfo(XmlNode recorditeminfo_node)
        {
            // subindex must be non-empty but is not parsed. defaultValue is copied as is, and the
            // two flags are kept only when exactly true or false.
            if (recorditeminfo_node.Attributes["subindex"] != null && recorditeminfo_node.Attributes["subindex"].Value != "")
            {
                RecordItemInfo_t recordinfo = new RecordItemInfo_t();

                recordinfo.subindex = recorditeminfo_node.Attributes["subindex"].Value;
                if (recorditeminfo_node.Attributes["defaultValue"] != null && recorditeminfo_node.Attributes["defaultValue"].Value != "") recordinfo.defaultValue = recorditeminfo_node.Attributes["defaultValue"].Value;
                if (recorditeminfo_node.Attributes["modifiesOtherVariables"] != null && checkIsBoolean(recorditeminfo_node.Attributes["modifiesOtherVariables"].Value)) recordinfo.modifiesOtherVariables = recorditeminfo_node.Attributes["modifiesOtherVariables"].Value;
                if (recorditeminfo_node.Attributes["excludedFromDataStorage"] != null && checkIsBoolean(recorditeminfo_node.Attributes["excludedFromDataStorage"].Value)) recordinfo.excludedFromDataStorage = recorditeminfo_node.Attributes["excludedFromDataStorage"].Value;

                return recordinfo;
            }
            else return null;
        }

        /// <summary>
        /// Create process data in/out from xmlnode.
        /// </summary>
        /// <param name="pd_inout_node">XmlNode which contains process data in/out.</param>
        /// <returns>process data in/out or NULL</returns>
        private Process_Data_inout_t make_ProcessDataInOut(XmlNode pd_inout_node)
        {
            uint dumbum;
            // id and an unsigned bitLength are required. Example: bitLength 16 passes, while -8 or
            // 16.0 fail and the caller reports that side as incorrect.
            if (pd_inout_node.Attributes["id"] != null && pd_inout_node.Attributes["id"].Value != "" && pd_inout_node.Attributes["bitLength"] != null && pd_inout_node.Attributes["bitLength"].Value != "" && uint.TryParse(pd_inout_node.Attributes["bitLength"].Value, out dumbum))
            {
                Process_Data_inout_t pd_inout = new Process_Data_inout_t();

                pd_inout.id = pd_inout_node.Attributes["id"].Value;
                pd_inout.bitLength = pd_inout_node.Attributes["bitLength"].Value;
                if (pd_inout_node.ChildNodes != null)
                {
                    foreach (XmlNode node in pd_inout_node.ChildNodes)
                    {
                        if (node.Name == "Datatype")
                        {
                            // Inline datatypes are built in the processdata context with position
                            // 1, so they get no id and no DatatypeCollection report. A rejected
                            // one rejects the whole side.
                            Datatype_t _datatype = make_DatatypeFromNode(node, "processdata", 1,false);
                            if (_datatype != null) pd_inout.datatype = _datatype; else return null;
                        }
                        if (node.Name == "DatatypeRef")
                        {
                            if (node.Attributes["datatypeId"] != null && node.Attributes["datatypeId"].Value != "")
                            {
                                // A DatatypeRef becomes a Datatype_t of kind E_DATA_TYPE_REF
                                // holding the datatypeId. The last Datatype or DatatypeRef child
                                // wins.
                                pd_inout.datatype = new Datatype_t();
                                pd_inout.datatype.data = new DatatypeRef_t();
                                pd_inout.datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_REF;
                                ((DatatypeRef_t)pd_inout.datatype.data).datatypeId = node.Attributes["datatypeId"].Value;
                            }
                            else return null;
                        }
                        if (node.Name == "Name" && node.Attributes["textId"] != null)
                        {
                            pd_inout.name = search_Name_in_TextCollection(node.Attributes["textId"].Value);
                        }
                    }
                    // Both a datatype and a resolved Name are required.
                    if (pd_inout.datatype != null && pd_inout.name != null) return pd_inout; else return null;
                }
                else return null;
            }
            else return null;
        }

        /// <summary>
        /// Create process data condition from xmlnode.
        /// </summary>
        /// <param name="node">Xmlnode which contains process data condition.</param>
        /// <returns>process data condition or NULL</returns>
        private Process_Data_condition_t make_Condition(XmlNode node)
        {
            uint dum;
            // variableId is required and value must parse as an unsigned integer. subindex is
            // optional and kept only if it also parses. Example: value 2 with subindex x gives a
            // condition with value 2 and no subindex.
            if (node.Attributes["variableId"] != null && node.Attributes["variableId"].Value != "" &&
                node.Attributes["value"] != null && node.Attributes["value"].Value != "" && uint.TryParse(node.Attributes["value"].Value, out dum))
            {
                Process_Data_condition_t pd_condition = new Process_Data_condition_t();

                pd_condition.variableid = node.Attributes["variableId"].Value;
                pd_condition.value = node.Attributes["value"].Value;
                if (node.Attributes["subindex"] != null && node.Attributes["subindex"].Value != "" && uint.TryParse(node.Attributes["subindex"].Value, out dum)) pd_condition.subindex = node.Attributes["subindex"].Value;
                return pd_condition;
            }
            else return null;
        }
        #endregion Help functions

        /// <summary>
        /// Read the IODD version
        /// </summary>
        /// <returns></returns>
        private void Read_IODD_VERSION()
        {
            // Uses the first ProfileRevision element anywhere in the document. The document is
            // expected to contain one.
            XmlNodeList xl_list = _xDoc.GetElementsByTagName("ProfileRevision");

            // Only the exact texts 1.0.1, 1.00 and 1.0 select revision 1.0. Any other text, for
            // example 1.1 or 1.0.0, is treated as 1.1.
            if (xl_list[0].InnerText == "1.0.1" || xl_list[0].InnerText == "1.00" || xl_list[0].InnerText == "1.0")
              _iodd_version = IODD_VERSION_t.IODD_VERSION_10;
            else _iodd_version = IODD_VERSION_t.IODD_VERSION_11;
        }

        /// <summary>
        /// Read all IODD.XML language files in one directory.
        /// </summary>
        private void ReadOtherLanguages()
        {
            XmlNode root = _xDoc.DocumentElement;

            //In this node are stored the languages, which has been look up the main language (the shortcut of lang attribute)
            XmlNodeList list = _xDoc.GetElementsByTagName("Language");

            // Both lists are recreated here and appended to in step, keeping index i of _languages
            // paired with index i of _added_languages.
            _languages = new List<string>();
            _added_languages = new List<ExternalTextCollection_t>();


            #region Language in main IODD. We have to check, if there is added language.
            if (list.Count != 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    // Each Language element in the main document must carry xml:lang, and its code
                    // and text table are appended together. PrimaryLanguage has a different tag
                    // name, so GetElementsByTagName does not return it.
                    _languages.Add(list[i].Attributes["xml:lang"].Value);
                    _added_languages.Add(MakeLanguage(list[i]));
                }
            }
            #endregion Language in main IODD. We have to check, if there is added language.

            #region Language outside of main IODD. We have to read all files in directory.

            // LanguageHelper receives the directory and the IODD file name. Its
            // ReadAllLanguagesInDirectory returns text tables for the other language files, or
            // null.
            LanguageHelper newlang = new LanguageHelper(_IODD_FileDirectory_path, fileName);

            List<ExternalTextCollection_t> temp_added_lang = newlang.ReadAllLanguagesInDirectory();

            if (temp_added_lang != null)
            {

                // Pairs temp_added_lang[i] with newlang.AddedLanguages[i], so the helper's two
                // lists must line up by index and AddedLanguages must have at least as many
                // entries.
                for (int i = 0; i < temp_added_lang.Count; i++)
                {
                    _added_languages.Add(temp_added_lang[i]);
                    _languages.Add(newlang.AddedLanguages[i]);
                }
            }
            #endregion Language outside of main IODD.We have to read all files in directory.
        }

        /// <summary>
        /// Read the device name from the file.The device name was saved in form: TI_VendornameNAME_TI_Productname
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <returns></returns>
        private string ReadDeviceName(string fileName)
        {
            //the filename has changed to NAME_TI_Productname
            StringBuilder sb = new StringBuilder();
            // Keeps the characters between the first and second hyphen of the file name. The first
            // hyphen switches writing on and is itself appended, the second switches it off, and
            // the final Replace removes the appended hyphen. Example: "A-Sensor-X.xml" gives
            // "Sensor", "A-B.xml" gives "B.xml", and a name without hyphens gives an empty string.
            bool write = false;
            bool firstOccur = true;
            for (int i = 0; i < fileName.Length; i++)
            {
                if (fileName[i] == '-' & firstOccur) { write = true; firstOccur = false; }
                else if (fileName[i] == '-' && !firstOccur) write = false;
                if (write) sb.Append(fileName[i]);
            }
            return sb.ToString().Replace("-", "");
        }

        /// <summary>
        /// Make the external_text_collection from the one 'Language' node.
        /// </summary>
        /// <param name="_languagenode"> Node, which contains the 'Language'</param>
        /// <returns>ExternalTextCollection_t</returns>
        private ExternalTextCollection_t MakeLanguage(XmlNode _languagenode)
        {
            // Builds one text table from a Language element, keeping only Text children whose id
            // and value are both present and non-empty. Other children are skipped without error,
            // unlike the primary-language reader, which throws.
            ExternalTextCollection_t _language = new ExternalTextCollection_t();
            for (int i = 0; i < _languagenode.ChildNodes.Count; i++)
            {
                if (_languagenode.ChildNodes[i].Name == "Text" && _languagenode.ChildNodes[i].Attributes["id"] != null && _languagenode.ChildNodes[i].Attributes["id"].Value != "" && _languagenode.ChildNodes[i].Attributes["value"] != null && _languagenode.ChildNodes[i].Attributes["value"].Value != "")
                {
                    External_Text_Collection_t _a_text = new External_Text_Collection_t(_languagenode.ChildNodes[i].Attributes["id"].Value, _languagenode.ChildNodes[i].Attributes["value"].Value);
                    _language.externaltexts.Add(_a_text);
                }
            }
            return _language;
        }

        /// <summary>
        /// Determining the operate mode by the readed process data
        /// </summary>
        /// <returns> The operate mode</returns>
        public OPERATE_MODE_t DeterminingOperateMode()
        {
            // Only the first ProcessData entry is considered, with tests in order: In only with
            // bitLength up to 8 gives mode 1; In only with 9..16 gives mode 2; Out only with 1..8
            // gives mode 3; Out only with 9..16 gives mode 4; In and Out both 1..8 gives mode 5;
            // everything else is interleaved.
            int bitlength;
            // A missing collection or an empty list is reported as interleaved.
            if (processdata_collection == null || processdata_collection.processdata == null || processdata_collection.processdata.Count == 0)
            {
                return OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_Interleaved;
            }
            //Operate mode 1 Only IN data. If there is only process data in in the processdatacollection and the lenght of processdatain is <9
            if (processdata_collection.processdata[0].processdatain != null && Convert.ToInt16(processdata_collection.processdata[0].processdatain.bitLength) < 9 && processdata_collection.processdata[0].processdataout == null)
            {
                // Example: In bitLength 8 with no Out gives mode 1. In 0 also lands here, because
                // this test has no lower bound.
                return OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_1;
            }
            //Operate mode 2 Only IN data
            else if (processdata_collection.processdata[0].processdatain != null && Convert.ToInt16(processdata_collection.processdata[0].processdatain.bitLength) > 8 && Convert.ToInt16(processdata_collection.processdata[0].processdatain.bitLength) < 17 && processdata_collection.processdata[0].processdataout == null)
            {
                // Example: In 16 with no Out gives mode 2, while In 17 falls through every test to
                // interleaved.
                return OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_2;
            }
            //Operate mode 3 Only OUT data.
            else if (processdata_collection.processdata[0].processdataout != null && Convert.ToInt16(processdata_collection.processdata[0].processdataout.bitLength) > 0 && Convert.ToInt16(processdata_collection.processdata[0].processdataout.bitLength) < 9 && processdata_collection.processdata[0].processdatain == null)
            {
                // Example: Out 4 with no In gives mode 3. Out 0 skips this test because of its
                // lower bound and ends as interleaved.
                return OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_3;
            }
            //Operate mode 4 Only OUT data
            else if (processdata_collection.processdata[0].processdataout != null && Convert.ToInt16(processdata_collection.processdata[0].processdataout.bitLength) > 8 && Convert.ToInt16(processdata_collection.processdata[0].processdataout.bitLength) < 17 && processdata_collection.processdata[0].processdatain == null)
            {
                return OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_4;
            }
            //Operate mode 5 Use the same 2 byte datatype to read PD content separately and PD content separately
            else if (
                processdata_collection.processdata[0].processdataout != null && processdata_collection.processdata[0].processdatain != null && int.TryParse(processdata_collection.processdata[0].processdatain.bitLength, out bitlength) && bitlength > 0 && bitlength < 9 && int.TryParse(processdata_collection.processdata[0].processdataout.bitLength, out bitlength) && bitlength > 0 && bitlength < 9)
            {
                // Example: In 8 with Out 8 gives mode 5, while In 8 with Out 16 is interleaved.
                // This test uses int.TryParse, so an unparsable bitLength simply fails it.
                return OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_5;
            }
            //Operate mode Interleaved
            else
            {
                return OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_Interleaved;
            }
        }

        /// <summary>
        /// Make the menuset
        /// </summary>
        /// <param name="_rolemenuset"> The node with the menuset</param>
        /// <returns></returns>
        private RoleMenuSet_t MakeMenuset(XmlNode _rolemenuset)
        {
            // Reads the four menu kinds of a role menu set. Each kind needs a non-empty menuId, a
            // repeated kind replaces the earlier one, and kinds absent from the element stay
            // unset.
            RoleMenuSet_t _menuset = new RoleMenuSet_t();
            for (int i = 0; i < _rolemenuset.ChildNodes.Count; i++)
            {
                if (_rolemenuset.ChildNodes[i].Name == "IdentificationMenu" && _rolemenuset.ChildNodes[i].Attributes["menuId"] != null && _rolemenuset.ChildNodes[i].Attributes["menuId"].Value != "")
                {
                    _menuset.IdentificationMenu = new MenuSet_t();
                    _menuset.IdentificationMenu.menuid = _rolemenuset.ChildNodes[i].Attributes["menuId"].Value;
                }
                if (_rolemenuset.ChildNodes[i].Name == "ParameterMenu" && _rolemenuset.ChildNodes[i].Attributes["menuId"] != null && _rolemenuset.ChildNodes[i].Attributes["menuId"].Value != "")
                {
                    _menuset.ParameterMenu = new MenuSet_t();
                    _menuset.ParameterMenu.menuid = _rolemenuset.ChildNodes[i].Attributes["menuId"].Value;
                }
                if (_rolemenuset.ChildNodes[i].Name == "ObservationMenu" && _rolemenuset.ChildNodes[i].Attributes["menuId"] != null && _rolemenuset.ChildNodes[i].Attributes["menuId"].Value != "")
                {
                    _menuset.ObservationMenu = new MenuSet_t();
                    _menuset.ObservationMenu.menuid = _rolemenuset.ChildNodes[i].Attributes["menuId"].Value;
                }
                if (_rolemenuset.ChildNodes[i].Name == "DiagnosisMenu" && _rolemenuset.ChildNodes[i].Attributes["menuId"] != null && _rolemenuset.ChildNodes[i].Attributes["menuId"].Value != "")
                {
                    _menuset.DiagnosisMenu = new MenuSet_t();
                    _menuset.DiagnosisMenu.menuid = _rolemenuset.ChildNodes[i].Attributes["menuId"].Value;
                }
            }
            return _menuset;
        }

        /// <summary>
        /// Try to read the vendor name from the vendor logo. If in the vendor logo does not have any vendorname, read it from the vendor name.
        /// </summary>
        /// <returns></returns>
        private bool VendorNameChange()
        {
            char[] split_file_name = null;
            string new_vendorname = null;// Vendor name (without the pictures)

            if (_vendor_logo != null)
            {
                split_file_name = device_identity.Vendor_Logo.ToCharArray();
                for (int i = 0; i < split_file_name.Length; i++)
                    if (split_file_name[i].ToString() != "-") new_vendorname += split_file_name[i];
                    else
                    {
                        _device_identity.Vendor_Name = new_vendorname;
                        return true;
                    }
            }
            return true;
        }

        /// <summary>
        /// Check the size of the picture.
        /// </summary>
        /// <param name="pichturePath"> Path of the pictures.</param>
        /// <param name="type"> The size must be equal with this value.</param>
        /// <returns></returns>
        private bool CheckPichtureSize(string pichturePath, string type)
        {
            // Opens the file again and decodes it only to read its size. Bounds: icon exactly
            // 48x48; symbol and connection 160..320 inclusive in both dimensions; logo exactly 160
            // high and 90 wide. Any other type string, or a size outside these bounds, returns
            // false.
            using (FileStream temp_fs = new FileStream(pichturePath, FileMode.Open, FileAccess.Read))
            {
                Bitmap tempbitmap = new Bitmap(Image.FromStream(temp_fs));
                if (type == "icon" && tempbitmap.Size.Height == 48 && tempbitmap.Size.Width == 48)
                {
                    temp_fs.Close();
                    return true;
                }
                if (type == "symbol" && tempbitmap.Size.Height >= 160 && tempbitmap.Size.Width >= 160 &&
                    tempbitmap.Size.Height <= 320 && tempbitmap.Size.Width <= 320)
                {
                    temp_fs.Close();
                    return true;
                }
                if (type == "connection" && tempbitmap.Size.Height >= 160 && tempbitmap.Size.Width >= 160 &&
                     tempbitmap.Size.Height <= 320 && tempbitmap.Size.Width <= 320)
                {
                    temp_fs.Close();
                    return true;
                }
                // Example: an image 90 wide and 160 high passes as a logo, while 160 wide and 90
                // high does not.
                if (type == "logo" && tempbitmap.Size.Height == 160 && tempbitmap.Size.Width == 90)
                {
                    temp_fs.Close();
                    return true;
                }
                temp_fs.Close();
                return false;
            }
        }

        /// <summary>
        /// Read the comment and write it into the _comments
        /// </summary>
        /// <param name="_xmlCommnetNode"></param>
        /// <param name="type"></param>
        private void ReadComment(XmlNode _xmlCommnetNode, string type)
        {
            // Casts the node to XmlComment and appends its text to the list for the given section.
            // A section name that is not in the switch drops the comment.
            switch (type)
            {
                case "ExternalText": _comments.externalTextComments.Add(((XmlComment)_xmlCommnetNode).Value); break;
                case "ProfileHeader": _comments.profileHeaderComments.Add(((XmlComment)_xmlCommnetNode).Value); break;
                case "DeviceIdentity": _comments.deviceIdentityComments.Add(((XmlComment)_xmlCommnetNode).Value); break;
                case "CommNetwork": _comments.communicationNetworkProfileComments.Add(((XmlComment)_xmlCommnetNode).Value); break;
                case "UserInterface": _comments.userInterfaceComments.Add(((XmlComment)_xmlCommnetNode).Value); break;
                case "DeviceFunction": _comments.deviceFunctionComments.Add(((XmlComment)_xmlCommnetNode).Value); break;
            }
        }

        #region Constructor

        /// <summary>
        /// Empty reader, until an IODD document is opened.
        /// </summary>
        public XML_Reader()
        {
        }

        /// <summary>
        /// Read the IODD document and fill all parts of it.
        /// </summary>
        /// <param name="xDoc"> The IODD file (file in XmlDocument).</param>
        /// <param name="IODD_FileDirectory_Path"> The directory path.</param>
        /// <param name="ioddFileName">The IODD XML file.</param>
        public XML_Reader(XmlDocument xDoc, string IODD_FileDirectory_Path,string ioddFileName)
        {
            // All lists that the fill_ methods append to are created before any of them runs.
            // _languages and _added_languages are created later, in ReadOtherLanguages.
            _xDoc = xDoc;
            _IODD_FileDirectory_path = IODD_FileDirectory_Path;
            fileName = ioddFileName;
            _opening_reports = new List<string>();

            _device_symbols = new List<ImageWithName_t>();
            _device_icons = new List<ImageWithName_t>();
            _external_text_collection = new List<External_Text_Collection_t>();
            _connectionSymbols = new List<ImageWithName_t>();

            // CommNetwork and UserInterface objects are created up front, so their fill_ methods
            // only assign members, and the getters return non-null objects even when those
            // sections are missing.
            _commnetwork = new CommnetworkProfile_t();
            _user_interface = new UserInterface_t();
            _pichtures_reports = new List<string>();
            _comments = new ReadedXmlComments_t();

            //Check whether this document is right type (Type: IODevice)
            if (xDoc.DocumentElement != null)
            {
                // The root element must be named IODevice; otherwise XmlException is thrown before
                // anything is read. A document without a root element throws as well.
                if (xDoc.DocumentElement.Name == "IODevice")
                {
                    #region IODDv10
                    #region IODD version
                    //Read the IODD revision
                    Read_IODD_VERSION();
                    #endregion IODD version

                    // The revision must be known before the namespace manager is set up, because
                    // the namespace URI differs between revisions. With the wrong URI, every
                    // descendant::xsi: query would return null.
                    nsmgr = new XmlNamespaceManager(_xDoc.NameTable);

                    if (_iodd_version == IODD_VERSION_t.IODD_VERSION_11)
                        nsmgr.AddNamespace("xsi", "http://www.io-link.com/IODD/2010/10");
                    else nsmgr.AddNamespace("xsi", "http://www.io-link.com/IODD/2009/11");

                    #region Read the main parts of the IODD
                    // The text table is filled first because every later textId lookup searches
                    // it. If the table is missing, this call throws and nothing else is read.
                    fill_external_text_collection();
                    fill_Document_Info();

                    if (_iodd_version == IODD_VERSION_t.IODD_VERSION_11)
                    {
                        // Features are read only for revision 1.1.
                        fill_features();
                        // Device identity runs before the readers that search for connection
                        // symbols, so vendorNameInFile is already set from the logo when those
                        // image names are stripped.
                        fill_Device_Identity_v11();
                        fill_datatype_collection();
                        fill_variable_collection();
                        fill_process_data_collection();

                        fill_error_collection();
                        // Event reading runs after the datatype and variable readers. In revision
                        // 1.0 it removes standard event descriptions from the text table, and the
                        // comm network and user interface readers that follow look up texts in the
                        // reduced table.
                        fill_event_collection();
                        fill_communication_network_profile();
                        fill_user_interface();

                        // Extra languages are read last. They fill their own lists and leave the
                        // primary-language table unchanged.
                        ReadOtherLanguages();

                    }
                    else
                    {
                        // The revision 1.0 path reads no Features and uses the 1.0 device identity
                        // and variable readers. Inside fill_user_interface, the menu maker is
                        // chosen by _iodd_version.
                        fill_Device_Identity_v10();
                        fill_datatype_collection();
                        fill_variable_collection_v10();
                        fill_process_data_collection();
                        fill_error_collection();
                        fill_event_collection();
                        fill_communication_network_profile();
                        fill_user_interface();
                        ReadOtherLanguages();
                        DeterminingOperateMode();
                    }

                    #endregion Read the main parts of the IODD
                    #endregion IODDv10
                }
                else throw new XmlException("This XmlDocument is not IO-Link Device Description, can not open it!");
            }
            else throw new XmlException("This XmlDocument is empty!");
        }
        #endregion Constructor
    }
}
