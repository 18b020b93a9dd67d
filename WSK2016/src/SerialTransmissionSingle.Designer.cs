namespace WSK2016
{
    partial class SerialTransmissionSingle
    {
        private System.ComponentModel.IContainer components;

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
            this.buttonCancel = new System.Windows.Forms.Button();
            this.progressBarTransmission = new System.Windows.Forms.ProgressBar();
            this.labelStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(145, 48);
            this.buttonCancel.Name = "button_cancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "_Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancelClose_Click);
            // 
            // progressBarTransmission
            // 
            this.progressBarTransmission.Location = new System.Drawing.Point(12, 25);
            this.progressBarTransmission.Name = "progressBarTransmission";
            this.progressBarTransmission.Size = new System.Drawing.Size(341, 17);
            this.progressBarTransmission.TabIndex = 10;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(12, 9);
            this.labelStatus.Name = "label_status";
            this.labelStatus.Size = new System.Drawing.Size(41, 13);
            this.labelStatus.TabIndex = 11;
            this.labelStatus.Text = "_label1";
            // 
            // SerialTransmissionSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 84);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.progressBarTransmission);
            this.Controls.Add(this.buttonCancel);
            this.MaximumSize = new System.Drawing.Size(382, 122);
            this.MinimumSize = new System.Drawing.Size(382, 122);
            this.Name = "SerialTransmissionSingle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "_DataTransferForm";
            this.Load += new System.EventHandler(this.DataTransferForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
