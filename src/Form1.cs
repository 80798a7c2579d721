/*
 * Main window of an editor that builds IODD device descriptions. It keeps the device model being
 * edited in fields: identity, variants, images, the communication network profile and the data,
 * error, event, variable and text collections. Event handlers copy control values into that model.
 * Both constructors build the controls and then call ApplicationLoadOptions, which leaves only the
 * start tab visible; the path constructor then loads either a serialized project or an XML file.
 * Device variants are edited in three steps: images are picked through file dialogs with size
 * checks, button4_Click validates and stores the variant with its images, and
 * ResetDeviceVarinatFields returns the form to add mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Linq;
using System.Windows.Forms.VisualStyles;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        #region Control Enum
        private SmartSensorProfile_t smart_sensor = new SmartSensorProfile_t();
        List<string> _used_id_names = new List<string>();
        /// <summary>
        /// Identifiers must start with a letter and end with a letter or digit, with letters,
        /// digits, underscores or hyphens in between, so at least two characters are needed. For
        /// example "T1" and "a_b-c" match, while "A", "1abc" and "a-" do not.
        /// </summary>
        Regex id_regex = new Regex("^[a-zA-Z][a-zA-Z0-9_-]*[a-zA-Z0-9]$");
        List<string> _used_variables = new List<string>();
        List<string> _used_menuids = new List<string>();
        List<string> _used_sub_menuids = new List<string>();
        List<string> _languages = new List<string>();
        ProcessDataRef_t processDataRef = new ProcessDataRef_t();
        List<string> _added_productIds = new List<string>();
        /// <summary>
        /// Public so that other code can reach the added language text collections; it starts
        /// empty.
        /// </summary>
        public List<ExternalTextCollection_t> _added_languages = new List<ExternalTextCollection_t>();

        Variable_t_v11 std_variableUser = new Variable_t_v11();
        DeviceIdentity_t device_identity = new DeviceIdentity_t();
        /// <summary>
        /// Named images, filled by AddDeviceSymbol and AddDeviceIcon and looked up by name when a
        /// combo box selection changes. These lists can be replaced if they are found null.
        /// </summary>
        List<ImageWithName_t> device_Symbols = new List<ImageWithName_t>();
        List<ImageWithName_t> device_Logos = new List<ImageWithName_t>();
        List<ImageWithName_t> connection_symbols = new List<ImageWithName_t>();
        Datatype_t VariableDatatype = new Datatype_t();
        RecordItem_t local_varrecorditem = new RecordItem_t();
        Config7 locl_config7 = new Config7();
        StdVariableRef_t local_stdvar = new StdVariableRef_t();
        RecordItem_t local_recorditem = new RecordItem_t();
        Process_data_collection_t proces_data_collection = new Process_data_collection_t();
        Process_Data_inout_t local_processdata = new Process_Data_inout_t();
        RecordItem_t local_processdatarecorditem = new RecordItem_t();
        /// <summary>
        /// HashSets, so adding a code that is already present has no effect.
        /// </summary>
        public HashSet<int> StdEventCodes = new HashSet<int>();
        public HashSet<int> StdErrorAdditionalCodes = new HashSet<int>();
        Process_Data_inout_t process_dataref = new Process_Data_inout_t();
        UserInterface_t userInterface = new UserInterface_t();
        Menu_t local_menu = new Menu_t();
        StdRecordItemRef_t stdrecorditemref = new StdRecordItemRef_t();
        Device_Variant_Collection_t device_variant_collection = new Device_Variant_Collection_t();
        public Datatype_collection_t datatype_collection = new Datatype_collection_t();
        public ErrorTypeCollection_t error_collection = new ErrorTypeCollection_t();
        public EventCollection_t event_collection = new EventCollection_t();
        public Variable_Collection variable_collection = new Variable_Collection();
        public ExternalTextCollection_t externaltexts = new ExternalTextCollection_t();
        /// <summary>
        /// The communication network profile; CheckProductIdinConnection reads its connections and
        /// CommNetworkAddFunction writes its physical layer values.
        /// </summary>
        public CommnetworkProfile_t commnetwork = new CommnetworkProfile_t();

        
        /// <summary>
        /// Each pair holds a profile id as a decimal string and a display label with the same value
        /// in hex. For example "32768" is 0x8000 and "48" is 0x0030.
        /// </summary>
        public List<Tuple<string, string>> _predefinedProfiles = new List<Tuple<string, string>>
        {
            new Tuple<string, string>("1", "0x0001 - Smart Sensor Profile"),
            new Tuple<string, string>("48", "0x0030 - BLOB tansfer support"),
            new Tuple<string, string>("49", "0x0031 - Firmware upgrade support"),
            new Tuple<string, string>("32768", "0x8000 - Device Identification"),
            new Tuple<string, string>("32769", "0x8001 - Binary Data Channel"),
            new Tuple<string, string>("32770", "0x8002 - Process Data Variable")
        };
        
        #endregion


        /// <summary>
        /// Default start: build the controls, then strip the tab control down to the start page.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            ApplicationLoadOptions();
        }
        /// <summary>
        /// Opens an existing file. is_ioddprj selects between project deserialization and XML
        /// import. Any exception falls back to the start page and shows the message.
        /// </summary>
        public Form1(string opening_file_path, bool is_ioddprj)
        {
            try
            {
                // The running assembly's version string is passed to OpenSerializedProject
                // together with the path.
                string headerver = string.Format("version {0}", Assembly.GetEntryAssembly().GetName().Version);
                InitializeComponent();
                ApplicationLoadOptions();
                // The title gets the file name, and ROOT_DIRECTORY gets the file's folder.
                this.Text = HEADER_TEXT + " - " + Path.GetFileName(opening_file_path);
                ROOT_DIRECTORY = Path.GetDirectoryName(opening_file_path);
                if (is_ioddprj)//opening serialized IODD.ioddprj
                {                    
                    OpenSerializedProject(headerver,opening_file_path);
                    SavedLevelText.Text = Path.GetFileNameWithoutExtension(opening_file_path);
                }
                else //opening from XMl file
                {
                    // The window is shown before the XML import runs, so the form is already
                    // visible while OpenFromXmlFile works.
                    Show();
                    OpenFromXmlFile(opening_file_path);
                }
            }catch (Exception ex)
            {
                // Every tab, including start, is removed and then start is added back, so after a
                // failed open the form looks as it does on a fresh start.
                RemoveTabPages(_tabPages.Length, true);
                tabControl1.TabPages.Add(start);
                tabControl1.Show();
                MessageBox.Show(ex.Message, HEADER_TEXT, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// Loads a PNG as a new device symbol. Width and height must each lie between 160 and 320
        /// inclusive: 200x300 is accepted, while 150x200 or 320x330 are rejected.
        /// </summary>
        private void NewDeviceSymbol_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            openFileDialog1.Filter = "PNG Files PNG Files (*.png)|*.png";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string picPath = openFileDialog1.FileName;
                //Create a stream for the file
                Stream stream = null;
                using (stream = new FileStream(picPath, FileMode.Open, FileAccess.Read))
                {
                    // The Bitmap constructor draws a copy of the decoded image, so the picture box
                    // keeps working after the using block closes the file stream.
                    Bitmap bm = new Bitmap(System.Drawing.Image.FromStream(stream));
                    if(bm.Size.Height >= 160 && bm.Size.Width >= 160 && bm.Size.Height <= 320 && bm.Size.Width <= 320)
                    {
                        // Clearing the combo selection marks the picture as new, so
                        // AddDeviceSymbol stores it under the name typed in txtSymbolName.
                        DeviceSymbolsComboBox.SelectedItem = null;
                        DeviceSymbolPictureBox.Image = bm;
                        symbol_path = openFileDialog1.FileName;
                        txtSymbolName.Enabled = true;
                    }
                    else
                        WriteError("The opened pichture is not in correct format! The correct format is between 160x160 and 320x320!", true);
                    stream.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads a PNG as a new device icon. Only exactly 48x48 is accepted, so 32x32 and 64x64 are
        /// both rejected.
        /// </summary>
        private void NewDeviceIcon_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            openFileDialog1.Filter = "PNG Files (*.png)|*.png";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string picPath = openFileDialog1.FileName;
                //Create a stream for the file
                Stream stream = null;
                using (stream = new FileStream(picPath, FileMode.Open, FileAccess.Read))
                {
                    Bitmap bm = new Bitmap(System.Drawing.Image.FromStream(stream));
                    if (bm.Size.Height == 48 && bm.Size.Width == 48)
                    {
                        // As with symbols, a cleared selection tells AddDeviceIcon to save the
                        // picture under txtIconName.
                        DeviceIconsComboBox.SelectedItem = null;
                        DeviceLogoPictureBox.Image = bm;
                        icon_path = openFileDialog1.FileName;
                        txtIconName.Enabled = true;
                    }
                    else
                        WriteError("The opened pichture is greater than 48x48!", true);
                    stream.Close();
                    
                }
            }
        }
        /// <summary>
        /// Shows an already stored symbol chosen by name. The name box is disabled because the
        /// image keeps its existing name.
        /// </summary>
        private void DeviceSymbolsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DeviceSymbolsComboBox.SelectedItem != null)
            {
                // Find returns the first entry whose name equals the selected text exactly.
                ImageWithName_t picName = device_Symbols.Find(x => x.name == DeviceSymbolsComboBox.SelectedItem.ToString());
                Bitmap bitmap = (Bitmap)picName.image;
                DeviceSymbolPictureBox.Image = bitmap;
                txtSymbolName.Enabled = false;    
            }
            
        }

        private void DeviceIconsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DeviceIconsComboBox.SelectedItem != null)
            {
                // Same lookup as for symbols, but in device_Logos.
                ImageWithName_t picName = device_Logos.Find(x => x.name == DeviceIconsComboBox.SelectedItem.ToString());
                Bitmap bitmap = (Bitmap)picName.image;
                DeviceLogoPictureBox.Image = bitmap;
                txtIconName.Enabled = false;
            }
        }

        /// <summary>
        /// Linear scan over every connection's productIds. It returns true at the first exact,
        /// case-sensitive match, and false when there are no connections or no match. Callers use
        /// it to avoid adding a product id to ConnectionProductId twice.
        /// </summary>
        private bool CheckProductIdinConnection(string productId)
        {
            if (commnetwork.transportLayer.physicalLayer.connections != null && commnetwork.transportLayer.physicalLayer.connections.Count > 0)
            {
                for (int i = 0; i < commnetwork.transportLayer.physicalLayer.connections.Count; i++)
                {
                    for (int j = 0; j < commnetwork.transportLayer.physicalLayer.connections[i].productIds.Count; j++)
                    {
                        if (commnetwork.transportLayer.physicalLayer.connections[i].productIds[j] == productId)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Deep copy made by a binary serialization round trip. The serializable check looks at the
        /// static type T and throws ArgumentException if it fails. A null source returns default(T)
        /// without serializing.
        /// </summary>
        public static T Clone<T>(T source)
        {
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", "source");
            }

            // Don't serialize a null object, simply return the default for that object
            if (Object.ReferenceEquals(source, null))
            {
                return default(T);
            }

            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();
            using (stream)
            {
                formatter.Serialize(stream, source);
                // Serialize leaves the stream position at the end, so it must be rewound before
                // Deserialize can read the data back.
                stream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Adds a new device variant or replaces the selected one. The checks run in order: the
        /// product id must be non-empty; a newly loaded icon or symbol needs a name; then
        /// NewDeviceVariant.Enabled chooses edit mode (replace the selected row) over add mode
        /// (reject duplicate ids).
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Device_Variant_t device_variant = new Device_Variant_t();

            if (productIdBox.Text != "")
            {
                if (DeviceLogoPictureBox.Image != null && DeviceIconsComboBox.SelectedItem == null && txtIconName.Text == "")
                {
                    WriteError("Error: Name for the added icon is required!", true);
                }
                else if (DeviceSymbolPictureBox.Image != null && DeviceSymbolsComboBox.SelectedItem == null && txtSymbolName.Text == "")
                {
                    WriteError("Error: Name for the added symbol is required!", true);
                }
                else if (NewDeviceVariant.Enabled)
                {
                    // The grid row index is used as the list index. This relies on the list and
                    // the grid both being kept sorted ascending by product id, which the sorts
                    // below maintain.
                    int editedvariantIndex = AddedDeviceVariants.SelectedRows[0].Index;
                    device_variant.Product_Id = productIdBox.Text;
                    if (DeviceVariantProductName.Text != "")
                    {
                        // Text ids are built from the product id. For product id "A1" the name id
                        // is "TI_Device_A1_Name", and the old variant's id is renamed to it in the
                        // languages.
                        if (device_identity.device_variant_collection.device_variants[editedvariantIndex].Name != null)
                            ChangeTextIDinLanguages(device_identity.device_variant_collection.device_variants[editedvariantIndex].Name.textId, "TI_Device_" + productIdBox.Text + "_Name");
                        device_variant.Name = new External_Text_Collection_t("TI_Device_" + productIdBox.Text + "_Name", DeviceVariantProductName.Text);
                        if (DeviceVariantProductText.Text != "")
                        {
                            // The old variant is captured before DeletDeviceVariantFunction
                            // removes it, so its product id and description id are still available
                            // for the renames below.
                            Device_Variant_t dv = device_identity.device_variant_collection.device_variants[AddedDeviceVariants.SelectedRows[0].Index];
                            AddDeviceSymbol(device_variant);
                            AddDeviceIcon(device_variant);
                            //Delete the selected element from selected index
                            DeletDeviceVariantFunction(editedvariantIndex);
                            // Connections that referenced the old product id are switched to the
                            // new one only when the id actually changed.
                            if (dv.Product_Id != device_variant.Product_Id)
                                ChangeProductIdINConnection(dv.Product_Id, device_variant.Product_Id);
                            if (dv.Description != null)
                                ChangeTextIDinLanguages(dv.Description.textId, "TI_Device_" + productIdBox.Text + "_Description");
                            device_variant.Description = new External_Text_Collection_t("TI_Device_" + productIdBox.Text + "_Description", DeviceVariantProductText.Text);
                            device_identity.device_variant_collection.device_variants.Add(device_variant);
                            // Ordering uses string CompareTo, not numeric order, so "A10" sorts
                            // before "A2". The grid is sorted the same way on column 0 so that row
                            // indexes keep matching list indexes.
                            device_identity.device_variant_collection.device_variants.Sort((x, y) => x.Product_Id.CompareTo(y.Product_Id)); // Sort product Ids
                            AddedDeviceVariants.Rows.Add(device_variant.Product_Id, device_variant.Name.value, device_variant.Description.value);
                            DataGridViewColumn column = new DataGridViewColumn();
                            // The freshly created column is discarded; the first grid column is
                            // the one used for sorting.
                            column = AddedDeviceVariants.Columns[0];
                            AddedDeviceVariants.Sort(column, ListSortDirection.Ascending);
                            device_identity.additionalDeviceIds.Add(productIdBox.Text);
                            // The id is offered in the connection product id list only when no
                            // connection already lists it.
                            if (!CheckProductIdinConnection(productIdBox.Text))
                                ConnectionProductId.Items.Add(device_variant.Product_Id);
                            ResetDeviceVarinatFields();
                        }
                        else
                        {
                            // A missing text switches to tabPage11 and reports it. The wording
                            // depends on IODD_version: version 1.1 uses Description and Name,
                            // other versions use ProductText and ProductName.
                            errorRTB.ResetText();
                            tabControl4.SelectedTab = tabPage11;
                            if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
                            {
                                WriteError("Error: The Description are required!\n", true);
                            }
                            else
                            {
                                WriteError("Error: The ProductText are required!\n", true);
                            }
                        }
                    }
                    else
                    {
                        errorRTB.ResetText();
                        tabControl4.SelectedTab = tabPage11;
                        if (IODD_version == IODD_VERSION_t.IODD_VERSION_11)
                        {
                            WriteError("Error: The Name are required!\n", true);
                        }
                        else
                        {
                            WriteError("Error: The ProductName are required!\n", true);
                        }
                    }
                }
                else
                {
                    // Add mode. The new id must not already be in the variant collection.
                    device_variant.Product_Id = productIdBox.Text;
                    // The duplicate test is an exact string comparison against every existing
                    // variant's Product_Id.
                    if (device_identity.device_variant_collection.device_variants
                        .Exists(x => x.Product_Id == device_variant.Product_Id))
                    {
                        WriteError("The device variant collection already contains this productId!", true);
                    }
                    else
                    {
                        if(DeviceVariantProductName.Text != "")
                        {                            
                            device_variant.Name = new External_Text_Collection_t("TI_Device_" + productIdBox.Text + "_Name", DeviceVariantProductName.Text);
                            if (DeviceVariantProductText.Text != "")
                            {
                                device_variant.Description = new External_Text_Collection_t("TI_Device_" + productIdBox.Text + "_Description", DeviceVariantProductText.Text);
                                // Images are attached only after both texts are present, so a
                                // rejected variant never adds names to the image combo boxes or
                                // lists.
                                AddDeviceSymbol(device_variant);
                                AddDeviceIcon(device_variant);
                                device_identity.device_variant_collection.device_variants.Add(device_variant);
                                device_identity.device_variant_collection.device_variants.Sort((x, y) => x.Product_Id.CompareTo(y.Product_Id)); // Sort product Ids
                                AddedDeviceVariants.Rows.Add(device_variant.Product_Id, device_variant.Name.value, device_variant.Description.value);
                                DataGridViewColumn column = new DataGridViewColumn();
                                column = AddedDeviceVariants.Columns[0];
                                AddedDeviceVariants.Sort(column, ListSortDirection.Ascending);
                                device_identity.additionalDeviceIds.Add(productIdBox.Text);
                                if (!CheckProductIdinConnection(productIdBox.Text))
                                    ConnectionProductId.Items.Add(device_variant.Product_Id);
                                ResetDeviceVarinatFields();
                            }
                            else
                            {
                                errorRTB.ResetText();
                                tabControl4.SelectedTab = tabPage11;
                                if(IODD_version == IODD_VERSION_t.IODD_VERSION_11)
                                {
                                    WriteError("Error: The Description are required!\n", true);
                                }
                                else
                                {
                                    WriteError("Error: The ProductText are required!\n", true);
                                }                                
                            }
                        }
                        else
                        {
                            errorRTB.ResetText();
                            tabControl4.SelectedTab = tabPage11;
                            if(IODD_version == IODD_VERSION_t.IODD_VERSION_11)
                            {
                                WriteError("Error: The Name are required!\n", true);
                            }
                            else
                            {
                                WriteError("Error: The ProductName are required!\n", true);
                            }
                        }
                    }
                }
            }
            else
            {
                // Reached only when the product id box is empty.
                WriteError("The product Id required for the new device variant, and must follow the pattern: [A-Za-z][A-Za-z0-9 _-]*[A-Zaz0-9]!", true);
            }
            
        }

        /// <summary>
        /// With no icon shown, Device_Icon is left unset. With an icon chosen from the combo box,
        /// its existing name is reused and nothing is stored again. Otherwise the name comes from
        /// AttachPictureExtension with txtIconName and "icon.png", and the image, name and
        /// icon_path are saved to the combo box and to device_Logos.
        /// </summary>
        private void AddDeviceIcon(Device_Variant_t device_variant)
        {
            if (DeviceLogoPictureBox.Image != null)
            {
                if (DeviceIconsComboBox.SelectedItem != null)
                {
                    device_variant.Device_Icon = DeviceIconsComboBox.SelectedItem.ToString();
                }
                else
                {
                    device_variant.Device_Icon = HelperClass.AttachPictureExtension(txtIconName.Text, "icon.png");
                    //Saving the content of the picture in the list                    
                    DeviceIconsComboBox.Items.Add(device_variant.Device_Icon);
                    // Both branches add the same entry; the first also creates the list when it is
                    // null.
                    if (device_Logos == null)
                    {
                        device_Logos = new List<ImageWithName_t>();
                        ImageWithName_t newImage = new ImageWithName_t();
                        newImage.name = device_variant.Device_Icon;
                        newImage.image = DeviceLogoPictureBox.Image;
                        newImage.path = icon_path;
                        device_Logos.Add(newImage);
                    }
                    else
                    {
                        ImageWithName_t newImage = new ImageWithName_t();
                        newImage.name = device_variant.Device_Icon;
                        newImage.image = DeviceLogoPictureBox.Image;
                        newImage.path = icon_path;
                        device_Logos.Add(newImage);
                    }
                }
            }
            
        }
        /// <summary>
        /// The symbol counterpart of AddDeviceIcon, naming new symbols from txtSymbolName with
        /// "pic.png" and recording symbol_path.
        /// </summary>
        private void AddDeviceSymbol(Device_Variant_t device_variant)
        {
            if (DeviceSymbolPictureBox.Image != null)
            {
                if (DeviceSymbolsComboBox.SelectedItem != null)
                {
                    device_variant.Device_Symbol = DeviceSymbolsComboBox.SelectedItem.ToString();
                }
                else
                {
                    device_variant.Device_Symbol = HelperClass.AttachPictureExtension(txtSymbolName.Text, "pic.png");

                    DeviceSymbolsComboBox.Items.Add(device_variant.Device_Symbol);
                    if (device_Symbols == null)
                    {
                        device_Symbols = new List<ImageWithName_t>();
                        ImageWithName_t newImage = new ImageWithName_t();
                        newImage.name = device_variant.Device_Symbol;
                        newImage.image = DeviceSymbolPictureBox.Image;
                        newImage.path = symbol_path;
                        device_Symbols.Add(newImage);
                        // In this branch only, NewDeviceVariant is also disabled after the first
                        // symbol is stored.
                        NewDeviceVariant.Enabled = false;
                    }
                    else
                    {
                        ImageWithName_t newImage = new ImageWithName_t();
                        newImage.name = device_variant.Device_Symbol;
                        newImage.image = DeviceSymbolPictureBox.Image;
                        newImage.path = symbol_path;
                        device_Symbols.Add(newImage);
                    }
                }
            }
            
        }

        /// <summary>
        /// Returns the variant editor to add mode. Disabling NewDeviceVariant makes the next
        /// button4_Click take the add branch, and clearing images and names means no icon or symbol
        /// carries over.
        /// </summary>
        private void ResetDeviceVarinatFields()
        {
            EditDeviceVariant.Enabled = false;
            DeletDeviceVariant.Enabled = false;
            NewDeviceVariant.Enabled = false;
            DeviceIconsComboBox.SelectedItem = null;
            DeviceSymbolsComboBox.SelectedItem = null;
            DeviceVariantProductText.ResetText();
            DeviceVariantProductName.ResetText();
            productIdBox.ResetText();
            DeviceSymbolPictureBox.Image = null;
            DeviceLogoPictureBox.Image = null;
            AddDeviceVariantButton.Text = "<< Add Variant to Collection";
            AddDeviceVariantButton.ImageList = null;
            AddedDeviceVariants.Enabled = true;
            btnNewDeviceVariant.Enabled = true;
            AddedDeviceVariants.ClearSelection();
            txtIconName.Enabled = false;
            txtSymbolName.Enabled = false;
            txtIconName.ResetText();
            txtSymbolName.ResetText();
        }

        /// <summary>
        /// Loads the vendor logo, which must be exactly 160 pixels wide and 90 pixels high.
        /// </summary>
        private void NewVendorLogo_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            openFileDialog1.Filter = "PNG Files (*.png)|*.png";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string picPath = openFileDialog1.FileName;
                //Create a stream for the file
                Stream stream = null;
                using (stream = new FileStream(picPath, FileMode.Open, FileAccess.Read))
                {
                    Bitmap bm = new Bitmap(Image.FromStream(stream));
                    if(bm.Size.Height == 90 && bm.Size.Width == 160)
                    {
                        VendorLogoPictureBox.Image = bm;
                        vendor_logo_image_path = openFileDialog1.FileName;
                    }
                    else
                        WriteError("The opened pichture is not in correct format! The correct format is 160x90 pixel!", true);
                    stream.Close();
                    
                }
            }
        }

        /// <summary>
        /// Clears the symbol picture and selection, so AddDeviceSymbol assigns no symbol to the
        /// next stored variant.
        /// </summary>
        private void DeletDeviceSymbol_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            DeviceSymbolsComboBox.SelectedItem = null;
            DeviceSymbolPictureBox.Image = null;
            txtSymbolName.Enabled = false;
        }

        /// <summary>
        /// Clears the icon the same way for AddDeviceIcon.
        /// </summary>
        private void DeletDeviceLogo_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            DeviceIconsComboBox.SelectedItem = null;
            DeviceLogoPictureBox.Image = null;
            txtIconName.Enabled = false;
        }



        /// <summary>
        /// Copies physical layer settings from the controls into commnetwork, with the revision
        /// fixed to "V1.1". bitrateBox and ssBox must have a selected item, because SelectedItem is
        /// dereferenced.
        /// </summary>
        private void CommNetworkAddFunction()
        {
            commnetwork.iolinkRevision = "V1.1";
            commnetwork.transportLayer.physicalLayer.bitrate = bitrateBox.SelectedItem.ToString();
            commnetwork.transportLayer.physicalLayer.minCycletime = mctBox.Text;
            commnetwork.transportLayer.physicalLayer.sioSupported = ssBox.SelectedItem.ToString();
            commnetwork.transportLayer.physicalLayer.mSequencecapability = mscBox.Text;
        }

        /// <summary>
        /// Removes the first index entries of _tabPages. start is the first entry, so a full-length
        /// call removes it as well; deletStart removes start even for shorter counts.
        /// </summary>
        private void RemoveTabPages(int index, bool deletStart=false)
        {
            for (int i = 0; i < index; i++)
                tabControl1.TabPages.Remove(_tabPages[i]);
            if(deletStart == true)      
            tabControl1.TabPages.Remove(start);
        }
        /// <summary>
        /// Sets the title and default combo values, then fixes the tab order in _tabPages. It must
        /// run after InitializeComponent, because the array refers to the created tab pages.
        /// </summary>
        private void ApplicationLoadOptions()
        {
            this.Text = HEADER_TEXT;
            DynamiccomboBox.SelectedItem = "default";
            MOdifiesOtherVarcomboBox.SelectedItem = "default";
            excludedfromdatastoragecomboBox.SelectedItem = "default";
            _tabPages = new TabPage[]
                {
                    start,
                    basicinfo,
                    device,
                    devicefunction,
                    CommunicatonTabControl,
                    userint,
                    ExternalTextCollection,
                    EndTab                 
                };
            // All listed pages are removed and start is added back, so start is the only visible
            // tab.
            RemoveTabPages(_tabPages.Length);
            tabControl1.TabPages.Add(start);
        }
    
    }
}
