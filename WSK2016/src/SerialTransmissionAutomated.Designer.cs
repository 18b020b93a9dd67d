namespace WSK2016
{
    partial class SerialTransmissionAutomated
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSelectFolder;
        private System.Windows.Forms.Label label_CurrentPath;
        private System.Windows.Forms.GroupBox groupBox_savingpath;
        private System.Windows.Forms.GroupBox groupBox_FileName;
        private System.Windows.Forms.Label label_ActualFileName;
        private System.Windows.Forms.GroupBox groupBox_StartStop;
        private System.Windows.Forms.Timer Timer_CheckForResetAutoDLForm;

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
            this.components = new System.ComponentModel.Container();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSelectFolder = new System.Windows.Forms.Button();
            this.label_CurrentPath = new System.Windows.Forms.Label();
            this.textBox_path = new System.Windows.Forms.TextBox();
            this.groupBox_savingpath = new System.Windows.Forms.GroupBox();
            this.groupBox_FileName = new System.Windows.Forms.GroupBox();
            this.label_filename_with_ending = new System.Windows.Forms.Label();
            this.label_ActualFileName = new System.Windows.Forms.Label();
            this.textBox_FileName = new System.Windows.Forms.TextBox();
            this.groupBox_StartStop = new System.Windows.Forms.GroupBox();
            this.Timer_CheckForResetAutoDLForm = new System.Windows.Forms.Timer(this.components);
            this.groupBox_savingpath.SuspendLayout();
            this.groupBox_FileName.SuspendLayout();
            this.groupBox_StartStop.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(6, 19);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "_Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(104, 19);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "_Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSelectFolder
            // 
            this.buttonSelectFolder.Location = new System.Drawing.Point(6, 19);
            this.buttonSelectFolder.Name = "buttonSelectFolder";
            this.buttonSelectFolder.Size = new System.Drawing.Size(130, 23);
            this.buttonSelectFolder.TabIndex = 2;
            this.buttonSelectFolder.Text = "_SelectFolder";
            this.buttonSelectFolder.UseVisualStyleBackColor = true;
            this.buttonSelectFolder.Click += new System.EventHandler(this.buttonSelectFolder_Click);
            // 
            // label_CurrentPath
            // 
            this.label_CurrentPath.AutoSize = true;
            this.label_CurrentPath.Location = new System.Drawing.Point(142, 25);
            this.label_CurrentPath.Name = "label_current_path";
            this.label_CurrentPath.Size = new System.Drawing.Size(74, 13);
            this.label_CurrentPath.TabIndex = 3;
            this.label_CurrentPath.Text = "_Current path:";
            // 
            // textBox_path
            // 
            this.textBox_path.Location = new System.Drawing.Point(233, 22);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.Size = new System.Drawing.Size(390, 20);
            this.textBox_path.TabIndex = 4;
            // 
            // groupBox_savingpath
            // 
            this.groupBox_savingpath.Controls.Add(this.buttonSelectFolder);
            this.groupBox_savingpath.Controls.Add(this.textBox_path);
            this.groupBox_savingpath.Controls.Add(this.label_CurrentPath);
            this.groupBox_savingpath.Location = new System.Drawing.Point(10, 12);
            this.groupBox_savingpath.Name = "groupBox_savingpath";
            this.groupBox_savingpath.Size = new System.Drawing.Size(629, 54);
            this.groupBox_savingpath.TabIndex = 5;
            this.groupBox_savingpath.TabStop = false;
            // 
            // groupBox_FileName
            // 
            this.groupBox_FileName.Controls.Add(this.label_filename_with_ending);
            this.groupBox_FileName.Controls.Add(this.label_ActualFileName);
            this.groupBox_FileName.Controls.Add(this.textBox_FileName);
            this.groupBox_FileName.Location = new System.Drawing.Point(10, 72);
            this.groupBox_FileName.Name = "groupBox_filename";
            this.groupBox_FileName.Size = new System.Drawing.Size(628, 85);
            this.groupBox_FileName.TabIndex = 6;
            this.groupBox_FileName.TabStop = false;
            this.groupBox_FileName.Text = "_Select Filename for autosave:";
            // 
            // label_filename_with_ending
            // 
            this.label_filename_with_ending.AutoSize = true;
            this.label_filename_with_ending.Location = new System.Drawing.Point(6, 69);
            this.label_filename_with_ending.Name = "label_filename_with_ending";
            this.label_filename_with_ending.Size = new System.Drawing.Size(57, 13);
            this.label_filename_with_ending.TabIndex = 2;
            this.label_filename_with_ending.Text = "_01.KXML";
            // 
            // label_ActualFileName
            // 
            this.label_ActualFileName.AutoSize = true;
            this.label_ActualFileName.Location = new System.Drawing.Point(6, 42);
            this.label_ActualFileName.Name = "label_actual_filename";
            this.label_ActualFileName.Size = new System.Drawing.Size(88, 13);
            this.label_ActualFileName.TabIndex = 1;
            this.label_ActualFileName.Text = "_Actual filename:";
            // 
            // textBox_FileName
            // 
            this.textBox_FileName.Location = new System.Drawing.Point(6, 19);
            this.textBox_FileName.Name = "textBox_filename";
            this.textBox_FileName.Size = new System.Drawing.Size(338, 20);
            this.textBox_FileName.TabIndex = 0;
            this.textBox_FileName.TextChanged += new System.EventHandler(this.textBox_filename_TextChanged);
            this.textBox_FileName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_filename_KeyDown);
            // 
            // groupBox_StartStop
            // 
            this.groupBox_StartStop.Controls.Add(this.buttonStart);
            this.groupBox_StartStop.Controls.Add(this.buttonCancel);
            this.groupBox_StartStop.Location = new System.Drawing.Point(231, 163);
            this.groupBox_StartStop.Name = "groupBox_StartStop";
            this.groupBox_StartStop.Size = new System.Drawing.Size(185, 53);
            this.groupBox_StartStop.TabIndex = 7;
            this.groupBox_StartStop.TabStop = false;
            // 
            // SerialTransmissionAutomated
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 229);
            this.Controls.Add(this.groupBox_StartStop);
            this.Controls.Add(this.groupBox_FileName);
            this.Controls.Add(this.groupBox_savingpath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialTransmissionAutomated";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_AutomaticDownloadForm";
            this.Load += new System.EventHandler(this.AutomaticDownloadForm_Load);
            this.groupBox_savingpath.ResumeLayout(false);
            this.groupBox_savingpath.PerformLayout();
            this.groupBox_FileName.ResumeLayout(false);
            this.groupBox_FileName.PerformLayout();
            this.groupBox_StartStop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
