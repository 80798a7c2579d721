namespace IODD_Generator
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;

    public partial class XMLWriter
    {
        private ReadedXmlComments_t comments;
        private bool _user_interface_done;
        public XmlNode ProcessData;
        private XmlNode procdata;
        private XmlDocument xDoc;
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
        private List<ExternalTextCollection_t> _newLanguage;
        private List<string> _languages;
        private List<ImageWithName_t> _device_Symbols;
        private List<ImageWithName_t> _device_Logos;
        private List<ImageWithName_t> _connection_symbols;
        private Image _vendor_Logo;
        public string pathString = "";
        private XmlDocument StandardDefinition;
        private List<Event_t> _maked_v10_events;
        private string _nameSpaceUri;
        private bool writeSeparateFile;
    }
}
