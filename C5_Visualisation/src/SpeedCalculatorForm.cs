/*
 * Dialog with two editable number fields and a disabled result field. The result is recomputed as
 * first times second divided by 60 whenever either input's text changes. With the unit labels for
 * revolutions per minute and millimetres per revolution, the result is in millimetres per second.
 * Labels and title come from the main form's resource manager, and the close button only closes
 * the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Visualisation;

namespace C5_Visualisation
{
	public class SpeedcalculatorForm : Form
	{
		public const int NORMAL_MODE = 0;
		public const int VIEW_ONLY_MODE = 1;
		public const int CANCEL_MODE = 2;

		MainForm Main;
		public int AccessMode;

		private Label lbDrehzahl;
		private Button btClose;
		private NumberEdit1 nEDrehzahl;
		private Label lbUnitDrehzahl;
		private Label lbUnitSteigung;
		private NumberEdit1 nESteigung;
		private Label lbSteigung;
		private Label lbUnitVorhubgeschwindigkeit;
		private NumberEdit1 nEVorhubgeschwindigkeit;
		private Label lbVorhubgeschwindigkeit;
		private Container components = null;

		public SpeedcalculatorForm(MainForm main)
		{
			Main = main;
			InitializeComponent();
			// Runs after InitializeComponent because it writes to the controls created there.
			SetLanguageTexts();
			// The handlers are attached after the designer values are set, so loading those values
			// does not call Calculate.
			nEDrehzahl.TextChanged += Calculate;
			nESteigung.TextChanged += Calculate;
		}  // SpeedcalculatorForm


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		} // Dispose


		private void InitializeComponent()
		{
			this.lbDrehzahl = new Label();
			this.btClose = new Button();
			this.nEDrehzahl = new NumberEdit1();
			this.lbUnitDrehzahl = new Label();
			this.lbUnitSteigung = new Label();
			this.nESteigung = new NumberEdit1();
			this.lbSteigung = new Label();
			this.lbUnitVorhubgeschwindigkeit = new Label();
			this.nEVorhubgeschwindigkeit = new NumberEdit1();
			this.lbVorhubgeschwindigkeit = new Label();
			this.SuspendLayout();
			// 
			// lbDrehzahl
			// 
			this.lbDrehzahl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbDrehzahl.Location = new Point(16, 9);
			this.lbDrehzahl.Name = "lbDrehzahl";
			this.lbDrehzahl.Size = new Size(251, 37);
			this.lbDrehzahl.TabIndex = 5;
			this.lbDrehzahl.Text = "Drehzahl";
			this.lbDrehzahl.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btClose
			// 
			this.btClose.Location = new Point(404, 186);
			this.btClose.Name = "btClose";
			this.btClose.Size = new Size(112, 56);
			this.btClose.TabIndex = 13;
			this.btClose.Text = "btClose";
			this.btClose.Click += new EventHandler(this.btReady_Click);
			// 
			// nEDrehzahl
			// 
			this.nEDrehzahl.DecimalNum = 0;
			this.nEDrehzahl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nEDrehzahl.ForeColor = SystemColors.ControlText;
			this.nEDrehzahl.Location = new Point(274, 13);
			this.nEDrehzahl.Margin = new Padding(4);
			this.nEDrehzahl.MaxValue = 6000F;
			this.nEDrehzahl.MinValue = 0F;
			this.nEDrehzahl.Name = "nEDrehzahl";
			this.nEDrehzahl.Size = new Size(130, 26);
			this.nEDrehzahl.TabIndex = 21;
			this.nEDrehzahl.Text = "0";
			this.nEDrehzahl.TextAlign = HorizontalAlignment.Right;
			this.nEDrehzahl.Value = 0F;
			// 
			// lbUnitDrehzahl
			// 
			this.lbUnitDrehzahl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbUnitDrehzahl.Location = new Point(412, 9);
			this.lbUnitDrehzahl.Margin = new Padding(4, 0, 4, 0);
			this.lbUnitDrehzahl.Name = "lbUnitDrehzahl";
			this.lbUnitDrehzahl.Size = new Size(110, 37);
			this.lbUnitDrehzahl.TabIndex = 22;
			this.lbUnitDrehzahl.Text = "U/min";
			this.lbUnitDrehzahl.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbUnitSteigung
			// 
			this.lbUnitSteigung.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbUnitSteigung.Location = new Point(412, 47);
			this.lbUnitSteigung.Margin = new Padding(4, 0, 4, 0);
			this.lbUnitSteigung.Name = "lbUnitSteigung";
			this.lbUnitSteigung.Size = new Size(110, 37);
			this.lbUnitSteigung.TabIndex = 25;
			this.lbUnitSteigung.Text = "mm/U";
			this.lbUnitSteigung.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// nESteigung
			// 
			this.nESteigung.DecimalNum = 2;
			this.nESteigung.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nESteigung.ForeColor = SystemColors.ControlText;
			this.nESteigung.Location = new Point(274, 51);
			this.nESteigung.Margin = new Padding(4);
			this.nESteigung.MaxValue = 20F;
			this.nESteigung.MinValue = 0F;
			this.nESteigung.Name = "nESteigung";
			this.nESteigung.Size = new Size(130, 26);
			this.nESteigung.TabIndex = 24;
			this.nESteigung.Text = "0,00";
			this.nESteigung.TextAlign = HorizontalAlignment.Right;
			this.nESteigung.Value = 0F;
			// 
			// lbSteigung
			// 
			this.lbSteigung.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbSteigung.Location = new Point(16, 47);
			this.lbSteigung.Name = "lbSteigung";
			this.lbSteigung.Size = new Size(251, 37);
			this.lbSteigung.TabIndex = 23;
			this.lbSteigung.Text = "Gewindesteigung";
			this.lbSteigung.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbUnitVorhubgeschwindigkeit
			// 
			this.lbUnitVorhubgeschwindigkeit.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbUnitVorhubgeschwindigkeit.Location = new Point(412, 114);
			this.lbUnitVorhubgeschwindigkeit.Margin = new Padding(4, 0, 4, 0);
			this.lbUnitVorhubgeschwindigkeit.Name = "lbUnitVorhubgeschwindigkeit";
			this.lbUnitVorhubgeschwindigkeit.Size = new Size(110, 37);
			this.lbUnitVorhubgeschwindigkeit.TabIndex = 28;
			this.lbUnitVorhubgeschwindigkeit.Text = "mm/s";
			this.lbUnitVorhubgeschwindigkeit.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// nEVorhubgeschwindigkeit
			// 
			this.nEVorhubgeschwindigkeit.DecimalNum = 1;
			this.nEVorhubgeschwindigkeit.Enabled = false;
			this.nEVorhubgeschwindigkeit.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nEVorhubgeschwindigkeit.ForeColor = SystemColors.ControlText;
			this.nEVorhubgeschwindigkeit.Location = new Point(274, 118);
			this.nEVorhubgeschwindigkeit.Margin = new Padding(4);
			this.nEVorhubgeschwindigkeit.MaxValue = 500F;
			this.nEVorhubgeschwindigkeit.MinValue = 0F;
			this.nEVorhubgeschwindigkeit.Name = "nEVorhubgeschwindigkeit";
			this.nEVorhubgeschwindigkeit.Size = new Size(130, 26);
			this.nEVorhubgeschwindigkeit.TabIndex = 27;
			this.nEVorhubgeschwindigkeit.Text = "0,0";
			this.nEVorhubgeschwindigkeit.TextAlign = HorizontalAlignment.Right;
			this.nEVorhubgeschwindigkeit.Value = 0F;
			// 
			// lbVorhubgeschwindigkeit
			// 
			this.lbVorhubgeschwindigkeit.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbVorhubgeschwindigkeit.Location = new Point(16, 114);
			this.lbVorhubgeschwindigkeit.Name = "lbVorhubgeschwindigkeit";
			this.lbVorhubgeschwindigkeit.Size = new Size(251, 37);
			this.lbVorhubgeschwindigkeit.TabIndex = 26;
			this.lbVorhubgeschwindigkeit.Text = "Vorhubgeschwindigkeit";
			this.lbVorhubgeschwindigkeit.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// SpeedcalculatorForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(528, 254);
			this.ControlBox = false;
			this.Controls.Add(this.lbUnitVorhubgeschwindigkeit);
			this.Controls.Add(this.nEVorhubgeschwindigkeit);
			this.Controls.Add(this.lbVorhubgeschwindigkeit);
			this.Controls.Add(this.lbUnitSteigung);
			this.Controls.Add(this.nESteigung);
			this.Controls.Add(this.lbSteigung);
			this.Controls.Add(this.lbUnitDrehzahl);
			this.Controls.Add(this.nEDrehzahl);
			this.Controls.Add(this.btClose);
			this.Controls.Add(this.lbDrehzahl);
			this.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SpeedcalculatorForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Einwahl";
			this.ResumeLayout(false);
			this.PerformLayout();
		} // InitializeComponent


		public void ShowWindow()
		{
			ShowDialog();
		} // ShowWindow


		public void SetLanguageTexts()
		{
			this.Text = Main.Rm.GetString("btCalculateSpeed");
			lbDrehzahl.Text = Main.Rm.GetString("lbRpm");
			lbSteigung.Text = Main.Rm.GetString("lbPitch");
			lbVorhubgeschwindigkeit.Text = Main.Rm.GetString("lbAdvanceSpeed");
			lbUnitDrehzahl.Text = Main.Rm.GetString("lbUnitRPM");
			lbUnitSteigung.Text = Main.Rm.GetString("lbUnitPitch");
			lbUnitVorhubgeschwindigkeit.Text = Main.Rm.GetString("lbMillimeterPerSecond");
			btClose.Text = Main.Rm.GetString("btClose");
		} // SetLanguageTexts


		private void Calculate(object sender, EventArgs e)
		{
			// Dividing by 60 turns per-minute travel into per-second travel; e.g. 3000 and 2.00
			// give 3000 × 2 / 60 = 100.0.
			nEVorhubgeschwindigkeit.Value = nEDrehzahl.Value * nESteigung.Value / 60;
		} // Calculate


		private void btReady_Click(object sender, EventArgs e)
		{
			Close();
		} // btReady_Click
	} // class SpeedcalculatorForm
} // namespace C5_Visualisation
