/*
 * Edits one entry of the shared table C5_VARCOMM.C5VarCommData.Settings.Prog, picked by the index
 * passed to ShowWindow. ShowWindow must run before the form is activated, because the first
 * Activated event after it copies that entry into the edit fields, and later activations leave the
 * user's edits in place. Store and Back checks every number field through ParseValues, writes the
 * fields back into the entry and then calls SendVarBlock(0). Discard only hides the form. The
 * orientation angle is shown in degrees but stored as the negative cosine of the angle.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Visualisation;

#endregion

namespace C5_Visualisation {
    public class ProgramSettingsForm: Form {
        /// <summary>
        /// Supplies the resource manager Rm for every label, button and message box text, and is
        /// passed on to the speed calculator.
        /// </summary>
        MainForm Main;
        SpeedcalculatorForm SpeedCalculator;
        byte Prog;
        bool ValuesShown;
    

        public ProgramSettingsForm(MainForm main) {
            InitializeComponent();
            Main = main;
            // The calculator is created once here and reused for every program this form edits.
            SpeedCalculator = new SpeedcalculatorForm(main);
        }

        /// <summary>
        /// Only records the index and clears the flag; the values are loaded later in Activated.
        /// prog must be a valid index into Settings.Prog, because DisplayValues and ParseValues use
        /// it directly.
        /// </summary>
        public void ShowWindow(byte prog) {
            Prog = prog;
            ValuesShown = false;
            this.Show();
        }

        /// <summary>
        /// These limits and decimal counts replace the designer's zero MinValue, MaxValue and
        /// DecimalNum. The position fields get one decimal place and the speed, force and angle
        /// fields get none.
        /// </summary>
        private void ProgramSettingsForm_Load(object sender, EventArgs e) {
            this.Dock = DockStyle.Fill;
            numberEditAdvanceSpeed.DecimalNum = 0;
            numberEditAdvanceSpeed.MinValue = 1;
            numberEditAdvanceSpeed.MaxValue = 500;
            numberEditAbovePartPosition.DecimalNum = 1;
            numberEditAbovePartPosition.MinValue = 0;
            numberEditAbovePartPosition.MaxValue = 1000;
            numberEditScrewMaxSpeed.DecimalNum = 0;
            numberEditScrewMaxSpeed.MinValue = 1;
            numberEditScrewMaxSpeed.MaxValue = 500;
            numberEditScrewForce.DecimalNum = 0;
            numberEditScrewForce.MinValue = 0;
            numberEditScrewForce.MaxValue = 500;
            nEForcePresentPosition.DecimalNum = 1;
            nEForcePresentPosition.MinValue = 0;
            nEForcePresentPosition.MaxValue = 1000;
            numberEditTM1Position.DecimalNum = 1;
            numberEditTM1Position.MinValue = 0;
            numberEditTM1Position.MaxValue = 1000;
            numberEditTM2Position.DecimalNum = 1;
            numberEditTM2Position.MinValue = 0;
            numberEditTM2Position.MaxValue = 1000;
            numberEditWeightFactor.DecimalNum = 0;
            numberEditWeightFactor.MinValue = 0;
            // 0 to 180 degrees is the output range of Math.Acos, so any stored WeightFactor
            // between -1 and 1 displays inside the allowed range.
            numberEditWeightFactor.MaxValue = 180;
            // ParseValues copies only as many bytes as the ProgName array holds, so the stored
            // name can still be shorter than 40 characters.
            textBoxProgName.MaxLength = 40;
        }

        /// <summary>
        /// The stored values are loaded on the first activation after ShowWindow, so a form reused
        /// for another program number reloads that program's stored values, while edits stay when
        /// the form is activated again after a message box or the speed calculator.
        /// </summary>
        private void ProgramSettingsForm_Activated(object sender, EventArgs e) {
            if (!ValuesShown) {
                DisplayValues();
                ValuesShown = true;
            }
            labelProgtext.Text = "Programm " + (Prog + 1).ToString();
            SetLanguageTexts();
            // Runs after DisplayValues so the enabled state matches the advance speed that was
            // just loaded.
            MenuEnable();
        }
        /// <summary>
        /// The seven other number fields are enabled only when the advance speed is above 0.1.
        /// Because its minimum is 1 with no decimals, any accepted speed enables them and 0
        /// disables them. If reading Value throws, on stays false and the fields are disabled. The
        /// name box is not affected.
        /// </summary>
        private void MenuEnable() {
            bool on = false;
            try {
                if (numberEditAdvanceSpeed.Value > 0.1f) {
                    on = true;
                }
            }
            catch {
            }
            numberEditAbovePartPosition.Enabled = on;
            numberEditScrewMaxSpeed.Enabled = on;
            numberEditScrewForce.Enabled = on;
            nEForcePresentPosition.Enabled = on;
            numberEditTM1Position.Enabled = on;
            numberEditTM2Position.Enabled = on;
            numberEditWeightFactor.Enabled = on;
        }
        /// <summary>
        /// Called on every activation, so a language change takes effect the next time the form
        /// comes to the front, including in the calculator's texts.
        /// </summary>
        public void SetLanguageTexts() {
            labelCaption.Text = Main.Rm.GetString("lbCaptionPrograms");
            labelProgtext.Text = Main.Rm.GetString("lbProgramNumber");
            labelProgNameText.Text = Main.Rm.GetString("lbProgramName");
            labelAdvanceSpeedText.Text = Main.Rm.GetString("lbAdvanceSpeed");
            labelAbovePartPositionText.Text = Main.Rm.GetString("lbAbovePartPosition");
            labelScrewMaxSpeedText.Text = Main.Rm.GetString("lbMaxSpeedAtSettingScrew");
            labelScrewForceText.Text = Main.Rm.GetString("lbForceAtSettingScrew");
            lbForcePresentPosition.Text = Main.Rm.GetString("lbForcePresentPosition");
            labelTM1Position.Text = Main.Rm.GetString("lbDepth1OutputPosition");
            labelTM2Position.Text = Main.Rm.GetString("lbDepth2OutputPosition");
            labelWeightFactorText.Text = Main.Rm.GetString("lbOrientationAngle");

            bt1.Text = Main.Rm.GetString("btStoreAndBack");
            bt2.Text = Main.Rm.GetString("btCalculateSpeed");
            bt8.Text = Main.Rm.GetString("btDiscard");

            labelAdvanceSpeedUnit.Text = Main.Rm.GetString("lbMillimeterPerSecond");
            labelAbovePartPositionUnit.Text = Main.Rm.GetString("lbMillimeter");
            labelScrewMaxSpeed.Text = Main.Rm.GetString("lbMillimeterPerSecond");
            labelScrewForceUnit.Text = Main.Rm.GetString("lbNewton");
            lbUnitForcePeresentPosition.Text = Main.Rm.GetString("lbMillimeter");
    
            labelTM1PositionUnit.Text = Main.Rm.GetString("lbMillimeter");
            labelTM2PositionUnit.Text = Main.Rm.GetString("lbMillimeter");
            labelWeightFactorUnit.Text = Main.Rm.GetString("lbDegree");
            if(SpeedCalculator!=null){
              SpeedCalculator.SetLanguageTexts();
            }

        }

        /// <summary>
        /// ProgName is decoded byte for byte as ASCII, so its zero padding bytes become NUL
        /// characters in the text box.
        /// </summary>
        private void DisplayValues() {
            textBoxProgName.Text =
                System.Text.Encoding.ASCII.GetString(C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName);
            numberEditAdvanceSpeed.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].AdvanceSpeed;
            numberEditAbovePartPosition.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].AbovePartPosition;
            numberEditScrewMaxSpeed.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ScrewMaxSpeed;
            numberEditScrewForce.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ScrewForce;
            nEForcePresentPosition.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ForcePresentPosition;
            numberEditTM1Position.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].TM1Position;
            numberEditTM2Position.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].TM2Position;
            // Inverts the -cos storage, where 0.01745329 is pi/180. For example, WeightFactor -1
            // gives acos(1) = 0 degrees, 0 gives 90 degrees and 1 gives 180 degrees.
            numberEditWeightFactor.Value = (float)Math.Acos(-C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].
                WeightFactor) / 0.01745329f;
        }

        /// <summary>
        /// Returns false before writing anything if any number field reports IsOK false, so a
        /// rejected store leaves the entry unchanged. The name text itself is not checked.
        /// </summary>
        private bool ParseValues() {
            if ((numberEditAdvanceSpeed.IsOK == false) ||
                (numberEditAbovePartPosition.IsOK == false) ||
                (numberEditScrewMaxSpeed.IsOK == false) ||
                (numberEditScrewForce.IsOK == false) ||
                (nEForcePresentPosition.IsOK == false) ||
                (numberEditTM1Position.IsOK == false) ||
                (numberEditTM2Position.IsOK == false) ||
                (numberEditWeightFactor.IsOK == false))
                return false;
            // ASCII encoding turns non-ASCII characters into '?'. The loop copies at most
            // ProgName.Length bytes and fills the rest with 0. For example, "AB" in a 40-byte
            // array gives 65, 66 and then 38 zeros, and a longer text is cut off.
            byte[] bText = System.Text.Encoding.ASCII.GetBytes(textBoxProgName.Text);
            for (int i = 0; i < C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName.Length; i++) {
                if (i < bText.Length) {
                    C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName[i] = bText[i];
                }
                else {
                    C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName[i] = 0;
                }
            }
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].AdvanceSpeed = (float)numberEditAdvanceSpeed.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].AbovePartPosition = (float)numberEditAbovePartPosition.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ScrewMaxSpeed = (float)numberEditScrewMaxSpeed.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ScrewForce = (float)numberEditScrewForce.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ForcePresentPosition = (float)nEForcePresentPosition.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].TM1Position = (float)numberEditTM1Position.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].TM2Position = (float)numberEditTM2Position.Value;
            // The inverse of the display conversion: 0 degrees stores -1, 90 degrees stores about
            // 0, and 180 degrees stores 1.
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].WeightFactor =
                (float)-Math.Cos(numberEditWeightFactor.Value * 0.01745329f);
            return true;
        }

        /// <summary>
        /// The block is sent only after the entry has been updated. On a range error the form stays
        /// open with the user's edits so they can be corrected.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) {
            if (ParseValues() == false) {
                MessageBox.Show(Main.Rm.GetString("MbOutOfRange"), Main.Rm.GetString("MbHWarning"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else {
                C5_VARCOMM.C5VarComm.SendVarBlock(0);
                this.Hide();
            }
        }

        /// <summary>
        /// Re-evaluated on every text change so the dependent fields lock or unlock while the user
        /// types.
        /// </summary>
        private void numberEditAdvanceSpeed_TextChanged(object sender, EventArgs e) {
            MenuEnable();
        }

        /// <summary>
        /// Edits stay in the fields but the entry is untouched. The next ShowWindow clears
        /// ValuesShown, so the stored values are reloaded on the following activation.
        /// </summary>
        private void bt8_Click(object sender, EventArgs e) {
            this.Hide();
        }

        private void bt2_Click(object sender, EventArgs e) {
            // When focus comes back from the calculator, Activated does not reload values because
            // ValuesShown is already true.
            SpeedCalculator.ShowWindow();
        }


        #region Erzeugt mit dem Windows Forms-Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.labelCaption = new System.Windows.Forms.Label();
            this.groupBoxSystem = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxProgName = new System.Windows.Forms.TextBox();
            this.labelProgNameText = new System.Windows.Forms.Label();
            this.labelAdvanceSpeedText = new System.Windows.Forms.Label();
            this.labelScrewForceUnit = new System.Windows.Forms.Label();
            this.labelAdvanceSpeedUnit = new System.Windows.Forms.Label();
            this.labelScrewMaxSpeed = new System.Windows.Forms.Label();
            this.labelAbovePartPositionText = new System.Windows.Forms.Label();
            this.labelAbovePartPositionUnit = new System.Windows.Forms.Label();
            this.labelScrewMaxSpeedText = new System.Windows.Forms.Label();
            this.labelScrewForceText = new System.Windows.Forms.Label();
            this.numberEditAdvanceSpeed = new Visualisation.NumberEdit1();
            this.numberEditAbovePartPosition = new Visualisation.NumberEdit1();
            this.numberEditScrewMaxSpeed = new Visualisation.NumberEdit1();
            this.numberEditScrewForce = new Visualisation.NumberEdit1();
            this.labelWeightFactorText = new System.Windows.Forms.Label();
            this.numberEditWeightFactor = new Visualisation.NumberEdit1();
            this.labelWeightFactorUnit = new System.Windows.Forms.Label();
            this.labelTM2PositionUnit = new System.Windows.Forms.Label();
            this.numberEditTM2Position = new Visualisation.NumberEdit1();
            this.labelTM2Position = new System.Windows.Forms.Label();
            this.labelTM1Position = new System.Windows.Forms.Label();
            this.numberEditTM1Position = new Visualisation.NumberEdit1();
            this.labelTM1PositionUnit = new System.Windows.Forms.Label();
            this.lbForcePresentPosition = new System.Windows.Forms.Label();
            this.nEForcePresentPosition = new Visualisation.NumberEdit1();
            this.lbUnitForcePeresentPosition = new System.Windows.Forms.Label();
            this.labelProgtext = new System.Windows.Forms.Label();
            this.pnMenu = new System.Windows.Forms.Panel();
            this.bt8 = new System.Windows.Forms.Button();
            this.bt7 = new System.Windows.Forms.Button();
            this.bt6 = new System.Windows.Forms.Button();
            this.bt5 = new System.Windows.Forms.Button();
            this.bt4 = new System.Windows.Forms.Button();
            this.bt3 = new System.Windows.Forms.Button();
            this.bt1 = new System.Windows.Forms.Button();
            this.bt2 = new System.Windows.Forms.Button();
            this.groupBoxSystem.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(12, 9);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(112, 25);
            this.labelCaption.TabIndex = 2;
            this.labelCaption.Text = "Programs";
            // 
            // groupBoxSystem
            // 
            this.groupBoxSystem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxSystem.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSystem.Location = new System.Drawing.Point(10, 76);
            this.groupBoxSystem.Name = "groupBoxSystem";
            this.groupBoxSystem.Size = new System.Drawing.Size(680, 322);
            this.groupBoxSystem.TabIndex = 3;
            this.groupBoxSystem.TabStop = false;
            this.groupBoxSystem.Text = "Program Parameters";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.Controls.Add(this.textBoxProgName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelProgNameText, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelAdvanceSpeedText, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelScrewForceUnit, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelAdvanceSpeedUnit, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelScrewMaxSpeed, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelAbovePartPositionText, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelAbovePartPositionUnit, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelScrewMaxSpeedText, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelScrewForceText, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.numberEditAdvanceSpeed, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.numberEditAbovePartPosition, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.numberEditScrewMaxSpeed, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.numberEditScrewForce, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelWeightFactorText, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.numberEditWeightFactor, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.labelWeightFactorUnit, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.labelTM2PositionUnit, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.numberEditTM2Position, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.labelTM2Position, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.labelTM1Position, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.numberEditTM1Position, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.labelTM1PositionUnit, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.lbForcePresentPosition, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.nEForcePresentPosition, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lbUnitForcePeresentPosition, 2, 5);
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
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(674, 297);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // textBoxProgName
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.textBoxProgName, 2);
            this.textBoxProgName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxProgName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxProgName.Location = new System.Drawing.Point(272, 3);
            this.textBoxProgName.Name = "textBoxProgName";
            this.textBoxProgName.Size = new System.Drawing.Size(399, 26);
            this.textBoxProgName.TabIndex = 13;
            // 
            // labelProgNameText
            // 
            this.labelProgNameText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProgNameText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProgNameText.Location = new System.Drawing.Point(3, 0);
            this.labelProgNameText.Name = "labelProgNameText";
            this.labelProgNameText.Size = new System.Drawing.Size(263, 30);
            this.labelProgNameText.TabIndex = 6;
            this.labelProgNameText.Text = "Program Name:";
            this.labelProgNameText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAdvanceSpeedText
            // 
            this.labelAdvanceSpeedText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAdvanceSpeedText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAdvanceSpeedText.Location = new System.Drawing.Point(3, 30);
            this.labelAdvanceSpeedText.Name = "labelAdvanceSpeedText";
            this.labelAdvanceSpeedText.Size = new System.Drawing.Size(263, 30);
            this.labelAdvanceSpeedText.TabIndex = 0;
            this.labelAdvanceSpeedText.Text = "Advance Speed:";
            this.labelAdvanceSpeedText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelScrewForceUnit
            // 
            this.labelScrewForceUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelScrewForceUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScrewForceUnit.Location = new System.Drawing.Point(474, 120);
            this.labelScrewForceUnit.Name = "labelScrewForceUnit";
            this.labelScrewForceUnit.Size = new System.Drawing.Size(197, 30);
            this.labelScrewForceUnit.TabIndex = 9;
            this.labelScrewForceUnit.Text = "N";
            this.labelScrewForceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAdvanceSpeedUnit
            // 
            this.labelAdvanceSpeedUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAdvanceSpeedUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAdvanceSpeedUnit.Location = new System.Drawing.Point(474, 30);
            this.labelAdvanceSpeedUnit.Name = "labelAdvanceSpeedUnit";
            this.labelAdvanceSpeedUnit.Size = new System.Drawing.Size(197, 30);
            this.labelAdvanceSpeedUnit.TabIndex = 2;
            this.labelAdvanceSpeedUnit.Text = "mm/s";
            this.labelAdvanceSpeedUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelScrewMaxSpeed
            // 
            this.labelScrewMaxSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelScrewMaxSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScrewMaxSpeed.Location = new System.Drawing.Point(474, 90);
            this.labelScrewMaxSpeed.Name = "labelScrewMaxSpeed";
            this.labelScrewMaxSpeed.Size = new System.Drawing.Size(197, 30);
            this.labelScrewMaxSpeed.TabIndex = 8;
            this.labelScrewMaxSpeed.Text = "mm/s";
            this.labelScrewMaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAbovePartPositionText
            // 
            this.labelAbovePartPositionText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAbovePartPositionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAbovePartPositionText.Location = new System.Drawing.Point(3, 60);
            this.labelAbovePartPositionText.Name = "labelAbovePartPositionText";
            this.labelAbovePartPositionText.Size = new System.Drawing.Size(263, 30);
            this.labelAbovePartPositionText.TabIndex = 3;
            this.labelAbovePartPositionText.Text = "Above Part Position:";
            this.labelAbovePartPositionText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAbovePartPositionUnit
            // 
            this.labelAbovePartPositionUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAbovePartPositionUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAbovePartPositionUnit.Location = new System.Drawing.Point(474, 60);
            this.labelAbovePartPositionUnit.Name = "labelAbovePartPositionUnit";
            this.labelAbovePartPositionUnit.Size = new System.Drawing.Size(197, 30);
            this.labelAbovePartPositionUnit.TabIndex = 7;
            this.labelAbovePartPositionUnit.Text = "mm";
            this.labelAbovePartPositionUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelScrewMaxSpeedText
            // 
            this.labelScrewMaxSpeedText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelScrewMaxSpeedText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScrewMaxSpeedText.Location = new System.Drawing.Point(3, 90);
            this.labelScrewMaxSpeedText.Name = "labelScrewMaxSpeedText";
            this.labelScrewMaxSpeedText.Size = new System.Drawing.Size(263, 30);
            this.labelScrewMaxSpeedText.TabIndex = 4;
            this.labelScrewMaxSpeedText.Text = "Max speed at setting screw:";
            this.labelScrewMaxSpeedText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelScrewForceText
            // 
            this.labelScrewForceText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelScrewForceText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScrewForceText.Location = new System.Drawing.Point(3, 120);
            this.labelScrewForceText.Name = "labelScrewForceText";
            this.labelScrewForceText.Size = new System.Drawing.Size(263, 30);
            this.labelScrewForceText.TabIndex = 5;
            this.labelScrewForceText.Text = "Force at setting screw:";
            this.labelScrewForceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numberEditAdvanceSpeed
            // 
            this.numberEditAdvanceSpeed.DecimalNum = 0;
            this.numberEditAdvanceSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberEditAdvanceSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditAdvanceSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditAdvanceSpeed.Location = new System.Drawing.Point(272, 33);
            this.numberEditAdvanceSpeed.MaxValue = 0F;
            this.numberEditAdvanceSpeed.MinValue = 0F;
            this.numberEditAdvanceSpeed.Name = "numberEditAdvanceSpeed";
            this.numberEditAdvanceSpeed.Size = new System.Drawing.Size(196, 26);
            this.numberEditAdvanceSpeed.TabIndex = 20;
            this.numberEditAdvanceSpeed.Text = "0";
            this.numberEditAdvanceSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditAdvanceSpeed.Value = 0F;
            this.numberEditAdvanceSpeed.TextChanged += new System.EventHandler(this.numberEditAdvanceSpeed_TextChanged);
            // 
            // numberEditAbovePartPosition
            // 
            this.numberEditAbovePartPosition.DecimalNum = 0;
            this.numberEditAbovePartPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberEditAbovePartPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditAbovePartPosition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditAbovePartPosition.Location = new System.Drawing.Point(272, 63);
            this.numberEditAbovePartPosition.MaxValue = 0F;
            this.numberEditAbovePartPosition.MinValue = 0F;
            this.numberEditAbovePartPosition.Name = "numberEditAbovePartPosition";
            this.numberEditAbovePartPosition.Size = new System.Drawing.Size(196, 26);
            this.numberEditAbovePartPosition.TabIndex = 21;
            this.numberEditAbovePartPosition.Text = "0";
            this.numberEditAbovePartPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditAbovePartPosition.Value = 0F;
            // 
            // numberEditScrewMaxSpeed
            // 
            this.numberEditScrewMaxSpeed.DecimalNum = 0;
            this.numberEditScrewMaxSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberEditScrewMaxSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditScrewMaxSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditScrewMaxSpeed.Location = new System.Drawing.Point(272, 93);
            this.numberEditScrewMaxSpeed.MaxValue = 0F;
            this.numberEditScrewMaxSpeed.MinValue = 0F;
            this.numberEditScrewMaxSpeed.Name = "numberEditScrewMaxSpeed";
            this.numberEditScrewMaxSpeed.Size = new System.Drawing.Size(196, 26);
            this.numberEditScrewMaxSpeed.TabIndex = 22;
            this.numberEditScrewMaxSpeed.Text = "0";
            this.numberEditScrewMaxSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditScrewMaxSpeed.Value = 0F;
            // 
            // numberEditScrewForce
            // 
            this.numberEditScrewForce.DecimalNum = 0;
            this.numberEditScrewForce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberEditScrewForce.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditScrewForce.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditScrewForce.Location = new System.Drawing.Point(272, 123);
            this.numberEditScrewForce.MaxValue = 0F;
            this.numberEditScrewForce.MinValue = 0F;
            this.numberEditScrewForce.Name = "numberEditScrewForce";
            this.numberEditScrewForce.Size = new System.Drawing.Size(196, 26);
            this.numberEditScrewForce.TabIndex = 23;
            this.numberEditScrewForce.Text = "0";
            this.numberEditScrewForce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditScrewForce.Value = 0F;
            // 
            // labelWeightFactorText
            // 
            this.labelWeightFactorText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWeightFactorText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWeightFactorText.Location = new System.Drawing.Point(3, 240);
            this.labelWeightFactorText.Name = "labelWeightFactorText";
            this.labelWeightFactorText.Size = new System.Drawing.Size(263, 30);
            this.labelWeightFactorText.TabIndex = 26;
            this.labelWeightFactorText.Text = "Orientation Angle:";
            this.labelWeightFactorText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numberEditWeightFactor
            // 
            this.numberEditWeightFactor.DecimalNum = 0;
            this.numberEditWeightFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberEditWeightFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditWeightFactor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditWeightFactor.Location = new System.Drawing.Point(272, 243);
            this.numberEditWeightFactor.MaxValue = 0F;
            this.numberEditWeightFactor.MinValue = 0F;
            this.numberEditWeightFactor.Name = "numberEditWeightFactor";
            this.numberEditWeightFactor.Size = new System.Drawing.Size(196, 26);
            this.numberEditWeightFactor.TabIndex = 27;
            this.numberEditWeightFactor.Text = "0";
            this.numberEditWeightFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditWeightFactor.Value = 0F;
            // 
            // labelWeightFactorUnit
            // 
            this.labelWeightFactorUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWeightFactorUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWeightFactorUnit.Location = new System.Drawing.Point(474, 240);
            this.labelWeightFactorUnit.Name = "labelWeightFactorUnit";
            this.labelWeightFactorUnit.Size = new System.Drawing.Size(197, 30);
            this.labelWeightFactorUnit.TabIndex = 28;
            this.labelWeightFactorUnit.Text = "° (degree)";
            this.labelWeightFactorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTM2PositionUnit
            // 
            this.labelTM2PositionUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTM2PositionUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTM2PositionUnit.Location = new System.Drawing.Point(474, 210);
            this.labelTM2PositionUnit.Name = "labelTM2PositionUnit";
            this.labelTM2PositionUnit.Size = new System.Drawing.Size(197, 30);
            this.labelTM2PositionUnit.TabIndex = 19;
            this.labelTM2PositionUnit.Text = "mm";
            this.labelTM2PositionUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numberEditTM2Position
            // 
            this.numberEditTM2Position.DecimalNum = 0;
            this.numberEditTM2Position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberEditTM2Position.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditTM2Position.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditTM2Position.Location = new System.Drawing.Point(272, 213);
            this.numberEditTM2Position.MaxValue = 0F;
            this.numberEditTM2Position.MinValue = 0F;
            this.numberEditTM2Position.Name = "numberEditTM2Position";
            this.numberEditTM2Position.Size = new System.Drawing.Size(196, 26);
            this.numberEditTM2Position.TabIndex = 25;
            this.numberEditTM2Position.Text = "0";
            this.numberEditTM2Position.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditTM2Position.Value = 0F;
            // 
            // labelTM2Position
            // 
            this.labelTM2Position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTM2Position.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTM2Position.Location = new System.Drawing.Point(3, 210);
            this.labelTM2Position.Name = "labelTM2Position";
            this.labelTM2Position.Size = new System.Drawing.Size(263, 30);
            this.labelTM2Position.TabIndex = 17;
            this.labelTM2Position.Text = "Depth 2 Output Position:";
            this.labelTM2Position.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTM1Position
            // 
            this.labelTM1Position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTM1Position.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTM1Position.Location = new System.Drawing.Point(3, 180);
            this.labelTM1Position.Name = "labelTM1Position";
            this.labelTM1Position.Size = new System.Drawing.Size(263, 30);
            this.labelTM1Position.TabIndex = 14;
            this.labelTM1Position.Text = "Depth 1 Output Position:";
            this.labelTM1Position.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numberEditTM1Position
            // 
            this.numberEditTM1Position.DecimalNum = 0;
            this.numberEditTM1Position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberEditTM1Position.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberEditTM1Position.ForeColor = System.Drawing.SystemColors.ControlText;
            this.numberEditTM1Position.Location = new System.Drawing.Point(272, 183);
            this.numberEditTM1Position.MaxValue = 0F;
            this.numberEditTM1Position.MinValue = 0F;
            this.numberEditTM1Position.Name = "numberEditTM1Position";
            this.numberEditTM1Position.Size = new System.Drawing.Size(196, 26);
            this.numberEditTM1Position.TabIndex = 24;
            this.numberEditTM1Position.Text = "0";
            this.numberEditTM1Position.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditTM1Position.Value = 0F;
            // 
            // labelTM1PositionUnit
            // 
            this.labelTM1PositionUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTM1PositionUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTM1PositionUnit.Location = new System.Drawing.Point(474, 180);
            this.labelTM1PositionUnit.Name = "labelTM1PositionUnit";
            this.labelTM1PositionUnit.Size = new System.Drawing.Size(197, 30);
            this.labelTM1PositionUnit.TabIndex = 16;
            this.labelTM1PositionUnit.Text = "mm";
            this.labelTM1PositionUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbForcePresentPosition
            // 
            this.lbForcePresentPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbForcePresentPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbForcePresentPosition.Location = new System.Drawing.Point(3, 150);
            this.lbForcePresentPosition.Name = "lbForcePresentPosition";
            this.lbForcePresentPosition.Size = new System.Drawing.Size(263, 30);
            this.lbForcePresentPosition.TabIndex = 29;
            this.lbForcePresentPosition.Text = "Kraftüberwachung ab Position";
            this.lbForcePresentPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nEForcePresentPosition
            // 
            this.nEForcePresentPosition.DecimalNum = 0;
            this.nEForcePresentPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nEForcePresentPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nEForcePresentPosition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nEForcePresentPosition.Location = new System.Drawing.Point(272, 153);
            this.nEForcePresentPosition.MaxValue = 0F;
            this.nEForcePresentPosition.MinValue = 0F;
            this.nEForcePresentPosition.Name = "nEForcePresentPosition";
            this.nEForcePresentPosition.Size = new System.Drawing.Size(196, 26);
            this.nEForcePresentPosition.TabIndex = 30;
            this.nEForcePresentPosition.Text = "0";
            this.nEForcePresentPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nEForcePresentPosition.Value = 0F;
            // 
            // lbUnitForcePeresentPosition
            // 
            this.lbUnitForcePeresentPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnitForcePeresentPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnitForcePeresentPosition.Location = new System.Drawing.Point(474, 150);
            this.lbUnitForcePeresentPosition.Name = "lbUnitForcePeresentPosition";
            this.lbUnitForcePeresentPosition.Size = new System.Drawing.Size(197, 30);
            this.lbUnitForcePeresentPosition.TabIndex = 31;
            this.lbUnitForcePeresentPosition.Text = "mm";
            this.lbUnitForcePeresentPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProgtext
            // 
            this.labelProgtext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProgtext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProgtext.Location = new System.Drawing.Point(260, 37);
            this.labelProgtext.Name = "labelProgtext";
            this.labelProgtext.Size = new System.Drawing.Size(225, 23);
            this.labelProgtext.TabIndex = 4;
            this.labelProgtext.Text = "Program Number:";
            this.labelProgtext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.bt8.Text = "Discard and Back";
            this.bt8.Click += new System.EventHandler(this.bt8_Click);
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
            this.bt2.Location = new System.Drawing.Point(3, 77);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(84, 72);
            this.bt2.TabIndex = 0;
            this.bt2.Text = "Berechnung Drehzahl Steigung Vorschub";
            this.bt2.Click += new System.EventHandler(this.bt2_Click);
            // 
            // ProgramSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.pnMenu);
            this.Controls.Add(this.labelProgtext);
            this.Controls.Add(this.groupBoxSystem);
            this.Controls.Add(this.labelCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramSettingsForm";
            this.ShowIcon = false;
            this.Text = "SystemSettingsForm";
            this.Activated += new System.EventHandler(this.ProgramSettingsForm_Activated);
            this.Load += new System.EventHandler(this.ProgramSettingsForm_Load);
            this.groupBoxSystem.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.pnMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region declarations

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.GroupBox groupBoxSystem;
        private System.Windows.Forms.Label labelAdvanceSpeedText;
        private System.Windows.Forms.Label labelAdvanceSpeedUnit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label labelAbovePartPositionText;
        private System.Windows.Forms.Label labelScrewMaxSpeedText;
        private System.Windows.Forms.Label labelScrewForceText;
        private System.Windows.Forms.Label labelAbovePartPositionUnit;
        private System.Windows.Forms.Label labelScrewMaxSpeed;
        private System.Windows.Forms.Label labelScrewForceUnit;
        private System.Windows.Forms.Label labelProgtext;
        private System.Windows.Forms.TextBox textBoxProgName;
        private System.Windows.Forms.Label labelProgNameText;
        private System.Windows.Forms.Label labelTM1PositionUnit;
        private System.Windows.Forms.Label labelTM1Position;
        private System.Windows.Forms.Label labelTM2Position;
        private System.Windows.Forms.Label labelTM2PositionUnit;
        /// <summary>
        /// The designer gives every NumberEdit1 zero limits, so ProgramSettingsForm_Load must run
        /// before input can be range-checked against real values.
        /// </summary>
        private NumberEdit1 numberEditAdvanceSpeed;
        private NumberEdit1 numberEditAbovePartPosition;
        private NumberEdit1 numberEditScrewMaxSpeed;
        private NumberEdit1 numberEditScrewForce;
        private NumberEdit1 numberEditTM1Position;
        private NumberEdit1 numberEditTM2Position;
        private System.Windows.Forms.Label labelWeightFactorText;
        private NumberEdit1 numberEditWeightFactor;
        private System.Windows.Forms.Label labelWeightFactorUnit;
        private System.Windows.Forms.Panel pnMenu;
        /// <summary>
        /// bt1 stores and bt2 opens the calculator. bt8 discards the edits. bt3 to bt7 are disabled
        /// and have no click handlers.
        /// </summary>
        private System.Windows.Forms.Button bt8;
        private System.Windows.Forms.Button bt7;
        private System.Windows.Forms.Button bt6;
        private System.Windows.Forms.Button bt5;
        private System.Windows.Forms.Button bt4;
        private System.Windows.Forms.Button bt3;
        private System.Windows.Forms.Button bt1;
        private System.Windows.Forms.Button bt2;
        private System.Windows.Forms.Label lbForcePresentPosition;
        /// <summary>
        /// Row 5 field, whose value goes to ForcePresentPosition, with one decimal place and a
        /// range of 0 to 1000.
        /// </summary>
        private NumberEdit1 nEForcePresentPosition;
        private System.Windows.Forms.Label lbUnitForcePeresentPosition;
        #endregion
    }
}
