using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using BralaNix;
using ZenbeRo;
using ZenbeRo.WG_Converter;

namespace WSK2016
{
    /// <summary>
    /// Downloads measurements from the device on the serial line. A block is a raw .dat image with
    /// no framing: it starts with the first byte and ends when the line goes quiet. A background
    /// thread receives the blocks; each goes, in this order, to an open single reception (progress
    /// window), to the automatic download (saved as name_001.kxml, name_002.kxml, ... and shown),
    /// or, with background receiving enabled, into a queue that MainForm empties on Serial - Load.
    /// </summary>
    public class SerialTransmission
    {
        /// <summary>
        /// A block ends when no byte has come for this many milliseconds.
        /// </summary>
        private const int _CONST_QuietTimeMs = 500;
        private const int _CONST_ReadTimeoutMs = 100;

        public event SetGFXEventHandler OnGFXUpdate;

        private ResourceManager _ResourceManager;
        private SerialPort _SerialPort;
        private Control _UIInvoker;
        private Thread _ReceiveThread;
        private Queue<WG_Dataset> _ReceivedDatasets = new Queue<WG_Dataset>();
        private bool _IsBackgroundReceivingEnabled;

        private SerialTransmissionSingle _SingleForm;
        private WG_Dataset _SingleDataset;
        private bool _IsBlockInProgress;
        private bool _IsBlockDropped;

        private bool _IsAutomaticReceiving;
        private string _AutomaticPath;
        private string _AutomaticName;
        private int _AutomaticIndex;

        public SerialTransmission(ResourceManager resourceManager, SerialPort serialPort)
        {
            _ResourceManager = resourceManager;
            _SerialPort = serialPort;
            _SerialPort.ReadTimeout = _CONST_ReadTimeoutMs;
            // Created on the UI thread: OnGFXUpdate and messages are raised there through it.
            _UIInvoker = new Control();
            _UIInvoker.CreateControl();
        }

        /// <summary>
        /// Switching it on opens the port (silently, it may not be there) and starts receiving:
        /// blocks that arrive while no reception is active are queued.
        /// </summary>
        public bool IsBackgroundReceivingEnabled
        {
            get { return _IsBackgroundReceivingEnabled; }
            set
            {
                _IsBackgroundReceivingEnabled = value;
                if (value)
                {
                    OpenSerialPort(false);
                    StartReceiveThread();
                }
            }
        }

        public ResourceManager ResourceManager
        {
            get { return _ResourceManager; }
            set { _ResourceManager = value; }
        }

        public int DatasetCount
        {
            get { lock (_ReceivedDatasets) { return _ReceivedDatasets.Count; } }
        }

        public WG_Dataset GetNextDataset()
        {
            lock (_ReceivedDatasets) { return _ReceivedDatasets.Dequeue(); }
        }

        /// <summary>
        /// Waits for one block in the progress window and shows it. Cancel drops a block that is
        /// still coming in.
        /// </summary>
        public void StartSingleReceiving()
        {
            if (!OpenSerialPort(true))
            {
                return;
            }
            _SingleDataset = null;
            _SingleForm = new SerialTransmissionSingle(_ResourceManager);
            StartReceiveThread();
            DialogResult result = _SingleForm.ShowDialog();
            _SingleForm = null;
            if (result == DialogResult.OK && _SingleDataset != null)
            {
                RaiseGFXUpdate(_SingleDataset);
            }
            else if (_IsBlockInProgress)
            {
                _IsBlockDropped = true;
            }
        }

        /// <summary>
        /// Asks for folder and base name; Start saves and shows every following block, Cancel ends
        /// the automatic download.
        /// </summary>
        public void StartAutomaticReceiving()
        {
            SerialTransmissionAutomated automatedForm = new SerialTransmissionAutomated(_ResourceManager);
            automatedForm.SetPathAndName += SetPathAndName;
            _IsAutomaticReceiving = false;
            if (automatedForm.ShowDialog() == DialogResult.OK && OpenSerialPort(true))
            {
                _AutomaticIndex = 1;
                _IsAutomaticReceiving = true;
                StartReceiveThread();
            }
        }

        private void SetPathAndName(object sender, SetPathAndNameEventArgs e)
        {
            _AutomaticPath = e.Path;
            _AutomaticName = e.FileName;
        }

        /// <summary>
        /// Closes and reopens the port; a block that was coming in is dropped.
        /// </summary>
        public void ResetSerialPort()
        {
            if (_SerialPort.IsOpen)
            {
                try
                {
                    _SerialPort.Close();
                }
                catch
                {
                }
            }
            OpenSerialPort(true);
        }

        public void ShowSettingsDialog()
        {
            SerialTransmissionSettings settingsDialog = new SerialTransmissionSettings(_ResourceManager, _SerialPort);
            settingsDialog.ShowDialog();
        }

