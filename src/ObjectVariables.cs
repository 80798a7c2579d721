/*
 * ObjectVariables bundles the settings and collections of one device description project into a
 * single serializable object. Its six constructors each take a progressively larger set of
 * arguments and stamp saved_level with a matching level from 1 to 6. This lets a reader of the
 * object tell which fields were supplied; fields outside the chosen constructor keep their default
 * values. ReadedXmlComments_t is a separate holder for comment strings grouped under six section
 * names, and its constructor starts every list empty.
 */
using System;
using System.Collections.Generic;

namespace IODD_Generator
{
    /// <summary>
    /// Runtime serializers that honour this attribute write out every field here, including ones
    /// the chosen constructor left at default, so each field type must itself be serializable.
    /// </summary>
    [Serializable]
    public class ObjectVariables
    {
        public OPERATE_MODE_t operateMode;
        public IODD_VERSION_t iodd_version;
        /// <summary>
        /// Only the constructors assign this, from SAVE_LEVEL_1 for the smallest to SAVE_LEVEL_6
        /// for the fullest. Check it before using the later fields: an object built with the third
        /// constructor has SAVE_LEVEL_3, so commnetwork, communication_symbols, user_interface,
        /// languages and added_languages are still at their defaults.
        /// </summary>
        public SAVE_LEVEL_t saved_level;
        public Features_t features;
        public MsequenceParameter_t m_sequence_Parameters;
        /// <summary>
        /// Every constructor sets compatibleWith, editorVersion and operateMode, always as its last
        /// three arguments, so these are the only fields besides features, m_sequence_Parameters
        /// and iodd_version that are present at every level.
        /// </summary>
        public string compatibleWith;

        public DeviceIdentity_t device_identity;
        public Document_Info_t doc_info;
        /// <summary>
        /// These lists are filled from level 2 upward; the constructors keep the caller's list
        /// references, so later edits to those lists by the caller are visible through this object.
        /// </summary>
        public List<ImageWithName_t> device_logos;
        public List<ImageWithName_t> device_symbols;
        /// <summary>
        /// A single image, unlike the logo and symbol lists above, and it is set alongside them
        /// from level 2 upward.
        /// </summary>
        public ImageWithName_t vendor_logo;

        /// <summary>
        /// This field and the five collections below it (variables, process data, events, errors,
        /// direct parameter overlay) are filled together, starting at level 3.
        /// </summary>
        public Datatype_collection_t datatype_collection;

        public Variable_Collection variable_collection;

        public Process_data_collection_t process_data_collection;

        public EventCollection_t event_collection;
        public ErrorTypeCollection_t error_collection;

        public Direct_Parameter_Overlay direct_parameter_overlay;

        /// <summary>
        /// Filled from level 4 upward; the constructors take this as the parameter named comm.
        /// </summary>
        public CommnetworkProfile_t commnetwork;
        public List<ImageWithName_t> communication_symbols;

        /// <summary>
        /// Filled only by the level 5 and level 6 constructors.
        /// </summary>
        public UserInterface_t user_interface;

        /// <summary>
        /// This field and added_languages are set only by the level 6 constructor, so they stay at
        /// their defaults at every lower level.
        /// </summary>
        public List<string> languages;
        public List<ExternalTextCollection_t> added_languages;

        public string editorVersion;

        /// <summary>
        /// Level 1 constructor: sets only the always-present fields, so device identity, document
        /// info, images and all collections stay at default.
        /// </summary>
        public ObjectVariables(Features_t _features, MsequenceParameter_t _mseqence, IODD_VERSION_t _version, OPERATE_MODE_t operateMode, string compatibleWith, string editorVersion)
        {
            this.saved_level = SAVE_LEVEL_t.SAVE_LEVEL_1;
            this.features = _features;
            this.m_sequence_Parameters = _mseqence;
            this.iodd_version = _version;
            this.operateMode = operateMode;
            this.compatibleWith = compatibleWith;
            this.editorVersion = editorVersion;
        }

