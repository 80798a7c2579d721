using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Schema;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills InfoRTB with a fixed description of the IODD field edited by the sender control.
        /// The description covers field name, mandatory/optional, data type, range, specification
        /// reference and a longer tip. No user input is read. The text depends only on the sender's
        /// Name, so calling it again for the same control gives the same output.
        /// </summary>
        private void onFocusInfo(object sender, EventArgs e)
        {

# region Onfocus logic

            // Every label starts as "-". A case that leaves a field unassigned, or a control name
            // with no case at all, shows "-" for that row. A case that assigns "" shows the label
            // with nothing after it.
            string Fieldname = "-";
            string Mandatory = "-";
            string DataType = "-";
            string DataRange = "-";
            string reference = "-";
            string tips = "-";

            // The control that raised the event is chosen by its Name. The sender must be a
            // Control, otherwise the cast throws InvalidCastException. Matching is exact and
            // case-sensitive, so a control renamed in the designer falls through to the defaults
            // below. Names not listed here leave every field at "-".
            switch (((Control)sender).Name)
            {
                #region MenuCollection

                // These three controls share one entry. Only the tip is set, so the field name,
                // mandatory, type, range and reference rows all show "-".
                case "ISDUcomboBox":
                case "OperateTypecomboBox":
                case "PreOperateTypecomboBox":
                    tips = "This field is a part of the M-sequence capability field. For more information click on Show coded M-sequence byte";
                    break;

                #endregion MenuCollection
                #region DeviceIdentity

                case "vendorIdBox":
                    Fieldname = "VendorID";
                    Mandatory = "Mandatory";
                    DataType = "unsignedShort";
                    // Zero is excluded, so the range starts at 1. 65535 is the largest
                    // unsignedShort, written as 0xFFFF.
                    DataRange = "1..65535 (0x0001..0xFFFF)";
                    reference = "7.4";
                    tips = "Unique identification of the vendor, assigned by the IO-Link Consortium. An IO-Link Tool shall display this id in decimal notation. The vendorId shall match the content of V_DirectParameters_1, subindex 8-9. The allowed value range is 1..65535 (0x0001..0xFFFF).";
                    break;

                case "vendorNameBox":
                    Fieldname = "VendorName";
                    Mandatory = "Mandatory";
                    DataType = "string";
                    reference = "7.4";
                    tips = "Name of the vendor of the device";
                    break;

                case "deviceUrlBox":
                    Fieldname = "VendorUrl";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.4";
                    tips = "The vendor’s URL";
                    break;

                case "deviceIdBox":
                    Fieldname = "DeviceID";
                    Mandatory = "Mandatory";
                    DataType = "unsignedInt";
                    // 16777215 is 0xFFFFFF, the largest value that fits in three bytes. This
                    // matches the three subindices 10-12 named in the tip.
                    DataRange = "1..16777215 (0x000001..0xFFFFFF)";
                    reference = "7.4";
                    tips = "Vendor-internal unique identification of the device; an IO-Link Tool shall display this id in decimal notation. The deviceId shall match the content of V_DirectParameters_1, subindex 10-12";
                    break;

                case "vendorTextBox":
                    Fieldname = "VendorText";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.4";
                    tips = "A text describing the vendor (a slogan)";
                    break;

                case "deviceFamilyBox":
                    Fieldname = "DeviceFamily";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.4";
                    tips = "Vendor-specific classification of the devices. IO-Link Tools may use this for grouping devices in the device catalog";
                    break;

                case "deviceNameBox":
                    Fieldname = "DeviceName";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.4";
                    tips = "Common name for all variants. IO-Link Tools may use this to group the device variants of a device in the device catalog";
                    break;

                case "VendorLogoPictureBox":
                    Fieldname = "VendorLogo";
                    Mandatory = "Optional";
                    DataType = "string with pattern \"([\\p{L}\\d_#]+-)+logo\\.png\"";
                    reference = "7.4";
                    tips = "File name of the vendor’s logo; in PNG format, 160 x 90 pixels. If the element ‘VendorLogo’ is used, the image file referenced by the attribute ‘name’ shall be present";
                    break;

                case "copyrightBox":
                    Fieldname = "copyright";
                    Mandatory = "Mandatory";
                    DataType = "string";
                    reference = "7.3.1";
                    tips = "Vendor-specific copyright text";
                    break;

                case "versionBox":
                    Fieldname = "version";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \" V\\d+(\\.\\d+){1,7}\"";
                    reference = "7.3.1";
                    tips = "The ‘version’ attribute contains the version of the concrete instance and not the version of the IODD specification. The vendor shall increase this version for each official release of the IODD for a particular device";
                    break;

                case "releaseDateBox":
                    Fieldname = "releaseDate";
                    Mandatory = "Mandatory";
                    DataType = "date with pattern \"\\d{4}-\\d{2}-\\d{2}\"";
                    reference = "7.3.1";
                    tips = "The date information in the IODD file name shall correspond to the ‘releaseDate’ attribute in the DocumentInfo element. There shall be no more than one official release of the IODD for a particular device per day. IO-Link Tools shall rely on this date for determining the newest version of the IODD for a device";
                    break;

                case "productIdBox":
                    Fieldname = "productId";
                    Mandatory = "Mandatory";
                    DataType = "string";
                    reference = "7.4.1";
                    tips = "Text; max. 64 octets UTF-8 coded. Uniquely identifies the product within the DeviceVariants. ‘productId’ in IODD corresponds to the ISDU standard parameter V_ProductID. If V_ProductID is not implemented in the device only one single device variant shall be referenced in the IODD";
                    break;

                case "DeviceVariantProductName":
                    Fieldname = "Name";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.4.1";
                    tips = "Used to build the catalog entries for the device variants in the IO-Link Tool. Shall be unique for each DeviceVariant in all supported languages.\n\nIt shall correspond to the product name in the vendor’s catalogue or to the name which is labelled on the product";
                    break;

                // Empty cases leave all six values at their "-" defaults. The rows are shown with
                // "-" and no description, the same as an unlisted control name.
                case "HardwareRevisionBox":
                    break;

                case "firmWareRevisionBox":
                    break;

                case "DeviceVariantProductText":
                    Fieldname = "Description";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.4.1";
                    tips = "Descriptive text of the device";
                    break;

                case "DeviceSymbolPictureBox":
                    Fieldname = "deviceSymbol";
                    Mandatory = "Optional";
                    DataType = "string with pattern \"([\\p{L}\\d_#]+-)+pic\\.png\"";
                    reference = "7.4.1";
                    tips = "File name of the device symbol. If this attribute is used, the referenced image file shall be present";
                    break;

                case "DeviceLogoPictureBox":
                    Fieldname = "deviceIcon";
                    Mandatory = "Optional";
                    DataType = "string with pattern \"([\\p{L}\\d_#]+-)+icon\\.png\"";
                    reference = "7.4.1";
                    tips = "File name of the device icon. If this attribute is used, the referenced image file shall be present";
                    break;

                #endregion DeviceIdentity
                #region Datatypes

                case "DatatypeIdBox":
                    Fieldname = "id";
                    Mandatory = "Conditional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.2";
                    tips = "Datatype elements within the DatatypeCollection shall have an attribute ‘id’. Datatype elements outside of the DatatypeCollection shall not have an attribute ‘id’";
                    break;

                case "StdRecordItemRefDefaultValueBox":
                    Fieldname = "defaultValue";
                    Mandatory = "Optional";
                    DataType = "anySimpleType";
                    reference = "7.5.4.1";
                    tips = "The defaultValue shall conform to the data type of the RecordItem. Offline default value";
                    break;

                case "StdRecordItemRefSubindexComboBox":
                    Fieldname = "subindex";
                    Mandatory = "Mandatory";
                    DataType = "unsignedByte";
                    DataRange = "1..255 (0x01..0xFF)";
                    reference = "7.5.4.1";
                    tips = "Used for addressing the record item within the record. The subindex shall be unique within the StdRecordItemRefs of a StdVariableRef";
                    break;

                case "StdSingleValueValueBox":
                    Fieldname = "SingleValue";
                    Mandatory = "Optional";
                    DataType = "type of the parent container";
                    reference = "7.5.4.1";
                    tips = "Specifies a single supported vendor-specific value with an optional name";
                    break;

                case "StdSingleValueNameBox":
                    Fieldname = "SingleValue";
                    Mandatory = "Optional";
                    DataType = "type of the parent container";
                    reference = "7.5.4.1";
                    tips = "Specifies a single supported vendor-specific value with an optional name";
                    break;

                case "std_id":
                    Fieldname = "id";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.4.1";
                    tips = "This id is special since it can be both starting and end point of a referencing process. As end point of the referencing process, it contains the key of those variables within the IODD. As starting point, it referencesto a standard variable";
                    break;

                case "ProductIdDefaultValue":
                    Fieldname = "defaultValue";
                    Mandatory = "Optional";
                    DataType = "anySimpleType";
                    reference = "7.5.4.1";
                    tips = "The defaultValue shall conform to the data type of the standard variable. Offline default value; it always refers to the complete variable. If the variable is a record, use StdRecordItemRef element(s) to specify default values for individual record items. On a variable of type array, the specified defaultValue shall be applied to all array members. For references to V_ProductID, V_ProcessDataInput or V_ProcessDataOutput this attribute shall not be specified";
                    break;

                case "std_fix":
                    Fieldname = "fixedLengthRestriction";
                    Mandatory = "Optional";
                    DataType = "unsignedByte";
                    DataRange = "1..255 (0x01..0xFF)";
                    reference = "7.5.4.1";
                    tips = "Only applicable to standard variables of type string, octet string or array. Standard variables of types string or octet string have a ‘fixedLength’ attribute describing the maximum length that the IO-Link standard allows. A Device may implement standard variables with (octet) string shorter than what the IO-Link standard allows. \n\nStandard Variables of type array have a ‘count’ attribute describing the maximum size that the IO-Link standard allows. A Device may implement standard variables with arrays shorter than what the IO-Link standard allows. \n\n‘fixedLengthRestriction’ shall be less or equal to the ‘fixedLength’ (on standard variables of type string or octetstring) or ‘count’ (on standard variables of type array). If fixedLengthRestriction is used with V_ApplicationSpecificTag, it shall be greater or equal to 16. ";
                    break;

                case "excludedfromdataS":
                    Fieldname = "excludedFromDataStorage";
                    Mandatory = "Optional";
                    DataType = "boolean";
                    DataRange = "true/false";
                    reference = "7.5.4.1";
                    tips = "If set to true, indicates that the contents of the standard variable are not stored with the data storage mechanism. This attribute shall not be set to true if the accessRights of the standard variable are not “rw”, which limits its use to V_ApplicationSpecificTag, V_DeviceAccessLocks and V_OffsetTime. The default is “false”.";
                    break;

                case "varID":
                    Fieldname = "id";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.4.3";
                    tips = "As the end point of a referencing process, it contains the key of the variable within the IODD. The id of any standard variable shall not be used as id for the Variable, even if the standard variable is not referenced from this IODD";
                    break;

                // The read and write check boxes both describe the single accessRights attribute.
                // Whichever one has focus, the same text is shown.
                case "ReadcheckBox":
                case "WritecheckBox":
                    Fieldname = "accessRights";
                    Mandatory = "Mandatory";
                    DataType = "string, either \"ro\", \"rw\" or \"wo\"";
                    reference = "7.5.4.3";
                    tips = "“ro” read-only,\n“wo”, write-only,\n“rw”, read-write";
                    break;

                case "varINDEX":
                    Fieldname = "index";
                    Mandatory = "Mandatory";
                    DataType = "unsignedShort";
                    DataRange = "0..65535 (0x0000..0xFFFF)";
                    reference = "7.5.4.3";
                    tips = "Index for the addressing of a variable. Shall be in the range for vendor specific indices or profile specific indices that are not already described as standard variables in IODDStandardDefinitions1.1.xml";
                    break;

                case "varNameBox":
                    Fieldname = "Name";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.4.3";
                    tips = "Contains the name of the variable";
                    break;

                case "varDescriptionBox":
                    Fieldname = "Description";
                    Mandatory = "Optional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.4.3";
                    tips = "Contains a description of the variable (e.g. information text, help, etc.)";
                    break;

                case "DynamiccomboBox":
                    Fieldname = "dynamic";
                    Mandatory = "Optional";
                    DataType = "boolean";
                    DataRange = "true/false";
                    reference = "7.5.4.3";
                    tips = "Serves as information, whether the variable is autonomously changed by the device. This attribute shall not be set to true if the accessRights of the variable are not “rw” or “ro”. The default is “false”";
                    break;

                case "MOdifiesOtherVarcomboBox":
                    Fieldname = "modifiesOtherVariables";
                    Mandatory = "Optional";
                    DataType = "boolean";
                    DataRange = "true/false";
                    reference = "7.5.4.3";
                    tips = "If set to true, indicates that a write access to this variable (or to any of its subindices) may change the value of other variables. IO-Link Tools should re-load the variables of the device after a write access to this variable. This attribute shall not be set to true if the accessRights of the variable are not “rw” or “wo”. The default is “false”";
                    break;

                case "excludedfromdatastoragecomboBox":
                    Fieldname = "excludedFromDataStorage";
                    Mandatory = "Optional";
                    DataType = "boolean";
                    DataRange = "true/false";
                    reference = "7.5.4.3";
                    tips = "If set to true, indicates that this variable’s contents are not stored with the data storage mechanism. This attribute shall not be set to true if the accessRights of the variable are not “rw”. The default is “false”";
                    break;

                case "defaultValuevarBox":
                    Fieldname = "defaultValue";
                    Mandatory = "Mandatory";
                    DataType = "unsignedShort";
                    DataRange = "0..65535 (0x0000..0xFFFF)";
                    reference = "7.5.4.3";
                    tips = "The defaultValue shall conform to the data type of the variable. Offline default value; it always refers to the complete variable. If the variable is a record, use RecordItemInfo element(s) to specify default values for individual record items. On a variable of type array, the specified defaultValue shall be applied to all array members";
                    break;

                #endregion Datatypes
                #region Process Data

                case "ProcessDataId":
                    Fieldname = "id";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.5";
                    tips = "Explicit id of the ProcessData";
                    break;

                case "PDinID":
                    Fieldname = "id";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.5";
                    tips = "Explicit id of the ProcessDataIn description";
                    break;

                case "PDinBitlength":
                    Fieldname = "bitLength";
                    Mandatory = "Mandatory";
                    DataType = "unsignedShort";
                    // The upper bound 256 (0x100) does not fit in one byte. This is why the type
                    // shown is unsignedShort and not unsignedByte.
                    DataRange = "1..256 (0x01..0x100)";
                    reference = "7.5.5";
                    // Worked example of the rule quoted in this tip. bitLength 12 is 16 or less,
                    // so it stays 12. bitLength 20 is rounded up to the next multiple of 8, which
                    // is 24. bitLength 256 is already a multiple of 8 and stays 256.
                    tips = "Length of the input process data (in bits). The allowed value range is 1..256\n\nIt shall represent the underlying ProcessDataIn data type in a bit granular manner. For record data types this bitLength shall equal the ‘bitLength’ attribute of the record.\n\nThe value of the DirectParameterPage 1, subindex 5 (Process Data In), shall be calculated from the ‘bitLength’ attribute value by the following formula:\nIf bitLength <= 16 then\n\tProcessDataIn = bitLength\nElse\n\tProcessDataIn = bitLength rounded up to the next multiple of 8\nEnd If";

                    break;

                case "PDinName":
                    Fieldname = "Name";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.5";
                    tips = "Name specification of the input process data";
                    break;

                case "PDoutId":
                    Fieldname = "id";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.5";
                    tips = "Explicit id of the ProcessDataOut description";
                    break;

                case "PDoutBitlength":
                    Fieldname = "bitLength";
                    Mandatory = "Mandatory";
                    DataType = "unsignedShort";
                    DataRange = "1..256 (0x01..0x100)";
                    reference = "7.5.5";
                    tips = "Length of the output process data (in bits). The allowed value range is 1..256\n\nThe description of the ‘bitLength’ attribute at the ProcessDataIn element above also applies here, but for Process Data Out (DirectParameterPage 1, subindex 6)";
                    break;

                case "PDoutName":
                    Fieldname = "Name";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.5";
                    tips = "Name specification of the output process data";
                    break;

                case "PdconditionVariableIds":
                    Fieldname = "variableId";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.5";
                    tips = "References a variable. The variable shall be of data type BooleanT, IntegerT, UIntegerT or RecordT. The variable shall have a default value if it is not of type RecordT";
                    break;

                case "PDCSubindex":
                    Fieldname = "subindex";
                    Mandatory = "Conditional";
                    DataType = "unsignedByte";
                    DataRange = "1..255 (0x01..0xFF)";
                    reference = "7.5.5";
                    tips = "This attribute shall be given if and only if the referenced variable is of type RecordT. Used for addressing the record item within the record. The record item shall be of data type BooleanT, IntegerT or UIntegerT and shall have a default value";
                    break;

                case "PDCValue":
                    Fieldname = "value";
                    Mandatory = "Mandatory";
                    DataType = "unsignedByte";
                    DataRange = "0..255 (0x00..0xFF)";
                    reference = "7.5.5";
                    // The value fits in one byte, so BooleanT conditions are entered as 0 or 1 and
                    // not as text.
                    tips = "Must be a valid value for the variable / record item. This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values. Also, BooleanT condition values shall be entered as 0 for false and 1 for true";
                    break;

                #endregion Process Data
                #region Direct Parameter Overlay

                case "DPOid":
                    Fieldname = "id";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.4.2";
                    tips = "As the end point of a referencing process, it contains the key of the variable within the IODD. The id of any standard variable shall not be used as id for the DirectParameterOverlay, even if the standard variable is not referenced from this IODD";
                    break;

                // The read and write boxes of the direct parameter overlay share the accessRights
                // description, as the variable check boxes do.
                case "DPOread":
                case "DPOwrite":
                    Fieldname = "accessRights";
                    Mandatory = "Mandatory";
                    DataType = "string, either \"ro\", \"rw\" or \"wo\"";
                    reference = "7.5.4.2";
                    tips = "“ro” read-only,\n“wo”, write-only,\n“rw”, read-write";
                    break;

                case "DPOname":
                    Fieldname = "Name";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.4.2";
                    tips = "Contains the name of the variable";
                    break;

                case "DPOdescription":
                    Fieldname = "Description";
                    Mandatory = "Optional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.4.2";
                    tips = "Contains a description of the variable (e.g. information text, help, etc.)";
                    break;

                case "DPOdynamic":
                    Fieldname = "dynamic";
                    Mandatory = "Optional";
                    DataType = "boolean";
                    DataRange = "true/false";
                    reference = "7.5.4.2";
                    tips = "Serves as information, whether the variable is autonomously changed by the device. This attribute shall not be set to true if the accessRights of the DirectParameterOverlay are not “rw” or “ro”. The default is “false”";
                    break;

                case "DPOmov":
                    Fieldname = "modifiesOtherVariables";
                    Mandatory = "Optional";
                    DataType = "boolean";
                    DataRange = "true/false";
                    reference = "7.5.4.2";
                    tips = "If set to true, indicates that a write access tothe DirectParameterOverlay (or to any of its subindices) may change the value of other variables. IO-Link Tools should re-load the variables of the device after a write access to this variable. This attribute shall not be set to true if the accessRights of the DirectParameterOverlay are not “rw” or “wo”. The default is “false”";
                    break;

                case "DPOeds":
                    Fieldname = "excludedFromDataStorage";
                    Mandatory = "Optional";
                    DataType = "boolean";
                    DataRange = "true/false";
                    reference = "7.5.4.2";
                    tips = "If set to true, indicates that the contents of the DirectParameterOverlay are not stored with the data storage mechanism. This attribute shall not be set to true if the accessRights of the DirectParameterOverlay are not “rw”. The default is “false”";
                    break;

                #endregion Direct Parameter Overlay
                #region Event

                case "codeBox":
                    Fieldname = "code";
                    Mandatory = "Mandatory";
                    DataType = "unsignedShort";
                    DataRange = "0..255 (0x00..0xFF)";
                    reference = "7.5.7";
                    tips = "The event code that identifies the vendor specific event. Shall be in the range for vendor specific or profile specific event codes";
                    break;

                case "eventTypeComboBox":
                    Fieldname = "type";
                    Mandatory = "Mandatory";
                    DataType = "string";
                    reference = "7.5.7";
                    tips = "The TYPE part of the EventQualifier (see IO-Link Communication Specification Version 1.1, chapter A.6.4). One of “Notification”, “Warning” or “Error”";
                    break;

                case "eventNameBox":
                    Fieldname = "Name";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.7";
                    tips = "Use this text for the event message";
                    break;

                case "eventDescriptionrichTextBox":
                    Fieldname = "Description";
                    Mandatory = "Optional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.7";
                    tips = "Use this text for the possible cause of the event and the remedy";
                    break;

                #endregion Event
                #region Error

                case "errorcodeBox":
                    Fieldname = "code";
                    Mandatory = "Optional";
                    DataType = "unsignedByte";
                    // The range is a single fixed value: 129, which is 0x81.
                    DataRange = "129 (0x81)";
                    reference = "7.5.6";
                    tips = "Fixed to 129 by the IO-Link specification";
                    break;

                case "additionalCodeErrorBox":
                    Fieldname = "additionalCode";
                    Mandatory = "Mandatory";
                    DataType = "unsignedByte";
                    DataRange = "0..255 (0x00..0xFF)";
                    reference = "7.5.6";
                    tips = "The additional code. Shall be unique within the ‘ErrorType’ elements";
                    break;

                case "errorNameBox":
                    Fieldname = "Name";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.6";
                    tips = "Use this text for the error message";
                    break;

                case "errorRichTextBox":
                    Fieldname = "Description";
                    Mandatory = "Optional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "Optional";
                    tips = "Use this text for the possible cause of the error and the remedy";
                    break;

                #endregion Error
                #region Profile Definition

                case "mctBox":
                    Fieldname = "minCycleTime";
                    Mandatory = "Mandatory";
                    DataType = "unsignedInt";
                    DataRange = "0..6300";
                    reference = "7.6";
                    // Worked numbers for the stepped range in this tip. 2300 µs is 2.3 ms and lies
                    // in the first band (a multiple of 100 up to 6300). 6800 lies in the second
                    // band (6400 plus one step of 400). 33600 lies in the third band (32000 plus
                    // one step of 1600). The DataRange row shows only the first band, 0..6300.
                    tips = "The minimum cycle time of the slave; specified in 1 microsecond (µs) units. E.g. the value 2300 represents 2.3 milliseconds (ms). The allowed value range is 0..6300 in steps of 100, 6400..31600 in steps of 400 and 32000..132800 in steps of 1600 (see IO-Link Communication Specification Version 1.1, chapter B.1.4)";
                    break;

                case "ssBox":
                    Fieldname = "sioSupported";
                    Mandatory = "Mandatory";
                    DataType = "boolean";
                    DataRange = "true/false";
                    reference = "7.6";
                    tips = "Whether the fall-back to SIO mode is supported";
                    break;

                case "bitrateBox":
                    Fieldname = "bitrate";
                    Mandatory = "Mandatory";
                    DataType = "string";
                    DataRange = "COM1/COM2/COM3";
                    reference = "7.6";
                    tips = "Allowed values are “COM1”, “COM2” or “COM3”";
                    break;

                case "mscBox":
                    Fieldname = "mSequenceCapability";
                    Mandatory = "Mandatory";
                    DataType = "unsignedByte";
                    // DataRange is set to "" here rather than left at "-", so the range row
                    // appears with no value.
                    DataRange = "";
                    reference = "7.6";
                    tips = "Enter the content of V_DirectParameters_1, subindex 4 (M-sequence Capability) here as a decimal number";
                    break;

                #endregion Profile Definition
                #region Wire connections

                // This case assigns "-" explicitly. The result is the same as leaving these fields
                // at their defaults.
                case "ConnectionProductId":
                    Fieldname = "productId";
                    Mandatory = "Mandatory";
                    DataType = "-";
                    DataRange = "-";
                    reference = "-";
                    tips = "Please choose from the Product id's";
                    break;

                case "ConnectionDescriptionBox":
                    Fieldname = "Description";
                    Mandatory = "Optional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.6";
                    tips = "Description of the connection";
                    break;

                // All nine wire colour boxes share one description. The wire number is not part of
                // the shown text.
                case "Wire1Color":
                case "Wire2Color":
                case "Wire3Color":
                case "Wire4Color":
                case "Wire5Color":
                case "Wire6Color":
                case "Wire7Color":
                case "Wire8Color":
                case "Wire9Color":
                    Fieldname = "color";
                    Mandatory = "Optional";
                    DataType = "string";
                    reference = "7.6";
                    tips = "Describes one of the wires. If the connection is some type of connector, the number <X> also designates the pin / hole number";
                    break;

                // All nine wire function boxes share one description.
                case "Wire1Function":
                case "Wire2Function":
                case "Wire3Function":
                case "Wire4Function":
                case "Wire5Function":
                case "Wire6Function":
                case "Wire7Function":
                case "Wire8Function":
                case "Wire9Function":
                    Fieldname = "function";
                    Mandatory = "Optional";
                    DataType = "string";
                    reference = "7.6";
                    tips = "The function of the wire";
                    break;

                // All nine wire name boxes share one description.
                case "Wire1Name":
                case "Wire2Name":
                case "Wire3Name":
                case "Wire4Name":
                case "Wire5Name":
                case "Wire6Name":
                case "Wire7Name":
                case "Wire8Name":
                case "Wire9Name":
                    Fieldname = "Name";
                    Mandatory = "Optional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.6";
                    tips = "An additional textual description of the wire. Do not repeat the wire color or wire function in textual form here";
                    break;

                #endregion Wire connections
                #region Test configurations

                case "indexConfig1":
                case "indexConfig2":
                case "indexConfig3":
                    Fieldname = "index";
                    Mandatory = "Mandatory";
                    DataType = "-";
                    reference = "7.6";
                    tips = "References an Index to be used for testing";
                    break;

                case "testValueConfig1":
                    Fieldname = "testValue";
                    Mandatory = "Mandatory";
                    DataType = "-";
                    reference = "7.6";
                    tips = "Must be an acceptable octet string value for the index\n\nShall be present if the device supports ISDU access, and refers to a read-write 8 bit index. The testValue shall be small enough (<=12 octets) so that the ExtLength coding of the ISDU is not used";
                    break;

                case "testValueConfig2":
                    Fieldname = "testValue";
                    Mandatory = "Mandatory";
                    DataType = "-";
                    reference = "7.6";
                    tips = "Must be an acceptable octet string value for the index\n\nShall be present if the device supports ISDU access, and refers to a read-write 16 bit index. If the device supports a read-write variable on such an index, the testValue shall be accepted by the device. If the device does not support such an index a valid ErrorType shall be returned (Index not available)";
                    break;

                case "testValueConfig3":
                    Fieldname = "testValue";
                    Mandatory = "Mandatory";
                    DataType = "-";
                    reference = "7.6";
                    tips = "Must be an acceptable octet string value for the index\n\nShall be present if the device supports ISDU access, and refers to a read-write 8 bit index. The testValue shall have a length big enough (>12 octets) to cause the ExtLength coding of the ISDU";
                    break;

                case "appearValueConfig7":
                case "disappearValueConfig7":
                    Fieldname = "appearValue";
                    Mandatory = "Mandatory";
                    DataType = "unsingedByte";
                    DataRange = "0..255 (0x00..0xFF)";
                    reference = "7.6";
                    tips = "The value that triggers an event when written to Config7/@index";
                    break;

                case "eventBtriggerDisapperarV":
                case "eventBtriggerAppearV":
                    Fieldname = "disappearValue";
                    Mandatory = "Mandatory";
                    DataType = "unsignedByte";
                    DataRange = "0..255 (0x00..0xFF)";
                    reference = "7.6";
                    tips = "The value that quenches the event triggered by @appearValue when written to Config7/@index";
                    break;

                #endregion Test configurations
                #region UI menus and record description
                #region Menu set

                // Menu set entries assign "" to type, range and reference. Those rows show the
                // label with nothing after it, unlike the "-" shown for unassigned fields.
                case "IdentificationMenu":
                    Fieldname = "IdentificationMenu";
                    Mandatory = "Mandatory";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the identification of the device";
                    break;

                case "parameterMenu":
                    Fieldname = "ParameterMenu";
                    Mandatory = "Optional";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the parameterization of the device";
                    break;

                case "observationMenu":
                    Fieldname = "ObservationMenu";
                    Mandatory = "Optional";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the observation of the device (process data, dynamic variables, etc.)";
                    break;

                case "diagnosisMenu":
                    Fieldname = "DiagnosisMenu";
                    Mandatory = "Optional";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the diagnosis of the device (events, etc.)";
                    break;

                case "MRMSidentification":
                    Fieldname = "IdentificationMenu";
                    Mandatory = "Mandatory";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the identification of the device";
                    break;

                case "MRMparameter":
                    Fieldname = "ParameterMenu";
                    Mandatory = "Optional";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the parameterization of the device";
                    break;

                case "MRMObservation":
                    Fieldname = "ObservationMenu";
                    Mandatory = "Optional";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the observation of the device (process data, dynamic variables, etc.)";
                    break;

                case "MRMdiagnosis":
                    Fieldname = "DiagnosisMenu";
                    Mandatory = "Optional";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the diagnosis of the device (events, etc.)";
                    break;

                case "SRMSidentification":
                    Fieldname = "IdentificationMenu";
                    Mandatory = "Mandatory";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the identification of the device";
                    break;

                case "SRMSparameter":
                    Fieldname = "ParameterMenu";
                    Mandatory = "Optional";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the parameterization of the device";
                    break;

                case "SRMSobservation":
                    Fieldname = "ObservationMenu";
                    Mandatory = "Optional";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the observation of the device (process data, dynamic variables, etc.)";
                    break;

                case "SRMSdiagnosis":
                    Fieldname = "DiagnosisMenu";
                    Mandatory = "Optional";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "The attribute ‘menuId’ references a menu from the MenuCollection. This menu should contain variables which serve the diagnosis of the device (events, etc.)";
                    break;

                #endregion Menu set
                #region Menu definition

                case "MenuId":
                    Fieldname = "id";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.8.3";
                    tips = "Explicit id of the menu";
                    break;

                case "MenuName":
                    Fieldname = "Name";
                    Mandatory = "Conditional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.8.3";
                    tips = "Name of the menu. Top-level menus (i.e. those referenced from one of the MenuSets) may have a Name element, but it shall be ignored by IO-Link Tools. Instead, hard-coded names shall be used by the tools. Nested menus shall have a Name element which is shown by the tools";
                    break;

                // Only field name, mandatory, reference and tip are set. Type and range keep their
                // "-" defaults.
                case "ReferenceTypeComboBox":
                    Fieldname = "Menu";
                    Mandatory = "Mandatory";
                    reference = "7.5.8.3";
                    tips = "Variables, RecordItems and other menus may be referenced here";
                    break;

                #region Variable references

                case "VRIvariableId":
                    Fieldname = "variableId";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.8.4";
                    tips = "Referenced variable";
                    break;

                case "VRIdisplayFormat":
                    Fieldname = "displayFormat";
                    Mandatory = "Optional";
                    DataType = "string with pattern “Bin|Hex|Dec(\\.\\d)?”";
                    reference = "7.5.8.4";
                    tips = "Specifies how an IO-Link Tool shall display the value in the menu\n\nMeaning of the values:\nBin:  Binary notation with postfix “b”, e.g. 0101 1010 1010 0101b\nHex:  Hexadecimal notation with postfix “h”, e.g. 5AA5h\nDec:  Decimal notation without postfix, e.g. 23205\nDec.2:  Decimal notation with given precision (number of digits after the decimal point) e.g. 23.00 ";
                    break;

                case "VRread":
                case "VRwrite":
                    Fieldname = "accessRightRestriction";
                    Mandatory = "Optional";
                    DataType = "string, either \"ro\", \"rw\" or \"wo\"";
                    reference = "7.5.8.4";
                    tips = "For certain UserRoles, the access rights may be limited here";
                    break;

                case "VRIgradient":
                    Fieldname = "gradient";
                    Mandatory = "Optional";
                    DataType = "decimal";
                    DataRange = "";
                    reference = "7.5.8.4";
                    tips = "Gradient of the indicated variables. The value shall not be zero. When offset is specified and gradient is not specified, a value of 1.0 shall be used";
                    break;

                case "VRIoffSet":
                    Fieldname = "offset";
                    Mandatory = "Optional";
                    DataType = "decimal";
                    DataRange = "";
                    reference = "7.5.8.4";
                    tips = "Zero-offset of the indicated variables. When gradient is specified and offset is not specified, a value of 0.0 shall be used";
                    break;

                case "VRIunitCode":
                    Fieldname = "unitCode";
                    Mandatory = "Optional";
                    DataType = "decimal";
                    DataRange = "";
                    reference = "7.5.8.4";
                    tips = "Unit code to which the indicated variable refers. For valid unit codes see IODDStandardUnitDefinitions1.1.xml.\n\nunitCode shall only be used with datatypes UIntegerT, IntegerT and Float32T.\n\nunitCode shall only be used without displayFormat or with displayFormat Dec and Dec.x";
                    break;

                #endregion Variable references
                #region UI button

                case "ButtonValueBox":
                    Fieldname = "buttonValue";
                    Mandatory = "Mandatory";
                    DataType = "union of boolean, unsignedLong and long";
                    DataRange = "";
                    reference = "7.5.8.4";
                    tips = "This value must correspond to a SingleValue/@value of the data type of the referenced Variable or RecordItem. It is sent to the device when the button is clicked";
                    break;

                case "ButtonDescriptionBox":
                    Fieldname = "Description";
                    Mandatory = "Optional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.8.4";
                    tips = "A text that explains the action that will be started by pressing the button";
                    break;

                case "ButtonActionStartedMessageBox":
                    Fieldname = "ActionStartedMessage";
                    Mandatory = "Optional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.8.4";
                    tips = "A text that is shown after the button value was successfully sent to the device. Use this as a feedback to the user for actions that may take a while to complete or that require some user action to complete";
                    break;

                #endregion UI button
                #region Record item references

                case "RecordItemRefSubindexes":
                    Fieldname = "subIndex";
                    Mandatory = "Mandatory";
                    DataType = "unsignedByte";
                    DataRange = "1..255 (0x01..0xFF)";
                    reference = "7.5.8.5";
                    tips = "Addresses the record item of a variable of type record";
                    break;

                case "RecordItemRefDisplayFormat":
                    Fieldname = "displayFormat";
                    Mandatory = "Optional";
                    DataType = "string with pattern “Bin|Hex|Dec(\\.\\d)?”";
                    reference = "7.5.8.5";
                    tips = "Specifies how an IO-Link Tool shall display the value in the menu\n\nMeaning of the values:\nBin:  Binary notation with postfix “b”, e.g. 0101 1010 1010 0101b\nHex:  Hexadecimal notation with postfix “h”, e.g. 5AA5h\nDec:  Decimal notation without postfix, e.g. 23205\nDec.2:  Decimal notation with given precision (number of digits after the decimal point) e.g. 23.00 ";
                    break;

                case "RIRread":
                case "RIRwrite":
                    Fieldname = "accessRightRestriction";
                    Mandatory = "Optional";
                    DataType = "string, either \"ro\", \"rw\" or \"wo\"";
                    reference = "7.5.8.5";
                    tips = "For certain UserRoles, the access rights may be limited here";
                    break;

                case "RecordItemRefGradient":
                    Fieldname = "gradient";
                    Mandatory = "Optional";
                    DataType = "decimal";
                    DataRange = "";
                    reference = "7.5.8.5";
                    tips = "Gradient of the indicated variables. The value shall not be zero. When offset is specified and gradient is not specified, a value of 1.0 shall be used";
                    break;

                case "RecordItemRefOffSet":
                    Fieldname = "offset";
                    Mandatory = "Optional";
                    DataType = "decimal";
                    DataRange = "";
                    reference = "7.5.8.5";
                    tips = "Zero-offset of the indicated variables. When gradient is specified and offset is not specified, a value of 0.0 shall be used";
                    break;

                case "RecordItemRefUnitCode":
                    Fieldname = "unitCode";
                    Mandatory = "Optional";
                    DataType = "decimal";
                    DataRange = "";
                    reference = "7.5.8.5";
                    tips = "Unit code to which the indicated variable refers. For valid unit codes see IODDStandardUnitDefinitions1.1.xml.\n\nunitCode shall only be used with datatypes UIntegerT, IntegerT and Float32T.\n\nunitCode shall only be used without displayFormat or with displayFormat Dec and Dec.x";
                    break;

                #endregion Record item references
                #region Record change button

                case "RecordItemRefButtonValue":
                    Fieldname = "buttonValue";
                    Mandatory = "Mandatory";
                    DataType = "union of boolean, unsignedLong and long";
                    DataRange = "";
                    reference = "7.5.8.5";
                    tips = "This value must correspond to a SingleValue/@value of the data type of the referenced Variable or RecordItem. It is sent to the device when the button is clicked";
                    break;

                case "RecordItemRefDescription":
                    Fieldname = "Description";
                    Mandatory = "Optional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.8.5";
                    tips = "A text that explains the action that will be started by pressing the button";
                    break;

                case "RecordItemRefASM":
                    Fieldname = "ActionStartedMessage";
                    Mandatory = "Optional";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.8.5";
                    tips = "A text that is shown after the button value was successfully sent to the device. Use this as a feedback to the user for actions that may take a while to complete or that require some user action to complete";
                    break;

                #endregion Record change button
                #region Menu references

                case "MenuRefMenuId":
                    Fieldname = "menuId";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.8.6";
                    tips = "References the (sub)menu from the MenuCollection";
                    break;

                case "MenureferenceVariableId":
                    Fieldname = "variableId";
                    Mandatory = "Mandatory";
                    DataType = "string with pattern: \"[A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]\"";
                    reference = "7.5.8.6";
                    tips = "References a variable. The variable shall be of data type BooleanT, IntegerT, UIntegerT or RecordT. The variable shall have a default value if it is not of type RecordT";
                    break;

                case "MenuRefSubindex":
                    Fieldname = "subindex";
                    Mandatory = "Conditional";
                    DataType = "unsignedByte";
                    DataRange = "1..255 (0x01..0xFF)";
                    reference = "7.5.8.6";
                    tips = "This attribute shall be given if and only if the referenced variable is of type RecordT. Used for addressing the record item within the record. The record item shall be of data type BooleanT, IntegerT or UIntegerT and shall have a default value";
                    break;

                case "ValueMenuRef":
                    Fieldname = "value";
                    Mandatory = "Mandatory";
                    DataType = "unsignedByte";
                    DataRange = "0..255 (0x00..0xFF)";
                    reference = "7.5.8.6";
                    tips = "Must be a valid value for the variable / record item. This attribute can only hold values 0..255, thus limiting the possible IntegerT and UIntegerT values. Also, BooleanT condition values shall be entered as 0 for false and 1 for true";
                    break;

                #endregion Menu references
                #endregion Menu definition
                #endregion UI menus and record description

                // All fields except the tip are "", so every row shows just its label.
                case "ProcessDataRefIds":
                    Fieldname = "";
                    Mandatory = "";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "Please choose from the previously saved Process datas";
                    break;

                // Every field is "", so the box shows the six labels with no values and no
                // description.
                case "PDRSubindex":
                    Fieldname = "";
                    Mandatory = "";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "";
                    break;

                // Every field is "", so the box shows only the six labels.
                case "LanguageComboBox":
                    Fieldname = "";
                    Mandatory = "";
                    DataType = "";
                    DataRange = "";
                    reference = "";
                    tips = "";
                    break;
            }
# endregion Onfocus logic

            // The fixed labels are verbatim strings holding RTF control words. The values in
            // between come from the switch above.
            StringBuilder tip = new StringBuilder();
            // Opens the single RTF group that the closing "}" at the end must match. Everything
            // appended between them, including the escaped values, has to stay inside this group.
            tip.Append(@"{\rtf1\ansi");
            // In verbatim strings, "\b" and "\b0" are literal RTF control words that switch bold
            // on and off. Only the label is bold. The space after "\b0" ends the control word
            // before the value starts.
            tip.Append(@"\b Field name: \b0 ");
            // Fieldname is appended without EscapeRtf. This works only while every Fieldname
            // assigned above has no backslash, brace or newline. A value with any of these would
            // be parsed as RTF markup, not shown as text. Route it through EscapeRtf if such a
            // value is ever added.
            tip.Append(Fieldname);
            // The space after "\line" ends the control word. Without it, "\line" would run into
            // the next "\b" label and become an unknown control word.
            tip.Append(@" \line ");
            tip.Append(@"\b Mandatory/Optional: \b0 ");
            // Mandatory is also appended unescaped. The same rule as for Fieldname applies: it is
            // plain words such as "Optional" or "Conditional", or "-" and "".
            tip.Append(Mandatory);
            tip.Append(@" \line ");
            tip.Append(@"\b Data type: \b0 ");
            // DataType often holds a regex pattern with backslashes. For example, the C# literal
            // "\\d{4}" is the text \d{4}. Escaping turns it into \\d\{4\} in the RTF, and the box
            // shows \d{4} again. Without escaping, "\d" would be taken as an RTF control word and
            // the braces as groups.
            tip.Append(EscapeRtf(DataType));
            tip.Append(@" \line ");
            tip.Append(@"\b Data range: \b0 ");
            tip.Append(EscapeRtf(DataRange));
            tip.Append(@" \line ");
            tip.Append(@"\b Reference: \b0 ");
            tip.Append(EscapeRtf(reference));
            tip.Append(@" \line ");
            tip.Append(@"\b Description: \b0 ");
            tip.Append(EscapeRtf(tips));
            // Closes the group opened by "{\rtf1". Anything appended after this would fall outside
            // the document.
            tip.Append("}");

            // Switches tabControl4 to its first page before the new text is loaded.
            tabControl4.SelectedIndex = 0;
            // Clears any previous tip before the new RTF is assigned.
            InfoRTB.Clear();
            // Assigning Rtf parses the whole string. A malformed document, such as one with
            // unbalanced braces from unescaped text, makes the RichTextBox throw instead of
            // showing the tip. The braces are kept balanced by the fixed "{\rtf1" ... "}" pair and
            // by EscapeRtf on the free-text values.
            InfoRTB.Rtf = tip.ToString();

        }

        /// <summary>
        /// Makes a plain string usable as literal text inside the RTF document built by
        /// onFocusInfo. Backslash, "{" and "}" are the RTF markup characters and are each prefixed
        /// with a backslash. Newlines become line breaks. The argument must not be null, because
        /// calling Replace on a null string throws NullReferenceException. Every value assigned in
        /// the switch is a non-null literal.
        /// </summary>
        private static string EscapeRtf(string text)
        {
            // The backslash must be doubled first. Doing it after the brace step would double the
            // backslashes that step just added, so "{" would become "\\\\{" and the brace would
            // then open a real RTF group. Keep this order whenever a new replacement is added.
            return text.Replace("\\", "\\\\")
                       .Replace("{", "\\{")
                       .Replace("}", "\\}")
                       .Replace("\n", "\\line ");
        }

    }

}