        private bool OpenSerialPort(bool isErrorShown)
        {
            if (_SerialPort.IsOpen)
            {
                return true;
            }
            try
            {
                _SerialPort.Open();
                return true;
            }
            catch (Exception x)
            {
                if (isErrorShown)
                {
                    MessageBox.Show(x.Message, _ResourceManager.GetString("PortSettingsErrorOpeningPort") + " " + _SerialPort.PortName);
                }
                return false;
            }
        }

        private void StartReceiveThread()
        {
            if (_ReceiveThread == null)
            {
                _ReceiveThread = new Thread(ReceiveLoop);
                _ReceiveThread.IsBackground = true;
                _ReceiveThread.Start();
            }
        }

        private bool IsReceiving
        {
            get { return _SerialPort.IsOpen && (_IsBackgroundReceivingEnabled || _IsAutomaticReceiving || _SingleForm != null); }
        }

        private void ReceiveLoop()
        {
            while (true)
            {
                byte[] block = null;
                try
                {
                    block = ReadBlock();
                }
                catch
                {
                    // port closed or reset while reading: the partial block is dropped
                }
                _IsBlockInProgress = false;
                if (block == null)
                {
                    Thread.Sleep(_CONST_ReadTimeoutMs);
                }
                else if (_IsBlockDropped)
                {
                    _IsBlockDropped = false;
                }
                else
                {
                    HandleBlock(block);
                }
            }
        }

        /// <summary>
        /// Returns null while nothing is to be received, else the bytes from the first one until the
        /// line has been quiet for _CONST_QuietTimeMs.
        /// </summary>
        private byte[] ReadBlock()
        {
            List<byte> block = new List<byte>();
            byte[] buffer = new byte[4096];
            DateTime lastByteTime = DateTime.Now;
            while (true)
            {
                if (block.Count == 0 && !IsReceiving)
                {
                    return null;
                }
                int count = 0;
                try
                {
                    count = _SerialPort.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                }
                if (count > 0)
                {
                    _IsBlockInProgress = true;
                    for (int i = 0; i < count; i++)
                    {
                        block.Add(buffer[i]);
                    }
                    lastByteTime = DateTime.Now;
                    SerialTransmissionSingle singleForm = _SingleForm;
                    if (singleForm != null)
                    {
                        // The size is not known in advance: the maximum is raised ahead of the count.
                        if (block.Count >= singleForm.ProgressBarMaximum)
                        {
                            singleForm.ProgressBarMaximum = block.Count * 2;
                        }
                        singleForm.ProgressBarCurrent = block.Count;
                    }
                }
                else if (block.Count > 0 && (DateTime.Now - lastByteTime).TotalMilliseconds >= _CONST_QuietTimeMs)
                {
                    return block.ToArray();
                }
            }
        }

        private void HandleBlock(byte[] block)
        {
            WG_Dataset dataset;
            try
            {
                WG_DATConverter converter = new WG_DATConverter(block);
                dataset = converter.GetWG_Dataset();
                dataset.DataSource = converter.GetKXML_Data();
                dataset.IsSavedToFile = false;
            }
            catch
            {
                ShowError(_ResourceManager.GetString("OpenFileDialog_FileCouldNotBeRead"));
                return;
            }

            SerialTransmissionSingle singleForm = _SingleForm;
            if (singleForm != null)
            {
                // The progress window closes itself with OK once the bar is full.
                _SingleDataset = dataset;
                singleForm.ProgressBarMaximum = block.Length;
                singleForm.ProgressBarCurrent = block.Length;
            }
            else if (_IsAutomaticReceiving)
            {
                string fileName = _AutomaticPath + _AutomaticName + String.Format("_{0:000}.kxml", _AutomaticIndex);
                try
                {
                    ((XML_Data)dataset.DataSource).SaveXML(fileName);
                    dataset.IsSavedToFile = true;
                    _AutomaticIndex++;
                }
                catch (Exception x)
                {
                    ShowError(x.Message + "\n" + fileName);
                }
                _UIInvoker.BeginInvoke(new MethodInvoker(delegate { RaiseGFXUpdate(dataset); }));
            }
            else if (_IsBackgroundReceivingEnabled)
            {
                lock (_ReceivedDatasets) { _ReceivedDatasets.Enqueue(dataset); }
            }
        }

        private void ShowError(string text)
        {
            _UIInvoker.BeginInvoke(new MethodInvoker(delegate { MessageBox.Show(text, _ResourceManager.GetString("Generic_Title_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); }));
        }

        private void RaiseGFXUpdate(WG_Dataset dataset)
        {
            if (OnGFXUpdate != null)
            {
                List<WG_Dataset> datasets = new List<WG_Dataset>();
                datasets.Add(dataset);
                OnGFXUpdate(this, new SetGFXEventArgs(datasets, null, false));
            }
        }
    }
}
