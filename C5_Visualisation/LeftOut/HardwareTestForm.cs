/*
 * Provides an operator screen for testing the C5 hardware by hand: it shows live spindle values,
 * an analog voltage, a weight and the digital I/O, and lets the operator jog the spindle, apply or
 * release the brake and toggle outputs. Every action writes a numeric code into the shared
 * C5VarCommData.PCCommand block, sends block 3 with C5VarComm.SendVarBlock, then resets Command to
 * 0 so later sends do not repeat it. Activation sends command 10 and starts a 300 ms timer. Each
 * tick reads block 1, refreshes the display and sends block 3 with LifeSign set. The timer is
 * restarted only while the C5 is connected and UpdateValues is true. The timer is created in the
 * Load handler, so the Activated and tick handlers depend on Load having run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using C5_VARCOMM;


namespace C5_Visualisation
{
	public class HardwareTestForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only its Rm resource manager is used here, for the localized control texts and the brake
		/// warning dialog.
		/// </summary>
		private MainForm Main;		// MainForm: mainForm app window.
		/// <summary>
		/// Created in HardwareTestForm_Load rather than in InitializeComponent, so it is not part
		/// of the components container.
		/// </summary>
		private System.Windows.Forms.Timer timerCyclic1;	// Cyclic data exchange between PC and C5
		/// <summary>
		/// Cleared when the C5 fails to answer or Back is pressed; only HardwareTestForm_Activated
		/// sets it again.
		/// </summary>
		private bool UpdateValues;		// Cyclic data exchange is active
		/// <summary>
		/// Decides whether the brake button sends 16 (apply) or 17 (release), and sets the button
		/// colour on each tick; the jog and output handlers also set or clear it.
		/// </summary>
		private bool Brake;

 		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelCaption;
		private System.Windows.Forms.GroupBox groupBoxSpindleValues;
		private System.Windows.Forms.Button buttonBackwards;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label labelPositionText;
		private System.Windows.Forms.Label labelPosition;
		private System.Windows.Forms.Label labelForce;
		private System.Windows.Forms.Label labelForceText;
		private System.Windows.Forms.Label labelSpeedtext;
		private System.Windows.Forms.Label labelSpeed;
		private System.Windows.Forms.Button buttonForwards;
		private System.Windows.Forms.Label labelServoStateText;
		private System.Windows.Forms.Label labelServoState;
		private System.Windows.Forms.Label labelMaxForceText;
		private System.Windows.Forms.GroupBox groupBoxEA;
		private System.Windows.Forms.Label labelMaxForceUnit;
		private System.Windows.Forms.Label labelForceUnit;
		private System.Windows.Forms.Label labelPositionUnit;
		private System.Windows.Forms.Label labelSpeedUnit;

		private Visualisation.NumberEdit1 numberEditMaxForce;
		private System.Windows.Forms.Button buttonBrake;
		private System.Windows.Forms.Panel pnMenu;
		private System.Windows.Forms.Button bt8;
		private System.Windows.Forms.Button bt7;
		private System.Windows.Forms.Button bt6;
		private System.Windows.Forms.Button bt5;
		private System.Windows.Forms.Button bt4;
		private System.Windows.Forms.Button bt3;
		private System.Windows.Forms.Button bt1;
		private System.Windows.Forms.Button bt2;
		private System.Windows.Forms.Label lbADepthOut;
		private System.Windows.Forms.Label lbunitADepthOut;
		private System.Windows.Forms.Label lbValueAdepthOut;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel panelInput5;
		private System.Windows.Forms.Panel panelOutput4;
		private System.Windows.Forms.Panel panelOutput3;
		private System.Windows.Forms.Panel panelOutput2;
		private System.Windows.Forms.Panel panelOutput1;
		private System.Windows.Forms.Panel panelInput4;
		private System.Windows.Forms.Panel panelInput3;
		private System.Windows.Forms.Panel panelInput2;
		private System.Windows.Forms.Label labelOutput5Text;
		private System.Windows.Forms.Label labelOutput4Text;
		private System.Windows.Forms.Label labelOutput3Text;
		private System.Windows.Forms.Label labelOutput2Text;
		private System.Windows.Forms.Label labelOutputsText;
		private System.Windows.Forms.Label labelInputsText;
		private System.Windows.Forms.Label labelInput1Text;
		private System.Windows.Forms.Label labelInput2Text;
		private System.Windows.Forms.Label labelInput3Text;
		private System.Windows.Forms.Label labelInput4Text;
		private System.Windows.Forms.Label labelInput5Text;
		private System.Windows.Forms.Label labelOutput1Text;
		private System.Windows.Forms.Label labelInput1;
		private System.Windows.Forms.Panel panelOutput5;
        private System.Windows.Forms.GroupBox gBStroke;
        private System.Windows.Forms.Label lbUnitWeight;
        private System.Windows.Forms.Label lbValueWeight;
        private System.Windows.Forms.Label lbWeight;

		/// <summary>
		/// Main is stored before InitializeComponent so that later calls to SetLanguageTexts can
		/// reach Main.Rm.
		/// </summary>
		public HardwareTestForm(MainForm main)
		{
			Main = main;
			InitializeComponent();
		}


        /// <summary>
        /// Replaces the designer's fixed texts with strings looked up by key in Main.Rm; the weight
        /// group caption is set to empty instead.
        /// </summary>
        public void SetLanguageTexts()
        {
            this.bt1.Text = Main.Rm.GetString("btReferenceStroke");
            this.bt2.Text = Main.Rm.GetString("btWeightCheck");
            this.bt8.Text = Main.Rm.GetString("btBack");
            this.labelCaption.Text = Main.Rm.GetString("lbCaptionHardwareTest");
            this.groupBoxSpindleValues.Text = Main.Rm.GetString("gBSpindleValues");
            this.labelPositionText.Text = Main.Rm.GetString("lbPosition");
            this.labelSpeedtext.Text = Main.Rm.GetString("lbSpeed");
            this.labelForceText.Text = Main.Rm.GetString("lbForce");
            this.labelServoStateText.Text = Main.Rm.GetString("lbServoState");
            this.labelMaxForceText.Text = Main.Rm.GetString("lbMaxForce");
            this.labelPositionUnit.Text = Main.Rm.GetString("lbMillimeter");
            this.labelSpeedUnit.Text = Main.Rm.GetString("lbMillimeterPerSecond");
            this.labelForceUnit.Text = Main.Rm.GetString("lbNewton");
            this.labelMaxForceUnit.Text = Main.Rm.GetString("lbNewton");
            this.lbADepthOut.Text = Main.Rm.GetString("ADepthOutVolt");
            this.lbunitADepthOut.Text = Main.Rm.GetString("Volt");
            this.gBStroke.Text = "";
            this.lbWeight.Text = Main.Rm.GetString("Weight");
            this.lbUnitWeight.Text = Main.Rm.GetString("Kilogram");
            this.groupBoxEA.Text = Main.Rm.GetString("gBIO");
            this.labelInputsText.Text = Main.Rm.GetString("lbInputs");
            this.labelInput1Text.Text = Main.Rm.GetString("lbProgramNum");
            this.labelInput2Text.Text = Main.Rm.GetString("lbStroke");
            this.labelInput3Text.Text = Main.Rm.GetString("lbAcknowledgeFault");
            this.labelInput4Text.Text = Main.Rm.GetString("lbMoveToSpitOutPosition");
            this.labelInput5Text.Text = Main.Rm.GetString("lbSlideReference");
            this.labelOutputsText.Text = Main.Rm.GetString("lbOutputs");
            this.labelOutput1Text.Text = Main.Rm.GetString("lbSystemReady");
            this.labelOutput2Text.Text = Main.Rm.GetString("lbInHomePosition");
            this.labelOutput3Text.Text = Main.Rm.GetString("lbThroughJaws");
            this.labelOutput4Text.Text = Main.Rm.GetString("lbDepth1");
            this.labelOutput5Text.Text = Main.Rm.GetString("lbDepth2");
            this.buttonBackwards.Text = Main.Rm.GetString("btBackwards");
            this.buttonForwards.Text = Main.Rm.GetString("btForwards");
            this.buttonBrake.Text = Main.Rm.GetString("btBrake");
        }


		/// <summary>
		/// The max force range set here (40 to 500 N, start value 100, no decimals) overrides the
		/// designer's zero limits; the timer is created but not started.
		/// </summary>
		private void HardwareTestForm_Load(object sender, System.EventArgs e)
		{
			this.Dock = DockStyle.Fill;

			numberEditMaxForce.DecimalNum = 0;
			numberEditMaxForce.MinValue = 40;
			numberEditMaxForce.MaxValue = 500;
			numberEditMaxForce.Value = 100;

			// Setup timer for cyclic reading of status values from the C5
			timerCyclic1 = new Timer();
			timerCyclic1.Tick += new EventHandler(timerCyclic1Function);
			timerCyclic1.Interval = 300;    // 300 ms
		}

		/// <summary>
		/// Runs each time the form becomes active, so it also restarts cyclic exchange after a Back
		/// click hid the form.
		/// </summary>
		private void HardwareTestForm_Activated(object sender, System.EventArgs e)
		{
			UpdateValues = true;
			Brake = false;
			buttonBrake.BackColor = Color.Red;
			// Clearing DOs before command 10 is sent starts every output from off, which matches
			// the red panels shown until the first tick.
			C5VarCommData.PCCommand.DOs = 0x0000;
			C5VarCommData.PCCommand.Command = 10;

			C5VarCommData.PCCommand.LifeSign = 1;			// "I am here" signal informs C5 that this PC is still alive
			C5VarComm.SendVarBlock(3);				// Send new command to C5

			// Reset after the send so the next cyclic block 3 carries no command.
			C5VarCommData.PCCommand.Command = 0;
			// Now we must enable cyclic reading of C5 live values
			if (C5VarComm.C5IsConnected() && UpdateValues)
				timerCyclic1.Start();		// Restart the timer
			else
				timerCyclic1.Stop();
		}

		// At regular intervals, we read the actual values of position, speed, force and status from the C5
		// This function is called whenever the timerCyclic1 reached the preset time.
		// The variable UpdateValues shows, wether cyclic reads have to be done or not
		private void timerCyclic1Function(Object myObject, EventArgs myEventArgs)
		{
			// Stopping first keeps a slow exchange from queuing another tick; the end of the
			// method restarts the timer.
			timerCyclic1.Stop();		// Stop the timer

			if (!UpdateValues)			// Cyclic data read from C5 must be stopped?
				return;

			// On a failed read the labels are still refreshed from the last LiveData and one more
			// block 3 is sent, but the timer is not restarted afterwards.
			if (!C5VarComm.ReceiveVarBlock(1, false))
			{								// C5 does not answer
				UpdateValues = false;		// Stop cyclic data exchange
			}

			// For example, 12.34 shows as "12.3" and 0.04 shows as "0.0"; the "#" places drop
			// leading zeros but keep one digit before the point.
			labelPosition.Text = C5VarCommData.LiveData.Position.ToString("###0.0");
			labelSpeed.Text = C5VarCommData.LiveData.Speed.ToString("###0");
			labelForce.Text = C5VarCommData.LiveData.Force.ToString("###0");
			labelServoState.Text = C5VarCommData.LiveData.ServoState.ToString("0");
            lbValueAdepthOut.Text = C5VarCommData.LiveData.ADepthOutVolt.ToString("#0.00");
            lbValueWeight.Text = C5VarCommData.LiveData.WeightDet.ToString("#0.00");

            // A negative weight hides the whole weight group instead of showing a number.
            if (C5VarCommData.LiveData.WeightDet < 0)
                gBStroke.Visible = false;
            else
                gBStroke.Visible = true;

            // The program number is taken from bits 1 to 4 of DIs: for DIs = 22 (binary 10110),
            // shifting right by 1 gives 1011 and masking with 15 gives 11.
            Byte bProgNr = (Byte)((C5VarCommData.LiveData.DIs >> 1) & 15);
            labelInput1.Text = bProgNr.ToString("#0");

			// The remaining inputs use bit 0 (mask 1), bit 5 (32), bit 6 (64) and bit 9 (512),
			// shown in green when the bit is set and in red when it is clear.
			if ((C5VarCommData.LiveData.DIs & 1) > 0)
                this.panelInput2.BackColor = Color.Lime;
			else
                this.panelInput2.BackColor = Color.Red;
			if ((C5VarCommData.LiveData.DIs & 32) > 0)
                this.panelInput3.BackColor = Color.Lime;
			else
                this.panelInput3.BackColor = Color.Red;
			if ((C5VarCommData.LiveData.DIs & 64) > 0)
                this.panelInput4.BackColor = Color.Lime;
			else
                this.panelInput4.BackColor = Color.Red;
			if ((C5VarCommData.LiveData.DIs & 512) > 0)
                this.panelInput5.BackColor = Color.Lime;
			else
                this.panelInput5.BackColor = Color.Red;

			// The output panels show the PC's own DOs command word, not a value read back from the
			// C5, so a toggle appears on the next tick.
			if ((C5VarCommData.PCCommand.DOs & 1) > 0)
                this.panelOutput1.BackColor = Color.Lime;
			else
                this.panelOutput1.BackColor = Color.Red;

			if ((C5VarCommData.PCCommand.DOs & 2) > 0)
                this.panelOutput2.BackColor = Color.Lime;
			else
                this.panelOutput2.BackColor = Color.Red;
			if ((C5VarCommData.PCCommand.DOs & 4) > 0)
                this.panelOutput3.BackColor = Color.Lime;
			else
                this.panelOutput3.BackColor = Color.Red;
			if ((C5VarCommData.PCCommand.DOs & 8) > 0)
                this.panelOutput4.BackColor = Color.Lime;
			else
                this.panelOutput4.BackColor = Color.Red;
			if ((C5VarCommData.PCCommand.DOs & 16) > 0)
                this.panelOutput5.BackColor = Color.Lime;
			else
                this.panelOutput5.BackColor = Color.Red;

			if (!Brake)
				buttonBrake.BackColor = Color.Red;
			else
				buttonBrake.BackColor = Color.Lime;
			// LifeSign is 1 only for this send and is reset to 0 straight after it.
			C5VarCommData.PCCommand.LifeSign = 1;			// "I am here"
			C5VarComm.SendVarBlock(3);				// Send new command to C5

			C5VarCommData.PCCommand.LifeSign = 0;

			if (C5VarComm.C5IsConnected() && UpdateValues)
				timerCyclic1.Start();		// Restart the timer
		}

		private void HardwareTestForm_Leave(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Sends command 2 once; it is wired to the first menu button.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			C5VarCommData.PCCommand.Command = 2;
			C5VarComm.SendVarBlock(3);				// Send new command to C5
			C5VarCommData.PCCommand.Command = 0;
		}

		/// <summary>
		/// Stops cyclic exchange before sending command 11, then hides the form instead of closing
		/// it so that it can be activated again.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			UpdateValues = false;
			timerCyclic1.Stop();	// Move and get values are stopped
			C5VarCommData.PCCommand.Command = 11;
			C5VarComm.SendVarBlock(3);				// Send new command to C5
			C5VarCommData.PCCommand.Command = 0;
			this.Hide();
		}

		/// <summary>
		/// Jogging needs a valid max force, which UpdateCommandValues copies into the block before
		/// command 14 is sent; if it is invalid nothing is sent.
		/// </summary>
		private void buttonBackwards_MouseDown(object sender, MouseEventArgs e)
		{
			if (!UpdateCommandValues())
				return;

			C5VarCommData.PCCommand.Command = 14;
			C5VarComm.SendVarBlock(3);				// Send new command to C5
			C5VarCommData.PCCommand.Command = 0;
			Brake = true;
		}

		/// <summary>
		/// Sends command 15 on every release, even when the matching MouseDown was rejected by
		/// validation.
		/// </summary>
		private void buttonBackwards_MouseUp(object sender, MouseEventArgs e)
		{
			C5VarCommData.PCCommand.Command = 15;
			C5VarComm.SendVarBlock(3);				// Send new command to C5
			C5VarCommData.PCCommand.Command = 0;
			Brake = false;
		}


		/// <summary>
		/// Same sequence as jogging backwards, but with command 13.
		/// </summary>
		private void buttonForwards_MouseDown(object sender, MouseEventArgs e)
		{
			if (!UpdateCommandValues())
				return;

			C5VarCommData.PCCommand.Command = 13;
			C5VarComm.SendVarBlock(3);				// Send new command to C5
			C5VarCommData.PCCommand.Command = 0;
			Brake = true;
		}

		private void buttonForwards_MouseUp(object sender, MouseEventArgs e)
		{
			C5VarCommData.PCCommand.Command = 15;
			C5VarComm.SendVarBlock(3);				// Send new command to C5
			C5VarCommData.PCCommand.Command = 0;
			Brake = false;
		}

		/// <summary>
		/// Only copies the value into PCCommand.MaxForce; it reaches the C5 with the next block 3
		/// send. Shows a warning and returns false when the NumberEdit reports an invalid entry.
		/// </summary>
		public bool UpdateCommandValues()	// Transfer values before writing them to C5
		{
			if (!numberEditMaxForce.IsOK)
			{
				MessageBox.Show("Invalid Max Force value!", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			C5VarCommData.PCCommand.MaxForce = (float)numberEditMaxForce.Value;
			return true;
		}

		/// <summary>
		/// Applying the brake (16) needs the operator to confirm a warning, and Cancel sends
		/// nothing; releasing it (17) is sent without asking.
		/// </summary>
		private void buttonBrake_Click(object sender, EventArgs e)
		{
			if (!Brake)
			{
				if (MessageBox.Show(Main.Rm.GetString("mBBrakeWarning"), Main.Rm.GetString("mBHBrakeCaption"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
				{				
					C5VarCommData.PCCommand.Command = 16;
					C5VarComm.SendVarBlock(3);				// Send new command to C5
					C5VarCommData.PCCommand.Command = 0;
					Brake = true;
				}
			}
			else
			{
					C5VarCommData.PCCommand.Command = 17;
					C5VarComm.SendVarBlock(3);				// Send new command to C5
					C5VarCommData.PCCommand.Command = 0;
					Brake = false;
			}

		}

		/// <summary>
		/// Shared click handler for each output panel and its text label; the control's Tag holds
		/// the bit mask (1, 2, 4, 8 or 16). XOR toggles that one bit, e.g. DOs 5 with Tag "4"
		/// becomes 1, and command 20 sends the new word.
		/// </summary>
		private void panelOutput1_Click(object sender, EventArgs e)
		{
			Control lb = new Control();
			lb = (Control)sender;
			Byte b2 = Byte.Parse(lb.Tag.ToString());
			C5VarCommData.PCCommand.DOs = (Byte) (C5VarCommData.PCCommand.DOs ^ b2);
			C5VarCommData.PCCommand.Command = 20;
			C5VarComm.SendVarBlock(3);				// Send new command to C5
			C5VarCommData.PCCommand.Command = 0;
			Brake = false;
		}

        /// <summary>
        /// Sends command 3 once; it is wired to the second menu button, whose result appears in the
        /// weight group.
        /// </summary>
        private void bt2_Click(object sender, EventArgs e)
        {
            C5VarCommData.PCCommand.Command = 3;
            C5VarComm.SendVarBlock(3);				// Send new command to C5
            C5VarCommData.PCCommand.Command = 0;
        }

	

		/// <summary>
		/// Disposes the designer container when one exists, then lets the base Form release the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Each output panel and label is wired to panelOutput1_Click with its bit
		/// mask in Tag, bt1 is wired to toolStripButton1_Click and bt8 to toolStripButton2_Click,
		/// and bt3 to bt7 stay disabled.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelCaption = new System.Windows.Forms.Label();
            this.groupBoxSpindleValues = new System.Windows.Forms.GroupBox();
            this.buttonBrake = new System.Windows.Forms.Button();
            this.buttonForwards = new System.Windows.Forms.Button();
            this.buttonBackwards = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelInput5 = new System.Windows.Forms.Panel();
            this.lbValueAdepthOut = new System.Windows.Forms.Label();
            this.lbADepthOut = new System.Windows.Forms.Label();
            this.labelMaxForceUnit = new System.Windows.Forms.Label();
            this.labelPositionText = new System.Windows.Forms.Label();
            this.labelForceUnit = new System.Windows.Forms.Label();
            this.labelPosition = new System.Windows.Forms.Label();
            this.labelForce = new System.Windows.Forms.Label();
            this.labelPositionUnit = new System.Windows.Forms.Label();
            this.labelForceText = new System.Windows.Forms.Label();
            this.labelSpeedtext = new System.Windows.Forms.Label();
            this.labelSpeedUnit = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.labelServoStateText = new System.Windows.Forms.Label();
            this.labelServoState = new System.Windows.Forms.Label();
            this.labelMaxForceText = new System.Windows.Forms.Label();
            this.numberEditMaxForce = new Visualisation.NumberEdit1();
            this.lbunitADepthOut = new System.Windows.Forms.Label();
            this.labelInput5Text = new System.Windows.Forms.Label();
            this.groupBoxEA = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelOutput4 = new System.Windows.Forms.Panel();
            this.panelOutput3 = new System.Windows.Forms.Panel();
            this.panelOutput2 = new System.Windows.Forms.Panel();
            this.panelOutput1 = new System.Windows.Forms.Panel();
            this.panelInput4 = new System.Windows.Forms.Panel();
            this.panelInput3 = new System.Windows.Forms.Panel();
            this.panelInput2 = new System.Windows.Forms.Panel();
            this.labelOutput5Text = new System.Windows.Forms.Label();
            this.labelOutput4Text = new System.Windows.Forms.Label();
            this.labelOutput3Text = new System.Windows.Forms.Label();
            this.labelOutput2Text = new System.Windows.Forms.Label();
            this.labelOutputsText = new System.Windows.Forms.Label();
            this.labelInputsText = new System.Windows.Forms.Label();
            this.labelInput1Text = new System.Windows.Forms.Label();
            this.labelInput2Text = new System.Windows.Forms.Label();
            this.labelInput3Text = new System.Windows.Forms.Label();
            this.labelInput4Text = new System.Windows.Forms.Label();
            this.labelOutput1Text = new System.Windows.Forms.Label();
            this.labelInput1 = new System.Windows.Forms.Label();
            this.panelOutput5 = new System.Windows.Forms.Panel();
            this.pnMenu = new System.Windows.Forms.Panel();
            this.bt8 = new System.Windows.Forms.Button();
            this.bt7 = new System.Windows.Forms.Button();
            this.bt6 = new System.Windows.Forms.Button();
            this.bt5 = new System.Windows.Forms.Button();
            this.bt4 = new System.Windows.Forms.Button();
            this.bt3 = new System.Windows.Forms.Button();
            this.bt1 = new System.Windows.Forms.Button();
            this.bt2 = new System.Windows.Forms.Button();
            this.gBStroke = new System.Windows.Forms.GroupBox();
            this.lbUnitWeight = new System.Windows.Forms.Label();
            this.lbValueWeight = new System.Windows.Forms.Label();
            this.lbWeight = new System.Windows.Forms.Label();
            this.groupBoxSpindleValues.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxEA.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnMenu.SuspendLayout();
            this.gBStroke.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(12, 15);
            this.labelCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(197, 31);
            this.labelCaption.TabIndex = 6;
            this.labelCaption.Text = "Hardware test";
            // 
            // groupBoxSpindleValues
            // 
            this.groupBoxSpindleValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSpindleValues.Controls.Add(this.buttonBrake);
            this.groupBoxSpindleValues.Controls.Add(this.buttonForwards);
            this.groupBoxSpindleValues.Controls.Add(this.buttonBackwards);
            this.groupBoxSpindleValues.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxSpindleValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSpindleValues.Location = new System.Drawing.Point(13, 62);
            this.groupBoxSpindleValues.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSpindleValues.Name = "groupBoxSpindleValues";
            this.groupBoxSpindleValues.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSpindleValues.Size = new System.Drawing.Size(907, 319);
            this.groupBoxSpindleValues.TabIndex = 8;
            this.groupBoxSpindleValues.TabStop = false;
            this.groupBoxSpindleValues.Text = "Spindle movement";
            // 
            // buttonBrake
            // 
            this.buttonBrake.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBrake.Location = new System.Drawing.Point(737, 245);
            this.buttonBrake.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBrake.Name = "buttonBrake";
            this.buttonBrake.Size = new System.Drawing.Size(133, 50);
            this.buttonBrake.TabIndex = 14;
            this.buttonBrake.Text = "Brake";
            this.buttonBrake.UseVisualStyleBackColor = true;
            this.buttonBrake.Click += new System.EventHandler(this.buttonBrake_Click);
            // 
            // buttonForwards
            // 
            this.buttonForwards.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonForwards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonForwards.Location = new System.Drawing.Point(737, 160);
            this.buttonForwards.Margin = new System.Windows.Forms.Padding(4);
            this.buttonForwards.Name = "buttonForwards";
            this.buttonForwards.Size = new System.Drawing.Size(133, 50);
            this.buttonForwards.TabIndex = 13;
            this.buttonForwards.Text = "Forwards";
            this.buttonForwards.UseVisualStyleBackColor = true;
            this.buttonForwards.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonForwards_MouseDown);
            this.buttonForwards.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonForwards_MouseUp);
            // 
            // buttonBackwards
            // 
            this.buttonBackwards.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBackwards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBackwards.Location = new System.Drawing.Point(737, 105);
            this.buttonBackwards.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBackwards.Name = "buttonBackwards";
            this.buttonBackwards.Size = new System.Drawing.Size(133, 50);
            this.buttonBackwards.TabIndex = 12;
            this.buttonBackwards.Text = "Backwards";
            this.buttonBackwards.UseVisualStyleBackColor = true;
            this.buttonBackwards.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonBackwards_MouseDown);
            this.buttonBackwards.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonBackwards_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panelInput5, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbValueAdepthOut, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbADepthOut, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelMaxForceUnit, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelPositionText, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelForceUnit, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelPosition, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelForce, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelPositionUnit, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelForceText, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelSpeedtext, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSpeedUnit, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSpeed, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelServoStateText, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelServoState, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelMaxForceText, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.numberEditMaxForce, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbunitADepthOut, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelInput5Text, 0, 6);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(19, 31);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 281);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // panelInput5
            // 
            this.panelInput5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInput5.Location = new System.Drawing.Point(344, 226);
            this.panelInput5.Margin = new System.Windows.Forms.Padding(4);
            this.panelInput5.Name = "panelInput5";
            this.panelInput5.Size = new System.Drawing.Size(196, 29);
            this.panelInput5.TabIndex = 17;
            // 
            // lbValueAdepthOut
            // 
            this.lbValueAdepthOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbValueAdepthOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValueAdepthOut.Location = new System.Drawing.Point(344, 185);
            this.lbValueAdepthOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbValueAdepthOut.Name = "lbValueAdepthOut";
            this.lbValueAdepthOut.Size = new System.Drawing.Size(196, 37);
            this.lbValueAdepthOut.TabIndex = 18;
            this.lbValueAdepthOut.Text = "-";
            this.lbValueAdepthOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbADepthOut
            // 
            this.lbADepthOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbADepthOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbADepthOut.Location = new System.Drawing.Point(4, 185);
            this.lbADepthOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbADepthOut.Name = "lbADepthOut";
            this.lbADepthOut.Size = new System.Drawing.Size(332, 37);
            this.lbADepthOut.TabIndex = 15;
            this.lbADepthOut.Text = "ADepthOut:";
            this.lbADepthOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMaxForceUnit
            // 
            this.labelMaxForceUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMaxForceUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxForceUnit.Location = new System.Drawing.Point(548, 148);
            this.labelMaxForceUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaxForceUnit.Name = "labelMaxForceUnit";
            this.labelMaxForceUnit.Size = new System.Drawing.Size(128, 37);
            this.labelMaxForceUnit.TabIndex = 11;
            this.labelMaxForceUnit.Text = "N";
            this.labelMaxForceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPositionText
            // 
            this.labelPositionText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPositionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPositionText.Location = new System.Drawing.Point(4, 0);
            this.labelPositionText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPositionText.Name = "labelPositionText";
            this.labelPositionText.Size = new System.Drawing.Size(332, 37);
            this.labelPositionText.TabIndex = 0;
            this.labelPositionText.Text = "Position:";
            this.labelPositionText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelForceUnit
            // 
            this.labelForceUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelForceUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelForceUnit.Location = new System.Drawing.Point(548, 74);
            this.labelForceUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelForceUnit.Name = "labelForceUnit";
            this.labelForceUnit.Size = new System.Drawing.Size(128, 37);
            this.labelForceUnit.TabIndex = 10;
            this.labelForceUnit.Text = "N";
            this.labelForceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPosition
            // 
            this.labelPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPosition.Location = new System.Drawing.Point(344, 0);
            this.labelPosition.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(196, 37);
            this.labelPosition.TabIndex = 1;
            this.labelPosition.Text = "-";
            this.labelPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelForce
            // 
            this.labelForce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelForce.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelForce.Location = new System.Drawing.Point(344, 74);
            this.labelForce.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelForce.Name = "labelForce";
            this.labelForce.Size = new System.Drawing.Size(196, 37);
            this.labelForce.TabIndex = 9;
            this.labelForce.Text = "-";
            this.labelForce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPositionUnit
            // 
            this.labelPositionUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPositionUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPositionUnit.Location = new System.Drawing.Point(548, 0);
            this.labelPositionUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPositionUnit.Name = "labelPositionUnit";
            this.labelPositionUnit.Size = new System.Drawing.Size(128, 37);
            this.labelPositionUnit.TabIndex = 4;
            this.labelPositionUnit.Text = "mm";
            this.labelPositionUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelForceText
            // 
            this.labelForceText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelForceText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelForceText.Location = new System.Drawing.Point(4, 74);
            this.labelForceText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelForceText.Name = "labelForceText";
            this.labelForceText.Size = new System.Drawing.Size(332, 37);
            this.labelForceText.TabIndex = 8;
            this.labelForceText.Text = "Force:";
            this.labelForceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSpeedtext
            // 
            this.labelSpeedtext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSpeedtext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpeedtext.Location = new System.Drawing.Point(4, 37);
            this.labelSpeedtext.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSpeedtext.Name = "labelSpeedtext";
            this.labelSpeedtext.Size = new System.Drawing.Size(332, 37);
            this.labelSpeedtext.TabIndex = 5;
            this.labelSpeedtext.Text = "Speed:";
            this.labelSpeedtext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSpeedUnit
            // 
            this.labelSpeedUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSpeedUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpeedUnit.Location = new System.Drawing.Point(548, 37);
            this.labelSpeedUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSpeedUnit.Name = "labelSpeedUnit";
            this.labelSpeedUnit.Size = new System.Drawing.Size(128, 37);
            this.labelSpeedUnit.TabIndex = 7;
            this.labelSpeedUnit.Text = "mm/s";
            this.labelSpeedUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSpeed
            // 
            this.labelSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpeed.Location = new System.Drawing.Point(344, 37);
            this.labelSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(196, 37);
            this.labelSpeed.TabIndex = 6;
            this.labelSpeed.Text = "-";
            this.labelSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelServoStateText
            // 
            this.labelServoStateText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelServoStateText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelServoStateText.Location = new System.Drawing.Point(4, 111);
            this.labelServoStateText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelServoStateText.Name = "labelServoStateText";
            this.labelServoStateText.Size = new System.Drawing.Size(332, 37);
            this.labelServoStateText.TabIndex = 11;
            this.labelServoStateText.Text = "Servo state:";
            this.labelServoStateText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelServoState
            // 
            this.labelServoState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelServoState.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelServoState.Location = new System.Drawing.Point(344, 111);
            this.labelServoState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelServoState.Name = "labelServoState";
            this.labelServoState.Size = new System.Drawing.Size(196, 37);
            this.labelServoState.TabIndex = 12;
            this.labelServoState.Text = "-";
            this.labelServoState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMaxForceText
            // 
            this.labelMaxForceText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMaxForceText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxForceText.Location = new System.Drawing.Point(4, 148);
            this.labelMaxForceText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaxForceText.Name = "labelMaxForceText";
            this.labelMaxForceText.Size = new System.Drawing.Size(332, 37);
            this.labelMaxForceText.TabIndex = 13;
            this.labelMaxForceText.Text = "Max Force:";
            this.labelMaxForceText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numberEditMaxForce
            // 
            this.numberEditMaxForce.DecimalNum = 0;
            this.numberEditMaxForce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberEditMaxForce.ForeColor = System.Drawing.Color.Red;
            this.numberEditMaxForce.Location = new System.Drawing.Point(344, 152);
            this.numberEditMaxForce.Margin = new System.Windows.Forms.Padding(4);
            this.numberEditMaxForce.MaxValue = 0F;
            this.numberEditMaxForce.MinValue = 0F;
            this.numberEditMaxForce.Name = "numberEditMaxForce";
            this.numberEditMaxForce.Size = new System.Drawing.Size(196, 30);
            this.numberEditMaxForce.TabIndex = 14;
            this.numberEditMaxForce.Text = "0";
            this.numberEditMaxForce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberEditMaxForce.Value = 0F;
            // 
            // lbunitADepthOut
            // 
            this.lbunitADepthOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbunitADepthOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbunitADepthOut.Location = new System.Drawing.Point(548, 185);
            this.lbunitADepthOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbunitADepthOut.Name = "lbunitADepthOut";
            this.lbunitADepthOut.Size = new System.Drawing.Size(128, 37);
            this.lbunitADepthOut.TabIndex = 17;
            this.lbunitADepthOut.Text = "V";
            this.lbunitADepthOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelInput5Text
            // 
            this.labelInput5Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInput5Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInput5Text.Location = new System.Drawing.Point(4, 222);
            this.labelInput5Text.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInput5Text.Name = "labelInput5Text";
            this.labelInput5Text.Size = new System.Drawing.Size(332, 37);
            this.labelInput5Text.TabIndex = 19;
            this.labelInput5Text.Text = "Slide Reference";
            this.labelInput5Text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxEA
            // 
            this.groupBoxEA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEA.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxEA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxEA.Location = new System.Drawing.Point(18, 461);
            this.groupBoxEA.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxEA.Name = "groupBoxEA";
            this.groupBoxEA.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxEA.Size = new System.Drawing.Size(907, 277);
            this.groupBoxEA.TabIndex = 9;
            this.groupBoxEA.TabStop = false;
            this.groupBoxEA.Text = "E/A\'s";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.Controls.Add(this.panelOutput4, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.panelOutput3, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.panelOutput2, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.panelOutput1, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.panelInput4, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.panelInput3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.panelInput2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelOutput5Text, 2, 5);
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
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 27);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(899, 246);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // panelOutput4
            // 
            this.panelOutput4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutput4.Location = new System.Drawing.Point(766, 152);
            this.panelOutput4.Margin = new System.Windows.Forms.Padding(4);
            this.panelOutput4.Name = "panelOutput4";
            this.panelOutput4.Size = new System.Drawing.Size(129, 29);
            this.panelOutput4.TabIndex = 16;
            this.panelOutput4.Tag = "8";
            this.panelOutput4.Click += new System.EventHandler(this.panelOutput1_Click);
            // 
            // panelOutput3
            // 
            this.panelOutput3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutput3.Location = new System.Drawing.Point(766, 115);
            this.panelOutput3.Margin = new System.Windows.Forms.Padding(4);
            this.panelOutput3.Name = "panelOutput3";
            this.panelOutput3.Size = new System.Drawing.Size(129, 29);
            this.panelOutput3.TabIndex = 16;
            this.panelOutput3.Tag = "4";
            this.panelOutput3.Click += new System.EventHandler(this.panelOutput1_Click);
            // 
            // panelOutput2
            // 
            this.panelOutput2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutput2.Location = new System.Drawing.Point(766, 78);
            this.panelOutput2.Margin = new System.Windows.Forms.Padding(4);
            this.panelOutput2.Name = "panelOutput2";
            this.panelOutput2.Size = new System.Drawing.Size(129, 29);
            this.panelOutput2.TabIndex = 16;
            this.panelOutput2.Tag = "2";
            this.panelOutput2.Click += new System.EventHandler(this.panelOutput1_Click);
            // 
            // panelOutput1
            // 
            this.panelOutput1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutput1.Location = new System.Drawing.Point(766, 41);
            this.panelOutput1.Margin = new System.Windows.Forms.Padding(4);
            this.panelOutput1.Name = "panelOutput1";
            this.panelOutput1.Size = new System.Drawing.Size(129, 29);
            this.panelOutput1.TabIndex = 16;
            this.panelOutput1.Tag = "1";
            this.panelOutput1.Click += new System.EventHandler(this.panelOutput1_Click);
            // 
            // panelInput4
            // 
            this.panelInput4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInput4.Location = new System.Drawing.Point(318, 152);
            this.panelInput4.Margin = new System.Windows.Forms.Padding(4);
            this.panelInput4.Name = "panelInput4";
            this.panelInput4.Size = new System.Drawing.Size(126, 29);
            this.panelInput4.TabIndex = 16;
            // 
            // panelInput3
            // 
            this.panelInput3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInput3.Location = new System.Drawing.Point(318, 115);
            this.panelInput3.Margin = new System.Windows.Forms.Padding(4);
            this.panelInput3.Name = "panelInput3";
            this.panelInput3.Size = new System.Drawing.Size(126, 29);
            this.panelInput3.TabIndex = 16;
            // 
            // panelInput2
            // 
            this.panelInput2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInput2.Location = new System.Drawing.Point(318, 78);
            this.panelInput2.Margin = new System.Windows.Forms.Padding(4);
            this.panelInput2.Name = "panelInput2";
            this.panelInput2.Size = new System.Drawing.Size(126, 29);
            this.panelInput2.TabIndex = 16;
            // 
            // labelOutput5Text
            // 
            this.labelOutput5Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutput5Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput5Text.Location = new System.Drawing.Point(452, 185);
            this.labelOutput5Text.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOutput5Text.Name = "labelOutput5Text";
            this.labelOutput5Text.Size = new System.Drawing.Size(306, 37);
            this.labelOutput5Text.TabIndex = 21;
            this.labelOutput5Text.Tag = "16";
            this.labelOutput5Text.Text = "Depth2";
            this.labelOutput5Text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOutput5Text.Click += new System.EventHandler(this.panelOutput1_Click);
            // 
            // labelOutput4Text
            // 
            this.labelOutput4Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutput4Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput4Text.Location = new System.Drawing.Point(452, 148);
            this.labelOutput4Text.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOutput4Text.Name = "labelOutput4Text";
            this.labelOutput4Text.Size = new System.Drawing.Size(306, 37);
            this.labelOutput4Text.TabIndex = 21;
            this.labelOutput4Text.Tag = "8";
            this.labelOutput4Text.Text = "Depth1";
            this.labelOutput4Text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOutput4Text.Click += new System.EventHandler(this.panelOutput1_Click);
            // 
            // labelOutput3Text
            // 
            this.labelOutput3Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutput3Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput3Text.Location = new System.Drawing.Point(452, 111);
            this.labelOutput3Text.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOutput3Text.Name = "labelOutput3Text";
            this.labelOutput3Text.Size = new System.Drawing.Size(306, 37);
            this.labelOutput3Text.TabIndex = 21;
            this.labelOutput3Text.Tag = "4";
            this.labelOutput3Text.Text = "Through Jaws";
            this.labelOutput3Text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOutput3Text.Click += new System.EventHandler(this.panelOutput1_Click);
            // 
            // labelOutput2Text
            // 
            this.labelOutput2Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutput2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput2Text.Location = new System.Drawing.Point(452, 74);
            this.labelOutput2Text.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOutput2Text.Name = "labelOutput2Text";
            this.labelOutput2Text.Size = new System.Drawing.Size(306, 37);
            this.labelOutput2Text.TabIndex = 21;
            this.labelOutput2Text.Tag = "2";
            this.labelOutput2Text.Text = "In Home position";
            this.labelOutput2Text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOutput2Text.Click += new System.EventHandler(this.panelOutput1_Click);
            // 
            // labelOutputsText
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.labelOutputsText, 2);
            this.labelOutputsText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutputsText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutputsText.Location = new System.Drawing.Point(452, 0);
            this.labelOutputsText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOutputsText.Name = "labelOutputsText";
            this.labelOutputsText.Size = new System.Drawing.Size(443, 37);
            this.labelOutputsText.TabIndex = 12;
            this.labelOutputsText.Text = "Outputs";
            this.labelOutputsText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInputsText
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.labelInputsText, 2);
            this.labelInputsText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInputsText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInputsText.Location = new System.Drawing.Point(4, 0);
            this.labelInputsText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInputsText.Name = "labelInputsText";
            this.labelInputsText.Size = new System.Drawing.Size(440, 37);
            this.labelInputsText.TabIndex = 10;
            this.labelInputsText.Text = "Inputs";
            this.labelInputsText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInput1Text
            // 
            this.labelInput1Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInput1Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInput1Text.Location = new System.Drawing.Point(4, 37);
            this.labelInput1Text.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInput1Text.Name = "labelInput1Text";
            this.labelInput1Text.Size = new System.Drawing.Size(306, 37);
            this.labelInput1Text.TabIndex = 11;
            this.labelInput1Text.Text = "Program Nr.";
            this.labelInput1Text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInput2Text
            // 
            this.labelInput2Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInput2Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInput2Text.Location = new System.Drawing.Point(4, 74);
            this.labelInput2Text.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInput2Text.Name = "labelInput2Text";
            this.labelInput2Text.Size = new System.Drawing.Size(306, 37);
            this.labelInput2Text.TabIndex = 16;
            this.labelInput2Text.Text = "Stroke";
            this.labelInput2Text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInput3Text
            // 
            this.labelInput3Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInput3Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInput3Text.Location = new System.Drawing.Point(4, 111);
            this.labelInput3Text.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInput3Text.Name = "labelInput3Text";
            this.labelInput3Text.Size = new System.Drawing.Size(306, 37);
            this.labelInput3Text.TabIndex = 17;
            this.labelInput3Text.Text = "Acknowledge Fault";
            this.labelInput3Text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInput4Text
            // 
            this.labelInput4Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInput4Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInput4Text.Location = new System.Drawing.Point(4, 148);
            this.labelInput4Text.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInput4Text.Name = "labelInput4Text";
            this.labelInput4Text.Size = new System.Drawing.Size(306, 37);
            this.labelInput4Text.TabIndex = 18;
            this.labelInput4Text.Text = "Move to Spit out position";
            this.labelInput4Text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOutput1Text
            // 
            this.labelOutput1Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutput1Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput1Text.Location = new System.Drawing.Point(452, 37);
            this.labelOutput1Text.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOutput1Text.Name = "labelOutput1Text";
            this.labelOutput1Text.Size = new System.Drawing.Size(306, 37);
            this.labelOutput1Text.TabIndex = 20;
            this.labelOutput1Text.Tag = "1";
            this.labelOutput1Text.Text = "System Ready";
            this.labelOutput1Text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOutput1Text.Click += new System.EventHandler(this.panelOutput1_Click);
            // 
            // labelInput1
            // 
            this.labelInput1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInput1.Location = new System.Drawing.Point(318, 37);
            this.labelInput1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInput1.Name = "labelInput1";
            this.labelInput1.Size = new System.Drawing.Size(126, 37);
            this.labelInput1.TabIndex = 24;
            this.labelInput1.Text = "-";
            this.labelInput1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelOutput5
            // 
            this.panelOutput5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutput5.Location = new System.Drawing.Point(766, 189);
            this.panelOutput5.Margin = new System.Windows.Forms.Padding(4);
            this.panelOutput5.Name = "panelOutput5";
            this.panelOutput5.Size = new System.Drawing.Size(129, 29);
            this.panelOutput5.TabIndex = 25;
            this.panelOutput5.Tag = "16";
            this.panelOutput5.Click += new System.EventHandler(this.panelOutput1_Click);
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
            this.pnMenu.Location = new System.Drawing.Point(947, 0);
            this.pnMenu.Margin = new System.Windows.Forms.Padding(4);
            this.pnMenu.Name = "pnMenu";
            this.pnMenu.Size = new System.Drawing.Size(120, 738);
            this.pnMenu.TabIndex = 11;
            // 
            // bt8
            // 
            this.bt8.Location = new System.Drawing.Point(4, 641);
            this.bt8.Margin = new System.Windows.Forms.Padding(4);
            this.bt8.Name = "bt8";
            this.bt8.Size = new System.Drawing.Size(112, 89);
            this.bt8.TabIndex = 3;
            this.bt8.Text = "Back";
            this.bt8.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bt7
            // 
            this.bt7.Enabled = false;
            this.bt7.Location = new System.Drawing.Point(4, 550);
            this.bt7.Margin = new System.Windows.Forms.Padding(4);
            this.bt7.Name = "bt7";
            this.bt7.Size = new System.Drawing.Size(112, 89);
            this.bt7.TabIndex = 7;
            // 
            // bt6
            // 
            this.bt6.Enabled = false;
            this.bt6.Location = new System.Drawing.Point(4, 459);
            this.bt6.Margin = new System.Windows.Forms.Padding(4);
            this.bt6.Name = "bt6";
            this.bt6.Size = new System.Drawing.Size(112, 89);
            this.bt6.TabIndex = 6;
            // 
            // bt5
            // 
            this.bt5.Enabled = false;
            this.bt5.Location = new System.Drawing.Point(4, 368);
            this.bt5.Margin = new System.Windows.Forms.Padding(4);
            this.bt5.Name = "bt5";
            this.bt5.Size = new System.Drawing.Size(112, 89);
            this.bt5.TabIndex = 5;
            // 
            // bt4
            // 
            this.bt4.Enabled = false;
            this.bt4.Location = new System.Drawing.Point(4, 277);
            this.bt4.Margin = new System.Windows.Forms.Padding(4);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(112, 89);
            this.bt4.TabIndex = 4;
            // 
            // bt3
            // 
            this.bt3.Enabled = false;
            this.bt3.Location = new System.Drawing.Point(4, 186);
            this.bt3.Margin = new System.Windows.Forms.Padding(4);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(112, 89);
            this.bt3.TabIndex = 2;
            // 
            // bt1
            // 
            this.bt1.Location = new System.Drawing.Point(4, 4);
            this.bt1.Margin = new System.Windows.Forms.Padding(4);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(112, 89);
            this.bt1.TabIndex = 1;
            this.bt1.Text = "Reference Stroke";
            this.bt1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bt2
            // 
            this.bt2.Location = new System.Drawing.Point(4, 95);
            this.bt2.Margin = new System.Windows.Forms.Padding(4);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(112, 89);
            this.bt2.TabIndex = 0;
            this.bt2.Text = "Gewichts- bestimmung";
            this.bt2.Click += new System.EventHandler(this.bt2_Click);
            // 
            // gBStroke
            // 
            this.gBStroke.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gBStroke.Controls.Add(this.lbUnitWeight);
            this.gBStroke.Controls.Add(this.lbValueWeight);
            this.gBStroke.Controls.Add(this.lbWeight);
            this.gBStroke.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBStroke.Location = new System.Drawing.Point(14, 374);
            this.gBStroke.Margin = new System.Windows.Forms.Padding(4);
            this.gBStroke.Name = "gBStroke";
            this.gBStroke.Padding = new System.Windows.Forms.Padding(4);
            this.gBStroke.Size = new System.Drawing.Size(907, 79);
            this.gBStroke.TabIndex = 12;
            this.gBStroke.TabStop = false;
            this.gBStroke.Text = "Schlitten und Aufbau";
            // 
            // lbUnitWeight
            // 
            this.lbUnitWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnitWeight.Location = new System.Drawing.Point(567, 27);
            this.lbUnitWeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbUnitWeight.Name = "lbUnitWeight";
            this.lbUnitWeight.Size = new System.Drawing.Size(128, 37);
            this.lbUnitWeight.TabIndex = 16;
            this.lbUnitWeight.Text = "kg";
            this.lbUnitWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbValueWeight
            // 
            this.lbValueWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValueWeight.Location = new System.Drawing.Point(363, 27);
            this.lbValueWeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbValueWeight.Name = "lbValueWeight";
            this.lbValueWeight.Size = new System.Drawing.Size(196, 37);
            this.lbValueWeight.TabIndex = 15;
            this.lbValueWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbWeight
            // 
            this.lbWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWeight.Location = new System.Drawing.Point(23, 27);
            this.lbWeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new System.Drawing.Size(332, 37);
            this.lbWeight.TabIndex = 14;
            this.lbWeight.Text = "Ermitteltes Gewicht";
            this.lbWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HardwareTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 738);
            this.ControlBox = false;
            this.Controls.Add(this.gBStroke);
            this.Controls.Add(this.pnMenu);
            this.Controls.Add(this.groupBoxEA);
            this.Controls.Add(this.groupBoxSpindleValues);
            this.Controls.Add(this.labelCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HardwareTestForm";
            this.ShowIcon = false;
            this.Text = "HardwareTestForm";
            this.Activated += new System.EventHandler(this.HardwareTestForm_Activated);
            this.Load += new System.EventHandler(this.HardwareTestForm_Load);
            this.Leave += new System.EventHandler(this.HardwareTestForm_Leave);
            this.groupBoxSpindleValues.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBoxEA.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnMenu.ResumeLayout(false);
            this.gBStroke.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
