/*
 * Implements a hardware test screen that polls the controller for live spindle values and digital
 * inputs, and sends remote commands for outputs, motor start/stop, friction test and reset.
 * Activation zeroes outputs and set speed, sends command 10, then starts a 300 ms timer. Each tick
 * stops the timer, reads the live-data block, repaints value labels and lamp panels, sends a
 * life-sign block, and restarts the timer only while connected and updating is still on. Every
 * action sets fields in the static C5VarCommData.PCCommand, sends the block and puts Command back
 * to 0, so the next send (such as the life sign) carries no repeated action.
 */
namespace C5_Visualisation {
    using C5_VARCOMM;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

    public class HardwareTestForm : Form {
        /// <summary>
        /// Supplies the resource manager Rm used for every localized string, in SetLanguageTexts,
        /// in the version label on each tick and in the invalid-value message box.
        /// </summary>
        MainForm Main;
        /// <summary>
        /// Created in the Load handler rather than in InitializeComponent, so it exists before the
        /// first Activated event starts it.
        /// </summary>
        private Timer timerCyclic1;
        /// <summary>
        /// Set by Activated; cleared by the back button and by a failed live-data receive, after
        /// which the timer is not restarted until the next activation.
        /// </summary>
        private bool UpdateValues; // true: cyclic updating is active
        private IContainer components;
        private Label labelCaption;
        private GroupBox gBSpindle;
        private Button buttonBackwards;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbAngleText;
        private Label lbAngle;
        private Label lbTorque;
        private Label lbTorqueText;
        private Label lbSpeedText;
        private Label lbSpeed;
        private Label lbServoStateText;
        private Label lbServoState;
        private Label lbMaxTorqueText;
        private GroupBox gBEA;
        private Label lbUnitMaxTorque;
        private Label lbUnitAngle;
        private Label lbUnitSpeed;
        private TableLayoutPanel tableLayoutPanel2;
        private Label labelOutputsText;
        private Label labelInputsText;
        private Label labelInput1Text;
        private Label labelInput2Text;
        private Label labelInput3Text;
        private Label labelInput4Text;
        private Label labelInput5Text;
        private Label labelOutput1Text;
        private Label labelOutput5Text;
        private Label labelOutput4Text;
        private Label labelOutput3Text;
        private Label labelOutput2Text;
        private Panel panelOutput4;
        private Panel panelOutput3;
        private Panel panelOutput2;
        private Panel panelOutput1;
        private Panel panelInput4;
        private Panel panelInput3;
        private Panel panelInput2;
        private Panel panelInput5;
        private Label labelInput1;
        private Panel panelOutput5;
        private Visualisation.NumberEdit1 nEMaxTorque;
        private Panel pnMenu;
        private Button bt8;
        private Button bt7;
        private Button bt6;
        private Button bt5;
        private Button bt4;
        private Button bt3;
        private Button bt1;
        private Button bt2;
        private Label lbADepthText;
        private Label lbADepth;
        private Label lbUnitADepth;
        private Label labelInput6Text;
        private Panel panelInput6;
        private Label lbVersion;
        private Label lbSetSpeedText;
        private Visualisation.NumberEdit1 nESetSpeed;
        private Label lbUnitSetSpeed;
        private Button buttonForwards;

        public HardwareTestForm(MainForm main) {
            Main = main;
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer's default texts with strings from Main.Rm; it is not called inside
        /// this class, so the owner must call it. buttonBackwards sends start (command 14) and
        /// buttonForwards sends stop (command 15), which is why they get the MotorStart and
        /// MotorStop texts.
        /// </summary>
        public void SetLanguageTexts() {
            bt1.Text        = Main.Rm.GetString("FrictionTest");
            bt8.Text        = Main.Rm.GetString("btBack");

            labelCaption.Text       = Main.Rm.GetString("lbCaptionHardwareTest");
            gBSpindle.Text          = Main.Rm.GetString("gBSpindleValues");
            lbAngleText.Text        = Main.Rm.GetString("Angle");
            lbSpeedText.Text        = Main.Rm.GetString("Speed");
            lbTorqueText.Text       = Main.Rm.GetString("Torque");
            lbADepthText.Text       = Main.Rm.GetString("Adepth");
            lbServoStateText.Text   = Main.Rm.GetString("lbServoState");
            lbMaxTorqueText.Text    = Main.Rm.GetString("MaxMotorCurrent");
            lbSetSpeedText.Text     = Main.Rm.GetString("SetSpeed");
            lbUnitAngle.Text        = Main.Rm.GetString("lbDegree");
            lbUnitSpeed.Text        = Main.Rm.GetString("lbUnitRPM");
            lbUnitADepth.Text       = Main.Rm.GetString("lbMillimeter");
            lbUnitMaxTorque.Text    = Main.Rm.GetString("lbPercent");
            lbUnitSetSpeed.Text     = Main.Rm.GetString("lbUnitRPM");
            gBEA.Text               = Main.Rm.GetString("gBIO");
            labelInputsText.Text    = Main.Rm.GetString("lbInputs");
            labelInput1Text.Text    = Main.Rm.GetString("lbProgramNum");
            labelInput2Text.Text    = Main.Rm.GetString("Automatic");
            labelInput3Text.Text    = Main.Rm.GetString("Start");
            labelInput4Text.Text    = Main.Rm.GetString("Acknowledge");
            labelInput5Text.Text    = Main.Rm.GetString("TM1");
            labelInput6Text.Text    = Main.Rm.GetString("TM2");
            labelOutputsText.Text   = Main.Rm.GetString("lbOutputs");
            labelOutput1Text.Text   = Main.Rm.GetString("lbSystemReady");
            labelOutput2Text.Text   = Main.Rm.GetString("ReadyToStart");
            labelOutput3Text.Text   = Main.Rm.GetString("SignalOK");
            labelOutput4Text.Text   = Main.Rm.GetString("SignalNOK");
            labelOutput5Text.Text   = Main.Rm.GetString("DepthReached");
            buttonBackwards.Text    = Main.Rm.GetString("MotorStart");
            buttonForwards.Text     = Main.Rm.GetString("MotorStop");
        }

        private void HardwareTestForm_Load(object sender, EventArgs e) {
            Dock = DockStyle.Fill;

            // Overrides the designer limits for this field (1 decimal, 0 to 100) with 2 decimals,
            // 0.1 to 1000 and a starting value of 50.
            nEMaxTorque.DecimalNum = 2;
            nEMaxTorque.MinValue = 0.1f;
            nEMaxTorque.MaxValue = 1000f;
            nEMaxTorque.Value = 50f;

            nESetSpeed.DecimalNum = 0;
            nESetSpeed.MinValue = -6000f;
            nESetSpeed.MaxValue = 6000f;

            // Only configured here; the timer is started by the Activated handler.
            timerCyclic1 = new Timer();
            timerCyclic1.Tick += new EventHandler(timerCyclic1Function);
            timerCyclic1.Interval = 300; // 300ms
        }

        /// <summary>
        /// Runs on every activation, so returning to the form re-enables polling even after the
        /// back button or a failed receive turned it off.
        /// </summary>
        private void HardwareTestForm_Activated(object sender, EventArgs e) {
            UpdateValues = true;
            C5VarCommData.PCCommand.DOs = 0;
            C5VarCommData.PCCommand.SetSpeed = 0;
            C5VarCommData.PCCommand.Command = 10; // spindle control | IO settings
            C5VarCommData.PCCommand.LifeSign = 1;
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_REMOTECOMMAND); //DO am Anfang löschen
            // Reset right after the send so that the life-sign sends on later ticks do not repeat
            // command 10.
            C5VarCommData.PCCommand.Command = 0;
            if (C5VarComm.C5IsConnected() && UpdateValues) {
                timerCyclic1.Start();
            } else {
                timerCyclic1.Stop();
            }
        }

