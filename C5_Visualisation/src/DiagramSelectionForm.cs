/*
 * Builds seven diagram-type buttons at runtime, each carrying its type in Tag, plus a Cancel
 * button that Escape also triggers. The caller reads MainForm.DiagramSelection once the modal
 * dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C5_Visualisation
{
    /// <summary>
    /// Modal choice of the diagram type 1 to 7 for a program that has none yet. The choice is left
    /// in Main.DiagramSelection, 0 when cancelled.
    /// </summary>
    public class DiagramSelectionForm : Form
    {
        MainForm Main;
        private Button btCancel;

        public DiagramSelectionForm(MainForm main)
        {
            Main = main;
            Main.DiagramSelection = 0;
            InitializeComponent();
        }

        private void btDiag_Click(object sender, EventArgs e)
        {
            // The unboxing cast only works because InitializeComponent stores a byte in Tag; an
            // int there would throw.
            Main.DiagramSelection = (byte)((Button)sender).Tag;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Main.DiagramSelection = 0;
            Close();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // One button per diagram type, Tag = type.
            for (byte type = 1; type <= 7; type++)
            {
                Button bt = new Button();
                bt.Location = new Point(16, 16 + (type - 1) * 48);
                bt.Name = "btDiag" + type.ToString();
                bt.Size = new Size(560, 40);
                bt.Tag = type;
                bt.Text = type.ToString() + ": " + Main.Rm.GetString("Diag" + type.ToString());
                bt.TextAlign = ContentAlignment.MiddleLeft;
                bt.Click += new EventHandler(this.btDiag_Click);
                this.Controls.Add(bt);
            }
            // 
            // btCancel
            // 
            this.btCancel = new Button();
            this.btCancel.Location = new Point(464, 360);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(112, 48);
            this.btCancel.Text = Main.Rm.GetString("btCancel");
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            this.Controls.Add(this.btCancel);
            // 
            // DiagramSelectionForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(592, 424);
            this.ControlBox = false;
            this.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagramSelectionForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Main.Rm.GetString("ColumnProgType");
            this.ResumeLayout(false);
        }
    }
}
