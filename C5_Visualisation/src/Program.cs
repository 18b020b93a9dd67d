using System;
using System.Windows.Forms;

namespace C5_Visualisation
{
	static class Program
	{
		[STAThread] //Ist nötig wegen der openFileDialoge etc
		static void Main()
		{
			Application.EnableVisualStyles();
			// Must run before the first window is created, so it precedes MainForm.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm()); // Masterform starten!
		} // Main										
	} // class Program
} // namespace C5_Visualisation