        /// <summary>
        /// Level 2 constructor: adds device identity, document info, device logos and symbols and
        /// the vendor logo to the level 1 fields.
        /// </summary>
        public ObjectVariables(Features_t _features, MsequenceParameter_t _mseqence, IODD_VERSION_t _version, DeviceIdentity_t device_identity, Document_Info_t doc_info, List<ImageWithName_t> device_logos, List<ImageWithName_t> device_symbols, ImageWithName_t vendor_logo, OPERATE_MODE_t operateMode, string compatibleWith, string editorVersion)
        {
            this.saved_level = SAVE_LEVEL_t.SAVE_LEVEL_2;
            this.features = _features;
            this.m_sequence_Parameters = _mseqence;
            this.iodd_version = _version;
            this.device_identity = device_identity;
            this.doc_info = doc_info;
            this.vendor_logo = vendor_logo;
            this.device_logos = device_logos;
            this.device_symbols = device_symbols;
            this.operateMode = operateMode;
            this.compatibleWith = compatibleWith;
            this.editorVersion = editorVersion;
        }

        /// <summary>
        /// Level 3 constructor: adds the datatype, variable, process data, event, error and direct
        /// parameter overlay collections to the level 2 fields. The arguments are stored directly
        /// without checks, so a null collection passed here is kept as null even though saved_level
        /// says level 3.
        /// </summary>
        public ObjectVariables(Features_t _features, MsequenceParameter_t _mseqence, IODD_VERSION_t _version, DeviceIdentity_t device_identity, Document_Info_t doc_info, List<ImageWithName_t> device_logos, List<ImageWithName_t> device_symbols, ImageWithName_t vendor_logo, Datatype_collection_t datatype_collection, Variable_Collection variable_collection, Process_data_collection_t process_data_collection, EventCollection_t event_collection, ErrorTypeCollection_t error_collection, Direct_Parameter_Overlay direct_parameter_overlay, OPERATE_MODE_t operateMode, string compatibleWith, string editorVersion)
        {
            this.saved_level = SAVE_LEVEL_t.SAVE_LEVEL_3;
            this.features = _features;
            this.m_sequence_Parameters = _mseqence;
            this.iodd_version = _version;
            this.device_identity = device_identity;
            this.doc_info = doc_info;
            this.datatype_collection = datatype_collection;
            this.variable_collection = variable_collection;
            this.process_data_collection = process_data_collection;
            this.event_collection = event_collection;
            this.error_collection = error_collection;
            this.direct_parameter_overlay = direct_parameter_overlay;
            this.vendor_logo = vendor_logo;
            this.device_logos = device_logos;
            this.device_symbols = device_symbols;
            this.operateMode = operateMode;
            this.compatibleWith = compatibleWith;
            this.editorVersion = editorVersion;
        }

        /// <summary>
        /// Level 4 constructor: adds the communication network profile and its symbol list to the
        /// level 3 fields.
        /// </summary>
        public ObjectVariables(Features_t _features, MsequenceParameter_t _mseqence, IODD_VERSION_t _version, DeviceIdentity_t device_identity, Document_Info_t doc_info, List<ImageWithName_t> device_logos, List<ImageWithName_t> device_symbols, ImageWithName_t vendor_logo, Datatype_collection_t datatype_collection, Variable_Collection variable_collection, Process_data_collection_t process_data_collection, EventCollection_t event_collection, ErrorTypeCollection_t error_collection, Direct_Parameter_Overlay direct_parameter_overlay, CommnetworkProfile_t comm, List<ImageWithName_t> communication_symbols, OPERATE_MODE_t operateMode, string compatibleWith, string editorVersion)
        {
            this.saved_level = SAVE_LEVEL_t.SAVE_LEVEL_4;
            this.features = _features;
            this.m_sequence_Parameters = _mseqence;
            this.iodd_version = _version;
            this.device_identity = device_identity;
            this.doc_info = doc_info;
            this.datatype_collection = datatype_collection;
            this.variable_collection = variable_collection;
            this.process_data_collection = process_data_collection;
            this.event_collection = event_collection;
            this.error_collection = error_collection;
            this.direct_parameter_overlay = direct_parameter_overlay;
            this.commnetwork = comm;
            this.communication_symbols = communication_symbols;
            this.vendor_logo = vendor_logo;
            this.device_logos = device_logos;
            this.device_symbols = device_symbols;
            this.operateMode = operateMode;
            this.compatibleWith = compatibleWith;
            this.editorVersion = editorVersion;

        }

