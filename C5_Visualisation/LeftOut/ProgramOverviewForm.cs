/*
 * Shows the programs held in C5VarCommData.Settings.Prog in a grid and lets the operator edit,
 * copy, insert and erase them. A cell click stores the row index in prog, and each button handler
 * acts on that entry. Copying takes two steps: the copy button stores the source index in copyProg
 * and enables the insert button, which then calls ProgStruct.Copy with the current and stored
 * entries. Insert and erase change only the local settings and set localChanges. That flag keeps
 * Activated from reloading block 0 over them until the store-and-back button sends the block.
 */
using System;
using System.Text;
using System.Windows.Forms;
using C5_VARCOMM;

namespace C5_Visualisation
{
    public partial class ProgramOverviewForm : Form
    {
        private MainForm Main;
        public ProgramOverviewForm(MainForm main)
        {
            Main = main;
            InitializeComponent();
        }
        private void ProgramSettingsForm_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            UpdateProgList();
            bt4.Enabled = false;
        }
        private void UpdateProgList()
        {
            dGVPrograms.Rows.Clear();
            int i = 0;
            // Row i mirrors Prog[i], so a grid row index is also the settings index; column 0
            // shows it one-based.
            foreach (C5VarCommData.ProgStruct prog in C5VarCommData.Settings.Prog)
            {
                dGVPrograms.Rows.Add(1);
                dGVPrograms.Rows[i].Cells[0].Value = i + 1;
                dGVPrograms.Rows[i].Cells[1].Value = Encoding.ASCII.GetString(prog.ProgName);
                dGVPrograms.Rows[i].Cells[2].Value = Main.Rm.GetString("Diagram1");
                i++;
            }
            MenEna();
        }
        /// <summary>
        /// Index of the selected program, shared by the grid and the Prog array.
        /// </summary>
        byte prog = 0;
        /// <summary>
        /// Source index remembered by the copy step for the later insert.
        /// </summary>
        byte copyProg = 0;
        /// <summary>
        /// True while edits made here are not yet sent; Activated then skips the reload.
        /// </summary>
        bool localChanges = false;
        private void ProgramSettingsForm_Activated(object sender, EventArgs e)
        {
            // Reloads settings block 0 from the controller, unless local changes are not yet
            // sent, so the list below is rebuilt from current data.
            if (!localChanges)
            {
                C5VarComm.ReceiveVarBlock(0, false);
            }
            MenEna();
            UpdateProgList();
            bt4.Enabled = false;
        }
        private void MenEna()
        {
            dGVPrograms.ClearSelection();
            // Reselects row prog after the grid is cleared or rebuilt, so the highlight shows the
            // entry the buttons act on.
            dGVPrograms.Rows[prog].Selected = true;
        }
        public void SetLanguageTexts()
        {                //Set menu descriptions
            labelCaption.Text = Main.Rm.GetString("lbCaptionPrograms");

            bt1.Text = Main.Rm.GetString("btBack");
            bt2.Text = Main.Rm.GetString("btEditProgram");
            bt3.Text = Main.Rm.GetString("btCopyProgram");
            bt4.Text = Main.Rm.GetString("btInsertProgram");
            bt5.Text = Main.Rm.GetString("btEraseProgram");
            groupBoxSystem.Text = Main.Rm.GetString("gBProgramOverview");

            // DataGridView
            dGVPrograms.Columns[0].HeaderText = Main.Rm.GetString("ColumnProgNum");
            dGVPrograms.Columns[1].HeaderText = Main.Rm.GetString("ColumnProgName");
            dGVPrograms.Columns[2].HeaderText = Main.Rm.GetString("ColumnProgType");
    }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Sends block 0 with any local edits before leaving.
            C5VarComm.SendVarBlock(0);
            localChanges = false;
            this.Hide();
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            EditProgram();
        }
        private void EditProgram()
        {
            MainForm.programSettingsForm.ShowWindow(prog);
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Leaves without sending, and clearing the flag lets the next activation reload block
            // 0 and drop local edits.
            localChanges = false;
            this.Hide();
        }
        private void dGVPrograms_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dGVPrograms.CurrentRow == null)
            {
                return;
            }
            // Only a click updates prog; for example, clicking the third row gives 2.
            prog = (byte)dGVPrograms.CurrentRow.Index;
        }
        private void bt4_Click(object sender, EventArgs e)
        {
            // Runs for bt3. For example, with prog 4 the insert button reads its label followed by
            // " (5 )".
            copyProg = prog;
            bt4.Text = Main.Rm.GetString("btInsertProgram") + " (" + (copyProg+1).ToString() + " )";
            bt4.Enabled = true;
        }

        private void bt5_Click(object sender, EventArgs e)
        {
            // Runs for bt4, which is enabled only after a copy step; Load and Activated disable it
            // again.
            C5VarCommData.ProgStruct.Copy(C5VarCommData.Settings.Prog[prog],C5VarCommData.Settings.Prog[copyProg]);
            localChanges = true;
            UpdateProgList();
        }

        private void bt6_Click(object sender, EventArgs e)
        {
            // Cancel leaves the settings untouched.
            if (MessageBox.Show(Main.Rm.GetString("MbEraseProgram"), Main.Rm.GetString("Warning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                return;
            }
            localChanges = true;
            // Zeroes the name bytes and the listed parameters of the selected program in place.
            for (int i = 0; i < C5VarCommData.Settings.Prog[prog].ProgName.Length; i++)
            {
                C5VarCommData.Settings.Prog[prog].ProgName[i] = 0;
            }
            C5VarCommData.Settings.Prog[prog].AdvanceSpeed = 0;
            C5VarCommData.Settings.Prog[prog].AbovePartPosition = 0;
            C5VarCommData.Settings.Prog[prog].ScrewMaxSpeed = 0;
            C5VarCommData.Settings.Prog[prog].ScrewForce = 0;
            C5VarCommData.Settings.Prog[prog].TM1Position = 0;
            C5VarCommData.Settings.Prog[prog].TM2Position = 0;
            C5VarCommData.Settings.Prog[prog].WeightFactor = 0;     
            MenEna();
            UpdateProgList();
        }

        /// <summary>
        /// Runs for a cell double-click and opens the editor for prog as last set by CellClick.
        /// </summary>
        private void dGVPrograms_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            EditProgram();
        }
    }
}
