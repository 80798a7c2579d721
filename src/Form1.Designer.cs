namespace IODD_Generator
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maximizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.iODDV11ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.iODDVersion101ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smartSensorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SavedLevelText = new System.Windows.Forms.ToolStripStatusLabel();
            this.SavingLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtStatusDeviceName = new System.Windows.Forms.ToolStripStatusLabel();
            this.errorStatusStrip = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlpnlMain = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label288 = new System.Windows.Forms.Label();
            this.ProfileHeaderStatus = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label289 = new System.Windows.Forms.Label();
            this.DeviceIdetityStatus = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label290 = new System.Windows.Forms.Label();
            this.DeviceFunctionStatus = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label291 = new System.Windows.Forms.Label();
            this.CommunicationStatus = new System.Windows.Forms.PictureBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label292 = new System.Windows.Forms.Label();
            this.userInterfaceStatus = new System.Windows.Forms.PictureBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label293 = new System.Windows.Forms.Label();
            this.ExternalTextCollectionStatus = new System.Windows.Forms.PictureBox();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.InfoRTB = new System.Windows.Forms.RichTextBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.errorRTB = new System.Windows.Forms.RichTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.start = new System.Windows.Forms.TabPage();
            this.IOLINKpichtire = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.ImportProjectButton = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.ExitApplicationButton = new System.Windows.Forms.Button();
            this.basicinfo = new System.Windows.Forms.TabPage();
            this.device = new System.Windows.Forms.TabPage();
            this.devicefunction = new System.Windows.Forms.TabPage();
            this.CommunicatonTabControl = new System.Windows.Forms.TabPage();
            this.userint = new System.Windows.Forms.TabPage();
            this.ExternalTextCollection = new System.Windows.Forms.TabPage();
            this.EndTab = new System.Windows.Forms.TabPage();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.profileHeader = new System.Windows.Forms.ToolTip(this.components);
            this.imageListWarning = new System.Windows.Forms.ImageList(this.components);
            this.infoNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.LanguageComboBox = new System.Windows.Forms.ComboBox();
            this.SaveNewLanguage = new System.Windows.Forms.Button();
            this.externaltextdatagridview = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label30 = new System.Windows.Forms.Label();
            this.TextEnglish = new System.Windows.Forms.TextBox();
            this.CopyPrimaryLanguageTextButton = new System.Windows.Forms.Button();
            this.label71 = new System.Windows.Forms.Label();
            this.TextNewLanguageTextBox = new System.Windows.Forms.TextBox();
            this.SaveDefinedText = new System.Windows.Forms.Button();
            this.label110 = new System.Windows.Forms.Label();
            this.AddedLanguagesGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditAddedLanguage = new System.Windows.Forms.Button();
            this.RemoveLanguage = new System.Windows.Forms.Button();
            this.btnCancelLanguageEdit = new System.Windows.Forms.Button();
            this.ExternalTextPreviouesTabPage = new System.Windows.Forms.Button();
            this.ExtarnalTextNextTabPage = new System.Windows.Forms.Button();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.vIDlabel = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Vnlabel = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.dIDlabel = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.dNamelabel = new System.Windows.Forms.Label();
            this.label229 = new System.Windows.Forms.Label();
            this.Dfamilylabel = new System.Windows.Forms.Label();
            this.label256 = new System.Windows.Forms.Label();
            this.Vlabel = new System.Windows.Forms.Label();
            this.label236 = new System.Windows.Forms.Label();
            this.dvClabel = new System.Windows.Forms.Label();
            this.label259 = new System.Windows.Forms.Label();
            this.isdulabel = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.OTlabel = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.ptlabel = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.bitlabel = new System.Windows.Forms.Label();
            this.label194 = new System.Windows.Forms.Label();
            this.siolabel = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.DSlabel = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.bplabel = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.CWlabel = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.mseqlabel = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.rdlabel = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.Generatev11button = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.GenerateBothIODDbutton = new System.Windows.Forms.Button();
            this.IODDchecker = new System.Windows.Forms.Button();
            this.IODDcheckerV101 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DeviceVariantProductText = new System.Windows.Forms.TextBox();
            this.DeviceVariantProductName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.productIdBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.AddDeviceVariantButton = new System.Windows.Forms.Button();
            this.deviceFamilyBox = new System.Windows.Forms.TextBox();
            this.deviceNameBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.deviceIdBox = new System.Windows.Forms.TextBox();
            this.vendorTextBox = new System.Windows.Forms.TextBox();
            this.vendorNameBox = new System.Windows.Forms.TextBox();
            this.vendorIdBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mctBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.StandardVariables = new System.Windows.Forms.TabPage();
            this.Variables = new System.Windows.Forms.TabPage();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.deviceUrlBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.StandardVariablesGridView = new System.Windows.Forms.DataGridView();
            this.std_fix = new System.Windows.Forms.TextBox();
            this.std_def = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.std_id = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.excludedfromdataS = new System.Windows.Forms.ComboBox();
            this.ProcessDataCollection = new System.Windows.Forms.TabPage();
            this.label70 = new System.Windows.Forms.Label();
            this.PDCValue = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.EventCollection = new System.Windows.Forms.TabPage();
            this.eventCollectionGB = new System.Windows.Forms.GroupBox();
            this.addNewEventButton = new System.Windows.Forms.Button();
            this.eventDescriptionrichTextBox = new System.Windows.Forms.RichTextBox();
            this.eventTypeComboBox = new System.Windows.Forms.ComboBox();
            this.eventNameBox = new System.Windows.Forms.TextBox();
            this.codeBox = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.AddedEvents = new System.Windows.Forms.DataGridView();
            this.Config7groupBox = new System.Windows.Forms.GroupBox();
            this.addConfig7 = new System.Windows.Forms.Button();
            this.EventTriggergroupBox = new System.Windows.Forms.GroupBox();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.disappearValueConfig7 = new System.Windows.Forms.TextBox();
            this.appearValueConfig7 = new System.Windows.Forms.TextBox();
            this.Config3groupBox = new System.Windows.Forms.GroupBox();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.addConfig3 = new System.Windows.Forms.Button();
            this.testValueConfig3 = new System.Windows.Forms.TextBox();
            this.Config2groupBox = new System.Windows.Forms.GroupBox();
            this.label109 = new System.Windows.Forms.Label();
            this.addConfig2 = new System.Windows.Forms.Button();
            this.testValueConfig2 = new System.Windows.Forms.TextBox();
            this.Config1groupBox = new System.Windows.Forms.GroupBox();
            this.label107 = new System.Windows.Forms.Label();
            this.addConfig1 = new System.Windows.Forms.Button();
            this.testValueConfig1 = new System.Windows.Forms.TextBox();
            this.mscBox = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.deleteDatatype = new System.Windows.Forms.Button();
            this.editCurrent = new System.Windows.Forms.Button();
            this.newDatatypeButton = new System.Windows.Forms.Button();
            this.StdValueRangeGroupBox = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.ProcessDataId = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.DirectParameterOverlay = new System.Windows.Forms.TabPage();
            this.DeleteAddedEvent = new System.Windows.Forms.Button();
            this.AddedStandardVariableGridView = new System.Windows.Forms.DataGridView();
            this.AddStandardVariableButton = new System.Windows.Forms.Button();
            this.StdValueRangeView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn73 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn74 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn75 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeletStdValueRange = new System.Windows.Forms.Button();
            this.AddStdValueRange = new System.Windows.Forms.Button();
            this.StdValueRangeNameBox = new System.Windows.Forms.TextBox();
            this.StdValueRangeUpperBox = new System.Windows.Forms.TextBox();
            this.StdValueRangeLowerBox = new System.Windows.Forms.TextBox();
            this.ConnectionDescriptionBox = new System.Windows.Forms.TextBox();
            this.ConnectionProductId = new System.Windows.Forms.ComboBox();
            this.label228 = new System.Windows.Forms.Label();
            this.Wire9GB = new System.Windows.Forms.GroupBox();
            this.Wire9Color = new System.Windows.Forms.ComboBox();
            this.Wire9Function = new System.Windows.Forms.ComboBox();
            this.Wire9Name = new System.Windows.Forms.TextBox();
            this.label248 = new System.Windows.Forms.Label();
            this.label249 = new System.Windows.Forms.Label();
            this.label250 = new System.Windows.Forms.Label();
            this.Wire8GB = new System.Windows.Forms.GroupBox();
            this.Wire8Color = new System.Windows.Forms.ComboBox();
            this.Wire8Function = new System.Windows.Forms.ComboBox();
            this.Wire8Name = new System.Windows.Forms.TextBox();
            this.label251 = new System.Windows.Forms.Label();
            this.label252 = new System.Windows.Forms.Label();
            this.label253 = new System.Windows.Forms.Label();
            this.Wire7GB = new System.Windows.Forms.GroupBox();
            this.Wire7Color = new System.Windows.Forms.ComboBox();
            this.Wire7Function = new System.Windows.Forms.ComboBox();
            this.Wire7Name = new System.Windows.Forms.TextBox();
            this.label254 = new System.Windows.Forms.Label();
            this.label255 = new System.Windows.Forms.Label();
            this.Wire6GB = new System.Windows.Forms.GroupBox();
            this.Wire6Color = new System.Windows.Forms.ComboBox();
            this.Wire6Function = new System.Windows.Forms.ComboBox();
            this.Wire6Name = new System.Windows.Forms.TextBox();
            this.label239 = new System.Windows.Forms.Label();
            this.label240 = new System.Windows.Forms.Label();
            this.label241 = new System.Windows.Forms.Label();
            this.Wire5GB = new System.Windows.Forms.GroupBox();
            this.Wire5Color = new System.Windows.Forms.ComboBox();
            this.Wire5Function = new System.Windows.Forms.ComboBox();
            this.Wire5Name = new System.Windows.Forms.TextBox();
            this.label242 = new System.Windows.Forms.Label();
            this.label243 = new System.Windows.Forms.Label();
            this.label244 = new System.Windows.Forms.Label();
            this.Wire4GB = new System.Windows.Forms.GroupBox();
            this.Wire4Color = new System.Windows.Forms.ComboBox();
            this.Wire4Function = new System.Windows.Forms.ComboBox();
            this.Wire4Name = new System.Windows.Forms.TextBox();
            this.label245 = new System.Windows.Forms.Label();
            this.label246 = new System.Windows.Forms.Label();
            this.label247 = new System.Windows.Forms.Label();
            this.Wire3GB = new System.Windows.Forms.GroupBox();
            this.Wire3Color = new System.Windows.Forms.ComboBox();
            this.Wire3Function = new System.Windows.Forms.ComboBox();
            this.Wire3Name = new System.Windows.Forms.TextBox();
            this.label237 = new System.Windows.Forms.Label();
            this.label238 = new System.Windows.Forms.Label();
            this.Wire2Gb = new System.Windows.Forms.GroupBox();
            this.Wire2Color = new System.Windows.Forms.ComboBox();
            this.Wire2Function = new System.Windows.Forms.ComboBox();
            this.Wire2Name = new System.Windows.Forms.TextBox();
            this.label233 = new System.Windows.Forms.Label();
            this.label234 = new System.Windows.Forms.Label();
            this.label235 = new System.Windows.Forms.Label();
            this.Wire1GB = new System.Windows.Forms.GroupBox();
            this.Wire1Color = new System.Windows.Forms.ComboBox();
            this.Wire1Function = new System.Windows.Forms.ComboBox();
            this.Wire1Name = new System.Windows.Forms.TextBox();
            this.label232 = new System.Windows.Forms.Label();
            this.label231 = new System.Windows.Forms.Label();
            this.label230 = new System.Windows.Forms.Label();
            this.label226 = new System.Windows.Forms.Label();
            this.ConnectionTypeComboBox = new System.Windows.Forms.ComboBox();
            this.LockConnection = new System.Windows.Forms.Button();
            this.DeletStdVariableRef = new System.Windows.Forms.Button();
            this.DeviceSymbolsComboBox = new System.Windows.Forms.ComboBox();
            this.NewDeviceSymbol = new System.Windows.Forms.Button();
            this.DeviceLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.DeviceSymbolPictureBox = new System.Windows.Forms.PictureBox();
            this.AddedDeviceVariants = new System.Windows.Forms.DataGridView();
            this.label258 = new System.Windows.Forms.Label();
            this.DeletDeviceVariant = new System.Windows.Forms.Button();
            this.DeviceIconsComboBox = new System.Windows.Forms.ComboBox();
            this.NewDeviceIcon = new System.Windows.Forms.Button();
            this.NewVendorLogo = new System.Windows.Forms.Button();
            this.DeletDeviceSymbol = new System.Windows.Forms.Button();
            this.DeletDeviceLogo = new System.Windows.Forms.Button();
            this.AddConnectionSymbol = new System.Windows.Forms.Button();
            this.varDescriptionBox = new System.Windows.Forms.TextBox();
            this.varNameBox = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.defaultValuevarBox = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.excludedfromdatastoragecomboBox = new System.Windows.Forms.ComboBox();
            this.MOdifiesOtherVarcomboBox = new System.Windows.Forms.ComboBox();
            this.DynamiccomboBox = new System.Windows.Forms.ComboBox();
            this.label123 = new System.Windows.Forms.Label();
            this.WritecheckBox = new System.Windows.Forms.CheckBox();
            this.ReadcheckBox = new System.Windows.Forms.CheckBox();
            this.label122 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.varINDEX = new System.Windows.Forms.TextBox();
            this.varID = new System.Windows.Forms.TextBox();
            this.AddVariableToCollection = new System.Windows.Forms.Button();
            this.VariablesTreeView = new System.Windows.Forms.TreeView();
            this.deviceidentityparametersLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ApplyDeviceIdentityParameters = new System.Windows.Forms.Button();
            this.UnLockDeviceIdentityParameters = new System.Windows.Forms.Button();
            this.DeletVendorLogo = new System.Windows.Forms.Button();
            this.VendorLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.DeviceVariantCollectionTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.EditDeviceVariant = new System.Windows.Forms.Button();
            this.StdVariablesAttributesTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PreOperateTypecomboBox = new System.Windows.Forms.ComboBox();
            this.OperateTypecomboBox = new System.Windows.Forms.ComboBox();
            this.ISDUcomboBox = new System.Windows.Forms.ComboBox();
            this.StandardEventGridView = new System.Windows.Forms.DataGridView();
            this.RemoveProductId = new System.Windows.Forms.Button();
            this.AddProductId = new System.Windows.Forms.Button();
            this.ProcessDataCollectionTreeView = new System.Windows.Forms.TreeView();
            this.ssBox = new System.Windows.Forms.ComboBox();
            this.bitrateBox = new System.Windows.Forms.ComboBox();
            this.DocumentInfoTable = new System.Windows.Forms.TableLayoutPanel();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.versionBox = new System.Windows.Forms.TextBox();
            this.copyrightBox = new System.Windows.Forms.TextBox();
            this.ApplyDocumentInfo = new System.Windows.Forms.Button();
            this.UnLockDocumentInfo = new System.Windows.Forms.Button();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.FeaturesDataStorage = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.FeaturesBlockParameter = new System.Windows.Forms.ComboBox();
            this.supportedAccessLocksGroupBox = new System.Windows.Forms.GroupBox();
            this.label68 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.OperateRTB = new System.Windows.Forms.RichTextBox();
            this.DatatypeCollection = new System.Windows.Forms.TabPage();
            this.DatatypeBasicStep = new System.Windows.Forms.GroupBox();
            this.DatatypeIdBox = new System.Windows.Forms.TextBox();
            this.DatatypeTreeView = new System.Windows.Forms.TreeView();
            this.SaveToCollection = new System.Windows.Forms.Button();
            this.DatatypeInfoRTB = new System.Windows.Forms.RichTextBox();
            this.ErrorCollection = new System.Windows.Forms.TabPage();
            this.errorCollectionGB = new System.Windows.Forms.GroupBox();
            this.StandardErrorGridViewView = new System.Windows.Forms.DataGridView();
            this.DeletAddedError = new System.Windows.Forms.Button();
            this.AddedErrors = new System.Windows.Forms.DataGridView();
            this.additionalCodeErrorBox = new System.Windows.Forms.TextBox();
            this.AddNewError = new System.Windows.Forms.Button();
            this.errorRichTextBox = new System.Windows.Forms.RichTextBox();
            this.errorNameBox = new System.Windows.Forms.TextBox();
            this.errorcodeBox = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.VariableDatatypeInfoRTB = new System.Windows.Forms.RichTextBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.eventBtriggerGB = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.DPOInformationsRTB = new System.Windows.Forms.RichTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.DPOeds = new System.Windows.Forms.ComboBox();
            this.DPOdynamic = new System.Windows.Forms.ComboBox();
            this.DPOmov = new System.Windows.Forms.ComboBox();
            this.dpotable1 = new System.Windows.Forms.TableLayoutPanel();
            this.DPOdescription = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.DPOname = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.DPOread = new System.Windows.Forms.CheckBox();
            this.DPOwrite = new System.Windows.Forms.CheckBox();
            this.DPOid = new System.Windows.Forms.TextBox();
            this.DPOApply = new System.Windows.Forms.Button();
            this.ProcessDataRefCollection = new System.Windows.Forms.GroupBox();
            this.DeletProcessDataRef = new System.Windows.Forms.Button();
            this.ProcessDataRefsGridView = new System.Windows.Forms.DataGridView();
            this.ProcessDataRecordItemInfo = new System.Windows.Forms.GroupBox();
            this.ProcessDataRecordItemInfoGV = new System.Windows.Forms.DataGridView();
            this.AddPDR = new System.Windows.Forms.Button();
            this.DeletPDR = new System.Windows.Forms.Button();
            this.label200 = new System.Windows.Forms.Label();
            this.PDROffset = new System.Windows.Forms.TextBox();
            this.label196 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.PDRUnitCode = new System.Windows.Forms.TextBox();
            this.label198 = new System.Windows.Forms.Label();
            this.PDRGradient = new System.Windows.Forms.TextBox();
            this.label199 = new System.Windows.Forms.Label();
            this.ProcessDataInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.SubmitProcessDataInfo = new System.Windows.Forms.Button();
            this.PDIOffSet = new System.Windows.Forms.TextBox();
            this.label195 = new System.Windows.Forms.Label();
            this.PDIUnitCode = new System.Windows.Forms.TextBox();
            this.label193 = new System.Windows.Forms.Label();
            this.PDIGradient = new System.Windows.Forms.TextBox();
            this.label191 = new System.Windows.Forms.Label();
            this.StdRecordItemRefGroupBox = new System.Windows.Forms.GroupBox();
            this.StdRecordItemRefSubindexComboBox = new System.Windows.Forms.ComboBox();
            this.DeletStdREcordItemRef = new System.Windows.Forms.Button();
            this.AddStdRecordItemRefButton = new System.Windows.Forms.Button();
            this.StdRecordItemRefDefaultValueBox = new System.Windows.Forms.TextBox();
            this.label225 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.StdVariableSingleValueGroupBox = new System.Windows.Forms.GroupBox();
            this.StdSingleValueNameBox = new System.Windows.Forms.TextBox();
            this.StdSingleValueValueBox = new System.Windows.Forms.TextBox();
            this.DeletStdSingleValue = new System.Windows.Forms.Button();
            this.AddStdSingleValue = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.StdSingleValueRefGroupBox = new System.Windows.Forms.GroupBox();
            this.DeletStdSingleValueRefButton = new System.Windows.Forms.Button();
            this.AddStdSingleValueRefButton = new System.Windows.Forms.Button();
            this.NewPDrefGB = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.PDoutMakeDatatype = new System.Windows.Forms.LinkLabel();
            this.PDoutINFO = new System.Windows.Forms.RichTextBox();
            this.PDoutName = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.PDoutBitlength = new System.Windows.Forms.TextBox();
            this.PDoutId = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.PdconditionVariableIds = new System.Windows.Forms.ComboBox();
            this.PDinMakeDatatype = new System.Windows.Forms.LinkLabel();
            this.PDinINFO = new System.Windows.Forms.RichTextBox();
            this.PDinName = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.PDinBitlength = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.PDinID = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.PDCSubindex = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.ClearPDoutDatatype = new System.Windows.Forms.LinkLabel();
            this.ClearPDinDatatype = new System.Windows.Forms.LinkLabel();
            this.AddedConnectionsGB = new System.Windows.Forms.GroupBox();
            this.CommunicationsGridView = new System.Windows.Forms.DataGridView();
            this.DeletConnectionSymbol = new System.Windows.Forms.Button();
            this.RemoveConnectionSymbol = new System.Windows.Forms.Button();
            this.NewConnectionStep2 = new System.Windows.Forms.GroupBox();
            this.ConnectionStep2Next = new System.Windows.Forms.Button();
            this.ConnectionStep2Back = new System.Windows.Forms.Button();
            this.label88 = new System.Windows.Forms.Label();
            this.ConnectionSymbolPictureBox = new System.Windows.Forms.PictureBox();
            this.ConnectionStep3GB = new System.Windows.Forms.GroupBox();
            this.ConnectionStep3Back = new System.Windows.Forms.Button();
            this.NewConnectionStep1 = new System.Windows.Forms.GroupBox();
            this.NewConnectionStep1Next = new System.Windows.Forms.Button();
            this.drawTimer = new System.Windows.Forms.Timer(this.components);
            this.eventBtriggerDisapperarV = new System.Windows.Forms.TextBox();
            this.eventBtriggerAppearV = new System.Windows.Forms.TextBox();
            this.PDrefNext = new System.Windows.Forms.Button();
            this.PDrefDatatypeInformations = new System.Windows.Forms.RichTextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.ProcessDataRefIds = new System.Windows.Forms.ComboBox();
            this.label90 = new System.Windows.Forms.Label();
            this.BackPDrefStep2 = new System.Windows.Forms.Button();
            this.PDIDisplayFormat = new System.Windows.Forms.ComboBox();
            this.PDREcordItemInfoStep2GB = new System.Windows.Forms.GroupBox();
            this.BackPdrecordItemStep2 = new System.Windows.Forms.Button();
            this.NextPdrecordItemStep2 = new System.Windows.Forms.Button();
            this.PDRDisplayFormat = new System.Windows.Forms.ComboBox();
            this.PDrefRIGroupBox = new System.Windows.Forms.GroupBox();
            this.PDRecordItemInfoStep1Next = new System.Windows.Forms.Button();
            this.label91 = new System.Windows.Forms.Label();
            this.PDRecordItemInfo = new System.Windows.Forms.RichTextBox();
            this.PDRSubindex = new System.Windows.Forms.ComboBox();
            this.PDRBackToStep1 = new System.Windows.Forms.LinkLabel();
            this.MenuCollectionWizard = new System.Windows.Forms.WizardTabControl();
            this.BasicMenu = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.ReferenceTypeComboBox = new System.Windows.Forms.ComboBox();
            this.MenuId = new System.Windows.Forms.TextBox();
            this.label208 = new System.Windows.Forms.Label();
            this.MenuName = new System.Windows.Forms.TextBox();
            this.label209 = new System.Windows.Forms.Label();
            this.MenuInformationsGB = new System.Windows.Forms.GroupBox();
            this.AddedReferences = new System.Windows.Forms.DataGridView();
            this.VariableRef = new System.Windows.Forms.TabPage();
            this.VariableRefStep3GB = new System.Windows.Forms.GroupBox();
            this.VariableRefButtonGB = new System.Windows.Forms.GroupBox();
            this.ButtonActionStartedMessageBox = new System.Windows.Forms.TextBox();
            this.label219 = new System.Windows.Forms.Label();
            this.ButtonDescriptionBox = new System.Windows.Forms.TextBox();
            this.label220 = new System.Windows.Forms.Label();
            this.label218 = new System.Windows.Forms.Label();
            this.VariableRefStep3Back = new System.Windows.Forms.Button();
            this.VariableRefStep3Save = new System.Windows.Forms.Button();
            this.VariableRefStep2GB = new System.Windows.Forms.GroupBox();
            this.VariableRefStep2Back = new System.Windows.Forms.Button();
            this.DecXTextBox = new System.Windows.Forms.TextBox();
            this.label223 = new System.Windows.Forms.Label();
            this.VariableRefStep2Next = new System.Windows.Forms.Button();
            this.label215 = new System.Windows.Forms.Label();
            this.VRIdisplayFormat = new System.Windows.Forms.ComboBox();
            this.VRIgradient = new System.Windows.Forms.TextBox();
            this.label213 = new System.Windows.Forms.Label();
            this.label214 = new System.Windows.Forms.Label();
            this.VRIunitCode = new System.Windows.Forms.TextBox();
            this.label212 = new System.Windows.Forms.Label();
            this.VRIoffSet = new System.Windows.Forms.TextBox();
            this.VariableRefStep1GB = new System.Windows.Forms.GroupBox();
            this.VariableRefStep1Back = new System.Windows.Forms.Button();
            this.VariableRefStep1Next = new System.Windows.Forms.Button();
            this.label92 = new System.Windows.Forms.Label();
            this.VRIvariableId = new System.Windows.Forms.ComboBox();
            this.label217 = new System.Windows.Forms.Label();
            this.RecordItemRef = new System.Windows.Forms.TabPage();
            this.RecordItemRefStep3GB = new System.Windows.Forms.GroupBox();
            this.RecordItemRefButtonGB = new System.Windows.Forms.GroupBox();
            this.RecordItemRefASM = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.RecordItemRefDescription = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.RecordItemRefStep3Back = new System.Windows.Forms.Button();
            this.RecordItemRefStep3Save = new System.Windows.Forms.Button();
            this.RecordItemRefStep2GB = new System.Windows.Forms.GroupBox();
            this.RecordItemRefStep2backfunct = new System.Windows.Forms.Button();
            this.RecordItemRefDecX = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.RecordItemRefStep2Next = new System.Windows.Forms.Button();
            this.label129 = new System.Windows.Forms.Label();
            this.RecordItemRefDisplayFormat = new System.Windows.Forms.ComboBox();
            this.RecordItemRefGradient = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.RecordItemRefUnitCode = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.RecordItemRefOffSet = new System.Windows.Forms.TextBox();
            this.RecordItemRefStep1GB = new System.Windows.Forms.GroupBox();
            this.RecordItemRefStep2Back = new System.Windows.Forms.Button();
            this.RecordItemRefStep1Next = new System.Windows.Forms.Button();
            this.label134 = new System.Windows.Forms.Label();
            this.RecordItemRefSubindexes = new System.Windows.Forms.ComboBox();
            this.label135 = new System.Windows.Forms.Label();
            this.MenuRef = new System.Windows.Forms.TabPage();
            this.MenuRefGroupBox = new System.Windows.Forms.GroupBox();
            this.MenuRefSubindex = new System.Windows.Forms.ComboBox();
            this.MenuRefMenuId = new System.Windows.Forms.ComboBox();
            this.ValueMenuRef = new System.Windows.Forms.TextBox();
            this.MenuRefValue = new System.Windows.Forms.Label();
            this.label224 = new System.Windows.Forms.Label();
            this.label222 = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.DeletMenu = new System.Windows.Forms.Button();
            this.lblMenuText = new System.Windows.Forms.Label();
            this.diagnosisMenu = new System.Windows.Forms.ComboBox();
            this.observationMenu = new System.Windows.Forms.ComboBox();
            this.parameterMenu = new System.Windows.Forms.ComboBox();
            this.IdentificationMenu = new System.Windows.Forms.ComboBox();
            this.label136 = new System.Windows.Forms.Label();
            this.VRwrite = new System.Windows.Forms.CheckBox();
            this.VRread = new System.Windows.Forms.CheckBox();
            this.PDrefXvalue = new System.Windows.Forms.TextBox();
            this.PDinforefXvalue = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.ButtonValueBox = new System.Windows.Forms.ComboBox();
            this.RIRwrite = new System.Windows.Forms.CheckBox();
            this.RIRread = new System.Windows.Forms.CheckBox();
            this.RecordItemRefButtonValue = new System.Windows.Forms.ComboBox();
            this.MenuRefStep2GB = new System.Windows.Forms.GroupBox();
            this.BackMenuRefStep2 = new System.Windows.Forms.Button();
            this.SaveMenuref = new System.Windows.Forms.Button();
            this.MenuRefCondition = new System.Windows.Forms.GroupBox();
            this.MenureferenceVariableId = new System.Windows.Forms.ComboBox();
            this.MenuRefStep1Back = new System.Windows.Forms.Button();
            this.MenuRefStep1Next = new System.Windows.Forms.Button();
            this.DeletReference = new System.Windows.Forms.Button();
            this.SaveMenu = new System.Windows.Forms.Button();
            this.EditDatatypeD = new System.Windows.Forms.LinkLabel();
            this.ClearDatatype = new System.Windows.Forms.LinkLabel();
            this.label140 = new System.Windows.Forms.Label();
            this.EditPDoutDatatype = new System.Windows.Forms.LinkLabel();
            this.EditPDinDatatype = new System.Windows.Forms.LinkLabel();
            this.ClearDPOdatatype = new System.Windows.Forms.LinkLabel();
            this.EditDPOdatatype = new System.Windows.Forms.LinkLabel();
            this.DatatypeDelet = new System.Windows.Forms.Button();
            this.DatatypeEdit = new System.Windows.Forms.Button();
            this.DeletVariable = new System.Windows.Forms.Button();
            this.EditVariable = new System.Windows.Forms.Button();
            this.NewDeviceVariant = new System.Windows.Forms.Button();
            this.DeletProcessData = new System.Windows.Forms.Button();
            this.EditProcessData = new System.Windows.Forms.Button();
            this.RemovePc = new System.Windows.Forms.Button();
            this.AddPC = new System.Windows.Forms.Button();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.EditStandardVariable = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.defPanel = new System.Windows.Forms.Panel();
            this.ProductIdDefaultValue = new System.Windows.Forms.ComboBox();
            this.indexConfig3 = new System.Windows.Forms.ComboBox();
            this.indexConfig2 = new System.Windows.Forms.ComboBox();
            this.indexConfig1 = new System.Windows.Forms.ComboBox();
            this.indexConfig7 = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.Sallocaluserinterface = new System.Windows.Forms.CheckBox();
            this.SALlocalparametrization = new System.Windows.Forms.CheckBox();
            this.SALdatastorage = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label69 = new System.Windows.Forms.Label();
            this.SALparameter = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.CommunicationTabControl = new System.Windows.Forms.TabControl();
            this.ConnectionTabPage = new System.Windows.Forms.TabPage();
            this.TestCanfigurationTabPage = new System.Windows.Forms.TabPage();
            this.CommNetworkTabNext = new System.Windows.Forms.Button();
            this.CommnetworkPreviousTab = new System.Windows.Forms.Button();
            this.DeviceFunctionPrevious = new System.Windows.Forms.Button();
            this.ShowVariableCollectionButton = new System.Windows.Forms.Button();
            this.SRMSidentification = new System.Windows.Forms.ComboBox();
            this.SRMSdiagnosis = new System.Windows.Forms.ComboBox();
            this.SRMSparameter = new System.Windows.Forms.ComboBox();
            this.SRMSobservation = new System.Windows.Forms.ComboBox();
            this.MRMSidentification = new System.Windows.Forms.ComboBox();
            this.MRMdiagnosis = new System.Windows.Forms.ComboBox();
            this.MRMparameter = new System.Windows.Forms.ComboBox();
            this.MRMObservation = new System.Windows.Forms.ComboBox();
            this.MenuCollectionProcessDataRefGB = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.NextCommunicationTab = new System.Windows.Forms.Button();
            this.UserINterfacePreviousButton = new System.Windows.Forms.Button();
            this.ProfileHeaderVisualizeGB = new System.Windows.Forms.GroupBox();
            this.ProfileHeaderViewPB = new System.Windows.Forms.PictureBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.bit7 = new System.Windows.Forms.Button();
            this.bit6 = new System.Windows.Forms.Button();
            this.bit5 = new System.Windows.Forms.Button();
            this.bit4 = new System.Windows.Forms.Button();
            this.bit03 = new System.Windows.Forms.Button();
            this.bit2 = new System.Windows.Forms.Button();
            this.bit1 = new System.Windows.Forms.Button();
            this.bit0 = new System.Windows.Forms.Button();
            this.CodedMseqByte = new System.Windows.Forms.GroupBox();
            this.label154 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.DatatypeHelpButton = new System.Windows.Forms.Button();
            this.MenuSetTableLayOut = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn65 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn66 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn59 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label158 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.DPOMakeDatatype = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.EditMenuButton = new System.Windows.Forms.Button();
            this.AddErrorButton = new System.Windows.Forms.Button();
            this.AddStdEventButton = new System.Windows.Forms.Button();
            this.CancelEditDatatypeButton = new System.Windows.Forms.Button();
            this.CancelVariableEditingButton = new System.Windows.Forms.Button();
            this.CancelEditingProcessDataButton = new System.Windows.Forms.Button();
            this.CancelStdVarEditing = new System.Windows.Forms.Button();
            this.VariableRefParametersGroupBox = new System.Windows.Forms.GroupBox();
            this.dataGridViewTextBoxColumn61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelEditMenuButton = new System.Windows.Forms.Button();
            this.VariableRefButtonParametersGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label163 = new System.Windows.Forms.Label();
            this.label166 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.label164 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.BVLabel = new System.Windows.Forms.Label();
            this.DescLabel = new System.Windows.Forms.Label();
            this.ASMLabel = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.unitLabel = new System.Windows.Forms.Label();
            this.OffSLabel = new System.Windows.Forms.Label();
            this.GradLabel = new System.Windows.Forms.Label();
            this.AccLabel = new System.Windows.Forms.Label();
            this.DispLabel = new System.Windows.Forms.Label();
            this.SubLabel = new System.Windows.Forms.Label();
            this.VariableCommentTextBox = new System.Windows.Forms.TextBox();
            this.ProcessDataCommentTextBox = new System.Windows.Forms.TextBox();
            this.DatatypeCommentTextBox = new System.Windows.Forms.TextBox();
            this.MenuCommentTextBox = new System.Windows.Forms.TextBox();
            this.CompatibleWithComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.label181 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.label183 = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            this.label185 = new System.Windows.Forms.Label();
            this.label186 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.label204 = new System.Windows.Forms.Label();
            this.label190 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.label202 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.label210 = new System.Windows.Forms.Label();
            this.label211 = new System.Windows.Forms.Label();
            this.label227 = new System.Windows.Forms.Label();
            this.label257 = new System.Windows.Forms.Label();
            this.label260 = new System.Windows.Forms.Label();
            this.label261 = new System.Windows.Forms.Label();
            this.label263 = new System.Windows.Forms.Label();
            this.label264 = new System.Windows.Forms.Label();
            this.label265 = new System.Windows.Forms.Label();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.label282 = new System.Windows.Forms.Label();
            this.label281 = new System.Windows.Forms.Label();
            this.label283 = new System.Windows.Forms.Label();
            this.label284 = new System.Windows.Forms.Label();
            this.label286 = new System.Windows.Forms.Label();
            this.label287 = new System.Windows.Forms.Label();
            this.label285 = new System.Windows.Forms.Label();
            this.label280 = new System.Windows.Forms.Label();
            this.label279 = new System.Windows.Forms.Label();
            this.label276 = new System.Windows.Forms.Label();
            this.label277 = new System.Windows.Forms.Label();
            this.label278 = new System.Windows.Forms.Label();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.label270 = new System.Windows.Forms.Label();
            this.label275 = new System.Windows.Forms.Label();
            this.label266 = new System.Windows.Forms.Label();
            this.label273 = new System.Windows.Forms.Label();
            this.label269 = new System.Windows.Forms.Label();
            this.label274 = new System.Windows.Forms.Label();
            this.label272 = new System.Windows.Forms.Label();
            this.label267 = new System.Windows.Forms.Label();
            this.label271 = new System.Windows.Forms.Label();
            this.label268 = new System.Windows.Forms.Label();
            this.EventCommentTextBox = new System.Windows.Forms.TextBox();
            this.ErrorCommentTextBox = new System.Windows.Forms.TextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.tbVariableRefComment = new System.Windows.Forms.TextBox();
            this.tbRecordItemRefComment = new System.Windows.Forms.TextBox();
            this.tbMenuRefComment = new System.Windows.Forms.TextBox();
            this.llShowUnitCodes = new System.Windows.Forms.LinkLabel();
            this.llShowUnitcodesRecordItem = new System.Windows.Forms.LinkLabel();
            this.label139 = new System.Windows.Forms.Label();
            this.addedProductIdsDGV = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label304 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn83 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblVariableRefButtonInfo = new System.Windows.Forms.Label();
            this.lblRecorditemRefButton = new System.Windows.Forms.Label();
            this.conditionInfo = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label307 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label306 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label305 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label310 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label309 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label308 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label297 = new System.Windows.Forms.Label();
            this.AddCondition = new System.Windows.Forms.Button();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label296 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label314 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label313 = new System.Windows.Forms.Label();
            this.label312 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label311 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn76 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label298 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.btnClearDatatype = new System.Windows.Forms.Button();
            this.btnEditDatatype = new System.Windows.Forms.Button();
            this.btnCreateDatatype = new System.Windows.Forms.Button();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label301 = new System.Windows.Forms.Label();
            this.label300 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label299 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label316 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.label315 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.label303 = new System.Windows.Forms.Label();
            this.label302 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label319 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.label318 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label317 = new System.Windows.Forms.Label();
            this.AddedDeviceVariantsGB = new System.Windows.Forms.Panel();
            this.label320 = new System.Windows.Forms.Label();
            this.DeviceVariantCollectionGroupBox = new System.Windows.Forms.Panel();
            this.label321 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel41 = new System.Windows.Forms.Panel();
            this.button10 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.panel40 = new System.Windows.Forms.Panel();
            this.label325 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label324 = new System.Windows.Forms.Label();
            this.label323 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label322 = new System.Windows.Forms.Label();
            this.DPOBasicStep = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.btnClearDatatypeDirectPO = new System.Windows.Forms.Button();
            this.btnEditDatatypeDirectPO = new System.Windows.Forms.Button();
            this.btnCreateDatatypeDirectPO = new System.Windows.Forms.Button();
            this.panel43 = new System.Windows.Forms.Panel();
            this.label327 = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.label326 = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.label328 = new System.Windows.Forms.Label();
            this.StandardVariableAttributesGroupBox = new System.Windows.Forms.Panel();
            this.label331 = new System.Windows.Forms.Label();
            this.panel48 = new System.Windows.Forms.Panel();
            this.label330 = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.label329 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label332 = new System.Windows.Forms.Label();
            this.panel50 = new System.Windows.Forms.Panel();
            this.label334 = new System.Windows.Forms.Label();
            this.panel49 = new System.Windows.Forms.Panel();
            this.label333 = new System.Windows.Forms.Label();
            this.SpecificConnectionTypeGroupBox = new System.Windows.Forms.Panel();
            this.label335 = new System.Windows.Forms.Label();
            this.btnCreatePDOUTdatatype = new System.Windows.Forms.Button();
            this.btnClearPDOUTdatatype = new System.Windows.Forms.Button();
            this.btnEditPDOUTdatatype = new System.Windows.Forms.Button();
            this.btnCreatePDINdatatype = new System.Windows.Forms.Button();
            this.btnClearPDINdatatype = new System.Windows.Forms.Button();
            this.btnEditPDINdatatype = new System.Windows.Forms.Button();
            this.panel51 = new System.Windows.Forms.Panel();
            this.label103 = new System.Windows.Forms.Label();
            this.MenuSetsGroupBox = new System.Windows.Forms.Panel();
            this.FeaturesInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.btnNewDatatype = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnNewVariable = new System.Windows.Forms.Button();
            this.btnNewProcessData = new System.Windows.Forms.Button();
            this.btnNewMenu = new System.Windows.Forms.Button();
            this.pnlDatatypeDependencyTree = new System.Windows.Forms.Panel();
            this.label155 = new System.Windows.Forms.Label();
            this.DatatypeDepencendyTreeView = new System.Windows.Forms.TreeView();
            this.panel52 = new System.Windows.Forms.Panel();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.VariableDepencendyTreeView = new System.Windows.Forms.TreeView();
            this.label161 = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            this.label173 = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.panel53 = new System.Windows.Forms.Panel();
            this.label177 = new System.Windows.Forms.Label();
            this.label295 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.label294 = new System.Windows.Forms.Label();
            this.label178 = new System.Windows.Forms.Label();
            this.label179 = new System.Windows.Forms.Label();
            this.ShowStdVariableReferenceTreeView = new System.Windows.Forms.TreeView();
            this.label336 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label337 = new System.Windows.Forms.Label();
            this.AddedStdSingleValueRefsView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdSingleValueRefsView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddedStdREcordItemRefsGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdSingleVAlueView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel54 = new System.Windows.Forms.Panel();
            this.llResetPDCondition = new System.Windows.Forms.LinkLabel();
            this.pnlVariableInfo = new System.Windows.Forms.Panel();
            this.panel57 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.label346 = new System.Windows.Forms.Label();
            this.label347 = new System.Windows.Forms.Label();
            this.label348 = new System.Windows.Forms.Label();
            this.label349 = new System.Windows.Forms.Label();
            this.label345 = new System.Windows.Forms.Label();
            this.panel56 = new System.Windows.Forms.Panel();
            this.rtbMenuVariableRefDatatypeInfo = new System.Windows.Forms.RichTextBox();
            this.label344 = new System.Windows.Forms.Label();
            this.panel55 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.label339 = new System.Windows.Forms.Label();
            this.label340 = new System.Windows.Forms.Label();
            this.label342 = new System.Windows.Forms.Label();
            this.label343 = new System.Windows.Forms.Label();
            this.label338 = new System.Windows.Forms.Label();
            this.lblVariableIsReferenced = new System.Windows.Forms.Label();
            this.lblInfoRecName = new System.Windows.Forms.Label();
            this.rtbMenuRecordItemRefDatatypeInfo = new System.Windows.Forms.RichTextBox();
            this.label351 = new System.Windows.Forms.Label();
            this.label350 = new System.Windows.Forms.Label();
            this.lblInfoRecSub = new System.Windows.Forms.Label();
            this.lblInfoRecBit = new System.Windows.Forms.Label();
            this.lblInfoRecRights = new System.Windows.Forms.Label();
            this.lblInfoVarName = new System.Windows.Forms.Label();
            this.lblInfoVarRights = new System.Windows.Forms.Label();
            this.lblInfoVarIndex = new System.Windows.Forms.Label();
            this.lblInfoVarId = new System.Windows.Forms.Label();
            this.pnlAddedReferences = new System.Windows.Forms.Panel();
            this.dgvAddedReferences = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddedMenusGridView = new System.Windows.Forms.TreeView();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.BasicMenuStep = new System.Windows.Forms.Panel();
            this.label206 = new System.Windows.Forms.Label();
            this.AddREfGB = new System.Windows.Forms.Panel();
            this.label341 = new System.Windows.Forms.Label();
            this.btnNewDeviceVariant = new System.Windows.Forms.Button();
            this.cbSmartSensor = new System.Windows.Forms.CheckBox();
            this.label262 = new System.Windows.Forms.Label();
            this.gbSStype = new System.Windows.Forms.GroupBox();
            this.rbAnalogBinary = new System.Windows.Forms.RadioButton();
            this.rbBinary = new System.Windows.Forms.RadioButton();
            this.rbAnalog = new System.Windows.Forms.RadioButton();
            this.btnReferenceDown = new System.Windows.Forms.Button();
            this.btnReferenceUp = new System.Windows.Forms.Button();
            this.llPDRREFunitcodes = new System.Windows.Forms.LinkLabel();
            this.pdrUnitCodes = new System.Windows.Forms.LinkLabel();
            this.dataGridViewTextBoxColumn62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.label187 = new System.Windows.Forms.Label();
            this.label203 = new System.Windows.Forms.Label();
            this.button19 = new System.Windows.Forms.Button();
            this.label355 = new System.Windows.Forms.Label();
            this.label354 = new System.Windows.Forms.Label();
            this.txtSymbolName = new System.Windows.Forms.TextBox();
            this.txtIconName = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.label356 = new System.Windows.Forms.Label();
            this.label352 = new System.Windows.Forms.Label();
            this.label353 = new System.Windows.Forms.Label();
            this.txtConnectionSymbolName = new System.Windows.Forms.TextBox();
            this.FeaturesProfileCharacteristic = new System.Windows.Forms.TreeView();
            this.label21 = new System.Windows.Forms.Label();
            this.txtFunctionClass = new System.Windows.Forms.TextBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.groupBoxFirmwareUpgrade = new System.Windows.Forms.GroupBox();
            this.checkBoxFirmwareUpgradeSupport = new System.Windows.Forms.CheckBox();
            this.checkBoxBLOBSupport = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.tlpStandardReferences = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.panel59 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tlpnlMain.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProfileHeaderStatus)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceIdetityStatus)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceFunctionStatus)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommunicationStatus)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userInterfaceStatus)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExternalTextCollectionStatus)).BeginInit();
            this.tabControl4.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.start.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IOLINKpichtire)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.externaltextdatagridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddedLanguagesGridView)).BeginInit();
            this.ExternalTextCollection.SuspendLayout();
            this.EndTab.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1250, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openProjectToolStripMenuItem,
            this.saveAllToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem2,
            this.saveProjectToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItem4,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = global::IODD_Generator.Properties.Resources._1404826279_common_new_edit_compose_;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newToolStripMenuItem.Text = "New IODD";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Image = global::IODD_Generator.Properties.Resources._1404826797_common_bookmark_book_open_;
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openProjectToolStripMenuItem.Text = "Open project";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
            // 
            // saveAllToolStripMenuItem
            // 
            this.saveAllToolStripMenuItem.Image = global::IODD_Generator.Properties.Resources._1404828578_doc_import;
            this.saveAllToolStripMenuItem.Name = "saveAllToolStripMenuItem";
            this.saveAllToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveAllToolStripMenuItem.Text = "Import IODD";
            this.saveAllToolStripMenuItem.Click += new System.EventHandler(this.saveAllToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::IODD_Generator.Properties.Resources._1404825705_floppy_disk_save;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "Save project";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveProjectToolStripMenuItem.Text = "Save project as...";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem4.Text = "XML comments";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::IODD_Generator.Properties.Resources._1404830889_common_logout_signout_exit_;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitApplicationButton_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.minimizeToolStripMenuItem,
            this.maximizeToolStripMenuItem});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(44, 20);
            this.toolStripMenuItem5.Text = "View";
            // 
            // minimizeToolStripMenuItem
            // 
            this.minimizeToolStripMenuItem.Name = "minimizeToolStripMenuItem";
            this.minimizeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.minimizeToolStripMenuItem.Text = "Minimize";
            this.minimizeToolStripMenuItem.Click += new System.EventHandler(this.minimizeToolStripMenuItem_Click);
            // 
            // maximizeToolStripMenuItem
            // 
            this.maximizeToolStripMenuItem.Enabled = false;
            this.maximizeToolStripMenuItem.Name = "maximizeToolStripMenuItem";
            this.maximizeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.maximizeToolStripMenuItem.Text = "Maximize";
            this.maximizeToolStripMenuItem.Click += new System.EventHandler(this.maximizeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.aboutToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            this.toolStripMenuItem1.Text = "Help";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iODDV11ToolStripMenuItem1,
            this.iODDVersion101ToolStripMenuItem,
            this.smartSensorToolStripMenuItem});
            this.toolStripMenuItem3.Image = global::IODD_Generator.Properties.Resources._1404843902_519609_108_Bookmark;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem3.Text = "Specifications";
            // 
            // iODDV11ToolStripMenuItem1
            // 
            this.iODDV11ToolStripMenuItem1.Name = "iODDV11ToolStripMenuItem1";
            this.iODDV11ToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.iODDV11ToolStripMenuItem1.Text = "IODD V1.1";
            this.iODDV11ToolStripMenuItem1.Click += new System.EventHandler(this.iODDV11ToolStripMenuItem1_Click);
            // 
            // iODDVersion101ToolStripMenuItem
            // 
            this.iODDVersion101ToolStripMenuItem.Name = "iODDVersion101ToolStripMenuItem";
            this.iODDVersion101ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.iODDVersion101ToolStripMenuItem.Text = "IODD V1.0.1";
            this.iODDVersion101ToolStripMenuItem.Click += new System.EventHandler(this.iODDVersion101ToolStripMenuItem_Click);
            // 
            // smartSensorToolStripMenuItem
            // 
            this.smartSensorToolStripMenuItem.Name = "smartSensorToolStripMenuItem";
            this.smartSensorToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.smartSensorToolStripMenuItem.Text = "Smart Sensor Profile";
            this.smartSensorToolStripMenuItem.Click += new System.EventHandler(this.smartSensorToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.SavedLevelText,
            this.SavingLabel,
            this.toolStripStatusLabel2,
            this.txtStatusDeviceName,
            this.errorStatusStrip});
            this.statusStrip1.Location = new System.Drawing.Point(0, 738);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1250, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(47, 17);
            this.toolStripStatusLabel1.Text = "Project:";
            // 
            // SavedLevelText
            // 
            this.SavedLevelText.Name = "SavedLevelText";
            this.SavedLevelText.Size = new System.Drawing.Size(56, 17);
            this.SavedLevelText.Text = "unknown";
            // 
            // SavingLabel
            // 
            this.SavingLabel.Name = "SavingLabel";
            this.SavingLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(45, 17);
            this.toolStripStatusLabel2.Text = "Device:";
            // 
            // txtStatusDeviceName
            // 
            this.txtStatusDeviceName.Name = "txtStatusDeviceName";
            this.txtStatusDeviceName.Size = new System.Drawing.Size(0, 17);
            // 
            // errorStatusStrip
            // 
            this.errorStatusStrip.ForeColor = System.Drawing.Color.Red;
            this.errorStatusStrip.IsLink = true;
            this.errorStatusStrip.Name = "errorStatusStrip";
            this.errorStatusStrip.Size = new System.Drawing.Size(70, 17);
            this.errorStatusStrip.Text = "Show errors";
            this.errorStatusStrip.Visible = false;
            this.errorStatusStrip.Click += new System.EventHandler(this.errorStatusStrip_Click);
            // 
            // tlpnlMain
            // 
            this.tlpnlMain.ColumnCount = 2;
            this.tlpnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 255F));
            this.tlpnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlMain.Controls.Add(this.panel5, 0, 0);
            this.tlpnlMain.Controls.Add(this.tabControl4, 0, 1);
            this.tlpnlMain.Controls.Add(this.tabControl1, 1, 0);
            this.tlpnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlMain.Location = new System.Drawing.Point(0, 24);
            this.tlpnlMain.Name = "tlpnlMain";
            this.tlpnlMain.RowCount = 2;
            this.tlpnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tlpnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpnlMain.SetRowSpan(this.tabControl1, 2);
            this.tlpnlMain.Size = new System.Drawing.Size(1250, 714);
            this.tlpnlMain.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel11);
            this.panel5.Controls.Add(this.panel10);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(249, 174);
            this.panel5.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label288);
            this.panel6.Controls.Add(this.ProfileHeaderStatus);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(249, 28);
            this.panel6.TabIndex = 0;
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.Location = new System.Drawing.Point(34, 7);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(100, 13);
            this.label288.TabIndex = 1;
            this.label288.Text = "Basic information";
            // 
            // ProfileHeaderStatus
            // 
            this.ProfileHeaderStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            this.ProfileHeaderStatus.Location = new System.Drawing.Point(6, 2);
            this.ProfileHeaderStatus.Name = "ProfileHeaderStatus";
            this.ProfileHeaderStatus.Size = new System.Drawing.Size(24, 24);
            this.ProfileHeaderStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ProfileHeaderStatus.TabIndex = 0;
            this.ProfileHeaderStatus.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label289);
            this.panel7.Controls.Add(this.DeviceIdetityStatus);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 28);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(249, 28);
            this.panel7.TabIndex = 1;
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.Location = new System.Drawing.Point(34, 7);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(100, 13);
            this.label289.TabIndex = 1;
            this.label289.Text = "Device identity";
            // 
            // DeviceIdetityStatus
            // 
            this.DeviceIdetityStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            this.DeviceIdetityStatus.Location = new System.Drawing.Point(6, 2);
            this.DeviceIdetityStatus.Name = "DeviceIdetityStatus";
            this.DeviceIdetityStatus.Size = new System.Drawing.Size(24, 24);
            this.DeviceIdetityStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DeviceIdetityStatus.TabIndex = 0;
            this.DeviceIdetityStatus.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label290);
            this.panel8.Controls.Add(this.DeviceFunctionStatus);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 56);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(249, 28);
            this.panel8.TabIndex = 2;
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.Location = new System.Drawing.Point(34, 7);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(100, 13);
            this.label290.TabIndex = 1;
            this.label290.Text = "Device function";
            // 
            // DeviceFunctionStatus
            // 
            this.DeviceFunctionStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            this.DeviceFunctionStatus.Location = new System.Drawing.Point(6, 2);
            this.DeviceFunctionStatus.Name = "DeviceFunctionStatus";
            this.DeviceFunctionStatus.Size = new System.Drawing.Size(24, 24);
            this.DeviceFunctionStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DeviceFunctionStatus.TabIndex = 0;
            this.DeviceFunctionStatus.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label291);
            this.panel9.Controls.Add(this.CommunicationStatus);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 84);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(249, 28);
            this.panel9.TabIndex = 3;
            // 
            // label291
            // 
            this.label291.AutoSize = true;
            this.label291.Location = new System.Drawing.Point(34, 7);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(100, 13);
            this.label291.TabIndex = 1;
            this.label291.Text = "Communication";
            // 
            // CommunicationStatus
            // 
            this.CommunicationStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            this.CommunicationStatus.Location = new System.Drawing.Point(6, 2);
            this.CommunicationStatus.Name = "CommunicationStatus";
            this.CommunicationStatus.Size = new System.Drawing.Size(24, 24);
            this.CommunicationStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CommunicationStatus.TabIndex = 0;
            this.CommunicationStatus.TabStop = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label292);
            this.panel10.Controls.Add(this.userInterfaceStatus);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 112);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(249, 28);
            this.panel10.TabIndex = 4;
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.Location = new System.Drawing.Point(34, 7);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(100, 13);
            this.label292.TabIndex = 1;
            this.label292.Text = "User interface";
            // 
            // userInterfaceStatus
            // 
            this.userInterfaceStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            this.userInterfaceStatus.Location = new System.Drawing.Point(6, 2);
            this.userInterfaceStatus.Name = "userInterfaceStatus";
            this.userInterfaceStatus.Size = new System.Drawing.Size(24, 24);
            this.userInterfaceStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.userInterfaceStatus.TabIndex = 0;
            this.userInterfaceStatus.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label293);
            this.panel11.Controls.Add(this.ExternalTextCollectionStatus);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 140);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(249, 28);
            this.panel11.TabIndex = 5;
            // 
            // label293
            // 
            this.label293.AutoSize = true;
            this.label293.Location = new System.Drawing.Point(34, 7);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(100, 13);
            this.label293.TabIndex = 1;
            this.label293.Text = "External texts";
            // 
            // ExternalTextCollectionStatus
            // 
            this.ExternalTextCollectionStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
            this.ExternalTextCollectionStatus.Location = new System.Drawing.Point(6, 2);
            this.ExternalTextCollectionStatus.Name = "ExternalTextCollectionStatus";
            this.ExternalTextCollectionStatus.Size = new System.Drawing.Size(24, 24);
            this.ExternalTextCollectionStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ExternalTextCollectionStatus.TabIndex = 0;
            this.ExternalTextCollectionStatus.TabStop = false;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage10);
            this.tabControl4.Controls.Add(this.tabPage11);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(3, 183);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(249, 528);
            this.tabControl4.TabIndex = 1;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.InfoRTB);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(241, 682);
            this.tabPage10.TabIndex = 0;
            this.tabPage10.Text = "Field information";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // InfoRTB
            // 
            this.InfoRTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoRTB.Location = new System.Drawing.Point(3, 3);
            this.InfoRTB.Name = "InfoRTB";
            this.InfoRTB.ReadOnly = true;
            this.InfoRTB.Size = new System.Drawing.Size(235, 676);
            this.InfoRTB.TabIndex = 0;
            this.InfoRTB.Text = "";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.errorRTB);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(241, 682);
            this.tabPage11.TabIndex = 1;
            this.tabPage11.Text = "Errors";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // errorRTB
            // 
            this.errorRTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorRTB.ForeColor = System.Drawing.Color.Red;
            this.errorRTB.Location = new System.Drawing.Point(3, 3);
            this.errorRTB.Name = "errorRTB";
            this.errorRTB.ReadOnly = true;
            this.errorRTB.Size = new System.Drawing.Size(235, 676);
            this.errorRTB.TabIndex = 0;
            this.errorRTB.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.start);
            this.tabControl1.Controls.Add(this.basicinfo);
            this.tabControl1.Controls.Add(this.device);
            this.tabControl1.Controls.Add(this.devicefunction);
            this.tabControl1.Controls.Add(this.CommunicatonTabControl);
            this.tabControl1.Controls.Add(this.userint);
            this.tabControl1.Controls.Add(this.ExternalTextCollection);
            this.tabControl1.Controls.Add(this.EndTab);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(258, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(989, 708);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // start
            // 
            this.start.Controls.Add(this.IOLINKpichtire);
            this.start.Controls.Add(this.label20);
            this.start.Controls.Add(this.button1);
            this.start.Controls.Add(this.button11);
            this.start.Controls.Add(this.ImportProjectButton);
            this.start.Controls.Add(this.label27);
            this.start.Controls.Add(this.button13);
            this.start.Controls.Add(this.button14);
            this.start.Controls.Add(this.ExitApplicationButton);
            this.start.Location = new System.Drawing.Point(4, 22);
            this.start.Name = "start";
            this.start.Padding = new System.Windows.Forms.Padding(3);
            this.start.Size = new System.Drawing.Size(981, 682);
            this.start.TabIndex = 0;
            this.start.Text = "Start";
            this.start.UseVisualStyleBackColor = true;
            // 
            // IOLINKpichtire
            // 
            this.IOLINKpichtire.Image = global::IODD_Generator.Properties.Resources.banner;
            this.IOLINKpichtire.Location = new System.Drawing.Point(40, 30);
            this.IOLINKpichtire.Name = "IOLINKpichtire";
            this.IOLINKpichtire.Size = new System.Drawing.Size(900, 120);
            this.IOLINKpichtire.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.IOLINKpichtire.TabIndex = 0;
            this.IOLINKpichtire.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(40, 170);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(235, 20);
            this.label20.TabIndex = 1;
            this.label20.Text = "What would you like to do?";
            // 
            // button1
            // 
            this.button1.Image = global::IODD_Generator.Properties.Resources.file_48;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(40, 210);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(300, 60);
            this.button1.TabIndex = 2;
            this.button1.Text = "New IODD";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button11
            // 
            this.button11.Image = global::IODD_Generator.Properties.Resources._1404826947_Import;
            this.button11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button11.Location = new System.Drawing.Point(40, 280);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(300, 60);
            this.button11.TabIndex = 3;
            this.button11.Text = "Import IODD";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // ImportProjectButton
            // 
            this.ImportProjectButton.Image = global::IODD_Generator.Properties.Resources._1404826797_common_bookmark_book_open_;
            this.ImportProjectButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ImportProjectButton.Location = new System.Drawing.Point(40, 350);
            this.ImportProjectButton.Name = "ImportProjectButton";
            this.ImportProjectButton.Size = new System.Drawing.Size(300, 60);
            this.ImportProjectButton.TabIndex = 4;
            this.ImportProjectButton.Text = "Open project";
            this.ImportProjectButton.UseVisualStyleBackColor = true;
            this.ImportProjectButton.Click += new System.EventHandler(this.ImportProjectButton_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(400, 215);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 13);
            this.label27.TabIndex = 5;
            this.label27.Text = "Specifications:";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(400, 240);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(220, 30);
            this.button13.TabIndex = 6;
            this.button13.Text = "IODD specification V1.1";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(400, 280);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(220, 30);
            this.button14.TabIndex = 7;
            this.button14.Text = "IODD specification V1.0.1";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // ExitApplicationButton
            // 
            this.ExitApplicationButton.Image = global::IODD_Generator.Properties.Resources._1404830889_common_logout_signout_exit_;
            this.ExitApplicationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExitApplicationButton.Location = new System.Drawing.Point(40, 420);
            this.ExitApplicationButton.Name = "ExitApplicationButton";
            this.ExitApplicationButton.Size = new System.Drawing.Size(300, 60);
            this.ExitApplicationButton.TabIndex = 8;
            this.ExitApplicationButton.Text = "Exit";
            this.ExitApplicationButton.UseVisualStyleBackColor = true;
            this.ExitApplicationButton.Click += new System.EventHandler(this.ExitApplicationButton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // imageListWarning
            // 
            this.imageListWarning.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListWarning.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListWarning.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListWarning.Images.Add(global::IODD_Generator.Properties.Resources._1405358575_f_check_256);
            this.imageListWarning.Images.Add(global::IODD_Generator.Properties.Resources.attention);
            // 
            // infoNotifyIcon
            // 
            this.infoNotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.infoNotifyIcon.Text = "IODD Generator";
            this.infoNotifyIcon.BalloonTipClicked += new System.EventHandler(this.infoNotifyIcon_BalloonTipClicked);
            this.infoNotifyIcon.BalloonTipClosed += new System.EventHandler(this.infoNotifyIcon_BalloonTipClosed);
            // 
            // ExternalTextCollection
            // 
            this.ExternalTextCollection.Controls.Add(this.label5);
            this.ExternalTextCollection.Controls.Add(this.LanguageComboBox);
            this.ExternalTextCollection.Controls.Add(this.SaveNewLanguage);
            this.ExternalTextCollection.Controls.Add(this.externaltextdatagridview);
            this.ExternalTextCollection.Controls.Add(this.label30);
            this.ExternalTextCollection.Controls.Add(this.TextEnglish);
            this.ExternalTextCollection.Controls.Add(this.CopyPrimaryLanguageTextButton);
            this.ExternalTextCollection.Controls.Add(this.label71);
            this.ExternalTextCollection.Controls.Add(this.TextNewLanguageTextBox);
            this.ExternalTextCollection.Controls.Add(this.SaveDefinedText);
            this.ExternalTextCollection.Controls.Add(this.label110);
            this.ExternalTextCollection.Controls.Add(this.AddedLanguagesGridView);
            this.ExternalTextCollection.Controls.Add(this.EditAddedLanguage);
            this.ExternalTextCollection.Controls.Add(this.RemoveLanguage);
            this.ExternalTextCollection.Controls.Add(this.btnCancelLanguageEdit);
            this.ExternalTextCollection.Controls.Add(this.ExternalTextPreviouesTabPage);
            this.ExternalTextCollection.Controls.Add(this.ExtarnalTextNextTabPage);
            this.ExternalTextCollection.Location = new System.Drawing.Point(4, 22);
            this.ExternalTextCollection.Name = "ExternalTextCollection";
            this.ExternalTextCollection.Padding = new System.Windows.Forms.Padding(3);
            this.ExternalTextCollection.Size = new System.Drawing.Size(981, 682);
            this.ExternalTextCollection.TabIndex = 6;
            this.ExternalTextCollection.Text = "External texts";
            this.ExternalTextCollection.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Language:";
            // 
            // LanguageComboBox
            // 
            this.LanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LanguageComboBox.FormattingEnabled = true;
            this.LanguageComboBox.Items.AddRange(new object[] {
            "de (German)",
            "fr (French)",
            "es (Spanish)",
            "it (Italian)",
            "pt (Portuguese)",
            "nl (Dutch)",
            "sv (Swedish)",
            "da (Danish)",
            "fi (Finnish)",
            "pl (Polish)",
            "cs (Czech)",
            "hu (Hungarian)",
            "ru (Russian)",
            "tr (Turkish)",
            "ja (Japanese)",
            "zh (Chinese)",
            "ko (Korean)"});
            this.LanguageComboBox.Location = new System.Drawing.Point(90, 15);
            this.LanguageComboBox.Name = "LanguageComboBox";
            this.LanguageComboBox.Size = new System.Drawing.Size(180, 21);
            this.LanguageComboBox.TabIndex = 1;
            this.LanguageComboBox.SelectedIndexChanged += new System.EventHandler(this.LanguageComboBox_SelectedIndexChanged);
            this.LanguageComboBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // SaveNewLanguage
            // 
            this.SaveNewLanguage.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveNewLanguage.Location = new System.Drawing.Point(285, 13);
            this.SaveNewLanguage.Name = "SaveNewLanguage";
            this.SaveNewLanguage.Size = new System.Drawing.Size(200, 25);
            this.SaveNewLanguage.TabIndex = 2;
            this.SaveNewLanguage.Text = "Add new language >>";
            this.SaveNewLanguage.UseVisualStyleBackColor = true;
            this.SaveNewLanguage.Click += new System.EventHandler(this.SaveNewLanguage_Click);
            // 
            // externaltextdatagridview
            // 
            this.externaltextdatagridview.AllowUserToAddRows = false;
            this.externaltextdatagridview.AllowUserToDeleteRows = false;
            this.externaltextdatagridview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.externaltextdatagridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.externaltextdatagridview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16});
            this.externaltextdatagridview.Location = new System.Drawing.Point(15, 50);
            this.externaltextdatagridview.Name = "externaltextdatagridview";
            this.externaltextdatagridview.MultiSelect = false;
            this.externaltextdatagridview.ReadOnly = true;
            this.externaltextdatagridview.RowHeadersVisible = false;
            this.externaltextdatagridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.externaltextdatagridview.Size = new System.Drawing.Size(470, 480);
            this.externaltextdatagridview.TabIndex = 3;
            this.externaltextdatagridview.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.externaltextdatagridview_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "Text ID";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(500, 50);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 13);
            this.label30.TabIndex = 4;
            this.label30.Text = "Primary language text:";
            // 
            // TextEnglish
            // 
            this.TextEnglish.Location = new System.Drawing.Point(500, 70);
            this.TextEnglish.Multiline = true;
            this.TextEnglish.Name = "TextEnglish";
            this.TextEnglish.ReadOnly = true;
            this.TextEnglish.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextEnglish.Size = new System.Drawing.Size(420, 80);
            this.TextEnglish.TabIndex = 5;
            // 
            // CopyPrimaryLanguageTextButton
            // 
            this.CopyPrimaryLanguageTextButton.Location = new System.Drawing.Point(500, 157);
            this.CopyPrimaryLanguageTextButton.Name = "CopyPrimaryLanguageTextButton";
            this.CopyPrimaryLanguageTextButton.Size = new System.Drawing.Size(150, 25);
            this.CopyPrimaryLanguageTextButton.TabIndex = 6;
            this.CopyPrimaryLanguageTextButton.Text = "Copy primary text";
            this.CopyPrimaryLanguageTextButton.UseVisualStyleBackColor = true;
            this.CopyPrimaryLanguageTextButton.Click += new System.EventHandler(this.CopyPrimaryLanguageTextButton_Click);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(500, 195);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(150, 13);
            this.label71.TabIndex = 7;
            this.label71.Text = "Text in the new language:";
            // 
            // TextNewLanguageTextBox
            // 
            this.TextNewLanguageTextBox.Location = new System.Drawing.Point(500, 215);
            this.TextNewLanguageTextBox.Multiline = true;
            this.TextNewLanguageTextBox.Name = "TextNewLanguageTextBox";
            this.TextNewLanguageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextNewLanguageTextBox.Size = new System.Drawing.Size(420, 80);
            this.TextNewLanguageTextBox.TabIndex = 8;
            // 
            // SaveDefinedText
            // 
            this.SaveDefinedText.Location = new System.Drawing.Point(770, 302);
            this.SaveDefinedText.Name = "SaveDefinedText";
            this.SaveDefinedText.Size = new System.Drawing.Size(150, 25);
            this.SaveDefinedText.TabIndex = 9;
            this.SaveDefinedText.Text = "Save text";
            this.SaveDefinedText.UseVisualStyleBackColor = true;
            this.SaveDefinedText.Click += new System.EventHandler(this.SaveDefinedText_Click);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(500, 345);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(150, 13);
            this.label110.TabIndex = 10;
            this.label110.Text = "Added languages:";
            // 
            // AddedLanguagesGridView
            // 
            this.AddedLanguagesGridView.AllowUserToAddRows = false;
            this.AddedLanguagesGridView.AllowUserToDeleteRows = false;
            this.AddedLanguagesGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AddedLanguagesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddedLanguagesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn57});
            this.AddedLanguagesGridView.Location = new System.Drawing.Point(500, 365);
            this.AddedLanguagesGridView.MultiSelect = false;
            this.AddedLanguagesGridView.Name = "AddedLanguagesGridView";
            this.AddedLanguagesGridView.ReadOnly = true;
            this.AddedLanguagesGridView.RowHeadersVisible = false;
            this.AddedLanguagesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddedLanguagesGridView.Size = new System.Drawing.Size(420, 130);
            this.AddedLanguagesGridView.TabIndex = 11;
            this.AddedLanguagesGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AddedLanguagesGridView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Code";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn57
            // 
            this.dataGridViewTextBoxColumn57.HeaderText = "Language";
            this.dataGridViewTextBoxColumn57.Name = "dataGridViewTextBoxColumn57";
            this.dataGridViewTextBoxColumn57.ReadOnly = true;
            // 
            // EditAddedLanguage
            // 
            this.EditAddedLanguage.Enabled = false;
            this.EditAddedLanguage.Location = new System.Drawing.Point(500, 502);
            this.EditAddedLanguage.Name = "EditAddedLanguage";
            this.EditAddedLanguage.Size = new System.Drawing.Size(100, 25);
            this.EditAddedLanguage.TabIndex = 12;
            this.EditAddedLanguage.Text = "Edit";
            this.EditAddedLanguage.UseVisualStyleBackColor = true;
            this.EditAddedLanguage.Click += new System.EventHandler(this.EditAddedLanguage_Click);
            // 
            // RemoveLanguage
            // 
            this.RemoveLanguage.Enabled = false;
            this.RemoveLanguage.Location = new System.Drawing.Point(610, 502);
            this.RemoveLanguage.Name = "RemoveLanguage";
            this.RemoveLanguage.Size = new System.Drawing.Size(100, 25);
            this.RemoveLanguage.TabIndex = 13;
            this.RemoveLanguage.Text = "Remove";
            this.RemoveLanguage.UseVisualStyleBackColor = true;
            this.RemoveLanguage.Click += new System.EventHandler(this.RemoveLanguage_Click);
            // 
            // btnCancelLanguageEdit
            // 
            this.btnCancelLanguageEdit.Enabled = false;
            this.btnCancelLanguageEdit.Location = new System.Drawing.Point(720, 502);
            this.btnCancelLanguageEdit.Name = "btnCancelLanguageEdit";
            this.btnCancelLanguageEdit.Size = new System.Drawing.Size(100, 25);
            this.btnCancelLanguageEdit.TabIndex = 14;
            this.btnCancelLanguageEdit.Text = "Cancel";
            this.btnCancelLanguageEdit.UseVisualStyleBackColor = true;
            this.btnCancelLanguageEdit.Click += new System.EventHandler(this.btnCancelLanguageEdit_Click);
            // 
            // ExternalTextPreviouesTabPage
            // 
            this.ExternalTextPreviouesTabPage.Location = new System.Drawing.Point(15, 620);
            this.ExternalTextPreviouesTabPage.Name = "ExternalTextPreviouesTabPage";
            this.ExternalTextPreviouesTabPage.Size = new System.Drawing.Size(120, 25);
            this.ExternalTextPreviouesTabPage.TabIndex = 15;
            this.ExternalTextPreviouesTabPage.Text = "< Previous";
            this.ExternalTextPreviouesTabPage.UseVisualStyleBackColor = true;
            this.ExternalTextPreviouesTabPage.Click += new System.EventHandler(this.ExternalTextPreviouesTabPage_Click);
            // 
            // ExtarnalTextNextTabPage
            // 
            this.ExtarnalTextNextTabPage.Location = new System.Drawing.Point(800, 620);
            this.ExtarnalTextNextTabPage.Name = "ExtarnalTextNextTabPage";
            this.ExtarnalTextNextTabPage.Size = new System.Drawing.Size(120, 25);
            this.ExtarnalTextNextTabPage.TabIndex = 16;
            this.ExtarnalTextNextTabPage.Text = "Next >";
            this.ExtarnalTextNextTabPage.UseVisualStyleBackColor = true;
            this.ExtarnalTextNextTabPage.Click += new System.EventHandler(this.ExtarnalTextNextTabPage_Click);
            // 
            // EndTab
            // 
            this.EndTab.Controls.Add(this.tableLayoutPanel12);
            this.EndTab.Controls.Add(this.radioButton1);
            this.EndTab.Controls.Add(this.radioButton2);
            this.EndTab.Controls.Add(this.Generatev11button);
            this.EndTab.Controls.Add(this.button12);
            this.EndTab.Controls.Add(this.GenerateBothIODDbutton);
            this.EndTab.Controls.Add(this.IODDchecker);
            this.EndTab.Controls.Add(this.IODDcheckerV101);
            this.EndTab.Controls.Add(this.button5);
            this.EndTab.Controls.Add(this.button9);
            this.EndTab.Location = new System.Drawing.Point(4, 22);
            this.EndTab.Name = "EndTab";
            this.EndTab.Padding = new System.Windows.Forms.Padding(3);
            this.EndTab.Size = new System.Drawing.Size(981, 682);
            this.EndTab.TabIndex = 7;
            this.EndTab.Text = "Generate IODD";
            this.EndTab.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.vIDlabel, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.label29, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.Vnlabel, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.label97, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.dIDlabel, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.label108, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.dNamelabel, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.label229, 0, 4);
            this.tableLayoutPanel12.Controls.Add(this.Dfamilylabel, 1, 4);
            this.tableLayoutPanel12.Controls.Add(this.label256, 0, 5);
            this.tableLayoutPanel12.Controls.Add(this.Vlabel, 1, 5);
            this.tableLayoutPanel12.Controls.Add(this.label236, 0, 6);
            this.tableLayoutPanel12.Controls.Add(this.dvClabel, 1, 6);
            this.tableLayoutPanel12.Controls.Add(this.label259, 0, 7);
            this.tableLayoutPanel12.Controls.Add(this.isdulabel, 1, 7);
            this.tableLayoutPanel12.Controls.Add(this.label118, 0, 8);
            this.tableLayoutPanel12.Controls.Add(this.OTlabel, 1, 8);
            this.tableLayoutPanel12.Controls.Add(this.label58, 0, 9);
            this.tableLayoutPanel12.Controls.Add(this.ptlabel, 1, 9);
            this.tableLayoutPanel12.Controls.Add(this.label76, 0, 10);
            this.tableLayoutPanel12.Controls.Add(this.bitlabel, 1, 10);
            this.tableLayoutPanel12.Controls.Add(this.label194, 0, 11);
            this.tableLayoutPanel12.Controls.Add(this.siolabel, 1, 11);
            this.tableLayoutPanel12.Controls.Add(this.label85, 0, 12);
            this.tableLayoutPanel12.Controls.Add(this.DSlabel, 1, 12);
            this.tableLayoutPanel12.Controls.Add(this.label207, 0, 13);
            this.tableLayoutPanel12.Controls.Add(this.bplabel, 1, 13);
            this.tableLayoutPanel12.Controls.Add(this.label216, 0, 14);
            this.tableLayoutPanel12.Controls.Add(this.CWlabel, 1, 14);
            this.tableLayoutPanel12.Controls.Add(this.label131, 0, 15);
            this.tableLayoutPanel12.Controls.Add(this.mseqlabel, 1, 15);
            this.tableLayoutPanel12.Controls.Add(this.label137, 0, 16);
            this.tableLayoutPanel12.Controls.Add(this.rdlabel, 1, 16);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(20, 20);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 17;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(520, 374);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Vendor ID:";
            // 
            // vIDlabel
            // 
            this.vIDlabel.AutoSize = true;
            this.vIDlabel.Location = new System.Drawing.Point(173, 0);
            this.vIDlabel.Name = "vIDlabel";
            this.vIDlabel.Size = new System.Drawing.Size(10, 13);
            this.vIDlabel.TabIndex = 1;
            this.vIDlabel.Text = "-";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(120, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Vendor name:";
            // 
            // Vnlabel
            // 
            this.Vnlabel.AutoSize = true;
            this.Vnlabel.Location = new System.Drawing.Point(173, 0);
            this.Vnlabel.Name = "Vnlabel";
            this.Vnlabel.Size = new System.Drawing.Size(10, 13);
            this.Vnlabel.TabIndex = 3;
            this.Vnlabel.Text = "-";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(3, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(120, 13);
            this.label97.TabIndex = 4;
            this.label97.Text = "Device ID:";
            // 
            // dIDlabel
            // 
            this.dIDlabel.AutoSize = true;
            this.dIDlabel.Location = new System.Drawing.Point(173, 0);
            this.dIDlabel.Name = "dIDlabel";
            this.dIDlabel.Size = new System.Drawing.Size(10, 13);
            this.dIDlabel.TabIndex = 5;
            this.dIDlabel.Text = "-";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(3, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(120, 13);
            this.label108.TabIndex = 6;
            this.label108.Text = "Device name:";
            // 
            // dNamelabel
            // 
            this.dNamelabel.AutoSize = true;
            this.dNamelabel.Location = new System.Drawing.Point(173, 0);
            this.dNamelabel.Name = "dNamelabel";
            this.dNamelabel.Size = new System.Drawing.Size(10, 13);
            this.dNamelabel.TabIndex = 7;
            this.dNamelabel.Text = "-";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Location = new System.Drawing.Point(3, 0);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(120, 13);
            this.label229.TabIndex = 8;
            this.label229.Text = "Device family:";
            // 
            // Dfamilylabel
            // 
            this.Dfamilylabel.AutoSize = true;
            this.Dfamilylabel.Location = new System.Drawing.Point(173, 0);
            this.Dfamilylabel.Name = "Dfamilylabel";
            this.Dfamilylabel.Size = new System.Drawing.Size(10, 13);
            this.Dfamilylabel.TabIndex = 9;
            this.Dfamilylabel.Text = "-";
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Location = new System.Drawing.Point(3, 0);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(120, 13);
            this.label256.TabIndex = 10;
            this.label256.Text = "Document version:";
            // 
            // Vlabel
            // 
            this.Vlabel.AutoSize = true;
            this.Vlabel.Location = new System.Drawing.Point(173, 0);
            this.Vlabel.Name = "Vlabel";
            this.Vlabel.Size = new System.Drawing.Size(10, 13);
            this.Vlabel.TabIndex = 11;
            this.Vlabel.Text = "-";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(3, 0);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(120, 13);
            this.label236.TabIndex = 12;
            this.label236.Text = "Device variants:";
            // 
            // dvClabel
            // 
            this.dvClabel.AutoSize = true;
            this.dvClabel.Location = new System.Drawing.Point(173, 0);
            this.dvClabel.Name = "dvClabel";
            this.dvClabel.Size = new System.Drawing.Size(10, 13);
            this.dvClabel.TabIndex = 13;
            this.dvClabel.Text = "-";
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Location = new System.Drawing.Point(3, 0);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(120, 13);
            this.label259.TabIndex = 14;
            this.label259.Text = "ISDU:";
            // 
            // isdulabel
            // 
            this.isdulabel.AutoSize = true;
            this.isdulabel.Location = new System.Drawing.Point(173, 0);
            this.isdulabel.Name = "isdulabel";
            this.isdulabel.Size = new System.Drawing.Size(10, 13);
            this.isdulabel.TabIndex = 15;
            this.isdulabel.Text = "-";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(3, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(120, 13);
            this.label118.TabIndex = 16;
            this.label118.Text = "Operate type:";
            // 
            // OTlabel
            // 
            this.OTlabel.AutoSize = true;
            this.OTlabel.Location = new System.Drawing.Point(173, 0);
            this.OTlabel.Name = "OTlabel";
            this.OTlabel.Size = new System.Drawing.Size(10, 13);
            this.OTlabel.TabIndex = 17;
            this.OTlabel.Text = "-";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(3, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(120, 13);
            this.label58.TabIndex = 18;
            this.label58.Text = "Preoperate type:";
            // 
            // ptlabel
            // 
            this.ptlabel.AutoSize = true;
            this.ptlabel.Location = new System.Drawing.Point(173, 0);
            this.ptlabel.Name = "ptlabel";
            this.ptlabel.Size = new System.Drawing.Size(10, 13);
            this.ptlabel.TabIndex = 19;
            this.ptlabel.Text = "-";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(3, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(120, 13);
            this.label76.TabIndex = 20;
            this.label76.Text = "Bitrate:";
            // 
            // bitlabel
            // 
            this.bitlabel.AutoSize = true;
            this.bitlabel.Location = new System.Drawing.Point(173, 0);
            this.bitlabel.Name = "bitlabel";
            this.bitlabel.Size = new System.Drawing.Size(10, 13);
            this.bitlabel.TabIndex = 21;
            this.bitlabel.Text = "-";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(3, 0);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(120, 13);
            this.label194.TabIndex = 22;
            this.label194.Text = "SIO supported:";
            // 
            // siolabel
            // 
            this.siolabel.AutoSize = true;
            this.siolabel.Location = new System.Drawing.Point(173, 0);
            this.siolabel.Name = "siolabel";
            this.siolabel.Size = new System.Drawing.Size(10, 13);
            this.siolabel.TabIndex = 23;
            this.siolabel.Text = "-";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(3, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(120, 13);
            this.label85.TabIndex = 24;
            this.label85.Text = "Data storage:";
            // 
            // DSlabel
            // 
            this.DSlabel.AutoSize = true;
            this.DSlabel.Location = new System.Drawing.Point(173, 0);
            this.DSlabel.Name = "DSlabel";
            this.DSlabel.Size = new System.Drawing.Size(10, 13);
            this.DSlabel.TabIndex = 25;
            this.DSlabel.Text = "-";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(3, 0);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(120, 13);
            this.label207.TabIndex = 26;
            this.label207.Text = "Block parameter:";
            // 
            // bplabel
            // 
            this.bplabel.AutoSize = true;
            this.bplabel.Location = new System.Drawing.Point(173, 0);
            this.bplabel.Name = "bplabel";
            this.bplabel.Size = new System.Drawing.Size(10, 13);
            this.bplabel.TabIndex = 27;
            this.bplabel.Text = "-";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Location = new System.Drawing.Point(3, 0);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(120, 13);
            this.label216.TabIndex = 28;
            this.label216.Text = "Compatible with:";
            // 
            // CWlabel
            // 
            this.CWlabel.AutoSize = true;
            this.CWlabel.Location = new System.Drawing.Point(173, 0);
            this.CWlabel.Name = "CWlabel";
            this.CWlabel.Size = new System.Drawing.Size(10, 13);
            this.CWlabel.TabIndex = 29;
            this.CWlabel.Text = "-";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(3, 0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(120, 13);
            this.label131.TabIndex = 30;
            this.label131.Text = "M-sequence capability:";
            // 
            // mseqlabel
            // 
            this.mseqlabel.AutoSize = true;
            this.mseqlabel.Location = new System.Drawing.Point(173, 0);
            this.mseqlabel.Name = "mseqlabel";
            this.mseqlabel.Size = new System.Drawing.Size(10, 13);
            this.mseqlabel.TabIndex = 31;
            this.mseqlabel.Text = "-";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(3, 0);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(120, 13);
            this.label137.TabIndex = 32;
            this.label137.Text = "Release date:";
            // 
            // rdlabel
            // 
            this.rdlabel.AutoSize = true;
            this.rdlabel.Location = new System.Drawing.Point(173, 0);
            this.rdlabel.Name = "rdlabel";
            this.rdlabel.Size = new System.Drawing.Size(10, 13);
            this.rdlabel.TabIndex = 33;
            this.rdlabel.Text = "-";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(20, 410);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(260, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Export the images with the IODD";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(20, 433);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(260, 17);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "Don't export the images";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // Generatev11button
            // 
            this.Generatev11button.Image = global::IODD_Generator.Properties.Resources._1404827571_download10pt;
            this.Generatev11button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Generatev11button.Location = new System.Drawing.Point(20, 470);
            this.Generatev11button.Name = "Generatev11button";
            this.Generatev11button.Size = new System.Drawing.Size(200, 40);
            this.Generatev11button.TabIndex = 3;
            this.Generatev11button.Text = "Generate IODD V1.1";
            this.Generatev11button.UseVisualStyleBackColor = true;
            this.Generatev11button.Click += new System.EventHandler(this.Generatev11button_Click);
            // 
            // button12
            // 
            this.button12.Image = global::IODD_Generator.Properties.Resources._1404827571_download10pt;
            this.button12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button12.Location = new System.Drawing.Point(230, 470);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(200, 40);
            this.button12.TabIndex = 4;
            this.button12.Text = "Generate IODD V1.0.1";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // GenerateBothIODDbutton
            // 
            this.GenerateBothIODDbutton.Image = global::IODD_Generator.Properties.Resources._1404827571_download10pt;
            this.GenerateBothIODDbutton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GenerateBothIODDbutton.Location = new System.Drawing.Point(440, 470);
            this.GenerateBothIODDbutton.Name = "GenerateBothIODDbutton";
            this.GenerateBothIODDbutton.Size = new System.Drawing.Size(200, 40);
            this.GenerateBothIODDbutton.TabIndex = 5;
            this.GenerateBothIODDbutton.Text = "Generate both";
            this.GenerateBothIODDbutton.UseVisualStyleBackColor = true;
            this.GenerateBothIODDbutton.Click += new System.EventHandler(this.GenerateBothIODDbutton_Click);
            // 
            // IODDchecker
            // 
            this.IODDchecker.Image = global::IODD_Generator.Properties.Resources.search_48;
            this.IODDchecker.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IODDchecker.Location = new System.Drawing.Point(20, 520);
            this.IODDchecker.Name = "IODDchecker";
            this.IODDchecker.Size = new System.Drawing.Size(200, 30);
            this.IODDchecker.TabIndex = 6;
            this.IODDchecker.Text = "Check IODD V1.1";
            this.IODDchecker.UseVisualStyleBackColor = true;
            this.IODDchecker.Click += new System.EventHandler(this.IODDchecker_Click);
            // 
            // IODDcheckerV101
            // 
            this.IODDcheckerV101.Image = global::IODD_Generator.Properties.Resources.search_48;
            this.IODDcheckerV101.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IODDcheckerV101.Location = new System.Drawing.Point(230, 520);
            this.IODDcheckerV101.Name = "IODDcheckerV101";
            this.IODDcheckerV101.Size = new System.Drawing.Size(200, 30);
            this.IODDcheckerV101.TabIndex = 7;
            this.IODDcheckerV101.Text = "Check IODD V1.0.1";
            this.IODDcheckerV101.UseVisualStyleBackColor = true;
            this.IODDcheckerV101.Click += new System.EventHandler(this.IODDcheckerV101_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(20, 620);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(120, 30);
            this.button5.TabIndex = 8;
            this.button5.Text = "< Previous";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button9
            // 
            this.button9.Image = global::IODD_Generator.Properties.Resources._1404826279_common_new_edit_compose_;
            this.button9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button9.Location = new System.Drawing.Point(820, 620);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(120, 30);
            this.button9.TabIndex = 9;
            this.button9.Text = "New IODD";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 760);
            this.Controls.Add(this.tlpnlMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = global::IODD_Generator.Properties.Resources.v12;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IO-Link IODD Designer";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.EndTab.ResumeLayout(false);
            this.EndTab.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.externaltextdatagridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddedLanguagesGridView)).EndInit();
            this.ExternalTextCollection.ResumeLayout(false);
            this.ExternalTextCollection.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tlpnlMain.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProfileHeaderStatus)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceIdetityStatus)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceFunctionStatus)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommunicationStatus)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userInterfaceStatus)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExternalTextCollectionStatus)).EndInit();
            this.tabControl4.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.start.ResumeLayout(false);
            this.start.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IOLINKpichtire)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
