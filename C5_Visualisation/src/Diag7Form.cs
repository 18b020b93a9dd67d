/*
 * Edits one stored program's parameters for diagram type 7. ShowWindow stores the program index
 * and clears valuesShown. Every activation then reapplies the input ranges and localized texts,
 * and fills the fields from C5VarCommData.Settings.Prog[Prog] only once per ShowWindow. Store and
 * Back validates all fields, writes them and the encoded name back into that same Prog entry,
 * marks it as type 7, sends the settings block and hides the form. Discard only hides it.
 */
using System;
using System.Windows.Forms;
using C5_VARCOMM;
using System.Text;


namespace C5_Visualisation
{

    public partial class Diag7Form : Form
    {
        /// <summary>
        /// Supplies Rm, the resource lookup behind every caption, label, button text and message
        /// box string on this form.
        /// </summary>
        MainForm Main;
        /// <summary>
        /// Zero-based index into C5VarCommData.Settings.Prog; it is used by reads, writes and the
        /// caption, so ShowWindow must set it before the form is activated.
        /// </summary>
        byte Prog;
        /// <summary>
        /// Set by the first activation after ShowWindow, so later activations keep the user's
        /// unsaved edits instead of reloading the stored values.
        /// </summary>
        bool valuesShown;

        //----------------------------------------------------------------------------------------------------------------------------------------------------
        //
        // constructor
        //
        //---------------------------------------------------------------------------------------------------
        //
        public Diag7Form(MainForm main)
        {
            Main = main;
            InitializeComponent();
        }

        //---------------------------------------------------------------------------------------------------
        //
        public void ShowWindow(byte prog)
        {
            // Prog is assigned and the flag is cleared before Show, because Show raises Activated,
            // which reads both.
            Prog = prog;
            valuesShown = false;
            Show();
        }

        //---------------------------------------------------------------------------------------------------
        //
        private void ProgramSettingsForm_Load(object sender, EventArgs e)
        {
            // The designer makes the form borderless with no control box, and Fill docking lets it
            // take the whole area of whatever control hosts it.
            this.Dock = DockStyle.Fill;
        }

        //---------------------------------------------------------------------------------------------------
        //
        private void ProgramSettingsForm_Activated(object sender, EventArgs e)
        {
            // This runs on every activation, not only the first show. Limits and texts are
            // reapplied whenever the form comes to the front; the fields are loaded from the
            // stored program only on the first activation after ShowWindow, so edits stay.
            SetLimits();
            // SetLimits has already run at this point, so the fields use its decimals and ranges
            // rather than the designer's when the stored values are assigned.
            if (!valuesShown)
            {
                DisplayValues();
                valuesShown = true;
            }
            SetLanguageTexts();
            MenEna();
        }

        //---------------------------------------------------------------------------------------------------
        //
        void SetLimits()
        {
            // These settings replace the designer values on every activation. For example, nE2
            // goes from a 0 to 0 range in the designer to 0.5 to 2.0, and nE4 goes from 1 decimal
            // to 2.
            nE2.DecimalNum  =  2;
            nE2.MinValue =    0.5f;
            nE2.MaxValue =    2.0f;
            nE3.DecimalNum  =  0;
            // Speed is allowed in both directions here, from -MaxSpindleSpeed to +MaxSpindleSpeed.
            // The second speed, nE11, starts at 0.
            nE3.MinValue =  -C5VarCommData.Settings.SysConst.MaxSpindleSpeed;
            nE3.MaxValue =   C5VarCommData.Settings.SysConst.MaxSpindleSpeed;
            nE4.DecimalNum  =  2;
            nE4.MinValue =    0.0f;
            nE4.MaxValue =    3.0f;
            nE5.DecimalNum  =  0;
            // 360 * 100 evaluates to 36000, so this field allows -36000 to 36000, while nE14 and
            // nE15 allow only 0 to 36000.
            nE5.MinValue =    -360 * 100;
            nE5.MaxValue =     360 * 100;
            nE6.DecimalNum  =  2;
            // The three torque fields of stage one (nE6, nE7, nE8) accept signed values up to
            // MaxSpindleTorque. The stage-two torques nE12 and nE13 start at 0.
            nE6.MinValue =  -C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE6.MaxValue =   C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE7.DecimalNum =   2;
            nE7.MinValue = -C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE7.MaxValue =  C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE8.DecimalNum =   2;
            nE8.MinValue = -C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE8.MaxValue =  C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE9.DecimalNum = 1;
            nE9.MinValue = 0;
            nE9.MaxValue = 15;
            nE11.DecimalNum = 0;
            nE11.MinValue = 0;
            nE11.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleSpeed;
            nE12.DecimalNum = 2;
            nE12.MinValue = 0;
            nE12.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE13.DecimalNum = 2;
            nE13.MinValue = 0;
            nE13.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE14.DecimalNum = 0;
            nE14.MinValue = 0;
            nE14.MaxValue = 36000;
            nE15.DecimalNum = 0;
            nE15.MinValue = 0;
            nE15.MaxValue = 36000;
            nE16.DecimalNum = 1;
            nE16.MinValue = 0;
            nE16.MaxValue = 15;
            // This replaces the designer's limit of 32. ParseValues still cuts the encoded name to
            // the length of the ProgName array.
            tBProgName.MaxLength = 40;
        }

