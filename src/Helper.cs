/*
 * Reads variable templates from TemplateDefinitions.xml in the executable's folder and turns them
 * into Variable_t_v11 structures. It also offers static helpers for M-sequence timing, list
 * swapping, random ids, vendor and file-name strings, and datatype lengths and names. ReadTemplate
 * drives the template path: it resets the shared static text list, fills it from the
 * PrimaryLanguage entries of the ExternalTextCollection, then hands the VariableCollection child
 * whose id matches the requested template to make_Variable. make_Variable builds the datatype
 * through make_DatatypeFromNode, which recurses for array and record elements and calls
 * make_SingleValue and make_ValueRange for value lists. Invalid structure comes back as null,
 * while failed text lookups and conversions throw, and ReadTemplate turns any exception into a
 * message box and null.
 */
namespace IODD_Generator
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// this static class contains reading of template xml, and widly usage methods
    /// </summary>
    public static class HelperClass
    {
        #region attributes
        /// <summary>
        /// Shared state of the template readers. ReadTemplate replaces it with an empty list on
        /// every call, fill_external_text_collection appends the id/value pairs of the loaded file,
        /// and search_Name_in_TextCollection resolves every Name and Description against it.
        /// Because the field is static, each ReadTemplate call discards the texts of the previous
        /// call, and calls running at the same time work on one list.
        /// </summary>
        private static List<External_Text_Collection_t> _external_text_collection; // texts read from the template file
        #endregion

        /// <summary>
        /// return the diractory of the application.
        /// That is where all of template xml stored.
        /// </summary>
        /// <returns>the execution path</returns>
        public static string GetExecutableDirectory()
        {
            // Takes the folder part of the running executable's full path, so an executable at
            // ...\bin\App.exe gives ...\bin. ReadTemplate builds the same folder inline instead of
            // calling this method, so moving the template location means changing that call as
            // well.
            return Path.GetDirectoryName(Application.ExecutablePath);
        }
      
        /// <summary>
        /// calculate the time of one M-sequence , 
        /// </summary>
        /// <param name="pd_inpupt_length">the length of process data input</param>
        /// <param name="pd_output_length">the length of process data output</param>
        /// <param name="m_sequence_type">the type of the sequence</param>
        /// <param name="baudrate">supported baudrate by selected device</param>
        public static int CalculateMsequenceTime(int pd_inpupt_length, int pd_output_length, OPERATE_MODE_t m_sequence_type, string baudrate)
        {
            // Converts both lengths from bits to whole bytes, rounding up. 1 to 8 bits give 1 byte
            // and 12 bits give (12 + 7) / 8 = 2. 0 stays 0, and the mode 1 branch below relies on
            // that to tell an absent direction from a present one.
            pd_inpupt_length = (pd_inpupt_length + 7) / 8;
            pd_output_length = (pd_output_length + 7) / 8;
            // In interleaved mode each direction counts as at most 2 bytes, so 40 input bits (5
            // bytes) are treated as 2. A direction of 0 or 1 byte is left unchanged.
            if (m_sequence_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_Interleaved)
            {
                if (pd_inpupt_length > 1)
                    pd_inpupt_length = 2;
                if (pd_output_length > 1)
                    pd_output_length = 2;
            }
            // retval gathers the weighted size, TBIT takes the factor chosen by the baudrate
            // string, and PLENGTH and PL_IN are the two byte counts weighted by 12 and 11 below.
            // All start at zero, so a baudrate that matches no case leaves TBIT at 0 and the
            // result at 0.
            int retval = 0;
            int TBIT = 0;
            int PLENGTH = 0;
            int PL_IN = 0;
            // The extra byte count for the mode, added to PL_IN outside mode 1. For mode 1 the
            // lookup returns its default of 1, which that branch does not use.
            int ckt_state = GetOnRequestDataLengthFromSequenceType(m_sequence_type);
            // Mode 1 uses fixed sizes that do not grow with the byte counts: any output gives
            // PLENGTH 4 and none gives 2; any input gives PL_IN 3 and none gives 1. Example: 8
            // input bits, no output, COM2 gives 12*2 + 11*3 = 57, then 57*2604 = 148428, and /100
            // gives 1484.
            if (m_sequence_type == OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_1)
            {
                if (pd_output_length > 0)
                    PLENGTH = 4;
                else
                    PLENGTH = 2;
                if (pd_inpupt_length > 0)
                    PL_IN += 3;
                else
                    PL_IN += 1;
            }
            else
            {
                // In the other modes the sizes grow with the data. PLENGTH is 2 plus the output
                // bytes and PL_IN is 1 plus the input bytes plus ckt_state. Example: mode 74 with
                // 32 input bits and no output gives PLENGTH 2 and PL_IN 1 + 4 + 32 = 37.
                PLENGTH = 2 + pd_output_length; //OD, PD out
                PL_IN += 1 + pd_inpupt_length + ckt_state; //PD_in, OD, ckt_state
            }

            // Only the exact, case-sensitive strings COM1, COM2 and COM3 select a factor. Any
            // other value, including null, matches no case, so the method returns 0.
            switch (baudrate)
            {
                case "COM1":
                    TBIT = 20833;
                    break;
                case "COM2":
                    TBIT = 2604;
                    break;
                case "COM3":
                    TBIT = 434;
                    break;
            }
            
            // Weights the two byte counts, multiplies by TBIT and divides by 100 with integer
            // truncation. Mode 74, 32 input bits, no output, COM3: 12*2 + 11*37 = 431, 431*434 =
            // 187054, /100 = 1870. Interleaved, 40 input bits, no output, COM3: PL_IN = 1+2+2 = 5,
            // 24 + 55 = 79, 79*434 = 34286, /100 = 342.
            retval = 12 * PLENGTH + 11 * PL_IN;
            retval *= TBIT;
            retval /= 100;
            return retval;
        }

        /// <summary>
        /// swap two elements in a List<>
        /// </summary>
        /// <param name="list">list which contains items</param>
        /// <param name="from">the index of the first element to be swapped</param>
        /// <param name="to">the index of the reverse element</param>
        /// <typeparam name="T">the type of the list</typeparam>
        public static void SwapListElements<T>(List<T> list, int from, int to)
        {
            // The value at to is saved first, then overwritten with the value at from, then
            // written back at from. An index out of range makes the List indexer throw
            // ArgumentOutOfRangeException on a read before any element is written. from equal to
            // to leaves the list as it was.
            T temp = list[to];
            list[to] = list[from];
            list[from] = temp;
        }

        /// <summary>
        /// return length of OnRequestData from operatemode parameter
        /// </summary>
        /// <param name="m_sequence_type">m-sequence type of IODD</param>
        /// <returns>the necessarry length of OnRequestData</returns>
        public static int GetOnRequestDataLengthFromSequenceType(OPERATE_MODE_t m_sequence_type)
        {
            // Starts at 1, so every mode not listed, including mode 1, reports one byte. Modes 72,
            // 73 and 74 report 2, 8 and 32, and interleaved reports 2. CalculateMsequenceTime adds
            // this value to PL_IN for every mode except mode 1.
            int retval = 1;
            switch (m_sequence_type)
            {
                case OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_72:
                    retval = 2;
                    break;
                case OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_73:
                    retval = 8;
                    break;
                case OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_74:
                    retval = 32;
                    break;
                case OPERATE_MODE_t.OPERATE_MODE_OPERATE_MODE_Interleaved:
                    retval = 2;
                    break;
            }
            return retval;

        }

        /// <summary>
        /// returns a string containing a random UUID
        /// </summary>
        /// <returns>The created UUID</returns>
        public static string GetRandomId()
        {
            // Takes the 16 bytes of a fresh random Guid, changes one byte, and formats the bytes
            // again as a Guid string in the default hyphenated form.
            var b = Guid.NewGuid().ToByteArray();
            // Guid.ToByteArray stores the first 32-bit group little-endian, so byte 3 is that
            // group's most significant byte and ToString prints it first. OR-ing 0xF0 sets its
            // upper four bits, so the string always starts with the hex digit f, as in f3a1...
            // instead of 03a1.... The lower four bits of that byte and all other bytes stay
            // random.
            b[3] = (byte)(b[3] | 0xF0);
            return new Guid(b).ToString();
        }

        #region TemplateReading

        /// <summary>
        /// returns Variables from the text collection from TemplateDefinition.xml
        /// </summary>
        /// <param name="template_type">IODD Definitions templates</param>
        /// <param name="bitl">length for setpoints</param>
        /// <param name="type">type for setpoints</param>
        /// <returns>The structure of the readed Variable </returns>
        public static Variable_t_v11 ReadTemplate(HelperClass.E_Template template_type, int bitl = 8, E_DATA_TYPE_t type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT)
        {
            // Any exception in this block is caught below, shown in a message box and turned into
            // a null result. That covers a missing file, malformed XML, a missing text collection,
            // an unresolved textId and a failed conversion in the builders, so callers only ever
            // see null.
            try
            {
                // The shared list is reset before fill_external_text_collection, which only
                // appends. Without this, texts from an earlier load would stay in the list next to
                // the new ones.
                _external_text_collection = new List<External_Text_Collection_t>();
                XmlDocument _xDoc = new XmlDocument();

                // With comments skipped while reading, the loaded document holds no comment nodes,
                // so the checks for XmlNodeType.Comment in the builders never find one in this
                // file.
                XmlReaderSettings ignoreComments = new XmlReaderSettings();
                ignoreComments.IgnoreComments = true;

                // The template must be TemplateDefinitions.xml in the executable's folder, joined
                // with a backslash. The using block disposes the reader on every exit, including
                // the early returns inside the loop and a thrown exception.
                using (XmlReader reader = XmlReader.Create(Path.GetDirectoryName(Application.ExecutablePath) + @"\TemplateDefinitions.xml", ignoreComments))
                {
                    _xDoc.Load(reader);
                    // Texts are loaded before any variable is built, because make_Variable and the
                    // builders it calls resolve every Name and Description textId against this
                    // list and throw when an id is not found.
                    fill_external_text_collection(_xDoc);
                    // Only the first VariableCollection element in the document is searched. If
                    // there is none, the list indexer gives null and the ChildNodes access in the
                    // loop throws, which ends in the catch below.
                    XmlNode vars = _xDoc.GetElementsByTagName("VariableCollection")[0];

                    // Children are checked in document order, and the first one whose id matches
                    // is built and returned, so a later child with the same id is never reached.
                    // Every child needs an id attribute, because the Value access on a missing one
                    // throws.
                    for (int i = 0; i < vars.ChildNodes.Count; i++)
                    {
                        // Setpoints are matched by a name built from bitl and type; the defaults 8
                        // and UIntegerT look for V_SetPoints_UInt_8. Every other template uses the
                        // fixed id from TemplateName.
                        if (template_type == E_Template.SETPOINTS)
                        {
                            if (vars.ChildNodes[i].Attributes["id"].Value.ToString() == SetPointsTemplateName(bitl, type))
                            {
                                // A match ends the search even when its content is invalid:
                                // make_Variable's null is returned directly and no later child is
                                // tried.
                                return make_Variable(vars.ChildNodes[i]);
                            }
                        }
                        else
                        {
                            if (vars.ChildNodes[i].Attributes["id"].Value.ToString() == TemplateName(template_type))
                            {
                                return make_Variable(vars.ChildNodes[i]);
                            }
                        }
                    }
                    // Reached only when no child matched, because every match returns from inside
                    // the loop; the using block would close the reader in any case.
                    reader.Close();
                }
                // No matching id also yields null, the same result as a failure, so the return
                // value alone does not tell the two cases apart.
                return null;
            }
            catch (Exception e)
            {
                // The error is reported to the user here and not to the caller, which only gets
                // null and no exception.
                MessageBox.Show(e.Message);
                return null;
            }
        }

        /// <summary>
        /// creates the structure for all text which comes from XML template file, the structure contains the texts and corresponding textId
        /// </summary>
        /// <param name="_xDoc">the invoked root to fill</param>
        /// <exception cref="System.MissingFieldException">throws exception in case of missing TextCollection from the root</exception>
        private static void fill_external_text_collection(XmlDocument _xDoc)
        {
            XmlNode mainRootNode = _xDoc.DocumentElement;
            // Only the first ExternalTextCollection element in the document is read. A missing
            // one, or one with no children, falls to the final else and throws
            // MissingFieldException, which stops ReadTemplate before any variable is searched.
            XmlNode ETextNode = _xDoc.GetElementsByTagName("ExternalTextCollection")[0];
            if (ETextNode != null && ETextNode.NodeType != XmlNodeType.Comment && ETextNode.HasChildNodes)
            {
                // Only PrimaryLanguage children are read; any other child of the collection is
                // skipped, so its texts never enter the list.
                for (int k = 0; k < ETextNode.ChildNodes.Count; k++)
                {
                    if (ETextNode.ChildNodes[k] != null && ETextNode.ChildNodes[k].NodeType != XmlNodeType.Comment && ETextNode.ChildNodes[k].Name == "PrimaryLanguage")
                    {
                        for (int a = 0; a < ETextNode.ChildNodes[k].ChildNodes.Count; a++)
                        {
                            // Each non-comment entry needs a non-empty id and a value attribute,
                            // or the whole load fails with an exception. Entries are appended in
                            // document order, and a repeated id is added again; lookups later
                            // return the first one.
                            if (ETextNode.ChildNodes[k].ChildNodes[a].NodeType != XmlNodeType.Comment)
                            {
                                // A fresh entry for each text, added to the list only after both
                                // attribute checks and the length check pass.
                                External_Text_Collection_t new_text = new External_Text_Collection_t();
                                if (ETextNode.ChildNodes[k].ChildNodes[a].Attributes["id"] != null && ETextNode.ChildNodes[k].ChildNodes[a].Attributes["id"].Value != "")
                                {
                                    // Only the presence of value is checked, so an empty text is
                                    // allowed, but it must be shorter than 255 characters. A
                                    // 254-character value is stored; a 255-character one throws
                                    // and ends the load.
                                    if (ETextNode.ChildNodes[k].ChildNodes[a].Attributes["value"] != null)
                                    {
                                        //check length of text see SR-796
                                        if (ETextNode.ChildNodes[k].ChildNodes[a].Attributes["value"].Value.Length < 255)
                                        {
                                            // Both are copied as the raw attribute strings. The id
                                            // becomes the key that search_Name_in_TextCollection
                                            // compares with ordinal string equality.
                                            new_text.textId = ETextNode.ChildNodes[k].ChildNodes[a].Attributes["id"].Value;
                                            new_text.value = ETextNode.ChildNodes[k].ChildNodes[a].Attributes["value"].Value;
                                            _external_text_collection.Add(new_text);
                                        }
                                        else
                                            throw new Exception("The length of textId: "
                                                        + ETextNode.ChildNodes[k].ChildNodes[a].Attributes["id"].Value
                                                        + " must be less then 255 character!");
                                    }
                                    else
                                        throw (new MissingFieldException("The external text collection has element without the attribute value, the opening failed (the external text collection must be in right format)!"));
                                }
                                else
                                    throw (new MissingFieldException("The external text collection has element without the attribute id, the opening failed (the external text collection must be in right format)!"));
                            }
                        }

                    }
                }
            }
            else
                throw new MissingFieldException("The external text collection is missing in the opened IODD"
                                            + ",(but the IODD contains textId's which reference to null) the opening is failed!");
        }
        
        /// <summary>
        /// searches the corresponding Text due to its textId, returns it
        /// </summary>
        /// <param name="textId">the Id which is inserted in the made IODD file, we need to search for this Id in the external text collection (TemplateDefinition.xml) 
        /// to find the name</param>
        /// <returns>makes a new instance in which inits the name and the textId</returns>
        /// <exception cref="ExternalTextNotFoundException">throws a custom exception in case of the given textId not found in the collection</exception>
        static External_Text_Collection_t search_Name_in_TextCollection(string textId)
        {
            // Exists and Find search the list with the same predicate; with duplicate ids the
            // first entry in load order is returned. A missing id throws
            // ExternalTextNotFoundException. No builder catches it, so it travels up to
            // ReadTemplate's catch, and one unresolved Name or Description ends the whole template
            // read.
            if (_external_text_collection.Exists(x => x.textId == textId))
                return _external_text_collection.Find(x => x.textId == textId);
            else
                throw new ExternalTextNotFoundException("In the external text collection does not found this textId: " + textId + ", the opening failed!");
        }

        /// <summary>
        /// caused by the structure of IODD which is in upper case, (see testIODD.xml) 
        /// it is necessarry to use SingleValue class
        /// which is the structure of SingleVlaue from IODD, due to this we need this function to make the VariableCollection from the 
        /// TemplateDefinition.xml
        /// </summary>
        /// <param name="datatypenode">the XML node which must be processed </param>
        /// <param name="type">the type of the SingleValue</param>
        /// <returns>the structure built by the given XmlNode - datatypenode</returns>
        static SingleValue_t make_SingleValue(XmlNode datatypenode, E_DATA_TYPE_t type)
        {
            // A missing or empty value attribute returns null. make_DatatypeFromNode treats that
            // null as a failure of the whole datatype, not just of this entry.
            if (datatypenode.Attributes["value"] != null && datatypenode.Attributes["value"].Value != "")
            {
                SingleValue_t SingleVal = new SingleValue_t();
                // u, i and f only receive the TryParse results. For the numeric types the stored
                // value is always the original attribute text, so validation never reformats it;
                // only booleans are rewritten.
                uint u;
                int i;
                float f;
                switch (type)
                {
                    // Booleans are normalised: 0 or false become false, 1 or true become true. The
                    // match is case-sensitive, so True, yes or 2 give null.
                    case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                        if (datatypenode.Attributes["value"].Value == "0" || datatypenode.Attributes["value"].Value == "false")
                            SingleVal.value = "false";
                        else
                            if (datatypenode.Attributes["value"].Value == "1" || datatypenode.Attributes["value"].Value == "true")
                            {
                                SingleVal.value = "true";
                            }

                            else
                                return null;

                        // A Name child with a non-empty textId sets the display name through the
                        // text lookup. With several Name children the last one wins, and an
                        // unknown id throws instead of returning null.
                        if (datatypenode.HasChildNodes)
                        {
                            for (int i1 = 0; i1 < datatypenode.ChildNodes.Count; i1++)
                            {
                                if (datatypenode.ChildNodes[i1].NodeType != XmlNodeType.Comment)
                                    if (datatypenode.ChildNodes[i1].Name == "Name")
                                        if (datatypenode.ChildNodes[i1].Attributes["textId"] != null && datatypenode.ChildNodes[i1].Attributes["textId"].Value != "")
                                            SingleVal.Name = search_Name_in_TextCollection(datatypenode.ChildNodes[i1].Attributes["textId"].Value);
                            }
                        }
                        // A value without a Name child is still returned, and Name keeps whatever
                        // SingleValue_t was created with.
                        return SingleVal;


                    // Unsigned values are checked with uint.TryParse, so 42 is kept as the string
                    // 42, while -1 or 4294967296 give null. The check is against 32 bits, whatever
                    // bitLength the enclosing datatype declares.
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        if (uint.TryParse(datatypenode.Attributes["value"].Value, out u))
                            SingleVal.value = datatypenode.Attributes["value"].Value;
                        else
                            return null;

                        if (datatypenode.HasChildNodes)
                        {
                            for (int i2 = 0; i2 < datatypenode.ChildNodes.Count; i2++)
                            {
                                if (datatypenode.ChildNodes[i2].NodeType != XmlNodeType.Comment)
                                    if (datatypenode.ChildNodes[i2].Name == "Name")
                                        if (datatypenode.ChildNodes[i2].Attributes["textId"] != null && datatypenode.ChildNodes[i2].Attributes["textId"].Value != "")
                                            SingleVal.Name = search_Name_in_TextCollection(datatypenode.ChildNodes[i2].Attributes["textId"].Value);
                            }
                        }
                        return SingleVal;


                    // Signed values must fit Int32: -5 passes and 2147483648 gives null. The Name
                    // handling that follows is the same as for the other types.
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        if (Int32.TryParse(datatypenode.Attributes["value"].Value, out i))
                            SingleVal.value = datatypenode.Attributes["value"].Value;
                        else
                            return null;

                        if (datatypenode.HasChildNodes)
                        {
                            for (int i3 = 0; i3 < datatypenode.ChildNodes.Count; i3++)
                            {
                                if (datatypenode.ChildNodes[i3].NodeType != XmlNodeType.Comment)
                                    if (datatypenode.ChildNodes[i3].Name == "Name")
                                        if (datatypenode.ChildNodes[i3].Attributes["textId"] != null && datatypenode.ChildNodes[i3].Attributes["textId"].Value != "")
                                            SingleVal.Name = search_Name_in_TextCollection(datatypenode.ChildNodes[i3].Attributes["textId"].Value);
                            }
                        }
                        return SingleVal;


                    // float.TryParse without a culture argument follows the current culture's
                    // number format, so whether 1.5 or 1,5 parses depends on the machine's
                    // settings. The original string is kept either way.
                    case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                        if (float.TryParse(datatypenode.Attributes["value"].Value, out f))
                            SingleVal.value = datatypenode.Attributes["value"].Value;
                        else
                            return null;

                        if (datatypenode.HasChildNodes)
                        {
                            for (int i4 = 0; i4 < datatypenode.ChildNodes.Count; i4++)
                            {
                                if (datatypenode.ChildNodes[i4].NodeType != XmlNodeType.Comment)
                                    if (datatypenode.ChildNodes[i4].Name == "Name")
                                        if (datatypenode.ChildNodes[i4].Attributes["textId"] != null && datatypenode.ChildNodes[i4].Attributes["textId"].Value != "")
                                            SingleVal.Name = search_Name_in_TextCollection(datatypenode.ChildNodes[i4].Attributes["textId"].Value);
                            }
                        }
                        return SingleVal;


                    // Any other type has no SingleValue handling here and gives null, so the
                    // enclosing datatype fails.
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// caused by the structure of IODD which is in upper case, (see testIODD.xml) 
        /// it is necessarry to use ValueRange class
        /// which is the structure of ValueRange from IODD, due to this we need this function to make the VariableCollection from the 
        /// TemplateDefinition.xml file
        /// </summary>
        /// <param name="valuerangenode">the XML node which must be processed </param>
        /// <param name="type">the type of the ValueRange</param>
        /// <returns>the stucture built by the given XMlNode -valuerangenode</returns>
        static ValueRange_t make_ValueRange(XmlNode valuerangenode, E_DATA_TYPE_t type)
        {
            // Both bounds must be present and non-empty; if either is missing, null is returned
            // before the type is looked at.
            if (valuerangenode.Attributes["lowerValue"] != null && valuerangenode.Attributes["lowerValue"].Value != "" &&
                    valuerangenode.Attributes["upperValue"] != null && valuerangenode.Attributes["upperValue"].Value != "")
            {
                // Each bound is parsed on its own, only to check it; the original strings are what
                // gets stored.
                ValueRange_t ValRange = new ValueRange_t();
                uint u;
                int i;
                float f;
                switch (type)
                {
                    // For unsigned ranges both bounds must parse as uint, so 0 and 255 pass while
                    // -1 in either bound gives null. The out variable is shared because only the
                    // success flags matter.
                    case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                        if (uint.TryParse(valuerangenode.Attributes["lowerValue"].Value, out u) && uint.TryParse(valuerangenode.Attributes["upperValue"].Value, out u))
                        {
                            ValRange.lower_value = valuerangenode.Attributes["lowerValue"].Value;
                            ValRange.Upper_Value = valuerangenode.Attributes["upperValue"].Value;
                            // A Name child with a non-empty textId names the range through the
                            // text lookup. The last such child wins, and an unknown id throws.
                            if (valuerangenode.HasChildNodes)
                            {
                                for (int i5 = 0; i5 < valuerangenode.ChildNodes.Count; i5++)
                                {
                                    if (valuerangenode.ChildNodes[i5].NodeType != XmlNodeType.Comment)
                                        if (valuerangenode.ChildNodes[i5].Name == "Name")
                                            if (valuerangenode.ChildNodes[i5].Attributes["textId"] != null && valuerangenode.ChildNodes[i5].Attributes["textId"].Value != "")
                                                ValRange.Name = search_Name_in_TextCollection(valuerangenode.ChildNodes[i5].Attributes["textId"].Value);
                                }
                            }
                            return ValRange;
                        }
                        else
                            return null;


                    // Signed ranges need both bounds to fit Int32, for example -100 and 100; a
                    // bound such as 3000000000 gives null.
                    case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                        if (Int32.TryParse(valuerangenode.Attributes["lowerValue"].Value, out i) && Int32.TryParse(valuerangenode.Attributes["upperValue"].Value, out i))
                        {
                            ValRange.lower_value = valuerangenode.Attributes["lowerValue"].Value;
                            ValRange.Upper_Value = valuerangenode.Attributes["upperValue"].Value;
                            if (valuerangenode.HasChildNodes)
                            {
                                for (int i6 = 0; i6 < valuerangenode.ChildNodes.Count; i6++)
                                {
                                    if (valuerangenode.ChildNodes[i6].NodeType != XmlNodeType.Comment)
                                        if (valuerangenode.ChildNodes[i6].Name == "Name")
                                            if (valuerangenode.ChildNodes[i6].Attributes["textId"] != null && valuerangenode.ChildNodes[i6].Attributes["textId"].Value != "")
                                                ValRange.Name = search_Name_in_TextCollection(valuerangenode.ChildNodes[i6].Attributes["textId"].Value);
                                }
                            }
                            return ValRange;
                        }
                        else
                            return null;


                    // Float bounds are parsed with the current culture's format, as
                    // make_SingleValue does for single values.
                    case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                        if (float.TryParse(valuerangenode.Attributes["lowerValue"].Value, out f) && float.TryParse(valuerangenode.Attributes["upperValue"].Value, out f))
                        {
                            ValRange.lower_value = valuerangenode.Attributes["lowerValue"].Value;
                            ValRange.Upper_Value = valuerangenode.Attributes["upperValue"].Value;
                            if (valuerangenode.HasChildNodes)
                            {
                                for (int i7 = 0; i7 < valuerangenode.ChildNodes.Count; i7++)
                                {
                                    if (valuerangenode.ChildNodes[i7].NodeType != XmlNodeType.Comment)
                                        if (valuerangenode.ChildNodes[i7].Name == "Name")
                                            if (valuerangenode.ChildNodes[i7].Attributes["textId"] != null && valuerangenode.ChildNodes[i7].Attributes["textId"].Value != "")
                                                ValRange.Name = search_Name_in_TextCollection(valuerangenode.ChildNodes[i7].Attributes["textId"].Value);
                                }
                            }
                            return ValRange;
                        }
                        else
                            return null;



                    // Any other type, including BooleanT, has no range form and gives null.
                    default:
                        return null;
                }
            }
            return null;
        }


        /// <summary>
        /// to make structure from TemplateDefinition.xml (file) to built the structure from XML nodes also, this function use recursion.
        /// it is special because of SimpleDatatype may contain SingleValue or ValueRange, but Datatype may contain also SimpleDatatype and 
        /// Datatype 
        /// </summary>
        /// <param name="datatypenode">the XML node to build the structure from</param>
        /// <param name="type">the type of the node</param>
        /// <param name="position">the position of the node</param>
        /// <param name="recursive">this value is true if the call is recursive, because inner nodes are also contained also in Datatype XmlNode</param>
        /// <returns>the structure built by the given XMLnode-datatypnode</returns>
        static Datatype_t make_DatatypeFromNode(XmlNode datatypenode, string type, int position, bool recursive)
        {
            // Dispatches on the xsi:type attribute; a node without it gives null. Each case
            // creates the matching data object, checks the attributes its type needs and returns
            // null at the first invalid part. So one bad SingleValue, ValueRange or element type
            // discards the whole datatype.
            if (datatypenode.Attributes["xsi:type"] != null)
            {
                Datatype_t datatype = new Datatype_t();
                // Only a non-recursive call whose type is DatatypeCollection requires an id.
                // Recursive calls and other type strings, such as variable from make_Variable,
                // skip this check and leave id unset.
                if (!recursive && type == "DatatypeCollection" && (datatypenode.Attributes["id"] == null || datatypenode.Attributes["id"].Value == ""))
                {
                    return null;
                }
                else
                {
                    if (!recursive && type == "DatatypeCollection")
                    {
                        datatype.id = datatypenode.Attributes["id"].Value;
                    }

                    // Scratch target for the uint.TryParse checks below; its value is never
                    // stored.
                    uint u;
                    switch (datatypenode.Attributes["xsi:type"].Value)
                    {
                        case "BooleanT":
                            {
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;
                                datatype.data = new BooleanT_t();
                                // SingleValue children are converted and collected in document
                                // order. Any other child is cast to XmlComment to fill
                                // userComment, so such a child must be a comment for the cast to
                                // succeed; a later comment replaces an earlier one.
                                if (datatypenode.ChildNodes != null)
                                {
                                    for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                    {
                                        if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "SingleValue")
                                        {
                                            var s = make_SingleValue(datatypenode.ChildNodes[i], E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT);
                                            // One invalid SingleValue, such as value="yes",
                                            // discards the whole boolean datatype, not just that
                                            // entry.
                                            if (s != null) ((BooleanT_t)datatype.data).singlevalues.Add(s);
                                            else return null;
                                        }
                                        else
                                            datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                    }
                                }
                                return datatype;
                            }

                        case "UIntegerT":
                            {
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                                datatype.data = new UIntegerT_t();
                                // bitLength must be present, non-empty and between 0 and 64
                                // inclusive: 16 passes and 65 returns null. Text that is not a
                                // number, or too large for Int16, makes Convert.ToInt16 throw
                                // instead of returning null.
                                if (datatypenode.Attributes["bitLength"] != null && datatypenode.Attributes["bitLength"].Value != "" && Convert.ToInt16(datatypenode.Attributes["bitLength"].Value) >= 0 && Convert.ToInt16(datatypenode.Attributes["bitLength"].Value) <= 64)
                                {
                                    ((UIntegerT_t)datatype.data).bitlength = datatypenode.Attributes["bitLength"].Value;
                                    // SingleValue and ValueRange children may be mixed; each goes
                                    // into its own list in document order. Any other child must be
                                    // a comment for the userComment cast to succeed.
                                    if (datatypenode.ChildNodes != null)
                                    {
                                        for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                        {
                                            if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "SingleValue")
                                            {
                                                var s = make_SingleValue(datatypenode.ChildNodes[i], E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);
                                                // A single value is checked only as a 32-bit
                                                // unsigned number, not against the bitLength just
                                                // stored.
                                                if (s != null) ((UIntegerT_t)datatype.data).singlevalues.Add(s);
                                                else return null;
                                            }
                                            else if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "ValueRange")
                                            {
                                                var r = make_ValueRange(datatypenode.ChildNodes[i], E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT);
                                                if (r != null) ((UIntegerT_t)datatype.data).value_range.Add(r);
                                                else return null;
                                            }
                                            else
                                                datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                        }
                                    }
                                }
                                else
                                    return null;

                                // Reached once every child has been accepted, or at once when
                                // there are none, which gives an integer type with empty value
                                // lists.
                                return datatype;
                            }

                        case "IntegerT":
                            {
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT;
                                datatype.data = new IntegerT_t();
                                // Same 0 to 64 bitLength rule as UIntegerT, with the same
                                // exception for text that is not a number.
                                if (datatypenode.Attributes["bitLength"] != null && datatypenode.Attributes["bitLength"].Value != "" && Convert.ToInt16(datatypenode.Attributes["bitLength"].Value) >= 0 && Convert.ToInt16(datatypenode.Attributes["bitLength"].Value) <= 64)
                                {
                                    ((IntegerT_t)datatype.data).bitlength = datatypenode.Attributes["bitLength"].Value;
                                    if (datatypenode.ChildNodes != null)
                                    {
                                        for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                        {
                                            if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "SingleValue")
                                            {
                                                var s = make_SingleValue(datatypenode.ChildNodes[i], E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT);
                                                if (s != null) ((IntegerT_t)datatype.data).singlevalues.Add(s);
                                                else return null;
                                            }
                                            else if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "ValueRange")
                                            {
                                                // Range bounds are checked as Int32, not against the
                                                // stored bitLength.
                                                var r = make_ValueRange(datatypenode.ChildNodes[i], E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT);
                                                if (r != null) ((IntegerT_t)datatype.data).value_range.Add(r);
                                                else return null;
                                            }
                                            else
                                                datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                        }
                                    }
                                }
                                else
                                    return null;
                                return datatype;
                            }

                        case "Float32T":
                            {
                                // Float32T reads no bitLength attribute here. Only its SingleValue
                                // and ValueRange children are read, and one invalid child fails
                                // the whole type.
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T;
                                datatype.data = new Float32T_t();
                                if (datatypenode.ChildNodes != null)
                                {
                                    for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                    {
                                        if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "SingleValue")
                                        {
                                            var s = make_SingleValue(datatypenode.ChildNodes[i], E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T);
                                            if (s != null) ((Float32T_t)datatype.data).singlevalues.Add(s);
                                            else return null;
                                        }
                                        else if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "ValueRange")
                                        {
                                            var r = make_ValueRange(datatypenode.ChildNodes[i], E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T);
                                            if (r != null) ((Float32T_t)datatype.data).value_range.Add(r);
                                            else return null;
                                        }
                                        else
                                            datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                    }
                                }
                                return datatype;
                            }

                        case "StringT":
                            {
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                                datatype.data = new StringT_t();
                                // fixedLength and encoding are both required. fixedLength must
                                // parse as uint, and encoding must be exactly US-ASCII or UTF-8,
                                // case-sensitive, so utf-8 returns null.
                                if (datatypenode.Attributes["fixedLength"] != null && datatypenode.Attributes["fixedLength"].Value != "" && datatypenode.Attributes["encoding"] != null && datatypenode.Attributes["encoding"].Value != "")
                                {
                                    if (uint.TryParse(datatypenode.Attributes["fixedLength"].Value, out u) && (datatypenode.Attributes["encoding"].Value == "US-ASCII" || datatypenode.Attributes["encoding"].Value == "UTF-8"))
                                    {
                                        ((StringT_t)datatype.data).fixedlength = datatypenode.Attributes["fixedLength"].Value;
                                        ((StringT_t)datatype.data).encoding = datatypenode.Attributes["encoding"].Value;
                                        // Only comment children are looked at; an element inside a
                                        // string type is ignored, not rejected.
                                        if (datatypenode.HasChildNodes)
                                        {
                                            for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                            {
                                                if (datatypenode.ChildNodes[i].NodeType == XmlNodeType.Comment)
                                                    datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                            }
                                        }
                                        return datatype;
                                    }
                                    else
                                        return null;
                                }
                                else
                                    return null;
                            }

                        case "OctetStringT":
                            {
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                                datatype.data = new OctetStringT_t();
                                // Like StringT but without an encoding: fixedLength alone must
                                // parse as uint, so 16 passes and -1 returns null.
                                if (datatypenode.Attributes["fixedLength"] != null && datatypenode.Attributes["fixedLength"].Value != "")
                                {
                                    if (uint.TryParse(datatypenode.Attributes["fixedLength"].Value, out u))
                                    {
                                        ((OctetStringT_t)datatype.data).fixedlength = datatypenode.Attributes["fixedLength"].Value;
                                        if (datatypenode.HasChildNodes)
                                        {
                                            for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                            {
                                                if (datatypenode.ChildNodes[i].NodeType == XmlNodeType.Comment)
                                                    datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                            }
                                        }
                                        return datatype;
                                    }
                                    else
                                        return null;
                                }
                                else
                                    return null;
                            }

                        case "TimeT":
                            {
                                // Time and time-span types need no attributes and accept any
                                // children, so once xsi:type is present they cannot fail.
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_TIMET;
                                datatype.data = new TimeT_t();
                                if (datatypenode.HasChildNodes)
                                {
                                    for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                    {
                                        if (datatypenode.ChildNodes[i].NodeType == XmlNodeType.Comment)
                                            datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                    }
                                }
                                return datatype;
                            }

                        case "TimeSpanT":
                            {
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT;
                                datatype.data = new TimeSpanT_t();
                                if (datatypenode.HasChildNodes)
                                {
                                    for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                    {
                                        if (datatypenode.ChildNodes[i].NodeType == XmlNodeType.Comment)
                                            datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                    }
                                }
                                return datatype;
                            }

                        case "ArrayT":
                            {
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT;
                                datatype.data = new ArrayT_t();
                                // count is required and must parse as uint.
                                // subindexAccessSupported is optional and, when non-empty, copied
                                // without validation.
                                if (datatypenode.Attributes["count"] != null && datatypenode.Attributes["count"].Value != "")
                                {
                                    if (uint.TryParse(datatypenode.Attributes["count"].Value, out u))
                                    {
                                        if (datatypenode.Attributes["subindexAccessSupported"] != null && datatypenode.Attributes["subindexAccessSupported"].Value != "")
                                            ((ArrayT_t)datatype.data).subindexaccesssupported = datatypenode.Attributes["subindexAccessSupported"].Value;
                                        ((ArrayT_t)datatype.data).count = datatypenode.Attributes["count"].Value;
                                        // Children are walked in order. The first SimpleDatatype
                                        // or DatatypeRef element sets the element type and returns
                                        // at once, so later children, including a second element
                                        // type, are never read.
                                        if (datatypenode.HasChildNodes)
                                        {
                                            for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                            {
                                                // A SimpleDatatype needs its own xsi:type. It is
                                                // built by a recursive call with recursive set to
                                                // true, which skips the id rule, and the array keeps
                                                // only the result's data and type, not the
                                                // Datatype_t itself.
                                                if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "SimpleDatatype" && datatypenode.ChildNodes[i].Attributes["xsi:type"] != null)
                                                {
                                                    Datatype_t simpletype = new Datatype_t();
                                                    // Only the eight simple kinds are accepted as array
                                                    // elements. ArrayT, RecordT or any other xsi:type
                                                    // falls to default and makes the array null.
                                                    switch (datatypenode.ChildNodes[i].Attributes["xsi:type"].Value)
                                                    {
                                                        case "BooleanT":
                                                            {
                                                                ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;
                                                                // simpledatatype is set before the call and set
                                                                // again from the recursive result, which holds the
                                                                // same value. A failed element, such as a BooleanT
                                                                // with an invalid SingleValue, fails the whole
                                                                // array.
                                                                simpletype = make_DatatypeFromNode(datatypenode.ChildNodes[i], "BooleanT", position, true);
                                                                if (simpletype != null)
                                                                {
                                                                    ((ArrayT_t)datatype.data).data = simpletype.data;
                                                                    ((ArrayT_t)datatype.data).simpledatatype = simpletype.e_data_type;
                                                                }
                                                                else
                                                                    return null;
                                                                return datatype;
                                                            }
                                                        case "UIntegerT":
                                                            {
                                                                ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                                                                // Integer elements go through the full bitLength and
                                                                // value checks, so an element with bitLength 65
                                                                // returns null, and so does the array.
                                                                simpletype = make_DatatypeFromNode(datatypenode.ChildNodes[i], "UIntegerT", position, true);
                                                                if (simpletype != null)
                                                                {
                                                                    ((ArrayT_t)datatype.data).data = simpletype.data;
                                                                    ((ArrayT_t)datatype.data).simpledatatype = simpletype.e_data_type;
                                                                }
                                                                else
                                                                    return null;
                                                                return datatype;
                                                            }
                                                        case "IntegerT":
                                                            {
                                                                ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT;
                                                                simpletype = make_DatatypeFromNode(datatypenode.ChildNodes[i], "IntegerT", position, true);
                                                                if (simpletype != null)
                                                                {
                                                                    ((ArrayT_t)datatype.data).data = simpletype.data;
                                                                    ((ArrayT_t)datatype.data).simpledatatype = simpletype.e_data_type;
                                                                }
                                                                else
                                                                    return null;
                                                                return datatype;
                                                            }
                                                        case "Float32T":
                                                            {
                                                                ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T;
                                                                simpletype = make_DatatypeFromNode(datatypenode.ChildNodes[i], "Float32T", position, true);
                                                                if (simpletype != null)
                                                                {
                                                                    ((ArrayT_t)datatype.data).data = simpletype.data;
                                                                    ((ArrayT_t)datatype.data).simpledatatype = simpletype.e_data_type;
                                                                }
                                                                else
                                                                    return null;
                                                                return datatype;
                                                            }
                                                        case "StringT":
                                                            {
                                                                ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                                                                // String elements need fixedLength and a valid
                                                                // encoding on the SimpleDatatype node itself, as
                                                                // checked by the StringT case above.
                                                                simpletype = make_DatatypeFromNode(datatypenode.ChildNodes[i], "StringT", position, true);
                                                                if (simpletype != null)
                                                                {
                                                                    ((ArrayT_t)datatype.data).data = simpletype.data;
                                                                    ((ArrayT_t)datatype.data).simpledatatype = simpletype.e_data_type;
                                                                }
                                                                else
                                                                    return null;
                                                                return datatype;
                                                            }
                                                        case "OctetStringT":
                                                            {
                                                                ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                                                                simpletype = make_DatatypeFromNode(datatypenode.ChildNodes[i], "OctetStringT", position, true);
                                                                if (simpletype != null)
                                                                {
                                                                    ((ArrayT_t)datatype.data).data = simpletype.data;
                                                                    ((ArrayT_t)datatype.data).simpledatatype = simpletype.e_data_type;
                                                                }
                                                                else
                                                                    return null;
                                                                return datatype;
                                                            }
                                                        case "TimeT":
                                                            {
                                                                ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMET;
                                                                simpletype = make_DatatypeFromNode(datatypenode.ChildNodes[i], "TimeT", position, true);
                                                                if (simpletype != null)
                                                                {
                                                                    ((ArrayT_t)datatype.data).data = simpletype.data;
                                                                    ((ArrayT_t)datatype.data).simpledatatype = simpletype.e_data_type;
                                                                }
                                                                else
                                                                    return null;
                                                                return datatype;
                                                            }
                                                        case "TimeSpanT":
                                                            {
                                                                ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT;
                                                                simpletype = make_DatatypeFromNode(datatypenode.ChildNodes[i], "TimeSpanT", position, true);
                                                                if (simpletype != null)
                                                                {
                                                                    ((ArrayT_t)datatype.data).data = simpletype.data;
                                                                    ((ArrayT_t)datatype.data).simpledatatype = simpletype.e_data_type;
                                                                }
                                                                else
                                                                    return null;
                                                                return datatype;
                                                            }
                                                        default:
                                                            // An element kind with no case here rejects the
                                                            // array.
                                                            return null;
                                                    }
                                                }
                                                else if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i] != null && datatypenode.ChildNodes[i].Name == "DatatypeRef")
                                                {
                                                    // A DatatypeRef element stores only the referenced
                                                    // id, with type E_DATA_TYPE_REF; the referenced
                                                    // datatype is neither looked up nor checked here. An
                                                    // empty or missing datatypeId rejects the array.
                                                    if (datatypenode.ChildNodes[i].Attributes["datatypeId"] != null && datatypenode.ChildNodes[i].Attributes["datatypeId"].Value != "")
                                                    {
                                                        ((ArrayT_t)datatype.data).simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_REF;
                                                        ((ArrayT_t)datatype.data).data = new DatatypeRef_t();
                                                        ((DatatypeRef_t)((ArrayT_t)datatype.data).data).datatypeId = datatypenode.ChildNodes[i].Attributes["datatypeId"].Value;
                                                        return datatype;
                                                    }
                                                    else
                                                        return null;
                                                }
                                                else
                                                    datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                            }
                                        }
                                        else
                                            return null;
                                    }
                                    else
                                        return null;
                                }
                                else
                                    return null;

                                // Reached when the array has no SimpleDatatype or DatatypeRef
                                // child. The array is then returned with count set but no element
                                // type filled in by this method.
                                return datatype;
                            }

                        case "RecordT":
                            {
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_RECORDT;
                                datatype.data = new RecordT_t();
                                // bitLength is required and must parse as uint; unlike the integer
                                // types it has no upper limit here. subindexAccessSupported is
                                // optional and copied as it is.
                                if (datatypenode.Attributes["bitLength"] != null && datatypenode.Attributes["bitLength"].Value != "")
                                {
                                    if (uint.TryParse(datatypenode.Attributes["bitLength"].Value, out u))
                                    {
                                        ((RecordT_t)datatype.data).bitlength = datatypenode.Attributes["bitLength"].Value;
                                        if (datatypenode.Attributes["subindexAccessSupported"] != null && datatypenode.Attributes["subindexAccessSupported"].Value != "")
                                            ((RecordT_t)datatype.data).subindexaccesssupported = datatypenode.Attributes["subindexAccessSupported"].Value;
                                        if (datatypenode.ChildNodes != null)
                                        {
                                            for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                            {
                                                // Each RecordItem needs subindex and bitOffset that
                                                // parse as uint. An item that fails this is skipped
                                                // without a message, and the record goes on with the
                                                // remaining items.
                                                if (datatypenode.ChildNodes[i].NodeType != XmlNodeType.Comment && datatypenode.ChildNodes[i].Name == "RecordItem")
                                                {
                                                    if (datatypenode.ChildNodes[i].Attributes["subindex"] != null && uint.TryParse(datatypenode.ChildNodes[i].Attributes["subindex"].Value, out u) &&
                                                        datatypenode.ChildNodes[i].Attributes["bitOffset"] != null && uint.TryParse(datatypenode.ChildNodes[i].Attributes["bitOffset"].Value, out u))
                                                    {
                                                        // The item is filled from its attributes first and
                                                        // its child elements after. It joins the record only
                                                        // once it has both data and a name.
                                                        RecordItem_t tmpRecordItem = new RecordItem_t();
                                                        tmpRecordItem.subindex = datatypenode.ChildNodes[i].Attributes["subindex"].Value;
                                                        tmpRecordItem.bitoffset = datatypenode.ChildNodes[i].Attributes["bitOffset"].Value;
                                                        // accessRightRestriction is optional. rw, ro and wo
                                                        // map to the read and write flags; a missing or
                                                        // other value leaves the flags unchanged.
                                                        if (datatypenode.ChildNodes[i].Attributes["accessRightRestriction"] != null && (datatypenode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "rw" || datatypenode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "ro" || datatypenode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "wo"))
                                                        {
                                                            if (datatypenode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "rw")
                                                            {
                                                                tmpRecordItem.accessrightrestriction.read = true;
                                                                tmpRecordItem.accessrightrestriction.write = true;
                                                            }
                                                            else if (datatypenode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "ro")
                                                            {
                                                                tmpRecordItem.accessrightrestriction.read = true;
                                                                tmpRecordItem.accessrightrestriction.write = false;
                                                            }
                                                            else if (datatypenode.ChildNodes[i].Attributes["accessRightRestriction"].Value == "wo")
                                                            {
                                                                tmpRecordItem.accessrightrestriction.read = false;
                                                                tmpRecordItem.accessrightrestriction.write = true;
                                                            }
                                                        }

                                                        if (datatypenode.ChildNodes[i].ChildNodes != null)
                                                        {
                                                            // Children are applied in document order. Name and
                                                            // Description go through the text lookup, which
                                                            // throws for an unknown textId and so ends the whole
                                                            // template read.
                                                            foreach (XmlNode tmpNodes in datatypenode.ChildNodes[i].ChildNodes)
                                                            {
                                                                if (tmpNodes.Name == "Name" && tmpNodes.Attributes["textId"] != null)
                                                                {
                                                                    tmpRecordItem.name = search_Name_in_TextCollection(tmpNodes.Attributes["textId"].Value);
                                                                }
                                                                if (tmpNodes.Name == "Description" && tmpNodes.Attributes["textId"] != null)
                                                                {
                                                                    tmpRecordItem.description = search_Name_in_TextCollection(tmpNodes.Attributes["textId"].Value);
                                                                }
                                                                // A SimpleDatatype child is built recursively. On
                                                                // failure data becomes null, so the item is dropped
                                                                // later while the rest of the record continues. An
                                                                // xsi:type outside the eight cases leaves data and
                                                                // simpledatatype as they were.
                                                                if (tmpNodes.Name == "SimpleDatatype" && tmpNodes.Attributes["xsi:type"] != null)
                                                                {
                                                                    Datatype_t simpletype_t = new Datatype_t();
                                                                    switch (tmpNodes.Attributes["xsi:type"].Value)
                                                                    {
                                                                        case "BooleanT":
                                                                            {
                                                                                tmpRecordItem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT;
                                                                                simpletype_t = make_DatatypeFromNode(tmpNodes, "BooleanT", position, true);
                                                                                if (simpletype_t != null)
                                                                                {
                                                                                    tmpRecordItem.data = simpletype_t.data;
                                                                                }
                                                                                else
                                                                                    tmpRecordItem.data = null;
                                                                            }
                                                                            break;
                                                                        case "UIntegerT":
                                                                            {
                                                                                tmpRecordItem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT;
                                                                                simpletype_t = make_DatatypeFromNode(tmpNodes, "UIntegerT", position, true);
                                                                                if (simpletype_t != null)
                                                                                {
                                                                                    tmpRecordItem.data = simpletype_t.data;
                                                                                }
                                                                                else
                                                                                    tmpRecordItem.data = null;
                                                                            }
                                                                            break;
                                                                        case "IntegerT":
                                                                            {
                                                                                tmpRecordItem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT;
                                                                                simpletype_t = make_DatatypeFromNode(tmpNodes, "IntegerT", position, true);
                                                                                if (simpletype_t != null)
                                                                                {
                                                                                    tmpRecordItem.data = simpletype_t.data;
                                                                                }
                                                                                else
                                                                                    tmpRecordItem.data = null;
                                                                            }
                                                                            break;
                                                                        case "Float32T":
                                                                            {
                                                                                tmpRecordItem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T;
                                                                                simpletype_t = make_DatatypeFromNode(tmpNodes, "Float32T", position, true);
                                                                                if (simpletype_t != null)
                                                                                {
                                                                                    tmpRecordItem.data = simpletype_t.data;
                                                                                }
                                                                                else
                                                                                    tmpRecordItem.data = null;
                                                                            }
                                                                            break;
                                                                        case "StringT":
                                                                            {
                                                                                tmpRecordItem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT;
                                                                                simpletype_t = make_DatatypeFromNode(tmpNodes, "StringT", position, true);
                                                                                if (simpletype_t != null)
                                                                                {
                                                                                    tmpRecordItem.data = simpletype_t.data;
                                                                                }
                                                                                else
                                                                                    tmpRecordItem.data = null;
                                                                            }
                                                                            break;
                                                                        case "OctetStringT":
                                                                            {
                                                                                tmpRecordItem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT;
                                                                                simpletype_t = make_DatatypeFromNode(tmpNodes, "OctetStringT", position, true);
                                                                                if (simpletype_t != null)
                                                                                {
                                                                                    tmpRecordItem.data = simpletype_t.data;
                                                                                }
                                                                                else
                                                                                    tmpRecordItem.data = null;
                                                                            }
                                                                            break;
                                                                        case "TimeT":
                                                                            {
                                                                                tmpRecordItem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMET;
                                                                                simpletype_t = make_DatatypeFromNode(tmpNodes, "TimeT", position, true);
                                                                                if (simpletype_t != null)
                                                                                {
                                                                                    tmpRecordItem.data = simpletype_t.data;
                                                                                }
                                                                                else
                                                                                    tmpRecordItem.data = null;
                                                                            }
                                                                            break;
                                                                        case "TimeSpanT":
                                                                            {
                                                                                tmpRecordItem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT;
                                                                                simpletype_t = make_DatatypeFromNode(tmpNodes, "TimeSpanT", position, true);
                                                                                if (simpletype_t != null)
                                                                                {
                                                                                    tmpRecordItem.data = simpletype_t.data;
                                                                                }
                                                                                else
                                                                                    tmpRecordItem.data = null;
                                                                            }
                                                                            break;
                                                                    }
                                                                }
                                                                // A DatatypeRef child stores only the referenced id.
                                                                // If an item has both a SimpleDatatype and a
                                                                // DatatypeRef, the one later in the document decides
                                                                // the data.
                                                                if (tmpNodes.Name == "DatatypeRef" && tmpNodes.Attributes["datatypeId"] != null)
                                                                {
                                                                    tmpRecordItem.simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_REF;
                                                                    tmpRecordItem.data = new DatatypeRef_t();
                                                                    ((DatatypeRef_t)tmpRecordItem.data).datatypeId = tmpNodes.Attributes["datatypeId"].Value;
                                                                }
                                                            }
                                                            // An item without a resolved name or without data is
                                                            // dropped here rather than failing the record.
                                                            if (tmpRecordItem.data != null && tmpRecordItem.name != null)
                                                            {
                                                                ((RecordT_t)datatype.data).record_items.Add(tmpRecordItem);
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                    datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                            }
                                        }
                                        // A record whose items were all skipped or dropped is
                                        // rejected; bitLength 16 with only RecordItems that lack a
                                        // Name child returns null.
                                        if (((RecordT_t)datatype.data).record_items.Count > 0) return datatype;
                                        else
                                            return null;
                                    }
                                    else
                                        return null;
                                }
                                else
                                    return null;
                            }

                        // Both process-data unions use the same ProcessDataInOutUnion_t, and only
                        // e_data_type tells input from output. No attributes are checked and only
                        // comment children are looked at, so once xsi:type is present these cannot
                        // fail.
                        case "ProcessDataInUnionT":
                            {
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAIN;
                                datatype.data = new ProcessDataInOutUnion_t();
                                if (datatypenode.HasChildNodes)
                                {
                                    for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                    {
                                        if (datatypenode.ChildNodes[i].NodeType == XmlNodeType.Comment)
                                            datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                    }
                                }
                                return datatype;
                            }
                        case "ProcessDataOutUnionT":
                            {
                                datatype.e_data_type = E_DATA_TYPE_t.E_DATA_Type_PROCESSDATAOUT;
                                datatype.data = new ProcessDataInOutUnion_t();
                                if (datatypenode.HasChildNodes)
                                {
                                    for (int i = 0; i < datatypenode.ChildNodes.Count; i++)
                                    {
                                        if (datatypenode.ChildNodes[i].NodeType == XmlNodeType.Comment)
                                            datatype.userComment = ((XmlComment)datatypenode.ChildNodes[i]).Value;
                                    }
                                }
                                return datatype;
                            }
                        // An xsi:type with no case, such as the lower-case uintegerT, returns
                        // null, since the comparison is case-sensitive.
                        default:
                            return null;
                    }
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// returns the Variable structure from the given XmlRoot which is in TemplateDefinition.xml file
        /// </summary>
        /// <param name="variableNode">the XmlNode which must be mapped to the structure</param>
        /// <returns>Variable structure</returns>
        static Variable_t_v11 make_Variable(XmlNode variableNode)
        {
            // A variable needs a non-empty id and index, and accessRights of exactly ro, rw or wo;
            // otherwise null is returned before any child is read.
            if (variableNode.Attributes["id"] != null && variableNode.Attributes["id"].Value != "" &&
                variableNode.Attributes["accessRights"] != null && (variableNode.Attributes["accessRights"].Value == "ro" || variableNode.Attributes["accessRights"].Value == "rw" || variableNode.Attributes["accessRights"].Value == "wo") &&
                variableNode.Attributes["index"] != null && variableNode.Attributes["index"].Value != "")
            {
                Variable_t_v11 var_tmp = new Variable_t_v11();
                // data starts as an empty Datatype_t so that a DatatypeRef child can be written
                // into it even when no Datatype child came first.
                var_tmp.data = new Datatype_t();
                // rw is the case left after ro and wo, since the guard above already limits
                // accessRights to these three.
                if (variableNode.Attributes["accessRights"].Value == "ro")
                {
                    var_tmp.accesright.read = true;
                    var_tmp.accesright.write = false;
                }
                else if (variableNode.Attributes["accessRights"].Value == "wo")
                {
                    var_tmp.accesright.read = false;
                    var_tmp.accesright.write = true;
                }
                else
                {
                    var_tmp.accesright.read = true;
                    var_tmp.accesright.write = true;
                }

                // id and index are kept as the attribute strings; index is not parsed as a number
                // here.
                var_tmp.id = variableNode.Attributes["id"].Value;
                var_tmp.index = variableNode.Attributes["index"].Value;
                // defaultValue is copied only when non-empty. dynamic, modifiesOtherVariables and
                // excludedFromDataStorage are copied whenever the attribute exists, even when
                // empty.
                if (variableNode.Attributes["defaultValue"] != null && variableNode.Attributes["defaultValue"].Value != "")
                    var_tmp.defaultvalue = variableNode.Attributes["defaultValue"].Value;
                if (variableNode.Attributes["dynamic"] != null)
                    var_tmp.@dynamic = variableNode.Attributes["dynamic"].Value;
                if (variableNode.Attributes["modifiesOtherVariables"] != null)
                    var_tmp.modifiesothervariables = variableNode.Attributes["modifiesOtherVariables"].Value;
                if (variableNode.Attributes["excludedFromDataStorage"] != null)
                    var_tmp.excludedfromdatastorage = variableNode.Attributes["excludedFromDataStorage"].Value;

                if (variableNode.ChildNodes != null)
                {
                    // pos is the 1-based index of the current child among all of the variable's
                    // children. It goes up for every child, whatever its kind, and is passed as
                    // the datatype's position.
                    int pos = 1;
                    foreach (XmlNode node in variableNode.ChildNodes)
                    {
                        if ((node.Name == "Datatype" && node.NodeType != XmlNodeType.Comment))
                        {
                            // The Datatype is built as a non-recursive node with type variable, so
                            // it needs no id. An invalid datatype rejects the whole variable.
                            Datatype_t dt = make_DatatypeFromNode(node, "variable", pos, false);
                            if (dt != null)
                                var_tmp.data = dt;
                            else
                                return null;
                        }
                        // A DatatypeRef replaces the data inside the current Datatype_t and marks
                        // it as a reference. A later Datatype child would replace it again,
                        // because children are applied in document order.
                        if (node.Name == "DatatypeRef")
                        {
                            if (node.Attributes["datatypeId"] != null && node.Attributes["datatypeId"].Value != "")
                            {
                                var_tmp.data.data = new DatatypeRef_t();
                                var_tmp.data.e_data_type = E_DATA_TYPE_t.E_DATA_TYPE_REF;
                                ((DatatypeRef_t)var_tmp.data.data).datatypeId = node.Attributes["datatypeId"].Value;
                            }
                            else
                                return null;
                        }

                        // Name and Description are resolved from the text list that ReadTemplate
                        // loaded; an unknown textId throws instead of returning null.
                        if (node.Name == "Name")
                            if (node.Attributes["textId"] != null)
                                var_tmp.name = search_Name_in_TextCollection(node.Attributes["textId"].Value);
                        if (node.Name == "Description")
                            if (node.Attributes["textId"] != null)
                                var_tmp.description = search_Name_in_TextCollection(node.Attributes["textId"].Value);
                        // Each RecordItemInfo with a non-empty subindex is appended in document
                        // order; one without is skipped and does not fail the variable.
                        if (node.Name == "RecordItemInfo")
                        {
                            RecordItemInfo_t tmp_recinfo = make_RecordItemInfo(node);
                            if (tmp_recinfo != null)
                                var_tmp.varrecorditeminfo.items.Add(tmp_recinfo);
                        }
                        if (node.NodeType == XmlNodeType.Comment)
                        {
                            var_tmp.userComment = ((XmlComment)node).Value;
                        }
                        pos++;
                    }
                    // data cannot be null here: it starts as a new Datatype_t and is only ever
                    // replaced by non-null results. So a missing Name child is what rejects a
                    // variable at this point.
                    if (var_tmp.data != null && var_tmp.name != null)
                    {
                        return var_tmp;
                    }
                    else
                        return null;
                }
                else
                    return null;
            }
            else
                return null;

        }

        /// <summary>
        /// 记录项信息解析方法
        /// 解析XML节点中的RecordItemInfo数据
        /// </summary>
        static RecordItemInfo_t make_RecordItemInfo(XmlNode recorditeminfo_node)
        {
            // subindex is required and must be non-empty, otherwise null. The other attributes are
            // optional: defaultValue is copied only when non-empty, the two flags whenever
            // present. None of the values are parsed.
            if (recorditeminfo_node.Attributes["subindex"] != null && recorditeminfo_node.Attributes["subindex"].Value != "")
            {
                RecordItemInfo_t info_tmp = new RecordItemInfo_t();
                info_tmp.subindex = recorditeminfo_node.Attributes["subindex"].Value;
                if (recorditeminfo_node.Attributes["defaultValue"] != null && recorditeminfo_node.Attributes["defaultValue"].Value != "")
                    info_tmp.defaultValue = recorditeminfo_node.Attributes["defaultValue"].Value;
                if (recorditeminfo_node.Attributes["modifiesOtherVariables"] != null)
                    info_tmp.modifiesOtherVariables = recorditeminfo_node.Attributes["modifiesOtherVariables"].Value;
                if (recorditeminfo_node.Attributes["excludedFromDataStorage"] != null)
                    info_tmp.excludedFromDataStorage = recorditeminfo_node.Attributes["excludedFromDataStorage"].Value;
                return info_tmp;
            }
            else
                return null;
        }
        #endregion

        /// <summary>
        /// returns the standardized ID of the wanted Template - to search the ID-s in TemplateDefinition.xml
        /// </summary>
        /// <param name="template">The wanted template</param>
        /// <returns>search key</returns>
        static string TemplateName(HelperClass.E_Template template)
        {
            // Maps each template to the id searched for in VariableCollection. ReadTemplate never
            // asks this method for SETPOINTS, since it uses SetPointsTemplateName for that value.
            switch (template)
            {
                case HelperClass.E_Template.SETPOINTS: return "V_SetPoints_";
                case HelperClass.E_Template.SWITCHPOINTS: return "V_SwitchPoint";
                case HelperClass.E_Template.TEACHINCHANNEL: return "V_TeachInChannel";
                case HelperClass.E_Template.TEACHINSTATUS: return "V_TeachStatus";
                case HelperClass.E_Template.PDINDESCRIPTOR: return "V_PDInputDescriptor";
                case HelperClass.E_Template.PDOUTDESCRIPTOR: return "V_PDOutputDescriptor";
                default: return "";
            }
        }

        /// <summary>
        /// returns the Id of the setpoint template due to the given type,
        /// dependence of length and type, because we need convert setpoint to given type
        /// </summary>
        /// <param name="bitlength">length of SimpleDatatype</param>
        /// <param name="type">type of SimpleDatatype</param>
        /// <returns>seach key</returns>
        static string SetPointsTemplateName(Int32 bitlength, E_DATA_TYPE_t type)
        {
            // Builds V_SetPoints_ followed by a type part and the bit length: 16 with UIntegerT
            // gives V_SetPoints_UInt_16, and 32 with IntegerT gives V_SetPoints_Int_32.
            StringBuilder templatename = new StringBuilder();
            templatename.Append("V_SetPoints_");
            switch (type)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    templatename.Append("UInt_");
                    break;
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    templatename.Append("Int_");
                    break;
                // Float returns early without a bit length, so every bitlength gives
                // V_SetPoints_Float.
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    templatename.Append("Float");
                    return templatename.ToString();
            }
            // Any other type adds no type part, so 8 with BooleanT gives V_SetPoints_8.
            templatename.Append(bitlength.ToString());
            return templatename.ToString();
        }

        /// <summary>
        /// 获取合法厂商名称
        /// 符合XML规范，防止空格、非法字符
        /// </summary>
        public static string GetVendorName(string _vendor, string fileNameVendor)
        {
            // A non-empty vendor from the file name wins and is returned as it is; only the
            // fallback path below strips characters.
            if (fileNameVendor != null && fileNameVendor != "")
                return fileNameVendor;
            else
            {
                try
                {
                    // Keeps the first space-separated word and then filters it, so Foo Bar.Sensors
                    // gives Foo and a.b c gives ab. A leading space makes the first word empty,
                    // and so the result is empty too.
                    string[] parts = _vendor.Split(new char[] { ' ' });
                    return RemoveSpecialCharacters(parts[0]);
                }
                catch
                {
                    // If splitting or filtering throws, the whole vendor string is filtered
                    // instead.
                    return RemoveSpecialCharacters(_vendor);
                }
            }
        }

        /// <summary>
        /// 移除非法字符
        /// </summary>
        public static string RemoveSpecialCharacters(string str)
        {
            // Keeps only ASCII digits and letters plus _, # and -. Everything else, including
            // spaces, dots and accented letters, is dropped, so a.b c#1 becomes abc#1, and an
            // input made only of such characters gives an empty string.
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '_' || c == '#' || c == '-')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 字符串反转
        /// </summary>
        public static string ReverseString(string s)
        {
            // Reverses a copy of the string's UTF-16 code units, so abc gives cba and the input is
            // not changed.
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        /// <summary>
        /// 拼接图片扩展名到文件名
        /// </summary>
        public static string AttachPictureExtension(string pictureName, string extension)
        {
            // Joins with a hyphen, not a dot, so logo and png give logo-png.
            return pictureName + "-" + extension;
        }

        /// <summary>
        /// 移除厂商名，保存纯净图片名
        /// </summary>
        public static string RemoveVendorName(string fullName, string vendorName)
        {
            // Removes every occurrence of the vendor followed by a hyphen, not only a leading one:
            // Foo-logo with vendor Foo gives logo, and Foo-a-Foo-b gives a-b. The match is
            // case-sensitive.
            return fullName.Replace(vendorName + "-", "");
        }

        /// <summary>
        /// 生成图片/ID最终名称（厂商-文件名）
        /// </summary>
        public static string AttachVendorName(string name, string vendorName)
        {
            // Prefixes the vendor and a hyphen, so logo with Foo gives Foo-logo, which
            // RemoveVendorName turns back into logo.
            return vendorName + "-" + name;
        }


        /// <summary>
        /// because of vendor name
        /// </summary>
        internal static string GetVendorName_FromFileName(string fileName, string _vendor)
        {
            // Everything before the last hyphen is taken as the vendor: Foo-Bar-device.xml splits
            // into Foo, Bar and device.xml and gives Foo-Bar.
            string[] splittd = fileName.Split('-');
            StringBuilder sb = new StringBuilder();
            if (splittd.Length > 1)
            {
                for (int i = 0; i < splittd.Length - 1; i++)
                {
                    sb.Append(splittd[i]);
                    // A hyphen goes between kept parts but not after the last one, so the parts
                    // are rejoined as they appeared in the name.
                    if (i < splittd.Length - 2)
                        sb.Append("-");
                }
            }
            // A name without a hyphen, or one whose leading parts are empty such as -x, falls back
            // to the filtered vendor string. A vendor taken from the file name is returned without
            // filtering.
            return sb.ToString() != "" ? sb.ToString() : RemoveSpecialCharacters(_vendor);
        }

        /// <summary>
        /// change special character because the file will be exported to xml
        /// the file must be standard with guidelines which are specified in iodd 
        /// the standard building rules can be found in IODD Guidelines on page 10
        /// </summary>
        /// <param name="input">input string</param>
        /// <returns>changed string</returns>
        private static string ChangeSpecialCharacters(string input)
        {
            // Uses the same allowed characters as RemoveSpecialCharacters, but turns every other
            // character into a hyphen, so the length stays the same: a b.c gives a-b-c.
            StringBuilder sb = new StringBuilder();
            foreach (char c in input)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '_' || c == '#' || c == '-')
                {
                    sb.Append(c);
                }
                else
                {
                    sb.Append('-');
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// returns the length of the given datatype
        /// </summary>
        /// <param name="e_simpledatatype">the datatype</param>
        /// <param name="data">data attached to the datatype</param>
        /// <returns>the length of IODD datatype</returns>
        public static int GetBitLength(E_DATA_TYPE_t e_simpledatatype, object data)
        {
            // BooleanT counts as 1 bit and Float32T as 32. The integer types read their bitlength
            // string, so data must be the matching UIntegerT_t or IntegerT_t or the cast throws,
            // and text that is not a number throws in Convert.ToInt32. Every other type gives 0.
            switch (e_simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    return 1;
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    return Convert.ToInt32(((UIntegerT_t)data).bitlength);
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    return Convert.ToInt32(((IntegerT_t)data).bitlength);
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    return 32;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns the same xsi:type strings that make_DatatypeFromNode dispatches on for the eight
        /// simple types. References map to DatatypeRefT, which that method has no case for, and
        /// arrays, records, process-data unions and any other value map to an empty string.
        /// </summary>
        public static string GetTypeString(E_DATA_TYPE_t e_simpledatatype)
        {
            switch (e_simpledatatype)
            {
                case E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT:
                    return "BooleanT";
                case E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT:
                    return "UIntegerT";
                case E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT:
                    return "IntegerT";
                case E_DATA_TYPE_t.E_DATA_TYPE_FLOAT32T:
                    return "Float32T";
                case E_DATA_TYPE_t.E_DATA_TYPE_STRINGT:
                    return "StringT";
                case E_DATA_TYPE_t.E_DATA_TYPE_OCTETSTRINGT:
                    return "OctetStringT";
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMET:
                    return "TimeT";
                case E_DATA_TYPE_t.E_DATA_TYPE_TIMESPANT:
                    return "TimeSpanT";
                case E_DATA_TYPE_t.E_DATA_TYPE_REF:
                    return "DatatypeRefT";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// IODD Definition templates which built into TemplateDefinition.xml
        /// called from Variablecontrol
        /// </summary>
        public enum E_Template
        {
            /// <summary>
            /// SETPOINTS makes ReadTemplate build the id from bit length and type through
            /// SetPointsTemplateName; every other member maps to a fixed id in TemplateName.
            /// </summary>
            SETPOINTS = 0,
            SWITCHPOINTS = 1,
            TEACHINCHANNEL = 2,
            TEACHINSTATUS = 3,
            PDINDESCRIPTOR = 4,
            PDOUTDESCRIPTOR = 5
        }
    }
}
