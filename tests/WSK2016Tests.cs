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
/// LD_PRELOAD=stubs/ptyshim.so (see README); they use /dev/ttyUSB40 and /dev/ttyUSB41.
/// </summary>
public class WSK2016Tests
{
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
        writer.Write(Encoding.ASCII.GetBytes("Test".PadRight(40, '\0')));
        writer.Write((ushort)columns.Length);
        writer.Write(0f);
        writer.Write(1f);
        foreach (string column in columns)
        {
            writer.Write(Encoding.ASCII.GetBytes(column.PadRight(12, '\0') + "mm".PadRight(6, '\0')));
            writer.Write(new byte[] { 4, 0 });
            writer.Write(1f);
        }
        for (int row = 0; row < 20; row++)
        {
            foreach (string column in columns)
            {
                writer.Write((float)Math.Sin(row / 3.0));
            }
        }
        return stream.ToArray();
    }

    static string TempFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "wsk2016-" + Guid.NewGuid().ToString("N")) + "/";
        Directory.CreateDirectory(folder);
        return folder;
    }

    static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    static void Click(object owner, string handler)
    {
        owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
    }

    /// <summary>
    /// Acts once on the first open form of type T, from a timer, so modal dialogs can be answered.
    /// </summary>
    static System.Windows.Forms.Timer WhenShown<T>(Action<T> action) where T : Form
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 200;
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is T && form.Visible)
                {
                    timer.Stop();
                    action((T)form);
                    return;
                }
            }
        };
        timer.Start();
        return timer;
    }

    static void WaitFor(Func<bool> condition)
    {
        for (int i = 0; i < 200 && !condition(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
    }

    /// <summary>
    /// Starts the stand-in cable stubs/serial-pair.sh N.
    /// </summary>
    static Process SerialPair(int n)
    {
        File.Delete("/dev/ttyUSB" + n);
        File.Delete("/tmp/stub-ttyUSB" + n);
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(folder, "stubs/serial-pair.sh")))
        {
            folder = Path.GetDirectoryName(folder.TrimEnd('/'));
        }
        Process pair = Process.Start(new ProcessStartInfo("bash", "stubs/serial-pair.sh " + n) { WorkingDirectory = folder, UseShellExecute = false });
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
        File.Delete("/dev/ttyUSB" + n);
        File.Delete("/tmp/stub-ttyUSB" + n);
    }

    static void Send(int n, byte[] block)
    {
        using (FileStream device = new FileStream("/tmp/stub-ttyUSB" + n, FileMode.Open, FileAccess.Write))
        {
            device.Write(block, 0, block.Length);
        }
    }

    [Fact]
    public void Start_OpensTheFileNamedOnTheCommandLine()
    {
        string path = TempFolder() + "start.dat";
        File.WriteAllBytes(path, Dat("Force", "Stroke"));
        System.Windows.Forms.Timer timer = WhenShown<CurveSelectionDialog>(dialog => Get<Button>(dialog, "button_Show").PerformClick());
        using (MainForm form = new MainForm(new[] { "/NOCOM", path }))
        {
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
    public void ASCIIExport_WritesNamesAndValuesWithTheDelimiter()
    {
        WG_Dataset dataset = new WG_DATConverter(Dat("Force", "Stroke")).GetWG_Dataset();
        string text = new ASCIIExportDialog(English, new List<WG_Dataset> { dataset }).GetTXTString(";", dataset);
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
        ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("WSK2016.Properties.Settings").GetProperty("Default").GetValue(null);
        using (MainForm form = new MainForm(new[] { "/NOCOM" }))
        {
            string english = Get<ToolStripMenuItem>(form, "ToolStripMenuItem_File").Text;
            Click(form, "germanToolStripMenuItem_Click");
            string german = Get<ToolStripMenuItem>(form, "ToolStripMenuItem_File").Text;
            settings.Reload();
            int language = (int)settings["Language"];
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
            Click(form, "infoToolStripMenuItem_Click");
        }
        timer.Stop();
        Assert.True(shown);
    }

    [Fact]
    public void SerialLoad_QueuesABlockReceivedInTheBackground()
    {
        Process pair = SerialPair(40);
        SerialPort port = new SerialPort("/dev/ttyUSB40");
        SerialTransmission transmission = new SerialTransmission(English, port);
        try
        {
            transmission.IsBackgroundReceivingEnabled = true;
            Send(40, Dat("Force", "Stroke"));
            WaitFor(() => transmission.DatasetCount == 1);
        }
        finally
        {
            port.Close();
            StopPair(pair, 40);
        }
        Assert.Equal(1, transmission.DatasetCount);
        WG_Dataset dataset = transmission.GetNextDataset();
        Assert.Equal(3, dataset.VectorCount);
        Assert.IsType<XML_Data>(dataset.DataSource);
        Assert.False(dataset.IsSavedToFile);
    }

    [Fact]
    public void SerialAutoLoad_SavesEveryBlockNumberedAndShowsIt()
    {
        string folder = TempFolder();
        Process pair = SerialPair(41);
        SerialPort port = new SerialPort("/dev/ttyUSB41");
        SerialTransmission transmission = new SerialTransmission(English, port);
        List<WG_Dataset> shown = new List<WG_Dataset>();
        transmission.OnGFXUpdate += (sender, e) => shown.AddRange(e.DataSets);
        System.Windows.Forms.Timer timer = WhenShown<SerialTransmissionAutomated>(form =>
        {
            form.textBox_path.Text = folder;
            form.textBox_FileName.Text = "run";
            Get<Button>(form, "buttonStart").PerformClick();
        });
        try
        {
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
        Assert.True(File.Exists(folder + "run_001.kxml"));
        Assert.True(File.Exists(folder + "run_002.kxml"));
        Directory.Delete(folder, true);
    }
}