        //---------------------------------------------------------------------------------------------------
        //
        void MenEna()
        {
        }

        //---------------------------------------------------------------------------------------------------
        //
        public void SetLanguageTexts()
        {
            var prog = C5VarCommData.Settings.Prog[Prog];
            // Shows the index plus one, so Prog 0 is captioned as program 1 after the localized
            // word.
            labelCaption.Text          = Main.Rm.GetString("Program") + " " + (Prog + 1).ToString();
            // Builds the header from the localized type word, the fixed text " 7: " and the
            // localized diagram name.
            lbDiagType.Text = Main.Rm.GetString("lbType") + " 7: " + Main.Rm.GetString("Diag7");  
            bt1.Text              = Main.Rm.GetString("btStoreAndBack");
            bt8.Text              = Main.Rm.GetString("btDiscard");      

            // parameters
            lbPar1.Text = Main.Rm.GetString("lbProgramName");
            lbPar2.Text = Main.Rm.GetString("lbCurrentFactor");
            lbPar3.Text = Main.Rm.GetString("lbRpm");
            lbPar4.Text = Main.Rm.GetString("lbRamp");
            lbPar5.Text = Main.Rm.GetString("lbTargetAngle");
            lbPar6.Text = Main.Rm.GetString("lbThreshold");
            lbPar7.Text = Main.Rm.GetString("lbMmin");
            lbPar8.Text = Main.Rm.GetString("lbMmax");
            lbPar9.Text = Main.Rm.GetString("lbTmax");

            lbPar11.Text = Main.Rm.GetString("lbRpm2");
            lbPar12.Text = Main.Rm.GetString("lbTargetTorque");
            lbPar13.Text = Main.Rm.GetString("lbThreshold");
            lbPar14.Text = Main.Rm.GetString("lbWmin");
            lbPar15.Text = Main.Rm.GetString("lbWmax");
            lbPar16.Text = Main.Rm.GetString("lbTmax");

            //units
            lbUnit2.Text = "";
            lbUnit3.Text = Main.Rm.GetString("lbUnitRPM");
            lbUnit4.Text = Main.Rm.GetString("lbSecond");
            lbUnit5.Text = Main.Rm.GetString("lbDegree");
            // Cleared unit labels override whatever text the designer gave them, such as the
            // single space in lbUnit7.
            lbUnit6.Text = "";
            lbUnit7.Text = "";
            lbUnit8.Text = "";
            lbUnit9.Text = Main.Rm.GetString("lbSecond");

            lbUnit11.Text = Main.Rm.GetString("lbUnitRPM");
            lbUnit12.Text = "";
            lbUnit13.Text = "";
            lbUnit14.Text = Main.Rm.GetString("lbDegree");
            lbUnit15.Text = Main.Rm.GetString("lbDegree");
            lbUnit16.Text = Main.Rm.GetString("lbSecond");
        }

        //---------------------------------------------------------------------------------------------------
        //
        void DisplayValues()
        {
            var prog = C5VarCommData.Settings.Prog[Prog];
            // The name is decoded with the same UTF-7 encoding that ParseValues uses to write it,
            // so the stored bytes round-trip.
            tBProgName.Text = System.Text.Encoding.UTF7.GetString(C5VarCommData.Settings.Prog[Prog].ProgName);
            // Each field mirrors one Prog member, and ParseValues writes back the same pairs.
            // Adding a parameter means touching the designer, SetLimits, DisplayValues,
            // ParseValues and SetLanguageTexts.
            nE2.Value = C5VarCommData.Settings.Prog[Prog].MIFact;
            nE3.Value = C5VarCommData.Settings.Prog[Prog].NA1;
            nE4.Value = C5VarCommData.Settings.Prog[Prog].TM1;
            nE5.Value = C5VarCommData.Settings.Prog[Prog].WP1;
            nE6.Value = C5VarCommData.Settings.Prog[Prog].MS1;
            nE7.Value = C5VarCommData.Settings.Prog[Prog].Mmin1;
            nE8.Value = C5VarCommData.Settings.Prog[Prog].Mmax1;
            nE9.Value = C5VarCommData.Settings.Prog[Prog].Tmax1;
            nE11.Value = C5VarCommData.Settings.Prog[Prog].NA2;
            nE12.Value = C5VarCommData.Settings.Prog[Prog].MP2;
            nE13.Value = C5VarCommData.Settings.Prog[Prog].MS2;
            nE14.Value = C5VarCommData.Settings.Prog[Prog].Wmin2;
            nE15.Value = C5VarCommData.Settings.Prog[Prog].Wmax2;
            nE16.Value = C5VarCommData.Settings.Prog[Prog].Tmax2;
        }

