namespace WSK2016
{
    partial class ASCIIExportDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonOkay;
        private System.Windows.Forms.TextBox textBoxDelimiter;
        private System.Windows.Forms.Label label_chooseseperator;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ComboBox comboBox_Dataset;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonOkay = new System.Windows.Forms.Button();
            this.textBoxDelimiter = new System.Windows.Forms.TextBox();
            this.label_chooseseperator = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.comboBox_Dataset = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // buttonOkay
            // 
            this.buttonOkay.Location = new System.Drawing.Point(80, 167);
            this.buttonOkay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonOkay.Name = "buttonOkay";
            this.buttonOkay.Size = new System.Drawing.Size(136, 28);
            this.buttonOkay.TabIndex = 0;
            this.buttonOkay.TabStop = false;
            this.buttonOkay.Text = "_OK";
            this.buttonOkay.UseVisualStyleBackColor = true;
            this.buttonOkay.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // textBoxDelimiter
            // 
            this.textBoxDelimiter.AcceptsTab = true;
            this.textBoxDelimiter.Location = new System.Drawing.Point(157, 116);
            this.textBoxDelimiter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxDelimiter.Multiline = true;
            this.textBoxDelimiter.Name = "textBoxDelimiter";
            this.textBoxDelimiter.Size = new System.Drawing.Size(132, 24);
            this.textBoxDelimiter.TabIndex = 1;
            this.textBoxDelimiter.TabStop = false;
            this.textBoxDelimiter.WordWrap = false;
            this.textBoxDelimiter.TextChanged += new System.EventHandler(this.textBox_seperator_TextChanged);
            this.textBoxDelimiter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_seperator_KeyDown);
            // 
            // label_chooseseperator
            // 
            this.label_chooseseperator.AutoSize = true;
            this.label_chooseseperator.Location = new System.Drawing.Point(45, 82);
            this.label_chooseseperator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_chooseseperator.Name = "label_chooseseperator";
            this.label_chooseseperator.Size = new System.Drawing.Size(362, 17);
            this.label_chooseseperator.TabIndex = 2;
            this.label_chooseseperator.Text = "_Bitte geben Sie die gewünschte Trennzeichenfolge ein!";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(237, 167);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(136, 28);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "_Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // comboBox_Dataset
            // 
            this.comboBox_Dataset.FormattingEnabled = true;
            this.comboBox_Dataset.Location = new System.Drawing.Point(16, 15);
            this.comboBox_Dataset.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBox_Dataset.Name = "comboBox_Dataset";
            this.comboBox_Dataset.Size = new System.Drawing.Size(435, 24);
            this.comboBox_Dataset.TabIndex = 4;
            this.comboBox_Dataset.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // ASCIIExportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 230);
            this.ControlBox = false;
            this.Controls.Add(this.comboBox_Dataset);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.label_chooseseperator);
            this.Controls.Add(this.textBoxDelimiter);
            this.Controls.Add(this.buttonOkay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ASCIIExportDialog";
            this.ShowInTaskbar = false;
            this.Text = "_ASCIIExportForm";
            this.Load += new System.EventHandler(this.ChooseSeperatorForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
