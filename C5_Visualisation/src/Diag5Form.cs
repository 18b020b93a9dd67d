/*
 * Edits one entry of the shared program table C5VarCommData.Settings.Prog for diagram type 5 and
 * sends the settings block when the user stores. ShowWindow picks the entry and shows the form.
 * Each activation re-applies input limits, loads the entry into the controls (only once per
 * ShowWindow), refreshes the localized texts and toggles the depth or TM1 rows. Store validates
 * every visible input before writing anything back, stamps the type as 5 and transmits; Discard
 * only hides, so the shared entry stays untouched.
 */
using System;
using System.Windows.Forms;
using C5_VARCOMM;
using System.Text;
using Visualisation;

namespace C5_Visualisation
{
    /// <summary>
    /// The form object is kept and reused: each ShowWindow call retargets it at another program
    /// index instead of creating a new form.
    /// </summary>
    public class Diag5Form : Form
    {
        /// <summary>
        /// Owner form, used only for its resource manager Rm, which supplies every localized
        /// caption and message.
        /// </summary>
        private MainForm Main;
        /// <summary>
        /// Zero-based index into C5VarCommData.Settings.Prog; captions show it plus one, so index 0
        /// reads as program 1.
        /// </summary>
        private byte Prog;
        /// <summary>
        /// Set once the controls hold the entry's values, so later activations (for example after
        /// the warning box closes) keep the user's unsaved edits.
        /// </summary>
        private bool valuesShown;
        private System.ComponentModel.IContainer components;
        private Label labelCaption;
        private GroupBox groupBoxSystem;
        private Label lbPar2;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lbPar3;
        private Label lbPar4;
        private Label lbPar5;
        private Label lbUnit3;
        private Label lbUnit4;
        private Label lbUnit5;
        private Label lbDiagType;
        private TextBox tBProgName;
        private Label lbPar1;
        private Label lbUnit6;
        private Label lbPar6;
        private Label lbPar7;
        private Label lbUnit7;
        private Visualisation.NumberEdit1 nE2;
        private Visualisation.NumberEdit1 nE3;
        private Visualisation.NumberEdit1 nE4;
        private Visualisation.NumberEdit1 nE5;
        private Visualisation.NumberEdit1 nE6;
        private Visualisation.NumberEdit1 nE7;
        private Label lbPar8;
        private Visualisation.NumberEdit1 nE8;
        private Label lbUnit8;
        private Panel pnMenu;
        private Button bt8;
        private Button bt7;
        private Button bt6;
        private Button bt5;
        private Button bt4;
        private Button bt3;
        private Button bt1;
        private Button bt2;
        private Label lbPar9;
        private Label lbPar11;
        private Visualisation.NumberEdit1 nE9;
        private Visualisation.NumberEdit1 nE11;
        private Label lbUnit9;
        private Label lbUnit11;
        private Label lbUnit2;
        private Label lbPar10;
        private NumberEdit1 nE10;
        private Label lbUnit10;
        private ComboBox cBTM1;
        private Label lbPar12;
        public Diag5Form(MainForm main)
        {
            Main = main;
            InitializeComponent();
        }
        /// <summary>
        /// Resetting valuesShown makes the next Activated event reload the controls from the newly
        /// selected entry.
        /// </summary>
        public void ShowWindow(byte prog)
        {
            Prog = prog;
            valuesShown = false;
            Show();
        }