        private void timerCyclic1Function(object myObject, EventArgs myEventArgs) {
            // Stopping first makes the 300 ms interval count from the end of this pass instead of
            // overlapping a slow send or receive.
            timerCyclic1.Stop();
            if (!UpdateValues) {
                return;
            }

            // aktuelle Werte holen (live daten)
            if (!C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_LIVEDATA, false)) {
                // Labels and lamps below are still filled from whatever LiveData currently holds,
                // and the life sign is still sent; only the restart at the end is skipped.
                UpdateValues = false;
            }

            lbAngle.Text = C5VarCommData.LiveData.Angle.ToString("###0.0");
            lbSpeed.Text = C5VarCommData.LiveData.Speed.ToString("###0");
            lbTorque.Text = C5VarCommData.LiveData.Torque.ToString("##0.00");
            lbADepth.Text = C5VarCommData.LiveData.ADepth.ToString("###0.0");
            lbServoState.Text = C5VarCommData.LiveData.ServoState.ToString("0");
            // The version arrives as a byte array and is decoded as ASCII before being appended to
            // the localized prefix.
            lbVersion.Text = Main.Rm.GetString("Version") + ": " + System.Text.Encoding.ASCII.GetString(C5VarCommData.LiveData.Version);

            // Program number sits in bits 4 to 7 of DIs. For DIs = 0x35, (0x35 >> 4) & 0x0F = 3 is
            // shown, bit 0 and bit 2 are set (Automatic and Acknowledge lit) and bit 1 is clear
            // (Start red).
            byte progNum = (byte)((C5VarCommData.LiveData.DIs >> 4) & 0x0f);
            labelInput1.Text = progNum.ToString("#0");
            if ((C5VarCommData.LiveData.DIs & (1<<0)) > 0) { // Automatik
                panelInput2.BackColor = Color.Lime;
            } else {
                panelInput2.BackColor = Color.Red;
            }
            if ((C5VarCommData.LiveData.DIs & (1<<1)) > 0) { // Start
                panelInput3.BackColor = Color.Lime;
            } else {
                panelInput3.BackColor = Color.Red;
            }
            if ((C5VarCommData.LiveData.DIs & (1<<2)) > 0) { // Quittierung
                panelInput4.BackColor = Color.Lime;
            } else {
                panelInput4.BackColor = Color.Red;
            }
            // TM1 and TM2 use bits 9 and 10, above the low byte used by the other inputs.
            if ((C5VarCommData.LiveData.DIs & (1<<9)) > 0) { // TM1 Flag
                panelInput5.BackColor = Color.Lime;
            } else {
                panelInput5.BackColor = Color.Red;
            }
            if ((C5VarCommData.LiveData.DIs & (1<<10)) > 0) { // TM2 Flag
                panelInput6.BackColor = Color.Lime;
            } else {
                panelInput6.BackColor = Color.Red;
            }

