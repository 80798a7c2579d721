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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ISDUcomboBox = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.OperateTypecomboBox = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.PreOperateTypecomboBox = new System.Windows.Forms.ComboBox();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.OperateRTB = new System.Windows.Forms.RichTextBox();
            this.CodedMseqByte = new System.Windows.Forms.GroupBox();
            this.bit7 = new System.Windows.Forms.Button();
            this.bit6 = new System.Windows.Forms.Button();
            this.bit5 = new System.Windows.Forms.Button();
            this.bit4 = new System.Windows.Forms.Button();
            this.bit03 = new System.Windows.Forms.Button();
            this.bit2 = new System.Windows.Forms.Button();
            this.bit1 = new System.Windows.Forms.Button();
            this.bit0 = new System.Windows.Forms.Button();
            this.FeaturesInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label95 = new System.Windows.Forms.Label();
            this.FeaturesBlockParameter = new System.Windows.Forms.ComboBox();
            this.label106 = new System.Windows.Forms.Label();
            this.FeaturesDataStorage = new System.Windows.Forms.ComboBox();
            this.supportedAccessLocksGroupBox = new System.Windows.Forms.GroupBox();
            this.SALparameter = new System.Windows.Forms.CheckBox();
            this.SALdatastorage = new System.Windows.Forms.CheckBox();
            this.SALlocalparametrization = new System.Windows.Forms.CheckBox();
            this.Sallocaluserinterface = new System.Windows.Forms.CheckBox();
            this.ProfileHeaderVisualizeGB = new System.Windows.Forms.GroupBox();
            this.FeaturesProfileCharacteristic = new System.Windows.Forms.TreeView();
            this.label248 = new System.Windows.Forms.Label();
            this.txtFunctionClass = new System.Windows.Forms.TextBox();
            this.AddPC = new System.Windows.Forms.Button();
            this.RemovePc = new System.Windows.Forms.Button();
            this.cbSmartSensor = new System.Windows.Forms.CheckBox();
            this.gbSStype = new System.Windows.Forms.GroupBox();
            this.rbBinary = new System.Windows.Forms.RadioButton();
            this.rbAnalog = new System.Windows.Forms.RadioButton();
            this.rbAnalogBinary = new System.Windows.Forms.RadioButton();
            this.groupBoxFirmwareUpgrade = new System.Windows.Forms.GroupBox();
            this.checkBoxBLOBSupport = new System.Windows.Forms.CheckBox();
            this.checkBoxFirmwareUpgradeSupport = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label101 = new System.Windows.Forms.Label();
            this.deviceidentityparametersLayout = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.vendorIdBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.vendorNameBox = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.vendorTextBox = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.deviceUrlBox = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.deviceIdBox = new System.Windows.Forms.TextBox();
            this.label249 = new System.Windows.Forms.Label();
            this.deviceNameBox = new System.Windows.Forms.TextBox();
            this.label241 = new System.Windows.Forms.Label();
            this.deviceFamilyBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.VendorLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.NewVendorLogo = new System.Windows.Forms.Button();
            this.label79 = new System.Windows.Forms.Label();
            this.DocumentInfoTable = new System.Windows.Forms.TableLayoutPanel();
            this.label233 = new System.Windows.Forms.Label();
            this.copyrightBox = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.versionBox = new System.Windows.Forms.TextBox();
            this.ShowVariableCollectionButton = new System.Windows.Forms.Button();
            this.AddedDeviceVariantsGB = new System.Windows.Forms.Panel();
            this.label167 = new System.Windows.Forms.Label();
            this.AddedDeviceVariants = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn66 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn76 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeletDeviceVariant = new System.Windows.Forms.Button();
            this.DeviceVariantCollectionGroupBox = new System.Windows.Forms.Panel();
            this.label225 = new System.Windows.Forms.Label();
            this.productIdBox = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.DeviceVariantProductName = new System.Windows.Forms.TextBox();
            this.label219 = new System.Windows.Forms.Label();
            this.DeviceVariantProductText = new System.Windows.Forms.TextBox();
            this.label217 = new System.Windows.Forms.Label();
            this.DeviceIconsComboBox = new System.Windows.Forms.ComboBox();
            this.NewDeviceIcon = new System.Windows.Forms.Button();
            this.DeletDeviceLogo = new System.Windows.Forms.Button();
            this.DeviceLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.label134 = new System.Windows.Forms.Label();
            this.txtIconName = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.DeviceSymbolsComboBox = new System.Windows.Forms.ComboBox();
            this.NewDeviceSymbol = new System.Windows.Forms.Button();
            this.DeletDeviceSymbol = new System.Windows.Forms.Button();
            this.DeviceSymbolPictureBox = new System.Windows.Forms.PictureBox();
            this.label144 = new System.Windows.Forms.Label();
            this.txtSymbolName = new System.Windows.Forms.TextBox();
            this.btnNewDeviceVariant = new System.Windows.Forms.Button();
            this.NewDeviceVariant = new System.Windows.Forms.Button();
            this.AddDeviceVariantButton = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.ApplyDeviceIdentityParameters = new System.Windows.Forms.Button();
            this.UnLockDeviceIdentityParameters = new System.Windows.Forms.Button();
            this.ApplyDocumentInfo = new System.Windows.Forms.Button();
            this.UnLockDocumentInfo = new System.Windows.Forms.Button();
            this.EditDeviceVariant = new System.Windows.Forms.Button();
            System.Windows.Forms.TreeNode treeNode260 = new System.Windows.Forms.TreeNode("Referenced in menus");
            System.Windows.Forms.TreeNode treeNode261 = new System.Windows.Forms.TreeNode("Variables");
            System.Windows.Forms.TreeNode treeNode262 = new System.Windows.Forms.TreeNode("Binary Data Channels");
            System.Windows.Forms.TreeNode treeNode263 = new System.Windows.Forms.TreeNode("Teach-in Channel");
            System.Windows.Forms.TreeNode treeNode264 = new System.Windows.Forms.TreeNode("Teach-in Status");
            System.Windows.Forms.TreeNode treeNode265 = new System.Windows.Forms.TreeNode("Process Data Descriptors");
            System.Windows.Forms.TreeNode treeNode266 = new System.Windows.Forms.TreeNode("Smart Sensor Profile", new System.Windows.Forms.TreeNode[] {
            treeNode262,
            treeNode263,
            treeNode264,
            treeNode265});
            System.Windows.Forms.TreeNode treeNode267 = new System.Windows.Forms.TreeNode("Templates", new System.Windows.Forms.TreeNode[] {
            treeNode266});
            System.Windows.Forms.TreeNode treeNode268 = new System.Windows.Forms.TreeNode("Referenced in menus");
            System.Windows.Forms.TreeNode treeNode269 = new System.Windows.Forms.TreeNode("Condition of process data");
            System.Windows.Forms.TreeNode treeNode270 = new System.Windows.Forms.TreeNode("Condition of menus");
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.StandardVariables = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.StandardVariablesGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandardVariableAttributesGroupBox = new System.Windows.Forms.Panel();
            this.StdVariablesAttributesTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.label36 = new System.Windows.Forms.Label();
            this.std_id = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.defPanel = new System.Windows.Forms.Panel();
            this.std_def = new System.Windows.Forms.TextBox();
            this.ProductIdDefaultValue = new System.Windows.Forms.ComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.std_fix = new System.Windows.Forms.TextBox();
            this.label250 = new System.Windows.Forms.Label();
            this.excludedfromdataS = new System.Windows.Forms.ComboBox();
            this.AddStandardVariableButton = new System.Windows.Forms.Button();
            this.EditStandardVariable = new System.Windows.Forms.Button();
            this.DeletStdVariableRef = new System.Windows.Forms.Button();
            this.CancelStdVarEditing = new System.Windows.Forms.Button();
            this.label242 = new System.Windows.Forms.Label();
            this.AddedStandardVariableGridView = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn260 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn261 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label234 = new System.Windows.Forms.Label();
            this.ShowStdVariableReferenceTreeView = new System.Windows.Forms.TreeView();
            this.tlpStandardReferences = new System.Windows.Forms.TableLayoutPanel();
            this.StdRecordItemRefGroupBox = new System.Windows.Forms.GroupBox();
            this.label124 = new System.Windows.Forms.Label();
            this.StdRecordItemRefSubindexComboBox = new System.Windows.Forms.ComboBox();
            this.label102 = new System.Windows.Forms.Label();
            this.StdRecordItemRefDefaultValueBox = new System.Windows.Forms.TextBox();
            this.AddStdRecordItemRefButton = new System.Windows.Forms.Button();
            this.DeletStdREcordItemRef = new System.Windows.Forms.Button();
            this.AddedStdREcordItemRefsGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdVariableSingleValueGroupBox = new System.Windows.Forms.GroupBox();
            this.label200 = new System.Windows.Forms.Label();
            this.StdSingleValueValueBox = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.StdSingleValueNameBox = new System.Windows.Forms.TextBox();
            this.AddStdSingleValue = new System.Windows.Forms.Button();
            this.DeletStdSingleValue = new System.Windows.Forms.Button();
            this.StdSingleVAlueView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdValueRangeGroupBox = new System.Windows.Forms.GroupBox();
            this.label80 = new System.Windows.Forms.Label();
            this.StdValueRangeLowerBox = new System.Windows.Forms.TextBox();
            this.label220 = new System.Windows.Forms.Label();
            this.StdValueRangeUpperBox = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.StdValueRangeNameBox = new System.Windows.Forms.TextBox();
            this.AddStdValueRange = new System.Windows.Forms.Button();
            this.DeletStdValueRange = new System.Windows.Forms.Button();
            this.StdValueRangeView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn73 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn74 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn75 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdSingleValueRefGroupBox = new System.Windows.Forms.GroupBox();
            this.StdSingleValueRefsView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddStdSingleValueRefButton = new System.Windows.Forms.Button();
            this.DeletStdSingleValueRefButton = new System.Windows.Forms.Button();
            this.AddedStdSingleValueRefsView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Variables = new System.Windows.Forms.TabPage();
            this.label147 = new System.Windows.Forms.Label();
            this.VariablesTreeView = new System.Windows.Forms.TreeView();
            this.btnNewVariable = new System.Windows.Forms.Button();
            this.EditVariable = new System.Windows.Forms.Button();
            this.DeletVariable = new System.Windows.Forms.Button();
            this.CancelVariableEditingButton = new System.Windows.Forms.Button();
            this.label165 = new System.Windows.Forms.Label();
            this.VariableDepencendyTreeView = new System.Windows.Forms.TreeView();
            this.panel38 = new System.Windows.Forms.Panel();
            this.label185 = new System.Windows.Forms.Label();
            this.varID = new System.Windows.Forms.TextBox();
            this.label210 = new System.Windows.Forms.Label();
            this.varINDEX = new System.Windows.Forms.TextBox();
            this.label281 = new System.Windows.Forms.Label();
            this.varNameBox = new System.Windows.Forms.TextBox();
            this.label269 = new System.Windows.Forms.Label();
            this.varDescriptionBox = new System.Windows.Forms.TextBox();
            this.label305 = new System.Windows.Forms.Label();
            this.ReadcheckBox = new System.Windows.Forms.CheckBox();
            this.WritecheckBox = new System.Windows.Forms.CheckBox();
            this.label180 = new System.Windows.Forms.Label();
            this.DynamiccomboBox = new System.Windows.Forms.ComboBox();
            this.label323 = new System.Windows.Forms.Label();
            this.MOdifiesOtherVarcomboBox = new System.Windows.Forms.ComboBox();
            this.label333 = new System.Windows.Forms.Label();
            this.excludedfromdatastoragecomboBox = new System.Windows.Forms.ComboBox();
            this.label176 = new System.Windows.Forms.Label();
            this.defaultValuevarBox = new System.Windows.Forms.TextBox();
            this.label344 = new System.Windows.Forms.Label();
            this.VariableCommentTextBox = new System.Windows.Forms.TextBox();
            this.AddVariableToCollection = new System.Windows.Forms.Button();
            this.label187 = new System.Windows.Forms.Label();
            this.button16 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.VariableDatatypeInfoRTB = new System.Windows.Forms.RichTextBox();
            this.DeviceFunctionPrevious = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            System.Windows.Forms.TreeNode treeNode280 = new System.Windows.Forms.TreeNode("Variables");
            System.Windows.Forms.TreeNode treeNode281 = new System.Windows.Forms.TreeNode("Process Data");
            System.Windows.Forms.TreeNode treeNode282 = new System.Windows.Forms.TreeNode("Direct Parameter Overlay");
            this.DatatypeCollection = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.DatatypeTreeView = new System.Windows.Forms.TreeView();
            this.btnNewDatatype = new System.Windows.Forms.Button();
            this.DatatypeEdit = new System.Windows.Forms.Button();
            this.DatatypeDelet = new System.Windows.Forms.Button();
            this.CancelEditDatatypeButton = new System.Windows.Forms.Button();
            this.pnlDatatypeDependencyTree = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.DatatypeDepencendyTreeView = new System.Windows.Forms.TreeView();
            this.DatatypeBasicStep = new System.Windows.Forms.GroupBox();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.DatatypeIdBox = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.DatatypeCommentTextBox = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.btnCreateDatatype = new System.Windows.Forms.Button();
            this.btnEditDatatype = new System.Windows.Forms.Button();
            this.btnClearDatatype = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.EditDatatypeD = new System.Windows.Forms.LinkLabel();
            this.ClearDatatype = new System.Windows.Forms.LinkLabel();
            this.SaveToCollection = new System.Windows.Forms.Button();
            this.label251 = new System.Windows.Forms.Label();
            this.DatatypeInfoRTB = new System.Windows.Forms.RichTextBox();
            this.DirectParameterOverlay = new System.Windows.Forms.TabPage();
            this.DPOBasicStep = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.dpotable1 = new System.Windows.Forms.TableLayoutPanel();
            this.label243 = new System.Windows.Forms.Label();
            this.DPOid = new System.Windows.Forms.TextBox();
            this.label235 = new System.Windows.Forms.Label();
            this.DPOname = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.DPOdescription = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.DPOread = new System.Windows.Forms.CheckBox();
            this.DPOwrite = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.DPOdynamic = new System.Windows.Forms.ComboBox();
            this.label196 = new System.Windows.Forms.Label();
            this.DPOmov = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.DPOeds = new System.Windows.Forms.ComboBox();
            this.DPOApply = new System.Windows.Forms.Button();
            this.panel44 = new System.Windows.Forms.Panel();
            this.label87 = new System.Windows.Forms.Label();
            this.btnCreateDatatypeDirectPO = new System.Windows.Forms.Button();
            this.btnEditDatatypeDirectPO = new System.Windows.Forms.Button();
            this.btnClearDatatypeDirectPO = new System.Windows.Forms.Button();
            this.DPOMakeDatatype = new System.Windows.Forms.LinkLabel();
            this.EditDPOdatatype = new System.Windows.Forms.LinkLabel();
            this.ClearDPOdatatype = new System.Windows.Forms.LinkLabel();
            this.label218 = new System.Windows.Forms.Label();
            this.DPOInformationsRTB = new System.Windows.Forms.RichTextBox();
            this.ProcessDataCollection = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.ProcessDataCollectionTreeView = new System.Windows.Forms.TreeView();
            this.btnNewProcessData = new System.Windows.Forms.Button();
            this.EditProcessData = new System.Windows.Forms.Button();
            this.DeletProcessData = new System.Windows.Forms.Button();
            this.CancelEditingProcessDataButton = new System.Windows.Forms.Button();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.ProcessDataId = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.ProcessDataCommentTextBox = new System.Windows.Forms.TextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label111 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.PDinID = new System.Windows.Forms.TextBox();
            this.label252 = new System.Windows.Forms.Label();
            this.PDinBitlength = new System.Windows.Forms.TextBox();
            this.label244 = new System.Windows.Forms.Label();
            this.PDinName = new System.Windows.Forms.TextBox();
            this.btnCreatePDINdatatype = new System.Windows.Forms.Button();
            this.btnEditPDINdatatype = new System.Windows.Forms.Button();
            this.btnClearPDINdatatype = new System.Windows.Forms.Button();
            this.PDinMakeDatatype = new System.Windows.Forms.LinkLabel();
            this.EditPDinDatatype = new System.Windows.Forms.LinkLabel();
            this.ClearPDinDatatype = new System.Windows.Forms.LinkLabel();
            this.label232 = new System.Windows.Forms.Label();
            this.PDinINFO = new System.Windows.Forms.RichTextBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label122 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.PDoutId = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.PDoutBitlength = new System.Windows.Forms.TextBox();
            this.label197 = new System.Windows.Forms.Label();
            this.PDoutName = new System.Windows.Forms.TextBox();
            this.btnCreatePDOUTdatatype = new System.Windows.Forms.Button();
            this.btnEditPDOUTdatatype = new System.Windows.Forms.Button();
            this.btnClearPDOUTdatatype = new System.Windows.Forms.Button();
            this.PDoutMakeDatatype = new System.Windows.Forms.LinkLabel();
            this.EditPDoutDatatype = new System.Windows.Forms.LinkLabel();
            this.ClearPDoutDatatype = new System.Windows.Forms.LinkLabel();
            this.label51 = new System.Windows.Forms.Label();
            this.PDoutINFO = new System.Windows.Forms.RichTextBox();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label88 = new System.Windows.Forms.Label();
            this.label223 = new System.Windows.Forms.Label();
            this.PdconditionVariableIds = new System.Windows.Forms.ComboBox();
            this.label127 = new System.Windows.Forms.Label();
            this.PDCSubindex = new System.Windows.Forms.ComboBox();
            this.label224 = new System.Windows.Forms.Label();
            this.PDCValue = new System.Windows.Forms.TextBox();
            this.conditionInfo = new System.Windows.Forms.Label();
            this.llResetPDCondition = new System.Windows.Forms.LinkLabel();
            this.AddCondition = new System.Windows.Forms.Button();
            this.EventCollection = new System.Windows.Forms.TabPage();
            this.label66 = new System.Windows.Forms.Label();
            this.StandardEventGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn300 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn301 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn302 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddStdEventButton = new System.Windows.Forms.Button();
            this.label93 = new System.Windows.Forms.Label();
            this.AddedEvents = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn59 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn303 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn304 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteAddedEvent = new System.Windows.Forms.Button();
            this.eventCollectionGB = new System.Windows.Forms.GroupBox();
            this.label169 = new System.Windows.Forms.Label();
            this.codeBox = new System.Windows.Forms.TextBox();
            this.label188 = new System.Windows.Forms.Label();
            this.eventTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label227 = new System.Windows.Forms.Label();
            this.eventNameBox = new System.Windows.Forms.TextBox();
            this.label279 = new System.Windows.Forms.Label();
            this.eventDescriptionrichTextBox = new System.Windows.Forms.RichTextBox();
            this.label272 = new System.Windows.Forms.Label();
            this.EventCommentTextBox = new System.Windows.Forms.TextBox();
            this.addNewEventButton = new System.Windows.Forms.Button();
            this.ErrorCollection = new System.Windows.Forms.TabPage();
            this.label309 = new System.Windows.Forms.Label();
            this.StandardErrorGridViewView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn83 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn305 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn306 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddErrorButton = new System.Windows.Forms.Button();
            this.label302 = new System.Windows.Forms.Label();
            this.AddedErrors = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn307 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn308 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn309 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeletAddedError = new System.Windows.Forms.Button();
            this.errorCollectionGB = new System.Windows.Forms.GroupBox();
            this.label327 = new System.Windows.Forms.Label();
            this.errorcodeBox = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.additionalCodeErrorBox = new System.Windows.Forms.TextBox();
            this.label179 = new System.Windows.Forms.Label();
            this.errorNameBox = new System.Windows.Forms.TextBox();
            this.label340 = new System.Windows.Forms.Label();
            this.errorRichTextBox = new System.Windows.Forms.RichTextBox();
            this.label355 = new System.Windows.Forms.Label();
            this.ErrorCommentTextBox = new System.Windows.Forms.TextBox();
            this.AddNewError = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.mctBox = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.bitrateBox = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.ssBox = new System.Windows.Forms.ComboBox();
            this.label112 = new System.Windows.Forms.Label();
            this.mscBox = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.CompatibleWithComboBox = new System.Windows.Forms.ComboBox();
            this.CommunicationTabControl = new System.Windows.Forms.TabControl();
            this.ConnectionTabPage = new System.Windows.Forms.TabPage();
            this.NewConnectionStep1 = new System.Windows.Forms.GroupBox();
            this.label253 = new System.Windows.Forms.Label();
            this.ConnectionProductId = new System.Windows.Forms.ComboBox();
            this.AddProductId = new System.Windows.Forms.Button();
            this.addedProductIdsDGV = new System.Windows.Forms.DataGridView();
            this.RemoveProductId = new System.Windows.Forms.Button();
            this.NewConnectionStep1Next = new System.Windows.Forms.Button();
            this.NewConnectionStep2 = new System.Windows.Forms.GroupBox();
            this.ConnectionSymbolPictureBox = new System.Windows.Forms.PictureBox();
            this.AddConnectionSymbol = new System.Windows.Forms.Button();
            this.RemoveConnectionSymbol = new System.Windows.Forms.Button();
            this.label245 = new System.Windows.Forms.Label();
            this.txtConnectionSymbolName = new System.Windows.Forms.TextBox();
            this.ConnectionStep2Back = new System.Windows.Forms.Button();
            this.ConnectionStep2Next = new System.Windows.Forms.Button();
            this.AddedConnectionsGB = new System.Windows.Forms.GroupBox();
            this.CommunicationsGridView = new System.Windows.Forms.DataGridView();
            this.DeletConnectionSymbol = new System.Windows.Forms.Button();
            this.ConnectionStep3GB = new System.Windows.Forms.GroupBox();
            this.label231 = new System.Windows.Forms.Label();
            this.ConnectionTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label121 = new System.Windows.Forms.Label();
            this.ConnectionDescriptionBox = new System.Windows.Forms.TextBox();
            this.SpecificConnectionTypeGroupBox = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label198 = new System.Windows.Forms.Label();
            this.Wire1GB = new System.Windows.Forms.GroupBox();
            this.Wire1Color = new System.Windows.Forms.ComboBox();
            this.Wire1Function = new System.Windows.Forms.ComboBox();
            this.Wire1Name = new System.Windows.Forms.TextBox();
            this.Wire2Gb = new System.Windows.Forms.GroupBox();
            this.Wire2Color = new System.Windows.Forms.ComboBox();
            this.Wire2Function = new System.Windows.Forms.ComboBox();
            this.Wire2Name = new System.Windows.Forms.TextBox();
            this.Wire3GB = new System.Windows.Forms.GroupBox();
            this.Wire3Color = new System.Windows.Forms.ComboBox();
            this.Wire3Function = new System.Windows.Forms.ComboBox();
            this.Wire3Name = new System.Windows.Forms.TextBox();
            this.Wire4GB = new System.Windows.Forms.GroupBox();
            this.Wire4Color = new System.Windows.Forms.ComboBox();
            this.Wire4Function = new System.Windows.Forms.ComboBox();
            this.Wire4Name = new System.Windows.Forms.TextBox();
            this.Wire5GB = new System.Windows.Forms.GroupBox();
            this.Wire5Color = new System.Windows.Forms.ComboBox();
            this.Wire5Function = new System.Windows.Forms.ComboBox();
            this.Wire5Name = new System.Windows.Forms.TextBox();
            this.Wire6GB = new System.Windows.Forms.GroupBox();
            this.Wire6Color = new System.Windows.Forms.ComboBox();
            this.Wire6Function = new System.Windows.Forms.ComboBox();
            this.Wire6Name = new System.Windows.Forms.TextBox();
            this.Wire7GB = new System.Windows.Forms.GroupBox();
            this.Wire7Color = new System.Windows.Forms.ComboBox();
            this.Wire7Function = new System.Windows.Forms.ComboBox();
            this.Wire7Name = new System.Windows.Forms.TextBox();
            this.Wire8GB = new System.Windows.Forms.GroupBox();
            this.Wire8Color = new System.Windows.Forms.ComboBox();
            this.Wire8Function = new System.Windows.Forms.ComboBox();
            this.Wire8Name = new System.Windows.Forms.TextBox();
            this.Wire9GB = new System.Windows.Forms.GroupBox();
            this.Wire9Color = new System.Windows.Forms.ComboBox();
            this.Wire9Function = new System.Windows.Forms.ComboBox();
            this.Wire9Name = new System.Windows.Forms.TextBox();
            this.ConnectionStep3Back = new System.Windows.Forms.Button();
            this.LockConnection = new System.Windows.Forms.Button();
            this.TestCanfigurationTabPage = new System.Windows.Forms.TabPage();
            this.Config1groupBox = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.indexConfig1 = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.testValueConfig1 = new System.Windows.Forms.TextBox();
            this.addConfig1 = new System.Windows.Forms.Button();
            this.Config2groupBox = new System.Windows.Forms.GroupBox();
            this.label215 = new System.Windows.Forms.Label();
            this.indexConfig2 = new System.Windows.Forms.ComboBox();
            this.label128 = new System.Windows.Forms.Label();
            this.testValueConfig2 = new System.Windows.Forms.TextBox();
            this.addConfig2 = new System.Windows.Forms.Button();
            this.Config3groupBox = new System.Windows.Forms.GroupBox();
            this.label222 = new System.Windows.Forms.Label();
            this.indexConfig3 = new System.Windows.Forms.ComboBox();
            this.label152 = new System.Windows.Forms.Label();
            this.testValueConfig3 = new System.Windows.Forms.TextBox();
            this.addConfig3 = new System.Windows.Forms.Button();
            this.Config7groupBox = new System.Windows.Forms.GroupBox();
            this.label142 = new System.Windows.Forms.Label();
            this.indexConfig7 = new System.Windows.Forms.ComboBox();
            this.EventTriggergroupBox = new System.Windows.Forms.GroupBox();
            this.label164 = new System.Windows.Forms.Label();
            this.appearValueConfig7 = new System.Windows.Forms.TextBox();
            this.label189 = new System.Windows.Forms.Label();
            this.disappearValueConfig7 = new System.Windows.Forms.TextBox();
            this.eventBtriggerGB = new System.Windows.Forms.GroupBox();
            this.label257 = new System.Windows.Forms.Label();
            this.eventBtriggerAppearV = new System.Windows.Forms.TextBox();
            this.label276 = new System.Windows.Forms.Label();
            this.eventBtriggerDisapperarV = new System.Windows.Forms.TextBox();
            this.addConfig7 = new System.Windows.Forms.Button();
            this.CommnetworkPreviousTab = new System.Windows.Forms.Button();
            this.CommNetworkTabNext = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MenuCollectionProcessDataRefGB = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblMenuText = new System.Windows.Forms.Label();
            this.pnlAddedReferences = new System.Windows.Forms.Panel();
            this.dgvAddedReferences = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddedMenusGridView = new System.Windows.Forms.TreeView();
            this.btnNewMenu = new System.Windows.Forms.Button();
            this.EditMenuButton = new System.Windows.Forms.Button();
            this.DeletMenu = new System.Windows.Forms.Button();
            this.CancelEditMenuButton = new System.Windows.Forms.Button();
            this.MenuCollectionWizard = new System.Windows.Forms.WizardTabControl();
            this.BasicMenu = new System.Windows.Forms.TabPage();
            this.BasicMenuStep = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.MenuId = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.MenuName = new System.Windows.Forms.TextBox();
            this.MenuCommentTextBox = new System.Windows.Forms.TextBox();
            this.AddREfGB = new System.Windows.Forms.Panel();
            this.label72 = new System.Windows.Forms.Label();
            this.ReferenceTypeComboBox = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.MenuInformationsGB = new System.Windows.Forms.GroupBox();
            this.AddedReferences = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReferenceUp = new System.Windows.Forms.Button();
            this.btnReferenceDown = new System.Windows.Forms.Button();
            this.DeletReference = new System.Windows.Forms.Button();
            this.VariableRefParametersGroupBox = new System.Windows.Forms.GroupBox();
            this.label109 = new System.Windows.Forms.Label();
            this.SubLabel = new System.Windows.Forms.Label();
            this.DispLabel = new System.Windows.Forms.Label();
            this.AccLabel = new System.Windows.Forms.Label();
            this.GradLabel = new System.Windows.Forms.Label();
            this.OffSLabel = new System.Windows.Forms.Label();
            this.unitLabel = new System.Windows.Forms.Label();
            this.VariableRefButtonParametersGroupBox = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.BVLabel = new System.Windows.Forms.Label();
            this.DescLabel = new System.Windows.Forms.Label();
            this.ASMLabel = new System.Windows.Forms.Label();
            this.SaveMenu = new System.Windows.Forms.Button();
            this.VariableRef = new System.Windows.Forms.TabPage();
            this.VariableRefStep1GB = new System.Windows.Forms.GroupBox();
            this.VRIvariableId = new System.Windows.Forms.ComboBox();
            this.VariableRefStep1Back = new System.Windows.Forms.Button();
            this.VariableRefStep1Next = new System.Windows.Forms.Button();
            this.VariableRefStep2GB = new System.Windows.Forms.GroupBox();
            this.label254 = new System.Windows.Forms.Label();
            this.VRIdisplayFormat = new System.Windows.Forms.ComboBox();
            this.DecXTextBox = new System.Windows.Forms.TextBox();
            this.label246 = new System.Windows.Forms.Label();
            this.VRIgradient = new System.Windows.Forms.TextBox();
            this.VRIoffSet = new System.Windows.Forms.TextBox();
            this.VRIunitCode = new System.Windows.Forms.TextBox();
            this.llShowUnitCodes = new System.Windows.Forms.LinkLabel();
            this.VRread = new System.Windows.Forms.CheckBox();
            this.VRwrite = new System.Windows.Forms.CheckBox();
            this.VariableRefStep2Back = new System.Windows.Forms.Button();
            this.VariableRefStep2Next = new System.Windows.Forms.Button();
            this.VariableRefStep3GB = new System.Windows.Forms.GroupBox();
            this.VariableRefButtonGB = new System.Windows.Forms.GroupBox();
            this.label230 = new System.Windows.Forms.Label();
            this.ButtonValueBox = new System.Windows.Forms.ComboBox();
            this.label120 = new System.Windows.Forms.Label();
            this.ButtonDescriptionBox = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.ButtonActionStartedMessageBox = new System.Windows.Forms.TextBox();
            this.lblVariableRefButtonInfo = new System.Windows.Forms.Label();
            this.tbVariableRefComment = new System.Windows.Forms.TextBox();
            this.VariableRefStep3Back = new System.Windows.Forms.Button();
            this.VariableRefStep3Save = new System.Windows.Forms.Button();
            this.RecordItemRef = new System.Windows.Forms.TabPage();
            this.RecordItemRefStep1GB = new System.Windows.Forms.GroupBox();
            this.RecordItemRefSubindexes = new System.Windows.Forms.ComboBox();
            this.RecordItemRefStep2Back = new System.Windows.Forms.Button();
            this.RecordItemRefStep1Next = new System.Windows.Forms.Button();
            this.RecordItemRefStep2GB = new System.Windows.Forms.GroupBox();
            this.label73 = new System.Windows.Forms.Label();
            this.RecordItemRefDisplayFormat = new System.Windows.Forms.ComboBox();
            this.RecordItemRefDecX = new System.Windows.Forms.TextBox();
            this.label199 = new System.Windows.Forms.Label();
            this.RecordItemRefGradient = new System.Windows.Forms.TextBox();
            this.RecordItemRefOffSet = new System.Windows.Forms.TextBox();
            this.RecordItemRefUnitCode = new System.Windows.Forms.TextBox();
            this.llShowUnitcodesRecordItem = new System.Windows.Forms.LinkLabel();
            this.RIRread = new System.Windows.Forms.CheckBox();
            this.RIRwrite = new System.Windows.Forms.CheckBox();
            this.RecordItemRefStep2backfunct = new System.Windows.Forms.Button();
            this.RecordItemRefStep2Next = new System.Windows.Forms.Button();
            this.RecordItemRefStep3GB = new System.Windows.Forms.GroupBox();
            this.RecordItemRefButtonGB = new System.Windows.Forms.GroupBox();
            this.label82 = new System.Windows.Forms.Label();
            this.RecordItemRefButtonValue = new System.Windows.Forms.ComboBox();
            this.label90 = new System.Windows.Forms.Label();
            this.RecordItemRefDescription = new System.Windows.Forms.TextBox();
            this.label213 = new System.Windows.Forms.Label();
            this.RecordItemRefASM = new System.Windows.Forms.TextBox();
            this.lblRecorditemRefButton = new System.Windows.Forms.Label();
            this.tbRecordItemRefComment = new System.Windows.Forms.TextBox();
            this.RecordItemRefStep3Back = new System.Windows.Forms.Button();
            this.RecordItemRefStep3Save = new System.Windows.Forms.Button();
            this.MenuRef = new System.Windows.Forms.TabPage();
            this.MenuRefGroupBox = new System.Windows.Forms.GroupBox();
            this.MenuRefMenuId = new System.Windows.Forms.ComboBox();
            this.MenuRefStep1Back = new System.Windows.Forms.Button();
            this.MenuRefStep1Next = new System.Windows.Forms.Button();
            this.MenuRefStep2GB = new System.Windows.Forms.GroupBox();
            this.label129 = new System.Windows.Forms.Label();
            this.MenureferenceVariableId = new System.Windows.Forms.ComboBox();
            this.label221 = new System.Windows.Forms.Label();
            this.MenuRefSubindex = new System.Windows.Forms.ComboBox();
            this.label150 = new System.Windows.Forms.Label();
            this.ValueMenuRef = new System.Windows.Forms.TextBox();
            this.tbMenuRefComment = new System.Windows.Forms.TextBox();
            this.BackMenuRefStep2 = new System.Windows.Forms.Button();
            this.SaveMenuref = new System.Windows.Forms.Button();
            this.MenuSetsGroupBox = new System.Windows.Forms.Panel();
            this.MenuSetTableLayOut = new System.Windows.Forms.TableLayoutPanel();
            this.label145 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.label204 = new System.Windows.Forms.Label();
            this.label260 = new System.Windows.Forms.Label();
            this.label277 = new System.Windows.Forms.Label();
            this.label271 = new System.Windows.Forms.Label();
            this.label314 = new System.Windows.Forms.Label();
            this.IdentificationMenu = new System.Windows.Forms.ComboBox();
            this.parameterMenu = new System.Windows.Forms.ComboBox();
            this.observationMenu = new System.Windows.Forms.ComboBox();
            this.diagnosisMenu = new System.Windows.Forms.ComboBox();
            this.MRMSidentification = new System.Windows.Forms.ComboBox();
            this.MRMparameter = new System.Windows.Forms.ComboBox();
            this.MRMObservation = new System.Windows.Forms.ComboBox();
            this.MRMdiagnosis = new System.Windows.Forms.ComboBox();
            this.SRMSidentification = new System.Windows.Forms.ComboBox();
            this.SRMSparameter = new System.Windows.Forms.ComboBox();
            this.SRMSobservation = new System.Windows.Forms.ComboBox();
            this.SRMSdiagnosis = new System.Windows.Forms.ComboBox();
            this.pnlVariableInfo = new System.Windows.Forms.Panel();
            this.lblVariableIsReferenced = new System.Windows.Forms.Label();
            this.label318 = new System.Windows.Forms.Label();
            this.lblInfoVarId = new System.Windows.Forms.Label();
            this.lblInfoVarIndex = new System.Windows.Forms.Label();
            this.lblInfoVarRights = new System.Windows.Forms.Label();
            this.lblInfoVarName = new System.Windows.Forms.Label();
            this.rtbMenuVariableRefDatatypeInfo = new System.Windows.Forms.RichTextBox();
            this.label350 = new System.Windows.Forms.Label();
            this.label328 = new System.Windows.Forms.Label();
            this.lblInfoRecSub = new System.Windows.Forms.Label();
            this.lblInfoRecBit = new System.Windows.Forms.Label();
            this.lblInfoRecRights = new System.Windows.Forms.Label();
            this.lblInfoRecName = new System.Windows.Forms.Label();
            this.rtbMenuRecordItemRefDatatypeInfo = new System.Windows.Forms.RichTextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.NewPDrefGB = new System.Windows.Forms.GroupBox();
            this.ProcessDataRefIds = new System.Windows.Forms.ComboBox();
            this.PDrefDatatypeInformations = new System.Windows.Forms.RichTextBox();
            this.PDrefNext = new System.Windows.Forms.Button();
            this.ProcessDataInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.label337 = new System.Windows.Forms.Label();
            this.PDIDisplayFormat = new System.Windows.Forms.ComboBox();
            this.PDinforefXvalue = new System.Windows.Forms.TextBox();
            this.label343 = new System.Windows.Forms.Label();
            this.PDIGradient = new System.Windows.Forms.TextBox();
            this.PDIOffSet = new System.Windows.Forms.TextBox();
            this.PDIUnitCode = new System.Windows.Forms.TextBox();
            this.pdrUnitCodes = new System.Windows.Forms.LinkLabel();
            this.BackPDrefStep2 = new System.Windows.Forms.Button();
            this.SubmitProcessDataInfo = new System.Windows.Forms.Button();
            this.ProcessDataRefCollection = new System.Windows.Forms.GroupBox();
            this.ProcessDataRefsGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeletProcessDataRef = new System.Windows.Forms.Button();
            this.ProcessDataRecordItemInfo = new System.Windows.Forms.GroupBox();
            this.PDRBackToStep1 = new System.Windows.Forms.LinkLabel();
            this.PDrefRIGroupBox = new System.Windows.Forms.GroupBox();
            this.label356 = new System.Windows.Forms.Label();
            this.PDRSubindex = new System.Windows.Forms.ComboBox();
            this.PDRecordItemInfoStep1Next = new System.Windows.Forms.Button();
            this.PDRecordItemInfo = new System.Windows.Forms.RichTextBox();
            this.PDREcordItemInfoStep2GB = new System.Windows.Forms.GroupBox();
            this.label174 = new System.Windows.Forms.Label();
            this.PDRDisplayFormat = new System.Windows.Forms.ComboBox();
            this.PDrefXvalue = new System.Windows.Forms.TextBox();
            this.label357 = new System.Windows.Forms.Label();
            this.PDRGradient = new System.Windows.Forms.TextBox();
            this.PDROffset = new System.Windows.Forms.TextBox();
            this.PDRUnitCode = new System.Windows.Forms.TextBox();
            this.llPDRREFunitcodes = new System.Windows.Forms.LinkLabel();
            this.BackPdrecordItemStep2 = new System.Windows.Forms.Button();
            this.NextPdrecordItemStep2 = new System.Windows.Forms.Button();
            this.ProcessDataRecordItemInfoGV = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeletPDR = new System.Windows.Forms.Button();
            this.AddPDR = new System.Windows.Forms.Button();
            this.UserINterfacePreviousButton = new System.Windows.Forms.Button();
            this.NextCommunicationTab = new System.Windows.Forms.Button();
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
            this.basicinfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.CodedMseqByte.SuspendLayout();
            this.FeaturesInfoGroupBox.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.supportedAccessLocksGroupBox.SuspendLayout();
            this.ProfileHeaderVisualizeGB.SuspendLayout();
            this.gbSStype.SuspendLayout();
            this.groupBoxFirmwareUpgrade.SuspendLayout();
            this.device.SuspendLayout();
            this.deviceidentityparametersLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VendorLogoPictureBox)).BeginInit();
            this.DocumentInfoTable.SuspendLayout();
            this.AddedDeviceVariantsGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddedDeviceVariants)).BeginInit();
            this.DeviceVariantCollectionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceLogoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceSymbolPictureBox)).BeginInit();
            this.devicefunction.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.StandardVariables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StandardVariablesGridView)).BeginInit();
            this.StandardVariableAttributesGroupBox.SuspendLayout();
            this.StdVariablesAttributesTableLayout.SuspendLayout();
            this.defPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddedStandardVariableGridView)).BeginInit();
            this.tlpStandardReferences.SuspendLayout();
            this.StdRecordItemRefGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddedStdREcordItemRefsGridView)).BeginInit();
            this.StdVariableSingleValueGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StdSingleVAlueView)).BeginInit();
            this.StdValueRangeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StdValueRangeView)).BeginInit();
            this.StdSingleValueRefGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StdSingleValueRefsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddedStdSingleValueRefsView)).BeginInit();
            this.Variables.SuspendLayout();
            this.panel38.SuspendLayout();
            this.DatatypeCollection.SuspendLayout();
            this.pnlDatatypeDependencyTree.SuspendLayout();
            this.DatatypeBasicStep.SuspendLayout();
            this.panel29.SuspendLayout();
            this.DirectParameterOverlay.SuspendLayout();
            this.DPOBasicStep.SuspendLayout();
            this.panel43.SuspendLayout();
            this.dpotable1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel44.SuspendLayout();
            this.ProcessDataCollection.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel41.SuspendLayout();
            this.EventCollection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StandardEventGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddedEvents)).BeginInit();
            this.eventCollectionGB.SuspendLayout();
            this.ErrorCollection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StandardErrorGridViewView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddedErrors)).BeginInit();
            this.errorCollectionGB.SuspendLayout();
            this.CommunicatonTabControl.SuspendLayout();
            this.CommunicationTabControl.SuspendLayout();
            this.ConnectionTabPage.SuspendLayout();
            this.NewConnectionStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addedProductIdsDGV)).BeginInit();
            this.NewConnectionStep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectionSymbolPictureBox)).BeginInit();
            this.AddedConnectionsGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommunicationsGridView)).BeginInit();
            this.ConnectionStep3GB.SuspendLayout();
            this.SpecificConnectionTypeGroupBox.SuspendLayout();
            this.Wire1GB.SuspendLayout();
            this.Wire2Gb.SuspendLayout();
            this.Wire3GB.SuspendLayout();
            this.Wire4GB.SuspendLayout();
            this.Wire5GB.SuspendLayout();
            this.Wire6GB.SuspendLayout();
            this.Wire7GB.SuspendLayout();
            this.Wire8GB.SuspendLayout();
            this.Wire9GB.SuspendLayout();
            this.TestCanfigurationTabPage.SuspendLayout();
            this.Config1groupBox.SuspendLayout();
            this.Config2groupBox.SuspendLayout();
            this.Config3groupBox.SuspendLayout();
            this.Config7groupBox.SuspendLayout();
            this.EventTriggergroupBox.SuspendLayout();
            this.eventBtriggerGB.SuspendLayout();
            this.userint.SuspendLayout();
            this.MenuCollectionProcessDataRefGB.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pnlAddedReferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddedReferences)).BeginInit();
            this.MenuCollectionWizard.SuspendLayout();
            this.BasicMenu.SuspendLayout();
            this.BasicMenuStep.SuspendLayout();
            this.AddREfGB.SuspendLayout();
            this.MenuInformationsGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddedReferences)).BeginInit();
            this.VariableRefParametersGroupBox.SuspendLayout();
            this.VariableRefButtonParametersGroupBox.SuspendLayout();
            this.VariableRef.SuspendLayout();
            this.VariableRefStep1GB.SuspendLayout();
            this.VariableRefStep2GB.SuspendLayout();
            this.VariableRefStep3GB.SuspendLayout();
            this.VariableRefButtonGB.SuspendLayout();
            this.RecordItemRef.SuspendLayout();
            this.RecordItemRefStep1GB.SuspendLayout();
            this.RecordItemRefStep2GB.SuspendLayout();
            this.RecordItemRefStep3GB.SuspendLayout();
            this.RecordItemRefButtonGB.SuspendLayout();
            this.MenuRef.SuspendLayout();
            this.MenuRefGroupBox.SuspendLayout();
            this.MenuRefStep2GB.SuspendLayout();
            this.MenuSetsGroupBox.SuspendLayout();
            this.MenuSetTableLayOut.SuspendLayout();
            this.pnlVariableInfo.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.NewPDrefGB.SuspendLayout();
            this.ProcessDataInfoGroupBox.SuspendLayout();
            this.ProcessDataRefCollection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessDataRefsGridView)).BeginInit();
            this.ProcessDataRecordItemInfo.SuspendLayout();
            this.PDrefRIGroupBox.SuspendLayout();
            this.PDREcordItemInfoStep2GB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessDataRecordItemInfoGV)).BeginInit();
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
            this.infoNotifyIcon.Visible = true;
            this.infoNotifyIcon.BalloonTipClicked += new System.EventHandler(this.infoNotifyIcon_BalloonTipClicked);
            this.infoNotifyIcon.BalloonTipClosed += new System.EventHandler(this.infoNotifyIcon_BalloonTipClosed);
            // 
            // basicinfo
            // 
            this.basicinfo.Controls.Add(this.groupBox1);
            this.basicinfo.Controls.Add(this.FeaturesInfoGroupBox);
            this.basicinfo.Controls.Add(this.ProfileHeaderVisualizeGB);
            this.basicinfo.Controls.Add(this.cbSmartSensor);
            this.basicinfo.Controls.Add(this.gbSStype);
            this.basicinfo.Controls.Add(this.groupBoxFirmwareUpgrade);
            this.basicinfo.Controls.Add(this.button3);
            this.basicinfo.Location = new System.Drawing.Point(4, 22);
            this.basicinfo.Name = "basicinfo";
            this.basicinfo.Padding = new System.Windows.Forms.Padding(3);
            this.basicinfo.Size = new System.Drawing.Size(981, 682);
            this.basicinfo.TabIndex = 1;
            this.basicinfo.Text = "Basic information";
            this.basicinfo.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.ISDUcomboBox);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.OperateTypecomboBox);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.PreOperateTypecomboBox);
            this.groupBox1.Controls.Add(this.ModeLabel);
            this.groupBox1.Controls.Add(this.OperateRTB);
            this.groupBox1.Controls.Add(this.CodedMseqByte);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 345);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "M-sequence capability";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "ISDU:";
            // 
            // ISDUcomboBox
            // 
            this.ISDUcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ISDUcomboBox.FormattingEnabled = true;
            this.ISDUcomboBox.Items.AddRange(new object[] {
            "Supported",
            "Not supported"});
            this.ISDUcomboBox.Location = new System.Drawing.Point(130, 25);
            this.ISDUcomboBox.Name = "ISDUcomboBox";
            this.ISDUcomboBox.Size = new System.Drawing.Size(310, 21);
            this.ISDUcomboBox.TabIndex = 1;
            this.ISDUcomboBox.SelectedIndexChanged += new System.EventHandler(this.ISDUcomboBox_SelectedIndexChanged);
            this.ISDUcomboBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 58);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Operate type:";
            // 
            // OperateTypecomboBox
            // 
            this.OperateTypecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OperateTypecomboBox.FormattingEnabled = true;
            this.OperateTypecomboBox.Items.AddRange(new object[] {
            "TYPE_0",
            "TYPE_1_2",
            "TYPE_1_V (8 octets on-request data)",
            "TYPE_1_V (32 octets on-request data)",
            "TYPE_2_1",
            "TYPE_2_2",
            "TYPE_2_3",
            "TYPE_2_4",
            "TYPE_2_5",
            "TYPE_2_6",
            "TYPE_2_V_1OD",
            "TYPE_2_V_2OD",
            "TYPE_2_V_8OD",
            "TYPE_2_V_32OD",
            "TYPE_Interleaved"});
            this.OperateTypecomboBox.Location = new System.Drawing.Point(130, 55);
            this.OperateTypecomboBox.Name = "OperateTypecomboBox";
            this.OperateTypecomboBox.Size = new System.Drawing.Size(310, 21);
            this.OperateTypecomboBox.TabIndex = 3;
            this.OperateTypecomboBox.SelectedIndexChanged += new System.EventHandler(this.OperateTypecomboBox_SelectedIndexChanged);
            this.OperateTypecomboBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 88);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(88, 13);
            this.label35.TabIndex = 4;
            this.label35.Text = "Preoperate type:";
            // 
            // PreOperateTypecomboBox
            // 
            this.PreOperateTypecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PreOperateTypecomboBox.FormattingEnabled = true;
            this.PreOperateTypecomboBox.Items.AddRange(new object[] {
            "TYPE_0",
            "TYPE_1_2",
            "TYPE_1_V (8 octets on-request data)",
            "TYPE_1_V (32 octets on-request data)",
            "Legacy Device"});
            this.PreOperateTypecomboBox.Location = new System.Drawing.Point(130, 85);
            this.PreOperateTypecomboBox.Name = "PreOperateTypecomboBox";
            this.PreOperateTypecomboBox.Size = new System.Drawing.Size(310, 21);
            this.PreOperateTypecomboBox.TabIndex = 5;
            this.PreOperateTypecomboBox.SelectedIndexChanged += new System.EventHandler(this.PreOperateTypecomboBox_SelectedIndexChanged);
            this.PreOperateTypecomboBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // ModeLabel
            // 
            this.ModeLabel.Location = new System.Drawing.Point(15, 118);
            this.ModeLabel.Name = "ModeLabel";
            this.ModeLabel.Size = new System.Drawing.Size(425, 13);
            this.ModeLabel.TabIndex = 6;
            // 
            // OperateRTB
            // 
            this.OperateRTB.Location = new System.Drawing.Point(15, 136);
            this.OperateRTB.Name = "OperateRTB";
            this.OperateRTB.ReadOnly = true;
            this.OperateRTB.Size = new System.Drawing.Size(425, 100);
            this.OperateRTB.TabIndex = 7;
            this.OperateRTB.Text = "";
            // 
            // CodedMseqByte
            // 
            this.CodedMseqByte.Controls.Add(this.bit7);
            this.CodedMseqByte.Controls.Add(this.bit6);
            this.CodedMseqByte.Controls.Add(this.bit5);
            this.CodedMseqByte.Controls.Add(this.bit4);
            this.CodedMseqByte.Controls.Add(this.bit03);
            this.CodedMseqByte.Controls.Add(this.bit2);
            this.CodedMseqByte.Controls.Add(this.bit1);
            this.CodedMseqByte.Controls.Add(this.bit0);
            this.CodedMseqByte.Location = new System.Drawing.Point(15, 245);
            this.CodedMseqByte.Name = "CodedMseqByte";
            this.CodedMseqByte.Size = new System.Drawing.Size(425, 85);
            this.CodedMseqByte.TabIndex = 8;
            this.CodedMseqByte.TabStop = false;
            this.CodedMseqByte.Text = "Coded M-sequence byte (bit 7 ... bit 0)";
            // 
            // bit7
            // 
            this.bit7.Location = new System.Drawing.Point(15, 28);
            this.bit7.Name = "bit7";
            this.bit7.Size = new System.Drawing.Size(40, 40);
            this.bit7.TabIndex = 0;
            this.bit7.Text = "0";
            this.bit7.UseVisualStyleBackColor = true;
            // 
            // bit6
            // 
            this.bit6.Location = new System.Drawing.Point(65, 28);
            this.bit6.Name = "bit6";
            this.bit6.Size = new System.Drawing.Size(40, 40);
            this.bit6.TabIndex = 1;
            this.bit6.Text = "0";
            this.bit6.UseVisualStyleBackColor = true;
            // 
            // bit5
            // 
            this.bit5.Location = new System.Drawing.Point(115, 28);
            this.bit5.Name = "bit5";
            this.bit5.Size = new System.Drawing.Size(40, 40);
            this.bit5.TabIndex = 2;
            this.bit5.Text = "0";
            this.bit5.UseVisualStyleBackColor = true;
            // 
            // bit4
            // 
            this.bit4.Location = new System.Drawing.Point(165, 28);
            this.bit4.Name = "bit4";
            this.bit4.Size = new System.Drawing.Size(40, 40);
            this.bit4.TabIndex = 3;
            this.bit4.Text = "0";
            this.bit4.UseVisualStyleBackColor = true;
            // 
            // bit03
            // 
            this.bit03.Location = new System.Drawing.Point(215, 28);
            this.bit03.Name = "bit03";
            this.bit03.Size = new System.Drawing.Size(40, 40);
            this.bit03.TabIndex = 4;
            this.bit03.Text = "0";
            this.bit03.UseVisualStyleBackColor = true;
            // 
            // bit2
            // 
            this.bit2.Location = new System.Drawing.Point(265, 28);
            this.bit2.Name = "bit2";
            this.bit2.Size = new System.Drawing.Size(40, 40);
            this.bit2.TabIndex = 5;
            this.bit2.Text = "0";
            this.bit2.UseVisualStyleBackColor = true;
            // 
            // bit1
            // 
            this.bit1.Location = new System.Drawing.Point(315, 28);
            this.bit1.Name = "bit1";
            this.bit1.Size = new System.Drawing.Size(40, 40);
            this.bit1.TabIndex = 6;
            this.bit1.Text = "0";
            this.bit1.UseVisualStyleBackColor = true;
            // 
            // bit0
            // 
            this.bit0.Location = new System.Drawing.Point(365, 28);
            this.bit0.Name = "bit0";
            this.bit0.Size = new System.Drawing.Size(40, 40);
            this.bit0.TabIndex = 7;
            this.bit0.Text = "0";
            this.bit0.UseVisualStyleBackColor = true;
            // 
            // FeaturesInfoGroupBox
            // 
            this.FeaturesInfoGroupBox.Controls.Add(this.tableLayoutPanel4);
            this.FeaturesInfoGroupBox.Controls.Add(this.supportedAccessLocksGroupBox);
            this.FeaturesInfoGroupBox.Location = new System.Drawing.Point(10, 365);
            this.FeaturesInfoGroupBox.Name = "FeaturesInfoGroupBox";
            this.FeaturesInfoGroupBox.Size = new System.Drawing.Size(460, 190);
            this.FeaturesInfoGroupBox.TabIndex = 1;
            this.FeaturesInfoGroupBox.TabStop = false;
            this.FeaturesInfoGroupBox.Text = "Features";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label95, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.FeaturesBlockParameter, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label106, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.FeaturesDataStorage, 1, 1);
            this.tableLayoutPanel4.Enabled = false;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(15, 20);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(430, 60);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label95
            // 
            this.label95.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(3, 8);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(88, 13);
            this.label95.TabIndex = 0;
            this.label95.Text = "Block parameter:";
            // 
            // FeaturesBlockParameter
            // 
            this.FeaturesBlockParameter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FeaturesBlockParameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FeaturesBlockParameter.FormattingEnabled = true;
            this.FeaturesBlockParameter.Items.AddRange(new object[] {
            "Supported",
            "Not supported"});
            this.FeaturesBlockParameter.Location = new System.Drawing.Point(118, 4);
            this.FeaturesBlockParameter.Name = "FeaturesBlockParameter";
            this.FeaturesBlockParameter.Size = new System.Drawing.Size(200, 21);
            this.FeaturesBlockParameter.TabIndex = 1;
            // 
            // label106
            // 
            this.label106.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(3, 38);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(71, 13);
            this.label106.TabIndex = 2;
            this.label106.Text = "Data storage:";
            // 
            // FeaturesDataStorage
            // 
            this.FeaturesDataStorage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FeaturesDataStorage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FeaturesDataStorage.FormattingEnabled = true;
            this.FeaturesDataStorage.Items.AddRange(new object[] {
            "Supported",
            "Not supported"});
            this.FeaturesDataStorage.Location = new System.Drawing.Point(118, 34);
            this.FeaturesDataStorage.Name = "FeaturesDataStorage";
            this.FeaturesDataStorage.Size = new System.Drawing.Size(200, 21);
            this.FeaturesDataStorage.TabIndex = 3;
            // 
            // supportedAccessLocksGroupBox
            // 
            this.supportedAccessLocksGroupBox.Controls.Add(this.SALparameter);
            this.supportedAccessLocksGroupBox.Controls.Add(this.SALdatastorage);
            this.supportedAccessLocksGroupBox.Controls.Add(this.SALlocalparametrization);
            this.supportedAccessLocksGroupBox.Controls.Add(this.Sallocaluserinterface);
            this.supportedAccessLocksGroupBox.Enabled = false;
            this.supportedAccessLocksGroupBox.Location = new System.Drawing.Point(15, 90);
            this.supportedAccessLocksGroupBox.Name = "supportedAccessLocksGroupBox";
            this.supportedAccessLocksGroupBox.Size = new System.Drawing.Size(430, 85);
            this.supportedAccessLocksGroupBox.TabIndex = 1;
            this.supportedAccessLocksGroupBox.TabStop = false;
            this.supportedAccessLocksGroupBox.Text = "Supported access locks";
            // 
            // SALparameter
            // 
            this.SALparameter.AutoSize = true;
            this.SALparameter.Checked = true;
            this.SALparameter.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.SALparameter.Location = new System.Drawing.Point(15, 25);
            this.SALparameter.Name = "SALparameter";
            this.SALparameter.Size = new System.Drawing.Size(74, 17);
            this.SALparameter.TabIndex = 0;
            this.SALparameter.Text = "parameter";
            this.SALparameter.ThreeState = true;
            this.SALparameter.UseVisualStyleBackColor = true;
            // 
            // SALdatastorage
            // 
            this.SALdatastorage.AutoSize = true;
            this.SALdatastorage.Checked = true;
            this.SALdatastorage.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.SALdatastorage.Location = new System.Drawing.Point(15, 52);
            this.SALdatastorage.Name = "SALdatastorage";
            this.SALdatastorage.Size = new System.Drawing.Size(81, 17);
            this.SALdatastorage.TabIndex = 1;
            this.SALdatastorage.Text = "dataStorage";
            this.SALdatastorage.ThreeState = true;
            this.SALdatastorage.UseVisualStyleBackColor = true;
            // 
            // SALlocalparametrization
            // 
            this.SALlocalparametrization.AutoSize = true;
            this.SALlocalparametrization.Checked = true;
            this.SALlocalparametrization.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.SALlocalparametrization.Location = new System.Drawing.Point(215, 25);
            this.SALlocalparametrization.Name = "SALlocalparametrization";
            this.SALlocalparametrization.Size = new System.Drawing.Size(128, 17);
            this.SALlocalparametrization.TabIndex = 2;
            this.SALlocalparametrization.Text = "localParameterization";
            this.SALlocalparametrization.ThreeState = true;
            this.SALlocalparametrization.UseVisualStyleBackColor = true;
            // 
            // Sallocaluserinterface
            // 
            this.Sallocaluserinterface.AutoSize = true;
            this.Sallocaluserinterface.Checked = true;
            this.Sallocaluserinterface.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.Sallocaluserinterface.Location = new System.Drawing.Point(215, 52);
            this.Sallocaluserinterface.Name = "Sallocaluserinterface";
            this.Sallocaluserinterface.Size = new System.Drawing.Size(111, 17);
            this.Sallocaluserinterface.TabIndex = 3;
            this.Sallocaluserinterface.Text = "localUserInterface";
            this.Sallocaluserinterface.ThreeState = true;
            this.Sallocaluserinterface.UseVisualStyleBackColor = true;
            // 
            // ProfileHeaderVisualizeGB
            // 
            this.ProfileHeaderVisualizeGB.Controls.Add(this.FeaturesProfileCharacteristic);
            this.ProfileHeaderVisualizeGB.Controls.Add(this.label248);
            this.ProfileHeaderVisualizeGB.Controls.Add(this.txtFunctionClass);
            this.ProfileHeaderVisualizeGB.Controls.Add(this.AddPC);
            this.ProfileHeaderVisualizeGB.Controls.Add(this.RemovePc);
            this.ProfileHeaderVisualizeGB.Location = new System.Drawing.Point(485, 10);
            this.ProfileHeaderVisualizeGB.Name = "ProfileHeaderVisualizeGB";
            this.ProfileHeaderVisualizeGB.Size = new System.Drawing.Size(475, 245);
            this.ProfileHeaderVisualizeGB.TabIndex = 2;
            this.ProfileHeaderVisualizeGB.TabStop = false;
            this.ProfileHeaderVisualizeGB.Text = "Profile characteristics";
            // 
            // FeaturesProfileCharacteristic
            // 
            this.FeaturesProfileCharacteristic.HideSelection = false;
            this.FeaturesProfileCharacteristic.Location = new System.Drawing.Point(15, 25);
            this.FeaturesProfileCharacteristic.Name = "FeaturesProfileCharacteristic";
            this.FeaturesProfileCharacteristic.Size = new System.Drawing.Size(260, 205);
            this.FeaturesProfileCharacteristic.TabIndex = 0;
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Location = new System.Drawing.Point(290, 25);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(135, 13);
            this.label248.TabIndex = 1;
            this.label248.Text = "Profile / function class ID:";
            // 
            // txtFunctionClass
            // 
            this.txtFunctionClass.Location = new System.Drawing.Point(290, 45);
            this.txtFunctionClass.Name = "txtFunctionClass";
            this.txtFunctionClass.Size = new System.Drawing.Size(170, 20);
            this.txtFunctionClass.TabIndex = 2;
            // 
            // AddPC
            // 
            this.AddPC.Location = new System.Drawing.Point(290, 75);
            this.AddPC.Name = "AddPC";
            this.AddPC.Size = new System.Drawing.Size(80, 25);
            this.AddPC.TabIndex = 3;
            this.AddPC.Text = "Add";
            this.AddPC.UseVisualStyleBackColor = true;
            this.AddPC.Click += new System.EventHandler(this.AddPC_Click);
            // 
            // RemovePc
            // 
            this.RemovePc.Location = new System.Drawing.Point(380, 75);
            this.RemovePc.Name = "RemovePc";
            this.RemovePc.Size = new System.Drawing.Size(80, 25);
            this.RemovePc.TabIndex = 4;
            this.RemovePc.Text = "Remove";
            this.RemovePc.UseVisualStyleBackColor = true;
            this.RemovePc.Click += new System.EventHandler(this.RemovePc_Click);
            // 
            // cbSmartSensor
            // 
            this.cbSmartSensor.AutoSize = true;
            this.cbSmartSensor.Location = new System.Drawing.Point(495, 265);
            this.cbSmartSensor.Name = "cbSmartSensor";
            this.cbSmartSensor.Size = new System.Drawing.Size(122, 17);
            this.cbSmartSensor.TabIndex = 3;
            this.cbSmartSensor.Text = "Smart sensor profile";
            this.cbSmartSensor.UseVisualStyleBackColor = true;
            // 
            // gbSStype
            // 
            this.gbSStype.Controls.Add(this.rbBinary);
            this.gbSStype.Controls.Add(this.rbAnalog);
            this.gbSStype.Controls.Add(this.rbAnalogBinary);
            this.gbSStype.Location = new System.Drawing.Point(485, 290);
            this.gbSStype.Name = "gbSStype";
            this.gbSStype.Size = new System.Drawing.Size(475, 55);
            this.gbSStype.TabIndex = 4;
            this.gbSStype.TabStop = false;
            this.gbSStype.Text = "Sensor type";
            // 
            // rbBinary
            // 
            this.rbBinary.AutoSize = true;
            this.rbBinary.Location = new System.Drawing.Point(15, 23);
            this.rbBinary.Name = "rbBinary";
            this.rbBinary.Size = new System.Drawing.Size(54, 17);
            this.rbBinary.TabIndex = 0;
            this.rbBinary.TabStop = true;
            this.rbBinary.Text = "Binary";
            this.rbBinary.UseVisualStyleBackColor = true;
            // 
            // rbAnalog
            // 
            this.rbAnalog.AutoSize = true;
            this.rbAnalog.Location = new System.Drawing.Point(130, 23);
            this.rbAnalog.Name = "rbAnalog";
            this.rbAnalog.Size = new System.Drawing.Size(58, 17);
            this.rbAnalog.TabIndex = 1;
            this.rbAnalog.TabStop = true;
            this.rbAnalog.Text = "Analog";
            this.rbAnalog.UseVisualStyleBackColor = true;
            // 
            // rbAnalogBinary
            // 
            this.rbAnalogBinary.AutoSize = true;
            this.rbAnalogBinary.Location = new System.Drawing.Point(245, 23);
            this.rbAnalogBinary.Name = "rbAnalogBinary";
            this.rbAnalogBinary.Size = new System.Drawing.Size(107, 17);
            this.rbAnalogBinary.TabIndex = 2;
            this.rbAnalogBinary.TabStop = true;
            this.rbAnalogBinary.Text = "Analog and binary";
            this.rbAnalogBinary.UseVisualStyleBackColor = true;
            // 
            // groupBoxFirmwareUpgrade
            // 
            this.groupBoxFirmwareUpgrade.Controls.Add(this.checkBoxBLOBSupport);
            this.groupBoxFirmwareUpgrade.Controls.Add(this.checkBoxFirmwareUpgradeSupport);
            this.groupBoxFirmwareUpgrade.Enabled = false;
            this.groupBoxFirmwareUpgrade.Location = new System.Drawing.Point(485, 355);
            this.groupBoxFirmwareUpgrade.Name = "groupBoxFirmwareUpgrade";
            this.groupBoxFirmwareUpgrade.Size = new System.Drawing.Size(475, 75);
            this.groupBoxFirmwareUpgrade.TabIndex = 5;
            this.groupBoxFirmwareUpgrade.TabStop = false;
            this.groupBoxFirmwareUpgrade.Text = "BLOB and firmware upgrade";
            // 
            // checkBoxBLOBSupport
            // 
            this.checkBoxBLOBSupport.AutoSize = true;
            this.checkBoxBLOBSupport.Location = new System.Drawing.Point(15, 22);
            this.checkBoxBLOBSupport.Name = "checkBoxBLOBSupport";
            this.checkBoxBLOBSupport.Size = new System.Drawing.Size(133, 17);
            this.checkBoxBLOBSupport.TabIndex = 0;
            this.checkBoxBLOBSupport.Text = "BLOB transfer support";
            this.checkBoxBLOBSupport.UseVisualStyleBackColor = true;
            this.checkBoxBLOBSupport.CheckedChanged += new System.EventHandler(this.checkBoxBLOBSupport_CheckedChanged);
            // 
            // checkBoxFirmwareUpgradeSupport
            // 
            this.checkBoxFirmwareUpgradeSupport.AutoSize = true;
            this.checkBoxFirmwareUpgradeSupport.Location = new System.Drawing.Point(15, 47);
            this.checkBoxFirmwareUpgradeSupport.Name = "checkBoxFirmwareUpgradeSupport";
            this.checkBoxFirmwareUpgradeSupport.Size = new System.Drawing.Size(148, 17);
            this.checkBoxFirmwareUpgradeSupport.TabIndex = 1;
            this.checkBoxFirmwareUpgradeSupport.Text = "Firmware upgrade support";
            this.checkBoxFirmwareUpgradeSupport.UseVisualStyleBackColor = true;
            this.checkBoxFirmwareUpgradeSupport.CheckedChanged += new System.EventHandler(this.checkBoxFirmwareUpgradeSupport_CheckedChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(840, 605);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 32);
            this.button3.TabIndex = 6;
            this.button3.Text = "Next";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // device
            // 
            this.device.Controls.Add(this.label101);
            this.device.Controls.Add(this.deviceidentityparametersLayout);
            this.device.Controls.Add(this.label2);
            this.device.Controls.Add(this.VendorLogoPictureBox);
            this.device.Controls.Add(this.NewVendorLogo);
            this.device.Controls.Add(this.label79);
            this.device.Controls.Add(this.DocumentInfoTable);
            this.device.Controls.Add(this.ShowVariableCollectionButton);
            this.device.Controls.Add(this.AddedDeviceVariantsGB);
            this.device.Controls.Add(this.DeviceVariantCollectionGroupBox);
            this.device.Controls.Add(this.button6);
            this.device.Controls.Add(this.button4);
            this.device.Controls.Add(this.ApplyDeviceIdentityParameters);
            this.device.Controls.Add(this.UnLockDeviceIdentityParameters);
            this.device.Controls.Add(this.ApplyDocumentInfo);
            this.device.Controls.Add(this.UnLockDocumentInfo);
            this.device.Controls.Add(this.EditDeviceVariant);
            this.device.Location = new System.Drawing.Point(4, 22);
            this.device.Name = "device";
            this.device.Padding = new System.Windows.Forms.Padding(3);
            this.device.Size = new System.Drawing.Size(981, 682);
            this.device.TabIndex = 2;
            this.device.Text = "Device Identity";
            this.device.UseVisualStyleBackColor = true;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(6, 8);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(88, 13);
            this.label101.TabIndex = 0;
            this.label101.Text = "Device identity";
            // 
            // deviceidentityparametersLayout
            // 
            this.deviceidentityparametersLayout.ColumnCount = 2;
            this.deviceidentityparametersLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.deviceidentityparametersLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.deviceidentityparametersLayout.Controls.Add(this.label11, 0, 0);
            this.deviceidentityparametersLayout.Controls.Add(this.vendorIdBox, 1, 0);
            this.deviceidentityparametersLayout.Controls.Add(this.label18, 0, 1);
            this.deviceidentityparametersLayout.Controls.Add(this.vendorNameBox, 1, 1);
            this.deviceidentityparametersLayout.Controls.Add(this.label37, 0, 2);
            this.deviceidentityparametersLayout.Controls.Add(this.vendorTextBox, 1, 2);
            this.deviceidentityparametersLayout.Controls.Add(this.label94, 0, 3);
            this.deviceidentityparametersLayout.Controls.Add(this.deviceUrlBox, 1, 3);
            this.deviceidentityparametersLayout.Controls.Add(this.label116, 0, 4);
            this.deviceidentityparametersLayout.Controls.Add(this.deviceIdBox, 1, 4);
            this.deviceidentityparametersLayout.Controls.Add(this.label249, 0, 5);
            this.deviceidentityparametersLayout.Controls.Add(this.deviceNameBox, 1, 5);
            this.deviceidentityparametersLayout.Controls.Add(this.label241, 0, 6);
            this.deviceidentityparametersLayout.Controls.Add(this.deviceFamilyBox, 1, 6);
            this.deviceidentityparametersLayout.Location = new System.Drawing.Point(6, 28);
            this.deviceidentityparametersLayout.Name = "deviceidentityparametersLayout";
            this.deviceidentityparametersLayout.RowCount = 7;
            this.deviceidentityparametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.deviceidentityparametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.deviceidentityparametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.deviceidentityparametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.deviceidentityparametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.deviceidentityparametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.deviceidentityparametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.deviceidentityparametersLayout.Size = new System.Drawing.Size(460, 182);
            this.deviceidentityparametersLayout.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Vendor ID:";
            // 
            // vendorIdBox
            // 
            this.vendorIdBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vendorIdBox.Location = new System.Drawing.Point(113, 3);
            this.vendorIdBox.Name = "vendorIdBox";
            this.vendorIdBox.Size = new System.Drawing.Size(344, 20);
            this.vendorIdBox.TabIndex = 1;
            this.vendorIdBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vendorIdBox_KeyPress);
            this.vendorIdBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Vendor name:";
            // 
            // vendorNameBox
            // 
            this.vendorNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vendorNameBox.Location = new System.Drawing.Point(113, 29);
            this.vendorNameBox.Name = "vendorNameBox";
            this.vendorNameBox.Size = new System.Drawing.Size(344, 20);
            this.vendorNameBox.TabIndex = 3;
            this.vendorNameBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vendorNameBox_KeyPress);
            this.vendorNameBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label37
            // 
            this.label37.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(3, 58);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(71, 13);
            this.label37.TabIndex = 4;
            this.label37.Text = "Vendor text:";
            // 
            // vendorTextBox
            // 
            this.vendorTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vendorTextBox.Location = new System.Drawing.Point(113, 55);
            this.vendorTextBox.Name = "vendorTextBox";
            this.vendorTextBox.Size = new System.Drawing.Size(344, 20);
            this.vendorTextBox.TabIndex = 5;
            this.vendorTextBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label94
            // 
            this.label94.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(3, 84);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(65, 13);
            this.label94.TabIndex = 6;
            this.label94.Text = "Vendor URL:";
            // 
            // deviceUrlBox
            // 
            this.deviceUrlBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceUrlBox.Location = new System.Drawing.Point(113, 81);
            this.deviceUrlBox.Name = "deviceUrlBox";
            this.deviceUrlBox.Size = new System.Drawing.Size(344, 20);
            this.deviceUrlBox.TabIndex = 7;
            this.deviceUrlBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label116
            // 
            this.label116.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(3, 110);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(60, 13);
            this.label116.TabIndex = 8;
            this.label116.Text = "Device ID:";
            // 
            // deviceIdBox
            // 
            this.deviceIdBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceIdBox.Location = new System.Drawing.Point(113, 107);
            this.deviceIdBox.Name = "deviceIdBox";
            this.deviceIdBox.Size = new System.Drawing.Size(344, 20);
            this.deviceIdBox.TabIndex = 9;
            this.deviceIdBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.deviceIdBox_KeyPress);
            this.deviceIdBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label249
            // 
            this.label249.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label249.AutoSize = true;
            this.label249.Location = new System.Drawing.Point(3, 136);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(71, 13);
            this.label249.TabIndex = 10;
            this.label249.Text = "Device name:";
            // 
            // deviceNameBox
            // 
            this.deviceNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceNameBox.Location = new System.Drawing.Point(113, 133);
            this.deviceNameBox.Name = "deviceNameBox";
            this.deviceNameBox.Size = new System.Drawing.Size(344, 20);
            this.deviceNameBox.TabIndex = 11;
            this.deviceNameBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.deviceNameBox_KeyPress);
            this.deviceNameBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label241
            // 
            this.label241.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label241.AutoSize = true;
            this.label241.Location = new System.Drawing.Point(3, 162);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(82, 13);
            this.label241.TabIndex = 12;
            this.label241.Text = "Device family:";
            // 
            // deviceFamilyBox
            // 
            this.deviceFamilyBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceFamilyBox.Location = new System.Drawing.Point(113, 159);
            this.deviceFamilyBox.Name = "deviceFamilyBox";
            this.deviceFamilyBox.Size = new System.Drawing.Size(344, 20);
            this.deviceFamilyBox.TabIndex = 13;
            this.deviceFamilyBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(490, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Vendor logo (PNG, 160x90):";
            // 
            // VendorLogoPictureBox
            // 
            this.VendorLogoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VendorLogoPictureBox.Location = new System.Drawing.Point(490, 46);
            this.VendorLogoPictureBox.Name = "VendorLogoPictureBox";
            this.VendorLogoPictureBox.Size = new System.Drawing.Size(162, 92);
            this.VendorLogoPictureBox.TabIndex = 3;
            this.VendorLogoPictureBox.TabStop = false;
            this.VendorLogoPictureBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // NewVendorLogo
            // 
            this.NewVendorLogo.Location = new System.Drawing.Point(490, 144);
            this.NewVendorLogo.Name = "NewVendorLogo";
            this.NewVendorLogo.Size = new System.Drawing.Size(162, 23);
            this.NewVendorLogo.TabIndex = 4;
            this.NewVendorLogo.Text = "Load vendor logo...";
            this.NewVendorLogo.UseVisualStyleBackColor = true;
            this.NewVendorLogo.Click += new System.EventHandler(this.NewVendorLogo_Click);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(680, 28);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(76, 13);
            this.label79.TabIndex = 5;
            this.label79.Text = "Document info";
            // 
            // DocumentInfoTable
            // 
            this.DocumentInfoTable.ColumnCount = 2;
            this.DocumentInfoTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.DocumentInfoTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DocumentInfoTable.Controls.Add(this.label233, 0, 0);
            this.DocumentInfoTable.Controls.Add(this.copyrightBox, 1, 0);
            this.DocumentInfoTable.Controls.Add(this.label125, 0, 1);
            this.DocumentInfoTable.Controls.Add(this.versionBox, 1, 1);
            this.DocumentInfoTable.Location = new System.Drawing.Point(680, 46);
            this.DocumentInfoTable.Name = "DocumentInfoTable";
            this.DocumentInfoTable.RowCount = 2;
            this.DocumentInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.DocumentInfoTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.DocumentInfoTable.Size = new System.Drawing.Size(250, 52);
            this.DocumentInfoTable.TabIndex = 6;
            // 
            // label233
            // 
            this.label233.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(3, 6);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(60, 13);
            this.label233.TabIndex = 0;
            this.label233.Text = "Copyright:";
            // 
            // copyrightBox
            // 
            this.copyrightBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.copyrightBox.Location = new System.Drawing.Point(73, 3);
            this.copyrightBox.Name = "copyrightBox";
            this.copyrightBox.Size = new System.Drawing.Size(174, 20);
            this.copyrightBox.TabIndex = 1;
            this.copyrightBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label125
            // 
            this.label125.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(3, 32);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(48, 13);
            this.label125.TabIndex = 2;
            this.label125.Text = "Version:";
            // 
            // versionBox
            // 
            this.versionBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.versionBox.Location = new System.Drawing.Point(73, 29);
            this.versionBox.Name = "versionBox";
            this.versionBox.Size = new System.Drawing.Size(174, 20);
            this.versionBox.TabIndex = 3;
            this.versionBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // ShowVariableCollectionButton
            // 
            this.ShowVariableCollectionButton.Location = new System.Drawing.Point(6, 222);
            this.ShowVariableCollectionButton.Name = "ShowVariableCollectionButton";
            this.ShowVariableCollectionButton.Size = new System.Drawing.Size(160, 23);
            this.ShowVariableCollectionButton.TabIndex = 7;
            this.ShowVariableCollectionButton.Text = "Show Device Variants";
            this.ShowVariableCollectionButton.UseVisualStyleBackColor = true;
            this.ShowVariableCollectionButton.Click += new System.EventHandler(this.ShowVariableCollectionButton_Click);
            // 
            // AddedDeviceVariantsGB
            // 
            this.AddedDeviceVariantsGB.Controls.Add(this.label167);
            this.AddedDeviceVariantsGB.Controls.Add(this.AddedDeviceVariants);
            this.AddedDeviceVariantsGB.Controls.Add(this.DeletDeviceVariant);
            this.AddedDeviceVariantsGB.Location = new System.Drawing.Point(6, 254);
            this.AddedDeviceVariantsGB.Name = "AddedDeviceVariantsGB";
            this.AddedDeviceVariantsGB.Size = new System.Drawing.Size(340, 340);
            this.AddedDeviceVariantsGB.TabIndex = 8;
            this.AddedDeviceVariantsGB.Visible = false;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(3, 3);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(149, 13);
            this.label167.TabIndex = 0;
            this.label167.Text = "Device variant collection:";
            // 
            // AddedDeviceVariants
            // 
            this.AddedDeviceVariants.AllowUserToAddRows = false;
            this.AddedDeviceVariants.AllowUserToDeleteRows = false;
            this.AddedDeviceVariants.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AddedDeviceVariants.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddedDeviceVariants.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn66,
            this.dataGridViewTextBoxColumn76});
            this.AddedDeviceVariants.Location = new System.Drawing.Point(3, 20);
            this.AddedDeviceVariants.MultiSelect = false;
            this.AddedDeviceVariants.Name = "AddedDeviceVariants";
            this.AddedDeviceVariants.ReadOnly = true;
            this.AddedDeviceVariants.RowHeadersVisible = false;
            this.AddedDeviceVariants.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddedDeviceVariants.Size = new System.Drawing.Size(334, 284);
            this.AddedDeviceVariants.TabIndex = 1;
            this.AddedDeviceVariants.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AddedDeviceVariants_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "Product ID";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn66
            // 
            this.dataGridViewTextBoxColumn66.HeaderText = "Name";
            this.dataGridViewTextBoxColumn66.Name = "dataGridViewTextBoxColumn66";
            this.dataGridViewTextBoxColumn66.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn76
            // 
            this.dataGridViewTextBoxColumn76.HeaderText = "Description";
            this.dataGridViewTextBoxColumn76.Name = "dataGridViewTextBoxColumn76";
            this.dataGridViewTextBoxColumn76.ReadOnly = true;
            // 
            // DeletDeviceVariant
            // 
            this.DeletDeviceVariant.Enabled = false;
            this.DeletDeviceVariant.Location = new System.Drawing.Point(3, 310);
            this.DeletDeviceVariant.Name = "DeletDeviceVariant";
            this.DeletDeviceVariant.Size = new System.Drawing.Size(120, 23);
            this.DeletDeviceVariant.TabIndex = 2;
            this.DeletDeviceVariant.Text = "Delete Variant";
            this.DeletDeviceVariant.UseVisualStyleBackColor = true;
            this.DeletDeviceVariant.Click += new System.EventHandler(this.DeletDeviceVariant_Click);
            // 
            // DeviceVariantCollectionGroupBox
            // 
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.label225);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.productIdBox);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.label75);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.DeviceVariantProductName);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.label219);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.DeviceVariantProductText);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.label217);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.DeviceIconsComboBox);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.NewDeviceIcon);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.DeletDeviceLogo);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.DeviceLogoPictureBox);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.label134);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.txtIconName);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.label49);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.DeviceSymbolsComboBox);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.NewDeviceSymbol);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.DeletDeviceSymbol);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.DeviceSymbolPictureBox);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.label144);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.txtSymbolName);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.btnNewDeviceVariant);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.NewDeviceVariant);
            this.DeviceVariantCollectionGroupBox.Controls.Add(this.AddDeviceVariantButton);
            this.DeviceVariantCollectionGroupBox.Location = new System.Drawing.Point(356, 254);
            this.DeviceVariantCollectionGroupBox.Name = "DeviceVariantCollectionGroupBox";
            this.DeviceVariantCollectionGroupBox.Size = new System.Drawing.Size(574, 340);
            this.DeviceVariantCollectionGroupBox.TabIndex = 9;
            this.DeviceVariantCollectionGroupBox.Visible = false;
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Location = new System.Drawing.Point(6, 9);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(65, 13);
            this.label225.TabIndex = 0;
            this.label225.Text = "Product ID:";
            // 
            // productIdBox
            // 
            this.productIdBox.Location = new System.Drawing.Point(110, 6);
            this.productIdBox.Name = "productIdBox";
            this.productIdBox.Size = new System.Drawing.Size(200, 20);
            this.productIdBox.TabIndex = 1;
            this.productIdBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 35);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(32, 13);
            this.label75.TabIndex = 2;
            this.label75.Text = "Name:";
            // 
            // DeviceVariantProductName
            // 
            this.DeviceVariantProductName.Location = new System.Drawing.Point(110, 32);
            this.DeviceVariantProductName.Name = "DeviceVariantProductName";
            this.DeviceVariantProductName.Size = new System.Drawing.Size(450, 20);
            this.DeviceVariantProductName.TabIndex = 3;
            this.DeviceVariantProductName.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(6, 61);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(71, 13);
            this.label219.TabIndex = 4;
            this.label219.Text = "Description:";
            // 
            // DeviceVariantProductText
            // 
            this.DeviceVariantProductText.Location = new System.Drawing.Point(110, 58);
            this.DeviceVariantProductText.Name = "DeviceVariantProductText";
            this.DeviceVariantProductText.Size = new System.Drawing.Size(450, 20);
            this.DeviceVariantProductText.TabIndex = 5;
            this.DeviceVariantProductText.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(6, 93);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(116, 13);
            this.label217.TabIndex = 6;
            this.label217.Text = "Device icon (48x48):";
            // 
            // DeviceIconsComboBox
            // 
            this.DeviceIconsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeviceIconsComboBox.FormattingEnabled = true;
            this.DeviceIconsComboBox.Location = new System.Drawing.Point(110, 90);
            this.DeviceIconsComboBox.Name = "DeviceIconsComboBox";
            this.DeviceIconsComboBox.Size = new System.Drawing.Size(200, 21);
            this.DeviceIconsComboBox.TabIndex = 7;
            this.DeviceIconsComboBox.SelectedIndexChanged += new System.EventHandler(this.DeviceIconsComboBox_SelectedIndexChanged);
            // 
            // NewDeviceIcon
            // 
            this.NewDeviceIcon.Location = new System.Drawing.Point(316, 89);
            this.NewDeviceIcon.Name = "NewDeviceIcon";
            this.NewDeviceIcon.Size = new System.Drawing.Size(82, 23);
            this.NewDeviceIcon.TabIndex = 8;
            this.NewDeviceIcon.Text = "Load icon...";
            this.NewDeviceIcon.UseVisualStyleBackColor = true;
            this.NewDeviceIcon.Click += new System.EventHandler(this.NewDeviceIcon_Click);
            // 
            // DeletDeviceLogo
            // 
            this.DeletDeviceLogo.Location = new System.Drawing.Point(402, 89);
            this.DeletDeviceLogo.Name = "DeletDeviceLogo";
            this.DeletDeviceLogo.Size = new System.Drawing.Size(90, 23);
            this.DeletDeviceLogo.TabIndex = 9;
            this.DeletDeviceLogo.Text = "Remove icon";
            this.DeletDeviceLogo.UseVisualStyleBackColor = true;
            this.DeletDeviceLogo.Click += new System.EventHandler(this.DeletDeviceLogo_Click);
            // 
            // DeviceLogoPictureBox
            // 
            this.DeviceLogoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeviceLogoPictureBox.Location = new System.Drawing.Point(498, 90);
            this.DeviceLogoPictureBox.Name = "DeviceLogoPictureBox";
            this.DeviceLogoPictureBox.Size = new System.Drawing.Size(50, 50);
            this.DeviceLogoPictureBox.TabIndex = 10;
            this.DeviceLogoPictureBox.TabStop = false;
            this.DeviceLogoPictureBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(6, 121);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(60, 13);
            this.label134.TabIndex = 11;
            this.label134.Text = "Icon name:";
            // 
            // txtIconName
            // 
            this.txtIconName.Enabled = false;
            this.txtIconName.Location = new System.Drawing.Point(110, 118);
            this.txtIconName.Name = "txtIconName";
            this.txtIconName.Size = new System.Drawing.Size(200, 20);
            this.txtIconName.TabIndex = 12;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 157);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(82, 13);
            this.label49.TabIndex = 13;
            this.label49.Text = "Device symbol:";
            // 
            // DeviceSymbolsComboBox
            // 
            this.DeviceSymbolsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeviceSymbolsComboBox.FormattingEnabled = true;
            this.DeviceSymbolsComboBox.Location = new System.Drawing.Point(110, 154);
            this.DeviceSymbolsComboBox.Name = "DeviceSymbolsComboBox";
            this.DeviceSymbolsComboBox.Size = new System.Drawing.Size(200, 21);
            this.DeviceSymbolsComboBox.TabIndex = 14;
            this.DeviceSymbolsComboBox.SelectedIndexChanged += new System.EventHandler(this.DeviceSymbolsComboBox_SelectedIndexChanged);
            // 
            // NewDeviceSymbol
            // 
            this.NewDeviceSymbol.Location = new System.Drawing.Point(316, 153);
            this.NewDeviceSymbol.Name = "NewDeviceSymbol";
            this.NewDeviceSymbol.Size = new System.Drawing.Size(82, 23);
            this.NewDeviceSymbol.TabIndex = 15;
            this.NewDeviceSymbol.Text = "Load symbol...";
            this.NewDeviceSymbol.UseVisualStyleBackColor = true;
            this.NewDeviceSymbol.Click += new System.EventHandler(this.NewDeviceSymbol_Click);
            // 
            // DeletDeviceSymbol
            // 
            this.DeletDeviceSymbol.Location = new System.Drawing.Point(402, 153);
            this.DeletDeviceSymbol.Name = "DeletDeviceSymbol";
            this.DeletDeviceSymbol.Size = new System.Drawing.Size(90, 23);
            this.DeletDeviceSymbol.TabIndex = 16;
            this.DeletDeviceSymbol.Text = "Remove symbol";
            this.DeletDeviceSymbol.UseVisualStyleBackColor = true;
            this.DeletDeviceSymbol.Click += new System.EventHandler(this.DeletDeviceSymbol_Click);
            // 
            // DeviceSymbolPictureBox
            // 
            this.DeviceSymbolPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeviceSymbolPictureBox.Location = new System.Drawing.Point(498, 154);
            this.DeviceSymbolPictureBox.Name = "DeviceSymbolPictureBox";
            this.DeviceSymbolPictureBox.Size = new System.Drawing.Size(72, 72);
            this.DeviceSymbolPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DeviceSymbolPictureBox.TabIndex = 17;
            this.DeviceSymbolPictureBox.TabStop = false;
            this.DeviceSymbolPictureBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(6, 185);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(71, 13);
            this.label144.TabIndex = 18;
            this.label144.Text = "Symbol name:";
            // 
            // txtSymbolName
            // 
            this.txtSymbolName.Enabled = false;
            this.txtSymbolName.Location = new System.Drawing.Point(110, 182);
            this.txtSymbolName.Name = "txtSymbolName";
            this.txtSymbolName.Size = new System.Drawing.Size(200, 20);
            this.txtSymbolName.TabIndex = 19;
            // 
            // btnNewDeviceVariant
            // 
            this.btnNewDeviceVariant.Location = new System.Drawing.Point(6, 306);
            this.btnNewDeviceVariant.Name = "btnNewDeviceVariant";
            this.btnNewDeviceVariant.Size = new System.Drawing.Size(110, 23);
            this.btnNewDeviceVariant.TabIndex = 20;
            this.btnNewDeviceVariant.Text = "New Variant";
            this.btnNewDeviceVariant.UseVisualStyleBackColor = true;
            this.btnNewDeviceVariant.Click += new System.EventHandler(this.NewDeviceVariant_Click);
            // 
            // NewDeviceVariant
            // 
            this.NewDeviceVariant.Enabled = false;
            this.NewDeviceVariant.Location = new System.Drawing.Point(122, 306);
            this.NewDeviceVariant.Name = "NewDeviceVariant";
            this.NewDeviceVariant.Size = new System.Drawing.Size(80, 23);
            this.NewDeviceVariant.TabIndex = 21;
            this.NewDeviceVariant.Text = "Cancel";
            this.NewDeviceVariant.UseVisualStyleBackColor = true;
            this.NewDeviceVariant.Click += new System.EventHandler(this.NewDeviceVariant_Click);
            // 
            // AddDeviceVariantButton
            // 
            this.AddDeviceVariantButton.Location = new System.Drawing.Point(360, 306);
            this.AddDeviceVariantButton.Name = "AddDeviceVariantButton";
            this.AddDeviceVariantButton.Size = new System.Drawing.Size(200, 23);
            this.AddDeviceVariantButton.TabIndex = 22;
            this.AddDeviceVariantButton.Text = "<< Add Variant to Collection";
            this.AddDeviceVariantButton.UseVisualStyleBackColor = true;
            this.AddDeviceVariantButton.Click += new System.EventHandler(this.button4_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(740, 612);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(90, 23);
            this.button6.TabIndex = 10;
            this.button6.Text = "Previous";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(840, 612);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 23);
            this.button4.TabIndex = 11;
            this.button4.Text = "Next";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // ApplyDeviceIdentityParameters
            // 
            this.ApplyDeviceIdentityParameters.Location = new System.Drawing.Point(300, 650);
            this.ApplyDeviceIdentityParameters.Name = "ApplyDeviceIdentityParameters";
            this.ApplyDeviceIdentityParameters.Size = new System.Drawing.Size(75, 23);
            this.ApplyDeviceIdentityParameters.TabIndex = 50;
            this.ApplyDeviceIdentityParameters.Text = "Apply";
            this.ApplyDeviceIdentityParameters.UseVisualStyleBackColor = true;
            this.ApplyDeviceIdentityParameters.Visible = false;
            // 
            // UnLockDeviceIdentityParameters
            // 
            this.UnLockDeviceIdentityParameters.Location = new System.Drawing.Point(380, 650);
            this.UnLockDeviceIdentityParameters.Name = "UnLockDeviceIdentityParameters";
            this.UnLockDeviceIdentityParameters.Size = new System.Drawing.Size(75, 23);
            this.UnLockDeviceIdentityParameters.TabIndex = 51;
            this.UnLockDeviceIdentityParameters.Text = "Unlock";
            this.UnLockDeviceIdentityParameters.UseVisualStyleBackColor = true;
            this.UnLockDeviceIdentityParameters.Visible = false;
            // 
            // ApplyDocumentInfo
            // 
            this.ApplyDocumentInfo.Location = new System.Drawing.Point(460, 650);
            this.ApplyDocumentInfo.Name = "ApplyDocumentInfo";
            this.ApplyDocumentInfo.Size = new System.Drawing.Size(75, 23);
            this.ApplyDocumentInfo.TabIndex = 52;
            this.ApplyDocumentInfo.Text = "Apply";
            this.ApplyDocumentInfo.UseVisualStyleBackColor = true;
            this.ApplyDocumentInfo.Visible = false;
            // 
            // UnLockDocumentInfo
            // 
            this.UnLockDocumentInfo.Location = new System.Drawing.Point(540, 650);
            this.UnLockDocumentInfo.Name = "UnLockDocumentInfo";
            this.UnLockDocumentInfo.Size = new System.Drawing.Size(75, 23);
            this.UnLockDocumentInfo.TabIndex = 53;
            this.UnLockDocumentInfo.Text = "Unlock";
            this.UnLockDocumentInfo.UseVisualStyleBackColor = true;
            this.UnLockDocumentInfo.Visible = false;
            // 
            // EditDeviceVariant
            // 
            this.EditDeviceVariant.Location = new System.Drawing.Point(620, 650);
            this.EditDeviceVariant.Name = "EditDeviceVariant";
            this.EditDeviceVariant.Size = new System.Drawing.Size(75, 23);
            this.EditDeviceVariant.TabIndex = 54;
            this.EditDeviceVariant.Text = "Edit";
            this.EditDeviceVariant.UseVisualStyleBackColor = true;
            this.EditDeviceVariant.Visible = false;
            // 
            // devicefunction
            // 
            this.devicefunction.Controls.Add(this.tabControl2);
            this.devicefunction.Controls.Add(this.DeviceFunctionPrevious);
            this.devicefunction.Controls.Add(this.button7);
            this.devicefunction.Location = new System.Drawing.Point(4, 22);
            this.devicefunction.Name = "devicefunction";
            this.devicefunction.Padding = new System.Windows.Forms.Padding(3);
            this.devicefunction.Size = new System.Drawing.Size(981, 682);
            this.devicefunction.TabIndex = 3;
            this.devicefunction.Text = "Device Function";
            this.devicefunction.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.StandardVariables);
            this.tabControl2.Controls.Add(this.Variables);
            this.tabControl2.Controls.Add(this.DatatypeCollection);
            this.tabControl2.Controls.Add(this.DirectParameterOverlay);
            this.tabControl2.Controls.Add(this.ProcessDataCollection);
            this.tabControl2.Controls.Add(this.EventCollection);
            this.tabControl2.Controls.Add(this.ErrorCollection);
            this.tabControl2.Location = new System.Drawing.Point(6, 6);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(969, 630);
            this.tabControl2.TabIndex = 0;
            this.tabControl2.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl2_Selecting);
            // 
            // StandardVariables
            // 
            this.StandardVariables.Controls.Add(this.label22);
            this.StandardVariables.Controls.Add(this.StandardVariablesGridView);
            this.StandardVariables.Controls.Add(this.StandardVariableAttributesGroupBox);
            this.StandardVariables.Controls.Add(this.AddStandardVariableButton);
            this.StandardVariables.Controls.Add(this.EditStandardVariable);
            this.StandardVariables.Controls.Add(this.DeletStdVariableRef);
            this.StandardVariables.Controls.Add(this.CancelStdVarEditing);
            this.StandardVariables.Controls.Add(this.label242);
            this.StandardVariables.Controls.Add(this.AddedStandardVariableGridView);
            this.StandardVariables.Controls.Add(this.label234);
            this.StandardVariables.Controls.Add(this.ShowStdVariableReferenceTreeView);
            this.StandardVariables.Controls.Add(this.tlpStandardReferences);
            this.StandardVariables.Location = new System.Drawing.Point(4, 22);
            this.StandardVariables.Name = "StandardVariables";
            this.StandardVariables.Padding = new System.Windows.Forms.Padding(3);
            this.StandardVariables.Size = new System.Drawing.Size(961, 604);
            this.StandardVariables.TabIndex = 0;
            this.StandardVariables.Text = "Standard Variables";
            this.StandardVariables.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(119, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Standard variables:";
            // 
            // StandardVariablesGridView
            // 
            this.StandardVariablesGridView.AllowUserToAddRows = false;
            this.StandardVariablesGridView.AllowUserToDeleteRows = false;
            this.StandardVariablesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StandardVariablesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn61});
            this.StandardVariablesGridView.Location = new System.Drawing.Point(6, 24);
            this.StandardVariablesGridView.MultiSelect = false;
            this.StandardVariablesGridView.Name = "StandardVariablesGridView";
            this.StandardVariablesGridView.ReadOnly = true;
            this.StandardVariablesGridView.RowHeadersVisible = false;
            this.StandardVariablesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.StandardVariablesGridView.Size = new System.Drawing.Size(330, 290);
            this.StandardVariablesGridView.TabIndex = 1;
            this.StandardVariablesGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.StandardVariablesGridView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Index";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 50;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "Id";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 170;
            // 
            // dataGridViewTextBoxColumn61
            // 
            this.dataGridViewTextBoxColumn61.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn61.HeaderText = "Datatype";
            this.dataGridViewTextBoxColumn61.Name = "dataGridViewTextBoxColumn61";
            this.dataGridViewTextBoxColumn61.ReadOnly = true;
            // 
            // StandardVariableAttributesGroupBox
            // 
            this.StandardVariableAttributesGroupBox.Controls.Add(this.StdVariablesAttributesTableLayout);
            this.StandardVariableAttributesGroupBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StandardVariableAttributesGroupBox.Enabled = false;
            this.StandardVariableAttributesGroupBox.Location = new System.Drawing.Point(345, 24);
            this.StandardVariableAttributesGroupBox.Name = "StandardVariableAttributesGroupBox";
            this.StandardVariableAttributesGroupBox.Size = new System.Drawing.Size(280, 150);
            this.StandardVariableAttributesGroupBox.TabIndex = 2;
            // 
            // StdVariablesAttributesTableLayout
            // 
            this.StdVariablesAttributesTableLayout.ColumnCount = 2;
            this.StdVariablesAttributesTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.StdVariablesAttributesTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.StdVariablesAttributesTableLayout.Controls.Add(this.label36, 0, 0);
            this.StdVariablesAttributesTableLayout.Controls.Add(this.std_id, 1, 0);
            this.StdVariablesAttributesTableLayout.Controls.Add(this.label113, 0, 1);
            this.StdVariablesAttributesTableLayout.Controls.Add(this.defPanel, 1, 1);
            this.StdVariablesAttributesTableLayout.Controls.Add(this.label115, 0, 2);
            this.StdVariablesAttributesTableLayout.Controls.Add(this.std_fix, 1, 2);
            this.StdVariablesAttributesTableLayout.Controls.Add(this.label250, 0, 3);
            this.StdVariablesAttributesTableLayout.Controls.Add(this.excludedfromdataS, 1, 3);
            this.StdVariablesAttributesTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StdVariablesAttributesTableLayout.Location = new System.Drawing.Point(0, 0);
            this.StdVariablesAttributesTableLayout.Name = "StdVariablesAttributesTableLayout";
            this.StdVariablesAttributesTableLayout.RowCount = 4;
            this.StdVariablesAttributesTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.StdVariablesAttributesTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.StdVariablesAttributesTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.StdVariablesAttributesTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.StdVariablesAttributesTableLayout.Size = new System.Drawing.Size(278, 148);
            this.StdVariablesAttributesTableLayout.TabIndex = 0;
            // 
            // label36
            // 
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(3, 12);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(23, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Id:";
            // 
            // std_id
            // 
            this.std_id.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.std_id.Location = new System.Drawing.Point(153, 8);
            this.std_id.Name = "std_id";
            this.std_id.ReadOnly = true;
            this.std_id.Size = new System.Drawing.Size(122, 20);
            this.std_id.TabIndex = 1;
            this.std_id.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label113
            // 
            this.label113.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(3, 49);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(89, 13);
            this.label113.TabIndex = 2;
            this.label113.Text = "Default value:";
            // 
            // defPanel
            // 
            this.defPanel.Controls.Add(this.std_def);
            this.defPanel.Controls.Add(this.ProductIdDefaultValue);
            this.defPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defPanel.Location = new System.Drawing.Point(150, 37);
            this.defPanel.Margin = new System.Windows.Forms.Padding(0);
            this.defPanel.Name = "defPanel";
            this.defPanel.Size = new System.Drawing.Size(128, 37);
            this.defPanel.TabIndex = 3;
            // 
            // std_def
            // 
            this.std_def.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.std_def.Enabled = false;
            this.std_def.Location = new System.Drawing.Point(3, 8);
            this.std_def.Name = "std_def";
            this.std_def.Size = new System.Drawing.Size(122, 20);
            this.std_def.TabIndex = 0;
            // 
            // ProductIdDefaultValue
            // 
            this.ProductIdDefaultValue.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ProductIdDefaultValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductIdDefaultValue.FormattingEnabled = true;
            this.ProductIdDefaultValue.Location = new System.Drawing.Point(3, 8);
            this.ProductIdDefaultValue.Name = "ProductIdDefaultValue";
            this.ProductIdDefaultValue.Size = new System.Drawing.Size(122, 21);
            this.ProductIdDefaultValue.TabIndex = 1;
            this.ProductIdDefaultValue.Visible = false;
            this.ProductIdDefaultValue.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label115
            // 
            this.label115.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(3, 86);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(155, 13);
            this.label115.TabIndex = 4;
            this.label115.Text = "Fixed length restriction:";
            // 
            // std_fix
            // 
            this.std_fix.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.std_fix.Enabled = false;
            this.std_fix.Location = new System.Drawing.Point(153, 82);
            this.std_fix.Name = "std_fix";
            this.std_fix.Size = new System.Drawing.Size(122, 20);
            this.std_fix.TabIndex = 5;
            this.std_fix.Enter += new System.EventHandler(this.onFocusInfo);
            this.std_fix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.std_fix_KeyPress);
            // 
            // label250
            // 
            this.label250.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label250.AutoSize = true;
            this.label250.Location = new System.Drawing.Point(3, 123);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(167, 13);
            this.label250.TabIndex = 6;
            this.label250.Text = "Excluded from data storage:";
            // 
            // excludedfromdataS
            // 
            this.excludedfromdataS.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.excludedfromdataS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.excludedfromdataS.Enabled = false;
            this.excludedfromdataS.FormattingEnabled = true;
            this.excludedfromdataS.Items.AddRange(new object[] {
            "true",
            "false"});
            this.excludedfromdataS.Location = new System.Drawing.Point(153, 119);
            this.excludedfromdataS.Name = "excludedfromdataS";
            this.excludedfromdataS.Size = new System.Drawing.Size(122, 21);
            this.excludedfromdataS.TabIndex = 7;
            this.excludedfromdataS.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // AddStandardVariableButton
            // 
            this.AddStandardVariableButton.Enabled = false;
            this.AddStandardVariableButton.Location = new System.Drawing.Point(345, 180);
            this.AddStandardVariableButton.Name = "AddStandardVariableButton";
            this.AddStandardVariableButton.Size = new System.Drawing.Size(280, 30);
            this.AddStandardVariableButton.TabIndex = 3;
            this.AddStandardVariableButton.Text = "Add Standard Variable >>>";
            this.AddStandardVariableButton.UseVisualStyleBackColor = true;
            this.AddStandardVariableButton.Click += new System.EventHandler(this.AddStandardVariableButton_Click);
            // 
            // EditStandardVariable
            // 
            this.EditStandardVariable.Enabled = false;
            this.EditStandardVariable.Location = new System.Drawing.Point(345, 216);
            this.EditStandardVariable.Name = "EditStandardVariable";
            this.EditStandardVariable.Size = new System.Drawing.Size(90, 28);
            this.EditStandardVariable.TabIndex = 4;
            this.EditStandardVariable.Text = "Edit";
            this.EditStandardVariable.UseVisualStyleBackColor = true;
            this.EditStandardVariable.Click += new System.EventHandler(this.EditStandardVariable_Click);
            // 
            // DeletStdVariableRef
            // 
            this.DeletStdVariableRef.Enabled = false;
            this.DeletStdVariableRef.Location = new System.Drawing.Point(440, 216);
            this.DeletStdVariableRef.Name = "DeletStdVariableRef";
            this.DeletStdVariableRef.Size = new System.Drawing.Size(90, 28);
            this.DeletStdVariableRef.TabIndex = 5;
            this.DeletStdVariableRef.Text = "Delete";
            this.DeletStdVariableRef.UseVisualStyleBackColor = true;
            this.DeletStdVariableRef.Click += new System.EventHandler(this.DeletStdVariableRef_Click);
            // 
            // CancelStdVarEditing
            // 
            this.CancelStdVarEditing.Enabled = false;
            this.CancelStdVarEditing.Location = new System.Drawing.Point(535, 216);
            this.CancelStdVarEditing.Name = "CancelStdVarEditing";
            this.CancelStdVarEditing.Size = new System.Drawing.Size(90, 28);
            this.CancelStdVarEditing.TabIndex = 6;
            this.CancelStdVarEditing.Text = "Cancel";
            this.CancelStdVarEditing.UseVisualStyleBackColor = true;
            this.CancelStdVarEditing.Click += new System.EventHandler(this.CancelStdVarEditing_Click);
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Location = new System.Drawing.Point(635, 6);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(155, 13);
            this.label242.TabIndex = 7;
            this.label242.Text = "Added standard variables:";
            // 
            // AddedStandardVariableGridView
            // 
            this.AddedStandardVariableGridView.AllowUserToAddRows = false;
            this.AddedStandardVariableGridView.AllowUserToDeleteRows = false;
            this.AddedStandardVariableGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddedStandardVariableGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.dataGridViewTextBoxColumn260,
            this.dataGridViewTextBoxColumn261});
            this.AddedStandardVariableGridView.Location = new System.Drawing.Point(635, 24);
            this.AddedStandardVariableGridView.MultiSelect = false;
            this.AddedStandardVariableGridView.Name = "AddedStandardVariableGridView";
            this.AddedStandardVariableGridView.ReadOnly = true;
            this.AddedStandardVariableGridView.RowHeadersVisible = false;
            this.AddedStandardVariableGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddedStandardVariableGridView.Size = new System.Drawing.Size(320, 200);
            this.AddedStandardVariableGridView.TabIndex = 8;
            this.AddedStandardVariableGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AddedStandardVariableGridView_CellMouseClick);
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Index";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 50;
            // 
            // dataGridViewTextBoxColumn260
            // 
            this.dataGridViewTextBoxColumn260.HeaderText = "Id";
            this.dataGridViewTextBoxColumn260.Name = "dataGridViewTextBoxColumn260";
            this.dataGridViewTextBoxColumn260.ReadOnly = true;
            this.dataGridViewTextBoxColumn260.Width = 170;
            // 
            // dataGridViewTextBoxColumn261
            // 
            this.dataGridViewTextBoxColumn261.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn261.HeaderText = "Datatype";
            this.dataGridViewTextBoxColumn261.Name = "dataGridViewTextBoxColumn261";
            this.dataGridViewTextBoxColumn261.ReadOnly = true;
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Location = new System.Drawing.Point(635, 230);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(89, 13);
            this.label234.TabIndex = 9;
            this.label234.Text = "Referenced in:";
            // 
            // ShowStdVariableReferenceTreeView
            // 
            this.ShowStdVariableReferenceTreeView.Location = new System.Drawing.Point(635, 248);
            this.ShowStdVariableReferenceTreeView.Name = "ShowStdVariableReferenceTreeView";
            treeNode260.Name = "Referenced in menus";
            treeNode260.Text = "Referenced in menus";
            this.ShowStdVariableReferenceTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode260});
            this.ShowStdVariableReferenceTreeView.Size = new System.Drawing.Size(320, 66);
            this.ShowStdVariableReferenceTreeView.TabIndex = 10;
            // 
            // tlpStandardReferences
            // 
            this.tlpStandardReferences.ColumnCount = 2;
            this.tlpStandardReferences.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStandardReferences.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpStandardReferences.Controls.Add(this.StdRecordItemRefGroupBox, 0, 0);
            this.tlpStandardReferences.Controls.Add(this.StdVariableSingleValueGroupBox, 0, 1);
            this.tlpStandardReferences.Controls.Add(this.StdValueRangeGroupBox, 1, 1);
            this.tlpStandardReferences.Controls.Add(this.StdSingleValueRefGroupBox, 0, 2);
            this.tlpStandardReferences.Location = new System.Drawing.Point(6, 320);
            this.tlpStandardReferences.Name = "tlpStandardReferences";
            this.tlpStandardReferences.RowCount = 3;
            this.tlpStandardReferences.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpStandardReferences.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpStandardReferences.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpStandardReferences.Size = new System.Drawing.Size(949, 278);
            this.tlpStandardReferences.TabIndex = 11;
            this.tlpStandardReferences.Visible = false;
            // 
            // StdRecordItemRefGroupBox
            // 
            this.StdRecordItemRefGroupBox.Controls.Add(this.label124);
            this.StdRecordItemRefGroupBox.Controls.Add(this.StdRecordItemRefSubindexComboBox);
            this.StdRecordItemRefGroupBox.Controls.Add(this.label102);
            this.StdRecordItemRefGroupBox.Controls.Add(this.StdRecordItemRefDefaultValueBox);
            this.StdRecordItemRefGroupBox.Controls.Add(this.AddStdRecordItemRefButton);
            this.StdRecordItemRefGroupBox.Controls.Add(this.DeletStdREcordItemRef);
            this.StdRecordItemRefGroupBox.Controls.Add(this.AddedStdREcordItemRefsGridView);
            this.tlpStandardReferences.SetColumnSpan(this.StdRecordItemRefGroupBox, 2);
            this.StdRecordItemRefGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StdRecordItemRefGroupBox.Location = new System.Drawing.Point(3, 3);
            this.StdRecordItemRefGroupBox.Name = "StdRecordItemRefGroupBox";
            this.StdRecordItemRefGroupBox.Size = new System.Drawing.Size(943, 86);
            this.StdRecordItemRefGroupBox.TabIndex = 0;
            this.StdRecordItemRefGroupBox.TabStop = false;
            this.StdRecordItemRefGroupBox.Text = "Record item references (StdRecordItemRef)";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(6, 20);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(59, 13);
            this.label124.TabIndex = 0;
            this.label124.Text = "Subindex:";
            // 
            // StdRecordItemRefSubindexComboBox
            // 
            this.StdRecordItemRefSubindexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StdRecordItemRefSubindexComboBox.FormattingEnabled = true;
            this.StdRecordItemRefSubindexComboBox.Location = new System.Drawing.Point(64, 17);
            this.StdRecordItemRefSubindexComboBox.Name = "StdRecordItemRefSubindexComboBox";
            this.StdRecordItemRefSubindexComboBox.Size = new System.Drawing.Size(80, 21);
            this.StdRecordItemRefSubindexComboBox.TabIndex = 1;
            this.StdRecordItemRefSubindexComboBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(156, 20);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(89, 13);
            this.label102.TabIndex = 2;
            this.label102.Text = "Default value:";
            // 
            // StdRecordItemRefDefaultValueBox
            // 
            this.StdRecordItemRefDefaultValueBox.Location = new System.Drawing.Point(236, 17);
            this.StdRecordItemRefDefaultValueBox.Name = "StdRecordItemRefDefaultValueBox";
            this.StdRecordItemRefDefaultValueBox.Size = new System.Drawing.Size(100, 20);
            this.StdRecordItemRefDefaultValueBox.TabIndex = 3;
            this.StdRecordItemRefDefaultValueBox.Enter += new System.EventHandler(this.onFocusInfo);
            this.StdRecordItemRefDefaultValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.StdRecordItemRefDefaultValueBox_KeyPress);
            // 
            // AddStdRecordItemRefButton
            // 
            this.AddStdRecordItemRefButton.Location = new System.Drawing.Point(346, 15);
            this.AddStdRecordItemRefButton.Name = "AddStdRecordItemRefButton";
            this.AddStdRecordItemRefButton.Size = new System.Drawing.Size(75, 23);
            this.AddStdRecordItemRefButton.TabIndex = 4;
            this.AddStdRecordItemRefButton.Text = "Add";
            this.AddStdRecordItemRefButton.UseVisualStyleBackColor = true;
            this.AddStdRecordItemRefButton.Click += new System.EventHandler(this.AddStdRecordItemRefButton_Click);
            // 
            // DeletStdREcordItemRef
            // 
            this.DeletStdREcordItemRef.Enabled = false;
            this.DeletStdREcordItemRef.Location = new System.Drawing.Point(427, 15);
            this.DeletStdREcordItemRef.Name = "DeletStdREcordItemRef";
            this.DeletStdREcordItemRef.Size = new System.Drawing.Size(75, 23);
            this.DeletStdREcordItemRef.TabIndex = 5;
            this.DeletStdREcordItemRef.Text = "Delete";
            this.DeletStdREcordItemRef.UseVisualStyleBackColor = true;
            this.DeletStdREcordItemRef.Click += new System.EventHandler(this.DeletStdREcordItemRef_Click);
            // 
            // AddedStdREcordItemRefsGridView
            // 
            this.AddedStdREcordItemRefsGridView.AllowUserToAddRows = false;
            this.AddedStdREcordItemRefsGridView.AllowUserToDeleteRows = false;
            this.AddedStdREcordItemRefsGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.AddedStdREcordItemRefsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddedStdREcordItemRefsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.AddedStdREcordItemRefsGridView.Location = new System.Drawing.Point(6, 44);
            this.AddedStdREcordItemRefsGridView.MultiSelect = false;
            this.AddedStdREcordItemRefsGridView.Name = "AddedStdREcordItemRefsGridView";
            this.AddedStdREcordItemRefsGridView.ReadOnly = true;
            this.AddedStdREcordItemRefsGridView.RowHeadersVisible = false;
            this.AddedStdREcordItemRefsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddedStdREcordItemRefsGridView.Size = new System.Drawing.Size(496, 36);
            this.AddedStdREcordItemRefsGridView.TabIndex = 6;
            this.AddedStdREcordItemRefsGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AddedStdREcordItemRefsGridView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Subindex";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "Default value";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // StdVariableSingleValueGroupBox
            // 
            this.StdVariableSingleValueGroupBox.Controls.Add(this.label200);
            this.StdVariableSingleValueGroupBox.Controls.Add(this.StdSingleValueValueBox);
            this.StdVariableSingleValueGroupBox.Controls.Add(this.label46);
            this.StdVariableSingleValueGroupBox.Controls.Add(this.StdSingleValueNameBox);
            this.StdVariableSingleValueGroupBox.Controls.Add(this.AddStdSingleValue);
            this.StdVariableSingleValueGroupBox.Controls.Add(this.DeletStdSingleValue);
            this.StdVariableSingleValueGroupBox.Controls.Add(this.StdSingleVAlueView);
            this.StdVariableSingleValueGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StdVariableSingleValueGroupBox.Enabled = false;
            this.StdVariableSingleValueGroupBox.Location = new System.Drawing.Point(3, 95);
            this.StdVariableSingleValueGroupBox.Name = "StdVariableSingleValueGroupBox";
            this.StdVariableSingleValueGroupBox.Size = new System.Drawing.Size(468, 86);
            this.StdVariableSingleValueGroupBox.TabIndex = 1;
            this.StdVariableSingleValueGroupBox.TabStop = false;
            this.StdVariableSingleValueGroupBox.Text = "Single values";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Location = new System.Drawing.Point(6, 20);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(41, 13);
            this.label200.TabIndex = 0;
            this.label200.Text = "Value:";
            // 
            // StdSingleValueValueBox
            // 
            this.StdSingleValueValueBox.Location = new System.Drawing.Point(48, 17);
            this.StdSingleValueValueBox.Name = "StdSingleValueValueBox";
            this.StdSingleValueValueBox.Size = new System.Drawing.Size(60, 20);
            this.StdSingleValueValueBox.TabIndex = 1;
            this.StdSingleValueValueBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(114, 20);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(35, 13);
            this.label46.TabIndex = 2;
            this.label46.Text = "Name:";
            // 
            // StdSingleValueNameBox
            // 
            this.StdSingleValueNameBox.Location = new System.Drawing.Point(155, 17);
            this.StdSingleValueNameBox.Name = "StdSingleValueNameBox";
            this.StdSingleValueNameBox.Size = new System.Drawing.Size(140, 20);
            this.StdSingleValueNameBox.TabIndex = 3;
            this.StdSingleValueNameBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // AddStdSingleValue
            // 
            this.AddStdSingleValue.Location = new System.Drawing.Point(301, 15);
            this.AddStdSingleValue.Name = "AddStdSingleValue";
            this.AddStdSingleValue.Size = new System.Drawing.Size(75, 23);
            this.AddStdSingleValue.TabIndex = 4;
            this.AddStdSingleValue.Text = "Add";
            this.AddStdSingleValue.UseVisualStyleBackColor = true;
            this.AddStdSingleValue.Click += new System.EventHandler(this.AddStdSingleValue_Click);
            // 
            // DeletStdSingleValue
            // 
            this.DeletStdSingleValue.Enabled = false;
            this.DeletStdSingleValue.Location = new System.Drawing.Point(382, 15);
            this.DeletStdSingleValue.Name = "DeletStdSingleValue";
            this.DeletStdSingleValue.Size = new System.Drawing.Size(75, 23);
            this.DeletStdSingleValue.TabIndex = 5;
            this.DeletStdSingleValue.Text = "Delete";
            this.DeletStdSingleValue.UseVisualStyleBackColor = true;
            this.DeletStdSingleValue.Click += new System.EventHandler(this.DeletStdSingleValue_Click);
            // 
            // StdSingleVAlueView
            // 
            this.StdSingleVAlueView.AllowUserToAddRows = false;
            this.StdSingleVAlueView.AllowUserToDeleteRows = false;
            this.StdSingleVAlueView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.StdSingleVAlueView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StdSingleVAlueView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22});
            this.StdSingleVAlueView.Location = new System.Drawing.Point(6, 44);
            this.StdSingleVAlueView.MultiSelect = false;
            this.StdSingleVAlueView.Name = "StdSingleVAlueView";
            this.StdSingleVAlueView.ReadOnly = true;
            this.StdSingleVAlueView.RowHeadersVisible = false;
            this.StdSingleVAlueView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.StdSingleVAlueView.Size = new System.Drawing.Size(456, 36);
            this.StdSingleVAlueView.TabIndex = 6;
            this.StdSingleVAlueView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.StdSingleVAlueView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "Name";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Width = 200;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn22.HeaderText = "Value";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // StdValueRangeGroupBox
            // 
            this.StdValueRangeGroupBox.Controls.Add(this.label80);
            this.StdValueRangeGroupBox.Controls.Add(this.StdValueRangeLowerBox);
            this.StdValueRangeGroupBox.Controls.Add(this.label220);
            this.StdValueRangeGroupBox.Controls.Add(this.StdValueRangeUpperBox);
            this.StdValueRangeGroupBox.Controls.Add(this.label98);
            this.StdValueRangeGroupBox.Controls.Add(this.StdValueRangeNameBox);
            this.StdValueRangeGroupBox.Controls.Add(this.AddStdValueRange);
            this.StdValueRangeGroupBox.Controls.Add(this.DeletStdValueRange);
            this.StdValueRangeGroupBox.Controls.Add(this.StdValueRangeView);
            this.StdValueRangeGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StdValueRangeGroupBox.Enabled = false;
            this.StdValueRangeGroupBox.Location = new System.Drawing.Point(477, 95);
            this.StdValueRangeGroupBox.Name = "StdValueRangeGroupBox";
            this.StdValueRangeGroupBox.Size = new System.Drawing.Size(469, 86);
            this.StdValueRangeGroupBox.TabIndex = 2;
            this.StdValueRangeGroupBox.TabStop = false;
            this.StdValueRangeGroupBox.Text = "Value ranges";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 20);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(41, 13);
            this.label80.TabIndex = 0;
            this.label80.Text = "Lower:";
            // 
            // StdValueRangeLowerBox
            // 
            this.StdValueRangeLowerBox.Location = new System.Drawing.Point(46, 17);
            this.StdValueRangeLowerBox.Name = "StdValueRangeLowerBox";
            this.StdValueRangeLowerBox.Size = new System.Drawing.Size(50, 20);
            this.StdValueRangeLowerBox.TabIndex = 1;
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Location = new System.Drawing.Point(102, 20);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(41, 13);
            this.label220.TabIndex = 2;
            this.label220.Text = "Upper:";
            // 
            // StdValueRangeUpperBox
            // 
            this.StdValueRangeUpperBox.Location = new System.Drawing.Point(142, 17);
            this.StdValueRangeUpperBox.Name = "StdValueRangeUpperBox";
            this.StdValueRangeUpperBox.Size = new System.Drawing.Size(50, 20);
            this.StdValueRangeUpperBox.TabIndex = 3;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(198, 20);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(35, 13);
            this.label98.TabIndex = 4;
            this.label98.Text = "Name:";
            // 
            // StdValueRangeNameBox
            // 
            this.StdValueRangeNameBox.Location = new System.Drawing.Point(238, 17);
            this.StdValueRangeNameBox.Name = "StdValueRangeNameBox";
            this.StdValueRangeNameBox.Size = new System.Drawing.Size(72, 20);
            this.StdValueRangeNameBox.TabIndex = 5;
            // 
            // AddStdValueRange
            // 
            this.AddStdValueRange.Location = new System.Drawing.Point(316, 15);
            this.AddStdValueRange.Name = "AddStdValueRange";
            this.AddStdValueRange.Size = new System.Drawing.Size(70, 23);
            this.AddStdValueRange.TabIndex = 6;
            this.AddStdValueRange.Text = "Add";
            this.AddStdValueRange.UseVisualStyleBackColor = true;
            this.AddStdValueRange.Click += new System.EventHandler(this.AddStdValueRange_Click);
            // 
            // DeletStdValueRange
            // 
            this.DeletStdValueRange.Enabled = false;
            this.DeletStdValueRange.Location = new System.Drawing.Point(392, 15);
            this.DeletStdValueRange.Name = "DeletStdValueRange";
            this.DeletStdValueRange.Size = new System.Drawing.Size(70, 23);
            this.DeletStdValueRange.TabIndex = 7;
            this.DeletStdValueRange.Text = "Delete";
            this.DeletStdValueRange.UseVisualStyleBackColor = true;
            this.DeletStdValueRange.Click += new System.EventHandler(this.DeletStdValueRange_Click);
            // 
            // StdValueRangeView
            // 
            this.StdValueRangeView.AllowUserToAddRows = false;
            this.StdValueRangeView.AllowUserToDeleteRows = false;
            this.StdValueRangeView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.StdValueRangeView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StdValueRangeView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn73,
            this.dataGridViewTextBoxColumn74,
            this.dataGridViewTextBoxColumn75});
            this.StdValueRangeView.Location = new System.Drawing.Point(6, 44);
            this.StdValueRangeView.MultiSelect = false;
            this.StdValueRangeView.Name = "StdValueRangeView";
            this.StdValueRangeView.ReadOnly = true;
            this.StdValueRangeView.RowHeadersVisible = false;
            this.StdValueRangeView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.StdValueRangeView.Size = new System.Drawing.Size(457, 36);
            this.StdValueRangeView.TabIndex = 8;
            this.StdValueRangeView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.StdValueRangeView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn73
            // 
            this.dataGridViewTextBoxColumn73.HeaderText = "Lower value";
            this.dataGridViewTextBoxColumn73.Name = "dataGridViewTextBoxColumn73";
            this.dataGridViewTextBoxColumn73.ReadOnly = true;
            this.dataGridViewTextBoxColumn73.Width = 100;
            // 
            // dataGridViewTextBoxColumn74
            // 
            this.dataGridViewTextBoxColumn74.HeaderText = "Upper value";
            this.dataGridViewTextBoxColumn74.Name = "dataGridViewTextBoxColumn74";
            this.dataGridViewTextBoxColumn74.ReadOnly = true;
            this.dataGridViewTextBoxColumn74.Width = 100;
            // 
            // dataGridViewTextBoxColumn75
            // 
            this.dataGridViewTextBoxColumn75.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn75.HeaderText = "Name";
            this.dataGridViewTextBoxColumn75.Name = "dataGridViewTextBoxColumn75";
            this.dataGridViewTextBoxColumn75.ReadOnly = true;
            // 
            // StdSingleValueRefGroupBox
            // 
            this.StdSingleValueRefGroupBox.Controls.Add(this.StdSingleValueRefsView);
            this.StdSingleValueRefGroupBox.Controls.Add(this.AddStdSingleValueRefButton);
            this.StdSingleValueRefGroupBox.Controls.Add(this.DeletStdSingleValueRefButton);
            this.StdSingleValueRefGroupBox.Controls.Add(this.AddedStdSingleValueRefsView);
            this.tlpStandardReferences.SetColumnSpan(this.StdSingleValueRefGroupBox, 2);
            this.StdSingleValueRefGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StdSingleValueRefGroupBox.Enabled = false;
            this.StdSingleValueRefGroupBox.Location = new System.Drawing.Point(3, 187);
            this.StdSingleValueRefGroupBox.Name = "StdSingleValueRefGroupBox";
            this.StdSingleValueRefGroupBox.Size = new System.Drawing.Size(943, 88);
            this.StdSingleValueRefGroupBox.TabIndex = 3;
            this.StdSingleValueRefGroupBox.TabStop = false;
            this.StdSingleValueRefGroupBox.Text = "Standard single values (StdSingleValueRef)";
            // 
            // StdSingleValueRefsView
            // 
            this.StdSingleValueRefsView.AllowUserToAddRows = false;
            this.StdSingleValueRefsView.AllowUserToDeleteRows = false;
            this.StdSingleValueRefsView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.StdSingleValueRefsView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StdSingleValueRefsView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn18});
            this.StdSingleValueRefsView.Location = new System.Drawing.Point(6, 19);
            this.StdSingleValueRefsView.MultiSelect = false;
            this.StdSingleValueRefsView.Name = "StdSingleValueRefsView";
            this.StdSingleValueRefsView.ReadOnly = true;
            this.StdSingleValueRefsView.RowHeadersVisible = false;
            this.StdSingleValueRefsView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.StdSingleValueRefsView.Size = new System.Drawing.Size(420, 63);
            this.StdSingleValueRefsView.TabIndex = 0;
            this.StdSingleValueRefsView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.StdSingleValueRefsView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Name";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 250;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn18.HeaderText = "Value";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // AddStdSingleValueRefButton
            // 
            this.AddStdSingleValueRefButton.Enabled = false;
            this.AddStdSingleValueRefButton.Location = new System.Drawing.Point(436, 22);
            this.AddStdSingleValueRefButton.Name = "AddStdSingleValueRefButton";
            this.AddStdSingleValueRefButton.Size = new System.Drawing.Size(70, 23);
            this.AddStdSingleValueRefButton.TabIndex = 1;
            this.AddStdSingleValueRefButton.Text = ">>";
            this.AddStdSingleValueRefButton.UseVisualStyleBackColor = true;
            this.AddStdSingleValueRefButton.Click += new System.EventHandler(this.AddStdSingleValueRefButton_Click);
            // 
            // DeletStdSingleValueRefButton
            // 
            this.DeletStdSingleValueRefButton.Enabled = false;
            this.DeletStdSingleValueRefButton.Location = new System.Drawing.Point(436, 51);
            this.DeletStdSingleValueRefButton.Name = "DeletStdSingleValueRefButton";
            this.DeletStdSingleValueRefButton.Size = new System.Drawing.Size(70, 23);
            this.DeletStdSingleValueRefButton.TabIndex = 2;
            this.DeletStdSingleValueRefButton.Text = "<<";
            this.DeletStdSingleValueRefButton.UseVisualStyleBackColor = true;
            this.DeletStdSingleValueRefButton.Click += new System.EventHandler(this.DeletStdSingleValueRefButton_Click);
            // 
            // AddedStdSingleValueRefsView
            // 
            this.AddedStdSingleValueRefsView.AllowUserToAddRows = false;
            this.AddedStdSingleValueRefsView.AllowUserToDeleteRows = false;
            this.AddedStdSingleValueRefsView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.AddedStdSingleValueRefsView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddedStdSingleValueRefsView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20});
            this.AddedStdSingleValueRefsView.Location = new System.Drawing.Point(516, 19);
            this.AddedStdSingleValueRefsView.MultiSelect = false;
            this.AddedStdSingleValueRefsView.Name = "AddedStdSingleValueRefsView";
            this.AddedStdSingleValueRefsView.ReadOnly = true;
            this.AddedStdSingleValueRefsView.RowHeadersVisible = false;
            this.AddedStdSingleValueRefsView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddedStdSingleValueRefsView.Size = new System.Drawing.Size(420, 63);
            this.AddedStdSingleValueRefsView.TabIndex = 3;
            this.AddedStdSingleValueRefsView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AddedStdSingleValueRefsView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "Name";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 250;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn20.HeaderText = "Value";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // Variables
            // 
            this.Variables.Controls.Add(this.label147);
            this.Variables.Controls.Add(this.VariablesTreeView);
            this.Variables.Controls.Add(this.btnNewVariable);
            this.Variables.Controls.Add(this.EditVariable);
            this.Variables.Controls.Add(this.DeletVariable);
            this.Variables.Controls.Add(this.CancelVariableEditingButton);
            this.Variables.Controls.Add(this.label165);
            this.Variables.Controls.Add(this.VariableDepencendyTreeView);
            this.Variables.Controls.Add(this.panel38);
            this.Variables.Location = new System.Drawing.Point(4, 22);
            this.Variables.Name = "Variables";
            this.Variables.Padding = new System.Windows.Forms.Padding(3);
            this.Variables.Size = new System.Drawing.Size(961, 604);
            this.Variables.TabIndex = 1;
            this.Variables.Text = "Variables";
            this.Variables.UseVisualStyleBackColor = true;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(6, 6);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(125, 13);
            this.label147.TabIndex = 0;
            this.label147.Text = "Variable collection:";
            // 
            // VariablesTreeView
            // 
            this.VariablesTreeView.HideSelection = false;
            this.VariablesTreeView.Location = new System.Drawing.Point(6, 24);
            this.VariablesTreeView.Name = "VariablesTreeView";
            treeNode261.Name = "Variables";
            treeNode261.Text = "Variables";
            treeNode262.Name = "Binary Data Channels";
            treeNode262.Text = "Binary Data Channels";
            treeNode263.Name = "Teach-in Channel";
            treeNode263.Text = "Teach-in Channel";
            treeNode264.Name = "Teach-in Status";
            treeNode264.Text = "Teach-in Status";
            treeNode265.Name = "Process Data Descriptors";
            treeNode265.Text = "Process Data Descriptors";
            treeNode266.Name = "Smart Sensor Profile";
            treeNode266.Text = "Smart Sensor Profile";
            treeNode267.Name = "Templates";
            treeNode267.Text = "Templates";
            this.VariablesTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode261,
            treeNode267});
            this.VariablesTreeView.Size = new System.Drawing.Size(250, 414);
            this.VariablesTreeView.TabIndex = 1;
            this.VariablesTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.VariablesTreeView_AfterSelect);
            // 
            // btnNewVariable
            // 
            this.btnNewVariable.Location = new System.Drawing.Point(6, 444);
            this.btnNewVariable.Name = "btnNewVariable";
            this.btnNewVariable.Size = new System.Drawing.Size(250, 28);
            this.btnNewVariable.TabIndex = 2;
            this.btnNewVariable.Text = "New variable";
            this.btnNewVariable.UseVisualStyleBackColor = true;
            this.btnNewVariable.Click += new System.EventHandler(this.btnNewVariable_Click);
            // 
            // EditVariable
            // 
            this.EditVariable.Enabled = false;
            this.EditVariable.Location = new System.Drawing.Point(6, 478);
            this.EditVariable.Name = "EditVariable";
            this.EditVariable.Size = new System.Drawing.Size(80, 28);
            this.EditVariable.TabIndex = 3;
            this.EditVariable.Text = "Edit";
            this.EditVariable.UseVisualStyleBackColor = true;
            this.EditVariable.Click += new System.EventHandler(this.EditVariable_Click);
            // 
            // DeletVariable
            // 
            this.DeletVariable.Enabled = false;
            this.DeletVariable.Location = new System.Drawing.Point(91, 478);
            this.DeletVariable.Name = "DeletVariable";
            this.DeletVariable.Size = new System.Drawing.Size(80, 28);
            this.DeletVariable.TabIndex = 4;
            this.DeletVariable.Text = "Delete";
            this.DeletVariable.UseVisualStyleBackColor = true;
            this.DeletVariable.Click += new System.EventHandler(this.DeletVariable_Click);
            // 
            // CancelVariableEditingButton
            // 
            this.CancelVariableEditingButton.Enabled = false;
            this.CancelVariableEditingButton.Location = new System.Drawing.Point(176, 478);
            this.CancelVariableEditingButton.Name = "CancelVariableEditingButton";
            this.CancelVariableEditingButton.Size = new System.Drawing.Size(80, 28);
            this.CancelVariableEditingButton.TabIndex = 5;
            this.CancelVariableEditingButton.Text = "Cancel";
            this.CancelVariableEditingButton.UseVisualStyleBackColor = true;
            this.CancelVariableEditingButton.Click += new System.EventHandler(this.CancelVariableEditingButton_Click);
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(6, 512);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(89, 13);
            this.label165.TabIndex = 6;
            this.label165.Text = "Referenced in:";
            // 
            // VariableDepencendyTreeView
            // 
            this.VariableDepencendyTreeView.Location = new System.Drawing.Point(6, 530);
            this.VariableDepencendyTreeView.Name = "VariableDepencendyTreeView";
            treeNode268.Name = "Referenced in menus";
            treeNode268.Text = "Referenced in menus";
            treeNode269.Name = "Condition of process data";
            treeNode269.Text = "Condition of process data";
            treeNode270.Name = "Condition of menus";
            treeNode270.Text = "Condition of menus";
            this.VariableDepencendyTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode268,
            treeNode269,
            treeNode270});
            this.VariableDepencendyTreeView.Size = new System.Drawing.Size(250, 68);
            this.VariableDepencendyTreeView.TabIndex = 7;
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.label185);
            this.panel38.Controls.Add(this.varID);
            this.panel38.Controls.Add(this.label210);
            this.panel38.Controls.Add(this.varINDEX);
            this.panel38.Controls.Add(this.label281);
            this.panel38.Controls.Add(this.varNameBox);
            this.panel38.Controls.Add(this.label269);
            this.panel38.Controls.Add(this.varDescriptionBox);
            this.panel38.Controls.Add(this.label305);
            this.panel38.Controls.Add(this.ReadcheckBox);
            this.panel38.Controls.Add(this.WritecheckBox);
            this.panel38.Controls.Add(this.label180);
            this.panel38.Controls.Add(this.DynamiccomboBox);
            this.panel38.Controls.Add(this.label323);
            this.panel38.Controls.Add(this.MOdifiesOtherVarcomboBox);
            this.panel38.Controls.Add(this.label333);
            this.panel38.Controls.Add(this.excludedfromdatastoragecomboBox);
            this.panel38.Controls.Add(this.label176);
            this.panel38.Controls.Add(this.defaultValuevarBox);
            this.panel38.Controls.Add(this.label344);
            this.panel38.Controls.Add(this.VariableCommentTextBox);
            this.panel38.Controls.Add(this.AddVariableToCollection);
            this.panel38.Controls.Add(this.label187);
            this.panel38.Controls.Add(this.button16);
            this.panel38.Controls.Add(this.button15);
            this.panel38.Controls.Add(this.button10);
            this.panel38.Controls.Add(this.VariableDatatypeInfoRTB);
            this.panel38.Location = new System.Drawing.Point(265, 6);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(690, 592);
            this.panel38.TabIndex = 8;
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(6, 10);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(23, 13);
            this.label185.TabIndex = 0;
            this.label185.Text = "Id:";
            // 
            // varID
            // 
            this.varID.Location = new System.Drawing.Point(170, 7);
            this.varID.Name = "varID";
            this.varID.Size = new System.Drawing.Size(160, 20);
            this.varID.TabIndex = 1;
            this.varID.Enter += new System.EventHandler(this.onFocusInfo);
            this.varID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.varID_KeyPress);
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(6, 38);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(41, 13);
            this.label210.TabIndex = 2;
            this.label210.Text = "Index:";
            // 
            // varINDEX
            // 
            this.varINDEX.Location = new System.Drawing.Point(170, 35);
            this.varINDEX.Name = "varINDEX";
            this.varINDEX.Size = new System.Drawing.Size(160, 20);
            this.varINDEX.TabIndex = 3;
            this.varINDEX.Enter += new System.EventHandler(this.onFocusInfo);
            this.varINDEX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.varINDEX_KeyPress);
            // 
            // label281
            // 
            this.label281.AutoSize = true;
            this.label281.Location = new System.Drawing.Point(6, 66);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(35, 13);
            this.label281.TabIndex = 4;
            this.label281.Text = "Name:";
            // 
            // varNameBox
            // 
            this.varNameBox.Location = new System.Drawing.Point(170, 63);
            this.varNameBox.Name = "varNameBox";
            this.varNameBox.Size = new System.Drawing.Size(160, 20);
            this.varNameBox.TabIndex = 5;
            this.varNameBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Location = new System.Drawing.Point(6, 94);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(77, 13);
            this.label269.TabIndex = 6;
            this.label269.Text = "Description:";
            // 
            // varDescriptionBox
            // 
            this.varDescriptionBox.Location = new System.Drawing.Point(170, 91);
            this.varDescriptionBox.Multiline = true;
            this.varDescriptionBox.Name = "varDescriptionBox";
            this.varDescriptionBox.Size = new System.Drawing.Size(160, 48);
            this.varDescriptionBox.TabIndex = 7;
            this.varDescriptionBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label305
            // 
            this.label305.AutoSize = true;
            this.label305.Location = new System.Drawing.Point(6, 150);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(89, 13);
            this.label305.TabIndex = 8;
            this.label305.Text = "Access rights:";
            // 
            // ReadcheckBox
            // 
            this.ReadcheckBox.AutoSize = true;
            this.ReadcheckBox.Location = new System.Drawing.Point(170, 149);
            this.ReadcheckBox.Name = "ReadcheckBox";
            this.ReadcheckBox.Size = new System.Drawing.Size(46, 17);
            this.ReadcheckBox.TabIndex = 9;
            this.ReadcheckBox.Text = "read";
            this.ReadcheckBox.UseVisualStyleBackColor = true;
            this.ReadcheckBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // WritecheckBox
            // 
            this.WritecheckBox.AutoSize = true;
            this.WritecheckBox.Location = new System.Drawing.Point(240, 149);
            this.WritecheckBox.Name = "WritecheckBox";
            this.WritecheckBox.Size = new System.Drawing.Size(48, 17);
            this.WritecheckBox.TabIndex = 10;
            this.WritecheckBox.Text = "write";
            this.WritecheckBox.UseVisualStyleBackColor = true;
            this.WritecheckBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(6, 178);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(53, 13);
            this.label180.TabIndex = 11;
            this.label180.Text = "Dynamic:";
            // 
            // DynamiccomboBox
            // 
            this.DynamiccomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DynamiccomboBox.FormattingEnabled = true;
            this.DynamiccomboBox.Items.AddRange(new object[] {
            "default",
            "true",
            "false"});
            this.DynamiccomboBox.Location = new System.Drawing.Point(170, 175);
            this.DynamiccomboBox.Name = "DynamiccomboBox";
            this.DynamiccomboBox.Size = new System.Drawing.Size(160, 21);
            this.DynamiccomboBox.TabIndex = 12;
            this.DynamiccomboBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label323
            // 
            this.label323.AutoSize = true;
            this.label323.Location = new System.Drawing.Point(6, 206);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(155, 13);
            this.label323.TabIndex = 13;
            this.label323.Text = "Modifies other variables:";
            // 
            // MOdifiesOtherVarcomboBox
            // 
            this.MOdifiesOtherVarcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MOdifiesOtherVarcomboBox.FormattingEnabled = true;
            this.MOdifiesOtherVarcomboBox.Items.AddRange(new object[] {
            "default",
            "true",
            "false"});
            this.MOdifiesOtherVarcomboBox.Location = new System.Drawing.Point(170, 203);
            this.MOdifiesOtherVarcomboBox.Name = "MOdifiesOtherVarcomboBox";
            this.MOdifiesOtherVarcomboBox.Size = new System.Drawing.Size(160, 21);
            this.MOdifiesOtherVarcomboBox.TabIndex = 14;
            this.MOdifiesOtherVarcomboBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label333
            // 
            this.label333.AutoSize = true;
            this.label333.Location = new System.Drawing.Point(6, 234);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(167, 13);
            this.label333.TabIndex = 15;
            this.label333.Text = "Excluded from data storage:";
            // 
            // excludedfromdatastoragecomboBox
            // 
            this.excludedfromdatastoragecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.excludedfromdatastoragecomboBox.FormattingEnabled = true;
            this.excludedfromdatastoragecomboBox.Items.AddRange(new object[] {
            "default",
            "true",
            "false"});
            this.excludedfromdatastoragecomboBox.Location = new System.Drawing.Point(170, 231);
            this.excludedfromdatastoragecomboBox.Name = "excludedfromdatastoragecomboBox";
            this.excludedfromdatastoragecomboBox.Size = new System.Drawing.Size(160, 21);
            this.excludedfromdatastoragecomboBox.TabIndex = 16;
            this.excludedfromdatastoragecomboBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(6, 262);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(89, 13);
            this.label176.TabIndex = 17;
            this.label176.Text = "Default value:";
            // 
            // defaultValuevarBox
            // 
            this.defaultValuevarBox.Location = new System.Drawing.Point(170, 259);
            this.defaultValuevarBox.Name = "defaultValuevarBox";
            this.defaultValuevarBox.Size = new System.Drawing.Size(160, 20);
            this.defaultValuevarBox.TabIndex = 18;
            this.defaultValuevarBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label344
            // 
            this.label344.AutoSize = true;
            this.label344.Location = new System.Drawing.Point(6, 290);
            this.label344.Name = "label344";
            this.label344.Size = new System.Drawing.Size(53, 13);
            this.label344.TabIndex = 19;
            this.label344.Text = "Comment:";
            // 
            // VariableCommentTextBox
            // 
            this.VariableCommentTextBox.Location = new System.Drawing.Point(170, 287);
            this.VariableCommentTextBox.Multiline = true;
            this.VariableCommentTextBox.Name = "VariableCommentTextBox";
            this.VariableCommentTextBox.Size = new System.Drawing.Size(160, 80);
            this.VariableCommentTextBox.TabIndex = 20;
            this.VariableCommentTextBox.Text = "Leave a comment:";
            this.VariableCommentTextBox.Click += new System.EventHandler(this.VariableCommentTextBox_Click);
            // 
            // AddVariableToCollection
            // 
            this.AddVariableToCollection.Location = new System.Drawing.Point(6, 380);
            this.AddVariableToCollection.Name = "AddVariableToCollection";
            this.AddVariableToCollection.Size = new System.Drawing.Size(324, 32);
            this.AddVariableToCollection.TabIndex = 21;
            this.AddVariableToCollection.Text = "<< Add to collection";
            this.AddVariableToCollection.UseVisualStyleBackColor = true;
            this.AddVariableToCollection.Click += new System.EventHandler(this.AddVariableToCollection_Click);
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(345, 10);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(59, 13);
            this.label187.TabIndex = 22;
            this.label187.Text = "Datatype:";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(345, 28);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(110, 28);
            this.button16.TabIndex = 23;
            this.button16.Text = "Create datatype";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(460, 28);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(110, 28);
            this.button15.TabIndex = 24;
            this.button15.Text = "Edit datatype";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(575, 28);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(110, 28);
            this.button10.TabIndex = 25;
            this.button10.Text = "Clear datatype";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // VariableDatatypeInfoRTB
            // 
            this.VariableDatatypeInfoRTB.Location = new System.Drawing.Point(345, 62);
            this.VariableDatatypeInfoRTB.Name = "VariableDatatypeInfoRTB";
            this.VariableDatatypeInfoRTB.ReadOnly = true;
            this.VariableDatatypeInfoRTB.Size = new System.Drawing.Size(340, 524);
            this.VariableDatatypeInfoRTB.TabIndex = 26;
            this.VariableDatatypeInfoRTB.Text = "";
            // 
            // DeviceFunctionPrevious
            // 
            this.DeviceFunctionPrevious.Location = new System.Drawing.Point(6, 642);
            this.DeviceFunctionPrevious.Name = "DeviceFunctionPrevious";
            this.DeviceFunctionPrevious.Size = new System.Drawing.Size(150, 32);
            this.DeviceFunctionPrevious.TabIndex = 1;
            this.DeviceFunctionPrevious.Text = "<< Previous";
            this.DeviceFunctionPrevious.UseVisualStyleBackColor = true;
            this.DeviceFunctionPrevious.Click += new System.EventHandler(this.DeviceFunctionPrevious_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(825, 642);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(150, 32);
            this.button7.TabIndex = 2;
            this.button7.Text = "Next >>";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // DatatypeCollection
            // 
            this.DatatypeCollection.Controls.Add(this.label10);
            this.DatatypeCollection.Controls.Add(this.DatatypeTreeView);
            this.DatatypeCollection.Controls.Add(this.btnNewDatatype);
            this.DatatypeCollection.Controls.Add(this.DatatypeEdit);
            this.DatatypeCollection.Controls.Add(this.DatatypeDelet);
            this.DatatypeCollection.Controls.Add(this.CancelEditDatatypeButton);
            this.DatatypeCollection.Controls.Add(this.pnlDatatypeDependencyTree);
            this.DatatypeCollection.Controls.Add(this.DatatypeBasicStep);
            this.DatatypeCollection.Location = new System.Drawing.Point(4, 22);
            this.DatatypeCollection.Name = "DatatypeCollection";
            this.DatatypeCollection.Padding = new System.Windows.Forms.Padding(3);
            this.DatatypeCollection.Size = new System.Drawing.Size(961, 604);
            this.DatatypeCollection.TabIndex = 2;
            this.DatatypeCollection.Text = "Datatype Collection";
            this.DatatypeCollection.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Datatype collection:";
            // 
            // DatatypeTreeView
            // 
            this.DatatypeTreeView.Location = new System.Drawing.Point(6, 25);
            this.DatatypeTreeView.Name = "DatatypeTreeView";
            this.DatatypeTreeView.Size = new System.Drawing.Size(240, 330);
            this.DatatypeTreeView.TabIndex = 1;
            this.DatatypeTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.DatatypeTreeView_AfterSelect);
            // 
            // btnNewDatatype
            // 
            this.btnNewDatatype.Location = new System.Drawing.Point(6, 361);
            this.btnNewDatatype.Name = "btnNewDatatype";
            this.btnNewDatatype.Size = new System.Drawing.Size(117, 23);
            this.btnNewDatatype.TabIndex = 2;
            this.btnNewDatatype.Text = "New";
            this.btnNewDatatype.UseVisualStyleBackColor = true;
            this.btnNewDatatype.Click += new System.EventHandler(this.btnNewDatatype_Click);
            // 
            // DatatypeEdit
            // 
            this.DatatypeEdit.Enabled = false;
            this.DatatypeEdit.Location = new System.Drawing.Point(129, 361);
            this.DatatypeEdit.Name = "DatatypeEdit";
            this.DatatypeEdit.Size = new System.Drawing.Size(117, 23);
            this.DatatypeEdit.TabIndex = 3;
            this.DatatypeEdit.Text = "Edit";
            this.DatatypeEdit.UseVisualStyleBackColor = true;
            this.DatatypeEdit.Click += new System.EventHandler(this.DatatypeEdit_Click);
            // 
            // DatatypeDelet
            // 
            this.DatatypeDelet.Enabled = false;
            this.DatatypeDelet.Location = new System.Drawing.Point(6, 390);
            this.DatatypeDelet.Name = "DatatypeDelet";
            this.DatatypeDelet.Size = new System.Drawing.Size(117, 23);
            this.DatatypeDelet.TabIndex = 4;
            this.DatatypeDelet.Text = "Delete";
            this.DatatypeDelet.UseVisualStyleBackColor = true;
            this.DatatypeDelet.Click += new System.EventHandler(this.DatatypeDelet_Click);
            // 
            // CancelEditDatatypeButton
            // 
            this.CancelEditDatatypeButton.Enabled = false;
            this.CancelEditDatatypeButton.Location = new System.Drawing.Point(129, 390);
            this.CancelEditDatatypeButton.Name = "CancelEditDatatypeButton";
            this.CancelEditDatatypeButton.Size = new System.Drawing.Size(117, 23);
            this.CancelEditDatatypeButton.TabIndex = 5;
            this.CancelEditDatatypeButton.Text = "Cancel";
            this.CancelEditDatatypeButton.UseVisualStyleBackColor = true;
            this.CancelEditDatatypeButton.Click += new System.EventHandler(this.CancelEditDatatypeButton_Click);
            // 
            // pnlDatatypeDependencyTree
            // 
            this.pnlDatatypeDependencyTree.Controls.Add(this.label33);
            this.pnlDatatypeDependencyTree.Controls.Add(this.DatatypeDepencendyTreeView);
            this.pnlDatatypeDependencyTree.Location = new System.Drawing.Point(6, 419);
            this.pnlDatatypeDependencyTree.Name = "pnlDatatypeDependencyTree";
            this.pnlDatatypeDependencyTree.Size = new System.Drawing.Size(240, 179);
            this.pnlDatatypeDependencyTree.TabIndex = 6;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(3, 3);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(74, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "Referenced in:";
            // 
            // DatatypeDepencendyTreeView
            // 
            this.DatatypeDepencendyTreeView.Location = new System.Drawing.Point(3, 19);
            this.DatatypeDepencendyTreeView.Name = "DatatypeDepencendyTreeView";
            treeNode280.Name = "Variables";
            treeNode280.Text = "Variables";
            treeNode281.Name = "Process Data";
            treeNode281.Text = "Process Data";
            treeNode282.Name = "Direct Parameter Overlay";
            treeNode282.Text = "Direct Parameter Overlay";
            this.DatatypeDepencendyTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode280,
            treeNode281,
            treeNode282});
            this.DatatypeDepencendyTreeView.Size = new System.Drawing.Size(234, 157);
            this.DatatypeDepencendyTreeView.TabIndex = 1;
            // 
            // DatatypeBasicStep
            // 
            this.DatatypeBasicStep.Controls.Add(this.panel29);
            this.DatatypeBasicStep.Controls.Add(this.label251);
            this.DatatypeBasicStep.Controls.Add(this.DatatypeInfoRTB);
            this.DatatypeBasicStep.Location = new System.Drawing.Point(252, 6);
            this.DatatypeBasicStep.Name = "DatatypeBasicStep";
            this.DatatypeBasicStep.Size = new System.Drawing.Size(703, 592);
            this.DatatypeBasicStep.TabIndex = 7;
            this.DatatypeBasicStep.TabStop = false;
            this.DatatypeBasicStep.Text = "Datatype";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label26);
            this.panel29.Controls.Add(this.DatatypeIdBox);
            this.panel29.Controls.Add(this.label114);
            this.panel29.Controls.Add(this.DatatypeCommentTextBox);
            this.panel29.Controls.Add(this.label117);
            this.panel29.Controls.Add(this.btnCreateDatatype);
            this.panel29.Controls.Add(this.btnEditDatatype);
            this.panel29.Controls.Add(this.btnClearDatatype);
            this.panel29.Controls.Add(this.linkLabel1);
            this.panel29.Controls.Add(this.EditDatatypeD);
            this.panel29.Controls.Add(this.ClearDatatype);
            this.panel29.Controls.Add(this.SaveToCollection);
            this.panel29.Location = new System.Drawing.Point(6, 19);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(691, 220);
            this.panel29.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 9);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Datatype id:";
            // 
            // DatatypeIdBox
            // 
            this.DatatypeIdBox.Location = new System.Drawing.Point(100, 6);
            this.DatatypeIdBox.Name = "DatatypeIdBox";
            this.DatatypeIdBox.Size = new System.Drawing.Size(250, 20);
            this.DatatypeIdBox.TabIndex = 1;
            this.DatatypeIdBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DatatypeIdBox_KeyPress);
            this.DatatypeIdBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(3, 35);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(49, 13);
            this.label114.TabIndex = 2;
            this.label114.Text = "Comment:";
            // 
            // DatatypeCommentTextBox
            // 
            this.DatatypeCommentTextBox.Location = new System.Drawing.Point(100, 32);
            this.DatatypeCommentTextBox.Multiline = true;
            this.DatatypeCommentTextBox.Name = "DatatypeCommentTextBox";
            this.DatatypeCommentTextBox.Size = new System.Drawing.Size(588, 60);
            this.DatatypeCommentTextBox.TabIndex = 3;
            this.DatatypeCommentTextBox.Text = "Leave a comment:";
            this.DatatypeCommentTextBox.Click += new System.EventHandler(this.CommentTextBox_Click);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(3, 106);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(49, 13);
            this.label117.TabIndex = 4;
            this.label117.Text = "Datatype:";
            // 
            // btnCreateDatatype
            // 
            this.btnCreateDatatype.Location = new System.Drawing.Point(100, 101);
            this.btnCreateDatatype.Name = "btnCreateDatatype";
            this.btnCreateDatatype.Size = new System.Drawing.Size(130, 23);
            this.btnCreateDatatype.TabIndex = 5;
            this.btnCreateDatatype.Text = "Make datatype";
            this.btnCreateDatatype.UseVisualStyleBackColor = true;
            this.btnCreateDatatype.Click += new System.EventHandler(this.btnCreateDatatype_Click);
            // 
            // btnEditDatatype
            // 
            this.btnEditDatatype.Location = new System.Drawing.Point(236, 101);
            this.btnEditDatatype.Name = "btnEditDatatype";
            this.btnEditDatatype.Size = new System.Drawing.Size(130, 23);
            this.btnEditDatatype.TabIndex = 6;
            this.btnEditDatatype.Text = "Edit datatype";
            this.btnEditDatatype.UseVisualStyleBackColor = true;
            this.btnEditDatatype.Click += new System.EventHandler(this.btnEditDatatype_Click);
            // 
            // btnClearDatatype
            // 
            this.btnClearDatatype.Location = new System.Drawing.Point(372, 101);
            this.btnClearDatatype.Name = "btnClearDatatype";
            this.btnClearDatatype.Size = new System.Drawing.Size(130, 23);
            this.btnClearDatatype.TabIndex = 7;
            this.btnClearDatatype.Text = "Clear datatype";
            this.btnClearDatatype.UseVisualStyleBackColor = true;
            this.btnClearDatatype.Click += new System.EventHandler(this.btnClearDatatype_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(100, 133);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(75, 13);
            this.linkLabel1.TabIndex = 8;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Make datatype";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // EditDatatypeD
            // 
            this.EditDatatypeD.AutoSize = true;
            this.EditDatatypeD.Location = new System.Drawing.Point(236, 133);
            this.EditDatatypeD.Name = "EditDatatypeD";
            this.EditDatatypeD.Size = new System.Drawing.Size(69, 13);
            this.EditDatatypeD.TabIndex = 9;
            this.EditDatatypeD.TabStop = true;
            this.EditDatatypeD.Text = "Edit datatype";
            this.EditDatatypeD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EditDatatypeD_LinkClicked);
            // 
            // ClearDatatype
            // 
            this.ClearDatatype.AutoSize = true;
            this.ClearDatatype.Location = new System.Drawing.Point(372, 133);
            this.ClearDatatype.Name = "ClearDatatype";
            this.ClearDatatype.Size = new System.Drawing.Size(75, 13);
            this.ClearDatatype.TabIndex = 10;
            this.ClearDatatype.TabStop = true;
            this.ClearDatatype.Text = "Clear datatype";
            this.ClearDatatype.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ClearDatatype_LinkClicked);
            // 
            // SaveToCollection
            // 
            this.SaveToCollection.Location = new System.Drawing.Point(3, 180);
            this.SaveToCollection.Name = "SaveToCollection";
            this.SaveToCollection.Size = new System.Drawing.Size(200, 30);
            this.SaveToCollection.TabIndex = 11;
            this.SaveToCollection.Text = "<< Add to collection";
            this.SaveToCollection.UseVisualStyleBackColor = true;
            this.SaveToCollection.Click += new System.EventHandler(this.SaveToCollection_Click);
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Location = new System.Drawing.Point(6, 245);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(109, 13);
            this.label251.TabIndex = 1;
            this.label251.Text = "Datatype information:";
            // 
            // DatatypeInfoRTB
            // 
            this.DatatypeInfoRTB.Location = new System.Drawing.Point(6, 261);
            this.DatatypeInfoRTB.Name = "DatatypeInfoRTB";
            this.DatatypeInfoRTB.ReadOnly = true;
            this.DatatypeInfoRTB.Size = new System.Drawing.Size(691, 325);
            this.DatatypeInfoRTB.TabIndex = 2;
            // 
            // DirectParameterOverlay
            // 
            this.DirectParameterOverlay.Controls.Add(this.DPOBasicStep);
            this.DirectParameterOverlay.Location = new System.Drawing.Point(4, 22);
            this.DirectParameterOverlay.Name = "DirectParameterOverlay";
            this.DirectParameterOverlay.Padding = new System.Windows.Forms.Padding(3);
            this.DirectParameterOverlay.Size = new System.Drawing.Size(961, 604);
            this.DirectParameterOverlay.TabIndex = 3;
            this.DirectParameterOverlay.Text = "Direct Parameter Overlay";
            this.DirectParameterOverlay.UseVisualStyleBackColor = true;
            // 
            // DPOBasicStep
            // 
            this.DPOBasicStep.Controls.Add(this.panel43);
            this.DPOBasicStep.Controls.Add(this.DPOApply);
            this.DPOBasicStep.Controls.Add(this.panel44);
            this.DPOBasicStep.Controls.Add(this.label218);
            this.DPOBasicStep.Controls.Add(this.DPOInformationsRTB);
            this.DPOBasicStep.Enabled = false;
            this.DPOBasicStep.Location = new System.Drawing.Point(6, 6);
            this.DPOBasicStep.Name = "DPOBasicStep";
            this.DPOBasicStep.Size = new System.Drawing.Size(949, 592);
            this.DPOBasicStep.TabIndex = 0;
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.dpotable1);
            this.panel43.Location = new System.Drawing.Point(3, 3);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(460, 225);
            this.panel43.TabIndex = 0;
            // 
            // dpotable1
            // 
            this.dpotable1.ColumnCount = 2;
            this.dpotable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.dpotable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.dpotable1.Controls.Add(this.label243, 0, 0);
            this.dpotable1.Controls.Add(this.DPOid, 1, 0);
            this.dpotable1.Controls.Add(this.label235, 0, 1);
            this.dpotable1.Controls.Add(this.DPOname, 1, 1);
            this.dpotable1.Controls.Add(this.label123, 0, 2);
            this.dpotable1.Controls.Add(this.DPOdescription, 1, 2);
            this.dpotable1.Controls.Add(this.label24, 0, 3);
            this.dpotable1.Controls.Add(this.panel14, 1, 3);
            this.dpotable1.Controls.Add(this.label16, 0, 4);
            this.dpotable1.Controls.Add(this.DPOdynamic, 1, 4);
            this.dpotable1.Controls.Add(this.label196, 0, 5);
            this.dpotable1.Controls.Add(this.DPOmov, 1, 5);
            this.dpotable1.Controls.Add(this.label50, 0, 6);
            this.dpotable1.Controls.Add(this.DPOeds, 1, 6);
            this.dpotable1.Location = new System.Drawing.Point(3, 3);
            this.dpotable1.Name = "dpotable1";
            this.dpotable1.RowCount = 7;
            this.dpotable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.dpotable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.dpotable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.dpotable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.dpotable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.dpotable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.dpotable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.dpotable1.Size = new System.Drawing.Size(454, 216);
            this.dpotable1.TabIndex = 0;
            // 
            // label243
            // 
            this.label243.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label243.AutoSize = true;
            this.label243.Location = new System.Drawing.Point(3, 7);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(14, 13);
            this.label243.TabIndex = 0;
            this.label243.Text = "Id:";
            // 
            // DPOid
            // 
            this.DPOid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DPOid.Location = new System.Drawing.Point(184, 3);
            this.DPOid.Name = "DPOid";
            this.DPOid.Size = new System.Drawing.Size(267, 20);
            this.DPOid.TabIndex = 1;
            this.DPOid.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label235
            // 
            this.label235.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label235.AutoSize = true;
            this.label235.Location = new System.Drawing.Point(3, 34);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(31, 13);
            this.label235.TabIndex = 2;
            this.label235.Text = "Name:";
            // 
            // DPOname
            // 
            this.DPOname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DPOname.Location = new System.Drawing.Point(184, 30);
            this.DPOname.Name = "DPOname";
            this.DPOname.Size = new System.Drawing.Size(267, 20);
            this.DPOname.TabIndex = 3;
            this.DPOname.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label123
            // 
            this.label123.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(3, 74);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(61, 13);
            this.label123.TabIndex = 4;
            this.label123.Text = "Description:";
            // 
            // DPOdescription
            // 
            this.DPOdescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DPOdescription.Location = new System.Drawing.Point(184, 57);
            this.DPOdescription.Multiline = true;
            this.DPOdescription.Name = "DPOdescription";
            this.DPOdescription.Size = new System.Drawing.Size(267, 48);
            this.DPOdescription.TabIndex = 5;
            this.DPOdescription.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 115);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "Access rights:";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.DPOread);
            this.panel14.Controls.Add(this.DPOwrite);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(184, 111);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(267, 21);
            this.panel14.TabIndex = 7;
            // 
            // DPOread
            // 
            this.DPOread.AutoSize = true;
            this.DPOread.Location = new System.Drawing.Point(3, 5);
            this.DPOread.Name = "DPOread";
            this.DPOread.Size = new System.Drawing.Size(52, 17);
            this.DPOread.TabIndex = 0;
            this.DPOread.Text = "Read";
            this.DPOread.UseVisualStyleBackColor = true;
            this.DPOread.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // DPOwrite
            // 
            this.DPOwrite.AutoSize = true;
            this.DPOwrite.Location = new System.Drawing.Point(70, 5);
            this.DPOwrite.Name = "DPOwrite";
            this.DPOwrite.Size = new System.Drawing.Size(51, 17);
            this.DPOwrite.TabIndex = 1;
            this.DPOwrite.Text = "Write";
            this.DPOwrite.UseVisualStyleBackColor = true;
            this.DPOwrite.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 142);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Dynamic:";
            // 
            // DPOdynamic
            // 
            this.DPOdynamic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DPOdynamic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DPOdynamic.FormattingEnabled = true;
            this.DPOdynamic.Items.AddRange(new object[] {
            "default",
            "true",
            "false"});
            this.DPOdynamic.Location = new System.Drawing.Point(184, 138);
            this.DPOdynamic.Name = "DPOdynamic";
            this.DPOdynamic.Size = new System.Drawing.Size(267, 21);
            this.DPOdynamic.TabIndex = 9;
            this.DPOdynamic.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label196
            // 
            this.label196.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(3, 169);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(126, 13);
            this.label196.TabIndex = 10;
            this.label196.Text = "Modifies other variables:";
            // 
            // DPOmov
            // 
            this.DPOmov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DPOmov.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DPOmov.FormattingEnabled = true;
            this.DPOmov.Items.AddRange(new object[] {
            "default",
            "true",
            "false"});
            this.DPOmov.Location = new System.Drawing.Point(184, 165);
            this.DPOmov.Name = "DPOmov";
            this.DPOmov.Size = new System.Drawing.Size(267, 21);
            this.DPOmov.TabIndex = 11;
            this.DPOmov.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label50
            // 
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(3, 196);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(144, 13);
            this.label50.TabIndex = 12;
            this.label50.Text = "Excluded from data storage:";
            // 
            // DPOeds
            // 
            this.DPOeds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DPOeds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DPOeds.FormattingEnabled = true;
            this.DPOeds.Items.AddRange(new object[] {
            "default",
            "true",
            "false"});
            this.DPOeds.Location = new System.Drawing.Point(184, 192);
            this.DPOeds.Name = "DPOeds";
            this.DPOeds.Size = new System.Drawing.Size(267, 21);
            this.DPOeds.TabIndex = 13;
            this.DPOeds.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // DPOApply
            // 
            this.DPOApply.Location = new System.Drawing.Point(6, 234);
            this.DPOApply.Name = "DPOApply";
            this.DPOApply.Size = new System.Drawing.Size(250, 30);
            this.DPOApply.TabIndex = 1;
            this.DPOApply.Text = "Apply Direct Parameter Overlay";
            this.DPOApply.UseVisualStyleBackColor = true;
            this.DPOApply.Click += new System.EventHandler(this.DPOApply_Click);
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.label87);
            this.panel44.Controls.Add(this.btnCreateDatatypeDirectPO);
            this.panel44.Controls.Add(this.btnEditDatatypeDirectPO);
            this.panel44.Controls.Add(this.btnClearDatatypeDirectPO);
            this.panel44.Controls.Add(this.DPOMakeDatatype);
            this.panel44.Controls.Add(this.EditDPOdatatype);
            this.panel44.Controls.Add(this.ClearDPOdatatype);
            this.panel44.Location = new System.Drawing.Point(469, 3);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(477, 55);
            this.panel44.TabIndex = 2;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(3, 8);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(49, 13);
            this.label87.TabIndex = 0;
            this.label87.Text = "Datatype:";
            // 
            // btnCreateDatatypeDirectPO
            // 
            this.btnCreateDatatypeDirectPO.Location = new System.Drawing.Point(70, 3);
            this.btnCreateDatatypeDirectPO.Name = "btnCreateDatatypeDirectPO";
            this.btnCreateDatatypeDirectPO.Size = new System.Drawing.Size(130, 23);
            this.btnCreateDatatypeDirectPO.TabIndex = 1;
            this.btnCreateDatatypeDirectPO.Text = "Make datatype";
            this.btnCreateDatatypeDirectPO.UseVisualStyleBackColor = true;
            this.btnCreateDatatypeDirectPO.Click += new System.EventHandler(this.btnCreateDatatypeDirectPO_Click);
            // 
            // btnEditDatatypeDirectPO
            // 
            this.btnEditDatatypeDirectPO.Location = new System.Drawing.Point(206, 3);
            this.btnEditDatatypeDirectPO.Name = "btnEditDatatypeDirectPO";
            this.btnEditDatatypeDirectPO.Size = new System.Drawing.Size(130, 23);
            this.btnEditDatatypeDirectPO.TabIndex = 2;
            this.btnEditDatatypeDirectPO.Text = "Edit datatype";
            this.btnEditDatatypeDirectPO.UseVisualStyleBackColor = true;
            this.btnEditDatatypeDirectPO.Click += new System.EventHandler(this.btnEditDatatypeDirectPO_Click);
            // 
            // btnClearDatatypeDirectPO
            // 
            this.btnClearDatatypeDirectPO.Location = new System.Drawing.Point(342, 3);
            this.btnClearDatatypeDirectPO.Name = "btnClearDatatypeDirectPO";
            this.btnClearDatatypeDirectPO.Size = new System.Drawing.Size(130, 23);
            this.btnClearDatatypeDirectPO.TabIndex = 3;
            this.btnClearDatatypeDirectPO.Text = "Clear datatype";
            this.btnClearDatatypeDirectPO.UseVisualStyleBackColor = true;
            this.btnClearDatatypeDirectPO.Click += new System.EventHandler(this.btnClearDatatypeDirectPO_Click);
            // 
            // DPOMakeDatatype
            // 
            this.DPOMakeDatatype.AutoSize = true;
            this.DPOMakeDatatype.Location = new System.Drawing.Point(70, 35);
            this.DPOMakeDatatype.Name = "DPOMakeDatatype";
            this.DPOMakeDatatype.Size = new System.Drawing.Size(75, 13);
            this.DPOMakeDatatype.TabIndex = 4;
            this.DPOMakeDatatype.TabStop = true;
            this.DPOMakeDatatype.Text = "Make datatype";
            this.DPOMakeDatatype.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // EditDPOdatatype
            // 
            this.EditDPOdatatype.AutoSize = true;
            this.EditDPOdatatype.Location = new System.Drawing.Point(206, 35);
            this.EditDPOdatatype.Name = "EditDPOdatatype";
            this.EditDPOdatatype.Size = new System.Drawing.Size(69, 13);
            this.EditDPOdatatype.TabIndex = 5;
            this.EditDPOdatatype.TabStop = true;
            this.EditDPOdatatype.Text = "Edit datatype";
            this.EditDPOdatatype.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EditDPOdatatype_LinkClicked);
            // 
            // ClearDPOdatatype
            // 
            this.ClearDPOdatatype.AutoSize = true;
            this.ClearDPOdatatype.Location = new System.Drawing.Point(342, 35);
            this.ClearDPOdatatype.Name = "ClearDPOdatatype";
            this.ClearDPOdatatype.Size = new System.Drawing.Size(75, 13);
            this.ClearDPOdatatype.TabIndex = 6;
            this.ClearDPOdatatype.TabStop = true;
            this.ClearDPOdatatype.Text = "Clear datatype";
            this.ClearDPOdatatype.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ClearDPOdatatype_LinkClicked);
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(469, 64);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(109, 13);
            this.label218.TabIndex = 3;
            this.label218.Text = "Datatype information:";
            // 
            // DPOInformationsRTB
            // 
            this.DPOInformationsRTB.Location = new System.Drawing.Point(469, 80);
            this.DPOInformationsRTB.Name = "DPOInformationsRTB";
            this.DPOInformationsRTB.ReadOnly = true;
            this.DPOInformationsRTB.Size = new System.Drawing.Size(477, 509);
            this.DPOInformationsRTB.TabIndex = 4;
            // 
            // ProcessDataCollection
            // 
            this.ProcessDataCollection.Controls.Add(this.label9);
            this.ProcessDataCollection.Controls.Add(this.ProcessDataCollectionTreeView);
            this.ProcessDataCollection.Controls.Add(this.btnNewProcessData);
            this.ProcessDataCollection.Controls.Add(this.EditProcessData);
            this.ProcessDataCollection.Controls.Add(this.DeletProcessData);
            this.ProcessDataCollection.Controls.Add(this.CancelEditingProcessDataButton);
            this.ProcessDataCollection.Controls.Add(this.panel22);
            this.ProcessDataCollection.Location = new System.Drawing.Point(4, 22);
            this.ProcessDataCollection.Name = "ProcessDataCollection";
            this.ProcessDataCollection.Padding = new System.Windows.Forms.Padding(3);
            this.ProcessDataCollection.Size = new System.Drawing.Size(961, 604);
            this.ProcessDataCollection.TabIndex = 4;
            this.ProcessDataCollection.Text = "Process Data";
            this.ProcessDataCollection.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(152, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Process data collection:";
            // 
            // ProcessDataCollectionTreeView
            // 
            this.ProcessDataCollectionTreeView.HideSelection = false;
            this.ProcessDataCollectionTreeView.Location = new System.Drawing.Point(6, 26);
            this.ProcessDataCollectionTreeView.Name = "ProcessDataCollectionTreeView";
            this.ProcessDataCollectionTreeView.Size = new System.Drawing.Size(230, 420);
            this.ProcessDataCollectionTreeView.TabIndex = 1;
            this.ProcessDataCollectionTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ProcessDataCollectionTreeView_AfterSelect);
            // 
            // btnNewProcessData
            // 
            this.btnNewProcessData.Location = new System.Drawing.Point(6, 452);
            this.btnNewProcessData.Name = "btnNewProcessData";
            this.btnNewProcessData.Size = new System.Drawing.Size(112, 27);
            this.btnNewProcessData.TabIndex = 2;
            this.btnNewProcessData.Text = "New process data";
            this.btnNewProcessData.UseVisualStyleBackColor = true;
            this.btnNewProcessData.Click += new System.EventHandler(this.btnNewProcessData_Click);
            // 
            // EditProcessData
            // 
            this.EditProcessData.Enabled = false;
            this.EditProcessData.Location = new System.Drawing.Point(124, 452);
            this.EditProcessData.Name = "EditProcessData";
            this.EditProcessData.Size = new System.Drawing.Size(112, 27);
            this.EditProcessData.TabIndex = 3;
            this.EditProcessData.Text = "Edit";
            this.EditProcessData.UseVisualStyleBackColor = true;
            this.EditProcessData.Click += new System.EventHandler(this.EditProcessData_Click);
            // 
            // DeletProcessData
            // 
            this.DeletProcessData.Enabled = false;
            this.DeletProcessData.Location = new System.Drawing.Point(6, 485);
            this.DeletProcessData.Name = "DeletProcessData";
            this.DeletProcessData.Size = new System.Drawing.Size(112, 27);
            this.DeletProcessData.TabIndex = 4;
            this.DeletProcessData.Text = "Delete";
            this.DeletProcessData.UseVisualStyleBackColor = true;
            this.DeletProcessData.Click += new System.EventHandler(this.DeletProcessData_Click);
            // 
            // CancelEditingProcessDataButton
            // 
            this.CancelEditingProcessDataButton.Enabled = false;
            this.CancelEditingProcessDataButton.Location = new System.Drawing.Point(124, 485);
            this.CancelEditingProcessDataButton.Name = "CancelEditingProcessDataButton";
            this.CancelEditingProcessDataButton.Size = new System.Drawing.Size(112, 27);
            this.CancelEditingProcessDataButton.TabIndex = 5;
            this.CancelEditingProcessDataButton.Text = "Cancel editing";
            this.CancelEditingProcessDataButton.UseVisualStyleBackColor = true;
            this.CancelEditingProcessDataButton.Click += new System.EventHandler(this.CancelEditingProcessDataButton_Click);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label28);
            this.panel22.Controls.Add(this.ProcessDataId);
            this.panel22.Controls.Add(this.label25);
            this.panel22.Controls.Add(this.ProcessDataCommentTextBox);
            this.panel22.Controls.Add(this.panel17);
            this.panel22.Controls.Add(this.panel21);
            this.panel22.Controls.Add(this.panel41);
            this.panel22.Controls.Add(this.AddCondition);
            this.panel22.Location = new System.Drawing.Point(245, 6);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(690, 575);
            this.panel22.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 8);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(22, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Id:";
            // 
            // ProcessDataId
            // 
            this.ProcessDataId.Location = new System.Drawing.Point(100, 5);
            this.ProcessDataId.Name = "ProcessDataId";
            this.ProcessDataId.Size = new System.Drawing.Size(200, 20);
            this.ProcessDataId.TabIndex = 1;
            this.ProcessDataId.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(320, 8);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "Comment:";
            // 
            // ProcessDataCommentTextBox
            // 
            this.ProcessDataCommentTextBox.Location = new System.Drawing.Point(390, 5);
            this.ProcessDataCommentTextBox.Name = "ProcessDataCommentTextBox";
            this.ProcessDataCommentTextBox.Size = new System.Drawing.Size(290, 20);
            this.ProcessDataCommentTextBox.TabIndex = 3;
            this.ProcessDataCommentTextBox.Text = "Leave a comment:";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label111);
            this.panel17.Controls.Add(this.label38);
            this.panel17.Controls.Add(this.PDinID);
            this.panel17.Controls.Add(this.label252);
            this.panel17.Controls.Add(this.PDinBitlength);
            this.panel17.Controls.Add(this.label244);
            this.panel17.Controls.Add(this.PDinName);
            this.panel17.Controls.Add(this.btnCreatePDINdatatype);
            this.panel17.Controls.Add(this.btnEditPDINdatatype);
            this.panel17.Controls.Add(this.btnClearPDINdatatype);
            this.panel17.Controls.Add(this.PDinMakeDatatype);
            this.panel17.Controls.Add(this.EditPDinDatatype);
            this.panel17.Controls.Add(this.ClearPDinDatatype);
            this.panel17.Controls.Add(this.label232);
            this.panel17.Controls.Add(this.PDinINFO);
            this.panel17.Location = new System.Drawing.Point(3, 32);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(684, 182);
            this.panel17.TabIndex = 4;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(3, 3);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(97, 13);
            this.label111.TabIndex = 0;
            this.label111.Text = "Process data in";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(3, 28);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(22, 13);
            this.label38.TabIndex = 1;
            this.label38.Text = "Id:";
            // 
            // PDinID
            // 
            this.PDinID.Location = new System.Drawing.Point(97, 25);
            this.PDinID.Name = "PDinID";
            this.PDinID.Size = new System.Drawing.Size(200, 20);
            this.PDinID.TabIndex = 2;
            this.PDinID.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Location = new System.Drawing.Point(3, 54);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(72, 13);
            this.label252.TabIndex = 3;
            this.label252.Text = "Bit length:";
            // 
            // PDinBitlength
            // 
            this.PDinBitlength.Location = new System.Drawing.Point(97, 51);
            this.PDinBitlength.Name = "PDinBitlength";
            this.PDinBitlength.Size = new System.Drawing.Size(80, 20);
            this.PDinBitlength.TabIndex = 4;
            this.PDinBitlength.Enter += new System.EventHandler(this.onFocusInfo);
            this.PDinBitlength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PDinBitlength_KeyPress);
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.Location = new System.Drawing.Point(3, 80);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(35, 13);
            this.label244.TabIndex = 5;
            this.label244.Text = "Name:";
            // 
            // PDinName
            // 
            this.PDinName.Location = new System.Drawing.Point(97, 77);
            this.PDinName.Name = "PDinName";
            this.PDinName.Size = new System.Drawing.Size(200, 20);
            this.PDinName.TabIndex = 6;
            this.PDinName.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // btnCreatePDINdatatype
            // 
            this.btnCreatePDINdatatype.Location = new System.Drawing.Point(3, 108);
            this.btnCreatePDINdatatype.Name = "btnCreatePDINdatatype";
            this.btnCreatePDINdatatype.Size = new System.Drawing.Size(95, 25);
            this.btnCreatePDINdatatype.TabIndex = 7;
            this.btnCreatePDINdatatype.Text = "Make datatype";
            this.btnCreatePDINdatatype.UseVisualStyleBackColor = true;
            this.btnCreatePDINdatatype.Click += new System.EventHandler(this.btnCreatePDINdatatype_Click);
            // 
            // btnEditPDINdatatype
            // 
            this.btnEditPDINdatatype.Location = new System.Drawing.Point(102, 108);
            this.btnEditPDINdatatype.Name = "btnEditPDINdatatype";
            this.btnEditPDINdatatype.Size = new System.Drawing.Size(95, 25);
            this.btnEditPDINdatatype.TabIndex = 8;
            this.btnEditPDINdatatype.Text = "Edit datatype";
            this.btnEditPDINdatatype.UseVisualStyleBackColor = true;
            this.btnEditPDINdatatype.Click += new System.EventHandler(this.btnEditPDINdatatype_Click);
            // 
            // btnClearPDINdatatype
            // 
            this.btnClearPDINdatatype.Location = new System.Drawing.Point(201, 108);
            this.btnClearPDINdatatype.Name = "btnClearPDINdatatype";
            this.btnClearPDINdatatype.Size = new System.Drawing.Size(96, 25);
            this.btnClearPDINdatatype.TabIndex = 9;
            this.btnClearPDINdatatype.Text = "Clear datatype";
            this.btnClearPDINdatatype.UseVisualStyleBackColor = true;
            this.btnClearPDINdatatype.Click += new System.EventHandler(this.btnClearPDINdatatype_Click);
            // 
            // PDinMakeDatatype
            // 
            this.PDinMakeDatatype.AutoSize = true;
            this.PDinMakeDatatype.Location = new System.Drawing.Point(3, 148);
            this.PDinMakeDatatype.Name = "PDinMakeDatatype";
            this.PDinMakeDatatype.Size = new System.Drawing.Size(134, 13);
            this.PDinMakeDatatype.TabIndex = 10;
            this.PDinMakeDatatype.TabStop = true;
            this.PDinMakeDatatype.Text = "Clear process data in";
            this.PDinMakeDatatype.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PDinMakeDatatype_LinkClicked);
            // 
            // EditPDinDatatype
            // 
            this.EditPDinDatatype.AutoSize = true;
            this.EditPDinDatatype.Location = new System.Drawing.Point(155, 148);
            this.EditPDinDatatype.Name = "EditPDinDatatype";
            this.EditPDinDatatype.Size = new System.Drawing.Size(84, 13);
            this.EditPDinDatatype.TabIndex = 11;
            this.EditPDinDatatype.TabStop = true;
            this.EditPDinDatatype.Text = "Edit datatype";
            this.EditPDinDatatype.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EditPDinDatatype_LinkClicked);
            // 
            // ClearPDinDatatype
            // 
            this.ClearPDinDatatype.AutoSize = true;
            this.ClearPDinDatatype.Location = new System.Drawing.Point(245, 148);
            this.ClearPDinDatatype.Name = "ClearPDinDatatype";
            this.ClearPDinDatatype.Size = new System.Drawing.Size(90, 13);
            this.ClearPDinDatatype.TabIndex = 12;
            this.ClearPDinDatatype.TabStop = true;
            this.ClearPDinDatatype.Text = "Clear datatype";
            this.ClearPDinDatatype.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ClearPDinDatatype_LinkClicked);
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Location = new System.Drawing.Point(310, 3);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(59, 13);
            this.label232.TabIndex = 13;
            this.label232.Text = "Datatype:";
            // 
            // PDinINFO
            // 
            this.PDinINFO.Location = new System.Drawing.Point(310, 21);
            this.PDinINFO.Name = "PDinINFO";
            this.PDinINFO.ReadOnly = true;
            this.PDinINFO.Size = new System.Drawing.Size(368, 155);
            this.PDinINFO.TabIndex = 14;
            this.PDinINFO.Text = "";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label122);
            this.panel21.Controls.Add(this.label63);
            this.panel21.Controls.Add(this.PDoutId);
            this.panel21.Controls.Add(this.label17);
            this.panel21.Controls.Add(this.PDoutBitlength);
            this.panel21.Controls.Add(this.label197);
            this.panel21.Controls.Add(this.PDoutName);
            this.panel21.Controls.Add(this.btnCreatePDOUTdatatype);
            this.panel21.Controls.Add(this.btnEditPDOUTdatatype);
            this.panel21.Controls.Add(this.btnClearPDOUTdatatype);
            this.panel21.Controls.Add(this.PDoutMakeDatatype);
            this.panel21.Controls.Add(this.EditPDoutDatatype);
            this.panel21.Controls.Add(this.ClearPDoutDatatype);
            this.panel21.Controls.Add(this.label51);
            this.panel21.Controls.Add(this.PDoutINFO);
            this.panel21.Location = new System.Drawing.Point(3, 218);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(684, 182);
            this.panel21.TabIndex = 5;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(3, 3);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(103, 13);
            this.label122.TabIndex = 0;
            this.label122.Text = "Process data out";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(3, 28);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(22, 13);
            this.label63.TabIndex = 1;
            this.label63.Text = "Id:";
            // 
            // PDoutId
            // 
            this.PDoutId.Location = new System.Drawing.Point(97, 25);
            this.PDoutId.Name = "PDoutId";
            this.PDoutId.Size = new System.Drawing.Size(200, 20);
            this.PDoutId.TabIndex = 2;
            this.PDoutId.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 54);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Bit length:";
            // 
            // PDoutBitlength
            // 
            this.PDoutBitlength.Location = new System.Drawing.Point(97, 51);
            this.PDoutBitlength.Name = "PDoutBitlength";
            this.PDoutBitlength.Size = new System.Drawing.Size(80, 20);
            this.PDoutBitlength.TabIndex = 4;
            this.PDoutBitlength.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Location = new System.Drawing.Point(3, 80);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(35, 13);
            this.label197.TabIndex = 5;
            this.label197.Text = "Name:";
            // 
            // PDoutName
            // 
            this.PDoutName.Location = new System.Drawing.Point(97, 77);
            this.PDoutName.Name = "PDoutName";
            this.PDoutName.Size = new System.Drawing.Size(200, 20);
            this.PDoutName.TabIndex = 6;
            this.PDoutName.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // btnCreatePDOUTdatatype
            // 
            this.btnCreatePDOUTdatatype.Location = new System.Drawing.Point(3, 108);
            this.btnCreatePDOUTdatatype.Name = "btnCreatePDOUTdatatype";
            this.btnCreatePDOUTdatatype.Size = new System.Drawing.Size(95, 25);
            this.btnCreatePDOUTdatatype.TabIndex = 7;
            this.btnCreatePDOUTdatatype.Text = "Make datatype";
            this.btnCreatePDOUTdatatype.UseVisualStyleBackColor = true;
            this.btnCreatePDOUTdatatype.Click += new System.EventHandler(this.btnCreatePDOUTdatatype_Click);
            // 
            // btnEditPDOUTdatatype
            // 
            this.btnEditPDOUTdatatype.Location = new System.Drawing.Point(102, 108);
            this.btnEditPDOUTdatatype.Name = "btnEditPDOUTdatatype";
            this.btnEditPDOUTdatatype.Size = new System.Drawing.Size(95, 25);
            this.btnEditPDOUTdatatype.TabIndex = 8;
            this.btnEditPDOUTdatatype.Text = "Edit datatype";
            this.btnEditPDOUTdatatype.UseVisualStyleBackColor = true;
            this.btnEditPDOUTdatatype.Click += new System.EventHandler(this.btnEditPDOUTdatatype_Click);
            // 
            // btnClearPDOUTdatatype
            // 
            this.btnClearPDOUTdatatype.Location = new System.Drawing.Point(201, 108);
            this.btnClearPDOUTdatatype.Name = "btnClearPDOUTdatatype";
            this.btnClearPDOUTdatatype.Size = new System.Drawing.Size(96, 25);
            this.btnClearPDOUTdatatype.TabIndex = 9;
            this.btnClearPDOUTdatatype.Text = "Clear datatype";
            this.btnClearPDOUTdatatype.UseVisualStyleBackColor = true;
            this.btnClearPDOUTdatatype.Click += new System.EventHandler(this.btnClearPDOUTdatatype_Click);
            // 
            // PDoutMakeDatatype
            // 
            this.PDoutMakeDatatype.AutoSize = true;
            this.PDoutMakeDatatype.Location = new System.Drawing.Point(3, 148);
            this.PDoutMakeDatatype.Name = "PDoutMakeDatatype";
            this.PDoutMakeDatatype.Size = new System.Drawing.Size(140, 13);
            this.PDoutMakeDatatype.TabIndex = 10;
            this.PDoutMakeDatatype.TabStop = true;
            this.PDoutMakeDatatype.Text = "Clear process data out";
            this.PDoutMakeDatatype.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PDoutMakeDatatype_LinkClicked);
            // 
            // EditPDoutDatatype
            // 
            this.EditPDoutDatatype.AutoSize = true;
            this.EditPDoutDatatype.Location = new System.Drawing.Point(155, 148);
            this.EditPDoutDatatype.Name = "EditPDoutDatatype";
            this.EditPDoutDatatype.Size = new System.Drawing.Size(84, 13);
            this.EditPDoutDatatype.TabIndex = 11;
            this.EditPDoutDatatype.TabStop = true;
            this.EditPDoutDatatype.Text = "Edit datatype";
            this.EditPDoutDatatype.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EditPDoutDatatype_LinkClicked);
            // 
            // ClearPDoutDatatype
            // 
            this.ClearPDoutDatatype.AutoSize = true;
            this.ClearPDoutDatatype.Location = new System.Drawing.Point(245, 148);
            this.ClearPDoutDatatype.Name = "ClearPDoutDatatype";
            this.ClearPDoutDatatype.Size = new System.Drawing.Size(90, 13);
            this.ClearPDoutDatatype.TabIndex = 12;
            this.ClearPDoutDatatype.TabStop = true;
            this.ClearPDoutDatatype.Text = "Clear datatype";
            this.ClearPDoutDatatype.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ClearPDoutDatatype_LinkClicked);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(310, 3);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(59, 13);
            this.label51.TabIndex = 13;
            this.label51.Text = "Datatype:";
            // 
            // PDoutINFO
            // 
            this.PDoutINFO.Location = new System.Drawing.Point(310, 21);
            this.PDoutINFO.Name = "PDoutINFO";
            this.PDoutINFO.ReadOnly = true;
            this.PDoutINFO.Size = new System.Drawing.Size(368, 155);
            this.PDoutINFO.TabIndex = 14;
            this.PDoutINFO.Text = "";
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.label88);
            this.panel41.Controls.Add(this.label223);
            this.panel41.Controls.Add(this.PdconditionVariableIds);
            this.panel41.Controls.Add(this.label127);
            this.panel41.Controls.Add(this.PDCSubindex);
            this.panel41.Controls.Add(this.label224);
            this.panel41.Controls.Add(this.PDCValue);
            this.panel41.Controls.Add(this.conditionInfo);
            this.panel41.Controls.Add(this.llResetPDCondition);
            this.panel41.Location = new System.Drawing.Point(3, 404);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(684, 118);
            this.panel41.TabIndex = 6;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(3, 3);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(456, 13);
            this.label88.TabIndex = 0;
            this.label88.Text = "Condition (required when the collection holds more than one process data)";
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Location = new System.Drawing.Point(3, 28);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(59, 13);
            this.label223.TabIndex = 1;
            this.label223.Text = "Variable:";
            // 
            // PdconditionVariableIds
            // 
            this.PdconditionVariableIds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PdconditionVariableIds.FormattingEnabled = true;
            this.PdconditionVariableIds.Location = new System.Drawing.Point(97, 25);
            this.PdconditionVariableIds.Name = "PdconditionVariableIds";
            this.PdconditionVariableIds.Size = new System.Drawing.Size(200, 21);
            this.PdconditionVariableIds.TabIndex = 2;
            this.PdconditionVariableIds.Enter += new System.EventHandler(this.onFocusInfo);
            this.PdconditionVariableIds.SelectedIndexChanged += new System.EventHandler(this.PdconditionVariableIds_SelectedIndexChanged);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(3, 55);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(59, 13);
            this.label127.TabIndex = 3;
            this.label127.Text = "Subindex:";
            // 
            // PDCSubindex
            // 
            this.PDCSubindex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PDCSubindex.FormattingEnabled = true;
            this.PDCSubindex.Location = new System.Drawing.Point(97, 52);
            this.PDCSubindex.Name = "PDCSubindex";
            this.PDCSubindex.Size = new System.Drawing.Size(80, 21);
            this.PDCSubindex.TabIndex = 4;
            this.PDCSubindex.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Location = new System.Drawing.Point(3, 82);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(41, 13);
            this.label224.TabIndex = 5;
            this.label224.Text = "Value:";
            // 
            // PDCValue
            // 
            this.PDCValue.Location = new System.Drawing.Point(97, 79);
            this.PDCValue.Name = "PDCValue";
            this.PDCValue.Size = new System.Drawing.Size(80, 20);
            this.PDCValue.TabIndex = 6;
            this.PDCValue.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // conditionInfo
            // 
            this.conditionInfo.AutoSize = true;
            this.conditionInfo.Location = new System.Drawing.Point(310, 28);
            this.conditionInfo.Name = "conditionInfo";
            this.conditionInfo.Size = new System.Drawing.Size(0, 13);
            this.conditionInfo.TabIndex = 7;
            // 
            // llResetPDCondition
            // 
            this.llResetPDCondition.AutoSize = true;
            this.llResetPDCondition.Location = new System.Drawing.Point(310, 82);
            this.llResetPDCondition.Name = "llResetPDCondition";
            this.llResetPDCondition.Size = new System.Drawing.Size(97, 13);
            this.llResetPDCondition.TabIndex = 8;
            this.llResetPDCondition.TabStop = true;
            this.llResetPDCondition.Text = "Reset condition";
            this.llResetPDCondition.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llResetPDCondition_LinkClicked);
            // 
            // AddCondition
            // 
            this.AddCondition.Location = new System.Drawing.Point(3, 532);
            this.AddCondition.Name = "AddCondition";
            this.AddCondition.Size = new System.Drawing.Size(250, 30);
            this.AddCondition.TabIndex = 7;
            this.AddCondition.Text = "<< Add to collection";
            this.AddCondition.UseVisualStyleBackColor = true;
            this.AddCondition.Click += new System.EventHandler(this.AddCondition_Click);
            // 
            // EventCollection
            // 
            this.EventCollection.Controls.Add(this.label66);
            this.EventCollection.Controls.Add(this.StandardEventGridView);
            this.EventCollection.Controls.Add(this.AddStdEventButton);
            this.EventCollection.Controls.Add(this.label93);
            this.EventCollection.Controls.Add(this.AddedEvents);
            this.EventCollection.Controls.Add(this.DeleteAddedEvent);
            this.EventCollection.Controls.Add(this.eventCollectionGB);
            this.EventCollection.Location = new System.Drawing.Point(4, 22);
            this.EventCollection.Name = "EventCollection";
            this.EventCollection.Padding = new System.Windows.Forms.Padding(3);
            this.EventCollection.Size = new System.Drawing.Size(961, 604);
            this.EventCollection.TabIndex = 5;
            this.EventCollection.Text = "Events";
            this.EventCollection.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 8);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(103, 13);
            this.label66.TabIndex = 0;
            this.label66.Text = "Standard events:";
            // 
            // StandardEventGridView
            // 
            this.StandardEventGridView.AllowUserToAddRows = false;
            this.StandardEventGridView.AllowUserToDeleteRows = false;
            this.StandardEventGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StandardEventGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn300,
            this.dataGridViewTextBoxColumn301,
            this.dataGridViewTextBoxColumn302});
            this.StandardEventGridView.Location = new System.Drawing.Point(6, 26);
            this.StandardEventGridView.MultiSelect = false;
            this.StandardEventGridView.Name = "StandardEventGridView";
            this.StandardEventGridView.ReadOnly = true;
            this.StandardEventGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.StandardEventGridView.Size = new System.Drawing.Size(700, 230);
            this.StandardEventGridView.TabIndex = 1;
            this.StandardEventGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.StandardEventGridView_CellMouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Code";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 70;
            // 
            // dataGridViewTextBoxColumn300
            // 
            this.dataGridViewTextBoxColumn300.HeaderText = "Type";
            this.dataGridViewTextBoxColumn300.Name = "dataGridViewTextBoxColumn300";
            this.dataGridViewTextBoxColumn300.ReadOnly = true;
            this.dataGridViewTextBoxColumn300.Width = 90;
            // 
            // dataGridViewTextBoxColumn301
            // 
            this.dataGridViewTextBoxColumn301.HeaderText = "Name";
            this.dataGridViewTextBoxColumn301.Name = "dataGridViewTextBoxColumn301";
            this.dataGridViewTextBoxColumn301.ReadOnly = true;
            this.dataGridViewTextBoxColumn301.Width = 260;
            // 
            // dataGridViewTextBoxColumn302
            // 
            this.dataGridViewTextBoxColumn302.HeaderText = "Remedy";
            this.dataGridViewTextBoxColumn302.Name = "dataGridViewTextBoxColumn302";
            this.dataGridViewTextBoxColumn302.ReadOnly = true;
            this.dataGridViewTextBoxColumn302.Width = 230;
            // 
            // AddStdEventButton
            // 
            this.AddStdEventButton.Location = new System.Drawing.Point(715, 26);
            this.AddStdEventButton.Name = "AddStdEventButton";
            this.AddStdEventButton.Size = new System.Drawing.Size(215, 27);
            this.AddStdEventButton.TabIndex = 2;
            this.AddStdEventButton.Text = "Add standard event";
            this.AddStdEventButton.UseVisualStyleBackColor = true;
            this.AddStdEventButton.Click += new System.EventHandler(this.AddStdEventButton_Click);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(6, 264);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(84, 13);
            this.label93.TabIndex = 3;
            this.label93.Text = "Added events:";
            // 
            // AddedEvents
            // 
            this.AddedEvents.AllowUserToAddRows = false;
            this.AddedEvents.AllowUserToDeleteRows = false;
            this.AddedEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddedEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn59,
            this.dataGridViewTextBoxColumn303,
            this.dataGridViewTextBoxColumn304});
            this.AddedEvents.Location = new System.Drawing.Point(6, 282);
            this.AddedEvents.MultiSelect = false;
            this.AddedEvents.Name = "AddedEvents";
            this.AddedEvents.ReadOnly = true;
            this.AddedEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddedEvents.Size = new System.Drawing.Size(700, 160);
            this.AddedEvents.TabIndex = 4;
            this.AddedEvents.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AddedEvents_CellMouseClick);
            this.AddedEvents.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AddedEvents_CellMouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn59
            // 
            this.dataGridViewTextBoxColumn59.HeaderText = "Code";
            this.dataGridViewTextBoxColumn59.Name = "dataGridViewTextBoxColumn59";
            this.dataGridViewTextBoxColumn59.ReadOnly = true;
            this.dataGridViewTextBoxColumn59.Width = 70;
            // 
            // dataGridViewTextBoxColumn303
            // 
            this.dataGridViewTextBoxColumn303.HeaderText = "Type";
            this.dataGridViewTextBoxColumn303.Name = "dataGridViewTextBoxColumn303";
            this.dataGridViewTextBoxColumn303.ReadOnly = true;
            this.dataGridViewTextBoxColumn303.Width = 90;
            // 
            // dataGridViewTextBoxColumn304
            // 
            this.dataGridViewTextBoxColumn304.HeaderText = "Name";
            this.dataGridViewTextBoxColumn304.Name = "dataGridViewTextBoxColumn304";
            this.dataGridViewTextBoxColumn304.ReadOnly = true;
            this.dataGridViewTextBoxColumn304.Width = 490;
            // 
            // DeleteAddedEvent
            // 
            this.DeleteAddedEvent.Enabled = false;
            this.DeleteAddedEvent.Location = new System.Drawing.Point(715, 282);
            this.DeleteAddedEvent.Name = "DeleteAddedEvent";
            this.DeleteAddedEvent.Size = new System.Drawing.Size(215, 27);
            this.DeleteAddedEvent.TabIndex = 5;
            this.DeleteAddedEvent.Text = "Delete event";
            this.DeleteAddedEvent.UseVisualStyleBackColor = true;
            this.DeleteAddedEvent.Click += new System.EventHandler(this.DeleteAddedEvent_Click);
            // 
            // eventCollectionGB
            // 
            this.eventCollectionGB.Controls.Add(this.label169);
            this.eventCollectionGB.Controls.Add(this.codeBox);
            this.eventCollectionGB.Controls.Add(this.label188);
            this.eventCollectionGB.Controls.Add(this.eventTypeComboBox);
            this.eventCollectionGB.Controls.Add(this.label227);
            this.eventCollectionGB.Controls.Add(this.eventNameBox);
            this.eventCollectionGB.Controls.Add(this.label279);
            this.eventCollectionGB.Controls.Add(this.eventDescriptionrichTextBox);
            this.eventCollectionGB.Controls.Add(this.label272);
            this.eventCollectionGB.Controls.Add(this.EventCommentTextBox);
            this.eventCollectionGB.Controls.Add(this.addNewEventButton);
            this.eventCollectionGB.Location = new System.Drawing.Point(6, 450);
            this.eventCollectionGB.Name = "eventCollectionGB";
            this.eventCollectionGB.Size = new System.Drawing.Size(924, 125);
            this.eventCollectionGB.TabIndex = 6;
            this.eventCollectionGB.TabStop = false;
            this.eventCollectionGB.Text = "New event";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(6, 22);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(35, 13);
            this.label169.TabIndex = 0;
            this.label169.Text = "Code:";
            // 
            // codeBox
            // 
            this.codeBox.Location = new System.Drawing.Point(90, 19);
            this.codeBox.Name = "codeBox";
            this.codeBox.Size = new System.Drawing.Size(100, 20);
            this.codeBox.TabIndex = 1;
            this.codeBox.Enter += new System.EventHandler(this.onFocusInfo);
            this.codeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.codeBox_KeyPress);
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(6, 48);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(35, 13);
            this.label188.TabIndex = 2;
            this.label188.Text = "Type:";
            // 
            // eventTypeComboBox
            // 
            this.eventTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eventTypeComboBox.FormattingEnabled = true;
            this.eventTypeComboBox.Items.AddRange(new object[] {
            "Notification",
            "Warning",
            "Error"});
            this.eventTypeComboBox.Location = new System.Drawing.Point(90, 45);
            this.eventTypeComboBox.Name = "eventTypeComboBox";
            this.eventTypeComboBox.Size = new System.Drawing.Size(100, 21);
            this.eventTypeComboBox.TabIndex = 3;
            this.eventTypeComboBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Location = new System.Drawing.Point(6, 75);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(35, 13);
            this.label227.TabIndex = 4;
            this.label227.Text = "Name:";
            // 
            // eventNameBox
            // 
            this.eventNameBox.Location = new System.Drawing.Point(90, 72);
            this.eventNameBox.Name = "eventNameBox";
            this.eventNameBox.Size = new System.Drawing.Size(250, 20);
            this.eventNameBox.TabIndex = 5;
            this.eventNameBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Location = new System.Drawing.Point(360, 22);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(78, 13);
            this.label279.TabIndex = 6;
            this.label279.Text = "Description:";
            // 
            // eventDescriptionrichTextBox
            // 
            this.eventDescriptionrichTextBox.Location = new System.Drawing.Point(450, 19);
            this.eventDescriptionrichTextBox.Name = "eventDescriptionrichTextBox";
            this.eventDescriptionrichTextBox.Size = new System.Drawing.Size(300, 60);
            this.eventDescriptionrichTextBox.TabIndex = 7;
            this.eventDescriptionrichTextBox.Text = "";
            this.eventDescriptionrichTextBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label272
            // 
            this.label272.AutoSize = true;
            this.label272.Location = new System.Drawing.Point(360, 88);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(53, 13);
            this.label272.TabIndex = 8;
            this.label272.Text = "Comment:";
            // 
            // EventCommentTextBox
            // 
            this.EventCommentTextBox.Location = new System.Drawing.Point(450, 85);
            this.EventCommentTextBox.Name = "EventCommentTextBox";
            this.EventCommentTextBox.Size = new System.Drawing.Size(300, 20);
            this.EventCommentTextBox.TabIndex = 9;
            this.EventCommentTextBox.Text = "Leave a comment:";
            // 
            // addNewEventButton
            // 
            this.addNewEventButton.Location = new System.Drawing.Point(770, 19);
            this.addNewEventButton.Name = "addNewEventButton";
            this.addNewEventButton.Size = new System.Drawing.Size(145, 27);
            this.addNewEventButton.TabIndex = 10;
            this.addNewEventButton.Text = "Add new event";
            this.addNewEventButton.UseVisualStyleBackColor = true;
            this.addNewEventButton.Click += new System.EventHandler(this.addNewEventButton_Click);
            // 
            // ErrorCollection
            // 
            this.ErrorCollection.Controls.Add(this.label309);
            this.ErrorCollection.Controls.Add(this.StandardErrorGridViewView);
            this.ErrorCollection.Controls.Add(this.AddErrorButton);
            this.ErrorCollection.Controls.Add(this.label302);
            this.ErrorCollection.Controls.Add(this.AddedErrors);
            this.ErrorCollection.Controls.Add(this.DeletAddedError);
            this.ErrorCollection.Controls.Add(this.errorCollectionGB);
            this.ErrorCollection.Location = new System.Drawing.Point(4, 22);
            this.ErrorCollection.Name = "ErrorCollection";
            this.ErrorCollection.Padding = new System.Windows.Forms.Padding(3);
            this.ErrorCollection.Size = new System.Drawing.Size(961, 604);
            this.ErrorCollection.TabIndex = 6;
            this.ErrorCollection.Text = "Errors";
            this.ErrorCollection.UseVisualStyleBackColor = true;
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Location = new System.Drawing.Point(6, 8);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(103, 13);
            this.label309.TabIndex = 0;
            this.label309.Text = "Standard errors:";
            // 
            // StandardErrorGridViewView
            // 
            this.StandardErrorGridViewView.AllowUserToAddRows = false;
            this.StandardErrorGridViewView.AllowUserToDeleteRows = false;
            this.StandardErrorGridViewView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StandardErrorGridViewView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn83,
            this.dataGridViewTextBoxColumn305,
            this.dataGridViewTextBoxColumn306});
            this.StandardErrorGridViewView.Location = new System.Drawing.Point(6, 26);
            this.StandardErrorGridViewView.MultiSelect = false;
            this.StandardErrorGridViewView.Name = "StandardErrorGridViewView";
            this.StandardErrorGridViewView.ReadOnly = true;
            this.StandardErrorGridViewView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.StandardErrorGridViewView.Size = new System.Drawing.Size(700, 230);
            this.StandardErrorGridViewView.TabIndex = 1;
            this.StandardErrorGridViewView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.StandardErrorGridViewView_CellMouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn83
            // 
            this.dataGridViewTextBoxColumn83.HeaderText = "Code";
            this.dataGridViewTextBoxColumn83.Name = "dataGridViewTextBoxColumn83";
            this.dataGridViewTextBoxColumn83.ReadOnly = true;
            this.dataGridViewTextBoxColumn83.Width = 70;
            // 
            // dataGridViewTextBoxColumn305
            // 
            this.dataGridViewTextBoxColumn305.HeaderText = "Additional code";
            this.dataGridViewTextBoxColumn305.Name = "dataGridViewTextBoxColumn305";
            this.dataGridViewTextBoxColumn305.ReadOnly = true;
            this.dataGridViewTextBoxColumn305.Width = 110;
            // 
            // dataGridViewTextBoxColumn306
            // 
            this.dataGridViewTextBoxColumn306.HeaderText = "Name";
            this.dataGridViewTextBoxColumn306.Name = "dataGridViewTextBoxColumn306";
            this.dataGridViewTextBoxColumn306.ReadOnly = true;
            this.dataGridViewTextBoxColumn306.Width = 470;
            // 
            // AddErrorButton
            // 
            this.AddErrorButton.Location = new System.Drawing.Point(715, 26);
            this.AddErrorButton.Name = "AddErrorButton";
            this.AddErrorButton.Size = new System.Drawing.Size(215, 27);
            this.AddErrorButton.TabIndex = 2;
            this.AddErrorButton.Text = "Add standard error";
            this.AddErrorButton.UseVisualStyleBackColor = true;
            this.AddErrorButton.Click += new System.EventHandler(this.AddErrorButton_Click);
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(6, 264);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(84, 13);
            this.label302.TabIndex = 3;
            this.label302.Text = "Added errors:";
            // 
            // AddedErrors
            // 
            this.AddedErrors.AllowUserToAddRows = false;
            this.AddedErrors.AllowUserToDeleteRows = false;
            this.AddedErrors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddedErrors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn307,
            this.dataGridViewTextBoxColumn308,
            this.dataGridViewTextBoxColumn309});
            this.AddedErrors.Location = new System.Drawing.Point(6, 282);
            this.AddedErrors.MultiSelect = false;
            this.AddedErrors.Name = "AddedErrors";
            this.AddedErrors.ReadOnly = true;
            this.AddedErrors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddedErrors.Size = new System.Drawing.Size(700, 160);
            this.AddedErrors.TabIndex = 4;
            this.AddedErrors.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AddedErrors_CellMouseClick);
            this.AddedErrors.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AddedErrors_CellMouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn307
            // 
            this.dataGridViewTextBoxColumn307.HeaderText = "Code";
            this.dataGridViewTextBoxColumn307.Name = "dataGridViewTextBoxColumn307";
            this.dataGridViewTextBoxColumn307.ReadOnly = true;
            this.dataGridViewTextBoxColumn307.Width = 70;
            // 
            // dataGridViewTextBoxColumn308
            // 
            this.dataGridViewTextBoxColumn308.HeaderText = "Additional code";
            this.dataGridViewTextBoxColumn308.Name = "dataGridViewTextBoxColumn308";
            this.dataGridViewTextBoxColumn308.ReadOnly = true;
            this.dataGridViewTextBoxColumn308.Width = 110;
            // 
            // dataGridViewTextBoxColumn309
            // 
            this.dataGridViewTextBoxColumn309.HeaderText = "Name";
            this.dataGridViewTextBoxColumn309.Name = "dataGridViewTextBoxColumn309";
            this.dataGridViewTextBoxColumn309.ReadOnly = true;
            this.dataGridViewTextBoxColumn309.Width = 470;
            // 
            // DeletAddedError
            // 
            this.DeletAddedError.Enabled = false;
            this.DeletAddedError.Location = new System.Drawing.Point(715, 282);
            this.DeletAddedError.Name = "DeletAddedError";
            this.DeletAddedError.Size = new System.Drawing.Size(215, 27);
            this.DeletAddedError.TabIndex = 5;
            this.DeletAddedError.Text = "Delete error";
            this.DeletAddedError.UseVisualStyleBackColor = true;
            this.DeletAddedError.Click += new System.EventHandler(this.DeletAddedError_Click);
            // 
            // errorCollectionGB
            // 
            this.errorCollectionGB.Controls.Add(this.label327);
            this.errorCollectionGB.Controls.Add(this.errorcodeBox);
            this.errorCollectionGB.Controls.Add(this.label103);
            this.errorCollectionGB.Controls.Add(this.additionalCodeErrorBox);
            this.errorCollectionGB.Controls.Add(this.label179);
            this.errorCollectionGB.Controls.Add(this.errorNameBox);
            this.errorCollectionGB.Controls.Add(this.label340);
            this.errorCollectionGB.Controls.Add(this.errorRichTextBox);
            this.errorCollectionGB.Controls.Add(this.label355);
            this.errorCollectionGB.Controls.Add(this.ErrorCommentTextBox);
            this.errorCollectionGB.Controls.Add(this.AddNewError);
            this.errorCollectionGB.Location = new System.Drawing.Point(6, 450);
            this.errorCollectionGB.Name = "errorCollectionGB";
            this.errorCollectionGB.Size = new System.Drawing.Size(924, 125);
            this.errorCollectionGB.TabIndex = 6;
            this.errorCollectionGB.TabStop = false;
            this.errorCollectionGB.Text = "New error";
            // 
            // label327
            // 
            this.label327.AutoSize = true;
            this.label327.Location = new System.Drawing.Point(6, 22);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(35, 13);
            this.label327.TabIndex = 0;
            this.label327.Text = "Code:";
            // 
            // errorcodeBox
            // 
            this.errorcodeBox.Location = new System.Drawing.Point(110, 19);
            this.errorcodeBox.Name = "errorcodeBox";
            this.errorcodeBox.ReadOnly = true;
            this.errorcodeBox.Size = new System.Drawing.Size(100, 20);
            this.errorcodeBox.TabIndex = 1;
            this.errorcodeBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(6, 48);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(103, 13);
            this.label103.TabIndex = 2;
            this.label103.Text = "Additional code:";
            // 
            // additionalCodeErrorBox
            // 
            this.additionalCodeErrorBox.Location = new System.Drawing.Point(110, 45);
            this.additionalCodeErrorBox.Name = "additionalCodeErrorBox";
            this.additionalCodeErrorBox.Size = new System.Drawing.Size(100, 20);
            this.additionalCodeErrorBox.TabIndex = 3;
            this.additionalCodeErrorBox.Enter += new System.EventHandler(this.onFocusInfo);
            this.additionalCodeErrorBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.additionalCodeErrorBox_KeyPress);
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(6, 74);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(35, 13);
            this.label179.TabIndex = 4;
            this.label179.Text = "Name:";
            // 
            // errorNameBox
            // 
            this.errorNameBox.Location = new System.Drawing.Point(110, 71);
            this.errorNameBox.Name = "errorNameBox";
            this.errorNameBox.Size = new System.Drawing.Size(250, 20);
            this.errorNameBox.TabIndex = 5;
            this.errorNameBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label340
            // 
            this.label340.AutoSize = true;
            this.label340.Location = new System.Drawing.Point(380, 22);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(78, 13);
            this.label340.TabIndex = 6;
            this.label340.Text = "Description:";
            // 
            // errorRichTextBox
            // 
            this.errorRichTextBox.Location = new System.Drawing.Point(470, 19);
            this.errorRichTextBox.Name = "errorRichTextBox";
            this.errorRichTextBox.Size = new System.Drawing.Size(290, 60);
            this.errorRichTextBox.TabIndex = 7;
            this.errorRichTextBox.Text = "";
            this.errorRichTextBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label355
            // 
            this.label355.AutoSize = true;
            this.label355.Location = new System.Drawing.Point(380, 88);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(53, 13);
            this.label355.TabIndex = 8;
            this.label355.Text = "Comment:";
            // 
            // ErrorCommentTextBox
            // 
            this.ErrorCommentTextBox.Location = new System.Drawing.Point(470, 85);
            this.ErrorCommentTextBox.Name = "ErrorCommentTextBox";
            this.ErrorCommentTextBox.Size = new System.Drawing.Size(290, 20);
            this.ErrorCommentTextBox.TabIndex = 9;
            this.ErrorCommentTextBox.Text = "Leave a comment:";
            // 
            // AddNewError
            // 
            this.AddNewError.Location = new System.Drawing.Point(775, 19);
            this.AddNewError.Name = "AddNewError";
            this.AddNewError.Size = new System.Drawing.Size(140, 27);
            this.AddNewError.TabIndex = 10;
            this.AddNewError.Text = "Add new error";
            this.AddNewError.UseVisualStyleBackColor = true;
            this.AddNewError.Click += new System.EventHandler(this.AddNewError_Click);
            // 
            // CommunicatonTabControl
            // 
            this.CommunicatonTabControl.Controls.Add(this.label8);
            this.CommunicatonTabControl.Controls.Add(this.mctBox);
            this.CommunicatonTabControl.Controls.Add(this.label32);
            this.CommunicatonTabControl.Controls.Add(this.bitrateBox);
            this.CommunicatonTabControl.Controls.Add(this.label70);
            this.CommunicatonTabControl.Controls.Add(this.ssBox);
            this.CommunicatonTabControl.Controls.Add(this.label112);
            this.CommunicatonTabControl.Controls.Add(this.mscBox);
            this.CommunicatonTabControl.Controls.Add(this.label39);
            this.CommunicatonTabControl.Controls.Add(this.CompatibleWithComboBox);
            this.CommunicatonTabControl.Controls.Add(this.CommunicationTabControl);
            this.CommunicatonTabControl.Controls.Add(this.CommnetworkPreviousTab);
            this.CommunicatonTabControl.Controls.Add(this.CommNetworkTabNext);
            this.CommunicatonTabControl.Location = new System.Drawing.Point(4, 22);
            this.CommunicatonTabControl.Name = "CommunicatonTabControl";
            this.CommunicatonTabControl.Padding = new System.Windows.Forms.Padding(3);
            this.CommunicatonTabControl.Size = new System.Drawing.Size(922, 614);
            this.CommunicatonTabControl.TabIndex = 4;
            this.CommunicatonTabControl.Text = "Communication";
            this.CommunicatonTabControl.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Minimum cycle time (µs):";
            // 
            // mctBox
            // 
            this.mctBox.Location = new System.Drawing.Point(150, 9);
            this.mctBox.Name = "mctBox";
            this.mctBox.Size = new System.Drawing.Size(120, 20);
            this.mctBox.TabIndex = 1;
            this.mctBox.Enter += new System.EventHandler(this.onFocusInfo);
            this.mctBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mctBox_KeyPress);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(300, 12);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(47, 13);
            this.label32.TabIndex = 2;
            this.label32.Text = "Bitrate:";
            // 
            // bitrateBox
            // 
            this.bitrateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitrateBox.FormattingEnabled = true;
            this.bitrateBox.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3"});
            this.bitrateBox.Location = new System.Drawing.Point(400, 9);
            this.bitrateBox.Name = "bitrateBox";
            this.bitrateBox.Size = new System.Drawing.Size(120, 21);
            this.bitrateBox.TabIndex = 3;
            this.bitrateBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(560, 12);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(80, 13);
            this.label70.TabIndex = 4;
            this.label70.Text = "SIO supported:";
            // 
            // ssBox
            // 
            this.ssBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ssBox.FormattingEnabled = true;
            this.ssBox.Items.AddRange(new object[] {
            "true",
            "false"});
            this.ssBox.Location = new System.Drawing.Point(660, 9);
            this.ssBox.Name = "ssBox";
            this.ssBox.Size = new System.Drawing.Size(120, 21);
            this.ssBox.TabIndex = 5;
            this.ssBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(6, 39);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(125, 13);
            this.label112.TabIndex = 6;
            this.label112.Text = "M-sequence capability:";
            // 
            // mscBox
            // 
            this.mscBox.Location = new System.Drawing.Point(150, 36);
            this.mscBox.Name = "mscBox";
            this.mscBox.Size = new System.Drawing.Size(120, 20);
            this.mscBox.TabIndex = 7;
            this.mscBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(300, 39);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(92, 13);
            this.label39.TabIndex = 8;
            this.label39.Text = "Compatible with:";
            // 
            // CompatibleWithComboBox
            // 
            this.CompatibleWithComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompatibleWithComboBox.FormattingEnabled = true;
            this.CompatibleWithComboBox.Items.AddRange(new object[] {
            "Not defined",
            "V1.0"});
            this.CompatibleWithComboBox.Location = new System.Drawing.Point(400, 36);
            this.CompatibleWithComboBox.Name = "CompatibleWithComboBox";
            this.CompatibleWithComboBox.Size = new System.Drawing.Size(120, 21);
            this.CompatibleWithComboBox.TabIndex = 9;
            // 
            // CommunicationTabControl
            // 
            this.CommunicationTabControl.Controls.Add(this.ConnectionTabPage);
            this.CommunicationTabControl.Controls.Add(this.TestCanfigurationTabPage);
            this.CommunicationTabControl.Location = new System.Drawing.Point(6, 66);
            this.CommunicationTabControl.Name = "CommunicationTabControl";
            this.CommunicationTabControl.SelectedIndex = 0;
            this.CommunicationTabControl.Size = new System.Drawing.Size(910, 510);
            this.CommunicationTabControl.TabIndex = 10;
            // 
            // ConnectionTabPage
            // 
            this.ConnectionTabPage.Controls.Add(this.NewConnectionStep1);
            this.ConnectionTabPage.Controls.Add(this.NewConnectionStep2);
            this.ConnectionTabPage.Controls.Add(this.AddedConnectionsGB);
            this.ConnectionTabPage.Controls.Add(this.ConnectionStep3GB);
            this.ConnectionTabPage.Location = new System.Drawing.Point(4, 22);
            this.ConnectionTabPage.Name = "ConnectionTabPage";
            this.ConnectionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ConnectionTabPage.Size = new System.Drawing.Size(902, 484);
            this.ConnectionTabPage.TabIndex = 0;
            this.ConnectionTabPage.Text = "Connections";
            this.ConnectionTabPage.UseVisualStyleBackColor = true;
            // 
            // NewConnectionStep1
            // 
            this.NewConnectionStep1.Controls.Add(this.label253);
            this.NewConnectionStep1.Controls.Add(this.ConnectionProductId);
            this.NewConnectionStep1.Controls.Add(this.AddProductId);
            this.NewConnectionStep1.Controls.Add(this.addedProductIdsDGV);
            this.NewConnectionStep1.Controls.Add(this.RemoveProductId);
            this.NewConnectionStep1.Controls.Add(this.NewConnectionStep1Next);
            this.NewConnectionStep1.Location = new System.Drawing.Point(6, 6);
            this.NewConnectionStep1.Name = "NewConnectionStep1";
            this.NewConnectionStep1.Size = new System.Drawing.Size(300, 200);
            this.NewConnectionStep1.TabIndex = 0;
            this.NewConnectionStep1.TabStop = false;
            this.NewConnectionStep1.Text = "Step 1: Product references";
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Location = new System.Drawing.Point(6, 22);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(64, 13);
            this.label253.TabIndex = 0;
            this.label253.Text = "Product id:";
            // 
            // ConnectionProductId
            // 
            this.ConnectionProductId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConnectionProductId.FormattingEnabled = true;
            this.ConnectionProductId.Location = new System.Drawing.Point(80, 19);
            this.ConnectionProductId.Name = "ConnectionProductId";
            this.ConnectionProductId.Size = new System.Drawing.Size(130, 21);
            this.ConnectionProductId.TabIndex = 1;
            this.ConnectionProductId.Enter += new System.EventHandler(this.onFocusInfo);
            this.ConnectionProductId.SelectedIndexChanged += new System.EventHandler(this.ConnectionProductId_SelectedIndexChanged);
            // 
            // AddProductId
            // 
            this.AddProductId.Location = new System.Drawing.Point(216, 18);
            this.AddProductId.Name = "AddProductId";
            this.AddProductId.Size = new System.Drawing.Size(78, 23);
            this.AddProductId.TabIndex = 2;
            this.AddProductId.Text = "Add";
            this.AddProductId.UseVisualStyleBackColor = true;
            this.AddProductId.Click += new System.EventHandler(this.AddProductId_Click);
            // 
            // addedProductIdsDGV
            // 
            this.addedProductIdsDGV.AllowUserToAddRows = false;
            this.addedProductIdsDGV.AllowUserToDeleteRows = false;
            this.addedProductIdsDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.addedProductIdsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.addedProductIdsDGV.Location = new System.Drawing.Point(6, 46);
            this.addedProductIdsDGV.MultiSelect = false;
            this.addedProductIdsDGV.Name = "addedProductIdsDGV";
            this.addedProductIdsDGV.ReadOnly = true;
            this.addedProductIdsDGV.RowHeadersVisible = false;
            this.addedProductIdsDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.addedProductIdsDGV.Size = new System.Drawing.Size(204, 118);
            this.addedProductIdsDGV.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "Product id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // RemoveProductId
            // 
            this.RemoveProductId.Location = new System.Drawing.Point(216, 46);
            this.RemoveProductId.Name = "RemoveProductId";
            this.RemoveProductId.Size = new System.Drawing.Size(78, 23);
            this.RemoveProductId.TabIndex = 4;
            this.RemoveProductId.Text = "Remove";
            this.RemoveProductId.UseVisualStyleBackColor = true;
            this.RemoveProductId.Click += new System.EventHandler(this.RemoveProductId_Click);
            // 
            // NewConnectionStep1Next
            // 
            this.NewConnectionStep1Next.Location = new System.Drawing.Point(216, 170);
            this.NewConnectionStep1Next.Name = "NewConnectionStep1Next";
            this.NewConnectionStep1Next.Size = new System.Drawing.Size(78, 23);
            this.NewConnectionStep1Next.TabIndex = 5;
            this.NewConnectionStep1Next.Text = "Next >";
            this.NewConnectionStep1Next.UseVisualStyleBackColor = true;
            this.NewConnectionStep1Next.Click += new System.EventHandler(this.NewConnectionStep1Next_Click);
            // 
            // NewConnectionStep2
            // 
            this.NewConnectionStep2.Controls.Add(this.ConnectionSymbolPictureBox);
            this.NewConnectionStep2.Controls.Add(this.AddConnectionSymbol);
            this.NewConnectionStep2.Controls.Add(this.RemoveConnectionSymbol);
            this.NewConnectionStep2.Controls.Add(this.label245);
            this.NewConnectionStep2.Controls.Add(this.txtConnectionSymbolName);
            this.NewConnectionStep2.Controls.Add(this.ConnectionStep2Back);
            this.NewConnectionStep2.Controls.Add(this.ConnectionStep2Next);
            this.NewConnectionStep2.Enabled = false;
            this.NewConnectionStep2.Location = new System.Drawing.Point(6, 212);
            this.NewConnectionStep2.Name = "NewConnectionStep2";
            this.NewConnectionStep2.Size = new System.Drawing.Size(300, 136);
            this.NewConnectionStep2.TabIndex = 1;
            this.NewConnectionStep2.TabStop = false;
            this.NewConnectionStep2.Text = "Step 2: Connection symbol";
            // 
            // ConnectionSymbolPictureBox
            // 
            this.ConnectionSymbolPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConnectionSymbolPictureBox.Location = new System.Drawing.Point(6, 19);
            this.ConnectionSymbolPictureBox.Name = "ConnectionSymbolPictureBox";
            this.ConnectionSymbolPictureBox.Size = new System.Drawing.Size(80, 80);
            this.ConnectionSymbolPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ConnectionSymbolPictureBox.TabIndex = 0;
            this.ConnectionSymbolPictureBox.TabStop = false;
            // 
            // AddConnectionSymbol
            // 
            this.AddConnectionSymbol.Location = new System.Drawing.Point(92, 19);
            this.AddConnectionSymbol.Name = "AddConnectionSymbol";
            this.AddConnectionSymbol.Size = new System.Drawing.Size(100, 23);
            this.AddConnectionSymbol.TabIndex = 1;
            this.AddConnectionSymbol.Text = "Add symbol...";
            this.AddConnectionSymbol.UseVisualStyleBackColor = true;
            this.AddConnectionSymbol.Click += new System.EventHandler(this.AddConnectionSymbol_Click);
            // 
            // RemoveConnectionSymbol
            // 
            this.RemoveConnectionSymbol.Location = new System.Drawing.Point(92, 48);
            this.RemoveConnectionSymbol.Name = "RemoveConnectionSymbol";
            this.RemoveConnectionSymbol.Size = new System.Drawing.Size(100, 23);
            this.RemoveConnectionSymbol.TabIndex = 2;
            this.RemoveConnectionSymbol.Text = "Remove symbol";
            this.RemoveConnectionSymbol.UseVisualStyleBackColor = true;
            this.RemoveConnectionSymbol.Click += new System.EventHandler(this.RemoveConnectionSymbol_Click);
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.Location = new System.Drawing.Point(92, 80);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(69, 13);
            this.label245.TabIndex = 3;
            this.label245.Text = "Symbol name:";
            // 
            // txtConnectionSymbolName
            // 
            this.txtConnectionSymbolName.Enabled = false;
            this.txtConnectionSymbolName.Location = new System.Drawing.Point(170, 77);
            this.txtConnectionSymbolName.Name = "txtConnectionSymbolName";
            this.txtConnectionSymbolName.Size = new System.Drawing.Size(124, 20);
            this.txtConnectionSymbolName.TabIndex = 4;
            // 
            // ConnectionStep2Back
            // 
            this.ConnectionStep2Back.Location = new System.Drawing.Point(6, 105);
            this.ConnectionStep2Back.Name = "ConnectionStep2Back";
            this.ConnectionStep2Back.Size = new System.Drawing.Size(78, 23);
            this.ConnectionStep2Back.TabIndex = 5;
            this.ConnectionStep2Back.Text = "< Back";
            this.ConnectionStep2Back.UseVisualStyleBackColor = true;
            this.ConnectionStep2Back.Click += new System.EventHandler(this.ConnectionStep2Back_Click);
            // 
            // ConnectionStep2Next
            // 
            this.ConnectionStep2Next.Location = new System.Drawing.Point(216, 105);
            this.ConnectionStep2Next.Name = "ConnectionStep2Next";
            this.ConnectionStep2Next.Size = new System.Drawing.Size(78, 23);
            this.ConnectionStep2Next.TabIndex = 6;
            this.ConnectionStep2Next.Text = "Next >";
            this.ConnectionStep2Next.UseVisualStyleBackColor = true;
            this.ConnectionStep2Next.Click += new System.EventHandler(this.ConnectionStep2Next_Click);
            // 
            // AddedConnectionsGB
            // 
            this.AddedConnectionsGB.Controls.Add(this.CommunicationsGridView);
            this.AddedConnectionsGB.Controls.Add(this.DeletConnectionSymbol);
            this.AddedConnectionsGB.Location = new System.Drawing.Point(6, 354);
            this.AddedConnectionsGB.Name = "AddedConnectionsGB";
            this.AddedConnectionsGB.Size = new System.Drawing.Size(300, 124);
            this.AddedConnectionsGB.TabIndex = 2;
            this.AddedConnectionsGB.TabStop = false;
            this.AddedConnectionsGB.Text = "Connections";
            // 
            // CommunicationsGridView
            // 
            this.CommunicationsGridView.AllowUserToAddRows = false;
            this.CommunicationsGridView.AllowUserToDeleteRows = false;
            this.CommunicationsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CommunicationsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn6});
            this.CommunicationsGridView.Location = new System.Drawing.Point(6, 19);
            this.CommunicationsGridView.MultiSelect = false;
            this.CommunicationsGridView.Name = "CommunicationsGridView";
            this.CommunicationsGridView.ReadOnly = true;
            this.CommunicationsGridView.RowHeadersVisible = false;
            this.CommunicationsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CommunicationsGridView.Size = new System.Drawing.Size(288, 70);
            this.CommunicationsGridView.TabIndex = 0;
            this.CommunicationsGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.CommunicationsGridView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn11.HeaderText = "Product ids";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.HeaderText = "Connection type";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // DeletConnectionSymbol
            // 
            this.DeletConnectionSymbol.Enabled = false;
            this.DeletConnectionSymbol.Location = new System.Drawing.Point(174, 95);
            this.DeletConnectionSymbol.Name = "DeletConnectionSymbol";
            this.DeletConnectionSymbol.Size = new System.Drawing.Size(120, 23);
            this.DeletConnectionSymbol.TabIndex = 1;
            this.DeletConnectionSymbol.Text = "Delete connection";
            this.DeletConnectionSymbol.UseVisualStyleBackColor = true;
            this.DeletConnectionSymbol.Click += new System.EventHandler(this.DeletConnectionSymbol_Click);
            // 
            // ConnectionStep3GB
            // 
            this.ConnectionStep3GB.Controls.Add(this.label231);
            this.ConnectionStep3GB.Controls.Add(this.ConnectionTypeComboBox);
            this.ConnectionStep3GB.Controls.Add(this.label121);
            this.ConnectionStep3GB.Controls.Add(this.ConnectionDescriptionBox);
            this.ConnectionStep3GB.Controls.Add(this.SpecificConnectionTypeGroupBox);
            this.ConnectionStep3GB.Controls.Add(this.ConnectionStep3Back);
            this.ConnectionStep3GB.Controls.Add(this.LockConnection);
            this.ConnectionStep3GB.Enabled = false;
            this.ConnectionStep3GB.Location = new System.Drawing.Point(312, 6);
            this.ConnectionStep3GB.Name = "ConnectionStep3GB";
            this.ConnectionStep3GB.Size = new System.Drawing.Size(584, 472);
            this.ConnectionStep3GB.TabIndex = 3;
            this.ConnectionStep3GB.TabStop = false;
            this.ConnectionStep3GB.Text = "Step 3: Connection type and wires";
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Location = new System.Drawing.Point(6, 22);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(92, 13);
            this.label231.TabIndex = 0;
            this.label231.Text = "Connection type:";
            // 
            // ConnectionTypeComboBox
            // 
            this.ConnectionTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConnectionTypeComboBox.FormattingEnabled = true;
            this.ConnectionTypeComboBox.Items.AddRange(new object[] {
            "M5ConnectionT",
            "M8ConnectionT",
            "M12-4ConnectionT",
            "M12-5ConnectionT",
            "OtherConnectionT",
            "CableConnectionT"});
            this.ConnectionTypeComboBox.Location = new System.Drawing.Point(100, 19);
            this.ConnectionTypeComboBox.Name = "ConnectionTypeComboBox";
            this.ConnectionTypeComboBox.Size = new System.Drawing.Size(160, 21);
            this.ConnectionTypeComboBox.TabIndex = 1;
            this.ConnectionTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ConnectionTypeComboBox_SelectedIndexChanged);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(270, 22);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(69, 13);
            this.label121.TabIndex = 2;
            this.label121.Text = "Description:";
            // 
            // ConnectionDescriptionBox
            // 
            this.ConnectionDescriptionBox.Location = new System.Drawing.Point(340, 19);
            this.ConnectionDescriptionBox.Name = "ConnectionDescriptionBox";
            this.ConnectionDescriptionBox.Size = new System.Drawing.Size(238, 20);
            this.ConnectionDescriptionBox.TabIndex = 3;
            this.ConnectionDescriptionBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // SpecificConnectionTypeGroupBox
            // 
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.label64);
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.label23);
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.label198);
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.Wire1GB);
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.Wire2Gb);
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.Wire3GB);
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.Wire4GB);
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.Wire5GB);
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.Wire6GB);
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.Wire7GB);
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.Wire8GB);
            this.SpecificConnectionTypeGroupBox.Controls.Add(this.Wire9GB);
            this.SpecificConnectionTypeGroupBox.Enabled = false;
            this.SpecificConnectionTypeGroupBox.Location = new System.Drawing.Point(6, 46);
            this.SpecificConnectionTypeGroupBox.Name = "SpecificConnectionTypeGroupBox";
            this.SpecificConnectionTypeGroupBox.Size = new System.Drawing.Size(572, 384);
            this.SpecificConnectionTypeGroupBox.TabIndex = 4;
            this.SpecificConnectionTypeGroupBox.Visible = false;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(80, 3);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(30, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "Color";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(220, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 13);
            this.label23.TabIndex = 1;
            this.label23.Text = "Function";
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Location = new System.Drawing.Point(360, 3);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(24, 13);
            this.label198.TabIndex = 2;
            this.label198.Text = "Name";
            // 
            // Wire1GB
            // 
            this.Wire1GB.Controls.Add(this.Wire1Color);
            this.Wire1GB.Controls.Add(this.Wire1Function);
            this.Wire1GB.Controls.Add(this.Wire1Name);
            this.Wire1GB.Location = new System.Drawing.Point(3, 20);
            this.Wire1GB.Name = "Wire1GB";
            this.Wire1GB.Size = new System.Drawing.Size(566, 40);
            this.Wire1GB.TabIndex = 3;
            this.Wire1GB.TabStop = false;
            this.Wire1GB.Text = "Wire1";
            // 
            // Wire1Color
            // 
            this.Wire1Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire1Color.FormattingEnabled = true;
            this.Wire1Color.Items.AddRange(new object[] {
            "BK",
            "BN",
            "RD",
            "OG",
            "YE",
            "GN",
            "BU",
            "VT",
            "GY",
            "WH",
            "PK",
            "GD",
            "TQ",
            "SR"});
            this.Wire1Color.Location = new System.Drawing.Point(77, 13);
            this.Wire1Color.Name = "Wire1Color";
            this.Wire1Color.Size = new System.Drawing.Size(130, 21);
            this.Wire1Color.TabIndex = 0;
            this.Wire1Color.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire1Function
            // 
            this.Wire1Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire1Function.FormattingEnabled = true;
            this.Wire1Function.Items.AddRange(new object[] {
            "NC",
            "L+",
            "L-",
            "P24",
            "N24",
            "Other",
            "C/Q"});
            this.Wire1Function.Location = new System.Drawing.Point(217, 13);
            this.Wire1Function.Name = "Wire1Function";
            this.Wire1Function.Size = new System.Drawing.Size(130, 21);
            this.Wire1Function.TabIndex = 1;
            this.Wire1Function.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire1Name
            // 
            this.Wire1Name.Location = new System.Drawing.Point(357, 13);
            this.Wire1Name.Name = "Wire1Name";
            this.Wire1Name.Size = new System.Drawing.Size(200, 20);
            this.Wire1Name.TabIndex = 2;
            this.Wire1Name.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire2Gb
            // 
            this.Wire2Gb.Controls.Add(this.Wire2Color);
            this.Wire2Gb.Controls.Add(this.Wire2Function);
            this.Wire2Gb.Controls.Add(this.Wire2Name);
            this.Wire2Gb.Location = new System.Drawing.Point(3, 60);
            this.Wire2Gb.Name = "Wire2Gb";
            this.Wire2Gb.Size = new System.Drawing.Size(566, 40);
            this.Wire2Gb.TabIndex = 4;
            this.Wire2Gb.TabStop = false;
            this.Wire2Gb.Text = "Wire2";
            // 
            // Wire2Color
            // 
            this.Wire2Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire2Color.FormattingEnabled = true;
            this.Wire2Color.Items.AddRange(new object[] {
            "BK",
            "BN",
            "RD",
            "OG",
            "YE",
            "GN",
            "BU",
            "VT",
            "GY",
            "WH",
            "PK",
            "GD",
            "TQ",
            "SR"});
            this.Wire2Color.Location = new System.Drawing.Point(77, 13);
            this.Wire2Color.Name = "Wire2Color";
            this.Wire2Color.Size = new System.Drawing.Size(130, 21);
            this.Wire2Color.TabIndex = 0;
            this.Wire2Color.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire2Function
            // 
            this.Wire2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire2Function.FormattingEnabled = true;
            this.Wire2Function.Items.AddRange(new object[] {
            "NC",
            "L+",
            "L-",
            "P24",
            "N24",
            "Other",
            "C/Q"});
            this.Wire2Function.Location = new System.Drawing.Point(217, 13);
            this.Wire2Function.Name = "Wire2Function";
            this.Wire2Function.Size = new System.Drawing.Size(130, 21);
            this.Wire2Function.TabIndex = 1;
            this.Wire2Function.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire2Name
            // 
            this.Wire2Name.Location = new System.Drawing.Point(357, 13);
            this.Wire2Name.Name = "Wire2Name";
            this.Wire2Name.Size = new System.Drawing.Size(200, 20);
            this.Wire2Name.TabIndex = 2;
            this.Wire2Name.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire3GB
            // 
            this.Wire3GB.Controls.Add(this.Wire3Color);
            this.Wire3GB.Controls.Add(this.Wire3Function);
            this.Wire3GB.Controls.Add(this.Wire3Name);
            this.Wire3GB.Location = new System.Drawing.Point(3, 100);
            this.Wire3GB.Name = "Wire3GB";
            this.Wire3GB.Size = new System.Drawing.Size(566, 40);
            this.Wire3GB.TabIndex = 5;
            this.Wire3GB.TabStop = false;
            this.Wire3GB.Text = "Wire3";
            // 
            // Wire3Color
            // 
            this.Wire3Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire3Color.FormattingEnabled = true;
            this.Wire3Color.Items.AddRange(new object[] {
            "BK",
            "BN",
            "RD",
            "OG",
            "YE",
            "GN",
            "BU",
            "VT",
            "GY",
            "WH",
            "PK",
            "GD",
            "TQ",
            "SR"});
            this.Wire3Color.Location = new System.Drawing.Point(77, 13);
            this.Wire3Color.Name = "Wire3Color";
            this.Wire3Color.Size = new System.Drawing.Size(130, 21);
            this.Wire3Color.TabIndex = 0;
            this.Wire3Color.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire3Function
            // 
            this.Wire3Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire3Function.FormattingEnabled = true;
            this.Wire3Function.Items.AddRange(new object[] {
            "NC",
            "L+",
            "L-",
            "P24",
            "N24",
            "Other",
            "C/Q"});
            this.Wire3Function.Location = new System.Drawing.Point(217, 13);
            this.Wire3Function.Name = "Wire3Function";
            this.Wire3Function.Size = new System.Drawing.Size(130, 21);
            this.Wire3Function.TabIndex = 1;
            this.Wire3Function.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire3Name
            // 
            this.Wire3Name.Location = new System.Drawing.Point(357, 13);
            this.Wire3Name.Name = "Wire3Name";
            this.Wire3Name.Size = new System.Drawing.Size(200, 20);
            this.Wire3Name.TabIndex = 2;
            this.Wire3Name.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire4GB
            // 
            this.Wire4GB.Controls.Add(this.Wire4Color);
            this.Wire4GB.Controls.Add(this.Wire4Function);
            this.Wire4GB.Controls.Add(this.Wire4Name);
            this.Wire4GB.Location = new System.Drawing.Point(3, 140);
            this.Wire4GB.Name = "Wire4GB";
            this.Wire4GB.Size = new System.Drawing.Size(566, 40);
            this.Wire4GB.TabIndex = 6;
            this.Wire4GB.TabStop = false;
            this.Wire4GB.Text = "Wire4";
            // 
            // Wire4Color
            // 
            this.Wire4Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire4Color.FormattingEnabled = true;
            this.Wire4Color.Items.AddRange(new object[] {
            "BK",
            "BN",
            "RD",
            "OG",
            "YE",
            "GN",
            "BU",
            "VT",
            "GY",
            "WH",
            "PK",
            "GD",
            "TQ",
            "SR"});
            this.Wire4Color.Location = new System.Drawing.Point(77, 13);
            this.Wire4Color.Name = "Wire4Color";
            this.Wire4Color.Size = new System.Drawing.Size(130, 21);
            this.Wire4Color.TabIndex = 0;
            this.Wire4Color.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire4Function
            // 
            this.Wire4Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire4Function.FormattingEnabled = true;
            this.Wire4Function.Items.AddRange(new object[] {
            "NC",
            "L+",
            "L-",
            "P24",
            "N24",
            "Other",
            "C/Q"});
            this.Wire4Function.Location = new System.Drawing.Point(217, 13);
            this.Wire4Function.Name = "Wire4Function";
            this.Wire4Function.Size = new System.Drawing.Size(130, 21);
            this.Wire4Function.TabIndex = 1;
            this.Wire4Function.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire4Name
            // 
            this.Wire4Name.Location = new System.Drawing.Point(357, 13);
            this.Wire4Name.Name = "Wire4Name";
            this.Wire4Name.Size = new System.Drawing.Size(200, 20);
            this.Wire4Name.TabIndex = 2;
            this.Wire4Name.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire5GB
            // 
            this.Wire5GB.Controls.Add(this.Wire5Color);
            this.Wire5GB.Controls.Add(this.Wire5Function);
            this.Wire5GB.Controls.Add(this.Wire5Name);
            this.Wire5GB.Location = new System.Drawing.Point(3, 180);
            this.Wire5GB.Name = "Wire5GB";
            this.Wire5GB.Size = new System.Drawing.Size(566, 40);
            this.Wire5GB.TabIndex = 7;
            this.Wire5GB.TabStop = false;
            this.Wire5GB.Text = "Wire5";
            // 
            // Wire5Color
            // 
            this.Wire5Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire5Color.FormattingEnabled = true;
            this.Wire5Color.Items.AddRange(new object[] {
            "BK",
            "BN",
            "RD",
            "OG",
            "YE",
            "GN",
            "BU",
            "VT",
            "GY",
            "WH",
            "PK",
            "GD",
            "TQ",
            "SR"});
            this.Wire5Color.Location = new System.Drawing.Point(77, 13);
            this.Wire5Color.Name = "Wire5Color";
            this.Wire5Color.Size = new System.Drawing.Size(130, 21);
            this.Wire5Color.TabIndex = 0;
            this.Wire5Color.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire5Function
            // 
            this.Wire5Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire5Function.FormattingEnabled = true;
            this.Wire5Function.Items.AddRange(new object[] {
            "NC",
            "L+",
            "L-",
            "P24",
            "N24",
            "Other",
            "C/Q"});
            this.Wire5Function.Location = new System.Drawing.Point(217, 13);
            this.Wire5Function.Name = "Wire5Function";
            this.Wire5Function.Size = new System.Drawing.Size(130, 21);
            this.Wire5Function.TabIndex = 1;
            this.Wire5Function.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire5Name
            // 
            this.Wire5Name.Location = new System.Drawing.Point(357, 13);
            this.Wire5Name.Name = "Wire5Name";
            this.Wire5Name.Size = new System.Drawing.Size(200, 20);
            this.Wire5Name.TabIndex = 2;
            this.Wire5Name.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire6GB
            // 
            this.Wire6GB.Controls.Add(this.Wire6Color);
            this.Wire6GB.Controls.Add(this.Wire6Function);
            this.Wire6GB.Controls.Add(this.Wire6Name);
            this.Wire6GB.Location = new System.Drawing.Point(3, 220);
            this.Wire6GB.Name = "Wire6GB";
            this.Wire6GB.Size = new System.Drawing.Size(566, 40);
            this.Wire6GB.TabIndex = 8;
            this.Wire6GB.TabStop = false;
            this.Wire6GB.Text = "Wire6";
            // 
            // Wire6Color
            // 
            this.Wire6Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire6Color.FormattingEnabled = true;
            this.Wire6Color.Items.AddRange(new object[] {
            "BK",
            "BN",
            "RD",
            "OG",
            "YE",
            "GN",
            "BU",
            "VT",
            "GY",
            "WH",
            "PK",
            "GD",
            "TQ",
            "SR"});
            this.Wire6Color.Location = new System.Drawing.Point(77, 13);
            this.Wire6Color.Name = "Wire6Color";
            this.Wire6Color.Size = new System.Drawing.Size(130, 21);
            this.Wire6Color.TabIndex = 0;
            this.Wire6Color.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire6Function
            // 
            this.Wire6Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire6Function.FormattingEnabled = true;
            this.Wire6Function.Items.AddRange(new object[] {
            "NC",
            "L+",
            "L-",
            "P24",
            "N24",
            "Other",
            "C/Q"});
            this.Wire6Function.Location = new System.Drawing.Point(217, 13);
            this.Wire6Function.Name = "Wire6Function";
            this.Wire6Function.Size = new System.Drawing.Size(130, 21);
            this.Wire6Function.TabIndex = 1;
            this.Wire6Function.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire6Name
            // 
            this.Wire6Name.Location = new System.Drawing.Point(357, 13);
            this.Wire6Name.Name = "Wire6Name";
            this.Wire6Name.Size = new System.Drawing.Size(200, 20);
            this.Wire6Name.TabIndex = 2;
            this.Wire6Name.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire7GB
            // 
            this.Wire7GB.Controls.Add(this.Wire7Color);
            this.Wire7GB.Controls.Add(this.Wire7Function);
            this.Wire7GB.Controls.Add(this.Wire7Name);
            this.Wire7GB.Location = new System.Drawing.Point(3, 260);
            this.Wire7GB.Name = "Wire7GB";
            this.Wire7GB.Size = new System.Drawing.Size(566, 40);
            this.Wire7GB.TabIndex = 9;
            this.Wire7GB.TabStop = false;
            this.Wire7GB.Text = "Wire7";
            // 
            // Wire7Color
            // 
            this.Wire7Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire7Color.FormattingEnabled = true;
            this.Wire7Color.Items.AddRange(new object[] {
            "BK",
            "BN",
            "RD",
            "OG",
            "YE",
            "GN",
            "BU",
            "VT",
            "GY",
            "WH",
            "PK",
            "GD",
            "TQ",
            "SR"});
            this.Wire7Color.Location = new System.Drawing.Point(77, 13);
            this.Wire7Color.Name = "Wire7Color";
            this.Wire7Color.Size = new System.Drawing.Size(130, 21);
            this.Wire7Color.TabIndex = 0;
            this.Wire7Color.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire7Function
            // 
            this.Wire7Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire7Function.FormattingEnabled = true;
            this.Wire7Function.Items.AddRange(new object[] {
            "NC",
            "L+",
            "L-",
            "P24",
            "N24",
            "Other",
            "C/Q"});
            this.Wire7Function.Location = new System.Drawing.Point(217, 13);
            this.Wire7Function.Name = "Wire7Function";
            this.Wire7Function.Size = new System.Drawing.Size(130, 21);
            this.Wire7Function.TabIndex = 1;
            this.Wire7Function.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire7Name
            // 
            this.Wire7Name.Location = new System.Drawing.Point(357, 13);
            this.Wire7Name.Name = "Wire7Name";
            this.Wire7Name.Size = new System.Drawing.Size(200, 20);
            this.Wire7Name.TabIndex = 2;
            this.Wire7Name.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire8GB
            // 
            this.Wire8GB.Controls.Add(this.Wire8Color);
            this.Wire8GB.Controls.Add(this.Wire8Function);
            this.Wire8GB.Controls.Add(this.Wire8Name);
            this.Wire8GB.Location = new System.Drawing.Point(3, 300);
            this.Wire8GB.Name = "Wire8GB";
            this.Wire8GB.Size = new System.Drawing.Size(566, 40);
            this.Wire8GB.TabIndex = 10;
            this.Wire8GB.TabStop = false;
            this.Wire8GB.Text = "Wire8";
            // 
            // Wire8Color
            // 
            this.Wire8Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire8Color.FormattingEnabled = true;
            this.Wire8Color.Items.AddRange(new object[] {
            "BK",
            "BN",
            "RD",
            "OG",
            "YE",
            "GN",
            "BU",
            "VT",
            "GY",
            "WH",
            "PK",
            "GD",
            "TQ",
            "SR"});
            this.Wire8Color.Location = new System.Drawing.Point(77, 13);
            this.Wire8Color.Name = "Wire8Color";
            this.Wire8Color.Size = new System.Drawing.Size(130, 21);
            this.Wire8Color.TabIndex = 0;
            this.Wire8Color.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire8Function
            // 
            this.Wire8Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire8Function.FormattingEnabled = true;
            this.Wire8Function.Items.AddRange(new object[] {
            "NC",
            "L+",
            "L-",
            "P24",
            "N24",
            "Other",
            "C/Q"});
            this.Wire8Function.Location = new System.Drawing.Point(217, 13);
            this.Wire8Function.Name = "Wire8Function";
            this.Wire8Function.Size = new System.Drawing.Size(130, 21);
            this.Wire8Function.TabIndex = 1;
            this.Wire8Function.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire8Name
            // 
            this.Wire8Name.Location = new System.Drawing.Point(357, 13);
            this.Wire8Name.Name = "Wire8Name";
            this.Wire8Name.Size = new System.Drawing.Size(200, 20);
            this.Wire8Name.TabIndex = 2;
            this.Wire8Name.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire9GB
            // 
            this.Wire9GB.Controls.Add(this.Wire9Color);
            this.Wire9GB.Controls.Add(this.Wire9Function);
            this.Wire9GB.Controls.Add(this.Wire9Name);
            this.Wire9GB.Location = new System.Drawing.Point(3, 340);
            this.Wire9GB.Name = "Wire9GB";
            this.Wire9GB.Size = new System.Drawing.Size(566, 40);
            this.Wire9GB.TabIndex = 11;
            this.Wire9GB.TabStop = false;
            this.Wire9GB.Text = "Wire9";
            // 
            // Wire9Color
            // 
            this.Wire9Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire9Color.FormattingEnabled = true;
            this.Wire9Color.Items.AddRange(new object[] {
            "BK",
            "BN",
            "RD",
            "OG",
            "YE",
            "GN",
            "BU",
            "VT",
            "GY",
            "WH",
            "PK",
            "GD",
            "TQ",
            "SR"});
            this.Wire9Color.Location = new System.Drawing.Point(77, 13);
            this.Wire9Color.Name = "Wire9Color";
            this.Wire9Color.Size = new System.Drawing.Size(130, 21);
            this.Wire9Color.TabIndex = 0;
            this.Wire9Color.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire9Function
            // 
            this.Wire9Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Wire9Function.FormattingEnabled = true;
            this.Wire9Function.Items.AddRange(new object[] {
            "NC",
            "L+",
            "L-",
            "P24",
            "N24",
            "Other",
            "C/Q"});
            this.Wire9Function.Location = new System.Drawing.Point(217, 13);
            this.Wire9Function.Name = "Wire9Function";
            this.Wire9Function.Size = new System.Drawing.Size(130, 21);
            this.Wire9Function.TabIndex = 1;
            this.Wire9Function.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // Wire9Name
            // 
            this.Wire9Name.Location = new System.Drawing.Point(357, 13);
            this.Wire9Name.Name = "Wire9Name";
            this.Wire9Name.Size = new System.Drawing.Size(200, 20);
            this.Wire9Name.TabIndex = 2;
            this.Wire9Name.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // ConnectionStep3Back
            // 
            this.ConnectionStep3Back.Location = new System.Drawing.Point(6, 440);
            this.ConnectionStep3Back.Name = "ConnectionStep3Back";
            this.ConnectionStep3Back.Size = new System.Drawing.Size(78, 23);
            this.ConnectionStep3Back.TabIndex = 5;
            this.ConnectionStep3Back.Text = "< Back";
            this.ConnectionStep3Back.UseVisualStyleBackColor = true;
            this.ConnectionStep3Back.Click += new System.EventHandler(this.ConnectionStep3Back_Click);
            // 
            // LockConnection
            // 
            this.LockConnection.Location = new System.Drawing.Point(464, 440);
            this.LockConnection.Name = "LockConnection";
            this.LockConnection.Size = new System.Drawing.Size(114, 23);
            this.LockConnection.TabIndex = 6;
            this.LockConnection.Text = "Add connection";
            this.LockConnection.UseVisualStyleBackColor = true;
            this.LockConnection.Click += new System.EventHandler(this.LockConnection_Click);
            // 
            // TestCanfigurationTabPage
            // 
            this.TestCanfigurationTabPage.Controls.Add(this.Config1groupBox);
            this.TestCanfigurationTabPage.Controls.Add(this.Config2groupBox);
            this.TestCanfigurationTabPage.Controls.Add(this.Config3groupBox);
            this.TestCanfigurationTabPage.Controls.Add(this.Config7groupBox);
            this.TestCanfigurationTabPage.Location = new System.Drawing.Point(4, 22);
            this.TestCanfigurationTabPage.Name = "TestCanfigurationTabPage";
            this.TestCanfigurationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TestCanfigurationTabPage.Size = new System.Drawing.Size(902, 484);
            this.TestCanfigurationTabPage.TabIndex = 1;
            this.TestCanfigurationTabPage.Text = "Test configurations";
            this.TestCanfigurationTabPage.UseVisualStyleBackColor = true;
            // 
            // Config1groupBox
            // 
            this.Config1groupBox.Controls.Add(this.label81);
            this.Config1groupBox.Controls.Add(this.indexConfig1);
            this.Config1groupBox.Controls.Add(this.label89);
            this.Config1groupBox.Controls.Add(this.testValueConfig1);
            this.Config1groupBox.Controls.Add(this.addConfig1);
            this.Config1groupBox.Location = new System.Drawing.Point(6, 6);
            this.Config1groupBox.Name = "Config1groupBox";
            this.Config1groupBox.Size = new System.Drawing.Size(440, 110);
            this.Config1groupBox.TabIndex = 0;
            this.Config1groupBox.TabStop = false;
            this.Config1groupBox.Text = "Config1";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 25);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(36, 13);
            this.label81.TabIndex = 0;
            this.label81.Text = "Index:";
            // 
            // indexConfig1
            // 
            this.indexConfig1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.indexConfig1.FormattingEnabled = true;
            this.indexConfig1.Location = new System.Drawing.Point(80, 22);
            this.indexConfig1.Name = "indexConfig1";
            this.indexConfig1.Size = new System.Drawing.Size(200, 21);
            this.indexConfig1.TabIndex = 1;
            this.indexConfig1.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(6, 54);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(64, 13);
            this.label89.TabIndex = 2;
            this.label89.Text = "Test value:";
            // 
            // testValueConfig1
            // 
            this.testValueConfig1.Location = new System.Drawing.Point(80, 51);
            this.testValueConfig1.Name = "testValueConfig1";
            this.testValueConfig1.Size = new System.Drawing.Size(350, 20);
            this.testValueConfig1.TabIndex = 3;
            this.testValueConfig1.Enter += new System.EventHandler(this.onFocusInfo);
            this.testValueConfig1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.testValueConfig1_KeyPress);
            // 
            // addConfig1
            // 
            this.addConfig1.Location = new System.Drawing.Point(330, 78);
            this.addConfig1.Name = "addConfig1";
            this.addConfig1.Size = new System.Drawing.Size(100, 23);
            this.addConfig1.TabIndex = 4;
            this.addConfig1.Text = "Add Config1";
            this.addConfig1.UseVisualStyleBackColor = true;
            this.addConfig1.Click += new System.EventHandler(this.addConfig1_Click);
            // 
            // Config2groupBox
            // 
            this.Config2groupBox.Controls.Add(this.label215);
            this.Config2groupBox.Controls.Add(this.indexConfig2);
            this.Config2groupBox.Controls.Add(this.label128);
            this.Config2groupBox.Controls.Add(this.testValueConfig2);
            this.Config2groupBox.Controls.Add(this.addConfig2);
            this.Config2groupBox.Location = new System.Drawing.Point(456, 6);
            this.Config2groupBox.Name = "Config2groupBox";
            this.Config2groupBox.Size = new System.Drawing.Size(440, 110);
            this.Config2groupBox.TabIndex = 1;
            this.Config2groupBox.TabStop = false;
            this.Config2groupBox.Text = "Config2";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(6, 25);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(36, 13);
            this.label215.TabIndex = 0;
            this.label215.Text = "Index:";
            // 
            // indexConfig2
            // 
            this.indexConfig2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.indexConfig2.FormattingEnabled = true;
            this.indexConfig2.Location = new System.Drawing.Point(80, 22);
            this.indexConfig2.Name = "indexConfig2";
            this.indexConfig2.Size = new System.Drawing.Size(200, 21);
            this.indexConfig2.TabIndex = 1;
            this.indexConfig2.Enter += new System.EventHandler(this.onFocusInfo);
            this.indexConfig2.SelectedIndexChanged += new System.EventHandler(this.indexConfig2_SelectedIndexChanged);
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(6, 54);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(64, 13);
            this.label128.TabIndex = 2;
            this.label128.Text = "Test value:";
            // 
            // testValueConfig2
            // 
            this.testValueConfig2.Location = new System.Drawing.Point(80, 51);
            this.testValueConfig2.Name = "testValueConfig2";
            this.testValueConfig2.Size = new System.Drawing.Size(350, 20);
            this.testValueConfig2.TabIndex = 3;
            this.testValueConfig2.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // addConfig2
            // 
            this.addConfig2.Location = new System.Drawing.Point(330, 78);
            this.addConfig2.Name = "addConfig2";
            this.addConfig2.Size = new System.Drawing.Size(100, 23);
            this.addConfig2.TabIndex = 4;
            this.addConfig2.Text = "Add Config2";
            this.addConfig2.UseVisualStyleBackColor = true;
            this.addConfig2.Click += new System.EventHandler(this.addConfig2_Click);
            // 
            // Config3groupBox
            // 
            this.Config3groupBox.Controls.Add(this.label222);
            this.Config3groupBox.Controls.Add(this.indexConfig3);
            this.Config3groupBox.Controls.Add(this.label152);
            this.Config3groupBox.Controls.Add(this.testValueConfig3);
            this.Config3groupBox.Controls.Add(this.addConfig3);
            this.Config3groupBox.Location = new System.Drawing.Point(6, 122);
            this.Config3groupBox.Name = "Config3groupBox";
            this.Config3groupBox.Size = new System.Drawing.Size(440, 110);
            this.Config3groupBox.TabIndex = 2;
            this.Config3groupBox.TabStop = false;
            this.Config3groupBox.Text = "Config3";
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Location = new System.Drawing.Point(6, 25);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(36, 13);
            this.label222.TabIndex = 0;
            this.label222.Text = "Index:";
            // 
            // indexConfig3
            // 
            this.indexConfig3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.indexConfig3.FormattingEnabled = true;
            this.indexConfig3.Location = new System.Drawing.Point(80, 22);
            this.indexConfig3.Name = "indexConfig3";
            this.indexConfig3.Size = new System.Drawing.Size(200, 21);
            this.indexConfig3.TabIndex = 1;
            this.indexConfig3.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(6, 54);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(64, 13);
            this.label152.TabIndex = 2;
            this.label152.Text = "Test value:";
            // 
            // testValueConfig3
            // 
            this.testValueConfig3.Location = new System.Drawing.Point(80, 51);
            this.testValueConfig3.Name = "testValueConfig3";
            this.testValueConfig3.Size = new System.Drawing.Size(350, 20);
            this.testValueConfig3.TabIndex = 3;
            this.testValueConfig3.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // addConfig3
            // 
            this.addConfig3.Location = new System.Drawing.Point(330, 78);
            this.addConfig3.Name = "addConfig3";
            this.addConfig3.Size = new System.Drawing.Size(100, 23);
            this.addConfig3.TabIndex = 4;
            this.addConfig3.Text = "Add Config3";
            this.addConfig3.UseVisualStyleBackColor = true;
            this.addConfig3.Click += new System.EventHandler(this.addConfig3_Click);
            // 
            // Config7groupBox
            // 
            this.Config7groupBox.Controls.Add(this.label142);
            this.Config7groupBox.Controls.Add(this.indexConfig7);
            this.Config7groupBox.Controls.Add(this.EventTriggergroupBox);
            this.Config7groupBox.Controls.Add(this.eventBtriggerGB);
            this.Config7groupBox.Controls.Add(this.addConfig7);
            this.Config7groupBox.Location = new System.Drawing.Point(456, 122);
            this.Config7groupBox.Name = "Config7groupBox";
            this.Config7groupBox.Size = new System.Drawing.Size(440, 175);
            this.Config7groupBox.TabIndex = 3;
            this.Config7groupBox.TabStop = false;
            this.Config7groupBox.Text = "Config7";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(6, 25);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(36, 13);
            this.label142.TabIndex = 0;
            this.label142.Text = "Index:";
            // 
            // indexConfig7
            // 
            this.indexConfig7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.indexConfig7.FormattingEnabled = true;
            this.indexConfig7.Location = new System.Drawing.Point(80, 22);
            this.indexConfig7.Name = "indexConfig7";
            this.indexConfig7.Size = new System.Drawing.Size(200, 21);
            this.indexConfig7.TabIndex = 1;
            // 
            // EventTriggergroupBox
            // 
            this.EventTriggergroupBox.Controls.Add(this.label164);
            this.EventTriggergroupBox.Controls.Add(this.appearValueConfig7);
            this.EventTriggergroupBox.Controls.Add(this.label189);
            this.EventTriggergroupBox.Controls.Add(this.disappearValueConfig7);
            this.EventTriggergroupBox.Location = new System.Drawing.Point(6, 50);
            this.EventTriggergroupBox.Name = "EventTriggergroupBox";
            this.EventTriggergroupBox.Size = new System.Drawing.Size(210, 80);
            this.EventTriggergroupBox.TabIndex = 2;
            this.EventTriggergroupBox.TabStop = false;
            this.EventTriggergroupBox.Text = "Event trigger 1";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(6, 22);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(75, 13);
            this.label164.TabIndex = 0;
            this.label164.Text = "Appear value:";
            // 
            // appearValueConfig7
            // 
            this.appearValueConfig7.Location = new System.Drawing.Point(100, 19);
            this.appearValueConfig7.Name = "appearValueConfig7";
            this.appearValueConfig7.Size = new System.Drawing.Size(100, 20);
            this.appearValueConfig7.TabIndex = 1;
            this.appearValueConfig7.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(6, 50);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(92, 13);
            this.label189.TabIndex = 2;
            this.label189.Text = "Disappear value:";
            // 
            // disappearValueConfig7
            // 
            this.disappearValueConfig7.Location = new System.Drawing.Point(100, 47);
            this.disappearValueConfig7.Name = "disappearValueConfig7";
            this.disappearValueConfig7.Size = new System.Drawing.Size(100, 20);
            this.disappearValueConfig7.TabIndex = 3;
            this.disappearValueConfig7.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // eventBtriggerGB
            // 
            this.eventBtriggerGB.Controls.Add(this.label257);
            this.eventBtriggerGB.Controls.Add(this.eventBtriggerAppearV);
            this.eventBtriggerGB.Controls.Add(this.label276);
            this.eventBtriggerGB.Controls.Add(this.eventBtriggerDisapperarV);
            this.eventBtriggerGB.Location = new System.Drawing.Point(224, 50);
            this.eventBtriggerGB.Name = "eventBtriggerGB";
            this.eventBtriggerGB.Size = new System.Drawing.Size(210, 80);
            this.eventBtriggerGB.TabIndex = 3;
            this.eventBtriggerGB.TabStop = false;
            this.eventBtriggerGB.Text = "Event trigger 2";
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Location = new System.Drawing.Point(6, 22);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(75, 13);
            this.label257.TabIndex = 0;
            this.label257.Text = "Appear value:";
            // 
            // eventBtriggerAppearV
            // 
            this.eventBtriggerAppearV.Location = new System.Drawing.Point(100, 19);
            this.eventBtriggerAppearV.Name = "eventBtriggerAppearV";
            this.eventBtriggerAppearV.Size = new System.Drawing.Size(100, 20);
            this.eventBtriggerAppearV.TabIndex = 1;
            this.eventBtriggerAppearV.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.Location = new System.Drawing.Point(6, 50);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(92, 13);
            this.label276.TabIndex = 2;
            this.label276.Text = "Disappear value:";
            // 
            // eventBtriggerDisapperarV
            // 
            this.eventBtriggerDisapperarV.Location = new System.Drawing.Point(100, 47);
            this.eventBtriggerDisapperarV.Name = "eventBtriggerDisapperarV";
            this.eventBtriggerDisapperarV.Size = new System.Drawing.Size(100, 20);
            this.eventBtriggerDisapperarV.TabIndex = 3;
            this.eventBtriggerDisapperarV.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // addConfig7
            // 
            this.addConfig7.Location = new System.Drawing.Point(334, 140);
            this.addConfig7.Name = "addConfig7";
            this.addConfig7.Size = new System.Drawing.Size(100, 23);
            this.addConfig7.TabIndex = 4;
            this.addConfig7.Text = "Add Config7";
            this.addConfig7.UseVisualStyleBackColor = true;
            this.addConfig7.Click += new System.EventHandler(this.addConfig7_Click);
            // 
            // CommnetworkPreviousTab
            // 
            this.CommnetworkPreviousTab.Location = new System.Drawing.Point(6, 582);
            this.CommnetworkPreviousTab.Name = "CommnetworkPreviousTab";
            this.CommnetworkPreviousTab.Size = new System.Drawing.Size(120, 28);
            this.CommnetworkPreviousTab.TabIndex = 11;
            this.CommnetworkPreviousTab.Text = "<< Previous";
            this.CommnetworkPreviousTab.UseVisualStyleBackColor = true;
            this.CommnetworkPreviousTab.Click += new System.EventHandler(this.CommnetworkPreviousTab_Click);
            // 
            // CommNetworkTabNext
            // 
            this.CommNetworkTabNext.Location = new System.Drawing.Point(796, 582);
            this.CommNetworkTabNext.Name = "CommNetworkTabNext";
            this.CommNetworkTabNext.Size = new System.Drawing.Size(120, 28);
            this.CommNetworkTabNext.TabIndex = 12;
            this.CommNetworkTabNext.Text = "Next >>";
            this.CommNetworkTabNext.UseVisualStyleBackColor = true;
            this.CommNetworkTabNext.Click += new System.EventHandler(this.CommNetworkTabNext_Click);
            // 
            // userint
            // 
            this.userint.Controls.Add(this.MenuCollectionProcessDataRefGB);
            this.userint.Controls.Add(this.UserINterfacePreviousButton);
            this.userint.Controls.Add(this.NextCommunicationTab);
            this.userint.Location = new System.Drawing.Point(4, 22);
            this.userint.Name = "userint";
            this.userint.Padding = new System.Windows.Forms.Padding(3);
            this.userint.Size = new System.Drawing.Size(981, 682);
            this.userint.TabIndex = 5;
            this.userint.Text = "User Interface";
            this.userint.UseVisualStyleBackColor = true;
            // 
            // MenuCollectionProcessDataRefGB
            // 
            this.MenuCollectionProcessDataRefGB.Controls.Add(this.tabPage4);
            this.MenuCollectionProcessDataRefGB.Controls.Add(this.tabPage6);
            this.MenuCollectionProcessDataRefGB.Location = new System.Drawing.Point(3, 3);
            this.MenuCollectionProcessDataRefGB.Name = "MenuCollectionProcessDataRefGB";
            this.MenuCollectionProcessDataRefGB.SelectedIndex = 0;
            this.MenuCollectionProcessDataRefGB.Size = new System.Drawing.Size(975, 630);
            this.MenuCollectionProcessDataRefGB.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lblMenuText);
            this.tabPage4.Controls.Add(this.pnlAddedReferences);
            this.tabPage4.Controls.Add(this.AddedMenusGridView);
            this.tabPage4.Controls.Add(this.btnNewMenu);
            this.tabPage4.Controls.Add(this.EditMenuButton);
            this.tabPage4.Controls.Add(this.DeletMenu);
            this.tabPage4.Controls.Add(this.CancelEditMenuButton);
            this.tabPage4.Controls.Add(this.MenuCollectionWizard);
            this.tabPage4.Controls.Add(this.MenuSetsGroupBox);
            this.tabPage4.Controls.Add(this.pnlVariableInfo);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(967, 604);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Menu Collection";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // lblMenuText
            // 
            this.lblMenuText.AutoSize = true;
            this.lblMenuText.Location = new System.Drawing.Point(6, 14);
            this.lblMenuText.Name = "lblMenuText";
            this.lblMenuText.Size = new System.Drawing.Size(72, 13);
            this.lblMenuText.TabIndex = 0;
            this.lblMenuText.Text = "Added Menus:";
            // 
            // pnlAddedReferences
            // 
            this.pnlAddedReferences.Controls.Add(this.dgvAddedReferences);
            this.pnlAddedReferences.Location = new System.Drawing.Point(6, 36);
            this.pnlAddedReferences.Name = "pnlAddedReferences";
            this.pnlAddedReferences.Size = new System.Drawing.Size(211, 338);
            this.pnlAddedReferences.TabIndex = 1;
            this.pnlAddedReferences.Visible = false;
            // 
            // dgvAddedReferences
            // 
            this.dgvAddedReferences.AllowUserToAddRows = false;
            this.dgvAddedReferences.AllowUserToDeleteRows = false;
            this.dgvAddedReferences.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAddedReferences.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAddedReferences.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24});
            this.dgvAddedReferences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAddedReferences.Location = new System.Drawing.Point(0, 0);
            this.dgvAddedReferences.MultiSelect = false;
            this.dgvAddedReferences.Name = "dgvAddedReferences";
            this.dgvAddedReferences.ReadOnly = true;
            this.dgvAddedReferences.RowHeadersVisible = false;
            this.dgvAddedReferences.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAddedReferences.Size = new System.Drawing.Size(211, 338);
            this.dgvAddedReferences.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "Id";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "Type";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // AddedMenusGridView
            // 
            this.AddedMenusGridView.Location = new System.Drawing.Point(6, 36);
            this.AddedMenusGridView.Name = "AddedMenusGridView";
            this.AddedMenusGridView.Size = new System.Drawing.Size(211, 338);
            this.AddedMenusGridView.TabIndex = 2;
            this.AddedMenusGridView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.AddedMenusGridView_AfterSelect);
            // 
            // btnNewMenu
            // 
            this.btnNewMenu.Location = new System.Drawing.Point(6, 380);
            this.btnNewMenu.Name = "btnNewMenu";
            this.btnNewMenu.Size = new System.Drawing.Size(211, 28);
            this.btnNewMenu.TabIndex = 3;
            this.btnNewMenu.Text = "New Menu";
            this.btnNewMenu.UseVisualStyleBackColor = true;
            this.btnNewMenu.Click += new System.EventHandler(this.btnNewMenu_Click);
            // 
            // EditMenuButton
            // 
            this.EditMenuButton.Enabled = false;
            this.EditMenuButton.Location = new System.Drawing.Point(6, 414);
            this.EditMenuButton.Name = "EditMenuButton";
            this.EditMenuButton.Size = new System.Drawing.Size(103, 28);
            this.EditMenuButton.TabIndex = 4;
            this.EditMenuButton.Text = "Edit";
            this.EditMenuButton.UseVisualStyleBackColor = true;
            this.EditMenuButton.Click += new System.EventHandler(this.EditMenuButton_Click);
            // 
            // DeletMenu
            // 
            this.DeletMenu.Enabled = false;
            this.DeletMenu.Location = new System.Drawing.Point(114, 414);
            this.DeletMenu.Name = "DeletMenu";
            this.DeletMenu.Size = new System.Drawing.Size(103, 28);
            this.DeletMenu.TabIndex = 5;
            this.DeletMenu.Text = "Delete";
            this.DeletMenu.UseVisualStyleBackColor = true;
            this.DeletMenu.Click += new System.EventHandler(this.DeletMenu_Click);
            // 
            // CancelEditMenuButton
            // 
            this.CancelEditMenuButton.Enabled = false;
            this.CancelEditMenuButton.Location = new System.Drawing.Point(6, 448);
            this.CancelEditMenuButton.Name = "CancelEditMenuButton";
            this.CancelEditMenuButton.Size = new System.Drawing.Size(211, 28);
            this.CancelEditMenuButton.TabIndex = 6;
            this.CancelEditMenuButton.Text = "Cancel Editing";
            this.CancelEditMenuButton.UseVisualStyleBackColor = true;
            this.CancelEditMenuButton.Click += new System.EventHandler(this.CancelEditMenuButton_Click);
            // 
            // MenuCollectionWizard
            // 
            this.MenuCollectionWizard.Controls.Add(this.BasicMenu);
            this.MenuCollectionWizard.Controls.Add(this.VariableRef);
            this.MenuCollectionWizard.Controls.Add(this.RecordItemRef);
            this.MenuCollectionWizard.Controls.Add(this.MenuRef);
            this.MenuCollectionWizard.Location = new System.Drawing.Point(223, 6);
            this.MenuCollectionWizard.Name = "MenuCollectionWizard";
            this.MenuCollectionWizard.SelectedIndex = 0;
            this.MenuCollectionWizard.Size = new System.Drawing.Size(448, 592);
            this.MenuCollectionWizard.TabIndex = 7;
            // 
            // BasicMenu
            // 
            this.BasicMenu.Controls.Add(this.BasicMenuStep);
            this.BasicMenu.Controls.Add(this.AddREfGB);
            this.BasicMenu.Controls.Add(this.MenuInformationsGB);
            this.BasicMenu.Controls.Add(this.VariableRefParametersGroupBox);
            this.BasicMenu.Controls.Add(this.VariableRefButtonParametersGroupBox);
            this.BasicMenu.Controls.Add(this.SaveMenu);
            this.BasicMenu.Location = new System.Drawing.Point(4, 5);
            this.BasicMenu.Name = "BasicMenu";
            this.BasicMenu.Padding = new System.Windows.Forms.Padding(3);
            this.BasicMenu.Size = new System.Drawing.Size(440, 583);
            this.BasicMenu.TabIndex = 0;
            this.BasicMenu.Text = "BasicMenu";
            this.BasicMenu.UseVisualStyleBackColor = true;
            // 
            // BasicMenuStep
            // 
            this.BasicMenuStep.Controls.Add(this.label6);
            this.BasicMenuStep.Controls.Add(this.MenuId);
            this.BasicMenuStep.Controls.Add(this.label31);
            this.BasicMenuStep.Controls.Add(this.MenuName);
            this.BasicMenuStep.Controls.Add(this.MenuCommentTextBox);
            this.BasicMenuStep.Location = new System.Drawing.Point(3, 3);
            this.BasicMenuStep.Name = "BasicMenuStep";
            this.BasicMenuStep.Size = new System.Drawing.Size(434, 96);
            this.BasicMenuStep.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Menu id:";
            // 
            // MenuId
            // 
            this.MenuId.Location = new System.Drawing.Point(100, 6);
            this.MenuId.Name = "MenuId";
            this.MenuId.Size = new System.Drawing.Size(200, 20);
            this.MenuId.TabIndex = 1;
            this.MenuId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MenuId_KeyPress);
            this.MenuId.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 35);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 13);
            this.label31.TabIndex = 2;
            this.label31.Text = "Menu name:";
            // 
            // MenuName
            // 
            this.MenuName.Location = new System.Drawing.Point(100, 32);
            this.MenuName.Name = "MenuName";
            this.MenuName.Size = new System.Drawing.Size(328, 20);
            this.MenuName.TabIndex = 3;
            this.MenuName.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // MenuCommentTextBox
            // 
            this.MenuCommentTextBox.Location = new System.Drawing.Point(100, 58);
            this.MenuCommentTextBox.Multiline = true;
            this.MenuCommentTextBox.Name = "MenuCommentTextBox";
            this.MenuCommentTextBox.Size = new System.Drawing.Size(328, 32);
            this.MenuCommentTextBox.TabIndex = 4;
            this.MenuCommentTextBox.Text = "Leave a comment:";
            this.MenuCommentTextBox.Click += new System.EventHandler(this.VariableCommentTextBox_Click);
            // 
            // AddREfGB
            // 
            this.AddREfGB.Controls.Add(this.label72);
            this.AddREfGB.Controls.Add(this.ReferenceTypeComboBox);
            this.AddREfGB.Controls.Add(this.button2);
            this.AddREfGB.Location = new System.Drawing.Point(3, 102);
            this.AddREfGB.Name = "AddREfGB";
            this.AddREfGB.Size = new System.Drawing.Size(434, 34);
            this.AddREfGB.TabIndex = 1;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(3, 10);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(90, 13);
            this.label72.TabIndex = 0;
            this.label72.Text = "Reference type:";
            // 
            // ReferenceTypeComboBox
            // 
            this.ReferenceTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReferenceTypeComboBox.FormattingEnabled = true;
            this.ReferenceTypeComboBox.Items.AddRange(new object[] {
            "VariableRef or RecordItemRef",
            "MenuRef"});
            this.ReferenceTypeComboBox.Location = new System.Drawing.Point(100, 6);
            this.ReferenceTypeComboBox.Name = "ReferenceTypeComboBox";
            this.ReferenceTypeComboBox.Size = new System.Drawing.Size(200, 21);
            this.ReferenceTypeComboBox.TabIndex = 1;
            this.ReferenceTypeComboBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(294, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(134, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Add Reference >>";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // MenuInformationsGB
            // 
            this.MenuInformationsGB.Controls.Add(this.AddedReferences);
            this.MenuInformationsGB.Controls.Add(this.btnReferenceUp);
            this.MenuInformationsGB.Controls.Add(this.btnReferenceDown);
            this.MenuInformationsGB.Controls.Add(this.DeletReference);
            this.MenuInformationsGB.Location = new System.Drawing.Point(3, 140);
            this.MenuInformationsGB.Name = "MenuInformationsGB";
            this.MenuInformationsGB.Size = new System.Drawing.Size(434, 200);
            this.MenuInformationsGB.TabIndex = 2;
            this.MenuInformationsGB.TabStop = false;
            this.MenuInformationsGB.Text = "Added References";
            // 
            // AddedReferences
            // 
            this.AddedReferences.AllowUserToAddRows = false;
            this.AddedReferences.AllowUserToDeleteRows = false;
            this.AddedReferences.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AddedReferences.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddedReferences.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn7});
            this.AddedReferences.Location = new System.Drawing.Point(6, 19);
            this.AddedReferences.MultiSelect = false;
            this.AddedReferences.Name = "AddedReferences";
            this.AddedReferences.ReadOnly = true;
            this.AddedReferences.RowHeadersVisible = false;
            this.AddedReferences.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddedReferences.Size = new System.Drawing.Size(340, 175);
            this.AddedReferences.TabIndex = 0;
            this.AddedReferences.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AddedReferences_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Id";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Type";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // btnReferenceUp
            // 
            this.btnReferenceUp.Location = new System.Drawing.Point(352, 19);
            this.btnReferenceUp.Name = "btnReferenceUp";
            this.btnReferenceUp.Size = new System.Drawing.Size(76, 25);
            this.btnReferenceUp.TabIndex = 1;
            this.btnReferenceUp.Text = "Up";
            this.btnReferenceUp.UseVisualStyleBackColor = true;
            this.btnReferenceUp.Click += new System.EventHandler(this.btnReferenceUp_Click);
            // 
            // btnReferenceDown
            // 
            this.btnReferenceDown.Location = new System.Drawing.Point(352, 50);
            this.btnReferenceDown.Name = "btnReferenceDown";
            this.btnReferenceDown.Size = new System.Drawing.Size(76, 25);
            this.btnReferenceDown.TabIndex = 2;
            this.btnReferenceDown.Text = "Down";
            this.btnReferenceDown.UseVisualStyleBackColor = true;
            this.btnReferenceDown.Click += new System.EventHandler(this.btnReferenceDown_Click);
            // 
            // DeletReference
            // 
            this.DeletReference.Location = new System.Drawing.Point(352, 81);
            this.DeletReference.Name = "DeletReference";
            this.DeletReference.Size = new System.Drawing.Size(76, 25);
            this.DeletReference.TabIndex = 3;
            this.DeletReference.Text = "Delete";
            this.DeletReference.UseVisualStyleBackColor = true;
            this.DeletReference.Click += new System.EventHandler(this.DeletReference_Click);
            // 
            // VariableRefParametersGroupBox
            // 
            this.VariableRefParametersGroupBox.Controls.Add(this.label109);
            this.VariableRefParametersGroupBox.Controls.Add(this.SubLabel);
            this.VariableRefParametersGroupBox.Controls.Add(this.DispLabel);
            this.VariableRefParametersGroupBox.Controls.Add(this.AccLabel);
            this.VariableRefParametersGroupBox.Controls.Add(this.GradLabel);
            this.VariableRefParametersGroupBox.Controls.Add(this.OffSLabel);
            this.VariableRefParametersGroupBox.Controls.Add(this.unitLabel);
            this.VariableRefParametersGroupBox.Location = new System.Drawing.Point(3, 344);
            this.VariableRefParametersGroupBox.Name = "VariableRefParametersGroupBox";
            this.VariableRefParametersGroupBox.Size = new System.Drawing.Size(214, 110);
            this.VariableRefParametersGroupBox.TabIndex = 3;
            this.VariableRefParametersGroupBox.TabStop = false;
            this.VariableRefParametersGroupBox.Text = "- Parameters";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(6, 18);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(90, 78);
            this.label109.TabIndex = 0;
            this.label109.Text = "Subindex:\r\nDisplay format:\r\nAccess rights:\r\nGradient:\r\nOffset:\r\nUnit code:";
            // 
            // SubLabel
            // 
            this.SubLabel.AutoSize = true;
            this.SubLabel.Location = new System.Drawing.Point(100, 18);
            this.SubLabel.Name = "SubLabel";
            this.SubLabel.Size = new System.Drawing.Size(6, 13);
            this.SubLabel.TabIndex = 1;
            this.SubLabel.Text = "-";
            // 
            // DispLabel
            // 
            this.DispLabel.AutoSize = true;
            this.DispLabel.Location = new System.Drawing.Point(100, 31);
            this.DispLabel.Name = "DispLabel";
            this.DispLabel.Size = new System.Drawing.Size(6, 13);
            this.DispLabel.TabIndex = 2;
            this.DispLabel.Text = "-";
            // 
            // AccLabel
            // 
            this.AccLabel.AutoSize = true;
            this.AccLabel.Location = new System.Drawing.Point(100, 44);
            this.AccLabel.Name = "AccLabel";
            this.AccLabel.Size = new System.Drawing.Size(6, 13);
            this.AccLabel.TabIndex = 3;
            this.AccLabel.Text = "-";
            // 
            // GradLabel
            // 
            this.GradLabel.AutoSize = true;
            this.GradLabel.Location = new System.Drawing.Point(100, 57);
            this.GradLabel.Name = "GradLabel";
            this.GradLabel.Size = new System.Drawing.Size(6, 13);
            this.GradLabel.TabIndex = 4;
            this.GradLabel.Text = "-";
            // 
            // OffSLabel
            // 
            this.OffSLabel.AutoSize = true;
            this.OffSLabel.Location = new System.Drawing.Point(100, 70);
            this.OffSLabel.Name = "OffSLabel";
            this.OffSLabel.Size = new System.Drawing.Size(6, 13);
            this.OffSLabel.TabIndex = 5;
            this.OffSLabel.Text = "-";
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new System.Drawing.Point(100, 83);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(6, 13);
            this.unitLabel.TabIndex = 6;
            this.unitLabel.Text = "-";
            // 
            // VariableRefButtonParametersGroupBox
            // 
            this.VariableRefButtonParametersGroupBox.Controls.Add(this.label40);
            this.VariableRefButtonParametersGroupBox.Controls.Add(this.BVLabel);
            this.VariableRefButtonParametersGroupBox.Controls.Add(this.DescLabel);
            this.VariableRefButtonParametersGroupBox.Controls.Add(this.ASMLabel);
            this.VariableRefButtonParametersGroupBox.Location = new System.Drawing.Point(223, 344);
            this.VariableRefButtonParametersGroupBox.Name = "VariableRefButtonParametersGroupBox";
            this.VariableRefButtonParametersGroupBox.Size = new System.Drawing.Size(214, 110);
            this.VariableRefButtonParametersGroupBox.TabIndex = 4;
            this.VariableRefButtonParametersGroupBox.TabStop = false;
            this.VariableRefButtonParametersGroupBox.Text = "- Button Parameters";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 18);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(90, 39);
            this.label40.TabIndex = 0;
            this.label40.Text = "Button value:\r\nDescription:\r\nAction message:";
            // 
            // BVLabel
            // 
            this.BVLabel.AutoSize = true;
            this.BVLabel.Location = new System.Drawing.Point(100, 18);
            this.BVLabel.Name = "BVLabel";
            this.BVLabel.Size = new System.Drawing.Size(6, 13);
            this.BVLabel.TabIndex = 1;
            this.BVLabel.Text = "-";
            // 
            // DescLabel
            // 
            this.DescLabel.AutoSize = true;
            this.DescLabel.Location = new System.Drawing.Point(100, 31);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.Size = new System.Drawing.Size(6, 13);
            this.DescLabel.TabIndex = 2;
            this.DescLabel.Text = "-";
            // 
            // ASMLabel
            // 
            this.ASMLabel.AutoSize = true;
            this.ASMLabel.Location = new System.Drawing.Point(100, 44);
            this.ASMLabel.Name = "ASMLabel";
            this.ASMLabel.Size = new System.Drawing.Size(6, 13);
            this.ASMLabel.TabIndex = 3;
            this.ASMLabel.Text = "-";
            // 
            // SaveMenu
            // 
            this.SaveMenu.Location = new System.Drawing.Point(3, 460);
            this.SaveMenu.Name = "SaveMenu";
            this.SaveMenu.Size = new System.Drawing.Size(434, 32);
            this.SaveMenu.TabIndex = 5;
            this.SaveMenu.Text = "<< Add menu to collection";
            this.SaveMenu.UseVisualStyleBackColor = true;
            this.SaveMenu.Click += new System.EventHandler(this.SaveMenu_Click);
            // 
            // VariableRef
            // 
            this.VariableRef.Controls.Add(this.VariableRefStep1GB);
            this.VariableRef.Controls.Add(this.VariableRefStep2GB);
            this.VariableRef.Controls.Add(this.VariableRefStep3GB);
            this.VariableRef.Location = new System.Drawing.Point(4, 5);
            this.VariableRef.Name = "VariableRef";
            this.VariableRef.Padding = new System.Windows.Forms.Padding(3);
            this.VariableRef.Size = new System.Drawing.Size(440, 583);
            this.VariableRef.TabIndex = 1;
            this.VariableRef.Text = "VariableRef";
            this.VariableRef.UseVisualStyleBackColor = true;
            // 
            // VariableRefStep1GB
            // 
            this.VariableRefStep1GB.Controls.Add(this.VRIvariableId);
            this.VariableRefStep1GB.Controls.Add(this.VariableRefStep1Back);
            this.VariableRefStep1GB.Controls.Add(this.VariableRefStep1Next);
            this.VariableRefStep1GB.Location = new System.Drawing.Point(3, 3);
            this.VariableRefStep1GB.Name = "VariableRefStep1GB";
            this.VariableRefStep1GB.Size = new System.Drawing.Size(434, 54);
            this.VariableRefStep1GB.TabIndex = 0;
            this.VariableRefStep1GB.TabStop = false;
            this.VariableRefStep1GB.Text = "Step 1: Variable id";
            // 
            // VRIvariableId
            // 
            this.VRIvariableId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VRIvariableId.FormattingEnabled = true;
            this.VRIvariableId.Location = new System.Drawing.Point(6, 21);
            this.VRIvariableId.Name = "VRIvariableId";
            this.VRIvariableId.Size = new System.Drawing.Size(238, 21);
            this.VRIvariableId.TabIndex = 0;
            this.VRIvariableId.SelectedIndexChanged += new System.EventHandler(this.VRIvariableId_SelectedIndexChanged);
            this.VRIvariableId.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // VariableRefStep1Back
            // 
            this.VariableRefStep1Back.Location = new System.Drawing.Point(250, 19);
            this.VariableRefStep1Back.Name = "VariableRefStep1Back";
            this.VariableRefStep1Back.Size = new System.Drawing.Size(85, 25);
            this.VariableRefStep1Back.TabIndex = 1;
            this.VariableRefStep1Back.Text = "<< Back";
            this.VariableRefStep1Back.UseVisualStyleBackColor = true;
            this.VariableRefStep1Back.Click += new System.EventHandler(this.VariableRefStep1Back_Click);
            // 
            // VariableRefStep1Next
            // 
            this.VariableRefStep1Next.Location = new System.Drawing.Point(341, 19);
            this.VariableRefStep1Next.Name = "VariableRefStep1Next";
            this.VariableRefStep1Next.Size = new System.Drawing.Size(85, 25);
            this.VariableRefStep1Next.TabIndex = 2;
            this.VariableRefStep1Next.Text = "Next >>";
            this.VariableRefStep1Next.UseVisualStyleBackColor = true;
            this.VariableRefStep1Next.Click += new System.EventHandler(this.VariableRefStep1Next_Click);
            // 
            // VariableRefStep2GB
            // 
            this.VariableRefStep2GB.Controls.Add(this.label254);
            this.VariableRefStep2GB.Controls.Add(this.VRIdisplayFormat);
            this.VariableRefStep2GB.Controls.Add(this.DecXTextBox);
            this.VariableRefStep2GB.Controls.Add(this.label246);
            this.VariableRefStep2GB.Controls.Add(this.VRIgradient);
            this.VariableRefStep2GB.Controls.Add(this.VRIoffSet);
            this.VariableRefStep2GB.Controls.Add(this.VRIunitCode);
            this.VariableRefStep2GB.Controls.Add(this.llShowUnitCodes);
            this.VariableRefStep2GB.Controls.Add(this.VRread);
            this.VariableRefStep2GB.Controls.Add(this.VRwrite);
            this.VariableRefStep2GB.Controls.Add(this.VariableRefStep2Back);
            this.VariableRefStep2GB.Controls.Add(this.VariableRefStep2Next);
            this.VariableRefStep2GB.Enabled = false;
            this.VariableRefStep2GB.Location = new System.Drawing.Point(3, 61);
            this.VariableRefStep2GB.Name = "VariableRefStep2GB";
            this.VariableRefStep2GB.Size = new System.Drawing.Size(434, 130);
            this.VariableRefStep2GB.TabIndex = 1;
            this.VariableRefStep2GB.TabStop = false;
            this.VariableRefStep2GB.Text = "Step 2: Display format, scaling and access rights";
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Location = new System.Drawing.Point(6, 25);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(120, 13);
            this.label254.TabIndex = 0;
            this.label254.Text = "Display format / x =";
            // 
            // VRIdisplayFormat
            // 
            this.VRIdisplayFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VRIdisplayFormat.FormattingEnabled = true;
            this.VRIdisplayFormat.Location = new System.Drawing.Point(160, 22);
            this.VRIdisplayFormat.Name = "VRIdisplayFormat";
            this.VRIdisplayFormat.Size = new System.Drawing.Size(120, 21);
            this.VRIdisplayFormat.TabIndex = 1;
            this.VRIdisplayFormat.SelectedIndexChanged += new System.EventHandler(this.VRIdisplayFormat_SelectedIndexChanged_1);
            this.VRIdisplayFormat.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // DecXTextBox
            // 
            this.DecXTextBox.Enabled = false;
            this.DecXTextBox.Location = new System.Drawing.Point(286, 22);
            this.DecXTextBox.Name = "DecXTextBox";
            this.DecXTextBox.Size = new System.Drawing.Size(40, 20);
            this.DecXTextBox.TabIndex = 2;
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Location = new System.Drawing.Point(6, 51);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(180, 13);
            this.label246.TabIndex = 3;
            this.label246.Text = "Gradient / Offset / Unit code:";
            // 
            // VRIgradient
            // 
            this.VRIgradient.Enabled = false;
            this.VRIgradient.Location = new System.Drawing.Point(160, 48);
            this.VRIgradient.Name = "VRIgradient";
            this.VRIgradient.Size = new System.Drawing.Size(70, 20);
            this.VRIgradient.TabIndex = 4;
            this.VRIgradient.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // VRIoffSet
            // 
            this.VRIoffSet.Enabled = false;
            this.VRIoffSet.Location = new System.Drawing.Point(236, 48);
            this.VRIoffSet.Name = "VRIoffSet";
            this.VRIoffSet.Size = new System.Drawing.Size(70, 20);
            this.VRIoffSet.TabIndex = 5;
            this.VRIoffSet.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // VRIunitCode
            // 
            this.VRIunitCode.Enabled = false;
            this.VRIunitCode.Location = new System.Drawing.Point(312, 48);
            this.VRIunitCode.Name = "VRIunitCode";
            this.VRIunitCode.Size = new System.Drawing.Size(50, 20);
            this.VRIunitCode.TabIndex = 6;
            this.VRIunitCode.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // llShowUnitCodes
            // 
            this.llShowUnitCodes.AutoSize = true;
            this.llShowUnitCodes.Location = new System.Drawing.Point(368, 51);
            this.llShowUnitCodes.Name = "llShowUnitCodes";
            this.llShowUnitCodes.Size = new System.Drawing.Size(60, 13);
            this.llShowUnitCodes.TabIndex = 7;
            this.llShowUnitCodes.TabStop = true;
            this.llShowUnitCodes.Text = "Unit codes";
            this.llShowUnitCodes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llShowUnitcodesRecordItem_LinkClicked);
            // 
            // VRread
            // 
            this.VRread.AutoSize = true;
            this.VRread.Location = new System.Drawing.Point(160, 74);
            this.VRread.Name = "VRread";
            this.VRread.Size = new System.Drawing.Size(45, 17);
            this.VRread.TabIndex = 8;
            this.VRread.Text = "read";
            this.VRread.UseVisualStyleBackColor = true;
            this.VRread.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // VRwrite
            // 
            this.VRwrite.AutoSize = true;
            this.VRwrite.Location = new System.Drawing.Point(230, 74);
            this.VRwrite.Name = "VRwrite";
            this.VRwrite.Size = new System.Drawing.Size(51, 17);
            this.VRwrite.TabIndex = 9;
            this.VRwrite.Text = "write";
            this.VRwrite.UseVisualStyleBackColor = true;
            this.VRwrite.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // VariableRefStep2Back
            // 
            this.VariableRefStep2Back.Location = new System.Drawing.Point(250, 99);
            this.VariableRefStep2Back.Name = "VariableRefStep2Back";
            this.VariableRefStep2Back.Size = new System.Drawing.Size(85, 25);
            this.VariableRefStep2Back.TabIndex = 10;
            this.VariableRefStep2Back.Text = "<< Back";
            this.VariableRefStep2Back.UseVisualStyleBackColor = true;
            this.VariableRefStep2Back.Click += new System.EventHandler(this.VariableRefStep2Back_Click);
            // 
            // VariableRefStep2Next
            // 
            this.VariableRefStep2Next.Location = new System.Drawing.Point(341, 99);
            this.VariableRefStep2Next.Name = "VariableRefStep2Next";
            this.VariableRefStep2Next.Size = new System.Drawing.Size(85, 25);
            this.VariableRefStep2Next.TabIndex = 11;
            this.VariableRefStep2Next.Text = "Next >>";
            this.VariableRefStep2Next.UseVisualStyleBackColor = true;
            this.VariableRefStep2Next.Click += new System.EventHandler(this.VariableRefStep2Next_Click);
            // 
            // VariableRefStep3GB
            // 
            this.VariableRefStep3GB.Controls.Add(this.VariableRefButtonGB);
            this.VariableRefStep3GB.Controls.Add(this.lblVariableRefButtonInfo);
            this.VariableRefStep3GB.Controls.Add(this.tbVariableRefComment);
            this.VariableRefStep3GB.Controls.Add(this.VariableRefStep3Back);
            this.VariableRefStep3GB.Controls.Add(this.VariableRefStep3Save);
            this.VariableRefStep3GB.Enabled = false;
            this.VariableRefStep3GB.Location = new System.Drawing.Point(3, 195);
            this.VariableRefStep3GB.Name = "VariableRefStep3GB";
            this.VariableRefStep3GB.Size = new System.Drawing.Size(434, 200);
            this.VariableRefStep3GB.TabIndex = 2;
            this.VariableRefStep3GB.TabStop = false;
            this.VariableRefStep3GB.Text = "Step 3: Button and comment";
            // 
            // VariableRefButtonGB
            // 
            this.VariableRefButtonGB.Controls.Add(this.label230);
            this.VariableRefButtonGB.Controls.Add(this.ButtonValueBox);
            this.VariableRefButtonGB.Controls.Add(this.label120);
            this.VariableRefButtonGB.Controls.Add(this.ButtonDescriptionBox);
            this.VariableRefButtonGB.Controls.Add(this.label65);
            this.VariableRefButtonGB.Controls.Add(this.ButtonActionStartedMessageBox);
            this.VariableRefButtonGB.Enabled = false;
            this.VariableRefButtonGB.Location = new System.Drawing.Point(6, 19);
            this.VariableRefButtonGB.Name = "VariableRefButtonGB";
            this.VariableRefButtonGB.Size = new System.Drawing.Size(422, 100);
            this.VariableRefButtonGB.TabIndex = 0;
            this.VariableRefButtonGB.TabStop = false;
            this.VariableRefButtonGB.Text = "Button";
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Location = new System.Drawing.Point(6, 22);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(78, 13);
            this.label230.TabIndex = 0;
            this.label230.Text = "Button value:";
            // 
            // ButtonValueBox
            // 
            this.ButtonValueBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ButtonValueBox.FormattingEnabled = true;
            this.ButtonValueBox.Location = new System.Drawing.Point(160, 19);
            this.ButtonValueBox.Name = "ButtonValueBox";
            this.ButtonValueBox.Size = new System.Drawing.Size(120, 21);
            this.ButtonValueBox.TabIndex = 1;
            this.ButtonValueBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(6, 49);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(72, 13);
            this.label120.TabIndex = 2;
            this.label120.Text = "Description:";
            // 
            // ButtonDescriptionBox
            // 
            this.ButtonDescriptionBox.Location = new System.Drawing.Point(160, 46);
            this.ButtonDescriptionBox.Name = "ButtonDescriptionBox";
            this.ButtonDescriptionBox.Size = new System.Drawing.Size(256, 20);
            this.ButtonDescriptionBox.TabIndex = 3;
            this.ButtonDescriptionBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 75);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(138, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "Action started message:";
            // 
            // ButtonActionStartedMessageBox
            // 
            this.ButtonActionStartedMessageBox.Location = new System.Drawing.Point(160, 72);
            this.ButtonActionStartedMessageBox.Name = "ButtonActionStartedMessageBox";
            this.ButtonActionStartedMessageBox.Size = new System.Drawing.Size(256, 20);
            this.ButtonActionStartedMessageBox.TabIndex = 5;
            this.ButtonActionStartedMessageBox.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // lblVariableRefButtonInfo
            // 
            this.lblVariableRefButtonInfo.AutoSize = true;
            this.lblVariableRefButtonInfo.Location = new System.Drawing.Point(6, 124);
            this.lblVariableRefButtonInfo.Name = "lblVariableRefButtonInfo";
            this.lblVariableRefButtonInfo.Size = new System.Drawing.Size(0, 13);
            this.lblVariableRefButtonInfo.TabIndex = 1;
            this.lblVariableRefButtonInfo.Text = "";
            // 
            // tbVariableRefComment
            // 
            this.tbVariableRefComment.Location = new System.Drawing.Point(6, 169);
            this.tbVariableRefComment.Name = "tbVariableRefComment";
            this.tbVariableRefComment.Size = new System.Drawing.Size(238, 20);
            this.tbVariableRefComment.TabIndex = 2;
            this.tbVariableRefComment.Text = "Leave a comment:";
            this.tbVariableRefComment.Click += new System.EventHandler(this.VariableCommentTextBox_Click);
            // 
            // VariableRefStep3Back
            // 
            this.VariableRefStep3Back.Location = new System.Drawing.Point(250, 167);
            this.VariableRefStep3Back.Name = "VariableRefStep3Back";
            this.VariableRefStep3Back.Size = new System.Drawing.Size(85, 25);
            this.VariableRefStep3Back.TabIndex = 3;
            this.VariableRefStep3Back.Text = "<< Back";
            this.VariableRefStep3Back.UseVisualStyleBackColor = true;
            this.VariableRefStep3Back.Click += new System.EventHandler(this.VariableRefStep3Back_Click);
            // 
            // VariableRefStep3Save
            // 
            this.VariableRefStep3Save.Location = new System.Drawing.Point(341, 167);
            this.VariableRefStep3Save.Name = "VariableRefStep3Save";
            this.VariableRefStep3Save.Size = new System.Drawing.Size(85, 25);
            this.VariableRefStep3Save.TabIndex = 4;
            this.VariableRefStep3Save.Text = "Save";
            this.VariableRefStep3Save.UseVisualStyleBackColor = true;
            this.VariableRefStep3Save.Click += new System.EventHandler(this.VariableRefStep3Save_Click);
            // 
            // RecordItemRef
            // 
            this.RecordItemRef.Controls.Add(this.RecordItemRefStep1GB);
            this.RecordItemRef.Controls.Add(this.RecordItemRefStep2GB);
            this.RecordItemRef.Controls.Add(this.RecordItemRefStep3GB);
            this.RecordItemRef.Location = new System.Drawing.Point(4, 5);
            this.RecordItemRef.Name = "RecordItemRef";
            this.RecordItemRef.Padding = new System.Windows.Forms.Padding(3);
            this.RecordItemRef.Size = new System.Drawing.Size(440, 583);
            this.RecordItemRef.TabIndex = 2;
            this.RecordItemRef.Text = "RecordItemRef";
            this.RecordItemRef.UseVisualStyleBackColor = true;
            // 
            // RecordItemRefStep1GB
            // 
            this.RecordItemRefStep1GB.Controls.Add(this.RecordItemRefSubindexes);
            this.RecordItemRefStep1GB.Controls.Add(this.RecordItemRefStep2Back);
            this.RecordItemRefStep1GB.Controls.Add(this.RecordItemRefStep1Next);
            this.RecordItemRefStep1GB.Location = new System.Drawing.Point(3, 3);
            this.RecordItemRefStep1GB.Name = "RecordItemRefStep1GB";
            this.RecordItemRefStep1GB.Size = new System.Drawing.Size(434, 54);
            this.RecordItemRefStep1GB.TabIndex = 0;
            this.RecordItemRefStep1GB.TabStop = false;
            this.RecordItemRefStep1GB.Text = "Step 1: Record item subindex";
            // 
            // RecordItemRefSubindexes
            // 
            this.RecordItemRefSubindexes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecordItemRefSubindexes.FormattingEnabled = true;
            this.RecordItemRefSubindexes.Location = new System.Drawing.Point(6, 21);
            this.RecordItemRefSubindexes.Name = "RecordItemRefSubindexes";
            this.RecordItemRefSubindexes.Size = new System.Drawing.Size(238, 21);
            this.RecordItemRefSubindexes.TabIndex = 0;
            this.RecordItemRefSubindexes.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // RecordItemRefStep2Back
            // 
            this.RecordItemRefStep2Back.Location = new System.Drawing.Point(250, 19);
            this.RecordItemRefStep2Back.Name = "RecordItemRefStep2Back";
            this.RecordItemRefStep2Back.Size = new System.Drawing.Size(85, 25);
            this.RecordItemRefStep2Back.TabIndex = 1;
            this.RecordItemRefStep2Back.Text = "<< Back";
            this.RecordItemRefStep2Back.UseVisualStyleBackColor = true;
            this.RecordItemRefStep2Back.Click += new System.EventHandler(this.RecordItemRefStep2Back_Click);
            // 
            // RecordItemRefStep1Next
            // 
            this.RecordItemRefStep1Next.Location = new System.Drawing.Point(341, 19);
            this.RecordItemRefStep1Next.Name = "RecordItemRefStep1Next";
            this.RecordItemRefStep1Next.Size = new System.Drawing.Size(85, 25);
            this.RecordItemRefStep1Next.TabIndex = 2;
            this.RecordItemRefStep1Next.Text = "Next >>";
            this.RecordItemRefStep1Next.UseVisualStyleBackColor = true;
            this.RecordItemRefStep1Next.Click += new System.EventHandler(this.RecordItemRefStep1Next_Click);
            // 
            // RecordItemRefStep2GB
            // 
            this.RecordItemRefStep2GB.Controls.Add(this.label73);
            this.RecordItemRefStep2GB.Controls.Add(this.RecordItemRefDisplayFormat);
            this.RecordItemRefStep2GB.Controls.Add(this.RecordItemRefDecX);
            this.RecordItemRefStep2GB.Controls.Add(this.label199);
            this.RecordItemRefStep2GB.Controls.Add(this.RecordItemRefGradient);
            this.RecordItemRefStep2GB.Controls.Add(this.RecordItemRefOffSet);
            this.RecordItemRefStep2GB.Controls.Add(this.RecordItemRefUnitCode);
            this.RecordItemRefStep2GB.Controls.Add(this.llShowUnitcodesRecordItem);
            this.RecordItemRefStep2GB.Controls.Add(this.RIRread);
            this.RecordItemRefStep2GB.Controls.Add(this.RIRwrite);
            this.RecordItemRefStep2GB.Controls.Add(this.RecordItemRefStep2backfunct);
            this.RecordItemRefStep2GB.Controls.Add(this.RecordItemRefStep2Next);
            this.RecordItemRefStep2GB.Enabled = false;
            this.RecordItemRefStep2GB.Location = new System.Drawing.Point(3, 61);
            this.RecordItemRefStep2GB.Name = "RecordItemRefStep2GB";
            this.RecordItemRefStep2GB.Size = new System.Drawing.Size(434, 130);
            this.RecordItemRefStep2GB.TabIndex = 1;
            this.RecordItemRefStep2GB.TabStop = false;
            this.RecordItemRefStep2GB.Text = "Step 2: Display format, scaling and access rights";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(6, 25);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(120, 13);
            this.label73.TabIndex = 0;
            this.label73.Text = "Display format / x =";
            // 
            // RecordItemRefDisplayFormat
            // 
            this.RecordItemRefDisplayFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecordItemRefDisplayFormat.FormattingEnabled = true;
            this.RecordItemRefDisplayFormat.Location = new System.Drawing.Point(160, 22);
            this.RecordItemRefDisplayFormat.Name = "RecordItemRefDisplayFormat";
            this.RecordItemRefDisplayFormat.Size = new System.Drawing.Size(120, 21);
            this.RecordItemRefDisplayFormat.TabIndex = 1;
            this.RecordItemRefDisplayFormat.SelectedIndexChanged += new System.EventHandler(this.RecordItemRefDisplayFormat_SelectedIndexChanged);
            this.RecordItemRefDisplayFormat.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // RecordItemRefDecX
            // 
            this.RecordItemRefDecX.Enabled = false;
            this.RecordItemRefDecX.Location = new System.Drawing.Point(286, 22);
            this.RecordItemRefDecX.Name = "RecordItemRefDecX";
            this.RecordItemRefDecX.Size = new System.Drawing.Size(40, 20);
            this.RecordItemRefDecX.TabIndex = 2;
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Location = new System.Drawing.Point(6, 51);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(180, 13);
            this.label199.TabIndex = 3;
            this.label199.Text = "Gradient / Offset / Unit code:";
            // 
            // RecordItemRefGradient
            // 
            this.RecordItemRefGradient.Enabled = false;
            this.RecordItemRefGradient.Location = new System.Drawing.Point(160, 48);
            this.RecordItemRefGradient.Name = "RecordItemRefGradient";
            this.RecordItemRefGradient.Size = new System.Drawing.Size(70, 20);
            this.RecordItemRefGradient.TabIndex = 4;
            this.RecordItemRefGradient.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // RecordItemRefOffSet
            // 
            this.RecordItemRefOffSet.Enabled = false;
            this.RecordItemRefOffSet.Location = new System.Drawing.Point(236, 48);
            this.RecordItemRefOffSet.Name = "RecordItemRefOffSet";
            this.RecordItemRefOffSet.Size = new System.Drawing.Size(70, 20);
            this.RecordItemRefOffSet.TabIndex = 5;
            this.RecordItemRefOffSet.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // RecordItemRefUnitCode
            // 
            this.RecordItemRefUnitCode.Enabled = false;
            this.RecordItemRefUnitCode.Location = new System.Drawing.Point(312, 48);
            this.RecordItemRefUnitCode.Name = "RecordItemRefUnitCode";
            this.RecordItemRefUnitCode.Size = new System.Drawing.Size(50, 20);
            this.RecordItemRefUnitCode.TabIndex = 6;
            this.RecordItemRefUnitCode.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // llShowUnitcodesRecordItem
            // 
            this.llShowUnitcodesRecordItem.AutoSize = true;
            this.llShowUnitcodesRecordItem.Location = new System.Drawing.Point(368, 51);
            this.llShowUnitcodesRecordItem.Name = "llShowUnitcodesRecordItem";
            this.llShowUnitcodesRecordItem.Size = new System.Drawing.Size(60, 13);
            this.llShowUnitcodesRecordItem.TabIndex = 7;
            this.llShowUnitcodesRecordItem.TabStop = true;
            this.llShowUnitcodesRecordItem.Text = "Unit codes";
            this.llShowUnitcodesRecordItem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llShowUnitcodesRecordItem_LinkClicked);
            // 
            // RIRread
            // 
            this.RIRread.AutoSize = true;
            this.RIRread.Location = new System.Drawing.Point(160, 74);
            this.RIRread.Name = "RIRread";
            this.RIRread.Size = new System.Drawing.Size(45, 17);
            this.RIRread.TabIndex = 8;
            this.RIRread.Text = "read";
            this.RIRread.UseVisualStyleBackColor = true;
            this.RIRread.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // RIRwrite
            // 
            this.RIRwrite.AutoSize = true;
            this.RIRwrite.Location = new System.Drawing.Point(230, 74);
            this.RIRwrite.Name = "RIRwrite";
            this.RIRwrite.Size = new System.Drawing.Size(51, 17);
            this.RIRwrite.TabIndex = 9;
            this.RIRwrite.Text = "write";
            this.RIRwrite.UseVisualStyleBackColor = true;
            this.RIRwrite.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // RecordItemRefStep2backfunct
            // 
            this.RecordItemRefStep2backfunct.Location = new System.Drawing.Point(250, 99);
            this.RecordItemRefStep2backfunct.Name = "RecordItemRefStep2backfunct";
            this.RecordItemRefStep2backfunct.Size = new System.Drawing.Size(85, 25);
            this.RecordItemRefStep2backfunct.TabIndex = 10;
            this.RecordItemRefStep2backfunct.Text = "<< Back";
            this.RecordItemRefStep2backfunct.UseVisualStyleBackColor = true;
            this.RecordItemRefStep2backfunct.Click += new System.EventHandler(this.RecordItemRefStep2backfunct_Click);
            // 
            // RecordItemRefStep2Next
            // 
            this.RecordItemRefStep2Next.Location = new System.Drawing.Point(341, 99);
            this.RecordItemRefStep2Next.Name = "RecordItemRefStep2Next";
            this.RecordItemRefStep2Next.Size = new System.Drawing.Size(85, 25);
            this.RecordItemRefStep2Next.TabIndex = 11;
            this.RecordItemRefStep2Next.Text = "Next >>";
            this.RecordItemRefStep2Next.UseVisualStyleBackColor = true;
            this.RecordItemRefStep2Next.Click += new System.EventHandler(this.RecordItemRefStep2Next_Click);
            // 
            // RecordItemRefStep3GB
            // 
            this.RecordItemRefStep3GB.Controls.Add(this.RecordItemRefButtonGB);
            this.RecordItemRefStep3GB.Controls.Add(this.lblRecorditemRefButton);
            this.RecordItemRefStep3GB.Controls.Add(this.tbRecordItemRefComment);
            this.RecordItemRefStep3GB.Controls.Add(this.RecordItemRefStep3Back);
            this.RecordItemRefStep3GB.Controls.Add(this.RecordItemRefStep3Save);
            this.RecordItemRefStep3GB.Enabled = false;
            this.RecordItemRefStep3GB.Location = new System.Drawing.Point(3, 195);
            this.RecordItemRefStep3GB.Name = "RecordItemRefStep3GB";
            this.RecordItemRefStep3GB.Size = new System.Drawing.Size(434, 200);
            this.RecordItemRefStep3GB.TabIndex = 2;
            this.RecordItemRefStep3GB.TabStop = false;
            this.RecordItemRefStep3GB.Text = "Step 3: Button and comment";
            // 
            // RecordItemRefButtonGB
            // 
            this.RecordItemRefButtonGB.Controls.Add(this.label82);
            this.RecordItemRefButtonGB.Controls.Add(this.RecordItemRefButtonValue);
            this.RecordItemRefButtonGB.Controls.Add(this.label90);
            this.RecordItemRefButtonGB.Controls.Add(this.RecordItemRefDescription);
            this.RecordItemRefButtonGB.Controls.Add(this.label213);
            this.RecordItemRefButtonGB.Controls.Add(this.RecordItemRefASM);
            this.RecordItemRefButtonGB.Enabled = false;
            this.RecordItemRefButtonGB.Location = new System.Drawing.Point(6, 19);
            this.RecordItemRefButtonGB.Name = "RecordItemRefButtonGB";
            this.RecordItemRefButtonGB.Size = new System.Drawing.Size(422, 100);
            this.RecordItemRefButtonGB.TabIndex = 0;
            this.RecordItemRefButtonGB.TabStop = false;
            this.RecordItemRefButtonGB.Text = "Button";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 22);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(78, 13);
            this.label82.TabIndex = 0;
            this.label82.Text = "Button value:";
            // 
            // RecordItemRefButtonValue
            // 
            this.RecordItemRefButtonValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecordItemRefButtonValue.FormattingEnabled = true;
            this.RecordItemRefButtonValue.Location = new System.Drawing.Point(160, 19);
            this.RecordItemRefButtonValue.Name = "RecordItemRefButtonValue";
            this.RecordItemRefButtonValue.Size = new System.Drawing.Size(120, 21);
            this.RecordItemRefButtonValue.TabIndex = 1;
            this.RecordItemRefButtonValue.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(6, 49);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(72, 13);
            this.label90.TabIndex = 2;
            this.label90.Text = "Description:";
            // 
            // RecordItemRefDescription
            // 
            this.RecordItemRefDescription.Location = new System.Drawing.Point(160, 46);
            this.RecordItemRefDescription.Name = "RecordItemRefDescription";
            this.RecordItemRefDescription.Size = new System.Drawing.Size(256, 20);
            this.RecordItemRefDescription.TabIndex = 3;
            this.RecordItemRefDescription.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(6, 75);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(138, 13);
            this.label213.TabIndex = 4;
            this.label213.Text = "Action started message:";
            // 
            // RecordItemRefASM
            // 
            this.RecordItemRefASM.Location = new System.Drawing.Point(160, 72);
            this.RecordItemRefASM.Name = "RecordItemRefASM";
            this.RecordItemRefASM.Size = new System.Drawing.Size(256, 20);
            this.RecordItemRefASM.TabIndex = 5;
            this.RecordItemRefASM.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // lblRecorditemRefButton
            // 
            this.lblRecorditemRefButton.AutoSize = true;
            this.lblRecorditemRefButton.Location = new System.Drawing.Point(6, 124);
            this.lblRecorditemRefButton.Name = "lblRecorditemRefButton";
            this.lblRecorditemRefButton.Size = new System.Drawing.Size(0, 13);
            this.lblRecorditemRefButton.TabIndex = 1;
            this.lblRecorditemRefButton.Text = "";
            // 
            // tbRecordItemRefComment
            // 
            this.tbRecordItemRefComment.Location = new System.Drawing.Point(6, 169);
            this.tbRecordItemRefComment.Name = "tbRecordItemRefComment";
            this.tbRecordItemRefComment.Size = new System.Drawing.Size(238, 20);
            this.tbRecordItemRefComment.TabIndex = 2;
            this.tbRecordItemRefComment.Text = "Leave a comment:";
            this.tbRecordItemRefComment.Click += new System.EventHandler(this.VariableCommentTextBox_Click);
            // 
            // RecordItemRefStep3Back
            // 
            this.RecordItemRefStep3Back.Location = new System.Drawing.Point(250, 167);
            this.RecordItemRefStep3Back.Name = "RecordItemRefStep3Back";
            this.RecordItemRefStep3Back.Size = new System.Drawing.Size(85, 25);
            this.RecordItemRefStep3Back.TabIndex = 3;
            this.RecordItemRefStep3Back.Text = "<< Back";
            this.RecordItemRefStep3Back.UseVisualStyleBackColor = true;
            this.RecordItemRefStep3Back.Click += new System.EventHandler(this.RecordItemRefStep3Back_Click);
            // 
            // RecordItemRefStep3Save
            // 
            this.RecordItemRefStep3Save.Location = new System.Drawing.Point(341, 167);
            this.RecordItemRefStep3Save.Name = "RecordItemRefStep3Save";
            this.RecordItemRefStep3Save.Size = new System.Drawing.Size(85, 25);
            this.RecordItemRefStep3Save.TabIndex = 4;
            this.RecordItemRefStep3Save.Text = "Save";
            this.RecordItemRefStep3Save.UseVisualStyleBackColor = true;
            this.RecordItemRefStep3Save.Click += new System.EventHandler(this.RecordItemRefStep3Save_Click);
            // 
            // MenuRef
            // 
            this.MenuRef.Controls.Add(this.MenuRefGroupBox);
            this.MenuRef.Controls.Add(this.MenuRefStep2GB);
            this.MenuRef.Location = new System.Drawing.Point(4, 5);
            this.MenuRef.Name = "MenuRef";
            this.MenuRef.Padding = new System.Windows.Forms.Padding(3);
            this.MenuRef.Size = new System.Drawing.Size(440, 583);
            this.MenuRef.TabIndex = 3;
            this.MenuRef.Text = "MenuRef";
            this.MenuRef.UseVisualStyleBackColor = true;
            // 
            // MenuRefGroupBox
            // 
            this.MenuRefGroupBox.Controls.Add(this.MenuRefMenuId);
            this.MenuRefGroupBox.Controls.Add(this.MenuRefStep1Back);
            this.MenuRefGroupBox.Controls.Add(this.MenuRefStep1Next);
            this.MenuRefGroupBox.Location = new System.Drawing.Point(3, 3);
            this.MenuRefGroupBox.Name = "MenuRefGroupBox";
            this.MenuRefGroupBox.Size = new System.Drawing.Size(434, 54);
            this.MenuRefGroupBox.TabIndex = 0;
            this.MenuRefGroupBox.TabStop = false;
            this.MenuRefGroupBox.Text = "Step 1: Referenced menu id";
            // 
            // MenuRefMenuId
            // 
            this.MenuRefMenuId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MenuRefMenuId.FormattingEnabled = true;
            this.MenuRefMenuId.Location = new System.Drawing.Point(6, 21);
            this.MenuRefMenuId.Name = "MenuRefMenuId";
            this.MenuRefMenuId.Size = new System.Drawing.Size(238, 21);
            this.MenuRefMenuId.TabIndex = 0;
            this.MenuRefMenuId.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // MenuRefStep1Back
            // 
            this.MenuRefStep1Back.Location = new System.Drawing.Point(250, 19);
            this.MenuRefStep1Back.Name = "MenuRefStep1Back";
            this.MenuRefStep1Back.Size = new System.Drawing.Size(85, 25);
            this.MenuRefStep1Back.TabIndex = 1;
            this.MenuRefStep1Back.Text = "<< Back";
            this.MenuRefStep1Back.UseVisualStyleBackColor = true;
            this.MenuRefStep1Back.Click += new System.EventHandler(this.MenuRefStep1Back_Click);
            // 
            // MenuRefStep1Next
            // 
            this.MenuRefStep1Next.Location = new System.Drawing.Point(341, 19);
            this.MenuRefStep1Next.Name = "MenuRefStep1Next";
            this.MenuRefStep1Next.Size = new System.Drawing.Size(85, 25);
            this.MenuRefStep1Next.TabIndex = 2;
            this.MenuRefStep1Next.Text = "Next >>";
            this.MenuRefStep1Next.UseVisualStyleBackColor = true;
            this.MenuRefStep1Next.Click += new System.EventHandler(this.MenuRefStep1Next_Click);
            // 
            // MenuRefStep2GB
            // 
            this.MenuRefStep2GB.Controls.Add(this.label129);
            this.MenuRefStep2GB.Controls.Add(this.MenureferenceVariableId);
            this.MenuRefStep2GB.Controls.Add(this.label221);
            this.MenuRefStep2GB.Controls.Add(this.MenuRefSubindex);
            this.MenuRefStep2GB.Controls.Add(this.label150);
            this.MenuRefStep2GB.Controls.Add(this.ValueMenuRef);
            this.MenuRefStep2GB.Controls.Add(this.tbMenuRefComment);
            this.MenuRefStep2GB.Controls.Add(this.BackMenuRefStep2);
            this.MenuRefStep2GB.Controls.Add(this.SaveMenuref);
            this.MenuRefStep2GB.Enabled = false;
            this.MenuRefStep2GB.Location = new System.Drawing.Point(3, 61);
            this.MenuRefStep2GB.Name = "MenuRefStep2GB";
            this.MenuRefStep2GB.Size = new System.Drawing.Size(434, 140);
            this.MenuRefStep2GB.TabIndex = 1;
            this.MenuRefStep2GB.TabStop = false;
            this.MenuRefStep2GB.Text = "Step 2: Condition and comment";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(6, 25);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(132, 13);
            this.label129.TabIndex = 0;
            this.label129.Text = "Condition variable id:";
            // 
            // MenureferenceVariableId
            // 
            this.MenureferenceVariableId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MenureferenceVariableId.FormattingEnabled = true;
            this.MenureferenceVariableId.Location = new System.Drawing.Point(160, 22);
            this.MenureferenceVariableId.Name = "MenureferenceVariableId";
            this.MenureferenceVariableId.Size = new System.Drawing.Size(200, 21);
            this.MenureferenceVariableId.TabIndex = 1;
            this.MenureferenceVariableId.SelectedIndexChanged += new System.EventHandler(this.MenureferenceVariableId_SelectedIndexChanged);
            this.MenureferenceVariableId.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Location = new System.Drawing.Point(6, 52);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(54, 13);
            this.label221.TabIndex = 2;
            this.label221.Text = "Subindex:";
            // 
            // MenuRefSubindex
            // 
            this.MenuRefSubindex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MenuRefSubindex.Enabled = false;
            this.MenuRefSubindex.FormattingEnabled = true;
            this.MenuRefSubindex.Location = new System.Drawing.Point(160, 49);
            this.MenuRefSubindex.Name = "MenuRefSubindex";
            this.MenuRefSubindex.Size = new System.Drawing.Size(80, 21);
            this.MenuRefSubindex.TabIndex = 3;
            this.MenuRefSubindex.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(6, 79);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(36, 13);
            this.label150.TabIndex = 4;
            this.label150.Text = "Value:";
            // 
            // ValueMenuRef
            // 
            this.ValueMenuRef.Location = new System.Drawing.Point(160, 76);
            this.ValueMenuRef.Name = "ValueMenuRef";
            this.ValueMenuRef.Size = new System.Drawing.Size(80, 20);
            this.ValueMenuRef.TabIndex = 5;
            this.ValueMenuRef.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // tbMenuRefComment
            // 
            this.tbMenuRefComment.Location = new System.Drawing.Point(6, 109);
            this.tbMenuRefComment.Name = "tbMenuRefComment";
            this.tbMenuRefComment.Size = new System.Drawing.Size(238, 20);
            this.tbMenuRefComment.TabIndex = 6;
            this.tbMenuRefComment.Text = "Leave a comment:";
            this.tbMenuRefComment.Click += new System.EventHandler(this.VariableCommentTextBox_Click);
            // 
            // BackMenuRefStep2
            // 
            this.BackMenuRefStep2.Location = new System.Drawing.Point(250, 107);
            this.BackMenuRefStep2.Name = "BackMenuRefStep2";
            this.BackMenuRefStep2.Size = new System.Drawing.Size(85, 25);
            this.BackMenuRefStep2.TabIndex = 7;
            this.BackMenuRefStep2.Text = "<< Back";
            this.BackMenuRefStep2.UseVisualStyleBackColor = true;
            this.BackMenuRefStep2.Click += new System.EventHandler(this.BackMenuRefStep2_Click);
            // 
            // SaveMenuref
            // 
            this.SaveMenuref.Location = new System.Drawing.Point(341, 107);
            this.SaveMenuref.Name = "SaveMenuref";
            this.SaveMenuref.Size = new System.Drawing.Size(85, 25);
            this.SaveMenuref.TabIndex = 8;
            this.SaveMenuref.Text = "Save";
            this.SaveMenuref.UseVisualStyleBackColor = true;
            this.SaveMenuref.Click += new System.EventHandler(this.SaveMenuref_Click);
            // 
            // MenuSetsGroupBox
            // 
            this.MenuSetsGroupBox.Controls.Add(this.MenuSetTableLayOut);
            this.MenuSetsGroupBox.Location = new System.Drawing.Point(677, 6);
            this.MenuSetsGroupBox.Name = "MenuSetsGroupBox";
            this.MenuSetsGroupBox.Size = new System.Drawing.Size(284, 592);
            this.MenuSetsGroupBox.TabIndex = 8;
            // 
            // MenuSetTableLayOut
            // 
            this.MenuSetTableLayOut.ColumnCount = 4;
            this.MenuSetTableLayOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.MenuSetTableLayOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MenuSetTableLayOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.MenuSetTableLayOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MenuSetTableLayOut.Controls.Add(this.label145, 1, 0);
            this.MenuSetTableLayOut.Controls.Add(this.label170, 2, 0);
            this.MenuSetTableLayOut.Controls.Add(this.label204, 3, 0);
            this.MenuSetTableLayOut.Controls.Add(this.label260, 0, 1);
            this.MenuSetTableLayOut.Controls.Add(this.label277, 0, 2);
            this.MenuSetTableLayOut.Controls.Add(this.label271, 0, 3);
            this.MenuSetTableLayOut.Controls.Add(this.label314, 0, 4);
            this.MenuSetTableLayOut.Controls.Add(this.IdentificationMenu, 1, 1);
            this.MenuSetTableLayOut.Controls.Add(this.parameterMenu, 1, 2);
            this.MenuSetTableLayOut.Controls.Add(this.observationMenu, 1, 3);
            this.MenuSetTableLayOut.Controls.Add(this.diagnosisMenu, 1, 4);
            this.MenuSetTableLayOut.Controls.Add(this.MRMSidentification, 2, 1);
            this.MenuSetTableLayOut.Controls.Add(this.MRMparameter, 2, 2);
            this.MenuSetTableLayOut.Controls.Add(this.MRMObservation, 2, 3);
            this.MenuSetTableLayOut.Controls.Add(this.MRMdiagnosis, 2, 4);
            this.MenuSetTableLayOut.Controls.Add(this.SRMSidentification, 3, 1);
            this.MenuSetTableLayOut.Controls.Add(this.SRMSparameter, 3, 2);
            this.MenuSetTableLayOut.Controls.Add(this.SRMSobservation, 3, 3);
            this.MenuSetTableLayOut.Controls.Add(this.SRMSdiagnosis, 3, 4);
            this.MenuSetTableLayOut.Location = new System.Drawing.Point(1, 3);
            this.MenuSetTableLayOut.Name = "MenuSetTableLayOut";
            this.MenuSetTableLayOut.RowCount = 5;
            this.MenuSetTableLayOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.MenuSetTableLayOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.MenuSetTableLayOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.MenuSetTableLayOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.MenuSetTableLayOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.MenuSetTableLayOut.Size = new System.Drawing.Size(282, 140);
            this.MenuSetTableLayOut.TabIndex = 0;
            // 
            // label145
            // 
            this.label145.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(81, 7);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(48, 13);
            this.label145.TabIndex = 0;
            this.label145.Text = "Observer";
            // 
            // label170
            // 
            this.label170.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(149, 7);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(66, 13);
            this.label170.TabIndex = 1;
            this.label170.Text = "Maintenance";
            // 
            // label204
            // 
            this.label204.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(217, 7);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(60, 13);
            this.label204.TabIndex = 2;
            this.label204.Text = "Specialist";
            // 
            // label260
            // 
            this.label260.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label260.AutoSize = true;
            this.label260.Location = new System.Drawing.Point(3, 34);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(84, 13);
            this.label260.TabIndex = 3;
            this.label260.Text = "Identification";
            // 
            // label277
            // 
            this.label277.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label277.AutoSize = true;
            this.label277.Location = new System.Drawing.Point(3, 61);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(54, 13);
            this.label277.TabIndex = 4;
            this.label277.Text = "Parameter";
            // 
            // label271
            // 
            this.label271.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label271.AutoSize = true;
            this.label271.Location = new System.Drawing.Point(3, 88);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(66, 13);
            this.label271.TabIndex = 5;
            this.label271.Text = "Observation";
            // 
            // label314
            // 
            this.label314.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label314.AutoSize = true;
            this.label314.Location = new System.Drawing.Point(3, 115);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(54, 13);
            this.label314.TabIndex = 6;
            this.label314.Text = "Diagnosis";
            // 
            // IdentificationMenu
            // 
            this.IdentificationMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IdentificationMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IdentificationMenu.FormattingEnabled = true;
            this.IdentificationMenu.Location = new System.Drawing.Point(81, 30);
            this.IdentificationMenu.Name = "IdentificationMenu";
            this.IdentificationMenu.Size = new System.Drawing.Size(62, 21);
            this.IdentificationMenu.TabIndex = 7;
            this.IdentificationMenu.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // parameterMenu
            // 
            this.parameterMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parameterMenu.FormattingEnabled = true;
            this.parameterMenu.Location = new System.Drawing.Point(81, 57);
            this.parameterMenu.Name = "parameterMenu";
            this.parameterMenu.Size = new System.Drawing.Size(62, 21);
            this.parameterMenu.TabIndex = 8;
            this.parameterMenu.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // observationMenu
            // 
            this.observationMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.observationMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.observationMenu.FormattingEnabled = true;
            this.observationMenu.Location = new System.Drawing.Point(81, 84);
            this.observationMenu.Name = "observationMenu";
            this.observationMenu.Size = new System.Drawing.Size(62, 21);
            this.observationMenu.TabIndex = 9;
            this.observationMenu.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // diagnosisMenu
            // 
            this.diagnosisMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagnosisMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.diagnosisMenu.FormattingEnabled = true;
            this.diagnosisMenu.Location = new System.Drawing.Point(81, 111);
            this.diagnosisMenu.Name = "diagnosisMenu";
            this.diagnosisMenu.Size = new System.Drawing.Size(62, 21);
            this.diagnosisMenu.TabIndex = 10;
            this.diagnosisMenu.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // MRMSidentification
            // 
            this.MRMSidentification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MRMSidentification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MRMSidentification.FormattingEnabled = true;
            this.MRMSidentification.Location = new System.Drawing.Point(149, 30);
            this.MRMSidentification.Name = "MRMSidentification";
            this.MRMSidentification.Size = new System.Drawing.Size(62, 21);
            this.MRMSidentification.TabIndex = 11;
            this.MRMSidentification.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // MRMparameter
            // 
            this.MRMparameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MRMparameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MRMparameter.FormattingEnabled = true;
            this.MRMparameter.Location = new System.Drawing.Point(149, 57);
            this.MRMparameter.Name = "MRMparameter";
            this.MRMparameter.Size = new System.Drawing.Size(62, 21);
            this.MRMparameter.TabIndex = 12;
            this.MRMparameter.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // MRMObservation
            // 
            this.MRMObservation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MRMObservation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MRMObservation.FormattingEnabled = true;
            this.MRMObservation.Location = new System.Drawing.Point(149, 84);
            this.MRMObservation.Name = "MRMObservation";
            this.MRMObservation.Size = new System.Drawing.Size(62, 21);
            this.MRMObservation.TabIndex = 13;
            this.MRMObservation.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // MRMdiagnosis
            // 
            this.MRMdiagnosis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MRMdiagnosis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MRMdiagnosis.FormattingEnabled = true;
            this.MRMdiagnosis.Location = new System.Drawing.Point(149, 111);
            this.MRMdiagnosis.Name = "MRMdiagnosis";
            this.MRMdiagnosis.Size = new System.Drawing.Size(62, 21);
            this.MRMdiagnosis.TabIndex = 14;
            this.MRMdiagnosis.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // SRMSidentification
            // 
            this.SRMSidentification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SRMSidentification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRMSidentification.FormattingEnabled = true;
            this.SRMSidentification.Location = new System.Drawing.Point(217, 30);
            this.SRMSidentification.Name = "SRMSidentification";
            this.SRMSidentification.Size = new System.Drawing.Size(62, 21);
            this.SRMSidentification.TabIndex = 15;
            this.SRMSidentification.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // SRMSparameter
            // 
            this.SRMSparameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SRMSparameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRMSparameter.FormattingEnabled = true;
            this.SRMSparameter.Location = new System.Drawing.Point(217, 57);
            this.SRMSparameter.Name = "SRMSparameter";
            this.SRMSparameter.Size = new System.Drawing.Size(62, 21);
            this.SRMSparameter.TabIndex = 16;
            this.SRMSparameter.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // SRMSobservation
            // 
            this.SRMSobservation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SRMSobservation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRMSobservation.FormattingEnabled = true;
            this.SRMSobservation.Location = new System.Drawing.Point(217, 84);
            this.SRMSobservation.Name = "SRMSobservation";
            this.SRMSobservation.Size = new System.Drawing.Size(62, 21);
            this.SRMSobservation.TabIndex = 17;
            this.SRMSobservation.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // SRMSdiagnosis
            // 
            this.SRMSdiagnosis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SRMSdiagnosis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SRMSdiagnosis.FormattingEnabled = true;
            this.SRMSdiagnosis.Location = new System.Drawing.Point(217, 111);
            this.SRMSdiagnosis.Name = "SRMSdiagnosis";
            this.SRMSdiagnosis.Size = new System.Drawing.Size(62, 21);
            this.SRMSdiagnosis.TabIndex = 18;
            this.SRMSdiagnosis.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // pnlVariableInfo
            // 
            this.pnlVariableInfo.Controls.Add(this.lblVariableIsReferenced);
            this.pnlVariableInfo.Controls.Add(this.label318);
            this.pnlVariableInfo.Controls.Add(this.lblInfoVarId);
            this.pnlVariableInfo.Controls.Add(this.lblInfoVarIndex);
            this.pnlVariableInfo.Controls.Add(this.lblInfoVarRights);
            this.pnlVariableInfo.Controls.Add(this.lblInfoVarName);
            this.pnlVariableInfo.Controls.Add(this.rtbMenuVariableRefDatatypeInfo);
            this.pnlVariableInfo.Controls.Add(this.label350);
            this.pnlVariableInfo.Controls.Add(this.label328);
            this.pnlVariableInfo.Controls.Add(this.lblInfoRecSub);
            this.pnlVariableInfo.Controls.Add(this.lblInfoRecBit);
            this.pnlVariableInfo.Controls.Add(this.lblInfoRecRights);
            this.pnlVariableInfo.Controls.Add(this.lblInfoRecName);
            this.pnlVariableInfo.Controls.Add(this.rtbMenuRecordItemRefDatatypeInfo);
            this.pnlVariableInfo.Location = new System.Drawing.Point(677, 6);
            this.pnlVariableInfo.Name = "pnlVariableInfo";
            this.pnlVariableInfo.Size = new System.Drawing.Size(284, 592);
            this.pnlVariableInfo.TabIndex = 9;
            this.pnlVariableInfo.Visible = false;
            // 
            // lblVariableIsReferenced
            // 
            this.lblVariableIsReferenced.AutoSize = true;
            this.lblVariableIsReferenced.Location = new System.Drawing.Point(3, 6);
            this.lblVariableIsReferenced.Name = "lblVariableIsReferenced";
            this.lblVariableIsReferenced.Size = new System.Drawing.Size(42, 13);
            this.lblVariableIsReferenced.TabIndex = 0;
            this.lblVariableIsReferenced.Text = "!!Note:";
            // 
            // label318
            // 
            this.label318.AutoSize = true;
            this.label318.Location = new System.Drawing.Point(3, 26);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(84, 52);
            this.label318.TabIndex = 1;
            this.label318.Text = "Id:\r\nIndex:\r\nAccess rights:\r\nName:";
            // 
            // lblInfoVarId
            // 
            this.lblInfoVarId.AutoSize = true;
            this.lblInfoVarId.Location = new System.Drawing.Point(90, 26);
            this.lblInfoVarId.Name = "lblInfoVarId";
            this.lblInfoVarId.Size = new System.Drawing.Size(6, 13);
            this.lblInfoVarId.TabIndex = 2;
            this.lblInfoVarId.Text = "-";
            // 
            // lblInfoVarIndex
            // 
            this.lblInfoVarIndex.AutoSize = true;
            this.lblInfoVarIndex.Location = new System.Drawing.Point(90, 39);
            this.lblInfoVarIndex.Name = "lblInfoVarIndex";
            this.lblInfoVarIndex.Size = new System.Drawing.Size(6, 13);
            this.lblInfoVarIndex.TabIndex = 3;
            this.lblInfoVarIndex.Text = "-";
            // 
            // lblInfoVarRights
            // 
            this.lblInfoVarRights.AutoSize = true;
            this.lblInfoVarRights.Location = new System.Drawing.Point(90, 52);
            this.lblInfoVarRights.Name = "lblInfoVarRights";
            this.lblInfoVarRights.Size = new System.Drawing.Size(6, 13);
            this.lblInfoVarRights.TabIndex = 4;
            this.lblInfoVarRights.Text = "-";
            // 
            // lblInfoVarName
            // 
            this.lblInfoVarName.AutoSize = true;
            this.lblInfoVarName.Location = new System.Drawing.Point(90, 65);
            this.lblInfoVarName.Name = "lblInfoVarName";
            this.lblInfoVarName.Size = new System.Drawing.Size(6, 13);
            this.lblInfoVarName.TabIndex = 5;
            this.lblInfoVarName.Text = "-";
            // 
            // rtbMenuVariableRefDatatypeInfo
            // 
            this.rtbMenuVariableRefDatatypeInfo.Location = new System.Drawing.Point(3, 86);
            this.rtbMenuVariableRefDatatypeInfo.Name = "rtbMenuVariableRefDatatypeInfo";
            this.rtbMenuVariableRefDatatypeInfo.ReadOnly = true;
            this.rtbMenuVariableRefDatatypeInfo.Size = new System.Drawing.Size(278, 180);
            this.rtbMenuVariableRefDatatypeInfo.TabIndex = 6;
            this.rtbMenuVariableRefDatatypeInfo.Text = "";
            // 
            // label350
            // 
            this.label350.AutoSize = true;
            this.label350.Location = new System.Drawing.Point(3, 276);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(42, 13);
            this.label350.TabIndex = 7;
            this.label350.Text = "!!Note.";
            // 
            // label328
            // 
            this.label328.AutoSize = true;
            this.label328.Location = new System.Drawing.Point(3, 296);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(84, 52);
            this.label328.TabIndex = 8;
            this.label328.Text = "Subindex:\r\nBit offset:\r\nAccess rights:\r\nName:";
            // 
            // lblInfoRecSub
            // 
            this.lblInfoRecSub.AutoSize = true;
            this.lblInfoRecSub.Location = new System.Drawing.Point(90, 296);
            this.lblInfoRecSub.Name = "lblInfoRecSub";
            this.lblInfoRecSub.Size = new System.Drawing.Size(6, 13);
            this.lblInfoRecSub.TabIndex = 9;
            this.lblInfoRecSub.Text = "-";
            // 
            // lblInfoRecBit
            // 
            this.lblInfoRecBit.AutoSize = true;
            this.lblInfoRecBit.Location = new System.Drawing.Point(90, 309);
            this.lblInfoRecBit.Name = "lblInfoRecBit";
            this.lblInfoRecBit.Size = new System.Drawing.Size(6, 13);
            this.lblInfoRecBit.TabIndex = 10;
            this.lblInfoRecBit.Text = "-";
            // 
            // lblInfoRecRights
            // 
            this.lblInfoRecRights.AutoSize = true;
            this.lblInfoRecRights.Location = new System.Drawing.Point(90, 322);
            this.lblInfoRecRights.Name = "lblInfoRecRights";
            this.lblInfoRecRights.Size = new System.Drawing.Size(6, 13);
            this.lblInfoRecRights.TabIndex = 11;
            this.lblInfoRecRights.Text = "-";
            // 
            // lblInfoRecName
            // 
            this.lblInfoRecName.AutoSize = true;
            this.lblInfoRecName.Location = new System.Drawing.Point(90, 335);
            this.lblInfoRecName.Name = "lblInfoRecName";
            this.lblInfoRecName.Size = new System.Drawing.Size(6, 13);
            this.lblInfoRecName.TabIndex = 12;
            this.lblInfoRecName.Text = "-";
            // 
            // rtbMenuRecordItemRefDatatypeInfo
            // 
            this.rtbMenuRecordItemRefDatatypeInfo.Location = new System.Drawing.Point(3, 356);
            this.rtbMenuRecordItemRefDatatypeInfo.Name = "rtbMenuRecordItemRefDatatypeInfo";
            this.rtbMenuRecordItemRefDatatypeInfo.ReadOnly = true;
            this.rtbMenuRecordItemRefDatatypeInfo.Size = new System.Drawing.Size(278, 180);
            this.rtbMenuRecordItemRefDatatypeInfo.TabIndex = 13;
            this.rtbMenuRecordItemRefDatatypeInfo.Text = "";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.NewPDrefGB);
            this.tabPage6.Controls.Add(this.ProcessDataInfoGroupBox);
            this.tabPage6.Controls.Add(this.ProcessDataRefCollection);
            this.tabPage6.Controls.Add(this.ProcessDataRecordItemInfo);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(967, 604);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Process Data References";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // NewPDrefGB
            // 
            this.NewPDrefGB.Controls.Add(this.ProcessDataRefIds);
            this.NewPDrefGB.Controls.Add(this.PDrefDatatypeInformations);
            this.NewPDrefGB.Controls.Add(this.PDrefNext);
            this.NewPDrefGB.Location = new System.Drawing.Point(6, 6);
            this.NewPDrefGB.Name = "NewPDrefGB";
            this.NewPDrefGB.Size = new System.Drawing.Size(470, 200);
            this.NewPDrefGB.TabIndex = 0;
            this.NewPDrefGB.TabStop = false;
            this.NewPDrefGB.Text = "Step 1: Process data id";
            // 
            // ProcessDataRefIds
            // 
            this.ProcessDataRefIds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProcessDataRefIds.FormattingEnabled = true;
            this.ProcessDataRefIds.Location = new System.Drawing.Point(6, 21);
            this.ProcessDataRefIds.Name = "ProcessDataRefIds";
            this.ProcessDataRefIds.Size = new System.Drawing.Size(250, 21);
            this.ProcessDataRefIds.TabIndex = 0;
            this.ProcessDataRefIds.SelectedIndexChanged += new System.EventHandler(this.ProcessDataRefIds_SelectedIndexChanged);
            this.ProcessDataRefIds.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // PDrefDatatypeInformations
            // 
            this.PDrefDatatypeInformations.Location = new System.Drawing.Point(6, 48);
            this.PDrefDatatypeInformations.Name = "PDrefDatatypeInformations";
            this.PDrefDatatypeInformations.ReadOnly = true;
            this.PDrefDatatypeInformations.Size = new System.Drawing.Size(458, 115);
            this.PDrefDatatypeInformations.TabIndex = 1;
            this.PDrefDatatypeInformations.Text = "";
            // 
            // PDrefNext
            // 
            this.PDrefNext.Location = new System.Drawing.Point(379, 169);
            this.PDrefNext.Name = "PDrefNext";
            this.PDrefNext.Size = new System.Drawing.Size(85, 25);
            this.PDrefNext.TabIndex = 2;
            this.PDrefNext.Text = "Next >>";
            this.PDrefNext.UseVisualStyleBackColor = true;
            this.PDrefNext.Click += new System.EventHandler(this.PDrefNext_Click);
            // 
            // ProcessDataInfoGroupBox
            // 
            this.ProcessDataInfoGroupBox.Controls.Add(this.label337);
            this.ProcessDataInfoGroupBox.Controls.Add(this.PDIDisplayFormat);
            this.ProcessDataInfoGroupBox.Controls.Add(this.PDinforefXvalue);
            this.ProcessDataInfoGroupBox.Controls.Add(this.label343);
            this.ProcessDataInfoGroupBox.Controls.Add(this.PDIGradient);
            this.ProcessDataInfoGroupBox.Controls.Add(this.PDIOffSet);
            this.ProcessDataInfoGroupBox.Controls.Add(this.PDIUnitCode);
            this.ProcessDataInfoGroupBox.Controls.Add(this.pdrUnitCodes);
            this.ProcessDataInfoGroupBox.Controls.Add(this.BackPDrefStep2);
            this.ProcessDataInfoGroupBox.Controls.Add(this.SubmitProcessDataInfo);
            this.ProcessDataInfoGroupBox.Enabled = false;
            this.ProcessDataInfoGroupBox.Location = new System.Drawing.Point(6, 212);
            this.ProcessDataInfoGroupBox.Name = "ProcessDataInfoGroupBox";
            this.ProcessDataInfoGroupBox.Size = new System.Drawing.Size(470, 110);
            this.ProcessDataInfoGroupBox.TabIndex = 1;
            this.ProcessDataInfoGroupBox.TabStop = false;
            this.ProcessDataInfoGroupBox.Text = "Step 2: Process data info";
            // 
            // label337
            // 
            this.label337.AutoSize = true;
            this.label337.Location = new System.Drawing.Point(6, 25);
            this.label337.Name = "label337";
            this.label337.Size = new System.Drawing.Size(120, 13);
            this.label337.TabIndex = 0;
            this.label337.Text = "Display format / x =";
            // 
            // PDIDisplayFormat
            // 
            this.PDIDisplayFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PDIDisplayFormat.FormattingEnabled = true;
            this.PDIDisplayFormat.Location = new System.Drawing.Point(160, 22);
            this.PDIDisplayFormat.Name = "PDIDisplayFormat";
            this.PDIDisplayFormat.Size = new System.Drawing.Size(120, 21);
            this.PDIDisplayFormat.TabIndex = 1;
            this.PDIDisplayFormat.SelectedIndexChanged += new System.EventHandler(this.PDIDisplayFormat_SelectedIndexChanged);
            // 
            // PDinforefXvalue
            // 
            this.PDinforefXvalue.Enabled = false;
            this.PDinforefXvalue.Location = new System.Drawing.Point(286, 22);
            this.PDinforefXvalue.Name = "PDinforefXvalue";
            this.PDinforefXvalue.Size = new System.Drawing.Size(40, 20);
            this.PDinforefXvalue.TabIndex = 2;
            // 
            // label343
            // 
            this.label343.AutoSize = true;
            this.label343.Location = new System.Drawing.Point(6, 51);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(180, 13);
            this.label343.TabIndex = 3;
            this.label343.Text = "Gradient / Offset / Unit code:";
            // 
            // PDIGradient
            // 
            this.PDIGradient.Enabled = false;
            this.PDIGradient.Location = new System.Drawing.Point(160, 48);
            this.PDIGradient.Name = "PDIGradient";
            this.PDIGradient.Size = new System.Drawing.Size(70, 20);
            this.PDIGradient.TabIndex = 4;
            this.PDIGradient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PDIGradient_KeyPress);
            // 
            // PDIOffSet
            // 
            this.PDIOffSet.Enabled = false;
            this.PDIOffSet.Location = new System.Drawing.Point(236, 48);
            this.PDIOffSet.Name = "PDIOffSet";
            this.PDIOffSet.Size = new System.Drawing.Size(70, 20);
            this.PDIOffSet.TabIndex = 5;
            // 
            // PDIUnitCode
            // 
            this.PDIUnitCode.Enabled = false;
            this.PDIUnitCode.Location = new System.Drawing.Point(312, 48);
            this.PDIUnitCode.Name = "PDIUnitCode";
            this.PDIUnitCode.Size = new System.Drawing.Size(50, 20);
            this.PDIUnitCode.TabIndex = 6;
            // 
            // pdrUnitCodes
            // 
            this.pdrUnitCodes.AutoSize = true;
            this.pdrUnitCodes.Location = new System.Drawing.Point(368, 51);
            this.pdrUnitCodes.Name = "pdrUnitCodes";
            this.pdrUnitCodes.Size = new System.Drawing.Size(60, 13);
            this.pdrUnitCodes.TabIndex = 7;
            this.pdrUnitCodes.TabStop = true;
            this.pdrUnitCodes.Text = "Unit codes";
            this.pdrUnitCodes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llShowUnitcodesRecordItem_LinkClicked);
            // 
            // BackPDrefStep2
            // 
            this.BackPDrefStep2.Location = new System.Drawing.Point(197, 79);
            this.BackPDrefStep2.Name = "BackPDrefStep2";
            this.BackPDrefStep2.Size = new System.Drawing.Size(85, 25);
            this.BackPDrefStep2.TabIndex = 8;
            this.BackPDrefStep2.Text = "<< Back";
            this.BackPDrefStep2.UseVisualStyleBackColor = true;
            this.BackPDrefStep2.Click += new System.EventHandler(this.BackPDrefStep2_Click);
            // 
            // SubmitProcessDataInfo
            // 
            this.SubmitProcessDataInfo.Location = new System.Drawing.Point(288, 79);
            this.SubmitProcessDataInfo.Name = "SubmitProcessDataInfo";
            this.SubmitProcessDataInfo.Size = new System.Drawing.Size(176, 25);
            this.SubmitProcessDataInfo.TabIndex = 9;
            this.SubmitProcessDataInfo.Text = "Add Process Data Reference";
            this.SubmitProcessDataInfo.UseVisualStyleBackColor = true;
            this.SubmitProcessDataInfo.Click += new System.EventHandler(this.SubmitProcessDataInfo_Click);
            // 
            // ProcessDataRefCollection
            // 
            this.ProcessDataRefCollection.Controls.Add(this.ProcessDataRefsGridView);
            this.ProcessDataRefCollection.Controls.Add(this.DeletProcessDataRef);
            this.ProcessDataRefCollection.Location = new System.Drawing.Point(6, 328);
            this.ProcessDataRefCollection.Name = "ProcessDataRefCollection";
            this.ProcessDataRefCollection.Size = new System.Drawing.Size(470, 270);
            this.ProcessDataRefCollection.TabIndex = 2;
            this.ProcessDataRefCollection.TabStop = false;
            this.ProcessDataRefCollection.Text = "Added Process Data References";
            // 
            // ProcessDataRefsGridView
            // 
            this.ProcessDataRefsGridView.AllowUserToAddRows = false;
            this.ProcessDataRefsGridView.AllowUserToDeleteRows = false;
            this.ProcessDataRefsGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ProcessDataRefsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProcessDataRefsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn56});
            this.ProcessDataRefsGridView.Location = new System.Drawing.Point(6, 19);
            this.ProcessDataRefsGridView.MultiSelect = false;
            this.ProcessDataRefsGridView.Name = "ProcessDataRefsGridView";
            this.ProcessDataRefsGridView.ReadOnly = true;
            this.ProcessDataRefsGridView.RowHeadersVisible = false;
            this.ProcessDataRefsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ProcessDataRefsGridView.Size = new System.Drawing.Size(370, 245);
            this.ProcessDataRefsGridView.TabIndex = 0;
            this.ProcessDataRefsGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ProcessDataRefsGridView_CellMouseClick_1);
            // 
            // dataGridViewTextBoxColumn56
            // 
            this.dataGridViewTextBoxColumn56.HeaderText = "Process data id";
            this.dataGridViewTextBoxColumn56.Name = "dataGridViewTextBoxColumn56";
            this.dataGridViewTextBoxColumn56.ReadOnly = true;
            // 
            // DeletProcessDataRef
            // 
            this.DeletProcessDataRef.Enabled = false;
            this.DeletProcessDataRef.Location = new System.Drawing.Point(382, 19);
            this.DeletProcessDataRef.Name = "DeletProcessDataRef";
            this.DeletProcessDataRef.Size = new System.Drawing.Size(82, 25);
            this.DeletProcessDataRef.TabIndex = 1;
            this.DeletProcessDataRef.Text = "Delete";
            this.DeletProcessDataRef.UseVisualStyleBackColor = true;
            this.DeletProcessDataRef.Click += new System.EventHandler(this.DeletProcessDataRef_Click_1);
            // 
            // ProcessDataRecordItemInfo
            // 
            this.ProcessDataRecordItemInfo.Controls.Add(this.PDRBackToStep1);
            this.ProcessDataRecordItemInfo.Controls.Add(this.PDrefRIGroupBox);
            this.ProcessDataRecordItemInfo.Controls.Add(this.PDREcordItemInfoStep2GB);
            this.ProcessDataRecordItemInfo.Controls.Add(this.ProcessDataRecordItemInfoGV);
            this.ProcessDataRecordItemInfo.Controls.Add(this.DeletPDR);
            this.ProcessDataRecordItemInfo.Controls.Add(this.AddPDR);
            this.ProcessDataRecordItemInfo.Location = new System.Drawing.Point(482, 6);
            this.ProcessDataRecordItemInfo.Name = "ProcessDataRecordItemInfo";
            this.ProcessDataRecordItemInfo.Size = new System.Drawing.Size(479, 430);
            this.ProcessDataRecordItemInfo.TabIndex = 3;
            this.ProcessDataRecordItemInfo.TabStop = false;
            this.ProcessDataRecordItemInfo.Text = "Process Data Record Item Infos";
            this.ProcessDataRecordItemInfo.Visible = false;
            // 
            // PDRBackToStep1
            // 
            this.PDRBackToStep1.AutoSize = true;
            this.PDRBackToStep1.Location = new System.Drawing.Point(6, 20);
            this.PDRBackToStep1.Name = "PDRBackToStep1";
            this.PDRBackToStep1.Size = new System.Drawing.Size(102, 13);
            this.PDRBackToStep1.TabIndex = 0;
            this.PDRBackToStep1.TabStop = true;
            this.PDRBackToStep1.Text = "<< Back to step 1";
            this.PDRBackToStep1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PDRBackToStep1_LinkClicked);
            // 
            // PDrefRIGroupBox
            // 
            this.PDrefRIGroupBox.Controls.Add(this.label356);
            this.PDrefRIGroupBox.Controls.Add(this.PDRSubindex);
            this.PDrefRIGroupBox.Controls.Add(this.PDRecordItemInfoStep1Next);
            this.PDrefRIGroupBox.Controls.Add(this.PDRecordItemInfo);
            this.PDrefRIGroupBox.Location = new System.Drawing.Point(6, 38);
            this.PDrefRIGroupBox.Name = "PDrefRIGroupBox";
            this.PDrefRIGroupBox.Size = new System.Drawing.Size(467, 130);
            this.PDrefRIGroupBox.TabIndex = 1;
            this.PDrefRIGroupBox.TabStop = false;
            this.PDrefRIGroupBox.Text = "Step 1: Record item";
            // 
            // label356
            // 
            this.label356.AutoSize = true;
            this.label356.Location = new System.Drawing.Point(6, 24);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(54, 13);
            this.label356.TabIndex = 0;
            this.label356.Text = "Subindex:";
            // 
            // PDRSubindex
            // 
            this.PDRSubindex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PDRSubindex.FormattingEnabled = true;
            this.PDRSubindex.Location = new System.Drawing.Point(160, 21);
            this.PDRSubindex.Name = "PDRSubindex";
            this.PDRSubindex.Size = new System.Drawing.Size(80, 21);
            this.PDRSubindex.TabIndex = 1;
            this.PDRSubindex.SelectedIndexChanged += new System.EventHandler(this.PDRSubindex_SelectedIndexChanged);
            this.PDRSubindex.Enter += new System.EventHandler(this.onFocusInfo);
            // 
            // PDRecordItemInfoStep1Next
            // 
            this.PDRecordItemInfoStep1Next.Location = new System.Drawing.Point(376, 19);
            this.PDRecordItemInfoStep1Next.Name = "PDRecordItemInfoStep1Next";
            this.PDRecordItemInfoStep1Next.Size = new System.Drawing.Size(85, 25);
            this.PDRecordItemInfoStep1Next.TabIndex = 2;
            this.PDRecordItemInfoStep1Next.Text = "Next >>";
            this.PDRecordItemInfoStep1Next.UseVisualStyleBackColor = true;
            this.PDRecordItemInfoStep1Next.Click += new System.EventHandler(this.PDRecordItemInfoStep1Next_Click);
            // 
            // PDRecordItemInfo
            // 
            this.PDRecordItemInfo.Location = new System.Drawing.Point(6, 48);
            this.PDRecordItemInfo.Name = "PDRecordItemInfo";
            this.PDRecordItemInfo.ReadOnly = true;
            this.PDRecordItemInfo.Size = new System.Drawing.Size(455, 76);
            this.PDRecordItemInfo.TabIndex = 3;
            this.PDRecordItemInfo.Text = "";
            // 
            // PDREcordItemInfoStep2GB
            // 
            this.PDREcordItemInfoStep2GB.Controls.Add(this.label174);
            this.PDREcordItemInfoStep2GB.Controls.Add(this.PDRDisplayFormat);
            this.PDREcordItemInfoStep2GB.Controls.Add(this.PDrefXvalue);
            this.PDREcordItemInfoStep2GB.Controls.Add(this.label357);
            this.PDREcordItemInfoStep2GB.Controls.Add(this.PDRGradient);
            this.PDREcordItemInfoStep2GB.Controls.Add(this.PDROffset);
            this.PDREcordItemInfoStep2GB.Controls.Add(this.PDRUnitCode);
            this.PDREcordItemInfoStep2GB.Controls.Add(this.llPDRREFunitcodes);
            this.PDREcordItemInfoStep2GB.Controls.Add(this.BackPdrecordItemStep2);
            this.PDREcordItemInfoStep2GB.Controls.Add(this.NextPdrecordItemStep2);
            this.PDREcordItemInfoStep2GB.Enabled = false;
            this.PDREcordItemInfoStep2GB.Location = new System.Drawing.Point(6, 172);
            this.PDREcordItemInfoStep2GB.Name = "PDREcordItemInfoStep2GB";
            this.PDREcordItemInfoStep2GB.Size = new System.Drawing.Size(467, 110);
            this.PDREcordItemInfoStep2GB.TabIndex = 2;
            this.PDREcordItemInfoStep2GB.TabStop = false;
            this.PDREcordItemInfoStep2GB.Text = "Step 2: Record item info";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(6, 25);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(120, 13);
            this.label174.TabIndex = 0;
            this.label174.Text = "Display format / x =";
            // 
            // PDRDisplayFormat
            // 
            this.PDRDisplayFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PDRDisplayFormat.FormattingEnabled = true;
            this.PDRDisplayFormat.Location = new System.Drawing.Point(160, 22);
            this.PDRDisplayFormat.Name = "PDRDisplayFormat";
            this.PDRDisplayFormat.Size = new System.Drawing.Size(120, 21);
            this.PDRDisplayFormat.TabIndex = 1;
            this.PDRDisplayFormat.SelectedIndexChanged += new System.EventHandler(this.PDRDisplayFormat_SelectedIndexChanged);
            // 
            // PDrefXvalue
            // 
            this.PDrefXvalue.Enabled = false;
            this.PDrefXvalue.Location = new System.Drawing.Point(286, 22);
            this.PDrefXvalue.Name = "PDrefXvalue";
            this.PDrefXvalue.Size = new System.Drawing.Size(40, 20);
            this.PDrefXvalue.TabIndex = 2;
            // 
            // label357
            // 
            this.label357.AutoSize = true;
            this.label357.Location = new System.Drawing.Point(6, 51);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(180, 13);
            this.label357.TabIndex = 3;
            this.label357.Text = "Gradient / Offset / Unit code:";
            // 
            // PDRGradient
            // 
            this.PDRGradient.Enabled = false;
            this.PDRGradient.Location = new System.Drawing.Point(160, 48);
            this.PDRGradient.Name = "PDRGradient";
            this.PDRGradient.Size = new System.Drawing.Size(70, 20);
            this.PDRGradient.TabIndex = 4;
            // 
            // PDROffset
            // 
            this.PDROffset.Enabled = false;
            this.PDROffset.Location = new System.Drawing.Point(236, 48);
            this.PDROffset.Name = "PDROffset";
            this.PDROffset.Size = new System.Drawing.Size(70, 20);
            this.PDROffset.TabIndex = 5;
            // 
            // PDRUnitCode
            // 
            this.PDRUnitCode.Enabled = false;
            this.PDRUnitCode.Location = new System.Drawing.Point(312, 48);
            this.PDRUnitCode.Name = "PDRUnitCode";
            this.PDRUnitCode.Size = new System.Drawing.Size(50, 20);
            this.PDRUnitCode.TabIndex = 6;
            // 
            // llPDRREFunitcodes
            // 
            this.llPDRREFunitcodes.AutoSize = true;
            this.llPDRREFunitcodes.Location = new System.Drawing.Point(368, 51);
            this.llPDRREFunitcodes.Name = "llPDRREFunitcodes";
            this.llPDRREFunitcodes.Size = new System.Drawing.Size(60, 13);
            this.llPDRREFunitcodes.TabIndex = 7;
            this.llPDRREFunitcodes.TabStop = true;
            this.llPDRREFunitcodes.Text = "Unit codes";
            this.llPDRREFunitcodes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llShowUnitcodesRecordItem_LinkClicked);
            // 
            // BackPdrecordItemStep2
            // 
            this.BackPdrecordItemStep2.Location = new System.Drawing.Point(194, 79);
            this.BackPdrecordItemStep2.Name = "BackPdrecordItemStep2";
            this.BackPdrecordItemStep2.Size = new System.Drawing.Size(85, 25);
            this.BackPdrecordItemStep2.TabIndex = 8;
            this.BackPdrecordItemStep2.Text = "<< Back";
            this.BackPdrecordItemStep2.UseVisualStyleBackColor = true;
            this.BackPdrecordItemStep2.Click += new System.EventHandler(this.BackPdrecordItemStep2_Click);
            // 
            // NextPdrecordItemStep2
            // 
            this.NextPdrecordItemStep2.Location = new System.Drawing.Point(285, 79);
            this.NextPdrecordItemStep2.Name = "NextPdrecordItemStep2";
            this.NextPdrecordItemStep2.Size = new System.Drawing.Size(176, 25);
            this.NextPdrecordItemStep2.TabIndex = 9;
            this.NextPdrecordItemStep2.Text = "Add Record Item Info";
            this.NextPdrecordItemStep2.UseVisualStyleBackColor = true;
            this.NextPdrecordItemStep2.Click += new System.EventHandler(this.NextPdrecordItemStep2_Click);
            // 
            // ProcessDataRecordItemInfoGV
            // 
            this.ProcessDataRecordItemInfoGV.AllowUserToAddRows = false;
            this.ProcessDataRecordItemInfoGV.AllowUserToDeleteRows = false;
            this.ProcessDataRecordItemInfoGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ProcessDataRecordItemInfoGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProcessDataRecordItemInfoGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn62,
            this.DisplayFormat,
            this.UnitCode});
            this.ProcessDataRecordItemInfoGV.Location = new System.Drawing.Point(6, 288);
            this.ProcessDataRecordItemInfoGV.MultiSelect = false;
            this.ProcessDataRecordItemInfoGV.Name = "ProcessDataRecordItemInfoGV";
            this.ProcessDataRecordItemInfoGV.ReadOnly = true;
            this.ProcessDataRecordItemInfoGV.RowHeadersVisible = false;
            this.ProcessDataRecordItemInfoGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ProcessDataRecordItemInfoGV.Size = new System.Drawing.Size(379, 102);
            this.ProcessDataRecordItemInfoGV.TabIndex = 3;
            this.ProcessDataRecordItemInfoGV.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ProcessDataRecordItemInfoGV_CellMouseClick_1);
            // 
            // dataGridViewTextBoxColumn62
            // 
            this.dataGridViewTextBoxColumn62.HeaderText = "Subindex";
            this.dataGridViewTextBoxColumn62.Name = "dataGridViewTextBoxColumn62";
            this.dataGridViewTextBoxColumn62.ReadOnly = true;
            // 
            // DisplayFormat
            // 
            this.DisplayFormat.HeaderText = "Display format";
            this.DisplayFormat.Name = "DisplayFormat";
            this.DisplayFormat.ReadOnly = true;
            // 
            // UnitCode
            // 
            this.UnitCode.HeaderText = "Unit code";
            this.UnitCode.Name = "UnitCode";
            this.UnitCode.ReadOnly = true;
            // 
            // DeletPDR
            // 
            this.DeletPDR.Enabled = false;
            this.DeletPDR.Location = new System.Drawing.Point(391, 288);
            this.DeletPDR.Name = "DeletPDR";
            this.DeletPDR.Size = new System.Drawing.Size(82, 25);
            this.DeletPDR.TabIndex = 4;
            this.DeletPDR.Text = "Delete";
            this.DeletPDR.UseVisualStyleBackColor = true;
            this.DeletPDR.Click += new System.EventHandler(this.DeletPDR_Click_1);
            // 
            // AddPDR
            // 
            this.AddPDR.Location = new System.Drawing.Point(297, 396);
            this.AddPDR.Name = "AddPDR";
            this.AddPDR.Size = new System.Drawing.Size(176, 28);
            this.AddPDR.TabIndex = 5;
            this.AddPDR.Text = "Add Process Data Reference";
            this.AddPDR.UseVisualStyleBackColor = true;
            this.AddPDR.Click += new System.EventHandler(this.AddPDR_Click_1);
            // 
            // UserINterfacePreviousButton
            // 
            this.UserINterfacePreviousButton.Location = new System.Drawing.Point(6, 642);
            this.UserINterfacePreviousButton.Name = "UserINterfacePreviousButton";
            this.UserINterfacePreviousButton.Size = new System.Drawing.Size(110, 30);
            this.UserINterfacePreviousButton.TabIndex = 1;
            this.UserINterfacePreviousButton.Text = "<< Previous";
            this.UserINterfacePreviousButton.UseVisualStyleBackColor = true;
            this.UserINterfacePreviousButton.Click += new System.EventHandler(this.UserINterfacePreviousButton_Click);
            // 
            // NextCommunicationTab
            // 
            this.NextCommunicationTab.Location = new System.Drawing.Point(865, 642);
            this.NextCommunicationTab.Name = "NextCommunicationTab";
            this.NextCommunicationTab.Size = new System.Drawing.Size(110, 30);
            this.NextCommunicationTab.TabIndex = 2;
            this.NextCommunicationTab.Text = "Next >>";
            this.NextCommunicationTab.UseVisualStyleBackColor = true;
            this.NextCommunicationTab.Click += new System.EventHandler(this.NextCommunicationTab_Click);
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
            this.label29.Location = new System.Drawing.Point(3, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(120, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Vendor name:";
            // 
            // Vnlabel
            // 
            this.Vnlabel.AutoSize = true;
            this.Vnlabel.Location = new System.Drawing.Point(173, 22);
            this.Vnlabel.Name = "Vnlabel";
            this.Vnlabel.Size = new System.Drawing.Size(10, 13);
            this.Vnlabel.TabIndex = 3;
            this.Vnlabel.Text = "-";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(3, 44);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(120, 13);
            this.label97.TabIndex = 4;
            this.label97.Text = "Device ID:";
            // 
            // dIDlabel
            // 
            this.dIDlabel.AutoSize = true;
            this.dIDlabel.Location = new System.Drawing.Point(173, 44);
            this.dIDlabel.Name = "dIDlabel";
            this.dIDlabel.Size = new System.Drawing.Size(10, 13);
            this.dIDlabel.TabIndex = 5;
            this.dIDlabel.Text = "-";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(3, 66);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(120, 13);
            this.label108.TabIndex = 6;
            this.label108.Text = "Device name:";
            // 
            // dNamelabel
            // 
            this.dNamelabel.AutoSize = true;
            this.dNamelabel.Location = new System.Drawing.Point(173, 66);
            this.dNamelabel.Name = "dNamelabel";
            this.dNamelabel.Size = new System.Drawing.Size(10, 13);
            this.dNamelabel.TabIndex = 7;
            this.dNamelabel.Text = "-";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Location = new System.Drawing.Point(3, 88);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(120, 13);
            this.label229.TabIndex = 8;
            this.label229.Text = "Device family:";
            // 
            // Dfamilylabel
            // 
            this.Dfamilylabel.AutoSize = true;
            this.Dfamilylabel.Location = new System.Drawing.Point(173, 88);
            this.Dfamilylabel.Name = "Dfamilylabel";
            this.Dfamilylabel.Size = new System.Drawing.Size(10, 13);
            this.Dfamilylabel.TabIndex = 9;
            this.Dfamilylabel.Text = "-";
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Location = new System.Drawing.Point(3, 110);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(120, 13);
            this.label256.TabIndex = 10;
            this.label256.Text = "Document version:";
            // 
            // Vlabel
            // 
            this.Vlabel.AutoSize = true;
            this.Vlabel.Location = new System.Drawing.Point(173, 110);
            this.Vlabel.Name = "Vlabel";
            this.Vlabel.Size = new System.Drawing.Size(10, 13);
            this.Vlabel.TabIndex = 11;
            this.Vlabel.Text = "-";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(3, 132);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(120, 13);
            this.label236.TabIndex = 12;
            this.label236.Text = "Device variants:";
            // 
            // dvClabel
            // 
            this.dvClabel.AutoSize = true;
            this.dvClabel.Location = new System.Drawing.Point(173, 132);
            this.dvClabel.Name = "dvClabel";
            this.dvClabel.Size = new System.Drawing.Size(10, 13);
            this.dvClabel.TabIndex = 13;
            this.dvClabel.Text = "-";
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Location = new System.Drawing.Point(3, 154);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(120, 13);
            this.label259.TabIndex = 14;
            this.label259.Text = "ISDU:";
            // 
            // isdulabel
            // 
            this.isdulabel.AutoSize = true;
            this.isdulabel.Location = new System.Drawing.Point(173, 154);
            this.isdulabel.Name = "isdulabel";
            this.isdulabel.Size = new System.Drawing.Size(10, 13);
            this.isdulabel.TabIndex = 15;
            this.isdulabel.Text = "-";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(3, 176);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(120, 13);
            this.label118.TabIndex = 16;
            this.label118.Text = "Operate type:";
            // 
            // OTlabel
            // 
            this.OTlabel.AutoSize = true;
            this.OTlabel.Location = new System.Drawing.Point(173, 176);
            this.OTlabel.Name = "OTlabel";
            this.OTlabel.Size = new System.Drawing.Size(10, 13);
            this.OTlabel.TabIndex = 17;
            this.OTlabel.Text = "-";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(3, 198);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(120, 13);
            this.label58.TabIndex = 18;
            this.label58.Text = "Preoperate type:";
            // 
            // ptlabel
            // 
            this.ptlabel.AutoSize = true;
            this.ptlabel.Location = new System.Drawing.Point(173, 198);
            this.ptlabel.Name = "ptlabel";
            this.ptlabel.Size = new System.Drawing.Size(10, 13);
            this.ptlabel.TabIndex = 19;
            this.ptlabel.Text = "-";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(3, 220);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(120, 13);
            this.label76.TabIndex = 20;
            this.label76.Text = "Bitrate:";
            // 
            // bitlabel
            // 
            this.bitlabel.AutoSize = true;
            this.bitlabel.Location = new System.Drawing.Point(173, 220);
            this.bitlabel.Name = "bitlabel";
            this.bitlabel.Size = new System.Drawing.Size(10, 13);
            this.bitlabel.TabIndex = 21;
            this.bitlabel.Text = "-";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(3, 242);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(120, 13);
            this.label194.TabIndex = 22;
            this.label194.Text = "SIO supported:";
            // 
            // siolabel
            // 
            this.siolabel.AutoSize = true;
            this.siolabel.Location = new System.Drawing.Point(173, 242);
            this.siolabel.Name = "siolabel";
            this.siolabel.Size = new System.Drawing.Size(10, 13);
            this.siolabel.TabIndex = 23;
            this.siolabel.Text = "-";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(3, 264);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(120, 13);
            this.label85.TabIndex = 24;
            this.label85.Text = "Data storage:";
            // 
            // DSlabel
            // 
            this.DSlabel.AutoSize = true;
            this.DSlabel.Location = new System.Drawing.Point(173, 264);
            this.DSlabel.Name = "DSlabel";
            this.DSlabel.Size = new System.Drawing.Size(10, 13);
            this.DSlabel.TabIndex = 25;
            this.DSlabel.Text = "-";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(3, 286);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(120, 13);
            this.label207.TabIndex = 26;
            this.label207.Text = "Block parameter:";
            // 
            // bplabel
            // 
            this.bplabel.AutoSize = true;
            this.bplabel.Location = new System.Drawing.Point(173, 286);
            this.bplabel.Name = "bplabel";
            this.bplabel.Size = new System.Drawing.Size(10, 13);
            this.bplabel.TabIndex = 27;
            this.bplabel.Text = "-";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Location = new System.Drawing.Point(3, 308);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(120, 13);
            this.label216.TabIndex = 28;
            this.label216.Text = "Compatible with:";
            // 
            // CWlabel
            // 
            this.CWlabel.AutoSize = true;
            this.CWlabel.Location = new System.Drawing.Point(173, 308);
            this.CWlabel.Name = "CWlabel";
            this.CWlabel.Size = new System.Drawing.Size(10, 13);
            this.CWlabel.TabIndex = 29;
            this.CWlabel.Text = "-";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(3, 330);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(120, 13);
            this.label131.TabIndex = 30;
            this.label131.Text = "M-sequence capability:";
            // 
            // mseqlabel
            // 
            this.mseqlabel.AutoSize = true;
            this.mseqlabel.Location = new System.Drawing.Point(173, 330);
            this.mseqlabel.Name = "mseqlabel";
            this.mseqlabel.Size = new System.Drawing.Size(10, 13);
            this.mseqlabel.TabIndex = 31;
            this.mseqlabel.Text = "-";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(3, 352);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(120, 13);
            this.label137.TabIndex = 32;
            this.label137.Text = "Release date:";
            // 
            // rdlabel
            // 
            this.rdlabel.AutoSize = true;
            this.rdlabel.Location = new System.Drawing.Point(173, 352);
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
            this.radioButton1.Text = "Write the languages into separate files";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(20, 433);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(260, 17);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "Write the languages into the IODD file";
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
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
            this.userint.ResumeLayout(false);
            this.MenuCollectionProcessDataRefGB.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.pnlAddedReferences.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddedReferences)).EndInit();
            this.MenuCollectionWizard.ResumeLayout(false);
            this.BasicMenu.ResumeLayout(false);
            this.BasicMenuStep.ResumeLayout(false);
            this.BasicMenuStep.PerformLayout();
            this.AddREfGB.ResumeLayout(false);
            this.AddREfGB.PerformLayout();
            this.MenuInformationsGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AddedReferences)).EndInit();
            this.VariableRefParametersGroupBox.ResumeLayout(false);
            this.VariableRefParametersGroupBox.PerformLayout();
            this.VariableRefButtonParametersGroupBox.ResumeLayout(false);
            this.VariableRefButtonParametersGroupBox.PerformLayout();
            this.VariableRef.ResumeLayout(false);
            this.VariableRefStep1GB.ResumeLayout(false);
            this.VariableRefStep2GB.ResumeLayout(false);
            this.VariableRefStep2GB.PerformLayout();
            this.VariableRefStep3GB.ResumeLayout(false);
            this.VariableRefStep3GB.PerformLayout();
            this.VariableRefButtonGB.ResumeLayout(false);
            this.VariableRefButtonGB.PerformLayout();
            this.RecordItemRef.ResumeLayout(false);
            this.RecordItemRefStep1GB.ResumeLayout(false);
            this.RecordItemRefStep2GB.ResumeLayout(false);
            this.RecordItemRefStep2GB.PerformLayout();
            this.RecordItemRefStep3GB.ResumeLayout(false);
            this.RecordItemRefStep3GB.PerformLayout();
            this.RecordItemRefButtonGB.ResumeLayout(false);
            this.RecordItemRefButtonGB.PerformLayout();
            this.MenuRef.ResumeLayout(false);
            this.MenuRefGroupBox.ResumeLayout(false);
            this.MenuRefStep2GB.ResumeLayout(false);
            this.MenuRefStep2GB.PerformLayout();
            this.MenuSetsGroupBox.ResumeLayout(false);
            this.MenuSetTableLayOut.ResumeLayout(false);
            this.MenuSetTableLayOut.PerformLayout();
            this.pnlVariableInfo.ResumeLayout(false);
            this.pnlVariableInfo.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.NewPDrefGB.ResumeLayout(false);
            this.ProcessDataInfoGroupBox.ResumeLayout(false);
            this.ProcessDataInfoGroupBox.PerformLayout();
            this.ProcessDataRefCollection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProcessDataRefsGridView)).EndInit();
            this.ProcessDataRecordItemInfo.ResumeLayout(false);
            this.ProcessDataRecordItemInfo.PerformLayout();
            this.PDrefRIGroupBox.ResumeLayout(false);
            this.PDrefRIGroupBox.PerformLayout();
            this.PDREcordItemInfoStep2GB.ResumeLayout(false);
            this.PDREcordItemInfoStep2GB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessDataRecordItemInfoGV)).EndInit();
            this.CommunicatonTabControl.ResumeLayout(false);
            this.CommunicatonTabControl.PerformLayout();
            this.CommunicationTabControl.ResumeLayout(false);
            this.ConnectionTabPage.ResumeLayout(false);
            this.ConnectionTabPage.PerformLayout();
            this.NewConnectionStep1.ResumeLayout(false);
            this.NewConnectionStep1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addedProductIdsDGV)).EndInit();
            this.NewConnectionStep2.ResumeLayout(false);
            this.NewConnectionStep2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConnectionSymbolPictureBox)).EndInit();
            this.AddedConnectionsGB.ResumeLayout(false);
            this.AddedConnectionsGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommunicationsGridView)).EndInit();
            this.ConnectionStep3GB.ResumeLayout(false);
            this.ConnectionStep3GB.PerformLayout();
            this.SpecificConnectionTypeGroupBox.ResumeLayout(false);
            this.SpecificConnectionTypeGroupBox.PerformLayout();
            this.Wire1GB.ResumeLayout(false);
            this.Wire1GB.PerformLayout();
            this.Wire2Gb.ResumeLayout(false);
            this.Wire2Gb.PerformLayout();
            this.Wire3GB.ResumeLayout(false);
            this.Wire3GB.PerformLayout();
            this.Wire4GB.ResumeLayout(false);
            this.Wire4GB.PerformLayout();
            this.Wire5GB.ResumeLayout(false);
            this.Wire5GB.PerformLayout();
            this.Wire6GB.ResumeLayout(false);
            this.Wire6GB.PerformLayout();
            this.Wire7GB.ResumeLayout(false);
            this.Wire7GB.PerformLayout();
            this.Wire8GB.ResumeLayout(false);
            this.Wire8GB.PerformLayout();
            this.Wire9GB.ResumeLayout(false);
            this.Wire9GB.PerformLayout();
            this.TestCanfigurationTabPage.ResumeLayout(false);
            this.TestCanfigurationTabPage.PerformLayout();
            this.Config1groupBox.ResumeLayout(false);
            this.Config1groupBox.PerformLayout();
            this.Config2groupBox.ResumeLayout(false);
            this.Config2groupBox.PerformLayout();
            this.Config3groupBox.ResumeLayout(false);
            this.Config3groupBox.PerformLayout();
            this.Config7groupBox.ResumeLayout(false);
            this.Config7groupBox.PerformLayout();
            this.EventTriggergroupBox.ResumeLayout(false);
            this.EventTriggergroupBox.PerformLayout();
            this.eventBtriggerGB.ResumeLayout(false);
            this.eventBtriggerGB.PerformLayout();
            this.ProcessDataCollection.ResumeLayout(false);
            this.ProcessDataCollection.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.EventCollection.ResumeLayout(false);
            this.EventCollection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StandardEventGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddedEvents)).EndInit();
            this.eventCollectionGB.ResumeLayout(false);
            this.eventCollectionGB.PerformLayout();
            this.ErrorCollection.ResumeLayout(false);
            this.ErrorCollection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StandardErrorGridViewView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddedErrors)).EndInit();
            this.errorCollectionGB.ResumeLayout(false);
            this.errorCollectionGB.PerformLayout();
            this.DatatypeCollection.ResumeLayout(false);
            this.DatatypeCollection.PerformLayout();
            this.pnlDatatypeDependencyTree.ResumeLayout(false);
            this.pnlDatatypeDependencyTree.PerformLayout();
            this.DatatypeBasicStep.ResumeLayout(false);
            this.DatatypeBasicStep.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.DirectParameterOverlay.ResumeLayout(false);
            this.DPOBasicStep.ResumeLayout(false);
            this.DPOBasicStep.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.dpotable1.ResumeLayout(false);
            this.dpotable1.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.devicefunction.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.StandardVariables.ResumeLayout(false);
            this.StandardVariables.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StandardVariablesGridView)).EndInit();
            this.StandardVariableAttributesGroupBox.ResumeLayout(false);
            this.StandardVariableAttributesGroupBox.PerformLayout();
            this.StdVariablesAttributesTableLayout.ResumeLayout(false);
            this.StdVariablesAttributesTableLayout.PerformLayout();
            this.defPanel.ResumeLayout(false);
            this.defPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddedStandardVariableGridView)).EndInit();
            this.tlpStandardReferences.ResumeLayout(false);
            this.StdRecordItemRefGroupBox.ResumeLayout(false);
            this.StdRecordItemRefGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddedStdREcordItemRefsGridView)).EndInit();
            this.StdVariableSingleValueGroupBox.ResumeLayout(false);
            this.StdVariableSingleValueGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StdSingleVAlueView)).EndInit();
            this.StdValueRangeGroupBox.ResumeLayout(false);
            this.StdValueRangeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StdValueRangeView)).EndInit();
            this.StdSingleValueRefGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StdSingleValueRefsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddedStdSingleValueRefsView)).EndInit();
            this.Variables.ResumeLayout(false);
            this.Variables.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.device.ResumeLayout(false);
            this.device.PerformLayout();
            this.deviceidentityparametersLayout.ResumeLayout(false);
            this.deviceidentityparametersLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VendorLogoPictureBox)).EndInit();
            this.DocumentInfoTable.ResumeLayout(false);
            this.DocumentInfoTable.PerformLayout();
            this.AddedDeviceVariantsGB.ResumeLayout(false);
            this.AddedDeviceVariantsGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddedDeviceVariants)).EndInit();
            this.DeviceVariantCollectionGroupBox.ResumeLayout(false);
            this.DeviceVariantCollectionGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceLogoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceSymbolPictureBox)).EndInit();
            this.basicinfo.ResumeLayout(false);
            this.basicinfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.CodedMseqByte.ResumeLayout(false);
            this.FeaturesInfoGroupBox.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.supportedAccessLocksGroupBox.ResumeLayout(false);
            this.supportedAccessLocksGroupBox.PerformLayout();
            this.ProfileHeaderVisualizeGB.ResumeLayout(false);
            this.ProfileHeaderVisualizeGB.PerformLayout();
            this.gbSStype.ResumeLayout(false);
            this.gbSStype.PerformLayout();
            this.groupBoxFirmwareUpgrade.ResumeLayout(false);
            this.groupBoxFirmwareUpgrade.PerformLayout();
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
