using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

using C5_VARCOMM;

namespace C5_Visualisation
{
    public partial class OperationStatusForm1 : Form
    {
        private MainForm	Main;									// Instance of main form for data exchange from child forms.
        private Timer		timerCyclic1;							// Timer for cyclic communication functions.
        /// <summary>
        /// Polling runs only while this is true. Menu actions and a failed receive clear it, and
        /// only the activation handler sets it again.
        /// </summary>
        private Boolean		UpdateValues;							// Update of values is allowed.
        /// <summary>
        /// A value of 0 means no error is shown yet, so the next active error is always painted.
        /// </summary>
        private UInt16		ErrorNumberOld;							// Remember error number.


        // ==========================================================================================
        // Constructor, close, etc..
        // ==========================================================================================

        public OperationStatusForm1(MainForm main) 
        {
            Main = main;											// Get form instance for data exchange.
            InitializeComponent();									// Build all controls on the form.
            // The designer also wires Activated to the same handler, so it runs on both Activated
            // and Enter.
            this.Enter += new EventHandler(OperationStatusForm1_Activated);
        }


        /// <summary>
        /// Display all controls in the correct language.
        /// </summary>
        public void SetLanguageTexts()
        {
            labelCaption.Text = Main.Rm.GetString("lbCaptionOperationStatus");
            bt1.Text = Main.Rm.GetString("btHelp");
            bt2.Text = Main.Rm.GetString("btProgramSettings");
            bt3.Text = Main.Rm.GetString("btSystemSettings");
            bt4.Text = Main.Rm.GetString("btFileOperations");
            bt5.Text = Main.Rm.GetString("btDeviceTest");
            bt8.Text = Main.Rm.GetString("btCloseC5");
            groupBoxValues.Text = Main.Rm.GetString("gBValues");
            groupBoxError.Text = Main.Rm.GetString("gBError");

            lbText1.Text = Main.Rm.GetString("Program");
            lbText2.Text = Main.Rm.GetString("Result");
            lbText7.Text = Main.Rm.GetString("Duration");

            lbUnit7.Text = Main.Rm.GetString("lbSecond");

            buttonAck.Text = Main.Rm.GetString("Acknowledge");
            buttonInfo.Text = Main.Rm.GetString("ServoInformation");

            labelErrorNumberText.Text = Main.Rm.GetString("lbErrorNumber") + ":";
            labelErrorCodeText.Text = Main.Rm.GetString("lbErrorCode") + ":";

            // ##################################
            // Add also dynamic controls here !!!
            // ##################################
            assignDynamicTexts();
            // Refreshes the live and error texts at once so a language switch does not wait for
            // the next tick.
            assignDynamicErrorTexts();

        }


        // ===========================================================================================
        // All event functions with analysis depending on "Sender" variable.
        // ===========================================================================================

        private void OperationStatusForm1_Load(object sender, EventArgs e)
        {
            // Set the whole panel to correct position with valid size.
            this.Dock = DockStyle.Fill;

            // Initialise timer with interval.
            timerCyclic1 = new System.Windows.Forms.Timer();
            timerCyclic1.Tick += new EventHandler(timerCyclic1Function);
            // The tick stops the timer and restarts it at its end, so the real period is 300 ms
            // plus the time spent receiving and drawing.
            timerCyclic1.Interval = 300;

            // Set controls accordingly to C5 connect state.
            this.MenuEnable();
        }


        private void OperationStatusForm1_Activated(object sender, EventArgs e)
        {
            UpdateValues = true;
            // Forces the error controls to be repainted on the next tick even if the same error is
            // still active.
            ErrorNumberOld = 0;
            // Must follow setting UpdateValues, because MenuEnable starts the timer only when it
            // is true.
            MenuEnable();
        }

        
        private void OperationStatusForm1_Leave(object sender, EventArgs e)
        {
        }


        // ==========================================================================================
        // Menu always at the left side, for every form the same position.
        // ==========================================================================================
        
        public void MenuEnable() 
        {
            // Set all of them enabled only if there is a connection to C5S.
            bt3.Enabled = C5VarComm.C5IsConnected();
            // The timer is created in Load, so this method must not run before Load.
            bt2.Enabled = C5VarComm.C5IsConnected();
            bt4.Enabled = C5VarComm.C5IsConnected();
            bt5.Enabled = C5VarComm.C5IsConnected();

            // Start or stop cyclic data exchange depends on connection state.
            if (C5VarComm.C5IsConnected() && UpdateValues == true)
                timerCyclic1.Start();
            else
                timerCyclic1.Stop();
        }

        
        // ==========================================================================================
        // Timers and cyclic functions.
        // ==========================================================================================

        private void timerCyclic1Function(Object myObject, EventArgs myEventArgs)
        {
            // Stop timer.
            timerCyclic1.Stop();

            // Check if update of values ist allowed: Screen is visible.
            if (UpdateValues == false)
                return;

            // Get live data from C5S and throw on controls.
            if (C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_LIVEDATA,false) == false)
                UpdateValues = false;

            // Adjust controls with text and language.
            assignDynamicTexts();

