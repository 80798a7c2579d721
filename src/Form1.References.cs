/*
 * Keeps the variable, process data, datatype and menu collections consistent when items are
 * deleted, builds the dependency tree views that show where a datatype or variable is used, and
 * handles form chores such as the configuration file, window width and the reference info panels.
 * Deletion works as a cascade: refs to an id are stripped from every menu, menus left with no refs
 * are pruned along with menuRefs that point at them, and the affected lists are refreshed. Each
 * dependency tree starts with a "Not Referenced" placeholder under each top node; the populate
 * methods add ids under fixed node indexes and then drop the placeholder if anything was added.
 * The info panels read the shared _referenced_variable and _referenced_stdvariable fields and the
 * RecordItemRefSubindexes selection, with _referenced_variable taking precedence.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Drawing;
using IODD_PARSER_V2;
using System.Xml.Serialization;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Removes everything that uses the given variable as a condition: process data whose
        /// condition names its id, and conditioned menuRefs in every menu. If that leaves no
        /// process data, every menu ref to V_ProcessDataInput and V_ProcessDataOutput is dropped
        /// and both standard variables are removed. Menus left empty are then pruned. The process
        /// data and menu views are refreshed in all cases, including a null item.
        /// </summary>
        public void ClearVariableConditionReferences(Variable_t_v11 item)
        {
            if(item != null)
            {
                //Clear localConditions
                proces_data_collection.processdata.RemoveAll(y => y.condition != null && y.condition.variableid == item.id);
                // Process data is filtered before this loop, so the count check inside it already
                // sees the list after the conditioned entries are gone.
                foreach (Menu_t menu in userInterface.MenuCollection)
                {
                    // The Exists test only decides whether RemoveAll is called; both use the same
                    // predicate, so the outcome matches a bare RemoveAll.
                    if(menu.menuRefs != null)
                        if(menu.menuRefs.Exists(y => y.condition != null && y.condition.variableid == item.id))
                        {
                            menu.menuRefs.RemoveAll(y => y.condition != null && y.condition.variableid == item.id);
                        }
                    //Clear process data variables if needed
                    if (proces_data_collection.processdata.Count == 0)
                    {
                        // Both variable refs and record item refs can name a process data standard
                        // variable, so both lists are filtered for each of the two ids.
                        menu.variableRefs.RemoveAll(x => x.variableId == "V_ProcessDataInput");
                        menu.recordItemRefs.RemoveAll(x => x.variableId == "V_ProcessDataInput");

                        menu.variableRefs.RemoveAll(x => x.variableId == "V_ProcessDataOutput");
                        menu.recordItemRefs.RemoveAll(x => x.variableId == "V_ProcessDataOutput");

                        // Runs after this menu's refs are stripped, so this menu no longer points
                        // at either standard variable once it is removed.
                        RemoveStandardVariable("V_ProcessDataInput");
                        RemoveStandardVariable("V_ProcessDataOutput");

                    }
                }
                //Clear empty menus
                if (userInterface.MenuCollection.Exists(x => x.menuRefs.Count == 0 && x.variableRefs.Count == 0 && x.recordItemRefs.Count == 0))
                {
                    // Entered only when at least one menu has zero menu, variable and record item
                    // refs, so the prune-and-unlink pass is skipped otherwise.
                    ClearMenusWithoutElements();
                }
            }
            // Outside the null check, so both views redraw even when no variable was passed.
            refresh_ProcessData();
            RefreshMenuCollection();
        }
        /// <summary>
        /// Clear all connections to menus
        /// and remove menus after that
        /// </summary>
        private void ClearMenusWithoutElements()
        {
            // The empty menus are captured before removal so their ids can still be matched once
            // they are gone from MenuCollection. A menu counts as empty only when all three of its
            // ref lists have zero entries.
            List<Menu_t> removing_menus = userInterface.MenuCollection.FindAll(x => x.menuRefs.Count == 0 && x.variableRefs.Count == 0 && x.recordItemRefs.Count == 0);
            userInterface.MenuCollection.RemoveAll(x => x.menuRefs.Count == 0 && x.variableRefs.Count == 0 && x.recordItemRefs.Count == 0);
            
             
            // Drops every menuRef in the surviving menus that pointed at one of the removed menus,
            // so no submenu link names a missing menu.
            for (int c = 0; c < userInterface.MenuCollection.Count; c++)
            {
                userInterface.MenuCollection[c].menuRefs.RemoveAll(x => removing_menus.Exists(y => y.id == x.menuId));
            }
        }
        /// <summary>
        /// Clear all menu references
        /// </summary>
        private void ClearMenuReference(string clearing_id)
        {
            // Strips every variable ref and record item ref whose variableId equals clearing_id
            // from every menu. menuRefs are left alone because they hold menu ids rather than
            // variable ids.
            for (int c = 0; c < userInterface.MenuCollection.Count; c++)
            {
                userInterface.MenuCollection[c].variableRefs.RemoveAll(x => x.variableId == clearing_id);
                userInterface.MenuCollection[c].recordItemRefs.RemoveAll(x => x.variableId == clearing_id);
            }
            // Removing refs can leave a menu with nothing in it; such menus are pruned before the
            // menu list is refreshed.
            if (userInterface.MenuCollection.Exists(x => x.menuRefs.Count == 0 && x.variableRefs.Count == 0 && x.recordItemRefs.Count == 0))
            {
                ClearMenusWithoutElements();
            }
            RefreshMenuCollection();
        }
        /// <summary>
        /// Deletes variables and process data that reference the datatype
        /// </summary>
        private void ClearDatatypeMenuReferences(string id)
        {
            // A variable matches when its datatype is a direct ref to id, an array whose element
            // is a ref to id, or a record with at least one item that refs id. Each cast sits
            // after the && test on the type tag, so it is only reached when the tag says the data
            // has that shape. Example: for id "D_X", an ArrayT whose simpledatatype is
            // E_DATA_TYPE_REF and whose element datatypeId is "D_X" is collected.
            List<Variable_t_v11> delete_variables = variable_collection.variables.FindAll(x => 
            {
                return (x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)x.data.data).datatypeId == id)
                    || (x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)x.data.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((ArrayT_t)x.data.data).data).datatypeId == id)
                    || (x.data.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && ((RecordT_t)x.data.data).record_items.Exists(y => y.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)y.data).datatypeId == id));
            });
            if(delete_variables != null)
            {
                // Each variable's menu refs are cleared before the variable is removed, so no menu
                // keeps a ref to a deleted id. RemoveAll by id also removes any other entry
                // sharing that id.
                foreach (Variable_t_v11 item in delete_variables)
                {
                    //Clear references first
                    ClearMenuReference(item.id);
                    variable_collection.variables.RemoveAll(x => x.id == item.id);
                }
            }

            // Applies the same three-way match to the input side and the output side. Each side is
            // null-checked together with its datatype before its tag is read, so process data with
            // only one direction can still match.
            List<ProcessData_t> delete_processdatas = proces_data_collection.processdata.FindAll(x =>
            {
                return (x.processdatain != null && x.processdatain.datatype != null && x.processdatain.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)x.processdatain.datatype.data).datatypeId == id)
                    ||(x.processdatain != null && x.processdatain.datatype != null && x.processdatain.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)x.processdatain.datatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((ArrayT_t)x.processdatain.datatype.data).data).datatypeId == id)
                    ||(x.processdatain != null && x.processdatain.datatype != null && x.processdatain.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && ((RecordT_t)x.processdatain.datatype.data).record_items.Exists(y => y.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)y.data).datatypeId == id))
                    ||(x.processdataout != null && x.processdataout.datatype != null && x.processdataout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)x.processdataout.datatype.data).datatypeId == id)
                    ||(x.processdataout != null && x.processdataout.datatype != null && x.processdataout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT && ((ArrayT_t)x.processdataout.datatype.data).simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)((ArrayT_t)x.processdataout.datatype.data).data).datatypeId == id)
                    ||(x.processdataout != null && x.processdataout.datatype != null && x.processdataout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_RECORDT && ((RecordT_t)x.processdataout.datatype.data).record_items.Exists(y => y.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF && ((DatatypeRef_t)y.data).datatypeId == id));
            });
            if (delete_processdatas != null)
            {
                // ClearProcessDataMenuReferences looks the process data up by id to see which
                // directions it has, so it must run before the RemoveAll below. In the other order
                // the lookup finds nothing and the menu refs to the input and output standard
                // variables are not cleared.
                foreach (ProcessData_t item in delete_processdatas)
                {
                    //Clear references first
                    ClearProcessDataMenuReferences(item.id);
                    proces_data_collection.processdata.RemoveAll(x => x.id == item.id);
                }
            }


            // Variables, process data and menus may all have changed, so all three views are
            // refreshed.
            refresh_Variable();
            refresh_ProcessData();
            RefreshMenuCollection();
        }

        /// <summary>
        /// Clears menu refs to the fixed ids V_ProcessDataInput and V_ProcessDataOutput when the
        /// given process data has an input or output side, that standard variable exists, and at
        /// least one menu refs it. Because each direction maps to one fixed id, ClearMenuReference
        /// removes every menu ref to it, not only refs tied to this process data. The two standard
        /// variables themselves are removed only when the process data list has no entries at the
        /// time of the call.
        /// </summary>
        private void ClearProcessDataMenuReferences(string id)
        {
            ProcessData_t item = proces_data_collection.processdata.Find(x => x.id == id);
            if (item != null)
            {
                
                //IN and OUT DATA IDs are hardcoded
                if (item.processdatain != null &&  variable_collection.standard_variables.Exists(x => x.id == "V_ProcessDataInput") && userInterface.MenuCollection.Exists(x=>x.variableRefs.Exists(y=>y.variableId == "V_ProcessDataInput")||x.recordItemRefs.Exists(y=>y.variableId == "V_ProcessDataInput")) )
                {
                    ClearMenuReference("V_ProcessDataInput");
                }
                if (item.processdataout != null && variable_collection.standard_variables.Exists(x => x.id == "V_ProcessDataOutput") && userInterface.MenuCollection.Exists(x => x.variableRefs.Exists(y => y.variableId == "V_ProcessDataOutput") || x.recordItemRefs.Exists(y => y.variableId == "V_ProcessDataOutput")))
                {
                    ClearMenuReference("V_ProcessDataOutput");
                }
            
            }
            if (proces_data_collection.processdata.Count == 0)
            {
                RemoveStandardVariable("V_ProcessDataInput");
                RemoveStandardVariable("V_ProcessDataOutput");
            }
        }

        /// <summary>
        /// Returns true as soon as any variable or process data that uses datatype id fails its
        /// CanDeletVariable or CanDeletProcessData check. It returns false when every check passes
        /// or when nothing references the datatype.
        /// </summary>
        private bool DatatypeIsReferencedAsMenu(string id)
        {
            List<Variable_t_v11> variables = FindAllReferenceInVariables(id);
            if (variables != null)
            {
                for (int c = 0; c < variables.Count; c++)
                {
                    if (!CanDeletVariable(variables[c].id)) return true;
                }
            }
            List<ProcessData_t> processData = FindAllReferenceInProcessData(id);
            if (processData != null)
            {
                for (int c = 0; c < processData.Count; c++)
                {
                    if (!CanDeletProcessData(processData[c].id)) return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Resets every top-level node to a single "Not Referenced" child. The populate methods
        /// append ids after it, and RemoveNotReferencedNode drops it once a node has more than one
        /// child.
        /// </summary>
        private void InitializeDependencyTreeView(TreeView dependencyTree)
        {
            foreach (TreeNode node in dependencyTree.Nodes)
            {
                node.Nodes.Clear();
                node.Nodes.Add("Not Referenced");
            }
            dependencyTree.ExpandAll();
        }
        /// <summary>
        /// Top nodes are addressed by index: 0 lists variables, 1 process data and 2 the direct
        /// parameter overlay, so the tree view needs at least three top nodes. Each populate call
        /// writes only to its own node, so their order does not change the result.
        /// </summary>
        private void ShowDatatypeDepencendyTree(string id)
        {
            InitializeDependencyTreeView(DatatypeDepencendyTreeView);
            PopulateReferencedInVariablesNodes(id, DatatypeDepencendyTreeView);
            PopulateReferenceInProcessDataNodes(id, DatatypeDepencendyTreeView);
            PopulateReferencedInDPO(id, DatatypeDepencendyTreeView);
            DatatypeDepencendyTreeView.ExpandAll();
        }
        /// <summary>
        /// Adds the overlay's id under node 2 when its datatype references id. The placeholder
        /// check runs even when there is no overlay, leaving "Not Referenced" in place.
        /// </summary>
        private void PopulateReferencedInDPO(string id, TreeView DatatypeDepencendyTreeView)
        {
            if(direct_parameter_overlay != null)
            if (direct_parameter_overlay.data != null && SingleDatatypeIsReferenced(direct_parameter_overlay.data,id))
            {
                DatatypeDepencendyTreeView.Nodes[2].Nodes.Add(direct_parameter_overlay.id);
            }
            RemoveNotReferencedNode(DatatypeDepencendyTreeView.Nodes[2]);
        }
        /// <summary>
        /// A process data entry is listed once under node 1 even when both its input and output
        /// datatypes reference id; dataIsAdded stops the second Add.
        /// </summary>
        private void PopulateReferenceInProcessDataNodes(string id, TreeView DatatypeDepencendyTreeView)
        {
            for (int c = 0; c < proces_data_collection.processdata.Count; c++)
            {
                bool dataIsAdded = false;
                if (proces_data_collection.processdata[c].processdatain != null)
                {
                    if (SingleDatatypeIsReferenced(proces_data_collection.processdata[c].processdatain.datatype, id))
                    {
                        DatatypeDepencendyTreeView.Nodes[1].Nodes.Add(proces_data_collection.processdata[c].id);
                        dataIsAdded = true;
                    }
                }
                if (proces_data_collection.processdata[c].processdataout != null)
                {
                    if (SingleDatatypeIsReferenced(proces_data_collection.processdata[c].processdataout.datatype, id))
                    {
                        if (!dataIsAdded)
                            DatatypeDepencendyTreeView.Nodes[1].Nodes.Add(proces_data_collection.processdata[c].id);
                    }
                }
            }
            RemoveNotReferencedNode(DatatypeDepencendyTreeView.Nodes[1]);
        }
        /// <summary>
        /// Adds the id of each variable whose datatype references id under node 0, in collection
        /// order.
        /// </summary>
        private void PopulateReferencedInVariablesNodes(string id, TreeView DatatypeDepencendyTreeView)
        {
            for (int c = 0; c < variable_collection.variables.Count; c++)
            {
                if (SingleDatatypeIsReferenced(variable_collection.variables[c].data, id))
                {
                    DatatypeDepencendyTreeView.Nodes[0].Nodes.Add(variable_collection.variables[c].id);
                }
            }
            RemoveNotReferencedNode(DatatypeDepencendyTreeView.Nodes[0]);
        }
        /// <summary>
        /// Example: after InitializeDependencyTreeView a node holds ["Not Referenced"]; two added
        /// ids give three children, so Nodes[0], the placeholder, is removed and the two ids
        /// remain. With nothing added the count stays 1 and the placeholder is kept.
        /// </summary>
        private static void RemoveNotReferencedNode(TreeNode ReferencedInNode)
        {
            if (ReferencedInNode.Nodes.Count > 1)
            {
                ReferencedInNode.Nodes[0].Remove();
            }
        }
        /// <summary>
        /// Node 0 lists menus that reference the variable directly, node 1 process data conditioned
        /// on it, and node 2 menus whose menuRefs are conditioned on it.
        /// </summary>
        private void ShowVariableDependencyTreeView(string id)
        {
            InitializeDependencyTreeView(VariableDepencendyTreeView);
            PopulateReferenceInMenuNodes(id, VariableDepencendyTreeView);
            PopulateReferenceAsCondition(id, VariableDepencendyTreeView);
            VariableDepencendyTreeView.ExpandAll();
        }
        /// <summary>
        /// The loop acts only on the entry whose id equals id, so matches are found only for ids in
        /// variable_collection.variables. Menus whose menuRefs carry a condition on the variable go
        /// under node 2, and process data conditioned on it goes under node 1.
        /// </summary>
        private void PopulateReferenceAsCondition(string id, TreeView VariableDepencendyTreeView)
        {
            for (int c = 0; c < variable_collection.variables.Count; c++)
            {
                if (variable_collection.variables[c].id != id) continue;
                // The Exists pre-check skips building the list when no menu has a matching
                // condition.
                if (userInterface.MenuCollection.Exists(x=>x.menuRefs.Exists(y=>y.condition != null && y.condition.variableid == variable_collection.variables[c].id)))
                {
                    List<Menu_t> menusWithReferenceCondition = userInterface.MenuCollection.FindAll(x => x.menuRefs.Exists(y => y.condition != null && y.condition.variableid == variable_collection.variables[c].id));
                    if(menusWithReferenceCondition != null)
                    {
                        for (int c2 = 0; c2 < menusWithReferenceCondition.Count; c2++)
                            VariableDepencendyTreeView.Nodes[2].Nodes.Add(menusWithReferenceCondition[c2].id);
                    }
                }
                // A process data entry has at most one condition, so each matching entry is added
                // once.
                if (proces_data_collection.processdata.Exists(y => y.condition != null && y.condition.variableid == variable_collection.variables[c].id))
                {
                    List<ProcessData_t> processDataWithReferenceCondition = proces_data_collection.processdata.FindAll(y => y.condition != null && y.condition.variableid == variable_collection.variables[c].id);
                    if (processDataWithReferenceCondition != null)
                    {
                        for (int c2 = 0; c2 < processDataWithReferenceCondition.Count; c2++)
                            VariableDepencendyTreeView.Nodes[1].Nodes.Add(processDataWithReferenceCondition[c2].id);
                    }
                }
            }
            RemoveNotReferencedNode(VariableDepencendyTreeView.Nodes[1]);
            RemoveNotReferencedNode(VariableDepencendyTreeView.Nodes[2]);
        }

        /// <summary>
        /// A menu is listed under node 0 when it refs id as a variable or as a record item. The
        /// else-if means each menu is added at most once per call.
        /// </summary>
        private void PopulateReferenceInMenuNodes(string id, TreeView VariableDepencendyTreeView)
        {
            for (int c = 0; c < userInterface.MenuCollection.Count; c++)
            {
                bool variableIsAdded = false;
                if (userInterface.MenuCollection[c].variableRefs.Exists(x => x.variableId == id))
                {
                    VariableDepencendyTreeView.Nodes[0].Nodes.Add(userInterface.MenuCollection[c].id);
                    variableIsAdded = true;
                }
                else if (userInterface.MenuCollection[c].recordItemRefs.Exists(x => x.variableId == id))
                {
                    if (!variableIsAdded)
                        VariableDepencendyTreeView.Nodes[0].Nodes.Add(userInterface.MenuCollection[c].id);
                }
            }
            RemoveNotReferencedNode(VariableDepencendyTreeView.Nodes[0]);
        }

        /// <summary>
        /// Only the menu node is filled here; PopulateReferenceAsCondition matches ids from
        /// variable_collection.variables only.
        /// </summary>
        private void ShowStdVariableDependency(string id)
        {
            InitializeDependencyTreeView(ShowStdVariableReferenceTreeView);
            PopulateReferenceInMenuNodes(id, ShowStdVariableReferenceTreeView);
            ShowStdVariableReferenceTreeView.ExpandAll();
        }
        #region EXTRA_FORM_HANDLING
        /// <summary>
        /// The narrow layout is used only when the primary screen is at most 1250 pixels wide and
        /// at most 738 high; both must hold, so a 1920x720 screen keeps the wide layout. The width
        /// limit equals the width MaximizeScreen sets. The configuration is read next, then the
        /// variable collection page is opened by clicking its button.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Controll resolution to resize screen
            if (getScreenSize('x') <= 1250 && getScreenSize('y') <= 738)
            {
                MinimizeScreen();
            }

            OpenApplicationConfiguration();

            ShowVariableCollectionButton.PerformClick();
        }
        /// <summary>
        /// A missing file is written fresh. A file that fails to load or walk, or whose
        /// Configuration element has no version attribute, is deleted and rewritten from the
        /// current Form4 checker paths. Paths read before a failure stay in Form4 and are written
        /// into the new file.
        /// </summary>
        private void OpenApplicationConfiguration()
        {
            if (File.Exists(APPCONFIG_PATH))
            {
                XmlDocument document_xml = new XmlDocument();
                XmlReaderSettings read_settings = new XmlReaderSettings();
                // Comments are kept as nodes; in the Checkers loop they carry the name #comment
                // and match neither branch.
                read_settings.IgnoreComments = false;
                try
                {
                    using (XmlReader reader = XmlReader.Create(APPCONFIG_PATH, read_settings))
                    {
                        document_xml.Load(reader);
                    }
                    XmlNodeList node_configuration = document_xml.GetElementsByTagName("Configuration");
                    // Only the presence of version is tested, not its value. With no Configuration
                    // element the list indexer yields null, the attribute access throws, and the
                    // catch rebuilds the file.
                    if (node_configuration[0].Attributes["version"] != null)
                    {
                        XmlNodeList node_checkers = document_xml.GetElementsByTagName("Checkers");
                        // Only children named V11 or V10 are read. One without a path attribute
                        // throws, which also leads to a rebuild.
                        foreach (XmlNode node in node_checkers[0].ChildNodes)
                        {
                            if (node.Name == "V11")
                            {
                                Form4.V11_CHECKER_PATH = node.Attributes["path"].Value;
                            }
                            else if (node.Name == "V10")
                            {
                                Form4.V10_CHECKER_PATH = node.Attributes["path"].Value;
                            }
                        }
                    }
                    else
                    {
                        File.Delete(APPCONFIG_PATH);
                        CreateApplicationConfiguration();
                    }
                }
                catch
                {
                    // Malformed XML and missing elements all end here and the file is recreated.
                    File.Delete(APPCONFIG_PATH);
                    CreateApplicationConfiguration();
                }
            }
            else
            {
                CreateApplicationConfiguration();
            }
        }

        private void CreateApplicationConfiguration()
        {
            try
            {
                XmlDocument document_xml = new XmlDocument();
                XmlDeclaration declaration_xml = document_xml.CreateXmlDeclaration("1.0", "UTF-8", null);
                // The new document is empty, so DocumentElement is null and InsertBefore places
                // the declaration as the first child.
                XmlElement root_element = document_xml.DocumentElement;
                document_xml.InsertBefore(declaration_xml, root_element);
                XmlElement configuration_element = document_xml.CreateElement(string.Empty, "Configuration", string.Empty);
                XmlAttribute version_attribute = document_xml.CreateAttribute("version");
                version_attribute.Value = Assembly.GetEntryAssembly().GetName().Version.Major + "." + Assembly.GetEntryAssembly().GetName().Version.Minor;
                configuration_element.Attributes.Append(version_attribute);
                document_xml.AppendChild(configuration_element);
                XmlElement checkers_element = document_xml.CreateElement(string.Empty, "Checkers", string.Empty);
                configuration_element.AppendChild(checkers_element);
                
                XmlElement v11_element = document_xml.CreateElement(string.Empty, "V11", string.Empty);
                XmlAttribute v11_attribute = document_xml.CreateAttribute("path");
                v11_attribute.Value = Form4.V11_CHECKER_PATH;
                v11_element.Attributes.Append(v11_attribute);
                checkers_element.AppendChild(v11_element);
                
                XmlElement v10_element = document_xml.CreateElement(string.Empty, "V10", string.Empty);
                XmlAttribute v10_attribute = document_xml.CreateAttribute("path");
                v10_attribute.Value = Form4.V10_CHECKER_PATH;
                v10_element.Attributes.Append(v10_attribute);
                checkers_element.AppendChild(v10_element);
                
                document_xml.Save(APPCONFIG_PATH);
            }
            catch (Exception)
            {
                // A failed save only shows a message; the checker paths already in Form4 stay in
                // use for this session.
                MessageBox.Show("Can't save application configuration file, try to run the application with administrator privileges or reinstall the application.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Gives column 0 of tlpnlMain zero width and narrows the form to 985 pixels, keeping its
        /// height. The menu items are toggled so only the opposite action is enabled.
        /// </summary>
        private void MinimizeScreen()
        {
            tlpnlMain.ColumnStyles[0].Width = 0F;
            this.Size = new Size(985, this.Size.Height);
            maximizeToolStripMenuItem.Enabled = true;
            minimizeToolStripMenuItem.Enabled = false;
        }
        
        private void MaximizeScreen()
        {
            // Restores column 0 to 255 pixels and widens the form to 1250, again keeping its
            // height, then flips the menu items back.
            tlpnlMain.ColumnStyles[0].Width = 255F;
            this.Size = new Size(1250, this.Size.Height);
            maximizeToolStripMenuItem.Enabled = false;
            minimizeToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Any selector other than 'x' returns the height.
        /// </summary>
        private int getScreenSize(char selector)
        {
            if(selector == 'x')
                return Screen.PrimaryScreen.Bounds.Width;
            else
                return Screen.PrimaryScreen.Bounds.Height;
        }
        
        #endregion
        #region TEXTBOX_EVENT_HANDLING
        private void errorStatusStrip_Click(object sender, EventArgs e)
        {
            // Shows the full error text from errorRTB in a dialog.
            MessageBox.Show(errorRTB.Text, "Error View", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs hides the error strip.
            errorStatusStrip.Visible = false;
        }
        #endregion
        #region CLICK_EVENT_HANDLING
        private void minimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MinimizeScreen();
        }

        private void maximizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MaximizeScreen();
        }

        private void llResetPDCondition_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears the condition of the process data being edited and blanks the three condition
            // controls so the form matches the empty condition.
            proces_data.condition = null;
            PdconditionVariableIds.SelectedItem = null;
            PDCSubindex.SelectedItem = null;
            PDCValue.ResetText();

            
        }

        //Unit codes buttons
        private void llShowUnitcodesRecordItem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The sender's Name selects the CommentForm mode: llShowUnitCodes gives 0,
            // llShowUnitcodesRecordItem 1, pdrUnitCodes 3 and llPDRREFunitcodes 4. Any other name
            // opens nothing, and every exception, including a sender that is not a LinkLabel, is
            // swallowed.
            try
            {
                if (((LinkLabel)sender).Name == "llShowUnitCodes")
                {
                    CommentForm comment_form = new CommentForm(this, 0);
                    comment_form.ShowDialog();
                }
                else if (((LinkLabel)sender).Name == "llShowUnitcodesRecordItem")
                {
                    CommentForm comment_form = new CommentForm(this, 1);
                    comment_form.ShowDialog();
                }
                else if(((LinkLabel)sender).Name == "pdrUnitCodes")
                {
                    CommentForm comment_form = new CommentForm(this, 3);
                    comment_form.ShowDialog();
                }
                else if(((LinkLabel)sender).Name == "llPDRREFunitcodes")
                {
                    CommentForm comment_form = new CommentForm(this, 4);
                    comment_form.ShowDialog();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Populates Variable info menu if variable is clicked
        /// </summary>
        private void ShowReferencedVariableInfo()
        {
            // When _referenced_variable is null the standard variable is shown instead. If both
            // are null the access throws, the catch swallows it, and the fields keep their reset
            // values.
            try
            {
                // Fields are reset first, so a failure part way leaves "-" in the fields not yet
                // written instead of values from the previous selection.
                ResetVariableInfoFields();
                if (_referenced_variable != null)
                {
                    VariableIsReferencedInMenu(_referenced_variable.id, lblVariableIsReferenced, "variable");
                    VaribaleParametersInfo();
                    WriteInformation(rtbMenuVariableRefDatatypeInfo, _referenced_variable.data);
                }
                else
                {
                    VariableIsReferencedInMenu(_referenced_stdvariable.id, lblVariableIsReferenced, "variable");
                    StdVaribaleParametersInfo();
                    // Standard variables show only a datatype name line, not the full
                    // WriteInformation output.
                    rtbMenuVariableRefDatatypeInfo.Text = "Datatype: " + ReturnStringDatatype(_referenced_stdvariable);
                }
            }
            catch
            {

            }
        }
        private void ResetVariableInfoFields()
        {
            lblVariableIsReferenced.Text = "!!Note:";
            lblInfoVarId.Text = "-";
            lblInfoVarIndex.Text = "-";
            lblInfoVarRights.Text = "-";
            lblInfoVarName.Text = "-";
            rtbMenuVariableRefDatatypeInfo.ResetText();
        }
        /// <summary>
        /// The index is looked up with FindIndex on the id. Rights are fixed by id: the five listed
        /// ids are read-write, V_SystemCommand is write-only and every other id is read-only. The
        /// name label shows the id.
        /// </summary>
        private void StdVaribaleParametersInfo()
        {
            lblInfoVarId.Text = _referenced_stdvariable.id;
            lblInfoVarIndex.Text = (FindIndex(_referenced_stdvariable.id).ToString());
            if (_referenced_stdvariable.id == "V_DirectParameters_1" || _referenced_stdvariable.id == "V_DirectParameters_2" || _referenced_stdvariable.id == "V_DeviceAccessLocks" || _referenced_stdvariable.id == "V_ApplicationSpecificTag" || _referenced_stdvariable.id == "V_OffsetTime")
            {
                lblInfoVarRights.Text = "read-write";
            }
            else if (_referenced_stdvariable.id == "V_SystemCommand")
            {
                lblInfoVarRights.Text = "write-only";
            }
            else
            {
                lblInfoVarRights.Text = "read-only";
            }
            lblInfoVarName.Text = _referenced_stdvariable.id;
        }
        private void VaribaleParametersInfo()
        {
            lblInfoVarId.Text = _referenced_variable.id;
            // A user variable's index is shown as stored, while a standard variable's index comes
            // from FindIndex.
            lblInfoVarIndex.Text = _referenced_variable.index;
            lblInfoVarRights.Text = MakeErrorText(_referenced_variable.accesright,false);
            lblInfoVarName.Text = _referenced_variable.name.value;
        }

        /// <summary>
        /// Only local_menu, the menu being edited, is checked, and a match in either ref list
        /// counts. Example: item "variable" with a match gives "!!This variable is already
        /// referenced in this menu.".
        /// </summary>
        private void VariableIsReferencedInMenu(string id, Label lbl, string item)
        {
            if (local_menu.variableRefs.Exists(x => x.variableId == id))
                lbl.Text = "!!This " + item + " is already referenced in this menu.";
            else if (local_menu.recordItemRefs.Exists(x => x.variableId == id))
                lbl.Text = "!!This " + item + " is already referenced in this menu.";
            else
                lbl.Text = "!!This " + item + " is not referenced in this menu.";
        }
        /// <summary>
        /// Populates recorditem info if recorditem is clicked
        /// </summary>
        private void ShowReferencedRecordItemInfo()
        {
            // Same pattern as ShowReferencedVariableInfo, but the record item is chosen by the
            // selected subindex; any exception leaves the reset values.
            try
            {
                ResetRecordItemParameters();
                if (_referenced_variable != null)
                {
                    VariableIsReferencedInMenu(_referenced_variable.id, this.label350, "recorditem");
                    RecordItemParametersInfo();
                    WriteRecordItemInfo(this.rtbMenuRecordItemRefDatatypeInfo);
                }
                else
                {
                    VariableIsReferencedInMenu(_referenced_stdvariable.id, this.label350, "recorditem");
                    RecordItemStdParametersInfo();
                    WriteStdRecordItemDatatype();
                }
            }
            catch
            {

            }
        }
        private void ResetRecordItemParameters()
        {
            lblInfoRecSub.Text = "-";
            lblInfoRecBit.Text = "-";
            lblInfoRecRights.Text = "-";
            lblInfoRecName.Text = "-";
            label350.Text = "!!Note.";
            rtbMenuRecordItemRefDatatypeInfo.ResetText();
        }
        private void WriteStdRecordItemDatatype()
        {
            // V_DirectParameters_2 shows UIntegerT and V_DeviceAccessLocks BooleanT. For other ids
            // the selected subindex decides: "16" shows STD_D_SystemCommand, anything else
            // UIntegerT. A null selection throws, and the caller's catch swallows it.
            if (_referenced_stdvariable.id == "V_DirectParameters_2")
                rtbMenuRecordItemRefDatatypeInfo.Text = "UIntegerT";
            else if (_referenced_stdvariable.id == "V_DeviceAccessLocks")
                rtbMenuRecordItemRefDatatypeInfo.Text = "BooleanT";
            else
            {
                if (this.RecordItemRefSubindexes.SelectedItem.ToString() == "16")
                    rtbMenuRecordItemRefDatatypeInfo.Text = "STD_D_SystemCommand";
                else
                    rtbMenuRecordItemRefDatatypeInfo.Text = "UIntegerT";
            }
        }
        private void RecordItemStdParametersInfo()
        {
            // Mirrors WriteStdRecordItemDatatype: the two ids are not restricted, subindex "16" is
            // write-only and everything else read-only. The subindex, bit offset and name labels
            // stay "-".
            if (_referenced_stdvariable.id == "V_DirectParameters_2" || _referenced_stdvariable.id == "V_DeviceAccessLocks")
                this.lblInfoRecRights.Text = "Not restricted";
            else if (this.RecordItemRefSubindexes.SelectedItem.ToString() == "16")
                this.lblInfoRecRights.Text = "write-only";
            else
                this.lblInfoRecRights.Text = "read-only";


            lblInfoRecSub.Text = "-";
            lblInfoRecBit.Text = "-";
            lblInfoRecName.Text = "-";
        }
        private RecordItem_t FindReferencedRecordItem()
        {
            // Compares each record item's subindex string with the selected combo box text and
            // returns null when none matches; callers then throw into their catch. The cast needs
            // the variable's datatype to be a record.
            return ((RecordT_t)_referenced_variable.data.data).record_items.Find(x => x.subindex == this.RecordItemRefSubindexes.SelectedItem.ToString());
        }
        private void RecordItemParametersInfo()
        {
            RecordItem_t record_item = FindReferencedRecordItem();
            lblInfoRecSub.Text = record_item.subindex;
            lblInfoRecBit.Text = record_item.bitoffset;
            // A restriction is shown only when it sets read or write; one with both false is shown
            // as "Not restricted", the same as no restriction.
            if (record_item.accessrightrestriction != null && (record_item.accessrightrestriction.read || record_item.accessrightrestriction.write))
                lblInfoRecRights.Text = MakeErrorText(record_item.accessrightrestriction, false);
            else
                lblInfoRecRights.Text = "Not restricted";
            // The name is optional; without one the label keeps the "-" set by the reset.
            if (record_item.name != null)
                lblInfoRecName.Text = record_item.name.value;
        }
        private void WriteRecordItemInfo(RichTextBox rtb)
        {
            // Wraps the record item's type tag and data in a new Datatype_t so WriteInformation,
            // which takes a whole datatype, can describe one item.
            RecordItem_t record_item = FindReferencedRecordItem();
            Datatype_t record_item_datatype = new Datatype_t();
            record_item_datatype.e_data_type = record_item.simpledatatype;
            record_item_datatype.data = record_item.data;
            WriteInformation(rtb, record_item_datatype);
        }
        #endregion
    }
}