        //------------------------------------------------------------------------------------------
        //
        bool ParseValues()
        {
            // Every edit field is checked; there is no nE10. A rejected entry changes nothing in
            // C5VarCommData.Settings.Prog[Prog].
            if (!(nE2.IsOK && nE3.IsOK && nE4.IsOK &&
                nE5.IsOK && nE6.IsOK && nE7.IsOK &&
                nE8.IsOK && nE9.IsOK && nE11.IsOK &&
                nE12.IsOK && nE13.IsOK && nE14.IsOK && nE15.IsOK &&
                nE16.IsOK))
            {
                // The form stays open with the user's entries because the caller only hides it on
                // success.
                return false;
            }
            byte[] encodedBytes = System.Text.Encoding.UTF7.GetBytes(tBProgName.Text);
            // The loop fills the whole fixed-size array. If ProgName holds 8 bytes and the text
            // encodes to 3, bytes 0 to 2 are copied and bytes 3 to 7 are zeroed. A text that
            // encodes to 10 bytes keeps only its first 8.
            for (int i = 0; i < C5VarCommData.Settings.Prog[Prog].ProgName.Length; ++i)
            {
                if (i < encodedBytes.Length)
                {
                C5VarCommData.Settings.Prog[Prog].ProgName[i]
                    = encodedBytes[i];
                }
                else C5VarCommData.Settings.Prog[Prog].ProgName[i] = 0;
            }
            // The program is stamped as type 7 on save even if it was stored with another diagram
            // type before.
            C5VarCommData.Settings.Prog[Prog].DiagrammType = 7;
            C5VarCommData.Settings.Prog[Prog].MIFact = nE2.Value;
            C5VarCommData.Settings.Prog[Prog].NA1 = nE3.Value;
            C5VarCommData.Settings.Prog[Prog].TM1 = nE4.Value;
            C5VarCommData.Settings.Prog[Prog].WP1 = nE5.Value;
            C5VarCommData.Settings.Prog[Prog].MS1 = nE6.Value;
            C5VarCommData.Settings.Prog[Prog].Mmin1 = nE7.Value;
            C5VarCommData.Settings.Prog[Prog].Mmax1 = nE8.Value;

            // The values are written in stage order: stage one (MIFact to Tmax1) comes first, then
            // stage two (NA2 to Tmax2).
            C5VarCommData.Settings.Prog[Prog].Tmax1 = nE9.Value;
            C5VarCommData.Settings.Prog[Prog].NA2 = nE11.Value;
            C5VarCommData.Settings.Prog[Prog].MP2 = nE12.Value;
            C5VarCommData.Settings.Prog[Prog].MS2 = nE13.Value;
            C5VarCommData.Settings.Prog[Prog].Wmin2 = nE14.Value;
            C5VarCommData.Settings.Prog[Prog].Wmax2 = nE15.Value;
            C5VarCommData.Settings.Prog[Prog].Tmax2 = nE16.Value;
            return true;
        }

        //---------------------------------------------------------------------------------------------------
        //
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Validation and the write into Settings happen together. On failure a localized
            // out-of-range warning is shown and nothing is sent.
            if (!ParseValues())
            {
                //out of range
                MessageBox.Show(
                        Main.Rm.GetString("MbOutOfRange"),
                        Main.Rm.GetString("MbHWarning"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //ulozim do kontroleru
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS);

            // The form is hidden only after the block has been handed to SendVarBlock. The next
            // ShowWindow reloads the fields from the updated Settings.
            Hide();
        }

        //---------------------------------------------------------------------------------------------------
        //
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Discard only hides the form. The next ShowWindow reloads the fields from the stored
            // program.
            Hide();
        }

        //---------------------------------------------------------------------------------------------------
        //
        private void numberEditAdvanceSpeed_TextChanged(object sender, EventArgs e)
        {
            // The designer wires only nE2's TextChanged to this handler, so edits in other fields
            // do not reach MenEna.
            MenEna();
        }
    }
}
