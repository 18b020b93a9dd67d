/*
 * Edits the system constants held in controller block 0. On the first activation after the form is
 * shown, it reads block 0 into the shared C5VarCommData.Settings.SysConst structure and copies
 * each field into an edit control. "Store and Back" copies the controls back into that same
 * structure and sends block 0 only when every edit reports IsOK, then hides the form. Hiding the
 * form clears valuesLoaded, so the next activation reads block 0 again. Load fixes the input
 * ranges and decimals, and SetLanguageTexts replaces the designer captions with strings from
 * Main.Rm.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using C5_VARCOMM;

namespace C5_Visualisation
{
    public partial class SystemSettingsForm : Form
    {
        MainForm Main;
        /// <summary>
        /// Set on the first Activated event and cleared only when the form becomes hidden.
        /// Activated also fires when the form gets focus back, for example after the out-of-range
        /// message box closes, and this flag keeps that from reloading block 0 over the user's
        /// edits.
        /// </summary>
        bool valuesLoaded = false;

        public SystemSettingsForm(MainForm main)
        {
            Main = main;
            InitializeComponent();
            this.VisibleChanged += new EventHandler(this.SystemSettingsForm_VisibleChanged);
        }

        public void SetLanguageTexts()
        {
            labelCaption.Text = Main.Rm.GetString("lbCaptionSystemSettings");

            bt1.Text = Main.Rm.GetString("btStoreAndBack");
            bt8.Text = Main.Rm.GetString("btDiscard");

            groupBoxSpindle.Text = Main.Rm.GetString("gBSpindle");

            labelJawSpeedText.Text = Main.Rm.GetString("lbSpeedThroughJaws");
            labelJawSpeedUnit.Text = Main.Rm.GetString("lbMillimeterPerSecond");
            labelThroughJawsPositionText.Text = Main.Rm.GetString("lbThroughJawsPosition");
            labelThroughJawsPositionUnit.Text = Main.Rm.GetString("lbMillimeter");
            labelReturnSpeedText.Text = Main.Rm.GetString("lbReturnSpeed");
            labelReturnSpeedUnit.Text = Main.Rm.GetString("lbMillimeterPerSecond");
            labelSpitOutPositionText.Text = Main.Rm.GetString("lbSpitOutPosition");
            labelSpitOutPositionUnit.Text = Main.Rm.GetString("lbMillimeter");
            labelMaxStrokeText.Text = Main.Rm.GetString("lbMaxStroke");
            labelMaxStrokeUnit.Text = Main.Rm.GetString("lbMillimeter");
            labelPositionGainText.Text = Main.Rm.GetString("lbPositionControlGain");
            labelSlideWeightText.Text = Main.Rm.GetString("lbSlideWeight");
            labelSlideWeightUnit.Text = Main.Rm.GetString("Kilogram");
            groupBoxSystem.Text = Main.Rm.GetString("gBSystem");

            labelDeviceNo.Text = Main.Rm.GetString("lbDeviceNumber");
            labelChannelNo.Text = Main.Rm.GetString("lbChannelNumber");
            labelDeviceName.Text = Main.Rm.GetString("lbDeviceName");
            labelADepthStartPositionText.Text = Main.Rm.GetString("lbADepthStartPosition");            
            labelADepthStartPositionUnit.Text = Main.Rm.GetString("lbMillimeter");


            lbFixedProgram.Text = Main.Rm.GetString("lbFixedProgram");

        }

        private void SystemSettingsForm_Load(object sender, EventArgs e)
        {
            // Docking only has an effect once the form sits inside a parent control, where it then
            // fills that parent.
            this.Dock = DockStyle.Fill;

            // These ranges and decimal counts override the designer values. For example, the
            // designer leaves jaw speed at 0..0 and the fixed program at -200..200 with one
            // decimal, while here the fixed program becomes a whole number from 0 to 15.
            numberEditJawSpeed.DecimalNum = 0;
            numberEditJawSpeed.MinValue = 1;
            numberEditJawSpeed.MaxValue = 500;

            numberEditThroughJawsPosition.DecimalNum = 1;
            numberEditThroughJawsPosition.MinValue = 0;
            numberEditThroughJawsPosition.MaxValue = 1000;

            numberEditReturnSpeed.DecimalNum = 0;
            numberEditReturnSpeed.MinValue = 1;
            numberEditReturnSpeed.MaxValue = 500;

            numberEditSpitOutPosition.DecimalNum = 1;
            numberEditSpitOutPosition.MinValue = 0;
            numberEditSpitOutPosition.MaxValue = 1000;

            numberEditMaxStroke.DecimalNum = 1;
            numberEditMaxStroke.MinValue = 10;
            numberEditMaxStroke.MaxValue = 1000;

            numberEditPositionGain.DecimalNum = 0;
            numberEditPositionGain.MinValue = 1;
            numberEditPositionGain.MaxValue = 500;

            nEFixedProgram.DecimalNum = 0;
            nEFixedProgram.MinValue = 0;
            nEFixedProgram.MaxValue = 15;


            numberEditSlideWeight.DecimalNum = 2;
            numberEditSlideWeight.MinValue = 0;
            numberEditSlideWeight.MaxValue = 20;

            numberEditADepthStartPosition.DecimalNum = 1;
            numberEditADepthStartPosition.MinValue = -1000;
            numberEditADepthStartPosition.MaxValue = 1000;                        

            // Limits what the user can type. The copy in toolStripButton1_Click still cuts or pads
            // the text to the length of SystemName, whatever that length is.
            textBoxDeviceName.MaxLength = 40;
        }

        private void SystemSettingsForm_VisibleChanged(object sender, EventArgs e)
        {
            // Only hiding resets the flag. Showing the form again leaves the reload to the next
            // Activated event.
            if (!this.Visible)
                valuesLoaded = false;
        }

        /// <summary>
        /// Block 0 is read again from the controller on the first activation after the form was
        /// shown. Any edits that were not stored are overwritten then, which is why Discard only
        /// needs to hide the form.
        /// </summary>
        private void SystemSettingsForm_Activated(object sender, EventArgs e)
        {
            if (valuesLoaded)
                return;
            valuesLoaded = true;
            // Block 0 must be received before the copies below, because they read the shared
            // structure that this call fills.
            C5VarComm.ReceiveVarBlock(0, false);

            numberEditJawSpeed.Value = C5VarCommData.Settings.SysConst.JawSpeed;
            numberEditThroughJawsPosition.Value = C5VarCommData.Settings.SysConst.ThroughJawsPosition;
            numberEditReturnSpeed.Value = C5VarCommData.Settings.SysConst.ReturnSpeed;
            numberEditSpitOutPosition.Value = C5VarCommData.Settings.SysConst.SpitOutPosition;
            numberEditMaxStroke.Value = C5VarCommData.Settings.SysConst.MaxStroke;
            numberEditPositionGain.Value = C5VarCommData.Settings.SysConst.PositionGain;
            numberEditSlideWeight.Value = C5VarCommData.Settings.SysConst.SlideWeight;
            numberEditADepthStartPosition.Value = C5VarCommData.Settings.SysConst.ADepthStartPosition;
            numberEditDeviceNumber.Value = C5VarCommData.Settings.SysConst.DeviceNumber;
            numberEditChannelNumber.Value = C5VarCommData.Settings.SysConst.ChannelNumber;
            nEFixedProgram.Value = C5VarCommData.Settings.SysConst.FixedProgram;

            // The whole byte array is decoded, so any trailing zero padding stays in the text as
            // NUL characters.
            textBoxDeviceName.Text = System.Text.Encoding.ASCII.GetString(C5VarCommData.Settings.SysConst.SystemName);

            // Called after every reload so the enabled state follows the pass code level in force
            // at that moment.
            MenEna();
        }

        private void MenEna()
        {
            bool ena = false;
            // Device and channel number can be edited only at pass code level 4. At any other
            // level both fields are shown but disabled.
            if (Main.PassCodeLevel == 4) { ena = true; }
            numberEditDeviceNumber.Enabled = ena;
            numberEditChannelNumber.Enabled = ena;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The shared structure is updated before validation. If a check below fails, the
            // structure keeps the edited values even though nothing is sent.
            C5VarCommData.Settings.SysConst.JawSpeed = numberEditJawSpeed.Value;
            C5VarCommData.Settings.SysConst.ThroughJawsPosition = numberEditThroughJawsPosition.Value;
            C5VarCommData.Settings.SysConst.ReturnSpeed = numberEditReturnSpeed.Value;
            C5VarCommData.Settings.SysConst.SpitOutPosition = numberEditSpitOutPosition.Value;
            C5VarCommData.Settings.SysConst.MaxStroke = numberEditMaxStroke.Value;
            C5VarCommData.Settings.SysConst.PositionGain = numberEditPositionGain.Value;
            C5VarCommData.Settings.SysConst.SlideWeight = numberEditSlideWeight.Value;
            C5VarCommData.Settings.SysConst.ADepthStartPosition = numberEditADepthStartPosition.Value;
            // The casts drop any fraction. Both edits use DecimalNum 0 and ranges of 0..9999999
            // and 0..99, which fit in uint and byte.
            C5VarCommData.Settings.SysConst.DeviceNumber = (uint)(numberEditDeviceNumber.Value);
            C5VarCommData.Settings.SysConst.ChannelNumber = (byte)(numberEditChannelNumber.Value);
            C5VarCommData.Settings.SysConst.FixedProgram = (byte)nEFixedProgram.Value;
            // Encoding.ASCII turns characters outside ASCII into '?'. The loop copies at most
            // SystemName.Length bytes and fills the rest with zeros. For example, "AB" in a 4-byte
            // array gives 41 42 00 00.
            byte[] NameBytes = System.Text.Encoding.ASCII.GetBytes(textBoxDeviceName.Text);
            for (int i = 0; i < C5VarCommData.Settings.SysConst.SystemName.Length; i++)
            {
                if (i < NameBytes.Length) C5VarCommData.Settings.SysConst.SystemName[i] = NameBytes[i];
                else C5VarCommData.Settings.SysConst.SystemName[i] = 0x00;
            }

            // All eleven numeric edits must report IsOK. If any one fails, nothing is sent and the
            // form stays open for correction.
            if (numberEditJawSpeed.IsOK && numberEditThroughJawsPosition.IsOK && numberEditReturnSpeed.IsOK &&
                numberEditSpitOutPosition.IsOK && numberEditMaxStroke.IsOK && numberEditPositionGain.IsOK &&
                numberEditSlideWeight.IsOK && numberEditADepthStartPosition.IsOK && numberEditDeviceNumber.IsOK && nEFixedProgram.IsOK && numberEditChannelNumber.IsOK)
            {
                C5VarComm.SendVarBlock(0);
                this.Hide();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("A Value is out of range! Please correct the red value.", "Value out of range", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
