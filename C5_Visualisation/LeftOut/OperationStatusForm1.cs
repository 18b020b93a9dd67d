/*
 * Shows a connected C5 device's live position, speed and force, and its current error, by polling
 * it on a 300 ms Windows Forms timer. Polling runs only while the device is connected and
 * UpdateValues is true. Entering the form sets that flag, resets the remembered error number and
 * calls MenuEnable, which enables the menu buttons and starts or stops the timer. Each tick reads
 * status block 1, reads error block 2 only when an error is reported, repaints the error panel
 * only when the error number changes, then re-arms itself. The navigation buttons clear the flag
 * so polling halts while another form is shown.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;

namespace C5_Visualisation {

    public partial class OperationStatusForm1 : Form {

        private MainForm Main;
        private Timer timerCyclic1;
        /// <summary>
        /// Gates polling: set true on Enter, set false by a failed receive or any menu navigation,
        /// and the timer restarts only while it is true.
        /// </summary>
        private bool UpdateValues;
        /// <summary>
        /// Last error number drawn in the panel; zeroed on Enter and when no error is active, so
        /// the same error is drawn again after re-entering the form.
        /// </summary>
        private ushort ErrorNumberOld;

        public OperationStatusForm1(MainForm main) {
            Main = main;
            InitializeComponent();
            // Polling is re-armed through the Enter event, not through Activated, despite the
            // handler's name.
            this.Enter += new System.EventHandler(this.OperationStatusForm1_Activated);
        }

        public void SetLanguageTexts() {
            // Main.Rm resolves every visible text by key, so calling this again after a language
            // change relabels the form, including the error message.
            labelCaption.Text = Main.Rm.GetString("lbCaptionOperationStatus");
            this.bt1.Text = Main.Rm.GetString("btHelp");
            this.bt2.Text = Main.Rm.GetString("btProgramSettings");
            this.bt3.Text = Main.Rm.GetString("btSystemSettings");
            this.bt4.Text = Main.Rm.GetString("btFileOperations");
            this.bt5.Text = Main.Rm.GetString("btDeviceTest");
            this.bt8.Text = Main.Rm.GetString("btCloseC5");
            groupBoxValues.Text = Main.Rm.GetString("gBValues");
            groupBoxError.Text = Main.Rm.GetString("gBError");
            labelErrorNumberText.Text = Main.Rm.GetString("lbErrorNumber");
            labelErrorCodeText.Text = Main.Rm.GetString("lbErrorCode");
            labelPositionText.Text = Main.Rm.GetString("lbPosition");
            labelSpeedtext.Text = Main.Rm.GetString("lbSpeed");
            labelForceText.Text = Main.Rm.GetString("lbForce");
            labelPositionUnit.Text = Main.Rm.GetString("lbMillimeter");
            labelSpeedUnit.Text = Main.Rm.GetString("lbMillimeterPerSecond");
            labelForceUnit.Text = Main.Rm.GetString("lbNewton");
            assignDynamicErrorTexts();
        }

        private void OperationStatusForm1_Load(object sender, EventArgs e) {
            this.Dock = DockStyle.Fill;
            // UpdateValues is still false here, so the MenuEnable call below leaves the timer
            // stopped until the form is entered.
            timerCyclic1 = new System.Windows.Forms.Timer();
            timerCyclic1.Tick += new EventHandler(timerCyclic1Function);
            timerCyclic1.Interval = 300;
            MenuEnable();
        }

        private void OperationStatusForm1_Activated(object sender, EventArgs e) {
            UpdateValues = true;
            ErrorNumberOld = 0;
            MenuEnable();
        }

        private void OperationStatusForm1_Leave(object sender, EventArgs e) {
        }

        /// <summary>
        /// The four navigation buttons simply follow the connection state; the timer needs both a
        /// connection and UpdateValues.
        /// </summary>
        public void MenuEnable() {
            bt2.Enabled = C5_VARCOMM.C5VarComm.C5IsConnected();
            bt3.Enabled = C5_VARCOMM.C5VarComm.C5IsConnected();
            bt4.Enabled = C5_VARCOMM.C5VarComm.C5IsConnected();
            bt5.Enabled = C5_VARCOMM.C5VarComm.C5IsConnected();
            if (C5_VARCOMM.C5VarComm.C5IsConnected() && UpdateValues) {
                timerCyclic1.Start();
            } else {
                timerCyclic1.Stop();
            }
        }

        private void timerCyclic1Function(Object myObject, EventArgs myEventArgs) {
            // Stopping first means the next 300 ms wait is counted from the end of this tick
            // rather than its start.
            timerCyclic1.Stop();
            if (!UpdateValues) { return; }
            /* Receive status variables: Position, Speed, Force, ErrorNumber */
            if (!C5_VARCOMM.C5VarComm.ReceiveVarBlock(1, false)) { UpdateValues = false; }
            // For example 12.34 becomes "12.3" and 0.04 becomes "0.0".
            labelPosition.Text = C5_VARCOMM.C5VarCommData.LiveData.Position.ToString("###0.0");
            labelSpeed.Text = C5_VARCOMM.C5VarCommData.LiveData.Speed.ToString("###0");
            labelForce.Text = C5_VARCOMM.C5VarCommData.LiveData.Force.ToString("###0");
            /* Receive error variables */
            if (C5_VARCOMM.C5VarCommData.LiveData.ErrorNumber > 0) {
                // Block 2 holds the error details and is fetched only while LiveData reports a
                // nonzero error number.
                if (!C5_VARCOMM.C5VarComm.ReceiveVarBlock(2, false)) { UpdateValues = false; }
                if (C5_VARCOMM.C5VarCommData.ErrorSys.Number != ErrorNumberOld) {
                    groupBoxError.Enabled = true;
                    labelErrorNumber.Text = C5_VARCOMM.C5VarCommData.ErrorSys.Number.ToString();
                    // Shown in decimal and four-digit hex, e.g. 255 becomes "255, 0x00FF".
                    labelErrorCode.Text = C5_VARCOMM.C5VarCommData.ErrorSys.Code.ToString() + ", 0x" + C5_VARCOMM.C5VarCommData.ErrorSys.Code.ToString("X4");
                    assignDynamicErrorTexts();
                    textBoxErrorMessage.BorderStyle = BorderStyle.FixedSingle;
                    // Type 1 colours the message yellow; any higher type colours it tomato and
                    // shows the acknowledge button. Type 0 keeps the previous colour, and the
                    // button is hidden again only once the error clears.
                    if (C5_VARCOMM.C5VarCommData.ErrorSys.Type == 1) { textBoxErrorMessage.BackColor = System.Drawing.Color.Yellow; }
                    if (C5_VARCOMM.C5VarCommData.ErrorSys.Type > 1) {
                        textBoxErrorMessage.BackColor  = System.Drawing.Color.Tomato;
                        buttonAck.Visible = true;
                    }
                    // The info button is offered for error number 121 alone.
                    if (C5_VARCOMM.C5VarCommData.ErrorSys.Number == 121) { buttonInfo.Visible = true; } else { buttonInfo.Visible = false; }
                }
                ErrorNumberOld = C5_VARCOMM.C5VarCommData.ErrorSys.Number;
            } else {
                // With no active error the panel is blanked and the remembered number is reset, so
                // the next error is always drawn.
                groupBoxError.Enabled = false;
                labelErrorNumber.Text = "-";
                labelErrorCode.Text = "-";
                textBoxErrorMessage.Text = "";
                textBoxErrorMessage.BorderStyle = BorderStyle.None;
                textBoxErrorMessage.BackColor = System.Drawing.SystemColors.Control;
                buttonAck.Visible = false;
                buttonInfo.Visible = false;
                ErrorNumberOld = 0;
            }
            // Not re-armed after a failed receive or a lost connection; re-entering the form
            // restarts polling.
            if (C5_VARCOMM.C5VarComm.C5IsConnected() && UpdateValues) {
                timerCyclic1.Start();                
            }
        }

        private void assignDynamicErrorTexts() {
            if (C5_VARCOMM.C5VarCommData.LiveData.ErrorNumber > 0) {
                // Looks up a localized text keyed "Error" plus the number, e.g. "Error42"; if none
                // exists, the device's own ASCII message bytes are shown instead.
                string buffer = Main.Rm.GetString("Error" + C5_VARCOMM.C5VarCommData.ErrorSys.Number.ToString());
                if (!(string.IsNullOrEmpty(buffer))) {
                    textBoxErrorMessage.Text = buffer;
                } else {
                    textBoxErrorMessage.Text = textBoxErrorMessage.Text = System.Text.Encoding.ASCII.GetString(C5_VARCOMM.C5VarCommData.ErrorSys.Message);
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e) {
            ProcessStartInfo sInfo = new ProcessStartInfo();
            // The help file is opened through the shell, and any launch failure is reported in a
            // message box rather than thrown.
            sInfo.FileName = Main.HelpFileName;
            try {
                System.Diagnostics.Process.Start(sInfo);
            } catch (Exception except) {
                MessageBox.Show(except.Message.ToString(), Main.Rm.GetString("MbHError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            MenuEnable();
        }

        private void toolStripButton2_Click(object sender, EventArgs e) {
            // Clearing the flag before MenuEnable makes it stop the timer while the other form is
            // shown.
            UpdateValues = false;
            MainForm.programOverviewForm.Show();
            MenuEnable();
        }

        private void toolStripButton3_Click(object sender, EventArgs e) {
            UpdateValues = false;
            MainForm.systemSettingsForm.Show();
            MenuEnable();
        }

        private void toolStripButton4_Click(object sender, EventArgs e) {
            UpdateValues = false;
            MainForm.fileOperationsForm.Show();
            MenuEnable();
        }

        private void toolStripButton5_Click(object sender, EventArgs e) {
            UpdateValues = false;
            MainForm.hardwareTestForm.Show();
            MenuEnable();
        }

        private void toolStripButton8_Click(object sender, EventArgs e) {
            UpdateValues = false;
            // The timer is stopped before the connection is closed, so no tick can poll a closed
            // link.
            timerCyclic1.Stop();
            C5_VARCOMM.C5VarComm.CloseC5Connection();
            this.Hide();
        }

        private void buttonAck_Click(object sender, EventArgs e) {
            // Acknowledges the error by setting command 1 and sending it to the device as block 3.
            C5_VARCOMM.C5VarCommData.PCCommand.Command = 1;
            C5_VARCOMM.C5VarComm.SendVarBlock(3);
        }

        private void labelErrorCode_Click(object sender, EventArgs e) {
            if (C5_VARCOMM.C5VarCommData.ErrorSys.Number > 0) {
                // Shows a localized explanation keyed "C" plus the error code, e.g. code 17 uses
                // key "C17".
                MessageBox.Show(Main.Rm.GetString("C" + C5_VARCOMM.C5VarCommData.ErrorSys.Code.ToString()), Main.Rm.GetString("MbHServoError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
