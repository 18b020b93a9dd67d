/*
 * Lists the controller's program slots in a grid and lets the user edit, copy into another slot,
 * or erase one. All actions work on the shared C5VarCommData.Settings.Prog array at index prog,
 * which a grid click sets, and UpdateProgList rebuilds the grid from that array after each change
 * and reselects that row. Insert and erase only change the local array and set localChanges, which
 * stops activation from reloading the block from the controller. Store and Back sends the block
 * with SendVarBlock, then hides the form. Copy must come before Insert: it records the source slot
 * in copyProg and enables the Insert button, which loading and each activation disable again.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using C5_VARCOMM;

namespace C5_Visualisation
{
    public partial class ProgramOverviewForm : Form
    {
        /// <summary>
        /// Supplies the resource manager for every text and the DiagramSelection result read after
        /// the type dialog.
        /// </summary>
        MainForm Main;
        /// <summary>
        /// Zero-based index of the selected slot in Settings.Prog; grid row i shows program number
        /// i + 1. Only cell clicks change it, and it starts at 0, so the first row is selected on
        /// load.
        /// </summary>
        byte prog;
        /// <summary>
        /// Slot picked with Copy and used by Insert; only meaningful while bt4 is enabled.
        /// </summary>
        byte copyProg;
        /// <summary>
        /// True after an Insert or Erase that has not been sent, so Activated does not reload over
        /// the local edit; both hide handlers clear it.
        /// </summary>
        bool localChanges;

        //------------------------------------------------------------------------------
        // ProgramOverviewForm
        //------------------------------------------------------------------------------
        public ProgramOverviewForm(MainForm main)
        {
            Main = main;
            InitializeComponent();
        }

        //------------------------------------------------------------------------------
        // ProgramSettingsForm_Load
        //------------------------------------------------------------------------------
        private void ProgramSettingsForm_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            // Load fills the grid and disables Insert, so nothing can be inserted before a program
            // is picked with Copy.
            UpdateProgList();
            bt4.Enabled = false;
        }

        //------------------------------------------------------------------------------
        // UpdateProgList
        //------------------------------------------------------------------------------
        private void UpdateProgList()
        {
            // Rows are rebuilt from scratch, one per Settings.Prog entry in array order, so row
            // index and slot index stay equal; CellClick and MenEna rely on this.
            dGVPrograms.Rows.Clear();

            int i = 0;
            foreach (C5VarCommData.ProgStruct ProgSet in C5VarCommData.Settings.Prog)
            {
                // Add(1) appends one empty row, which index i addresses because the grid was
                // cleared and each pass adds exactly one row.
                dGVPrograms.Rows.Add(1);
                dGVPrograms.Rows[i].Cells[0].Value = i + 1;
                // The name is held as a byte array and decoded with UTF-7 for display.
                dGVPrograms.Rows[i].Cells[1].Value = System.Text.Encoding.UTF7.GetString(ProgSet.ProgName);
                string Diag;
                // Types 1 to 7 map to their localised names; any other value gets the DiagNotValid
                // text.
                switch(ProgSet.DiagrammType)
                {
                    case 1:
                        Diag = Main.Rm.GetString("Diag1");
                        break;
                    case 2:
                        Diag = Main.Rm.GetString("Diag2");
                        break;
                    case 3:
                        Diag = Main.Rm.GetString("Diag3");
                        break;
                    case 4:
                        Diag = Main.Rm.GetString("Diag4");
                        break;
                    case 5:
                        Diag = Main.Rm.GetString("Diag5");
                        break;
                    case 6:
                        Diag = Main.Rm.GetString("Diag6");
                        break;
                    case 7:
                        Diag = Main.Rm.GetString("Diag7");
                        break;
                    default:
                        Diag = Main.Rm.GetString("DiagNotValid");
                        break;
                }
                // A type of 0 leaves the cell blank as an empty slot; type 3 shows "3: " and the
                // Diag3 text, type 9 shows "9: " and the DiagNotValid text.
                if(ProgSet.DiagrammType>0)
                    dGVPrograms.Rows[i].Cells[2].Value = ProgSet.DiagrammType.ToString() + ": " +Diag;
                i++;
            }
            // Clearing the rows drops the selection, so the row at prog is marked again.
            MenEna();
        }

        //------------------------------------------------------------------------------
        // ProgramSettingsForm_Activated
        //------------------------------------------------------------------------------
        private void ProgramSettingsForm_Activated(object sender, EventArgs e)
        {
            // Reloads the program block from the controller each time the form becomes active,
            // unless an insert or erase is not yet sent, so changes made in a diagram editor show
            // up here. Clearing Insert also drops any program picked with Copy before.
            if (!localChanges)
                C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_SETTINGS, false);
            UpdateProgList();
            bt4.Enabled = false;
        }

        //---------------------------------------------------------
        // MenEna
        //---------------------------------------------------------
        private void MenEna()
        {
            // Clearing first means only the row at prog stays highlighted.
            dGVPrograms.ClearSelection();
            dGVPrograms.Rows[prog].Selected = true;
        }

        //------------------------------------------------------------------------------
        // SetLanguageTexts
        //------------------------------------------------------------------------------
        public void SetLanguageTexts()
        {
            // Sets captions and column headers from the resource manager for the current language.
            labelCaption.Text = Main.Rm.GetString("lbCaptionProgramOverview");
            bt1.Text = Main.Rm.GetString("btBack");
            bt2.Text = Main.Rm.GetString("btEditProgram");
            bt3.Text = Main.Rm.GetString("btCopyProgram");
            bt4.Text = Main.Rm.GetString("btInsertProgram");
            bt5.Text = Main.Rm.GetString("btEraseProgram");
            
            dGVPrograms.Columns[0].HeaderText = Main.Rm.GetString("ColumnProgNum");
            dGVPrograms.Columns[1].HeaderText = Main.Rm.GetString("ColumnProgName");
            dGVPrograms.Columns[2].HeaderText = Main.Rm.GetString("ColumnProgType");

            // The plain Insert text set above would drop the slot number, so while an Insert is
            // pending it is rebuilt with the 1-based source number, e.g. copyProg 2 gives "(3 )".
            if (bt4.Enabled)
                bt4.Text = Main.Rm.GetString("btInsertProgram") + " (" + (copyProg + 1).ToString() + " )";
        }

        //---------------------------------------------------------
        // toolStripButton1_Click
        //---------------------------------------------------------
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Store and Back handler (bt1): writes the whole settings block, including any local
            // insert or erase, to the controller before hiding.
            C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS);
            // With nothing pending, the next activation reloads the block.
            localChanges = false;

            this.Hide();
        }

        //---------------------------------------------------------
        // toolStripButton2_Click
        //---------------------------------------------------------
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            EditProgram();
        }
        private void EditProgram()
        {
            // Type 0 marks an empty slot: the user first picks a diagram type in a modal dialog,
            // whose result is read from Main.DiagramSelection.
            if (C5VarCommData.Settings.Prog[prog].DiagrammType == 0)
            {
                DiagramSelectionForm DiagramSelectionForm = new DiagramSelectionForm(Main);
                DiagramSelectionForm.ShowDialog();
                
                // 0 means no type was chosen; the slot is left unchanged.
                if (Main.DiagramSelection == 0)
                    return;
                
                // The chosen type is written into the shared settings before the editor opens, so
                // the grid shows it after the next rebuild.
                C5VarCommData.Settings.Prog[prog].DiagrammType = Main.DiagramSelection;
            }

            // Opens the editor for the type and passes the slot index; an unknown type is reset to
            // 0, so the slot counts as empty and the next edit asks for a type again.
            switch (C5VarCommData.Settings.Prog[prog].DiagrammType)
            {
                case 1: MainForm.Diag1Form.ShowWindow(prog); break;
                case 2: MainForm.Diag2Form.ShowWindow(prog); break;
                case 3: MainForm.Diag3Form.ShowWindow(prog); break;
                case 4: MainForm.Diag4Form.ShowWindow(prog); break;
                case 5: MainForm.Diag5Form.ShowWindow(prog); break;
                case 6: MainForm.Diag6Form.ShowWindow(prog); break;
                case 7: MainForm.Diag7Form.ShowWindow(prog); break;
                default: C5VarCommData.Settings.Prog[prog].DiagrammType = 0; break;
            }
        }


        //---------------------------------------------------------
        // toolStripButton3_Click
        //---------------------------------------------------------
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Handler for bt8, which the designer leaves disabled: hides without sending, and
            // clearing localChanges lets the next activation call ReceiveVarBlock instead of
            // keeping unsent edits.
            localChanges = false;
            this.Hide();
        }

        //---------------------------------------------------------
        // dGVPrograms_CellClick
        //---------------------------------------------------------
        private void dGVPrograms_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Stores the clicked row's index as the selected slot, so the third row gives prog 2;
            // with no current row the old selection is kept.
            if (dGVPrograms.CurrentRow == null)
                return;
            prog = (byte)dGVPrograms.CurrentRow.Index;
        }

        //------------------------------------------------------------------------------
        // bt4_Click
        //------------------------------------------------------------------------------
        private void bt4_Click(object sender, EventArgs e)
        {
            // Wired to the Copy button bt3 despite its name: remembers the selected slot as the
            // source and enables Insert (bt4), labelled with the 1-based source number.
            copyProg = prog;
            bt4.Text = Main.Rm.GetString("btInsertProgram") + " (" + (copyProg + 1).ToString() + " )";
            bt4.Enabled = true;
        }

        //------------------------------------------------------------------------------
        // bt5_Click
        //------------------------------------------------------------------------------
        private void bt5_Click(object sender, EventArgs e)
        {
            // Wired to the Insert button bt4: passes the selected slot and the slot picked by Copy
            // to ProgStruct.Copy, then marks the change unsent and rebuilds the grid. Insert stays
            // enabled here, so the same source can go into more slots.
            C5VarCommData.ProgStruct.Copy(C5VarCommData.Settings.Prog[prog], C5VarCommData.Settings.Prog[copyProg]);
            localChanges = true;
            UpdateProgList();
        }

        //------------------------------------------------------------------------------
        // bt6_Click
        //------------------------------------------------------------------------------
        private void bt6_Click(object sender, EventArgs e)
        {
            // Wired to the Erase button bt5; Cancel leaves the slot and localChanges as they were.
            if (MessageBox.Show(Main.Rm.GetString("MbEraseProgram"), Main.Rm.GetString("Warning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                return;

            localChanges = true;
            // Zeroes each byte of the name in place and keeps the array length.
            for (int j = 0; j < C5VarCommData.Settings.Prog[prog].ProgName.Length; j++)
                C5VarCommData.Settings.Prog[prog].ProgName[j] = 0;

            // Resets the slot's parameters to their empty values; MIFact becomes 1 and Tmax1 and
            // Tmax2 become 0.1 rather than 0.
            C5VarCommData.Settings.Prog[prog].MIFact = 1;
            C5VarCommData.Settings.Prog[prog].NA1 = 0;
            C5VarCommData.Settings.Prog[prog].TM1 = 0;
            C5VarCommData.Settings.Prog[prog].MP1 = 0;
            C5VarCommData.Settings.Prog[prog].Mmin1 = 0;
            C5VarCommData.Settings.Prog[prog].Mmax1 = 0;
            C5VarCommData.Settings.Prog[prog].MS1 = 0;
            C5VarCommData.Settings.Prog[prog].WP1 = 0;
            C5VarCommData.Settings.Prog[prog].Wmin1 = 0;
            C5VarCommData.Settings.Prog[prog].Wmax1 = 0;
            C5VarCommData.Settings.Prog[prog].Tmin1 = 0;
            C5VarCommData.Settings.Prog[prog].Tmax1 = 0.1f;
            C5VarCommData.Settings.Prog[prog].LP1 = 0;
            C5VarCommData.Settings.Prog[prog].Lmin1 = 0;
            C5VarCommData.Settings.Prog[prog].Lmax1 = 0;
            C5VarCommData.Settings.Prog[prog].NA2 = 0;
            C5VarCommData.Settings.Prog[prog].TM2 = 0;
            C5VarCommData.Settings.Prog[prog].MP2 = 0;
            C5VarCommData.Settings.Prog[prog].Mmin2 = 0;
            C5VarCommData.Settings.Prog[prog].Mmax2 = 0;
            C5VarCommData.Settings.Prog[prog].MS2 = 0;
            C5VarCommData.Settings.Prog[prog].WP2 = 0;
            C5VarCommData.Settings.Prog[prog].Wmin2 = 0;
            C5VarCommData.Settings.Prog[prog].Wmax2 = 0;
            C5VarCommData.Settings.Prog[prog].Tmax2 = 0.1f;
            C5VarCommData.Settings.Prog[prog].Lmin2 = 0;
            C5VarCommData.Settings.Prog[prog].Lmax2 = 0;
            // Type 0 marks the slot empty, so its type cell turns blank and Edit asks for a new
            // type.
            C5VarCommData.Settings.Prog[prog].DiagrammType = 0;
            C5VarCommData.Settings.Prog[prog].CL1 = 0;
            C5VarCommData.Settings.Prog[prog].CL2 = 0;
        
            UpdateProgList();
        }

        //------------------------------------------------------------------------------
        // dGVPrograms_CellContentClick
        //------------------------------------------------------------------------------
        private void dGVPrograms_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Wired to CellDoubleClick: the first click of the double click already raised
            // CellClick, so prog is the clicked row when the editor opens.
            EditProgram();
        }
    }
}
