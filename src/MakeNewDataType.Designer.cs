namespace IODD_Generator
{
    partial class MakeNewDataType
    {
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
            this.DatatypeWizard = new System.Windows.Forms.TabControl();
            this.DatatypeFirstSteps = new System.Windows.Forms.TabPage();
            this.DatatypeStep1GB = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.datatypesgridview = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnlockDatatypeStep1 = new System.Windows.Forms.Button();
            this.ApplyDatatypeStep1 = new System.Windows.Forms.Button();
            this.DatatypeStep2GB = new System.Windows.Forms.GroupBox();
            this.DatatypeAttributesLayout = new System.Windows.Forms.TableLayoutPanel();
            this.label52 = new System.Windows.Forms.Label();
            this.xsitypeBox = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.bitLengthBox = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.fixedLengthBox = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.encodeComboBox = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.countBox = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.subIndexAccesSupComboBox = new System.Windows.Forms.ComboBox();
            this.DatatypeReferenceGB = new System.Windows.Forms.GroupBox();
            this.label283 = new System.Windows.Forms.Label();
            this.DatatypeIdsComboBox = new System.Windows.Forms.ComboBox();
            this.label284 = new System.Windows.Forms.Label();
            this.DatatypeCommentTextBox = new System.Windows.Forms.TextBox();
            this.UnlockDatatypeStep2 = new System.Windows.Forms.Button();
            this.ApplyDatatypeStep2 = new System.Windows.Forms.Button();
            this.DatatypeStep3GB = new System.Windows.Forms.GroupBox();
            this.DatatypeSingleValue = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.DTsinglevaluename = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DTsinglevalue = new System.Windows.Forms.TextBox();
            this.DTsinglevalueboolean = new System.Windows.Forms.ComboBox();
            this.AddSingleValue = new System.Windows.Forms.Button();
            this.singleValueView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteDatatypeSV = new System.Windows.Forms.Button();
            this.DatatypeVRGB = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.DatatypeValueRangeName = new System.Windows.Forms.TextBox();
            this.AddValueRange = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.DatatypeLowerValue = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.DatatypeUpperValue = new System.Windows.Forms.TextBox();
            this.DatatypeValueRangeGridview = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeletDatatypeVR = new System.Windows.Forms.Button();
            this.BackToStep2 = new System.Windows.Forms.LinkLabel();
            this.ArrayTStep = new System.Windows.Forms.TabPage();
            this.ArrayTStep1GB = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.ArrayTDatatypeGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn77 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn78 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArrayTStep1Back = new System.Windows.Forms.Button();
            this.ArrayTStep1Next = new System.Windows.Forms.Button();
            this.ArrayTStep2GB = new System.Windows.Forms.GroupBox();
            this.ArrayTParametersGB = new System.Windows.Forms.GroupBox();
            this.ArrayTStep2tableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.label59 = new System.Windows.Forms.Label();
            this.ArrayTStep2Type = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.ArrayTStep2BitLength = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.ArrayTStep2FixedLength = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.ArrayTStep2Encoding = new System.Windows.Forms.ComboBox();
            this.ArrayTStep2DatatypeRefGB = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.ArrayTStep2DatatypeRefId = new System.Windows.Forms.ComboBox();
            this.label286 = new System.Windows.Forms.Label();
            this.ArrayTCommentTextBox = new System.Windows.Forms.TextBox();
            this.ArrayTStep2Back = new System.Windows.Forms.Button();
            this.ArrayTStep2Next = new System.Windows.Forms.Button();
            this.ArrayTStep3GB = new System.Windows.Forms.GroupBox();
            this.ArrayTStep3SingleValueGB = new System.Windows.Forms.GroupBox();
            this.label157 = new System.Windows.Forms.Label();
            this.ArrayTSVName = new System.Windows.Forms.TextBox();
            this.label156 = new System.Windows.Forms.Label();
            this.ArrayTSV = new System.Windows.Forms.TextBox();
            this.ArrayTSVB = new System.Windows.Forms.ComboBox();
            this.ArrayTSVAdd = new System.Windows.Forms.Button();
            this.ArrayTSVview = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn79 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn80 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArrayTSVDelet = new System.Windows.Forms.Button();
            this.ArrayTStep3ValueRangeGB = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.ArrayTVRname = new System.Windows.Forms.TextBox();
            this.ArrayTVRAdd = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.ArrayTVRlower = new System.Windows.Forms.TextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.ArrayTVRupper = new System.Windows.Forms.TextBox();
            this.ArrayTVRview = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn81 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn84 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArrayTVRDelet = new System.Windows.Forms.Button();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.ArrayTSaveDatatype = new System.Windows.Forms.Button();
            this.RecordItemSteps = new System.Windows.Forms.TabPage();
            this.RecordItemStep1GB = new System.Windows.Forms.GroupBox();
            this.label158 = new System.Windows.Forms.Label();
            this.RecordItemDatatypeGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn85 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn86 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordItemStep1Back = new System.Windows.Forms.Button();
            this.RecordItemStep1Next = new System.Windows.Forms.Button();
            this.RecordItemStep2GB = new System.Windows.Forms.GroupBox();
            this.RecordItemStep2Attributes = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label159 = new System.Windows.Forms.Label();
            this.RecordItemBitLength = new System.Windows.Forms.TextBox();
            this.label160 = new System.Windows.Forms.Label();
            this.RecordItemFixedLength = new System.Windows.Forms.TextBox();
            this.label285 = new System.Windows.Forms.Label();
            this.RecordItemEncoding = new System.Windows.Forms.ComboBox();
            this.RecordItemDatatypeRefGB = new System.Windows.Forms.GroupBox();
            this.label287 = new System.Windows.Forms.Label();
            this.RecordItemDatatypeIds = new System.Windows.Forms.ComboBox();
            this.RecordItemStep2Back = new System.Windows.Forms.Button();
            this.RecordItemStep2Next = new System.Windows.Forms.Button();
            this.RecordItemStep3GB = new System.Windows.Forms.GroupBox();
            this.RecordItemStep3SVGB = new System.Windows.Forms.GroupBox();
            this.label292 = new System.Windows.Forms.Label();
            this.RecordItemSVName = new System.Windows.Forms.TextBox();
            this.label291 = new System.Windows.Forms.Label();
            this.RecordItemSVv = new System.Windows.Forms.TextBox();
            this.RecordItemSVBv = new System.Windows.Forms.ComboBox();
            this.RecordItemAddSV = new System.Windows.Forms.Button();
            this.RecordItemSVgridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn87 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn88 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordItemDeletSV = new System.Windows.Forms.Button();
            this.RecordItemStep3VRGB = new System.Windows.Forms.GroupBox();
            this.label288 = new System.Windows.Forms.Label();
            this.RecordItemVRname = new System.Windows.Forms.TextBox();
            this.RecordItemAddVR = new System.Windows.Forms.Button();
            this.label289 = new System.Windows.Forms.Label();
            this.RecordItemVRlower = new System.Windows.Forms.TextBox();
            this.label290 = new System.Windows.Forms.Label();
            this.RecordItemVRupper = new System.Windows.Forms.TextBox();
            this.RecordItemVRgridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn89 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn91 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordItemDeletVR = new System.Windows.Forms.Button();
            this.RecordItemStep3Back = new System.Windows.Forms.LinkLabel();
            this.SaveRecordItemStep3 = new System.Windows.Forms.Button();
            this.RecordItemMenu = new System.Windows.Forms.TabPage();
            this.AddedRecordItemGB = new System.Windows.Forms.GroupBox();
            this.AddedRecordItemGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn93 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn92 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn94 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Datatype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bitlength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewRecordItem = new System.Windows.Forms.Button();
            this.DeletRecordItem = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.SaveRecordT = new System.Windows.Forms.Button();
            this.BackRecordItem = new System.Windows.Forms.LinkLabel();
            this.RecordItemBasicStepGB = new System.Windows.Forms.GroupBox();
            this.RecordItemBasicStepAttributes = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label293 = new System.Windows.Forms.Label();
            this.RecordItemSubindex = new System.Windows.Forms.TextBox();
            this.label294 = new System.Windows.Forms.Label();
            this.RecordItemBitOffset = new System.Windows.Forms.TextBox();
            this.label295 = new System.Windows.Forms.Label();
            this.RecordItemName = new System.Windows.Forms.TextBox();
            this.label296 = new System.Windows.Forms.Label();
            this.RecordItemDescription = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.RecordItemRead = new System.Windows.Forms.CheckBox();
            this.RecordItemWrite = new System.Windows.Forms.CheckBox();
            this.label297 = new System.Windows.Forms.Label();
            this.RecordItemCommentBox = new System.Windows.Forms.TextBox();
            this.BackRecordItemBasicStep = new System.Windows.Forms.Button();
            this.AddDatatypeRecordItemBasicStep = new System.Windows.Forms.Button();
            this.RecordItemInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.NewRecordItemInfoGB = new System.Windows.Forms.GroupBox();
            this.label298 = new System.Windows.Forms.Label();
            this.RecordItemInfoSubindex = new System.Windows.Forms.TextBox();
            this.label299 = new System.Windows.Forms.Label();
            this.RecordItemInfoDefaultValue = new System.Windows.Forms.TextBox();
            this.label300 = new System.Windows.Forms.Label();
            this.RecordItemInfoMOV = new System.Windows.Forms.ComboBox();
            this.label301 = new System.Windows.Forms.Label();
            this.RecordItemInfoEfDS = new System.Windows.Forms.ComboBox();
            this.DeletRecordItemInfo = new System.Windows.Forms.Button();
            this.RecordItemInfoDelet = new System.Windows.Forms.Button();
            this.RecordItemInfoGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn95 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn96 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn97 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn98 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rtbStepInfo = new System.Windows.Forms.RichTextBox();
            this.DatatypeErrorRTB = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SaveDatatypeStep3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.DatatypeWizard.SuspendLayout();
            this.DatatypeFirstSteps.SuspendLayout();
            this.DatatypeStep1GB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datatypesgridview)).BeginInit();
            this.DatatypeStep2GB.SuspendLayout();
            this.DatatypeAttributesLayout.SuspendLayout();
            this.DatatypeReferenceGB.SuspendLayout();
            this.DatatypeStep3GB.SuspendLayout();
            this.DatatypeSingleValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleValueView)).BeginInit();
            this.DatatypeVRGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DatatypeValueRangeGridview)).BeginInit();
            this.ArrayTStep.SuspendLayout();
            this.ArrayTStep1GB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArrayTDatatypeGridView)).BeginInit();
            this.ArrayTStep2GB.SuspendLayout();
            this.ArrayTParametersGB.SuspendLayout();
            this.ArrayTStep2tableLayout.SuspendLayout();
            this.ArrayTStep2DatatypeRefGB.SuspendLayout();
            this.ArrayTStep3GB.SuspendLayout();
            this.ArrayTStep3SingleValueGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArrayTSVview)).BeginInit();
            this.ArrayTStep3ValueRangeGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArrayTVRview)).BeginInit();
            this.RecordItemSteps.SuspendLayout();
            this.RecordItemStep1GB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordItemDatatypeGridView)).BeginInit();
            this.RecordItemStep2GB.SuspendLayout();
            this.RecordItemStep2Attributes.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.RecordItemDatatypeRefGB.SuspendLayout();
            this.RecordItemStep3GB.SuspendLayout();
            this.RecordItemStep3SVGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordItemSVgridView)).BeginInit();
            this.RecordItemStep3VRGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordItemVRgridView)).BeginInit();
            this.RecordItemMenu.SuspendLayout();
            this.AddedRecordItemGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddedRecordItemGridView)).BeginInit();
            this.RecordItemBasicStepGB.SuspendLayout();
            this.RecordItemBasicStepAttributes.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.RecordItemInfoGroupBox.SuspendLayout();
            this.NewRecordItemInfoGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordItemInfoGridView)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DatatypeWizard
            // 
            this.DatatypeWizard.Controls.Add(this.DatatypeFirstSteps);
            this.DatatypeWizard.Controls.Add(this.ArrayTStep);
            this.DatatypeWizard.Controls.Add(this.RecordItemSteps);
            this.DatatypeWizard.Controls.Add(this.RecordItemMenu);
            this.DatatypeWizard.Location = new System.Drawing.Point(12, 12);
            this.DatatypeWizard.Name = "DatatypeWizard";
            this.DatatypeWizard.SelectedIndex = 0;
            this.DatatypeWizard.Size = new System.Drawing.Size(860, 450);
            this.DatatypeWizard.TabIndex = 0;
            this.DatatypeWizard.TabStop = false;
            // 
            // DatatypeFirstSteps
            // 
            this.DatatypeFirstSteps.Controls.Add(this.DatatypeStep1GB);
            this.DatatypeFirstSteps.Controls.Add(this.DatatypeStep2GB);
            this.DatatypeFirstSteps.Controls.Add(this.DatatypeStep3GB);
            this.DatatypeFirstSteps.Location = new System.Drawing.Point(4, 22);
            this.DatatypeFirstSteps.Name = "DatatypeFirstSteps";
            this.DatatypeFirstSteps.Padding = new System.Windows.Forms.Padding(3);
            this.DatatypeFirstSteps.Size = new System.Drawing.Size(852, 424);
            this.DatatypeFirstSteps.TabIndex = 0;
            this.DatatypeFirstSteps.Text = "Datatype";
            this.DatatypeFirstSteps.UseVisualStyleBackColor = true;
            // 
            // DatatypeStep1GB
            // 
            this.DatatypeStep1GB.Controls.Add(this.label41);
            this.DatatypeStep1GB.Controls.Add(this.datatypesgridview);
            this.DatatypeStep1GB.Controls.Add(this.UnlockDatatypeStep1);
            this.DatatypeStep1GB.Controls.Add(this.ApplyDatatypeStep1);
            this.DatatypeStep1GB.Location = new System.Drawing.Point(6, 6);
            this.DatatypeStep1GB.Name = "DatatypeStep1GB";
            this.DatatypeStep1GB.Size = new System.Drawing.Size(210, 412);
            this.DatatypeStep1GB.TabIndex = 0;
            this.DatatypeStep1GB.TabStop = false;
            this.DatatypeStep1GB.Text = "Step 1: datatype";
            this.DatatypeStep1GB.EnabledChanged += new System.EventHandler(this.DatatypeStep1GB_EnabledChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 19);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(104, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "Select the datatype:";
            // 
            // datatypesgridview
            // 
            this.datatypesgridview.AllowUserToAddRows = false;
            this.datatypesgridview.AllowUserToDeleteRows = false;
            this.datatypesgridview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datatypesgridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datatypesgridview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.datatypesgridview.Location = new System.Drawing.Point(6, 38);
            this.datatypesgridview.MultiSelect = false;
            this.datatypesgridview.Name = "datatypesgridview";
            this.datatypesgridview.ReadOnly = true;
            this.datatypesgridview.RowHeadersVisible = false;
            this.datatypesgridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datatypesgridview.Size = new System.Drawing.Size(198, 330);
            this.datatypesgridview.TabIndex = 1;
            this.datatypesgridview.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.datatypesgridview_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Datatype";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Kind";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // UnlockDatatypeStep1
            // 
            this.UnlockDatatypeStep1.Location = new System.Drawing.Point(6, 378);
            this.UnlockDatatypeStep1.Name = "UnlockDatatypeStep1";
            this.UnlockDatatypeStep1.Size = new System.Drawing.Size(75, 23);
            this.UnlockDatatypeStep1.TabIndex = 2;
            this.UnlockDatatypeStep1.Text = "Cancel";
            this.UnlockDatatypeStep1.UseVisualStyleBackColor = true;
            this.UnlockDatatypeStep1.Click += new System.EventHandler(this.UnlockDatatypeStep1_Click);
            // 
            // ApplyDatatypeStep1
            // 
            this.ApplyDatatypeStep1.Location = new System.Drawing.Point(129, 378);
            this.ApplyDatatypeStep1.Name = "ApplyDatatypeStep1";
            this.ApplyDatatypeStep1.Size = new System.Drawing.Size(75, 23);
            this.ApplyDatatypeStep1.TabIndex = 3;
            this.ApplyDatatypeStep1.Text = "Next";
            this.ApplyDatatypeStep1.UseVisualStyleBackColor = true;
            this.ApplyDatatypeStep1.Click += new System.EventHandler(this.ApplyDatatypeStep1_Click);
            // 
            // DatatypeStep2GB
            // 
            this.DatatypeStep2GB.Controls.Add(this.DatatypeAttributesLayout);
            this.DatatypeStep2GB.Controls.Add(this.DatatypeReferenceGB);
            this.DatatypeStep2GB.Controls.Add(this.label284);
            this.DatatypeStep2GB.Controls.Add(this.DatatypeCommentTextBox);
            this.DatatypeStep2GB.Controls.Add(this.UnlockDatatypeStep2);
            this.DatatypeStep2GB.Controls.Add(this.ApplyDatatypeStep2);
            this.DatatypeStep2GB.Enabled = false;
            this.DatatypeStep2GB.Location = new System.Drawing.Point(222, 6);
            this.DatatypeStep2GB.Name = "DatatypeStep2GB";
            this.DatatypeStep2GB.Size = new System.Drawing.Size(260, 412);
            this.DatatypeStep2GB.TabIndex = 1;
            this.DatatypeStep2GB.TabStop = false;
            this.DatatypeStep2GB.Text = "Step 2: attributes";
            this.DatatypeStep2GB.EnabledChanged += new System.EventHandler(this.DatatypeStep2GB_EnabledChanged);
            // 
            // DatatypeAttributesLayout
            // 
            this.DatatypeAttributesLayout.ColumnCount = 2;
            this.DatatypeAttributesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.DatatypeAttributesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.DatatypeAttributesLayout.Controls.Add(this.label52, 0, 0);
            this.DatatypeAttributesLayout.Controls.Add(this.xsitypeBox, 1, 0);
            this.DatatypeAttributesLayout.Controls.Add(this.label43, 0, 1);
            this.DatatypeAttributesLayout.Controls.Add(this.bitLengthBox, 1, 1);
            this.DatatypeAttributesLayout.Controls.Add(this.label53, 0, 2);
            this.DatatypeAttributesLayout.Controls.Add(this.fixedLengthBox, 1, 2);
            this.DatatypeAttributesLayout.Controls.Add(this.label54, 0, 3);
            this.DatatypeAttributesLayout.Controls.Add(this.encodeComboBox, 1, 3);
            this.DatatypeAttributesLayout.Controls.Add(this.label55, 0, 4);
            this.DatatypeAttributesLayout.Controls.Add(this.countBox, 1, 4);
            this.DatatypeAttributesLayout.Controls.Add(this.label56, 0, 5);
            this.DatatypeAttributesLayout.Controls.Add(this.subIndexAccesSupComboBox, 1, 5);
            this.DatatypeAttributesLayout.Enabled = false;
            this.DatatypeAttributesLayout.Location = new System.Drawing.Point(6, 19);
            this.DatatypeAttributesLayout.Name = "DatatypeAttributesLayout";
            this.DatatypeAttributesLayout.RowCount = 6;
            this.DatatypeAttributesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.DatatypeAttributesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.DatatypeAttributesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.DatatypeAttributesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.DatatypeAttributesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.DatatypeAttributesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.DatatypeAttributesLayout.Size = new System.Drawing.Size(248, 162);
            this.DatatypeAttributesLayout.TabIndex = 0;
            // 
            // label52
            // 
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(3, 7);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(29, 13);
            this.label52.TabIndex = 0;
            this.label52.Text = "Type:";
            // 
            // xsitypeBox
            // 
            this.xsitypeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xsitypeBox.Location = new System.Drawing.Point(114, 3);
            this.xsitypeBox.Name = "xsitypeBox";
            this.xsitypeBox.ReadOnly = true;
            this.xsitypeBox.Size = new System.Drawing.Size(131, 20);
            this.xsitypeBox.TabIndex = 1;
            // 
            // label43
            // 
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(3, 34);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 13);
            this.label43.TabIndex = 2;
            this.label43.Text = "Bit length:";
            // 
            // bitLengthBox
            // 
            this.bitLengthBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bitLengthBox.Enabled = false;
            this.bitLengthBox.Location = new System.Drawing.Point(114, 30);
            this.bitLengthBox.Name = "bitLengthBox";
            this.bitLengthBox.Size = new System.Drawing.Size(131, 20);
            this.bitLengthBox.TabIndex = 3;
            // 
            // label53
            // 
            this.label53.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(3, 61);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(67, 13);
            this.label53.TabIndex = 4;
            this.label53.Text = "Fixed length:";
            // 
            // fixedLengthBox
            // 
            this.fixedLengthBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fixedLengthBox.Enabled = false;
            this.fixedLengthBox.Location = new System.Drawing.Point(114, 57);
            this.fixedLengthBox.Name = "fixedLengthBox";
            this.fixedLengthBox.Size = new System.Drawing.Size(131, 20);
            this.fixedLengthBox.TabIndex = 5;
            // 
            // label54
            // 
            this.label54.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(3, 88);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(50, 13);
            this.label54.TabIndex = 6;
            this.label54.Text = "Encoding:";
            // 
            // encodeComboBox
            // 
            this.encodeComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.encodeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.encodeComboBox.Enabled = false;
            this.encodeComboBox.FormattingEnabled = true;
            this.encodeComboBox.Items.AddRange(new object[] {
            "US-ASCII",
            "UTF-8"});
            this.encodeComboBox.Location = new System.Drawing.Point(114, 84);
            this.encodeComboBox.Name = "encodeComboBox";
            this.encodeComboBox.Size = new System.Drawing.Size(131, 21);
            this.encodeComboBox.TabIndex = 7;
            // 
            // label55
            // 
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(3, 115);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(33, 13);
            this.label55.TabIndex = 8;
            this.label55.Text = "Count:";
            // 
            // countBox
            // 
            this.countBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.countBox.Enabled = false;
            this.countBox.Location = new System.Drawing.Point(114, 111);
            this.countBox.Name = "countBox";
            this.countBox.Size = new System.Drawing.Size(131, 20);
            this.countBox.TabIndex = 9;
            // 
            // label56
            // 
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(3, 142);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(90, 13);
            this.label56.TabIndex = 10;
            this.label56.Text = "Subindex access:";
            // 
            // subIndexAccesSupComboBox
            // 
            this.subIndexAccesSupComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subIndexAccesSupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.subIndexAccesSupComboBox.Enabled = false;
            this.subIndexAccesSupComboBox.FormattingEnabled = true;
            this.subIndexAccesSupComboBox.Items.AddRange(new object[] {
            "true",
            "false"});
            this.subIndexAccesSupComboBox.Location = new System.Drawing.Point(114, 138);
            this.subIndexAccesSupComboBox.Name = "subIndexAccesSupComboBox";
            this.subIndexAccesSupComboBox.Size = new System.Drawing.Size(131, 21);
            this.subIndexAccesSupComboBox.TabIndex = 11;
            // 
            // DatatypeReferenceGB
            // 
            this.DatatypeReferenceGB.Controls.Add(this.label283);
            this.DatatypeReferenceGB.Controls.Add(this.DatatypeIdsComboBox);
            this.DatatypeReferenceGB.Enabled = false;
            this.DatatypeReferenceGB.Location = new System.Drawing.Point(6, 187);
            this.DatatypeReferenceGB.Name = "DatatypeReferenceGB";
            this.DatatypeReferenceGB.Size = new System.Drawing.Size(248, 52);
            this.DatatypeReferenceGB.TabIndex = 1;
            this.DatatypeReferenceGB.TabStop = false;
            this.DatatypeReferenceGB.Text = "Datatype reference";
            // 
            // label283
            // 
            this.label283.AutoSize = true;
            this.label283.Location = new System.Drawing.Point(6, 22);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(62, 13);
            this.label283.TabIndex = 0;
            this.label283.Text = "Datatype id:";
            // 
            // DatatypeIdsComboBox
            // 
            this.DatatypeIdsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DatatypeIdsComboBox.FormattingEnabled = true;
            this.DatatypeIdsComboBox.Location = new System.Drawing.Point(80, 19);
            this.DatatypeIdsComboBox.Name = "DatatypeIdsComboBox";
            this.DatatypeIdsComboBox.Size = new System.Drawing.Size(162, 21);
            this.DatatypeIdsComboBox.TabIndex = 1;
            // 
            // label284
            // 
            this.label284.AutoSize = true;
            this.label284.Location = new System.Drawing.Point(6, 248);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(49, 13);
            this.label284.TabIndex = 2;
            this.label284.Text = "Comment:";
            // 
            // DatatypeCommentTextBox
            // 
            this.DatatypeCommentTextBox.Location = new System.Drawing.Point(6, 264);
            this.DatatypeCommentTextBox.Multiline = true;
            this.DatatypeCommentTextBox.Name = "DatatypeCommentTextBox";
            this.DatatypeCommentTextBox.Size = new System.Drawing.Size(248, 104);
            this.DatatypeCommentTextBox.TabIndex = 3;
            this.DatatypeCommentTextBox.Text = "Leave a comment:";
            this.DatatypeCommentTextBox.Click += new System.EventHandler(this.DatatypeCommentTextBox_Click);
            // 
            // UnlockDatatypeStep2
            // 
            this.UnlockDatatypeStep2.Location = new System.Drawing.Point(6, 378);
            this.UnlockDatatypeStep2.Name = "UnlockDatatypeStep2";
            this.UnlockDatatypeStep2.Size = new System.Drawing.Size(75, 23);
            this.UnlockDatatypeStep2.TabIndex = 4;
            this.UnlockDatatypeStep2.Text = "Back";
            this.UnlockDatatypeStep2.UseVisualStyleBackColor = true;
            this.UnlockDatatypeStep2.Click += new System.EventHandler(this.UnlockDatatypeStep2_Click);
            // 
            // ApplyDatatypeStep2
            // 
            this.ApplyDatatypeStep2.Location = new System.Drawing.Point(179, 378);
            this.ApplyDatatypeStep2.Name = "ApplyDatatypeStep2";
            this.ApplyDatatypeStep2.Size = new System.Drawing.Size(75, 23);
            this.ApplyDatatypeStep2.TabIndex = 5;
            this.ApplyDatatypeStep2.Text = "Next";
            this.ApplyDatatypeStep2.UseVisualStyleBackColor = true;
            this.ApplyDatatypeStep2.Click += new System.EventHandler(this.ApplyDatatypeStep2_Click);
            // 
            // DatatypeStep3GB
            // 
            this.DatatypeStep3GB.Controls.Add(this.DatatypeSingleValue);
            this.DatatypeStep3GB.Controls.Add(this.DatatypeVRGB);
            this.DatatypeStep3GB.Controls.Add(this.BackToStep2);
            this.DatatypeStep3GB.Enabled = false;
            this.DatatypeStep3GB.Location = new System.Drawing.Point(488, 6);
            this.DatatypeStep3GB.Name = "DatatypeStep3GB";
            this.DatatypeStep3GB.Size = new System.Drawing.Size(358, 412);
            this.DatatypeStep3GB.TabIndex = 2;
            this.DatatypeStep3GB.TabStop = false;
            this.DatatypeStep3GB.Text = "Step 3: single values and value ranges";
            this.DatatypeStep3GB.EnabledChanged += new System.EventHandler(this.DatatypeStep3GB_EnabledChanged);
            // 
            // DatatypeSingleValue
            // 
            this.DatatypeSingleValue.Controls.Add(this.label42);
            this.DatatypeSingleValue.Controls.Add(this.DTsinglevaluename);
            this.DatatypeSingleValue.Controls.Add(this.label1);
            this.DatatypeSingleValue.Controls.Add(this.DTsinglevalue);
            this.DatatypeSingleValue.Controls.Add(this.DTsinglevalueboolean);
            this.DatatypeSingleValue.Controls.Add(this.AddSingleValue);
            this.DatatypeSingleValue.Controls.Add(this.singleValueView);
            this.DatatypeSingleValue.Controls.Add(this.DeleteDatatypeSV);
            this.DatatypeSingleValue.Enabled = false;
            this.DatatypeSingleValue.Location = new System.Drawing.Point(6, 19);
            this.DatatypeSingleValue.Name = "DatatypeSingleValue";
            this.DatatypeSingleValue.Size = new System.Drawing.Size(346, 176);
            this.DatatypeSingleValue.TabIndex = 0;
            this.DatatypeSingleValue.TabStop = false;
            this.DatatypeSingleValue.Text = "Single values";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 22);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(31, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "Name:";
            // 
            // DTsinglevaluename
            // 
            this.DTsinglevaluename.Location = new System.Drawing.Point(48, 19);
            this.DTsinglevaluename.Name = "DTsinglevaluename";
            this.DTsinglevaluename.Size = new System.Drawing.Size(100, 20);
            this.DTsinglevaluename.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(154, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Value:";
            // 
            // DTsinglevalue
            // 
            this.DTsinglevalue.Location = new System.Drawing.Point(194, 19);
            this.DTsinglevalue.Name = "DTsinglevalue";
            this.DTsinglevalue.Size = new System.Drawing.Size(70, 20);
            this.DTsinglevalue.TabIndex = 3;
            // 
            // DTsinglevalueboolean
            // 
            this.DTsinglevalueboolean.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTsinglevalueboolean.FormattingEnabled = true;
            this.DTsinglevalueboolean.Items.AddRange(new object[] {
            "true",
            "false"});
            this.DTsinglevalueboolean.Location = new System.Drawing.Point(194, 19);
            this.DTsinglevalueboolean.Name = "DTsinglevalueboolean";
            this.DTsinglevalueboolean.Size = new System.Drawing.Size(70, 21);
            this.DTsinglevalueboolean.TabIndex = 4;
            this.DTsinglevalueboolean.Visible = false;
            // 
            // AddSingleValue
            // 
            this.AddSingleValue.Location = new System.Drawing.Point(268, 17);
            this.AddSingleValue.Name = "AddSingleValue";
            this.AddSingleValue.Size = new System.Drawing.Size(72, 23);
            this.AddSingleValue.TabIndex = 5;
            this.AddSingleValue.Text = "Add";
            this.AddSingleValue.UseVisualStyleBackColor = true;
            this.AddSingleValue.Click += new System.EventHandler(this.AddSingleValue_Click);
            // 
            // singleValueView
            // 
            this.singleValueView.AllowUserToAddRows = false;
            this.singleValueView.AllowUserToDeleteRows = false;
            this.singleValueView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.singleValueView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.singleValueView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Value});
            this.singleValueView.Location = new System.Drawing.Point(6, 45);
            this.singleValueView.MultiSelect = false;
            this.singleValueView.Name = "singleValueView";
            this.singleValueView.ReadOnly = true;
            this.singleValueView.RowHeadersVisible = false;
            this.singleValueView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.singleValueView.Size = new System.Drawing.Size(256, 125);
            this.singleValueView.TabIndex = 6;
            this.singleValueView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.singleValueView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Value
            // 
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            // 
            // DeleteDatatypeSV
            // 
            this.DeleteDatatypeSV.Enabled = false;
            this.DeleteDatatypeSV.Location = new System.Drawing.Point(268, 45);
            this.DeleteDatatypeSV.Name = "DeleteDatatypeSV";
            this.DeleteDatatypeSV.Size = new System.Drawing.Size(72, 23);
            this.DeleteDatatypeSV.TabIndex = 7;
            this.DeleteDatatypeSV.Text = "Delete";
            this.DeleteDatatypeSV.UseVisualStyleBackColor = true;
            this.DeleteDatatypeSV.Click += new System.EventHandler(this.DeleteDatatypeSV_Click);
            // 
            // DatatypeVRGB
            // 
            this.DatatypeVRGB.Controls.Add(this.label45);
            this.DatatypeVRGB.Controls.Add(this.DatatypeValueRangeName);
            this.DatatypeVRGB.Controls.Add(this.AddValueRange);
            this.DatatypeVRGB.Controls.Add(this.label47);
            this.DatatypeVRGB.Controls.Add(this.DatatypeLowerValue);
            this.DatatypeVRGB.Controls.Add(this.label48);
            this.DatatypeVRGB.Controls.Add(this.DatatypeUpperValue);
            this.DatatypeVRGB.Controls.Add(this.DatatypeValueRangeGridview);
            this.DatatypeVRGB.Controls.Add(this.DeletDatatypeVR);
            this.DatatypeVRGB.Enabled = false;
            this.DatatypeVRGB.Location = new System.Drawing.Point(6, 201);
            this.DatatypeVRGB.Name = "DatatypeVRGB";
            this.DatatypeVRGB.Size = new System.Drawing.Size(346, 176);
            this.DatatypeVRGB.TabIndex = 1;
            this.DatatypeVRGB.TabStop = false;
            this.DatatypeVRGB.Text = "Value ranges";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 22);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(31, 13);
            this.label45.TabIndex = 0;
            this.label45.Text = "Name:";
            // 
            // DatatypeValueRangeName
            // 
            this.DatatypeValueRangeName.Location = new System.Drawing.Point(48, 19);
            this.DatatypeValueRangeName.Name = "DatatypeValueRangeName";
            this.DatatypeValueRangeName.Size = new System.Drawing.Size(214, 20);
            this.DatatypeValueRangeName.TabIndex = 1;
            // 
            // AddValueRange
            // 
            this.AddValueRange.Location = new System.Drawing.Point(268, 17);
            this.AddValueRange.Name = "AddValueRange";
            this.AddValueRange.Size = new System.Drawing.Size(72, 23);
            this.AddValueRange.TabIndex = 2;
            this.AddValueRange.Text = "Add";
            this.AddValueRange.UseVisualStyleBackColor = true;
            this.AddValueRange.Click += new System.EventHandler(this.AddValueRange_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 48);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(35, 13);
            this.label47.TabIndex = 3;
            this.label47.Text = "Lower:";
            // 
            // DatatypeLowerValue
            // 
            this.DatatypeLowerValue.Location = new System.Drawing.Point(48, 45);
            this.DatatypeLowerValue.Name = "DatatypeLowerValue";
            this.DatatypeLowerValue.Size = new System.Drawing.Size(80, 20);
            this.DatatypeLowerValue.TabIndex = 4;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(138, 48);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(33, 13);
            this.label48.TabIndex = 5;
            this.label48.Text = "Upper:";
            // 
            // DatatypeUpperValue
            // 
            this.DatatypeUpperValue.Location = new System.Drawing.Point(182, 45);
            this.DatatypeUpperValue.Name = "DatatypeUpperValue";
            this.DatatypeUpperValue.Size = new System.Drawing.Size(80, 20);
            this.DatatypeUpperValue.TabIndex = 6;
            // 
            // DatatypeValueRangeGridview
            // 
            this.DatatypeValueRangeGridview.AllowUserToAddRows = false;
            this.DatatypeValueRangeGridview.AllowUserToDeleteRows = false;
            this.DatatypeValueRangeGridview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DatatypeValueRangeGridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DatatypeValueRangeGridview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22});
            this.DatatypeValueRangeGridview.Location = new System.Drawing.Point(6, 71);
            this.DatatypeValueRangeGridview.MultiSelect = false;
            this.DatatypeValueRangeGridview.Name = "DatatypeValueRangeGridview";
            this.DatatypeValueRangeGridview.ReadOnly = true;
            this.DatatypeValueRangeGridview.RowHeadersVisible = false;
            this.DatatypeValueRangeGridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DatatypeValueRangeGridview.Size = new System.Drawing.Size(256, 99);
            this.DatatypeValueRangeGridview.TabIndex = 7;
            this.DatatypeValueRangeGridview.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DatatypeValueRangeGridview_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "Name";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "Lower value";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "Upper value";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // DeletDatatypeVR
            // 
            this.DeletDatatypeVR.Enabled = false;
            this.DeletDatatypeVR.Location = new System.Drawing.Point(268, 71);
            this.DeletDatatypeVR.Name = "DeletDatatypeVR";
            this.DeletDatatypeVR.Size = new System.Drawing.Size(72, 23);
            this.DeletDatatypeVR.TabIndex = 8;
            this.DeletDatatypeVR.Text = "Delete";
            this.DeletDatatypeVR.UseVisualStyleBackColor = true;
            this.DeletDatatypeVR.Click += new System.EventHandler(this.DeletDatatypeVR_Click);
            // 
            // BackToStep2
            // 
            this.BackToStep2.AutoSize = true;
            this.BackToStep2.Location = new System.Drawing.Point(6, 386);
            this.BackToStep2.Name = "BackToStep2";
            this.BackToStep2.Size = new System.Drawing.Size(73, 13);
            this.BackToStep2.TabIndex = 2;
            this.BackToStep2.TabStop = true;
            this.BackToStep2.Text = "Back to Step2";
            this.BackToStep2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BackToStep2_LinkClicked);
            // 
            // ArrayTStep
            // 
            this.ArrayTStep.Controls.Add(this.ArrayTStep1GB);
            this.ArrayTStep.Controls.Add(this.ArrayTStep2GB);
            this.ArrayTStep.Controls.Add(this.ArrayTStep3GB);
            this.ArrayTStep.Location = new System.Drawing.Point(4, 22);
            this.ArrayTStep.Name = "ArrayTStep";
            this.ArrayTStep.Padding = new System.Windows.Forms.Padding(3);
            this.ArrayTStep.Size = new System.Drawing.Size(852, 424);
            this.ArrayTStep.TabIndex = 1;
            this.ArrayTStep.Text = "ArrayT";
            this.ArrayTStep.UseVisualStyleBackColor = true;
            // 
            // ArrayTStep1GB
            // 
            this.ArrayTStep1GB.Controls.Add(this.label44);
            this.ArrayTStep1GB.Controls.Add(this.ArrayTDatatypeGridView);
            this.ArrayTStep1GB.Controls.Add(this.ArrayTStep1Back);
            this.ArrayTStep1GB.Controls.Add(this.ArrayTStep1Next);
            this.ArrayTStep1GB.Location = new System.Drawing.Point(6, 6);
            this.ArrayTStep1GB.Name = "ArrayTStep1GB";
            this.ArrayTStep1GB.Size = new System.Drawing.Size(210, 412);
            this.ArrayTStep1GB.TabIndex = 0;
            this.ArrayTStep1GB.TabStop = false;
            this.ArrayTStep1GB.Text = "Step 1: element datatype";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 19);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(147, 13);
            this.label44.TabIndex = 0;
            this.label44.Text = "Select the element datatype:";
            // 
            // ArrayTDatatypeGridView
            // 
            this.ArrayTDatatypeGridView.AllowUserToAddRows = false;
            this.ArrayTDatatypeGridView.AllowUserToDeleteRows = false;
            this.ArrayTDatatypeGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ArrayTDatatypeGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ArrayTDatatypeGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn77,
            this.dataGridViewTextBoxColumn78});
            this.ArrayTDatatypeGridView.Location = new System.Drawing.Point(6, 38);
            this.ArrayTDatatypeGridView.MultiSelect = false;
            this.ArrayTDatatypeGridView.Name = "ArrayTDatatypeGridView";
            this.ArrayTDatatypeGridView.ReadOnly = true;
            this.ArrayTDatatypeGridView.RowHeadersVisible = false;
            this.ArrayTDatatypeGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ArrayTDatatypeGridView.Size = new System.Drawing.Size(198, 330);
            this.ArrayTDatatypeGridView.TabIndex = 1;
            this.ArrayTDatatypeGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ArrayTDatatypeGridView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn77
            // 
            this.dataGridViewTextBoxColumn77.HeaderText = "Datatype";
            this.dataGridViewTextBoxColumn77.Name = "dataGridViewTextBoxColumn77";
            this.dataGridViewTextBoxColumn77.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn78
            // 
            this.dataGridViewTextBoxColumn78.HeaderText = "Kind";
            this.dataGridViewTextBoxColumn78.Name = "dataGridViewTextBoxColumn78";
            this.dataGridViewTextBoxColumn78.ReadOnly = true;
            // 
            // ArrayTStep1Back
            // 
            this.ArrayTStep1Back.Location = new System.Drawing.Point(6, 378);
            this.ArrayTStep1Back.Name = "ArrayTStep1Back";
            this.ArrayTStep1Back.Size = new System.Drawing.Size(75, 23);
            this.ArrayTStep1Back.TabIndex = 2;
            this.ArrayTStep1Back.Text = "Back";
            this.ArrayTStep1Back.UseVisualStyleBackColor = true;
            this.ArrayTStep1Back.Click += new System.EventHandler(this.ArrayTStep1Back_Click);
            // 
            // ArrayTStep1Next
            // 
            this.ArrayTStep1Next.Location = new System.Drawing.Point(129, 378);
            this.ArrayTStep1Next.Name = "ArrayTStep1Next";
            this.ArrayTStep1Next.Size = new System.Drawing.Size(75, 23);
            this.ArrayTStep1Next.TabIndex = 3;
            this.ArrayTStep1Next.Text = "Next";
            this.ArrayTStep1Next.UseVisualStyleBackColor = true;
            this.ArrayTStep1Next.Click += new System.EventHandler(this.ArrayTStep1Next_Click);
            // 
            // ArrayTStep2GB
            // 
            this.ArrayTStep2GB.Controls.Add(this.ArrayTParametersGB);
            this.ArrayTStep2GB.Controls.Add(this.ArrayTStep2DatatypeRefGB);
            this.ArrayTStep2GB.Controls.Add(this.label286);
            this.ArrayTStep2GB.Controls.Add(this.ArrayTCommentTextBox);
            this.ArrayTStep2GB.Controls.Add(this.ArrayTStep2Back);
            this.ArrayTStep2GB.Controls.Add(this.ArrayTStep2Next);
            this.ArrayTStep2GB.Enabled = false;
            this.ArrayTStep2GB.Location = new System.Drawing.Point(222, 6);
            this.ArrayTStep2GB.Name = "ArrayTStep2GB";
            this.ArrayTStep2GB.Size = new System.Drawing.Size(260, 412);
            this.ArrayTStep2GB.TabIndex = 1;
            this.ArrayTStep2GB.TabStop = false;
            this.ArrayTStep2GB.Text = "Step 2: element attributes";
            this.ArrayTStep2GB.EnabledChanged += new System.EventHandler(this.ArrayTStep2GB_EnabledChanged);
            // 
            // ArrayTParametersGB
            // 
            this.ArrayTParametersGB.Controls.Add(this.ArrayTStep2tableLayout);
            this.ArrayTParametersGB.Enabled = false;
            this.ArrayTParametersGB.Location = new System.Drawing.Point(6, 19);
            this.ArrayTParametersGB.Name = "ArrayTParametersGB";
            this.ArrayTParametersGB.Size = new System.Drawing.Size(248, 140);
            this.ArrayTParametersGB.TabIndex = 0;
            this.ArrayTParametersGB.TabStop = false;
            this.ArrayTParametersGB.Text = "Parameters";
            // 
            // ArrayTStep2tableLayout
            // 
            this.ArrayTStep2tableLayout.ColumnCount = 2;
            this.ArrayTStep2tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.ArrayTStep2tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.ArrayTStep2tableLayout.Controls.Add(this.label59, 0, 0);
            this.ArrayTStep2tableLayout.Controls.Add(this.ArrayTStep2Type, 1, 0);
            this.ArrayTStep2tableLayout.Controls.Add(this.label62, 0, 1);
            this.ArrayTStep2tableLayout.Controls.Add(this.ArrayTStep2BitLength, 1, 1);
            this.ArrayTStep2tableLayout.Controls.Add(this.label153, 0, 2);
            this.ArrayTStep2tableLayout.Controls.Add(this.ArrayTStep2FixedLength, 1, 2);
            this.ArrayTStep2tableLayout.Controls.Add(this.label154, 0, 3);
            this.ArrayTStep2tableLayout.Controls.Add(this.ArrayTStep2Encoding, 1, 3);
            this.ArrayTStep2tableLayout.Location = new System.Drawing.Point(6, 19);
            this.ArrayTStep2tableLayout.Name = "ArrayTStep2tableLayout";
            this.ArrayTStep2tableLayout.RowCount = 4;
            this.ArrayTStep2tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.ArrayTStep2tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.ArrayTStep2tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.ArrayTStep2tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.ArrayTStep2tableLayout.Size = new System.Drawing.Size(236, 108);
            this.ArrayTStep2tableLayout.TabIndex = 0;
            // 
            // label59
            // 
            this.label59.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(3, 7);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(29, 13);
            this.label59.TabIndex = 0;
            this.label59.Text = "Type:";
            // 
            // ArrayTStep2Type
            // 
            this.ArrayTStep2Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArrayTStep2Type.Location = new System.Drawing.Point(109, 3);
            this.ArrayTStep2Type.Name = "ArrayTStep2Type";
            this.ArrayTStep2Type.ReadOnly = true;
            this.ArrayTStep2Type.Size = new System.Drawing.Size(124, 20);
            this.ArrayTStep2Type.TabIndex = 1;
            // 
            // label62
            // 
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(3, 34);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(53, 13);
            this.label62.TabIndex = 2;
            this.label62.Text = "Bit length:";
            // 
            // ArrayTStep2BitLength
            // 
            this.ArrayTStep2BitLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArrayTStep2BitLength.Enabled = false;
            this.ArrayTStep2BitLength.Location = new System.Drawing.Point(109, 30);
            this.ArrayTStep2BitLength.Name = "ArrayTStep2BitLength";
            this.ArrayTStep2BitLength.Size = new System.Drawing.Size(124, 20);
            this.ArrayTStep2BitLength.TabIndex = 3;
            // 
            // label153
            // 
            this.label153.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(3, 61);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(67, 13);
            this.label153.TabIndex = 4;
            this.label153.Text = "Fixed length:";
            // 
            // ArrayTStep2FixedLength
            // 
            this.ArrayTStep2FixedLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArrayTStep2FixedLength.Enabled = false;
            this.ArrayTStep2FixedLength.Location = new System.Drawing.Point(109, 57);
            this.ArrayTStep2FixedLength.Name = "ArrayTStep2FixedLength";
            this.ArrayTStep2FixedLength.Size = new System.Drawing.Size(124, 20);
            this.ArrayTStep2FixedLength.TabIndex = 5;
            // 
            // label154
            // 
            this.label154.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(3, 88);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(50, 13);
            this.label154.TabIndex = 6;
            this.label154.Text = "Encoding:";
            // 
            // ArrayTStep2Encoding
            // 
            this.ArrayTStep2Encoding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArrayTStep2Encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ArrayTStep2Encoding.Enabled = false;
            this.ArrayTStep2Encoding.FormattingEnabled = true;
            this.ArrayTStep2Encoding.Items.AddRange(new object[] {
            "US-ASCII",
            "UTF-8"});
            this.ArrayTStep2Encoding.Location = new System.Drawing.Point(109, 84);
            this.ArrayTStep2Encoding.Name = "ArrayTStep2Encoding";
            this.ArrayTStep2Encoding.Size = new System.Drawing.Size(124, 21);
            this.ArrayTStep2Encoding.TabIndex = 7;
            // 
            // ArrayTStep2DatatypeRefGB
            // 
            this.ArrayTStep2DatatypeRefGB.Controls.Add(this.label57);
            this.ArrayTStep2DatatypeRefGB.Controls.Add(this.ArrayTStep2DatatypeRefId);
            this.ArrayTStep2DatatypeRefGB.Enabled = false;
            this.ArrayTStep2DatatypeRefGB.Location = new System.Drawing.Point(6, 165);
            this.ArrayTStep2DatatypeRefGB.Name = "ArrayTStep2DatatypeRefGB";
            this.ArrayTStep2DatatypeRefGB.Size = new System.Drawing.Size(248, 52);
            this.ArrayTStep2DatatypeRefGB.TabIndex = 1;
            this.ArrayTStep2DatatypeRefGB.TabStop = false;
            this.ArrayTStep2DatatypeRefGB.Text = "Datatype reference";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 22);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(62, 13);
            this.label57.TabIndex = 0;
            this.label57.Text = "Datatype id:";
            // 
            // ArrayTStep2DatatypeRefId
            // 
            this.ArrayTStep2DatatypeRefId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ArrayTStep2DatatypeRefId.FormattingEnabled = true;
            this.ArrayTStep2DatatypeRefId.Location = new System.Drawing.Point(80, 19);
            this.ArrayTStep2DatatypeRefId.Name = "ArrayTStep2DatatypeRefId";
            this.ArrayTStep2DatatypeRefId.Size = new System.Drawing.Size(162, 21);
            this.ArrayTStep2DatatypeRefId.TabIndex = 1;
            // 
            // label286
            // 
            this.label286.AutoSize = true;
            this.label286.Location = new System.Drawing.Point(6, 226);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(49, 13);
            this.label286.TabIndex = 2;
            this.label286.Text = "Comment:";
            // 
            // ArrayTCommentTextBox
            // 
            this.ArrayTCommentTextBox.Location = new System.Drawing.Point(6, 242);
            this.ArrayTCommentTextBox.Multiline = true;
            this.ArrayTCommentTextBox.Name = "ArrayTCommentTextBox";
            this.ArrayTCommentTextBox.Size = new System.Drawing.Size(248, 126);
            this.ArrayTCommentTextBox.TabIndex = 3;
            this.ArrayTCommentTextBox.Text = "Leave a comment:";
            this.ArrayTCommentTextBox.Click += new System.EventHandler(this.DatatypeCommentTextBox_Click_1);
            // 
            // ArrayTStep2Back
            // 
            this.ArrayTStep2Back.Location = new System.Drawing.Point(6, 378);
            this.ArrayTStep2Back.Name = "ArrayTStep2Back";
            this.ArrayTStep2Back.Size = new System.Drawing.Size(75, 23);
            this.ArrayTStep2Back.TabIndex = 4;
            this.ArrayTStep2Back.Text = "Back";
            this.ArrayTStep2Back.UseVisualStyleBackColor = true;
            this.ArrayTStep2Back.Click += new System.EventHandler(this.ArrayTStep2Back_Click);
            // 
            // ArrayTStep2Next
            // 
            this.ArrayTStep2Next.Location = new System.Drawing.Point(179, 378);
            this.ArrayTStep2Next.Name = "ArrayTStep2Next";
            this.ArrayTStep2Next.Size = new System.Drawing.Size(75, 23);
            this.ArrayTStep2Next.TabIndex = 5;
            this.ArrayTStep2Next.Text = "Next";
            this.ArrayTStep2Next.UseVisualStyleBackColor = true;
            this.ArrayTStep2Next.Click += new System.EventHandler(this.ArrayTStep2Next_Click);
            // 
            // ArrayTStep3GB
            // 
            this.ArrayTStep3GB.Controls.Add(this.ArrayTStep3SingleValueGB);
            this.ArrayTStep3GB.Controls.Add(this.ArrayTStep3ValueRangeGB);
            this.ArrayTStep3GB.Controls.Add(this.linkLabel2);
            this.ArrayTStep3GB.Controls.Add(this.ArrayTSaveDatatype);
            this.ArrayTStep3GB.Enabled = false;
            this.ArrayTStep3GB.Location = new System.Drawing.Point(488, 6);
            this.ArrayTStep3GB.Name = "ArrayTStep3GB";
            this.ArrayTStep3GB.Size = new System.Drawing.Size(358, 412);
            this.ArrayTStep3GB.TabIndex = 2;
            this.ArrayTStep3GB.TabStop = false;
            this.ArrayTStep3GB.Text = "Step 3: single values and value ranges";
            this.ArrayTStep3GB.EnabledChanged += new System.EventHandler(this.ArrayTStep3GB_EnabledChanged);
            // 
            // ArrayTStep3SingleValueGB
            // 
            this.ArrayTStep3SingleValueGB.Controls.Add(this.label157);
            this.ArrayTStep3SingleValueGB.Controls.Add(this.ArrayTSVName);
            this.ArrayTStep3SingleValueGB.Controls.Add(this.label156);
            this.ArrayTStep3SingleValueGB.Controls.Add(this.ArrayTSV);
            this.ArrayTStep3SingleValueGB.Controls.Add(this.ArrayTSVB);
            this.ArrayTStep3SingleValueGB.Controls.Add(this.ArrayTSVAdd);
            this.ArrayTStep3SingleValueGB.Controls.Add(this.ArrayTSVview);
            this.ArrayTStep3SingleValueGB.Controls.Add(this.ArrayTSVDelet);
            this.ArrayTStep3SingleValueGB.Enabled = false;
            this.ArrayTStep3SingleValueGB.Location = new System.Drawing.Point(6, 19);
            this.ArrayTStep3SingleValueGB.Name = "ArrayTStep3SingleValueGB";
            this.ArrayTStep3SingleValueGB.Size = new System.Drawing.Size(346, 176);
            this.ArrayTStep3SingleValueGB.TabIndex = 0;
            this.ArrayTStep3SingleValueGB.TabStop = false;
            this.ArrayTStep3SingleValueGB.Text = "Single values";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(6, 22);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(31, 13);
            this.label157.TabIndex = 0;
            this.label157.Text = "Name:";
            // 
            // ArrayTSVName
            // 
            this.ArrayTSVName.Location = new System.Drawing.Point(48, 19);
            this.ArrayTSVName.Name = "ArrayTSVName";
            this.ArrayTSVName.Size = new System.Drawing.Size(100, 20);
            this.ArrayTSVName.TabIndex = 1;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(154, 22);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(32, 13);
            this.label156.TabIndex = 2;
            this.label156.Text = "Value:";
            // 
            // ArrayTSV
            // 
            this.ArrayTSV.Location = new System.Drawing.Point(194, 19);
            this.ArrayTSV.Name = "ArrayTSV";
            this.ArrayTSV.Size = new System.Drawing.Size(70, 20);
            this.ArrayTSV.TabIndex = 3;
            // 
            // ArrayTSVB
            // 
            this.ArrayTSVB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ArrayTSVB.FormattingEnabled = true;
            this.ArrayTSVB.Items.AddRange(new object[] {
            "true",
            "false"});
            this.ArrayTSVB.Location = new System.Drawing.Point(194, 19);
            this.ArrayTSVB.Name = "ArrayTSVB";
            this.ArrayTSVB.Size = new System.Drawing.Size(70, 21);
            this.ArrayTSVB.TabIndex = 4;
            this.ArrayTSVB.Visible = false;
            // 
            // ArrayTSVAdd
            // 
            this.ArrayTSVAdd.Location = new System.Drawing.Point(268, 17);
            this.ArrayTSVAdd.Name = "ArrayTSVAdd";
            this.ArrayTSVAdd.Size = new System.Drawing.Size(72, 23);
            this.ArrayTSVAdd.TabIndex = 5;
            this.ArrayTSVAdd.Text = "Add";
            this.ArrayTSVAdd.UseVisualStyleBackColor = true;
            this.ArrayTSVAdd.Click += new System.EventHandler(this.ArrayTSVAdd_Click);
            // 
            // ArrayTSVview
            // 
            this.ArrayTSVview.AllowUserToAddRows = false;
            this.ArrayTSVview.AllowUserToDeleteRows = false;
            this.ArrayTSVview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ArrayTSVview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ArrayTSVview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn79,
            this.dataGridViewTextBoxColumn80});
            this.ArrayTSVview.Location = new System.Drawing.Point(6, 45);
            this.ArrayTSVview.MultiSelect = false;
            this.ArrayTSVview.Name = "ArrayTSVview";
            this.ArrayTSVview.ReadOnly = true;
            this.ArrayTSVview.RowHeadersVisible = false;
            this.ArrayTSVview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ArrayTSVview.Size = new System.Drawing.Size(256, 125);
            this.ArrayTSVview.TabIndex = 6;
            this.ArrayTSVview.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ArrayTSVview_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn79
            // 
            this.dataGridViewTextBoxColumn79.HeaderText = "Name";
            this.dataGridViewTextBoxColumn79.Name = "dataGridViewTextBoxColumn79";
            this.dataGridViewTextBoxColumn79.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn80
            // 
            this.dataGridViewTextBoxColumn80.HeaderText = "Value";
            this.dataGridViewTextBoxColumn80.Name = "dataGridViewTextBoxColumn80";
            this.dataGridViewTextBoxColumn80.ReadOnly = true;
            // 
            // ArrayTSVDelet
            // 
            this.ArrayTSVDelet.Enabled = false;
            this.ArrayTSVDelet.Location = new System.Drawing.Point(268, 45);
            this.ArrayTSVDelet.Name = "ArrayTSVDelet";
            this.ArrayTSVDelet.Size = new System.Drawing.Size(72, 23);
            this.ArrayTSVDelet.TabIndex = 7;
            this.ArrayTSVDelet.Text = "Delete";
            this.ArrayTSVDelet.UseVisualStyleBackColor = true;
            this.ArrayTSVDelet.Click += new System.EventHandler(this.ArrayTSVDelet_Click);
            // 
            // ArrayTStep3ValueRangeGB
            // 
            this.ArrayTStep3ValueRangeGB.Controls.Add(this.label60);
            this.ArrayTStep3ValueRangeGB.Controls.Add(this.ArrayTVRname);
            this.ArrayTStep3ValueRangeGB.Controls.Add(this.ArrayTVRAdd);
            this.ArrayTStep3ValueRangeGB.Controls.Add(this.label61);
            this.ArrayTStep3ValueRangeGB.Controls.Add(this.ArrayTVRlower);
            this.ArrayTStep3ValueRangeGB.Controls.Add(this.label155);
            this.ArrayTStep3ValueRangeGB.Controls.Add(this.ArrayTVRupper);
            this.ArrayTStep3ValueRangeGB.Controls.Add(this.ArrayTVRview);
            this.ArrayTStep3ValueRangeGB.Controls.Add(this.ArrayTVRDelet);
            this.ArrayTStep3ValueRangeGB.Enabled = false;
            this.ArrayTStep3ValueRangeGB.Location = new System.Drawing.Point(6, 201);
            this.ArrayTStep3ValueRangeGB.Name = "ArrayTStep3ValueRangeGB";
            this.ArrayTStep3ValueRangeGB.Size = new System.Drawing.Size(346, 176);
            this.ArrayTStep3ValueRangeGB.TabIndex = 1;
            this.ArrayTStep3ValueRangeGB.TabStop = false;
            this.ArrayTStep3ValueRangeGB.Text = "Value ranges";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 22);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(31, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "Name:";
            // 
            // ArrayTVRname
            // 
            this.ArrayTVRname.Location = new System.Drawing.Point(48, 19);
            this.ArrayTVRname.Name = "ArrayTVRname";
            this.ArrayTVRname.Size = new System.Drawing.Size(214, 20);
            this.ArrayTVRname.TabIndex = 1;
            // 
            // ArrayTVRAdd
            // 
            this.ArrayTVRAdd.Location = new System.Drawing.Point(268, 17);
            this.ArrayTVRAdd.Name = "ArrayTVRAdd";
            this.ArrayTVRAdd.Size = new System.Drawing.Size(72, 23);
            this.ArrayTVRAdd.TabIndex = 2;
            this.ArrayTVRAdd.Text = "Add";
            this.ArrayTVRAdd.UseVisualStyleBackColor = true;
            this.ArrayTVRAdd.Click += new System.EventHandler(this.ArrayTVRAdd_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 48);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(35, 13);
            this.label61.TabIndex = 3;
            this.label61.Text = "Lower:";
            // 
            // ArrayTVRlower
            // 
            this.ArrayTVRlower.Location = new System.Drawing.Point(48, 45);
            this.ArrayTVRlower.Name = "ArrayTVRlower";
            this.ArrayTVRlower.Size = new System.Drawing.Size(80, 20);
            this.ArrayTVRlower.TabIndex = 4;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(138, 48);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(33, 13);
            this.label155.TabIndex = 5;
            this.label155.Text = "Upper:";
            // 
            // ArrayTVRupper
            // 
            this.ArrayTVRupper.Location = new System.Drawing.Point(182, 45);
            this.ArrayTVRupper.Name = "ArrayTVRupper";
            this.ArrayTVRupper.Size = new System.Drawing.Size(80, 20);
            this.ArrayTVRupper.TabIndex = 6;
            // 
            // ArrayTVRview
            // 
            this.ArrayTVRview.AllowUserToAddRows = false;
            this.ArrayTVRview.AllowUserToDeleteRows = false;
            this.ArrayTVRview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ArrayTVRview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ArrayTVRview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn81,
            this.dataGridViewTextBoxColumn84});
            this.ArrayTVRview.Location = new System.Drawing.Point(6, 71);
            this.ArrayTVRview.MultiSelect = false;
            this.ArrayTVRview.Name = "ArrayTVRview";
            this.ArrayTVRview.ReadOnly = true;
            this.ArrayTVRview.RowHeadersVisible = false;
            this.ArrayTVRview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ArrayTVRview.Size = new System.Drawing.Size(256, 99);
            this.ArrayTVRview.TabIndex = 7;
            this.ArrayTVRview.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ArrayTVRview_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Name";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn81
            // 
            this.dataGridViewTextBoxColumn81.HeaderText = "Lower value";
            this.dataGridViewTextBoxColumn81.Name = "dataGridViewTextBoxColumn81";
            this.dataGridViewTextBoxColumn81.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn84
            // 
            this.dataGridViewTextBoxColumn84.HeaderText = "Upper value";
            this.dataGridViewTextBoxColumn84.Name = "dataGridViewTextBoxColumn84";
            this.dataGridViewTextBoxColumn84.ReadOnly = true;
            // 
            // ArrayTVRDelet
            // 
            this.ArrayTVRDelet.Enabled = false;
            this.ArrayTVRDelet.Location = new System.Drawing.Point(268, 71);
            this.ArrayTVRDelet.Name = "ArrayTVRDelet";
            this.ArrayTVRDelet.Size = new System.Drawing.Size(72, 23);
            this.ArrayTVRDelet.TabIndex = 8;
            this.ArrayTVRDelet.Text = "Delete";
            this.ArrayTVRDelet.UseVisualStyleBackColor = true;
            this.ArrayTVRDelet.Click += new System.EventHandler(this.ArrayTVRDelet_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(6, 386);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(73, 13);
            this.linkLabel2.TabIndex = 2;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Back to Step2";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // ArrayTSaveDatatype
            // 
            this.ArrayTSaveDatatype.Location = new System.Drawing.Point(277, 381);
            this.ArrayTSaveDatatype.Name = "ArrayTSaveDatatype";
            this.ArrayTSaveDatatype.Size = new System.Drawing.Size(75, 23);
            this.ArrayTSaveDatatype.TabIndex = 3;
            this.ArrayTSaveDatatype.Text = "Save";
            this.ArrayTSaveDatatype.UseVisualStyleBackColor = true;
            this.ArrayTSaveDatatype.Visible = false;
            this.ArrayTSaveDatatype.Click += new System.EventHandler(this.ArrayTSaveDatatype_Click);
            // 
            // RecordItemSteps
            // 
            this.RecordItemSteps.Controls.Add(this.RecordItemStep1GB);
            this.RecordItemSteps.Controls.Add(this.RecordItemStep2GB);
            this.RecordItemSteps.Controls.Add(this.RecordItemStep3GB);
            this.RecordItemSteps.Location = new System.Drawing.Point(4, 22);
            this.RecordItemSteps.Name = "RecordItemSteps";
            this.RecordItemSteps.Padding = new System.Windows.Forms.Padding(3);
            this.RecordItemSteps.Size = new System.Drawing.Size(852, 424);
            this.RecordItemSteps.TabIndex = 2;
            this.RecordItemSteps.Text = "Record item";
            this.RecordItemSteps.UseVisualStyleBackColor = true;
            // 
            // RecordItemStep1GB
            // 
            this.RecordItemStep1GB.Controls.Add(this.label158);
            this.RecordItemStep1GB.Controls.Add(this.RecordItemDatatypeGridView);
            this.RecordItemStep1GB.Controls.Add(this.RecordItemStep1Back);
            this.RecordItemStep1GB.Controls.Add(this.RecordItemStep1Next);
            this.RecordItemStep1GB.Location = new System.Drawing.Point(6, 6);
            this.RecordItemStep1GB.Name = "RecordItemStep1GB";
            this.RecordItemStep1GB.Size = new System.Drawing.Size(210, 412);
            this.RecordItemStep1GB.TabIndex = 0;
            this.RecordItemStep1GB.TabStop = false;
            this.RecordItemStep1GB.Text = "Step 1: record item datatype";
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(6, 19);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(165, 13);
            this.label158.TabIndex = 0;
            this.label158.Text = "Select the record item datatype:";
            // 
            // RecordItemDatatypeGridView
            // 
            this.RecordItemDatatypeGridView.AllowUserToAddRows = false;
            this.RecordItemDatatypeGridView.AllowUserToDeleteRows = false;
            this.RecordItemDatatypeGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.RecordItemDatatypeGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RecordItemDatatypeGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn85,
            this.dataGridViewTextBoxColumn86});
            this.RecordItemDatatypeGridView.Location = new System.Drawing.Point(6, 38);
            this.RecordItemDatatypeGridView.MultiSelect = false;
            this.RecordItemDatatypeGridView.Name = "RecordItemDatatypeGridView";
            this.RecordItemDatatypeGridView.ReadOnly = true;
            this.RecordItemDatatypeGridView.RowHeadersVisible = false;
            this.RecordItemDatatypeGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RecordItemDatatypeGridView.Size = new System.Drawing.Size(198, 330);
            this.RecordItemDatatypeGridView.TabIndex = 1;
            this.RecordItemDatatypeGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.RecordItemDatatypeGridView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn85
            // 
            this.dataGridViewTextBoxColumn85.HeaderText = "Datatype";
            this.dataGridViewTextBoxColumn85.Name = "dataGridViewTextBoxColumn85";
            this.dataGridViewTextBoxColumn85.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn86
            // 
            this.dataGridViewTextBoxColumn86.HeaderText = "Kind";
            this.dataGridViewTextBoxColumn86.Name = "dataGridViewTextBoxColumn86";
            this.dataGridViewTextBoxColumn86.ReadOnly = true;
            // 
            // RecordItemStep1Back
            // 
            this.RecordItemStep1Back.Location = new System.Drawing.Point(6, 378);
            this.RecordItemStep1Back.Name = "RecordItemStep1Back";
            this.RecordItemStep1Back.Size = new System.Drawing.Size(75, 23);
            this.RecordItemStep1Back.TabIndex = 2;
            this.RecordItemStep1Back.Text = "Back";
            this.RecordItemStep1Back.UseVisualStyleBackColor = true;
            this.RecordItemStep1Back.Click += new System.EventHandler(this.RecordItemStep1Back_Click);
            // 
            // RecordItemStep1Next
            // 
            this.RecordItemStep1Next.Location = new System.Drawing.Point(129, 378);
            this.RecordItemStep1Next.Name = "RecordItemStep1Next";
            this.RecordItemStep1Next.Size = new System.Drawing.Size(75, 23);
            this.RecordItemStep1Next.TabIndex = 3;
            this.RecordItemStep1Next.Text = "Next";
            this.RecordItemStep1Next.UseVisualStyleBackColor = true;
            this.RecordItemStep1Next.Click += new System.EventHandler(this.RecordItemStep1Next_Click);
            // 
            // RecordItemStep2GB
            // 
            this.RecordItemStep2GB.Controls.Add(this.RecordItemStep2Attributes);
            this.RecordItemStep2GB.Controls.Add(this.RecordItemDatatypeRefGB);
            this.RecordItemStep2GB.Controls.Add(this.RecordItemStep2Back);
            this.RecordItemStep2GB.Controls.Add(this.RecordItemStep2Next);
            this.RecordItemStep2GB.Enabled = false;
            this.RecordItemStep2GB.Location = new System.Drawing.Point(222, 6);
            this.RecordItemStep2GB.Name = "RecordItemStep2GB";
            this.RecordItemStep2GB.Size = new System.Drawing.Size(260, 412);
            this.RecordItemStep2GB.TabIndex = 1;
            this.RecordItemStep2GB.TabStop = false;
            this.RecordItemStep2GB.Text = "Step 2: record item attributes";
            this.RecordItemStep2GB.EnabledChanged += new System.EventHandler(this.RecordItemStep2GB_EnabledChanged);
            // 
            // RecordItemStep2Attributes
            // 
            this.RecordItemStep2Attributes.Controls.Add(this.tableLayoutPanel1);
            this.RecordItemStep2Attributes.Enabled = false;
            this.RecordItemStep2Attributes.Location = new System.Drawing.Point(6, 19);
            this.RecordItemStep2Attributes.Name = "RecordItemStep2Attributes";
            this.RecordItemStep2Attributes.Size = new System.Drawing.Size(248, 113);
            this.RecordItemStep2Attributes.TabIndex = 0;
            this.RecordItemStep2Attributes.TabStop = false;
            this.RecordItemStep2Attributes.Text = "Parameters";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Controls.Add(this.label159, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.RecordItemBitLength, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label160, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.RecordItemFixedLength, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label285, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.RecordItemEncoding, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(236, 81);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label159
            // 
            this.label159.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(3, 7);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(53, 13);
            this.label159.TabIndex = 0;
            this.label159.Text = "Bit length:";
            // 
            // RecordItemBitLength
            // 
            this.RecordItemBitLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordItemBitLength.Enabled = false;
            this.RecordItemBitLength.Location = new System.Drawing.Point(109, 3);
            this.RecordItemBitLength.Name = "RecordItemBitLength";
            this.RecordItemBitLength.Size = new System.Drawing.Size(124, 20);
            this.RecordItemBitLength.TabIndex = 1;
            // 
            // label160
            // 
            this.label160.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(3, 34);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(67, 13);
            this.label160.TabIndex = 2;
            this.label160.Text = "Fixed length:";
            // 
            // RecordItemFixedLength
            // 
            this.RecordItemFixedLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordItemFixedLength.Enabled = false;
            this.RecordItemFixedLength.Location = new System.Drawing.Point(109, 30);
            this.RecordItemFixedLength.Name = "RecordItemFixedLength";
            this.RecordItemFixedLength.Size = new System.Drawing.Size(124, 20);
            this.RecordItemFixedLength.TabIndex = 3;
            // 
            // label285
            // 
            this.label285.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label285.AutoSize = true;
            this.label285.Location = new System.Drawing.Point(3, 61);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(50, 13);
            this.label285.TabIndex = 4;
            this.label285.Text = "Encoding:";
            // 
            // RecordItemEncoding
            // 
            this.RecordItemEncoding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordItemEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecordItemEncoding.Enabled = false;
            this.RecordItemEncoding.FormattingEnabled = true;
            this.RecordItemEncoding.Items.AddRange(new object[] {
            "US-ASCII",
            "UTF-8"});
            this.RecordItemEncoding.Location = new System.Drawing.Point(109, 57);
            this.RecordItemEncoding.Name = "RecordItemEncoding";
            this.RecordItemEncoding.Size = new System.Drawing.Size(124, 21);
            this.RecordItemEncoding.TabIndex = 5;
            // 
            // RecordItemDatatypeRefGB
            // 
            this.RecordItemDatatypeRefGB.Controls.Add(this.label287);
            this.RecordItemDatatypeRefGB.Controls.Add(this.RecordItemDatatypeIds);
            this.RecordItemDatatypeRefGB.Enabled = false;
            this.RecordItemDatatypeRefGB.Location = new System.Drawing.Point(6, 138);
            this.RecordItemDatatypeRefGB.Name = "RecordItemDatatypeRefGB";
            this.RecordItemDatatypeRefGB.Size = new System.Drawing.Size(248, 52);
            this.RecordItemDatatypeRefGB.TabIndex = 1;
            this.RecordItemDatatypeRefGB.TabStop = false;
            this.RecordItemDatatypeRefGB.Text = "Datatype reference";
            // 
            // label287
            // 
            this.label287.AutoSize = true;
            this.label287.Location = new System.Drawing.Point(6, 22);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(62, 13);
            this.label287.TabIndex = 0;
            this.label287.Text = "Datatype id:";
            // 
            // RecordItemDatatypeIds
            // 
            this.RecordItemDatatypeIds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecordItemDatatypeIds.FormattingEnabled = true;
            this.RecordItemDatatypeIds.Location = new System.Drawing.Point(80, 19);
            this.RecordItemDatatypeIds.Name = "RecordItemDatatypeIds";
            this.RecordItemDatatypeIds.Size = new System.Drawing.Size(162, 21);
            this.RecordItemDatatypeIds.TabIndex = 1;
            // 
            // RecordItemStep2Back
            // 
            this.RecordItemStep2Back.Location = new System.Drawing.Point(6, 378);
            this.RecordItemStep2Back.Name = "RecordItemStep2Back";
            this.RecordItemStep2Back.Size = new System.Drawing.Size(75, 23);
            this.RecordItemStep2Back.TabIndex = 2;
            this.RecordItemStep2Back.Text = "Back";
            this.RecordItemStep2Back.UseVisualStyleBackColor = true;
            this.RecordItemStep2Back.Click += new System.EventHandler(this.RecordItemStep2Back_Click);
            // 
            // RecordItemStep2Next
            // 
            this.RecordItemStep2Next.Location = new System.Drawing.Point(179, 378);
            this.RecordItemStep2Next.Name = "RecordItemStep2Next";
            this.RecordItemStep2Next.Size = new System.Drawing.Size(75, 23);
            this.RecordItemStep2Next.TabIndex = 3;
            this.RecordItemStep2Next.Text = "Next";
            this.RecordItemStep2Next.UseVisualStyleBackColor = true;
            this.RecordItemStep2Next.Click += new System.EventHandler(this.RecordItemStep2Next_Click);
            // 
            // RecordItemStep3GB
            // 
            this.RecordItemStep3GB.Controls.Add(this.RecordItemStep3SVGB);
            this.RecordItemStep3GB.Controls.Add(this.RecordItemStep3VRGB);
            this.RecordItemStep3GB.Controls.Add(this.RecordItemStep3Back);
            this.RecordItemStep3GB.Controls.Add(this.SaveRecordItemStep3);
            this.RecordItemStep3GB.Enabled = false;
            this.RecordItemStep3GB.Location = new System.Drawing.Point(488, 6);
            this.RecordItemStep3GB.Name = "RecordItemStep3GB";
            this.RecordItemStep3GB.Size = new System.Drawing.Size(358, 412);
            this.RecordItemStep3GB.TabIndex = 2;
            this.RecordItemStep3GB.TabStop = false;
            this.RecordItemStep3GB.Text = "Step 3: single values and value ranges";
            this.RecordItemStep3GB.EnabledChanged += new System.EventHandler(this.RecordItemStep3GB_EnabledChanged);
            // 
            // RecordItemStep3SVGB
            // 
            this.RecordItemStep3SVGB.Controls.Add(this.label292);
            this.RecordItemStep3SVGB.Controls.Add(this.RecordItemSVName);
            this.RecordItemStep3SVGB.Controls.Add(this.label291);
            this.RecordItemStep3SVGB.Controls.Add(this.RecordItemSVv);
            this.RecordItemStep3SVGB.Controls.Add(this.RecordItemSVBv);
            this.RecordItemStep3SVGB.Controls.Add(this.RecordItemAddSV);
            this.RecordItemStep3SVGB.Controls.Add(this.RecordItemSVgridView);
            this.RecordItemStep3SVGB.Controls.Add(this.RecordItemDeletSV);
            this.RecordItemStep3SVGB.Enabled = false;
            this.RecordItemStep3SVGB.Location = new System.Drawing.Point(6, 19);
            this.RecordItemStep3SVGB.Name = "RecordItemStep3SVGB";
            this.RecordItemStep3SVGB.Size = new System.Drawing.Size(346, 176);
            this.RecordItemStep3SVGB.TabIndex = 0;
            this.RecordItemStep3SVGB.TabStop = false;
            this.RecordItemStep3SVGB.Text = "Single values";
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.Location = new System.Drawing.Point(6, 22);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(31, 13);
            this.label292.TabIndex = 0;
            this.label292.Text = "Name:";
            // 
            // RecordItemSVName
            // 
            this.RecordItemSVName.Location = new System.Drawing.Point(48, 19);
            this.RecordItemSVName.Name = "RecordItemSVName";
            this.RecordItemSVName.Size = new System.Drawing.Size(100, 20);
            this.RecordItemSVName.TabIndex = 1;
            // 
            // label291
            // 
            this.label291.AutoSize = true;
            this.label291.Location = new System.Drawing.Point(154, 22);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(32, 13);
            this.label291.TabIndex = 2;
            this.label291.Text = "Value:";
            // 
            // RecordItemSVv
            // 
            this.RecordItemSVv.Location = new System.Drawing.Point(194, 19);
            this.RecordItemSVv.Name = "RecordItemSVv";
            this.RecordItemSVv.Size = new System.Drawing.Size(70, 20);
            this.RecordItemSVv.TabIndex = 3;
            // 
            // RecordItemSVBv
            // 
            this.RecordItemSVBv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecordItemSVBv.FormattingEnabled = true;
            this.RecordItemSVBv.Items.AddRange(new object[] {
            "true",
            "false"});
            this.RecordItemSVBv.Location = new System.Drawing.Point(194, 19);
            this.RecordItemSVBv.Name = "RecordItemSVBv";
            this.RecordItemSVBv.Size = new System.Drawing.Size(70, 21);
            this.RecordItemSVBv.TabIndex = 4;
            this.RecordItemSVBv.Visible = false;
            // 
            // RecordItemAddSV
            // 
            this.RecordItemAddSV.Location = new System.Drawing.Point(268, 17);
            this.RecordItemAddSV.Name = "RecordItemAddSV";
            this.RecordItemAddSV.Size = new System.Drawing.Size(72, 23);
            this.RecordItemAddSV.TabIndex = 5;
            this.RecordItemAddSV.Text = "Add";
            this.RecordItemAddSV.UseVisualStyleBackColor = true;
            this.RecordItemAddSV.Click += new System.EventHandler(this.RecordItemAddSV_Click);
            // 
            // RecordItemSVgridView
            // 
            this.RecordItemSVgridView.AllowUserToAddRows = false;
            this.RecordItemSVgridView.AllowUserToDeleteRows = false;
            this.RecordItemSVgridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.RecordItemSVgridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RecordItemSVgridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn87,
            this.dataGridViewTextBoxColumn88});
            this.RecordItemSVgridView.Location = new System.Drawing.Point(6, 45);
            this.RecordItemSVgridView.MultiSelect = false;
            this.RecordItemSVgridView.Name = "RecordItemSVgridView";
            this.RecordItemSVgridView.ReadOnly = true;
            this.RecordItemSVgridView.RowHeadersVisible = false;
            this.RecordItemSVgridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RecordItemSVgridView.Size = new System.Drawing.Size(256, 125);
            this.RecordItemSVgridView.TabIndex = 6;
            this.RecordItemSVgridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.RecordItemSVgridView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn87
            // 
            this.dataGridViewTextBoxColumn87.HeaderText = "Name";
            this.dataGridViewTextBoxColumn87.Name = "dataGridViewTextBoxColumn87";
            this.dataGridViewTextBoxColumn87.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn88
            // 
            this.dataGridViewTextBoxColumn88.HeaderText = "Value";
            this.dataGridViewTextBoxColumn88.Name = "dataGridViewTextBoxColumn88";
            this.dataGridViewTextBoxColumn88.ReadOnly = true;
            // 
            // RecordItemDeletSV
            // 
            this.RecordItemDeletSV.Enabled = false;
            this.RecordItemDeletSV.Location = new System.Drawing.Point(268, 45);
            this.RecordItemDeletSV.Name = "RecordItemDeletSV";
            this.RecordItemDeletSV.Size = new System.Drawing.Size(72, 23);
            this.RecordItemDeletSV.TabIndex = 7;
            this.RecordItemDeletSV.Text = "Delete";
            this.RecordItemDeletSV.UseVisualStyleBackColor = true;
            this.RecordItemDeletSV.Click += new System.EventHandler(this.RecordItemDeletSV_Click);
            // 
            // RecordItemStep3VRGB
            // 
            this.RecordItemStep3VRGB.Controls.Add(this.label288);
            this.RecordItemStep3VRGB.Controls.Add(this.RecordItemVRname);
            this.RecordItemStep3VRGB.Controls.Add(this.RecordItemAddVR);
            this.RecordItemStep3VRGB.Controls.Add(this.label289);
            this.RecordItemStep3VRGB.Controls.Add(this.RecordItemVRlower);
            this.RecordItemStep3VRGB.Controls.Add(this.label290);
            this.RecordItemStep3VRGB.Controls.Add(this.RecordItemVRupper);
            this.RecordItemStep3VRGB.Controls.Add(this.RecordItemVRgridView);
            this.RecordItemStep3VRGB.Controls.Add(this.RecordItemDeletVR);
            this.RecordItemStep3VRGB.Enabled = false;
            this.RecordItemStep3VRGB.Location = new System.Drawing.Point(6, 201);
            this.RecordItemStep3VRGB.Name = "RecordItemStep3VRGB";
            this.RecordItemStep3VRGB.Size = new System.Drawing.Size(346, 176);
            this.RecordItemStep3VRGB.TabIndex = 1;
            this.RecordItemStep3VRGB.TabStop = false;
            this.RecordItemStep3VRGB.Text = "Value ranges";
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.Location = new System.Drawing.Point(6, 22);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(31, 13);
            this.label288.TabIndex = 0;
            this.label288.Text = "Name:";
            // 
            // RecordItemVRname
            // 
            this.RecordItemVRname.Location = new System.Drawing.Point(48, 19);
            this.RecordItemVRname.Name = "RecordItemVRname";
            this.RecordItemVRname.Size = new System.Drawing.Size(214, 20);
            this.RecordItemVRname.TabIndex = 1;
            // 
            // RecordItemAddVR
            // 
            this.RecordItemAddVR.Location = new System.Drawing.Point(268, 17);
            this.RecordItemAddVR.Name = "RecordItemAddVR";
            this.RecordItemAddVR.Size = new System.Drawing.Size(72, 23);
            this.RecordItemAddVR.TabIndex = 2;
            this.RecordItemAddVR.Text = "Add";
            this.RecordItemAddVR.UseVisualStyleBackColor = true;
            this.RecordItemAddVR.Click += new System.EventHandler(this.RecordItemAddVR_Click);
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.Location = new System.Drawing.Point(6, 48);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(35, 13);
            this.label289.TabIndex = 3;
            this.label289.Text = "Lower:";
            // 
            // RecordItemVRlower
            // 
            this.RecordItemVRlower.Location = new System.Drawing.Point(48, 45);
            this.RecordItemVRlower.Name = "RecordItemVRlower";
            this.RecordItemVRlower.Size = new System.Drawing.Size(80, 20);
            this.RecordItemVRlower.TabIndex = 4;
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.Location = new System.Drawing.Point(138, 48);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(33, 13);
            this.label290.TabIndex = 5;
            this.label290.Text = "Upper:";
            // 
            // RecordItemVRupper
            // 
            this.RecordItemVRupper.Location = new System.Drawing.Point(182, 45);
            this.RecordItemVRupper.Name = "RecordItemVRupper";
            this.RecordItemVRupper.Size = new System.Drawing.Size(80, 20);
            this.RecordItemVRupper.TabIndex = 6;
            // 
            // RecordItemVRgridView
            // 
            this.RecordItemVRgridView.AllowUserToAddRows = false;
            this.RecordItemVRgridView.AllowUserToDeleteRows = false;
            this.RecordItemVRgridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.RecordItemVRgridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RecordItemVRgridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn89,
            this.dataGridViewTextBoxColumn90,
            this.dataGridViewTextBoxColumn91});
            this.RecordItemVRgridView.Location = new System.Drawing.Point(6, 71);
            this.RecordItemVRgridView.MultiSelect = false;
            this.RecordItemVRgridView.Name = "RecordItemVRgridView";
            this.RecordItemVRgridView.ReadOnly = true;
            this.RecordItemVRgridView.RowHeadersVisible = false;
            this.RecordItemVRgridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RecordItemVRgridView.Size = new System.Drawing.Size(256, 99);
            this.RecordItemVRgridView.TabIndex = 7;
            this.RecordItemVRgridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.RecordItemVRgridView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn89
            // 
            this.dataGridViewTextBoxColumn89.HeaderText = "Name";
            this.dataGridViewTextBoxColumn89.Name = "dataGridViewTextBoxColumn89";
            this.dataGridViewTextBoxColumn89.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn90
            // 
            this.dataGridViewTextBoxColumn90.HeaderText = "Lower value";
            this.dataGridViewTextBoxColumn90.Name = "dataGridViewTextBoxColumn90";
            this.dataGridViewTextBoxColumn90.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn91
            // 
            this.dataGridViewTextBoxColumn91.HeaderText = "Upper value";
            this.dataGridViewTextBoxColumn91.Name = "dataGridViewTextBoxColumn91";
            this.dataGridViewTextBoxColumn91.ReadOnly = true;
            // 
            // RecordItemDeletVR
            // 
            this.RecordItemDeletVR.Enabled = false;
            this.RecordItemDeletVR.Location = new System.Drawing.Point(268, 71);
            this.RecordItemDeletVR.Name = "RecordItemDeletVR";
            this.RecordItemDeletVR.Size = new System.Drawing.Size(72, 23);
            this.RecordItemDeletVR.TabIndex = 8;
            this.RecordItemDeletVR.Text = "Delete";
            this.RecordItemDeletVR.UseVisualStyleBackColor = true;
            this.RecordItemDeletVR.Click += new System.EventHandler(this.RecordItemDeletVR_Click);
            // 
            // RecordItemStep3Back
            // 
            this.RecordItemStep3Back.AutoSize = true;
            this.RecordItemStep3Back.Location = new System.Drawing.Point(6, 386);
            this.RecordItemStep3Back.Name = "RecordItemStep3Back";
            this.RecordItemStep3Back.Size = new System.Drawing.Size(73, 13);
            this.RecordItemStep3Back.TabIndex = 2;
            this.RecordItemStep3Back.TabStop = true;
            this.RecordItemStep3Back.Text = "Back to Step2";
            this.RecordItemStep3Back.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RecordItemStep3Back_LinkClicked);
            // 
            // SaveRecordItemStep3
            // 
            this.SaveRecordItemStep3.Location = new System.Drawing.Point(196, 381);
            this.SaveRecordItemStep3.Name = "SaveRecordItemStep3";
            this.SaveRecordItemStep3.Size = new System.Drawing.Size(156, 23);
            this.SaveRecordItemStep3.TabIndex = 3;
            this.SaveRecordItemStep3.Text = "Save RecordItem Datatype";
            this.SaveRecordItemStep3.UseVisualStyleBackColor = true;
            this.SaveRecordItemStep3.Click += new System.EventHandler(this.SaveRecordItemStep3_Click);
            // 
            // RecordItemMenu
            // 
            this.RecordItemMenu.Controls.Add(this.AddedRecordItemGB);
            this.RecordItemMenu.Controls.Add(this.RecordItemBasicStepGB);
            this.RecordItemMenu.Controls.Add(this.RecordItemInfoGroupBox);
            this.RecordItemMenu.Location = new System.Drawing.Point(4, 22);
            this.RecordItemMenu.Name = "RecordItemMenu";
            this.RecordItemMenu.Padding = new System.Windows.Forms.Padding(3);
            this.RecordItemMenu.Size = new System.Drawing.Size(852, 424);
            this.RecordItemMenu.TabIndex = 3;
            this.RecordItemMenu.Text = "Record items";
            this.RecordItemMenu.UseVisualStyleBackColor = true;
            // 
            // AddedRecordItemGB
            // 
            this.AddedRecordItemGB.Controls.Add(this.AddedRecordItemGridView);
            this.AddedRecordItemGB.Controls.Add(this.NewRecordItem);
            this.AddedRecordItemGB.Controls.Add(this.DeletRecordItem);
            this.AddedRecordItemGB.Controls.Add(this.btnCopy);
            this.AddedRecordItemGB.Controls.Add(this.SaveRecordT);
            this.AddedRecordItemGB.Controls.Add(this.BackRecordItem);
            this.AddedRecordItemGB.Location = new System.Drawing.Point(6, 6);
            this.AddedRecordItemGB.Name = "AddedRecordItemGB";
            this.AddedRecordItemGB.Size = new System.Drawing.Size(540, 206);
            this.AddedRecordItemGB.TabIndex = 0;
            this.AddedRecordItemGB.TabStop = false;
            this.AddedRecordItemGB.Text = "Record items";
            // 
            // AddedRecordItemGridView
            // 
            this.AddedRecordItemGridView.AllowUserToAddRows = false;
            this.AddedRecordItemGridView.AllowUserToDeleteRows = false;
            this.AddedRecordItemGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AddedRecordItemGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddedRecordItemGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn93,
            this.dataGridViewTextBoxColumn92,
            this.dataGridViewTextBoxColumn94,
            this.Datatype,
            this.bitlength,
            this.Column1});
            this.AddedRecordItemGridView.Location = new System.Drawing.Point(6, 19);
            this.AddedRecordItemGridView.MultiSelect = false;
            this.AddedRecordItemGridView.Name = "AddedRecordItemGridView";
            this.AddedRecordItemGridView.ReadOnly = true;
            this.AddedRecordItemGridView.RowHeadersVisible = false;
            this.AddedRecordItemGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddedRecordItemGridView.Size = new System.Drawing.Size(444, 158);
            this.AddedRecordItemGridView.TabIndex = 0;
            this.AddedRecordItemGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AddedRecordItemGridView_CellMouseClick);
            // 
            // dataGridViewTextBoxColumn93
            // 
            this.dataGridViewTextBoxColumn93.HeaderText = "Subindex";
            this.dataGridViewTextBoxColumn93.Name = "dataGridViewTextBoxColumn93";
            this.dataGridViewTextBoxColumn93.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn92
            // 
            this.dataGridViewTextBoxColumn92.HeaderText = "Name";
            this.dataGridViewTextBoxColumn92.Name = "dataGridViewTextBoxColumn92";
            this.dataGridViewTextBoxColumn92.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn94
            // 
            this.dataGridViewTextBoxColumn94.HeaderText = "Bit offset";
            this.dataGridViewTextBoxColumn94.Name = "dataGridViewTextBoxColumn94";
            this.dataGridViewTextBoxColumn94.ReadOnly = true;
            // 
            // Datatype
            // 
            this.Datatype.HeaderText = "Datatype";
            this.Datatype.Name = "Datatype";
            this.Datatype.ReadOnly = true;
            // 
            // bitlength
            // 
            this.bitlength.HeaderText = "Bit length";
            this.bitlength.Name = "bitlength";
            this.bitlength.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Access";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // NewRecordItem
            // 
            this.NewRecordItem.Location = new System.Drawing.Point(456, 19);
            this.NewRecordItem.Name = "NewRecordItem";
            this.NewRecordItem.Size = new System.Drawing.Size(78, 23);
            this.NewRecordItem.TabIndex = 1;
            this.NewRecordItem.Text = "New";
            this.NewRecordItem.UseVisualStyleBackColor = true;
            this.NewRecordItem.Click += new System.EventHandler(this.NewRecordItem_Click);
            // 
            // DeletRecordItem
            // 
            this.DeletRecordItem.Enabled = false;
            this.DeletRecordItem.Location = new System.Drawing.Point(456, 48);
            this.DeletRecordItem.Name = "DeletRecordItem";
            this.DeletRecordItem.Size = new System.Drawing.Size(78, 23);
            this.DeletRecordItem.TabIndex = 2;
            this.DeletRecordItem.Text = "Delete";
            this.DeletRecordItem.UseVisualStyleBackColor = true;
            this.DeletRecordItem.Click += new System.EventHandler(this.DeletRecordItem_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Enabled = false;
            this.btnCopy.Location = new System.Drawing.Point(456, 77);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(78, 23);
            this.btnCopy.TabIndex = 3;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // SaveRecordT
            // 
            this.SaveRecordT.Location = new System.Drawing.Point(456, 154);
            this.SaveRecordT.Name = "SaveRecordT";
            this.SaveRecordT.Size = new System.Drawing.Size(78, 23);
            this.SaveRecordT.TabIndex = 4;
            this.SaveRecordT.Text = "Save";
            this.SaveRecordT.UseVisualStyleBackColor = true;
            this.SaveRecordT.Visible = false;
            this.SaveRecordT.Click += new System.EventHandler(this.SaveRecordT_Click);
            // 
            // BackRecordItem
            // 
            this.BackRecordItem.AutoSize = true;
            this.BackRecordItem.Location = new System.Drawing.Point(6, 186);
            this.BackRecordItem.Name = "BackRecordItem";
            this.BackRecordItem.Size = new System.Drawing.Size(73, 13);
            this.BackRecordItem.TabIndex = 5;
            this.BackRecordItem.TabStop = true;
            this.BackRecordItem.Text = "Back to Step2";
            this.BackRecordItem.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BackRecordItem_LinkClicked);
            // 
            // RecordItemBasicStepGB
            // 
            this.RecordItemBasicStepGB.Controls.Add(this.RecordItemBasicStepAttributes);
            this.RecordItemBasicStepGB.Controls.Add(this.label297);
            this.RecordItemBasicStepGB.Controls.Add(this.RecordItemCommentBox);
            this.RecordItemBasicStepGB.Controls.Add(this.BackRecordItemBasicStep);
            this.RecordItemBasicStepGB.Controls.Add(this.AddDatatypeRecordItemBasicStep);
            this.RecordItemBasicStepGB.Enabled = false;
            this.RecordItemBasicStepGB.Location = new System.Drawing.Point(6, 218);
            this.RecordItemBasicStepGB.Name = "RecordItemBasicStepGB";
            this.RecordItemBasicStepGB.Size = new System.Drawing.Size(540, 200);
            this.RecordItemBasicStepGB.TabIndex = 1;
            this.RecordItemBasicStepGB.TabStop = false;
            this.RecordItemBasicStepGB.Text = "New record item";
            this.RecordItemBasicStepGB.EnabledChanged += new System.EventHandler(this.RecordItemBasicStepGB_EnabledChanged);
            // 
            // RecordItemBasicStepAttributes
            // 
            this.RecordItemBasicStepAttributes.Controls.Add(this.tableLayoutPanel7);
            this.RecordItemBasicStepAttributes.Location = new System.Drawing.Point(6, 19);
            this.RecordItemBasicStepAttributes.Name = "RecordItemBasicStepAttributes";
            this.RecordItemBasicStepAttributes.Size = new System.Drawing.Size(300, 175);
            this.RecordItemBasicStepAttributes.TabIndex = 0;
            this.RecordItemBasicStepAttributes.TabStop = false;
            this.RecordItemBasicStepAttributes.Text = "Attributes";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel7.Controls.Add(this.label293, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.RecordItemSubindex, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.label294, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.RecordItemBitOffset, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.label295, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.RecordItemName, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.label296, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.RecordItemDescription, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.groupBox8, 0, 4);
            this.tableLayoutPanel7.SetColumnSpan(this.groupBox8, 2);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 5;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(288, 150);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // label293
            // 
            this.label293.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label293.AutoSize = true;
            this.label293.Location = new System.Drawing.Point(3, 7);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(50, 13);
            this.label293.TabIndex = 0;
            this.label293.Text = "Subindex:";
            // 
            // RecordItemSubindex
            // 
            this.RecordItemSubindex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordItemSubindex.Location = new System.Drawing.Point(118, 3);
            this.RecordItemSubindex.Name = "RecordItemSubindex";
            this.RecordItemSubindex.Size = new System.Drawing.Size(167, 20);
            this.RecordItemSubindex.TabIndex = 1;
            // 
            // label294
            // 
            this.label294.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label294.AutoSize = true;
            this.label294.Location = new System.Drawing.Point(3, 34);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(52, 13);
            this.label294.TabIndex = 2;
            this.label294.Text = "Bit offset:";
            // 
            // RecordItemBitOffset
            // 
            this.RecordItemBitOffset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordItemBitOffset.Location = new System.Drawing.Point(118, 30);
            this.RecordItemBitOffset.Name = "RecordItemBitOffset";
            this.RecordItemBitOffset.Size = new System.Drawing.Size(167, 20);
            this.RecordItemBitOffset.TabIndex = 3;
            // 
            // label295
            // 
            this.label295.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label295.AutoSize = true;
            this.label295.Location = new System.Drawing.Point(3, 61);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(31, 13);
            this.label295.TabIndex = 4;
            this.label295.Text = "Name:";
            // 
            // RecordItemName
            // 
            this.RecordItemName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordItemName.Location = new System.Drawing.Point(118, 57);
            this.RecordItemName.Name = "RecordItemName";
            this.RecordItemName.Size = new System.Drawing.Size(167, 20);
            this.RecordItemName.TabIndex = 5;
            // 
            // label296
            // 
            this.label296.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label296.AutoSize = true;
            this.label296.Location = new System.Drawing.Point(3, 88);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(61, 13);
            this.label296.TabIndex = 6;
            this.label296.Text = "Description:";
            // 
            // RecordItemDescription
            // 
            this.RecordItemDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordItemDescription.Location = new System.Drawing.Point(118, 84);
            this.RecordItemDescription.Name = "RecordItemDescription";
            this.RecordItemDescription.Size = new System.Drawing.Size(167, 20);
            this.RecordItemDescription.TabIndex = 7;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.RecordItemRead);
            this.groupBox8.Controls.Add(this.RecordItemWrite);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(3, 111);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(282, 36);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Access rights";
            // 
            // RecordItemRead
            // 
            this.RecordItemRead.AutoSize = true;
            this.RecordItemRead.Location = new System.Drawing.Point(6, 16);
            this.RecordItemRead.Name = "RecordItemRead";
            this.RecordItemRead.Size = new System.Drawing.Size(52, 17);
            this.RecordItemRead.TabIndex = 0;
            this.RecordItemRead.Text = "Read";
            this.RecordItemRead.UseVisualStyleBackColor = true;
            // 
            // RecordItemWrite
            // 
            this.RecordItemWrite.AutoSize = true;
            this.RecordItemWrite.Location = new System.Drawing.Point(80, 16);
            this.RecordItemWrite.Name = "RecordItemWrite";
            this.RecordItemWrite.Size = new System.Drawing.Size(51, 17);
            this.RecordItemWrite.TabIndex = 1;
            this.RecordItemWrite.Text = "Write";
            this.RecordItemWrite.UseVisualStyleBackColor = true;
            // 
            // label297
            // 
            this.label297.AutoSize = true;
            this.label297.Location = new System.Drawing.Point(312, 22);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(49, 13);
            this.label297.TabIndex = 1;
            this.label297.Text = "Comment:";
            // 
            // RecordItemCommentBox
            // 
            this.RecordItemCommentBox.Location = new System.Drawing.Point(312, 38);
            this.RecordItemCommentBox.Multiline = true;
            this.RecordItemCommentBox.Name = "RecordItemCommentBox";
            this.RecordItemCommentBox.Size = new System.Drawing.Size(222, 124);
            this.RecordItemCommentBox.TabIndex = 2;
            this.RecordItemCommentBox.Text = "Leave a comment:";
            this.RecordItemCommentBox.Click += new System.EventHandler(this.DatatypeCommentTextBox_Click_1);
            // 
            // BackRecordItemBasicStep
            // 
            this.BackRecordItemBasicStep.Location = new System.Drawing.Point(312, 168);
            this.BackRecordItemBasicStep.Name = "BackRecordItemBasicStep";
            this.BackRecordItemBasicStep.Size = new System.Drawing.Size(75, 23);
            this.BackRecordItemBasicStep.TabIndex = 3;
            this.BackRecordItemBasicStep.Text = "Clear";
            this.BackRecordItemBasicStep.UseVisualStyleBackColor = true;
            this.BackRecordItemBasicStep.Click += new System.EventHandler(this.BackRecordItemBasicStep_Click);
            // 
            // AddDatatypeRecordItemBasicStep
            // 
            this.AddDatatypeRecordItemBasicStep.Location = new System.Drawing.Point(459, 168);
            this.AddDatatypeRecordItemBasicStep.Name = "AddDatatypeRecordItemBasicStep";
            this.AddDatatypeRecordItemBasicStep.Size = new System.Drawing.Size(75, 23);
            this.AddDatatypeRecordItemBasicStep.TabIndex = 4;
            this.AddDatatypeRecordItemBasicStep.Text = "Next";
            this.AddDatatypeRecordItemBasicStep.UseVisualStyleBackColor = true;
            this.AddDatatypeRecordItemBasicStep.Click += new System.EventHandler(this.AddDatatypeRecordItemBasicStep_Click);
            // 
            // RecordItemInfoGroupBox
            // 
            this.RecordItemInfoGroupBox.Controls.Add(this.NewRecordItemInfoGB);
            this.RecordItemInfoGroupBox.Controls.Add(this.DeletRecordItemInfo);
            this.RecordItemInfoGroupBox.Controls.Add(this.RecordItemInfoDelet);
            this.RecordItemInfoGroupBox.Controls.Add(this.RecordItemInfoGridView);
            this.RecordItemInfoGroupBox.Enabled = false;
            this.RecordItemInfoGroupBox.Location = new System.Drawing.Point(552, 6);
            this.RecordItemInfoGroupBox.Name = "RecordItemInfoGroupBox";
            this.RecordItemInfoGroupBox.Size = new System.Drawing.Size(294, 412);
            this.RecordItemInfoGroupBox.TabIndex = 2;
            this.RecordItemInfoGroupBox.TabStop = false;
            this.RecordItemInfoGroupBox.Text = "Record item infos";
            // 
            // NewRecordItemInfoGB
            // 
            this.NewRecordItemInfoGB.Controls.Add(this.label298);
            this.NewRecordItemInfoGB.Controls.Add(this.RecordItemInfoSubindex);
            this.NewRecordItemInfoGB.Controls.Add(this.label299);
            this.NewRecordItemInfoGB.Controls.Add(this.RecordItemInfoDefaultValue);
            this.NewRecordItemInfoGB.Controls.Add(this.label300);
            this.NewRecordItemInfoGB.Controls.Add(this.RecordItemInfoMOV);
            this.NewRecordItemInfoGB.Controls.Add(this.label301);
            this.NewRecordItemInfoGB.Controls.Add(this.RecordItemInfoEfDS);
            this.NewRecordItemInfoGB.Location = new System.Drawing.Point(6, 19);
            this.NewRecordItemInfoGB.Name = "NewRecordItemInfoGB";
            this.NewRecordItemInfoGB.Size = new System.Drawing.Size(282, 132);
            this.NewRecordItemInfoGB.TabIndex = 0;
            this.NewRecordItemInfoGB.TabStop = false;
            this.NewRecordItemInfoGB.Text = "New record item info";
            // 
            // label298
            // 
            this.label298.AutoSize = true;
            this.label298.Location = new System.Drawing.Point(6, 22);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(50, 13);
            this.label298.TabIndex = 0;
            this.label298.Text = "Subindex:";
            // 
            // RecordItemInfoSubindex
            // 
            this.RecordItemInfoSubindex.Location = new System.Drawing.Point(150, 19);
            this.RecordItemInfoSubindex.Name = "RecordItemInfoSubindex";
            this.RecordItemInfoSubindex.Size = new System.Drawing.Size(126, 20);
            this.RecordItemInfoSubindex.TabIndex = 1;
            // 
            // label299
            // 
            this.label299.AutoSize = true;
            this.label299.Location = new System.Drawing.Point(6, 48);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(71, 13);
            this.label299.TabIndex = 2;
            this.label299.Text = "Default value:";
            // 
            // RecordItemInfoDefaultValue
            // 
            this.RecordItemInfoDefaultValue.Location = new System.Drawing.Point(150, 45);
            this.RecordItemInfoDefaultValue.Name = "RecordItemInfoDefaultValue";
            this.RecordItemInfoDefaultValue.Size = new System.Drawing.Size(126, 20);
            this.RecordItemInfoDefaultValue.TabIndex = 3;
            // 
            // label300
            // 
            this.label300.AutoSize = true;
            this.label300.Location = new System.Drawing.Point(6, 75);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(126, 13);
            this.label300.TabIndex = 4;
            this.label300.Text = "Modifies other variables:";
            // 
            // RecordItemInfoMOV
            // 
            this.RecordItemInfoMOV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecordItemInfoMOV.FormattingEnabled = true;
            this.RecordItemInfoMOV.Items.AddRange(new object[] {
            "true",
            "false"});
            this.RecordItemInfoMOV.Location = new System.Drawing.Point(150, 72);
            this.RecordItemInfoMOV.Name = "RecordItemInfoMOV";
            this.RecordItemInfoMOV.Size = new System.Drawing.Size(126, 21);
            this.RecordItemInfoMOV.TabIndex = 5;
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Location = new System.Drawing.Point(6, 102);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(144, 13);
            this.label301.TabIndex = 6;
            this.label301.Text = "Excluded from data storage:";
            // 
            // RecordItemInfoEfDS
            // 
            this.RecordItemInfoEfDS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecordItemInfoEfDS.FormattingEnabled = true;
            this.RecordItemInfoEfDS.Items.AddRange(new object[] {
            "true",
            "false"});
            this.RecordItemInfoEfDS.Location = new System.Drawing.Point(150, 99);
            this.RecordItemInfoEfDS.Name = "RecordItemInfoEfDS";
            this.RecordItemInfoEfDS.Size = new System.Drawing.Size(126, 21);
            this.RecordItemInfoEfDS.TabIndex = 7;
            // 
            // DeletRecordItemInfo
            // 
            this.DeletRecordItemInfo.Location = new System.Drawing.Point(6, 157);
            this.DeletRecordItemInfo.Name = "DeletRecordItemInfo";
            this.DeletRecordItemInfo.Size = new System.Drawing.Size(75, 23);
            this.DeletRecordItemInfo.TabIndex = 1;
            this.DeletRecordItemInfo.Text = "Add";
            this.DeletRecordItemInfo.UseVisualStyleBackColor = true;
            this.DeletRecordItemInfo.Click += new System.EventHandler(this.AddRecordItemInfo_Click);
            // 
            // RecordItemInfoDelet
            // 
            this.RecordItemInfoDelet.Location = new System.Drawing.Point(87, 157);
            this.RecordItemInfoDelet.Name = "RecordItemInfoDelet";
            this.RecordItemInfoDelet.Size = new System.Drawing.Size(75, 23);
            this.RecordItemInfoDelet.TabIndex = 2;
            this.RecordItemInfoDelet.Text = "Delete";
            this.RecordItemInfoDelet.UseVisualStyleBackColor = true;
            this.RecordItemInfoDelet.Click += new System.EventHandler(this.RecordItemInfoDelet_Click);
            // 
            // RecordItemInfoGridView
            // 
            this.RecordItemInfoGridView.AllowUserToAddRows = false;
            this.RecordItemInfoGridView.AllowUserToDeleteRows = false;
            this.RecordItemInfoGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.RecordItemInfoGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RecordItemInfoGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn95,
            this.dataGridViewTextBoxColumn96,
            this.dataGridViewTextBoxColumn97,
            this.dataGridViewTextBoxColumn98});
            this.RecordItemInfoGridView.Location = new System.Drawing.Point(6, 186);
            this.RecordItemInfoGridView.MultiSelect = false;
            this.RecordItemInfoGridView.Name = "RecordItemInfoGridView";
            this.RecordItemInfoGridView.ReadOnly = true;
            this.RecordItemInfoGridView.RowHeadersVisible = false;
            this.RecordItemInfoGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RecordItemInfoGridView.Size = new System.Drawing.Size(282, 220);
            this.RecordItemInfoGridView.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn95
            // 
            this.dataGridViewTextBoxColumn95.HeaderText = "Subindex";
            this.dataGridViewTextBoxColumn95.Name = "dataGridViewTextBoxColumn95";
            this.dataGridViewTextBoxColumn95.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn96
            // 
            this.dataGridViewTextBoxColumn96.HeaderText = "Default value";
            this.dataGridViewTextBoxColumn96.Name = "dataGridViewTextBoxColumn96";
            this.dataGridViewTextBoxColumn96.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn97
            // 
            this.dataGridViewTextBoxColumn97.HeaderText = "Modifies other variables";
            this.dataGridViewTextBoxColumn97.Name = "dataGridViewTextBoxColumn97";
            this.dataGridViewTextBoxColumn97.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn98
            // 
            this.dataGridViewTextBoxColumn98.HeaderText = "Excluded from data storage";
            this.dataGridViewTextBoxColumn98.Name = "dataGridViewTextBoxColumn98";
            this.dataGridViewTextBoxColumn98.ReadOnly = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.rtbStepInfo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.DatatypeErrorRTB, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 468);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(860, 124);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // rtbStepInfo
            // 
            this.rtbStepInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbStepInfo.Location = new System.Drawing.Point(3, 3);
            this.rtbStepInfo.Name = "rtbStepInfo";
            this.rtbStepInfo.ReadOnly = true;
            this.rtbStepInfo.Size = new System.Drawing.Size(424, 118);
            this.rtbStepInfo.TabIndex = 0;
            // 
            // DatatypeErrorRTB
            // 
            this.DatatypeErrorRTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DatatypeErrorRTB.ForeColor = System.Drawing.Color.Red;
            this.DatatypeErrorRTB.Location = new System.Drawing.Point(433, 3);
            this.DatatypeErrorRTB.Name = "DatatypeErrorRTB";
            this.DatatypeErrorRTB.ReadOnly = true;
            this.DatatypeErrorRTB.Size = new System.Drawing.Size(424, 118);
            this.DatatypeErrorRTB.TabIndex = 1;
            this.DatatypeErrorRTB.Text = "Error log";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SaveDatatypeStep3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Location = new System.Drawing.Point(12, 598);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 32);
            this.panel1.TabIndex = 2;
            // 
            // SaveDatatypeStep3
            // 
            this.SaveDatatypeStep3.Enabled = false;
            this.SaveDatatypeStep3.Location = new System.Drawing.Point(701, 4);
            this.SaveDatatypeStep3.Name = "SaveDatatypeStep3";
            this.SaveDatatypeStep3.Size = new System.Drawing.Size(75, 23);
            this.SaveDatatypeStep3.TabIndex = 0;
            this.SaveDatatypeStep3.Text = "Create";
            this.SaveDatatypeStep3.UseVisualStyleBackColor = true;
            this.SaveDatatypeStep3.Click += new System.EventHandler(this.SaveDatatypeStep3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(782, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Close";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // MakeNewDataType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 640);
            this.Controls.Add(this.DatatypeWizard);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MakeNewDataType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datatype editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MakeNewDataType_FormClosing);
            this.Load += new System.EventHandler(this.MakeNewDataType_Load);
            this.DatatypeWizard.ResumeLayout(false);
            this.DatatypeFirstSteps.ResumeLayout(false);
            this.DatatypeStep1GB.ResumeLayout(false);
            this.DatatypeStep1GB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datatypesgridview)).EndInit();
            this.DatatypeStep2GB.ResumeLayout(false);
            this.DatatypeStep2GB.PerformLayout();
            this.DatatypeAttributesLayout.ResumeLayout(false);
            this.DatatypeAttributesLayout.PerformLayout();
            this.DatatypeReferenceGB.ResumeLayout(false);
            this.DatatypeReferenceGB.PerformLayout();
            this.DatatypeStep3GB.ResumeLayout(false);
            this.DatatypeStep3GB.PerformLayout();
            this.DatatypeSingleValue.ResumeLayout(false);
            this.DatatypeSingleValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleValueView)).EndInit();
            this.DatatypeVRGB.ResumeLayout(false);
            this.DatatypeVRGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DatatypeValueRangeGridview)).EndInit();
            this.ArrayTStep.ResumeLayout(false);
            this.ArrayTStep1GB.ResumeLayout(false);
            this.ArrayTStep1GB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArrayTDatatypeGridView)).EndInit();
            this.ArrayTStep2GB.ResumeLayout(false);
            this.ArrayTStep2GB.PerformLayout();
            this.ArrayTParametersGB.ResumeLayout(false);
            this.ArrayTStep2tableLayout.ResumeLayout(false);
            this.ArrayTStep2tableLayout.PerformLayout();
            this.ArrayTStep2DatatypeRefGB.ResumeLayout(false);
            this.ArrayTStep2DatatypeRefGB.PerformLayout();
            this.ArrayTStep3GB.ResumeLayout(false);
            this.ArrayTStep3GB.PerformLayout();
            this.ArrayTStep3SingleValueGB.ResumeLayout(false);
            this.ArrayTStep3SingleValueGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArrayTSVview)).EndInit();
            this.ArrayTStep3ValueRangeGB.ResumeLayout(false);
            this.ArrayTStep3ValueRangeGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArrayTVRview)).EndInit();
            this.RecordItemSteps.ResumeLayout(false);
            this.RecordItemStep1GB.ResumeLayout(false);
            this.RecordItemStep1GB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordItemDatatypeGridView)).EndInit();
            this.RecordItemStep2GB.ResumeLayout(false);
            this.RecordItemStep2Attributes.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.RecordItemDatatypeRefGB.ResumeLayout(false);
            this.RecordItemDatatypeRefGB.PerformLayout();
            this.RecordItemStep3GB.ResumeLayout(false);
            this.RecordItemStep3GB.PerformLayout();
            this.RecordItemStep3SVGB.ResumeLayout(false);
            this.RecordItemStep3SVGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordItemSVgridView)).EndInit();
            this.RecordItemStep3VRGB.ResumeLayout(false);
            this.RecordItemStep3VRGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordItemVRgridView)).EndInit();
            this.RecordItemMenu.ResumeLayout(false);
            this.AddedRecordItemGB.ResumeLayout(false);
            this.AddedRecordItemGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddedRecordItemGridView)).EndInit();
            this.RecordItemBasicStepGB.ResumeLayout(false);
            this.RecordItemBasicStepGB.PerformLayout();
            this.RecordItemBasicStepAttributes.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.RecordItemInfoGroupBox.ResumeLayout(false);
            this.NewRecordItemInfoGB.ResumeLayout(false);
            this.NewRecordItemInfoGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordItemInfoGridView)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