        /// <summary>
        /// Level 5 constructor: adds user_interface to the level 4 fields.
        /// </summary>
        public ObjectVariables(Features_t _features, MsequenceParameter_t _mseqence, IODD_VERSION_t _version, DeviceIdentity_t device_identity, Document_Info_t doc_info, List<ImageWithName_t> device_logos, List<ImageWithName_t> device_symbols, ImageWithName_t vendor_logo, Datatype_collection_t datatype_collection, Variable_Collection variable_collection, Process_data_collection_t process_data_collection, EventCollection_t event_collection, ErrorTypeCollection_t error_collection, Direct_Parameter_Overlay direct_parameter_overlay, CommnetworkProfile_t comm, List<ImageWithName_t> communication_symbols, UserInterface_t user_interface, OPERATE_MODE_t operateMode, string compatibleWith, string editorVersion)
        {
            this.saved_level = SAVE_LEVEL_t.SAVE_LEVEL_5;
            this.features = _features;
            this.m_sequence_Parameters = _mseqence;
            this.iodd_version = _version;
            this.device_identity = device_identity;
            this.doc_info = doc_info;
            this.datatype_collection = datatype_collection;
            this.variable_collection = variable_collection;
            this.process_data_collection = process_data_collection;
            this.event_collection = event_collection;
            this.error_collection = error_collection;
            this.direct_parameter_overlay = direct_parameter_overlay;
            this.commnetwork = comm;
            this.communication_symbols = communication_symbols;
            this.user_interface = user_interface;
            this.vendor_logo = vendor_logo;
            this.device_logos = device_logos;
            this.device_symbols = device_symbols;
            this.operateMode = operateMode;
            this.compatibleWith = compatibleWith;
            this.editorVersion = editorVersion;
        }

        /// <summary>
        /// Level 6 constructor: assigns every field of the class, adding the language list and the
        /// added language text collections to the level 5 fields.
        /// </summary>
        public ObjectVariables(Features_t _features, MsequenceParameter_t _mseqence, IODD_VERSION_t _version, DeviceIdentity_t device_identity, Document_Info_t doc_info, List<ImageWithName_t> device_logos, List<ImageWithName_t> device_symbols, ImageWithName_t vendor_logo, Datatype_collection_t datatype_collection, Variable_Collection variable_collection, Process_data_collection_t process_data_collection, EventCollection_t event_collection, ErrorTypeCollection_t error_collection, Direct_Parameter_Overlay direct_parameter_overlay, CommnetworkProfile_t comm, List<ImageWithName_t> communication_symbols, UserInterface_t user_interface, List<string> languages, List<ExternalTextCollection_t> added_languages, OPERATE_MODE_t operateMode, string compatibleWith, string editorVersion)
        {
            this.saved_level = SAVE_LEVEL_t.SAVE_LEVEL_6;
            this.features = _features;
            this.m_sequence_Parameters = _mseqence;
            this.iodd_version = _version;
            this.device_identity = device_identity;
            this.doc_info = doc_info;
            this.datatype_collection = datatype_collection;
            this.variable_collection = variable_collection;
            this.process_data_collection = process_data_collection;
            this.event_collection = event_collection;
            this.error_collection = error_collection;
            this.direct_parameter_overlay = direct_parameter_overlay;
            this.commnetwork = comm;
            this.communication_symbols = communication_symbols;
            this.user_interface = user_interface;
            this.languages = languages;
            this.added_languages = added_languages;
            this.vendor_logo = vendor_logo;
            this.device_logos = device_logos;
            this.device_symbols = device_symbols;
            this.operateMode = operateMode;
            this.compatibleWith = compatibleWith;
            this.editorVersion = editorVersion;
        }

    }

    /// <summary>
    /// Holds comment strings grouped by the section they were collected from, in one list per
    /// section, and is marked serializable so it can be saved with the rest of the data.
    /// </summary>
    [Serializable]
    public class ReadedXmlComments_t
    {
        public List<string> profileHeaderComments;
        public List<string> deviceIdentityComments;
        public List<string> deviceFunctionComments;
        public List<string> communicationNetworkProfileComments;
        public List<string> userInterfaceComments;
        public List<string> externalTextComments;

        /// <summary>
        /// Creating all six lists here means callers can append to any section straight away, and a
        /// section with no comments ends up as an empty list rather than null.
        /// </summary>
        public ReadedXmlComments_t()
        {
            profileHeaderComments = new List<string>();
            deviceIdentityComments = new List<string>();
            deviceFunctionComments = new List<string>();
            communicationNetworkProfileComments = new List<string>();
            userInterfaceComments = new List<string>();
            externalTextComments = new List<string>();
        }
    }
}
