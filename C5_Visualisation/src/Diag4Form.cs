using System;
using System.Windows.Forms;

namespace C5_Visualisation
{
    public partial class Diag4Form : Form
    {
        private MainForm Main;
        private byte Prog;
        private bool valuesShown;

        public Diag4Form(MainForm main)
        {
            Main = main;
            this.InitializeComponent();
        }

        public void ShowWindow(byte prog)
        {
            // Prog must be set before Show, because Show raises Activated, which reads Prog. Prog
            // is zero-based; the caption shows Prog + 1.
            Prog = prog;
            valuesShown = false;
            this.Show();
        }

        void ProgramSettingsForm_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
        }

        void ProgramSettingsForm_Activated(object sender, EventArgs e)
        {
            SetLimits();
            // Values are loaded from the stored program on the first activation after ShowWindow
            // only, so unstored edits stay when the form regains focus. SetLimits runs first so
            // the runtime ranges replace the designer ones (e.g. nE2 has max 0 there).
            if (!valuesShown)
            {
                DisplayValues();
                valuesShown = true;
            }
            SetLanguageTexts();
            MenEna();
        }

        private void SetLimits()
        {
            nE2.DecimalNum = 2;
            nE2.MinValue = 0.5f;
            nE2.MaxValue = 2f;

            nE3.DecimalNum = 0;
            nE3.MinValue = 0;
            nE3.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleSpeed;

            nE4.DecimalNum = 2;
            nE4.MinValue = 0;
            nE4.MaxValue = 3;

            nE5.DecimalNum = 2;
            nE5.MinValue = 0;
            nE5.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE6.DecimalNum = 1;
            nE6.MinValue = 0;
            nE6.MaxValue = 15;

            nE7.DecimalNum = 1;
            nE7.MinValue = 0;
            nE7.MaxValue = 15;

            nE8.DecimalNum = 1;
            nE8.MinValue = 0;
            // The depth limit scales with ADepthScale; for example a scale of 2 allows 0 to 20 mm.
            nE8.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale*10f;

            nE9.DecimalNum = 1;
            nE9.MinValue = 0;
            nE9.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale*10f;

            nE11.DecimalNum = 0;
            nE11.MinValue = -C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleSpeed;
            nE11.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleSpeed;

            nE12.DecimalNum = 0;
            // A range of ±36000 degrees equals ±100 full turns.
            nE12.MinValue = -36000;
            nE12.MaxValue = 36000;

            nE14.DecimalNum = 2;
            nE14.MinValue = -C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE14.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE15.DecimalNum = 2;
            nE15.MinValue = -C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;
            nE15.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.MaxSpindleTorque;

            nE16.DecimalNum = 1;
            nE16.MinValue = 0;
            nE16.MaxValue = 15;

            nE17.DecimalNum = 1;
            nE17.MinValue = 0;
            nE17.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale * 10f;

            nE18.DecimalNum = 1;
            nE18.MinValue = 0;
            nE18.MaxValue = C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale * 10f;

            // This overrides the designer limit of 32. The byte buffer length still bounds what is
            // stored.
            this.tBProgName.MaxLength = 40;
        }

        private void MenEna()
        {
            // A depth scale below 0.001 hides the analog depth limits and shows the TM1/TM2
            // depth-check selectors instead. The two sets are never visible together.
            if (C5_VARCOMM.C5VarCommData.Settings.SysConst.ADepthScale >= 0.001f)
            {
                this.lbPar8.Visible = true;
                this.nE8.Visible = true;
                this.lbUnit8.Visible = true;
                this.lbPar9.Visible = true;
                this.nE9.Visible = true;
                this.lbUnit9.Visible = true;
                this.lbPar10.Visible = false;
                this.cBTM1.Visible = false;

                this.lbPar17.Visible = true;
                this.nE17.Visible = true;
                this.lbUnit17.Visible = true;
                this.lbPar18.Visible = true;
                this.nE18.Visible = true;
                this.lbUnit18.Visible = true;
                this.lbPar19.Visible = false;
                this.cBTM2.Visible = false;
            }
            else
            {
                this.lbPar8.Visible = false;
                this.nE8.Visible = false;
                this.lbUnit8.Visible = false;
                this.lbPar9.Visible = false;
                this.nE9.Visible = false;
                this.lbUnit9.Visible = false;
                this.lbPar10.Visible = true;
                this.cBTM1.Visible = true;

                this.lbPar17.Visible = false;
                this.nE17.Visible = false;
                this.lbUnit17.Visible = false;
                this.lbPar18.Visible = false;
                this.nE18.Visible = false;
                this.lbUnit18.Visible = false;
                this.lbPar19.Visible = true;
                this.cBTM2.Visible = true;
            }
        }

