/*
 * Holds the state of the datatype wizard form and its first step. The constructors record which
 * Form1 target the datatype is built for: direct_parameter_overlay, local_var, process data in or
 * out, or the collection datatype. The editing constructor also takes the existing datatype, fills
 * the id lists used for references and loads record item infos. ApplyDatatypeStep1_Click turns the
 * row picked in the type grid into a new Datatype_t with an empty data object of the matching
 * class. It then enables the inputs that type needs, but only once the condition and overlay
 * checks allow the choice. WriteError and ResetErrorRTB drive the error box shared by all steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class MakeNewDataType : Form
    {
        public int counter = 1;
        TabPage[] _tabPages;
        /// <summary>
        /// Set when a RecordT is accepted in step 2, or when the datatype being edited is a
        /// RecordT. It makes saving require at least one record item.
        /// </summary>
        bool _recordT;
        /// <summary>
        /// The datatype under construction. The editing constructor sets it to the datatype passed
        /// in, and step 1 replaces it with a new object that keeps only the id.
        /// </summary>
        Datatype_t _newDatatype;
        /// <summary>
        /// These constructor flags choose where SaveDatatypeStep3_Click writes the result and which
        /// checks steps 1 and 2 apply. The process-data flags add width matching, and the dpo flag
        /// limits records to 1..128 bits.
        /// </summary>
        bool _editing_Datatype;
        bool _make_variable_datatype;
        bool _make_dpo_datatype;
        bool _make_pd_datatype_IN;
        bool _make_pd_datatype_OUT;
        /// <summary>
        /// Source of the ids offered for references and of the datatype looked up when a reference
        /// is checked in step 2.
        /// </summary>
        Datatype_collection_t datatype_collection;
        /// <summary>
        /// Record item that AddCommentToRecordItem writes its comment onto.
        /// </summary>
        RecordItem_t _recorditem;
        /// <summary>
        /// Starts empty. For variables and overlays the editing constructor loads it from Form1,
        /// and the save step writes it back.
        /// </summary>
        RecordItemInfos_t record_item_infos = new RecordItemInfos_t();
        /// <summary>
        /// Id of the datatype being edited. It is removed from the reference id lists so that
        /// datatype cannot be chosen as a reference to itself.
        /// </summary>
        string editedID;
        /// <summary>
        /// Public flag checked in steps 1 and 2. When set, the chosen type must be BooleanT,
        /// UIntegerT, IntegerT or a reference to one of them, unless the user agrees to clear
        /// references.
        /// </summary>
        public bool referenced_as_condition;
        /// <summary>
        /// Public flag checked by BackToStep2. When set, going back shows the menu reference
        /// warning first.
        /// </summary>
        public bool referenced_as_menu;
        /// <summary>
        /// Becomes true only after the user agrees to a reference-clearing warning. It is passed to
        /// mainform on save.
        /// </summary>
        bool clear_references;
        /// <summary>
        /// Only the editing constructor assigns this. Save uses it to raise the clear flags on the
        /// main form.
        /// </summary>
        Form1 mainform;

        //a flag to check if the form is closed with the Save button or with the X button
        FORM_CLOSED e_FORM_IS_CLOSED = FORM_CLOSED.WITHOUT_SAVING;

        private IContainer components = null;

        /// <summary>
        /// Designer controls of the wizard. The step handlers enable and disable these groups to
        /// lead through step 1 (base type), step 2 (attributes or reference) and step 3 (single
        /// values, value ranges, save), plus separate tabs for array elements and record items.
        /// </summary>
        private Button button2;
        private TabPage DatatypeFirstSteps;
        private GroupBox DatatypeStep3GB;
        private LinkLabel ShowStep3Example;
        private LinkLabel BackToStep2;
        private Button SaveDatatypeStep3;
        private GroupBox DatatypeVRGB;
        private Button AddValueRange;
        private TextBox DatatypeValueRangeName;
        private TextBox DatatypeLowerValue;
        private DataGridView DatatypeValueRangeGridview;
        private Button DeletDatatypeVR;
        private TextBox DatatypeUpperValue;
        private Label label45;
        private Label label47;
        private Label label48;
        private GroupBox DatatypeSingleValue;
        private ComboBox DTsinglevalueboolean;
        private Button DeleteDatatypeSV;
        private Button AddSingleValue;
        private Label label1;
        private TextBox DTsinglevalue;
        private Label label42;
        private TextBox DTsinglevaluename;
        private DataGridView singleValueView;
        private GroupBox DatatypeStep2GB;
        private Button UnlockDatatypeStep2;
        private Button ApplyDatatypeStep2;
        private GroupBox DatatypeReferenceGB;
        private ComboBox DatatypeIdsComboBox;
        private Label label283;
        private Label label284;
        private TableLayoutPanel DatatypeAttributesLayout;
        private TextBox countBox;
        private TextBox fixedLengthBox;
        private TextBox bitLengthBox;
        private Label label53;
        private Label label56;
        private TextBox xsitypeBox;
        private Label label55;
        private Label label52;
        private Label label43;
        private ComboBox subIndexAccesSupComboBox;
        private Label label54;
        private ComboBox encodeComboBox;
        private GroupBox DatatypeStep1GB;
        private Button UnlockDatatypeStep1;
        private Button ApplyDatatypeStep1;
        private Label label41;
        private DataGridView datatypesgridview;
        private TabPage ArrayTStep;
        private GroupBox ArrayTStep3GB;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private Button ArrayTSaveDatatype;
        private GroupBox ArrayTStep3ValueRangeGB;
        private Button ArrayTVRAdd;
        private TextBox ArrayTVRname;
        private TextBox ArrayTVRlower;
        private DataGridView ArrayTVRview;
        private Button ArrayTVRDelet;
        private TextBox ArrayTVRupper;
        private Label label60;
        private Label label61;
        private Label label155;
        private GroupBox ArrayTStep3SingleValueGB;
        private ComboBox ArrayTSVB;
        private Button ArrayTSVDelet;
        private Button ArrayTSVAdd;
        private Label label156;
        private TextBox ArrayTSV;
        private Label label157;
        private TextBox ArrayTSVName;
        private DataGridView ArrayTSVview;
        private GroupBox ArrayTStep2GB;
        private GroupBox ArrayTParametersGB;
        private TableLayoutPanel ArrayTStep2tableLayout;
        private TextBox ArrayTStep2FixedLength;
        private TextBox ArrayTStep2BitLength;
        private Label label59;
        private TextBox ArrayTStep2Type;
        private Label label62;
        private Label label153;
        private Label label154;
        private ComboBox ArrayTStep2Encoding;
        private Button ArrayTStep2Back;
        private Button ArrayTStep2Next;
        private GroupBox ArrayTStep2DatatypeRefGB;
        private ComboBox ArrayTStep2DatatypeRefId;
        private Label label57;
        private GroupBox ArrayTStep1GB;
        private Button ArrayTStep1Back;
        private Button ArrayTStep1Next;
        private Label label44;
        private DataGridView ArrayTDatatypeGridView;
        private TabPage RecordItemSteps;
        private GroupBox RecordItemStep3GB;
        private LinkLabel linkLabel3;
        private LinkLabel RecordItemStep3Back;
        private Button SaveRecordItemStep3;
        private GroupBox RecordItemStep3VRGB;
        private Button RecordItemAddVR;
        private TextBox RecordItemVRname;
        private TextBox RecordItemVRlower;
        private DataGridView RecordItemVRgridView;
        private Button RecordItemDeletVR;
        private TextBox RecordItemVRupper;
        private Label label288;
        private Label label289;
        private Label label290;
        private GroupBox RecordItemStep3SVGB;
        private ComboBox RecordItemSVBv;
        private Button RecordItemDeletSV;
        private Button RecordItemAddSV;
        private Label label291;
        private TextBox RecordItemSVv;
        private Label label292;
        private TextBox RecordItemSVName;
        private DataGridView RecordItemSVgridView;
        private GroupBox RecordItemStep2GB;
        private GroupBox RecordItemStep2Attributes;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox RecordItemFixedLength;
        private TextBox RecordItemBitLength;
        private Label label159;
        private TextBox RecordItemXsiType;
        private Label label160;
        private Label label285;
        private Label label286;
        private ComboBox RecordItemEncoding;
        private Button RecordItemStep2Back;
        private Button RecordItemStep2Next;
        private GroupBox RecordItemDatatypeRefGB;
        private ComboBox RecordItemDatatypeIds;
        private Label label287;
        private GroupBox RecordItemStep1GB;
        private Button RecordItemStep1Back;
        private Button RecordItemStep1Next;
        private Label label158;
        private DataGridView RecordItemDatatypeGridView;
        private TabPage RecordItemMenu;
        private GroupBox RecordItemInfoGroupBox;
        private Button RecordItemInfoDelet;
        private Button DeletRecordItemInfo;
        private DataGridView RecordItemInfoGridView;
        private GroupBox NewRecordItemInfoGB;
        private ComboBox RecordItemInfoEfDS;
        private ComboBox RecordItemInfoMOV;
        private Label label298;
        private Label label299;
        private TextBox RecordItemInfoSubindex;
        private Label label300;
        private TextBox RecordItemInfoDefaultValue;
        private Label label301;
        private GroupBox AddedRecordItemGB;
        private Button DeletRecordItem;
        private Button NewRecordItem;
        private LinkLabel BackRecordItem;
        private Button SaveRecordT;
        private DataGridView AddedRecordItemGridView;
        private GroupBox RecordItemBasicStepGB;
        private GroupBox RecordItemBasicStepAttributes;
        private TableLayoutPanel tableLayoutPanel7;
        private TextBox RecordItemDescription;
        private GroupBox groupBox8;
        private CheckBox RecordItemWrite;
        private CheckBox RecordItemRead;
        private TextBox RecordItemBitOffset;
        private TextBox RecordItemName;
        private TextBox RecordItemSubindex;
        private Label label293;
        private Label label294;
        private Label label295;
        private Label label296;
        private Label label297;
        private Button BackRecordItemBasicStep;
        private Button AddDatatypeRecordItemBasicStep;
        /// <summary>
        /// Single error box shared by all steps. WriteError fills it in red, replacing its
        /// contents, and ResetErrorRTB puts back the "Error log" placeholder.
        /// </summary>
        private RichTextBox DatatypeErrorRTB;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn Value;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn77;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn78;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn79;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn80;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn81;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn84;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn87;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn88;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn89;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn90;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn91;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn85;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn86;
        private TextBox DatatypeCommentTextBox;
        private TextBox RecordItemCommentBox;
        private TextBox ArrayTCommentTextBox;
        private TabControl DatatypeWizard;
        private Panel panel1;
        private RichTextBox rtbStepInfo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn95;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn96;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn97;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn98;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn93;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn92;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn94;
        private DataGridViewTextBoxColumn Datatype;
        private DataGridViewTextBoxColumn bitlength;
        private DataGridViewTextBoxColumn Column1;
        private Button btnCopy;

        #region BasicForm
        /// <summary>
        /// Constructor for a new datatype. No existing datatype or main form is passed in, so
        /// _newDatatype stays null until step 1 is applied and mainform stays unset. The reference
        /// id lists are not filled here.
        /// </summary>
        public MakeNewDataType(bool _dpo, bool _var, bool _pdin, bool _eddata, bool _pdout, ref Datatype_collection_t _dt_collection)
        {
            InitializeComponent();
            _make_dpo_datatype = _dpo;
            _make_variable_datatype = _var;
            _make_pd_datatype_IN = _pdin;
            _make_pd_datatype_OUT = _pdout;
            datatype_collection = _dt_collection;
            _editing_Datatype = _eddata;
            
            // Form1.saveFlag is cleared as soon as the wizard opens.
            Form1.saveFlag = false;

            // Record item infos can only be edited when the datatype is for the overlay or a
            // variable. The single | evaluates both operands but gives the same result as ||.
            if (_dpo | _var)
                RecordItemInfoGroupBox.Enabled = true;
            SaveTabPages();
            RemoveTabPages();
            ShowTabPage(0);
            BasicStep1Information();
        }

        /// <summary>
        /// Constructor for editing an existing datatype. It fills the type grid and the reference
        /// id lists, loads record item infos, and then lets EditDatatype load the datatype into the
        /// controls. Save is enabled right away.
        /// </summary>
        public MakeNewDataType(bool _dpo, bool _var, bool _pdin, bool _eddata, bool _pdout, Datatype_t _edited_datatype, ref Datatype_collection_t _dt_collection, Form1 mainform)
        {
            InitializeComponent();
            _make_dpo_datatype = _dpo;
            _make_variable_datatype = _var;
            _make_pd_datatype_IN = _pdin;
            _make_pd_datatype_OUT = _pdout;
            _editing_Datatype = _eddata;
            // The datatype passed in is used directly as the working datatype, and its id is
            // remembered so it can be left out of the reference lists.
            _newDatatype = _edited_datatype;
            datatype_collection = _dt_collection;
            editedID = _newDatatype.id;

            this.mainform = mainform;

            PopulateDatatypeGridview();
            DatatypeIdsComboBox.Items.Clear();
            ArrayTStep2DatatypeRefId.Items.Clear();
            RecordItemDatatypeIds.Items.Clear();
            // Every collection id can be a plain reference target. The ArrayT element list and the
            // record item list leave out ArrayT and RecordT datatypes, so neither can be nested
            // inside an array or record item.
            for (int i = 0; i < datatype_collection.datatypes.Count; i++)
            {
                DatatypeIdsComboBox.Items.Add(datatype_collection.datatypes[i].id);
                if (datatype_collection.datatypes[i].e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && datatype_collection.datatypes[i].e_data_type != E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                {
                    ArrayTStep2DatatypeRefId.Items.Add(datatype_collection.datatypes[i].id);
                    RecordItemDatatypeIds.Items.Add(datatype_collection.datatypes[i].id);
                }
            }

            // While editing, the datatype's own id is removed from all three lists.
            if (_editing_Datatype)
            {
                DatatypeIdsComboBox.Items.Remove(editedID);
                ArrayTStep2DatatypeRefId.Items.Remove(editedID);
                RecordItemDatatypeIds.Items.Remove(editedID);
            }
            // The infos come from Form1.Clone of the variable's or the overlay's current infos.
            // Each item then becomes one grid row: subindex, default value,
            // modifiesOtherVariables, excludedFromDataStorage.
            if (_dpo | _var)
            {
                RecordItemInfoGroupBox.Enabled = true;
                if (_var)
                    record_item_infos = Form1.Clone(Form1.local_var.varrecorditeminfo);
                else
                    record_item_infos = Form1.Clone(Form1.direct_parameter_overlay.recorditeminfo);
                for (int i = 0; i < record_item_infos.items.Count; i++)
                    RecordItemInfoGridView.Rows.Add(record_item_infos.items[i].subindex, record_item_infos.items[i].defaultValue, record_item_infos.items[i].modifiesOtherVariables, record_item_infos.items[i].excludedFromDataStorage);
            }

            SaveTabPages();
            // EditDatatype runs after SaveTabPages. Save is enabled afterwards so an unchanged
            // datatype can be saved straight away.
            EditDatatype();
            SaveDatatypeStep3.Enabled = true;
            // A record being edited needs _recordT set here, because step 2 may never be
            // re-applied.
            if (_newDatatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT)
                _recordT = true;
            // While editing, the step-3 button text is set to "Save".
            SaveDatatypeStep3.Text = "Save";
        }

        #endregion

        /// <summary>
        /// Closes with Form1.saveFlag cleared. e_FORM_IS_CLOSED keeps its WITHOUT_SAVING default
        /// because only the save handlers change it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Form1.saveFlag = false;
            this.Close();
        }

        #region DatatypeStep
        /// <summary>
        /// Each call replaces the previous message, so callers collect several errors into one
        /// string before calling.
        /// </summary>
        private void WriteError(string text)
        {
            DatatypeErrorRTB.ResetText();
            DatatypeErrorRTB.ForeColor = Color.Red;
            DatatypeErrorRTB.AppendText(text);
        }

        /// <summary>
        /// Moves from step 1 to step 2 by locking the type grid and step 1 and opening the step-2
        /// group. The type-specific inputs are enabled by the caller.
        /// </summary>
        private void ApplyStep1Function()
        {
            DatatypeStep2GB.Enabled = true;
            datatypesgridview.Enabled = false;
            DatatypeStep1GB.Enabled = false;
        }

        /// <summary>
        /// Puts the placeholder back. The red color set by WriteError is left as it is.
        /// </summary>
        private void ResetErrorRTB()
        {
            DatatypeErrorRTB.ResetText();
            DatatypeErrorRTB.Text = "Error log";
        }

        /// <summary>
        /// Applies the type picked in the grid. A row must be selected. When the matching flags are
        /// set, the condition check and the overlay RecordT check run in that order, and a false
        /// from either stops the method before _newDatatype is touched.
        /// </summary>
        private void ApplyDatatypeStep1_Click(object sender, EventArgs e)
        {
            
            ResetErrorRTB();
            //RETURN IF THE ROW IS NOT SELECTED
            if (datatypesgridview.SelectedRows.Count == 0)
            {
                MessageBox.Show("Error: There must be selected datatype. You can select it by clicking in the datatype!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool ok = true;

            if (referenced_as_condition)
            {
                ok = AskConditionReferenceClearing(ok);
            }
            if(_make_dpo_datatype)
            {
                ok = CheckIfTheDatatypeIsRecordT(ok);
                
            }

            if (!ok) return;
            /*Don't clear if this is a new datatype, because it might refences another datatype...*/
            string tmp_id = null;
            // The id of the previous working datatype is carried over, so a datatype being edited
            // keeps its id after its base type changes.
            if (_newDatatype != null)
            {
                if (_newDatatype.id != null)
                    tmp_id = _newDatatype.id;
            }

            // Everything else is dropped, including the data object, attributes, single values and
            // value ranges. A new empty data object of the chosen class replaces it below.
            _newDatatype = new Datatype_t();
            if (tmp_id != null)
                _newDatatype.id = tmp_id;

                // Column 0 of the grid holds the type name. It is copied to xsitypeBox and chooses
                // the case below. A name with no case leaves step 2 locked and the data unset.
                xsitypeBox.Text = datatypesgridview.SelectedRows[0].Cells[0].Value.ToString();

                switch (datatypesgridview.SelectedRows[0].Cells[0].Value.ToString())
                {
                    // BooleanT, Float32T, TimeT, TimeSpanT and the process data unions open step 2
                    // without enabling any attribute input.
                    case "BooleanT":
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;
                        _newDatatype.data = new BooleanT_t();
                        ApplyStep1Function();
                        break;
                    //UINTEGER T
                    case "UIntegerT":
                        // UIntegerT and IntegerT enable only the bitlength box, which
                        // ApplyDatatypeStep2_Click then checks for 2..64.
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                        _newDatatype.data = new UIntegerT_t();
                        ApplyStep1Function();
                        DatatypeAttributesLayout.Enabled = true;
                        bitLengthBox.Enabled = true;
                        
                        break;
                    //INTEGER T
                    case "IntegerT":
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT;
                        _newDatatype.data = new IntegerT_t();
                        ApplyStep1Function();
                        DatatypeAttributesLayout.Enabled = true;
                        bitLengthBox.Enabled = true;
                        break;
                    //FLOAT32 T
                    case "Float32T":
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T;
                        _newDatatype.data = new Float32T_t();
                        ApplyStep1Function();
                        break;

                    //STRING T
                    case "StringT":
                        // StringT needs a fixedlength and an encoding, and OctetStringT below
                        // needs only a fixedlength.
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                        _newDatatype.data = new StringT_t();
                        ApplyStep1Function();
                        DatatypeAttributesLayout.Enabled = true;
                        fixedLengthBox.Enabled = true;
                        encodeComboBox.Enabled = true;
                        break;

                    //OCTET STRING

                    case "OctetStringT":
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                        _newDatatype.data = new OctetStringT_t();
                        ApplyStep1Function();
                        DatatypeAttributesLayout.Enabled = true;
                        fixedLengthBox.Enabled = true;
                        break;

                    //TIME T

                    case "TimeT":
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_TIMET;
                        _newDatatype.data = new TimeT_t();
                        ApplyStep1Function();
                        break;

                    //TIME SPAN T

                    case "TimeSpanT":
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT;
                        _newDatatype.data = new TimeSpanT_t();
                        ApplyStep1Function();
                        break;

                    //ARRAY T
                    case "ArrayT":
                        // ArrayT enables count and subindex access. Step 2 then leads to the array
                        // element tab.
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT;
                        _newDatatype.data = new ArrayT_t();
                        ApplyStep1Function();
                        DatatypeAttributesLayout.Enabled = true;
                        subIndexAccesSupComboBox.Enabled = true;
                        countBox.Enabled = true;
                        break;

                    //RECORD T
                    case "RecordT":
                        // RecordT enables bitlength and subindex access. Step 2 then leads to the
                        // record item tab.
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_RECORDT;
                        _newDatatype.data = new RecordT_t();
                        ApplyStep1Function();
                        DatatypeAttributesLayout.Enabled = true;
                        bitLengthBox.Enabled = true;
                        subIndexAccesSupComboBox.Enabled = true;
                        break;

                    //PROCESSDATA IN T
                    case "ProcessDataInUnionT":
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAIN;
                        _newDatatype.data = new ProcessDataInOutUnion_t();
                        ApplyStep1Function();
                        break;

                    //PROCESSDATA OUT T
                    case "ProcessDataOutUnionT":
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAOUT;
                        _newDatatype.data = new ProcessDataInOutUnion_t();
                        ApplyStep1Function();
                        break;

                    //DATATYPE REF

                    case "DatatypeRefT":
                        // A reference is refused while editing a collection datatype. The method
                        // returns before step 2 opens, and _newDatatype has already been replaced
                        // at that point.
                        if (_editing_Datatype)
                        {
                            WriteError("In the datatype collection do not define reference!");
                            return;
                        }
                        _newDatatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_REF;
                        _newDatatype.data = new DatatypeRef_t();
                        ApplyStep1Function();
                        DatatypeReferenceGB.Enabled = true;
                        // The reference list is rebuilt from the whole collection, including
                        // ArrayT and RecordT datatypes, unlike the element lists filled by the
                        // editing constructor.
                        DatatypeIdsComboBox.Items.Clear();
                        for (int i = 0; i < datatype_collection.datatypes.Count; i++)
                        {
                            DatatypeIdsComboBox.Items.Add(datatype_collection.datatypes[i].id);
                        }
                        if(_editing_Datatype && editedID != null)
                            DatatypeIdsComboBox.Items.Remove(editedID);
                        break;
                }
        }


        /// <summary>
        /// If it is true clear all the reference of the type otherwise okay
        /// </summary>
        private bool AskConditionReferenceClearing(bool ok)
        {
            // DatatypeRefT is let through at this point because the type of its target is checked
            // when the reference is applied in step 2. Any other type outside the three allowed
            // ones asks for confirmation. Yes keeps ok as it was and sets the clear flag, and No
            // returns false.
            if (datatypesgridview.SelectedRows[0].Cells[0].Value.ToString() != "BooleanT" &&
                    datatypesgridview.SelectedRows[0].Cells[0].Value.ToString() != "UIntegerT" &&
                    datatypesgridview.SelectedRows[0].Cells[0].Value.ToString() != "IntegerT" &&
                    datatypesgridview.SelectedRows[0].Cells[0].Value.ToString() != "DatatypeRefT"
                    )
            {
                DialogResult ask = MessageBox.Show("This datatype is used as condition element, the type must be BooleanT, UIntegerT, IntegerT or datatype reference with this three datatype! " +
                                                   "If you continue the editing all the reference for this datatype will be cleared!\nDo you want to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (ask == DialogResult.Yes)
                {
                    SetClearingReferencesFlag();
                }
                else { ok = false; }
            }
            return ok;
        }

        /// <summary>
        /// If it is with the RecordT workflow then the datatype name shall be RecordT or in case of datatypereference can be everything
        /// </summary>
        private bool CheckIfTheDatatypeIsRecordT(bool ok)
        {
            // Only RecordT or DatatypeRefT pass. For a reference, ApplyDatatypeStep2_Click later
            // checks that the target is a RecordT of 1..128 bits. Any other type shows the error
            // and returns false.
            if (datatypesgridview.SelectedRows[0].Cells[0].Value.ToString() != "RecordT" && datatypesgridview.SelectedRows[0].Cells[0].Value.ToString() != "DatatypeRefT")
            {
                MessageBox.Show("The data type shall be a record with a minimum length of 1 bit and a maximum length of 128 bits. The last octet of this record is mapped to the last octet of the direct parameter page 2.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
            }
            return ok;
        }
        #endregion
    }
}
