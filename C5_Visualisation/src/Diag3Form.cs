/*
 * Edits the settings of one program as diagram type 3. ShowWindow stores the program index, and
 * each activation refreshes the input limits from the system constants, loads the stored values
 * once, rewrites the language texts and switches the depth fields. Values live in the shared
 * C5VarCommData.Settings.Prog array: DisplayValues copies one entry into the edit controls, and
 * ParseValues copies them back after a range check. Store and Back writes the entry and sends the
 * settings block with C5VarComm.SendVarBlock before hiding, while Discard only hides. Whether the
 * analog depth fields or the TM2 choice are shown depends on SysConst.ADepthScale being at least
 * 0.001.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

using C5_VARCOMM;

//**********************************************************************************************************************************

namespace C5_Visualisation
{
    /// <summary>
    /// Edit form for the settings of a program with diagram type 3.
    /// </summary>
    public partial class Diag3Form : Form
    {
        /// <summary>
        /// Owner form; its Rm resource manager supplies every caption, unit and message text used
        /// here.
        /// </summary>
        MainForm Main;
        /// <summary>
        /// Zero-based index into C5VarCommData.Settings.Prog for the program being edited;
        /// ShowWindow sets it before the form is shown.
        /// </summary>
        Byte Prog;
        /// <summary>
        /// False until the first activation after ShowWindow has loaded the settings; it keeps
        /// later activations from overwriting edits in progress.
        /// </summary>
        bool valuesShown;
        private GroupBox groupBoxSystem;
        private TableLayoutPanel tableLayoutPanel2;
        private Label labelCaption;
        private TextBox tBProgName;
        private Label lbPar2;
        private Label lbUnit5;
        private Label lbUnit2;
        private Label lbUnit4;
        private Label lbPar3;
        private Label lbUnit3;
        private Label lbPar4;
        private Label lbPar5;
        private Label lbPar1;
        private Label lbUnit6;
        private Label lbPar6;
        private Label lbPar7;
        private Label lbUnit7;

        /// <summary>
        /// Main is stored here but first read when the form is activated, in SetLanguageTexts.
        /// </summary>
        public Diag3Form(MainForm main)
        {
            Main = main;
            InitializeComponent();
        }
        //------------------------------------------------------------------------------------------------------------------------------

        public void ShowWindow(Byte prog)
        {
            Prog = prog;
            // Reset so the next activation reloads the values of the selected program, also when
            // the same form instance is shown again after Hide.
            valuesShown = false;
            Show();
        }

        void ProgramSettingsForm_Load(object sender, EventArgs e)
        {
            // Docked to fill its parent, so the table follows the host area instead of keeping the
            // designer size.
            Dock = DockStyle.Fill;
        }

        //------------------------------------------------------------------------------------------------------------------------------
        void ProgramSettingsForm_Activated(object sender, EventArgs e)
        {
            // Limits come first so the values loaded next are checked against the current machine
            // constants. DisplayValues runs before SetLanguageTexts because the text refresh keeps
            // the combo box index it finds. This runs on every activation; values are loaded on
            // the first one after ShowWindow only, so unsaved edits stay.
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
        /// Overrides the designer limits and decimals with the ones in force. Several ranges come
        /// from SysConst, so changed machine constants take effect on the next activation. Example:
        /// ADepthScale 20 gives the three depth fields a range of 0 to 200.0.
        /// </summary>
        void SetLimits()
        {
            nE2.DecimalNum = 2;                                                                                       //Load Monitoring
            nE2.MinValue = 0.5f;
            nE2.MaxValue = 2f;

            nE3.DecimalNum = 0;                                                                                       //rpm
            nE3.MinValue = 0;
            nE3.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleSpeed;

            nE4.DecimalNum = 2;                                                                                        //Ramp
            nE4.MinValue = 0;
            nE4.MaxValue = 3;

            nE5.DecimalNum = 1;                                                                                        //Depth Scale
            nE5.MinValue = 0;
            nE5.MaxValue = (float)C5VarCommData.Settings.SysConst.ADepthScale * 10;


            nE6.DecimalNum = 2;                                                                                           //Mmin1
            // Mmin1 may go as far below zero as the maximum torque, while Mmax1 on nE7 starts at
            // zero.
            nE6.MinValue = -C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE6.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE7.DecimalNum = 2;                                                                                           //Mmax1
            nE7.MinValue = 0;
            nE7.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE8.DecimalNum = 1;                                                                                      //Min window time
            nE8.MinValue = 0;
            nE8.MaxValue = 15;

            nE9.DecimalNum = 1;                                                                                      //TMax1
            nE9.MinValue = 0;
            nE9.MaxValue = 15;


            nE11.DecimalNum = 0;                                                                                       //Set rpm 2
            // Unlike the first speed on nE3, the second speed may be negative.
            nE11.MinValue = -C5VarCommData.Settings.SysConst.MaxSpindleSpeed;
            nE11.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleSpeed;

            nE12.DecimalNum = 0;                                                                                       //Angle
            nE12.MinValue = -36000;
            nE12.MaxValue = 36000;

            nE14.DecimalNum = 2;                                                                                           //Mmin2
            nE14.MinValue = -C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE14.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE15.DecimalNum = 2;                                                                                           //Mmax2
            nE15.MinValue = -C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE15.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE16.DecimalNum = 1;                                                                                      //TMax2
            nE16.MinValue = 0;
            nE16.MaxValue = 15;

            nE17.DecimalNum = 1;                                                                                        //minimum depth
            nE17.MinValue = 0;
            nE17.MaxValue = (float)C5VarCommData.Settings.SysConst.ADepthScale * 10;

            nE18.DecimalNum = 1;                                                                                        //Maximum depth
            nE18.MinValue = 0;
            nE18.MaxValue = (float)C5VarCommData.Settings.SysConst.ADepthScale * 10;

            // Limits typing only; ParseValues still cuts the encoded bytes to the length of
            // ProgName.
            tBProgName.MaxLength = 40;
        }
        /// <summary>
        /// Shows either the analog depth fields (nE5, nE17, nE18 and their labels) or the TM2 combo
        /// box, never both. A scale below 0.001, such as 0, hides the depth fields and shows the
        /// TM2 choice instead.
        /// </summary>
        void MenEna()
        {
            if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001f)
            {
                nE5.Visible = true;
                lbUnit5.Visible = true;
                lbPar17.Visible = true;
                nE17.Visible = true;
                lbUnit17.Visible = true;
                lbPar18.Visible = true;
                nE18.Visible = true;
                lbUnit18.Visible = true;

                lbPar19.Visible = false;
                cBTM2.Visible = false;
                
            }
            else
            {
                nE5.Visible = false;
                lbUnit5.Visible = false;
                lbPar17.Visible = false;
                nE17.Visible = false;
                lbUnit17.Visible = false;
                lbPar18.Visible = false;
                nE18.Visible = false;
                lbUnit18.Visible = false;

                lbPar19.Visible = true;
                cBTM2.Visible = true;
            }
        }

        /// <summary>
        /// Rewrites every caption from Main.Rm, so a language change shows on the next activation.
        /// The caption shows Prog plus one, so index 0 appears as program 1.
        /// </summary>
        public void SetLanguageTexts()
        {
            labelCaption.Text = Main.Rm.GetString("Program") + " " + (Prog+1).ToString();
            lbDiagType.Text = Main.Rm.GetString("lbType") + " 3: " + Main.Rm.GetString("Diag3");

            bt1.Text = Main.Rm.GetString("btStoreAndBack");
            bt8.Text = Main.Rm.GetString("btDiscard");

            lbPar1.Text = Main.Rm.GetString("lbProgramName");
            lbPar2.Text = Main.Rm.GetString("lbCurrentFactor");
            lbPar3.Text = Main.Rm.GetString("lbRpm");
            lbPar4.Text = Main.Rm.GetString("lbRamp");
            lbPar6.Text = Main.Rm.GetString("lbMmin");
            lbPar7.Text = Main.Rm.GetString("lbMmax");
            lbPar8.Text = Main.Rm.GetString("lbTmin");
            lbPar9.Text = Main.Rm.GetString("lbTmax");

            lbPar11.Text = Main.Rm.GetString("lbRpm2");
            lbPar12.Text = Main.Rm.GetString("lbTargetAngle");
            lbPar14.Text = Main.Rm.GetString("lbMmin");
            lbPar15.Text = Main.Rm.GetString("lbMmax");
            lbPar16.Text = Main.Rm.GetString("lbTmax");

            lbPar17.Text = Main.Rm.GetString("lbLmin");
            lbPar18.Text = Main.Rm.GetString("lbLmax");
            lbPar19.Text = Main.Rm.GetString("lbTM2");

            lbUnit2.Text = "";
            lbUnit3.Text = Main.Rm.GetString("lbUnitRPM");
            lbUnit4.Text = Main.Rm.GetString("lbSecond");
            lbUnit6.Text = "";
            lbUnit7.Text = "";
            lbUnit8.Text = Main.Rm.GetString("lbSecond");
            lbUnit9.Text = Main.Rm.GetString("lbSecond");

            lbUnit11.Text = Main.Rm.GetString("lbUnitRPM");
            lbUnit12.Text = Main.Rm.GetString("lbDegree");
            lbUnit14.Text = "";
            lbUnit15.Text = "";
            lbUnit16.Text = Main.Rm.GetString("lbSecond");
            lbUnit17.Text = Main.Rm.GetString("lbMillimeter");
            lbUnit18.Text = Main.Rm.GetString("lbMillimeter");

            // Clearing the items resets the selection, so the index is saved first and set back
            // once the three entries are rebuilt; -1, before any value has been loaded, is
            // restored as no selection.
            int i = cBTM2.SelectedIndex;
            cBTM2.Items.Clear();
            // Item order is the stored CL2 code: indexes 0, 1 and 2 map to these three entries in
            // turn.
            cBTM2.Items.Add(Main.Rm.GetString("TM2_No"));
            cBTM2.Items.Add(Main.Rm.GetString("TM2_1"));
            cBTM2.Items.Add(Main.Rm.GetString("TM2_0"));
            cBTM2.SelectedIndex = i;

            // Same threshold as MenEna: lbPar5 names either the analog depth switch point with
            // millimetres or TM1 with no unit.
            if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001f)
            {
                lbPar5.Text = Main.Rm.GetString("lbSwitchADepth");  // Switch point at analog depth
                lbUnit5.Text = Main.Rm.GetString("lbMillimeter");
            }
            else
            {
                lbPar5.Text = Main.Rm.GetString("lbTM1");
                lbUnit5.Text = "";
            }
        }


        /// <summary>
        /// Copies the entry at Prog into the controls; Activated calls it after SetLimits, so the
        /// fields already carry the current limits.
        /// </summary>
        void DisplayValues()
        {
            // The name is stored as a byte array and decoded with UTF-7, the same encoding
            // ParseValues uses to write it.
            tBProgName.Text = System.Text.Encoding.UTF7.GetString(C5VarCommData.Settings.Prog[Prog].ProgName);

            nE2.Value = C5VarCommData.Settings.Prog[Prog].MIFact;
            nE3.Value = C5VarCommData.Settings.Prog[Prog].NA1;
            nE4.Value = C5VarCommData.Settings.Prog[Prog].TM1;
            nE5.Value = C5VarCommData.Settings.Prog[Prog].LP1;  //Switch point at analog depth or TM1
            nE6.Value = C5VarCommData.Settings.Prog[Prog].Mmin1;
            nE7.Value = C5VarCommData.Settings.Prog[Prog].Mmax1;
            nE8.Value = C5VarCommData.Settings.Prog[Prog].Tmin1;
            nE9.Value = C5VarCommData.Settings.Prog[Prog].Tmax1;

            nE11.Value = C5VarCommData.Settings.Prog[Prog].NA2;
            nE12.Value = C5VarCommData.Settings.Prog[Prog].WP2;
            nE14.Value = C5VarCommData.Settings.Prog[Prog].Mmin2;
            nE15.Value = C5VarCommData.Settings.Prog[Prog].Mmax2;
            nE16.Value = C5VarCommData.Settings.Prog[Prog].Tmax2;

            nE17.Value = C5VarCommData.Settings.Prog[Prog].Lmin2;
            nE18.Value = C5VarCommData.Settings.Prog[Prog].Lmax2;

            // The combo box holds three items, so a CL2 above 2 is not a valid SelectedIndex. It
            // is reset to 0 in the shared settings themselves, and that change stays even if the
            // edit is discarded.
            if (C5VarCommData.Settings.Prog[Prog].CL2 > 2)
            {
                C5VarCommData.Settings.Prog[Prog].CL2 = 0;    // no valid value in data available
            }
            cBTM2.SelectedIndex = C5VarCommData.Settings.Prog[Prog].CL2;
        }


        /// <summary>
        /// Returns false without touching the settings when any visible number field fails its
        /// check. On success it writes every field, hidden ones included, into the entry at Prog
        /// and marks it as diagram type 3.
        /// </summary>
        Boolean ParseValues()
        {
            Boolean OK = true;

            // nE5, nE17 and nE18 count as valid while hidden, so their content cannot block a save
            // when the depth fields are switched off.
            if (nE2.IsOK && nE3.IsOK && nE4.IsOK && (nE5.IsOK || !nE5.Visible) &&
                nE6.IsOK && nE7.IsOK && nE8.IsOK && nE9.IsOK &&
                nE11.IsOK && nE12.IsOK && nE14.IsOK && nE15.IsOK && nE16.IsOK &&
                (nE17.IsOK || !nE17.Visible) && (nE18.IsOK || !nE18.Visible)) 
            {
                OK = true;
            }
            else
            {
                OK = false;
            }
            if (!OK)
            {
                return OK;
            }

            // Copies the encoded name into the fixed ProgName array: longer names are cut and
            // shorter ones padded with zeros. Example: with a 32-byte array, a 5-byte name fills
            // bytes 0 to 4 and zeroes bytes 5 to 31.
            byte[] name = System.Text.Encoding.UTF7.GetBytes(tBProgName.Text);
            for (int n = 0; n < C5VarCommData.Settings.Prog[Prog].ProgName.Length; n++)
            {
                if (n < name.Length)
                {
                    C5VarCommData.Settings.Prog[Prog].ProgName[n] = name[n];  //ACSII Char for programm Name
                }
                else
                {
                    C5VarCommData.Settings.Prog[Prog].ProgName[n] = 0;
                }
            }

            // The range check above has passed, so all fields are copied into the settings.
            C5VarCommData.Settings.Prog[Prog].DiagrammType = 3; // Diag3
            C5VarCommData.Settings.Prog[Prog].MIFact = nE2.Value;
            C5VarCommData.Settings.Prog[Prog].NA1 = nE3.Value;
            C5VarCommData.Settings.Prog[Prog].TM1 = nE4.Value;
            C5VarCommData.Settings.Prog[Prog].LP1 = nE5.Value; // Switch point at analog depth or TM1
            C5VarCommData.Settings.Prog[Prog].Mmin1 = nE6.Value;
            C5VarCommData.Settings.Prog[Prog].Mmax1 = nE7.Value;
            C5VarCommData.Settings.Prog[Prog].Tmin1 = nE8.Value;
            C5VarCommData.Settings.Prog[Prog].Tmax1 = nE9.Value;

            C5VarCommData.Settings.Prog[Prog].NA2 = nE11.Value;
            C5VarCommData.Settings.Prog[Prog].WP2 = nE12.Value;
            C5VarCommData.Settings.Prog[Prog].Mmin2 = nE14.Value;
            C5VarCommData.Settings.Prog[Prog].Mmax2 = nE15.Value;
            C5VarCommData.Settings.Prog[Prog].Tmax2 = nE16.Value;

            C5VarCommData.Settings.Prog[Prog].Lmin2 = nE17.Value;
            C5VarCommData.Settings.Prog[Prog].Lmax2 = nE18.Value;

            // The index is 0 to 2 once DisplayValues has set it, and the cast stores it as the CL2
            // code.
            C5VarCommData.Settings.Prog[Prog].CL2 = (Byte)(cBTM2.SelectedIndex);

            return OK;
        }


        /// <summary>
        /// When the check fails, the form stays open with a warning and nothing is sent. Otherwise
        /// the settings block, not just this program, is sent and then the form hides.
        /// </summary>
        void toolStripButton1_Click(object sender, EventArgs e)                                            // Button Store and Back
        {
            if (!ParseValues())
            {
                MessageBox.Show(Main.Rm.GetString("MbOutOfRange"), Main.Rm.GetString("MbHWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS);
            Hide();
        }

        //-------------------------------------------------------------------------------------------------------------------------------------------------

        void toolStripButton3_Click(object sender, EventArgs e)                       //Back und Discard
        {
            // Nothing is sent. The next ShowWindow reloads the fields from the settings.
            Hide();
        }

        /// <summary>
        /// Wired to nE2 in the designer; every text change there applies the visibility rules of
        /// MenEna again.
        /// </summary>
        private void numberEditAdvanceSpeed_TextChanged(object sender, EventArgs e)
        {
            MenEna();
        }
    }
}
