namespace C5_Visualisation
{
    partial class SystemSettingsForm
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
            this.groupBoxSpindle = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelJawSpeedText = new System.Windows.Forms.Label();
            this.numberEditJawSpeed = new Visualisation.NumberEdit1();
            this.labelJawSpeedUnit = new System.Windows.Forms.Label();
            this.labelThroughJawsPositionUnit = new System.Windows.Forms.Label();
            this.numberEditThroughJawsPosition = new Visualisation.NumberEdit1();
            this.labelThroughJawsPositionText = new System.Windows.Forms.Label();
            this.labelReturnSpeedText = new System.Windows.Forms.Label();
            this.numberEditReturnSpeed = new Visualisation.NumberEdit1();
            this.labelReturnSpeedUnit = new System.Windows.Forms.Label();
            this.labelSpitOutPositionUnit = new System.Windows.Forms.Label();
            this.numberEditSpitOutPosition = new Visualisation.NumberEdit1();
            this.labelSpitOutPositionText = new System.Windows.Forms.Label();
            this.labelMaxStrokeText = new System.Windows.Forms.Label();
            this.numberEditMaxStroke = new Visualisation.NumberEdit1();
            this.labelMaxStrokeUnit = new System.Windows.Forms.Label();
            this.labelPositionGainUnit = new System.Windows.Forms.Label();
            this.numberEditPositionGain = new Visualisation.NumberEdit1();
            this.labelPositionGainText = new System.Windows.Forms.Label();
            this.labelSlideWeightText = new System.Windows.Forms.Label();
            this.numberEditSlideWeight = new Visualisation.NumberEdit1();
            this.labelSlideWeightUnit = new System.Windows.Forms.Label();
            this.labelADepthStartPositionText = new System.Windows.Forms.Label();
            this.labelADepthStartPositionUnit = new System.Windows.Forms.Label();
            this.numberEditADepthStartPosition = new Visualisation.NumberEdit1();
            this.nEFixedProgram = new Visualisation.NumberEdit1();
            this.lbFixedProgram = new System.Windows.Forms.Label();
            this.groupBoxSystem = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.numberEditChannelNumber = new Visualisation.NumberEdit1();
            this.numberEditDeviceNumber = new Visualisation.NumberEdit1();
            this.labelDeviceName = new System.Windows.Forms.Label();
            this.textBoxDeviceName = new System.Windows.Forms.TextBox();
            this.labelDeviceNo = new System.Windows.Forms.Label();
            this.labelChannelNo = new System.Windows.Forms.Label();
            this.pnMenu = new System.Windows.Forms.Panel();
            this.bt8 = new System.Windows.Forms.Button();
            this.bt7 = new System.Windows.Forms.Button();
            this.bt6 = new System.Windows.Forms.Button();
            this.bt5 = new System.Windows.Forms.Button();
            this.bt4 = new System.Windows.Forms.Button();
            this.bt3 = new System.Windows.Forms.Button();
            this.bt1 = new System.Windows.Forms.Button();
            this.bt2 = new System.Windows.Forms.Button();
            this.groupBoxSpindle.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxSystem.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(12, 9);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(176, 25);
            this.labelCaption.TabIndex = 2;
            this.labelCaption.Text = "Settings of C5V";
            // 
            // groupBoxSpindle
            // 
            this.groupBoxSpindle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSpindle.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxSpindle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSpindle.Location = new System.Drawing.Point(10, 50);
            this.groupBoxSpindle.Name = "groupBoxSpindle";
            this.groupBoxSpindle.Size = new System.Drawing.Size(680, 310);
            this.groupBoxSpindle.TabIndex = 3;
            this.groupBoxSpindle.TabStop = false;
            this.groupBoxSpindle.Text = "Spindle";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.Controls.Add(this.labelJawSpeedText, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.numberEditJawSpeed, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelJawSpeedUnit, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelThroughJawsPositionUnit, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.numberEditThroughJawsPosition, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelThroughJawsPositionText, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelReturnSpeedText, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.numberEditReturnSpeed, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelReturnSpeedUnit, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelSpitOutPositionUnit, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.numberEditSpitOutPosition, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelSpitOutPositionText, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelMaxStrokeText, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.numberEditMaxStroke, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelMaxStrokeUnit, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelPositionGainUnit, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.numberEditPositionGain, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.labelPositionGainText, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.labelSlideWeightText, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.numberEditSlideWeight, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.labelSlideWeightUnit, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.labelADepthStartPositionText, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.labelADepthStartPositionUnit, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.numberEditADepthStartPosition, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.nEFixedProgram, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.lbFixedProgram, 0, 8);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 11;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(674, 285);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // labelJawSpeedText
            // 
            this.labelJawSpeedText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelJawSpeedText.Location = new System.Drawing.Point(3, 0);
            this.labelJawSpeedText.Name = "labelJawSpeedText";
            this.labelJawSpeedText.Size = new System.Drawing.Size(398, 30);
            this.labelJawSpeedText.TabIndex = 3;
            this.labelJawSpeedText.Text = "Speed through Jaws:";
            this.labelJawSpeedText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numberEditJawSpeed
            // 
            this.numberEditJawSpeed.DecimalNum = 0;
            this.numberEditJawSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditJawSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditJawSpeed.Location = new System.Drawing.Point(407, 3);
            this.numberEditJawSpeed.MaxValue = 0F;
            this.numberEditJawSpeed.MinValue = 0F;
            this.numberEditJawSpeed.Name = "numberEditJawSpeed";
            this.numberEditJawSpeed.Size = new System.Drawing.Size(162, 26);
            this.numberEditJawSpeed.TabIndex = 16;
            this.numberEditJawSpeed.Text = "0";
            this.numberEditJawSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditJawSpeed.Value = 0F;
            // 
            // labelJawSpeedUnit
            // 
            this.labelJawSpeedUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelJawSpeedUnit.Location = new System.Drawing.Point(575, 0);
            this.labelJawSpeedUnit.Name = "labelJawSpeedUnit";
            this.labelJawSpeedUnit.Size = new System.Drawing.Size(96, 30);
            this.labelJawSpeedUnit.TabIndex = 7;
            this.labelJawSpeedUnit.Text = "mm/s";
            this.labelJawSpeedUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelThroughJawsPositionUnit
            // 
            this.labelThroughJawsPositionUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThroughJawsPositionUnit.Location = new System.Drawing.Point(575, 30);
            this.labelThroughJawsPositionUnit.Name = "labelThroughJawsPositionUnit";
            this.labelThroughJawsPositionUnit.Size = new System.Drawing.Size(96, 30);
            this.labelThroughJawsPositionUnit.TabIndex = 8;
            this.labelThroughJawsPositionUnit.Text = "mm";
            this.labelThroughJawsPositionUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numberEditThroughJawsPosition
            // 
            this.numberEditThroughJawsPosition.DecimalNum = 0;
            this.numberEditThroughJawsPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditThroughJawsPosition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditThroughJawsPosition.Location = new System.Drawing.Point(407, 33);
            this.numberEditThroughJawsPosition.MaxValue = 0F;
            this.numberEditThroughJawsPosition.MinValue = 0F;
            this.numberEditThroughJawsPosition.Name = "numberEditThroughJawsPosition";
            this.numberEditThroughJawsPosition.Size = new System.Drawing.Size(162, 26);
            this.numberEditThroughJawsPosition.TabIndex = 15;
            this.numberEditThroughJawsPosition.Text = "0";
            this.numberEditThroughJawsPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditThroughJawsPosition.Value = 0F;
            // 
            // labelThroughJawsPositionText
            // 
            this.labelThroughJawsPositionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThroughJawsPositionText.Location = new System.Drawing.Point(3, 30);
            this.labelThroughJawsPositionText.Name = "labelThroughJawsPositionText";
            this.labelThroughJawsPositionText.Size = new System.Drawing.Size(398, 30);
            this.labelThroughJawsPositionText.TabIndex = 4;
            this.labelThroughJawsPositionText.Text = "Through Jaws Position:";
            this.labelThroughJawsPositionText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelReturnSpeedText
            // 
            this.labelReturnSpeedText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReturnSpeedText.Location = new System.Drawing.Point(3, 60);
            this.labelReturnSpeedText.Name = "labelReturnSpeedText";
            this.labelReturnSpeedText.Size = new System.Drawing.Size(398, 30);
            this.labelReturnSpeedText.TabIndex = 5;
            this.labelReturnSpeedText.Text = "Return Speed:";
            this.labelReturnSpeedText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numberEditReturnSpeed
            // 
            this.numberEditReturnSpeed.DecimalNum = 0;
            this.numberEditReturnSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditReturnSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditReturnSpeed.Location = new System.Drawing.Point(407, 63);
            this.numberEditReturnSpeed.MaxValue = 0F;
            this.numberEditReturnSpeed.MinValue = 0F;
            this.numberEditReturnSpeed.Name = "numberEditReturnSpeed";
            this.numberEditReturnSpeed.Size = new System.Drawing.Size(162, 26);
            this.numberEditReturnSpeed.TabIndex = 17;
            this.numberEditReturnSpeed.Text = "0";
            this.numberEditReturnSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditReturnSpeed.Value = 0F;
            // 
            // labelReturnSpeedUnit
            // 
            this.labelReturnSpeedUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReturnSpeedUnit.Location = new System.Drawing.Point(575, 60);
            this.labelReturnSpeedUnit.Name = "labelReturnSpeedUnit";
            this.labelReturnSpeedUnit.Size = new System.Drawing.Size(96, 30);
            this.labelReturnSpeedUnit.TabIndex = 9;
            this.labelReturnSpeedUnit.Text = "mm/s";
            this.labelReturnSpeedUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSpitOutPositionUnit
            // 
            this.labelSpitOutPositionUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpitOutPositionUnit.Location = new System.Drawing.Point(575, 90);
            this.labelSpitOutPositionUnit.Name = "labelSpitOutPositionUnit";
            this.labelSpitOutPositionUnit.Size = new System.Drawing.Size(96, 30);
            this.labelSpitOutPositionUnit.TabIndex = 10;
            this.labelSpitOutPositionUnit.Text = "mm";
            this.labelSpitOutPositionUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numberEditSpitOutPosition
            // 
            this.numberEditSpitOutPosition.DecimalNum = 0;
            this.numberEditSpitOutPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditSpitOutPosition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditSpitOutPosition.Location = new System.Drawing.Point(407, 93);
            this.numberEditSpitOutPosition.MaxValue = 0F;
            this.numberEditSpitOutPosition.MinValue = 0F;
            this.numberEditSpitOutPosition.Name = "numberEditSpitOutPosition";
            this.numberEditSpitOutPosition.Size = new System.Drawing.Size(162, 26);
            this.numberEditSpitOutPosition.TabIndex = 18;
            this.numberEditSpitOutPosition.Text = "0";
            this.numberEditSpitOutPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditSpitOutPosition.Value = 0F;
            // 
            // labelSpitOutPositionText
            // 
            this.labelSpitOutPositionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpitOutPositionText.Location = new System.Drawing.Point(3, 90);
            this.labelSpitOutPositionText.Name = "labelSpitOutPositionText";
            this.labelSpitOutPositionText.Size = new System.Drawing.Size(398, 30);
            this.labelSpitOutPositionText.TabIndex = 6;
            this.labelSpitOutPositionText.Text = "Spit out Position:";
            this.labelSpitOutPositionText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMaxStrokeText
            // 
            this.labelMaxStrokeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxStrokeText.Location = new System.Drawing.Point(3, 120);
            this.labelMaxStrokeText.Name = "labelMaxStrokeText";
            this.labelMaxStrokeText.Size = new System.Drawing.Size(398, 30);
            this.labelMaxStrokeText.TabIndex = 19;
            this.labelMaxStrokeText.Text = "Max Stroke:";
            this.labelMaxStrokeText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numberEditMaxStroke
            // 
            this.numberEditMaxStroke.DecimalNum = 0;
            this.numberEditMaxStroke.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditMaxStroke.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditMaxStroke.Location = new System.Drawing.Point(407, 123);
            this.numberEditMaxStroke.MaxValue = 0F;
            this.numberEditMaxStroke.MinValue = 0F;
            this.numberEditMaxStroke.Name = "numberEditMaxStroke";
            this.numberEditMaxStroke.Size = new System.Drawing.Size(162, 26);
            this.numberEditMaxStroke.TabIndex = 20;
            this.numberEditMaxStroke.Text = "0";
            this.numberEditMaxStroke.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditMaxStroke.Value = 0F;
            // 
            // labelMaxStrokeUnit
            // 
            this.labelMaxStrokeUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxStrokeUnit.Location = new System.Drawing.Point(575, 120);
            this.labelMaxStrokeUnit.Name = "labelMaxStrokeUnit";
            this.labelMaxStrokeUnit.Size = new System.Drawing.Size(96, 30);
            this.labelMaxStrokeUnit.TabIndex = 21;
            this.labelMaxStrokeUnit.Text = "mm";
            this.labelMaxStrokeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPositionGainUnit
            // 
            this.labelPositionGainUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPositionGainUnit.Location = new System.Drawing.Point(575, 150);
            this.labelPositionGainUnit.Name = "labelPositionGainUnit";
            this.labelPositionGainUnit.Size = new System.Drawing.Size(96, 30);
            this.labelPositionGainUnit.TabIndex = 24;
            this.labelPositionGainUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numberEditPositionGain
            // 
            this.numberEditPositionGain.DecimalNum = 0;
            this.numberEditPositionGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditPositionGain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditPositionGain.Location = new System.Drawing.Point(407, 153);
            this.numberEditPositionGain.MaxValue = 20F;
            this.numberEditPositionGain.MinValue = 0F;
            this.numberEditPositionGain.Name = "numberEditPositionGain";
            this.numberEditPositionGain.Size = new System.Drawing.Size(162, 26);
            this.numberEditPositionGain.TabIndex = 26;
            this.numberEditPositionGain.Text = "0";
            this.numberEditPositionGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditPositionGain.Value = 0F;
            // 
            // labelPositionGainText
            // 
            this.labelPositionGainText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPositionGainText.Location = new System.Drawing.Point(3, 150);
            this.labelPositionGainText.Name = "labelPositionGainText";
            this.labelPositionGainText.Size = new System.Drawing.Size(398, 30);
            this.labelPositionGainText.TabIndex = 22;
            this.labelPositionGainText.Text = "Position Gain:";
            this.labelPositionGainText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSlideWeightText
            // 
            this.labelSlideWeightText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlideWeightText.Location = new System.Drawing.Point(3, 180);
            this.labelSlideWeightText.Name = "labelSlideWeightText";
            this.labelSlideWeightText.Size = new System.Drawing.Size(398, 30);
            this.labelSlideWeightText.TabIndex = 25;
            this.labelSlideWeightText.Text = "Slide Weight:";
            this.labelSlideWeightText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numberEditSlideWeight
            // 
            this.numberEditSlideWeight.DecimalNum = 2;
            this.numberEditSlideWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditSlideWeight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditSlideWeight.Location = new System.Drawing.Point(407, 183);
            this.numberEditSlideWeight.MaxValue = 20F;
            this.numberEditSlideWeight.MinValue = 0F;
            this.numberEditSlideWeight.Name = "numberEditSlideWeight";
            this.numberEditSlideWeight.Size = new System.Drawing.Size(162, 26);
            this.numberEditSlideWeight.TabIndex = 23;
            this.numberEditSlideWeight.Text = "0,00";
            this.numberEditSlideWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditSlideWeight.Value = 0F;
            // 
            // labelSlideWeightUnit
            // 
            this.labelSlideWeightUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlideWeightUnit.Location = new System.Drawing.Point(575, 180);
            this.labelSlideWeightUnit.Name = "labelSlideWeightUnit";
            this.labelSlideWeightUnit.Size = new System.Drawing.Size(96, 30);
            this.labelSlideWeightUnit.TabIndex = 27;
            this.labelSlideWeightUnit.Text = "kg";
            this.labelSlideWeightUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelADepthStartPositionText
            // 
            this.labelADepthStartPositionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelADepthStartPositionText.Location = new System.Drawing.Point(3, 210);
            this.labelADepthStartPositionText.Name = "labelADepthStartPositionText";
            this.labelADepthStartPositionText.Size = new System.Drawing.Size(398, 30);
            this.labelADepthStartPositionText.TabIndex = 29;
            this.labelADepthStartPositionText.Text = "ADepth Start Position:";
            this.labelADepthStartPositionText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelADepthStartPositionUnit
            // 
            this.labelADepthStartPositionUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelADepthStartPositionUnit.Location = new System.Drawing.Point(575, 210);
            this.labelADepthStartPositionUnit.Name = "labelADepthStartPositionUnit";
            this.labelADepthStartPositionUnit.Size = new System.Drawing.Size(96, 30);
            this.labelADepthStartPositionUnit.TabIndex = 30;
            this.labelADepthStartPositionUnit.Text = "mm";
            this.labelADepthStartPositionUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numberEditADepthStartPosition
            // 
            this.numberEditADepthStartPosition.DecimalNum = 1;
            this.numberEditADepthStartPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditADepthStartPosition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditADepthStartPosition.Location = new System.Drawing.Point(407, 213);
            this.numberEditADepthStartPosition.MaxValue = 200F;
            this.numberEditADepthStartPosition.MinValue = -200F;
            this.numberEditADepthStartPosition.Name = "numberEditADepthStartPosition";
            this.numberEditADepthStartPosition.Size = new System.Drawing.Size(162, 26);
            this.numberEditADepthStartPosition.TabIndex = 28;
            this.numberEditADepthStartPosition.Text = "0,0";
            this.numberEditADepthStartPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditADepthStartPosition.Value = 0F;
            // 
            // nEFixedProgram
            // 
            this.nEFixedProgram.DecimalNum = 1;
            this.nEFixedProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nEFixedProgram.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nEFixedProgram.Location = new System.Drawing.Point(407, 243);
            this.nEFixedProgram.MaxValue = 200F;
            this.nEFixedProgram.MinValue = -200F;
            this.nEFixedProgram.Name = "nEFixedProgram";
            this.nEFixedProgram.Size = new System.Drawing.Size(162, 26);
            this.nEFixedProgram.TabIndex = 32;
            this.nEFixedProgram.Text = "0,0";
            this.nEFixedProgram.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nEFixedProgram.Value = 0F;
            // 
            // lbFixedProgram
            // 
            this.lbFixedProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFixedProgram.Location = new System.Drawing.Point(3, 240);
            this.lbFixedProgram.Name = "lbFixedProgram";
            this.lbFixedProgram.Size = new System.Drawing.Size(398, 30);
            this.lbFixedProgram.TabIndex = 31;
            this.lbFixedProgram.Text = "Fixed Program";
            this.lbFixedProgram.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxSystem
            // 
            this.groupBoxSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSystem.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSystem.Location = new System.Drawing.Point(10, 373);
            this.groupBoxSystem.Name = "groupBoxSystem";
            this.groupBoxSystem.Size = new System.Drawing.Size(680, 134);
            this.groupBoxSystem.TabIndex = 4;
            this.groupBoxSystem.TabStop = false;
            this.groupBoxSystem.Text = "System";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.Controls.Add(this.numberEditChannelNumber, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.numberEditDeviceNumber, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelDeviceName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxDeviceName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelDeviceNo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelChannelNo, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(674, 109);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // numberEditChannelNumber
            // 
            this.numberEditChannelNumber.DecimalNum = 0;
            this.numberEditChannelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditChannelNumber.ForeColor = System.Drawing.Color.Red;
            this.numberEditChannelNumber.Location = new System.Drawing.Point(205, 33);
            this.numberEditChannelNumber.MaxValue = 99F;
            this.numberEditChannelNumber.MinValue = 0F;
            this.numberEditChannelNumber.Name = "numberEditChannelNumber";
            this.numberEditChannelNumber.Size = new System.Drawing.Size(50, 26);
            this.numberEditChannelNumber.TabIndex = 20;
            this.numberEditChannelNumber.Text = "0";
            this.numberEditChannelNumber.Value = 0F;
            // 
            // numberEditDeviceNumber
            // 
            this.numberEditDeviceNumber.DecimalNum = 0;
            this.numberEditDeviceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditDeviceNumber.ForeColor = System.Drawing.Color.Red;
            this.numberEditDeviceNumber.Location = new System.Drawing.Point(205, 3);
            this.numberEditDeviceNumber.MaxValue = 9999999F;
            this.numberEditDeviceNumber.MinValue = 0F;
            this.numberEditDeviceNumber.Name = "numberEditDeviceNumber";
            this.numberEditDeviceNumber.Size = new System.Drawing.Size(100, 26);
            this.numberEditDeviceNumber.TabIndex = 19;
            this.numberEditDeviceNumber.Text = "0";
            this.numberEditDeviceNumber.Value = 0F;
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDeviceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDeviceName.Location = new System.Drawing.Point(3, 60);
            this.labelDeviceName.Name = "labelDeviceName";
            this.labelDeviceName.Size = new System.Drawing.Size(196, 30);
            this.labelDeviceName.TabIndex = 7;
            this.labelDeviceName.Text = "Device Name:";
            this.labelDeviceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDeviceName
            // 
            this.textBoxDeviceName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxDeviceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDeviceName.Location = new System.Drawing.Point(205, 63);
            this.textBoxDeviceName.Name = "textBoxDeviceName";
            this.textBoxDeviceName.Size = new System.Drawing.Size(466, 26);
            this.textBoxDeviceName.TabIndex = 8;
            // 
            // labelDeviceNo
            // 
            this.labelDeviceNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDeviceNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDeviceNo.Location = new System.Drawing.Point(3, 0);
            this.labelDeviceNo.Name = "labelDeviceNo";
            this.labelDeviceNo.Size = new System.Drawing.Size(196, 30);
            this.labelDeviceNo.TabIndex = 3;
            this.labelDeviceNo.Text = "Device Number:";
            this.labelDeviceNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelChannelNo
            // 
            this.labelChannelNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelChannelNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelNo.Location = new System.Drawing.Point(3, 30);
            this.labelChannelNo.Name = "labelChannelNo";
            this.labelChannelNo.Size = new System.Drawing.Size(196, 30);
            this.labelChannelNo.TabIndex = 5;
            this.labelChannelNo.Text = "Channel Number:";
            this.labelChannelNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnMenu
            // 
            this.pnMenu.Controls.Add(this.bt8);
            this.pnMenu.Controls.Add(this.bt7);
            this.pnMenu.Controls.Add(this.bt6);
            this.pnMenu.Controls.Add(this.bt5);
            this.pnMenu.Controls.Add(this.bt4);
            this.pnMenu.Controls.Add(this.bt3);
            this.pnMenu.Controls.Add(this.bt1);
            this.pnMenu.Controls.Add(this.bt2);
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
            this.bt8.Text = "Discard";
            this.bt8.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bt7
            // 
            this.bt7.Enabled = false;
            this.bt7.Location = new System.Drawing.Point(3, 447);
            this.bt7.Name = "bt7";
            this.bt7.Size = new System.Drawing.Size(84, 72);
            this.bt7.TabIndex = 7;
            // 
            // bt6
            // 
            this.bt6.Enabled = false;
            this.bt6.Location = new System.Drawing.Point(3, 373);
            this.bt6.Name = "bt6";
            this.bt6.Size = new System.Drawing.Size(84, 72);
            this.bt6.TabIndex = 6;
            // 
            // bt5
            // 
            this.bt5.Enabled = false;
            this.bt5.Location = new System.Drawing.Point(3, 299);
            this.bt5.Name = "bt5";
            this.bt5.Size = new System.Drawing.Size(84, 72);
            this.bt5.TabIndex = 5;
            // 
            // bt4
            // 
            this.bt4.Enabled = false;
            this.bt4.Location = new System.Drawing.Point(3, 225);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(84, 72);
            this.bt4.TabIndex = 4;
            // 
            // bt3
            // 
            this.bt3.Enabled = false;
            this.bt3.Location = new System.Drawing.Point(3, 151);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(84, 72);
            this.bt3.TabIndex = 2;
            // 
            // bt1
            // 
            this.bt1.Location = new System.Drawing.Point(3, 3);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(84, 72);
            this.bt1.TabIndex = 1;
            this.bt1.Text = "Store and Back";
            this.bt1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bt2
            // 
            this.bt2.Enabled = false;
            this.bt2.Location = new System.Drawing.Point(3, 77);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(84, 72);
            this.bt2.TabIndex = 0;
            // 
            // SystemSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.pnMenu);
            this.Controls.Add(this.groupBoxSystem);
            this.Controls.Add(this.groupBoxSpindle);
            this.Controls.Add(this.labelCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemSettingsForm";
            this.ShowIcon = false;
            this.Text = "SystemSettingsForm";
            this.Activated += new System.EventHandler(this.SystemSettingsForm_Activated);
            this.Load += new System.EventHandler(this.SystemSettingsForm_Load);
            this.groupBoxSpindle.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBoxSystem.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.GroupBox groupBoxSpindle;
        private System.Windows.Forms.GroupBox groupBoxSystem;
        private System.Windows.Forms.Label labelDeviceNo;
        private System.Windows.Forms.TextBox textBoxDeviceName;
        private System.Windows.Forms.Label labelDeviceName;
        private System.Windows.Forms.Label labelChannelNo;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label labelJawSpeedText;
        private System.Windows.Forms.Label labelThroughJawsPositionText;
        private System.Windows.Forms.Label labelReturnSpeedText;
        private System.Windows.Forms.Label labelSpitOutPositionText;
        private System.Windows.Forms.Label labelJawSpeedUnit;
        private System.Windows.Forms.Label labelThroughJawsPositionUnit;
        private System.Windows.Forms.Label labelReturnSpeedUnit;
        private System.Windows.Forms.Label labelSpitOutPositionUnit;
        private Visualisation.NumberEdit1 numberEditThroughJawsPosition;
        private Visualisation.NumberEdit1 numberEditJawSpeed;
        private Visualisation.NumberEdit1 numberEditSpitOutPosition;
        private Visualisation.NumberEdit1 numberEditReturnSpeed;
        private Visualisation.NumberEdit1 numberEditChannelNumber;
        private Visualisation.NumberEdit1 numberEditDeviceNumber;
        private System.Windows.Forms.Label labelMaxStrokeText;
        private Visualisation.NumberEdit1 numberEditMaxStroke;
        private System.Windows.Forms.Label labelMaxStrokeUnit;
        private System.Windows.Forms.Label labelPositionGainText;
        private Visualisation.NumberEdit1 numberEditSlideWeight;
        private System.Windows.Forms.Label labelPositionGainUnit;
        private System.Windows.Forms.Label labelSlideWeightText;
        private Visualisation.NumberEdit1 numberEditPositionGain;
        private System.Windows.Forms.Label labelSlideWeightUnit;
        private System.Windows.Forms.Panel pnMenu;
        private System.Windows.Forms.Button bt8;
        private System.Windows.Forms.Button bt7;
        private System.Windows.Forms.Button bt6;
        private System.Windows.Forms.Button bt5;
        private System.Windows.Forms.Button bt4;
        private System.Windows.Forms.Button bt3;
        private System.Windows.Forms.Button bt1;
        private System.Windows.Forms.Button bt2;
        private System.Windows.Forms.Label labelADepthStartPositionText;
        private Visualisation.NumberEdit1 numberEditADepthStartPosition;
        private System.Windows.Forms.Label labelADepthStartPositionUnit;
        private System.Windows.Forms.Label lbFixedProgram;
        private Visualisation.NumberEdit1 nEFixedProgram;
    }
}