        private void ProgramSettingsForm_Load(object sender, EventArgs e)
        {
            Dock = System.Windows.Forms.DockStyle.Fill;
        }
        /// <summary>
        /// Order matters: limits are set before values are loaded, so each edit checks against the
        /// current system constants rather than the designer defaults.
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
        /// Overrides the limits and decimals set in InitializeComponent on every activation;
        /// several maxima come from SysConst, so they follow the connected system's constants.
        /// </summary>
        private void SetLimits()
        {
            nE2.DecimalNum = 2;
            nE2.MinValue = 0.5f;
            nE2.MaxValue = 2;

            nE3.DecimalNum = 0;
            nE3.MinValue = 0;
            nE3.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleSpeed;

            nE4.DecimalNum = 2;
            nE4.MinValue = 0;
            nE4.MaxValue = 3;

            nE5.DecimalNum = 2;
            nE5.MinValue = 0;
            nE5.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE6.DecimalNum = 2;
            nE6.MinValue = 0;
            nE6.MaxValue = C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE7.DecimalNum = 0;
            nE7.MinValue = 0;
            nE7.MaxValue = 36000;

            nE8.DecimalNum = 0;
            nE8.MinValue = 0;
            nE8.MaxValue = 36000;

            nE9.DecimalNum = 1;
            nE9.MinValue = 0;
            nE9.MaxValue = 15;

            nE10.DecimalNum = 1;
            nE10.MinValue = 0;
            // The depth bounds scale with ADepthScale: a scale of 2.5 gives a maximum of 25 for
            // both the minimum and the maximum depth.
            nE10.MaxValue = C5VarCommData.Settings.SysConst.ADepthScale * 10;


            nE11.DecimalNum = 1;
            nE11.MinValue = 0;
            nE11.MaxValue = C5VarCommData.Settings.SysConst.ADepthScale * 10;

            // Replaces the designer limit of 32 characters.
            tBProgName.MaxLength = 40;
        }

        /// <summary>
        /// Exactly one of two monitoring options is offered: with ADepthScale at 0.001 or more the
        /// analog min/max depth rows show and the TM1 selector hides; below that (for example 0)
        /// the reverse.
        /// </summary>
        private void MenEna()
        {
            if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001f)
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

        /// <summary>
        /// Called on every activation so a language change in the owner takes effect when the form
        /// is next activated.
        /// </summary>
        public void SetLanguageTexts()
        {
            C5VarCommData.ProgStruct p = C5VarCommData.Settings.Prog[Prog];

            labelCaption.Text = Main.Rm.GetString("Program") + " " + (Prog + 1).ToString();
            lbDiagType.Text = Main.Rm.GetString("lbType") + " 5: " + Main.Rm.GetString("Diag5");

            bt1.Text = Main.Rm.GetString("btStoreAndBack");
            bt8.Text = Main.Rm.GetString("btDiscard");

            lbPar1.Text = Main.Rm.GetString("lbProgramName");
            lbPar2.Text = Main.Rm.GetString("lbCurrentFactor");
            lbPar3.Text = Main.Rm.GetString("lbRpm");
            lbPar4.Text = Main.Rm.GetString("lbRamp");
            lbPar5.Text = Main.Rm.GetString("lbTargetTorque");
            lbPar6.Text = Main.Rm.GetString("lbThreshold");
            lbPar7.Text = Main.Rm.GetString("lbWmin");
            lbPar8.Text = Main.Rm.GetString("lbWmax");
            lbPar9.Text = Main.Rm.GetString("lbTmax");
            lbPar10.Text = Main.Rm.GetString("lbLmin");
            lbPar11.Text = Main.Rm.GetString("lbLmax");
            lbPar12.Text = Main.Rm.GetString("lbTM1Check");


            lbUnit2.Text = "";
            lbUnit3.Text = Main.Rm.GetString("lbUnitRPM");
            lbUnit4.Text = Main.Rm.GetString("lbSecond");
            lbUnit5.Text = "";
            lbUnit6.Text = "";
            lbUnit7.Text = Main.Rm.GetString("lbDegree");
            lbUnit8.Text = Main.Rm.GetString("lbDegree");
            lbUnit9.Text = Main.Rm.GetString("lbSecond");
            lbUnit10.Text = Main.Rm.GetString("lbMillimeter");
            lbUnit11.Text = Main.Rm.GetString("lbMillimeter");
            // Clearing the items resets the selection, so the current index is saved first and
            // restored after the three entries are rebuilt in the new language.
            int f = cBTM1.SelectedIndex;
            cBTM1.Items.Clear();
            cBTM1.Items.Add(Main.Rm.GetString("TM2_No"));
            cBTM1.Items.Add(Main.Rm.GetString("TM2_1"));
            cBTM1.Items.Add(Main.Rm.GetString("TM2_0"));
            cBTM1.SelectedIndex = f;
        }

