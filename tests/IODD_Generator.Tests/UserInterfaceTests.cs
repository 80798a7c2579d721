/*
 * Tests the user-interface page of Form1: menus, their references, role menu sets and process-data
 * references. Each test builds a form whose earlier pages have left two variables and one process
 * data, then shows only the userint page. The helpers set combo boxes and text boxes directly and
 * click the page's buttons in the order the page's own step-by-step wizard expects. Results are
 * checked in the form's private UserInterface_t object and in the text of the errorRTB box. A
 * message box that a click will open is answered by a one-shot timer, which must be started before
 * that click.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace IODD_Generator.Tests
{
    /// <summary>
    /// There are no shared fields; every test builds and disposes its own form.
    /// </summary>
    public class UserInterfaceTests
    {
        // the variables and process data that the earlier pages leave, and the user interface page selected
        static Form1 OpenUserInterfacePage()
        {
            // The form must be shown so that its controls exist and the click handlers can run on
            // them.
            var form = new Form1();
            form.Show();
            var variables = FormDriver.Get<Variable_Collection>(form, "variable_collection");
            // V_Speed is a plain 8-bit unsigned variable, so a reference to it goes through the
            // variable steps only.
            variables.variables.Add(new Variable_t_v11
            {
                id = "V_Speed", index = "64", accesright = new AccessRights_t(true, true), name = new External_Text_Collection_t("Speed"),
                data = new Datatype_t { e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, data = new UIntegerT_t { bitlength = "8" } }
            });
            // V_Setup is a record, so choosing it takes the page to the record-item reference
            // steps.
            variables.variables.Add(new Variable_t_v11
            {
                id = "V_Setup", index = "65", accesright = new AccessRights_t(true, true), name = new External_Text_Collection_t("Setup"),
                data = new Datatype_t { e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_RECORDT, data = Record() }
            });
            var processData = FormDriver.Get<Process_data_collection_t>(form, "proces_data_collection");
            // PD_1 has only an input, PDin_1, 16 bits wide, built from the same two-item record
            // shape.
            processData.processdata.Add(new ProcessData_t
            {
                id = "PD_1",
                processdatain = new Process_Data_inout_t { id = "PDin_1", bitLength = "16", datatype = new Datatype_t { e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_RECORDT, data = Record() } }
            });

            var pages = FormDriver.Get<TabControl>(form, "tabControl1");
            // Clearing the pages and adding only userint makes it the selected page, without
            // passing the checks of the earlier pages.
            pages.TabPages.Clear();
            pages.TabPages.Add(FormDriver.Get<TabPage>(form, "userint"));
            // This private method is called through reflection, so that the process-data choices
            // list PDin_1.
            FormDriver.Call(form, "PopulateProcessDataRefCollection");
            return form;
        }

        /// <summary>
        /// Each call returns a new record, so the variable and the process data do not share items.
        /// Subindex 1 is at bit offset 8 and subindex 2 at bit offset 0, each 8 bits wide, filling
        /// the 16-bit length.
        /// </summary>
        static RecordT_t Record()
        {
            var record = new RecordT_t { bitlength = "16" };
            record.record_items.Add(new RecordItem_t { subindex = "1", bitoffset = "8", simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, data = new UIntegerT_t { bitlength = "8" }, name = new External_Text_Collection_t("Low") });
            record.record_items.Add(new RecordItem_t { subindex = "2", bitoffset = "0", simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, data = new UIntegerT_t { bitlength = "8" }, name = new External_Text_Collection_t("High") });
            return record;
        }

        /// <summary>
        /// SelectedItem only changes when the item is in the box's list, so the string must match a
        /// listed item exactly.
        /// </summary>
        static void Select(Form1 form, string comboBox, object item) => FormDriver.Get<ComboBox>(form, comboBox).SelectedItem = item;

        static void Type(Form1 form, string textBox, string text) => FormDriver.Get<TextBox>(form, textBox).Text = text;

        static string Errors(Form1 form) => FormDriver.Get<RichTextBox>(form, "errorRTB").Text;

        static UserInterface_t UserInterface(Form1 form) => FormDriver.Get<UserInterface_t>(form, "userInterface");

        // answers the next message box once
        static void Answer(DialogResult result)
        {
            // A System.Windows.Forms.Timer, so the tick runs on the UI thread inside the message
            // box's modal loop.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal) { timer.Stop(); f.DialogResult = result; f.Close(); return; }
            };
            timer.Start();
        }

        /// <summary>
        /// Goes through the variable-reference steps, accepting the defaults of steps 2 and 3. It
        /// works only for a variable that is not a record, which would open the record-item steps
        /// instead.
        /// </summary>
        static void AddVariableReference(Form1 form, string variableId)
        {
            Select(form, "ReferenceTypeComboBox", "VariableRef or RecordItemRef");
            FormDriver.Click(form, "button2");
            Select(form, "VRIvariableId", variableId);
            FormDriver.Click(form, "VariableRefStep1Next");
            FormDriver.Click(form, "VariableRefStep2Next");
            FormDriver.Click(form, "VariableRefStep3Save");
        }

        /// <summary>
        /// Builds and saves a menu with one variable reference. The id must be free and match the
        /// page's id pattern, or SaveMenu only writes an error.
        /// </summary>
        static void MakeMenu(Form1 form, string id, string name, string variableId)
        {
            FormDriver.Click(form, "btnNewMenu");
            Type(form, "MenuId", id);
            Type(form, "MenuName", name);
            AddVariableReference(form, variableId);
            FormDriver.Click(form, "SaveMenu");
        }

        /// <summary>
        /// Only top-level nodes are searched. If no node has the id, the selection stays as it was,
        /// and the following Edit or Delete acts on that node.
        /// </summary>
        static void SelectMenu(Form1 form, string id)
        {
            var menus = FormDriver.Get<TreeView>(form, "AddedMenusGridView");
            foreach (TreeNode node in menus.Nodes)
                if (node.Text == id) menus.SelectedNode = node;
        }

        [Fact]
        public void MenusRoleMenuSetsAndProcessDataReferencesGoIntoTheUserInterface()
        {
            // Using disposes the form at the end of each test, so no window stays open into the
            // next one.
            using (var form = OpenUserInterfacePage())
            {
                // a menu with a variable reference and a record item reference, the record item moved up
                FormDriver.Click(form, "btnNewMenu");
                Type(form, "MenuId", "M_Main");
                Type(form, "MenuName", "Main");
                AddVariableReference(form, "V_Speed");
                Select(form, "ReferenceTypeComboBox", "VariableRef or RecordItemRef");
                FormDriver.Click(form, "button2");
                Select(form, "VRIvariableId", "V_Setup");
                // The answer is set up before the click that opens the yes/no box for a record
                // variable. The click blocks until the box closes, and Yes leads to the
                // record-item steps.
                Answer(DialogResult.Yes);
                FormDriver.Click(form, "VariableRefStep1Next");
                Assert.Same(FormDriver.Get<TabPage>(form, "RecordItemRef"), FormDriver.Get<TabControl>(form, "MenuCollectionWizard").SelectedTab);
                Select(form, "RecordItemRefSubindexes", "2");
                FormDriver.Click(form, "RecordItemRefStep1Next");
                FormDriver.Click(form, "RecordItemRefStep2Next");
                FormDriver.Click(form, "RecordItemRefStep3Save");
                var references = FormDriver.Get<DataGridView>(form, "AddedReferences");
                // Row 0 is the V_Speed reference and row 1 the record item. Moving row 1 up swaps
                // them, and column 1 names the reference type.
                references.Rows[1].Selected = true;
                FormDriver.Click(form, "btnReferenceUp");
                Assert.Equal("RecordItemRef", references.Rows[0].Cells[1].Value);
                FormDriver.Click(form, "SaveMenu");

                // a menu with a reference to the first one
                FormDriver.Click(form, "btnNewMenu");
                Type(form, "MenuId", "M_Top");
                Select(form, "ReferenceTypeComboBox", "MenuRef");
                FormDriver.Click(form, "button2");
                // M_Main is offered here only because it was saved first; with no menus, MenuRef
                // is refused.
                Select(form, "MenuRefMenuId", "M_Main");
                FormDriver.Click(form, "MenuRefStep1Next");
                FormDriver.Click(form, "SaveMenuref");
                FormDriver.Click(form, "SaveMenu");

                // one more menu, deleted again
                MakeMenu(form, "M_Spare", "Spare", "V_Speed");
                // No message box is set up before this delete. M_Spare is referenced by no other
                // menu.
                SelectMenu(form, "M_Spare");
                FormDriver.Click(form, "DeletMenu");

                // the second menu edited: it gets a name; two references added are deleted again
                SelectMenu(form, "M_Top");
                FormDriver.Click(form, "EditMenuButton");
                Type(form, "MenuName", "Top");
                AddVariableReference(form, "V_Speed");
                references.ClearSelection();
                // Row 0 is M_Top's menu reference and row 1 the newly added V_Speed reference.
                // This is the row that gets removed.
                references.Rows[1].Selected = true;
                FormDriver.Click(form, "DeletReference");
                AddVariableReference(form, "V_Speed");
                references.ClearSelection();
                references.Rows[1].Selected = true;
                // The handler is invoked through reflection with a null sender, as a second way of
                // removing a reference.
                FormDriver.Call(form, "DeletMenuElement_Click", null, System.EventArgs.Empty);
                // While M_Top is being edited, the collection already shows M_Spare removed and
                // the two other menus in the order they were made.
                Assert.Equal(new[] { "M_Main", "M_Top" }, UserInterface(form).MenuCollection.ConvertAll(m => m.id));
                FormDriver.Click(form, "SaveMenu");

                // These combo boxes pick the identification menu of the observer, maintenance and
                // specialist role menu sets, in that order.
                foreach (var role in new[] { "IdentificationMenu", "MRMSidentification", "SRMSidentification" })
                    Select(form, role, "M_Top");

                // a process data reference with a record item info
                Select(form, "ProcessDataRefIds", "PDin_1");
                FormDriver.Click(form, "PDrefNext");
                Select(form, "PDRSubindex", "1");
                FormDriver.Click(form, "PDRecordItemInfoStep1Next");
                Select(form, "PDRDisplayFormat", "Hex");
                FormDriver.Click(form, "NextPdrecordItemStep2");
                FormDriver.Click(form, "AddPDR");

                // The Next button validates the whole page. On success it moves to the
                // external-text page and leaves errorRTB empty.
                FormDriver.Click(form, "NextCommunicationTab");

                Assert.Equal("", Errors(form));
                Assert.Same(FormDriver.Get<TabPage>(form, "ExternalTextCollection"), FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab);
                var ui = UserInterface(form);
                Assert.Equal(new[] { "M_Main", "M_Top" }, ui.MenuCollection.ConvertAll(m => m.id));
                var main = ui.MenuCollection[0];
                Assert.Equal("Main", main.name.value);
                Assert.Equal("V_Speed", main.variableRefs[0].variableId);
                Assert.Equal("2", main.recordItemRefs[0].subindex);
                // elementOrder follows the grid order after the move, so the record item comes
                // before the variable reference.
                Assert.IsType<RecordItemRef_t>(main.elementOrder[0]);
                Assert.IsType<VariableRef_t>(main.elementOrder[1]);
                var top = ui.MenuCollection[1];
                Assert.Equal("Top", top.name.value);
                Assert.Equal("M_Main", top.menuRefs[0].menuId);
                // Both references added while editing M_Top were deleted, so only its menu
                // reference is left.
                Assert.Empty(top.variableRefs);
                Assert.Equal("M_Top", ui.ObserverRoleMenuSet.IdentificationMenu.menuid);
                Assert.Equal("M_Top", ui.MaintenanceRoleMenuSet.IdentificationMenu.menuid);
                Assert.Equal("M_Top", ui.SpecialistRoleMenuSet.IdentificationMenu.menuid);
                var reference = Assert.Single(ui.ProcessDataRefCollection);
                Assert.Equal("PDin_1", reference.processDataId);
                var info = Assert.Single(reference.processDataRecordItemInfos);
                Assert.Equal("1", info.subindex);
                Assert.Equal("Hex", info.displayFormat);
            }
        }

        [Fact]
        public void SavingAMenuNeedsAFreeValidIdAndAReference()
        {
            using (var form = OpenUserInterfacePage())
            {
                // The first, valid menu provides an id that is already taken for the checks below.
                MakeMenu(form, "M_Main", "Main", "V_Speed");

                FormDriver.Click(form, "btnNewMenu");
                Type(form, "MenuId", "M_Main");
                AddVariableReference(form, "V_Speed");
                FormDriver.Click(form, "SaveMenu");
                Assert.Contains("This Id is already exists in one collection", Errors(form));

                // A variable's id is also taken, so menu ids are checked against more than the
                // menu collection.
                Type(form, "MenuId", "V_Setup");
                FormDriver.Click(form, "SaveMenu");
                Assert.Contains("This Id is already exists in one collection", Errors(form));

                // "M_" fails the id pattern, so the save is refused and the menu stays open for
                // editing.
                Type(form, "MenuId", "M_");
                FormDriver.Click(form, "SaveMenu");
                Assert.Contains("must follow the pattern", Errors(form));

                // Starting a new menu while one is unsaved asks for confirmation. Yes discards the
                // unsaved one and clears the errors.
                Answer(DialogResult.Yes);
                FormDriver.Click(form, "btnNewMenu");
                Assert.Equal("", Errors(form));
                Type(form, "MenuId", "M_Empty");
                FormDriver.Click(form, "SaveMenu");
                Assert.Contains("Must be at least one variable, menu or recorditem reference added!", Errors(form));

                // Of all the attempts, only the first valid menu was stored.
                Assert.Single(UserInterface(form).MenuCollection);
            }
        }

        [Fact]
        public void NextNeedsTheIdentificationMenusEveryMenuUsedAndNoMenuInEditing()
        {
            using (var form = OpenUserInterfacePage())
            {
                // With no menus at all, each of the three role menu sets reports its missing
                // identification menu.
                FormDriver.Click(form, "NextCommunicationTab");
                Assert.Contains("The identification menu is required in the observer role menu set!", Errors(form));
                Assert.Contains("The identification menu is required in the maintenance role menu set!", Errors(form));
                Assert.Contains("The identification menu is required in the specialist role menu set!", Errors(form));

                MakeMenu(form, "M_Main", "Main", "V_Speed");
                MakeMenu(form, "M_Other", "Other", "V_Speed");

                foreach (var role in new[] { "IdentificationMenu", "MRMSidentification", "SRMSidentification" })
                    Select(form, role, "M_Main");
                FormDriver.Click(form, "NextCommunicationTab");
                // M_Main is used by the roles, but M_Other is neither in a role nor referenced by
                // any menu.
                Assert.Contains("The menu: M_Other, not used in the role menu set nor as submenu!", Errors(form));

                SelectMenu(form, "M_Other");
                FormDriver.Click(form, "EditMenuButton");
                FormDriver.Click(form, "NextCommunicationTab");
                // Next is refused while a menu is open in the editor; cancelling the edit allows
                // it again.
                Assert.Contains("Menu editing is in process, can not go forward!", Errors(form));
                FormDriver.Click(form, "CancelEditMenuButton");

                // Putting M_Other into the parameter menu slot counts as using it, so every check
                // then passes.
                Select(form, "parameterMenu", "M_Other");
                FormDriver.Click(form, "NextCommunicationTab");
                Assert.Same(FormDriver.Get<TabPage>(form, "ExternalTextCollection"), FormDriver.Get<TabControl>(form, "tabControl1").SelectedTab);
            }
        }

        [Fact]
        public void ReferencesNeedATypeAnExistingTargetAndValidScaling()
        {
            using (var form = OpenUserInterfacePage())
            {
                FormDriver.Click(form, "btnNewMenu");
                FormDriver.Click(form, "button2");
                // Each step is refused with a message until its input is valid, and the wizard
                // does not move on.
                Assert.Contains("Please select reference type (variable or menu)!", Errors(form));

                Select(form, "ReferenceTypeComboBox", "MenuRef");
                FormDriver.Click(form, "button2");
                Assert.Contains("There is no one added menu yet, you can not make menu reference!", Errors(form));

                Select(form, "ReferenceTypeComboBox", "VariableRef or RecordItemRef");
                FormDriver.Click(form, "button2");
                FormDriver.Click(form, "VariableRefStep1Next");
                Assert.Contains("Please select variable id.", Errors(form));

                Select(form, "VRIvariableId", "V_Speed");
                FormDriver.Click(form, "VariableRefStep1Next");
                Select(form, "VRIdisplayFormat", "Dec");
                Type(form, "VRIgradient", "0");
                FormDriver.Click(form, "VariableRefStep2Next");
                Assert.Contains("The gradient can not be 0!", Errors(form));

                Type(form, "VRIgradient", "2");
                // The group box stays enabled after a refused unit code, so the same step can be
                // corrected and retried.
                Type(form, "VRIunitCode", "1375");
                FormDriver.Click(form, "VariableRefStep2Next");
                Assert.Contains("The used unitcode is not valid!", Errors(form));
                Assert.True(FormDriver.Get<GroupBox>(form, "VariableRefStep2GB").Enabled);

                Type(form, "VRIunitCode", "1001");
                FormDriver.Click(form, "VariableRefStep2Next");
                FormDriver.Click(form, "VariableRefStep3Save");
                // local_menu is the menu being edited, so the reference is there before the menu
                // itself is saved.
                var reference = Assert.Single(FormDriver.Get<Menu_t>(form, "local_menu").variableRefs);
                Assert.Equal("Dec", reference.displayFormat);
                Assert.Equal("2", reference.gradient);
                // The offset was never typed, so it keeps its default of "0.0".
                Assert.Equal("0.0", reference.offset);
                Assert.Equal("1001", reference.unitCode);
            }
        }

        [Fact]
        public void DeletingASubmenuClearsTheMenusLeftEmpty()
        {
            using (var form = OpenUserInterfacePage())
            {
                MakeMenu(form, "M_Main", "Main", "V_Speed");
                FormDriver.Click(form, "btnNewMenu");
                Type(form, "MenuId", "M_Top");
                Select(form, "ReferenceTypeComboBox", "MenuRef");
                FormDriver.Click(form, "button2");
                Select(form, "MenuRefMenuId", "M_Main");
                FormDriver.Click(form, "MenuRefStep1Next");
                FormDriver.Click(form, "SaveMenuref");
                FormDriver.Click(form, "SaveMenu");

                SelectMenu(form, "M_Main");
                // M_Main is referenced by M_Top, so deleting it asks for confirmation, answered
                // Yes beforehand.
                Answer(DialogResult.Yes);
                FormDriver.Click(form, "DeletMenu");

                // M_Top loses its only reference and is removed too, so both the collection and
                // the tree end up empty.
                Assert.Empty(UserInterface(form).MenuCollection);
                Assert.Equal(0, FormDriver.Get<TreeView>(form, "AddedMenusGridView").Nodes.Count);
            }
        }

        [Fact]
        public void ProcessDataReferencesRefuseMissingAndRepeatedParts()
        {
            using (var form = OpenUserInterfacePage())
            {
                FormDriver.Click(form, "PDrefNext");
                Assert.Contains("Please select process data id, it is required!", Errors(form));

                Select(form, "ProcessDataRefIds", "PDin_1");
                FormDriver.Click(form, "PDrefNext");
                FormDriver.Click(form, "AddPDR");
                Assert.Contains("There must be at least one added process data recorditem info element added!", Errors(form));

                Select(form, "PDRSubindex", "1");
                FormDriver.Click(form, "PDRecordItemInfoStep1Next");
                FormDriver.Click(form, "NextPdrecordItemStep2");
                // Choosing subindex 1 a second time is refused, and the reference keeps a single
                // record-item info.
                Select(form, "PDRSubindex", "1");
                FormDriver.Click(form, "PDRecordItemInfoStep1Next");
                FormDriver.Click(form, "NextPdrecordItemStep2");
                Assert.Contains("This subindex is already already added!", Errors(form));
                Assert.Single(FormDriver.Get<ProcessDataRef_t>(form, "processDataRef").processDataRecordItemInfos);

                FormDriver.Click(form, "AddPDR");
                Assert.Single(UserInterface(form).ProcessDataRefCollection);
                // Once PDin_1 is referenced it is no longer offered. With only one process data in
                // this setup, the list becomes empty.
                Assert.Empty(FormDriver.Get<ComboBox>(form, "ProcessDataRefIds").Items);
            }
        }

        [Fact]
        public void EnteringAnAccessRightRestrictionShowsItsFieldHelp()
        {
            using (var form = OpenUserInterfacePage())
                foreach (var box in new[] { "VRread", "VRwrite", "RIRread", "RIRwrite" })
                {
                    // The help box is cleared before each check, so the text must come from
                    // entering that one check box.
                    FormDriver.Get<RichTextBox>(form, "InfoRTB").Clear();
                    // OnEnter is protected, so it is called through reflection to raise the Enter
                    // event as focus would.
                    FormDriver.Call(FormDriver.Get<CheckBox>(form, box), "OnEnter", System.EventArgs.Empty);
                    Assert.Contains("accessRightRestriction", FormDriver.Get<RichTextBox>(form, "InfoRTB").Text);
                }
        }
    }
}
