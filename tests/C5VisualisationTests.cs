/*
 * Drives MainForm and its screens end to end, reaching private controls by reflection, against a
 * separate controller process that talks over a serial pair made by a shell script. A test calls
 * Line to create /dev/ttyUSBn and its peer end and, unless told not to, launch the standIn
 * process. It then calls Start or Connect, clicks with Press, and waits with Until, which pumps
 * the message loop. A modal window blocks the click that opens it, so Answer registers a timer
 * before that click to find and handle the window. Dispose undoes this in order: answer timers,
 * polling timers, forms, the connection, then the processes and the device links.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C5_VARCOMM;
using C5_Visualisation;
using Visualisation;
using Xunit;

/// <summary>
/// C5 visualisation jobs, run from MainForm through the screens and C5VarComm against the C5
/// stand-in (stubs/C5Controller) on a socat pair /dev/ttyUSB50..56; the test host needs
/// LD_PRELOAD=stubs/ptyshim.so (see README).
/// </summary>
public class C5VisualisationTests : IDisposable
{
    /// <summary>
    /// The compiler fills Source with this file's path, and going up two directories gives the
    /// repository root, e.g. /repo/tests/C5VisualisationTests.cs gives /repo.
    /// </summary>
    static readonly string Root = Path.GetDirectoryName(Path.GetDirectoryName(Source()));
    /// <summary>
    /// Expected texts come from the program's own language tables, so the asserts follow any change
    /// of wording.
    /// </summary>
    static readonly ResourceManager English = new ResourceManager("C5_Visualisation.LanguageText_en", typeof(MainForm).Assembly);
    static readonly ResourceManager German = new ResourceManager("C5_Visualisation.LanguageText_de", typeof(MainForm).Assembly);
    Process pair, standIn;
    /// <summary>
    /// The number of the last pair made; StandIn uses it to name the peer end and Dispose to delete
    /// both links.
    /// </summary>
    int line;
    /// <summary>
    /// Filled on the output reader's thread and read on the test thread, hence the locks around it.
    /// </summary>
    readonly List<string> standInLog = new List<string>();
    /// <summary>
    /// Static because Answer is static; Dispose clears it after every test.
    /// </summary>
    static readonly List<System.Windows.Forms.Timer> answers = new List<System.Windows.Forms.Timer>();
    MainForm main;

    static string Source([CallerFilePath] string path = "")
    {
        return path;
    }

    /// <summary>
    /// Pairs /dev/ttyUSB(n) with the stand-in, started with args (no stand-in when args is null).
    /// </summary>
    void Line(int n, string args = "")
    {
        line = n;
        // The script is not waited on; the loop below polls until both ends exist, so MainForm can
        // list the port.
        pair = Process.Start("bash", Root + "/stubs/serial-pair.sh " + n);
        while (!File.Exists("/dev/ttyUSB" + n) || !File.Exists("/tmp/stub-ttyUSB" + n))
            Thread.Sleep(50);
        // null starts no process, as the first test only needs the port listed; an empty string
        // starts it with no options.
        if (args != null)
            StandIn(args);
    }

    void StandIn(string args)
    {
        standIn = new Process();
        standIn.StartInfo = new ProcessStartInfo("mono", Root + "/stubs/C5Controller/bin/Debug/net48/C5Controller.exe /tmp/stub-ttyUSB" + line + " " + args);
        standIn.StartInfo.UseShellExecute = false;
        // Redirecting is needed for OutputDataReceived, and BeginOutputReadLine only works after
        // Start.
        standIn.StartInfo.RedirectStandardOutput = true;
        standIn.OutputDataReceived += (s, e) => { lock (standInLog) standInLog.Add(e.Data); };
        standIn.Start();
        standIn.BeginOutputReadLine();
        // Waits for the banner so the process already listens before the program connects.
        Until(() => StandInSaid("C5 stand-in"));
    }

    bool StandInSaid(string text)
    {
        // A null line marks the end of the output and is skipped.
        lock (standInLog) return standInLog.Any(l => l != null && l.Contains(text));
    }

    MainForm Start()
    {
        main = new MainForm();
        main.Show();
        // Show completes only while events are pumped, which Until does.
        Until(() => main.Visible);
        return main;
    }

    OperationStatusForm1 Connect(int n)
    {
        Start();
        Get<ListBox>(main, "lBDeviceList").SelectedItem = "/dev/ttyUSB" + n;
        Press(main, "btConnect");
        OperationStatusForm1 status = Get<OperationStatusForm1>(main, "operationStatusForm1");
        // Returns once the status screen is up and live data reports a program number above zero.
        Until(() => status.Visible && C5VarCommData.LiveData.ProcessResult.Prog > 0);
        return status;
    }

    public void Dispose()
    {
        // an answer left waiting must not take the next test's window
        answers.ForEach(timer => timer.Dispose());
        answers.Clear();
        if (main != null)
        {
            // the polling timers outlive the forms; the next test's forms would share the line
            foreach (Form screen in new Form[] { Get<Form>(main, "operationStatusForm1"), MainForm.hardwareTestForm })
                if (Get<System.Windows.Forms.Timer>(screen, "timerCyclic1") != null)
                    Get<System.Windows.Forms.Timer>(screen, "timerCyclic1").Dispose();
            main.Dispose();
        }
        // The serial connection is static, so it is closed here or the next test would find it
        // open.
        C5VarComm.CloseC5Connection();
        // standIn is killed before the pair so it does not keep the line in use; either can be
        // null when that test did not start it.
        foreach (Process p in new[] { standIn, pair })
            if (p != null) { p.Kill(); p.WaitForExit(); }
        if (pair != null)
        {
            // killed socat leaves its links behind
            File.Delete("/dev/ttyUSB" + line);
            File.Delete("/tmp/stub-ttyUSB" + line);
        }
    }

    static void Until(Func<bool> done)
    {
        // At most 500 rounds of 20 ms, about ten seconds; the final check makes a timeout fail the
        // test, and a condition met on the last round still passes.
        for (int i = 0; i < 500 && !done(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        Assert.True(done());
    }

    static T Get<T>(object owner, string field)
    {
        // Looks only at private instance fields of the runtime type; an unknown name makes
        // GetField return null and the call throw.
        return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    static bool Press(object owner, string button)
    {
        // PerformClick returns only when any modal window it opens has closed; the true result
        // lets Press stand inside && chains in Answer lambdas.
        Get<Button>(owner, button).PerformClick();
        Application.DoEvents();
        return true;
    }

    /// <summary>
    /// Acts, from a timer, on the first modal window for which act returns true (a dialog of the
    /// program, Mono's message box or file dialog), so modal windows can be answered.
    /// </summary>
    static void Answer(Func<Form, bool> act)
    {
        // A Windows Forms timer ticks on the UI thread only while messages are pumped, which a
        // modal window's own loop does.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 100;
        timer.Tick += delegate
        {
            // The snapshot is taken because act may close forms while OpenForms is being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                if (form.Modal && form.Visible && timer.Enabled && act(form))
                    timer.Dispose();
        };
        timer.Start();
        // Kept so Dispose can remove any timer whose window never came.
        answers.Add(timer);
    }

    /// <summary>
    /// Mono's message box: its text, after closing it with its first button (OK).
    /// </summary>
    internal static string Message(Form box)
    {
        // msgbox_text exists only on Mono's message box form; for any other form act gets null,
        // returns false and the timer waits on.
        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
        if (text == null)
            return null;
        // The box is closed first and the text read after, from the field that still holds it.
        box.Controls.OfType<Button>().First().PerformClick();
        return (string)text.GetValue(box);
    }

    /// <summary>
    /// Mono's file dialog: enters file (unless null) and presses Open/Save.
    /// </summary>
    internal static bool FileDialog(Form dialog, string file)
    {
        // Without an AcceptButton or outside the framework's namespace the form is taken as not a
        // file dialog, so the program's own dialogs are passed over.
        if (dialog.AcceptButton == null || dialog.GetType().Namespace != "System.Windows.Forms")
            return false;
        if (file != null)
            Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
        ((Button)dialog.AcceptButton).PerformClick();
        return true;
    }

    static IEnumerable<Control> Controls(Control parent)
    {
        // Depth first, each control before its children.
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
    }

    [Fact]
    public void StartListsThePortsAndSwitchesTheLanguageOfAllScreens()
    {
        // No controller process: the port only needs to be listed.
        Line(50, null);
        Start();
        Assert.Contains("/dev/ttyUSB50", Get<ListBox>(main, "lBDeviceList").Items.Cast<string>());
        // The program starts in German.
        Assert.Equal(German.GetString("btConnect"), Get<Button>(main, "btConnect").Text);
        Get<ComboBox>(main, "cBLanguage").SelectedIndex = C_Global.LANGUAGE_ENGLISH;
        Assert.Equal(English.GetString("btConnect"), Get<Button>(main, "btConnect").Text);
        // The hardware test screen is static and not shown, yet its text changes too.
        Assert.Equal(English.GetString("btBack"), Get<Button>(MainForm.hardwareTestForm, "bt8").Text);
        // Makes sure the two checks above could tell the languages apart.
        Assert.NotEqual(German.GetString("btConnect"), English.GetString("btConnect"));
    }

    [Fact]
    public void StatusShowsTheLiveValuesAndTheStandInsErrorUntilAcknowledged()
    {
        Line(51, "--error=121 --code=5");
        OperationStatusForm1 status = Connect(51);
        Label errorNumber = Get<Label>(status, "labelErrorNumber");
        Until(() => errorNumber.Text == "121");
        // The code is shown in decimal and as four hex digits.
        Assert.Equal("5, 0x0005", Get<Label>(status, "labelErrorCode").Text);
        Assert.Equal(German.GetString("Error121"), Get<TextBox>(status, "textBoxErrorMessage").Text);
        // program 1 of the stand-in: 1 s at 500 rpm, 1 s at 100 rpm up to 20 Nm
        Assert.Equal("1 (" + German.GetString("lbType") + ": 1)", Get<Label>(status, "lbValue1").Text);
        Assert.Equal(German.GetString("NOK_1"), Get<Label>(status, "lbValue2").Text);
        // Expected values use the current culture's formatting, as the labels do.
        Assert.Equal(20f.ToString("##0.00"), Get<Label>(status, "lbValue3").Text);
        Assert.Equal("3000", Get<Label>(status, "lbValue4").Text);
        Assert.Equal(10f.ToString("##0.0"), Get<Label>(status, "lbValue5").Text);
        Assert.Equal(2f.ToString("###0.00"), Get<Label>(status, "lbValue7").Text);

        Press(status, "buttonAck");
        // After acknowledging, the label shows "-" and the process logs that it got the
        // acknowledgement.
        Until(() => errorNumber.Text == "-" && StandInSaid("error acknowledged"));
        // The version block is ASCII padded with a trailing space.
        Assert.Equal("C5 stand-in 1.0 ", Encoding.ASCII.GetString(C5VarCommData.LiveData.Version));
    }

    [Fact]
    public void ProgramOverviewCopiesAndEditsProgramsAndStoresThemInTheController()
    {
        Line(52);
        Press(Connect(52), "bt2");
        ProgramOverviewForm overview = MainForm.programOverviewForm;
        DataGridView grid = Get<DataGridView>(overview, "dGVPrograms");
        // Fifteen rows and the name of row 6 show the programs have been read.
        Until(() => overview.Visible && grid.Rows.Count == 15 && grid.Rows[6].Cells[1].Value.ToString().StartsWith("Program 7"));
        Action<int> select = row =>
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            // Setting CurrentCell raises no CellClick, so the handler is called directly with null
            // event arguments.
            overview.GetType().GetMethod("dGVPrograms_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(overview, new object[] { grid, null });
        };
        select(1);
        Press(overview, "bt3");             // copy program 2
        select(9);
        Press(overview, "bt4");             // insert it as program 10
        select(7);                          // program 8 has no diagram type yet
        // Registered before the click because bt2 shows the diagram choice as a modal window.
        Answer(f =>
        {
            if (!(f is DiagramSelectionForm)) return false;
            ((Button)f.Controls["btDiag3"]).PerformClick();
            return true;
        });
        Press(overview, "bt2");
        Until(() => MainForm.Diag3Form.Visible);
        Get<TextBox>(MainForm.Diag3Form, "tBProgName").Text = "Neu";
        Press(MainForm.Diag3Form, "bt1");   // store and back
        Until(() => overview.Visible && !MainForm.Diag3Form.Visible && StandInSaid("settings written"));
        select(6);                          // program 7: an edit stays when the editor comes back to the front
        Press(overview, "bt2");
        Until(() => MainForm.Diag7Form.Visible);
        Get<NumberEdit1>(MainForm.Diag7Form, "nE3").Value = 700;
        // Moving the focus away and back to the editor must not lose the typed value.
        overview.Activate();
        MainForm.Diag7Form.Activate();
        Press(MainForm.Diag7Form, "bt1");
        Until(() => overview.Visible && !MainForm.Diag7Form.Visible);
        Assert.Equal(700, C5VarCommData.Settings.Prog[6].NA1);
        // erase program 7; leaving an editor keeps that
        Answer(f => Message(f) != null);
        Press(overview, "bt5");
        select(0);                          // program 1: a speed out of range is refused, then discarded
        Press(overview, "bt2");
        Until(() => MainForm.Diag1Form.Visible);
        string message = null;
        // The message box opens inside the click on bt1, so message is set before Press returns.
        Answer(f => (message = Message(f)) != null);
        Get<NumberEdit1>(MainForm.Diag1Form, "nE3").Value = 99999;
        Press(MainForm.Diag1Form, "bt1");
        Assert.Equal(German.GetString("MbOutOfRange"), message);
        Press(MainForm.Diag1Form, "bt8");
        Until(() => overview.Visible && !MainForm.Diag1Form.Visible);
        Press(overview, "bt1");             // store and back

        // Clearing the local copy proves the values below come from the controller.
        C5VarCommData.Settings.Initialize();
        Assert.True(C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_SETTINGS));
        // Index 7 is program 8, which got diagram 3 from the choice above.
        Assert.Equal(3, C5VarCommData.Settings.Prog[7].DiagrammType);
        Assert.Equal("Neu", Encoding.ASCII.GetString(C5VarCommData.Settings.Prog[7].ProgName).TrimEnd('\0'));
        // Program 10 holds the copy of program 2, name and diagram type.
        Assert.Equal("Program 2", Encoding.ASCII.GetString(C5VarCommData.Settings.Prog[9].ProgName).TrimEnd('\0'));
        Assert.Equal(2, C5VarCommData.Settings.Prog[9].DiagrammType);
        // Still 500, as the refused 99999 was discarded.
        Assert.Equal(500, C5VarCommData.Settings.Prog[0].NA1);
        // The erased program 7 has diagram type 0.
        Assert.Equal(0, C5VarCommData.Settings.Prog[6].DiagrammType);
    }

    [Fact]
    public void SystemSettingsRefuseValuesOutOfRangeProtectFieldsAndStore()
    {
        Line(53);
        OperationStatusForm1 status = Connect(53);
        Press(status, "bt3");
        SystemSettingsForm settings = MainForm.systemSettingsForm;
        NumberEdit1 ratio = Get<NumberEdit1>(settings, "nEGearSetRatio");
        // A ratio of 1 shows the settings were read.
        Until(() => settings.Visible && ratio.Value == 1);
        // At the default pass level the device number is locked.
        Assert.False(Get<NumberEdit1>(settings, "numberEditDeviceNumber").Enabled);

        string message = null;
        Answer(f => (message = Message(f)) != null);
        ratio.Value = 200;
        Press(settings, "bt1");
        Until(() => message != null);
        Assert.Equal(German.GetString("MbValueOutOfRange"), message);
        ratio.Value = 2.5f;
        Press(settings, "bt1");
        Until(() => !settings.Visible && StandInSaid("settings written"));
        C5VarCommData.Settings.Initialize();
        Assert.True(C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_SETTINGS));
        Assert.Equal(2.5f, C5VarCommData.Settings.SysConst.GearSetRatio);

        // Level 4 unlocks the field when the screen opens again.
        main.PassCodeLevel = C_Global.PWLEVEL4;
        Press(status, "bt3");
        Until(() => settings.Visible && ratio.Value == 2.5f);
        Assert.True(Get<NumberEdit1>(settings, "numberEditDeviceNumber").Enabled);
    }

    [Fact]
    public void FileOperationsStoreTheCurveAndSaveAndLoadTheSettings()
    {
        Line(54);
        Press(Connect(54), "bt4");
        FileOperationsForm files = MainForm.fileOperationsForm;
        // A fresh folder per run, so Single below finds only this run's file.
        string folder = Path.Combine(Path.GetTempPath(), "c5-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        MainForm.MySettings.StorePath = folder;
        Until(() => files.Visible);
        RichTextBox log = Get<RichTextBox>(files, "richTextBox1");

        Press(files, "bt1");
        // The log's first line ends with the stored file's path after ": ".
        string curve = log.Lines[0].Substring(log.Lines[0].IndexOf(": ") + 2);
        byte[] dat = File.ReadAllBytes(curve);
        // The file is the curve block byte for byte in length; five ASCII bytes at offset 26 hold
        // the program name.
        Assert.Equal((int)C5VarCommData.CurveData.Length, dat.Length);
        Assert.Equal("Prog1", Encoding.ASCII.GetString(dat, 26, 5));

        // null keeps the proposed file name; Single fails unless exactly one .C5S file was
        // written.
        Answer(f => FileDialog(f, null));
        Press(files, "bt2");
        string saved = Directory.GetFiles(folder, "*.C5S").Single();
        // The controller gets ratio 3, so reading 1 back after loading shows the saved file was
        // sent.
        C5VarCommData.Settings.SysConst.GearSetRatio = 3;
        C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS);
        Answer(f => FileDialog(f, saved));
        Press(files, "bt3");
        C5VarCommData.Settings.Initialize();
        Assert.True(C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_SETTINGS));
        Assert.Equal(1f, C5VarCommData.Settings.SysConst.GearSetRatio);
        // Three log lines name the folder: the curve, the save and the load.
        Assert.Equal(3, log.Lines.Count(l => l.Contains(folder)));

        string message = null;
        // Two timers: the first takes the file dialog, the second the error box that follows it.
        Answer(f => FileDialog(f, curve));  // a curve file is no settings file
        Answer(f => (message = Message(f)) != null);
        Press(files, "bt3");
        Assert.StartsWith(German.GetString("InvalidData"), message);
    }

    [Fact]
    public void HardwareTestIsRefusedInAutomaticModeAndSendsOutputsAndMotorCommands()
    {
        // The process starts in automatic mode.
        Line(55, "--auto");
        OperationStatusForm1 status = Connect(55);
        Until(() => C5VarCommData.LiveData.Auto == 1);
        string message = null;
        Answer(f => (message = Message(f)) != null);
        Press(status, "bt5");
        Until(() => message != null);
        Assert.Equal(German.GetString("MbAutoNoTest"), message);
        Assert.False(MainForm.hardwareTestForm.Visible);

        Press(status, "bt8");               // Close C5; the controller leaves automatic mode
        standIn.Kill();
        standIn.WaitForExit();
        // Restarted with no options, so the reconnect sees manual mode.
        StandIn("");
        Press(main, "btConnect");
        Until(() => status.Visible && C5VarCommData.LiveData.Auto == 0);
        Press(status, "bt5");
        HardwareTestForm test = MainForm.hardwareTestForm;
        Until(() => test.Visible);
        Panel output = Get<Panel>(test, "panelOutput1");
        // The panel's click handler is called directly, as a Panel has no PerformClick.
        test.GetType().GetMethod("panelOutput1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(test, new object[] { output, EventArgs.Empty });
        Until(() => (C5VarCommData.LiveData.DIs & 1) == 1);      // the stand-in loops the outputs back
        Get<NumberEdit1>(test, "nESetSpeed").Value = 300;
        Press(test, "buttonBackwards");     // motor start
        Until(() => C5VarCommData.LiveData.Speed == 300);
        Answer(f => Message(f) != null);    // an invalid max torque does not hold back the stop
        Get<NumberEdit1>(test, "nEMaxTorque").Value = 99999;
        Press(test, "buttonForwards");      // motor stop
        Until(() => C5VarCommData.LiveData.Speed == 0);
    }

    [Fact]
    public void PasswordEntryGivesLevelFourOrThreeAndRefusesAWrongCode()
    {
        Start();
        // The assignment inside the condition sets the code, and Press sends it; the whole chain
        // returns true.
        Func<string, Func<Form, bool>> login = code => f => f is PasswordInputForm && (Get<TextBox>(f, "tBLogin").Text = code) != null && Press(f, "btLogin");
        // Registered before the click, as the password form is modal.
        Answer(login("14142"));
        Press(main, "btPassword");
        Assert.Equal(C_Global.PWLEVEL4, main.PassCodeLevel);
        Answer(login("406"));
        Press(main, "btPassword");
        Assert.Equal(C_Global.PWLEVEL3, main.PassCodeLevel);

        string message = null;
        Answer(f => (message = Message(f)) != null);
        // Cancels the password form only once the error box has been answered, since the wrong
        // code leaves the form open.
        Answer(f => message != null && f is PasswordInputForm && Press(f, "btCancel"));
        Answer(login("12345"));
        Press(main, "btPassword");
        Assert.Equal(German.GetString("MbWrongPassword"), message);
        // A wrong code leaves level 0.
        Assert.Equal(C_Global.PWLEVEL0, main.PassCodeLevel);
    }

    [Fact]
    public void SpeedCalculatorGivesTheAdvanceSpeed()
    {
        Start();
        float speed = -1;
        // The calculator is modal, so all input and the reading happen in the timer before closing
        // it.
        Answer(f =>
        {
            if (!(f is SpeedcalculatorForm)) return false;
            Get<NumberEdit1>(f, "nEDrehzahl").Value = 1200;
            Get<NumberEdit1>(f, "nESteigung").Value = 1.5f;
            speed = Get<NumberEdit1>(f, "nEVorhubgeschwindigkeit").Value;
            return Press(f, "btClose");
        });
        Press(main, "btSpeedCalculator");
        Assert.Equal(30f, speed);
    }

    [Fact]
    public void HelpIsShippedCloseC5ReturnsToTheConnectionScreenConnectPollsAgainAndExitEnds()
    {
        Line(56);
        OperationStatusForm1 status = Connect(56);
        Assert.StartsWith("C5 Visualisation", File.ReadAllText(main.HelpFileName));
        Press(status, "bt8");
        Until(() => !status.Visible && Get<Panel>(main, "pnConnection").Visible);
        // Close C5 also ends the serial connection.
        Assert.False(C5VarComm.C5IsConnected());

        Press(main, "btConnect");
        Until(() => status.Visible);
        // Settings written from here appear in the polled live display, showing polling resumed
        // after reconnecting.
        Assert.True(C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_SETTINGS));
        C5VarCommData.Settings.SysConst.FixedProgram = 2;   // the controller now runs program 2
        C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS);
        Until(() => Get<Label>(status, "lbValue1").Text.StartsWith("2 ("));
        Press(status, "bt8");
        Until(() => Get<Panel>(main, "pnConnection").Visible);
        Press(main, "btExit");
        // Exit disposes the main window.
        Assert.True(main.IsDisposed);
    }
}
