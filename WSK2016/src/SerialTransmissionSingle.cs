using System;
using System.Windows.Forms;
using System.Resources;
using WSK2016.Properties;

namespace WSK2016
{
    /// <summary>
    /// This form is used in the Single transmit sequence to watch the progress and
    /// gives the user also the possibility to cancel the transmitting process mid-way. 
    /// </summary>
    public partial class SerialTransmissionSingle : Form
    {
        // Private variables
        private ResourceManager _ResourceManager;   // ResMgr for Languages
        private Timer _ProgressBarUpdateTimer;      // Timer for Progressbar
        private int _ProgressBarMaximum;
        private int _ProgressBarCurrent;
        private bool _IsClosedAfterTransmission;
        private bool _IsProgressBarFull;

        // Public accessible members
        public Button buttonCancel;
        public ProgressBar progressBarTransmission;
        public Label labelStatus;

        /// <summary>
        /// Standard constructor that creates a form and registers the ResMgr.
        /// </summary>
        public SerialTransmissionSingle(ResourceManager resourceManager)
        {
            _ResourceManager = resourceManager;
            InitializeComponent();
            _ProgressBarUpdateTimer = new Timer();
            _ProgressBarUpdateTimer.Tick += new EventHandler(GUIUpdate);
            // Callers set ProgressBarCurrent and ProgressBarMaximum. Only this 300 ms timer copies
            // them into the control on the UI thread.
            _ProgressBarUpdateTimer.Interval = 300;

            _ProgressBarMaximum = 100;
            _ProgressBarCurrent = 0;
            _IsProgressBarFull = false;
            // By default the form closes itself once one transmission fills the bar.
            _IsClosedAfterTransmission = true;
        }

        // Properties
        #region Properties

        public int ProgressBarMaximum
        {
            get { return _ProgressBarMaximum; }
            set { _ProgressBarMaximum = value; }
        }

        public int ProgressBarCurrent
        {
            get { return _ProgressBarCurrent; }
            set { _ProgressBarCurrent = value; }
        }

        public bool IsClosedAfterTransmission
        {
            get { return _IsClosedAfterTransmission; }
            set { _IsClosedAfterTransmission = value; }
        }
        #endregion Properties
        /// <summary>
        /// This function in iniciated when the Form is loaded. It translates the Form
        /// and starts the timer for refreshing the progressbar.
        /// </summary>
        private void DataTransferForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.WSK2;

            // The port name from the settings is shown in the title.
            Text = _ResourceManager.GetString("SerialTransmissionSingle_Title") + " (" + Settings.Default.Port_Name + ")";
            buttonCancel.Text = _ResourceManager.GetString("Generic_Label_Cancel");
            labelStatus.Text = _ResourceManager.GetString("SerialTransmissionSingle_Label_Waiting");

            progressBarTransmission.Minimum = 0;
            progressBarTransmission.Value = 0;
            _ProgressBarUpdateTimer.Start();
        }

        /// <summary>
        /// This function refreshes the progressbar and checks if it's full.
        /// If the the user has chosen to close after transmitting, it will close at the next GUIUpdate
        /// after the full state was reached. Otherwise the progressbar is reset and waits for
        /// a further transmission.
        /// </summary>
        private void GUIUpdate(object sender, EventArgs e)
        {
            // Maximum is assigned before Value so that a raised maximum is in place first.
            // ProgressBar rejects a Value above its Maximum.
            progressBarTransmission.Maximum = _ProgressBarMaximum;      // If the maximum of the bar was raised during the transmission
            progressBarTransmission.Value = _ProgressBarCurrent;
            progressBarTransmission.Refresh();
            // The full flag was set on an earlier tick, so a full bar stays visible for at least
            // one interval before the form closes or the bar resets.
            if (_IsProgressBarFull)
            {
                if (_IsClosedAfterTransmission)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // When the form stays open, the bar empties and waits for the next
                    // transmission.
                    progressBarTransmission.Value = 0;
                    progressBarTransmission.Refresh();
                    _IsProgressBarFull = false;
                }
            }

            // Fullness is only recorded here and acted on at the next tick. For example, with
            // maximum 100 and current 100, tick n sets the flag and tick n+1 closes or resets.
            if (_ProgressBarCurrent >= _ProgressBarMaximum)
            {
                _IsProgressBarFull = true;
               
            }
        }

        private void buttonCancelClose_Click(object sender, EventArgs e)
        {
            // Cancel closes the form with DialogResult.Cancel. Escape in ProcessCmdKey does the
            // same.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This is called automaticlaly by Windows and it takes the escape
        /// button as a cancel-order
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.WParam.ToInt32() == (int)Keys.Escape)
            {

                DialogResult = DialogResult.Cancel;
                Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
