/*
 * Tests the IODD writer end to end. Each test builds a fixed project in memory, writes it into a
 * temporary directory of its own, and inspects the output. The V1.1 test reads the written file
 * back through the assembly's reader type and compares every collection with the project using the
 * reflective Compare walk. The V1.0.1 test queries the written XML with XPath for the V1.0 form of
 * the same project and then reads it back. The third test writes separate language files and finds
 * them again by the base name of their IODD.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Xunit;

namespace IODD_Generator.Tests
{
    /// <summary>
    /// Implements IDisposable so that xUnit calls Dispose after each test. xUnit creates a new
    /// instance of the class for every test, so the constructor and Dispose wrap each test in its
    /// own directory.
    /// </summary>
    public class WriterTests : IDisposable
    {
        /// <summary>
        /// The directory sits under the system temp path with a GUID in "N" format (32 hex digits,
        /// no hyphens) in its name. Tests running in parallel therefore never write into the same
        /// directory.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "writer-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Creates the directory before the test body runs, because the writer and LanguageHelper
        /// are only given the path.
        /// </summary>
        public WriterTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// Deletes the directory recursively, so the written XML, language and PNG files go with
        /// it.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void GeneratedV11IoddReadsBackAsTheSameProject()
        {
            // Passing true adds the two standard event references, so the round trip also covers
            // event_collection.stdeventrefs.
            var p = new Project(true);
            // Passing true for separateLanguageFiles is why the German texts are expected in a
            // separate "-de.xml" file beside the IODD further down.
            p.Generate(IODD_VERSION_t.IODD_VERSION_11, dir, "Acme-SensorX-20240501-IODD1.1.xml", true);

            var doc = new XmlDocument();
            doc.Load(Path.Combine(dir, "Acme-SensorX-20240501-IODD1.1.xml"));
            // Generating records the written path in Form1.iodd_path_v11. Both sides are
            // normalised to backslashes so that the comparison does not depend on which separator
            // Path.Combine or the writer used.
            Assert.Equal(Path.Combine(dir, "Acme-SensorX-20240501-IODD1.1.xml").Replace('/', '\\'), Form1.iodd_path_v11.Replace('/', '\\'));
            // The reader type is looked up by its full name in the assembly that holds XMLWriter
            // and built through Activator with the loaded document, the directory and the file
            // name. If the name were not found, GetType would return null and Activator would
            // throw.
            var reader = Activator.CreateInstance(typeof(XMLWriter).Assembly.GetType("IODD_Generator.XML_Reader"), doc, dir, "Acme-SensorX-20240501-IODD1.1.xml");

            // The version is taken from the document read back, not from the Generate call, so
            // this checks what the written file declares.
            Assert.Equal(IODD_VERSION_t.IODD_VERSION_11, FormDriver.Get<IODD_VERSION_t>(reader, "iodd_version"));
            // Compare adds a line to this list for each mismatch, each line naming the path where
            // it was found. A single Assert.Empty at the end then reports every difference at once
            // instead of stopping at the first.
            var differences = new List<string>();
            // Each call pairs a project collection with the reader member of the matching name.
            // The label starts the path that Compare reports, for example
            // "Variables.standard_variables[0].id".
            Compare(p.document_info, FormDriver.Get<Document_Info_t>(reader, "document_info"), "DocumentInfo", differences);
            Compare(p.device_identity, FormDriver.Get<DeviceIdentity_t>(reader, "device_identity"), "DeviceIdentity", differences);
            Compare(p.features, FormDriver.Get<Features_t>(reader, "features"), "Features", differences);
            Compare(p.datatypes, FormDriver.Get<Datatype_collection_t>(reader, "datatype_collection"), "Datatypes", differences);
            Compare(p.variables, FormDriver.Get<Variable_Collection>(reader, "variable_collection"), "Variables", differences);
            Compare(p.processdata, FormDriver.Get<Process_data_collection_t>(reader, "processdata_collection"), "ProcessData", differences);
            Compare(p.errors, FormDriver.Get<ErrorTypeCollection_t>(reader, "error_collection"), "Errors", differences);
            Compare(p.events, FormDriver.Get<EventCollection_t>(reader, "event_collection"), "Events", differences);
            Compare(p.commnetwork, FormDriver.Get<CommnetworkProfile_t>(reader, "commnetwork"), "CommNetwork", differences);
            Compare(p.userinterface, FormDriver.Get<UserInterface_t>(reader, "user_interface"), "UserInterface", differences);
            // Only the main text list is compared, as a list of External_Text_Collection_t.
            // Because the project's Text helper adds every text it creates, this covers every text
            // id the project uses.
            Compare(p.texts.externaltexts, FormDriver.Get<List<External_Text_Collection_t>>(reader, "external_text_collection"), "Texts", differences);
            Compare(p.added_languages, FormDriver.Get<List<ExternalTextCollection_t>>(reader, "added_languages"), "Languages", differences);
            Compare(p.languages, FormDriver.Get<List<string>>(reader, "languages"), "LanguageCodes", differences);
            // Only the comments kept for the device identity are compared, not the whole
            // ReadedXmlComments_t.
            Compare(p.comments.deviceIdentityComments, FormDriver.Get<ReadedXmlComments_t>(reader, "xmlComments").deviceIdentityComments, "Comments", differences);
            Assert.Empty(differences);
            // local-name() matches SimpleDatatype in any namespace. The assertion requires that no
            // written SimpleDatatype element carries an id attribute, even though project
            // datatypes such as D_Level have ids.
            Assert.Empty(doc.SelectNodes("//*[local-name()='SimpleDatatype']/@id").Cast<XmlNode>());

            // the images were written beside it and found again under their names
            Assert.NotNull(FormDriver.Get<ImageWithName_t>(reader, "vendor_logo"));
            // The expected names are the ones given to the bitmaps in Generate. They match the
            // Device_Icon, Device_Symbol and connectionSymbol values in the project, which lets
            // the reader find the files next to the IODD.
            Assert.Equal(new[] { "v1-icon.png" }, FormDriver.Get<List<ImageWithName_t>>(reader, "device_icons").Select(x => x.name));
            Assert.Equal(new[] { "v1-pic.png" }, FormDriver.Get<List<ImageWithName_t>>(reader, "device_symbols").Select(x => x.name));
            Assert.Equal(new[] { "m12-con-pic.png" }, FormDriver.Get<List<ImageWithName_t>>(reader, "connectionSymbols").Select(x => x.name));
            // The language file name is the IODD file name with "-de" inserted before ".xml". "de"
            // is the only entry in the project's languages list.
            Assert.True(File.Exists(Path.Combine(dir, "Acme-SensorX-20240501-IODD1.1-de.xml")));
            // An empty opening_reports list means the reader noted nothing while loading the file.
            Assert.Empty(FormDriver.Get<List<string>>(reader, "opening_reports"));
        }

        [Fact]
        public void V101IoddWritesTheV10FormOfTheProject()
        {
            // Passing false leaves out the standard event references. The output is still checked
            // for the absence of StdEventRef below.
            var p = new Project(false);
            // The clone is passed through Generate's optional variableCollection argument. The
            // writer therefore receives this copy, while p.variables is only used for the other
            // arguments.
            var variables = Form1.Clone(p.variables);
            // Passing false for separateLanguageFiles is the only language setting that differs
            // from the V1.1 test.
            p.Generate(IODD_VERSION_t.IODD_VERSION_10, dir, "Acme-SensorX-20240501-IODD1.0.1.xml", false, variables);

            var doc = new XmlDocument();
            doc.Load(Path.Combine(dir, "Acme-SensorX-20240501-IODD1.0.1.xml"));
            // The output is queried through the "i" prefix bound to the IODD namespace, because
            // plain element names in XPath would match only elements without a namespace.
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("i", "http://www.io-link.com/IODD/2009/11");
            // Shorthand that runs an XPath query with that namespace manager, so every assertion
            // below uses the "i" prefix.
            Func<string, XmlNodeList> all = xpath => doc.SelectNodes(xpath, ns);
            Assert.Equal("1.0.1", all("//i:ProfileRevision")[0].InnerText);
            // One union query counts elements the project has material for (features, device name,
            // process data references, direct parameter overlay, error types, standard events). A
            // count of 0 shows that none of them appear in the V1.0.1 output.
            Assert.Equal(0, all("//i:Features|//i:DeviceName|//i:Test|//i:ProcessDataRefCollection|//i:DirectParameterOverlay|//i:ErrorType|//i:StdEventRef").Count);
            // One ProductName for each of the two device variants, P1 and P2, built in the Project
            // constructor.
            Assert.Equal(2, all("//i:DeviceVariant/i:ProductName").Count);
            Assert.Equal("COM2", all("//i:PhysicalLayer/@baudrate")[0].Value);
            // The direct parameter overlay is expected as a standard direct parameter reference
            // that keeps the project's id, not as a DirectParameterOverlay element.
            Assert.Equal(1, all("//i:StdDirectParameterRef[@id='V_DirectParameters_2']").Count);
            // The connection's description and the name given to Wire2 in the project are both
            // expected to be left out.
            Assert.Equal(0, all("//i:Connection/i:Description|//i:Wire2/i:Name").Count);
            // the V1.0 names of the standard variables; the V1.1 standard variables become variables
            Assert.Equal(new[] { "V_SystemCommand", "V_VendorName", "V_ProcessDataIn" }, all("//i:StdVariableRef/@id").Cast<XmlNode>().Select(x => x.Value));
            // The five SingleValue entries are the values 0 to 4 that the constructor's loop added
            // to V_DeviceStatus. The index 36 is not set in the project, so it comes from the
            // writer.
            Assert.Equal(5, all("//i:Variable[@id='V_DeviceStatus' and @index='36']/i:Datatype/i:SingleValue").Count);
            // The record item reference on V_DeviceAccessLocks (subindex 1, default 0) is expected
            // as a RecordItemInfo with subindex 1 on the generated Variable.
            Assert.Equal(1, all("//i:Variable[@id='V_DeviceAccessLocks']/i:RecordItemInfo[@subindex='1']").Count);
            // The observation menu's reference to V_ProcessDataInput is expected under the V1.0 id
            // V_ProcessDataIn, matching the StdVariableRef rename above.
            Assert.Equal("V_ProcessDataIn", all("//i:Menu[@id='M_Obs']/i:VariableRef/@variableId")[0].Value);
            // a menu with V1.1 standard variables only is left out with its references
            Assert.Equal(0, all("//i:Menu[@id='M_Diag']|//i:MenuRef[@menuId='M_Diag']|//i:DiagnosisMenu|//i:VariableRef[@variableId='V_DeviceStatus']").Count);
            // The description put on record item "On" of D_Config is expected to be dropped.
            Assert.Equal(0, all("//i:RecordItem/i:Description").Count);
            // The V1.0.1 path is recorded in a separate Form1 field, iodd_path_v101, and compared
            // with the same separator normalisation as in the V1.1 test.
            Assert.Equal(Path.Combine(dir, "Acme-SensorX-20240501-IODD1.0.1.xml").Replace('/', '\\'), Form1.iodd_path_v101.Replace('/', '\\'));
            // Although Generate passes a logo, an icon, a symbol and a connection picture, no PNG
            // file is expected in the directory for this version.
            Assert.Empty(Directory.GetFiles(dir, "*.png"));

            // read back as a V1.0 IODD, the device name from the file name
            var reader = Activator.CreateInstance(typeof(XMLWriter).Assembly.GetType("IODD_Generator.XML_Reader"), doc, dir, "Acme-SensorX-20240501-IODD1.0.1.xml");
            // The reader is built from the same in-memory document that the XPath queries above
            // used, and it should recognise the file as version 1.0.
            Assert.Equal(IODD_VERSION_t.IODD_VERSION_10, FormDriver.Get<IODD_VERSION_t>(reader, "iodd_version"));
            // The project's device name text is "Sensor X", but the expected value is "SensorX",
            // the second hyphen-separated part of the file name.
            Assert.Equal("SensorX", FormDriver.Get<DeviceIdentity_t>(reader, "device_identity").Device_Name.value);
            // Reading back reverses the rename: the written V_ProcessDataIn returns as
            // V_ProcessDataInput, and exactly the three standard references written above come
            // back.
            Assert.Equal(new[] { "V_SystemCommand", "V_VendorName", "V_ProcessDataInput" }, FormDriver.Get<Variable_Collection>(reader, "variable_collection").standard_variables.Select(x => x.id));
            // Although this output used no separate language files, the reader still reports "de",
            // the one language in the project.
            Assert.Equal(new[] { "de" }, FormDriver.Get<List<string>>(reader, "languages"));

            // a V1.0 IODD without process data is read too
            var processData = all("//i:ProcessDataCollection")[0];
            // The process data collection is removed from the loaded XmlDocument only, so the file
            // on disk is unchanged. The second reader sees a V1.0 document without it.
            processData.ParentNode.RemoveChild(processData);
            // Nothing is asserted about the result. The test only requires that the constructor
            // does not throw on the document without process data.
            Activator.CreateInstance(reader.GetType(), doc, dir, "Acme-SensorX-20240501-IODD1.0.1.xml");
        }

        [Fact]
        public void LanguageFilesAreWrittenAndReadBackForTheirIodd()
        {
            // Texts are created directly rather than through Project, so this test checks
            // LanguageHelper on its own. The "&" and "ö" in the second text check that XML
            // escaping and non-ASCII characters survive the round trip.
            var de = new ExternalTextCollection_t();
            de.externaltexts.Add(new External_Text_Collection_t("TI_DeviceName", "Sensor X (de)"));
            de.externaltexts.Add(new External_Text_Collection_t("TI_VendorText", "Acme & Söhne"));
            var fr = new ExternalTextCollection_t();
            fr.externaltexts.Add(new External_Text_Collection_t("TI_DeviceName", "Capteur X"));
            // The same document info is written into every language file, and its release date is
            // checked in the German file at the end.
            var info = new Document_Info_t("Acme", "V1.0") { releaseDate = "2024-05-01" };
            var writer = new LanguageHelper();
            // Two files share the base name "Acme-SensorX-IODD1.1" and differ only in their
            // language suffix.
            writer.WriteLanguage(de, Path.Combine(dir, "Acme-SensorX-IODD1.1-de.xml"), IODD_VERSION_t.IODD_VERSION_11, info, "de");
            writer.WriteLanguage(fr, Path.Combine(dir, "Acme-SensorX-IODD1.1-fr.xml"), IODD_VERSION_t.IODD_VERSION_11, info, "fr");
            // The French texts are written a second time under a different device name with the
            // suffix "it". Because its base name differs from the IODD below, this file must not
            // be counted.
            writer.WriteLanguage(fr, Path.Combine(dir, "Acme-Other-IODD1.1-it.xml"), IODD_VERSION_t.IODD_VERSION_11, info, "it");
            // A stub IODD with the shared base name is written beside the language files, under
            // the file name the reader is later given.
            File.WriteAllText(Path.Combine(dir, "Acme-SensorX-IODD1.1.xml"), "<IODevice/>");

            // The reader form of LanguageHelper takes the directory and the IODD file name. It
            // fills AddedLanguages when ReadAllLanguagesInDirectory runs.
            var reader = new LanguageHelper(dir, "Acme-SensorX-IODD1.1.xml");
            var read = reader.ReadAllLanguagesInDirectory();

            // Sorting makes the assertion independent of the order in which the files are found.
            // Exactly "de" and "fr" prove the "it" file of the other device was skipped.
            Assert.Equal(new[] { "de", "fr" }, reader.AddedLanguages.OrderBy(x => x));
            // The returned list is indexed by the position of "de" in AddedLanguages, so the two
            // lists are expected to run in parallel.
            var readDe = read[reader.AddedLanguages.IndexOf("de")];
            // Each text is flattened to "id=value", so both the order and the unescaped values
            // ("&", "ö") are checked in one comparison.
            Assert.Equal(new[] { "TI_DeviceName=Sensor X (de)", "TI_VendorText=Acme & Söhne" }, readDe.externaltexts.Select(x => x.textId + "=" + x.value));
            var file = new XmlDocument();
            file.Load(Path.Combine(dir, "Acme-SensorX-IODD1.1-de.xml"));
            // Language files have ExternalTextDocument as their root element rather than IODevice.
            Assert.Equal("ExternalTextDocument", file.DocumentElement.Name);
            Assert.Equal("2024-05-01", file.GetElementsByTagName("DocumentInfo")[0].Attributes["releaseDate"].Value);
        }

        /// <summary>The collections of a project as Form1's pages fill them.</summary>
        class Project
        {
            /// <summary>
            /// Fields keep the names and types of Form1's collections so they can be handed to the
            /// XMLWriter constructor and compared one by one with the reader's members.
            /// </summary>
            public Profile_Header_t profile_header = new Profile_Header_t();
            public DeviceIdentity_t device_identity = new DeviceIdentity_t();
            public Document_Info_t document_info = new Document_Info_t("Acme Corp. 2024", "V1.0") { releaseDate = "2024-05-01" };
            public Features_t features = new Features_t { blockParameter = "true", dataStorage = "false" };
            public Datatype_collection_t datatypes = new Datatype_collection_t();
            public EventCollection_t events = new EventCollection_t();
            public ErrorTypeCollection_t errors = new ErrorTypeCollection_t();
            public Variable_Collection variables = new Variable_Collection();
            public Process_data_collection_t processdata = new Process_data_collection_t();
            public ExternalTextCollection_t texts = new ExternalTextCollection_t();
            public CommnetworkProfile_t commnetwork = new CommnetworkProfile_t();
            public UserInterface_t userinterface = new UserInterface_t();
            public List<ExternalTextCollection_t> added_languages = new List<ExternalTextCollection_t>();
            /// <summary>
            /// "de" here is what leads the V1.1 output to a "-de.xml" file and the reader back to
            /// the languages list ["de"].
            /// </summary>
            public List<string> languages = new List<string> { "de" };
            /// <summary>
            /// Only deviceIdentityComments is filled, in the constructor, and only that list is
            /// compared in the round trip.
            /// </summary>
            public ReadedXmlComments_t comments = new ReadedXmlComments_t();

            /// <summary>
            /// Every text the project uses goes through this helper, so texts.externaltexts holds
            /// each id. The same instance is returned, so the field that refers to it and the
            /// collection hold one object.
            /// </summary>
            External_Text_Collection_t Text(string id, string value)
            {
                var text = new External_Text_Collection_t(id, value);
                texts.externaltexts.Add(text);
                return text;
            }

            /// <summary>
            /// The id is optional because datatypes used inline by variables, process data and the
            /// overlay have none. Only the named collection entries D_Level, D_Config and D_Points
            /// get one.
            /// </summary>
            static Datatype_t Type(E_DATA_TYPE_t type, object data, string id = null) { return new Datatype_t { id = id, e_data_type = type, data = data }; }

            /// <summary>
            /// Builds a record item with its subindex and bit offset as strings, the simple type,
            /// its type data and a registered name text.
            /// </summary>
            static RecordItem_t Item(string subindex, string bitoffset, E_DATA_TYPE_t type, object data, External_Text_Collection_t name)
            {
                return new RecordItem_t { subindex = subindex, bitoffset = bitoffset, simpledatatype = type, data = data, name = name };
            }

            /// <summary>
            /// Builds one device covering most writer branches: identity with two variants, named
            /// datatypes, standard and own variables, a direct parameter overlay, process data,
            /// errors, events, a physical layer and a menu tree. The flag only decides whether
            /// standard event references are added.
            /// </summary>
            public Project(bool withStandardEvents)
            {
                device_identity.Vendor_Id = "888";
                device_identity.Vendor_Name = "Acme GmbH";
                device_identity.Device_Id = "4711";
                // The logo, icon, symbol and connection picture names here must match the
                // ImageWithName_t names passed in Generate so the reader finds the files.
                device_identity.Vendor_Logo = "logo.png";
                device_identity.Vendor_Text = Text("TI_VendorText", "Acme sensors");
                device_identity.Vendor_URL = Text("TI_VendorUrl", "http://www.acme.example");
                device_identity.Device_Name = Text("TI_DeviceName", "Sensor X");
                device_identity.Device_Family = Text("TI_DeviceFamily", "Distance sensors");
                device_identity.device_variant_collection.device_variants.Add(new Device_Variant_t { Product_Id = "P1", Device_Icon = "v1-icon.png", Device_Symbol = "v1-pic.png", Name = Text("TI_P1_Name", "Sensor X 1"), Description = Text("TI_P1_Desc", "Sensor, 1 m") });
                // The second variant has no icon or symbol. One icon and one symbol are therefore
                // expected when reading back.
                device_identity.device_variant_collection.device_variants.Add(new Device_Variant_t { Product_Id = "P2", Name = Text("TI_P2_Name", "Sensor X 2"), Description = Text("TI_P2_Desc", "Sensor, 2 m") });
                features.supportedAccessLocks = new supportedAccessLocks_t { parameter = "true", dataStorage = "false", localParameterization = "true", localUserInterface = "false" };

                // An 8-bit unsigned type with the single value 0 named "Off" and a range from 1 to
                // 100, stored as D_Level and referenced by V_Level and by record item 1 of
                // D_Config.
                var level = new UIntegerT_t { bitlength = "8" };
                level.singlevalues.Add(new SingleValue_t { value = "0", Name = Text("TI_Level_Off", "Off") });
                level.value_range.Add(new ValueRange_t { lower_value = "1", Upper_Value = "100", Name = Text("TI_Level_Range", "Level") });
                datatypes.datatypes.Add(Type(E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, level, "D_Level"));
                // The record is 16 bits wide: item 1 is a reference to the 8-bit D_Level at bit
                // offset 8, and item 2 is a boolean at offset 0.
                var config = new RecordT_t { bitlength = "16", subindexaccesssupported = "true" };
                config.record_items.Add(Item("1", "8", E_DATA_TYPE_t.E_DATA_TYPE_REF, new DatatypeRef_t { datatypeId = "D_Level" }, Text("TI_Config_Level", "Level")));
                var on = Item("2", "0", E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT, new BooleanT_t(), Text("TI_Config_On", "On"));
                on.description = Text("TI_Config_On_Desc", "Switches on");
                // Item 2 gets a description and an access right restriction. The V1.0.1 test
                // expects record item descriptions to be gone from the output.
                on.accessrightrestriction = new AccessRights_t(true, false);
                ((BooleanT_t)on.data).singlevalues.Add(new SingleValue_t { value = "true", Name = Text("TI_True", "Yes") });
                config.record_items.Add(on);
                datatypes.datatypes.Add(Type(E_DATA_TYPE_t.E_DATA_TYPE_RECORDT, config, "D_Config"));
                // An array of three 16-bit integers, 3 × 16 = 48 bits, stored under D_Points.
                datatypes.datatypes.Add(Type(E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT, new ArrayT_t { count = "3", simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_INTEGERT, data = new IntegerT_t { bitlength = "16" } }, "D_Points"));

                // Standard variables are references by id, each with its type and optional single
                // values, record item references or a default value.
                var command = new StdVariableRef_t { id = "V_SystemCommand", e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT };
                command.stdsinglevalueref.Add(new StdSingleValueRef_t { value = "128" });
                command.stdsinglevalueref.Add(new StdSingleValueRef_t { value = "130" });
                variables.standard_variables.Add(command);
                var locks = new StdVariableRef_t { id = "V_DeviceAccessLocks", e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_RECORDT };
                locks.stdrecorditemrefs.Add(new StdRecordItemRef_t { subindex = "1", defaultvalue = "0" });
                variables.standard_variables.Add(locks);
                variables.standard_variables.Add(new StdVariableRef_t { id = "V_VendorName", defaultvalue = "Acme GmbH", e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT });
                var status = new StdVariableRef_t { id = "V_DeviceStatus", e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT };
                // Adds the single values "0" to "4", which the V1.0.1 test counts as five
                // SingleValue elements.
                for (int i = 0; i < 5; i++) status.stdsinglevalueref.Add(new StdSingleValueRef_t { value = i.ToString() });
                variables.standard_variables.Add(status);
                // Uses the V1.1 id V_ProcessDataInput, which the V1.0.1 output renames.
                variables.standard_variables.Add(new StdVariableRef_t { id = "V_ProcessDataInput", e_datatype = E_DATA_TYPE_t.E_DATA_TYPE_STRINGT });
                var dpoRecord = new RecordT_t { bitlength = "8" };
                dpoRecord.record_items.Add(Item("1", "0", E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, new UIntegerT_t { bitlength = "8" }, Text("TI_DPO_Item", "Filter")));
                // The overlay keeps the id V_DirectParameters_2 and wraps an 8-bit record with one
                // 8-bit item at offset 0.
                variables.direct_parameter_overlay = new Direct_Parameter_Overlay { id = "V_DirectParameters_2", accesrights = new AccessRights_t(true, true), name = Text("TI_DPO", "Direct parameters 2"), data = Type(E_DATA_TYPE_t.E_DATA_TYPE_RECORDT, dpoRecord) };
                // userComment has spaces around the text. The round trip compares it with the
                // value read back, character for character.
                variables.variables.Add(new Variable_t_v11 { id = "V_Level", index = "64", accesright = new AccessRights_t(true, true), defaultvalue = "10", name = Text("TI_V_Level", "Level"), description = Text("TI_V_Level_Desc", "Switch level"), data = Type(E_DATA_TYPE_t.E_DATA_TYPE_REF, new DatatypeRef_t { datatypeId = "D_Level" }), userComment = " level " });
                var configVariable = new Variable_t_v11 { id = "V_Config", index = "65", accesright = new AccessRights_t(true, true), dynamic = "false", name = Text("TI_V_Config", "Configuration"), data = Type(E_DATA_TYPE_t.E_DATA_TYPE_REF, new DatatypeRef_t { datatypeId = "D_Config" }) };
                // Gives record item 1 of D_Config a default value of 5 for this variable only.
                configVariable.varrecorditeminfo.items.Add(new RecordItemInfo_t { subindex = "1", defaultValue = "5" });
                variables.variables.Add(configVariable);
                variables.variables.Add(new Variable_t_v11 { id = "V_Tag", index = "66", accesright = new AccessRights_t(true, false), name = Text("TI_V_Tag", "Tag"), data = Type(E_DATA_TYPE_t.E_DATA_TYPE_STRINGT, new StringT_t { fixedlength = "16", encoding = "UTF-8" }) });

                // 16 bits in total: a 15-bit distance at offset 0 and a boolean at offset 15, so
                // 15 + 1 = 16 matches bitLength "16" of PD_In.
                var pdIn = new RecordT_t { bitlength = "16" };
                pdIn.record_items.Add(Item("1", "0", E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, new UIntegerT_t { bitlength = "15" }, Text("TI_PD_Distance", "Distance")));
                pdIn.record_items.Add(Item("2", "15", E_DATA_TYPE_t.E_DATA_TYPE_BOOLEANT, new BooleanT_t(), Text("TI_PD_Switch", "Switch")));
                // The process data applies under the condition V_Level = 1. Its output is an array
                // of two 4-bit values, 2 × 4 = 8 bits, matching bitLength "8".
                processdata.processdata.Add(new ProcessData_t { id = "PD_1", condition = new Process_Data_condition_t { variableid = "V_Level", value = "1" },
                    processdatain = new Process_Data_inout_t { id = "PD_In", bitLength = "16", name = Text("TI_PD_In", "Process data in"), datatype = Type(E_DATA_TYPE_t.E_DATA_TYPE_RECORDT, pdIn) },
                    processdataout = new Process_Data_inout_t { id = "PD_Out", bitLength = "8", name = Text("TI_PD_Out", "Process data out"), datatype = Type(E_DATA_TYPE_t.E_DATA_TYPE_ARRAYT, new ArrayT_t { count = "2", simpledatatype = E_DATA_TYPE_t.E_DATA_TYPE_UINTEGERT, data = new UIntegerT_t { bitlength = "4" } }) } });

                errors.stdErrortypeRefs.Add(new StdErrorTypeRef_t("48"));
                errors.errors.Add(new ErrorType_t { additionalCode = "1", name = Text("TI_Err_Name", "Lens dirty"), description = Text("TI_Err_Desc", "Clean the lens") });
                // Standard event references are added only for the V1.1 round trip. The V1.0.1
                // test builds the project without them.
                if (withStandardEvents)
                {
                    events.stdeventrefs.Add(new StdEventRef_t { code = "16912" });
                    events.stdeventrefs.Add(new StdEventRef_t { code = "20480" });
                }
                events.events.Add(new Event_t { code = "6144", type = E_EVENT_t.E_EVENT_WARNING, name = Text("TI_Evt_Name", "Lens dirty"), description = Text("TI_Evt_Desc", "Clean the lens") });

                // Changes the physical layer that commnetwork already holds, instead of assigning
                // a new one.
                var physical = commnetwork.transportLayer.physicalLayer;
                // Whatever it names, this string is the value the V1.0.1 test expects in the
                // baudrate attribute of PhysicalLayer.
                physical.bitrate = "COM2";
                physical.minCycletime = "2300";
                physical.sioSupported = "true";
                physical.mSequencecapability = "1";
                // Wire2 alone gets a name text, and the connection a description. The V1.0.1 test
                // expects both to be left out.
                var connection = new Connection_t { ConnectionType = "M12-4ConnectionT", connectionSymbol = "m12-con-pic.png", description = Text("TI_Conn", "M12 plug"),
                    Wire1 = new Wire_t("BN", "L+"), Wire2 = new Wire_t("WH", "Other") { name = Text("TI_Wire2", "Teach in") }, Wire3 = new Wire_t("BU", "L-"), Wire4 = new Wire_t("BK", "C/Q") };
                connection.productIds.Add("P1");
                connection.productIds.Add("P2");
                physical.connections.Add(connection);
                // config1 points at index 64, the index given to V_Level.
                commnetwork.config1 = new Config { index = "64", testValue = "5" };
                commnetwork.config7 = new Config7 { index = "2" };
                commnetwork.config7.eventtrigger.Add(new Event_Trigger_t("130", "131"));

                var pdRef = new ProcessDataRef_t { processDataId = "PD_In" };
                pdRef.processDataRecordItemInfos.Add(new ProcessDataRecordItemInfo_t { subindex = "1", gradient = "0.1", offset = "0", unitCode = "1013", displayFormat = "Dec.1" });
                userinterface.ProcessDataRefCollection.Add(pdRef);
                // Builds four menus. M_Param refers to the other menus' variables, to record item
                // 2 of V_Config, and to M_Diag through a MenuRef under the condition V_Level = 1.
                var ident = new Menu_t { id = "M_Ident", name = Text("TI_M_Ident", "Identification") };
                ident.variableRefs.Add(new VariableRef_t { variableId = "V_VendorName", accessRightRestriction = new AccessRights_t(true, false) });
                var param = new Menu_t { id = "M_Param", name = Text("TI_M_Param", "Parameter") };
                param.variableRefs.Add(new VariableRef_t { variableId = "V_Level", unitCode = "1013", displayFormat = "Dec" });
                param.variableRefs.Add(new VariableRef_t { variableId = "V_SystemCommand", button = new Button_t { buttonValue = "130", description = Text("TI_Btn", "Restore"), actionStartedMessage = Text("TI_Btn_Msg", "Restoring") } });
                param.recordItemRefs.Add(new RecordItemRef_t { variableId = "V_Config", subindex = "2", accessRightRestriction = new AccessRights_t(true, false) });
                param.menuRefs.Add(new MenuRef_t { menuId = "M_Diag", condition = new Process_Data_condition_t { variableid = "V_Level", value = "1" } });
                var obs = new Menu_t { id = "M_Obs", name = Text("TI_M_Obs", "Observation") };
                obs.variableRefs.Add(new VariableRef_t { variableId = "V_ProcessDataInput" });
                var diag = new Menu_t { id = "M_Diag", name = Text("TI_M_Diag", "Diagnosis") };
                diag.variableRefs.Add(new VariableRef_t { variableId = "V_DeviceStatus" });
                // InitializeOrder runs on each menu after all its references are added and before
                // the menu joins MenuCollection.
                foreach (var menu in new[] { ident, param, obs, diag })
                {
                    menu.InitializeOrder();
                    userinterface.MenuCollection.Add(menu);
                }
                // The observer role gets only the identification and observation menus.
                // Maintenance and specialist get all four, so M_Diag is referenced as a
                // DiagnosisMenu from two role sets.
                userinterface.ObserverRoleMenuSet = MenuSet(true);
                userinterface.MaintenanceRoleMenuSet = MenuSet(false);
                userinterface.SpecialistRoleMenuSet = MenuSet(false);

                // These German texts go into added_languages, paired with the "de" entry in
                // languages. The V1.1 test expects them as a separate language file.
                var de = new ExternalTextCollection_t();
                de.externaltexts.Add(new External_Text_Collection_t("TI_DeviceName", "Sensor X (de)"));
                de.externaltexts.Add(new External_Text_Collection_t("TI_M_Param", "Parameter (de)"));
                added_languages.Add(de);
                comments.deviceIdentityComments.Add(" kept from the imported IODD ");
            }

            /// <summary>
            /// Builds one role menu set. ParameterMenu and DiagnosisMenu are null when observer is
            /// true.
            /// </summary>
            static RoleMenuSet_t MenuSet(bool observer)
            {
                return new RoleMenuSet_t { IdentificationMenu = new MenuSet_t { menuid = "M_Ident" }, ObservationMenu = new MenuSet_t { menuid = "M_Obs" },
                    ParameterMenu = observer ? null : new MenuSet_t { menuid = "M_Param" }, DiagnosisMenu = observer ? null : new MenuSet_t { menuid = "M_Diag" } };
            }

            /// <summary>Runs the writer as Form1's GenerateV11Function / GenerateV10Function do.</summary>
            public void Generate(IODD_VERSION_t version, string path, string fileName, bool separateLanguageFiles, Variable_Collection variableCollection = null)
            {
                // The device variants are passed as a new, empty collection, because the variants
                // are held in device_identity. The logo is a 90×160 bitmap, and the icon, symbol
                // and connection picture are 48×48 and 200×200 bitmaps named like the project's
                // image fields.
                var writer = new XMLWriter(version, profile_header, device_identity, new Device_Variant_Collection_t(), document_info, features, datatypes, events, errors,
                    variableCollection ?? variables, processdata, texts, commnetwork, userinterface, added_languages, languages, path,
                    new Bitmap(90, 160), new List<ImageWithName_t> { new ImageWithName_t { name = "v1-icon.png", image = new Bitmap(48, 48) } },
                    new List<ImageWithName_t> { new ImageWithName_t { name = "v1-pic.png", image = new Bitmap(200, 200) } },
                    new List<ImageWithName_t> { new ImageWithName_t { name = "m12-con-pic.png", image = new Bitmap(200, 200) } }, comments, separateLanguageFiles);
                // makeXML receives the file name, the vendor string and a flag that is true only
                // when writing version 1.1.
                writer.makeXML(fileName, "Acme", version == IODD_VERSION_t.IODD_VERSION_11);
            }
        }

        /// <summary>Compares two object graphs field by field (lists item by item) and notes each difference.</summary>
        static void Compare(object expected, object actual, string path, List<string> differences)
        {
            // Null, strings, primitives and enums are compared with Equals. A null on either side
            // ends the walk here, so the casts and GetType calls below always act on non-null
            // values.
            if (expected == null || actual == null || expected is string || expected.GetType().IsPrimitive || expected.GetType().IsEnum)
            {
                if (!Equals(expected, actual)) differences.Add(path + ": " + expected + " <> " + actual);
                return;
            }
            // Lists are compared by count first. If the counts match, items are compared in order,
            // each path getting an index, for example "Texts[3].value".
            if (expected is IList)
            {
                var e = (IList)expected;
                var a = (IList)actual;
                // A count difference is recorded once, and the items are then skipped, because
                // their positions would no longer line up.
                if (e.Count != a.Count) { differences.Add(path + ".Count: " + e.Count + " <> " + a.Count); return; }
                for (int i = 0; i < e.Count; i++) Compare(e[i], a[i], path + "[" + i + "]", differences);
                return;
            }
            // Objects of different runtime types are recorded by type name and not walked further,
            // since their fields do not correspond.
            if (expected.GetType() != actual.GetType()) { differences.Add(path + ": " + expected.GetType().Name + " <> " + actual.GetType().Name); return; }
            // Only public instance fields are walked. Properties are not compared.
            foreach (var field in expected.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                // the writer sorts the standard variables by their index; ProcessDataInfo: the reader makes an empty one beside record item infos
                if (field.Name == "index" && expected is StdVariableRef_t || field.Name == "processDataInfo") continue;
                // The recursion extends the path with the field name, so a difference deep in the
                // tree is reported as, for example, "Variables.variables[1].defaultvalue: 10 <>
                // 12".
                Compare(field.GetValue(expected), field.GetValue(actual), path + "." + field.Name, differences);
            }
        }
    }
}
