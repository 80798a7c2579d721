/*
 * Builds the XML elements that describe menu contents and role menu sets in an IODD device
 * description. There are two sets of builders: the 1.0 builders rename three variable ids and
 * express a button as attributes, while the 1.1 builders copy ids unchanged and emit a nested
 * Button element. Every node is created from the shared xDoc in _nameSpaceUri and returned
 * unattached, so the caller must append it. Other helpers write each language table to its own
 * file and record in interleavedMenu the menus that are empty once standard variables are filtered
 * out. They also look up standard events and their texts in a standard-definition file stored in
 * StandardDefinition, which FindTextValue reads only after FindStandardEventinStandardDefinition
 * has loaded it.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace IODD_Generator
{
    /****************************************/
    /*  Class used for xml file Generation  */
    /****************************************/

    public partial class XMLWriter
    {
        /*******************************************************************************************/
        /*  Starting of build Menu data function used for general menu making and menu interleave */
        /*******************************************************************************************/

        /*---------------------------------*/
        /* Make IODD 1.0 Menuref Node      */
        /*---------------------------------*/
        private XmlNode MakeMenuRefV10Node(MenuRef_t menuref)
        {
            // CreateNode only ties the element to xDoc; it is not placed in the tree until the
            // caller appends the returned node.
            XmlNode node = xDoc.CreateNode(XmlNodeType.Element, "MenuRef", _nameSpaceUri);

            // The user comment is handled before any attribute or child is added, and only when
            // one exists.
            if (menuref.userComment != null)
                this.WriteComment(node, menuref.userComment);

            // menuId is written unconditionally, unlike every other attribute in these builders,
            // which is skipped when its source field is null.
            System.Xml.XmlAttribute node1 = xDoc.CreateAttribute("menuId");
            node1.Value = menuref.menuId;
            node.Attributes.Append(node1);

            // A condition becomes a child Condition element carrying variableId and value, plus
            // subindex only when set. With no condition, MenuRef has no children other than
            // whatever WriteComment adds.
            if (menuref.condition != null)
            {
                XmlNode nodeconditionnode = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "Condition", _nameSpaceUri);

                XmlAttribute new_attr = xDoc.CreateAttribute("variableId");
                new_attr.Value = menuref.condition.variableid;
                nodeconditionnode.Attributes.Append(new_attr);

                new_attr = xDoc.CreateAttribute("value");
                new_attr.Value = menuref.condition.value;
                nodeconditionnode.Attributes.Append(new_attr);

                if (menuref.condition.subindex != null)
                {
                    new_attr = xDoc.CreateAttribute("subindex");
                    new_attr.Value = menuref.condition.subindex;
                    nodeconditionnode.Attributes.Append(new_attr);
                }
                node.AppendChild(nodeconditionnode);
            }
            return node;
        }

        /*---------------------------------*/
        /* Make IODD 1.0 Record ref node   */
        /*---------------------------------*/
        private XmlNode MakeRecordItemRefV10Node(RecordItemRef_t recorditemref)
        {
            // Attributes are appended in a fixed order (variableId, subindex, gradient, offset,
            // unitCode, accessRightRestriction, then displayFormat/buttonValue), and that is the
            // order they appear in the output.
            XmlNode node = xDoc.CreateNode(XmlNodeType.Element, "RecordItemRef", _nameSpaceUri);


            if (recorditemref.userComment != null)
                this.WriteComment(node, recorditemref.userComment);


            if (recorditemref.variableId != null)
            {


                System.Xml.XmlAttribute node1 = xDoc.CreateAttribute("variableId");

                // For 1.0 output three ids are rewritten: "V_ProcessDataInput" becomes
                // "V_ProcessDataIn", "V_ProcessDataOutput" becomes "V_ProcessDataOut" and
                // "V_ApplicationSpecificTag" becomes "V_ApplicationSpecificName". Any other id,
                // such as "V_DeviceStatus", passes through unchanged.
                if (recorditemref.variableId == "V_ProcessDataInput")
                    node1.Value = "V_ProcessDataIn";
                else if (recorditemref.variableId == "V_ProcessDataOutput")
                    node1.Value = "V_ProcessDataOut";
                else if (recorditemref.variableId == "V_ApplicationSpecificTag")
                    node1.Value = "V_ApplicationSpecificName";
                else
                    node1.Value = recorditemref.variableId;


                node.Attributes.Append(node1);

            }
            // Each of these optional fields yields an attribute only when non-null. An empty
            // string is not null, so it still produces an attribute with an empty value.
            if (recorditemref.subindex != null)
            {
                System.Xml.XmlAttribute node2 = xDoc.CreateAttribute("subindex");
                node2.Value = recorditemref.subindex;
                node.Attributes.Append(node2);

            }
            if (recorditemref.gradient != null)
            {
                System.Xml.XmlAttribute node3 = xDoc.CreateAttribute("gradient");
                node3.Value = recorditemref.gradient;
                node.Attributes.Append(node3);

            }

            if (recorditemref.offset != null)
            {
                System.Xml.XmlAttribute node4 = xDoc.CreateAttribute("offset");
                node4.Value = recorditemref.offset;
                node.Attributes.Append(node4);

            }
            if (recorditemref.unitCode != null)
            {

                System.Xml.XmlAttribute node5 = xDoc.CreateAttribute("unitCode");
                node5.Value = recorditemref.unitCode;
                node.Attributes.Append(node5);

            }

            // read+write gives "rw", read only gives "ro" and write only gives "wo". Any other
            // combination, such as both false, appends nothing, so the attribute is dropped even
            // though the restriction object exists.
            if (recorditemref.accessRightRestriction != null)
            {

                System.Xml.XmlAttribute node6 = xDoc.CreateAttribute("accessRightRestriction");
                if (recorditemref.accessRightRestriction.read == true && recorditemref.accessRightRestriction.write == true)
                {
                    node6.Value = "rw";
                    node.Attributes.Append(node6);

                }
                else if (recorditemref.accessRightRestriction.read == true && recorditemref.accessRightRestriction.write == false)
                {
                    node6.Value = "ro";
                    node.Attributes.Append(node6);
                }


                if (recorditemref.accessRightRestriction.read == false && recorditemref.accessRightRestriction.write == true)
                {
                    node6.Value = "wo";
                    node.Attributes.Append(node6);
                }
            }

            // In 1.0 a button is written as displayFormat="Button" plus a buttonValue attribute on
            // this element, and the displayFormat field is ignored. The button's description and
            // started-message texts are not written in this format.
            if (recorditemref.button != null)
            {
                XmlAttribute new_attr = xDoc.CreateAttribute("displayFormat");
                new_attr.Value = "Button";
                node.Attributes.Append(new_attr);

                new_attr = xDoc.CreateAttribute("buttonValue");

                new_attr.Value = recorditemref.button.buttonValue;
                node.Attributes.Append(new_attr);
            }

            else
            {
            // Without a button, displayFormat is written only when it is set and is not "default".
            // "Hex" and "Bin" are kept, and every other value is written as "Dec", so "Dec" stays
            // "Dec" and an unknown value like "Oct" also becomes "Dec".
            if(recorditemref.displayFormat != null)
                if(recorditemref.displayFormat != "default")
            {
                System.Xml.XmlAttribute node7 = xDoc.CreateAttribute("displayFormat");
                if(recorditemref.displayFormat == "Hex")
                    node7.Value = recorditemref.displayFormat;
                    else if (recorditemref.displayFormat == "Bin")
                    node7.Value = recorditemref.displayFormat;
                    else
                    node7.Value = "Dec";
                node.Attributes.Append(node7);
            }
            }



            return node;

        }

        /*---------------------------------*/
        /* Make IODD 1.0 VariableRef node   */
        /*---------------------------------*/
        private XmlNode MakeVariableRefV10Node(VariableRef_t variableref)
     {
            // Same output as the 1.0 record item builder except that a VariableRef carries no
            // subindex attribute.
            XmlNode node = xDoc.CreateNode(XmlNodeType.Element, "VariableRef", _nameSpaceUri);

            if (variableref.userComment != null)
                this.WriteComment(node, variableref.userComment);


            if (variableref.variableId != null)
            {


                System.Xml.XmlAttribute node1 = xDoc.CreateAttribute("variableId");

                // Applies the same three 1.0 id renamings as the record item builder, so both
                // element kinds refer to a variable by the same id.
                if (variableref.variableId == "V_ProcessDataInput")
                    node1.Value = "V_ProcessDataIn";
                else if (variableref.variableId == "V_ProcessDataOutput")
                    node1.Value = "V_ProcessDataOut";
                else if (variableref.variableId == "V_ApplicationSpecificTag")
                    node1.Value = "V_ApplicationSpecificName";
                else
                    node1.Value = variableref.variableId;


                node.Attributes.Append(node1);

            }
            if (variableref.gradient != null)
            {
                System.Xml.XmlAttribute node3 = xDoc.CreateAttribute("gradient");
                node3.Value = variableref.gradient;
                node.Attributes.Append(node3);

            }

            if (variableref.offset != null)
            {
                System.Xml.XmlAttribute node4 = xDoc.CreateAttribute("offset");
                node4.Value = variableref.offset;
                node.Attributes.Append(node4);

            }
            if (variableref.unitCode != null)
            {

                System.Xml.XmlAttribute node5 = xDoc.CreateAttribute("unitCode");
                node5.Value = variableref.unitCode;
                node.Attributes.Append(node5);

            }

            // Same access-right mapping as above: a restriction with neither read nor write
            // produces no attribute.
            if (variableref.accessRightRestriction != null)
            {

                System.Xml.XmlAttribute node6 = xDoc.CreateAttribute("accessRightRestriction");
                if (variableref.accessRightRestriction.read == true && variableref.accessRightRestriction.write == true)
                {
                    node6.Value = "rw";
                    node.Attributes.Append(node6);

                }
                else if (variableref.accessRightRestriction.read == true && variableref.accessRightRestriction.write == false)
                {
                    node6.Value = "ro";
                    node.Attributes.Append(node6);
                }


                else if (variableref.accessRightRestriction.read == false && variableref.accessRightRestriction.write == true)
                {
                    node6.Value = "wo";
                    node.Attributes.Append(node6);
                }
            }


            //Making Button 
            if (variableref.button != null)
            {
                // The button takes precedence: when present, the displayFormat field below is
                // never consulted.
                XmlAttribute new_attr = xDoc.CreateAttribute("displayFormat");
                new_attr.Value = "Button";
                node.Attributes.Append(new_attr);

                new_attr = xDoc.CreateAttribute("buttonValue");
                new_attr.Value = variableref.button.buttonValue;
                node.Attributes.Append(new_attr);
            }
            else
            {
                // Non-button display formats are clamped to "Hex", "Bin" or "Dec", exactly as in
                // the 1.0 record item builder.
                if (variableref.displayFormat != null)
                    if (variableref.displayFormat != "default")
                    {
                        System.Xml.XmlAttribute node7 = xDoc.CreateAttribute("displayFormat");
                        if (variableref.displayFormat == "Hex")
                            node7.Value = variableref.displayFormat;
                        else if (variableref.displayFormat == "Bin")
                            node7.Value = variableref.displayFormat;
                        else
                            node7.Value = "Dec";
                        node.Attributes.Append(node7);
                    }
            }
            return node;
     }


        /*---------------------------------*/
        /* Make IODD 1.1 Menuref Node      */
        /*---------------------------------*/
    private XmlNode MakeMenuRefNode(MenuRef_t menuref)
     {
         // Produces the same element as the 1.0 MenuRef builder: menuId and an optional Condition
         // child.
         XmlNode node = xDoc.CreateNode(XmlNodeType.Element, "MenuRef", _nameSpaceUri);

         if (menuref.userComment != null)
             this.WriteComment(node, menuref.userComment);

         System.Xml.XmlAttribute node1 = xDoc.CreateAttribute("menuId");
         node1.Value = menuref.menuId;
         node.Attributes.Append(node1);


         if (menuref.condition != null)
         {

             XmlNode nodeconditionnode = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "Condition", _nameSpaceUri);

             XmlAttribute new_attr = xDoc.CreateAttribute("variableId");
             new_attr.Value = menuref.condition.variableid;
             nodeconditionnode.Attributes.Append(new_attr);

             new_attr = xDoc.CreateAttribute("value");
             new_attr.Value = menuref.condition.value;
             nodeconditionnode.Attributes.Append(new_attr);

             if (menuref.condition.subindex != null)
             {
                 new_attr = xDoc.CreateAttribute("subindex");
                 new_attr.Value = menuref.condition.subindex;
                 nodeconditionnode.Attributes.Append(new_attr);
             }

             node.AppendChild(nodeconditionnode);

         }
         return node;
      }


        /*---------------------------------*/
        /* Make IODD 1.1 Recordref node   */
        /*---------------------------------*/
        private XmlNode MakeRecordItemRefNode(RecordItemRef_t recorditemref)
        {
            // Unlike the 1.0 builder, the 1.1 record item keeps variableId exactly as given, with
            // no renaming.
            XmlNode node = xDoc.CreateNode(XmlNodeType.Element, "RecordItemRef", _nameSpaceUri);


            if (recorditemref.userComment != null)
                this.WriteComment(node, recorditemref.userComment);


            if (recorditemref.variableId != null)
            {


                System.Xml.XmlAttribute node1 = xDoc.CreateAttribute("variableId");
                node1.Value = recorditemref.variableId;
                node.Attributes.Append(node1);

            }
            if (recorditemref.subindex != null)
            {
                System.Xml.XmlAttribute node2 = xDoc.CreateAttribute("subindex");
                node2.Value = recorditemref.subindex;
                node.Attributes.Append(node2);

            }
            if (recorditemref.gradient != null)
            {
                System.Xml.XmlAttribute node3 = xDoc.CreateAttribute("gradient");
                node3.Value = recorditemref.gradient;
                node.Attributes.Append(node3);

            }

            if (recorditemref.offset != null)
            {
                System.Xml.XmlAttribute node4 = xDoc.CreateAttribute("offset");
                node4.Value = recorditemref.offset;
                node.Attributes.Append(node4);

            }
            if (recorditemref.unitCode != null)
            {

                System.Xml.XmlAttribute node5 = xDoc.CreateAttribute("unitCode");
                node5.Value = recorditemref.unitCode;
                node.Attributes.Append(node5);

            }
            

            // In 1.1 displayFormat is copied verbatim unless it is "default", so values other than
            // Hex/Bin/Dec pass through. It is appended before accessRightRestriction, the reverse
            // of the 1.0 ordering.
            if ((recorditemref.displayFormat != null) &&  (recorditemref.displayFormat != "default"))
            {
                System.Xml.XmlAttribute node6 = xDoc.CreateAttribute("displayFormat");
                node6.Value = recorditemref.displayFormat;
                node.Attributes.Append(node6);

            }

            // Same mapping as in 1.0: "rw", "ro" or "wo", and nothing for other combinations.
            if (recorditemref.accessRightRestriction != null)
            {

                System.Xml.XmlAttribute node7 = xDoc.CreateAttribute("accessRightRestriction");
                if (recorditemref.accessRightRestriction.read == true && recorditemref.accessRightRestriction.write == true)
                {
                    node7.Value = "rw";
                    node.Attributes.Append(node7);

                }
                else if (recorditemref.accessRightRestriction.read == true && recorditemref.accessRightRestriction.write == false)
                {
                    node7.Value = "ro";
                    node.Attributes.Append(node7);
                }

                else if (recorditemref.accessRightRestriction.read == false && recorditemref.accessRightRestriction.write == true)
                {
                    node7.Value = "wo";
                    node.Attributes.Append(node7);
                }
            }

            // A button becomes a child Button element with buttonValue, optionally containing
            // Description and ActionStartedMessage children that each reference a text only by
            // textId. Because displayFormat was handled independently above, a displayFormat
            // attribute and a Button child can both appear.
            if (recorditemref.button != null)
            {
                XmlNode nodeconditionnode = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "Button", _nameSpaceUri);

                XmlAttribute new_attr = xDoc.CreateAttribute("buttonValue");
                new_attr.Value = recorditemref.button.buttonValue;
                nodeconditionnode.Attributes.Append(new_attr);

                // Each text child is added only when its object exists; it is built from the
                // textId alone, so the text itself must be supplied elsewhere in the document.
                if (recorditemref.button.description != null)
                {
                    XmlNode description = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "Description", _nameSpaceUri);
                    XmlAttribute new_attr1 = xDoc.CreateAttribute("textId");
                    new_attr1.Value = recorditemref.button.description.textId;
                    description.Attributes.Append(new_attr1);
                    nodeconditionnode.AppendChild(description);
                }
                if (recorditemref.button.actionStartedMessage != null)
                {
                    XmlNode startmessage = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "ActionStartedMessage", _nameSpaceUri);
                    XmlAttribute new_attr2 = xDoc.CreateAttribute("textId");
                    new_attr2.Value = recorditemref.button.actionStartedMessage.textId;
                    startmessage.Attributes.Append(new_attr2);
                    nodeconditionnode.AppendChild(startmessage);
                }


                node.AppendChild(nodeconditionnode);
            }
            return node;
        }

        /*---------------------------------*/
        /* Make IODD 1.1 VariableRef node  */
        /*---------------------------------*/
        private XmlNode MakeVariableRefNode(VariableRef_t variableref)
     {
            // Mirrors the 1.1 record item builder without subindex: verbatim variableId, optional
            // attributes, then an optional nested Button element.
            XmlNode node = xDoc.CreateNode(XmlNodeType.Element, "VariableRef", _nameSpaceUri);

            if (variableref.userComment != null)
                this.WriteComment(node, variableref.userComment);


            if (variableref.variableId != null)
            {


                System.Xml.XmlAttribute node1 = xDoc.CreateAttribute("variableId");
                node1.Value = variableref.variableId;
                node.Attributes.Append(node1);

            }
            if (variableref.gradient != null)
            {
                System.Xml.XmlAttribute node2 = xDoc.CreateAttribute("gradient");
                node2.Value = variableref.gradient;
                node.Attributes.Append(node2);

            }

            if (variableref.offset != null)
            {
                System.Xml.XmlAttribute node3 = xDoc.CreateAttribute("offset");
                node3.Value = variableref.offset;
                node.Attributes.Append(node3);

            }
            if (variableref.unitCode != null)
            {

                System.Xml.XmlAttribute node4 = xDoc.CreateAttribute("unitCode");
                node4.Value = variableref.unitCode;
                node.Attributes.Append(node4);

            }

            // Any displayFormat other than null or "default" is written as given.
            if ((variableref.displayFormat != null) && (variableref.displayFormat != "default"))
            {
                System.Xml.XmlAttribute node5 = xDoc.CreateAttribute("displayFormat");
                node5.Value = variableref.displayFormat;
                node.Attributes.Append(node5);

            }
            // Same access-right mapping; both false means no attribute.
            if (variableref.accessRightRestriction != null)
            {

                System.Xml.XmlAttribute node6 = xDoc.CreateAttribute("accessRightRestriction");
                if (variableref.accessRightRestriction.read == true && variableref.accessRightRestriction.write == true)
                {
                    node6.Value = "rw";
                    node.Attributes.Append(node6);

                }
                else if (variableref.accessRightRestriction.read == true && variableref.accessRightRestriction.write == false)
                {
                    node6.Value = "ro";
                    node.Attributes.Append(node6);
                }

                else if (variableref.accessRightRestriction.read == false && variableref.accessRightRestriction.write == true)
                {
                    node6.Value = "wo";
                    node.Attributes.Append(node6);
                }
            }

            // The nested Button is appended after all attributes, so it follows any comment that
            // WriteComment wrote first.
            if (variableref.button != null)
            {
                XmlNode nodeconditionnode = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "Button", _nameSpaceUri);

                XmlAttribute new_attr = xDoc.CreateAttribute("buttonValue");
                new_attr.Value = variableref.button.buttonValue;
                nodeconditionnode.Attributes.Append(new_attr);

                if (variableref.button.description != null)
                {
                    XmlNode description = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "Description", _nameSpaceUri);
                    XmlAttribute new_attr1 = xDoc.CreateAttribute("textId");
                    new_attr1.Value = variableref.button.description.textId;
                    description.Attributes.Append(new_attr1);
                    nodeconditionnode.AppendChild(description);
                }
                if (variableref.button.actionStartedMessage != null)
                {
                    XmlNode startmessage = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "ActionStartedMessage", _nameSpaceUri);
                    XmlAttribute new_attr2 = xDoc.CreateAttribute("textId");
                    new_attr2.Value = variableref.button.actionStartedMessage.textId;
                    startmessage.Attributes.Append(new_attr2);
                    nodeconditionnode.AppendChild(startmessage);
                }


                node.AppendChild(nodeconditionnode);
            }
            return node;
        }

        /*------------------------------------------------------------------*/
        /* Write language seperately for each language in a separate file   */
        /*------------------------------------------------------------------*/
        private void WriteLanguageInSeparateFile(string fileName)
        {
            // Nothing is written unless writeSeparateFile is set. Entry i of _newLanguage is
            // paired with entry i of _languages, so the two lists must line up and _languages
            // needs at least as many entries as _newLanguage.
            if (writeSeparateFile == true)
            {

                LanguageHelper lang = new LanguageHelper();
                for (int i = 0; i < _newLanguage.Count; i++)
                {
                    string path;
                    // Both branches build the same path: pathString "out", fileName "dev" and
                    // language "de" give "out\dev-de.xml".
                    if (version == IODD_VERSION_t.IODD_VERSION_11)
                        path = this.pathString + '\\' + fileName + "-" + _languages[i] + ".xml";
                    else
                        path = this.pathString + '\\' + fileName + "-" + _languages[i] + ".xml";
                    // The language file is always written with IODD_VERSION_11, whatever the
                    // writer's own version is.
                    lang.WriteLanguage(_newLanguage[i], path, IODD_VERSION_t.IODD_VERSION_11, document_info, _languages[i]);
                }
            }
        }


        /*------------------------------------------------------------------------*/
        /* Make Menu for Interleaved Menu which are not in IODD Standard Menus    */
        /*------------------------------------------------------------------------*/
        private void PopulateInterleavedMenuIds()
        {
            // For each menu, a scratch Menu_t collects only the refs that survive filtering. The
            // scratch menu itself is discarded; the only thing used is whether it ends up empty.
            for (int k = 0; k < user_interface.MenuCollection.Count; k++)
            {
                Menu_t interleaveMenu = (new Menu_t());
                for (int j = 0; j < user_interface.MenuCollection[k].variableRefs.Count; j++)
                {
                    //checking whether variable is in andard variablereflist
                    if (user_interface.MenuCollection[k].variableRefs[j].variableId !=  "V_DeviceAccessLocks" &&
                        user_interface.MenuCollection[k].variableRefs[j].variableId !=  "V_DeviceStatus" &&
                        user_interface.MenuCollection[k].variableRefs[j].variableId !=  "V_DetailedDeviceStatus" &&
                       user_interface.MenuCollection[k].variableRefs[j].variableId !=  "V_OffsetTime")
                    {
                        interleaveMenu.variableRefs.Add(user_interface.MenuCollection[k].variableRefs[j]);
                    }
                }

                for (int j = 0; j < user_interface.MenuCollection[k].recordItemRefs.Count; j++)
                {
                    //checking whether variable is in andard variablereflist
                    if (user_interface.MenuCollection[k].recordItemRefs[j].variableId != "V_DeviceAccessLocks" &&
                        user_interface.MenuCollection[k].recordItemRefs[j].variableId != "V_DeviceStatus" &&
                        user_interface.MenuCollection[k].recordItemRefs[j].variableId != "V_DetailedDeviceStatus" &&
                        user_interface.MenuCollection[k].recordItemRefs[j].variableId != "V_OffsetTime")
                    {
                        interleaveMenu.recordItemRefs.Add(user_interface.MenuCollection[k].recordItemRefs[j]);
                    }
                }
                // A menu ref counts as content only if its target is not already in
                // interleavedMenu. Because that list grows during the outer loop, only menus
                // earlier in MenuCollection are recognized. For example, if A references B and B
                // comes after A, A's ref is still counted even if B later proves empty.
                for (int j = 0; j < user_interface.MenuCollection[k].menuRefs.Count; j++)
                {

                    if (interleavedMenu.Exists(x => x == user_interface.MenuCollection[k].menuRefs[j].menuId) == false)
                    {
                        interleaveMenu.menuRefs.Add(user_interface.MenuCollection[k].menuRefs[j]);
                    }
                }

                // A menu left with no variable refs, record item refs or menu refs has its id
                // added to interleavedMenu. Later menus then treat references to it as empty too.
                if(interleaveMenu.menuRefs.Count == 0 && interleaveMenu.recordItemRefs.Count == 0 && interleaveMenu.variableRefs.Count == 0)
                    interleavedMenu.Add(user_interface.MenuCollection[k].id);
            }
        }

        /*-------------------------------------------------------------------------------------*/
        /* Find in-built standard event in standard definition if it is not user defined event */
        /*-------------------------------------------------------------------------------------*/
        private Event_t FindStandardEventinStandardDefinition(string eventcode)
        {

            // The standard definition is reloaded from disk on every call and replaces
            // StandardDefinition, which FindTextValue then searches.
            StandardDefinition = new XmlDocument();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            // The file is read from the executable's directory. Comments are skipped so they do
            // not show up among the child nodes indexed below.
            using (XmlReader reader = XmlReader.Create(HelperClass.GetExecutableDirectory() + "//IODD-StandardDefinitions1.1.xml", settings))
            {
                StandardDefinition.Load(reader);
            }
            // Only the first EventCollection is searched. Each of its children is expected to
            // carry both a "code" and a "type" attribute.
            XmlNodeList outernodList = StandardDefinition.GetElementsByTagName("EventCollection");
            for (int i = 0; i < outernodList[0].ChildNodes.Count; i++)
                if (outernodList[0].ChildNodes[i].Attributes["code"].Value == eventcode)
                {
                    Event_t task = new Event_t();
                    task.code = outernodList[0].ChildNodes[i].Attributes["code"].Value;
                    // "Notification" and "Error" map to their enum values, and any other type
                    // string becomes a warning.
                    if (outernodList[0].ChildNodes[i].Attributes["type"].Value == "Notification")
                        task.type = E_EVENT_t.E_EVENT_NOTIFICATION;
                    else if (outernodList[0].ChildNodes[i].Attributes["type"].Value == "Error")
                        task.type = E_EVENT_t.E_EVENT_ERROR;
                    else
                        task.type = E_EVENT_t.E_EVENT_WARNING;

                    // Code "0" takes only a name from its first child. Every other code takes its
                    // name from the first child and its description from the last child. Each
                    // referenced text is also added to externaltexts, even when FindTextValue
                    // finds nothing and returns null.
                    if (task.code == "0")
                    {
                        externaltexts.externaltexts.Add(this.FindTextValue(outernodList[0].ChildNodes[i].FirstChild.Attributes["textId"].Value));
                        task.name = new External_Text_Collection_t();
                        task.name.textId = outernodList[0].ChildNodes[i].FirstChild.Attributes["textId"].Value;
                    }
                    else
                    {
                        //populate description
                        externaltexts.externaltexts.Add(this.FindTextValue(outernodList[0].ChildNodes[i].FirstChild.Attributes["textId"].Value));
                        externaltexts.externaltexts.Add(this.FindTextValue(outernodList[0].ChildNodes[i].LastChild.Attributes["textId"].Value));

                        task.name = new External_Text_Collection_t();
                        task.name.textId = outernodList[0].ChildNodes[i].FirstChild.Attributes["textId"].Value;
                        task.description = new External_Text_Collection_t();
                        task.description.textId = outernodList[0].ChildNodes[i].LastChild.Attributes["textId"].Value;
                    }

                    // The first event whose code matches is returned; if none match, the result is
                    // null.
                    return task;
                }
            return null;
        }


        /*----------------------------------------------------------*/
        /* Find textid from standard definition for matching textid */
        /*----------------------------------------------------------*/

        private External_Text_Collection_t FindTextValue(string _textId)
        {


            // Looks only at the children of the first PrimaryLanguage element and returns a new
            // text built from the matching id and its "value" attribute. It returns null when no
            // id matches, and it relies on StandardDefinition having already been loaded.
            XmlNodeList outernodList = StandardDefinition.GetElementsByTagName("PrimaryLanguage");

            for (int i = 0; i < outernodList[0].ChildNodes.Count; i++)
            {
                if (outernodList[0].ChildNodes[i].Attributes["id"].Value == _textId)
                    return new External_Text_Collection_t(_textId, outernodList[0].ChildNodes[i].Attributes["value"].Value);
            }
            return null;



        }



        /*-------------------------------------------------------------------*/
        /* Make Role Menu set which is set of identification,Parameter menu  */
        /*-------------------------------------------------------------------*/
        private XmlNode make_RoleMenuSet(RoleMenuSet_t menuset , string type)
        {
            
            // The outer element is named after the type argument, so one builder serves every role
            // menu set.
            XmlNode role = xDoc.CreateNode(XmlNodeType.Element, type, _nameSpaceUri);
        
            // IdentificationMenu is always written and menuset.IdentificationMenu is read without
            // a null check. Parameter, Observation and Diagnosis menus are optional and are
            // appended in that fixed order after it.
            XmlNode identification = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "IdentificationMenu", _nameSpaceUri);
         
            XmlAttribute att = xDoc.CreateAttribute("menuId");
            att.Value = menuset.IdentificationMenu.menuid;
            identification.Attributes.Append(att);
            role.AppendChild(identification);

            if (menuset.ParameterMenu != null)
            {

                XmlNode param = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "ParameterMenu", _nameSpaceUri);
                XmlAttribute att1 = xDoc.CreateAttribute("menuId");
                att1.Value = menuset.ParameterMenu.menuid;
                param.Attributes.Append(att1);
                role.AppendChild(param);
            }
            if (menuset.ObservationMenu != null)
            {

                XmlNode ob = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "ObservationMenu", _nameSpaceUri);
                XmlAttribute att2 = xDoc.CreateAttribute("menuId");
                att2.Value = menuset.ObservationMenu.menuid;
                ob.Attributes.Append(att2);
                role.AppendChild(ob);
            }
            if (menuset.DiagnosisMenu != null)
            {

                XmlNode daig = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "DiagnosisMenu", _nameSpaceUri);
                XmlAttribute att3 = xDoc.CreateAttribute("menuId");
                att3.Value = menuset.DiagnosisMenu.menuid;
                daig.Attributes.Append(att3);
                role.AppendChild(daig);
            }

            
            return role;
        }
    }
}
