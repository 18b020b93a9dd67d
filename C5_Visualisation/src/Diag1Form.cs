/*
 * Edits the parameters of one stored program of diagram type 1 and sends them to the controller.
 * The caller picks the program with ShowWindow, and every Activated event then runs SetLimits, a
 * one-time DisplayValues, SetLanguageTexts and MenEna in that order. The Store button calls
 * ParseValues, which writes into the shared program entry only after every visible field passes
 * its range check, then sends the settings block and hides the form. The Discard button only hides
 * the form. The form is hidden, never closed, so one instance serves every program, and the
 * keepInput flag is the only state kept between activations.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace C5_Visualisation
{
    /// <summary>
    /// This is the edit screen for one diagram-type-1 program. It reads from and writes to
    /// C5VarCommData.Settings.Prog[Prog] directly; there is no local copy.
    /// </summary>
    public class Diag1Form : Form
    {
        #region Formbezogene Funktionen
        /// <summary>
        /// Owner screen. This form uses only its resource manager Rm, for every caption, unit, list
        /// item and message-box text.
        /// </summary>
        MainForm Main;
        /// <summary>
        /// Index of the edited program. Every method reads Settings.Prog[Prog] again instead of
        /// holding a copy, so changing this field switches all reads and writes to another program.
        /// </summary>
        byte Prog;
        /// <summary>
        /// False from ShowWindow until the first activation; afterwards it stops DisplayValues from
        /// overwriting values the user typed when the form regains focus.
        /// </summary>
        bool keepInput;

        /// <summary>
        /// The designer builds the controls with placeholder limits and texts. Real limits, values
        /// and language texts are loaded only on activation.
        /// </summary>
        public Diag1Form(MainForm main)
        {
            Main = main;
            InitializeComponent();
        }

        /// <summary>
        /// prog is a zero-based index into Settings.Prog. It must be set before Show, because Show
        /// raises Activated, which reads Prog.
        /// </summary>
        public void ShowWindow(byte prog)
        {
            Prog = prog;
            // Resetting the flag makes the next activation reload the stored values. Without it,
            // edits left behind by Discard, or values from another program, would stay in the
            // controls.
            keepInput = false;
            // Window aufmachen
            this.Show();
        }

        /// <summary>
        /// Formular füllt den Elternbereich aus
        /// </summary>
        private void ProgramSettingsForm_Load(object sender, EventArgs e)
        {
            // The form fills the area of the control that hosts it.
            this.Dock = DockStyle.Fill;
        }
        #endregion

        /// <summary>
        /// Formular aktiviert ("in den Vordergrund geholt")
        /// </summary>
        private void ProgramSettingsForm_Activated(object sender, EventArgs e)
        {
            // This runs on every activation, including when the warning message box closes; the
            // fields are filled from the shared settings on the first one after ShowWindow only,
            // so entered values stay in the controls. SetLimits must come before DisplayValues so
            // values are set against the current limits. SetLanguageTexts refills cBTM2 after
            // DisplayValues has selected an index. MenEna runs last to fix visibility.
            SetLimits();
            if (!keepInput) DisplayValues();
            keepInput = true;
            SetLanguageTexts();
            MenEna();
        }

        /// <summary>
        /// Setz die Grenzen der Eingabefelder
        /// </summary>
        private void SetLimits()
        {
            // The current factor has a fixed range of 0.50 to 2.00 that does not depend on
            // SysConst. This replaces the designer's 0 to 0 range.
            nE2.DecimalNum = 2;
            nE2.MinValue = 0.5F;
            nE2.MaxValue = 2.0F;

            // Whole-number speed up to the configured spindle maximum. It replaces the designer's
            // fixed 6000.
            nE3.DecimalNum = 0;
            nE3.MinValue = 0;
            nE3.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleSpeed;

            // Two decimals here override the designer's one decimal, so the ramp is edited in
            // steps of 0.01 up to 3.00.
            nE4.DecimalNum = 2;
            nE4.MinValue = 0;
            nE4.MaxValue = 3.0F;

            nE5.DecimalNum = 1;
            nE5.MinValue = 0;
            // The depth limit scales with the sensor. For example, ADepthScale = 20 gives 0.0 to
            // 200.0. The same rule applies to nE17 and nE18.
            nE5.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale*10;

            nE6.DecimalNum = 2;
            // This is the only field that allows negative values. The range is symmetric, so
            // MaxSpindleTorque = 30 gives -30.00 to 30.00.
            nE6.MinValue = -C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE6.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE7.DecimalNum = 2;
            nE7.MinValue = 0;
            nE7.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            // The time fields nE8, nE9 and nE16 all use 0.0 to 15.0 with one decimal. This
            // overrides the designer's two decimals and its maxima of 20 or 0.
            nE8.DecimalNum = 1;
            nE8.MinValue = 0;
            nE8.MaxValue = 15;

            nE9.DecimalNum = 1;
            nE9.MinValue = 0;
            nE9.MaxValue = 15;

            // Angle fields nE10, nE14 and nE15 take whole numbers from 0 to 36000.
            nE10.DecimalNum = 0;
            nE10.MinValue = 0;
            nE10.MaxValue = 36000;

            // Second speed, limited the same way as nE3.
            nE11.DecimalNum = 0;
            nE11.MinValue = 0;
            nE11.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleSpeed;

            // nE12 and nE13 run from 0 to the torque maximum. For nE13 this replaces the designer
            // minimum of -5, so a stored negative threshold no longer fits the range.
            nE12.DecimalNum = 2;
            nE12.MinValue = 0;
            nE12.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE13.DecimalNum = 2;
            nE13.MinValue = 0;
            nE13.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE14.DecimalNum = 0;
            nE14.MinValue = 0;
            nE14.MaxValue = 36000;

            nE15.DecimalNum = 0;
            nE15.MinValue = 0;
            nE15.MaxValue = 36000;

            nE16.DecimalNum = 1;
            nE16.MinValue = 0;
            nE16.MaxValue = 15;

            nE17.DecimalNum = 1;
            nE17.MinValue = 0;
            nE17.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale * 10;

            nE18.DecimalNum = 1;
            nE18.MinValue = 0;
            nE18.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale * 10;

            // This replaces the designer MaxLength of 32 on every activation. It limits
            // characters, not encoded bytes. The copy into ProgName still truncates to the array
            // length.
            tBProgName.MaxLength = 40;
        }

        /// <summary>
        /// Shows or hides the depth-related rows from SysConst alone. It runs on activation and
        /// again on every text change of nE2, but the result never depends on what was typed.
        /// </summary>
        private void MenEna()
        {
            // An ADepthScale of at least 0.001 means an analog depth sensor is present. Depth
            // fields 5, 17 and 18 are shown and the TM2 choice is hidden; otherwise the reverse.
            // lbPar5 stays visible in both cases. Its text is switched in SetLanguageTexts, and
            // that threshold must match this one.
            if (C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale >= 0.001F)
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
        /// Auf angebene Sprache umstellen
        /// </summary>
        public void SetLanguageTexts()
        {
            C5_VARCOMM.C5VarCommData.ProgStruct P;

            // The program entry is looked up by Prog. Only the caption below uses the program
            // number.
            P = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog];

            // Prog is zero-based, and the caption counts from 1.
            labelCaption.Text = Main.Rm.GetString("Program") + " " + (Prog + 1).ToString();
            // Builds the header from two resource strings around the fixed text " 1: ", because
            // this screen only edits diagram type 1.
            lbDiagType.Text = Main.Rm.GetString("lbType") + " 1: " + Main.Rm.GetString("Diag1");

            // Only bt1 and bt8 get texts. The other menu buttons are disabled in the designer and
            // have no handlers.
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
            lbPar10.Text = Main.Rm.GetString("lbAddAngle");
            lbPar11.Text = Main.Rm.GetString("lbRpm2");
            lbPar12.Text = Main.Rm.GetString("lbTargetTorque");
            lbPar13.Text = Main.Rm.GetString("lbThreshold");
            lbPar14.Text = Main.Rm.GetString("lbWmin");
            lbPar15.Text = Main.Rm.GetString("lbWmax");
            lbPar16.Text = Main.Rm.GetString("lbTmax");
            lbPar17.Text = Main.Rm.GetString("lbLmin");
            lbPar18.Text = Main.Rm.GetString("lbLmax");
            lbPar19.Text = Main.Rm.GetString("lbTM2");

            // Rows without a unit are set to an empty text on each call, so the unit column stays
            // blank in every language.
            lbUnit2.Text = "";
            lbUnit3.Text = Main.Rm.GetString("lbUnitRPM");
            lbUnit4.Text = Main.Rm.GetString("lbSecond");
            lbUnit6.Text = "";
            lbUnit7.Text = "";
            lbUnit8.Text = Main.Rm.GetString("lbSecond");
            lbUnit9.Text = Main.Rm.GetString("lbSecond");
            lbUnit10.Text = Main.Rm.GetString("lbDegree");
            lbUnit11.Text = Main.Rm.GetString("lbUnitRPM");
            lbUnit12.Text = "";
            lbUnit13.Text = "";
            lbUnit14.Text = Main.Rm.GetString("lbDegree");
            lbUnit15.Text = Main.Rm.GetString("lbDegree");
            lbUnit16.Text = Main.Rm.GetString("lbSecond");
            lbUnit17.Text = Main.Rm.GetString("lbMillimeter");
            lbUnit18.Text = Main.Rm.GetString("lbMillimeter");

            // Items.Clear resets SelectedIndex to -1, so the selection made by DisplayValues is
            // saved and restored. The item order is the stored CL2 code and must not change: 0 =
            // TM2_No, 1 = TM2_1, 2 = TM2_0.
            int a = cBTM2.SelectedIndex;
            cBTM2.Items.Clear();
            cBTM2.Items.Add(Main.Rm.GetString("TM2_No"));
            cBTM2.Items.Add(Main.Rm.GetString("TM2_1"));
            cBTM2.Items.Add(Main.Rm.GetString("TM2_0"));
            // If DisplayValues has not selected anything yet, a is -1 and the list stays without a
            // selection.
            cBTM2.SelectedIndex = a;

            // This uses the same threshold as MenEna. Without a sensor, row 5 is relabelled TM1
            // and has no unit.
            if (C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale >= 0.001F)
            {

                lbPar5.Text = Main.Rm.GetString("lbSwitchADepth");
                lbUnit5.Text = Main.Rm.GetString("lbMillimeter");
                
            }
            else
            {
                lbPar5.Text = Main.Rm.GetString("lbTM1");
                lbUnit5.Text = "";
            }
        }

        /// <summary>
        /// Schreibt die aktuellen Werte in die Anzeige
        /// </summary>
        private void DisplayValues()
        {
            C5_VARCOMM.C5VarCommData.ProgStruct P;

            P = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog];

            // The whole ProgName byte array is decoded with UTF-7. ParseValues encodes with the
            // same encoding, so a change here must be made there too.
            tBProgName.Text = Encoding.UTF7.GetString(C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName);
            
            // Each control maps to one program field, in the same order ParseValues writes them
            // back. nE5, nE17 and nE18 are loaded even when MenEna hides them.
            nE2.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MIFact;
            nE3.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].NA1;
            nE4.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].TM1;
            nE5.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].LP1;
            nE6.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmin1;
            nE7.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmax1;
            nE8.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmin1;
            nE9.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmax1;
            nE10.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].WP1;
            nE11.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].NA2;
            nE12.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MP2;
            nE13.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MS2;
            nE14.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Wmin2;
            nE15.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Wmax2;
            nE16.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmax2;
            nE17.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmin2;
            nE18.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmax2;
            
            // cBTM2 holds exactly three items (indices 0 to 2). Assigning a larger SelectedIndex
            // would throw, so out-of-range stored codes are reset to 0, in the shared settings as
            // well.
            if (C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL2 > 2) C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL2 = 0;
            cBTM2.SelectedIndex = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL2;
        }

        /// <summary>
        /// Liest die Anzeige aus.
        /// </summary>
        /// <returns>True wenn Werte ok</returns>
        private bool ParseValues()
        {
            // Nothing is written to the shared settings unless the range check passes. The
            // checks use the non-short-circuit & so every field is read. Depth fields hidden by
            // MenEna count as valid, so a value in them that is out of range cannot block saving
            // when no analog depth sensor is configured.
            if (!(nE2.IsOK & nE3.IsOK & nE4.IsOK & (nE5.IsOK | !nE5.Visible) & nE6.IsOK & nE7.IsOK
                & nE8.IsOK & nE9.IsOK & nE10.IsOK & nE11.IsOK & nE12.IsOK & nE13.IsOK & nE14.IsOK
                & nE15.IsOK & nE16.IsOK & (nE17.IsOK | !nE17.Visible) & (nE18.IsOK | !nE18.Visible)))
                return false;

            // UTF-7 can need several bytes for one character, so the byte count may exceed the
            // text length. The loop always fills exactly ProgName.Length bytes. It truncates
            // longer names and pads shorter ones with 0. For example, "AB" gives 'A', 'B', then
            // zeros up to the array end.
            byte[] s = Encoding.UTF7.GetBytes(tBProgName.Text);
            // The array length, not the text length, bounds the loop. For example, a 10-byte
            // encoding into a 32-byte array gives 10 copied bytes and 22 zeros.
            for (int i = 0; i < C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName.Length; i++)
            {
                if (i< s.Length)
                {
                    C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName[i] = s[i];
                }
                else
                {
                    C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName[i] = 0;
                }
            }

            // Saving from this screen always marks the program as diagram type 1.
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].DiagrammType = 1;

            // ParseValues writes all fields into the shared settings only after the range check at
            // the top has passed. The result decides whether the caller sends and closes. Rejected
            // input is not written; it stays in the controls after the warning.
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MIFact = nE2.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].NA1 = nE3.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].TM1 = nE4.Value;
            // LP1, Lmin2 and Lmax2 are written from their controls even when those controls are
            // hidden. Because hidden fields skip the range check, the value they hold at that
            // moment is what gets stored.
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].LP1 = nE5.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmin1 = nE6.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmax1 = nE7.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmin1 = nE8.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmax1 = nE9.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].WP1 = nE10.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].NA2 = nE11.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MP2 = nE12.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MS2 = nE13.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Wmin2 = nE14.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Wmax2 = nE15.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmax2 = nE16.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmin2 = nE17.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmax2 = nE18.Value;
            // The list index is stored as the code. If nothing is selected, -1 casts to 255, and
            // DisplayValues would later reset that to 0.
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL2 = (byte)cBTM2.SelectedIndex;

            // True only after all fields, the name and the diagram type have been written.
            return true;
        }

        /// <summary>
        /// Zurück und übernehmen
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // ParseValues has already written the settings by the time this branch sends the
            // block, so the send transmits the new values.
            if (ParseValues())
            {
                // The block is sent only after every visible field passed its range check. The
                // form is hidden, not closed, so the same instance is reused by ShowWindow.
                C5_VARCOMM.C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS);
                this.Hide();
            }
            else
            {
                // The form stays visible. When the message box closes, Activated runs again, but
                // keepInput is already true, so the rejected input stays in the controls for
                // correction.
                MessageBox.Show(Main.Rm.GetString("MbOutOfRange"), Main.Rm.GetString("MbHWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Zurück und Änderungen verwerfen.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Edits in the controls are not written back. The next ShowWindow reloads the stored
            // values.
            this.Hide();
        }

        /// <summary>
        /// The designer wires this handler only to nE2's TextChanged event.
        /// </summary>
        private void numberEditAdvanceSpeed_TextChanged(object sender, EventArgs e)
        {
            MenEna();
        }

        #region Designer
        /// <summary>
        /// Nothing in the designer code adds to this container, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only when called with disposing true. The child
        /// controls are released by the base class.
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
        /// Builds a three-column table (label 50%, editor 20%, unit 30%) with one parameter per
        /// row. Row 0 holds the name spanning two columns, rows 1 to 9 hold fields 2 to 10, row 10
        /// is a 13-pixel spacer, rows 11 to 18 hold fields 11 to 18, and row 19 holds the TM2 list.
        /// The limits and texts set here are defaults that SetLimits and SetLanguageTexts replace
        /// on each activation.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCaption = new System.Windows.Forms.Label();
            this.groupBoxSystem = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tBProgName = new System.Windows.Forms.TextBox();
            this.lbPar1 = new System.Windows.Forms.Label();
            this.lbPar2 = new System.Windows.Forms.Label();
            this.lbUnit5 = new System.Windows.Forms.Label();
            this.lbUnit2 = new System.Windows.Forms.Label();
            this.lbUnit4 = new System.Windows.Forms.Label();
            this.lbPar3 = new System.Windows.Forms.Label();
            this.lbUnit3 = new System.Windows.Forms.Label();
            this.lbPar4 = new System.Windows.Forms.Label();
            this.lbPar5 = new System.Windows.Forms.Label();
            this.lbUnit6 = new System.Windows.Forms.Label();
            this.lbPar6 = new System.Windows.Forms.Label();
            this.lbPar7 = new System.Windows.Forms.Label();
            this.lbUnit7 = new System.Windows.Forms.Label();
            this.nE2 = new Visualisation.NumberEdit1();
            this.nE3 = new Visualisation.NumberEdit1();
            this.nE4 = new Visualisation.NumberEdit1();
            this.nE5 = new Visualisation.NumberEdit1();
            this.nE6 = new Visualisation.NumberEdit1();
            this.nE7 = new Visualisation.NumberEdit1();
            this.lbPar8 = new System.Windows.Forms.Label();
            this.nE8 = new Visualisation.NumberEdit1();
            this.lbUnit8 = new System.Windows.Forms.Label();
            this.lbPar9 = new System.Windows.Forms.Label();
            this.lbPar11 = new System.Windows.Forms.Label();
            this.lbPar12 = new System.Windows.Forms.Label();
            this.lbPar13 = new System.Windows.Forms.Label();
            this.lbPar14 = new System.Windows.Forms.Label();
            this.nE9 = new Visualisation.NumberEdit1();
            this.nE11 = new Visualisation.NumberEdit1();
            this.nE12 = new Visualisation.NumberEdit1();
            this.nE13 = new Visualisation.NumberEdit1();
            this.nE14 = new Visualisation.NumberEdit1();
            this.lbUnit9 = new System.Windows.Forms.Label();
            this.lbUnit11 = new System.Windows.Forms.Label();
            this.lbUnit12 = new System.Windows.Forms.Label();
            this.lbUnit13 = new System.Windows.Forms.Label();
            this.lbUnit14 = new System.Windows.Forms.Label();
            this.lbUnit15 = new System.Windows.Forms.Label();
            this.lbUnit16 = new System.Windows.Forms.Label();
            this.lbUnit17 = new System.Windows.Forms.Label();
            this.lbUnit18 = new System.Windows.Forms.Label();
            this.nE15 = new Visualisation.NumberEdit1();
            this.nE16 = new Visualisation.NumberEdit1();
            this.nE17 = new Visualisation.NumberEdit1();
            this.lbPar15 = new System.Windows.Forms.Label();
            this.lbPar16 = new System.Windows.Forms.Label();
            this.lbPar17 = new System.Windows.Forms.Label();
            this.lbPar18 = new System.Windows.Forms.Label();
            this.nE18 = new Visualisation.NumberEdit1();
            this.lbPar10 = new System.Windows.Forms.Label();
            this.nE10 = new Visualisation.NumberEdit1();
            this.lbUnit10 = new System.Windows.Forms.Label();
            this.cBTM2 = new System.Windows.Forms.ComboBox();
            this.lbPar19 = new System.Windows.Forms.Label();
            this.lbDiagType = new System.Windows.Forms.Label();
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
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(12, 7);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(201, 30);
            this.labelCaption.TabIndex = 2;
            this.labelCaption.Text = "Programs";
            // 
            // groupBoxSystem
            // 
            this.groupBoxSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSystem.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSystem.Location = new System.Drawing.Point(12, 44);
            this.groupBoxSystem.Name = "groupBoxSystem";
            this.groupBoxSystem.Size = new System.Drawing.Size(680, 556);
            this.groupBoxSystem.TabIndex = 3;
            this.groupBoxSystem.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel2.Controls.Add(this.tBProgName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbPar1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbPar2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit5, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit4, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbPar3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit3, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbPar4, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbPar5, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit6, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.lbPar6, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lbPar7, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit7, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.nE2, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.nE3, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.nE4, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.nE5, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.nE6, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.nE7, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lbPar8, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.nE8, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit8, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.lbPar9, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.lbPar11, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.lbPar12, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.lbPar13, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.lbPar14, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.nE9, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.nE11, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.nE12, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.nE13, 1, 13);
            this.tableLayoutPanel2.Controls.Add(this.nE14, 1, 14);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit9, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit11, 2, 11);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit12, 2, 12);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit13, 2, 13);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit14, 2, 14);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit15, 2, 15);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit16, 2, 16);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit17, 2, 17);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit18, 2, 18);
            this.tableLayoutPanel2.Controls.Add(this.nE15, 1, 15);
            this.tableLayoutPanel2.Controls.Add(this.nE16, 1, 16);
            this.tableLayoutPanel2.Controls.Add(this.nE17, 1, 17);
            this.tableLayoutPanel2.Controls.Add(this.lbPar15, 0, 15);
            this.tableLayoutPanel2.Controls.Add(this.lbPar16, 0, 16);
            this.tableLayoutPanel2.Controls.Add(this.lbPar17, 0, 17);
            this.tableLayoutPanel2.Controls.Add(this.lbPar18, 0, 18);
            this.tableLayoutPanel2.Controls.Add(this.nE18, 1, 18);
            this.tableLayoutPanel2.Controls.Add(this.lbPar10, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.nE10, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit10, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.cBTM2, 1, 19);
            this.tableLayoutPanel2.Controls.Add(this.lbPar19, 0, 19);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 21;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(674, 531);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // tBProgName
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.tBProgName, 2);
            this.tBProgName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBProgName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBProgName.Location = new System.Drawing.Point(340, 3);
            this.tBProgName.MaxLength = 32;
            this.tBProgName.Name = "tBProgName";
            this.tBProgName.Size = new System.Drawing.Size(331, 26);
            this.tBProgName.TabIndex = 13;
            // 
            // lbPar1
            // 
            this.lbPar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar1.Location = new System.Drawing.Point(3, 0);
            this.lbPar1.Name = "lbPar1";
            this.lbPar1.Size = new System.Drawing.Size(331, 26);
            this.lbPar1.TabIndex = 6;
            this.lbPar1.Text = "Program Name:";
            this.lbPar1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar2
            // 
            this.lbPar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar2.Location = new System.Drawing.Point(3, 26);
            this.lbPar2.Name = "lbPar2";
            this.lbPar2.Size = new System.Drawing.Size(331, 26);
            this.lbPar2.TabIndex = 0;
            this.lbPar2.Text = "Strommoment Korrekturfaktor";
            this.lbPar2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit5
            // 
            this.lbUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit5.Location = new System.Drawing.Point(474, 104);
            this.lbUnit5.Name = "lbUnit5";
            this.lbUnit5.Size = new System.Drawing.Size(197, 26);
            this.lbUnit5.TabIndex = 9;
            this.lbUnit5.Text = "mm";
            this.lbUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit2
            // 
            this.lbUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit2.Location = new System.Drawing.Point(474, 26);
            this.lbUnit2.Name = "lbUnit2";
            this.lbUnit2.Size = new System.Drawing.Size(197, 26);
            this.lbUnit2.TabIndex = 2;
            this.lbUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit4
            // 
            this.lbUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit4.Location = new System.Drawing.Point(474, 78);
            this.lbUnit4.Name = "lbUnit4";
            this.lbUnit4.Size = new System.Drawing.Size(197, 26);
            this.lbUnit4.TabIndex = 8;
            this.lbUnit4.Text = "s";
            this.lbUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPar3
            // 
            this.lbPar3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar3.Location = new System.Drawing.Point(3, 52);
            this.lbPar3.Name = "lbPar3";
            this.lbPar3.Size = new System.Drawing.Size(331, 26);
            this.lbPar3.TabIndex = 3;
            this.lbPar3.Text = "Drehzahl";
            this.lbPar3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit3
            // 
            this.lbUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit3.Location = new System.Drawing.Point(474, 52);
            this.lbUnit3.Name = "lbUnit3";
            this.lbUnit3.Size = new System.Drawing.Size(197, 26);
            this.lbUnit3.TabIndex = 7;
            this.lbUnit3.Text = "U/min";
            this.lbUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPar4
            // 
            this.lbPar4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar4.Location = new System.Drawing.Point(3, 78);
            this.lbPar4.Name = "lbPar4";
            this.lbPar4.Size = new System.Drawing.Size(331, 26);
            this.lbPar4.TabIndex = 4;
            this.lbPar4.Text = "Steigung für Drehzahländerung";
            this.lbPar4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar5
            // 
            this.lbPar5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar5.Location = new System.Drawing.Point(3, 104);
            this.lbPar5.Name = "lbPar5";
            this.lbPar5.Size = new System.Drawing.Size(331, 26);
            this.lbPar5.TabIndex = 5;
            this.lbPar5.Text = "Umschaltpunkt bei analoger Tiefe";
            this.lbPar5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit6
            // 
            this.lbUnit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit6.Location = new System.Drawing.Point(474, 130);
            this.lbUnit6.Name = "lbUnit6";
            this.lbUnit6.Size = new System.Drawing.Size(197, 26);
            this.lbUnit6.TabIndex = 16;
            this.lbUnit6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPar6
            // 
            this.lbPar6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar6.Location = new System.Drawing.Point(3, 130);
            this.lbPar6.Name = "lbPar6";
            this.lbPar6.Size = new System.Drawing.Size(331, 26);
            this.lbPar6.TabIndex = 14;
            this.lbPar6.Text = "Minimales Strommoment";
            this.lbPar6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar7
            // 
            this.lbPar7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar7.Location = new System.Drawing.Point(3, 156);
            this.lbPar7.Name = "lbPar7";
            this.lbPar7.Size = new System.Drawing.Size(331, 26);
            this.lbPar7.TabIndex = 17;
            this.lbPar7.Text = "Maximales Strommoment";
            this.lbPar7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit7
            // 
            this.lbUnit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit7.Location = new System.Drawing.Point(474, 156);
            this.lbUnit7.Name = "lbUnit7";
            this.lbUnit7.Size = new System.Drawing.Size(197, 26);
            this.lbUnit7.TabIndex = 19;
            this.lbUnit7.Text = " ";
            this.lbUnit7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nE2
            // 
            this.nE2.DecimalNum = 2;
            this.nE2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE2.Location = new System.Drawing.Point(340, 29);
            this.nE2.MaxValue = 0F;
            this.nE2.MinValue = 0F;
            this.nE2.Name = "nE2";
            this.nE2.Size = new System.Drawing.Size(128, 26);
            this.nE2.TabIndex = 20;
            this.nE2.Text = "0,00";
            this.nE2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE2.Value = 0F;
            this.nE2.TextChanged += new System.EventHandler(this.numberEditAdvanceSpeed_TextChanged);
            // 
            // nE3
            // 
            this.nE3.DecimalNum = 0;
            this.nE3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE3.Location = new System.Drawing.Point(340, 55);
            this.nE3.MaxValue = 6000F;
            this.nE3.MinValue = 0F;
            this.nE3.Name = "nE3";
            this.nE3.Size = new System.Drawing.Size(128, 26);
            this.nE3.TabIndex = 21;
            this.nE3.Text = "0";
            this.nE3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE3.Value = 0F;
            // 
            // nE4
            // 
            this.nE4.DecimalNum = 1;
            this.nE4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE4.Location = new System.Drawing.Point(340, 81);
            this.nE4.MaxValue = 3F;
            this.nE4.MinValue = 0F;
            this.nE4.Name = "nE4";
            this.nE4.Size = new System.Drawing.Size(128, 26);
            this.nE4.TabIndex = 22;
            this.nE4.Text = "0,0";
            this.nE4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE4.Value = 0F;
            // 
            // nE5
            // 
            this.nE5.DecimalNum = 1;
            this.nE5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE5.Location = new System.Drawing.Point(340, 107);
            this.nE5.MaxValue = 200F;
            this.nE5.MinValue = 0F;
            this.nE5.Name = "nE5";
            this.nE5.Size = new System.Drawing.Size(128, 26);
            this.nE5.TabIndex = 23;
            this.nE5.Text = "0,0";
            this.nE5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5.Value = 0F;
            // 
            // nE6
            // 
            this.nE6.DecimalNum = 2;
            this.nE6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE6.Location = new System.Drawing.Point(340, 133);
            this.nE6.MaxValue = 30F;
            this.nE6.MinValue = -5F;
            this.nE6.Name = "nE6";
            this.nE6.Size = new System.Drawing.Size(128, 26);
            this.nE6.TabIndex = 24;
            this.nE6.Text = "0,00";
            this.nE6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE6.Value = 0F;
            // 
            // nE7
            // 
            this.nE7.DecimalNum = 2;
            this.nE7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE7.Location = new System.Drawing.Point(340, 159);
            this.nE7.MaxValue = 30F;
            this.nE7.MinValue = 0F;
            this.nE7.Name = "nE7";
            this.nE7.Size = new System.Drawing.Size(128, 26);
            this.nE7.TabIndex = 25;
            this.nE7.Text = "0,00";
            this.nE7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE7.Value = 0F;
            // 
            // lbPar8
            // 
            this.lbPar8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar8.Location = new System.Drawing.Point(3, 182);
            this.lbPar8.Name = "lbPar8";
            this.lbPar8.Size = new System.Drawing.Size(331, 26);
            this.lbPar8.TabIndex = 26;
            this.lbPar8.Text = "Minimale Zeit zur Überwachung";
            this.lbPar8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nE8
            // 
            this.nE8.DecimalNum = 2;
            this.nE8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE8.Location = new System.Drawing.Point(340, 185);
            this.nE8.MaxValue = 20F;
            this.nE8.MinValue = 0F;
            this.nE8.Name = "nE8";
            this.nE8.Size = new System.Drawing.Size(128, 26);
            this.nE8.TabIndex = 27;
            this.nE8.Text = "0,00";
            this.nE8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE8.Value = 0F;
            // 
            // lbUnit8
            // 
            this.lbUnit8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit8.Location = new System.Drawing.Point(474, 182);
            this.lbUnit8.Name = "lbUnit8";
            this.lbUnit8.Size = new System.Drawing.Size(197, 26);
            this.lbUnit8.TabIndex = 28;
            this.lbUnit8.Text = "s";
            this.lbUnit8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPar9
            // 
            this.lbPar9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar9.Location = new System.Drawing.Point(3, 208);
            this.lbPar9.Name = "lbPar9";
            this.lbPar9.Size = new System.Drawing.Size(331, 26);
            this.lbPar9.TabIndex = 29;
            this.lbPar9.Text = "Maximale Stufenzeit";
            this.lbPar9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar11
            // 
            this.lbPar11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar11.Location = new System.Drawing.Point(3, 273);
            this.lbPar11.Name = "lbPar11";
            this.lbPar11.Size = new System.Drawing.Size(331, 26);
            this.lbPar11.TabIndex = 30;
            this.lbPar11.Text = "Drehzahl 2";
            this.lbPar11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar12
            // 
            this.lbPar12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar12.Location = new System.Drawing.Point(3, 299);
            this.lbPar12.Name = "lbPar12";
            this.lbPar12.Size = new System.Drawing.Size(331, 26);
            this.lbPar12.TabIndex = 31;
            this.lbPar12.Text = "Zielparameter Strommoment";
            this.lbPar12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar13
            // 
            this.lbPar13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar13.Location = new System.Drawing.Point(3, 325);
            this.lbPar13.Name = "lbPar13";
            this.lbPar13.Size = new System.Drawing.Size(331, 26);
            this.lbPar13.TabIndex = 32;
            this.lbPar13.Text = "Schwellmoment";
            this.lbPar13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar14
            // 
            this.lbPar14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar14.Location = new System.Drawing.Point(3, 351);
            this.lbPar14.Name = "lbPar14";
            this.lbPar14.Size = new System.Drawing.Size(331, 26);
            this.lbPar14.TabIndex = 33;
            this.lbPar14.Text = "Minimaler Winkel";
            this.lbPar14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nE9
            // 
            this.nE9.DecimalNum = 2;
            this.nE9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE9.Location = new System.Drawing.Point(340, 211);
            this.nE9.MaxValue = 0F;
            this.nE9.MinValue = 0F;
            this.nE9.Name = "nE9";
            this.nE9.Size = new System.Drawing.Size(128, 26);
            this.nE9.TabIndex = 34;
            this.nE9.Text = "0,00";
            this.nE9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE9.Value = 0F;
            // 
            // nE11
            // 
            this.nE11.DecimalNum = 0;
            this.nE11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE11.Location = new System.Drawing.Point(340, 276);
            this.nE11.MaxValue = 6000F;
            this.nE11.MinValue = 0F;
            this.nE11.Name = "nE11";
            this.nE11.Size = new System.Drawing.Size(128, 26);
            this.nE11.TabIndex = 35;
            this.nE11.Text = "0";
            this.nE11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE11.Value = 0F;
            // 
            // nE12
            // 
            this.nE12.DecimalNum = 2;
            this.nE12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE12.Location = new System.Drawing.Point(340, 302);
            this.nE12.MaxValue = 30F;
            this.nE12.MinValue = 0F;
            this.nE12.Name = "nE12";
            this.nE12.Size = new System.Drawing.Size(128, 26);
            this.nE12.TabIndex = 36;
            this.nE12.Text = "0,00";
            this.nE12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE12.Value = 0F;
            // 
            // nE13
            // 
            this.nE13.DecimalNum = 2;
            this.nE13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE13.Location = new System.Drawing.Point(340, 328);
            this.nE13.MaxValue = 30F;
            this.nE13.MinValue = -5F;
            this.nE13.Name = "nE13";
            this.nE13.Size = new System.Drawing.Size(128, 26);
            this.nE13.TabIndex = 37;
            this.nE13.Text = "0,00";
            this.nE13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE13.Value = 0F;
            // 
            // nE14
            // 
            this.nE14.DecimalNum = 0;
            this.nE14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE14.Location = new System.Drawing.Point(340, 354);
            this.nE14.MaxValue = 36000F;
            this.nE14.MinValue = 0F;
            this.nE14.Name = "nE14";
            this.nE14.Size = new System.Drawing.Size(128, 26);
            this.nE14.TabIndex = 38;
            this.nE14.Text = "0";
            this.nE14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE14.Value = 0F;
            // 
            // lbUnit9
            // 
            this.lbUnit9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit9.Location = new System.Drawing.Point(474, 208);
            this.lbUnit9.Name = "lbUnit9";
            this.lbUnit9.Size = new System.Drawing.Size(197, 26);
            this.lbUnit9.TabIndex = 39;
            this.lbUnit9.Text = "s";
            this.lbUnit9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit11
            // 
            this.lbUnit11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit11.Location = new System.Drawing.Point(474, 273);
            this.lbUnit11.Name = "lbUnit11";
            this.lbUnit11.Size = new System.Drawing.Size(197, 26);
            this.lbUnit11.TabIndex = 40;
            this.lbUnit11.Text = "U/min";
            this.lbUnit11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit12
            // 
            this.lbUnit12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit12.Location = new System.Drawing.Point(474, 299);
            this.lbUnit12.Name = "lbUnit12";
            this.lbUnit12.Size = new System.Drawing.Size(197, 26);
            this.lbUnit12.TabIndex = 41;
            this.lbUnit12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit13
            // 
            this.lbUnit13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit13.Location = new System.Drawing.Point(474, 325);
            this.lbUnit13.Name = "lbUnit13";
            this.lbUnit13.Size = new System.Drawing.Size(197, 26);
            this.lbUnit13.TabIndex = 42;
            this.lbUnit13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit14
            // 
            this.lbUnit14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit14.Location = new System.Drawing.Point(474, 351);
            this.lbUnit14.Name = "lbUnit14";
            this.lbUnit14.Size = new System.Drawing.Size(197, 26);
            this.lbUnit14.TabIndex = 43;
            this.lbUnit14.Text = "°";
            this.lbUnit14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit15
            // 
            this.lbUnit15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit15.Location = new System.Drawing.Point(474, 377);
            this.lbUnit15.Name = "lbUnit15";
            this.lbUnit15.Size = new System.Drawing.Size(197, 26);
            this.lbUnit15.TabIndex = 44;
            this.lbUnit15.Text = "°";
            this.lbUnit15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit16
            // 
            this.lbUnit16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit16.Location = new System.Drawing.Point(474, 403);
            this.lbUnit16.Name = "lbUnit16";
            this.lbUnit16.Size = new System.Drawing.Size(197, 26);
            this.lbUnit16.TabIndex = 45;
            this.lbUnit16.Text = "s";
            this.lbUnit16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit17
            // 
            this.lbUnit17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit17.Location = new System.Drawing.Point(474, 429);
            this.lbUnit17.Name = "lbUnit17";
            this.lbUnit17.Size = new System.Drawing.Size(197, 26);
            this.lbUnit17.TabIndex = 46;
            this.lbUnit17.Text = "mm";
            this.lbUnit17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit18
            // 
            this.lbUnit18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit18.Location = new System.Drawing.Point(474, 455);
            this.lbUnit18.Name = "lbUnit18";
            this.lbUnit18.Size = new System.Drawing.Size(197, 26);
            this.lbUnit18.TabIndex = 47;
            this.lbUnit18.Text = "mm";
            this.lbUnit18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nE15
            // 
            this.nE15.DecimalNum = 0;
            this.nE15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE15.Location = new System.Drawing.Point(340, 380);
            this.nE15.MaxValue = 36000F;
            this.nE15.MinValue = 0F;
            this.nE15.Name = "nE15";
            this.nE15.Size = new System.Drawing.Size(128, 26);
            this.nE15.TabIndex = 48;
            this.nE15.Text = "0";
            this.nE15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE15.Value = 0F;
            // 
            // nE16
            // 
            this.nE16.DecimalNum = 2;
            this.nE16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE16.Location = new System.Drawing.Point(340, 406);
            this.nE16.MaxValue = 0F;
            this.nE16.MinValue = 0F;
            this.nE16.Name = "nE16";
            this.nE16.Size = new System.Drawing.Size(128, 26);
            this.nE16.TabIndex = 49;
            this.nE16.Text = "0,00";
            this.nE16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE16.Value = 0F;
            // 
            // nE17
            // 
            this.nE17.DecimalNum = 1;
            this.nE17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE17.Location = new System.Drawing.Point(340, 432);
            this.nE17.MaxValue = 200F;
            this.nE17.MinValue = 0F;
            this.nE17.Name = "nE17";
            this.nE17.Size = new System.Drawing.Size(128, 26);
            this.nE17.TabIndex = 50;
            this.nE17.Text = "0,0";
            this.nE17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE17.Value = 0F;
            // 
            // lbPar15
            // 
            this.lbPar15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar15.Location = new System.Drawing.Point(3, 377);
            this.lbPar15.Name = "lbPar15";
            this.lbPar15.Size = new System.Drawing.Size(331, 26);
            this.lbPar15.TabIndex = 52;
            this.lbPar15.Text = "Maximaler Winkel";
            this.lbPar15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar16
            // 
            this.lbPar16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar16.Location = new System.Drawing.Point(3, 403);
            this.lbPar16.Name = "lbPar16";
            this.lbPar16.Size = new System.Drawing.Size(331, 26);
            this.lbPar16.TabIndex = 53;
            this.lbPar16.Text = "Maximale Stufenzeit";
            this.lbPar16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar17
            // 
            this.lbPar17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar17.Location = new System.Drawing.Point(3, 429);
            this.lbPar17.Name = "lbPar17";
            this.lbPar17.Size = new System.Drawing.Size(331, 26);
            this.lbPar17.TabIndex = 54;
            this.lbPar17.Text = "Minimale analoge Tiefe";
            this.lbPar17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPar18
            // 
            this.lbPar18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar18.Location = new System.Drawing.Point(3, 455);
            this.lbPar18.Name = "lbPar18";
            this.lbPar18.Size = new System.Drawing.Size(331, 26);
            this.lbPar18.TabIndex = 55;
            this.lbPar18.Text = "Maximale analoge Tiefe";
            this.lbPar18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nE18
            // 
            this.nE18.DecimalNum = 1;
            this.nE18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE18.Location = new System.Drawing.Point(340, 458);
            this.nE18.MaxValue = 200F;
            this.nE18.MinValue = 0F;
            this.nE18.Name = "nE18";
            this.nE18.Size = new System.Drawing.Size(128, 26);
            this.nE18.TabIndex = 57;
            this.nE18.Text = "0,0";
            this.nE18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE18.Value = 0F;
            // 
            // lbPar10
            // 
            this.lbPar10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar10.Location = new System.Drawing.Point(3, 234);
            this.lbPar10.Name = "lbPar10";
            this.lbPar10.Size = new System.Drawing.Size(331, 26);
            this.lbPar10.TabIndex = 59;
            this.lbPar10.Text = "Zusatzwinkel";
            this.lbPar10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nE10
            // 
            this.nE10.DecimalNum = 0;
            this.nE10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE10.Location = new System.Drawing.Point(340, 237);
            this.nE10.MaxValue = 36000F;
            this.nE10.MinValue = 0F;
            this.nE10.Name = "nE10";
            this.nE10.Size = new System.Drawing.Size(128, 26);
            this.nE10.TabIndex = 60;
            this.nE10.Text = "0";
            this.nE10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE10.Value = 0F;
            // 
            // lbUnit10
            // 
            this.lbUnit10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit10.Location = new System.Drawing.Point(474, 234);
            this.lbUnit10.Name = "lbUnit10";
            this.lbUnit10.Size = new System.Drawing.Size(197, 26);
            this.lbUnit10.TabIndex = 61;
            this.lbUnit10.Text = "°";
            this.lbUnit10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cBTM2
            // 
            this.cBTM2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBTM2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBTM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBTM2.FormattingEnabled = true;
            this.cBTM2.Location = new System.Drawing.Point(339, 483);
            this.cBTM2.Margin = new System.Windows.Forms.Padding(2);
            this.cBTM2.MaxDropDownItems = 3;
            this.cBTM2.Name = "cBTM2";
            this.cBTM2.Size = new System.Drawing.Size(130, 28);
            this.cBTM2.TabIndex = 62;
            // 
            // lbPar19
            // 
            this.lbPar19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar19.Location = new System.Drawing.Point(3, 481);
            this.lbPar19.Name = "lbPar19";
            this.lbPar19.Size = new System.Drawing.Size(331, 26);
            this.lbPar19.TabIndex = 63;
            this.lbPar19.Text = "Tiefenüberwachung mit TM2";
            this.lbPar19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDiagType
            // 
            this.lbDiagType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDiagType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiagType.Location = new System.Drawing.Point(287, 7);
            this.lbDiagType.Name = "lbDiagType";
            this.lbDiagType.Size = new System.Drawing.Size(402, 30);
            this.lbDiagType.TabIndex = 4;
            this.lbDiagType.Text = "Program Number:";
            this.lbDiagType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.bt8.Click += new System.EventHandler(this.toolStripButton3_Click);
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
            // Diag1Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.pnMenu);
            this.Controls.Add(this.lbDiagType);
            this.Controls.Add(this.groupBoxSystem);
            this.Controls.Add(this.labelCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Diag1Form";
            this.ShowIcon = false;
            this.Text = "SystemSettingsForm";
            this.Activated += new System.EventHandler(this.ProgramSettingsForm_Activated);
            this.Load += new System.EventHandler(this.ProgramSettingsForm_Load);
            this.groupBoxSystem.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.pnMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.GroupBox groupBoxSystem;
        private System.Windows.Forms.Label lbPar2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lbPar3;
        private System.Windows.Forms.Label lbPar4;
        private System.Windows.Forms.Label lbPar5;
        private System.Windows.Forms.Label lbUnit3;
        private System.Windows.Forms.Label lbUnit4;
        private System.Windows.Forms.Label lbUnit5;
        private System.Windows.Forms.Label lbDiagType;
        private System.Windows.Forms.TextBox tBProgName;
        private System.Windows.Forms.Label lbPar1;
        private System.Windows.Forms.Label lbUnit6;
        private System.Windows.Forms.Label lbPar6;
        private System.Windows.Forms.Label lbPar7;
        private System.Windows.Forms.Label lbUnit7;
        /// <summary>
        /// Numeric editors. This form uses their DecimalNum, MinValue, MaxValue, Value and IsOK
        /// members, and IsOK is the only validity test ParseValues performs.
        /// </summary>
        private Visualisation.NumberEdit1 nE2;
        private Visualisation.NumberEdit1 nE3;
        private Visualisation.NumberEdit1 nE4;
        private Visualisation.NumberEdit1 nE5;
        private Visualisation.NumberEdit1 nE6;
        private Visualisation.NumberEdit1 nE7;
        private System.Windows.Forms.Label lbPar8;
        private Visualisation.NumberEdit1 nE8;
        private System.Windows.Forms.Label lbUnit8;
        private System.Windows.Forms.Panel pnMenu;
        /// <summary>
        /// Discard button, wired to toolStripButton3_Click. bt2 to bt7 are disabled and have no
        /// click handlers.
        /// </summary>
        private System.Windows.Forms.Button bt8;
        private System.Windows.Forms.Button bt7;
        private System.Windows.Forms.Button bt6;
        private System.Windows.Forms.Button bt5;
        private System.Windows.Forms.Button bt4;
        private System.Windows.Forms.Button bt3;
        /// <summary>
        /// Store button, wired to toolStripButton1_Click. It is the only path that writes to the
        /// shared settings and sends them.
        /// </summary>
        private System.Windows.Forms.Button bt1;
        private System.Windows.Forms.Button bt2;
        private System.Windows.Forms.Label lbPar9;
        private System.Windows.Forms.Label lbPar11;
        private System.Windows.Forms.Label lbPar12;
        private System.Windows.Forms.Label lbPar13;
        private System.Windows.Forms.Label lbPar14;
        private Visualisation.NumberEdit1 nE9;
        private Visualisation.NumberEdit1 nE11;
        private Visualisation.NumberEdit1 nE12;
        private Visualisation.NumberEdit1 nE13;
        private Visualisation.NumberEdit1 nE14;
        private System.Windows.Forms.Label lbUnit9;
        private System.Windows.Forms.Label lbUnit11;
        private System.Windows.Forms.Label lbUnit12;
        private System.Windows.Forms.Label lbUnit13;
        private System.Windows.Forms.Label lbUnit14;
        private System.Windows.Forms.Label lbUnit15;
        private System.Windows.Forms.Label lbUnit16;
        private System.Windows.Forms.Label lbUnit17;
        private System.Windows.Forms.Label lbUnit18;
        private Visualisation.NumberEdit1 nE15;
        private Visualisation.NumberEdit1 nE16;
        private Visualisation.NumberEdit1 nE17;
        private System.Windows.Forms.Label lbPar15;
        private System.Windows.Forms.Label lbPar16;
        private System.Windows.Forms.Label lbPar17;
        private System.Windows.Forms.Label lbPar18;
        private System.Windows.Forms.Label lbUnit2;
        private Visualisation.NumberEdit1 nE18;
        private System.Windows.Forms.Label lbPar10;
        private Visualisation.NumberEdit1 nE10;
        private System.Windows.Forms.Label lbUnit10;
        /// <summary>
        /// A drop-down list that allows no free text, so its index is always -1 or one of the three
        /// items. That index is stored as CL2.
        /// </summary>
        private System.Windows.Forms.ComboBox cBTM2;
        /// <summary>
        /// Label for the TM2 list. MenEna shows and hides it together with cBTM2.
        /// </summary>
        private System.Windows.Forms.Label lbPar19;
        #endregion
    }
}
