namespace IODD_Generator
{
    partial class CommentForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CommentsRTB = new System.Windows.Forms.RichTextBox();
            this.UnitCodesGridView = new System.Windows.Forms.DataGridView();
            this.UnitCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitAbbreviationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.UnitCodesGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // CommentsRTB
            // 
            this.CommentsRTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommentsRTB.Location = new System.Drawing.Point(0, 0);
            this.CommentsRTB.Name = "CommentsRTB";
            this.CommentsRTB.ReadOnly = true;
            this.CommentsRTB.Size = new System.Drawing.Size(484, 361);
            this.CommentsRTB.TabIndex = 0;
            this.CommentsRTB.Text = "";
            // 
            // UnitCodesGridView
            // 
            this.UnitCodesGridView.AllowUserToAddRows = false;
            this.UnitCodesGridView.AllowUserToDeleteRows = false;
            this.UnitCodesGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.UnitCodesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.UnitCodesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitCodeColumn,
            this.UnitAbbreviationColumn,
            this.UnitNameColumn});
            this.UnitCodesGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnitCodesGridView.Location = new System.Drawing.Point(0, 0);
            this.UnitCodesGridView.MultiSelect = false;
            this.UnitCodesGridView.Name = "UnitCodesGridView";
            this.UnitCodesGridView.ReadOnly = true;
            this.UnitCodesGridView.RowHeadersVisible = false;
            this.UnitCodesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.UnitCodesGridView.Size = new System.Drawing.Size(484, 361);
            this.UnitCodesGridView.TabIndex = 1;
            this.UnitCodesGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.UnitCodesGridView_CellDoubleClick);
            // 
            // UnitCodeColumn
            // 
            this.UnitCodeColumn.HeaderText = "Unit code";
            this.UnitCodeColumn.Name = "UnitCodeColumn";
            this.UnitCodeColumn.ReadOnly = true;
            // 
            // UnitAbbreviationColumn
            // 
            this.UnitAbbreviationColumn.HeaderText = "Abbreviation";
            this.UnitAbbreviationColumn.Name = "UnitAbbreviationColumn";
            this.UnitAbbreviationColumn.ReadOnly = true;
            // 
            // UnitNameColumn
            // 
            this.UnitNameColumn.HeaderText = "Name";
            this.UnitNameColumn.Name = "UnitNameColumn";
            this.UnitNameColumn.ReadOnly = true;
            // 
            // CommentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.UnitCodesGridView);
            this.Controls.Add(this.CommentsRTB);
            this.Name = "CommentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CommentForm";
            ((System.ComponentModel.ISupportInitialize)(this.UnitCodesGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox CommentsRTB;
        private System.Windows.Forms.DataGridView UnitCodesGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitAbbreviationColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitNameColumn;
    }
}