            // Check if any error is visible.
            if (C5VarCommData.LiveData.ErrorNumber > 0)
            {
                // Get error structure from C5S.
                if (C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_ERROR, false) == false)
                    UpdateValues = false;

                // Check if new error.
                if (C5VarCommData.ErrorSys.Number != ErrorNumberOld)
                {
                    // Update all error controls.
                    groupBoxError.Enabled = true;
                    labelErrorNumber.Text = C5VarCommData.ErrorSys.Number.ToString();
                    // Shows the code in decimal and as four hex digits, e.g. 300 gives "300,
                    // 0x012C".
                    labelErrorCode.Text = C5VarCommData.ErrorSys.Code.ToString() + ", 0x" + C5VarCommData.ErrorSys.Code.ToString("X4");
                    // Must come after block 2 is received, because it reads ErrorSys.Number.
                    assignDynamicErrorTexts();
                    textBoxErrorMessage.BorderStyle = BorderStyle.FixedSingle;
                    textBoxErrorMessage.BackColor = Color.Tomato;
                    buttonAck.Visible = true;
                    // The info button's click goes to labelErrorCode_Click, which shows the
                    // resource text "C" + Code.
                    if (C5VarCommData.ErrorSys.Number == 121) // Servo error, see file "C-Visualisation database".
                        buttonInfo.Visible = true;
                    else
                        buttonInfo.Visible = false;
                }
                // The controls are rewritten only when Number changes, so a new Code under the
                // same Number is not shown.
                ErrorNumberOld = C5VarCommData.ErrorSys.Number;
            }
            else
            {
                // No error set, reset all error controls.
                groupBoxError.Enabled = false;
                // This branch is the only place the message text is cleared.
                // assignDynamicErrorTexts writes it only while an error is active.
                labelErrorNumber.Text = "-";
                labelErrorCode.Text = "-";
                textBoxErrorMessage.Text = "";
                textBoxErrorMessage.BorderStyle = BorderStyle.None;
                textBoxErrorMessage.BackColor = SystemColors.Control;
                buttonAck.Visible = false;
                buttonInfo.Visible = false;
                // Reset so that the same error number is painted again if it comes back.
                ErrorNumberOld = 0;
            }

