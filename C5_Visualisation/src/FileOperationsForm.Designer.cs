namespace C5_Visualisation
{
    partial class FileOperationsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonDirectoryChange = new System.Windows.Forms.Button();
            this.textBoxDirectory = new System.Windows.Forms.TextBox();
            this.groupBoxDirectory = new System.Windows.Forms.GroupBox();
            this.labelCaption = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.pnMenu = new System.Windows.Forms.Panel();
            this.bt8 = new System.Windows.Forms.Button();
            this.bt6 = new System.Windows.Forms.Button();
            this.bt7 = new System.Windows.Forms.Button();
            this.bt5 = new System.Windows.Forms.Button();
            this.bt4 = new System.Windows.Forms.Button();
            this.bt3 = new System.Windows.Forms.Button();
            this.bt2 = new System.Windows.Forms.Button();
            this.bt1 = new System.Windows.Forms.Button();
            this.groupBoxDirectory.SuspendLayout();
            this.groupBoxStatus.SuspendLayout();
            this.pnMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDirectoryChange
            // 
            this.buttonDirectoryChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDirectoryChange.Location = new System.Drawing.Point(304, 60);
            this.buttonDirectoryChange.Name = "buttonDirectoryChange";
            this.buttonDirectoryChange.Size = new System.Drawing.Size(75, 30);
            this.buttonDirectoryChange.TabIndex = 2;
            this.buttonDirectoryChange.Text = "Change";
            this.buttonDirectoryChange.UseVisualStyleBackColor = true;
            this.buttonDirectoryChange.Click += new System.EventHandler(this.buttonDirectoryChange_Click);
            // 
            // textBoxDirectory
            // 
            this.textBoxDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDirectory.Location = new System.Drawing.Point(6, 27);
            this.textBoxDirectory.Name = "textBoxDirectory";
            this.textBoxDirectory.ReadOnly = true;
            this.textBoxDirectory.Size = new System.Drawing.Size(668, 22);
            this.textBoxDirectory.TabIndex = 3;
            // 
            // groupBoxDirectory
            // 
            this.groupBoxDirectory.Controls.Add(this.buttonDirectoryChange);
            this.groupBoxDirectory.Controls.Add(this.textBoxDirectory);
            this.groupBoxDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDirectory.Location = new System.Drawing.Point(10, 59);
            this.groupBoxDirectory.Name = "groupBoxDirectory";
            this.groupBoxDirectory.Size = new System.Drawing.Size(680, 96);
            this.groupBoxDirectory.TabIndex = 4;
            this.groupBoxDirectory.TabStop = false;
            this.groupBoxDirectory.Text = "Directory";
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(12, 9);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(169, 25);
            this.labelCaption.TabIndex = 5;
            this.labelCaption.Text = "File operations";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(3, 22);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(674, 325);
            this.richTextBox1.TabIndex = 6;
            this.richTextBox1.Text = "";
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxStatus.Controls.Add(this.richTextBox1);
            this.groupBoxStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStatus.Location = new System.Drawing.Point(10, 180);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(680, 350);
            this.groupBoxStatus.TabIndex = 7;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status";
            // 
            // pnMenu
            // 
            this.pnMenu.Controls.Add(this.bt8);
            this.pnMenu.Controls.Add(this.bt6);
            this.pnMenu.Controls.Add(this.bt7);
            this.pnMenu.Controls.Add(this.bt5);
            this.pnMenu.Controls.Add(this.bt4);
            this.pnMenu.Controls.Add(this.bt3);
            this.pnMenu.Controls.Add(this.bt2);
            this.pnMenu.Controls.Add(this.bt1);
            this.pnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnMenu.Location = new System.Drawing.Point(710, 0);
            this.pnMenu.Name = "pnMenu";
            this.pnMenu.Size = new System.Drawing.Size(90, 600);
            this.pnMenu.TabIndex = 11;
            // 
            // bt8
            // 
            this.bt8.Location = new System.Drawing.Point(3, 521);
            this.bt8.Name = "bt8";
            this.bt8.Size = new System.Drawing.Size(84, 72);
            this.bt8.TabIndex = 3;
            this.bt8.Text = "Back";
            this.bt8.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // bt6
            // 
            this.bt6.Enabled = false;
            this.bt6.Location = new System.Drawing.Point(3, 373);
            this.bt6.Name = "bt6";
            this.bt6.Size = new System.Drawing.Size(84, 72);
            this.bt6.TabIndex = 0;
            // 
            // bt7
            // 
            this.bt7.Enabled = false;
            this.bt7.Location = new System.Drawing.Point(3, 447);
            this.bt7.Name = "bt7";
            this.bt7.Size = new System.Drawing.Size(84, 72);
            this.bt7.TabIndex = 7;
            // 
            // bt5
            // 
            this.bt5.Location = new System.Drawing.Point(3, 299);
            this.bt5.Name = "bt5";
            this.bt5.Size = new System.Drawing.Size(84, 72);
            this.bt5.TabIndex = 6;
            this.bt5.Text = "Print settings";
            this.bt5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // bt4
            // 
            this.bt4.Location = new System.Drawing.Point(3, 225);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(84, 72);
            this.bt4.TabIndex = 5;
            this.bt4.Text = "Import programs";
            this.bt4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // bt3
            // 
            this.bt3.Location = new System.Drawing.Point(3, 151);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(84, 72);
            this.bt3.TabIndex = 4;
            this.bt3.Text = "Load settings";
            this.bt3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // bt2
            // 
            this.bt2.Location = new System.Drawing.Point(3, 77);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(84, 72);
            this.bt2.TabIndex = 2;
            this.bt2.Text = "Store settings";
            this.bt2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bt1
            // 
            this.bt1.Location = new System.Drawing.Point(3, 3);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(84, 72);
            this.bt1.TabIndex = 1;
            this.bt1.Text = "Store curve";
            this.bt1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // FileOperationsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.pnMenu);
            this.Controls.Add(this.groupBoxStatus);
            this.Controls.Add(this.labelCaption);
            this.Controls.Add(this.groupBoxDirectory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileOperationsForm";
            this.ShowIcon = false;
            this.Text = "FileOperationsForm";
            this.Activated += new System.EventHandler(this.FileOperationsForm_Activated);
            this.Load += new System.EventHandler(this.FileOperationsForm_Load);
            this.groupBoxDirectory.ResumeLayout(false);
            this.groupBoxDirectory.PerformLayout();
            this.groupBoxStatus.ResumeLayout(false);
            this.pnMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonDirectoryChange;
        private System.Windows.Forms.TextBox textBoxDirectory;
        private System.Windows.Forms.GroupBox groupBoxDirectory;
        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox groupBoxStatus;
        private System.Windows.Forms.Panel pnMenu;
        private System.Windows.Forms.Button bt8;
        private System.Windows.Forms.Button bt7;
        private System.Windows.Forms.Button bt5;
        private System.Windows.Forms.Button bt4;
        private System.Windows.Forms.Button bt3;
        private System.Windows.Forms.Button bt2;
        private System.Windows.Forms.Button bt1;
        private System.Windows.Forms.Button bt6;
    }
}
