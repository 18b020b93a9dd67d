/*
 * Implements the file-operations page: buttons that read data blocks from the device through
 * C5VarComm and then either save them to the store directory or load a saved settings file and
 * send it back. A curve is saved as raw bytes, settings as XML, and a settings printout as RTF.
 * Each of the five data actions first calls C5VarComm.ReceiveVarBlock and stops with a red status
 * line if that fails. Outcomes are appended to the read-only status box, red for failures and in
 * the control-text colour for success. The target directory is the shared
 * MainForm.MySettings.StorePath, shown on activation and changed through the folder dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using C5_VARCOMM;
using System.Text;


namespace C5_Visualisation
{
    /// <summary>
    /// Borderless form without a control box, filled into its parent on load, so it acts as an
    /// embedded page rather than a separate window.
    /// </summary>
    public class FileOperationsForm : Form
    {
        /// <summary>
        /// Owner form, used for every text lookup through Main.Rm.GetString and for PassCodeLevel
        /// when a settings file from another device is loaded.
        /// </summary>
        private MainForm Main;

        public FileOperationsForm(MainForm main)
        {
            Main = main;
            InitializeComponent();
            // InitializeComponent does not create the folder dialog, so it is built here;
            // buttonDirectoryChange_Click relies on it existing.
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
        }

        /// <summary>
        /// Reapplies the captions of the buttons, group boxes and page title from text keys so the
        /// page can follow a language change. bt6 and bt7 get no text and stay disabled blank
        /// buttons; bt8 is the Back button.
        /// </summary>
        public void SetLanguageTexts()
        {
            this.bt1.Text               = Main.Rm.GetString("btStoreCurve");
            bt2.Text                = Main.Rm.GetString("btStoreSettings");
            bt3.Text                = Main.Rm.GetString("btLoadSettings");
            bt4.Text                = Main.Rm.GetString("btImportPrograms");
            bt5.Text                = Main.Rm.GetString("btPrintSettings");
            bt8.Text                = Main.Rm.GetString("btBack");
            this.labelCaption.Text      = Main.Rm.GetString("lbCaptionFileOperations");
            this.groupBoxDirectory.Text = Main.Rm.GetString("gBDirectory");
            this.groupBoxStatus.Text    = Main.Rm.GetString("gBStatus");
            this.buttonDirectoryChange.Text = Main.Rm.GetString("btDirectoryChange");
        }

        private void FileOperationsForm_Load(object sender, EventArgs e)
        {
            // Fills the parent container, which only takes effect once the form is placed inside
            // another control.
            this.Dock = DockStyle.Fill;
        }

        private void FileOperationsForm_Activated(object sender, EventArgs e)
        {
            // Read again on every activation because StorePath lives in shared settings that can
            // change while this page is hidden.
            this.textBoxDirectory.Text = (MainForm.MySettings.StorePath);
            // Each visit starts with an empty status log, so messages from earlier visits are not
            // kept.
            richTextBox1.Clear();
            menena();
        }

        private void menena()
        {
            // Listing errors, such as a store path that no longer exists, are swallowed here so
            // activation of the page never throws.
            try
            {
                string[] files=Directory.GetFiles(MainForm.MySettings.StorePath);
                string[] folders=Directory.GetDirectories(MainForm.MySettings.StorePath);;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the last curve: reads block 4 from the device and writes its raw bytes to a .dat
        /// file in the store directory, named from the curve header plus the current time.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)        // store curve
        {
            if (!C5VarComm.ReceiveVarBlock(4, false))
            {
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.SelectedText = Main.Rm.GetString("CurveReceiveFailed") + "\n";
                return;
            }
            // A zero-length curve is reported in the log and with a message box instead of
            // creating an empty file.
            if (C5VarCommData.CurveData.Length > 0)
            {
                string filestring;
                // The header name is a fixed-size byte field; it is decoded as ASCII and cut at
                // the first NUL, so bytes "AB\0\0" give "AB", and a field without NUL is used
                // whole.
                string curvname=Encoding.ASCII.GetString(C5VarCommData.CurveHeader1.Datei);
                curvname = curvname.Split((char)0)[0];
                DateTime myDT = DateTime.Now;
                // Name is "<curve> Y-M-D H-mm-ss.dat"; month, day and hour are not padded while
                // minutes and seconds always have two digits, so a minute value of 5 appears as
                // "05".
                filestring = MainForm.MySettings.StorePath + "\\" + curvname +" "+
                                      myDT.Date.Year.ToString() + "-" +
                                      myDT.Date.Month.ToString() + "-" +
                                      myDT.Date.Day.ToString() + " " +
                                      myDT.Hour.ToString() + "-" +
                                      myDT.Minute.ToString("00") + "-" +
                                      myDT.Second.ToString("00") +
                                      ".dat";
                // FileShare.None keeps other processes from opening the file while the bytes are
                // written.
                using (FileStream ws = File.Open(filestring, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None))
                {
                    // Exactly CurveData.Length bytes of the Data buffer are written, cast to int
                    // for FileStream.Write.
                    ws.Write(C5VarCommData.CurveData.Data, 0, (int)C5VarCommData.CurveData.Length);
                    richTextBox1.SelectionColor = SystemColors.ControlText;
                    richTextBox1.SelectedText = Main.Rm.GetString("StoredCurveFile") + ": " + filestring + "\n";
                }
            }
            else
            {
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.SelectedText = Main.Rm.GetString("CurveStroreFailed") + "\n";
                MessageBox.Show(Main.Rm.GetString("CurveStoringNotPossible"),
                                Main.Rm.GetString("MbHInformation"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Stores the settings: reads block 0 from the device so C5VarCommData.Settings holds
        /// current values, then serializes that structure to an XML file the user picks.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)        // store settings
        {
            // Without this read the saved file would hold whatever Settings last contained rather
            // than the device's present settings.
            if (!C5VarComm.ReceiveVarBlock(0, false))
            {
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.SelectedText = Main.Rm.GetString("SettingsStoreFailed") + "\n";
                MessageBox.Show(Main.Rm.GetString("SettingsStoreFailed"),
                                Main.Rm.GetString("MbHError"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            SaveFileDialog storesettingdlg = new SaveFileDialog();
            storesettingdlg.InitialDirectory=MainForm.MySettings.StorePath;
            storesettingdlg.DefaultExt = "C5V";
            storesettingdlg.Filter = Main.Rm.GetString("SettingFiles") + " (*.C5V)|*.C5V|" +
                                     Main.Rm.GetString("AllFiles") + " (*.*)|*.*";
            storesettingdlg.FilterIndex = 0;
            DateTime myDT = DateTime.Now;
            // The suggested name has no extension; the dialog adds DefaultExt "C5V" when the user
            // keeps the name.
            storesettingdlg.FileName = Main.Rm.GetString("FileNameStart")+" "+
                                      myDT.Date.Year.ToString() + "-" +
                                      myDT.Date.Month.ToString() + "-" +
                                      myDT.Date.Day.ToString()+" "+
                                      myDT.Hour.ToString() + "-" +
                                      myDT.Minute.ToString("00") + "-" +
                                      myDT.Second.ToString("00");
            if (storesettingdlg.ShowDialog()==DialogResult.OK)
            {   
                // The XML is built in memory first; only the disk write sits inside the try, and
                // its failure shows the full exception text in a message box.
                using(StringWriter writer=new StringWriter())
                {
                    var xml =new XmlSerializer(typeof(C5VarCommData.SettingsStruct));
                    xml.Serialize(writer, C5VarCommData.Settings);
                    try
                    {
                        File.WriteAllText(storesettingdlg.FileName, writer.ToString());
                        richTextBox1.SelectionColor = SystemColors.ControlText;
                        richTextBox1.SelectedText = Main.Rm.GetString("StoredSettingFile") + ": " + storesettingdlg.FileName + "\n";
                    }
                    catch (Exception ex)
                    {
                        richTextBox1.SelectionColor = Color.Red;
                        richTextBox1.SelectedText = Main.Rm.GetString("FileStoreFailed") + "\n";
                        MessageBox.Show(Main.Rm.GetString("FileStoreFailed") + "\n\n"+ex.ToString(), 
                                        Main.Rm.GetString("MbHError"),
                                        MessageBoxButtons.OK, 
                                        MessageBoxIcon.Error);
                    }
              }

            }
        }

        /// <summary>
        /// Loads a settings file: checks the file's identity and device numbers, then hands it to
        /// SettingsStruct.Copy with the live Settings and sends block 0 to the device.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)        // load setting
        {
            // Reading block 0 first makes the device and channel comparison below use the device's
            // current values.
            if (!C5VarComm.ReceiveVarBlock(0, false))
            {
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.SelectedText = Main.Rm.GetString("LoadSettingsFailed") +"\n";
                MessageBox.Show(Main.Rm.GetString("LoadSettingsFailed"),
                                Main.Rm.GetString("MbHError"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            C5VarCommData.SettingsStruct Set = new C5VarCommData.SettingsStruct();
            OpenFileDialog opendlg = new OpenFileDialog();
            opendlg.DefaultExt = "C5V";
            opendlg.Filter = Main.Rm.GetString("SettingFiles") + "Quataza C5V Settings files (*.C5V)|*.C5V|" +Main.Rm.GetString("AllFiles") + "(*.*)|*.*";
            opendlg.FilterIndex = 0;
            opendlg.InitialDirectory = MainForm.MySettings.StorePath;
            opendlg.Multiselect = false;
            if (opendlg.ShowDialog() == DialogResult.OK)
            {   
                // The whole file is read into memory before deserializing; a cancelled dialog
                // leaves everything untouched.
                using (StringReader reader = new StringReader(File.ReadAllText(opendlg.FileName)))
                {
                    XmlSerializer xml = new XmlSerializer(typeof(C5VarCommData.SettingsStruct));
                    try
                    {
                        // XmlSerializer reports malformed or mismatching XML as
                        // InvalidOperationException, which turns into a null Set and is rejected
                        // by the identity check.
                        Set = (C5VarCommData.SettingsStruct)(xml.Deserialize(reader));
                    }
                    catch (InvalidOperationException)
                    {
                        Set = null;
                    }
                }
                // Only settings files whose ID1 and ID2 equal these two constants are accepted;
                // anything else is rejected before the machine's settings are touched.
                if (Set == null || Set.ID1 != 136316704 || Set.ID2 != 4158650591)
                {
                    richTextBox1.SelectionColor = Color.Red;
                    richTextBox1.SelectedText = Main.Rm.GetString("InvalidData") + "\n";
                    MessageBox.Show(Main.Rm.GetString("InvalidData"),
                                    Main.Rm.GetString("MbHError"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }
                // A file whose device number or channel number differs from the connected device
                // is reported as the wrong file.
                if (Set.SysConst.DeviceNumber != C5VarCommData.Settings.SysConst.DeviceNumber ||
                    Set.SysConst.ChannelNumber != C5VarCommData.Settings.SysConst.ChannelNumber)
                {
                    richTextBox1.SelectionColor = System.Drawing.Color.Red;
                    richTextBox1.SelectedText = Main.Rm.GetString("WrongFile") + "\n";
                    MessageBox.Show(Main.Rm.GetString("WrongFileExpression"),
                                    Main.Rm.GetString("MbHError"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    // Only at pass code level 4 does loading continue after that warning; at any
                    // other level the load stops here.
                    if(Main.PassCodeLevel != 4)
                        return; 
                }

                // Copy receives the live Settings and the loaded Set, and block 0 is then sent to
                // the device; the status log names the file only when sending succeeds.
                C5VarCommData.SettingsStruct.Copy(C5VarCommData.Settings, Set);
                if (!C5VarComm.SendVarBlock(0))
                {
                    richTextBox1.SelectionColor = Color.Red;
                    richTextBox1.SelectedText = Main.Rm.GetString("SettingsTransferFailed") + "\n";
                    return;
                }
                else
                {
                    richTextBox1.SelectionColor = SystemColors.ControlText;
                    richTextBox1.SelectedText = Main.Rm.GetString("LoadedSettings") + ": " + opendlg.FileName + "\n";
                }
            }
        }

        /// <summary>
        /// Imports only the programs from a settings file: after the same identity check, the first
        /// 15 Prog entries are copied and block 0 is sent.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)        // import programs
        {
            // Block 0 is read first so Settings holds the device's current values before its
            // program entries are overwritten and the block is sent.
            if (!C5VarComm.ReceiveVarBlock(0, false))
            {
                richTextBox1.SelectionColor = Color.Red;
                // This failure writes only "!" to the log; the details appear in the message box.
                richTextBox1.SelectedText = "!\n";
                MessageBox.Show(Main.Rm.GetString("LoadSettingsFailed"),
                                Main.Rm.GetString("MbHError"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            C5VarCommData.SettingsStruct Set = new C5VarCommData.SettingsStruct();
            OpenFileDialog opendlg = new OpenFileDialog();
            opendlg.DefaultExt = "C5V";
            opendlg.Filter = Main.Rm.GetString("SettingFiles") + "Quataza C5V Settings files (*.C5V)|*.C5V|" + Main.Rm.GetString("AllFiles") + "(*.*)|*.*";
            opendlg.FilterIndex = 0;
            opendlg.InitialDirectory = MainForm.MySettings.StorePath;
            opendlg.Multiselect = false;
            if (opendlg.ShowDialog() == DialogResult.OK)
            {   
                using (StringReader reader = new StringReader(File.ReadAllText(opendlg.FileName)))
                {
                    XmlSerializer xml = new XmlSerializer(typeof(C5VarCommData.SettingsStruct));
                    try
                    {
                        Set = (C5VarCommData.SettingsStruct)(xml.Deserialize(reader));
                    }
                    catch (InvalidOperationException)
                    {
                        Set = null;
                    }
                }
                // Unlike loading full settings, importing programs does not compare device or
                // channel numbers.
                if (Set == null || Set.ID1 != 136316704 || Set.ID2 != 4158650591)
                {
                    richTextBox1.SelectionColor = Color.Red;
                    richTextBox1.SelectedText = Main.Rm.GetString("InvalidData") + "\n";
                    MessageBox.Show(Main.Rm.GetString("InvalidData"),
                                    Main.Rm.GetString("MbHError"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }

                // Entries 0 to 14 are copied pairwise by index, so the file's Prog array must have
                // at least 15 entries.
                for(int i=0;i<15;i++)
                    C5VarCommData.ProgStruct.Copy(C5VarCommData.Settings.Prog[i],Set.Prog[i]);
                if (!C5VarComm.SendVarBlock(0))
                {
                    richTextBox1.SelectionColor = System.Drawing.Color.Red;
                    richTextBox1.SelectedText = Main.Rm.GetString("SettingsTransferFailed") + "\n";
                    return;
                }
                else
                {
                    richTextBox1.SelectionColor = SystemColors.ControlText;
                    richTextBox1.SelectedText = Main.Rm.GetString("ProgramImport") + ": " + opendlg.FileName + "\n";
                }
            }
        }

        /// <summary>
        /// Writes a readable RTF report of the device settings: reads block 0, then emits a heading
        /// with the time, the system values, the spindle values and each used program.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)        // rtf print
        {
            if (!C5VarComm.ReceiveVarBlock(0, false))
            {
                richTextBox1.SelectionColor = System.Drawing.Color.Red;
                richTextBox1.SelectedText = Main.Rm.GetString("LoadSettingsFailed") + "\n";
                MessageBox.Show(Main.Rm.GetString("LoadSettingsFailed"),
                                Main.Rm.GetString("MbHError"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            // The same timestamp myDT is used for the suggested file name and for the heading
            // inside the document.
            SaveFileDialog storesettingdlg = new SaveFileDialog();
            storesettingdlg.InitialDirectory = MainForm.MySettings.StorePath;
            storesettingdlg.DefaultExt = "rtf";
            storesettingdlg.Filter = Main.Rm.GetString("TextFiles") + " (*.rtf)|*.rtf|" + Main.Rm.GetString("AllFiles") + "(*.*)|*.*";
            storesettingdlg.FilterIndex = 0;
            DateTime myDT = DateTime.Now;
            storesettingdlg.FileName = Main.Rm.GetString("FileNameStart") + " " +
                                      myDT.Date.Year.ToString() + "-" +
                                      myDT.Date.Month.ToString() + "-" +
                                      myDT.Date.Day.ToString() + " " +
                                      myDT.Hour.ToString() + "-" +
                                      myDT.Minute.ToString("00") + "-" +
                                      myDT.Second.ToString("00") + ".rtf";
            if (storesettingdlg.ShowDialog() == DialogResult.OK)
            {
                using (StringWriter writer = new StringWriter())
                {
                    // Opens the RTF group that the final "\\par}" closes; the text between is
                    // plain ASCII RTF control words plus looked-up labels and values.
                    writer.WriteLine("{\\rtf1");

                    // head line
                    writer.WriteLine("\\b1\\fs40"+Main.Rm.GetString("StartPrintOut")+
                                     "("+myDT.Date.Year.ToString() + "/" +
                                         myDT.Date.Month.ToString() + "/" +
                                         myDT.Date.Day.ToString() + " , " +
                                         myDT.Hour.ToString() + ":" +
                                         myDT.Minute.ToString("00") + ":" +
                                         myDT.Second.ToString("00") +
                                     ")\\b0\\fs20\\line");
                    writer.WriteLine("\\par");

                    // system constants
                    writer.WriteLine("\\b1\\ul1\\fs30" + Main.Rm.GetString("lbCaptionSystemSettings") + "\\fs20\\b0\\ul0\\line");
                    // Each value line starts with five spaces and ends with the RTF \\line break,
                    // so lines stay inside one paragraph until the next \\par.
                    writer.WriteLine("     " + Main.Rm.GetString("lbDeviceNumber") + ": " + C5VarCommData.Settings.SysConst.DeviceNumber.ToString() + " , " + Main.Rm.GetString("lbChannelNumber") + ": " + C5VarCommData.Settings.SysConst.ChannelNumber.ToString() + "\\line");
                    // The system name is decoded as ASCII with trailing NULs trimmed, unlike the
                    // curve name, which is cut at its first NUL.
                    writer.WriteLine("     " + Main.Rm.GetString("lbDeviceName") + ": " + Encoding.ASCII.GetString(C5VarCommData.Settings.SysConst.SystemName).TrimEnd((char)0) + "\\line");
                    writer.WriteLine("\\par");

                    // This section title is fixed English text rather than a looked-up string.
                    writer.WriteLine("\\b1\\ul1\\fs30Spindle Constants\\fs20\\b0\\ul0\\line");
                    writer.WriteLine("     " + Main.Rm.GetString("lbSpeedThroughJaws")    + ": " + C5VarCommData.Settings.SysConst.JawSpeed.ToString("0")       + Main.Rm.GetString("lbMillimeterPerSecond")+"\\line");
                    writer.WriteLine("     " + Main.Rm.GetString("lbThroughJawsPosition") + ": " + C5VarCommData.Settings.SysConst.ThroughJawsPosition.ToString("0.0") + Main.Rm.GetString("lbMillimeter") + "\\line");
                    writer.WriteLine("     " + Main.Rm.GetString("lbReturnSpeed")         + ": " + C5VarCommData.Settings.SysConst.ReturnSpeed.ToString("0")       + Main.Rm.GetString("lbMillimeterPerSecond") + "\\line");
                    writer.WriteLine("     " + Main.Rm.GetString("lbSpitOutPosition")     + ": " + C5VarCommData.Settings.SysConst.SpitOutPosition.ToString("0.0") + Main.Rm.GetString("lbMillimeter") + "\\line");
                    writer.WriteLine("     " + Main.Rm.GetString("lbMaxStroke")           + ": " + C5VarCommData.Settings.SysConst.MaxStroke.ToString("0.0")       + Main.Rm.GetString("lbMillimeter") + "\\line");
                    writer.WriteLine("     " + Main.Rm.GetString("lbPositionControlGain") + ": " + C5VarCommData.Settings.SysConst.PositionGain.ToString("0")      + "\\line");
                    writer.WriteLine("     " + Main.Rm.GetString("lbSlideWeight")         + ": " + C5VarCommData.Settings.SysConst.SlideWeight.ToString("0.00")   + Main.Rm.GetString("Kilogram") + "\\line");
                    writer.WriteLine("     " + Main.Rm.GetString("lbADepthStartPosition") + ": " + C5VarCommData.Settings.SysConst.ADepthStartPosition.ToString("0.0") + Main.Rm.GetString("lbMillimeter") + "\\line");
                    writer.WriteLine("     " + Main.Rm.GetString("lbFixedProgram")        + ": " + C5VarCommData.Settings.SysConst.FixedProgram.ToString("0") + "\\line");
                    writer.WriteLine("\\par");

                    // Programs
                    writer.WriteLine("\\b1\\ul1\\fs30" + Main.Rm.GetString("lbCaptionPrograms") + "\\b0\\ul0\\fs20\\line");
                    // Program numbers are printed 1-based, so slot index 0 appears as program 1.
                    for (byte i = 0; i < 15; i++)
                        if (!(C5VarCommData.Settings.Prog[i].AdvanceSpeed < 0.1f))
                        {
                            writer.WriteLine("\\par");
                            writer.WriteLine("\\b1\\fs25  " + Main.Rm.GetString("lbProgramNumber") + ": " + (i + 1).ToString() + ", " + Main.Rm.GetString("lbProgramName") + ": " + Encoding.ASCII.GetString(C5VarCommData.Settings.Prog[i].ProgName).TrimEnd((char)0) + "\\b0\\fs20\\line");
                            writer.WriteLine("     " + Main.Rm.GetString("lbAdvanceSpeed") + ": " + C5VarCommData.Settings.Prog[i].AdvanceSpeed.ToString("0") + Main.Rm.GetString("lbMillimeterPerSecond") + "\\line");
                            writer.WriteLine("     " + Main.Rm.GetString("lbAbovePartPosition") + ": " + C5VarCommData.Settings.Prog[i].AbovePartPosition.ToString("0.0") + Main.Rm.GetString("lbMillimeter") + "\\line");
                            writer.WriteLine("     " + Main.Rm.GetString("lbMaxSpeedAtSettingScrew") + ": " + C5VarCommData.Settings.Prog[i].ScrewMaxSpeed.ToString("0") + Main.Rm.GetString("lbMillimeterPerSecond")+"\\line");
                            writer.WriteLine("     " + Main.Rm.GetString("lbForceAtSettingScrew") + ": " + C5VarCommData.Settings.Prog[i].ScrewForce.ToString("0") + Main.Rm.GetString("lbNewton") + "\\line");
                            writer.WriteLine("     " + Main.Rm.GetString("lbForcePresentPosition") + ": " + C5VarCommData.Settings.Prog[i].ForcePresentPosition.ToString("0.0") + Main.Rm.GetString("lbMillimeter") + "\\line");
                            writer.WriteLine("     " + Main.Rm.GetString("lbDepth1OutputPosition") + ": " + C5VarCommData.Settings.Prog[i].TM1Position.ToString("0.0") + Main.Rm.GetString("lbMillimeter") + "\\line");
                            writer.WriteLine("     " + Main.Rm.GetString("lbDepth2OutputPosition") + ": " + C5VarCommData.Settings.Prog[i].TM2Position.ToString("0.0") + Main.Rm.GetString("lbMillimeter") + "\\line");
                            writer.WriteLine("     " + Main.Rm.GetString("lbOrientationAngle") + ": " + C5VarCommData.Settings.Prog[i].WeightFactor.ToString("0") + Main.Rm.GetString("lbDegree") + "\\line");
                        }

                    writer.WriteLine("\\par}");
                    try
                    {
                        // Non-ASCII characters from looked-up labels or names are escaped only
                        // here, after the whole document is built, so the RTF file itself stays
                        // ASCII.
                        string s=GetRtfUnicodeEscapedString(writer.ToString());
                        File.WriteAllText(storesettingdlg.FileName, s);
                        richTextBox1.SelectionColor = SystemColors.ControlText;
                        richTextBox1.SelectedText = Main.Rm.GetString("TextFileStored") + ": " + storesettingdlg.FileName + "\n";
                    }
                    catch (Exception ex)
                    {
                        richTextBox1.SelectionColor = Color.Red;
                        richTextBox1.SelectedText = Main.Rm.GetString("FileStoreFailed") + "\n";
                        MessageBox.Show(Main.Rm.GetString("FileStoreFailed") + "\n" + ex.ToString(),
                                        Main.Rm.GetString("MbHError"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }               
            }
        }

        /// <summary>
        /// Hide rather than Close keeps this instance alive; showing it again raises Activated,
        /// which refreshes the directory and clears the log.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)         // back
        {
            this.Hide();
        }

        private void buttonDirectoryChange_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Writing the shared StorePath changes the start folder of every dialog on this
                // page and the target of the curve file.
                MainForm.MySettings.StorePath=folderBrowserDialog1.SelectedPath;
                this.textBoxDirectory.Text =MainForm.MySettings.StorePath;
            }
        }

        private static string GetRtfUnicodeEscapedString(string s)
        {
            var sb = new StringBuilder();
            foreach (var c in s)
            {
                switch (c)
                {
                    // Backslash and braces pass through unchanged, because the input already
                    // contains RTF control words and groups that must keep their meaning.
                    case '\\':
                    case '{':
                    case '}':
                        sb.Append(c);
                        break;
                    default:
                        if (c <= 0x7f)
                            sb.Append(c);
                        else
                            sb.Append("\\u" + Convert.ToUInt32(c) + "?");
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Disposes the designer component container if one exists, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonDirectoryChange = new System.Windows.Forms.Button();
            this.textBoxDirectory = new System.Windows.Forms.TextBox();
            this.groupBoxDirectory = new System.Windows.Forms.GroupBox();
            this.labelCaption = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.pnMenu = new System.Windows.Forms.Panel();
            this.bt8 = new System.Windows.Forms.Button();
            this.bt7 = new System.Windows.Forms.Button();
            this.bt5 = new System.Windows.Forms.Button();
            this.bt4 = new System.Windows.Forms.Button();
            this.bt3 = new System.Windows.Forms.Button();
            this.bt2 = new System.Windows.Forms.Button();
            this.bt1 = new System.Windows.Forms.Button();
            this.bt6 = new System.Windows.Forms.Button();
            this.groupBoxDirectory.SuspendLayout();
            this.groupBoxStatus.SuspendLayout();
            this.pnMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDirectoryChange
            // 
            this.buttonDirectoryChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDirectoryChange.Location = new System.Drawing.Point(405, 75);
            this.buttonDirectoryChange.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDirectoryChange.Name = "buttonDirectoryChange";
            this.buttonDirectoryChange.Size = new System.Drawing.Size(100, 31);
            this.buttonDirectoryChange.TabIndex = 2;
            this.buttonDirectoryChange.Text = "Change";
            this.buttonDirectoryChange.UseVisualStyleBackColor = true;
            this.buttonDirectoryChange.Click += new System.EventHandler(this.buttonDirectoryChange_Click);
            // 
            // textBoxDirectory
            // 
            this.textBoxDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDirectory.Location = new System.Drawing.Point(8, 33);
            this.textBoxDirectory.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDirectory.Name = "textBoxDirectory";
            this.textBoxDirectory.ReadOnly = true;
            this.textBoxDirectory.Size = new System.Drawing.Size(889, 26);
            this.textBoxDirectory.TabIndex = 3;
            // 
            // groupBoxDirectory
            // 
            this.groupBoxDirectory.Controls.Add(this.buttonDirectoryChange);
            this.groupBoxDirectory.Controls.Add(this.textBoxDirectory);
            this.groupBoxDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDirectory.Location = new System.Drawing.Point(13, 73);
            this.groupBoxDirectory.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxDirectory.Name = "groupBoxDirectory";
            this.groupBoxDirectory.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxDirectory.Size = new System.Drawing.Size(907, 118);
            this.groupBoxDirectory.TabIndex = 4;
            this.groupBoxDirectory.TabStop = false;
            this.groupBoxDirectory.Text = "Directory";
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.Location = new System.Drawing.Point(16, 11);
            this.labelCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(207, 31);
            this.labelCaption.TabIndex = 5;
            this.labelCaption.Text = "File operations";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(4, 27);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(899, 400);
            this.richTextBox1.TabIndex = 6;
            this.richTextBox1.Text = "";
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxStatus.Controls.Add(this.richTextBox1);
            this.groupBoxStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStatus.Location = new System.Drawing.Point(13, 222);
            this.groupBoxStatus.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxStatus.Size = new System.Drawing.Size(907, 431);
            this.groupBoxStatus.TabIndex = 7;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status";
            // 
            // pnMenu
            // 
            this.pnMenu.Controls.Add(this.bt8);
            this.pnMenu.Controls.Add(this.bt7);
            this.pnMenu.Controls.Add(this.bt5);
            this.pnMenu.Controls.Add(this.bt4);
            this.pnMenu.Controls.Add(this.bt3);
            this.pnMenu.Controls.Add(this.bt2);
            this.pnMenu.Controls.Add(this.bt1);
            this.pnMenu.Controls.Add(this.bt6);
            this.pnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnMenu.Location = new System.Drawing.Point(947, 0);
            this.pnMenu.Margin = new System.Windows.Forms.Padding(4);
            this.pnMenu.Name = "pnMenu";
            this.pnMenu.Size = new System.Drawing.Size(120, 738);
            this.pnMenu.TabIndex = 11;
            // 
            // bt8
            // 
            this.bt8.Location = new System.Drawing.Point(4, 641);
            this.bt8.Margin = new System.Windows.Forms.Padding(4);
            this.bt8.Name = "bt8";
            this.bt8.Size = new System.Drawing.Size(112, 89);
            this.bt8.TabIndex = 3;
            this.bt8.Text = "Back";
            this.bt8.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // bt7
            // 
            this.bt7.Enabled = false;
            this.bt7.Location = new System.Drawing.Point(4, 550);
            this.bt7.Margin = new System.Windows.Forms.Padding(4);
            this.bt7.Name = "bt7";
            this.bt7.Size = new System.Drawing.Size(112, 89);
            this.bt7.TabIndex = 7;
            // 
            // bt5
            // 
            this.bt5.Location = new System.Drawing.Point(4, 368);
            this.bt5.Margin = new System.Windows.Forms.Padding(4);
            this.bt5.Name = "bt5";
            this.bt5.Size = new System.Drawing.Size(112, 89);
            this.bt5.TabIndex = 6;
            this.bt5.Text = "Print settings";
            this.bt5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // bt4
            // 
            this.bt4.Location = new System.Drawing.Point(4, 277);
            this.bt4.Margin = new System.Windows.Forms.Padding(4);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(112, 89);
            this.bt4.TabIndex = 5;
            this.bt4.Text = "Import programs";
            this.bt4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // bt3
            // 
            this.bt3.Location = new System.Drawing.Point(4, 186);
            this.bt3.Margin = new System.Windows.Forms.Padding(4);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(112, 89);
            this.bt3.TabIndex = 4;
            this.bt3.Text = "Load settings";
            this.bt3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // bt2
            // 
            this.bt2.Location = new System.Drawing.Point(4, 95);
            this.bt2.Margin = new System.Windows.Forms.Padding(4);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(112, 89);
            this.bt2.TabIndex = 2;
            this.bt2.Text = "Store settings";
            this.bt2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bt1
            // 
            this.bt1.Location = new System.Drawing.Point(4, 4);
            this.bt1.Margin = new System.Windows.Forms.Padding(4);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(112, 89);
            this.bt1.TabIndex = 1;
            this.bt1.Text = "Store curve";
            this.bt1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bt6
            // 
            this.bt6.Enabled = false;
            this.bt6.Location = new System.Drawing.Point(4, 459);
            this.bt6.Margin = new System.Windows.Forms.Padding(4);
            this.bt6.Name = "bt6";
            this.bt6.Size = new System.Drawing.Size(112, 89);
            this.bt6.TabIndex = 0;
            // 
            // FileOperationsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 738);
            this.ControlBox = false;
            this.Controls.Add(this.pnMenu);
            this.Controls.Add(this.groupBoxStatus);
            this.Controls.Add(this.labelCaption);
            this.Controls.Add(this.groupBoxDirectory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileOperationsForm";
            this.ShowIcon = false;
            this.Text = "FileOperationsForm";
            this.Activated += new System.EventHandler(this.FileOperationsForm_Activated);
            this.Load += new System.EventHandler(this.FileOperationsForm_Load);
            this.groupBoxDirectory.ResumeLayout(false);
            this.groupBoxDirectory.PerformLayout();
            this.groupBoxStatus.ResumeLayout(false);
            this.pnMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Created in the constructor rather than by InitializeComponent; used only by
        /// buttonDirectoryChange_Click.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonDirectoryChange;
        private System.Windows.Forms.TextBox textBoxDirectory;
        private System.Windows.Forms.GroupBox groupBoxDirectory;
        private System.Windows.Forms.Label labelCaption;
        /// <summary>
        /// Read-only status log; messages are appended by setting SelectionColor and then
        /// SelectedText, so each line keeps its own colour.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox groupBoxStatus;
        private System.Windows.Forms.Panel pnMenu;
        private System.Windows.Forms.Button bt8;
        private System.Windows.Forms.Button bt7;
        private System.Windows.Forms.Button bt5;
        private System.Windows.Forms.Button bt4;
        private System.Windows.Forms.Button bt3;
        private System.Windows.Forms.Button bt2;
        private System.Windows.Forms.Button bt1;
        private System.Windows.Forms.Button bt6;
    }
}