            // Output lamps reflect the commanded PCCommand.DOs, not a value read back from the
            // controller, so a click on an output shows up here on the next tick.
            if ((C5VarCommData.PCCommand.DOs & (1<<0)) > 0) { // Anlage O.K. (Output)
                panelOutput1.BackColor = Color.Lime;
            } else {
                panelOutput1.BackColor = Color.Red;
            }
            if ((C5VarCommData.PCCommand.DOs & (1<<1)) > 0) { // Startbereit (Output)
                panelOutput2.BackColor = Color.Lime;
            } else {
                panelOutput2.BackColor = Color.Red;
            }
            if ((C5VarCommData.PCCommand.DOs & (1<<2)) > 0) { // IO (Output)
                panelOutput3.BackColor = Color.Lime;
            } else {
                panelOutput3.BackColor = Color.Red;
            }
            if ((C5VarCommData.PCCommand.DOs & (1<<3)) > 0) { // NIO (Output)
                panelOutput4.BackColor = Color.Lime;
            } else {
                panelOutput4.BackColor = Color.Red;
            }
            if ((C5VarCommData.PCCommand.DOs & (1<<4)) > 0) { // Tiefe erreicht (Output)
                panelOutput5.BackColor = Color.Lime;
            } else {
                panelOutput5.BackColor = Color.Red;
            }

            // Live Data holen (LifeSign)
            C5VarCommData.PCCommand.LifeSign = 1;
            // Command is 0 here because every handler resets it after its own send, so this block
            // only carries the LifeSign pulse, which is cleared again right after.
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_REMOTECOMMAND);
            C5VarCommData.PCCommand.LifeSign = 0;

