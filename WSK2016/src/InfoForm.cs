/*
 * An about dialog that shows a localized title, the running assembly's version, a read-only
 * contact text and a logo. The caller passes in a ResourceManager, which the constructor and Load
 * both use for localized strings. Load fixes the window style and centers the title. Resize
 * re-centers it. OK or Escape closes the dialog, and clicked links open in an external browser
 * process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using WSK2016.Properties;

namespace WSK2016
{
    public class InfoForm : Form
    {
        #region private members
        /// <summary>
        /// Supplied by the caller and not owned here, so it is not disposed. It must remain usable
        /// until Load has run.
        /// </summary>
        private ResourceManager _ResourceManager;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region public functions
        public static string GetProgramName()
        {
            string name = Assembly.GetExecutingAssembly().GetName().ToString();
            // A full name such as "WSK2016, Version=..., Culture=..." is cut at the first comma,
            // leaving only the simple name.
            name = name.Remove(name.IndexOf(','));
            return name;
        }
        #endregion 

        #region public members
        public InfoForm(ref ResourceManager rManager)
        {
            InitializeComponent();
            _ResourceManager = rManager;
            this.Text = _ResourceManager.GetString("TitleBar_Info");
            buttonOkay.Text = _ResourceManager.GetString("Generic_Label_Okay");
            labelVersionNumber.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
        #endregion
        
        private void InfoForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.WSK2;

            MinimizeBox = false;
            MaximizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            labelSoftwareName.Text = _ResourceManager.GetString("InfoForm_Title");
            // AutoSize has already resized the label to its new text. With the fixed outer Width
            // of 561 and a label width of 291, X becomes 280 - 145 = 135.
            labelSoftwareName.Location = new Point((this.Width/2) - (labelSoftwareName.Size.Width/2), labelSoftwareName.Location.Y);
        }

        private void InfoForm_Resize(object sender, EventArgs e)
        {
            // Uses the outer Width, not ClientSize, matching the centering done in Load.
            labelSoftwareName.Location = new Point((this.Width / 2) - (labelSoftwareName.Size.Width / 2), labelSoftwareName.Location.Y);
        }

        private void buttonOkay_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void richTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Process.Start("IExplore.exe", e.LinkText);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // This checks the raw WParam rather than keyData, and 27 is the Escape virtual-key
            // code. The message is still passed to the base class after closing.
            if(msg.WParam.ToInt32() == 27) //ESC
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed designer components are released, and only on explicit disposal.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoForm));
            this.labelSoftwareName = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.labelVersionNumber = new System.Windows.Forms.Label();
            this.pictureBox_QuatazaLogo = new System.Windows.Forms.PictureBox();
            this.buttonOkay = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QuatazaLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSoftwareName
            // 
            this.labelSoftwareName.AutoSize = true;
            this.labelSoftwareName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSoftwareName.Location = new System.Drawing.Point(132, 20);
            this.labelSoftwareName.Name = "labelSoftwareName";
            this.labelSoftwareName.Size = new System.Drawing.Size(291, 25);
            this.labelSoftwareName.TabIndex = 0;
            this.labelSoftwareName.Text = "_Big Quataza and WSK Text";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.richTextBox1.Location = new System.Drawing.Point(12, 84);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(201, 156);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "Copyright 1998 - 2016\n\nExample Automation GmbH\n\n12345 Sampletown\nSample" +
                "street 1\n\nTel.: +49 (123) 456 0\nFax.: +49 (123) 456 111\nMail: info@vendor.ex" +
                "ample\nwww.vendor.example";
            this.richTextBox1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox1_LinkClicked);
            // 
            // labelVersionNumber
            // 
            this.labelVersionNumber.AutoSize = true;
            this.labelVersionNumber.Location = new System.Drawing.Point(357, 71);
            this.labelVersionNumber.Name = "labelVersionNumber";
            this.labelVersionNumber.Size = new System.Drawing.Size(66, 13);
            this.labelVersionNumber.TabIndex = 2;
            this.labelVersionNumber.Text = "_Version 3.2";
            // 
            // pictureBox_QuatazaLogo
            // 
            this.pictureBox_QuatazaLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_QuatazaLogo.Image")));
            this.pictureBox_QuatazaLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_QuatazaLogo.InitialImage")));
            this.pictureBox_QuatazaLogo.Location = new System.Drawing.Point(237, 87);
            this.pictureBox_QuatazaLogo.Name = "pictureBox_QuatazaLogo";
            this.pictureBox_QuatazaLogo.Size = new System.Drawing.Size(300, 99);
            this.pictureBox_QuatazaLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_QuatazaLogo.TabIndex = 3;
            this.pictureBox_QuatazaLogo.TabStop = false;
            // 
            // buttonOkay
            // 
            this.buttonOkay.Location = new System.Drawing.Point(345, 206);
            this.buttonOkay.Name = "buttonOkay";
            this.buttonOkay.Size = new System.Drawing.Size(106, 34);
            this.buttonOkay.TabIndex = 4;
            this.buttonOkay.Text = "_OK";
            this.buttonOkay.UseVisualStyleBackColor = true;
            this.buttonOkay.Click += new System.EventHandler(this.buttonOkay_Click);
            // 
            // InfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(545, 254);
            this.Controls.Add(this.buttonOkay);
            this.Controls.Add(this.pictureBox_QuatazaLogo);
            this.Controls.Add(this.labelVersionNumber);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.labelSoftwareName);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(561, 292);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(561, 292);
            this.Name = "InfoForm";
            this.ShowInTaskbar = false;
            this.Text = "_Info";
            this.Load += new System.EventHandler(this.InfoForm_Load);
            this.Resize += new System.EventHandler(this.InfoForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QuatazaLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label labelSoftwareName;
        private RichTextBox richTextBox1;
        private Label labelVersionNumber;
        private PictureBox pictureBox_QuatazaLogo;
        private Button buttonOkay;

        #endregion
    }
}
