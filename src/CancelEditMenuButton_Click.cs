/*
 * Returns the menu editor to its idle state after an edit is cancelled. The click handler clears
 * the menu fields, the references grid and the comment box, and discards the working local_menu.
 * It then calls ResetMenuWizard and the two view-reset helpers to blank the wizard and the
 * parameter labels. The placeholder text put back into the comment box is the same string that
 * VariableCommentTextBox_Click compares against before clearing the box on click.
 */
using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        private void CancelEditMenuButton_Click(object sender, EventArgs e)
        {
            errorRTB.ResetText();
            MenuId.ResetText();
            MenuName.ResetText();
            AddedReferences.Rows.Clear();
            // Replacing local_menu discards whatever the cancelled edit had built up in it.
            local_menu = new Menu_t();
            EditMenuButton.Enabled = true;
            DeletMenu.Enabled = true;
            btnNewMenu.Enabled = true;
            CancelEditMenuButton.Enabled = false;
            ResetRefParameterView();
            ResetRefButtonParameterView();
            MenuCommentTextBox.ResetText();
            MenuCommentTextBox.Text = "Leave a comment:";
            SaveToAddMenuCollection(CancelEditMenuButton, SaveMenu, AddedMenusGridView);
            AddedMenusGridView.Enabled = true;
            // The id box is reseeded with the "M_" prefix rather than left empty.
            MenuId.Text = "M_";
            ResetMenuWizard();
            MenuSetsGroupBox.Visible = true;
            pnlVariableInfo.Visible = false;
            // These later assignments win over the ones above, so after cancelling, Edit and
            // Delete stay disabled and no tree node is selected.
            EditMenuButton.Enabled = false;
            DeletMenu.Enabled = false;
            AddedMenusGridView.SelectedNode = null;
        }

        private void ResetMenuWizard()
        {
            ReferenceTypeComboBox.SelectedItem = null;

            // The wizard tab index picks which chain of back functions runs: index 1 runs the
            // variable reference steps, index 2 the record item reference steps, and any other
            // index the menu reference steps. Each chain is called from the highest step down.
            if (MenuCollectionWizard.SelectedIndex == 1)
            {
                VariableRefStep3BackFunction();
                VariableRefStep2BackFunction();
                VariableRefStep1BackFunction();
                lblVariableRefButtonInfo.ResetText();
                lblVariableRefButtonInfo.ResetText();
                
            }
            else if (MenuCollectionWizard.SelectedIndex == 2)
            {
                RecordItemRefStep3BackFunction();
                RecordItemRefStep2backFunction();
                RecordItemRefStep2BackFunction();
            }
            else
            {
                BackMenuRefStep2Function();
                MenuRefStep1BackFunction();
                ReferenceTypeComboBox.SelectedItem = null;
            }

        }


        private void ResetRefParameterView()
        {
            SubLabel.Text = "-";
            DispLabel.Text = "-";
            AccLabel.Text = "-";
            GradLabel.Text = "-";
            OffSLabel.Text = "-";
            unitLabel.Text = "-";
            VariableRefParametersGroupBox.Text = "- Parameters";
        }

        private void ResetRefButtonParameterView()
        {
            BVLabel.Text = "-";
            ASMLabel.Text = "-";
            DescLabel.Text = "-";
            VariableRefButtonParametersGroupBox.Text = "- Button Parameters";
        }

        private void VariableCommentTextBox_Click(object sender, EventArgs e)
        {
            // Only the exact placeholder text is cleared, so a comment the user typed survives a
            // click; sender is expected to be a TextBox.
            if ((sender as TextBox).Text == "Leave a comment:")
                (sender as TextBox).ResetText();
        }
    }
}
