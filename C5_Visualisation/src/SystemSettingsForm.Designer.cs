using System;
using System.Drawing;
using System.Windows.Forms;
using Visualisation;

namespace C5_Visualisation
{
    public class SystemSettingsForm : Form
    {
        private MainForm Main;
        private bool valuesLoaded = false;

        public SystemSettingsForm(MainForm main)
        {
            Main = main;
            InitializeComponent();
            this.VisibleChanged += new System.EventHandler(this.SystemSettingsForm_VisibleChanged);
        }

        #region Methoden

        /// <summary>
        /// Texte innerhalb des Formulars ersetzen.
        /// </summary>
        public void SetLanguageTexts()
        {
            labelCaption.Text = Main.Rm.GetString("lbCaptionSystemSettings");
            bt1.Text = Main.Rm.GetString("btStoreAndBack");
            bt8.Text = Main.Rm.GetString("btDiscard");

            groupBoxSpindle.Text = Main.Rm.GetString("gBSpindle");
            lbGearSetRatio.Text = Main.Rm.GetString("GearSetRatio");
            lbMaxSpindleSpeed.Text = Main.Rm.GetString("MaxSpindleSpeed");
            lbUnitMaxSpindleSpeed.Text = Main.Rm.GetString("lbUnitRPM");
            lbMaxSpindleTorque.Text = Main.Rm.GetString("MaxSpindleTorque");
            lbUnitMaxSpindleTorque.Text = "";
            lbADepthScale.Text = Main.Rm.GetString("ADepthScale");
            lbUnitADepthScale.Text = Main.Rm.GetString("lbMillimeterPerVolt");
            lbReleaseAngle.Text = Main.Rm.GetString("ReleaseAngle");
            lbUnitReleaseAngle.Text = Main.Rm.GetString("lbDegree");
            lbDepthReachedOutput.Text = Main.Rm.GetString("DepthReachedOutput");
            lbUnitDepthReachedOutput.Text = Main.Rm.GetString("lbMillimeter");
            lbMotorInverted.Text = Main.Rm.GetString("MotorInverted");  // Combobox Text    "Nein", "Ja"
            lbFixedProgram.Text = Main.Rm.GetString("FixedProgram");
            lbMotorSize.Text = Main.Rm.GetString("MotorSize");
            lbImpulseStart.Text = Main.Rm.GetString("ImpulseStart");

            int SelectedIndex = cBMotorInvers.SelectedIndex;   // 0=Nein  1=Yes
            cBMotorInvers.Items.Clear();                        // Combobox Texte           
            cBMotorInvers.Items.Add(Main.Rm.GetString("cBNo"));
            cBMotorInvers.Items.Add(Main.Rm.GetString("cBYes"));
            cBMotorInvers.SelectedIndex = SelectedIndex;

            SelectedIndex = cBMotorSize.SelectedIndex;   // 0=100 Watt Motor  1= 400 W    2=750 W
            cBMotorSize.Items.Clear();                        // Combobox Texte           
            cBMotorSize.Items.Add(Main.Rm.GetString("MotorSize1"));
            cBMotorSize.Items.Add(Main.Rm.GetString("MotorSize2"));
            cBMotorSize.Items.Add(Main.Rm.GetString("MotorSize3"));
            cBMotorSize.SelectedIndex = SelectedIndex;

            SelectedIndex = cBImpulseStart.SelectedIndex;   // 0=No  1=Yes
            cBImpulseStart.Items.Clear();                        // Combobox Texte           
            cBImpulseStart.Items.Add(Main.Rm.GetString("cBNo"));
            cBImpulseStart.Items.Add(Main.Rm.GetString("cBYes"));
            cBImpulseStart.SelectedIndex = SelectedIndex;



            groupBoxSystem.Text = Main.Rm.GetString("gBSystem");
            labelDeviceNo.Text = Main.Rm.GetString("lbDeviceNumber");
            labelChannelNo.Text = Main.Rm.GetString("lbChannelNumber");
            labelDeviceName.Text = Main.Rm.GetString("lbDeviceName");
        }

        #endregion Methoden

        #region Ereignisse

        private void SystemSettingsForm_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;

