/*
 * Builds one ProcessDataIn or ProcessDataOut XML element from a Process_Data_inout_t description
 * and returns it to the caller. The single method picks the element name from a short type code
 * and writes the id and bitLength attributes. It then writes either a DatatypeRef child or an
 * inline Datatype child, chosen by the enum tag on the datatype. A final Name child is always
 * added. All nodes come from the shared xDoc with the _nameSpaceUri namespace. The class members
 * procdata, xDoc, _nameSpaceUri and version are shared with the rest of the partial XMLWriter
 * class.
 */
using System;
using System.Linq;
using System.Xml;

namespace IODD_Generator
{
    public partial class XMLWriter
    {
        /// <summary>
        /// Returns the node held in the class member procdata after filling it. The caller is
        /// expected to insert it into the tree, because nodes created by xDoc.CreateNode are
        /// detached until appended. Children are added in a fixed order: the datatype child first,
        /// then Name. Only the enum tags handled below produce a datatype child. Every branch casts
        /// the untyped datatype.data object to the concrete class matching the tag, so the tag and
        /// the runtime type must agree or the explicit cast throws InvalidCastException.
        /// </summary>
        private XmlNode make_processdataInOut(Process_Data_inout_t process_datainout, string type)
        {
            // The string code selects the element's local name: "pdi" gives ProcessDataIn and
            // "pdo" gives ProcessDataOut. The comparison is an exact, case-sensitive string
            // equality. procdata is not declared in this method, so it is a member of the class
            // that each matching call overwrites with a fresh element.
            if(type == "pdi")
            {
                procdata = xDoc.CreateNode(XmlNodeType.Element, "ProcessDataIn", _nameSpaceUri);
            }
            else if(type == "pdo")
            {
                procdata = xDoc.CreateNode(XmlNodeType.Element, "ProcessDataOut", _nameSpaceUri);
            }
                // The id and bitLength values are copied as strings without parsing or range
                // checks. They are appended in this order, which is the order they appear when
                // serialized. The attributes are created without a namespace, so they are
                // unqualified, unlike the element, which carries _nameSpaceUri.
                XmlAttribute pdoAttr1 = xDoc.CreateAttribute("id");
                pdoAttr1.Value = process_datainout.id;
                procdata.Attributes.Append(pdoAttr1);
                XmlAttribute pdoAttr2 = xDoc.CreateAttribute("bitLength");
                pdoAttr2.Value = process_datainout.bitLength;
                procdata.Attributes.Append(pdoAttr2);
                // A referenced datatype and an inline one are mutually exclusive. The
                // E_DATA_TYPE_REF tag writes only a DatatypeRef element pointing at a datatype
                // defined elsewhere by id. Every other tag goes to the inline Datatype branch with
                // an xsi:type discriminator.
                if (process_datainout.datatype.e_data_type == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                {
                    XmlNode datatyperef = xDoc.CreateNode(XmlNodeType.Element, "DatatypeRef", _nameSpaceUri);
                    XmlAttribute pdoDRAttr = xDoc.CreateAttribute("datatypeId");
                    // For the reference tag, data must hold a DatatypeRef_t. Its datatypeId string
                    // becomes the datatypeId attribute unchanged, so the referenced id must
                    // already match an id written elsewhere in the document.
                    DatatypeRef_t data = (DatatypeRef_t)process_datainout.datatype.data;
                    pdoDRAttr.Value = data.datatypeId;
                    datatyperef.Attributes.Append(pdoDRAttr);
                    procdata.AppendChild(datatyperef);
                }
                else
                {
                    // The inline Datatype element is built first and appended to procdata only
                    // inside the matching case. Each handled case ends with that append. A tag
                    // that reaches the default branch therefore leaves procdata without any
                    // datatype child.
                    XmlNode datatype = xDoc.CreateNode(XmlNodeType.Element, "Datatype", _nameSpaceUri);
                    // A single xsi:type attribute is prepared up front. It uses the xsi prefix and
                    // the XML Schema instance namespace, so it serializes as xsi:type and tells a
                    // schema validator which derived Datatype variant follows. Most cases below
                    // set its value and attach it. The RecordT case creates its own equivalent
                    // attribute instead.
                    XmlAttribute att = xDoc.CreateAttribute("xsi", "type", "http://www.w3.org/2001/XMLSchema-instance");
                    // The switch dispatches on the same enum tag that chose the branch above. Each
                    // case reads only the fields that its concrete data class carries, and writes
                    // the attributes and children that variant uses.
                    switch (process_datainout.datatype.e_data_type)
                    {
                        // BooleanT carries no bitLength attribute here. Its only possible content
                        // is a list of SingleValue children, each naming one allowed value.
                        case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                            BooleanT_t booleant = (BooleanT_t)process_datainout.datatype.data;
                            att.Value = "BooleanT";
                            datatype.Attributes.Append(att);
                            // A null singlevalues list is treated as "no single values" and writes
                            // no children. An empty list has the same effect, because the loop
                            // body never runs.
                            if (booleant.singlevalues != null)
                            {
                                // Single values are written in list order. No de-duplication is
                                // done, so two entries with the same value produce two SingleValue
                                // elements.
                                for (int i = 0; i < booleant.singlevalues.Count; i++)
                                {
                                    XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                    XmlAttribute attr = xDoc.CreateAttribute("value");
                                    attr.Value = booleant.singlevalues[i].value;
                                    single.Attributes.Append(attr);
                                    // The Name child of a single value is optional. When present,
                                    // only its textId is written, as a reference into the text
                                    // table rather than literal text.
                                    if (booleant.singlevalues[i].Name != null)
                                    {
                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                        nameid.Value = booleant.singlevalues[i].Name.textId;
                                        name.Attributes.Append(nameid);
                                        single.AppendChild(name);
                                    }
                                    datatype.AppendChild(single);
                                }
                            }
                            // The Datatype is appended to procdata only after all of its
                            // attributes and children are filled. The node is still detached from
                            // the document while it is being built.
                            procdata.AppendChild(datatype);
                            break;
                        // For UIntegerT, the Datatype gets its own bitLength attribute taken from
                        // uintegert.bitlength. This is separate from the bitLength written on the
                        // ProcessData element itself, and the two values are not compared here.
                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                            UIntegerT_t uintegert = (UIntegerT_t)process_datainout.datatype.data;
                            att.Value = "UIntegerT";
                            datatype.Attributes.Append(att);
                            XmlAttribute bitlength = xDoc.CreateAttribute("bitLength");
                            bitlength.Value = uintegert.bitlength;
                            datatype.Attributes.Append(bitlength);
                            // Single values are written before value ranges. The serialized order
                            // is therefore all SingleValue elements followed by all ValueRange
                            // elements, whatever order they were entered in.
                            if (uintegert.singlevalues != null)
                            {
                                for (int i = 0; i < uintegert.singlevalues.Count; i++)
                                {
                                    XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                    XmlAttribute attr = xDoc.CreateAttribute("value");
                                    attr.Value = uintegert.singlevalues[i].value;
                                    single.Attributes.Append(attr);
                                    if (uintegert.singlevalues[i].Name != null)
                                    {
                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                        nameid.Value = uintegert.singlevalues[i].Name.textId;
                                        name.Attributes.Append(nameid);
                                        single.AppendChild(name);
                                    }
                                    datatype.AppendChild(single);
                                }
                            }
                            // Each ValueRange becomes one element. For example, an entry with
                            // lower_value "0", Upper_Value "100" and no Name yields a ValueRange
                            // element with lowerValue 0 and upperValue 100 and no children. A null
                            // list writes none.
                            if (uintegert.value_range != null)
                            {
                                for (int i = 0; i < uintegert.value_range.Count; i++)
                                {
                                    XmlNode range = xDoc.CreateNode(XmlNodeType.Element, "ValueRange", _nameSpaceUri);
                                    XmlAttribute lowervalue = xDoc.CreateAttribute("lowerValue");
                                    // The bounds are copied as strings. No numeric parsing is done
                                    // and there is no check that lower is at most upper or that
                                    // the bounds fit the declared bitLength.
                                    lowervalue.Value = uintegert.value_range[i].lower_value;
                                    range.Attributes.Append(lowervalue);
                                    XmlAttribute uppervalue = xDoc.CreateAttribute("upperValue");
                                    uppervalue.Value = uintegert.value_range[i].Upper_Value;
                                    range.Attributes.Append(uppervalue);
                                    // As with single values, a range's Name is optional and
                                    // contributes only its textId.
                                    if (uintegert.value_range[i].Name != null)
                                    {
                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                        nameid.Value = uintegert.value_range[i].Name.textId;
                                        name.Attributes.Append(nameid);
                                        range.AppendChild(name);
                                    }
                                    datatype.AppendChild(range);
                                }
                            }
                            procdata.AppendChild(datatype);
                            break;
                        // IntegerT follows exactly the same layout as UIntegerT: xsi:type, then
                        // bitLength, then single values, then ranges. Only the xsi:type value and
                        // the data class differ.
                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                            IntegerT_t integert = (IntegerT_t)process_datainout.datatype.data;
                            att.Value = "IntegerT";
                            datatype.Attributes.Append(att);
                            XmlAttribute bitlength1 = xDoc.CreateAttribute("bitLength");
                            bitlength1.Value = integert.bitlength;
                            datatype.Attributes.Append(bitlength1);
                            // Single values for IntegerT are emitted in list order. Each one may
                            // carry an optional Name referencing a textId.
                            if (integert.singlevalues != null)
                            {
                                for (int i = 0; i < integert.singlevalues.Count; i++)
                                {
                                    XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                    XmlAttribute attr = xDoc.CreateAttribute("value");
                                    attr.Value = integert.singlevalues[i].value;
                                    single.Attributes.Append(attr);
                                    if (integert.singlevalues[i].Name != null)
                                    { 
                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                        nameid.Value = integert.singlevalues[i].Name.textId;
                                        name.Attributes.Append(nameid);
                                        single.AppendChild(name);
                                    }
                                    datatype.AppendChild(single);
                                }
                            }
                            // Value ranges for IntegerT follow the single values. Each range
                            // writes lowerValue and upperValue as given, plus an optional Name.
                            if (integert.value_range != null)
                            {
                                for (int i = 0; i < integert.value_range.Count; i++)
                                {
                                    XmlNode range = xDoc.CreateNode(XmlNodeType.Element, "ValueRange", _nameSpaceUri);
                                    XmlAttribute lowervalue = xDoc.CreateAttribute("lowerValue");
                                    lowervalue.Value = integert.value_range[i].lower_value;
                                    range.Attributes.Append(lowervalue);
                                    XmlAttribute uppervalue = xDoc.CreateAttribute("upperValue");
                                    uppervalue.Value = integert.value_range[i].Upper_Value;
                                    range.Attributes.Append(uppervalue);
                                    if (integert.value_range[i].Name != null)
                                    {
                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                        nameid.Value = integert.value_range[i].Name.textId;
                                        name.Attributes.Append(nameid);
                                        range.AppendChild(name);
                                    }
                                    datatype.AppendChild(range);
                                }
                            }
                            procdata.AppendChild(datatype);
                            break;
                        // Float32T has no bitLength attribute in this writer. Its content is
                        // single values and value ranges only, written in that order.
                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                            Float32T_t float32t = (Float32T_t)process_datainout.datatype.data;
                            att.Value = "Float32T";
                            datatype.Attributes.Append(att);
                            if (float32t.singlevalues != null)
                            {
                                for (int i = 0; i < float32t.singlevalues.Count; i++)
                                {
                                    XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                    XmlAttribute attr = xDoc.CreateAttribute("value");
                                    attr.Value = float32t.singlevalues[i].value;
                                    single.Attributes.Append(attr);
                                    if (float32t.singlevalues[i].Name != null)
                                    {
                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                        nameid.Value = float32t.singlevalues[i].Name.textId;
                                        name.Attributes.Append(nameid);
                                        single.AppendChild(name);
                                    }
                                    datatype.AppendChild(single);
                                }
                            }
                            // The float bounds are written as the stored strings, so their textual
                            // form, such as decimal separator or exponent notation, is whatever
                            // the model holds.
                            if (float32t.value_range != null)
                            {
                                for (int i = 0; i < float32t.value_range.Count; i++)
                                {
                                    XmlNode range = xDoc.CreateNode(XmlNodeType.Element, "ValueRange", _nameSpaceUri);
                                    XmlAttribute lowervalue = xDoc.CreateAttribute("lowerValue");
                                    lowervalue.Value = float32t.value_range[i].lower_value;
                                    range.Attributes.Append(lowervalue);
                                    XmlAttribute uppervalue = xDoc.CreateAttribute("upperValue");
                                    uppervalue.Value = float32t.value_range[i].Upper_Value;
                                    range.Attributes.Append(uppervalue);
                                    if (float32t.value_range[i].Name != null)
                                    {
                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                        nameid.Value = float32t.value_range[i].Name.textId;
                                        name.Attributes.Append(nameid);
                                        range.AppendChild(name);
                                    }
                                    datatype.AppendChild(range);
                                }
                            }
                            procdata.AppendChild(datatype);
                            break;
                        // StringT writes fixedLength and then encoding, both taken straight from
                        // the model with no null check and no validation of the encoding name.
                        case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                            StringT_t stringT = (StringT_t)process_datainout.datatype.data;
                            att.Value = "StringT";
                            datatype.Attributes.Append(att);
                            XmlAttribute fl = xDoc.CreateAttribute("fixedLength");
                            fl.Value = stringT.fixedlength;
                            datatype.Attributes.Append(fl);
                            XmlAttribute en = xDoc.CreateAttribute("encoding");
                            en.Value = stringT.encoding;
                            datatype.Attributes.Append(en);
                            procdata.AppendChild(datatype);
                            break;
                        // OctetStringT writes only xsi:type and fixedLength. No encoding attribute
                        // is written, since the model's value is raw bytes rather than text.
                        case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                            OctetStringT_t octetstringt = (OctetStringT_t)process_datainout.datatype.data;
                            att.Value = "OctetStringT";
                            datatype.Attributes.Append(att);
                            XmlAttribute fl1 = xDoc.CreateAttribute("fixedLength");
                            fl1.Value = octetstringt.fixedlength;
                            datatype.Attributes.Append(fl1);
                            procdata.AppendChild(datatype);
                            break;
                        // TimeT produces a Datatype element with only the xsi:type attribute. The
                        // cast still requires data to be a TimeT_t instance of the matching class.
                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                            TimeT_t timet = (TimeT_t)process_datainout.datatype.data;
                            att.Value = "TimeT";
                            datatype.Attributes.Append(att);
                            procdata.AppendChild(datatype);
                            break;
                        // TimeSpanT is handled like TimeT: a bare Datatype element whose only
                        // attribute is xsi:type.
                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                            TimeSpanT_t timespant = (TimeSpanT_t)process_datainout.datatype.data;
                            att.Value = "TimeSpanT";
                            datatype.Attributes.Append(att);
                            procdata.AppendChild(datatype);
                            break;
                        // RecordT nests one RecordItem per entry. Each item carries its own
                        // SimpleDatatype or DatatypeRef, followed by an optional Name and an
                        // optional Description.
                        case E_DATA_TYPE_t.E_DATA_TYPE_RECORDT:
                            RecordT_t recordt = (RecordT_t)process_datainout.datatype.data;
                            // A separate xsi:type attribute is created here with the same prefix
                            // and namespace as att, and set to RecordT.
                            XmlAttribute attty = xDoc.CreateAttribute("xsi", "type", "http://www.w3.org/2001/XMLSchema-instance");
                            attty.Value = "RecordT";
                            datatype.Attributes.Append(attty);
                            // bitLength is omitted when the stored string equals the empty string.
                            // Any other value, including one that is not a number, is written as
                            // is.
                            if (recordt.bitlength != "")
                            {
                                XmlAttribute bitlen = xDoc.CreateAttribute("bitLength");
                                bitlen.Value = recordt.bitlength;
                                datatype.Attributes.Append(bitlen);
                            }
                            // subindexAccessSupported is written whenever the field is non-null,
                            // using its ToString form. The resulting text therefore depends on the
                            // field's runtime type.
                            if (recordt.subindexaccesssupported != null)
                            {
                                XmlAttribute subind = xDoc.CreateAttribute("subindexAccessSupported");
                                subind.Value = recordt.subindexaccesssupported.ToString();
                                datatype.Attributes.Append(subind);
                            }
                            // record_items is read without a null check, so a RecordT must carry a
                            // list. An empty list yields a RecordT Datatype with no RecordItem
                            // children. Items keep their list order.
                            for (int i = 0; i < recordt.record_items.Count; i++)
                            {
                                XmlNode recordItem = xDoc.CreateNode(XmlNodeType.Element, "RecordItem", _nameSpaceUri);
                                // subindex and bitOffset are copied verbatim. Nothing here checks
                                // that subindices are unique or that bit offsets leave room for
                                // each item's length.
                                XmlAttribute subindex = xDoc.CreateAttribute("subindex");
                                subindex.Value = recordt.record_items[i].subindex;
                                recordItem.Attributes.Append(subindex);
                                XmlAttribute bitoffset = xDoc.CreateAttribute("bitOffset");
                                bitoffset.Value = recordt.record_items[i].bitoffset;
                                recordItem.Attributes.Append(bitoffset);
                                // The restriction object maps two booleans to one attribute code.
                                // read and write both true gives "rw", read only gives "ro", and
                                // write only gives "wo". When both are false, no
                                // accessRightRestriction attribute is appended.
                                if (recordt.record_items[i].accessrightrestriction != null)
                                {
                                    XmlAttribute accessright = xDoc.CreateAttribute("accessRightRestriction");
                                    // The attribute object is created before the branch but is
                                    // appended only inside a matching branch, so an unmatched
                                    // combination leaves the item without it.
                                    if (recordt.record_items[i].accessrightrestriction.read == true && recordt.record_items[i].accessrightrestriction.write == true)
                                    {
                                        accessright.Value = "rw";
                                        recordItem.Attributes.Append(accessright);
                                    }
                                    else if (recordt.record_items[i].accessrightrestriction.read == true && recordt.record_items[i].accessrightrestriction.write == false)
                                    {
                                        accessright.Value = "ro";
                                        recordItem.Attributes.Append(accessright);
                                    }
                                    else if (recordt.record_items[i].accessrightrestriction.read == false && recordt.record_items[i].accessrightrestriction.write == true)
                                    {
                                        accessright.Value = "wo";
                                        recordItem.Attributes.Append(accessright);
                                    }
                                }
                                // A record item can reference a shared datatype by id instead of
                                // defining one inline. In that case data must be a DatatypeRef_t.
                                if (recordt.record_items[i].simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                                {
                                    XmlNode datarefNOde = xDoc.CreateNode(XmlNodeType.Element, "DatatypeRef", _nameSpaceUri);
                                    DatatypeRef_t dataref = (DatatypeRef_t)recordt.record_items[i].data;
                                    XmlAttribute pdoDRAttr = xDoc.CreateAttribute("datatypeId");
                                    pdoDRAttr.Value = dataref.datatypeId;
                                    datarefNOde.Attributes.Append(pdoDRAttr);
                                    recordItem.AppendChild(datarefNOde);
                                }
                                else
                                {
                                    // Each record item gets a fresh SimpleDatatype element and a
                                    // fresh xsi:type attribute. This keeps one item's attributes
                                    // from being attached to another item.
                                    XmlNode simpleData = xDoc.CreateNode(XmlNodeType.Element, "SimpleDatatype", _nameSpaceUri);
                                    XmlAttribute attType = xDoc.CreateAttribute("xsi", "type", "http://www.w3.org/2001/XMLSchema-instance");
                                    // The inner switch mirrors the outer one for simple types. It
                                    // also writes an optional id attribute on the SimpleDatatype,
                                    // which the outer Datatype cases do not write.
                                    switch (recordt.record_items[i].simpledatatype)
                                    {
                                        // A BooleanT record item writes xsi:type, then an id if
                                        // one is set, then its SingleValue children.
                                        case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                                            BooleanT_t itemBooleant = (BooleanT_t)recordt.record_items[i].data;
                                            attType.Value = "BooleanT";
                                            simpleData.Attributes.Append(attType);
                                            // The id is optional and is written only when the data
                                            // object's id is non-null. An empty string is still
                                            // written.
                                            if(itemBooleant.id != null)
                                            {
                                                XmlAttribute simpleid = xDoc.CreateAttribute("id");
                                                simpleid.Value = itemBooleant.id;
                                                simpleData.Attributes.Append(simpleid);
                                            }
                                            if (itemBooleant.singlevalues != null)
                                            {
                                                // The loop uses z so that the outer record index i
                                                // stays untouched while single values are written.
                                                for (int z = 0; z < itemBooleant.singlevalues.Count; z++)
                                                {
                                                    XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                                    XmlAttribute attr = xDoc.CreateAttribute("value");
                                                    attr.Value = itemBooleant.singlevalues[z].value;
                                                    single.Attributes.Append(attr);
                                                    if (itemBooleant.singlevalues[z].Name != null)
                                                    {
                                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                        nameid.Value = itemBooleant.singlevalues[z].Name.textId;
                                                        name.Attributes.Append(nameid);
                                                        single.AppendChild(name);
                                                    }
                                                    simpleData.AppendChild(single);
                                                }
                                            }
                                            recordItem.AppendChild(simpleData);
                                            break;
                                        // For UIntegerT items, the attribute order is xsi:type,
                                        // then bitLength, then the optional id. Single values and
                                        // value ranges follow as children, in that order.
                                        case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                                            UIntegerT_t itemUintegert = (UIntegerT_t)recordt.record_items[i].data;
                                            attType.Value = "UIntegerT";
                                            simpleData.Attributes.Append(attType);
                                            XmlAttribute bitlen1 = xDoc.CreateAttribute("bitLength");
                                            bitlen1.Value = itemUintegert.bitlength;
                                            simpleData.Attributes.Append(bitlen1);
                                            if (itemUintegert.id != null)
                                            {
                                                XmlAttribute simpleid = xDoc.CreateAttribute("id");
                                                simpleid.Value = itemUintegert.id;
                                                simpleData.Attributes.Append(simpleid);
                                            }
                                            // Single values for the UIntegerT item are written in
                                            // list order, each with an optional Name.
                                            if (itemUintegert.singlevalues != null)
                                            {
                                                for (int z = 0; z < itemUintegert.singlevalues.Count; z++)
                                                {
                                                    XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                                    XmlAttribute attr = xDoc.CreateAttribute("value");
                                                    attr.Value = itemUintegert.singlevalues[z].value;
                                                    single.Attributes.Append(attr);
                                                    if (itemUintegert.singlevalues[z].Name != null)
                                                    {
                                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                        nameid.Value = itemUintegert.singlevalues[z].Name.textId;
                                                        name.Attributes.Append(nameid);
                                                        single.AppendChild(name);
                                                    }
                                                    simpleData.AppendChild(single);
                                                }
                                            }
                                            // Value ranges for the UIntegerT item come after the
                                            // single values and are written as the stored strings,
                                            // with no bound checks.
                                            if (itemUintegert.value_range != null)
                                            {
                                                for (int z = 0; z < itemUintegert.value_range.Count; z++)
                                                {
                                                    XmlNode range = xDoc.CreateNode(XmlNodeType.Element, "ValueRange", _nameSpaceUri);
                                                    XmlAttribute lowervalue = xDoc.CreateAttribute("lowerValue");
                                                    lowervalue.Value = itemUintegert.value_range[z].lower_value;
                                                    range.Attributes.Append(lowervalue);
                                                    XmlAttribute uppervalue = xDoc.CreateAttribute("upperValue");
                                                    uppervalue.Value = itemUintegert.value_range[z].Upper_Value;
                                                    range.Attributes.Append(uppervalue);
                                                    if (itemUintegert.value_range[z].Name != null)
                                                    {
                                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                        nameid.Value = itemUintegert.value_range[z].Name.textId;
                                                        name.Attributes.Append(nameid);
                                                        range.AppendChild(name);
                                                    }
                                                    simpleData.AppendChild(range);
                                                }
                                            }
                                            recordItem.AppendChild(simpleData);
                                            break;
                                        // IntegerT items follow the same attribute and child order
                                        // as UIntegerT items. Only the xsi:type value and the data
                                        // class differ.
                                        case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                                            IntegerT_t itemIntegert = (IntegerT_t)recordt.record_items[i].data;
                                            attType.Value = "IntegerT";
                                            simpleData.Attributes.Append(attType);
                                            XmlAttribute bitlen2 = xDoc.CreateAttribute("bitLength");
                                            bitlen2.Value = itemIntegert.bitlength;
                                            simpleData.Attributes.Append(bitlen2);
                                            if (itemIntegert.id != null)
                                            {
                                                XmlAttribute simpleid = xDoc.CreateAttribute("id");
                                                simpleid.Value = itemIntegert.id;
                                                simpleData.Attributes.Append(simpleid);
                                            }
                                            // Single values for the IntegerT item are written in
                                            // list order. A null or empty list writes none.
                                            if (itemIntegert.singlevalues != null)
                                            {
                                                for (int z = 0; z < itemIntegert.singlevalues.Count; z++)
                                                {
                                                    XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                                    XmlAttribute attr = xDoc.CreateAttribute("value");
                                                    attr.Value = itemIntegert.singlevalues[z].value;
                                                    single.Attributes.Append(attr);
                                                    if (itemIntegert.singlevalues[z].Name != null)
                                                    {
                                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                        nameid.Value = itemIntegert.singlevalues[z].Name.textId;
                                                        name.Attributes.Append(nameid);
                                                        single.AppendChild(name);
                                                    }
                                                    simpleData.AppendChild(single);
                                                }
                                            }
                                            // Value ranges for the IntegerT item follow the single
                                            // values. Each may carry an optional Name textId.
                                            if (itemIntegert.value_range != null)
                                            {
                                                for (int z = 0; z < itemIntegert.value_range.Count; z++)
                                                {
                                                    XmlNode range = xDoc.CreateNode(XmlNodeType.Element, "ValueRange", _nameSpaceUri);
                                                    XmlAttribute lowervalue = xDoc.CreateAttribute("lowerValue");
                                                    lowervalue.Value = itemIntegert.value_range[z].lower_value;
                                                    range.Attributes.Append(lowervalue);
                                                    XmlAttribute uppervalue = xDoc.CreateAttribute("upperValue");
                                                    uppervalue.Value = itemIntegert.value_range[z].Upper_Value;
                                                    range.Attributes.Append(uppervalue);
                                                    if (itemIntegert.value_range[z].Name != null)
                                                    {
                                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                        nameid.Value = itemIntegert.value_range[z].Name.textId;
                                                        name.Attributes.Append(nameid);
                                                        range.AppendChild(name);
                                                    }
                                                    simpleData.AppendChild(range);
                                                }
                                            }
                                            recordItem.AppendChild(simpleData);
                                            break;
                                        // A StringT record item writes xsi:type, then the optional
                                        // id, then fixedLength, then encoding. This differs from
                                        // the array case further down, which writes encoding
                                        // before fixedLength.
                                        case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                                            StringT_t stringt = (StringT_t)recordt.record_items[i].data;
                                            attType.Value = "StringT";
                                            simpleData.Attributes.Append(attType);
                                            if(stringt.id != null)
                                            {
                                                XmlAttribute simpleid = xDoc.CreateAttribute("id");
                                                simpleid.Value = stringt.id;
                                                simpleData.Attributes.Append(simpleid);
                                            }
                                            XmlAttribute fl2 = xDoc.CreateAttribute("fixedLength");
                                            fl2.Value = stringt.fixedlength;
                                            simpleData.Attributes.Append(fl2);
                                            XmlAttribute en1 = xDoc.CreateAttribute("encoding");
                                            en1.Value = stringt.encoding;
                                            simpleData.Attributes.Append(en1);
                                            recordItem.AppendChild(simpleData);
                                            break;
                                        // Float32T items have no bitLength. They write xsi:type
                                        // and the optional id, then single values, then value
                                        // ranges.
                                        case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                                            Float32T_t itemFloat32t = (Float32T_t)recordt.record_items[i].data;
                                            attType.Value = "Float32T";
                                            simpleData.Attributes.Append(attType);
                                            if(itemFloat32t.id != null)
                                            {
                                                XmlAttribute simpleid = xDoc.CreateAttribute("id");
                                                simpleid.Value = itemFloat32t.id;
                                                simpleData.Attributes.Append(simpleid);
                                            }
                                            if (itemFloat32t.singlevalues != null)
                                            {
                                                for (int z = 0; z < itemFloat32t.singlevalues.Count; z++)
                                                {
                                                    XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                                    XmlAttribute attr = xDoc.CreateAttribute("value");
                                                    attr.Value = itemFloat32t.singlevalues[z].value;
                                                    single.Attributes.Append(attr);
                                                    if (itemFloat32t.singlevalues[z].Name != null)
                                                    {
                                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                        nameid.Value = itemFloat32t.singlevalues[z].Name.textId;
                                                        name.Attributes.Append(nameid);
                                                        single.AppendChild(name);
                                                    }
                                                    simpleData.AppendChild(single);
                                                }
                                            }
                                            // Float bounds on the record item are copied as stored
                                            // strings, in the same shape as the top-level Float32T
                                            // ranges.
                                            if (itemFloat32t.value_range != null)
                                            {
                                                for (int z = 0; z < itemFloat32t.value_range.Count; z++)
                                                {
                                                    XmlNode range = xDoc.CreateNode(XmlNodeType.Element, "ValueRange", _nameSpaceUri);
                                                    XmlAttribute lowervalue = xDoc.CreateAttribute("lowerValue");
                                                    lowervalue.Value = itemFloat32t.value_range[z].lower_value;
                                                    range.Attributes.Append(lowervalue);
                                                    XmlAttribute uppervalue = xDoc.CreateAttribute("upperValue");
                                                    uppervalue.Value = itemFloat32t.value_range[z].Upper_Value;
                                                    range.Attributes.Append(uppervalue);
                                                    if (itemFloat32t.value_range[z].Name != null)
                                                    {
                                                        XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                        XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                        nameid.Value = itemFloat32t.value_range[z].Name.textId;
                                                        name.Attributes.Append(nameid);
                                                        range.AppendChild(name);
                                                    }
                                                    simpleData.AppendChild(range);
                                                }
                                            }
                                            recordItem.AppendChild(simpleData);
                                            break;
                                        // OctetStringT items write xsi:type, the optional id and
                                        // fixedLength, with no child elements.
                                        case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                                            OctetStringT_t itemOctetstringt = (OctetStringT_t)recordt.record_items[i].data;
                                            attType.Value = "OctetStringT";
                                            simpleData.Attributes.Append(attType);
                                            if(itemOctetstringt.id != null)
                                            {
                                                XmlAttribute simpleid = xDoc.CreateAttribute("id");
                                                simpleid.Value = itemOctetstringt.id;
                                                simpleData.Attributes.Append(simpleid);
                                            }
                                            XmlAttribute itemFl = xDoc.CreateAttribute("fixedLength");
                                            itemFl.Value = itemOctetstringt.fixedlength;
                                            simpleData.Attributes.Append(itemFl);
                                            recordItem.AppendChild(simpleData);
                                            break;
                                        // TimeT items carry only xsi:type and, when set, an id.
                                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                                            TimeT_t itemTimet = (TimeT_t)recordt.record_items[i].data;
                                            attType.Value = "TimeT";
                                            simpleData.Attributes.Append(attType);
                                            if(itemTimet.id != null)
                                            {
                                                XmlAttribute simpleid = xDoc.CreateAttribute("id");
                                                simpleid.Value = itemTimet.id;
                                                simpleData.Attributes.Append(simpleid);
                                            }
                                            recordItem.AppendChild(simpleData);
                                            break;
                                        // TimeSpanT items are written the same way as TimeT items:
                                        // xsi:type plus an optional id.
                                        case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                                            TimeSpanT_t itemTimespant = (TimeSpanT_t)recordt.record_items[i].data;
                                            attType.Value = "TimeSpanT";
                                            simpleData.Attributes.Append(attType);
                                            if(itemTimespant.id != null)
                                            {
                                                XmlAttribute simpleid = xDoc.CreateAttribute("id");
                                                simpleid.Value = itemTimespant.id;
                                                simpleData.Attributes.Append(simpleid);
                                            }
                                            recordItem.AppendChild(simpleData);
                                            break;
                                        // An unhandled simple type leaves the RecordItem without
                                        // any datatype child. The item's attributes, Name and
                                        // Description are still written.
                                        default:
                                            break;
                                    }
                                }
                                // The item's Name is appended after the datatype child, so the
                                // datatype element comes first among a RecordItem's children.
                                if (recordt.record_items[i].name != null)
                                {
                                    XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                    XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                    nameid.Value = recordt.record_items[i].name.textId;
                                    name.Attributes.Append(nameid);
                                    recordItem.AppendChild(name);
                                }
                                // Descriptions are written only when the shared version member is
                                // IODD_VERSION_11 and the item has one. For any other version
                                // value, an item's description is silently dropped.
                                if (version == IODD_VERSION_t.IODD_VERSION_11 && recordt.record_items[i].description != null)
                                {
                                    XmlNode description = xDoc.CreateNode(XmlNodeType.Element, "Description", _nameSpaceUri);
                                    XmlAttribute descid = xDoc.CreateAttribute("textId");
                                    descid.Value = recordt.record_items[i].description.textId;
                                    description.Attributes.Append(descid);
                                    recordItem.AppendChild(description);
                                }
                                // Each RecordItem is appended right after it is built, so the
                                // order of items in the output matches record_items.
                                datatype.AppendChild(recordItem);
                            }
                            procdata.AppendChild(datatype);
                            break;
                        // ArrayT describes count repetitions of one element type. That type is
                        // either a reference or a SimpleDatatype and is carried in
                        // arrayt.simpledatatype with its data in arrayt.data.
                        case E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT:
                            ArrayT_t arrayt = (ArrayT_t)process_datainout.datatype.data;
                            // The attribute is written only for a non-null, non-empty value other
                            // than the literal "default". For example, "true" or "false" are
                            // written, while "default" and "" produce no attribute. Because it is
                            // appended before xsi:type, it appears first when serialized.
                            if (arrayt.subindexaccesssupported != null && arrayt.subindexaccesssupported != "" && arrayt.subindexaccesssupported != "default")
                            {
                                XmlAttribute subind = xDoc.CreateAttribute("subindexAccessSupported");
                                subind.Value = arrayt.subindexaccesssupported.ToString();
                                datatype.Attributes.Append(subind);
                            }
                            att.Value = "ArrayT";
                            datatype.Attributes.Append(att);
                            // count is copied as a string with no check that it is positive or
                            // consistent with the ProcessData bitLength.
                            XmlAttribute count = xDoc.CreateAttribute("count");
                            count.Value = arrayt.count;
                            datatype.Attributes.Append(count);
                            // For a referenced element type, the array holds a DatatypeRef child,
                            // and arrayt.data must be a DatatypeRef_t.
                            if(arrayt.simpledatatype == E_DATA_TYPE_t.E_DATA_TYPE_REF)
                            {
                                XmlNode datarefNOde = xDoc.CreateNode(XmlNodeType.Element, "DatatypeRef", _nameSpaceUri);
                                XmlAttribute pdoDRAttr = xDoc.CreateAttribute("datatypeId");
                                DatatypeRef_t dataref = (DatatypeRef_t)arrayt.data;
                                pdoDRAttr.Value = dataref.datatypeId;
                                datarefNOde.Attributes.Append(pdoDRAttr);
                                datatype.AppendChild(datarefNOde);
                                
                                // WriteComment is called with the DatatypeRef node and the array's
                                // userComment only when that comment is non-null, after the node
                                // is already attached to the Datatype.
                                if (arrayt.userComment != null)
                                    WriteComment(datarefNOde, arrayt.userComment);
                            }
                            else
                            {
                                // Unlike record items, the array's SimpleDatatype gets no id
                                // attribute in any of the cases below.
                                XmlNode simpleData = xDoc.CreateNode(XmlNodeType.Element, "SimpleDatatype", _nameSpaceUri);
                                XmlAttribute attType = xDoc.CreateAttribute("xsi", "type", "http://www.w3.org/2001/XMLSchema-instance");

                                // Here WriteComment receives the SimpleDatatype node before its
                                // attributes and children are written, and before it is attached
                                // to the Datatype.
                                if (arrayt.userComment != null)
                                    WriteComment(simpleData, arrayt.userComment);

                                // The element type is dispatched on arrayt.simpledatatype, which
                                // is separate from the outer tag. The outer tag is ArrayT, while
                                // this value names the type of each element.
                                switch (arrayt.simpledatatype)
                                {
                                    // A BooleanT element type writes xsi:type and any SingleValue
                                    // children. The value in arrayt.data must be a BooleanT_t for
                                    // the cast to succeed.
                                    case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                                        attType.Value = "BooleanT";
                                        simpleData.Attributes.Append(attType);
                                        BooleanT_t arrayBooleant = new BooleanT_t();
                                        arrayBooleant = (BooleanT_t)arrayt.data;
                                        if (arrayBooleant.singlevalues != null)
                                        {
                                            for (int z = 0; z < arrayBooleant.singlevalues.Count; z++)
                                            {
                                                XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                                XmlAttribute attr = xDoc.CreateAttribute("value");
                                                attr.Value = arrayBooleant.singlevalues[z].value;
                                                single.Attributes.Append(attr);
                                                if (arrayBooleant.singlevalues[z].Name != null)
                                                {
                                                    XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                    XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                    nameid.Value = arrayBooleant.singlevalues[z].Name.textId;
                                                    name.Attributes.Append(nameid);
                                                    single.AppendChild(name);
                                                }
                                                simpleData.AppendChild(single);
                                            }
                                        }
                                        datatype.AppendChild(simpleData);
                                        break;
                                    // For UIntegerT elements, bitLength describes one element. The
                                    // total array width is not computed here.
                                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                                        attType.Value = "UIntegerT";
                                        simpleData.Attributes.Append(attType);
                                        UIntegerT_t arrayUintegert = new UIntegerT_t();
                                        arrayUintegert = (UIntegerT_t)arrayt.data;
                                        XmlAttribute bitlen = xDoc.CreateAttribute("bitLength");
                                        bitlen.Value = arrayUintegert.bitlength;
                                        simpleData.Attributes.Append(bitlen);
                                        if (arrayUintegert.singlevalues != null)
                                        {
                                            for (int z = 0; z < arrayUintegert.singlevalues.Count; z++)
                                            {
                                                XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                                XmlAttribute attr = xDoc.CreateAttribute("value");
                                                attr.Value = arrayUintegert.singlevalues[z].value;
                                                single.Attributes.Append(attr);
                                                if (arrayUintegert.singlevalues[z].Name != null)
                                                {
                                                    XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                    XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                    nameid.Value = arrayUintegert.singlevalues[z].Name.textId;
                                                    name.Attributes.Append(nameid);
                                                    single.AppendChild(name);
                                                }
                                                simpleData.AppendChild(single);
                                            }
                                        }
                                        // Value ranges for the UIntegerT element type are written
                                        // after its single values, each with an optional Name.
                                        if (arrayUintegert.value_range != null)
                                        {
                                            for (int z = 0; z < arrayUintegert.value_range.Count; z++)
                                            {
                                                XmlNode range = xDoc.CreateNode(XmlNodeType.Element, "ValueRange", _nameSpaceUri);
                                                XmlAttribute lowervalue = xDoc.CreateAttribute("lowerValue");
                                                lowervalue.Value = arrayUintegert.value_range[z].lower_value;
                                                range.Attributes.Append(lowervalue);
                                                XmlAttribute uppervalue = xDoc.CreateAttribute("upperValue");
                                                uppervalue.Value = arrayUintegert.value_range[z].Upper_Value;
                                                range.Attributes.Append(uppervalue);
                                                if (arrayUintegert.value_range[z].Name != null)
                                                {
                                                    XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                    XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                    nameid.Value = arrayUintegert.value_range[z].Name.textId;
                                                    name.Attributes.Append(nameid);
                                                    range.AppendChild(name);
                                                }
                                                simpleData.AppendChild(range);
                                            }
                                        }
                                        datatype.AppendChild(simpleData);
                                        break;
                                    // IntegerT elements use the same layout as UIntegerT elements:
                                    // xsi:type, bitLength, single values, then ranges.
                                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                                        attType.Value = "IntegerT";
                                        simpleData.Attributes.Append(attType);
                                        IntegerT_t arrayIntegert = new IntegerT_t();
                                        arrayIntegert = (IntegerT_t)arrayt.data;
                                        XmlAttribute bitlen1 = xDoc.CreateAttribute("bitLength");
                                        bitlen1.Value = arrayIntegert.bitlength;
                                        simpleData.Attributes.Append(bitlen1);
                                        if (arrayIntegert.singlevalues != null)
                                        {
                                            for (int z = 0; z < arrayIntegert.singlevalues.Count; z++)
                                            {
                                                XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                                XmlAttribute attr = xDoc.CreateAttribute("value");
                                                attr.Value = arrayIntegert.singlevalues[z].value;
                                                single.Attributes.Append(attr);
                                                if (arrayIntegert.singlevalues[z].Name != null)
                                                {
                                                    XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                    XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                    nameid.Value = arrayIntegert.singlevalues[z].Name.textId;
                                                    name.Attributes.Append(nameid);
                                                    single.AppendChild(name);
                                                }
                                                simpleData.AppendChild(single);
                                            }
                                        }
                                        // Value ranges for the IntegerT element type follow the
                                        // single values and are copied without numeric checks.
                                        if (arrayIntegert.value_range != null)
                                        {
                                            for (int z = 0; z < arrayIntegert.value_range.Count; z++)
                                            {
                                                XmlNode range = xDoc.CreateNode(XmlNodeType.Element, "ValueRange", _nameSpaceUri);
                                                XmlAttribute lowervalue = xDoc.CreateAttribute("lowerValue");
                                                lowervalue.Value = arrayIntegert.value_range[z].lower_value;
                                                range.Attributes.Append(lowervalue);
                                                XmlAttribute uppervalue = xDoc.CreateAttribute("upperValue");
                                                uppervalue.Value = arrayIntegert.value_range[z].Upper_Value;
                                                range.Attributes.Append(uppervalue);
                                                if (arrayIntegert.value_range[z].Name != null)
                                                {
                                                    XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                    XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                    nameid.Value = arrayIntegert.value_range[z].Name.textId;
                                                    name.Attributes.Append(nameid);
                                                    range.AppendChild(name);
                                                }
                                                simpleData.AppendChild(range);
                                            }
                                        }
                                        datatype.AppendChild(simpleData);
                                        break;
                                    // Float32T elements write xsi:type, then single values, then
                                    // value ranges, with no bitLength.
                                    case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                                        attType.Value = "Float32T";
                                        simpleData.Attributes.Append(attType);
                                        Float32T_t arrayFloat32t = new Float32T_t();
                                        arrayFloat32t = (Float32T_t)arrayt.data;
                                        if (arrayFloat32t.singlevalues != null)
                                        {
                                            for (int z = 0; z < arrayFloat32t.singlevalues.Count; z++)
                                            {
                                                XmlNode single = xDoc.CreateNode(XmlNodeType.Element, "SingleValue", _nameSpaceUri);
                                                XmlAttribute attr = xDoc.CreateAttribute("value");
                                                attr.Value = arrayFloat32t.singlevalues[z].value;
                                                single.Attributes.Append(attr);
                                                if (arrayFloat32t.singlevalues[z].Name != null)
                                                {
                                                    XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                    XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                    nameid.Value = arrayFloat32t.singlevalues[z].Name.textId;
                                                    name.Attributes.Append(nameid);
                                                    single.AppendChild(name);
                                                }
                                                simpleData.AppendChild(single);
                                            }
                                        }
                                        // Float ranges for the array element type are written as
                                        // the stored strings, with an optional Name per range.
                                        if (arrayFloat32t.value_range != null)
                                        {
                                            for (int z = 0; z < arrayFloat32t.value_range.Count; z++)
                                            {
                                                XmlNode range = xDoc.CreateNode(XmlNodeType.Element, "ValueRange", _nameSpaceUri);
                                                XmlAttribute lowervalue = xDoc.CreateAttribute("lowerValue");
                                                lowervalue.Value = arrayFloat32t.value_range[z].lower_value;
                                                range.Attributes.Append(lowervalue);
                                                XmlAttribute uppervalue = xDoc.CreateAttribute("upperValue");
                                                uppervalue.Value = arrayFloat32t.value_range[z].Upper_Value;
                                                range.Attributes.Append(uppervalue);
                                                if (arrayFloat32t.value_range[z].Name != null)
                                                {
                                                    XmlNode name = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                                                    XmlAttribute nameid = xDoc.CreateAttribute("textId");
                                                    nameid.Value = arrayFloat32t.value_range[z].Name.textId;
                                                    name.Attributes.Append(nameid);
                                                    range.AppendChild(name);
                                                }
                                                simpleData.AppendChild(range);
                                            }
                                        }
                                        datatype.AppendChild(simpleData);
                                        break;
                                    // StringT elements write encoding before fixedLength. That is
                                    // the reverse of the top-level and record-item StringT cases,
                                    // which matters only to the textual order of the output.
                                    case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                                        attType.Value = "StringT";
                                        simpleData.Attributes.Append(attType);
                                        StringT_t stringt = new StringT_t();
                                        stringt = (StringT_t)arrayt.data;
                                        XmlAttribute arrayEn = xDoc.CreateAttribute("encoding");
                                        arrayEn.Value = stringt.encoding;
                                        simpleData.Attributes.Append(arrayEn);
                                        XmlAttribute fl2 = xDoc.CreateAttribute("fixedLength");
                                        fl2.Value = stringt.fixedlength;
                                        simpleData.Attributes.Append(fl2);
                                        datatype.AppendChild(simpleData);
                                        break;
                                    // OctetStringT elements write only xsi:type and fixedLength.
                                    case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                                        attType.Value = "OctetStringT";
                                        simpleData.Attributes.Append(attType);
                                        OctetStringT_t arrayOctetstringt = new OctetStringT_t();
                                        arrayOctetstringt = (OctetStringT_t)arrayt.data;
                                        XmlAttribute arrayFl = xDoc.CreateAttribute("fixedLength");
                                        arrayFl.Value = arrayOctetstringt.fixedlength;
                                        simpleData.Attributes.Append(arrayFl);
                                        datatype.AppendChild(simpleData);
                                        break;
                                    // TimeT elements write only xsi:type. arrayt.data is not read
                                    // in this case.
                                    case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                                        attType.Value = "TimeT";
                                        simpleData.Attributes.Append(attType);
                                        datatype.AppendChild(simpleData);
                                        break;
                                    // TimeSpanT elements, like TimeT elements, write only xsi:type
                                    // and do not read arrayt.data.
                                    case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                                        attType.Value = "TimeSpanT";
                                        simpleData.Attributes.Append(attType);
                                        datatype.AppendChild(simpleData);
                                        break;
                                    // An unhandled element type appends no SimpleDatatype. The
                                    // Datatype still carries xsi:type ArrayT and count, and is
                                    // still appended below.
                                    default:
                                        break;
                                }
                            }
                            // The array Datatype is appended to procdata in every ArrayT path,
                            // including the unhandled element-type path.
                            procdata.AppendChild(datatype);
                            break;
                        // An unhandled outer tag appends nothing, so the returned element has only
                        // id, bitLength and the Name child.
                        default:
                            break;
                    }
                }
                // The Name child is unconditional and comes after any datatype child.
                // process_datainout.name must be non-null, since its textId is read without a
                // check.
                XmlNode pdoName = xDoc.CreateNode(XmlNodeType.Element, "Name", _nameSpaceUri);
                XmlAttribute pdoNameAttr = xDoc.CreateAttribute("textId");
                pdoNameAttr.Value = process_datainout.name.textId;
                pdoName.Attributes.Append(pdoNameAttr);
                procdata.AppendChild(pdoName);
                // The value returned is the node stored in the class member procdata. A later call
                // with "pdi" or "pdo" rebinds that member, but the node already returned keeps its
                // contents.
                return procdata;
        }
    }
}
