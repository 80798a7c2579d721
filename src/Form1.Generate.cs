/*
 * Drives the IODD editor's step-by-step tab flow, from the basic information page through the text
 * translation page to the generation page, and writes the finished device description to disk.
 * Each step transition removes the current tab page, adds the next one, updates a status icon and
 * sets `saving_level`. Settings chosen on the basic page keep the coded M-sequence bit labels and
 * `features.profileCharacteristic` in step with the combo and check boxes. Generation checks
 * preconditions, collects a file name from `FileOptionsForm` and hands all shared collections to
 * `XMLWriter`. `CheckProcessDataCollection` returns a list of process-data problems for the chosen
 * operate mode.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters.Binary;
using IODD_Generator.Properties;


namespace IODD_Generator
{
    public partial class Form1 : Form
    {        
        #region ExternalTextCollection TabPage EventHandler
         /// <summary>
         /// Goes back from the translation page to the user interface page. The status icon becomes
         /// a cross and the save level drops to 4, so the translation step counts as unfinished
         /// again.
         /// </summary>
         private void ExternalTextPreviouesTabPage_Click(object sender, EventArgs e)
         {
             tabControl1.TabPages.Remove(ExternalTextCollection);
             tabControl1.TabPages.Add(userint);
             ExternalTextCollectionStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
             saving_level = SAVE_LEVEL_t.SAVE_LEVEL_4;
         }
        /// <summary>
        /// Moves to the end page only when `CheckAddedLanguages` accepts the translations.
        /// Otherwise the error is written to `errorRTB` and the status icon stays or becomes a
        /// cross.
        /// </summary>
        private void ExtarnalTextNextTabPage_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            if (CheckAddedLanguages())
            {
                tabControl1.TabPages.Remove(ExternalTextCollection);
                tabControl1.TabPages.Add(EndTab);
                ExternalTextCollectionStatus.Image = global::IODD_Generator.Properties.Resources._1405358575_f_check_256;
                // The error box is cleared again after the page switch, so no message from the
                // validation pass stays visible on the end page.
                errorRTB.ResetText();
                saving_level = SAVE_LEVEL_t.SAVE_LEVEL_6;
                // Index 1 of the compatibility choice enables only the button that generates both
                // versions. Any other index enables the two single-version buttons and disables
                // the combined one.
                if (CompatibleWithComboBox.SelectedIndex == 1)
                {
                    GenerateBothIODDbutton.Enabled = true;
                    Generatev11button.Enabled = false;
                    button12.Enabled = false;
                    
                }
                else
                {
                    GenerateBothIODDbutton.Enabled = false;
                    Generatev11button.Enabled = true;
                    button12.Enabled = true;
                }
                // Fills the end page with its summary once the buttons match the chosen
                // compatibility.
                EndtabInformation();
            }
            else
            {
                WriteError("Some textId's in the additional languages does not countain value! All textId's must contain value!", true);
                ExternalTextCollectionStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            }
        }

        /// <summary>
        /// Leaves the end page for the translation page and sets the save level back to 5. Both
        /// grids are deselected so that no row from an earlier visit stays selected.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(EndTab);
            tabControl1.TabPages.Add(ExternalTextCollection);
            saving_level = SAVE_LEVEL_t.SAVE_LEVEL_5;
            errorRTB.ResetText();
            DeselectDatagridView(externaltextdatagridview);
            DeselectDatagridView(AddedLanguagesGridView);
        }     
                
        #endregion

        //Make date function returns with YYYY-MM-DD;
        private string MakeReleaseDate()
        {
            // Returns today's date joined by dashes. The `/` in a custom format string is the
            // culture's date separator, so some cultures produce dots or slashes. Both
            // replacements turn the result into year-month-day form, for example `yyyy.MM.dd`
            // becomes `yyyy-MM-dd`.
            DateTime date = DateTime.Today;
            string tmpdate = date.ToString("yyyy/MM/dd");
            tmpdate = tmpdate.Replace(".", "-");
            tmpdate = tmpdate.Replace("/", "-");
            return tmpdate;
        }

        private void ShowNotification()
        {
             // The balloon needs an icon and text before `ShowBalloonTip`. The 3000 passed to it
             // is the display timeout in milliseconds.
             infoNotifyIcon.Icon = SystemIcons.Application;
             infoNotifyIcon.BalloonTipText = "The IODD has been saved! Click to show the file!";
             infoNotifyIcon.ShowBalloonTip(3000);
        } 

        /// <summary>
        /// The V1.1 button shows only an information message and starts no generation.
        /// </summary>
        private void Generatev11button_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This function is disabled in this trial version. Save your project and ask for a full version.", "Information", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Writes a V1.1 IODD. The order is: pick a folder, check the DirectParameterOverlay rule,
        /// build the external texts, validate the translations, get file options, then run
        /// `XMLWriter`. Any exception on the way, including the one thrown for incomplete
        /// translations, ends in a plain message box.
        /// </summary>
        private void GenerateV11Function()
        {
            SetRootDirectory();
            errorRTB.ResetText();
            // A pre-operate type of "Legacy Device" blocks V1.1 output entirely. In that case only
            // an error line is written and no dialog opens.
            if (PreOperateTypecomboBox.SelectedItem.ToString() != "Legacy Device")
            {
                string fileDialogPath = "";
                try
                {

                    // Cancelling the folder dialog skips everything else without a message.
                    DialogResult folderDialog = folderBrowserDialog1.ShowDialog();
                    if (folderDialog == DialogResult.OK)
                    {
                        fileDialogPath = folderBrowserDialog1.SelectedPath;

                        // A device without ISDU access needs `direct_parameter_overlay`. When that
                        // is null the method returns right away, still inside the try, and only
                        // the error text is shown.
                        if (ISDUcomboBox.SelectedItem.ToString() == "Not supported" && Form1.direct_parameter_overlay == null)
                        {
                            WriteError("Error: The DirectParameterOverlay is required for devices that do not support ISDU access!\n",true);
                            return;
                        }

                        // The external text collection is rebuilt before `CheckAddedLanguages`
                        // runs, so the check sees the current set of textIds.
                        makeExternalText();

                        if (CheckAddedLanguages())
                        {
                            FileOptionsForm _file_options = new FileOptionsForm(fileVendorName, device_identity.Device_Name.value, IODD_VERSION_t.IODD_VERSION_11);
                            _file_options.ShowDialog();
                            // `IsReady` is false when the options dialog is closed without
                            // confirming. In that case nothing is written and no notification
                            // appears.
                            if (_file_options.IsReady)
                            {
                                // The release date written into the document comes from the
                                // options dialog, not from `MakeReleaseDate`.
                                document_info.releaseDate = _file_options.CreateDate;
                                // Texts that nothing refers to are dropped from the shared
                                // collections before the writer gets them.
                                RemoveUnReferencedTextId();
                                // All four picture boxes are emptied while the writer runs.
                                // Afterwards only the vendor logo box is filled again from
                                // `Vendor_Logo`; the device logo, device symbol and connection
                                // symbol boxes stay empty.
                                VendorLogoPictureBox.Image = null;
                                DeviceLogoPictureBox.Image = null;
                                DeviceSymbolPictureBox.Image = null;
                                ConnectionSymbolPictureBox.Image = null;


                                // The writer gets a fresh, empty comment set unless an IODD was
                                // imported through `_xml_reader`. In that case the comments read
                                // from that file are passed on.
                                ReadedXmlComments_t _workingComments = new ReadedXmlComments_t();
                                if (_xml_reader != null) _workingComments = _xml_reader.xmlComments;
                                // The state of `radioButton1` is passed to the writer as its file
                                // version flag.
                                bool _fileVersion = radioButton1.Checked;

                                // The writer receives the shared model objects and
                                // `variable_collection` directly. The V1.0 path passes a `Clone`
                                // of the variables instead.
                                writer = new XMLWriter(IODD_VERSION_t.IODD_VERSION_11, profile_header, device_identity, device_variant_collection, document_info, features, datatype_collection, event_collection, error_collection, variable_collection, proces_data_collection, externaltexts, commnetwork, userInterface, _added_languages, _languages, fileDialogPath, Vendor_Logo, device_Logos, device_Symbols, connection_symbols, _workingComments, _fileVersion);
                                // `makeXML` writes the file under the names from the options
                                // dialog. The notification is shown only if this call returns
                                // without throwing.
                                writer.makeXML(_file_options.FullFileName, _file_options.FileNameVendor, true);
                                VendorLogoPictureBox.Image = Vendor_Logo;
                                ShowNotification();
                            }
                        }
                        else
                        {
                            // This exception is caught a few lines below and shown in a message
                            // box, so the user sees its text rather than an error in `errorRTB`.
                            throw new MissingFieldException("Some values are missing in the added languages, please make sure all textId has value!");
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
                WriteError("With the selected preoperate type IO-Link V1.1 IODDs are not permitted!", true);

          
            
        }

 
        #region newTollStripEventHandler
        /// <summary>
        /// Starts a new IODD after a Yes/No warning. The tab control is hidden while `startNewIODD`
        /// resets the fields and the end page is replaced by the basic information page, then shown
        /// again.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            if (DialogResult.Yes == MessageBox.Show("If you start a new IODD all the filled fields will be cleared.\nDo you want to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                tabControl1.Hide();
                startNewIODD();
                tabControl1.TabPages.Remove(EndTab);
                tabControl1.TabPages.Add(basicinfo);
                tabControl1.Show();
            }
        }
        #endregion

        #region BasicInformation eventhandler

        /// <summary>
        /// Sets all six M-sequence bit labels to "0" so that each calculation starts from a clean
        /// state. Without this, bits from an earlier selection would stay set.
        /// </summary>
        private void ResetMseqBits()
        {
            bit0.Text = "0";
            bit1.Text = "0";
            bit2.Text = "0";
            bit03.Text = "0";
            bit4.Text = "0";
            bit5.Text = "0";
        }

        /// <summary>
        /// Rebuilds the coded M-sequence bit labels from three combo boxes. The ISDU box sets bit0,
        /// the operate type index sets bit1, bit2 and bit03, and the pre-operate index sets bit4
        /// and bit5. Example: ISDU index 0, operate index 3 and pre-operate index 2 give bit0,
        /// bit1, bit2, bit03 and bit5 = "1" and bit4 = "0".
        /// </summary>
        private void CalculateCodedMsequence()
        {
            // Until all three boxes have a selection, the labels keep their previous values.
            if (ISDUcomboBox.SelectedItem != null && OperateTypecomboBox.SelectedItem != null && PreOperateTypecomboBox.SelectedItem != null)
            {
                ResetMseqBits();

                // Only index 0 of the ISDU box sets bit0.
                if (ISDUcomboBox.SelectedIndex == 0) // ISDU = true
                    bit0.Text = "1";
                else
                    bit0.Text = "0";

                // Operate type indexes 0, 4 to 9 and any index above 13 match no case, so bit1,
                // bit2 and bit03 stay "0" from the reset.
                switch (OperateTypecomboBox.SelectedIndex)
                {
                    //000 M - sequence TYPE_0
                    // default; no bits will be set;
                    case 1: //001 M - sequence TYPE_1_1
                        bit1.Text = "1";
                        break;
                    case 2: //010 M - sequence TYPE_1_2
                        bit2.Text = "1";
                        bit03.Text = "1";
                        break;
                    case 3: //011 M - sequence TYPE_1_V
                        bit1.Text = "1";
                        bit2.Text = "1";
                        bit03.Text = "1";
                        break;
                    case 10://101 M - sequence TYPE_2_V
                        bit03.Text = "1";
                        break;
                    case 11://110 M - sequence TYPE_1_2 / TYPE_2_3 or TYPE_2_1
                        bit1.Text = "1";
                        bit03.Text = "1";
                        break;
                    case 12://111 M - sequence TYPE_1_2 / TYPE_2_2
                        bit2.Text = "1";
                        bit03.Text = "1";
                        break;
                    case 13://111 M - sequence TYPE_1_2 / TYPE_2_1 / TYPE_2_2
                        bit1.Text = "1";
                        bit2.Text = "1";
                        bit03.Text = "1";
                        break;
                }

                // Pre-operate index 0 and any index other than 1 to 3 leave bit4 and bit5 at "0".
                switch (PreOperateTypecomboBox.SelectedIndex)
                {
                    //00 Preoperate (COMx) TYPE_0 = Legacy device
                    // default; no bits will be set;
                    case 1://01  Operate (COM2) TYPE_1_2
                        bit4.Text = "1";
                        break;
                    case 2://10  Operate (COM3 / TYPE_1_V)
                        bit5.Text = "1";
                        break;
                    case 3://11  Operate (COM3 / TYPE_1_V)
                        bit4.Text = "1";
                        bit5.Text = "1";
                        break;
                }
            }
        }

        //sets the function class choices (smart sensor type) back
        private void FunctionClassComponents(bool enabled)
        {
            // Only the disabling direction does anything: the sensor type choices and the
            // `smart_sensor` object are reset. Enabling leaves them as they are.
            if (!enabled)
                ResetSmartSensorParameters();
        }

        private void ResetSmartSensorParameters()
        {
            rbAnalog.Checked = false;
            rbBinary.Checked = false;
            rbAnalogBinary.Checked = false;
            // Replacing `smart_sensor` with a new instance drops every value set on the previous
            // profile object.
            smart_sensor = new SmartSensorProfile_t();
        }

        //fills the profile characteristic tree from the features, the profiles required by a choice on the page with their names
        private void RefreshProfileCharacteristicTree()
        {
            // Rebuilds the tree from `features.profileCharacteristic`, so it must be called after
            // every change to that list. Each node's key is the raw profile string, and its text
            // is chosen in this order: a predefined name when the profile is also required by the
            // page, otherwise a hex form when the string parses as an unsigned number, otherwise
            // the string itself.
            uint functionClass;
            FeaturesProfileCharacteristic.Nodes.Clear();
            foreach (string profile in features.profileCharacteristic)
            {
                string text = profile;
                // `Find` returns null when the profile is not in `_predefinedProfiles`, which
                // sends the entry to the numeric or raw-text branch.
                Tuple<string, string> predefined = _predefinedProfiles.Find(x => x.Item1 == profile);
                // A predefined profile whose check box is off is shown in hex, not by name.
                // Example: "32772" is never required, so it parses to 0x8004 and is shown as
                // "0x8004 - TeachChannel"; "48" with BLOB support unchecked is shown as "0x30".
                if (predefined != null && IsRequiredProfile(profile))
                    text = predefined.Item2;
                else if (UInt32.TryParse(profile, out functionClass))
                    text = "0x" + functionClass.ToString("X") + (functionClass == 0x8004 ? " - TeachChannel" : "");
                FeaturesProfileCharacteristic.Nodes.Add(profile, text);
            }
        }

        //the smart sensor profile and its sensor type, BLOB and firmware upgrade support require their profiles
        private bool IsRequiredProfile(string profile)
        {
            // Maps each profile string to the check box that demands it. Any profile not listed
            // here is never required.
            switch (profile)
            {
                case "1": return cbSmartSensor.Checked;
                case "48": return checkBoxBLOBSupport.Checked;
                case "49": return checkBoxFirmwareUpgradeSupport.Checked;
                // Profile "32769" is required with the smart sensor box checked and the binary or
                // analog-binary type selected. "32770" needs the analog or analog-binary type.
                case "32769": return cbSmartSensor.Checked && (rbBinary.Checked || rbAnalogBinary.Checked);
                case "32770": return cbSmartSensor.Checked && (rbAnalog.Checked || rbAnalogBinary.Checked);
            }
            return false;
        }

        //removes the smart sensor profile when the smart sensor profile is not selected (the BLOB and firmware upgrade boxes remove theirs)
        private void RemoveAutoAddedProfiles()
        {
            // Only profile "1" is removed here, and every copy of it goes. The tree is refreshed
            // either way so that names and hex forms match the current boxes.
            if (!cbSmartSensor.Checked)
                features.profileCharacteristic.RemoveAll(x => x == "1");
            RefreshProfileCharacteristicTree();
        }

        /// <summary>
        /// Keeps profile "48" in the list exactly while the BLOB box is checked. Adding checks
        /// `Exists` first so the profile appears once, and `RemoveAll` also clears any duplicates
        /// that were imported.
        /// </summary>
        private void checkBoxBLOBSupport_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxBLOBSupport.Checked)
            {
                if (!features.profileCharacteristic.Exists(x => x == "48"))
                    features.profileCharacteristic.Add("48");
            }
            else
                features.profileCharacteristic.RemoveAll(x => x == "48");
            RefreshProfileCharacteristicTree();
        }

        /// <summary>
        /// Does the same for profile "49" and the firmware upgrade box.
        /// </summary>
        private void checkBoxFirmwareUpgradeSupport_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFirmwareUpgradeSupport.Checked)
            {
                if (!features.profileCharacteristic.Exists(x => x == "49"))
                    features.profileCharacteristic.Add("49");
            }
            else
                features.profileCharacteristic.RemoveAll(x => x == "49");
            RefreshProfileCharacteristicTree();
        }

        private void StdRecordItemRefDefaultValueBox_KeyPress(object sender, KeyPressEventArgs e)
        {             
             // Only digits and control keys such as Backspace get through. Setting `Handled` drops
             // every other typed character.
             if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }                
        #endregion

        #region ExtraTextCollection
        /// <summary>
        /// Each click clears both text boxes before anything else, so a click with no selected row
        /// leaves them empty.
        /// </summary>
        private void externaltextdatagridview_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ResetTextValues();
            if (externaltextdatagridview.SelectedRows.Count == 0)
                return;
            // The first cell of the selected row holds the textId, which is the key used in both
            // the English and the new-language collections.
            string _selected_textid = externaltextdatagridview.SelectedRows[0].Cells[0].Value.ToString();


            External_Text_Collection_t _new_textvalue = externaltexts.externaltexts.Find(x => x.textId == _selected_textid);

            TextEnglish.Text = _new_textvalue.value;

            // The new-language box is filled only when a translation already exists for this
            // textId. Otherwise it stays empty from the reset.
            if (_newLanguage.externaltexts.Exists(x => x.textId == _selected_textid))
            {
                External_Text_Collection_t _datacollection = _newLanguage.externaltexts.Find(y => y.textId == _selected_textid);

                TextNewLanguageTextBox.Text = _datacollection.value;
            }
        }

        private void ResetTextValues()
        {
            TextEnglish.ResetText();
            TextNewLanguageTextBox.ResetText();
        }

        /// <summary>
        /// Stores or replaces the new-language text for the selected textId. Nothing happens, with
        /// no message, when no language is selected in `LanguageComboBox`.
        /// </summary>
        private void SaveDefinedText_Click(object sender, EventArgs e)
        {
            if (LanguageComboBox.SelectedItem != null)
            {
                // An empty translation or a missing row selection gives the "required" error.
                if (TextNewLanguageTextBox.Text != "" && externaltextdatagridview.SelectedRows != null && externaltextdatagridview.SelectedRows.Count > 0)
                {
                    string _selected_textid = externaltextdatagridview.SelectedRows[0].Cells[0].Value.ToString();
                    External_Text_Collection_t newExtTextCollection = new External_Text_Collection_t(_selected_textid, TextNewLanguageTextBox.Text);
                    // An existing entry for the textId is removed first, so the collection keeps
                    // one entry per textId. The replacement is appended at the end of the list.
                    if (_newLanguage.externaltexts.Exists(x => x.textId == _selected_textid))
                    {
                        int _index = _newLanguage.externaltexts.FindIndex(x => x.textId == _selected_textid);

                        _newLanguage.externaltexts.RemoveAt(_index);
                    }
                    
                    _newLanguage.externaltexts.Add(newExtTextCollection);
                    
                    ResetTextValues();
                    // The row is colored light green to show it has a translation. This happens
                    // before deselecting, because `SelectedRows[0]` is empty afterwards.
                    externaltextdatagridview.SelectedRows[0].DefaultCellStyle.BackColor = Color.LightGreen;
                    DeselectDatagridView(externaltextdatagridview);

                }
                else
                    WriteError("The text is in the new language required for adding!", true);
                
                
            }    
        }
        #endregion

        #region ErrorHandler
        /// <summary>
        /// Keeps dependent feature settings in line with ISDU support and always recalculates the
        /// M-sequence bits afterwards.
        /// </summary>
        private void ISDUcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ISDUcomboBox.SelectedItem != null)
            {
                // Without ISDU, block parameter and data storage are forced to "Not supported" and
                // the smart sensor profile is switched off and reset. Unchecking `cbSmartSensor`
                // can trigger its own handlers.
                if (ISDUcomboBox.SelectedItem.ToString() == "Not supported")
                {
                    ResetFeatures();
                    FeaturesBlockParameter.SelectedItem = "Not supported";
                    FeaturesDataStorage.SelectedItem = "Not supported";

                    ResetSmartSensorParameters();
                    cbSmartSensor.Checked = false;
                }
                else
                {
                    // With ISDU, the access lock, feature layout and firmware upgrade groups are
                    // enabled again. No selections are restored.
                    supportedAccessLocksGroupBox.Enabled = true;
                    tableLayoutPanel4.Enabled = true;
                    groupBoxFirmwareUpgrade.Enabled = true;
                }
                CalculateCodedMsequence();
            }
        }
        #endregion

        #region menüVendorStripButtonok
        /// <summary>
        /// Errors thrown by `ImportIODD` are shown in an error message box and not passed on.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {

            try
            {
                ImportIODD();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
        #endregion

        #region MenüItemEventHandlers
        /// <summary>
        /// Unlike the end-page button, this resets the model and removes the tab pages through
        /// `RemoveTabPages` before adding the basic information page.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("If you start a new IODD all the filled fields will be cleared.\nDo you want to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                startNewIODD();
                RemoveTabPages(_tabPages.Length, true); 
                tabControl1.TabPages.Add(basicinfo);
            }
        }

        /// <summary>
        /// Imports an IODD file. A confirmation is asked only when the user is on a page other than
        /// the start page, because only then can filled fields be lost.
        /// </summary>
        private void saveAllToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

            try
            {
                if (tabControl1.SelectedTab != start)
                {
                    if (DialogResult.Yes == MessageBox.Show("If you import an IODD all the filled fields will be lost.\nDo you want to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        ImportIODD();
                    }
                }
                else
                    ImportIODD();

                // The save label is set to "not yet saved" after the branch, whether or not the
                // user agreed to the import.
                SavedLevelText.Text = "not yet saved";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Like the V1.1 button, this one shows an information message and starts no generation.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This function is disabled in this trial version. Save your project and ask for a full version.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Writes a V1.0.1 IODD. It follows the same steps as the V1.1 path, but uses the V1.0
        /// external-text builder, passes the writer a `Clone` of the variable collection, and does
        /// not clear `errorRTB` first.
        /// </summary>
        private void GenerateV10Function()
        {
            SetRootDirectory();
            // `_make_ioddv10` gates the whole path. When it is false, only an error line about the
            // operate mode is written.
            if (_make_ioddv10)
            {
                string fileDialogPath = "";
                try
                {
                    DialogResult folderDialog = folderBrowserDialog1.ShowDialog();
                    if (folderDialog == DialogResult.OK)
                    {
                        fileDialogPath = folderBrowserDialog1.SelectedPath;

                        if (ISDUcomboBox.SelectedItem.ToString() == "Not supported" && Form1.direct_parameter_overlay == null)
                        {
                            WriteError("Error: The DirectParameterOverlay is required for devices that do not support ISDU access!\n",true);
                            return;
                        }

                        // The external texts are built in the V1.0.1 form, so the translation
                        // check below runs against that set.
                        makeExternalTextv101();

                        if (CheckAddedLanguages())
                        {
                            FileOptionsForm _file_options = new FileOptionsForm(fileVendorName, device_identity.Device_Name.value, IODD_VERSION_t.IODD_VERSION_10);
                            _file_options.ShowDialog();

                            if (_file_options.IsReady)
                            {
                                document_info.releaseDate = _file_options.CreateDate;
                                RemoveUnReferencedTextId();

                                VendorLogoPictureBox.Image = null;
                                DeviceLogoPictureBox.Image = null;
                                DeviceSymbolPictureBox.Image = null;
                                ConnectionSymbolPictureBox.Image = null;

                                ReadedXmlComments_t _workingComments = new ReadedXmlComments_t();
                                if (_xml_reader != null) _workingComments = _xml_reader.xmlComments;
                                bool _fileVersion = radioButton1.Checked;

                                // `variable_collection` goes through `Clone` here, while the V1.1
                                // path hands over the collection itself.
                                writer = new XMLWriter(IODD_VERSION_t.IODD_VERSION_10, profile_header, device_identity, device_variant_collection, document_info, features, datatype_collection, event_collection, error_collection, Clone(variable_collection), proces_data_collection, externaltexts, commnetwork, userInterface, _added_languages, _languages, fileDialogPath, Vendor_Logo, device_Logos, device_Symbols, connection_symbols, _workingComments, _fileVersion);
                                writer.makeXML(_file_options.FullFileName, _file_options.FileNameVendor, true);
                                VendorLogoPictureBox.Image = Vendor_Logo;
                                ShowNotification();
                            }
                        }
                        else
                        {
                            throw new MissingFieldException("Some values are missing in the added languages, please make sure all textId has value!");
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
            else
                WriteError("Because of the choosen operate mode type, can not generate IODD version 1.0.1!", true);
        }
       
        #endregion

        #region OpenIODDSpecification
        private void iODDVersion101ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openIODDSpecification(0);        
        }

        /// <summary>
        /// Opens a bundled PDF next to the executable with the program the system associates with
        /// it. Version 0 selects V1.0.1, 1 selects V1.1 and 3 selects the smart sensor profile. Any
        /// other value opens nothing, and a failing `Process.Start` is shown as an error.
        /// </summary>
        private void openIODDSpecification(int version)
        {
            try
            {
                if (version == 0)
                    Process.Start(HelperClass.GetExecutableDirectory() + "//IO-Link_Device_Description_V1.0.1.pdf");
                else if (version == 1)
                    Process.Start(HelperClass.GetExecutableDirectory() + "//IO-Device-Desc-Spec_10012_V11_20110809.pdf");
                else if (version == 3)
                    Process.Start(HelperClass.GetExecutableDirectory() + "//IOL-Smart-Sensor-Profile-Spec_10042_V10_Oct11.pdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button14_Click(object sender, EventArgs e)
        {
            openIODDSpecification(0);
        }

        private void button13_Click(object sender, EventArgs e)
        {
            openIODDSpecification(1);
        }
        #endregion
         
        #region aboutToolStripMenuItem
        /// <summary>
        /// Shows the about box modally and returns when it is closed.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox ab = new AboutBox();
            ab.ShowDialog();
        }
        #endregion

        #region NewDatatype Events
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeDatatypeFunction();
        }
       
        /// <summary>
        /// Opens the datatype dialog for `local_var`. If the variable already has a datatype, the
        /// user must confirm first, and its condition references are cleared before the dialog
        /// opens. Answering No changes nothing.
        /// </summary>
        private void MakeVariableDatatypeFunction()
        {
            if (local_var.data != null)
            {
                DialogResult results = MessageBox.Show("This variable already contains datatype if you continue all the reference will be cleared and the existing datatype will be cleared. Are you sure to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (results == DialogResult.Yes)
                {
                    ClearVariableConditionReferences(local_var);
                    VariableDatatypeInfoRTB.ResetText();
                    // The dialog gets `datatype_collection` by reference, so anything it adds
                    // lands in the form's shared collection.
                    MakeNewDataType with = new MakeNewDataType(false, true, false, false,false,ref datatype_collection);
                    // When the variable is used as a condition or in a menu,
                    // `clear_variable_references` is set and the dialog is told which kinds of
                    // reference exist. Note that the condition references were already cleared
                    // above.
                    if (VariableReferencedAsContition(local_var) || !CanDeletVariable(local_var.id))
                    {
                        clear_variable_references = true;
                        with.referenced_as_menu = !CanDeletVariable(local_var.id);
                        with.referenced_as_condition = VariableReferencedAsContition(local_var);
                    }
                    with.ShowDialog();
                    // The info box is filled only if the dialog left a datatype on `local_var`. A
                    // cancelled dialog leaves the box empty after the earlier reset.
                    if (local_var.data != null)
                        WriteInformation(VariableDatatypeInfoRTB, local_var.data);
                }
                else
                {
                }
            }
            else
            {
                // A variable without a datatype opens the dialog directly, with no warning and no
                // reference handling.
                MakeNewDataType with = new MakeNewDataType(false, true, false, false,false,ref datatype_collection);
                with.ShowDialog();
                if (local_var.data != null)
                    WriteInformation(VariableDatatypeInfoRTB, local_var.data);
            }
        }
        #endregion

        /// <summary>
        /// Returns every process-data problem for the selected operate mode as one text, one line
        /// per finding. An empty string means no problem was found.
        /// </summary>
        private string CheckProcessDataCollection()
        {
            string message = "";
            uint bitlength = 0, bitlength_out = 0;

            // For operate types with a numeric value below 4, any entry that has process data in
            // or out produces the single message. It is assigned rather than appended, so several
            // offending entries still give one line.
            if ((int)_pdoperate_type < 4)
            {
                for (int idx = 0; idx < proces_data_collection.processdata.Count; idx++)
                    if (proces_data_collection.processdata[idx].processdatain != null || proces_data_collection.processdata[idx].processdataout != null)
                        message = "Because the selected operate type, the process data collection can't contain process data in and process data out element.";

                return message;
            }

            for (int idx = 0; idx < proces_data_collection.processdata.Count; idx++)
            {
                if (proces_data_collection.processdata[idx].processdatain != null)
                {

                    // Input length is checked only when `bitLength` parses and lies between 1 and
                    // 256. A non-numeric or out-of-range length adds no message here. Example:
                    // mode 2 with length "8" fails the 9 to 16 range and adds a line, while "12"
                    // passes.
                    if (UInt32.TryParse(proces_data_collection.processdata[idx].processdatain.bitLength, out bitlength) && bitlength > 0 && bitlength <= 256)
                    {
                        if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_1 && (bitlength > 8 || bitlength < 1))
                        {
                            message += ("For the process data: " + proces_data_collection.processdata[idx].id + " The allowed process data in bitlength 1..8bit, because the selected operate mode type!\n");
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_2 && (bitlength > 16 || bitlength < 9))
                        {
                            message += ("For the process data: " + proces_data_collection.processdata[idx].id + " The allowed process data in bitlength 9..16bit, because the selected operate mode type!\n");
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_5 && (bitlength > 8 || bitlength < 1))
                        {
                            message += ("For the process data: " + proces_data_collection.processdata[idx].id + " The allowed process data in bitlength 1..8bit, because the selected operate mode type!\n");
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_6 && (bitlength > 16 || bitlength < 1))
                        {
                            message += ("For the process data: " + proces_data_collection.processdata[idx].id + " The allowed process data in bitlength 1..16bit, because the selected operate mode type!\n");
                        }
                        else if ((_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_71 || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_Interleaved))
                        {
                            // For modes 71 and Interleaved, either direction must reach 24 bits.
                            // Example: in 16 and out 16 add a message, in 16 and out 24 do not. If
                            // the output length does not parse, nothing is added.
                            if (proces_data_collection.processdata[idx].processdataout != null)
                            {
                                if (UInt32.TryParse(proces_data_collection.processdata[idx].processdataout.bitLength, out bitlength_out) && bitlength_out < 24 && bitlength < 24)
                                    message += ("Because the selected operate type the process data: " + proces_data_collection.processdata[idx].id + ", the process data in or out must be at least 3octet length!\n");
                            }
                            else
                            {
                                if (bitlength < 24)
                                    message += ("Because the selected operate type the process data: " + proces_data_collection.processdata[idx].id + ", the process data in or out must be at least 3octet length!\n");

                            }
                        }
                    }
                }
                else
                {
                    // A missing process data in is reported for modes 1, 2, 5 and 6. The other
                    // modes accept an output-only entry at this point.
                    if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_1)
                        message += ("For the process data: " + proces_data_collection.processdata[idx].id + " must contain process data in, because the elected operate mode is TYPE_2_1!\n");
                    else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_2)
                        message += ("For the process data: " + proces_data_collection.processdata[idx].id + " must contain process data in, because the elected operate mode is TYPE_2_2!\n");
                    else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_5)
                        message += ("For the process data: " + proces_data_collection.processdata[idx].id + " must contain process data in, because the elected operate mode is TYPE_2_5!\n");
                    else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_6)
                        message += ("For the process data: " + proces_data_collection.processdata[idx].id + " must contain process data in, because the elected operate mode is TYPE_2_6!\n");

                }

                if (proces_data_collection.processdata[idx].processdataout != null)
                {
                    // Output length is checked only when it parses and lies between 1 and 256.
                    // Mode 3 allows 1 to 8 bits and mode 4 allows 9 to 16 bits.
                    if (UInt32.TryParse(proces_data_collection.processdata[idx].processdataout.bitLength, out bitlength_out) && bitlength_out > 0 && bitlength_out <= 256)
                    {
                        if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_3 && (bitlength_out > 8 || bitlength_out < 1))
                        {
                            message += ("For the process data: " + proces_data_collection.processdata[idx].id + " The allowed process data out bitlength 1..8bit, because the selected operate mode type!\n");
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_4 && (bitlength_out > 16 || bitlength_out < 9))
                        {
                            message += ("For the process data: " + proces_data_collection.processdata[idx].id + " The allowed process data out bitlength 9..16bit, because the selected operate mode type!\n");
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_5 && (bitlength_out > 8 || bitlength_out < 1))
                        {
                            message += ("For the process data: " + proces_data_collection.processdata[idx].id + " The allowed process data out bitlength 1..8bit, because the selected operate mode type!\n");
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_6 && proces_data_collection.processdata[idx].processdatain != null)
                        {
                            // In mode 6 the allowed output range depends on the input length. More
                            // than 8 input bits allow 1 to 16 output bits; up to 8 input bits
                            // require 9 to 16. Example: in 8 and out 8 add the 9 to 16 message.
                            if (Convert.ToInt16(proces_data_collection.processdata[idx].processdatain.bitLength) > 8)
                            {
                                if (bitlength_out > 16 || bitlength_out < 1)
                                {
                                    message += ("For the process data: " + proces_data_collection.processdata[idx].id + " The allowed process data out bitlength 1..16bit, because the selected operate mode type!\n");
                                }
                            }
                            else
                            {
                                if (bitlength_out > 16 || bitlength_out < 9)
                                {
                                    message += ("For the process data: " + proces_data_collection.processdata[idx].id + " The allowed process data out bitlength 9..16bit, because the selected operate mode type!\n");
                                }
                            }
                        }
                        else if ((_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_71 || _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_Interleaved))
                        {
                            // With output present in modes 71 and Interleaved, the 24-bit rule is
                            // checked again against the input's length. The same entry can
                            // therefore receive the message from both the input and the output
                            // checks.
                            if (proces_data_collection.processdata[idx].processdatain != null)
                            {
                                if (Convert.ToInt16(proces_data_collection.processdata[idx].processdatain.bitLength) < 24 && bitlength_out < 24)
                                    message += ("Because the selected operate type the process data: " + proces_data_collection.processdata[idx].id + ", the process data in or out must be at least 3octet length!\n");
                            }
                            else
                            {
                                if (bitlength_out < 24)
                                    message += ("Because the selected operate type the process data: " + proces_data_collection.processdata[idx].id + ", the process data in or out must be at least 3octet length!\n");
                            }
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_1)
                        {
                            // Modes 1 and 2 do not allow any process data out, whatever its
                            // length.
                            message += ("For the process data: " + proces_data_collection.processdata[idx].id + " does not allowed defining process data out, because the selected operate mode type is TYPE_2_1!\n");
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_2)
                        {
                            message += ("For the process data: " + proces_data_collection.processdata[idx].id + " does not allowed defining process data out, because the selected operate mode type is TYPE_2_2!\n");
                        }
                        else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_72 ||
                            _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_73 ||
                            _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_74)
                        {
                            if (proces_data_collection.processdata[idx].processdatain == null && proces_data_collection.processdata[idx].processdataout == null)
                            {
                                message += ("For the process data: " + proces_data_collection.processdata[idx].id + ", the process data out is required because does not have defined process data in!\n");
                            }
                        }
                    }
                }
                else
                {

                    // A missing process data out is reported for modes 3 to 6. In modes 72 to 74
                    // it is reported only when the entry has no process data in either.
                    if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_3)
                        message += ("For the process data: " + proces_data_collection.processdata[idx].id + " must contain process data out, because the elected operate mode is TYPE_2_3!\n");
                    else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_4)
                        message += ("For the process data: " + proces_data_collection.processdata[idx].id + " must contain process data out, because the elected operate mode is TYPE_2_4!\n");
                    else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_5)
                        message += ("For the process data: " + proces_data_collection.processdata[idx].id + " must contain process data out, because the elected operate mode is TYPE_2_5!\n");
                    else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_6)
                        message += ("For the process data: " + proces_data_collection.processdata[idx].id + " must contain process data out, because the elected operate mode is TYPE_2_6!\n");
                    else if (_pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_72 ||
                            _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_73 ||
                            _pdoperate_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_74)
                    {
                        if (proces_data_collection.processdata[idx].processdatain == null && proces_data_collection.processdata[idx].processdataout == null)
                        {
                            message += ("For the process data: " + proces_data_collection.processdata[idx].id + ", the process data out is required because does not have defined process data in!\n");
                        }
                    }
                }
            }

            // The messages collected from all entries are returned together. An empty collection
            // gives an empty string.
            return message;

        }



    }
}
