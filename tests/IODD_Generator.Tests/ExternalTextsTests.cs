/*
 * Tests the external texts page, where each text of the device identity gets a translation for
 * every added language. ExternalTextsPage puts four texts into device_identity and leaves only
 * that page in the tab control. Choosing a language in LanguageComboBox fills
 * externaltextdatagridview with one row per text. A row is chosen through the grid's cell click
 * handler, its translation is typed or copied from English and saved with SaveDefinedText, and
 * SaveNewLanguage stores the whole set. Language codes end up in _languages and text sets in
 * _added_languages, read at matching indices.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace IODD_Generator.Tests
{
    public class ExternalTextsTests
    {
        static Form1 ExternalTextsPage()
        {
            var form = new Form1();
            form.Show();
            // Only these four identity texts are set; the grid is expected to list them in this
            // order, with TI_VendorText first.
            var identity = FormDriver.Get<DeviceIdentity_t>(form, "device_identity");
            identity.Vendor_Text = new External_Text_Collection_t("TI_VendorText", "Vendor text");
            identity.Device_Name = new External_Text_Collection_t("TI_DeviceName", "Sensor");
            identity.Device_Family = new External_Text_Collection_t("TI_DeviceFamily", "Sensors");
            identity.Vendor_URL = new External_Text_Collection_t("TI_VendorUrl", "www.vendor.com");
            var tabs = FormDriver.Get<TabControl>(form, "tabControl1");
            tabs.TabPages.Clear();
            tabs.TabPages.Add(FormDriver.Get<TabPage>(form, "ExternalTextCollection"));
            return form;
        }

        static void ChooseText(Form1 form, int row)
        {
            var grid = FormDriver.Get<DataGridView>(form, "externaltextdatagridview");
            // Clearing first leaves exactly one selected row, the one the click handler then
            // reads.
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
            FormDriver.Call(form, "externaltextdatagridview_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        static void AddLanguage(Form1 form, string language, string typed)
        {
            FormDriver.Get<ComboBox>(form, "LanguageComboBox").SelectedItem = language;
            var grid = FormDriver.Get<DataGridView>(form, "externaltextdatagridview");
            // Every row gets a text before saving: the first is typed, the others are copied from
            // the English column, so in German TI_DeviceName becomes "Sensor".
            for (int row = 0; row < grid.Rows.Count; row++)
            {
                ChooseText(form, row);
                if (row == 0)
                    FormDriver.Get<TextBox>(form, "TextNewLanguageTextBox").Text = typed;
                else
                    FormDriver.Click(form, "CopyPrimaryLanguageTextButton");
                FormDriver.Click(form, "SaveDefinedText");
            }
            FormDriver.Click(form, "SaveNewLanguage");
        }

        [Fact]
        public void LanguagesAreAddedEditedAndRemoved()
        {
            using (var form = ExternalTextsPage())
            {
                FormDriver.Get<ComboBox>(form, "LanguageComboBox").SelectedItem = "de (German)";
                var grid = FormDriver.Get<DataGridView>(form, "externaltextdatagridview");
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal("TI_VendorText", grid.Rows[0].Cells[0].Value);
                ChooseText(form, 1);
                Assert.Equal("Sensor", FormDriver.Get<TextBox>(form, "TextEnglish").Text);
                // Assigning null first makes the next assignment of "de (German)" a change;
                // assigning the item already selected would not change the selection.
                FormDriver.Get<ComboBox>(form, "LanguageComboBox").SelectedItem = null;

                AddLanguage(form, "de (German)", "Herstellertext");
                AddLanguage(form, "fr (French)", "Texte du fabricant");
                var languages = FormDriver.Get<List<string>>(form, "_languages");
                var added = FormDriver.Get<List<ExternalTextCollection_t>>(form, "_added_languages");
                // Only the code is kept, so "de (German)" gives "de".
                Assert.Equal(new[] { "de", "fr" }, languages);
                Assert.Equal("Herstellertext", added[0].externaltexts.Find(t => t.textId == "TI_VendorText").value);
                Assert.Equal("Sensor", added[0].externaltexts.Find(t => t.textId == "TI_DeviceName").value);

                // remove French
                var addedGrid = FormDriver.Get<DataGridView>(form, "AddedLanguagesGridView");
                addedGrid.ClearSelection();
                addedGrid.Rows[1].Selected = true;
                // Row 1 of the added languages grid is French, the second language added.
                FormDriver.Call(form, "AddedLanguagesGridView_CellMouseClick", addedGrid, new DataGridViewCellMouseEventArgs(0, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                FormDriver.Click(form, "RemoveLanguage");
                Assert.Equal(new[] { "de" }, languages);

                // edit German: its text is overwritten
                addedGrid.Rows[0].Selected = true;
                FormDriver.Call(form, "AddedLanguagesGridView_CellMouseClick", addedGrid, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                // Editing reopens German for definition; saving updates its entry rather than
                // adding a second one, and only the text chosen changes while the others keep
                // their values.
                FormDriver.Click(form, "EditAddedLanguage");
                ChooseText(form, 2);
                FormDriver.Get<TextBox>(form, "TextNewLanguageTextBox").Text = "Sensoren";
                FormDriver.Click(form, "SaveDefinedText");
                FormDriver.Click(form, "SaveNewLanguage");
                Assert.Equal(new[] { "de" }, languages);
                Assert.Equal("Sensoren", added[0].externaltexts.Find(t => t.textId == "TI_DeviceFamily").value);
                Assert.Equal("Herstellertext", added[0].externaltexts.Find(t => t.textId == "TI_VendorText").value);
            }
        }

        [Fact]
        public void AnEmptyTextIsRefused()
        {
            using (var form = ExternalTextsPage())
            {
                FormDriver.Get<ComboBox>(form, "LanguageComboBox").SelectedItem = "de (German)";
                ChooseText(form, 0);
                // No text was typed, so saving is refused with a message and _newLanguage gets no
                // entry.
                FormDriver.Click(form, "SaveDefinedText");
                Assert.Contains("The text is in the new language required for adding!", FormDriver.Get<RichTextBox>(form, "errorRTB").Text);
                Assert.Empty(FormDriver.Get<ExternalTextCollection_t>(form, "_newLanguage").externaltexts);
            }
        }

        [Fact]
        public void ALanguageAddedTwiceIsRedefinedOnlyWhenConfirmed()
        {
            using (var form = ExternalTextsPage())
            {
                AddLanguage(form, "de (German)", "Herstellertext");
                // The answer is armed before the selection, because the selection's handler shows
                // a modal question and blocks until it is closed.
                FormDriver.AnswerDialogs(DialogResult.No);
                // Choosing a language that is already added asks whether to redefine it; answering
                // No keeps German as it is.
                FormDriver.Get<ComboBox>(form, "LanguageComboBox").SelectedItem = "de (German)";
                Assert.Equal(new[] { "de" }, FormDriver.Get<List<string>>(form, "_languages"));
                Assert.Single(FormDriver.Get<List<ExternalTextCollection_t>>(form, "_added_languages"));
                FormDriver.AnswerDialogs(DialogResult.Yes);
                // Null comes first so the next assignment is again a change; this time answering
                // Yes takes German out of _languages.
                FormDriver.Get<ComboBox>(form, "LanguageComboBox").SelectedItem = null;
                FormDriver.Get<ComboBox>(form, "LanguageComboBox").SelectedItem = "de (German)";
                Assert.Empty(FormDriver.Get<List<string>>(form, "_languages"));
            }
        }
    }
}