            // Restart timer only if connection is there and update is allowed.
            if (C5VarComm.C5IsConnected() && UpdateValues == true)
                timerCyclic1.Start();
        }
        

        // ==========================================================================================
        // Assign texts from resource manager.
        // ==========================================================================================

        private void assignDynamicTexts()
        {
            // Check if program is a normal program.
            if (C5VarCommData.LiveData.ProcessResult.Type > 0)
            {
                lbText3.Text = Main.Rm.GetString("Torque");
                lbText4.Text = Main.Rm.GetString("Angle");
                lbText5.Text = Main.Rm.GetString("Adepth");
                lbText6.Text = Main.Rm.GetString("AddTorque");
                lbUnit3.Text = "";
                lbUnit4.Text = Main.Rm.GetString("lbDegree");
                lbUnit5.Text = Main.Rm.GetString("lbMillimeter");
                lbUnit6.Text = "";
                // Example: Prog 3 with Type 1 shows "3 (<lbType>: 1)".
                lbValue1.Text = C5VarCommData.LiveData.ProcessResult.Prog.ToString() + " (" + Main.Rm.GetString("lbType") + ": " + C5VarCommData.LiveData.ProcessResult.Type.ToString() + ")";
                // The resource key is "NOK_" plus the raw value, e.g. "NOK_1". If the key is
                // missing, GetString returns null and the label stays empty.
                lbValue2.Text = Main.Rm.GetString("NOK_" + C5VarCommData.LiveData.ProcessResult.OK_NOK.ToString());
                if (C5VarCommData.LiveData.ProcessResult.OK_NOK == 1)
                    tableLayoutPanel1.BackColor = Color.LightGreen;
                else
                    tableLayoutPanel1.BackColor = Color.Yellow;
                // "##0.00" always shows two decimals, e.g. 12.5 gives "12.50" and 0.347 gives
                // "0.35". The current culture's decimal separator is used.
                lbValue3.Text = C5VarCommData.LiveData.ProcessResult.CurrentTorque.ToString("##0.00");
                // "####0" shows no decimals.
                lbValue4.Text = C5VarCommData.LiveData.ProcessResult.Angle1.ToString("####0");
                lbValue5.Text = C5VarCommData.LiveData.ProcessResult.Depth.ToString("##0.0");
                lbValue6.Text = C5VarCommData.LiveData.ProcessResult.CurrentTorqueAdd.ToString("##0.00");
                lbValue7.Text = C5VarCommData.LiveData.ProcessResult.Duration.ToString("###0.00");
            }
            else
            {
                // OK, it seems that this program is a test program.
                lbText3.Text = Main.Rm.GetString("TorqueLeft");
                // Test programs are those with Type not above 0. Rows 3 to 6 are relabelled and
                // reuse the same live fields with other meanings.
                lbText4.Text = Main.Rm.GetString("TorqueRight");
                lbText5.Text = Main.Rm.GetString("AngleLeft");
                lbText6.Text = Main.Rm.GetString("AngleRight");
                lbUnit3.Text = "";
                lbUnit4.Text = "";
                lbUnit5.Text = Main.Rm.GetString("lbDegree");
                lbUnit6.Text = Main.Rm.GetString("lbDegree");
                // In test mode the program number is not shown.
                lbValue1.Text = Main.Rm.GetString("FrictionTest");
                lbValue2.Text = Main.Rm.GetString("NOK_" + C5VarCommData.LiveData.ProcessResult.OK_NOK.ToString());
                if (C5VarCommData.LiveData.ProcessResult.OK_NOK == 1)
                    tableLayoutPanel1.BackColor = Color.LightGreen;
                else
                    tableLayoutPanel1.BackColor = Color.Yellow;
                // The left torque row shows CurrentTorqueAdd and the right torque row shows
                // CurrentTorque.
                lbValue3.Text = C5VarCommData.LiveData.ProcessResult.CurrentTorqueAdd.ToString("##0.00");  // LIVE data from C5S.
                lbValue4.Text = C5VarCommData.LiveData.ProcessResult.CurrentTorque.ToString("##0.00"); // LIVE data from C5S.
                lbValue5.Text = C5VarCommData.LiveData.ProcessResult.Angle1.ToString("####0");
                lbValue6.Text = C5VarCommData.LiveData.ProcessResult.Angle2.ToString("####0");
                lbValue7.Text = C5VarCommData.LiveData.ProcessResult.Duration.ToString("###0.00");
            }
        }
        

        /// <summary>
        /// Displays the string from the language resources in the error message text field.
        /// </summary>
        private void assignDynamicErrorTexts()
        {
            // Checks LiveData.ErrorNumber but reads ErrorSys from the last block 2 received. Via
            // SetLanguageTexts this can run before any tick.
            if (C5VarCommData.LiveData.ErrorNumber > 0)
            {
                // Read error message from language file, if not, use text from C5S.
                string Temp = Main.Rm.GetString("Error" + C5VarCommData.ErrorSys.Number.ToString());
                // When no resource "Error" + Number exists, every byte of Message is converted as
                // ASCII. Bytes above 0x7F become '?' and zero bytes stay in the text.
                if (String.IsNullOrEmpty(Temp) == false)
                    this.textBoxErrorMessage.Text = Temp;
                else
                    this.textBoxErrorMessage.Text = textBoxErrorMessage.Text = System.Text.Encoding.ASCII.GetString(C5VarCommData.ErrorSys.Message);
            }
        }


        // ==========================================================================================
        // Menu access for operation modes.
        // ==========================================================================================

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Open the hand book of the C5.
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.FileName = Main.HelpFileName;
            // Starts the help file with its associated application. A failure is shown in a
            // message box and not rethrown.
            try { Process.Start(startInfo); }
            catch (Exception MyException) { MessageBox.Show(MyException.Message.ToString(), Main.Rm.GetString("MbHError"), MessageBoxButtons.OK, MessageBoxIcon.Error); }

            // Reconfigure stop/start timers.
            this.MenuEnable();
        }


        /// <summary>
        /// Each menu action clears UpdateValues before MenuEnable so the timer stops while another
        /// form is in front. Polling resumes only when this form is activated or entered again.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Stop cyclic data exchange. Just open form with instance of form for data exchange.
            UpdateValues = false;
            MainForm.programOverviewForm.Show();
            this.MenuEnable();
        }


        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Stop cyclic data exchange. Load form for system settings.
            UpdateValues = false;
            MainForm.systemSettingsForm.Show();
            this.MenuEnable();
        }


        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Stop cyclic data exchange. Load file operation form.
            UpdateValues = false;
            MainForm.fileOperationsForm.Show();
            this.MenuEnable();
        }
        

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // In this mode the device test is refused. The return skips MenuEnable, so polling
            // continues unchanged.
            if (C5VarCommData.LiveData.Auto == 1)
            {
                MessageBox.Show(Main.Rm.GetString("MbAutoNoTest"),
                Main.Rm.GetString("MbHInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                UpdateValues = false;
                MainForm.hardwareTestForm.Show();                
            }
            this.MenuEnable();
        }


        // ==========================================================================================
        // Close C5 connection and ack any C5 errors.
        // ==========================================================================================

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // Close connection and hide this form and change to connection form.
            UpdateValues = false;
            // The timer is stopped here because MenuEnable is not called after the connection is
            // closed.
            timerCyclic1.Stop();
            C5VarComm.CloseC5Connection();
            this.Hide();
        }


        private void buttonAck_Click(object sender, EventArgs e)
        {
            // Sends command 1 in block 3. The local error controls clear only on a later tick,
            // once LiveData.ErrorNumber reads 0.
            C5VarCommData.PCCommand.Command = 1;
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_REMOTECOMMAND);
        }

        
        private void labelErrorCode_Click(object sender, EventArgs e)
        {
            // Example: Code 5 looks up the resource key "C5".
            if (C5VarCommData.ErrorSys.Number > 0)
                MessageBox.Show(Main.Rm.GetString("C"+ C5VarCommData.ErrorSys.Code.ToString()), 
                Main.Rm.GetString("MbHServoError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
