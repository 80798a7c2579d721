/*
 * Imports an IODD XML file into the editor form and copies every section that the parser yields
 * into the matching controls and form fields. ImportIODD lets the user pick a file.
 * OpenFromXmlFile runs a modal check dialog, rebuilds the tab pages, loads the document into an
 * XML_Reader and then calls the Extract helpers in a fixed order, because later helpers read
 * fields that earlier ones set. For example, the process-data step reads variable_collection, and
 * the M-sequence step reads proces_data_collection. The V1.0 and V1.1 paths differ in how
 * features, ISDU support and operate modes are derived.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using IODD_PARSER_V2;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets all six project-manager status icons together: the check image when setvalue is
        /// true, the cross image otherwise. No status can be set on its own here.
        /// </summary>
        private void SetProjectManager(bool setvalue)
        {
            if (setvalue)
            {
                ProfileHeaderStatus.Image = Properties.Resources._1405358575_f_check_256;
                DeviceIdetityStatus.Image = Properties.Resources._1405358575_f_check_256;
                DeviceFunctionStatus.Image = Properties.Resources._1405358575_f_check_256;
                CommunicationStatus.Image = Properties.Resources._1405358575_f_check_256;
                userInterfaceStatus.Image = Properties.Resources._1405358575_f_check_256;
                ExternalTextCollectionStatus.Image = Properties.Resources._1405358575_f_check_256;
            }
            else
            {
                ProfileHeaderStatus.Image = Properties.Resources._1405358678_f_cross_256;
                DeviceIdetityStatus.Image = Properties.Resources._1405358678_f_cross_256;
                DeviceFunctionStatus.Image = Properties.Resources._1405358678_f_cross_256;
                CommunicationStatus.Image = Properties.Resources._1405358678_f_cross_256;
                userInterfaceStatus.Image = Properties.Resources._1405358678_f_cross_256;
                ExternalTextCollectionStatus.Image = Properties.Resources._1405358678_f_cross_256;
            }
        }

        /// <summary>
        /// Clears the error box, then opens the file dialog restricted to .xml files. Resetting
        /// FileName stops the dialog from preselecting the previously opened file. Exceptions from
        /// OpenFromXmlFile, such as an invalid file, are not caught here.
        /// </summary>
        private void ImportIODD()
        {
            errorRTB.ResetText();
            openFileDialog1.Filter = "Xml Files (*.xml)|*.xml";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != "")
            {
                // The window title becomes the header text plus the bare file name. ROOT_DIRECTORY
                // is the file's folder, so other code can resolve paths relative to the imported
                // IODD.
                Text = HEADER_TEXT + " - " + Path.GetFileName(openFileDialog1.FileName);
                ROOT_DIRECTORY = Path.GetDirectoryName(openFileDialog1.FileName);
                OpenFromXmlFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Builds the whole editor state from one IODD file. Nothing is changed unless
        /// importedCheckSuccess is true after the check dialog closes. The tab control stays hidden
        /// while pages are removed, re-added and then cut down to EndTab, and it is shown again at
        /// the end.
        /// </summary>
        private void OpenFromXmlFile(string filename)
        {
            XmlDocument doc = new XmlDocument();

            // Any exception while creating or showing the check dialog is replaced by a generic
            // "Invalid IODD file!" exception, so callers see a single message whatever the cause.
            try
            {
                Form4 hier = new Form4(filename, true);
                hier.ShowDialog();
            }
            catch (Exception)
            {
                throw new Exception("Invalid IODD file!");
            }

            // The flag is read only after ShowDialog returns, so its value is whatever it holds
            // once the modal dialog is closed.
            if (importedCheckSuccess)
            {
                tabControl1.Hide();
                // Tab pages are removed and re-added before PopulateFixedFields, so the fixed
                // fields are filled on a freshly built set of pages.
                RemoveTabPages(_tabPages.Length, true);
                AddTabPages();
                PopulateFixedFields();
                string localfilename = Path.GetFileName(filename);
                string localpath = Path.GetDirectoryName(filename);

                XmlReaderSettings settings = new XmlReaderSettings();
                // Comments are kept in the loaded document so the reader can collect them into
                // xmlComments.
                settings.IgnoreComments = false;
                // Clears characteristics left over from a previously opened project. Otherwise
                // ExtractFeatures would find old profile IDs when it checks for smart-sensor, BLOB
                // and firmware-upgrade entries.
                if (features != null && features.profileCharacteristic != null)
                    features.profileCharacteristic.Clear();
                using (XmlReader reader = XmlReader.Create(filename, settings))
                {
                    doc.Load(reader);
                    _xml_reader = new XML_Reader(doc, localpath, localfilename);
                    xmlComments = _xml_reader.xmlComments;
                    IODD_version = _xml_reader.iodd_version;
                    initializeEditorComponents();
                    InitializeObjectVariables();
                    MenuSetsGroupBox.Visible = true;
                    // Order matters below. ExtarctVariableCollection must run before
                    // ExtarctProcessDataCollection, ExtractMsequence, ExtractStandardVariables and
                    // ExtractDPO, which all read variable_collection. ExtarctProcessDataCollection
                    // must run before ExtractMsequence, which inspects proces_data_collection.
                    ExtractFeatures();
                    ExtractDeviceIdetity(_xml_reader.device_identity, _xml_reader.document_info);
                    ExtarctDatatypeCollection(_xml_reader.datatype_collection);
                    ExtarctVariableCollection(_xml_reader.variable_collection);
                    ExtarctProcessDataCollection(_xml_reader.processdata_collection);
                    ExtractMsequence(_xml_reader.commnetwork.transportLayer.physicalLayer.mSequencecapability);
                    ExtractStandardVariables();
                    ExtractLanguageCollection(_xml_reader.added_languages, _xml_reader.languages);
                    ExtractEventCollection(_xml_reader.event_collection);
                    ExtractErrorCollection(_xml_reader.error_collection);
                    ExtractCommunicationNetworkProfile(_xml_reader.commnetwork);
                    ExtractUserInterface(_xml_reader.user_interface);
                    ExtractDPO(_xml_reader.variable_collection.direct_parameter_overlay);
                    ExtractVendorLogo();
                    ExtractPictures();
                    PopulateUsedIds();
                    // Discards messages written during the extraction steps, so the error box
                    // afterwards lists only the picture reports collected by the reader.
                    errorRTB.ResetText();
                    for (int i = 0; i < _xml_reader.pichtures_reports.Count; i++)
                        WriteError(_xml_reader.pichtures_reports[i], false);
                    // Adds an empty entry to the menu ID combo box.
                    AddToMenuIdCombobox("");
                    // Both version paths set the save level and mark every project-manager status
                    // as done. In the V1.0 path the connection product ID list is refilled from
                    // the device variants, and only the end tab is left in the tab control.
                    if (IODD_version == IODD_VERSION_t.IODD_VERSION_10)
                    {
                        saving_level = SAVE_LEVEL_t.SAVE_LEVEL_6;
                        SetProjectManager(true);

                        ConnectionProductId.Items.Clear();
                        for (int i = 0; i < device_identity.device_variant_collection.device_variants.Count; i++)
                            ConnectionProductId.Items.Add(device_identity.device_variant_collection.device_variants[i].Product_Id);
                        _make_ioddv10 = true;
                        RemoveTabPages(_tabPages.Length, true);
                        tabControl1.TabPages.Add(EndTab);
                    }
                    else
                    {
                        saving_level = SAVE_LEVEL_t.SAVE_LEVEL_6;
                        SetProjectManager(true);
                        // For V1.1 files that declare compatibility with V1.0, only the
                        // combined-generation button stays enabled. The V1.1-only button and
                        // button12 are disabled.
                        if (commnetwork.compatibleWith != null && commnetwork.compatibleWith == "V1.0")
                        {
                            GenerateBothIODDbutton.Enabled = true;
                            Generatev11button.Enabled = false;
                            button12.Enabled = false;
                        }
                        RemoveTabPages(_tabPages.Length, true);
                        tabControl1.TabPages.Add(EndTab);
                    }
                    // Runs after the tab pages have been reduced to EndTab, so the end-tab
                    // information is filled for the page that remains.
                    clearIODDpaths();
                    EndtabInformation();
                    txtStatusDeviceName.Text = "Device Name: " + device_identity.Device_Name.value;
                    fileVendorName = _xml_reader.GetfileVendorName();
                }
                tabControl1.Show();
            }
        }

        /// <summary>
        /// Copies the reader's device icons and symbols into the form lists and appends their names
        /// to the two combo boxes. This step does not clear the boxes first, and a null or empty
        /// list from the reader leaves the field as it was. Connection symbols are only stored; no
        /// control shows them here.
        /// </summary>
        private void ExtractPictures()
        {
            if (_xml_reader.device_icons != null && _xml_reader.device_icons.Count > 0)
            {
                device_Logos = _xml_reader.device_icons;
                for (int i = 0; i < device_Logos.Count; i++)
                    DeviceIconsComboBox.Items.Add(device_Logos[i].name);
            }
            if (_xml_reader.device_symbols != null && _xml_reader.device_symbols.Count > 0)
            {
                device_Symbols = _xml_reader.device_symbols;
                for (int i = 0; i < device_Symbols.Count; i++)
                    DeviceSymbolsComboBox.Items.Add(device_Symbols[i].name);
            }
            if (_xml_reader.connectionSymbols != null && _xml_reader.connectionSymbols.Count > 0)
            {
                connection_symbols = _xml_reader.connectionSymbols;
            }
        }

        /// <summary>
        /// Takes the vendor logo only when both the logo entry and its image exist. Otherwise the
        /// previous logo, its path and the picture box are left untouched.
        /// </summary>
        private void ExtractVendorLogo()
        {
            if (_xml_reader.vendor_logo != null && _xml_reader.vendor_logo.image != null)
            {
                Vendor_Logo = _xml_reader.vendor_logo.image;
                vendor_logo_image_path = _xml_reader.vendor_logo.path;
                VendorLogoPictureBox.Image = Vendor_Logo;
            }
        }

        /// <summary>
        /// Maps the reader's feature strings onto the features controls. A V1.0 file always shows
        /// block parameter and data storage as "Not supported" and leaves the features field
        /// unchanged. For V1.1 only the exact string "true" counts as supported; any other value,
        /// including null, selects "Not supported".
        /// </summary>
        private void ExtractFeatures()
        {
            if (_xml_reader.iodd_version == IODD_VERSION_t.IODD_VERSION_10)
            {
                FeaturesBlockParameter.SelectedItem = "Not supported";
                FeaturesDataStorage.SelectedItem = "Not supported";
            }
            else
            {
                if (_xml_reader.features.blockParameter == "true")
                    FeaturesBlockParameter.SelectedItem = "Supported";
                else
                    FeaturesBlockParameter.SelectedItem = "Not supported";

                if (_xml_reader.features.dataStorage == "true")
                    FeaturesDataStorage.SelectedItem = "Supported";
                else
                    FeaturesDataStorage.SelectedItem = "Not supported";

                if (_xml_reader.features.profileCharacteristic != null && _xml_reader.features.profileCharacteristic.Count != 0)
                {
                    // Duplicates are removed before the lookups below, so a profile ID listed
                    // twice is treated once.
                    features.profileCharacteristic = _xml_reader.features.profileCharacteristic.Distinct().ToList();

                    // Profile ID "1" turns on smart-sensor mode. The sensor type is then chosen
                    // from the raw reader list, and each ID is matched in both hex and decimal
                    // form: "0x8001" and "32769" are the same value, as are "0x8002" and "32770".
                    if (features.profileCharacteristic.Exists(x => x.Equals("1")))
                    {
                        smart_sensor.isSmartSensor = true;
                        cbSmartSensor.Checked = true;
                        bool Binary = false;
                        bool Analog = false;
                        if (_xml_reader.features.profileCharacteristic.Exists(x => x.CompareTo("0x8001") == 0 || x.CompareTo("32769") == 0))
                        {
                            Binary = true;
                            rbBinary.Checked = true;
                            smart_sensor.SensorType = E_Sensortype.Binary;
                        }
                        if (_xml_reader.features.profileCharacteristic.Exists(x => x.CompareTo("0x8002") == 0 || x.CompareTo("32770") == 0))
                        {
                            Analog = true;
                            rbAnalog.Checked = true;
                            smart_sensor.SensorType = E_Sensortype.Analog;
                        }
                        // When both IDs are present, the analog branch has already overwritten the
                        // binary choice. This step then replaces both with AnalogBinary, so the
                        // last assignment wins.
                        if (Binary & Analog)
                        {
                            rbAnalogBinary.Checked = true;
                            smart_sensor.SensorType = E_Sensortype.AnalogBinary;
                        }
                    }
                    if (features.profileCharacteristic.Exists(x => x.Equals("48")))
                    {
                        // The CheckedChanged handler is detached while the box is ticked and then
                        // reattached, so the import sets the checkbox without running the
                        // handler's user-action logic. The firmware-upgrade box below uses the
                        // same pattern.
                        checkBoxBLOBSupport.CheckedChanged -= checkBoxBLOBSupport_CheckedChanged;
                        checkBoxBLOBSupport.Checked = true;
                        checkBoxBLOBSupport.CheckedChanged += checkBoxBLOBSupport_CheckedChanged;
                    }
                    if (features.profileCharacteristic.Exists(x => x.Equals("49")))
                    {
                        checkBoxFirmwareUpgradeSupport.CheckedChanged -= checkBoxFirmwareUpgradeSupport_CheckedChanged;
                        checkBoxFirmwareUpgradeSupport.Checked = true;
                        checkBoxFirmwareUpgradeSupport.CheckedChanged += checkBoxFirmwareUpgradeSupport_CheckedChanged;
                    }
                    // Runs only when the file lists profile characteristics, after the
                    // smart-sensor and checkbox states are set.
                    RefreshProfileCharacteristicTree();
                }
                if (_xml_reader.features.supportedAccessLocks != null)
                {
                    // Each access-lock checkbox is checked only for the exact string "true"; any
                    // other value, including null, unchecks it.
                    if (_xml_reader.features.supportedAccessLocks.dataStorage == "true") SALdatastorage.CheckState = CheckState.Checked; else SALdatastorage.CheckState = CheckState.Unchecked;
                    if (_xml_reader.features.supportedAccessLocks.parameter == "true") SALparameter.CheckState = CheckState.Checked; else SALparameter.CheckState = CheckState.Unchecked;
                    if (_xml_reader.features.supportedAccessLocks.localParameterization == "true") SALlocalparametrization.CheckState = CheckState.Checked; else SALlocalparametrization.CheckState = CheckState.Unchecked;
                    if (_xml_reader.features.supportedAccessLocks.localUserInterface == "true") Sallocaluserinterface.CheckState = CheckState.Checked; else Sallocaluserinterface.CheckState = CheckState.Unchecked;
                }
                // From here on the form's features field refers to the reader's own features
                // object.
                features = _xml_reader.features;
            }
        }

        /// <summary>
        /// Decodes ISDU support, the operate mode and the pre-operate mode. For V1.1 these come
        /// from the M-sequence capability number; V1.0 derives them from the variables and the
        /// reader. The string must parse as a byte (0 to 255), or Convert.ToByte throws.
        /// </summary>
        private void ExtractMsequence(string m_sequence)
        {
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
            {
                byte b = Convert.ToByte(m_sequence);
                // Bit 0 of the BitArray is the lowest bit of the byte. Example: "13" is 00001101,
                // so x[0] is true (ISDU supported), x[1] is false, x[2] and x[3] are true (operate
                // branch !x1, x2, x3), and x[4] and x[5] are false (pre-operate index 0).
                var x = new BitArray(BitConverter.GetBytes((short)b).ToArray());
                if (x[0])
                    ISDUcomboBox.SelectedItem = "Supported";
                else
                {
                    ISDUcomboBox.SelectedItem = "Not supported";
                    // Without ISDU, the direct parameter overlay step is enabled.
                    DPOBasicStep.Enabled = true;
                }
                // When operate bits 1 to 3 are all clear, the combo index is chosen from the
                // lengths of the first process-data entry. No process data gives index 0. Input
                // only, under 9 bits, gives 4; input only, 9 to 16 bits, gives 5. Output only
                // gives 6 or 7 on the same limits. When no case matches, index 14 (interleaved) is
                // selected.
                if (!x[1] && !x[2] && !x[3])
                {
                    int val = 0;
                    if (proces_data_collection.processdata.Count == 0)
                    {
                        OperateTypecomboBox.SelectedIndex = 0;
                        _make_ioddv10 = true;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_TYPE_0;
                    }
                    else if (proces_data_collection.processdata[0].processdatain != null && Convert.ToInt16(proces_data_collection.processdata[0].processdatain.bitLength) < 9 &&
                        proces_data_collection.processdata[0].processdataout == null)
                    {
                        OperateTypecomboBox.SelectedIndex = 4;
                        _make_ioddv10 = true;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_1;
                    }
                    else if (proces_data_collection.processdata[0].processdatain != null && Convert.ToInt16(proces_data_collection.processdata[0].processdatain.bitLength) > 8 &&
                        Convert.ToInt16(proces_data_collection.processdata[0].processdatain.bitLength) < 17 &&
                        proces_data_collection.processdata[0].processdataout == null)
                    {
                        OperateTypecomboBox.SelectedIndex = 5;
                        _make_ioddv10 = true;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_2;
                    }
                    else if (proces_data_collection.processdata[0].processdataout != null && Convert.ToInt16(proces_data_collection.processdata[0].processdataout.bitLength) < 9 &&
                        proces_data_collection.processdata[0].processdatain == null)
                    {
                        OperateTypecomboBox.SelectedIndex = 6;
                        _make_ioddv10 = true;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_3;
                    }
                    else if (proces_data_collection.processdata[0].processdataout != null && Convert.ToInt16(proces_data_collection.processdata[0].processdataout.bitLength) > 8 &&
                        Convert.ToInt16(proces_data_collection.processdata[0].processdataout.bitLength) < 17 &&
                        proces_data_collection.processdata[0].processdatain == null)
                    {
                        OperateTypecomboBox.SelectedIndex = 7;
                        _make_ioddv10 = true;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_4;
                    }
                    else if (proces_data_collection.processdata[0].processdataout != null && proces_data_collection.processdata[0].processdatain != null &&
                        Int32.TryParse(proces_data_collection.processdata[0].processdatain.bitLength, out val) && val > 0 && val < 9 &&
                        Int32.TryParse(proces_data_collection.processdata[0].processdataout.bitLength, out val) && val > 0 && val < 9)
                    {
                        OperateTypecomboBox.SelectedIndex = 8;
                        _make_ioddv10 = true;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_5;
                    }
                    else if (proces_data_collection.processdata[0].processdataout != null && proces_data_collection.processdata[0].processdatain != null &&
                        Int32.TryParse(proces_data_collection.processdata[0].processdatain.bitLength, out val) && val > 8 && val < 17 &&
                        Int32.TryParse(proces_data_collection.processdata[0].processdataout.bitLength, out val) && val > 0 && val < 17)
                    {
                        OperateTypecomboBox.SelectedIndex = 9;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_6;
                    }
                    else if (proces_data_collection.processdata[0].processdataout != null && proces_data_collection.processdata[0].processdatain != null &&
                        Int32.TryParse(proces_data_collection.processdata[0].processdatain.bitLength, out val) && val > 0 && val < 17 &&
                        Int32.TryParse(proces_data_collection.processdata[0].processdataout.bitLength, out val) && val > 9 && val < 17)
                    {
                        OperateTypecomboBox.SelectedIndex = 10;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_6;
                    }
                    else
                    {
                        OperateTypecomboBox.SelectedIndex = 14;
                        _make_ioddv10 = true;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_Interleaved;
                    }
                }
                else if (x[1] && !x[2] && !x[3])
                {
                    OperateTypecomboBox.SelectedIndex = 1;
                    _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_TYPE_1_2;
                }
                else if (!x[1] && !x[2] && x[3])
                {
                    OperateTypecomboBox.SelectedIndex = 10;
                    _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_71;
                }
                else if (x[1] && !x[2] && x[3])
                {
                    OperateTypecomboBox.SelectedIndex = 11;
                    _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_72;
                }
                else if (!x[1] && x[2] && x[3])
                {
                    // Bits 2 and 3 set without bit 1: with no process data this is index 2; with
                    // any process data it is index 12.
                    if (proces_data_collection.processdata.Count == 0)
                    {
                        OperateTypecomboBox.SelectedIndex = 2;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_TYPE_1_V_8OD;
                    }
                    else
                    {
                        OperateTypecomboBox.SelectedIndex = 12;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_73;
                    }
                }
                else if (x[1] && x[2] && x[3])
                {
                    // All three bits set: index 3 only when a first process-data entry exists and
                    // has neither input nor output; index 13 in every other case.
                    if (proces_data_collection.processdata.Count > 0 && proces_data_collection.processdata[0].processdatain == null && proces_data_collection.processdata[0].processdataout == null)
                    {
                        OperateTypecomboBox.SelectedIndex = 3;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_TYPE_1_V_32OD;
                    }
                    else
                    {
                        OperateTypecomboBox.SelectedIndex = 13;
                        _pdoperate_type = OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_74;
                    }
                }

                // Bits 4 and 5 give the pre-operate index directly as bit4 + 2×bit5, so 00 → 0, 10
                // → 1, 01 → 2 and 11 → 3.
                if (!x[4] && !x[5])
                    PreOperateTypecomboBox.SelectedIndex = 0;
                else if (x[4] && !x[5])
                    PreOperateTypecomboBox.SelectedIndex = 1;
                else if (!x[4] && x[5])
                    PreOperateTypecomboBox.SelectedIndex = 2;
                else if (x[4] && x[5])
                    PreOperateTypecomboBox.SelectedIndex = 3;
            }
            else
            {
                ISDUcomboBox.SelectedItem = DeterminateISDUv101();
                _pdoperate_type = _xml_reader.DeterminingOperateMode();
                // For V1.0 the combo index is the enum's integer value, so the combo items must
                // stay in the same order as OPERATE_MODE_t.
                OperateTypecomboBox.SelectedIndex = (int)_pdoperate_type;
                // mscBox gets "3" for operate mode 2 and "1" for other modes when ISDU is at combo
                // index 0. Otherwise it gets "0".
                if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_2)
                    mscBox.Text = ISDUcomboBox.SelectedIndex == 0 ? "3" : "0";
                else
                    mscBox.Text = ISDUcomboBox.SelectedIndex == 0 ? "1" : "0";

                PreOperateTypecomboBox.SelectedItem = "Legacy Device";
            }
        }

        /// <summary>
        /// For V1.0, ISDU counts as unsupported only when the file has exactly two standard
        /// variables and no other variables. Any other combination returns "Supported".
        /// </summary>
        private string DeterminateISDUv101()
        {
            if (variable_collection.standard_variables.Count == 2 && variable_collection.variables.Count == 0)
                return "Not supported";
            else
                return "Supported";
        }

        /// <summary>
        /// Stores the identity and document info in the form fields and fills the identity text
        /// boxes. Device name and family are written only when present; otherwise the boxes keep
        /// their previous text.
        /// </summary>
        private void ExtractDeviceIdetity(DeviceIdentity_t identity, Document_Info_t info)
        {
            device_identity = identity;

            vendorIdBox.Text = device_identity.Vendor_Id;
            vendorNameBox.Text = device_identity.Vendor_Name;
            deviceIdBox.Text = device_identity.Device_Id;
            vendorTextBox.Text = device_identity.Vendor_Text.value;
            if (device_identity.Device_Name != null) deviceNameBox.Text = device_identity.Device_Name.value;
            deviceUrlBox.Text = device_identity.Vendor_URL.value;
            if (device_identity.Device_Family != null) deviceFamilyBox.Text = device_identity.Device_Family.value;

            document_info = info;
            copyrightBox.Text = document_info.copyright;
            versionBox.Text = document_info.version;
            // Each device variant becomes one grid row (product ID, name, description). Its
            // product ID is also added to additionalDeviceIds, with a leading comma after the
            // first one. For variants A, B and C the list holds "A", ",B", ",C", which joins to
            // "A,B,C".
            for (int i = 0; i < device_identity.device_variant_collection.device_variants.Count; i++)
            {
                AddedDeviceVariants.Rows.Add(device_identity.device_variant_collection.device_variants[i].Product_Id, device_identity.device_variant_collection.device_variants[i].Name.value, device_identity.device_variant_collection.device_variants[i].Description.value);
                if (i > 0)
                    device_identity.additionalDeviceIds.Add("," + device_identity.device_variant_collection.device_variants[i].Product_Id);
                else
                    device_identity.additionalDeviceIds.Add(device_identity.device_variant_collection.device_variants[i].Product_Id);
            }
            // Fills the picture combo boxes from whatever device_Symbols and device_Logos hold
            // when this runs.
            PopulatePictureComboBoxes();
        }

        /// <summary>
        /// Clears both picture combo boxes and refills them, skipping entries with a null name.
        /// </summary>
        private void PopulatePictureComboBoxes()
        {
            DeviceSymbolsComboBox.Items.Clear();
            DeviceIconsComboBox.Items.Clear();
            for (int i = 0; i < device_Symbols.Count; i++)
            {
                if (device_Symbols[i].name != null)
                {
                    DeviceSymbolsComboBox.Items.Add(device_Symbols[i].name);
                }
            }
            for (int i = 0; i < device_Logos.Count; i++)
            {
                if (device_Logos[i].name != null)
                {
                    DeviceIconsComboBox.Items.Add(device_Logos[i].name);
                }
            }
        }

        /// <summary>
        /// A null collection leaves the previous datatype collection and list unchanged. The ID box
        /// is reset to the "D_" prefix in either case.
        /// </summary>
        private void ExtarctDatatypeCollection(Datatype_collection_t data_collection)
        {
            if (data_collection != null)
            {
                datatype_collection = data_collection;
                refresh_Datatye();
            }
            DatatypeIdBox.Text = "D_";
        }

        /// <summary>
        /// A null collection keeps the previous process data. The condition-variable list is then
        /// extended with the IDs of variables whose type is RecordT, BooleanT, IntegerT or
        /// UIntegerT. The list is not cleared first, and it relies on variable_collection from
        /// ExtarctVariableCollection.
        /// </summary>
        private void ExtarctProcessDataCollection(Process_data_collection_t proc_collection)
        {
            if (proc_collection != null)
            {
                proces_data_collection = proc_collection;
                refresh_ProcessData();
            }
            for (int i = 0; i < variable_collection.variables.Count; i++)
            {
                if (variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT ||
                    variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT ||
                    variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT ||
                    variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
                {
                    PdconditionVariableIds.Items.Add(variable_collection.variables[i].id);
                }
            }
        }

        /// <summary>
        /// Replaces the variable collection and sorts it by index parsed as Int16, so "2" sorts
        /// before "10". Each index must parse as a 16-bit integer, or Convert.ToInt16 throws during
        /// the sort.
        /// </summary>
        private void ExtarctVariableCollection(Variable_Collection var_collection)
        {
            variable_collection = var_collection;
            variable_collection.variables.Sort(delegate(Variable_t_v11 x, Variable_t_v11 y)
             {
                 return Convert.ToInt16(x.index).CompareTo(Convert.ToInt16(y.index));
             });
            if (var_collection.variables != null)
            {
                refresh_Variable();
            }
            varID.Text = "V_";
            btnNewVariable.Enabled = true;
        }

        /// <summary>
        /// For each imported standard variable, finds the row with the same ID (column 1) in the
        /// available grid and copies its index, ID and type to the added grid, which is re-sorted
        /// by index. The available grid is then rebuilt with only the standard variables the file
        /// does not already contain. Copying must come first, because it reads the rows that the
        /// rebuild clears.
        /// </summary>
        private void ExtractStandardVariables()
        {
            for (int i = 0; i < variable_collection.standard_variables.Count; i++)
            {
                for (int j = 0; j < StandardVariablesGridView.Rows.Count; j++)
                {
                    if (StandardVariablesGridView.Rows[j].Cells[1].Value.ToString() == variable_collection.standard_variables[i].id)
                    {
                        // The index is stored as a short rather than text, so the sort orders 2
                        // before 12 numerically.
                        short index = Convert.ToInt16(StandardVariablesGridView.Rows[j].Cells[0].Value.ToString());
                        AddedStandardVariableGridView.Rows.Add(index, StandardVariablesGridView.Rows[j].Cells[1].Value.ToString(), StandardVariablesGridView.Rows[j].Cells[2].Value.ToString());

                        DataGridViewColumn newColumn = AddedStandardVariableGridView.Columns[0];
                        AddedStandardVariableGridView.Sort(newColumn, ListSortDirection.Ascending);
                    }
                }
            }

            StandardVariablesGridView.Rows.Clear();
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_DirectParameters_1")) StandardVariablesGridView.Rows.Add((short)0, "V_DirectParameters_1", "RecordT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_DirectParameters_2")) StandardVariablesGridView.Rows.Add((short)1, "V_DirectParameters_2", "RecordT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_SystemCommand")) StandardVariablesGridView.Rows.Add((short)2, "V_SystemCommand", "UIntegerT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_DeviceAccessLocks")) StandardVariablesGridView.Rows.Add((short)12, "V_DeviceAccessLocks", "RecordT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_VendorName")) StandardVariablesGridView.Rows.Add((short)16, "V_VendorName", "StringT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_VendorText")) StandardVariablesGridView.Rows.Add((short)17, "V_VendorText", "StringT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_ProductName")) StandardVariablesGridView.Rows.Add((short)18, "V_ProductName", "StringT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_ProductID")) StandardVariablesGridView.Rows.Add((short)19, "V_ProductID", "StringT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_ProductText")) StandardVariablesGridView.Rows.Add((short)20, "V_ProductText", "StringT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_SerialNumber")) StandardVariablesGridView.Rows.Add((short)21, "V_SerialNumber", "StringT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_HardwareRevision")) StandardVariablesGridView.Rows.Add((short)22, "V_HardwareRevision", "StringT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_FirmwareRevision")) StandardVariablesGridView.Rows.Add((short)23, "V_FirmwareRevision", "StringT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_ApplicationSpecificTag")) StandardVariablesGridView.Rows.Add((short)24, "V_ApplicationSpecificTag", "StringT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_ErrorCount")) StandardVariablesGridView.Rows.Add((short)32, "V_ErrorCount", "UIntegerT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_DeviceStatus")) StandardVariablesGridView.Rows.Add((short)36, "V_DeviceStatus", "UIntegerT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_DetailedDeviceStatus")) StandardVariablesGridView.Rows.Add((short)37, "V_DetailedDeviceStatus", "OctetStringT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_ProcessDataInput")) StandardVariablesGridView.Rows.Add((short)40, "V_ProcessDataInput", "ProcessDataInUnionT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_ProcessDataOutput")) StandardVariablesGridView.Rows.Add((short)41, "V_ProcessDataOutput", "ProcessDataOutUnionT");
            if (!variable_collection.standard_variables.Exists(x => x.id == "V_OffsetTime")) StandardVariablesGridView.Rows.Add((short)48, "V_OffsetTime", "UIntegerT");
            // With no row selected after the import, the delete, cancel and edit buttons start
            // disabled.
            DeletStdVariableRef.Enabled = false;
            CancelStdVarEditing.Enabled = false;
            EditStandardVariable.Enabled = false;
        }

        /// <summary>
        /// Loads the direct parameter overlay only when it and its data exist. The read and write
        /// boxes are only ever ticked, never cleared, here. Both edit panels are locked, the
        /// overlay is written back into variable_collection, and the apply button then offers to
        /// unlock it.
        /// </summary>
        private void ExtractDPO(Direct_Parameter_Overlay _dpo)
        {
            if (_dpo != null && _dpo.data != null)
            {
                direct_parameter_overlay = _dpo;
                DPOid.Text = direct_parameter_overlay.id;
                if (direct_parameter_overlay.accesrights.read)
                    DPOread.Checked = true;
                if (direct_parameter_overlay.accesrights.write)
                    DPOwrite.Checked = true;
                if (direct_parameter_overlay.name != null)
                    DPOname.Text = direct_parameter_overlay.name.value;
                if (direct_parameter_overlay.description != null)
                    DPOdescription.Text = direct_parameter_overlay.description.value;
                if (direct_parameter_overlay.@dynamic != null)
                    DPOdynamic.SelectedItem = direct_parameter_overlay.@dynamic;
                if (direct_parameter_overlay.excludedfromdatastorage != null)
                    DPOeds.SelectedItem = direct_parameter_overlay.excludedfromdatastorage;
                if (direct_parameter_overlay.modifiesothervariables != null)
                    DPOmov.SelectedItem = direct_parameter_overlay.modifiesothervariables;
                WriteInformation(DPOInformationsRTB, direct_parameter_overlay.data);
                DPOBasicStep.Enabled = true;
                panel43.Enabled = false;
                panel44.Enabled = false;
                variable_collection.direct_parameter_overlay = direct_parameter_overlay;
                DPOApply.Text = "UnLock Direct Parameter Overlay";
            }
        }

        /// <summary>
        /// Always empties the current added-language list first. The reader's lists replace the
        /// form's only when both are non-empty; otherwise _added_languages stays empty and
        /// _languages keeps its previous value. Each language code gets a grid row with its display
        /// name.
        /// </summary>
        private void ExtractLanguageCollection(List<ExternalTextCollection_t> added_lang, List<String> langs)
        {
            _added_languages.Clear();
            if (added_lang.Count > 0 && langs.Count > 0)
            {
                _added_languages = added_lang;
                _languages = langs;
                for (int i = 0; i < _languages.Count; i++)
                    AddedLanguagesGridView.Rows.Add(_languages[i], FindLanguageName(_languages[i]));
            }
        }

        /// <summary>
        /// The first two characters of each combo item are read as the language code, and the name
        /// is taken from index 4 up to, but not including, the last character. For an item such as
        /// "en (English)" the code "en" returns "English". Each item needs at least two characters.
        /// If no item matches, the empty string is returned, and if several match, their names are
        /// concatenated.
        /// </summary>
        private string FindLanguageName(String _lang)
        {
            string _return = "";
            for (int i = 0; i < LanguageComboBox.Items.Count; i++)
            {
                char[] dst = LanguageComboBox.Items[i].ToString().ToCharArray();
                string dst_lan = dst[0].ToString() + dst[1].ToString();
                if (_lang == dst_lan)
                {
                    for (int j = 4; j < dst.Length - 1; j++)
                        _return += dst[j].ToString();
                }
            }
            return _return;
        }
    }
}