            nEGearSetRatio.DecimalNum = 3;
            nEGearSetRatio.MinValue = 1;
            nEGearSetRatio.MaxValue = 100;

            nEMaxSpindleSpeed.DecimalNum = 0;
            nEMaxSpindleSpeed.MinValue = 1;
            nEMaxSpindleSpeed.MaxValue = 6000;

            nEMaxSpindleTorque.DecimalNum = 2;
            nEMaxSpindleTorque.MinValue = 0.1f;
            nEMaxSpindleTorque.MaxValue = 1000;

            nEADepthScale.DecimalNum = 2;
            nEADepthScale.MinValue = 0;
            nEADepthScale.MaxValue = 100;

            nEReleaseAngle.DecimalNum = 0;
            nEReleaseAngle.MinValue = 0;
            nEReleaseAngle.MaxValue = 45;

            nEDepthReachedOutput.DecimalNum = 1;
            nEDepthReachedOutput.MinValue = 0;
            nEDepthReachedOutput.MaxValue = 1000;

            nEFixedProgram.DecimalNum = 0;
            nEFixedProgram.MinValue = 0;
            nEFixedProgram.MaxValue = 15;

            textBoxDeviceName.MaxLength = 40;         // muss wie übertragene Struktur sein

        }
        private void SystemSettingsForm_VisibleChanged(object sender, System.EventArgs e)
        {
            if (!this.Visible)
                valuesLoaded = false;
        }
        private void SystemSettingsForm_Activated(object sender, System.EventArgs e)
        {
            if (valuesLoaded)
                return;
            valuesLoaded = true;
            C5_VARCOMM.C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_SETTINGS, false);

            nEGearSetRatio.Value = C5_VARCOMM.C5VarCommData.Settings.SysConst.GearSetRatio;
            nEMaxSpindleSpeed.Value = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleSpeed;
            nEMaxSpindleTorque.Value = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nEADepthScale.Value = C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale;
            nEReleaseAngle.Value = C5_VARCOMM.C5VarCommData.Settings.SysConst.ReleaseAngle;
            nEDepthReachedOutput.Value = C5_VARCOMM.C5VarCommData.Settings.SysConst.DepthReachedOutput;
            cBMotorInvers.SelectedIndex = C5_VARCOMM.C5VarCommData.Settings.SysConst.MotorInverted;
            nEFixedProgram.Value = C5_VARCOMM.C5VarCommData.Settings.SysConst.FixedProgram;
            cBMotorSize.SelectedIndex = C5_VARCOMM.C5VarCommData.Settings.SysConst.MotorSize;
            cBImpulseStart.SelectedIndex = C5_VARCOMM.C5VarCommData.Settings.SysConst.ImpulseStart;

            numberEditDeviceNumber.Value = C5_VARCOMM.C5VarCommData.Settings.SysConst.DeviceNumber;
            numberEditChannelNumber.Value = C5_VARCOMM.C5VarCommData.Settings.SysConst.ChannelNumber;
            textBoxDeviceName.Text = System.Text.Encoding.ASCII.GetString(C5_VARCOMM.C5VarCommData.Settings.SysConst.SystemName);