        public void SetLanguageTexts()
        {
            C5_VARCOMM.C5VarCommData.ProgStruct Txt = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog];

            this.labelCaption.Text = this.Main.Rm.GetString("Program") + " " + (Prog + 1).ToString();
            this.lbDiagType.Text = this.Main.Rm.GetString("lbType") + " 4: " + this.Main.Rm.GetString("Diag4");
            this.bt1.Text = this.Main.Rm.GetString("btStoreAndBack");
            this.bt8.Text = this.Main.Rm.GetString("btDiscard");
            this.lbPar1.Text = this.Main.Rm.GetString("lbProgramName");
            this.lbPar2.Text = this.Main.Rm.GetString("lbCurrentFactor");
            this.lbPar3.Text = this.Main.Rm.GetString("lbRpm");
            this.lbPar4.Text = this.Main.Rm.GetString("lbRamp");
            this.lbPar5.Text = this.Main.Rm.GetString("lbSwitchCurrent");
            this.lbPar6.Text = this.Main.Rm.GetString("lbTmin");
            this.lbPar7.Text = this.Main.Rm.GetString("lbTmax");
            this.lbPar8.Text = this.Main.Rm.GetString("lbLmin");
            this.lbPar9.Text = this.Main.Rm.GetString("lbLmax");
            this.lbPar10.Text = this.Main.Rm.GetString("lbTM1Check");
            this.lbPar11.Text = this.Main.Rm.GetString("lbRpm2");
            this.lbPar12.Text = this.Main.Rm.GetString("lbTargetAngle");
            this.lbPar14.Text = this.Main.Rm.GetString("lbMmin");
            this.lbPar15.Text = this.Main.Rm.GetString("lbMmax");
            this.lbPar16.Text = this.Main.Rm.GetString("lbTmax");
            this.lbPar17.Text = this.Main.Rm.GetString("lbLmin");
            this.lbPar18.Text = this.Main.Rm.GetString("lbLmax");
            this.lbPar19.Text = this.Main.Rm.GetString("lbTM2");

            this.lbUnit2.Text = "";
            this.lbUnit3.Text = this.Main.Rm.GetString("lbUnitRPM");
            this.lbUnit4.Text = this.Main.Rm.GetString("lbSecond");
            this.lbUnit5.Text = "";
            this.lbUnit6.Text = this.Main.Rm.GetString("lbSecond");
            this.lbUnit7.Text = this.Main.Rm.GetString("lbSecond");
            this.lbUnit8.Text = this.Main.Rm.GetString("lbMillimeter");
            this.lbUnit9.Text = this.Main.Rm.GetString("lbMillimeter");
            this.lbUnit11.Text = this.Main.Rm.GetString("lbUnitRPM");
            this.lbUnit12.Text = this.Main.Rm.GetString("lbDegree");
            this.lbUnit14.Text = "";
            this.lbUnit15.Text = "";
            this.lbUnit16.Text = this.Main.Rm.GetString("lbSecond");
            this.lbUnit17.Text = this.Main.Rm.GetString("lbMillimeter");
            this.lbUnit18.Text = this.Main.Rm.GetString("lbMillimeter");


            // Items.Clear drops the selection, so the index is saved and restored. The item order
            // defines the stored CL1/CL2 codes: 0 = TM2_No, 1 = TM2_1, 2 = TM2_0.
            int i = this.cBTM1.SelectedIndex;
            this.cBTM1.Items.Clear();
            this.cBTM1.Items.Add(this.Main.Rm.GetString("TM2_No"));
            this.cBTM1.Items.Add(this.Main.Rm.GetString("TM2_1"));
            this.cBTM1.Items.Add(this.Main.Rm.GetString("TM2_0"));
            this.cBTM1.SelectedIndex = i;

