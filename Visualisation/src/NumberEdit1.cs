/*
 * A TextBox that keeps its text a float with at most DecimalNum decimals and rejects other edits.
 * Each text change goes through OnTextChanged to NumberCheck, which parses the text into number,
 * restores oldText on bad input, trims extra decimals and checks the value against minValue and
 * maxValue. The result sets isOK and the text colour. NESelectionStart stores the caret from key,
 * mouse and text events so that restored text keeps the caret where it was.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Threading;

namespace Visualisation
{
	public class NumberEdit1: TextBox
	{
		int NESelectionStart;
		private int decimalNum;
		private float maxValue;
		private float minValue;
		private float number;
		private bool isOK;

		private string oldText;

		public NumberEdit1()
			:base()
		{
			decimalNum = 0;
			maxValue = (float)1.0;
			minValue = (float)0.0;
			number = (float)0.0;
			isOK = true;
			oldText = "0";
			this.Text=((int)0).ToString();
		}
		public int DecimalNum
		{
			get{return decimalNum;}
			set{decimalNum = value;}
		}
		public float MaxValue
		{
			get{return maxValue;}
			set{maxValue = value;}
		}
		public float MinValue
		{
			get{return minValue;}
			set{minValue = value;}
		}
		public float Value
		{
			get{return number;}
			set
			{
				number = value;
				// For example, with decimalNum 2, the value 3.14159 is shown as "3.14".
				this.Text = value.ToString("f"+decimalNum.ToString());
			}
		}
		public bool IsOK
		{
			get{return isOK;}
		}
		private bool NumberCheck()
		{
			string s = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			char[] sp = new char[]{s[0]};
			//test it self
			this.Text.Trim();
			//check whether convertable....
			try 
			{
				number = float.Parse(this.Text,NumberStyles.Float);
				oldText = this.Text;
			}
			catch
			{
				// Partial entries such as "-" or a lone separator are kept so typing can go on,
				// but they count as not OK. number keeps its last value.
				if (this.Text == "" || this.Text == "-" || this.Text == "-"+s || this.Text == s) 
				{
					oldText = this.Text;
					NESelectionStart++;
					return false;
				}
				else
				{
					this.Text = oldText;
					this.SelectionStart = NESelectionStart;
				}
			}
			//to avoid the text>decimalNum
			string[] ss = this.Text.Split(sp,2);
			// With decimalNum 2 and text "1.234", the fraction "234" is one character too long, so
			// one character is cut from the end, giving "1.23".
			if (ss.Length>1 && ss[1].Length>decimalNum)
			{
				oldText = this.Text.Remove(this.Text.Length-(ss[1].Length - decimalNum),(ss[1].Length - decimalNum));
				this.Text = oldText;
				if(NESelectionStart<oldText.Length)
				{
					NESelectionStart++;
				}
				this.SelectionStart = NESelectionStart;
				// With decimalNum 0, ".5" is trimmed to ".", which cannot be parsed, so the value
				// becomes 0.
				if(this.Text == s || this.Text == "-"+s)
				{
					number = (float)0.0;
				}
				else
				{
					number = float.Parse(this.Text,NumberStyles.Float);
				}

			}
			NESelectionStart = this.SelectionStart;
			if (number > maxValue) { return false; }
			if (number < minValue) { return false; }
			return true;
		}
		protected override void OnLeave(EventArgs e)
		{
			if (isOK) 
			{
				this.Text = number.ToString("f"+decimalNum.ToString());
			}
			base.OnLeave(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// Setting Text inside NumberCheck to match oldText raises this event again, and it
			// stops here instead of checking a second time.
			if (this.Text == oldText)
			{ 
				return;
			}
			isOK = NumberCheck();
			if (isOK)
			{
				this.ForeColor = Control.DefaultForeColor;
			}
			else
			{
				this.ForeColor = Color.Red;
			}
			base.OnTextChanged (e);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.End||e.KeyCode == Keys.Home)
			{
				NESelectionStart = this.SelectionStart;
			}
			base.OnKeyUp (e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			NESelectionStart = this.SelectionStart;
			base.OnMouseDown (e);
		}


	}
}