            MenEna();
        }
        private void MenEna()
        {
            Boolean Ena = false;
            if (Main.PassCodeLevel == C_Global.PWLEVEL4)
                Ena = true;

            numberEditDeviceNumber.Enabled = Ena;
            numberEditChannelNumber.Enabled = Ena;
            cBMotorSize.Enabled = Ena;
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            C5_VARCOMM.C5VarCommData.Settings.SysConst.GearSetRatio = nEGearSetRatio.Value;
            C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleSpeed = nEMaxSpindleSpeed.Value;
            C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque = nEMaxSpindleTorque.Value;

            C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale = nEADepthScale.Value;
            C5_VARCOMM.C5VarCommData.Settings.SysConst.ReleaseAngle = nEReleaseAngle.Value;
            C5_VARCOMM.C5VarCommData.Settings.SysConst.DepthReachedOutput = nEDepthReachedOutput.Value;
            C5_VARCOMM.C5VarCommData.Settings.SysConst.MotorInverted = (byte)cBMotorInvers.SelectedIndex;
            C5_VARCOMM.C5VarCommData.Settings.SysConst.FixedProgram = (byte)nEFixedProgram.Value;
            C5_VARCOMM.C5VarCommData.Settings.SysConst.ImpulseStart = (byte)cBImpulseStart.SelectedIndex;
            if (C5_VARCOMM.C5VarCommData.Settings.SysConst.MotorSize != (byte)cBMotorSize.SelectedIndex)
                System.Windows.Forms.MessageBox.Show(Main.Rm.GetString("MbRebootAfterChange"), Main.Rm.GetString("MbHInformation"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            C5_VARCOMM.C5VarCommData.Settings.SysConst.MotorSize = (byte)cBMotorSize.SelectedIndex;

            C5_VARCOMM.C5VarCommData.Settings.SysConst.DeviceNumber = (UInt32)numberEditDeviceNumber.Value;
            C5_VARCOMM.C5VarCommData.Settings.SysConst.ChannelNumber = (byte)numberEditChannelNumber.Value;
            byte[] aux = System.Text.Encoding.ASCII.GetBytes(textBoxDeviceName.Text);
            for (int i = 0; i < C5_VARCOMM.C5VarCommData.Settings.SysConst.SystemName.Length; i++)
            {
                if (i < aux.Length)
                    C5_VARCOMM.C5VarCommData.Settings.SysConst.SystemName[i] = aux[i];
                else
                    C5_VARCOMM.C5VarCommData.Settings.SysConst.SystemName[i] = 0;
            }

            if ((nEGearSetRatio.IsOK == false) || (nEMaxSpindleSpeed.IsOK == false) || (nEMaxSpindleTorque.IsOK == false)|| (nEADepthScale.IsOK == false) 
                || (nEReleaseAngle.IsOK == false) || (nEDepthReachedOutput.IsOK == false)|| (nEFixedProgram.IsOK == false)
                || (numberEditDeviceNumber.IsOK == false) || (numberEditChannelNumber.IsOK == false))
            {
                System.Windows.Forms.MessageBox.Show(Main.Rm.GetString("MbValueOutOfRange"), Main.Rm.GetString("MbHOutOfRange"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            C5_VARCOMM.C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS);
            this.Hide();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        #endregion Ereignisse
        #region Vom Designer generierter Code

        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
            this.labelCaption = new System.Windows.Forms.Label();
            this.groupBoxSpindle = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.nEMaxSpindleSpeed = new Visualisation.NumberEdit1();
            this.lbGearSetRatio = new System.Windows.Forms.Label();
            this.lbUnitGearSetRatio = new System.Windows.Forms.Label();
            this.lbMaxSpindleSpeed = new System.Windows.Forms.Label();
            this.lbMaxSpindleTorque = new System.Windows.Forms.Label();
            this.lbADepthScale = new System.Windows.Forms.Label();
            this.lbReleaseAngle = new System.Windows.Forms.Label();
            this.lbUnitMaxSpindleSpeed = new System.Windows.Forms.Label();
            this.lbUnitMaxSpindleTorque = new System.Windows.Forms.Label();
            this.lbUnitADepthScale = new System.Windows.Forms.Label();
            this.lbUnitReleaseAngle = new System.Windows.Forms.Label();
            this.nEGearSetRatio = new Visualisation.NumberEdit1();
            this.nEMaxSpindleTorque = new Visualisation.NumberEdit1();
            this.nEADepthScale = new Visualisation.NumberEdit1();
            this.nEReleaseAngle = new Visualisation.NumberEdit1();
            this.lbDepthReachedOutput = new System.Windows.Forms.Label();
            this.nEDepthReachedOutput = new Visualisation.NumberEdit1();
            this.lbUnitDepthReachedOutput = new System.Windows.Forms.Label();
            this.lbUnitMotorInverted = new System.Windows.Forms.Label();
            this.lbMotorInverted = new System.Windows.Forms.Label();
            this.lbFixedProgram = new System.Windows.Forms.Label();
            this.nEFixedProgram = new Visualisation.NumberEdit1();
            this.lbMotorSize = new System.Windows.Forms.Label();
            this.cBMotorSize = new System.Windows.Forms.ComboBox();
            this.cBMotorInvers = new System.Windows.Forms.ComboBox();
            this.cBImpulseStart = new System.Windows.Forms.ComboBox();
            this.lbImpulseStart = new System.Windows.Forms.Label();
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
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.labelCaption.Location = new System.Drawing.Point(12, 9);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(176, 25);
            this.labelCaption.TabIndex = 2;
            this.labelCaption.Text = "Settings of C5S";
            // 
            // groupBoxSpindle
            // 
            this.groupBoxSpindle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSpindle.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxSpindle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBoxSpindle.Location = new System.Drawing.Point(10, 50);
            this.groupBoxSpindle.Name = "groupBoxSpindle";
            this.groupBoxSpindle.Size = new System.Drawing.Size(677, 395);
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
            this.tableLayoutPanel2.Controls.Add(this.nEMaxSpindleSpeed, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbGearSetRatio, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbUnitGearSetRatio, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbMaxSpindleSpeed, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbMaxSpindleTorque, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbADepthScale, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbReleaseAngle, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lbUnitMaxSpindleSpeed, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbUnitMaxSpindleTorque, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbUnitADepthScale, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbUnitReleaseAngle, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.nEGearSetRatio, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.nEMaxSpindleTorque, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.nEADepthScale, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.nEReleaseAngle, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lbDepthReachedOutput, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.nEDepthReachedOutput, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lbUnitDepthReachedOutput, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.lbUnitMotorInverted, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.lbMotorInverted, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lbFixedProgram, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.nEFixedProgram, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.lbMotorSize, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.cBMotorSize, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.cBMotorInvers, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.cBImpulseStart, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.lbImpulseStart, 0, 9);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 12;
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
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(680, 331);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // nEMaxSpindleSpeed
            // 
            this.nEMaxSpindleSpeed.DecimalNum = 0;
            this.nEMaxSpindleSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nEMaxSpindleSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.nEMaxSpindleSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nEMaxSpindleSpeed.Location = new System.Drawing.Point(411, 33);
            this.nEMaxSpindleSpeed.MaxValue = 0F;
            this.nEMaxSpindleSpeed.MinValue = 0F;
            this.nEMaxSpindleSpeed.Name = "nEMaxSpindleSpeed";
            this.nEMaxSpindleSpeed.Size = new System.Drawing.Size(164, 26);
            this.nEMaxSpindleSpeed.TabIndex = 16;
            this.nEMaxSpindleSpeed.Text = "0";
            this.nEMaxSpindleSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nEMaxSpindleSpeed.Value = 0F;
            // 
            // lbGearSetRatio
            // 
            this.lbGearSetRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGearSetRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbGearSetRatio.Location = new System.Drawing.Point(3, 0);
            this.lbGearSetRatio.Name = "lbGearSetRatio";
            this.lbGearSetRatio.Size = new System.Drawing.Size(402, 30);
            this.lbGearSetRatio.TabIndex = 0;
            this.lbGearSetRatio.Text = "Getriebefaktor";
            this.lbGearSetRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnitGearSetRatio
            // 
            this.lbUnitGearSetRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnitGearSetRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbUnitGearSetRatio.Location = new System.Drawing.Point(581, 0);
            this.lbUnitGearSetRatio.Name = "lbUnitGearSetRatio";
            this.lbUnitGearSetRatio.Size = new System.Drawing.Size(96, 30);
            this.lbUnitGearSetRatio.TabIndex = 2;
            this.lbUnitGearSetRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxSpindleSpeed
            // 
            this.lbMaxSpindleSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMaxSpindleSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbMaxSpindleSpeed.Location = new System.Drawing.Point(3, 30);
            this.lbMaxSpindleSpeed.Name = "lbMaxSpindleSpeed";
            this.lbMaxSpindleSpeed.Size = new System.Drawing.Size(402, 30);
            this.lbMaxSpindleSpeed.TabIndex = 3;
            this.lbMaxSpindleSpeed.Text = "Maximale Spindeldrehzahl";
            this.lbMaxSpindleSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMaxSpindleTorque
            // 
            this.lbMaxSpindleTorque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMaxSpindleTorque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbMaxSpindleTorque.Location = new System.Drawing.Point(3, 60);
            this.lbMaxSpindleTorque.Name = "lbMaxSpindleTorque";
            this.lbMaxSpindleTorque.Size = new System.Drawing.Size(402, 30);
            this.lbMaxSpindleTorque.TabIndex = 4;
            this.lbMaxSpindleTorque.Text = "Maximales Spindelmoment";
            this.lbMaxSpindleTorque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbADepthScale
            // 
            this.lbADepthScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbADepthScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbADepthScale.Location = new System.Drawing.Point(3, 90);
            this.lbADepthScale.Name = "lbADepthScale";
            this.lbADepthScale.Size = new System.Drawing.Size(402, 30);
            this.lbADepthScale.TabIndex = 5;
            this.lbADepthScale.Text = "Skalierung Tiefe";
            this.lbADepthScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbReleaseAngle
            // 
            this.lbReleaseAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbReleaseAngle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbReleaseAngle.Location = new System.Drawing.Point(3, 120);
            this.lbReleaseAngle.Name = "lbReleaseAngle";
            this.lbReleaseAngle.Size = new System.Drawing.Size(402, 30);
            this.lbReleaseAngle.TabIndex = 6;
            this.lbReleaseAngle.Text = "Entspannwinkel";
            this.lbReleaseAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnitMaxSpindleSpeed
            // 
            this.lbUnitMaxSpindleSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnitMaxSpindleSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbUnitMaxSpindleSpeed.Location = new System.Drawing.Point(581, 30);
            this.lbUnitMaxSpindleSpeed.Name = "lbUnitMaxSpindleSpeed";
            this.lbUnitMaxSpindleSpeed.Size = new System.Drawing.Size(96, 30);
            this.lbUnitMaxSpindleSpeed.TabIndex = 7;
            this.lbUnitMaxSpindleSpeed.Text = "U/min";
            this.lbUnitMaxSpindleSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnitMaxSpindleTorque
            // 
            this.lbUnitMaxSpindleTorque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnitMaxSpindleTorque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbUnitMaxSpindleTorque.Location = new System.Drawing.Point(581, 60);
            this.lbUnitMaxSpindleTorque.Name = "lbUnitMaxSpindleTorque";
            this.lbUnitMaxSpindleTorque.Size = new System.Drawing.Size(96, 30);
            this.lbUnitMaxSpindleTorque.TabIndex = 8;
            this.lbUnitMaxSpindleTorque.Text = "Nm";
            this.lbUnitMaxSpindleTorque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnitADepthScale
            // 
            this.lbUnitADepthScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnitADepthScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbUnitADepthScale.Location = new System.Drawing.Point(581, 90);
            this.lbUnitADepthScale.Name = "lbUnitADepthScale";
            this.lbUnitADepthScale.Size = new System.Drawing.Size(96, 30);
            this.lbUnitADepthScale.TabIndex = 9;
            this.lbUnitADepthScale.Text = "mm/V";
            this.lbUnitADepthScale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnitReleaseAngle
            // 
            this.lbUnitReleaseAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnitReleaseAngle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbUnitReleaseAngle.Location = new System.Drawing.Point(581, 120);
            this.lbUnitReleaseAngle.Name = "lbUnitReleaseAngle";
            this.lbUnitReleaseAngle.Size = new System.Drawing.Size(96, 30);
            this.lbUnitReleaseAngle.TabIndex = 10;
            this.lbUnitReleaseAngle.Text = "°";
            this.lbUnitReleaseAngle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nEGearSetRatio
            // 
            this.nEGearSetRatio.DecimalNum = 0;
            this.nEGearSetRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nEGearSetRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.nEGearSetRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nEGearSetRatio.Location = new System.Drawing.Point(411, 3);
            this.nEGearSetRatio.MaxValue = 0F;
            this.nEGearSetRatio.MinValue = 0F;
            this.nEGearSetRatio.Name = "nEGearSetRatio";
            this.nEGearSetRatio.Size = new System.Drawing.Size(164, 26);
            this.nEGearSetRatio.TabIndex = 14;
            this.nEGearSetRatio.Text = "0";
            this.nEGearSetRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nEGearSetRatio.Value = 0F;
            // 
            // nEMaxSpindleTorque
            // 
            this.nEMaxSpindleTorque.DecimalNum = 0;
            this.nEMaxSpindleTorque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nEMaxSpindleTorque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.nEMaxSpindleTorque.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nEMaxSpindleTorque.Location = new System.Drawing.Point(411, 63);
            this.nEMaxSpindleTorque.MaxValue = 0F;
            this.nEMaxSpindleTorque.MinValue = 0F;
            this.nEMaxSpindleTorque.Name = "nEMaxSpindleTorque";
            this.nEMaxSpindleTorque.Size = new System.Drawing.Size(164, 26);
            this.nEMaxSpindleTorque.TabIndex = 15;
            this.nEMaxSpindleTorque.Text = "0";
            this.nEMaxSpindleTorque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nEMaxSpindleTorque.Value = 0F;
            // 
            // nEADepthScale
            // 
            this.nEADepthScale.DecimalNum = 0;
            this.nEADepthScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nEADepthScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.nEADepthScale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nEADepthScale.Location = new System.Drawing.Point(411, 93);
            this.nEADepthScale.MaxValue = 0F;
            this.nEADepthScale.MinValue = 0F;
            this.nEADepthScale.Name = "nEADepthScale";
            this.nEADepthScale.Size = new System.Drawing.Size(164, 26);
            this.nEADepthScale.TabIndex = 17;
            this.nEADepthScale.Text = "0";
            this.nEADepthScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nEADepthScale.Value = 0F;
            // 
            // nEReleaseAngle
            // 
            this.nEReleaseAngle.DecimalNum = 0;
            this.nEReleaseAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nEReleaseAngle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.nEReleaseAngle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nEReleaseAngle.Location = new System.Drawing.Point(411, 123);
            this.nEReleaseAngle.MaxValue = 0F;
            this.nEReleaseAngle.MinValue = 0F;
            this.nEReleaseAngle.Name = "nEReleaseAngle";
            this.nEReleaseAngle.Size = new System.Drawing.Size(164, 26);
            this.nEReleaseAngle.TabIndex = 18;
            this.nEReleaseAngle.Text = "0";
            this.nEReleaseAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nEReleaseAngle.Value = 0F;
            // 
            // lbDepthReachedOutput
            // 
            this.lbDepthReachedOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDepthReachedOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbDepthReachedOutput.Location = new System.Drawing.Point(3, 150);
            this.lbDepthReachedOutput.Name = "lbDepthReachedOutput";
            this.lbDepthReachedOutput.Size = new System.Drawing.Size(402, 30);
            this.lbDepthReachedOutput.TabIndex = 19;
            this.lbDepthReachedOutput.Text = "Ausgang Tiefe erreicht";
            this.lbDepthReachedOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nEDepthReachedOutput
            // 
            this.nEDepthReachedOutput.DecimalNum = 0;
            this.nEDepthReachedOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nEDepthReachedOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.nEDepthReachedOutput.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nEDepthReachedOutput.Location = new System.Drawing.Point(411, 153);
            this.nEDepthReachedOutput.MaxValue = 0F;
            this.nEDepthReachedOutput.MinValue = 0F;
            this.nEDepthReachedOutput.Name = "nEDepthReachedOutput";
            this.nEDepthReachedOutput.Size = new System.Drawing.Size(164, 26);
            this.nEDepthReachedOutput.TabIndex = 20;
            this.nEDepthReachedOutput.Text = "0";
            this.nEDepthReachedOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nEDepthReachedOutput.Value = 0F;
            // 
            // lbUnitDepthReachedOutput
            // 
            this.lbUnitDepthReachedOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnitDepthReachedOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbUnitDepthReachedOutput.Location = new System.Drawing.Point(581, 150);
            this.lbUnitDepthReachedOutput.Name = "lbUnitDepthReachedOutput";
            this.lbUnitDepthReachedOutput.Size = new System.Drawing.Size(96, 30);
            this.lbUnitDepthReachedOutput.TabIndex = 21;
            this.lbUnitDepthReachedOutput.Text = "mm";
            this.lbUnitDepthReachedOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnitMotorInverted
            // 
            this.lbUnitMotorInverted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnitMotorInverted.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbUnitMotorInverted.Location = new System.Drawing.Point(581, 180);
            this.lbUnitMotorInverted.Name = "lbUnitMotorInverted";
            this.lbUnitMotorInverted.Size = new System.Drawing.Size(96, 30);
            this.lbUnitMotorInverted.TabIndex = 24;
            this.lbUnitMotorInverted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMotorInverted
            // 
            this.lbMotorInverted.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbMotorInverted.Location = new System.Drawing.Point(3, 180);
            this.lbMotorInverted.Name = "lbMotorInverted";
            this.lbMotorInverted.Size = new System.Drawing.Size(398, 30);
            this.lbMotorInverted.TabIndex = 22;
            this.lbMotorInverted.Text = "Motor invers";
            this.lbMotorInverted.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFixedProgram
            // 
            this.lbFixedProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFixedProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbFixedProgram.Location = new System.Drawing.Point(3, 210);
            this.lbFixedProgram.Name = "lbFixedProgram";
            this.lbFixedProgram.Size = new System.Drawing.Size(402, 30);
            this.lbFixedProgram.TabIndex = 27;
            this.lbFixedProgram.Text = "Fixed Program";
            this.lbFixedProgram.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nEFixedProgram
            // 
            this.nEFixedProgram.DecimalNum = 0;
            this.nEFixedProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nEFixedProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.nEFixedProgram.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nEFixedProgram.Location = new System.Drawing.Point(411, 213);
            this.nEFixedProgram.MaxValue = 20F;
            this.nEFixedProgram.MinValue = 0F;
            this.nEFixedProgram.Name = "nEFixedProgram";
            this.nEFixedProgram.Size = new System.Drawing.Size(164, 26);
            this.nEFixedProgram.TabIndex = 28;
            this.nEFixedProgram.Text = "0";
            this.nEFixedProgram.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nEFixedProgram.Value = 0F;
            // 
            // lbMotorSize
            // 
            this.lbMotorSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMotorSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbMotorSize.Location = new System.Drawing.Point(3, 240);
            this.lbMotorSize.Name = "lbMotorSize";
            this.lbMotorSize.Size = new System.Drawing.Size(402, 30);
            this.lbMotorSize.TabIndex = 29;
            this.lbMotorSize.Text = "Motorgröße";
            this.lbMotorSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cBMotorSize
            // 
            this.cBMotorSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBMotorSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBMotorSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cBMotorSize.FormattingEnabled = true;
            this.cBMotorSize.Items.AddRange(new object[] {
            "100 Watt",
            "400 Watt",
            "750 Watt"});
            this.cBMotorSize.Location = new System.Drawing.Point(410, 242);
            this.cBMotorSize.Margin = new System.Windows.Forms.Padding(2);
            this.cBMotorSize.Name = "cBMotorSize";
            this.cBMotorSize.Size = new System.Drawing.Size(166, 28);
            this.cBMotorSize.TabIndex = 30;
            // 
            // cBMotorInvers
            // 
            this.cBMotorInvers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBMotorInvers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBMotorInvers.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cBMotorInvers.FormattingEnabled = true;
            this.cBMotorInvers.Items.AddRange(new object[] {
            "Nein",
            "Ja"});
            this.cBMotorInvers.Location = new System.Drawing.Point(411, 182);
            this.cBMotorInvers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cBMotorInvers.Name = "cBMotorInvers";
            this.cBMotorInvers.Size = new System.Drawing.Size(164, 28);
            this.cBMotorInvers.TabIndex = 31;
            // 
            // cBImpulseStart
            // 
            this.cBImpulseStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBImpulseStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBImpulseStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cBImpulseStart.FormattingEnabled = true;
            this.cBImpulseStart.Items.AddRange(new object[] {
            "Nein",
            "Ja"});
            this.cBImpulseStart.Location = new System.Drawing.Point(411, 272);
            this.cBImpulseStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cBImpulseStart.Name = "cBImpulseStart";
            this.cBImpulseStart.Size = new System.Drawing.Size(164, 28);
            this.cBImpulseStart.TabIndex = 32;
            // 
            // lbImpulseStart
            // 
            this.lbImpulseStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbImpulseStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbImpulseStart.Location = new System.Drawing.Point(3, 270);
            this.lbImpulseStart.Name = "lbImpulseStart";
            this.lbImpulseStart.Size = new System.Drawing.Size(402, 30);
            this.lbImpulseStart.TabIndex = 33;
            this.lbImpulseStart.Text = "Impulse Start";
            this.lbImpulseStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxSystem
            // 
            this.groupBoxSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSystem.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.groupBoxSystem.Location = new System.Drawing.Point(13, 438);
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
            this.numberEditChannelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numberEditChannelNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditChannelNumber.Location = new System.Drawing.Point(205, 33);
            this.numberEditChannelNumber.MaxLength = 2;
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
            this.numberEditDeviceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.numberEditDeviceNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditDeviceNumber.Location = new System.Drawing.Point(205, 3);
            this.numberEditDeviceNumber.MaxLength = 7;
            this.numberEditDeviceNumber.MaxValue = 9999999F;
            this.numberEditDeviceNumber.MinValue = 1000000F;
            this.numberEditDeviceNumber.Name = "numberEditDeviceNumber";
            this.numberEditDeviceNumber.Size = new System.Drawing.Size(100, 26);
            this.numberEditDeviceNumber.TabIndex = 19;
            this.numberEditDeviceNumber.Text = "0";
            this.numberEditDeviceNumber.Value = 0F;
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDeviceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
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
            this.textBoxDeviceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textBoxDeviceName.Location = new System.Drawing.Point(205, 63);
            this.textBoxDeviceName.MaxLength = 40;
            this.textBoxDeviceName.Name = "textBoxDeviceName";
            this.textBoxDeviceName.Size = new System.Drawing.Size(466, 26);
            this.textBoxDeviceName.TabIndex = 8;
            // 
            // labelDeviceNo
            // 
            this.labelDeviceNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDeviceNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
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
            this.labelChannelNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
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


        // Controls

        private Label labelCaption;
        private GroupBox groupBoxSpindle;
        private GroupBox groupBoxSystem;
        private Label lbGearSetRatio;
        private Label lbUnitGearSetRatio;
        private Label labelDeviceNo;
        private TextBox textBoxDeviceName;
        private Label labelDeviceName;
        private Label labelChannelNo;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lbMaxSpindleSpeed;
        private Label lbMaxSpindleTorque;
        private Label lbADepthScale;
        private Label lbReleaseAngle;
        private Label lbUnitMaxSpindleSpeed;
        private Label lbUnitMaxSpindleTorque;
        private Label lbUnitADepthScale;
        private Label lbUnitReleaseAngle;
        private NumberEdit1 nEGearSetRatio;
        private NumberEdit1 nEMaxSpindleTorque;
        private NumberEdit1 nEMaxSpindleSpeed;
        private NumberEdit1 nEReleaseAngle;
        private NumberEdit1 nEADepthScale;
        private NumberEdit1 numberEditChannelNumber;
        private NumberEdit1 numberEditDeviceNumber;
        private Label lbDepthReachedOutput;
        private NumberEdit1 nEDepthReachedOutput;
        private Label lbUnitDepthReachedOutput;
        private Label lbMotorInverted;
        private Label lbUnitMotorInverted;
        private Panel pnMenu;
        private Button bt8;
        private Button bt7;
        private Button bt6;
        private Button bt5;
        private Button bt4;
        private Button bt3;
        private Button bt1;
        private Button bt2;
        private Label lbFixedProgram;
        private NumberEdit1 nEFixedProgram;
        private Label lbMotorSize;
        private ComboBox cBMotorSize;
        private ComboBox cBMotorInvers;
        private ComboBox cBImpulseStart;
        private Label lbImpulseStart;


        #endregion Vom Designer generierter Code
    }
}
