using System;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using WSK2016.Properties;
using ZenbeRo;

namespace WSK2016
{
    /// <summary>
    /// This class is used to take the variables from the user, that are required to use the 
    /// automatic function of the WSK3. It also provides a function to check if the AutoDLF-Thread
    /// is alive.
    /// </summary>
    public partial class SerialTransmissionAutomated : Form
    {
        // Private variables
        private ResourceManager _ResourceManager;           // ResMgr for Languages
        private FolderBrowserDialog _FolderBrowserDialog;   // Folder-Browser for Autofolder

        public event SetPathAndNameEventHandler SetPathAndName;

        private bool _IsAlive;

        // Public accesible Members
        public TextBox textBox_path;
        public Label label_filename_with_ending;
        public TextBox textBox_FileName;

        public bool IsAlive { get { return _IsAlive; } }

        /// <summary>
        /// Standard constructor that creates a form and registers the ResMgr.
        /// </summary>
        public SerialTransmissionAutomated(ResourceManager resourceManager)
        {
            InitializeComponent();
            // The path box is read-only, so the folder can only change through the folder browser
            // and is always the one saved in the settings.
            textBox_path.ReadOnly = true;
            _ResourceManager = resourceManager;
            _FolderBrowserDialog = new FolderBrowserDialog();
        }

        /// <summary>
        /// This function is iniciated when the Form is loaded. It reads the folder from 
        /// the application settings and translates the form.
        /// </summary>
        private void AutomaticDownloadForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.WSK2;

            InitializeLanguage();
            // Focus goes to the file name box so the user can type the base name right away.
            textBox_FileName.Select();
            // The last saved folder is shown when the form opens and is sent on Start unless the
            // user picks another one.
            textBox_path.Text = Settings.Default.FolderForAutomaticDownload;
            // This is set only here, after loading has finished. Nothing in this class sets it
            // back to false.
            _IsAlive = true;
        }
        private void InitializeLanguage()
        {
            Text = _ResourceManager.GetString("SerialTransmissionAuto_Title");
            this.buttonSelectFolder.Text = _ResourceManager.GetString("SerialTransmissionAuto_FolderButton");
            this.label_CurrentPath.Text = _ResourceManager.GetString("SerialTransmissionAuto_Path");
            this.groupBox_FileName.Text = _ResourceManager.GetString("SerialTransmissionAuto_GroupBox");
            this.label_ActualFileName.Text = _ResourceManager.GetString("SerialTransmissionAuto_ActualFileName");

            buttonStart.Text = _ResourceManager.GetString("Generic_Label_Start");
            buttonCancel.Text = _ResourceManager.GetString("Generic_Label_Cancel");
            
        }

        /// <summary>
        /// Shows the given filename.
        /// </summary>
        /// <param name="filename">the filename, defaulted with _001.kxml</param>
        public void showAutomaticDownloadFileName(string filename)
        {
            label_filename_with_ending.Text = filename;
        }

        /// <summary>
        /// This function creates a dialog for a folderbrowser to select the folder for
        /// the automatical transmission and stores it in the settings.
        /// </summary>
        private void buttonSelectFolder_Click(object sender, EventArgs e)
        {
            // The browser opens at the previously saved folder.
            _FolderBrowserDialog.SelectedPath = Settings.Default.FolderForAutomaticDownload;

            if (_FolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // A trailing backslash is added so the folder can be joined directly with a file
                // name. For example, C:\Data is stored and shown as C:\Data\.
                _FolderBrowserDialog.SelectedPath += "\\";
                textBox_path.Text = _FolderBrowserDialog.SelectedPath;
                // The folder is saved at once, so it survives a Cancel of this form.
                Settings.Default.FolderForAutomaticDownload = _FolderBrowserDialog.SelectedPath;
                Settings.Default.Save();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Calls the SetPathAndNameEvent event and sends the path and name to the 
        /// SerialTransmission class.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // trigger parte und namen an Transmission schicken
            SetPathAndName(this, new SetPathAndNameEventArgs(textBox_path.Text, textBox_FileName.Text));

            // Raising the event is synchronous, so subscribers have received the path and name
            // before the dialog closes with OK.
            DialogResult = DialogResult.OK;
            Close();
           
        }

        /// <summary>
        /// Auto formats the filename the user chose.
        /// </summary>
        private void textBox_filename_TextChanged(object sender, EventArgs e)
        {
            // This previews the name of the first file. For example, "run" shows "run_001.kxml",
            // and an empty box shows "_001.kxml".
            label_filename_with_ending.Text = textBox_FileName.Text + "_001" + ".kxml";
        }

        private void textBox_filename_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// This is called automaticlaly by Windows and it takes the escape
        /// button as a cancel-order
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The raw key code of the message is compared with Escape. The form closes as Cancel,
            // and the key is still passed on to the base handling.
            if (msg.WParam.ToInt32() == (int)Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
