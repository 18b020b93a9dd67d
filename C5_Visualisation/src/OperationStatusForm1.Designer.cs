namespace C5_Visualisation
{
    partial class OperationStatusForm1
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
            this.labelCaption = new System.Windows.Forms.Label();
            this.groupBoxValues = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbText1 = new System.Windows.Forms.Label();
            this.lbUnit3 = new System.Windows.Forms.Label();
            this.lbValue1 = new System.Windows.Forms.Label();
            this.lbValue3 = new System.Windows.Forms.Label();
            this.lbText3 = new System.Windows.Forms.Label();
            this.lbText2 = new System.Windows.Forms.Label();
            this.lbValue2 = new System.Windows.Forms.Label();
            this.lbText4 = new System.Windows.Forms.Label();
            this.lbText5 = new System.Windows.Forms.Label();
            this.lbText6 = new System.Windows.Forms.Label();
            this.lbValue4 = new System.Windows.Forms.Label();
            this.lbValue5 = new System.Windows.Forms.Label();
            this.lbValue6 = new System.Windows.Forms.Label();
            this.lbValue7 = new System.Windows.Forms.Label();
            this.lbUnit4 = new System.Windows.Forms.Label();
            this.lbUnit5 = new System.Windows.Forms.Label();
            this.lbUnit6 = new System.Windows.Forms.Label();
            this.lbUnit7 = new System.Windows.Forms.Label();
            this.lbText7 = new System.Windows.Forms.Label();
            this.groupBoxError = new System.Windows.Forms.GroupBox();
            this.buttonInfo = new System.Windows.Forms.Button();
            this.textBoxErrorMessage = new System.Windows.Forms.TextBox();
            this.buttonAck = new System.Windows.Forms.Button();
            this.labelErrorCode = new System.Windows.Forms.Label();
            this.labelErrorCodeText = new System.Windows.Forms.Label();
            this.labelErrorNumber = new System.Windows.Forms.Label();
            this.labelErrorNumberText = new System.Windows.Forms.Label();
            this.pnMenu = new System.Windows.Forms.Panel();
            this.bt8 = new System.Windows.Forms.Button();
            this.bt7 = new System.Windows.Forms.Button();
            this.bt6 = new System.Windows.Forms.Button();
            this.bt5 = new System.Windows.Forms.Button();
            this.bt4 = new System.Windows.Forms.Button();
            this.bt2 = new System.Windows.Forms.Button();
            this.bt3 = new System.Windows.Forms.Button();
            this.bt1 = new System.Windows.Forms.Button();
            this.groupBoxValues.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxError.SuspendLayout();
            this.pnMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(16, 11);
            this.labelCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(195, 31);
            this.labelCaption.TabIndex = 5;
            this.labelCaption.Text = "Status of C5S";
            // 
            // groupBoxValues
            // 
            this.groupBoxValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxValues.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxValues.Location = new System.Drawing.Point(13, 62);
            this.groupBoxValues.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxValues.Name = "groupBoxValues";
            this.groupBoxValues.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxValues.Size = new System.Drawing.Size(907, 442);
            this.groupBoxValues.TabIndex = 6;
            this.groupBoxValues.TabStop = false;
            this.groupBoxValues.Text = "Values";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.27273F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.36364F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.36364F));
            this.tableLayoutPanel1.Controls.Add(this.lbText1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbUnit3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbValue1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbValue3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbText3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbText2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbValue2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbText4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbText5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbText6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbValue4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbValue5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbValue6, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbValue7, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbUnit4, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbUnit5, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbUnit6, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbUnit7, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbText7, 0, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 27);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(899, 411);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // lbText1
            // 
            this.lbText1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbText1.Location = new System.Drawing.Point(4, 0);
            this.lbText1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbText1.Name = "lbText1";
            this.lbText1.Size = new System.Drawing.Size(237, 37);
            this.lbText1.TabIndex = 0;
            this.lbText1.Text = "Program";
            this.lbText1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit3
            // 
            this.lbUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit3.Location = new System.Drawing.Point(575, 74);
            this.lbUnit3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbUnit3.Name = "lbUnit3";
            this.lbUnit3.Size = new System.Drawing.Size(320, 37);
            this.lbUnit3.TabIndex = 10;
            this.lbUnit3.Text = "Nm";
            this.lbUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbValue1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lbValue1, 2);
            this.lbValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValue1.Location = new System.Drawing.Point(249, 0);
            this.lbValue1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbValue1.Name = "lbValue1";
            this.lbValue1.Size = new System.Drawing.Size(646, 37);
            this.lbValue1.TabIndex = 1;
            this.lbValue1.Text = "-";
            this.lbValue1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbValue3
            // 
            this.lbValue3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValue3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValue3.Location = new System.Drawing.Point(249, 74);
            this.lbValue3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbValue3.Name = "lbValue3";
            this.lbValue3.Size = new System.Drawing.Size(318, 37);
            this.lbValue3.TabIndex = 9;
            this.lbValue3.Text = "-";
            this.lbValue3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbText3
            // 
            this.lbText3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbText3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbText3.Location = new System.Drawing.Point(4, 74);
            this.lbText3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbText3.Name = "lbText3";
            this.lbText3.Size = new System.Drawing.Size(237, 37);
            this.lbText3.TabIndex = 8;
            this.lbText3.Text = "Drehmoment";
            this.lbText3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbText2
            // 
            this.lbText2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbText2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbText2.Location = new System.Drawing.Point(4, 37);
            this.lbText2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbText2.Name = "lbText2";
            this.lbText2.Size = new System.Drawing.Size(237, 37);
            this.lbText2.TabIndex = 5;
            this.lbText2.Text = "Ergebnis";
            this.lbText2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValue2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lbValue2, 2);
            this.lbValue2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValue2.Location = new System.Drawing.Point(249, 37);
            this.lbValue2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbValue2.Name = "lbValue2";
            this.lbValue2.Size = new System.Drawing.Size(646, 37);
            this.lbValue2.TabIndex = 6;
            this.lbValue2.Text = "-";
            this.lbValue2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbText4
            // 
            this.lbText4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbText4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbText4.Location = new System.Drawing.Point(4, 111);
            this.lbText4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbText4.Name = "lbText4";
            this.lbText4.Size = new System.Drawing.Size(237, 37);
            this.lbText4.TabIndex = 11;
            this.lbText4.Text = "Winkel";
            this.lbText4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbText5
            // 
            this.lbText5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbText5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbText5.Location = new System.Drawing.Point(4, 148);
            this.lbText5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbText5.Name = "lbText5";
            this.lbText5.Size = new System.Drawing.Size(237, 37);
            this.lbText5.TabIndex = 12;
            this.lbText5.Text = "Tiefe";
            this.lbText5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbText6
            // 
            this.lbText6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbText6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbText6.Location = new System.Drawing.Point(4, 185);
            this.lbText6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbText6.Name = "lbText6";
            this.lbText6.Size = new System.Drawing.Size(237, 37);
            this.lbText6.TabIndex = 13;
            this.lbText6.Text = "Schraubzeit";
            this.lbText6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValue4
            // 
            this.lbValue4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValue4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValue4.Location = new System.Drawing.Point(249, 111);
            this.lbValue4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbValue4.Name = "lbValue4";
            this.lbValue4.Size = new System.Drawing.Size(318, 37);
            this.lbValue4.TabIndex = 15;
            this.lbValue4.Text = "-";
            this.lbValue4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValue5
            // 
            this.lbValue5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValue5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValue5.Location = new System.Drawing.Point(249, 148);
            this.lbValue5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbValue5.Name = "lbValue5";
            this.lbValue5.Size = new System.Drawing.Size(318, 37);
            this.lbValue5.TabIndex = 16;
            this.lbValue5.Text = "-";
            this.lbValue5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValue6
            // 
            this.lbValue6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValue6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValue6.Location = new System.Drawing.Point(249, 185);
            this.lbValue6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbValue6.Name = "lbValue6";
            this.lbValue6.Size = new System.Drawing.Size(318, 37);
            this.lbValue6.TabIndex = 17;
            this.lbValue6.Text = "-";
            this.lbValue6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbValue7
            // 
            this.lbValue7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValue7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValue7.Location = new System.Drawing.Point(249, 222);
            this.lbValue7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbValue7.Name = "lbValue7";
            this.lbValue7.Size = new System.Drawing.Size(318, 37);
            this.lbValue7.TabIndex = 18;
            this.lbValue7.Text = "-";
            this.lbValue7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit4
            // 
            this.lbUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit4.Location = new System.Drawing.Point(575, 111);
            this.lbUnit4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbUnit4.Name = "lbUnit4";
            this.lbUnit4.Size = new System.Drawing.Size(320, 37);
            this.lbUnit4.TabIndex = 19;
            this.lbUnit4.Text = "°";
            this.lbUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit5
            // 
            this.lbUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit5.Location = new System.Drawing.Point(575, 148);
            this.lbUnit5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbUnit5.Name = "lbUnit5";
            this.lbUnit5.Size = new System.Drawing.Size(320, 37);
            this.lbUnit5.TabIndex = 20;
            this.lbUnit5.Text = "mm";
            this.lbUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit6
            // 
            this.lbUnit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit6.Location = new System.Drawing.Point(575, 185);
            this.lbUnit6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbUnit6.Name = "lbUnit6";
            this.lbUnit6.Size = new System.Drawing.Size(320, 37);
            this.lbUnit6.TabIndex = 21;
            this.lbUnit6.Text = "s";
            this.lbUnit6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit7
            // 
            this.lbUnit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit7.Location = new System.Drawing.Point(575, 222);
            this.lbUnit7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbUnit7.Name = "lbUnit7";
            this.lbUnit7.Size = new System.Drawing.Size(320, 37);
            this.lbUnit7.TabIndex = 22;
            this.lbUnit7.Text = "Nm";
            this.lbUnit7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbText7
            // 
            this.lbText7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbText7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbText7.Location = new System.Drawing.Point(4, 222);
            this.lbText7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbText7.Name = "lbText7";
            this.lbText7.Size = new System.Drawing.Size(237, 37);
            this.lbText7.TabIndex = 14;
            this.lbText7.Text = "Zusätzliches Drehmoment";
            this.lbText7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxError
            // 
            this.groupBoxError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxError.Controls.Add(this.buttonInfo);
            this.groupBoxError.Controls.Add(this.textBoxErrorMessage);
            this.groupBoxError.Controls.Add(this.buttonAck);
            this.groupBoxError.Controls.Add(this.labelErrorCode);
            this.groupBoxError.Controls.Add(this.labelErrorCodeText);
            this.groupBoxError.Controls.Add(this.labelErrorNumber);
            this.groupBoxError.Controls.Add(this.labelErrorNumberText);
            this.groupBoxError.Enabled = false;
            this.groupBoxError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxError.Location = new System.Drawing.Point(13, 543);
            this.groupBoxError.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxError.Name = "groupBoxError";
            this.groupBoxError.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxError.Size = new System.Drawing.Size(907, 180);
            this.groupBoxError.TabIndex = 7;
            this.groupBoxError.TabStop = false;
            this.groupBoxError.Text = "Error Display";
            // 
            // buttonInfo
            // 
            this.buttonInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInfo.Location = new System.Drawing.Point(781, 36);
            this.buttonInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.Size = new System.Drawing.Size(100, 31);
            this.buttonInfo.TabIndex = 9;
            this.buttonInfo.Text = "Info";
            this.buttonInfo.UseVisualStyleBackColor = true;
            this.buttonInfo.Visible = false;
            this.buttonInfo.Click += new System.EventHandler(this.labelErrorCode_Click);
            // 
            // textBoxErrorMessage
            // 
            this.textBoxErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxErrorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxErrorMessage.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxErrorMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxErrorMessage.Location = new System.Drawing.Point(16, 69);
            this.textBoxErrorMessage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxErrorMessage.Multiline = true;
            this.textBoxErrorMessage.Name = "textBoxErrorMessage";
            this.textBoxErrorMessage.ReadOnly = true;
            this.textBoxErrorMessage.Size = new System.Drawing.Size(865, 62);
            this.textBoxErrorMessage.TabIndex = 8;
            // 
            // buttonAck
            // 
            this.buttonAck.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonAck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAck.Location = new System.Drawing.Point(389, 138);
            this.buttonAck.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonAck.Name = "buttonAck";
            this.buttonAck.Size = new System.Drawing.Size(156, 31);
            this.buttonAck.TabIndex = 7;
            this.buttonAck.Text = "Quit Error";
            this.buttonAck.UseVisualStyleBackColor = true;
            this.buttonAck.Visible = false;
            this.buttonAck.Click += new System.EventHandler(this.buttonAck_Click);
            // 
            // labelErrorCode
            // 
            this.labelErrorCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErrorCode.Location = new System.Drawing.Point(613, 37);
            this.labelErrorCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelErrorCode.Name = "labelErrorCode";
            this.labelErrorCode.Size = new System.Drawing.Size(160, 25);
            this.labelErrorCode.TabIndex = 5;
            this.labelErrorCode.Text = "-";
            // 
            // labelErrorCodeText
            // 
            this.labelErrorCodeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErrorCodeText.Location = new System.Drawing.Point(480, 37);
            this.labelErrorCodeText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelErrorCodeText.Name = "labelErrorCodeText";
            this.labelErrorCodeText.Size = new System.Drawing.Size(133, 25);
            this.labelErrorCodeText.TabIndex = 4;
            this.labelErrorCodeText.Text = "Code:";
            this.labelErrorCodeText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelErrorNumber
            // 
            this.labelErrorNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErrorNumber.Location = new System.Drawing.Point(144, 37);
            this.labelErrorNumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelErrorNumber.Name = "labelErrorNumber";
            this.labelErrorNumber.Size = new System.Drawing.Size(160, 25);
            this.labelErrorNumber.TabIndex = 3;
            this.labelErrorNumber.Text = "-";
            // 
            // labelErrorNumberText
            // 
            this.labelErrorNumberText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelErrorNumberText.Location = new System.Drawing.Point(11, 37);
            this.labelErrorNumberText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelErrorNumberText.Name = "labelErrorNumberText";
            this.labelErrorNumberText.Size = new System.Drawing.Size(133, 25);
            this.labelErrorNumberText.TabIndex = 2;
            this.labelErrorNumberText.Text = "Number:";
            this.labelErrorNumberText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnMenu
            // 
            this.pnMenu.Controls.Add(this.bt8);
            this.pnMenu.Controls.Add(this.bt7);
            this.pnMenu.Controls.Add(this.bt6);
            this.pnMenu.Controls.Add(this.bt5);
            this.pnMenu.Controls.Add(this.bt4);
            this.pnMenu.Controls.Add(this.bt2);
            this.pnMenu.Controls.Add(this.bt3);
            this.pnMenu.Controls.Add(this.bt1);
            this.pnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnMenu.Location = new System.Drawing.Point(947, 0);
            this.pnMenu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnMenu.Name = "pnMenu";
            this.pnMenu.Size = new System.Drawing.Size(120, 738);
            this.pnMenu.TabIndex = 11;
            // 
            // bt8
            // 
            this.bt8.Location = new System.Drawing.Point(4, 641);
            this.bt8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bt8.Name = "bt8";
            this.bt8.Size = new System.Drawing.Size(112, 89);
            this.bt8.TabIndex = 3;
            this.bt8.Text = "Back";
            this.bt8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // bt7
            // 
            this.bt7.Enabled = false;
            this.bt7.Location = new System.Drawing.Point(4, 550);
            this.bt7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bt7.Name = "bt7";
            this.bt7.Size = new System.Drawing.Size(112, 89);
            this.bt7.TabIndex = 7;
            // 
            // bt6
            // 
            this.bt6.Enabled = false;
            this.bt6.Location = new System.Drawing.Point(4, 459);
            this.bt6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bt6.Name = "bt6";
            this.bt6.Size = new System.Drawing.Size(112, 89);
            this.bt6.TabIndex = 6;
            // 
            // bt5
            // 
            this.bt5.Location = new System.Drawing.Point(4, 368);
            this.bt5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bt5.Name = "bt5";
            this.bt5.Size = new System.Drawing.Size(112, 89);
            this.bt5.TabIndex = 5;
            this.bt5.Text = "Device test";
            this.bt5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // bt4
            // 
            this.bt4.Location = new System.Drawing.Point(4, 277);
            this.bt4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(112, 89);
            this.bt4.TabIndex = 4;
            this.bt4.Text = "File operations";
            this.bt4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // bt2
            // 
            this.bt2.Location = new System.Drawing.Point(4, 95);
            this.bt2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(112, 89);
            this.bt2.TabIndex = 2;
            this.bt2.Text = "Program settings";
            this.bt2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bt3
            // 
            this.bt3.Location = new System.Drawing.Point(4, 186);
            this.bt3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(112, 89);
            this.bt3.TabIndex = 1;
            this.bt3.Text = "System settings";
            this.bt3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // bt1
            // 
            this.bt1.Location = new System.Drawing.Point(4, 4);
            this.bt1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(112, 89);
            this.bt1.TabIndex = 0;
            this.bt1.Text = "Help";
            this.bt1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // OperationStatusForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 738);
            this.ControlBox = false;
            this.Controls.Add(this.pnMenu);
            this.Controls.Add(this.groupBoxError);
            this.Controls.Add(this.groupBoxValues);
            this.Controls.Add(this.labelCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperationStatusForm1";
            this.ShowIcon = false;
            this.Text = "OperationStatusForm1";
            this.Activated += new System.EventHandler(this.OperationStatusForm1_Activated);
            this.Load += new System.EventHandler(this.OperationStatusForm1_Load);
            this.Leave += new System.EventHandler(this.OperationStatusForm1_Leave);
            this.groupBoxValues.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxError.ResumeLayout(false);
            this.groupBoxError.PerformLayout();
            this.pnMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.GroupBox groupBoxValues;
        private System.Windows.Forms.Label lbValue1;
        private System.Windows.Forms.Label lbValue2;
        private System.Windows.Forms.Label lbUnit3;
        private System.Windows.Forms.Label lbValue3;
        private System.Windows.Forms.GroupBox groupBoxError;
        private System.Windows.Forms.Button buttonAck;
        private System.Windows.Forms.Label labelErrorCode;
        private System.Windows.Forms.Label labelErrorCodeText;
        private System.Windows.Forms.Label labelErrorNumber;
        private System.Windows.Forms.Label labelErrorNumberText;
        private System.Windows.Forms.TextBox textBoxErrorMessage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnMenu;
        private System.Windows.Forms.Button bt8;
        private System.Windows.Forms.Button bt7;
        private System.Windows.Forms.Button bt6;
        private System.Windows.Forms.Button bt5;
        private System.Windows.Forms.Button bt4;
        private System.Windows.Forms.Button bt2;
        private System.Windows.Forms.Button bt3;
        private System.Windows.Forms.Button bt1;
        private System.Windows.Forms.Label lbValue4;
        private System.Windows.Forms.Label lbValue5;
        private System.Windows.Forms.Label lbValue6;
        private System.Windows.Forms.Label lbValue7;
        private System.Windows.Forms.Label lbUnit4;
        private System.Windows.Forms.Label lbUnit5;
        private System.Windows.Forms.Label lbUnit6;
        private System.Windows.Forms.Label lbUnit7;
        private System.Windows.Forms.Label lbText1;
        private System.Windows.Forms.Label lbText3;
        private System.Windows.Forms.Label lbText2;
        private System.Windows.Forms.Label lbText4;
        private System.Windows.Forms.Label lbText5;
        private System.Windows.Forms.Label lbText6;
        private System.Windows.Forms.Label lbText7;
        private System.Windows.Forms.Button buttonInfo;
    }
}