            i = this.cBTM2.SelectedIndex;
            this.cBTM2.Items.Clear();
            this.cBTM2.Items.Add(this.Main.Rm.GetString("TM2_No"));
            this.cBTM2.Items.Add(this.Main.Rm.GetString("TM2_1"));
            this.cBTM2.Items.Add(this.Main.Rm.GetString("TM2_0"));
            this.cBTM2.SelectedIndex = i;
        }

        private void DisplayValues()
        {
            C5_VARCOMM.C5VarCommData.ProgStruct Txt = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog];

            this.tBProgName.Text = System.Text.Encoding.UTF7.GetString(C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName);
            this.nE2.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MIFact;
            this.nE3.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].NA1;
            this.nE4.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].TM1;
            this.nE5.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MP1;
            this.nE6.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmin1;
            this.nE7.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmax1;
            this.nE8.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmin1;
            this.nE9.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmax1;

            this.nE11.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].NA2;
            this.nE12.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].WP2;

            this.nE14.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmin2;
            this.nE15.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmax2;
            this.nE16.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmax2;
            this.nE17.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmin2;
            this.nE18.Value = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmax2;

            // A stored code above 2 is reset to 0 in the settings themselves, so the index stays
            // within the three combo items.
            if (C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL1 > 2) C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL1 = 0;
            this.cBTM1.SelectedIndex = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL1;
            if (C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL2 > 2) C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL2 = 0;
            this.cBTM2.SelectedIndex = C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL2;
        }

        private Boolean ParseValues()
        {
            // Nothing is copied into the shared program settings unless every check passes.
            if (!this.nE2.IsOK) return false;
            if (!this.nE3.IsOK) return false;
            if (!this.nE4.IsOK) return false;
            if (!this.nE5.IsOK) return false;
            if (!this.nE6.IsOK) return false;
            if (!this.nE7.IsOK) return false;
            // The depth fields are validated only while visible, i.e. while ADepthScale >= 0.001.
            if (!this.nE8.IsOK && this.nE8.Visible) return false;
            if (!this.nE9.IsOK && this.nE9.Visible) return false;

            if (!this.nE11.IsOK) return false;
            if (!this.nE12.IsOK) return false;
            
            if (!this.nE14.IsOK) return false;
            if (!this.nE15.IsOK) return false;
            if (!this.nE16.IsOK) return false;
            if (!this.nE17.IsOK && this.nE17.Visible) return false;
            if (!this.nE18.IsOK && this.nE18.Visible) return false;

            byte[] name = System.Text.Encoding.UTF7.GetBytes(this.tBProgName.Text);
            // The whole fixed-size buffer is rewritten. Bytes past the name are zeroed so a
            // shorter name leaves none of the old one behind. Bytes beyond the buffer length are
            // dropped.
            for (int i = 0; i < C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName.Length; i++)
            {
                if (i < name.Length)
                {
                    C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName[i] = name[i];
                }
                else
                {
                    C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].ProgName[i] = 0;
                }
            }

            // Saving from this form always marks the program as diagram type 4.
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].DiagrammType = 4;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MIFact = this.nE2.Value;

            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].NA1 = this.nE3.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].TM1 = this.nE4.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].MP1 = this.nE5.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmin1 = this.nE6.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmax1 = this.nE7.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmin1 = this.nE8.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmax1 = this.nE9.Value;

            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].NA2 = this.nE11.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].WP2 = this.nE12.Value;

            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmin2 = this.nE14.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Mmax2 = this.nE15.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Tmax2 = this.nE16.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmin2 = this.nE17.Value;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].Lmax2 = this.nE18.Value;

            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL1 = (byte)this.cBTM1.SelectedIndex;
            C5_VARCOMM.C5VarCommData.Settings.Prog[Prog].CL2 = (byte)this.cBTM2.SelectedIndex;

            return true;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!this.ParseValues())
            {
                MessageBox.Show(this.Main.Rm.GetString("MbOutOfRange"), this.Main.Rm.GetString("MbHWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The block is sent only after every visible field has passed its range check.
            C5_VARCOMM.C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS);
            // The form is hidden, not closed, so the same instance can be shown again through
            // ShowWindow.
            this.Hide();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Nothing is written here. The next ShowWindow reloads the stored values, which
            // discards the edits.
            this.Hide();
        }

        private void numberEditAdvanceSpeed_TextChanged(object sender, EventArgs e)
        {
            // This reruns MenEna when nE2's text changes. Visibility depends only on ADepthScale.
            MenEna();
        }
    }
}