        /// <summary>
        /// Copies the selected entry into the controls; ProgName bytes are decoded with UTF-7,
        /// matching the encoding ParseValues writes.
        /// </summary>
        private void DisplayValues()
        {
            C5VarCommData.ProgStruct p = C5VarCommData.Settings.Prog[Prog];

            tBProgName.Text = Encoding.UTF7.GetString(C5VarCommData.Settings.Prog[Prog].ProgName);
            nE2.Value = C5VarCommData.Settings.Prog[Prog].MIFact;
            nE3.Value = C5VarCommData.Settings.Prog[Prog].NA1;
            nE4.Value = C5VarCommData.Settings.Prog[Prog].TM1;
            nE5.Value = C5VarCommData.Settings.Prog[Prog].MP1;
            nE6.Value = C5VarCommData.Settings.Prog[Prog].MS1;
            nE7.Value = C5VarCommData.Settings.Prog[Prog].Wmin1;
            nE8.Value = C5VarCommData.Settings.Prog[Prog].Wmax1;
            nE9.Value = C5VarCommData.Settings.Prog[Prog].Tmax1;
            nE10.Value = C5VarCommData.Settings.Prog[Prog].Lmin1;
            nE11.Value = C5VarCommData.Settings.Prog[Prog].Lmax1;
            // CL1 selects one of the three combo entries (0 to 2); any larger stored value is
            // reset to 0 in the shared entry itself, not just in the display.
            if (C5VarCommData.Settings.Prog[Prog].CL1 > 2)
                C5VarCommData.Settings.Prog[Prog].CL1 = 0;
            cBTM1.SelectedIndex = C5VarCommData.Settings.Prog[Prog].CL1;


        }

        /// <summary>
        /// Returns false before touching the shared entry if any check fails, so a rejected store
        /// leaves the settings unchanged.
        /// </summary>
        private bool ParseValues()
        {
            // Depth inputs are checked only while visible; when hidden, their current Value is
            // still written below without validation.
            if (!nE2.IsOK || !nE3.IsOK || !nE4.IsOK || !nE5.IsOK || !nE6.IsOK || !nE7.IsOK || !nE8.IsOK || !nE9.IsOK || (!nE10.IsOK && nE10.Visible) || (!nE11.IsOK && nE11.Visible))
            {
                return false;
            }
            byte[] temp = Encoding.UTF7.GetBytes(tBProgName.Text);
            // Fills the entry's whole fixed-size name buffer: bytes beyond the encoded text are
            // zeroed, and text longer than the buffer is cut off. For example, a two-byte name in
            // a 32-byte buffer leaves bytes 2 to 31 at 0.
            for (int i = 0; i < C5VarCommData.Settings.Prog[Prog].ProgName.Length; i++)
            {
                if (i < temp.Length)
                {
                    C5VarCommData.Settings.Prog[Prog].ProgName[i] = temp[i];
                }
                else
                {
                    C5VarCommData.Settings.Prog[Prog].ProgName[i] = 0x00;
                }
            }
            // Stamps the entry as diagram type 5, whatever type it held before.
            C5VarCommData.Settings.Prog[Prog].DiagrammType = 5;
            C5VarCommData.Settings.Prog[Prog].MIFact = nE2.Value;
            C5VarCommData.Settings.Prog[Prog].NA1 = nE3.Value;
            C5VarCommData.Settings.Prog[Prog].TM1 = nE4.Value;
            C5VarCommData.Settings.Prog[Prog].MP1 = nE5.Value;
            C5VarCommData.Settings.Prog[Prog].MS1 = nE6.Value;
            C5VarCommData.Settings.Prog[Prog].Wmin1 = nE7.Value;
            C5VarCommData.Settings.Prog[Prog].Wmax1 = nE8.Value;
            C5VarCommData.Settings.Prog[Prog].Tmax1 = nE9.Value;
            C5VarCommData.Settings.Prog[Prog].Lmin1 = nE10.Value;
            C5VarCommData.Settings.Prog[Prog].Lmax1 = nE11.Value;
            C5VarCommData.Settings.Prog[Prog].CL1 = (byte)cBTM1.SelectedIndex;

            return true;
        }

