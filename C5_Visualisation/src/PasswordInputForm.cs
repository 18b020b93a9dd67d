/*
 * Collects a numeric passcode of up to five digits, typed on the keyboard or on an on-screen
 * keypad, and sets the main form's passcode level from it. Each keypad button inserts its Tag text
 * at the tracked caret position. Every text change then goes through a length check and
 * NumberCheck, which parses the text into Number or puts back the last valid text.
 * NESelectionStart, Number and OldText are shared state that these handlers keep in step. Login
 * runs from the Enter button or the Return key, and AccessMode tells the caller how the dialog
 * ended.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace C5_Visualisation
{
	public class PasswordInputForm : Form
	{
		public const int NORMAL_MODE      = 0;
		public const int VIEW_ONLY_MODE   = 1;
		public const int CANCEL_MODE      = 2;

		MainForm Main;

		/// <summary>
		/// Caret position saved across edits, because clicking a keypad button takes focus away
		/// from the text box; keypad inserts and deletes happen at this position.
		/// </summary>
		int NESelectionStart;
		uint Number;   // input number
		/// <summary>
		/// Last text that parsed as an unsigned number; it undoes invalid or overlong input and
		/// tells deletions apart from insertions.
		/// </summary>
		string OldText;
		/// <summary>
		/// Holds one of the three mode constants and is read by the caller after ShowDialog
		/// returns.
		/// </summary>
		public int AccessMode;

		private Label lbPassword;
		private Button btLogin;
		private Button btCancel;
		private Button btClear;
		private Button bt3;
		private Button bt0;
		private Button bt2;
		private Button bt1;
		private Button bt6;
		private Button bt5;
		private Button bt4;
		private Button bt9;
		private Button bt8;
		private Button bt7;
		private TextBox tBLogin;
		private Container components = null;

		public PasswordInputForm(MainForm main)
		{
			Main = main;
			InitializeComponent();
			AccessMode = NORMAL_MODE;
			tBLogin.MaxLength = 5;
			NESelectionStart = 0;
			Number = 0;
			OldText = string.Empty;
			AccessMode = NORMAL_MODE;
		}  // PasswordInputForm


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
			this.lbPassword = new Label();
			this.btLogin = new Button();
			this.btCancel = new Button();
			this.tBLogin = new TextBox();
			this.btClear = new Button();
			this.bt3 = new Button();
			this.bt0 = new Button();
			this.bt2 = new Button();
			this.bt1 = new Button();
			this.bt6 = new Button();
			this.bt5 = new Button();
			this.bt4 = new Button();
			this.bt9 = new Button();
			this.bt8 = new Button();
			this.bt7 = new Button();
			this.SuspendLayout();
			// 
			// lbPassword
			// 
			this.lbPassword.Font = new Font("Arial Unicode MS", 13F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.lbPassword.Location = new Point(16, 16);
			this.lbPassword.Name = "lbPassword";
			this.lbPassword.Size = new Size(120, 23);
			this.lbPassword.TabIndex = 5;
			this.lbPassword.Text = "Kennwort";
			this.lbPassword.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btLogin
			// 
			this.btLogin.Location = new Point(208, 248);
			this.btLogin.Name = "btLogin";
			this.btLogin.Size = new Size(112, 56);
			this.btLogin.TabIndex = 13;
			this.btLogin.Text = "Enter";
			this.btLogin.Click += new EventHandler(this.btLogin_Click);
			// 
			// btCancel
			// 
			this.btCancel.Location = new Point(208, 184);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new Size(112, 56);
			this.btCancel.TabIndex = 12;
			this.btCancel.Text = "Abbrechen";
			this.btCancel.Click += new EventHandler(this.btCancel_Click);
			// 
			// tBLogin
			// 
			this.tBLogin.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.tBLogin.Location = new Point(144, 15);
			this.tBLogin.MaxLength = 5;
			this.tBLogin.Name = "tBLogin";
			this.tBLogin.PasswordChar = '*';
			this.tBLogin.Size = new Size(120, 24);
			this.tBLogin.TabIndex = 0;
			this.tBLogin.Text = "textBox1";
			this.tBLogin.TextChanged += new EventHandler(this.tBNewValue_TextChanged);
			this.tBLogin.KeyPress += new KeyPressEventHandler(this.PasswordInputForm_KeyPress);
			this.tBLogin.KeyUp += new KeyEventHandler(this.tBNewValue_KeyUp);
			this.tBLogin.MouseDown += new MouseEventHandler(this.tBNewValue_MouseDown);
			// 
			// btClear
			// 
			this.btClear.Font = new Font("Arial Unicode MS", 20F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.btClear.Location = new Point(72, 248);
			this.btClear.Name = "btClear";
			this.btClear.Size = new Size(56, 56);
			this.btClear.TabIndex = 11;
			this.btClear.Tag = "{BS}";
			this.btClear.Text = "C";
			this.btClear.Click += new EventHandler(this.numberKey_Click);
			// 
			// bt3
			// 
			this.bt3.Font = new Font("Arial Unicode MS", 20F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.bt3.Location = new Point(136, 184);
			this.bt3.Name = "bt3";
			this.bt3.Size = new Size(56, 56);
			this.bt3.TabIndex = 9;
			this.bt3.Tag = "3";
			this.bt3.Text = "3";
			this.bt3.Click += new EventHandler(this.numberKey_Click);
			// 
			// bt0
			// 
			this.bt0.Font = new Font("Arial Unicode MS", 20F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.bt0.Location = new Point(8, 248);
			this.bt0.Name = "bt0";
			this.bt0.Size = new Size(56, 56);
			this.bt0.TabIndex = 10;
			this.bt0.Tag = "0";
			this.bt0.Text = "0";
			this.bt0.Click += new EventHandler(this.numberKey_Click);
			// 
			// bt2
			// 
			this.bt2.Font = new Font("Arial Unicode MS", 20F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.bt2.Location = new Point(72, 184);
			this.bt2.Name = "bt2";
			this.bt2.Size = new Size(56, 56);
			this.bt2.TabIndex = 8;
			this.bt2.Tag = "2";
			this.bt2.Text = "2";
			this.bt2.Click += new EventHandler(this.numberKey_Click);
			// 
			// bt1
			// 
			this.bt1.Font = new Font("Arial Unicode MS", 20F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.bt1.Location = new Point(8, 184);
			this.bt1.Name = "bt1";
			this.bt1.Size = new Size(56, 56);
			this.bt1.TabIndex = 7;
			this.bt1.Tag = "1";
			this.bt1.Text = "1";
			this.bt1.Click += new EventHandler(this.numberKey_Click);
			// 
			// bt6
			// 
			this.bt6.Font = new Font("Arial Unicode MS", 20F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.bt6.Location = new Point(136, 120);
			this.bt6.Name = "bt6";
			this.bt6.Size = new Size(56, 56);
			this.bt6.TabIndex = 6;
			this.bt6.Tag = "6";
			this.bt6.Text = "6";
			this.bt6.Click += new EventHandler(this.numberKey_Click);
			// 
			// bt5
			// 
			this.bt5.Font = new Font("Arial Unicode MS", 20F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.bt5.Location = new Point(72, 120);
			this.bt5.Name = "bt5";
			this.bt5.Size = new Size(56, 56);
			this.bt5.TabIndex = 5;
			this.bt5.Tag = "5";
			this.bt5.Text = "5";
			this.bt5.Click += new EventHandler(this.numberKey_Click);
			// 
			// bt4
			// 
			this.bt4.Font = new Font("Arial Unicode MS", 20F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.bt4.Location = new Point(8, 120);
			this.bt4.Name = "bt4";
			this.bt4.Size = new Size(56, 56);
			this.bt4.TabIndex = 4;
			this.bt4.Tag = "4";
			this.bt4.Text = "4";
			this.bt4.Click += new EventHandler(this.numberKey_Click);
			// 
			// bt9
			// 
			this.bt9.Font = new Font("Arial Unicode MS", 20F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.bt9.Location = new Point(136, 56);
			this.bt9.Name = "bt9";
			this.bt9.Size = new Size(56, 56);
			this.bt9.TabIndex = 3;
			this.bt9.Tag = "9";
			this.bt9.Text = "9";
			this.bt9.Click += new EventHandler(this.numberKey_Click);
			// 
			// bt8
			// 
			this.bt8.Font = new Font("Arial Unicode MS", 20F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.bt8.Location = new Point(72, 56);
			this.bt8.Name = "bt8";
			this.bt8.Size = new Size(56, 56);
			this.bt8.TabIndex = 2;
			this.bt8.Tag = "8";
			this.bt8.Text = "8";
			this.bt8.Click += new EventHandler(this.numberKey_Click);
			// 
			// bt7
			// 
			this.bt7.Font = new Font("Arial Unicode MS", 20F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.bt7.Location = new Point(8, 56);
			this.bt7.Name = "bt7";
			this.bt7.Size = new Size(56, 56);
			this.bt7.TabIndex = 1;
			this.bt7.Tag = "7";
			this.bt7.Text = "7";
			this.bt7.Click += new EventHandler(this.numberKey_Click);
			// 
			// PasswordInputForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(330, 310);
			this.ControlBox = false;
			this.Controls.Add(this.btClear);
			this.Controls.Add(this.bt3);
			this.Controls.Add(this.bt0);
			this.Controls.Add(this.bt2);
			this.Controls.Add(this.bt1);
			this.Controls.Add(this.bt6);
			this.Controls.Add(this.bt5);
			this.Controls.Add(this.bt4);
			this.Controls.Add(this.bt9);
			this.Controls.Add(this.bt8);
			this.Controls.Add(this.bt7);
			this.Controls.Add(this.tBLogin);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btLogin);
			this.Controls.Add(this.lbPassword);
			this.Font = new Font("Arial Unicode MS", 16F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PasswordInputForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Einwahl";
			this.KeyPress += new KeyPressEventHandler(this.PasswordInputForm_KeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();
		} // InitializeComponent


		/// <summary>
		/// Clears the number, the text and the caret before the modal show, so each call starts
		/// with an empty box.
		/// </summary>
		public void ShowWindow(bool testmode)
		{
			Number = 0;
			tBLogin.Text = string.Empty;
			NESelectionStart = 0;
			tBLogin.Select();
			AccessMode = NORMAL_MODE;
			ShowDialog();
		} // ShowWindow


		public void SetLanguageTexts()
		{
			this.Text = Main.Rm.GetString("PasswordInput");
			btCancel.Text = Main.Rm.GetString("btCancel");
			btLogin.Text = Main.Rm.GetString("btLogin");
			lbPassword.Text = Main.Rm.GetString("Password");
		} // SetLanguageTexts


		private void btCancel_Click(object sender, EventArgs e)
		{
			Main.PassCodeLevel = 0;
			AccessMode = CANCEL_MODE;
			Close();
		} // btCancel_Click


		private void btLogin_Click(object sender, EventArgs e)
		{
			Login();
		} // btLogin_Click


		private void Login()
		{
			// The level goes back to 0 first, so a failed attempt leaves no earlier level in
			// place.
			Main.PassCodeLevel = 0;

			// An empty box, where Number is 0, and any unknown code both fall through to the
			// message; two fixed codes give level 4 or level 3.
			if (Number != 0)
			{
				if (Number == 14142)
				{
					Main.PassCodeLevel = 4;
					AccessMode = NORMAL_MODE;
					Close();
					return;
				} // Access supervisor
				else if (Number == 406)
				{
					Main.PassCodeLevel = 3;
					AccessMode = NORMAL_MODE;
					Close();
					return;
				} // Access service
			} // if Number != 0
			MessageBox.Show(Main.Rm.GetString("MbWrongPassword"), Main.Rm.GetString("MbhNoAccess"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			tBLogin.Text = string.Empty;
			tBLogin.Focus();
		} // Login


		void PasswordInputForm_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				Login();
			} // KeyPress
		} // PasswordInputForm_KeyPress


		private void numberKey_Click(object sender, EventArgs e)
		{
			string TagString;

			// The tag is read from ActiveControl, the button just clicked, before focus moves back
			// to the text box.
			TagString = ActiveControl.Tag.ToString();
			tBLogin.Focus();
			// Puts the caret back at the saved position, so "{BS}" removes the character to its
			// left and a digit goes in there; e.g. text "123" with the caret at 1 and key 9 gives
			// "1923".
			tBLogin.Select(NESelectionStart, 0);
			if (TagString ==  "{BS}")                   // backspace
			{
				if (NESelectionStart > 0)
				{
					tBLogin.Text = tBLogin.Text.Remove(NESelectionStart - 1, 1);
				}  // remove character
			}  // if backspace
			else
				tBLogin.Text = tBLogin.Text.Substring(0, NESelectionStart) + TagString + tBLogin.Text.Substring(NESelectionStart);
		}  // numberKey_Click


		private void tBNewValue_TextChanged(object sender, EventArgs e)
		{
			if (tBLogin.Text == OldText) return;

			// MaxLength only limits typing, so text set by the keypad can reach six characters;
			// OldText is then restored.
			if (tBLogin.Text.Length > tBLogin.MaxLength)     // max. characters
			{
				tBLogin.Text = OldText;
				tBLogin.SelectionStart = NESelectionStart;
				return;
			}  // too many characters

			// Red marks the empty box, the only case where NumberCheck returns false.
			if (!NumberCheck())      // wrong text
				tBLogin.ForeColor = Color.Red;
			else
				tBLogin.ForeColor = Color.Black;
		}  // tBNewValue_TextChanged


		private bool NumberCheck()
		{
			string Dezimal;
			char[] DecTrennzeichen = new char [1];
			bool Dec,
				  EditReady;

			Dezimal = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			DecTrennzeichen[0] = Dezimal[0];
			tBLogin.Text.Trim();

			// Setting Text from the keypad resets SelectionStart to 0, so the caret is placed one
			// before the saved position; e.g. backspace on "123" at 2 leaves "13" with the caret
			// at 1.
			if (tBLogin.Text.Length < OldText.Length)       // deleting
			{
				if ((tBLogin.SelectionStart == 0) && (NESelectionStart > 0))
					tBLogin.SelectionStart = NESelectionStart - 1;
				NESelectionStart = tBLogin.SelectionStart;
			} // deleting
			else // editing
			{
				if (tBLogin.Text == OldText)
					tBLogin.SelectionStart = NESelectionStart;
				else
					tBLogin.SelectionStart = NESelectionStart + 1;
			} // editing

			// Text that uint.Parse rejects goes back to OldText with the caret restored; that
			// assignment raises TextChanged again, which returns early because the text equals
			// OldText.
			try
			{
				Number = uint.Parse(tBLogin.Text);
				OldText = tBLogin.Text;
			} // try
			catch
			{
				// check for number

				if (tBLogin.Text == string.Empty)
				{
					Number = 0;
					OldText = string.Empty;
					NESelectionStart = 0;
					return false;
				} // empty, no Number

				tBLogin.Text = OldText;
				tBLogin.SelectionStart = NESelectionStart;
			} // catch

			NESelectionStart = tBLogin.SelectionStart;
			return true;
		}  // NumberCheck


		/// <summary>
		/// Arrow keys move the caret without changing the text, so the saved position is refreshed
		/// here.
		/// </summary>
		private void tBNewValue_KeyUp(object sender, KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Right))
				NESelectionStart = tBLogin.SelectionStart;
		}  // tBNewValue_KeyUp


		/// <summary>
		/// A mouse click can move the caret, so its position is saved for the next keypad input.
		/// </summary>
		private void tBNewValue_MouseDown(object sender, MouseEventArgs e)
		{
			NESelectionStart = tBLogin.SelectionStart;
		}  // tBNewValue_MouseDown


		private void btGoWithoutPassCode_Click(object sender, EventArgs e)
		{
			Main.PassCodeLevel = 0;
			AccessMode = VIEW_ONLY_MODE;
			Close();
		} // btGoWithoutPassCode_Click
	} // class PasswordInputForm 
} // namespace C5_Visualisation
