namespace IODD_Generator
{
    partial class FileOptionsForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.VendorNameBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ReleaseDatePicker = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.FileNameLabel = new System.Windows.Forms.Label();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelOptionsButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vendor name in file name:";
            // 
            // VendorNameBox
            // 
            this.VendorNameBox.Location = new System.Drawing.Point(170, 12);
            this.VendorNameBox.Name = "VendorNameBox";
            this.VendorNameBox.Size = new System.Drawing.Size(250, 20);
            this.VendorNameBox.TabIndex = 1;
            this.VendorNameBox.TextChanged += new System.EventHandler(this.VendorNameBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Release date:";
            // 
            // ReleaseDatePicker
            // 
            this.ReleaseDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ReleaseDatePicker.Location = new System.Drawing.Point(170, 42);
            this.ReleaseDatePicker.Name = "ReleaseDatePicker";
            this.ReleaseDatePicker.Size = new System.Drawing.Size(250, 20);
            this.ReleaseDatePicker.TabIndex = 3;
            this.ReleaseDatePicker.ValueChanged += new System.EventHandler(this.ReleaseDatePicker_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "File name:";
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.Location = new System.Drawing.Point(12, 95);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new System.Drawing.Size(408, 35);
            this.FileNameLabel.TabIndex = 5;
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(264, 160);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 6;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelOptionsButton
            // 
            this.CancelOptionsButton.Location = new System.Drawing.Point(345, 160);
            this.CancelOptionsButton.Name = "CancelOptionsButton";
            this.CancelOptionsButton.Size = new System.Drawing.Size(75, 23);
            this.CancelOptionsButton.TabIndex = 7;
            this.CancelOptionsButton.Text = "Cancel";
            this.CancelOptionsButton.UseVisualStyleBackColor = true;
            this.CancelOptionsButton.Click += new System.EventHandler(this.CancelOptionsButton_Click);
            // 
            // FileOptionsForm
            // 
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.CancelOptionsButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 195);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VendorNameBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ReleaseDatePicker);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.FileNameLabel);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelOptionsButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileOptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IODD file options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox VendorNameBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker ReleaseDatePicker;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label FileNameLabel;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelOptionsButton;
    }
}
