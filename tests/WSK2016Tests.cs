/*
 * Runs WSK2016 jobs end to end. The tests build .dat images in memory, open MainForm or the
 * dialogs it uses, answer the modal windows from a WinForms timer, and check the outcome by
 * reading private fields and invoking private menu handlers through reflection. Each serial test
 * starts a pty pair script on its own port number, writes a block into the device end, and pumps
 * messages until the program's receiver has queued it. Port, language and display choices go into
 * the shared application settings, which later MainForm instances read.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BralaNix;
using WSK2016;
using Xunit;
using ZenbeRo;
using ZenbeRo.WG_Converter;

/// <summary>
/// WSK2016 jobs, run through MainForm or the class it calls. The serial tests need socat and
/// LD_PRELOAD=stubs/ptyshim.so (see README); they use /dev/ttyUSB40..44.
/// </summary>
public class WSK2016Tests
{
    /// <summary>
    /// English texts from WSK2016's own resources, passed to the dialogs that the tests build
    /// directly.
    /// </summary>
    static readonly ResourceManager English = new ResourceManager("WSK2016.Resources.LanguageText_en", typeof(MainForm).Assembly);

    /// <summary>
    /// A .dat image as WG_DATConverter reads it: header, one float column per name with X
    /// implied (step 1), 20 rows.
    /// </summary>
    static byte[] Dat(params string[] columns)
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);
        writer.Write(new byte[] { 10, 20, 30, 13, 12, 26 });
        // The title field is padded with NULs to 40 bytes.
        writer.Write(Encoding.ASCII.GetBytes("Test".PadRight(40, '\0')));
        // The column count comes first, then an X offset of 0 and an X step of 1.
        writer.Write((ushort)columns.Length);
        writer.Write(0f);
        writer.Write(1f);
        foreach (string column in columns)
        {
            // Each column header holds the name in 12 bytes and the unit in 6, both NUL padded,
            // followed by type byte 4 (float), byte order 0 and a factor of 1.
            writer.Write(Encoding.ASCII.GetBytes(column.PadRight(12, '\0') + "mm".PadRight(6, '\0')));
            writer.Write(new byte[] { 4, 0 });
            writer.Write(1f);
        }
        for (int row = 0; row < 20; row++)
        {
            foreach (string column in columns)
            {
                // Every column gets the same value per row, sin(row/3). Row 1 gives about 0.327
                // and row 2 about 0.618, so row 2 is the first value above 0.5.
                writer.Write((float)Math.Sin(row / 3.0));
            }
        }
        return stream.ToArray();
    }

    static string TempFolder()
    {
        // A GUID-named folder keeps each call apart. The trailing slash lets callers append file
        // names by plain concatenation.
        string folder = Path.Combine(Path.GetTempPath(), "wsk2016-" + Guid.NewGuid().ToString("N")) + "/";
        Directory.CreateDirectory(folder);
        return folder;
    }

    static T Get<T>(object owner, string field)
    {
        // Reads a field by name, private ones included. A wrong name yields a null FieldInfo, and
        // the call then throws.
        return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    static void Click(object owner, string handler)
    {
        // Calls a private event handler directly with a null sender, as a menu click would. A
        // modal dialog that it opens must be answered by a timer started beforehand.
        owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
    }

    /// <summary>
    /// Acts once on the first modal window of type T (see InTurn).
    /// </summary>
    static System.Windows.Forms.Timer WhenShown<T>(Action<T> action) where T : Form
    {
        // The act reports success only for a T, so modal windows of other types are left alone and
        // the timer keeps polling.
        return InTurn(form =>
        {
            if (form is T)
            {
                action((T)form);
            }
            return form is T;
        });
    }

    static void WaitFor(Func<bool> condition)
    {
        // Polls up to 200 times at 50 ms, which is about ten seconds, pumping messages so that UI
        // timers and receive handlers run. On timeout it returns quietly and leaves the failure to
        // the caller's assertions.
        for (int i = 0; i < 200 && !condition(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
    }

    /// <summary>
    /// The checkout, which holds stubs/.
    /// </summary>
    static string Root()
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(folder, "stubs/serial-pair.sh")))
        {
            // The trailing slash is trimmed so that GetDirectoryName returns the parent and not
            // the same folder.
            folder = Path.GetDirectoryName(folder.TrimEnd('/'));
        }
        return folder;
    }

    /// <summary>
    /// Starts the stand-in cable stubs/serial-pair.sh N.
    /// </summary>
    static Process SerialPair(int n)
    {
        // Links from an earlier run are removed first, so the wait below ends only once the new
        // pair has created both ends.
        File.Delete("/dev/ttyUSB" + n);
        File.Delete("/tmp/stub-ttyUSB" + n);
        // The script path is relative, so the process runs from the checkout root.
        Process pair = Process.Start(new ProcessStartInfo("bash", "stubs/serial-pair.sh " + n) { WorkingDirectory = Root(), UseShellExecute = false });
        WaitFor(() => File.Exists("/dev/ttyUSB" + n) && File.Exists("/tmp/stub-ttyUSB" + n));
        return pair;
    }

    /// <summary>
    /// Stops the cable; socat, killed, leaves its links behind.
    /// </summary>
    static void StopPair(Process pair, int n)
    {
        pair.Kill();
        pair.WaitForExit();
        // The links are removed after the exit, so the next SerialPair on the same number starts
        // clean.
        File.Delete("/dev/ttyUSB" + n);
        File.Delete("/tmp/stub-ttyUSB" + n);
    }

    static void Send(int n, byte[] block)
    {
        // Bytes written to the device end arrive on /dev/ttyUSB<n>, the port the program has open.
        using (FileStream device = new FileStream("/tmp/stub-ttyUSB" + n, FileMode.Open, FileAccess.Write))
        {
            device.Write(block, 0, block.Length);
        }
    }

    static ApplicationSettingsBase Settings()
    {
        // The settings singleton is fetched by reflection from WSK2016's assembly. It is the same
        // instance the program reads and saves.
        return (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("WSK2016.Properties.Settings").GetProperty("Default").GetValue(null);
    }

    /// <summary>
    /// MainForm on the line /dev/ttyUSB(n), as Settings → Serial port sets it (parity None).
    /// </summary>
    static MainForm OnLine(int n, params string[] files)
    {
        // These are written before the form is built, so the new MainForm sees them.
        Settings()["Port_Name"] = "/dev/ttyUSB" + n;
        Settings()["Port_Parity"] = Parity.None;
        return new MainForm(files);
    }

    /// <summary>
    /// Answers the modal windows as they come up, from a timer: each act in turn gets the top one
    /// until it returns true.
    /// </summary>
    static System.Windows.Forms.Timer InTurn(params Func<Form, bool>[] acts)
    {
        // answered holds the window the last act handled, so the next act never acts on it again
        // while it is still closing.
        Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(acts);
        Form answered = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 200;
        timer.Tick += delegate
        {
            // stopped while an act runs, so that a loop it starts gets no second tick
            timer.Stop();
            // The last visible modal form is taken as the top one; non-modal forms such as
            // MainForm are skipped.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (top != null && top != answered && queue.Peek()(top))
            {
                answered = top;
                queue.Dequeue();
            }
            // Once every act has succeeded, the timer stays stopped. Callers still stop it in case
            // some acts never matched.
            if (queue.Count > 0)
            {
                timer.Start();
            }
        };
        timer.Start();
        return timer;
    }

    /// <summary>
    /// Presses the button of the custom message box that reads text.
    /// </summary>
    static Func<Form, bool> Choose(string text)
    {
        return box =>
        {
            // Only an exact label matches. With no such button the act returns false and is tried
            // again on the next tick.
            Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == text);
            if (button != null)
            {
                button.PerformClick();
            }
            return button != null;
        };
    }

    /// <summary>
    /// The graph's panels once painted (here, so that a fault in painting reaches the test): the
    /// names of their X and Y vectors.
    /// </summary>
    static string[] Panels(MainForm form)
    {
        WG_GraphControl graph = Get<WG_GraphControl>(form, "_GFXCtrl");
        using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(graph.Width, graph.Height))
        {
            graph.DrawToBitmap(bitmap, graph.ClientRectangle);
        }
        // Each entry is "X name/Y name" for the first vectors of one panel, in control order, for
        // example "Time/Stroke".
        return graph.Controls.OfType<WG_GraphPanel>().Select(p => p.XVectors[0].Name + "/" + p.YVectors[0].Name).ToArray();
    }

    static void AssertSameVectors(WG_Dataset expected, WG_Dataset actual)
    {
        // Compares the count, then the name, unit and every value of each vector, so a save and
        // reload must keep them all.
        Assert.Equal(expected.VectorCount, actual.VectorCount);
        for (int i = 0; i < expected.VectorCount; i++)
        {
            Assert.Equal(expected.GetVectorObject(i).Name, actual.GetVectorObject(i).Name);
            Assert.Equal(expected.GetVectorObject(i).Unit, actual.GetVectorObject(i).Unit);
            Assert.Equal(expected.GetVector(i), actual.GetVector(i));
        }
    }

    [Fact]
    public void Start_OpensTheFileNamedOnTheCommandLine()
    {
        // "/NOCOM" starts MainForm with the serial menu hidden, as asserted below. The file named
        // after it is opened during Show.
        string path = TempFolder() + "start.dat";
        File.WriteAllBytes(path, Dat("Force", "Stroke"));
        System.Windows.Forms.Timer timer = WhenShown<CurveSelectionDialog>(dialog => Get<Button>(dialog, "button_Show").PerformClick());
        using (MainForm form = new MainForm(new[] { "/NOCOM", path }))
        {
            // Show loads the file and brings up the modal curve selection, where the timer presses
            // Show.
            form.Show();
            timer.Stop();
            Assert.Contains("start.dat", form.Text);
            Assert.True(Get<ToolStripMenuItem>(form, "ToolStripMenuItem_File_ASCIIExport").Enabled);
            Assert.False(Get<ToolStripMenuItem>(form, "ToolStripMenuItem_SerialTransmission").Visible);
            form.Close();
        }
        Directory.Delete(Path.GetDirectoryName(path), true);
    }

    [Fact]
    public void CurveSelectionCancel_OnAFirstOpen_LeavesTheCurveMenusOff()
    {
        string path = TempFolder() + "cancel.dat";
        // The random column name makes this dataset's curve names differ from any used in other
        // runs.
        File.WriteAllBytes(path, Dat("N" + Guid.NewGuid().ToString("N").Substring(0, 8)));
        System.Windows.Forms.Timer timer = WhenShown<CurveSelectionDialog>(dialog => Get<Button>(dialog, "button_Cancel").PerformClick());
        using (MainForm form = new MainForm(new[] { "/NOCOM", path }))
        {
            form.Show();
            timer.Stop();
            Assert.False(Get<ToolStripMenuItem>(form, "ToolStripMenuItem_File_ASCIIExport").Enabled);
            Assert.False(Get<ToolStripMenuItem>(form, "ToolStripMenuItem_File_Properties").Enabled);
            form.Close();
        }
        Directory.Delete(Path.GetDirectoryName(path), true);
    }

    [Fact]
    public void CurveSelectionThreshold_ShiftsTheXAxisChosenLastSoTheCrossingIsAtZero()
    {
        string path = TempFolder() + "threshold.dat";
        string name = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
        File.WriteAllBytes(path, Dat(name, "Stroke"));
        System.Windows.Forms.Timer timer = WhenShown<CurveSelectionDialog>(dialog =>
        {
            Get<CheckBox>(dialog, "checkBoxThreshold").Checked = true;
            ComboBox axes = Get<ComboBox>(dialog, "comboBoxThresholdAxes");
            // The threshold applies to the random column. The value 0.5 is formatted in the
            // current culture, so the dialog parses it back.
            axes.SelectedIndex = axes.Items.IndexOf(name);
            Get<TextBox>(dialog, "textBoxThreshold").Text = 0.5.ToString();
            ((RadioButton)Get<GroupBox>(dialog, "groupBox_XAxisSelection").Controls[2]).Checked = true;    // X: Stroke
            Get<Button>(dialog, "button_Show").PerformClick();
        });
        using (MainForm form = new MainForm(new[] { "/NOCOM", path }))
        {
            form.Show();
            timer.Stop();
            // the rising crossing of 0.5 is at the third sample, where Stroke is sin(2/3)
            WG_Dataset dataset = Get<List<WG_Dataset>>(form, "_Datasets")[0];
            // The X vector Stroke (vector 2) gets an offset of -sin(2/3), about -0.618, so its
            // value at the crossing becomes zero. The tolerance is 5 decimals because the samples
            // are floats.
            Assert.Equal(-Math.Sin(2 / 3.0), dataset.GetOffset(2), 5);
            // Vector 0, the implied Time, keeps offset 0: only the X axis chosen last is shifted.
            Assert.Equal(0, dataset.GetOffset(0));
            form.Close();
        }
        Directory.Delete(Path.GetDirectoryName(path), true);
    }

    [Fact]
    public void ASCIIExport_WritesNamesAndValuesWithTheDelimiter()
    {
        WG_Dataset dataset = new WG_DATConverter(Dat("Force", "Stroke")).GetWG_Dataset();
        string text = new ASCIIExportDialog(English, new List<WG_Dataset> { dataset }).GetTXTString(";", dataset);
        // Two columns plus the implied Time give three fields per line. The 20 rows plus the name
        // line make 21 lines once empty entries are dropped.
        string[] lines = text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal("Time;Force;Stroke", lines[0]);
        Assert.Equal(21, lines.Length);
        Assert.Equal(3, lines[1].Split(';').Length);
    }

    [Fact]
    public void Properties_ListTheHeaderOfTheDataset()
    {
        WG_DATConverter converter = new WG_DATConverter(Dat("Force"));
        WG_Dataset dataset = converter.GetWG_Dataset();
        // DataSource is set from the converter's header data, which is what the properties form
        // lists.
        dataset.DataSource = converter.GetKXML_Data();
        using (DataPropertiesForm form = new DataPropertiesForm(English, new List<WG_Dataset> { dataset }))
        {
            ListBox list = Get<ListBox>(form, "listBoxProperties");
            Assert.Contains(list.Items.Cast<object>(), item => item.ToString().Contains("2026-12-13"));
        }
    }

    [Fact]
    public void Language_SwitchesTheTextsAndIsKept()
    {
        ApplicationSettingsBase settings = Settings();
        using (MainForm form = new MainForm(new[] { "/NOCOM" }))
        {
            string english = Get<ToolStripMenuItem>(form, "ToolStripMenuItem_File").Text;
            // The German handler changes the menu texts at once and stores the choice. Reload then
            // reads the stored settings back, so language 1 shows that the choice was saved and
            // not only set in memory.
            Click(form, "germanToolStripMenuItem_Click");
            string german = Get<ToolStripMenuItem>(form, "ToolStripMenuItem_File").Text;
            settings.Reload();
            int language = (int)settings["Language"];
            // Switching back to English restores the shared setting for the other tests.
            Click(form, "englishToolStripMenuItem_Click");
            Assert.NotEqual(english, german);
            Assert.Equal(1, language);
        }
    }

    [Fact]
    public void Info_OpensTheInfoForm()
    {
        bool shown = false;
        System.Windows.Forms.Timer timer = WhenShown<InfoForm>(info => { shown = true; info.Close(); });
        using (MainForm form = new MainForm(new[] { "/NOCOM" }))
        {
            // The info form is modal, so this call returns only after the timer has closed it.
            Click(form, "infoToolStripMenuItem_Click");
        }
        timer.Stop();
        Assert.True(shown);
    }

    [Fact]
    public void SerialLoad_QueuesABlockReceivedInTheBackground()
    {
        // Port 40 is used by this test only; each serial test uses its own number.
        Process pair = SerialPair(40);
        SerialPort port = new SerialPort("/dev/ttyUSB40");
        SerialTransmission transmission = new SerialTransmission(English, port);
        try
        {
            // With background receiving on, a block arriving on the port is parsed and queued
            // without any window.
            transmission.IsBackgroundReceivingEnabled = true;
            Send(40, Dat("Force", "Stroke"));
            WaitFor(() => transmission.DatasetCount == 1);
        }
        finally
        {
            // The port and the pair are closed before the asserts, so a timed-out wait still
            // cleans up.
            port.Close();
            StopPair(pair, 40);
        }
        Assert.Equal(1, transmission.DatasetCount);
        WG_Dataset dataset = transmission.GetNextDataset();
        // Two columns plus the implied Time vector make three.
        Assert.Equal(3, dataset.VectorCount);
        Assert.IsType<XML_Data>(dataset.DataSource);
        // A received block counts as unsaved, which is why Save later asks for a file name for it.
        Assert.False(dataset.IsSavedToFile);
    }

    [Fact]
    public void SerialPortSettings_OpenTheChosenPortAndKeepIt_AnEmptyPortIsRefused()
    {
        Process pair = SerialPair(44);
        SerialPort port = new SerialPort();
        string message = null;
        Exception failure = null;
        // The first modal window that yields a message counts as answered. Confirming the empty
        // port name below must raise one.
        System.Windows.Forms.Timer answer = InTurn(f => (message = C5VisualisationTests.Message(f)) != null);
        System.Windows.Forms.Timer timer = WhenShown<SerialTransmissionSettings>(dialog =>
        {
            // The baud rate at index 2 is checked below as 19200 in the saved settings.
            Get<ComboBox>(dialog, "comboBox_BaudRate").SelectedIndex = 2;
            Get<ComboBox>(dialog, "comboBoxParity").SelectedIndex = 0;
            Action<string> confirm = name =>
            {
                Get<ComboBox>(dialog, "comboBox_ComPort").Text = name;
                // If confirming throws, the dialog is closed and the exception kept, so the test
                // fails on its assertion instead of hanging in the modal loop.
                try
                {
                    Get<Button>(dialog, "buttonConfirm").PerformClick();
                }
                catch (Exception x)
                {
                    failure = x;
                    dialog.Close();
                }
            };
            // The empty name must be refused, which leaves the dialog open for the second try with
            // a real port.
            confirm("");
            confirm("/dev/ttyUSB44");
        });
        try
        {
            new SerialTransmission(English, port).ShowSettingsDialog();
            Assert.Null(failure);
            Assert.NotNull(message);
            Assert.True(port.IsOpen);
            Assert.Equal("/dev/ttyUSB44", Settings()["Port_Name"]);
            Assert.Equal(19200, Settings()["Port_BaudRate"]);
        }
        finally
        {
            answer.Stop();
            timer.Stop();
            port.Close();
            StopPair(pair, 44);
        }
    }

    [Fact]
    public void SerialAutoLoad_SavesEveryBlockNumberedAndShowsIt()
    {
        string folder = TempFolder();
        Process pair = SerialPair(41);
        SerialPort port = new SerialPort("/dev/ttyUSB41");
        SerialTransmission transmission = new SerialTransmission(English, port);
        List<WG_Dataset> shown = new List<WG_Dataset>();
        // OnGFXUpdate delivers the datasets of each block that is shown.
        transmission.OnGFXUpdate += (sender, e) => shown.AddRange(e.DataSets);
        System.Windows.Forms.Timer timer = WhenShown<SerialTransmissionAutomated>(form =>
        {
            form.textBox_path.Text = folder;
            form.textBox_FileName.Text = "run";
            Get<Button>(form, "buttonStart").PerformClick();
        });
        try
        {
            // The automated form is modal. The timer fills in the folder and base name and presses
            // Start, after which this call returns and blocks can be sent.
            transmission.StartAutomaticReceiving();
            timer.Stop();
            Send(41, Dat("Force"));
            WaitFor(() => shown.Count == 1);
            Send(41, Dat("Force"));
            WaitFor(() => shown.Count == 2);
        }
        finally
        {
            port.Close();
            StopPair(pair, 41);
        }
        Assert.Equal(2, shown.Count);
        // Files are named from the base name, an underscore and a three-digit count starting at
        // 001.
        Assert.True(File.Exists(folder + "run_001.kxml"));
        Assert.True(File.Exists(folder + "run_002.kxml"));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void Save_WritesTheShownDatasetsAsKxml_TheBoxChoosingWhichWhenThereAreMore()
    {
        string folder = TempFolder();
        string name = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
        File.WriteAllBytes(folder + "a.dat", Dat(name, "Stroke"));
        byte[] second = Dat(name, "Stroke");
        second[second.Length - 1] ^= 0x80;  // its last value negated, to tell the two apart
        File.WriteAllBytes(folder + "b.dat", second);
        // A recorded device block from stubs/, sent later through the pair.
        byte[] block = File.ReadAllBytes(Path.Combine(Root(), "stubs/measurement_a.dat"));
        Process pair = SerialPair(42);
        System.Windows.Forms.Timer timer = WhenShown<CurveSelectionDialog>(dialog => Get<Button>(dialog, "button_Show").PerformClick());
        // Both files open at start, which gives the two datasets asserted below.
        MainForm form = OnLine(42, folder + "a.dat", folder + "b.dat");
        try
        {
            form.Show();
            timer.Stop();
            ResourceManager texts = Get<ResourceManager>(form, "_ResourceManager");
            List<WG_Dataset> files = Get<List<WG_Dataset>>(form, "_Datasets");
            Assert.Equal(2, files.Count);

            // two datasets: save the first one, not the second
            timer = InTurn(Choose(texts.GetString("Generic_Label_SaveThisOne")), f => C5VisualisationTests.FileDialog(f, folder + "first.kxml"), Choose(texts.GetString("Generic_Label_No")));
            Click(form, "ToolStripMenuItem_File_Save_Click");
            timer.Stop();
            // Only first.kxml exists, so answering No skipped the second dataset.
            Assert.Equal(new[] { folder + "first.kxml" }, Directory.GetFiles(folder, "*.kxml"));
            AssertSameVectors(files[0], new WG_KXMLConverter(folder + "first.kxml").GetWG_Dataset());

            // both, numbered, into a folder whose name has a dot
            Directory.CreateDirectory(folder + "x.y");
            // "Save all incremental" asks for one name and numbers the files. The dot in the
            // folder name must not be taken for the extension, so all_001.kxml lands inside x.y.
            timer = InTurn(Choose(texts.GetString("Generic_Label_SaveAllIncremental")), f => C5VisualisationTests.FileDialog(f, folder + "x.y/all.kxml"));
            Click(form, "ToolStripMenuItem_File_Save_Click");
            timer.Stop();
            AssertSameVectors(files[1], new WG_KXMLConverter(folder + "x.y/all_001.kxml").GetWG_Dataset());

            // a block from the device, shown by Serial → Load, goes straight to the file dialog
            Send(42, block);
            // Waits until the receiver has queued the block; Load then shows it as dataset 0.
            WaitFor(() => Get<SerialTransmission>(form, "_SerialTransmission").DatasetCount == 1);
            Click(form, "ToolStripMenuItem_SerialTransmission_Load_Click");
            WG_Dataset serial = Get<List<WG_Dataset>>(form, "_Datasets")[0];
            Assert.False(serial.IsSavedToFile);
            // With a single unsaved dataset no choice box appears, so the only act answers the
            // file dialog.
            timer = InTurn(f => C5VisualisationTests.FileDialog(f, folder + "serial.kxml"));
            Click(form, "ToolStripMenuItem_File_Save_Click");
            timer.Stop();
            Assert.True(serial.IsSavedToFile);
            // The saved file must match the block as the .dat converter reads it.
            AssertSameVectors(new WG_DATConverter(block).GetWG_Dataset(), new WG_KXMLConverter(folder + "serial.kxml").GetWG_Dataset());
        }
        finally
        {
            Get<SerialPort>(form, "_SerialPort").Close();
            form.Dispose();
            StopPair(pair, 42);
        }
        Directory.Delete(folder, true);
    }

    [Fact]
    public void DisplaySettings_TheChosenCurvesAndXAxisAreShownAndKeptForTheNextStart()
    {
        string path = TempFolder() + "display.dat";
        string name = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
        File.WriteAllBytes(path, Dat(name, "Stroke", "Temp"));
        System.Windows.Forms.Timer timer = WhenShown<CurveSelectionDialog>(dialog => Get<Button>(dialog, "button_Show").PerformClick());
        using (MainForm form = new MainForm(new[] { "/NOCOM", path }))
        {
            form.Show();
            timer.Stop();
            // By default each curve is drawn against the implied Time, one panel per curve.
            Assert.Equal(new[] { "Time/" + name, "Time/Stroke", "Time/Temp" }, Panels(form));

            // View → Display settings: Stroke off, the X axis from the first curve
            timer = WhenShown<CurveSelectionDialog>(dialog =>
            {
                ((CheckBox)Get<GroupBox>(dialog, "groupBox_YAxisSelection").Controls[1]).Checked = false;
                ((RadioButton)Get<GroupBox>(dialog, "groupBox_XAxisSelection").Controls[1]).Checked = true;
                Get<Button>(dialog, "button_Show").PerformClick();
            });
            // The handler opens the curve selection again; the timer above unchecks Stroke and
            // picks the first curve as X.
            Click(form, "displaySettingsToolStripMenuItem_Click");
            timer.Stop();
            // Stroke is gone, and the first curve is now the X axis of the remaining panels,
            // including its own.
            Assert.Equal(new[] { name + "/" + name, name + "/Temp" }, Panels(form));
        }

        bool asked = false;
        // A second MainForm on the same file must not ask: it applies the kept choice directly.
        timer = WhenShown<CurveSelectionDialog>(dialog => { asked = true; dialog.Close(); });
        using (MainForm form = new MainForm(new[] { "/NOCOM", path }))
        {
            form.Show();
            timer.Stop();
            Assert.False(asked);
            Assert.Equal(new[] { name + "/" + name, name + "/Temp" }, Panels(form));
        }
        Directory.Delete(Path.GetDirectoryName(path), true);
    }

    [Fact]
    public void SerialLoadOfAnotherFormat_LeavesTheNextDatasetOfTheFirstFormatAMappingOfItsOwn()
    {
        string path = TempFolder() + "f1.dat";
        string name = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
        File.WriteAllBytes(path, Dat(name, "Stroke"));
        Process pair = SerialPair(43);
        System.Windows.Forms.Timer timer = WhenShown<CurveSelectionDialog>(dialog => Get<Button>(dialog, "button_Show").PerformClick());
        MainForm form = OnLine(43, path);
        try
        {
            form.Show();
            timer.Stop();
            // The starting format shows two panels against Time.
            Assert.Equal(new[] { "Time/" + name, "Time/Stroke" }, Panels(form));

            // measurement_a has three curves: a default mapping with three panels
            Send(43, File.ReadAllBytes(Path.Combine(Root(), "stubs/measurement_a.dat")));
            WaitFor(() => Get<SerialTransmission>(form, "_SerialTransmission").DatasetCount == 1);
            Click(form, "ToolStripMenuItem_SerialTransmission_Load_Click");
            // The three curves of measurement_a get a default mapping of their own.
            Assert.Equal(3, Panels(form).Length);

            // a queued block of the first format again
            Send(43, File.ReadAllBytes(path));
            // The count is back at 1 only because Load took the earlier block out of the queue.
            WaitFor(() => Get<SerialTransmission>(form, "_SerialTransmission").DatasetCount == 1);
            Click(form, "ToolStripMenuItem_SerialTransmission_Load_Click");
            // The same two panels as at start, so the mapping made for measurement_a did not
            // replace the first format's.
            Assert.Equal(new[] { "Time/" + name, "Time/Stroke" }, Panels(form));
        }
        finally
        {
            // The form's own port is closed before the pair stops, and then the form is disposed.
            Get<SerialPort>(form, "_SerialPort").Close();
            form.Dispose();
            StopPair(pair, 43);
        }
        Directory.Delete(Path.GetDirectoryName(path), true);
    }
}
