/*
 * Manages the list of added languages: it removes the selected one, enables edit and remove on a
 * cell click, and loads a language back into the editor. Editing rebuilds the external text grid
 * from all text ids, selects the language in the combo box and colours green the ids the language
 * already has texts for. It then locks the list and relabels the save button as an overwrite.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        private void RemoveLanguage_Click(object sender, EventArgs e)
        {
            if (AddedLanguagesGridView.SelectedRows.Count != 0)
            {
                // _added_languages, _languages and the grid rows are index-aligned; the grid row
                // is removed last because its index is read for both list removals.
                _added_languages.RemoveAt(AddedLanguagesGridView.SelectedRows[0].Index);
                _languages.RemoveAt(AddedLanguagesGridView.SelectedRows[0].Index);
                AddedLanguagesGridView.Rows.RemoveAt(AddedLanguagesGridView.SelectedRows[0].Index);
                DeselectDatagridView(AddedLanguagesGridView);
                btnCancelLanguageEdit.Enabled = false;
                EditAddedLanguage.Enabled = false;
                RemoveLanguage.Enabled = false;
            }
        }
        private void AddedLanguagesGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            EditAddedLanguage.Enabled = true;
            RemoveLanguage.Enabled = true;
        }

        private bool CheckAddedLanguages()
        {
            // Always reports the added languages as valid.
            return true;
        }

        private void EditAddedLanguage_Click(object sender, EventArgs e)
        {
            if (AddedLanguagesGridView.SelectedRows.Count != 0)
            {
                makeExternalText();
                _newLanguage = Clone<ExternalTextCollection_t>(_added_languages[AddedLanguagesGridView.SelectedRows[0].Index]);
                externaltextdatagridview.Rows.Clear();
                for (int i2 = 0; i2 < externaltexts.externaltexts.Count; i2++)
                {
                    externaltextdatagridview.Rows.Add(new object[] { externaltexts.externaltexts[i2].textId });
                }

                // The combo box entry is built as first cell (second cell); for example "English"
                // and "en" give "English (en)".
                string language = AddedLanguagesGridView.SelectedRows[0].Cells[0].Value.ToString() + " (" + AddedLanguagesGridView.SelectedRows[0].Cells[1].Value.ToString() + ")";
                _modified = true;
                LanguageComboBox.SelectedItem = language;
                // A row is green when _newLanguage has a text for that id; otherwise it takes the
                // grid's background colour.
                foreach (DataGridViewRow row in externaltextdatagridview.Rows)
                {
                    string _textid = row.Cells[0].Value.ToString();
                    if (!_newLanguage.externaltexts.Exists(x => x.textId == _textid))
                        row.DefaultCellStyle.BackColor = externaltextdatagridview.BackgroundColor;
                    else
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                }
                btnCancelLanguageEdit.Enabled = true;
                EditAddedLanguage.Enabled = false;
                RemoveLanguage.Enabled = false;
                SaveNewLanguage.Text = "Overwrite existing language >>";
                AddedLanguagesGridView.Enabled = false;
                DeselectDatagridView(externaltextdatagridview);
                SaveNewLanguage.ImageList = imageListWarning;
                SaveNewLanguage.ImageIndex = 1;
            }
         }
    }
}
