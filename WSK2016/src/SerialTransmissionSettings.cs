/*
 * Lets the user edit the port name, baud rate, parity and stop bits of a SerialPort object owned
 * by the caller. On Load the combo boxes are filled with the available port names, the fixed
 * BaudRates list and localized parity and stop-bit texts. GetPreviousSettings then preselects
 * values, taken from the port if it is open and from the saved application settings otherwise. The
 * parity and stop-bit change handlers copy each selection into _Parity and _StopBits. Confirm
 * closes the port, applies those fields and the combo values, reopens the port and saves the
 * settings only if opening succeeded. The index order None, Even, Odd for parity and One, Two for
 * stop bits must match in the text arrays, GetPreviousSettings and both handlers.
 */
namespace WSK2016
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Resources;

    using WSK2016.Properties;

    using CustomMessageBoxLibrary;

    using ZenbeRo;

    using BralaNix;


    public class SerialTransmissionSettings : Form
    {
        // ReSharper disable once InconsistentNaming
        private ResourceManager _ResourceManager;

        // ReSharper disable once InconsistentNaming
        private Parity _Parity;

        // ReSharper disable once InconsistentNaming
        private StopBits _StopBits;

        // ReSharper disable once InconsistentNaming
        private SerialPort _SerialPort;

        /// <summary>
        /// The bound data source of comboBox_BaudRate, so a combo index is also an index into this
        /// array.
        /// </summary>
        public readonly int[] BaudRates = new[] { 4800, 9600, 19200, 38400, 57600, 115200, 230400 };

        private System.ComponentModel.IContainer components;

        private Label label_stopbits;

        public ComboBox comboBoxStopBits;

        public ComboBox comboBoxParity;

        private Label label_parity;

        public ComboBox comboBox_BaudRate;

        private Label label_BaudRate;

        public ComboBox comboBox_ComPort;

        private Label label_ComPort;

        private Button buttonConfirm;

        private Button buttonCancelClose;

        // ReSharper disable once InconsistentNaming
        public SerialTransmissionSettings(ResourceManager resourceManager, SerialPort serialPort)
        {
            // Both are stored before InitializeComponent. The combo boxes are only filled later,
            // in the Load handler.
            _ResourceManager = resourceManager;
            _SerialPort = serialPort;
            InitializeComponent();
        }

        /// <summary>
        /// Runs at the end of the Load handler, after every combo has its DataSource. The
        /// SelectedIndex assignments below need those items to be present.
        /// </summary>
        private void GetPreviousSettings()
        {
            int index = 0;
            string name = "COM1";
            int baudrate = 0;
            Parity parity = Parity.Even;
            StopBits stopBits = StopBits.One;

            //
            // if port is open, take its port name, otherwise the saved one
            //
            if (_SerialPort.IsOpen)
            {
                name = _SerialPort.PortName;
            }
            else
            {
                name = Settings.Default.Port_Name;
            }

            //
            // get available ports and find the current port name
            //
            comboBox_ComPort.Text = name;
            string[] portNames = SerialPort.GetPortNames();
            index = 0;
            // IndexOf returns -1 when the name is absent. For ports {COM1, COM3} and the name COM3
            // it returns 1, and item 1 is selected.
            index = Array.IndexOf(portNames, name);
            if (index >= 0)
            {
                comboBox_ComPort.SelectedIndex = index;
            }

            if (_SerialPort.IsOpen)
            {
                baudrate = _SerialPort.BaudRate;
            }
            else
            {
                baudrate = Settings.Default.Port_BaudRate;
            }
            index = 0;
            // A baud rate not in BaudRates, such as 14400, gives -1, and the combo keeps its
            // current selection.
            index = Array.IndexOf(BaudRates, baudrate);
            if (index >= 0)
            {
                comboBox_BaudRate.SelectedIndex = index;
            }

            if (_SerialPort.IsOpen)
            {
                parity = _SerialPort.Parity;
            }
            else
            {
                parity = Settings.Default.Port_Parity;
            }
            // Parity values other than None, Even and Odd fall back to index 1, Even.
            switch (parity)
            {
                case Parity.None:
                    comboBoxParity.SelectedIndex = 0;
                    break;
                case Parity.Even:
                    comboBoxParity.SelectedIndex = 1;
                    break;
                case Parity.Odd:
                    comboBoxParity.SelectedIndex = 2;
                    break;
                default:
                    comboBoxParity.SelectedIndex = 1;
                    break;
            }

            if (_SerialPort.IsOpen)
            {
                stopBits = _SerialPort.StopBits;
            }
            else
            {
                stopBits = Settings.Default.Port_StopBit;
            }
            // Stop-bit values other than One and Two fall back to index 0, One.
            switch (stopBits)
            {
                case StopBits.One:
                    comboBoxStopBits.SelectedIndex = 0;
                    break;
                case StopBits.Two:
                    comboBoxStopBits.SelectedIndex = 1;
                    break;
                default:
                    comboBoxStopBits.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Binds the lists, sets the localized texts and finally calls GetPreviousSettings, which
        /// depends on the bound items.
        /// </summary>
        private void PortSettingsForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.WSK2;
            string[] portnames = SerialPort.GetPortNames();
            comboBox_ComPort.DataSource = portnames;
            string portname = Settings.Default.Port_Name;
            // With no ports the text is blank. A saved name that is no longer present is replaced
            // by the first available port; otherwise the saved name is shown.
            if (portnames.Length == 0)
            {
                comboBox_ComPort.Text = "";
            }
            else if (Array.IndexOf(portnames, portname) == -1)
            {
                comboBox_ComPort.Text = portnames[0];
            }
            else
            {
                comboBox_ComPort.Text = portname;
            }

            comboBox_BaudRate.DataSource = BaudRates;

            //
            // now adding texts for form dialog...
            //
            this.Text = _ResourceManager.GetString("PortSettingsForm_Title");
            this.label_BaudRate.Text = _ResourceManager.GetString("PortSettingsForm_Label_Baudrate");
            this.label_ComPort.Text = _ResourceManager.GetString("PortSettingsForm_Label_ComPort");
            this.label_parity.Text = _ResourceManager.GetString("PortSettingsForm_Label_Parity");
            this.label_stopbits.Text = _ResourceManager.GetString("PortSettingsForm_Label_StopBits");
            this.buttonCancelClose.Text = _ResourceManager.GetString("Generic_Label_Cancel");
            this.buttonConfirm.Text = _ResourceManager.GetString("Generic_Label_Confirm");
            // The order of these texts defines the index mapping used by GetPreviousSettings and
            // comboBox_parity_SelectedIndexChanged.
            string[] parityTexts = new[] {
                                            _ResourceManager.GetString("PortSettingsForm_Parity_None"),
                                            _ResourceManager.GetString("PortSettingsForm_Parity_Even"),
                                            _ResourceManager.GetString("PortSettingsForm_Parity_Odd")
                                        };
            comboBoxParity.DataSource = parityTexts;
            string[] stopbitTexts = new[] {
                                             _ResourceManager.GetString("PortSettingsForm_StopBit_One"),
                                             _ResourceManager.GetString("PortSettingsForm_StopBit_Two")
                                         };
            comboBoxStopBits.DataSource = stopbitTexts;


            GetPreviousSettings();
        }

        /// <summary>
        /// Closes the port first, because SerialPort does not allow PortName to be changed while it
        /// is open. Any failure while closing is ignored.
        /// </summary>
        private void buttonConfirm_Click(object sender, EventArgs e)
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
            // These come from the fields set by the change handlers, not from the combos directly.
            _SerialPort.Parity = _Parity;
            _SerialPort.StopBits = _StopBits;
            try
            {
                // With no selected item the typed text is parsed instead: "14400" gives 14400.
                // Text that is not a number throws, and the catch below handles it.
                _SerialPort.BaudRate = comboBox_BaudRate.SelectedIndex >= 0
                    ? BaudRates[comboBox_BaudRate.SelectedIndex]
                    : int.Parse(comboBox_BaudRate.Text);
                _SerialPort.PortName = comboBox_ComPort.Text;
                _SerialPort.Open();
            }
            catch (Exception x)
            {
                // On any failure the error is shown and the method returns. The dialog stays open
                // and nothing is saved.
                MessageBox.Show(x.Message, _ResourceManager.GetString("PortSettingsErrorOpeningPort") + " " + comboBox_ComPort.Text);
                return;
            }
            // Saves the values read back from the opened port, so the stored settings are ones
            // that worked.
            Settings.Default.Port_BaudRate = _SerialPort.BaudRate;
            Settings.Default.Port_Parity = _SerialPort.Parity;
            Settings.Default.Port_StopBit = _SerialPort.StopBits;
            Settings.Default.Port_Name = _SerialPort.PortName;
            Settings.Default.Save();
            Close();
        }

        private void buttonCancelClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// An index outside 0 to 2, such as -1 when nothing is selected, maps to None.
        /// </summary>
        private void comboBox_parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxParity.SelectedIndex;
            switch (index)
            {
                case 0:
                    _Parity = Parity.None;
                    break;
                case 1:
                    _Parity = Parity.Even;
                    break;
                case 2:
                    _Parity = Parity.Odd;
                    break;
                default:
                    _Parity = Parity.None;
                    break;
            }
        }

        /// <summary>
        /// Any index other than 0 or 1 maps to One.
        /// </summary>
        private void comboBox_stopbits_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxStopBits.SelectedIndex;
            switch (index)
            {
                case 0:
                    _StopBits = StopBits.One;
                    break;
                case 1:
                    _StopBits = StopBits.Two;
                    break;
                default:
                    _StopBits = StopBits.One;
                    break;
            }
        }

        /// <summary>
        /// Closes on the key code in escPressed while still passing the message on to the base
        /// class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            const int escPressed = 27;

            if (msg.WParam.ToInt32() == escPressed)
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //
        // if a new port is available/disappeared and the combobox is 
        // clicked, a new list for available ports is created
        //
        private void comboBox_ComPort_MouseDown(object sender, MouseEventArgs e)
        {
            // Rebinding replaces the items with the ports present at this moment, so added or
            // removed ports show up before the list opens.
            string[] portnames = SerialPort.GetPortNames();
            comboBox_ComPort.DataSource = portnames;
            // An empty result leaves no items, so the text is cleared rather than left showing a
            // port that no longer exists.
            if ((portnames == null) || (portnames.Length <= 0))
            {
                comboBox_ComPort.Text = "";
            }
        }


        // ReSharper disable once RedundantNameQualifier
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container. The SerialPort belongs to the caller and is
            // left open or closed as the dialog set it.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.label_stopbits = new System.Windows.Forms.Label();
            this.comboBoxStopBits = new System.Windows.Forms.ComboBox();
            this.comboBoxParity = new System.Windows.Forms.ComboBox();
            this.label_parity = new System.Windows.Forms.Label();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.label_BaudRate = new System.Windows.Forms.Label();
            this.comboBox_ComPort = new System.Windows.Forms.ComboBox();
            this.label_ComPort = new System.Windows.Forms.Label();
            this.buttonConfirm = new System.Windows.Forms.Button();
            this.buttonCancelClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_stopbits
            // 
            this.label_stopbits.AutoSize = true;
            this.label_stopbits.Location = new System.Drawing.Point(12, 90);
            this.label_stopbits.Name = "label_stopbits";
            this.label_stopbits.Size = new System.Drawing.Size(55, 13);
            this.label_stopbits.TabIndex = 15;
            this.label_stopbits.Text = "_StopBits:";
            // 
            // comboBoxStopBits
            // 
            this.comboBoxStopBits.FormattingEnabled = true;
            this.comboBoxStopBits.Location = new System.Drawing.Point(181, 87);
            this.comboBoxStopBits.Name = "comboBoxStopBits";
            this.comboBoxStopBits.Size = new System.Drawing.Size(121, 21);
            this.comboBoxStopBits.TabIndex = 14;
            this.comboBoxStopBits.SelectedIndexChanged += new System.EventHandler(this.comboBox_stopbits_SelectedIndexChanged);
            // 
            // comboBoxParity
            // 
            this.comboBoxParity.FormattingEnabled = true;
            this.comboBoxParity.Location = new System.Drawing.Point(181, 60);
            this.comboBoxParity.Name = "comboBoxParity";
            this.comboBoxParity.Size = new System.Drawing.Size(121, 21);
            this.comboBoxParity.TabIndex = 13;
            this.comboBoxParity.SelectedIndexChanged += new System.EventHandler(this.comboBox_parity_SelectedIndexChanged);
            // 
            // label_parity
            // 
            this.label_parity.AutoSize = true;
            this.label_parity.Location = new System.Drawing.Point(12, 63);
            this.label_parity.Name = "label_parity";
            this.label_parity.Size = new System.Drawing.Size(39, 13);
            this.label_parity.TabIndex = 12;
            this.label_parity.Text = "_Parity";
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Location = new System.Drawing.Point(181, 33);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new System.Drawing.Size(121, 21);
            this.comboBox_BaudRate.TabIndex = 11;
            // 
            // label_BaudRate
            // 
            this.label_BaudRate.AutoSize = true;
            this.label_BaudRate.Location = new System.Drawing.Point(12, 36);
            this.label_BaudRate.Name = "label_BaudRate";
            this.label_BaudRate.Size = new System.Drawing.Size(61, 13);
            this.label_BaudRate.TabIndex = 10;
            this.label_BaudRate.Text = "_BaudRate";
            // 
            // comboBox_ComPort
            // 
            this.comboBox_ComPort.FormattingEnabled = true;
            this.comboBox_ComPort.Location = new System.Drawing.Point(181, 6);
            this.comboBox_ComPort.Name = "comboBox_ComPort";
            this.comboBox_ComPort.Size = new System.Drawing.Size(121, 21);
            this.comboBox_ComPort.TabIndex = 9;
            this.comboBox_ComPort.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboBox_ComPort_MouseDown);
            // 
            // label_ComPort
            // 
            this.label_ComPort.AutoSize = true;
            this.label_ComPort.Location = new System.Drawing.Point(12, 9);
            this.label_ComPort.Name = "label_ComPort";
            this.label_ComPort.Size = new System.Drawing.Size(56, 13);
            this.label_ComPort.TabIndex = 8;
            this.label_ComPort.Text = "_ComPort:";
            // 
            // buttonConfirm
            // 
            this.buttonConfirm.Location = new System.Drawing.Point(68, 125);
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.Size = new System.Drawing.Size(75, 23);
            this.buttonConfirm.TabIndex = 16;
            this.buttonConfirm.Text = "_confirm";
            this.buttonConfirm.UseVisualStyleBackColor = true;
            this.buttonConfirm.Click += new System.EventHandler(this.buttonConfirm_Click);
            // 
            // buttonCancelClose
            // 
            this.buttonCancelClose.Location = new System.Drawing.Point(172, 125);
            this.buttonCancelClose.Name = "buttonCancelClose";
            this.buttonCancelClose.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelClose.TabIndex = 17;
            this.buttonCancelClose.Text = "_cancelClose";
            this.buttonCancelClose.UseVisualStyleBackColor = true;
            this.buttonCancelClose.Click += new System.EventHandler(this.buttonCancelClose_Click);
            // 
            // SerialTransmissionSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 160);
            this.Controls.Add(this.buttonCancelClose);
            this.Controls.Add(this.buttonConfirm);
            this.Controls.Add(this.label_stopbits);
            this.Controls.Add(this.comboBoxStopBits);
            this.Controls.Add(this.comboBoxParity);
            this.Controls.Add(this.label_parity);
            this.Controls.Add(this.comboBox_BaudRate);
            this.Controls.Add(this.label_BaudRate);
            this.Controls.Add(this.comboBox_ComPort);
            this.Controls.Add(this.label_ComPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SerialTransmissionSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_PortSettingsForm";
            this.Load += new System.EventHandler(this.PortSettingsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
