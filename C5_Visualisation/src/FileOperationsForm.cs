/*
 * Provides the file screen that moves data between the connected device and disk; every handler
 * first fetches a data block through C5VarComm.ReceiveVarBlock and stops with a red status line if
 * that fails. After the fetch, one handler saves a curve as a timestamped .dat file, one saves the
 * settings as XML, two read an XML settings file, check it and send all or part of it back with
 * SendVarBlock, and one writes the settings as an RTF report. The handlers share three things: the
 * static C5VarCommData blocks as their data, MainForm.MySettings.StorePath as the default folder,
 * and richTextBox1 as a running status log where errors appear in red and successes in the normal
 * text colour. Every visible text is looked up by key in Main.Rm, so SetLanguageTexts must run
 * after construction for the menu to be localized.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using C5_VARCOMM;

namespace C5_Visualisation
{
    public partial class FileOperationsForm : Form
    {
        /// <summary>
        /// Owning main form, set once in the constructor; the handlers use it for the resource
        /// manager Rm that supplies every message and label, and for PassCodeLevel, which decides
        /// whether a settings file for another device may still be loaded.
        /// </summary>
        private MainForm Main;
        /// <summary>
        /// Kept for the life of the form and reused by buttonDirectoryChange_Click, so the dialog
        /// is created once rather than on every click.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;

        /// <summary>
        /// Main is stored before InitializeComponent builds the controls and wires the Click, Load
        /// and Activated handlers; texts stay at their designer values until SetLanguageTexts is
        /// called.
        /// </summary>
        public FileOperationsForm(MainForm main)
        {
            Main = main;
            InitializeComponent();
            folderBrowserDialog1 = new FolderBrowserDialog();
        }

        /// <summary>
        /// Replaces the designer texts with resource strings looked up by key in Main.Rm, so it has
        /// to run after the constructor, when the controls exist. If a key is missing,
        /// ResourceManager.GetString returns null and the control shows an empty text. bt6 and bt7
        /// are not touched here and keep their empty designer text.
        /// </summary>
        public void SetLanguageTexts() // Sprachausgabe
        {
            bt1.Text = Main.Rm.GetString("btStoreCurve");
            bt2.Text = Main.Rm.GetString("btStoreSettings");
            bt3.Text = Main.Rm.GetString("btLoadSettings");
            bt4.Text = Main.Rm.GetString("btImportPrograms");
            bt5.Text = Main.Rm.GetString("btPrintSettings");
            bt8.Text = Main.Rm.GetString("btBack");

            // The caption and both group box headers are localized here as well, alongside the
            // menu buttons above.
            labelCaption.Text = Main.Rm.GetString("lbCaptionFileOperations");
            groupBoxDirectory.Text = Main.Rm.GetString("gBDirectory");
            groupBoxStatus.Text = Main.Rm.GetString("gBStatus");

            buttonDirectoryChange.Text = Main.Rm.GetString("btDirectoryChange");
        }

        /// <summary>
        /// Docking to Fill makes the form take up its whole parent area when it is hosted inside
        /// another container; a form shown as its own top-level window ignores Dock.
        /// </summary>
        private void FileOperationsForm_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Runs on every activation, not only on the first show, so the directory box always
        /// reflects the current StorePath and the status log starts empty each time the screen is
        /// reopened, discarding messages from the previous visit.
        /// </summary>
        private void FileOperationsForm_Activated(object sender, EventArgs e)
        {
            textBoxDirectory.Text = MainForm.MySettings.StorePath;
            richTextBox1.Clear();
            menena();
           
        }

        private void menena()
        {
            try
            {
                string[] files = Directory.GetFiles(MainForm.MySettings.StorePath);
                string[] folders = Directory.GetDirectories(MainForm.MySettings.StorePath);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Stores one recorded curve: fetches the curve block from the device, builds a file name
        /// from the curve header and the current time, and writes the raw curve bytes unchanged
        /// into a .dat file in StorePath, without any dialog.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // If the curve block can't be fetched, only a red status line is written and the
            // method returns, so no file is created.
            if (!C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_CURVEDATA, false))
            {
                // The log pattern used throughout: SelectionColor sets the colour for text
                // inserted next, and assigning SelectedText inserts at the caret, which after
                // Clear sits at the end, so messages pile up line by line.
                richTextBox1.SelectionColor = System.Drawing.Color.Red;
                richTextBox1.SelectedText = Main.Rm.GetString("CurveReceiveFailed") + "\n";
                return;
            }

            // A length of zero means the device returned no curve samples; that case takes the
            // else branch with a red status line and a warning box instead of writing an empty
            // file.
            if (C5VarCommData.CurveData.Length > 0)
            {
                string fileName;
                // The header field Datei is a fixed-size byte array; decoding it as ASCII keeps
                // any padding bytes as '\0' characters in the string.
                string fName = System.Text.Encoding.ASCII.GetString(C5VarCommData.CurveHeader1.Datei);
                // Split('\0')[0] keeps only the text before the first padding byte, and
                // Path.GetFileName drops any directory part; for example the bytes of "PROG1"
                // followed by zeros give "PROG1".
                fName = Path.GetFileName(fName.Split('\0')[0]);
                // The moment of saving becomes part of the file name, with a resolution of one
                // second.
                DateTime start = DateTime.Now;
                // The year, month, day and hour are written without padding, while minutes and
                // seconds use two digits; for hour 9, minute 7 and second 4 the time part is
                // "9-07-04", so a curve "PROG1" gives StorePath + "\PROG1 " + date + "
                // 9-07-04.dat". Two saves of the same curve within one second produce the same
                // name.
                fileName = MainForm.MySettings.StorePath + "\\"
                    + fName
                    + " " + start.Date.Year.ToString() + "-" + start.Date.Month.ToString() + "-" + 
                          start.Date.Day.ToString() + " " + start.Hour.ToString() + "-" + 
                          start.Minute.ToString("00") + "-" + start.Second.ToString("00") + ".dat";
                // OpenOrCreate with Write access opens an existing file of that name or creates a
                // new one, and FileShare.None keeps other processes out while writing; an
                // exception from File.Open is not caught in this method.
                using (System.IO.FileStream fs = File.Open(fileName, System.IO.FileMode.OpenOrCreate,
                                                                     System.IO.FileAccess.Write, System.IO.FileShare.None))
                {
                    // Exactly Length bytes are written from the start of the Data buffer; the
                    // value is cast to int because Write takes an int count.
                    fs.Write(C5VarCommData.CurveData.Data, 0, (int)C5VarCommData.CurveData.Length);
                    // The colour is set back to the normal text colour before the success line, so
                    // a red colour left over from an earlier error line is not carried into it.
                    richTextBox1.SelectionColor = System.Drawing.SystemColors.ControlText;
                    richTextBox1.SelectedText = Main.Rm.GetString("StoredCurveFile") + ": " + fileName + "\n";
                }
            }
            else
            {
                // Both a red log line and a warning box are shown here, because a curve with no
                // data gives the user nothing else to see.
                richTextBox1.SelectionColor = System.Drawing.Color.Red;
                richTextBox1.SelectedText = Main.Rm.GetString("CurveStroreFailed") + "\n";
                MessageBox.Show(Main.Rm.GetString("CurveStoringNotPossible"), Main.Rm.GetString("MbHInformation"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Saves the device's current settings as an XML file chosen by the user: the settings
        /// block is fetched first, then C5VarCommData.Settings is serialized with XmlSerializer and
        /// written with the .C5S extension.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Without a successful fetch nothing is saved; the failure is shown both in the log
            // and in an error box.
            if (!C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_SETTINGS, false))
            {
                richTextBox1.SelectionColor = System.Drawing.Color.Red;
                richTextBox1.SelectedText = Main.Rm.GetString("SettingsStoreFailed") + "\n";
                MessageBox.Show(Main.Rm.GetString("SettingsStoreFailed"), Main.Rm.GetString("MbHError"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The dialog opens in StorePath with a two-entry filter: settings files first and all
            // files second.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = MainForm.MySettings.StorePath;
            dlg.DefaultExt = "C5S";
            dlg.Filter = Main.Rm.GetString("SettingFiles") + " (*.C5S)|*.C5S|" +
                         Main.Rm.GetString("AllFiles") + " (*.*)|*.*";
            dlg.FilterIndex = 0;
            DateTime start = DateTime.Now;
            // The suggested name is a localized prefix plus the same unpadded date and time
            // pattern as the curve files, without an extension; since SaveFileDialog adds
            // DefaultExt by default, typing just a name gives a .C5S file.
            dlg.FileName = Main.Rm.GetString("FileNameStart") + " " + start.Date.Year.ToString() + "-" +
                           start.Date.Month.ToString() + "-" + start.Date.Day.ToString() + " " +
                           start.Hour.ToString() + "-" + start.Minute.ToString("00") + "-" +
                           start.Second.ToString("00");

            // If the user cancels, the handler ends silently; the settings were fetched but
            // nothing is written or logged.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The XML is built completely in memory first and then written in a single
                // WriteAllText call; a new serializer for SettingsStruct is created on each click.
                using (StringWriter sww = new StringWriter())
                {
                    XmlSerializer writer = new XmlSerializer(typeof(C5VarCommData.SettingsStruct));
                    writer.Serialize(sww, C5VarCommData.Settings);
                    // Only the file write is inside the try; on failure the log gets a red line
                    // and the box shows the full exception text under the localized message.
                    try
                    {
                        System.IO.File.WriteAllText(dlg.FileName, sww.ToString());
                        richTextBox1.SelectionColor = System.Drawing.SystemColors.ControlText;
                        richTextBox1.SelectedText = Main.Rm.GetString("StoredSettingFile") + ": " + dlg.FileName + "\n";
                    }
                    catch (Exception f)
                    {
                        richTextBox1.SelectionColor = System.Drawing.Color.Red;
                        richTextBox1.SelectedText = Main.Rm.GetString("FileStoreFailed") + "\n";
                        MessageBox.Show(Main.Rm.GetString("FileStoreFailed") + "\n\n" + f.ToString(),
                                        Main.Rm.GetString("MbHError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Loads a settings file into the device: fetches the current settings, lets the user pick
        /// a .C5S file, deserializes it, checks its ID fields and its device and channel numbers,
        /// copies it into the shared settings block and sends that block back to the device.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The fetch must come first: the device and channel check below compares against the
            // shared block, and SendVarBlock later transmits that same block, so without the fetch
            // both would work on stale data.
            if (!C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_SETTINGS, false))
            {
                richTextBox1.SelectionColor = System.Drawing.Color.Red;
                richTextBox1.SelectedText = Main.Rm.GetString("LoadSettingsFailed") + "\n";
                MessageBox.Show(Main.Rm.GetString("LoadSettingsFailed"), Main.Rm.GetString("MbHError"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This starting value is always replaced below, either by the deserialized object or
            // by null.
            C5VarCommData.SettingsStruct tmpSet = new C5VarCommData.SettingsStruct();

            // Unlike the save dialog, this one suggests no file name; Multiselect is off, so
            // exactly one file is read.
            OpenFileDialog dlg = new OpenFileDialog();            

            dlg.DefaultExt = "C5S";
            dlg.Filter = Main.Rm.GetString("SettingFiles") + "Quataza C5S Settings files (*.C5S)|*.C5S|" +
                         Main.Rm.GetString("AllFiles") + "(*.*)|*.*";
            dlg.FilterIndex = 0;
            dlg.InitialDirectory = MainForm.MySettings.StorePath;
            dlg.Multiselect = false;
            // On cancel nothing is changed or sent, although the device settings were already
            // fetched.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The whole file is read into memory and parsed from a StringReader. The "as"
                    // cast gives null if the XML holds another type, and the catch turns any read
                    // or parse exception into null, so one null test below covers missing,
                    // unreadable and malformed files.
                    using (StringReader sw = new StringReader(System.IO.File.ReadAllText(dlg.FileName)))
                    {
                        XmlSerializer deserializer = new XmlSerializer(typeof(C5VarCommData.SettingsStruct));
                        tmpSet = deserializer.Deserialize(sw) as C5VarCommData.SettingsStruct;
                    }
                }
                catch (Exception)
                {
                    tmpSet = null;
                }

                // A file that can't be read as settings, or whose ID fields don't equal these fixed
                // values, is refused. No data is copied or sent in that case.
                if (tmpSet == null || tmpSet.ID1 != 0x12300721 || tmpSet.ID2 != 0xEDCFF8DE)
                {
                    richTextBox1.SelectionColor = System.Drawing.Color.Red;
                    richTextBox1.SelectedText = Main.Rm.GetString("InvalidData") + "\n";
                    MessageBox.Show(Main.Rm.GetString("InvalidData"), Main.Rm.GetString("MbHError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A valid file must come from a device with the same device number and channel
                // number as the one currently connected, as reported by the freshly fetched
                // settings; otherwise a red log line and an error box follow.
                if (tmpSet.SysConst.DeviceNumber != C5VarCommData.Settings.SysConst.DeviceNumber ||
                    tmpSet.SysConst.ChannelNumber != C5VarCommData.Settings.SysConst.ChannelNumber)
                {
                    richTextBox1.SelectionColor = System.Drawing.Color.Red;
                    richTextBox1.SelectedText = Main.Rm.GetString("WrongFile") + "\n";
                    MessageBox.Show(Main.Rm.GetString("WrongFileExpression"), Main.Rm.GetString("MbHError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // After the error box only a user whose Main.PassCodeLevel equals
                    // C_Global.PWLEVEL4 goes on; every other level stops here without sending
                    // anything. At that level the settings of a different device or channel are
                    // loaded anyway.
                    if (Main.PassCodeLevel != C_Global.PWLEVEL4) return;
                }
                // SettingsStruct.Copy is called with the shared settings block and the checked
                // file settings, and the shared block is then what SendVarBlock transmits, so this
                // line decides what reaches the device.
                C5VarCommData.SettingsStruct.Copy(C5VarCommData.Settings, tmpSet);
                // A failed transfer writes a red log line and returns; the shared block has
                // already been changed by the copy at this point, but the device has not confirmed
                // it.
                if (!C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS))
                {
                    richTextBox1.SelectionColor = System.Drawing.Color.Red;
                    richTextBox1.SelectedText = Main.Rm.GetString("SettingsTransferFailed") + "\n";
                    return;
                }
                richTextBox1.SelectionColor = System.Drawing.SystemColors.ControlText;
                // The success line names the file that was loaded, so the log keeps a record of
                // which file went to the device.
                richTextBox1.SelectedText = Main.Rm.GetString("LoadedSettings") + ": " + dlg.FileName + "\n";
            }
        }

        /// <summary>
        /// Imports only the program entries from a settings file: the current settings are fetched,
        /// a .C5S file is read and ID-checked as in the load handler, and then just the program
        /// slots are copied into the shared block before it is sent back.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // On a failed fetch the log gets only "!" in red, while the error box shows the
            // localized load-failure text.
            if (!C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_SETTINGS, false))
            {
                richTextBox1.SelectionColor = System.Drawing.Color.Red;
                richTextBox1.SelectedText = "!\n";
                MessageBox.Show(Main.Rm.GetString("LoadSettingsFailed"), Main.Rm.GetString("MbHError"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This starting value is always replaced below, either by the deserialized object or
            // by null.
            C5VarCommData.SettingsStruct tmpSet = new C5VarCommData.SettingsStruct();

            OpenFileDialog dlg = new OpenFileDialog();

            dlg.DefaultExt = "C5S";
            dlg.Filter = Main.Rm.GetString("SettingFiles") + "Quataza C5S Settings files (*.C5S)|*.C5S|" +
                         Main.Rm.GetString("AllFiles") + "(*.*)|*.*";
            dlg.FilterIndex = 0;
            dlg.InitialDirectory = MainForm.MySettings.StorePath;
            dlg.Multiselect = false;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is read and parsed the same way as in toolStripButton3_Click; any
                    // exception or object of another type leaves tmpSet null.
                    using (StringReader sw = new StringReader(System.IO.File.ReadAllText(dlg.FileName)))
                    {
                        XmlSerializer deserializer = new XmlSerializer(typeof(C5VarCommData.SettingsStruct));
                        tmpSet = deserializer.Deserialize(sw) as C5VarCommData.SettingsStruct;
                    }
                }
                catch (Exception)
                {
                    tmpSet = null;
                }

                // The same two ID constants as in the load handler are required; there is no
                // device or channel comparison here, so programs can be taken from a file made for
                // another device or channel.
                if (tmpSet == null || tmpSet.ID1 != 0x12300721 || tmpSet.ID2 != 0xEDCFF8DE)
                {
                    richTextBox1.SelectionColor = System.Drawing.Color.Red;
                    richTextBox1.SelectedText = Main.Rm.GetString("InvalidData") + "\n";
                    MessageBox.Show(Main.Rm.GetString("InvalidData"), Main.Rm.GetString("MbHError"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Exactly 15 program slots, indices 0 to 14, are copied one by one with
                // ProgStruct.Copy; the system constants in the shared block stay as fetched from
                // the device. Both Prog arrays must have at least 15 entries for this loop to run
                // without an index error.
                for (int i = 0; i < 15; i++)
                {
                    C5VarCommData.ProgStruct.Copy(C5VarCommData.Settings.Prog[i], tmpSet.Prog[i]);
                }
                // The whole settings block is sent, now holding the device's own system values
                // together with the imported programs; a failure is logged in red and ends the
                // handler.
                if (!C5VarComm.SendVarBlock(CommandCore.VAR_COMM_SETTINGS))
                {
                    richTextBox1.SelectionColor = System.Drawing.Color.Red;
                    richTextBox1.SelectedText = Main.Rm.GetString("SettingsTransferFailed") + "\n";
                    return;
                }
                richTextBox1.SelectionColor = System.Drawing.SystemColors.ControlText;
                richTextBox1.SelectedText = Main.Rm.GetString("ProgramImport") + ": " + dlg.FileName + "\n";
            }
        }

        /// <summary>
        /// Writes a human-readable settings report as an RTF file: the settings are fetched, the
        /// user picks a file name, and the spindle values, system values and every configured
        /// program are written line by line with RTF control words into a StringWriter, escaped for
        /// non-ASCII characters and saved.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // The report always describes the values just fetched from the device, never a
            // settings file; without a successful fetch no report is written.
            if (!C5VarComm.ReceiveVarBlock(CommandCore.VAR_COMM_SETTINGS, false))
            {
                richTextBox1.SelectionColor = System.Drawing.Color.Red;
                richTextBox1.SelectedText = Main.Rm.GetString("LoadSettingsFailed") + "\n";
                MessageBox.Show(Main.Rm.GetString("LoadSettingsFailed"), Main.Rm.GetString("MbHError"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            // Scratch variable for texts chosen by a switch, such as the motor size or a TM flag
            // text; it is reused many times below.
            string s = "";
            dlg.InitialDirectory = MainForm.MySettings.StorePath;
            // The filter lists RTF files first and all files second; unlike the settings dialog,
            // the suggested name already ends in ".rtf".
            dlg.DefaultExt = "rtf";
            dlg.Filter = Main.Rm.GetString("TextFiles") + " (*.rtf)|*.rtf|" + Main.Rm.GetString("AllFiles") + "(*.*)|*.*";
            dlg.FilterIndex = 0;
            DateTime start = DateTime.Now;
            // Same name pattern as the settings file; the timestamp taken here is also printed in
            // the report heading, so file name and heading show the same moment.
            dlg.FileName = Main.Rm.GetString("FileNameStart") + " " + start.Date.Year.ToString() + "-" + 
                           start.Date.Month.ToString() + "-" + start.Date.Day.ToString() + " " +
                           start.Hour.ToString() + "-" + start.Minute.ToString("00") + "-" + 
                           start.Second.ToString("00") + ".rtf";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The document is built completely in memory; only after the closing brace is
                // written is it escaped and saved in one call.
                using (StringWriter sw1 = new StringWriter())
                {
                    // "{\rtf1" opens the RTF group that the final "\par}" closes; every WriteLine
                    // in between adds a piece of content or formatting to that group.
                    sw1.WriteLine(@"{\rtf1");
                    // \b1 turns bold on and \fs40 sets the size in half-points, so the heading is
                    // 20 pt; the closing \b0\fs20 returns to normal 10 pt text, and \line ends the
                    // line without starting a paragraph. The time is printed as year/month/day,
                    // hour:minutes:seconds.
                    sw1.WriteLine(@"\b1\fs40" + Main.Rm.GetString("StartPrintOut") + "(" + start.Date.Year.ToString() +
                                  "/" + start.Date.Month.ToString() + "/" + start.Date.Day.ToString() + " , " +
                                  start.Hour.ToString() + ":" + start.Minute.ToString("00") + ":" +
                                  start.Second.ToString("00") + @")\b0\fs20\line");
                    // Each \par starts a new paragraph and puts a gap between sections; inside a
                    // section the values are separated by \line.
                    sw1.WriteLine(@"\par");
                    // Section headings are bold, underlined and 15 pt (\fs30); the codes after the
                    // text reset everything back to 10 pt plain text.
                    sw1.WriteLine(@"\b1\ul1\fs30" + Main.Rm.GetString("gBSpindle") + @"\fs20\b0\ul0\line");
                    // Numbers are formatted with the current culture, so the decimal separator
                    // follows the system setting; for example a gear ratio of 2.5 becomes "2.500"
                    // with the format "0.000".
                    sw1.WriteLine(@"     " + Main.Rm.GetString("GearSetRatio") + ": " + 
                                  C5VarCommData.Settings.SysConst.GearSetRatio.ToString("0.000") + @"\line");
                    sw1.WriteLine(@"     " + Main.Rm.GetString("MaxSpindleSpeed") + ": " + 
                                  C5VarCommData.Settings.SysConst.MaxSpindleSpeed.ToString("0") + 
                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                    sw1.WriteLine(@"     " + Main.Rm.GetString("MaxSpindleTorque") + ": " + 
                                  C5VarCommData.Settings.SysConst.MaxSpindleTorque.ToString("0.00") + @"\line");
                    sw1.WriteLine(@"     " + Main.Rm.GetString("ADepthScale") + ": " + 
                                  C5VarCommData.Settings.SysConst.ADepthScale.ToString("0.00") + 
                                  Main.Rm.GetString("lbMillimeterPerVolt") + @"\line");
                    sw1.WriteLine(@"     " + Main.Rm.GetString("ReleaseAngle") + ": " + 
                                  C5VarCommData.Settings.SysConst.ReleaseAngle.ToString("0") + 
                                  Main.Rm.GetString("lbDegree") + @"\line");
                    sw1.WriteLine(@"     " + Main.Rm.GetString("DepthReachedOutput") + ": " + 
                                  C5VarCommData.Settings.SysConst.DepthReachedOutput.ToString("0.0") + 
                                  Main.Rm.GetString("lbMillimeter") + @"\line");
                    // MotorInverted and FixedProgram are printed as plain numbers through the "0"
                    // format, not as yes or no texts.
                    sw1.WriteLine(@"     " + Main.Rm.GetString("MotorInverted") + ": " + 
                                  C5VarCommData.Settings.SysConst.MotorInverted.ToString("0") + @"\line");
                    sw1.WriteLine(@"     " + Main.Rm.GetString("FixedProgram") + ": " + 
                                  C5VarCommData.Settings.SysConst.FixedProgram.ToString("0") + @"\line");
                    // The motor size code picks one of three texts: 0 gives MotorSize1, 1 gives
                    // MotorSize2, and any other value, 2 and up, gives MotorSize3.
                    byte bits = C5VarCommData.Settings.SysConst.MotorSize;
                    switch (bits)
                    {
                        case 0:
                            s = Main.Rm.GetString("MotorSize1");
                            break;
                        case 1:
                            s = Main.Rm.GetString("MotorSize2");
                            break;
                        default:
                            s = Main.Rm.GetString("MotorSize3");
                            break;
                    }
                    sw1.WriteLine(@"     " + Main.Rm.GetString("MotorSize") + ": " + s + @"\line");
                    // ImpulseStart is also printed as a whole number, ending the spindle section.
                    sw1.WriteLine(@"     " + Main.Rm.GetString("ImpulseStart") + ": " + 
                                  C5VarCommData.Settings.SysConst.ImpulseStart.ToString("0") + @"\line");
                    sw1.WriteLine(@"\par");
                    // The system section lists device and channel number on one line, separated by
                    // a comma, followed by the device name.
                    sw1.WriteLine(@"\b1\ul1\fs30" + Main.Rm.GetString("gBSystem") + @"\fs20\b0\ul0\line");
                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbDeviceNumber") + ": " + 
                                  C5VarCommData.Settings.SysConst.DeviceNumber.ToString() + " , " + 
                                  Main.Rm.GetString("lbChannelNumber") + ": " + 
                                  C5VarCommData.Settings.SysConst.ChannelNumber.ToString() + @"\line");
                    // The device name bytes are decoded as ASCII and trailing '\0' padding is
                    // trimmed, so for example "PRESS1" followed by zero bytes prints as "PRESS1".
                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbDeviceName") + ": " + 
                                  System.Text.Encoding.ASCII.GetString(
                                      C5VarCommData.Settings.SysConst.SystemName).TrimEnd('\0') + @"\line");
                    sw1.WriteLine(@"\par");
                    sw1.WriteLine(@"\b1\ul1\fs30" + Main.Rm.GetString("ProgramParameter") + 
                                  @"\b0\ul0\fs20\line");
                    // All 15 program slots are examined; the printed program number is i + 1, so
                    // slot 0 appears as program 1 and slot 14 as program 15.
                    for (byte i = 0; i < 15; i++)
                    {
                        // Slots with DiagrammType 0 are left out of the report entirely; values
                        // above 7 match no case below and also produce no output.
                        if (C5VarCommData.Settings.Prog[i].DiagrammType != 0)
                        {
                            bits = C5VarCommData.Settings.Prog[i].DiagrammType;
                            switch (bits)
                            {
                                // Type 1 prints a two-stage program: stage one with speed, ramp,
                                // switch depth or the TM1 label, torque and time limits; stage two
                                // with the added angle, second speed, target torque, threshold,
                                // angle window, time limit and depth limits or TM2 text.
                                case 1: // ADepth and Mi
                                    sw1.WriteLine(@"\par");
                                    // Every program type starts with the same bold 12.5 pt heading
                                    // (\fs25) holding the number and the name; the name bytes are
                                    // decoded with UTF7 and trailing '\0' padding is removed.
                                    sw1.WriteLine(@"\b1\fs25  " + Main.Rm.GetString("lbProgramNum") + ": " +
                                                  (i + 1) + ", " + Main.Rm.GetString("lbProgramName") + ": " +
                                                  System.Text.Encoding.UTF7.GetString(
                                                      C5VarCommData.Settings.Prog[i].ProgName).TrimEnd('\0') +
                                                  @"\b0\fs20\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("ColumnProgType") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].DiagrammType.ToString("0") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbCurrentFactor") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MIFact.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].NA1.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRamp") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].TM1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    // An ADepthScale of at least 0.001 counts as a usable depth
                                    // scaling: the switch depth LP1 is printed in millimetres.
                                    // Below that, only the lbTM1 label is printed, without a
                                    // value.
                                    if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001F)
                                    {
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbSwitchADepth") + ": " + 
                                                      C5VarCommData.Settings.Prog[i].LP1.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                    }
                                    else
                                    {
                                        // In this branch the line carries only the label text,
                                        // with no value and no colon.
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbTM1") + @"\line");
                                    }
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmin1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmax1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmin1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    // WP1 appears here as an added angle in whole degrees; in
                                    // types 6 and 7 the same field is printed as the switch angle.
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbAddAngle") + 
                                                  ": " + C5VarCommData.Settings.Prog[i].WP1.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm2") + 
                                                  ": " + C5VarCommData.Settings.Prog[i].NA2.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTargetTorque") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MP2.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTreshold") + 
                                                  ": " + C5VarCommData.Settings.Prog[i].MS2.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbWmin") + 
                                                  ": " + C5VarCommData.Settings.Prog[i].Wmin2.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbWmax") + 
                                                  ": " + C5VarCommData.Settings.Prog[i].Wmax2.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax2.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    // The same ADepthScale threshold decides between printing the
                                    // stage-two depth window Lmin2 to Lmax2 in millimetres or a
                                    // text for the TM2 flag.
                                    if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001F)
                                    {
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmin") + ": " +
                                                      C5VarCommData.Settings.Prog[i].Lmin2.ToString("0.0") +
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmax") + ": " +
                                                      C5VarCommData.Settings.Prog[i].Lmax2.ToString("0.0") +
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                    }
                                    else
                                    {
                                        // TM2 is mapped to a text: 1 gives the TM2_1 string, 2
                                        // gives the TM2_0 string, and every other value, 0
                                        // included, gives TM2_No.
                                        switch (C5VarCommData.Settings.Prog[i].TM2)
                                        {
                                            case 1:
                                                s = Main.Rm.GetString("TM2_1");
                                                break;
                                            case 2:
                                                s = Main.Rm.GetString("TM2_0");
                                                break;
                                            default:
                                                s = Main.Rm.GetString("TM2_No");
                                                break;
                                        }
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbTM2") + ": " + s + @"\line");
                                    }
                                    break;
                                // Type 2 differs from type 1 in stage one: it prints threshold
                                // MS1, angle window Wmin1 to Wmax1 and switch current MP1 instead
                                // of a switch depth and torque window; stage two and the depth
                                // section are the same as in type 1.
                                case 2: // ADepth and Mi Controll
                                    sw1.WriteLine(@"\par");
                                    sw1.WriteLine(@"\b1\fs25  " +Main.Rm.GetString("lbProgramNum") + ": " +
                                                  (i + 1) + ", " + Main.Rm.GetString("lbProgramName") + ": " +
                                                  System.Text.Encoding.UTF7.GetString(
                                                      C5VarCommData.Settings.Prog[i].ProgName).TrimEnd('\0') +
                                                  @"\b0\fs20\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("ColumnProgType") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].DiagrammType.ToString("0") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbCurrentFactor") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MIFact.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].NA1.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRamp") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].TM1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTreshold") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MS1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbWmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Wmin1.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbWmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Wmax1.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbSwitchCurrent") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MP1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmin1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm2") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].NA2.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTargetTorque") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MP2.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTreshold") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MS2.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbWmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Wmin2.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbWmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Wmax2.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax2.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    // Same choice as in type 1: depth window Lmin2 to Lmax2 when
                                    // ADepthScale is at least 0.001, otherwise the TM2 text.
                                    if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001F)
                                    {
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmin") + ": " + 
                                                      C5VarCommData.Settings.Prog[i].Lmin2.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmax") + ": " + 
                                                      C5VarCommData.Settings.Prog[i].Lmax2.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                    }
                                    else
                                    {
                                        // Same mapping as in type 1: 1 gives TM2_1, 2 gives TM2_0,
                                        // any other value gives TM2_No.
                                        switch (C5VarCommData.Settings.Prog[i].TM2)
                                        {
                                            case 1:
                                                s = Main.Rm.GetString("TM2_1");
                                                break;
                                            case 2:
                                                s = Main.Rm.GetString("TM2_0");
                                                break;
                                            default:
                                                s = Main.Rm.GetString("TM2_No");
                                                break;
                                        }
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbTM2") + ": " + s + @"\line");
                                    }
                                    break;
                                // Type 3 has the same stage one as type 1, but stage two targets
                                // an angle: target angle WP2, torque window Mmin2 to Mmax2 and
                                // time limit Tmax2, then depth limits or TM2 text.
                                case 3: // ADepth and Winkel
                                    sw1.WriteLine(@"\par");
                                    sw1.WriteLine(@"\b1\fs25  " + Main.Rm.GetString("lbProgramNum") + ": " +
                                                  (i + 1) + ", " + Main.Rm.GetString("lbProgramName") + ": " +
                                                  System.Text.Encoding.UTF7.GetString(
                                                      C5VarCommData.Settings.Prog[i].ProgName).TrimEnd('\0') +
                                                  @"\b0\fs20\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("ColumnProgType") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].DiagrammType.ToString("0") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbCurrentFactor") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MIFact.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].NA1.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRamp") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].TM1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001F)
                                    {
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbSwitchADepth") + ": "
                                                      + C5VarCommData.Settings.Prog[i].LP1.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                    }
                                    else
                                    {
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbTM1") + @"\line");
                                    }
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmin1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmax1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmin1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm2") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].NA2.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    // The target angle is printed with two decimals, while all
                                    // other angles in the report use whole degrees or, for WP1 in
                                    // type 6, one decimal.
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTargetAngle") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].WP2.ToString("0.00") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmin2.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmax2.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax2.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    // Same ADepthScale choice as in the other two-stage types,
                                    // using the stage-two values Lmin2 and Lmax2 or the TM2 flag.
                                    if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001F)
                                    {
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmin") + ": " + 
                                                      C5VarCommData.Settings.Prog[i].Lmin2.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmax") + ": " + 
                                                      C5VarCommData.Settings.Prog[i].Lmax2.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                    }
                                    else
                                    {
                                        // Same TM2 mapping: 1 gives TM2_1, 2 gives TM2_0, any
                                        // other value gives TM2_No.
                                        switch (C5VarCommData.Settings.Prog[i].TM2)
                                        {
                                            case 1:
                                                s = Main.Rm.GetString("TM2_1");
                                                break;
                                            case 2:
                                                s = Main.Rm.GetString("TM2_0");
                                                break;
                                            default:
                                                s = Main.Rm.GetString("TM2_No");
                                                break;
                                        }
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbTM2") + ": " + s + @"\line");
                                    }
                                    break;
                                // Type 4 prints a stage one ended by current, with switch current
                                // MP1 and time window Tmin1 to Tmax1 plus its own depth check,
                                // followed by the same angle-target stage two as type 3, so it has
                                // two depth sections.
                                case 4: // ADepth and Winkel Controll
                                    sw1.WriteLine(@"\par");
                                    sw1.WriteLine(@"\b1\fs25  " + Main.Rm.GetString("lbProgramNum") + ": " +
                                                  (i + 1) + ", " + Main.Rm.GetString("lbProgramName") + ": " +
                                                  System.Text.Encoding.UTF7.GetString(
                                                      C5VarCommData.Settings.Prog[i].ProgName).TrimEnd('\0') +
                                                  @"\b0\fs20\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("ColumnProgType") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].DiagrammType.ToString("0") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbCurrentFactor") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MIFact.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].NA1.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRamp") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].TM1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbSwitchCurrent") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MP1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmin1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    // In stage one the depth window Lmin1 to Lmax1 is printed;
                                    // without usable depth scaling the stage-one flag TM1 is shown
                                    // instead.
                                    if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001F)
                                    {
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmin") + ": " + 
                                                      C5VarCommData.Settings.Prog[i].Lmin1.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmax") + ": " + 
                                                      C5VarCommData.Settings.Prog[i].Lmax1.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                    }
                                    else
                                    {
                                        // TM1 is mapped with the same three strings as TM2: 1
                                        // gives TM2_1, 2 gives TM2_0, other values give TM2_No,
                                        // printed under the lbTM1Check label. The same TM1 field
                                        // is also printed above as the ramp value.
                                        switch (C5VarCommData.Settings.Prog[i].TM1)
                                        {
                                            case 1:
                                                s = Main.Rm.GetString("TM2_1");
                                                break;
                                            case 2:
                                                s = Main.Rm.GetString("TM2_0");
                                                break;
                                            default:
                                                s = Main.Rm.GetString("TM2_No");
                                                break;
                                        }
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbTM1Check") + ": " + s + @"\line");
                                    }
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm2") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].NA2.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTargetAngle") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].WP2.ToString("0.00") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmin2.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmax2.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax2.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    // The stage-two depth section follows the same rule as in the
                                    // other two-stage types.
                                    if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001F)
                                    {
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmin") + ": " +
                                                      C5VarCommData.Settings.Prog[i].Lmin2.ToString("0.0") +
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmax") + ": " +
                                                      C5VarCommData.Settings.Prog[i].Lmax2.ToString("0.0") +
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                    }
                                    else
                                    {
                                        // Same TM2 mapping as in the other types: 1 gives TM2_1, 2
                                        // gives TM2_0, any other value gives TM2_No.
                                        switch (C5VarCommData.Settings.Prog[i].TM2)
                                        {
                                            case 1:
                                                s = Main.Rm.GetString("TM2_1");
                                                break;
                                            case 2:
                                                s = Main.Rm.GetString("TM2_0");
                                                break;
                                            default:
                                                s = Main.Rm.GetString("TM2_No");
                                                break;
                                        }
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbTM2") + ": " + s + @"\line");
                                    }
                                    break;
                                // Type 5 has one stage only: switch current, threshold, angle
                                // window and time limit, then the stage-one depth window or the
                                // TM1 check; no second speed or second-stage values are printed.
                                case 5: // Mi and Winkel Controll
                                    sw1.WriteLine(@"\par");
                                    sw1.WriteLine(@"\b1\fs25  " + Main.Rm.GetString("lbProgramNum") + ": " +
                                                  (i + 1) + ", " + Main.Rm.GetString("lbProgramName") + ": " +
                                                  System.Text.Encoding.UTF7.GetString(
                                                      C5VarCommData.Settings.Prog[i].ProgName).TrimEnd('\0') +
                                                  @"\b0\fs20\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("ColumnProgType") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].DiagrammType.ToString("0") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbCurrentFactor") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MIFact.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].NA1.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRamp") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].TM1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbSwitchCurrent") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MP1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTreshold") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MS1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbWmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Wmin1.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbWmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Wmax1.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    // As in type 4, this single stage uses Lmin1 and Lmax1 when
                                    // the depth scaling is at least 0.001.
                                    if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001F)
                                    {
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmin") + ": " + 
                                                      C5VarCommData.Settings.Prog[i].Lmin1.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmax") + ": " + 
                                                      C5VarCommData.Settings.Prog[i].Lmax1.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                    }
                                    else
                                    {
                                        // Same mapping as in type 4: 1 gives TM2_1, 2 gives TM2_0,
                                        // other values give TM2_No, shown under lbTM1Check.
                                        switch (C5VarCommData.Settings.Prog[i].TM1)
                                        {
                                            case 1:
                                                s = Main.Rm.GetString("TM2_1");
                                                break;
                                            case 2:
                                                s = Main.Rm.GetString("TM2_0");
                                                break;
                                            default:
                                                s = Main.Rm.GetString("TM2_No");
                                                break;
                                        }
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbTM1Check") + ": " + s + @"\line");
                                    }
                                    break;
                                // Type 6 is single-stage as well: it prints the switch angle WP1
                                // with one decimal, threshold MS1, torque window Mmin1 to Mmax1
                                // and time limit Tmax1, then the stage-one depth window or the TM1
                                // check.
                                case 6: // Winkel and Mi
                                    sw1.WriteLine(@"\par");
                                    sw1.WriteLine(@"\b1\fs25  " + Main.Rm.GetString("lbProgramNum") + ": " +
                                                  (i + 1) + ", " + Main.Rm.GetString("lbProgramName") + ": " +
                                                  System.Text.Encoding.UTF7.GetString(
                                                      C5VarCommData.Settings.Prog[i].ProgName).TrimEnd('\0') +
                                                  @"\b0\fs20\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("ColumnProgType") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].DiagrammType.ToString("0") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbCurrentFactor") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MIFact.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].NA1.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRamp") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].TM1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbSwitchAngle") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].WP1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTreshold") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MS1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmin1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmax1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    // The depth choice here follows type 5: stage-one limits or
                                    // the TM1 flag text.
                                    if (C5VarCommData.Settings.SysConst.ADepthScale >= 0.001F)
                                    {
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmin") + ": " + 
                                                      C5VarCommData.Settings.Prog[i].Lmin1.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbLmax") + ": " + 
                                                      C5VarCommData.Settings.Prog[i].Lmax1.ToString("0.0") + 
                                                      Main.Rm.GetString("lbMillimeter") + @"\line");
                                    }
                                    else
                                    {
                                        // Same TM1 mapping as in types 4 and 5: 1 gives TM2_1, 2
                                        // gives TM2_0, other values give TM2_No.
                                        switch (C5VarCommData.Settings.Prog[i].TM1)
                                        {
                                            case 1:
                                                s = Main.Rm.GetString("TM2_1");
                                                break;
                                            case 2:
                                                s = Main.Rm.GetString("TM2_0");
                                                break;
                                            default:
                                                s = Main.Rm.GetString("TM2_No");
                                                break;
                                        }
                                        sw1.WriteLine(@"     " + Main.Rm.GetString("lbTM1Check") + ": " + s + @"\line");
                                    }
                                    break;
                                // Type 7 combines the stage one of type 6 with the torque-target
                                // stage two of type 1, and prints no depth section at all,
                                // whatever ADepthScale is.
                                case 7: // Winkel and Mi Controll
                                    sw1.WriteLine(@"\par");
                                    sw1.WriteLine(@"\b1\fs25  " + Main.Rm.GetString("lbProgramNum") + ": " +
                                                  (i + 1) + ", " + Main.Rm.GetString("lbProgramName") + ": " +
                                                  System.Text.Encoding.UTF7.GetString(
                                                      C5VarCommData.Settings.Prog[i].ProgName).TrimEnd('\0') +
                                                  @"\b0\fs20\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("ColumnProgType") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].DiagrammType.ToString("0") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbCurrentFactor") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MIFact.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].NA1.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRamp") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].TM1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    // Here WP1 is rounded to whole degrees, whereas type 6 prints
                                    // the same field with one decimal.
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbSwitchAngle") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].WP1.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTreshold") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MS1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmin1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbMmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Mmax1.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax1.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbRpm2") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].NA2.ToString("0") + 
                                                  Main.Rm.GetString("lbUnitRPM") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTargetTorque") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MP2.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTreshold") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].MS2.ToString("0.00") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbWmin") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Wmin2.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbWmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Wmax2.ToString("0") + 
                                                  Main.Rm.GetString("lbDegree") + @"\line");
                                    sw1.WriteLine(@"     " + Main.Rm.GetString("lbTmax") + ": " + 
                                                  C5VarCommData.Settings.Prog[i].Tmax2.ToString("0.0") + 
                                                  Main.Rm.GetString("lbSecond") + @"\line");
                                    break;
                            }
                        }
                    }
                    // "\par}" ends the last paragraph and closes the group opened by "{\rtf1";
                    // without this brace the RTF document would be incomplete.
                    sw1.WriteLine(@"\par}");
                    // Escaping and writing share one try, so any failure while saving goes to a
                    // red log line and an error box with the exception text.
                    try
                    {
                        // Characters above 0x7F, such as accented letters from the resource
                        // strings or names, are turned into RTF Unicode escapes before the file is
                        // written.
                        string rtfString = GetRtfUnicodeEscapedString(sw1.ToString());
                        // File.WriteAllText writes UTF-8 by default, but after escaping every
                        // character is at most 0x7F, so the file holds plain ASCII bytes.
                        File.WriteAllText(dlg.FileName, rtfString);
                        richTextBox1.SelectionColor = System.Drawing.SystemColors.ControlText;
                        richTextBox1.SelectedText = Main.Rm.GetString("TextFileStored") + ": " + dlg.FileName + "\n";
                    }
                    catch (Exception ex)
                    {
                        richTextBox1.SelectionColor = System.Drawing.Color.Red;
                        richTextBox1.SelectedText = Main.Rm.GetString("FileStoreFailed") + "\n";
                        MessageBox.Show(Main.Rm.GetString("FileStoreFailed") + "\n" + ex.ToString(), 
                                        Main.Rm.GetString("MbHError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Hide keeps the form instance and its state alive instead of disposing it; when it is
        /// shown again, the Activated handler reloads the directory and clears the log.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Lets the user pick a new storage folder; on cancel StorePath stays as it was.
        /// </summary>
        private void buttonDirectoryChange_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // StorePath lives in the shared MainForm.MySettings, so the new folder becomes the
                // target for curve files and the starting folder of every dialog on this form.
                MainForm.MySettings.StorePath = folderBrowserDialog1.SelectedPath;
                textBoxDirectory.Text = MainForm.MySettings.StorePath;
            }
        }

        /// <summary>
        /// Prepares the RTF text for saving: each character is kept or replaced one by one and the
        /// result is built in a StringBuilder.
        /// </summary>
        private static string GetRtfUnicodeEscapedString(string s) // convert string for rtf Files
        {
            var sb = new System.Text.StringBuilder();
            foreach (var c in s)
            {
                if (c == '\\' || c == '{' || c == '}')
                    sb.Append(c);
                else if (c <= 0x7f)
                    sb.Append(c);
                else
                    sb.Append(@"\u" + Convert.ToUInt32(c) + "?");
            }
            // The result has the same markup as the input, with only the non-ASCII characters
            // expanded into escapes.
            return sb.ToString();
        }
    }
}