            if (C5VarComm.C5IsConnected() && UpdateValues) {
                timerCyclic1.Start();
            }
        }

        private void HardwareTestForm_Leave(object sender, EventArgs e) {

        }

        private void toolStripButton1_Click(object sender, EventArgs e) {
            // ReibwertTest
            C5VarCommData.PCCommand.Command = 2; // friction test
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_REMOTECOMMAND);
            C5VarCommData.PCCommand.Command = 0;
        }

        private void toolStripButton2_Click(object sender, EventArgs e) {
            // Polling is stopped before the reset is sent so no tick runs in between. Hide keeps
            // the instance, so Load does not run again and the next Activated restarts polling.
            UpdateValues = false;
            timerCyclic1.Stop();
            C5VarCommData.PCCommand.Command = 11; // reset
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_REMOTECOMMAND);
            C5VarCommData.PCCommand.Command = 0;
            Hide();
        }

        /// <summary>
        /// Returns false and shows a warning when the max torque entry is invalid, leaving
        /// PCCommand.MaxTorque at its previous value. Otherwise it copies the entry and returns
        /// true.
        /// </summary>
        public bool UpdateCommandValues(){
            // max torque (float)
            if (!nEMaxTorque.IsOK) {
                MessageBox.Show(Main.Rm.GetString("MbInvalidMaxForce"),
                                    Main.Rm.GetString("MbHInvalidValue"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            C5VarCommData.PCCommand.MaxTorque = nEMaxTorque.Value;
            return true;
        }

        private void panelOutput1_Click(object sender, EventArgs e) {
            // Tag holds the bit mask, not the bit position: the five output panels and their text
            // labels share tags 1, 2, 4, 8 and 16. Tag must parse as a byte.
            byte DO_BitPos = byte.Parse(((Control)(sender)).Tag.ToString());

            // XOR toggles one bit. With DOs = 0x03, a click on output 3 (tag 4) gives 0x07 and a
            // second click gives 0x03 again.
            C5VarCommData.PCCommand.DOs = (byte)(C5VarCommData.PCCommand.DOs ^ DO_BitPos);
            C5VarCommData.PCCommand.Command = 20; // set DOs
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_REMOTECOMMAND);
            C5VarCommData.PCCommand.Command = 0;
        }

        private void buttonBackwards_Click(object sender, EventArgs e) {
            if (!UpdateCommandValues()){
                return; // fehlerhafte werte eingegeben
            }
            
            C5VarCommData.PCCommand.Command = 14; // start backward
            C5VarCommData.PCCommand.MaxTorque = nEMaxTorque.Value;
            // SetSpeed stays in PCCommand after this send, since only Command is reset, until the
            // next activation zeroes it. The entry accepts -6000 to 6000.
            C5VarCommData.PCCommand.SetSpeed = nESetSpeed.Value;
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_REMOTECOMMAND);
            C5VarCommData.PCCommand.Command = 0;
        }

        private void buttonForwards_Click(object sender, EventArgs e) {
            // When the entry is invalid, MaxTorque keeps its last sent value and no message box
            // blocks the stop.
            if (nEMaxTorque.IsOK){
                UpdateCommandValues(); // the stop command is sent even with an invalid entry
            }
            //werte senden
            C5VarCommData.PCCommand.Command = 15; // stop
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_REMOTECOMMAND);
            C5VarCommData.PCCommand.Command = 0;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handles one click handler for all output panels and their labels, keyed by Tag. bt1
        /// triggers the friction test, bt8 goes back, and bt2 to bt7 are disabled with no handlers.
        /// The max torque limits set here are replaced in Load.
        /// </summary>
        private void InitializeComponent() {
            this.labelCaption = new Label();
            this.gBSpindle = new GroupBox();
            this.buttonForwards = new Button();
            this.buttonBackwards = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panelInput5 = new Panel();
            this.lbAngleText = new Label();
            this.lbAngle = new Label();
            this.lbTorque = new Label();
            this.lbUnitAngle = new Label();
            this.lbTorqueText = new Label();
            this.lbSpeedText = new Label();
            this.lbUnitSpeed = new Label();
            this.lbSpeed = new Label();
            this.lbServoStateText = new Label();
            this.lbADepthText = new Label();
            this.lbADepth = new Label();
            this.lbServoState = new Label();
            this.lbUnitADepth = new Label();
            this.lbSetSpeedText = new Label();
            this.nESetSpeed = new Visualisation.NumberEdit1();
            this.lbUnitSetSpeed = new Label();
            this.nEMaxTorque = new Visualisation.NumberEdit1();
            this.labelInput5Text = new Label();
            this.lbUnitMaxTorque = new Label();
            this.labelInput6Text = new Label();
            this.lbMaxTorqueText = new Label();
            this.panelInput6 = new Panel();
            this.gBEA = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.panelOutput4 = new Panel();
            this.panelOutput3 = new Panel();
            this.panelOutput2 = new Panel();
            this.panelOutput1 = new Panel();
            this.panelInput4 = new Panel();
            this.panelInput3 = new Panel();
            this.panelInput2 = new Panel();
            this.labelOutput4Text = new Label();
            this.labelOutput3Text = new Label();
            this.labelOutput2Text = new Label();
            this.labelOutputsText = new Label();
            this.labelInputsText = new Label();
            this.labelInput1Text = new Label();
            this.labelInput2Text = new Label();
            this.labelInput3Text = new Label();
            this.labelInput4Text = new Label();
            this.labelOutput1Text = new Label();
            this.labelInput1 = new Label();
            this.panelOutput5 = new Panel();
            this.labelOutput5Text = new Label();
            this.pnMenu = new Panel();
            this.bt8 = new Button();
            this.bt7 = new Button();
            this.bt6 = new Button();
            this.bt5 = new Button();
            this.bt4 = new Button();
            this.bt3 = new Button();
            this.bt1 = new Button();
            this.bt2 = new Button();
            this.lbVersion = new Label();
            this.gBSpindle.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gBEA.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new Point(10, 7);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new Size(158, 25);
            this.labelCaption.TabIndex = 6;
            this.labelCaption.Text = "Hardware test";
            // 
            // gBSpindle
            // 
            this.gBSpindle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gBSpindle.Controls.Add(this.buttonForwards);
            this.gBSpindle.Controls.Add(this.buttonBackwards);
            this.gBSpindle.Controls.Add(this.tableLayoutPanel1);
            this.gBSpindle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gBSpindle.Location = new Point(10, 36);
            this.gBSpindle.Name = "gBSpindle";
            this.gBSpindle.Size = new Size(680, 301);
            this.gBSpindle.TabIndex = 8;
            this.gBSpindle.TabStop = false;
            this.gBSpindle.Text = "Spindle movement";
            // 
            // buttonForwards
            // 
            this.buttonForwards.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.buttonForwards.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonForwards.Location = new Point(553, 269);
            this.buttonForwards.Name = "buttonForwards";
            this.buttonForwards.Size = new Size(100, 30);
            this.buttonForwards.TabIndex = 13;
            this.buttonForwards.Text = "Motor stop";
            this.buttonForwards.UseVisualStyleBackColor = true;
            this.buttonForwards.Click += new EventHandler(this.buttonForwards_Click);
            // 
            // buttonBackwards
            // 
            this.buttonBackwards.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.buttonBackwards.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonBackwards.Location = new Point(553, 236);
            this.buttonBackwards.Name = "buttonBackwards";
            this.buttonBackwards.Size = new Size(100, 30);
            this.buttonBackwards.TabIndex = 12;
            this.buttonBackwards.Text = "Motor start";
            this.buttonBackwards.UseVisualStyleBackColor = true;
            this.buttonBackwards.Click += new EventHandler(this.buttonBackwards_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panelInput5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbAngleText, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbAngle, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbTorque, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbUnitAngle, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbTorqueText, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbSpeedText, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbUnitSpeed, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbSpeed, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbServoStateText, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbADepthText, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbADepth, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbServoState, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbUnitADepth, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbSetSpeedText, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.nESetSpeed, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lbUnitSetSpeed, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.nEMaxTorque, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelInput5Text, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbUnitMaxTorque, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelInput6Text, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbMaxTorqueText, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.panelInput6, 1, 6);
            this.tableLayoutPanel1.Location = new Point(14, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new Size(510, 270);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // panelInput5
            // 
            this.panelInput5.Dock = DockStyle.Fill;
            this.panelInput5.Location = new Point(258, 153);
            this.panelInput5.Name = "panelInput5";
            this.panelInput5.Size = new Size(147, 24);
            this.panelInput5.TabIndex = 17;
            // 
            // lbAngleText
            // 
            this.lbAngleText.Dock = DockStyle.Fill;
            this.lbAngleText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbAngleText.Location = new Point(3, 0);
            this.lbAngleText.Name = "lbAngleText";
            this.lbAngleText.Size = new Size(249, 30);
            this.lbAngleText.TabIndex = 0;
            this.lbAngleText.Text = "Winkel";
            this.lbAngleText.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbAngle
            // 
            this.lbAngle.Dock = DockStyle.Fill;
            this.lbAngle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbAngle.Location = new Point(258, 0);
            this.lbAngle.Name = "lbAngle";
            this.lbAngle.Size = new Size(147, 30);
            this.lbAngle.TabIndex = 1;
            this.lbAngle.Text = "-";
            this.lbAngle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbTorque
            // 
            this.lbTorque.Dock = DockStyle.Fill;
            this.lbTorque.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbTorque.Location = new Point(258, 60);
            this.lbTorque.Name = "lbTorque";
            this.lbTorque.Size = new Size(147, 30);
            this.lbTorque.TabIndex = 9;
            this.lbTorque.Text = "-";
            this.lbTorque.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbUnitAngle
            // 
            this.lbUnitAngle.Dock = DockStyle.Fill;
            this.lbUnitAngle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbUnitAngle.Location = new Point(411, 0);
            this.lbUnitAngle.Name = "lbUnitAngle";
            this.lbUnitAngle.Size = new Size(96, 30);
            this.lbUnitAngle.TabIndex = 4;
            this.lbUnitAngle.Text = "°";
            this.lbUnitAngle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbTorqueText
            // 
            this.lbTorqueText.Dock = DockStyle.Fill;
            this.lbTorqueText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbTorqueText.Location = new Point(3, 60);
            this.lbTorqueText.Name = "lbTorqueText";
            this.lbTorqueText.Size = new Size(249, 30);
            this.lbTorqueText.TabIndex = 8;
            this.lbTorqueText.Text = "Drehmoment";
            this.lbTorqueText.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbSpeedText
            // 
            this.lbSpeedText.Dock = DockStyle.Fill;
            this.lbSpeedText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbSpeedText.Location = new Point(3, 30);
            this.lbSpeedText.Name = "lbSpeedText";
            this.lbSpeedText.Size = new Size(249, 30);
            this.lbSpeedText.TabIndex = 5;
            this.lbSpeedText.Text = "Drehzahl";
            this.lbSpeedText.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbUnitSpeed
            // 
            this.lbUnitSpeed.Dock = DockStyle.Fill;
            this.lbUnitSpeed.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbUnitSpeed.Location = new Point(411, 30);
            this.lbUnitSpeed.Name = "lbUnitSpeed";
            this.lbUnitSpeed.Size = new Size(96, 30);
            this.lbUnitSpeed.TabIndex = 7;
            this.lbUnitSpeed.Text = "U/min";
            this.lbUnitSpeed.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbSpeed
            // 
            this.lbSpeed.Dock = DockStyle.Fill;
            this.lbSpeed.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbSpeed.Location = new Point(258, 30);
            this.lbSpeed.Name = "lbSpeed";
            this.lbSpeed.Size = new Size(147, 30);
            this.lbSpeed.TabIndex = 6;
            this.lbSpeed.Text = "-";
            this.lbSpeed.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbServoStateText
            // 
            this.lbServoStateText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbServoStateText.Location = new Point(3, 120);
            this.lbServoStateText.Name = "lbServoStateText";
            this.lbServoStateText.Size = new Size(249, 30);
            this.lbServoStateText.TabIndex = 11;
            this.lbServoStateText.Text = "Servo state:";
            this.lbServoStateText.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbADepthText
            // 
            this.lbADepthText.Dock = DockStyle.Fill;
            this.lbADepthText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbADepthText.Location = new Point(3, 90);
            this.lbADepthText.Name = "lbADepthText";
            this.lbADepthText.Size = new Size(249, 30);
            this.lbADepthText.TabIndex = 15;
            this.lbADepthText.Text = "Analogtiefe";
            this.lbADepthText.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbADepth
            // 
            this.lbADepth.Dock = DockStyle.Fill;
            this.lbADepth.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbADepth.Location = new Point(258, 90);
            this.lbADepth.Name = "lbADepth";
            this.lbADepth.Size = new Size(147, 30);
            this.lbADepth.TabIndex = 16;
            this.lbADepth.Text = "-";
            this.lbADepth.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbServoState
            // 
            this.lbServoState.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbServoState.Location = new Point(258, 120);
            this.lbServoState.Name = "lbServoState";
            this.lbServoState.Size = new Size(147, 30);
            this.lbServoState.TabIndex = 12;
            this.lbServoState.Text = "-";
            this.lbServoState.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbUnitADepth
            // 
            this.lbUnitADepth.Dock = DockStyle.Fill;
            this.lbUnitADepth.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbUnitADepth.Location = new Point(411, 90);
            this.lbUnitADepth.Name = "lbUnitADepth";
            this.lbUnitADepth.Size = new Size(96, 30);
            this.lbUnitADepth.TabIndex = 17;
            this.lbUnitADepth.Text = "mm";
            this.lbUnitADepth.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbSetSpeedText
            // 
            this.lbSetSpeedText.Dock = DockStyle.Fill;
            this.lbSetSpeedText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbSetSpeedText.Location = new Point(3, 240);
            this.lbSetSpeedText.Name = "lbSetSpeedText";
            this.lbSetSpeedText.Size = new Size(249, 30);
            this.lbSetSpeedText.TabIndex = 18;
            this.lbSetSpeedText.Text = "Drehzahl";
            this.lbSetSpeedText.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nESetSpeed
            // 
            this.nESetSpeed.DecimalNum = 0;
            this.nESetSpeed.Dock = DockStyle.Fill;
            this.nESetSpeed.ForeColor = SystemColors.ControlText;
            this.nESetSpeed.Location = new Point(258, 243);
            this.nESetSpeed.MaxValue = 6000F;
            this.nESetSpeed.MinValue = -6000F;
            this.nESetSpeed.Name = "nESetSpeed";
            this.nESetSpeed.Size = new Size(147, 26);
            this.nESetSpeed.TabIndex = 19;
            this.nESetSpeed.Text = "0";
            this.nESetSpeed.TextAlign = HorizontalAlignment.Right;
            this.nESetSpeed.Value = 0F;
            // 
            // lbUnitSetSpeed
            // 
            this.lbUnitSetSpeed.Dock = DockStyle.Fill;
            this.lbUnitSetSpeed.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbUnitSetSpeed.Location = new Point(411, 240);
            this.lbUnitSetSpeed.Name = "lbUnitSetSpeed";
            this.lbUnitSetSpeed.Size = new Size(96, 30);
            this.lbUnitSetSpeed.TabIndex = 20;
            this.lbUnitSetSpeed.Text = "U/min";
            this.lbUnitSetSpeed.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nEMaxTorque
            // 
            this.nEMaxTorque.DecimalNum = 1;
            this.nEMaxTorque.Dock = DockStyle.Fill;
            this.nEMaxTorque.ForeColor = SystemColors.ControlText;
            this.nEMaxTorque.Location = new Point(258, 213);
            this.nEMaxTorque.MaxValue = 100F;
            this.nEMaxTorque.MinValue = 0F;
            this.nEMaxTorque.Name = "nEMaxTorque";
            this.nEMaxTorque.Size = new Size(147, 26);
            this.nEMaxTorque.TabIndex = 14;
            this.nEMaxTorque.Text = "0,0";
            this.nEMaxTorque.TextAlign = HorizontalAlignment.Right;
            this.nEMaxTorque.Value = 0F;
            // 
            // labelInput5Text
            // 
            this.labelInput5Text.Dock = DockStyle.Fill;
            this.labelInput5Text.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInput5Text.Location = new Point(3, 150);
            this.labelInput5Text.Name = "labelInput5Text";
            this.labelInput5Text.Size = new Size(249, 30);
            this.labelInput5Text.TabIndex = 19;
            this.labelInput5Text.Text = "TM1";
            this.labelInput5Text.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbUnitMaxTorque
            // 
            this.lbUnitMaxTorque.Dock = DockStyle.Fill;
            this.lbUnitMaxTorque.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbUnitMaxTorque.Location = new Point(411, 210);
            this.lbUnitMaxTorque.Name = "lbUnitMaxTorque";
            this.lbUnitMaxTorque.Size = new Size(96, 30);
            this.lbUnitMaxTorque.TabIndex = 11;
            this.lbUnitMaxTorque.Text = "%";
            this.lbUnitMaxTorque.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelInput6Text
            // 
            this.labelInput6Text.Dock = DockStyle.Fill;
            this.labelInput6Text.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInput6Text.Location = new Point(3, 180);
            this.labelInput6Text.Name = "labelInput6Text";
            this.labelInput6Text.Size = new Size(249, 30);
            this.labelInput6Text.TabIndex = 27;
            this.labelInput6Text.Tag = "16";
            this.labelInput6Text.Text = "TM2";
            this.labelInput6Text.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbMaxTorqueText
            // 
            this.lbMaxTorqueText.Dock = DockStyle.Fill;
            this.lbMaxTorqueText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbMaxTorqueText.Location = new Point(3, 210);
            this.lbMaxTorqueText.Name = "lbMaxTorqueText";
            this.lbMaxTorqueText.Size = new Size(249, 30);
            this.lbMaxTorqueText.TabIndex = 13;
            this.lbMaxTorqueText.Text = "Max Motorstrom";
            this.lbMaxTorqueText.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panelInput6
            // 
            this.panelInput6.Dock = DockStyle.Fill;
            this.panelInput6.Location = new Point(258, 183);
            this.panelInput6.Name = "panelInput6";
            this.panelInput6.Size = new Size(147, 24);
            this.panelInput6.TabIndex = 28;
            this.panelInput6.Tag = "16";
            // 
            // gBEA
            // 
            this.gBEA.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gBEA.Controls.Add(this.tableLayoutPanel2);
            this.gBEA.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gBEA.Location = new Point(10, 343);
            this.gBEA.Name = "gBEA";
            this.gBEA.Size = new Size(680, 206);
            this.gBEA.TabIndex = 9;
            this.gBEA.TabStop = false;
            this.gBEA.Text = "E/A's";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tableLayoutPanel2.Controls.Add(this.panelOutput4, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.panelOutput3, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.panelOutput2, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.panelOutput1, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.panelInput4, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.panelInput3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.panelInput2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelOutput4Text, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelOutput3Text, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelOutput2Text, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelOutputsText, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelInputsText, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelInput1Text, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelInput2Text, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelInput3Text, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelInput4Text, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelOutput1Text, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelInput1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panelOutput5, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.labelOutput5Text, 2, 5);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 9;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Size = new Size(674, 181);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // panelOutput4
            // 
            this.panelOutput4.Dock = DockStyle.Fill;
            this.panelOutput4.Location = new Point(574, 123);
            this.panelOutput4.Name = "panelOutput4";
            this.panelOutput4.Size = new Size(97, 24);
            this.panelOutput4.TabIndex = 16;
            this.panelOutput4.Tag = "8";
            this.panelOutput4.Click += new EventHandler(this.panelOutput1_Click);
            // 
            // panelOutput3
            // 
            this.panelOutput3.Dock = DockStyle.Fill;
            this.panelOutput3.Location = new Point(574, 93);
            this.panelOutput3.Name = "panelOutput3";
            this.panelOutput3.Size = new Size(97, 24);
            this.panelOutput3.TabIndex = 16;
            this.panelOutput3.Tag = "4";
            this.panelOutput3.Click += new EventHandler(this.panelOutput1_Click);
            // 
            // panelOutput2
            // 
            this.panelOutput2.Dock = DockStyle.Fill;
            this.panelOutput2.Location = new Point(574, 63);
            this.panelOutput2.Name = "panelOutput2";
            this.panelOutput2.Size = new Size(97, 24);
            this.panelOutput2.TabIndex = 16;
            this.panelOutput2.Tag = "2";
            this.panelOutput2.Click += new EventHandler(this.panelOutput1_Click);
            // 
            // panelOutput1
            // 
            this.panelOutput1.Dock = DockStyle.Fill;
            this.panelOutput1.Location = new Point(574, 33);
            this.panelOutput1.Name = "panelOutput1";
            this.panelOutput1.Size = new Size(97, 24);
            this.panelOutput1.TabIndex = 16;
            this.panelOutput1.Tag = "1";
            this.panelOutput1.Click += new EventHandler(this.panelOutput1_Click);
            // 
            // panelInput4
            // 
            this.panelInput4.Dock = DockStyle.Fill;
            this.panelInput4.Location = new Point(238, 123);
            this.panelInput4.Name = "panelInput4";
            this.panelInput4.Size = new Size(95, 24);
            this.panelInput4.TabIndex = 16;
            // 
            // panelInput3
            // 
            this.panelInput3.Dock = DockStyle.Fill;
            this.panelInput3.Location = new Point(238, 93);
            this.panelInput3.Name = "panelInput3";
            this.panelInput3.Size = new Size(95, 24);
            this.panelInput3.TabIndex = 16;
            // 
            // panelInput2
            // 
            this.panelInput2.Dock = DockStyle.Fill;
            this.panelInput2.Location = new Point(238, 63);
            this.panelInput2.Name = "panelInput2";
            this.panelInput2.Size = new Size(95, 24);
            this.panelInput2.TabIndex = 16;
            // 
            // labelOutput4Text
            // 
            this.labelOutput4Text.Dock = DockStyle.Fill;
            this.labelOutput4Text.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput4Text.Location = new Point(339, 120);
            this.labelOutput4Text.Name = "labelOutput4Text";
            this.labelOutput4Text.Size = new Size(229, 30);
            this.labelOutput4Text.TabIndex = 21;
            this.labelOutput4Text.Tag = "8";
            this.labelOutput4Text.Text = "NIO";
            this.labelOutput4Text.TextAlign = ContentAlignment.MiddleRight;
            this.labelOutput4Text.Click += new EventHandler(this.panelOutput1_Click);
            // 
            // labelOutput3Text
            // 
            this.labelOutput3Text.Dock = DockStyle.Fill;
            this.labelOutput3Text.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput3Text.Location = new Point(339, 90);
            this.labelOutput3Text.Name = "labelOutput3Text";
            this.labelOutput3Text.Size = new Size(229, 30);
            this.labelOutput3Text.TabIndex = 21;
            this.labelOutput3Text.Tag = "4";
            this.labelOutput3Text.Text = "IO";
            this.labelOutput3Text.TextAlign = ContentAlignment.MiddleRight;
            this.labelOutput3Text.Click += new EventHandler(this.panelOutput1_Click);
            // 
            // labelOutput2Text
            // 
            this.labelOutput2Text.Dock = DockStyle.Fill;
            this.labelOutput2Text.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput2Text.Location = new Point(339, 60);
            this.labelOutput2Text.Name = "labelOutput2Text";
            this.labelOutput2Text.Size = new Size(229, 30);
            this.labelOutput2Text.TabIndex = 21;
            this.labelOutput2Text.Tag = "2";
            this.labelOutput2Text.Text = "Startbereit";
            this.labelOutput2Text.TextAlign = ContentAlignment.MiddleRight;
            this.labelOutput2Text.Click += new EventHandler(this.panelOutput1_Click);
            // 
            // labelOutputsText
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.labelOutputsText, 2);
            this.labelOutputsText.Dock = DockStyle.Fill;
            this.labelOutputsText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelOutputsText.Location = new Point(339, 0);
            this.labelOutputsText.Name = "labelOutputsText";
            this.labelOutputsText.Size = new Size(332, 30);
            this.labelOutputsText.TabIndex = 12;
            this.labelOutputsText.Text = "Outputs";
            this.labelOutputsText.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelInputsText
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.labelInputsText, 2);
            this.labelInputsText.Dock = DockStyle.Fill;
            this.labelInputsText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelInputsText.Location = new Point(3, 0);
            this.labelInputsText.Name = "labelInputsText";
            this.labelInputsText.Size = new Size(330, 30);
            this.labelInputsText.TabIndex = 10;
            this.labelInputsText.Text = "Inputs";
            this.labelInputsText.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelInput1Text
            // 
            this.labelInput1Text.Dock = DockStyle.Fill;
            this.labelInput1Text.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInput1Text.Location = new Point(3, 30);
            this.labelInput1Text.Name = "labelInput1Text";
            this.labelInput1Text.Size = new Size(229, 30);
            this.labelInput1Text.TabIndex = 11;
            this.labelInput1Text.Text = "Program Nr.";
            this.labelInput1Text.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelInput2Text
            // 
            this.labelInput2Text.Dock = DockStyle.Fill;
            this.labelInput2Text.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInput2Text.Location = new Point(3, 60);
            this.labelInput2Text.Name = "labelInput2Text";
            this.labelInput2Text.Size = new Size(229, 30);
            this.labelInput2Text.TabIndex = 16;
            this.labelInput2Text.Text = "Automatik";
            this.labelInput2Text.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelInput3Text
            // 
            this.labelInput3Text.Dock = DockStyle.Fill;
            this.labelInput3Text.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInput3Text.Location = new Point(3, 90);
            this.labelInput3Text.Name = "labelInput3Text";
            this.labelInput3Text.Size = new Size(229, 30);
            this.labelInput3Text.TabIndex = 17;
            this.labelInput3Text.Text = "Start";
            this.labelInput3Text.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelInput4Text
            // 
            this.labelInput4Text.Dock = DockStyle.Fill;
            this.labelInput4Text.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInput4Text.Location = new Point(3, 120);
            this.labelInput4Text.Name = "labelInput4Text";
            this.labelInput4Text.Size = new Size(229, 30);
            this.labelInput4Text.TabIndex = 18;
            this.labelInput4Text.Text = "Quittierung";
            this.labelInput4Text.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelOutput1Text
            // 
            this.labelOutput1Text.Dock = DockStyle.Fill;
            this.labelOutput1Text.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput1Text.Location = new Point(339, 30);
            this.labelOutput1Text.Name = "labelOutput1Text";
            this.labelOutput1Text.Size = new Size(229, 30);
            this.labelOutput1Text.TabIndex = 20;
            this.labelOutput1Text.Tag = "1";
            this.labelOutput1Text.Text = "System OK";
            this.labelOutput1Text.TextAlign = ContentAlignment.MiddleRight;
            this.labelOutput1Text.Click += new EventHandler(this.panelOutput1_Click);
            // 
            // labelInput1
            // 
            this.labelInput1.Dock = DockStyle.Fill;
            this.labelInput1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInput1.Location = new Point(238, 30);
            this.labelInput1.Name = "labelInput1";
            this.labelInput1.Size = new Size(95, 30);
            this.labelInput1.TabIndex = 24;
            this.labelInput1.Text = "-";
            this.labelInput1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panelOutput5
            // 
            this.panelOutput5.Dock = DockStyle.Fill;
            this.panelOutput5.Location = new Point(574, 153);
            this.panelOutput5.Name = "panelOutput5";
            this.panelOutput5.Size = new Size(97, 24);
            this.panelOutput5.TabIndex = 25;
            this.panelOutput5.Tag = "16";
            this.panelOutput5.Click += new EventHandler(this.panelOutput1_Click);
            // 
            // labelOutput5Text
            // 
            this.labelOutput5Text.Dock = DockStyle.Fill;
            this.labelOutput5Text.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput5Text.Location = new Point(339, 150);
            this.labelOutput5Text.Name = "labelOutput5Text";
            this.labelOutput5Text.Size = new Size(229, 30);
            this.labelOutput5Text.TabIndex = 21;
            this.labelOutput5Text.Tag = "16";
            this.labelOutput5Text.Text = "Tiefe erreicht";
            this.labelOutput5Text.TextAlign = ContentAlignment.MiddleRight;
            this.labelOutput5Text.Click += new EventHandler(this.panelOutput1_Click);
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
            this.pnMenu.Dock = DockStyle.Right;
            this.pnMenu.Location = new Point(710, 0);
            this.pnMenu.Name = "pnMenu";
            this.pnMenu.Size = new Size(90, 600);
            this.pnMenu.TabIndex = 11;
            // 
            // bt8
            // 
            this.bt8.Location = new Point(3, 521);
            this.bt8.Name = "bt8";
            this.bt8.Size = new Size(84, 72);
            this.bt8.TabIndex = 3;
            this.bt8.Text = "Back";
            this.bt8.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // bt7
            // 
            this.bt7.Enabled = false;
            this.bt7.Location = new Point(3, 447);
            this.bt7.Name = "bt7";
            this.bt7.Size = new Size(84, 72);
            this.bt7.TabIndex = 7;
            // 
            // bt6
            // 
            this.bt6.Enabled = false;
            this.bt6.Location = new Point(3, 373);
            this.bt6.Name = "bt6";
            this.bt6.Size = new Size(84, 72);
            this.bt6.TabIndex = 6;
            // 
            // bt5
            // 
            this.bt5.Enabled = false;
            this.bt5.Location = new Point(3, 299);
            this.bt5.Name = "bt5";
            this.bt5.Size = new Size(84, 72);
            this.bt5.TabIndex = 5;
            // 
            // bt4
            // 
            this.bt4.Enabled = false;
            this.bt4.Location = new Point(3, 225);
            this.bt4.Name = "bt4";
            this.bt4.Size = new Size(84, 72);
            this.bt4.TabIndex = 4;
            // 
            // bt3
            // 
            this.bt3.Enabled = false;
            this.bt3.Location = new Point(3, 151);
            this.bt3.Name = "bt3";
            this.bt3.Size = new Size(84, 72);
            this.bt3.TabIndex = 2;
            // 
            // bt1
            // 
            this.bt1.Location = new Point(3, 3);
            this.bt1.Name = "bt1";
            this.bt1.Size = new Size(84, 72);
            this.bt1.TabIndex = 1;
            this.bt1.Text = "Reibwerttest";
            this.bt1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // bt2
            // 
            this.bt2.Enabled = false;
            this.bt2.Location = new Point(3, 77);
            this.bt2.Name = "bt2";
            this.bt2.Size = new Size(84, 72);
            this.bt2.TabIndex = 0;
            // 
            // lbVersion
            // 
            this.lbVersion.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbVersion.Location = new Point(13, 552);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new Size(416, 30);
            this.lbVersion.TabIndex = 28;
            this.lbVersion.Tag = "16";
            this.lbVersion.Text = "Version";
            this.lbVersion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // HardwareTestForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.pnMenu);
            this.Controls.Add(this.gBEA);
            this.Controls.Add(this.gBSpindle);
            this.Controls.Add(this.labelCaption);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HardwareTestForm";
            this.ShowIcon = false;
            this.Text = "HardwareTestForm";
            this.Activated += new EventHandler(this.HardwareTestForm_Activated);
            this.Load += new EventHandler(this.HardwareTestForm_Load);
            this.Leave += new EventHandler(this.HardwareTestForm_Leave);
            this.gBSpindle.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gBEA.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