        /// <summary>
        /// Store button: on invalid input it warns and stays open; otherwise the updated settings
        /// block is transmitted and the form hides.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!ParseValues())
            {
                MessageBox.Show(Main.Rm.GetString("MbOutOfRange"),
                    Main.Rm.GetString("MbHWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS);
            Hide();
        }

        /// <summary>
        /// Discard button: hides without writing, so edits remain only in the controls until the
        /// next ShowWindow reloads them.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Wired to nE2's TextChanged; it re-runs the row visibility choice, which depends only on
        /// ADepthScale.
        /// </summary>
        private void numberEditAdvanceSpeed_TextChanged(object sender, EventArgs e)
        {
            MenEna();
        }



        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with labels in column 0, inputs in column 1 and units in column 2; only
        /// rows 0 to 11 of the 21 are used. The limits set here are replaced by SetLimits at
        /// activation.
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
            this.nE9 = new Visualisation.NumberEdit1();
            this.lbUnit9 = new System.Windows.Forms.Label();
            this.lbPar10 = new System.Windows.Forms.Label();
            this.nE10 = new Visualisation.NumberEdit1();
            this.lbUnit10 = new System.Windows.Forms.Label();
            this.lbPar12 = new System.Windows.Forms.Label();
            this.cBTM1 = new System.Windows.Forms.ComboBox();
            this.lbUnit11 = new System.Windows.Forms.Label();
            this.nE11 = new Visualisation.NumberEdit1();
            this.lbPar11 = new System.Windows.Forms.Label();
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
            this.groupBoxSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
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
            this.tableLayoutPanel2.Controls.Add(this.nE9, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit9, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.lbPar10, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.nE10, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit10, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.lbPar12, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.cBTM1, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.lbUnit11, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.nE11, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.lbPar11, 0, 10);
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
            this.lbPar5.Text = "Zielparameter Strommoment";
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
            this.lbPar6.Text = "Schwellmoment für Start Winkelmessung";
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
            this.lbPar7.Text = "Minimaler Winkel";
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
            this.lbUnit7.Text = "°";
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
            this.lbPar8.Text = "Maximaler Winkel";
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
            this.lbUnit8.Text = "°";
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
            // lbPar10
            // 
            this.lbPar10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar10.Location = new System.Drawing.Point(3, 234);
            this.lbPar10.Name = "lbPar10";
            this.lbPar10.Size = new System.Drawing.Size(331, 26);
            this.lbPar10.TabIndex = 59;
            this.lbPar10.Text = "Minimale analoge Tiefe";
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
            this.lbUnit10.Text = "mm";
            this.lbUnit10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPar12
            // 
            this.lbPar12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar12.Location = new System.Drawing.Point(3, 286);
            this.lbPar12.Name = "lbPar12";
            this.lbPar12.Size = new System.Drawing.Size(331, 26);
            this.lbPar12.TabIndex = 63;
            this.lbPar12.Text = "Tiefenüberwachung mit TM1";
            this.lbPar12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cBTM1
            // 
            this.cBTM1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBTM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBTM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBTM1.FormattingEnabled = true;
            this.cBTM1.Location = new System.Drawing.Point(339, 288);
            this.cBTM1.Margin = new System.Windows.Forms.Padding(2);
            this.cBTM1.MaxDropDownItems = 3;
            this.cBTM1.Name = "cBTM1";
            this.cBTM1.Size = new System.Drawing.Size(130, 28);
            this.cBTM1.TabIndex = 62;
            // 
            // lbUnit11
            // 
            this.lbUnit11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUnit11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit11.Location = new System.Drawing.Point(474, 260);
            this.lbUnit11.Name = "lbUnit11";
            this.lbUnit11.Size = new System.Drawing.Size(197, 26);
            this.lbUnit11.TabIndex = 41;
            this.lbUnit11.Text = "mm";
            this.lbUnit11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nE11
            // 
            this.nE11.DecimalNum = 2;
            this.nE11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nE11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nE11.Location = new System.Drawing.Point(340, 263);
            this.nE11.MaxValue = 30F;
            this.nE11.MinValue = 0F;
            this.nE11.Name = "nE11";
            this.nE11.Size = new System.Drawing.Size(128, 26);
            this.nE11.TabIndex = 36;
            this.nE11.Text = "0,00";
            this.nE11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE11.Value = 0F;
            // 
            // lbPar11
            // 
            this.lbPar11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPar11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPar11.Location = new System.Drawing.Point(3, 260);
            this.lbPar11.Name = "lbPar11";
            this.lbPar11.Size = new System.Drawing.Size(331, 26);
            this.lbPar11.TabIndex = 31;
            this.lbPar11.Text = "Maximale analoge Tiefe";
            this.lbPar11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // Diag5Form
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
            this.Name = "Diag5Form";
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
        #endregion

    }
}
