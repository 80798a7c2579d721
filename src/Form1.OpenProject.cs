/*
 * Reopens a saved .ioddprj project and rebuilds the editor from it. openProject picks the file and
 * handles failure by returning to the start tab. OpenSerializedProject resets tabs, controls and
 * model fields, deserializes an ObjectVariables graph through ProjectBinder, and runs correction
 * passes when the file came from another editor version. It then calls ExtractLevel1 up to the
 * saved level in order; each ExtractLevelN marks its step with a status image, fills the form from
 * saveObjectVariables and replaces all tab pages with the next step's tab. Cancel handlers for the
 * editing panels, renaming pictures with the vendor name, and maintenance of language text ids sit
 * alongside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace IODD_Generator
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region KeyWordHelper
        /// <summary>
        /// A double-click on an added event deletes it straight away through DeletEventFunction,
        /// with no confirmation here.
        /// </summary>
        private void AddedEvents_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DeletEventFunction();
        }

        /// <summary>
        /// A double-click on an added error deletes it straight away through DeletErrorFunction.
        /// </summary>
        private void AddedErrors_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DeletErrorFunction();
        }

        /// <summary>
        /// A standard error is added only when a row of StandardErrorGridViewView is selected;
        /// otherwise the user is told to choose one.
        /// </summary>
        private void AddErrorButton_Click(object sender, EventArgs e)
        {
            if (StandardErrorGridViewView.SelectedRows.Count > 0)
                AddStdErrorFunction();
            else
                WriteError("For adding standard error please choose one!", true);
        }

        /// <summary>
        /// Same rule for standard events: with no selected row in StandardEventGridView nothing is
        /// added.
        /// </summary>
        private void AddStdEventButton_Click(object sender, EventArgs e)
        {
            if (StandardEventGridView.SelectedRows.Count > 0)
                AddEventFunction();
            else
                WriteError("For adding standard event please choose one!", true);
        }
        /// <summary>
        /// Rewrites each array datatype of the loaded project through CorrectArrayTdata, looking in
        /// the three places one can appear: the datatype collection, the data of each variable, and
        /// the input and output datatypes of each process data entry. A null collection, or a null
        /// input or output side, is skipped.
        /// </summary>
        private void CorrectDatatype()
        {
            if (saveObjectVariables.datatype_collection != null)
            {
                if (saveObjectVariables.datatype_collection.datatypes.Count > 0)
                {
                    for (int i = 0; i < saveObjectVariables.datatype_collection.datatypes.Count; i++)
                    {
                        if (saveObjectVariables.datatype_collection.datatypes[i].e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                        {
                            CorrectArrayTdata(saveObjectVariables.datatype_collection.datatypes[i]);
                        }
                    }
                }
            }

            if (saveObjectVariables.variable_collection != null)
            {
                if (saveObjectVariables.variable_collection.variables != null && saveObjectVariables.variable_collection.variables.Count > 0)
                {
                    for (int i = 0; i < saveObjectVariables.variable_collection.variables.Count; i++)
                    {
                        if (saveObjectVariables.variable_collection.variables[i].data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                        {
                            CorrectArrayTdata(saveObjectVariables.variable_collection.variables[i].data);
                        }
                    }
                }
            }

            if (saveObjectVariables.process_data_collection != null)
            {
                if (saveObjectVariables.process_data_collection.processdata.Count > 0)
                {
                    for (int i = 0; i < saveObjectVariables.process_data_collection.processdata.Count; i++)
                    {
                        if (saveObjectVariables.process_data_collection.processdata[i].processdatain != null)
                            if (saveObjectVariables.process_data_collection.processdata[i].processdatain.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                            {
                                CorrectArrayTdata(saveObjectVariables.process_data_collection.processdata[i].processdatain.datatype);
                            }
                        if (saveObjectVariables.process_data_collection.processdata[i].processdataout != null)
                            if (saveObjectVariables.process_data_collection.processdata[i].processdataout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT)
                            {
                                CorrectArrayTdata(saveObjectVariables.process_data_collection.processdata[i].processdataout.datatype);
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Flattens an array datatype whose element is still wrapped in a Datatype_t. For the eight
        /// simple types in the switch, the element's e_data_type is copied into simpledatatype and
        /// the element's own data object becomes the array's data. Once flattened, the element is
        /// no longer a Datatype_t, so a second call returns at the first check. datatype.data must
        /// be an ArrayT_t; the callers only pass datatypes whose e_data_type is E_DATA_TYPE_ARRAYT.
        /// </summary>
        private void CorrectArrayTdata(Datatype_t datatype)
        {
            if (!(((ArrayT_t)datatype.data).data is Datatype_t))  //already executed
                return;

            // The element's data and type are read before the array's data field is overwritten,
            // because the wrapper is only reachable through that field.
            object dataType = ((Datatype_t)((ArrayT_t)datatype.data).data).data;
            E_DATA_TYPE_t datatypeType = ((Datatype_t)((ArrayT_t)datatype.data).data).e_data_type;
            ((ArrayT_t)datatype.data).data = new Object();
            switch (datatypeType)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;
                    ((ArrayT_t)datatype.data).data = new BooleanT_t();
                    ((ArrayT_t)datatype.data).data = dataType;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                    ((ArrayT_t)datatype.data).data = new UIntegerT_t();
                    ((ArrayT_t)datatype.data).data = dataType;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT;
                    ((ArrayT_t)datatype.data).data = new IntegerT_t();
                    ((ArrayT_t)datatype.data).data = dataType;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T;
                    ((ArrayT_t)datatype.data).data = new Float32T_t();
                    ((ArrayT_t)datatype.data).data = dataType;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                    ((ArrayT_t)datatype.data).data = new StringT_t();
                    ((ArrayT_t)datatype.data).data = dataType;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                    ((ArrayT_t)datatype.data).data = new OctetStringT_t();
                    ((ArrayT_t)datatype.data).data = dataType;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMET;
                    ((ArrayT_t)datatype.data).data = new TimeT_t();
                    ((ArrayT_t)datatype.data).data = dataType;
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT;
                    ((ArrayT_t)datatype.data).data = new TimeSpanT_t();
                    ((ArrayT_t)datatype.data).data = dataType;
                    break;
            }
        }
        #endregion

        #region FormLoad_and_other
        /// <summary>
        /// Adds each page of _tabPages to tabControl1 in array order; OpenSerializedProject calls
        /// it right after removing all pages, and the ExtractLevel methods later narrow the view
        /// down to one page.
        /// </summary>
        private void AddTabPages()  //feltoltjuk az osszes tabot (all panel)
        {
            for (int i = 0; i < _tabPages.Length; i++)
            {
                tabControl1.TabPages.Add(_tabPages[i]);
            }
        }

        /// <summary>
        /// Asks for an .ioddprj file and opens it with OpenSerializedProject, passing "version "
        /// plus the entry assembly's version for comparison with the editorVersion saved in the
        /// file. Cancelling the dialog changes nothing.
        /// </summary>
        private void openProject()
        {
            string version = string.Format("version {0}", System.Reflection.Assembly.GetEntryAssembly().GetName().Version);
            try
            {
                XmlDocument doc = new XmlDocument();
                openFileDialog1.Filter = "IODD Designer Project Files (*.ioddprj)|*.ioddprj";
                openFileDialog1.FileName = "";//engedmeny hogy ne a legutobbi projectet nyitja meg
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (openFileDialog1.FileName != "")
                    {
                        string path = openFileDialog1.FileName;
                        OpenSerializedProject(version, path);
                        // The title and ROOT_DIRECTORY are set only after the open succeeded;
                        // ROOT_DIRECTORY becomes the folder holding the project file.
                        this.Text = HEADER_TEXT + " - " + Path.GetFileName(path);
                        ROOT_DIRECTORY = Path.GetDirectoryName(path);
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure, including a type refused by ProjectBinder, removes all tab pages,
                // shows only the start tab and displays the exception message.
                RemoveTabPages(_tabPages.Length, true);
                tabControl1.TabPages.Add(start);
                tabControl1.Show();
                MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the whole editor from a project file. Tabs, fixed fields, editor components and
        /// model fields are reset first, and then the file is deserialized into
        /// saveObjectVariables. The correction passes run only when the saved editorVersion differs
        /// from currentVersion and currentVersion does not start with "version 1.3". At most one
        /// saved_level branch matches, and each one calls the extract steps from level 1 upward in
        /// order. SavedLevelText is taken from openFileDialog1.FileName rather than from
        /// serializationFile, so the dialog must have picked this same file.
        /// </summary>
        private void OpenSerializedProject(string currentVersion, string serializationFile)
        {
            //A projekt ujranyitasanal hogy ne algoljon egyadam el akkor 
            //vegigkell megy mindeniken deallokalni és inicializálni kell
            //értelemszerűen minden változót.

            tabControl1.Hide();
            RemoveTabPages(_tabPages.Length, true);
            AddTabPages();
            PopulateFixedFields();
            initializeEditorComponents();
            InitializeObjectVariables();
            projectDefaultLocation = serializationFile;
            SavedLevelText.Text = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);

            using (Stream openFileStream = File.Open(serializationFile, FileMode.Open))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // ProjectBinder decides which types the formatter may create; a refused type
                // throws out of Deserialize and ends in the catch of openProject.
                formatter.Binder = new ProjectBinder();
                saveObjectVariables = (ObjectVariables)formatter.Deserialize(openFileStream);
            }

            if (saveObjectVariables.editorVersion != currentVersion && !currentVersion.StartsWith("version 1.3"))
            {
                CorrectDatatype();
                CorrectMsequence();
                CorrectPictureNames();
            }
            //Level1
            if (saveObjectVariables.saved_level == SAVE_LEVEL_t.SAVE_LEVEL_1)
            {
                saving_level = SAVE_LEVEL_t.SAVE_LEVEL_1;
                ExtractLevel1();
                txtStatusDeviceName.Text = "Device Name: not specified";
            }
            //Level2
            if (saveObjectVariables.saved_level == SAVE_LEVEL_t.SAVE_LEVEL_2)
            {
                saving_level = SAVE_LEVEL_t.SAVE_LEVEL_2;
                ExtractLevel1();
                ExtractLevel2();
                ExtractLevel3();
                PopulateUsedIdLevel3();
                // Product ids of every device variant are offered in ConnectionProductId so they
                // can be assigned to connections.
                for (int i = 0; i < device_identity.device_variant_collection.device_variants.Count; i++)
                    ConnectionProductId.Items.Add(device_identity.device_variant_collection.device_variants[i].Product_Id);
                txtStatusDeviceName.Text = "Device Name: " + device_identity.Device_Name.value;
                // ExtractLevel3 leaves CommunicatonTabControl as the only page, so for a level-2
                // project it is swapped back for devicefunction.
                tabControl1.TabPages.Remove(CommunicatonTabControl);
                tabControl1.TabPages.Add(devicefunction); //ezt ujra hozzavesszuk mert ots ki lett
                                                          //szedve
            }
            //Level3
            if (saveObjectVariables.saved_level == SAVE_LEVEL_t.SAVE_LEVEL_3)
            {
                saving_level = SAVE_LEVEL_t.SAVE_LEVEL_3;
                ExtractLevel1();
                ExtractLevel2();
                // At level 3 the product ids are added between ExtractLevel2 and ExtractLevel3,
                // while the level-2 branch adds them after ExtractLevel3.
                for (int i = 0; i < device_identity.device_variant_collection.device_variants.Count; i++)
                    ConnectionProductId.Items.Add(device_identity.device_variant_collection.device_variants[i].Product_Id);
                ExtractLevel3();
                PopulateUsedIdLevel3();
                PopulatetestConfigIndex();
                txtStatusDeviceName.Text = "Device Name: " + device_identity.Device_Name.value;
            }
            //Level4
            if (saveObjectVariables.saved_level == SAVE_LEVEL_t.SAVE_LEVEL_4)
            {
                saving_level = SAVE_LEVEL_t.SAVE_LEVEL_4;
                ExtractLevel1();
                ExtractLevel2();
                ExtractLevel3();
                ExtractLevel4();
                txtStatusDeviceName.Text = "Device Name: " + device_identity.Device_Name.value;
            }
            //Level5
            if (saveObjectVariables.saved_level == SAVE_LEVEL_t.SAVE_LEVEL_5)
            {
                saving_level = SAVE_LEVEL_t.SAVE_LEVEL_5;
                ExtractLevel1();
                ExtractLevel2();
                ExtractLevel3();
                ExtractLevel4();
                ExtractLevel5();
                txtStatusDeviceName.Text = "Device Name: " + device_identity.Device_Name.value;
            }
            //Level6
            if (saveObjectVariables.saved_level == SAVE_LEVEL_t.SAVE_LEVEL_6)
            {
                saving_level = SAVE_LEVEL_t.SAVE_LEVEL_6;
                ExtractLevel1();
                ExtractLevel2();
                ExtractLevel3();
                ExtractLevel4();
                ExtractLevel5();
                ExtractLevel6();
                EndtabInformation();
                txtStatusDeviceName.Text = "Device Name: " + device_identity.Device_Name.value;
            }
            // For an IODD 1.1 project marked compatible with "V1.0", only the combined generation
            // button stays enabled.
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
            {
                if (commnetwork.compatibleWith != null && commnetwork.compatibleWith == "V1.0")
                {
                    GenerateBothIODDbutton.Enabled = true;
                    Generatev11button.Enabled = false;
                    button12.Enabled = false;
                }
            }


            clearIODDpaths();  //ezzel elvesszuk, hogy kiiratásra kerüljön messistboxba hogy generálva van,mivel uj projectet nyitottunk
            AddToMenuIdCombobox("");
            tabControl1.Show();

            try
            {

            }
            catch { }
        }
        /// <summary>
        /// Strips the vendor name from each stored picture name in projects whose editorVersion
        /// contains "version". It uses the vendor name cleaned by
        /// HelperClass.RemoveSpecialCharacters, and keeps that cleaned name in fileVendorName,
        /// which RenamePichtures later puts back in front of each name. Nothing changes unless both
        /// Vendor_Logo and Vendor_Name are set. An exception ends the pass with no message, leaving
        /// the names handled so far changed.
        /// </summary>
        private void CorrectPictureNames()
        {
            try
            {
                if (saveObjectVariables.editorVersion.Contains("version"))
                {
                    if (saveObjectVariables.device_identity.Vendor_Logo != null && saveObjectVariables.device_identity.Vendor_Name != null)
                    {
                        fileVendorName = HelperClass.RemoveSpecialCharacters(saveObjectVariables.device_identity.Vendor_Name);

                        for (int i = 0; i < saveObjectVariables.device_identity.device_variant_collection.device_variants.Count; i++)
                        {
                            if (saveObjectVariables.device_identity.device_variant_collection.device_variants[i].Device_Icon != null)
                            {
                                saveObjectVariables.device_identity.device_variant_collection.device_variants[i].Device_Icon = HelperClass.RemoveVendorName(saveObjectVariables.device_identity.device_variant_collection.device_variants[i].Device_Icon, fileVendorName);
                            }
                            if (saveObjectVariables.device_identity.device_variant_collection.device_variants[i].Device_Symbol != null)
                            {
                                saveObjectVariables.device_identity.device_variant_collection.device_variants[i].Device_Symbol = HelperClass.RemoveVendorName(saveObjectVariables.device_identity.device_variant_collection.device_variants[i].Device_Symbol, fileVendorName);
                            }
                        }
                        for (int i = 0; i < saveObjectVariables.device_logos.Count; i++)
                        {
                            saveObjectVariables.device_logos[i].name = HelperClass.RemoveVendorName(saveObjectVariables.device_logos[i].name, fileVendorName);
                        }

                        for (int i = 0; i < saveObjectVariables.device_symbols.Count; i++)
                        {
                            saveObjectVariables.device_symbols[i].name = HelperClass.RemoveVendorName(saveObjectVariables.device_symbols[i].name, fileVendorName);
                        }
                        if (saveObjectVariables.vendor_logo != null)
                        {
                            saveObjectVariables.vendor_logo.name = HelperClass.RemoveVendorName(saveObjectVariables.vendor_logo.name, fileVendorName);
                        }
                    }
                }
            }
            catch
            {

            }
        }
        private void CorrectMsequence()
        {
            if (saveObjectVariables.editorVersion.Contains("version"))//Esimeson kiadásnál nem volt verzio szam
                if (saveObjectVariables.editorVersion != "version 1.0.9.0")//Case 20442
                {
                    saveObjectVariables.m_sequence_Parameters.operateIndex = saveObjectVariables.m_sequence_Parameters.operateIndex + 4;
                    saveObjectVariables.operateMode = (OPERATE_MODE_t)saveObjectVariables.m_sequence_Parameters.operateIndex;
                }
        }

        /// <summary>
        /// Last step: restores the added languages together with their codes and leaves only EndTab
        /// visible.
        /// </summary>
        private void ExtractLevel6()
        {
            //Tipusok kinyerése
            ExternalTextCollectionStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;
            ExtractLanguageCollection(saveObjectVariables.added_languages, saveObjectVariables.languages);
            RemoveTabPages(_tabPages.Length, true);
            tabControl1.TabPages.Add(EndTab);
        }

        /// <summary>
        /// Restores the user interface menus, shows the menu sets group and moves on to the
        /// ExternalTextCollection tab.
        /// </summary>
        private void ExtractLevel5()
        {
            //Tipusok kinyerése
            userInterfaceStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;
            ExtractUserInterface(saveObjectVariables.user_interface);
            MenuSetsGroupBox.Visible = true;
            RemoveTabPages(_tabPages.Length, true);
            tabControl1.TabPages.Add(ExternalTextCollection);
        }

        /// <summary>
        /// Restores the communication profile and, when the file has them, the connection symbols;
        /// a null list keeps the empty list that InitializeObjectVariables created.
        /// </summary>
        private void ExtractLevel4()
        {
            //Tipusok kinyerése
            CommunicationStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;

            ExtractCommunicationNetworkProfile(saveObjectVariables.commnetwork);
            if (saveObjectVariables.communication_symbols != null)
                connection_symbols = saveObjectVariables.communication_symbols;
            RemoveTabPages(_tabPages.Length, true);
            tabControl1.TabPages.Add(userint);  //Accept

        }

        /// <summary>
        /// Restores, in this order, datatypes, variables, standard variables, process data, events,
        /// errors and, when saved, the direct parameter overlay, and then moves to
        /// CommunicatonTabControl.
        /// </summary>
        private void ExtractLevel3() //ebben benne van az eventek és az errorok
        {
            //Tipusok kinyerése
            DeviceFunctionStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;
            ExtarctDatatypeCollection(saveObjectVariables.datatype_collection);
            ExtarctVariableCollection(saveObjectVariables.variable_collection);
            ExtractStandardVariables();//Közvúlenül a standard variables után jön be a processdata mert igazólódjék
            //hogy minden talális
            ExtarctProcessDataCollection(saveObjectVariables.process_data_collection);
            ExtractEventCollection(saveObjectVariables.event_collection);
            ExtractErrorCollection(saveObjectVariables.error_collection);
            if (saveObjectVariables.direct_parameter_overlay != null)
                ExtractDPO(saveObjectVariables.direct_parameter_overlay);
            RemoveTabPages(_tabPages.Length, true);
            tabControl1.TabPages.Add(CommunicatonTabControl);
        }

        /// <summary>
        /// Images are taken over only when the file holds them; a saved vendor logo supplies both
        /// the shown image and its path.
        /// </summary>
        private void ExtractLevel2()
        {
            //Tipusok kinyerése
            DeviceIdetityStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;

            if (saveObjectVariables.device_symbols != null)
                device_Symbols = saveObjectVariables.device_symbols;
            if (saveObjectVariables.device_logos != null)
                device_Logos = saveObjectVariables.device_logos;
            if (saveObjectVariables.vendor_logo != null)
            {
                Vendor_Logo = saveObjectVariables.vendor_logo.image;
                vendor_logo_image_path = saveObjectVariables.vendor_logo.path;
                VendorLogoPictureBox.Image = Vendor_Logo;
            }
            ExtractDeviceIdetity(saveObjectVariables.device_identity, saveObjectVariables.doc_info);
            RemoveTabPages(_tabPages.Length, true);
            tabControl1.TabPages.Add(devicefunction);  //Accept

        }

        /// <summary>
        /// First step for every saved level: restores the IODD version, features and M-sequence
        /// settings. IODD_version is assigned before ExtractFeaturesBinary, which reads it to
        /// choose between the 1.0 and the 1.1 handling.
        /// </summary>
        private void ExtractLevel1()
        {
            _pdoperate_type = saveObjectVariables.operateMode;  //Ez a mezők törlése miatt kell
            //Tipusok kinyerése
            ProfileHeaderStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;
            IODD_version = saveObjectVariables.iodd_version;
            features = saveObjectVariables.features;
            ExtractFeaturesBinary();
            ExtractMsequenceBinary(saveObjectVariables.m_sequence_Parameters);
            CompatibleWithComboBox.SelectedItem = saveObjectVariables.compatibleWith;
            RemoveTabPages(_tabPages.Length, true);
            tabControl1.TabPages.Add(device);  //ezzel hurokba igyakzuk beégetni hogy az alap formok változtassak valamelyikük kitöltése után
        }

        /// <summary>
        /// Shows the saved features in the profile header controls. For IODD 1.0, block parameter
        /// and data storage both show "Not supported" and nothing else is read. Otherwise, only the
        /// exact string "true" means supported, and any other value, null included, shows "Not
        /// supported".
        /// </summary>
        private void ExtractFeaturesBinary()
        {
            if (IODD_version == IODD_VERSION_t.IODD_VERSION_10)
            {
                FeaturesBlockParameter.SelectedItem = "Not supported";
                FeaturesDataStorage.SelectedItem = "Not supported";
            }
            else
            {
                if (features.blockParameter == "true")
                    FeaturesBlockParameter.SelectedItem = "Supported";
                else
                    FeaturesBlockParameter.SelectedItem = "Not supported";
                if (features.dataStorage == "true")
                    FeaturesDataStorage.SelectedItem = "Supported";
                else
                    FeaturesDataStorage.SelectedItem = "Not supported";
                if (features.profileCharacteristic != null)
                {
                    if (features.profileCharacteristic.Count != 0)
                    {
                        // The deduplicated list is assigned back to features, so the model keeps
                        // each characteristic once from here on.
                        features.profileCharacteristic = features.profileCharacteristic.Distinct().ToList(); //mivel elvileg csak 0x800C-t szabad egybol de lehet ismetlodik akkor toroljunk
                        // "1" among the characteristics marks a smart sensor. The sensor type is
                        // matched in both hex and decimal spelling, since 0x8001 is 32769 and
                        // 0x8002 is 32770. Binary alone gives Binary and analog alone gives
                        // Analog; both end as AnalogBinary because that check runs last.
                        if (features.profileCharacteristic.Exists(x => x.Equals("1")))
                        {
                            smart_sensor.isSmartSensor = true;
                            cbSmartSensor.Checked = true;
                            bool bi = false, an = false;
                            if (features.profileCharacteristic.Exists(x => x.CompareTo("0x8001") == 0 || x.CompareTo("32769") == 0))
                            {
                                bi = true;
                                rbBinary.Checked = true;
                                smart_sensor.SensorType = E_Sensortype.Binary;
                            }
                            if (features.profileCharacteristic.Exists(x => x.CompareTo("0x8002") == 0 || x.CompareTo("32770") == 0))
                            {
                                an = true;
                                rbAnalog.Checked = true;
                                smart_sensor.SensorType = E_Sensortype.Analog;
                            }
                            if (bi & an)
                            {
                                rbAnalogBinary.Checked = true;
                                smart_sensor.SensorType = E_Sensortype.AnalogBinary;
                            }
                        }
                        if (features.profileCharacteristic.Exists(x => x.Equals("48")))
                        {
                            // The handler is detached while Checked is set, so restoring the saved
                            // state does not run checkBoxBLOBSupport_CheckedChanged, and is
                            // attached again afterwards.
                            checkBoxBLOBSupport.CheckedChanged -= new System.EventHandler(this.checkBoxBLOBSupport_CheckedChanged);
                            checkBoxBLOBSupport.Checked = true;
                            checkBoxBLOBSupport.CheckedChanged += new System.EventHandler(this.checkBoxBLOBSupport_CheckedChanged);
                        }
                        if (features.profileCharacteristic.Exists(x => x.Equals("49")))
                        {
                            // Same detach-and-reattach for the firmware upgrade checkbox, for the
                            // same reason.
                            checkBoxFirmwareUpgradeSupport.CheckedChanged -= new System.EventHandler(this.checkBoxFirmwareUpgradeSupport_CheckedChanged);
                            checkBoxFirmwareUpgradeSupport.Checked = true;
                            checkBoxFirmwareUpgradeSupport.CheckedChanged += new System.EventHandler(this.checkBoxFirmwareUpgradeSupport_CheckedChanged);
                        }

                    }
                }
                // Each of the four access locks is checked only for the string "true"; a null
                // supportedAccessLocks leaves all four boxes as they were.
                if (features.supportedAccessLocks != null)
                {
                    if (features.supportedAccessLocks.dataStorage == "true")
                        SALdatastorage.CheckState = CheckState.Checked;
                    else
                        SALdatastorage.CheckState = CheckState.Unchecked;
                    if (features.supportedAccessLocks.parameter == "true")
                        SALparameter.CheckState = CheckState.Checked;
                    else
                        SALparameter.CheckState = CheckState.Unchecked;
                    if (features.supportedAccessLocks.localParameterization == "true")
                        SALlocalparametrization.CheckState = CheckState.Checked;
                    else
                        SALlocalparametrization.CheckState = CheckState.Unchecked;
                    if (features.supportedAccessLocks.localUserInterface == "true")
                        Sallocaluserinterface.CheckState = CheckState.Checked;
                    else
                        Sallocaluserinterface.CheckState = CheckState.Unchecked;
                }
            }
            // The profile characteristic tree is refreshed in both IODD branches.
            RefreshProfileCharacteristicTree();
        }

        /// <summary>
        /// Restores the M-sequence combo boxes from the saved indices; mscBox gets the stored byte
        /// directly and is not recomputed by applyMSequence.
        /// </summary>
        private void ExtractMsequenceBinary(MsequenceParameter_t parameters)
        {
            mscBox.Text = parameters.msequneceByte.ToString();
            ISDUcomboBox.SelectedIndex = parameters.isduIndex;
            if (parameters.isduIndex == 1)
                DPOBasicStep.Enabled = true;
            OperateTypecomboBox.SelectedIndex = parameters.operateIndex;
            PreOperateTypecomboBox.SelectedIndex = parameters.preoperateIndex;
        }

        #endregion

        #region Cancel_button_click_Events

        /// <summary>
        /// Leaves datatype edit mode: the buttons return to the new-datatype state, the fields and
        /// the datatype being built are reset, and the id box restarts with the "D_" prefix.
        /// SaveToAddCollection receives the cancel button, the save button and the tree.
        /// </summary>
        private void CancelEditDatatypeButton_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            DatatypeEdit.Enabled = false;
            DatatypeDelet.Enabled = false;
            btnNewDatatype.Enabled = true;
            CancelEditDatatypeButton.Enabled = false;
            DatatypeIdBox.Text = "";
            DatatypeInfoRTB.ResetText();
            _create_datatype = new Datatype_t();
            DatatypeCommentTextBox.ResetText();
            DatatypeCommentTextBox.Text = "Leave a comment:";
            SaveToAddCollection(CancelEditDatatypeButton, SaveToCollection, DatatypeTreeView); //elinditjuk a a hozzaado eventhandlert hogy az eredeti mukodjon

            editDatatypeFlag = false;
            DatatypeIdBox.Text = "D_";
            panel29.Enabled = true;
            clear_datatype_references = false;
            InitializeDependencyTreeView(DatatypeDepencendyTreeView);
        }

        /// <summary>
        /// Same pattern for variables; the dependency tree is reinitialized so it no longer shows
        /// the references of the cancelled variable.
        /// </summary>
        private void CancelVariableEditingButton_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            EditVariable.Enabled = false;
            DeletVariable.Enabled = false;
            btnNewVariable.Enabled = true;
            CancelVariableEditingButton.Enabled = false;
            ResetVariableFields();
            VariableCommentTextBox.ResetText();
            VariableCommentTextBox.Text = "Leave a comment:";
            SaveToAddCollection(CancelVariableEditingButton, AddVariableToCollection, VariablesTreeView);//Változtatva a kapcsoló array callback

            editVariableFlag = false;
            clear_variable_references = false;
            InitializeDependencyTreeView(VariableDepencendyTreeView);
        }

        /// <summary>
        /// Calls the step-back functions for steps 4, 3 and 2 in that order before resetting the id
        /// to "PD_" and replacing proces_data, so the next process data starts empty; both bit
        /// length fields are enabled again.
        /// </summary>
        private void CancelEditingProcessDataButton_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            EditProcessData.Enabled = false;
            DeletProcessData.Enabled = false;
            btnNewProcessData.Enabled = true;
            CancelEditingProcessDataButton.Enabled = false;
            PDStep4BackFunction();
            BackStep3Function();
            PDStep2BackFunction();
            ProcessDataId.ResetText();
            ProcessDataCommentTextBox.ResetText();
            ProcessDataCommentTextBox.Text = "Leave a comment:";
            SaveToAddCollection(CancelEditingProcessDataButton, AddCondition, ProcessDataCollectionTreeView);
            editProcessDataFlag = false;
            ProcessDataId.Text = "PD_";
            proces_data = new ProcessData_t();
            PDinBitlength.Enabled = true;
            PDoutBitlength.Enabled = true;
            clear_processdata_references = false;
        }

        /// <summary>
        /// Returns the standard variable panel to adding: both grids are enabled again, and the add
        /// button gets its original label and no image list.
        /// </summary>
        private void CancelStdVarEditing_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            EditStandardVariable.Enabled = false;
            DeletStdVariableRef.Enabled = false;
            CancelStdVarEditing.Enabled = false;
            ResetStdVarAdding();
            StandardVariablesGridView.Enabled = true;
            AddStandardVariableButton.Text = "Add Standard Variable >>>";
            editStdVariableFlag = false;
            AddedStandardVariableGridView.Enabled = true;
            InitializeDependencyTreeView(ShowStdVariableReferenceTreeView);
            AddStandardVariableButton.ImageList = null;
            DeselectDatagridView(AddedStandardVariableGridView);
        }
        #endregion

        #region Save_handling
        /// <summary>
        /// Asks for confirmation before opening unless the start tab is showing, because opening
        /// replaces every filled field.
        /// </summary>
        private void openProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != start)
            {
                if (DialogResult.Yes == MessageBox.Show("If you open a project all the currently filled fields will be lost.\nDo you want to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    openProject();
                }
            }
            else
                openProject();
        }

        /// <summary>
        /// Save Project As goes straight to saveProjectAs.
        /// </summary>
        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveProjectAs();
        }

        #endregion
        /// <summary>
        /// Opens the IODD checker form for the file at iodd_path_v101, passing "V1.0.9" as its
        /// second argument. While that path is null, no IODD has been generated and only an error
        /// is shown.
        /// </summary>
        private void IODDcheckerV101_Click(object sender, EventArgs e)
        {
            if (iodd_path_v101 != null) //IODD's been already generated ->iodd's path is equal with the ROOT.
            {
                string iodd_checker_path = null;
                iodd_checker_path = "V1.0.9";
                IODD_PARSER_V2.Form4 myIODD = new IODD_PARSER_V2.Form4(iodd_path_v101, iodd_checker_path);
                myIODD.ShowDialog();
            }
            else
            {
                MessageBox.Show("IODD hasn't been generated.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region DeleteFunctions

        /// <summary>
        /// Renames a text id in each added language. The matching entry is removed, renamed and
        /// added again, so it moves to the end of that language's list. Find returns only the first
        /// match, so only that one entry per language changes.
        /// </summary>
        private void ChangeTextIDinLanguages(string previousTextId, string newTextId)
        {
            for (int i = 0; i < _added_languages.Count; i++)
            {
                External_Text_Collection_t delete1 = _added_languages[i].externaltexts.Find(x => x.textId == previousTextId); //ez a referencia nem lesz eltavolítva
                if (delete1 != null)
                {
                    _added_languages[i].externaltexts.Remove(delete1);
                    delete1.textId = newTextId;
                    _added_languages[i].externaltexts.Add(delete1);
                }
            }
        }

        /// <summary>
        /// Drops, from each added language, every text whose id no longer exists in externaltexts.
        /// Ids are collected first and removed in a second loop, because removing entries while the
        /// index loop walks the same list would skip some of them.
        /// </summary>
        private void RemoveUnReferencedTextId()
        {
            for (int i = 0; i < _added_languages.Count; i++)
            {
                List<string> deleting = new List<string>();
                for (int j = 0; j < _added_languages[i].externaltexts.Count; j++)
                    if (!externaltexts.externaltexts.Exists(x => x.textId == _added_languages[i].externaltexts[j].textId))
                    {
                        deleting.Add(_added_languages[i].externaltexts[j].textId);
                    }
                for (int j = 0; j < deleting.Count; j++)
                    _added_languages[i].externaltexts.RemoveAll(x => x.textId == deleting[j]);
            }
        }

        #endregion

        /// <summary>
        /// Plain Save goes straight to saveProject.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            saveProject();
        }
        //Ha a picture neveben benne van a vendorname- part sukkolt le a parserben
        private void RenamePichtures()
        {
            // Puts fileVendorName in front of the trailing part of each picture name and updates
            // each device variant or connection that used the old name. References are found by
            // the old name, so they are updated before the picture itself is renamed. The vendor
            // logo keeps its name from the last '-' on, device logos and symbols from the
            // second-to-last, and connection symbols from the third-to-last.
            string vendor_name = fileVendorName;
            if (device_identity.Vendor_Logo != null && device_identity.Vendor_Logo != "")
            {
                device_identity.Vendor_Logo = vendor_name + RemoveVendorNameFromPichtureName(device_identity.Vendor_Logo, 1);
            }
            if (device_identity.Vendor_Name != null)
            {
                if (device_Logos != null && device_Logos.Count > 0)
                {
                    for (int i = 0; i < device_Logos.Count; i++)
                    {
                        string new_name = vendor_name + RemoveVendorNameFromPichtureName(device_Logos[i].name);
                        List<Device_Variant_t> found = device_identity.device_variant_collection.device_variants.FindAll(x => x.Device_Icon == device_Logos[i].name);
                        if (found != null && found.Count > 0)
                        {
                            foreach (Device_Variant_t device_variant in found)
                            {
                                device_variant.Device_Icon = new_name;
                            }
                        }
                        device_Logos[i].name = new_name;
                    }
                }
                if (device_Symbols != null && device_Symbols.Count > 0)
                {
                    for (int i = 0; i < device_Symbols.Count; i++)
                    {
                        string new_name = vendor_name + RemoveVendorNameFromPichtureName(device_Symbols[i].name);
                        List<Device_Variant_t> found = device_identity.device_variant_collection.device_variants.FindAll(x => x.Device_Symbol == device_Symbols[i].name);
                        if (found != null && found.Count > 0)
                        {
                            foreach (Device_Variant_t device_variant in found)
                            {
                                device_variant.Device_Symbol = new_name;
                            }
                        }
                        device_Symbols[i].name = new_name;
                    }
                }
                if (connection_symbols != null && connection_symbols.Count > 0)
                {
                    for (int i = 0; i < connection_symbols.Count; i++)
                    {
                        string new_name = vendor_name + RemoveVendorNameFromPichtureName(connection_symbols[i].name, 3);
                        //mivel több separator is van a fájlban(tőbb "-" )
                        List<Connection_t> found = commnetwork.transportLayer.physicalLayer.connections.FindAll(x => x.connectionSymbol == connection_symbols[i].name);
                        if (found != null && found.Count > 0)
                        {
                            foreach (Connection_t connection in found)
                            {
                                connection.connectionSymbol = new_name;
                            }
                        }
                        connection_symbols[i].name = new_name;
                    }
                }
            }
            PopulatePictureComboBoxes();
        }
        /// <summary>
        /// Returns the end of a picture name, starting at the separator-th '-' counted from the
        /// right, that dash included. The name is read backwards into a builder, which is then
        /// reversed. The count is checked before each character, so the loop stops just after the
        /// counted dash. "vendor-dev-logo.png" gives "-dev-logo.png" with separator 2 and
        /// "-logo.png" with 1. A name with fewer dashes is returned whole, and an empty name gives
        /// an empty string.
        /// </summary>
        public string RemoveVendorNameFromPichtureName(string pichtureName, int separator = 2)
        {
            StringBuilder newPictureName = new StringBuilder();
            int count = 0;
            for (int i = pichtureName.Length; i > 0; i--)
            {
                if (count == separator) //csak a legutolsó "-"-tol jobbra lévő stringet kell beletenni a stringbe.
                    return HelperClass.ReverseString(newPictureName.ToString());
                if (pichtureName[i - 1] == '-')
                {
                    count++;
                    newPictureName.Append(pichtureName[i - 1]);
                }
                else
                {
                    newPictureName.Append(pichtureName[i - 1]);
                }
            }
            return HelperClass.ReverseString(newPictureName.ToString());
        }
        /// <summary>
        /// Keeps only ASCII digits and letters plus '_', '#' and '-'; "Ab c.1" becomes "Abc1", and
        /// characters outside ASCII, such as accented letters, are dropped as well.
        /// </summary>
        public static string RemoveSpecialCharacters(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '_' || c == '#' || c== '-') //ez a #-vel ugye nem annyira szép....
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

    }

    // A project file holds only the project's own types, their lists and images: no other type is made from it
    sealed class ProjectBinder : SerializationBinder
    {
        /// <summary>
        /// Resolves the type from its name and assembly and refuses it unless IsProjectType accepts
        /// it; a type that cannot be found is refused the same way. The SerializationException
        /// stops Deserialize in OpenSerializedProject.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !IsProjectType(type))
                throw new SerializationException("The project file holds the type " + typeName + ", which is no part of a project!");
            return type;
        }

        /// <summary>
        /// Accepts types from the assembly that defines ObjectVariables, plus string and Bitmap,
        /// and List&lt;T&gt; when T is accepted, checked recursively. List&lt;string&gt; or a list
        /// of project types passes. Dictionary&lt;string, string&gt; is refused because it is
        /// neither a List&lt;&gt; nor from that assembly.
        /// </summary>
        private static bool IsProjectType(Type type)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                return IsProjectType(type.GetGenericArguments()[0]);
            return type.Assembly == typeof(ObjectVariables).Assembly || type == typeof(string) || type == typeof(Bitmap);
        }
    }
}
