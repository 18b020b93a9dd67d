/*
 * Edits one stored program of diagram type 6 in the shared C5VarCommData.Settings.Prog array.
 * ShowWindow sets the program index and clears valuesShown, and each activation then applies the
 * field ranges, loads the stored values once, sets the texts from Main.Rm, and shows either the
 * depth-limit rows or the TM2 combo. Store and Back runs ParseValues, which writes nothing unless
 * every checked field is valid, then sends the settings block and hides the form. Discard hides
 * the form and writes nothing.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace C5_Visualisation
{
    public partial class Diag6Form : Form
    {
        /// <summary>
        /// Source of the resource manager Rm, which supplies every caption, item text and message
        /// box string.
        /// </summary>
        private MainForm Main;
        /// <summary>
        /// Zero-based index into Settings.Prog; the caption shows Prog+1, so index 0 reads "Program
        /// 1".
        /// </summary>
        private byte Prog;
        /// <summary>
        /// False until the first activation after ShowWindow has copied the stored values into the
        /// fields.
        /// </summary>
        private bool valuesShown;

        public Diag6Form(MainForm main)
        {
            Main = main;

            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is activated, because the Activated handler reads Prog and
        /// valuesShown.
        /// </summary>
        public void ShowWindow(byte prog)
        {
            Prog = prog;
            valuesShown = false;
            this.Show();
        }

        private void ProgramSettingsForm_Load(object sender, EventArgs e)
        {
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// Runs on every activation; the fields are loaded from the stored program only on the
        /// first one after ShowWindow, so unsaved edits stay when the page comes back. Limits are
        /// set before values are displayed so each field is checked against the current ranges,
        /// which replace the designer's.
        /// </summary>
        private void ProgramSettingsForm_Activated(object sender, EventArgs e)
        {

            SetLimits();

            if (!valuesShown)
            {
                DisplayValues();
                valuesShown = true;
            }

            SetLanguageTexts();

            MenEna();
        }

        /// <summary>
        /// Replaces the designer's ranges and decimal counts. For example, nE3 becomes
        /// ±MaxSpindleSpeed, so negative speeds are accepted even though the designer range was 0
        /// to 6000.
        /// </summary>
        private void SetLimits()
        {
            //nE2
            nE2.DecimalNum = 2;
            nE2.MinValue = 0.5f;
            nE2.MaxValue = 2f;

            //nE3
            nE3.DecimalNum = 0;
            nE3.MinValue = -C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleSpeed;
            nE3.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleSpeed;

            //nE4
            nE4.DecimalNum = 2;
            nE4.MinValue = 0.0f;
            nE4.MaxValue = 3f;

            //nE5
            nE5.DecimalNum = 0;
            nE5.MinValue = -36000.0f;
            nE5.MaxValue = 36000f;

            //nE6
            nE6.DecimalNum = 2;
            nE6.MinValue = -C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE6.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            //nE7
            nE7.DecimalNum = 2;
            nE7.MinValue = -C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE7.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            //nE8
            nE8.DecimalNum = 2;
            nE8.MinValue = -C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE8.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            //nE9
            nE9.DecimalNum = 1;
            nE9.MinValue = 0.0f;
            nE9.MaxValue = 15f;

            //nE10
            nE10.DecimalNum = 1;
            nE10.MinValue = 0.0f;
            // The depth limit scales with ADepthScale. With a scale of 0.5 the maximum is 5; with
            // a scale of 0 it is 0.
            nE10.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale * 10f;

            //nE11
            nE11.DecimalNum = 1;
            nE11.MinValue = 0.0f;
            nE11.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale * 10f;

            // Raises the designer's limit of 32 to 40, but ParseValues stores only as many bytes
            // as the ProgName array holds.
            tBProgName.MaxLength = 40;
        }

        
        /// <summary>
        /// Shows either rows 10 and 11 (analog depth limits) or row 12 (TM2 combo), never both. For
        /// example, an ADepthScale of 0 is below 0.001, so the combo is shown.
        /// </summary>
        private void MenEna()
        {
            if (C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale >= 0.001f)
            {
                lbPar10.Visible = true;
                nE10.Visible = true;
                lbUnit10.Visible = true;
                lbPar11.Visible = true;
                nE11.Visible = true;
                lbUnit11.Visible = true;
                lbPar12.Visible = false;
                cBTM1.Visible = false;
            }
            else
            {
                lbPar10.Visible = false;
                nE10.Visible = false;
                lbUnit10.Visible = false;
                lbPar11.Visible = false;
                nE11.Visible = false;
                lbUnit11.Visible = false;
                lbPar12.Visible = true;
                cBTM1.Visible = true;
            }
        }


        public void SetLanguageTexts()
        {
            labelCaption.Text = Main.Rm.GetString("Program") + " " + (Prog+1).ToString();
            lbDiagType.Text = Main.Rm.GetString("lbType") + " 6: " + Main.Rm.GetString("Diag6");
            bt1.Text = Main.Rm.GetString("btStoreAndBack");
            bt8.Text = Main.Rm.GetString("btDiscard");

            lbPar1.Text = Main.Rm.GetString("lbProgramName");
            lbPar2.Text = Main.Rm.GetString("lbCurrentFactor");
            lbPar3.Text = Main.Rm.GetString("lbRpm");
            lbPar4.Text = Main.Rm.GetString("lbRamp");
            lbPar5.Text = Main.Rm.GetString("lbTargetAngle");
            lbPar6.Text = Main.Rm.GetString("lbThreshold");
            lbPar7.Text = Main.Rm.GetString("lbMmin");
            lbPar8.Text = Main.Rm.GetString("lbMmax");
            lbPar9.Text = Main.Rm.GetString("lbTmax");
            lbPar10.Text = Main.Rm.GetString("lbLmin");
            lbPar11.Text = Main.Rm.GetString("lbLmax");
            lbPar12.Text = Main.Rm.GetString("lbTM1Check");
            lbUnit2.Text = "";
            lbUnit3.Text = Main.Rm.GetString("lbUnitRPM");
            lbUnit4.Text = Main.Rm.GetString("lbSecond");
            lbUnit5.Text = Main.Rm.GetString("lbDegree");
            lbUnit6.Text = "";
            lbUnit7.Text = "";
            lbUnit8.Text = "";
            lbUnit9.Text = Main.Rm.GetString("lbSecond");
            lbUnit10.Text = Main.Rm.GetString("lbMillimeter");
            lbUnit11.Text = Main.Rm.GetString("lbMillimeter");

            // Items.Clear resets the selection to -1, so the current index is saved and restored.
            // This keeps a stored choice, such as index 2, across a language change.
            int t = cBTM1.SelectedIndex;
            cBTM1.Items.Clear();
            cBTM1.Items.Add(Main.Rm.GetString("TM2_No"));
            cBTM1.Items.Add(Main.Rm.GetString("TM2_1"));
            cBTM1.Items.Add(Main.Rm.GetString("TM2_0"));
            cBTM1.SelectedIndex = t;
        }

        private void DisplayValues()
        {
            // Decodes the fixed-size ProgName byte array with UTF7; ParseValues encodes it the
            // same way.
            tBProgName.Text = System.Text.Encoding.UTF7.GetString(C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName);

            nE2.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MIFact;
            nE3.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].NA1;
            nE4.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].TM1;
            nE5.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].WP1;
            nE6.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MS1;
            nE7.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmin1;
            nE8.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmax1;
            nE9.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmax1;
            nE10.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmin1;
            nE11.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmax1;
            
            // The combo holds only three items, so a stored CL1 above 2 would make the
            // SelectedIndex assignment throw. Such a value is reset to 0 in the shared settings
            // themselves, even if the user later discards.
            if(C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL1 > 2)
            {
                C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL1 = 0;
            }
            cBTM1.SelectedIndex = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL1;
        }



        private bool ParseValues()
        {
            // nE10 and nE11 are checked only while visible, so a hidden depth field never blocks
            // storing. Its value is still written back below.
            if (!nE2.IsOK || !nE3.IsOK || !nE4.IsOK || !nE5.IsOK || !nE6.IsOK ||
                !nE7.IsOK || !nE8.IsOK || !nE9.IsOK || (!nE10.IsOK && nE10.Visible) || (!nE11.IsOK && nE11.Visible))
            {
                return false;
            }
            // Copies the encoded name into the fixed array, cutting it off at the array length and
            // filling the rest with zeros. For example, 3 bytes into a 32-byte array leave 29 zero
            // bytes.
            byte[] arr = System.Text.Encoding.UTF7.GetBytes(tBProgName.Text);

            for (int i = 0; i < C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName.Length; i++)
            {
                if (i < arr.Length)
                {
                    C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName[i] = arr[i];
                }
                else
                {
                    C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName[i] = 0;
                }
            }

            // Marks the program as type 6, so storing from this form replaces whatever diagram
            // type the program had before.
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].DiagrammType = 6;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MIFact = nE2.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].NA1 = nE3.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].TM1 = nE4.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].WP1 = nE5.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MS1 = nE6.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmin1 = nE7.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmax1 = nE8.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmax1 = nE9.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmin1 = nE10.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmax1 = nE11.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL1 = (byte)cBTM1.SelectedIndex;

            return true;
        }  

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            // Validation and the write-back come first, so SendVarBlock only sends settings that
            // passed every check.
            if (this.ParseValues())
            {
                C5_VARCOMM.C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS);

                // The form is hidden, not closed, so the same instance can be shown again through
                // ShowWindow.
                this.Hide();
            }
            else
            {
                // On failure the form stays open with the user's edits, and nothing has been
                // copied into the settings.
                MessageBox.Show(Main.Rm.GetString("MbOutOfRange"), Main.Rm.GetString("MbHWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
           
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Nothing is written back, and the next ShowWindow reloads the stored values.
            this.Hide();
        }

        /// <summary>
        /// Wired to nE2's TextChanged. The rows shown depend only on ADepthScale, not on the nE2
        /// value.
        /// </summary>
        private void numberEditAdvanceSpeed_TextChanged(object sender, EventArgs e)
        {
            MenEna();
        }
    }
}
