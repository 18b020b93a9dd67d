/*
 * Runs the start screen of the C5 visualisation: it lists the serial ports, connects through
 * C5VarComm and then hides its connection panel behind the operation status screen. All other
 * screens are created once in the constructor, made MDI children of this form and kept in static
 * fields. The language texts, password level and diagram choice live on this instance for those
 * screens to read. Hiding the status screen brings the connection panel back. The chosen port and
 * storage folder are loaded from XML during type initialisation and written back when the form
 * closes, after the C5 connection is closed.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

using C5_VARCOMM;

namespace C5_Visualisation
{
    /// <summary>
    /// Master form: the connection screen and the MDI container of all other screens. Every
    /// screen gets this instance for the language texts, the password level and the diagram
    /// selection.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Settings kept between runs, as XML in the program's user data folder.
        /// </summary>
        public class Settings
        {
            public string COMNumber = "";                           // Port the C5 is connected to.
            public string StorePath = "";                           // Folder of the file operations.
        }

        /// <summary>
        /// Static initialisers run in textual order, so this path must stay above MySettings.
        /// Otherwise LoadSettings would see null, the open would throw inside its catch, and every
        /// run would start from defaults.
        /// </summary>
        static readonly string SettingsFileName = Path.Combine(Application.UserAppDataPath, "Settings.xml");
        public static Settings MySettings = LoadSettings();

        // The screens, each created once.
        public static ProgramOverviewForm programOverviewForm;
        public static SystemSettingsForm systemSettingsForm;
        public static FileOperationsForm fileOperationsForm;
        public static HardwareTestForm hardwareTestForm;
        public static Diag1Form Diag1Form;
        public static Diag2Form Diag2Form;
        public static Diag3Form Diag3Form;
        public static Diag4Form Diag4Form;
        public static Diag5Form Diag5Form;
        public static Diag6Form Diag6Form;
        public static Diag7Form Diag7Form;

        /// <summary>
        /// Starts as German to match the language preselected in the constructor; SetLanguage
        /// replaces it, and every screen reads its texts through this field.
        /// </summary>
        public ResourceManager Rm = LanguageText_de.ResourceManager;   // Texts of the current language.
        /// <summary>
        /// Stays 0 until PasswordInputForm sets it.
        /// </summary>
        public byte PassCodeLevel;                                  // Set by PasswordInputForm.
        public byte DiagramSelection;                               // Set by DiagramSelectionForm.
        /// <summary>
        /// Looked up next to the executable, not in the user data folder.
        /// </summary>
        public string HelpFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "C5_Handbook.txt");

        OperationStatusForm1 operationStatusForm1;
        PasswordInputForm passwordInputForm;
        SpeedcalculatorForm speedcalculatorForm;

        private Panel pnConnection;
        private Label labelCaption;
        private GroupBox gBDeviceList;
        private ListBox lBDeviceList;
        private ComboBox cBLanguage;
        private Button btSearch;
        private Button btConnect;
        private Button btPassword;
        private Button btSpeedCalculator;
        private Button btExit;

        public MainForm()
        {
            InitializeComponent();

            operationStatusForm1 = new OperationStatusForm1(this);
            programOverviewForm = new ProgramOverviewForm(this);
            systemSettingsForm = new SystemSettingsForm(this);
            fileOperationsForm = new FileOperationsForm(this);
            hardwareTestForm = new HardwareTestForm(this);
            Diag1Form = new Diag1Form(this);
            Diag2Form = new Diag2Form(this);
            Diag3Form = new Diag3Form(this);
            Diag4Form = new Diag4Form(this);
            Diag5Form = new Diag5Form(this);
            Diag6Form = new Diag6Form(this);
            Diag7Form = new Diag7Form(this);
            // Being MDI children, the screens open inside this window, and each gets the
            // restacking handler below.
            foreach (Form screen in new Form[] { operationStatusForm1, programOverviewForm, systemSettingsForm, fileOperationsForm, hardwareTestForm,
                Diag1Form, Diag2Form, Diag3Form, Diag4Form, Diag5Form, Diag6Form, Diag7Form })
            {
                screen.MdiParent = this;
                screen.VisibleChanged += new EventHandler(screen_VisibleChanged);
            }
            // Close C5 hides the status screen: back to the connection screen.
            operationStatusForm1.VisibleChanged += new EventHandler(operationStatusForm1_VisibleChanged);

            passwordInputForm = new PasswordInputForm(this);
            speedcalculatorForm = new SpeedcalculatorForm(this);

            // The language list starts with no selection, so this assignment raises
            // SelectedIndexChanged and calls SetLanguage. It must follow the creation of every
            // screen, the password form and the speed calculator, because SetLanguage calls
            // SetLanguageTexts on each of them.
            cBLanguage.SelectedIndex = C_Global.LANGUAGE_GERMAN;    // Sets the texts of all screens.
            SearchPorts();
        }


        /// <summary>
        /// Any failure to read the file, whether it is missing or malformed, is swallowed and
        /// leaves the defaults. A stored folder that no longer exists, or an empty or null one, is
        /// replaced by the user's Documents folder, so StorePath names a folder that existed at
        /// load time.
        /// </summary>
        static Settings LoadSettings()
        {
            Settings settings = new Settings();
            try
            {
                using (FileStream fs = new FileStream(SettingsFileName, FileMode.Open))
                    settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(fs);
            }
            catch { }                                               // First run: defaults.
            if (!Directory.Exists(settings.StorePath))
                settings.StorePath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            return settings;
        }


        /// <summary>
        /// Overwrites any earlier file with the current MySettings, including the port last used
        /// for Connect.
        /// </summary>
        static void SaveSettings()
        {
            using (FileStream fs = new FileStream(SettingsFileName, FileMode.Create))
                new XmlSerializer(typeof(Settings)).Serialize(fs, MySettings);
        }


        /// <summary>
        /// Switch all screens to the language chosen (C_Global.LANGUAGE_GERMAN or LANGUAGE_ENGLISH).
        /// </summary>
        public void SetLanguage(int language)
        {
            // Any value other than LANGUAGE_ENGLISH, including -1 for no selection, selects the
            // German texts.
            if (language == C_Global.LANGUAGE_ENGLISH)
                Rm = LanguageText_en.ResourceManager;
            else
                Rm = LanguageText_de.ResourceManager;

            // Each screen is called by name here, so a screen added to the constructor also needs
            // a line here to follow language changes.
            SetLanguageTexts();
            operationStatusForm1.SetLanguageTexts();
            programOverviewForm.SetLanguageTexts();
            systemSettingsForm.SetLanguageTexts();
            fileOperationsForm.SetLanguageTexts();
            hardwareTestForm.SetLanguageTexts();
            Diag1Form.SetLanguageTexts();
            Diag2Form.SetLanguageTexts();
            Diag3Form.SetLanguageTexts();
            Diag4Form.SetLanguageTexts();
            Diag5Form.SetLanguageTexts();
            Diag6Form.SetLanguageTexts();
            Diag7Form.SetLanguageTexts();
            passwordInputForm.SetLanguageTexts();
            speedcalculatorForm.SetLanguageTexts();
        }


        public void SetLanguageTexts()
        {
            labelCaption.Text = Rm.GetString("lbCaption");
            gBDeviceList.Text = Rm.GetString("gBDeviceList");
            btSearch.Text = Rm.GetString("btSearch");
            btConnect.Text = Rm.GetString("btConnect");
            btPassword.Text = Rm.GetString("PasswordInput");
            btSpeedCalculator.Text = Rm.GetString("btCalculateSpeed");
            btExit.Text = Rm.GetString("btExit");
        }


        private void SearchPorts()
        {
            lBDeviceList.Items.Clear();
            foreach (string port in SerialPort.GetPortNames())
                lBDeviceList.Items.Add(port);
            // The port of the last run is preselected.
            lBDeviceList.SelectedItem = MySettings.COMNumber;
            // Assigning a port name that is not in the list leaves no selection, so the first port
            // is taken instead. With no ports at all nothing is selected, and Connect returns at
            // once.
            if (lBDeviceList.SelectedIndex < 0 && lBDeviceList.Items.Count > 0)
                lBDeviceList.SelectedIndex = 0;
        }


        private void btSearch_Click(object sender, EventArgs e)
        {
            SearchPorts();
        }


        private void btConnect_Click(object sender, EventArgs e)
        {
            if (lBDeviceList.SelectedItem == null)
                return;
            // Also reached by a double-click in the port list. The port is stored before the
            // connection attempt, so it is kept and saved on exit even when connecting fails. On
            // failure the connection panel stays visible.
            MySettings.COMNumber = lBDeviceList.SelectedItem.ToString();
            if (!C5VarComm.ConnectToC5())
                return;
            // The status screen fills the window until Close C5 hides it.
            pnConnection.Hide();
            operationStatusForm1.Show();
        }


        private void screen_VisibleChanged(object sender, EventArgs e)
        {
            // Mono leaves a screen that is shown again behind the one that was in front: it is
            // restacked once the click that showed it is done.
            if (((Form)sender).Visible)
                BeginInvoke(new EventHandler(screen_ToFront), sender, e);
        }


        private void screen_ToFront(object sender, EventArgs e)
        {
            ((Form)sender).SendToBack();
            ((Form)sender).BringToFront();
            ((Form)sender).Activate();
        }


        private void operationStatusForm1_VisibleChanged(object sender, EventArgs e)
        {
            // Mono keeps the hidden status screen as the activated child while no other screen is
            // shown, so the next Connect would raise no Activated and its polling would not start:
            // activating another (hidden) screen deactivates it, and the device list takes the focus.
            if (!operationStatusForm1.Visible)
            {
                pnConnection.Show();
                ActivateMdiChild(hardwareTestForm);
                ActiveControl = lBDeviceList;
            }
        }


        private void cBLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetLanguage(cBLanguage.SelectedIndex);
        }


        private void btPassword_Click(object sender, EventArgs e)
        {
            passwordInputForm.ShowWindow(false);
        }


        private void btSpeedCalculator_Click(object sender, EventArgs e)
        {
            speedcalculatorForm.ShowWindow();
        }


        private void btExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Runs after the window has closed: the C5 connection is closed first, then the chosen
        /// port and folder are saved for the next start.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            C5VarComm.CloseC5Connection();
            SaveSettings();
        }


        /// <summary>
        /// The connection panel is docked to fill the window, and a double-click in the port list
        /// runs btConnect_Click. The language list is left without a selection so that the
        /// constructor's assignment raises its change event.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnConnection = new Panel();
            this.labelCaption = new Label();
            this.gBDeviceList = new GroupBox();
            this.lBDeviceList = new ListBox();
            this.cBLanguage = new ComboBox();
            this.btSearch = new Button();
            this.btConnect = new Button();
            this.btPassword = new Button();
            this.btSpeedCalculator = new Button();
            this.btExit = new Button();
            this.pnConnection.SuspendLayout();
            this.gBDeviceList.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelCaption.Location = new Point(16, 11);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Text = "C5";
            // 
            // lBDeviceList
            // 
            this.lBDeviceList.Dock = DockStyle.Fill;
            this.lBDeviceList.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lBDeviceList.Name = "lBDeviceList";
            this.lBDeviceList.DoubleClick += new EventHandler(this.btConnect_Click);
            // 
            // gBDeviceList
            // 
            this.gBDeviceList.Controls.Add(this.lBDeviceList);
            this.gBDeviceList.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.gBDeviceList.Location = new Point(16, 62);
            this.gBDeviceList.Name = "gBDeviceList";
            this.gBDeviceList.Size = new Size(400, 300);
            this.gBDeviceList.Text = "Device-List";
            // 
            // cBLanguage
            // 
            this.cBLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBLanguage.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cBLanguage.Items.AddRange(new object[] { "Deutsch", "English" });   // Index = C_Global.LANGUAGE_*
            this.cBLanguage.Location = new Point(440, 20);
            this.cBLanguage.Name = "cBLanguage";
            this.cBLanguage.Size = new Size(200, 28);
            this.cBLanguage.SelectedIndexChanged += new EventHandler(this.cBLanguage_SelectedIndexChanged);
            // 
            // buttons
            // 
            this.btSearch.Location = new Point(440, 70);
            this.btSearch.Name = "btSearch";
            this.btSearch.Click += new EventHandler(this.btSearch_Click);
            this.btConnect.Location = new Point(440, 140);
            this.btConnect.Name = "btConnect";
            this.btConnect.Click += new EventHandler(this.btConnect_Click);
            this.btPassword.Location = new Point(440, 210);
            this.btPassword.Name = "btPassword";
            this.btPassword.Click += new EventHandler(this.btPassword_Click);
            this.btSpeedCalculator.Location = new Point(440, 280);
            this.btSpeedCalculator.Name = "btSpeedCalculator";
            this.btSpeedCalculator.Click += new EventHandler(this.btSpeedCalculator_Click);
            this.btExit.Location = new Point(440, 350);
            this.btExit.Name = "btExit";
            this.btExit.Click += new EventHandler(this.btExit_Click);
            foreach (Button bt in new Button[] { btSearch, btConnect, btPassword, btSpeedCalculator, btExit })
            {
                bt.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
                bt.Size = new Size(200, 56);
            }
            // 
            // pnConnection
            // 
            this.pnConnection.Controls.Add(this.labelCaption);
            this.pnConnection.Controls.Add(this.gBDeviceList);
            this.pnConnection.Controls.Add(this.cBLanguage);
            this.pnConnection.Controls.Add(this.btSearch);
            this.pnConnection.Controls.Add(this.btConnect);
            this.pnConnection.Controls.Add(this.btPassword);
            this.pnConnection.Controls.Add(this.btSpeedCalculator);
            this.pnConnection.Controls.Add(this.btExit);
            this.pnConnection.Dock = DockStyle.Fill;
            this.pnConnection.Name = "pnConnection";
            // 
            // MainForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1024, 700);
            this.Controls.Add(this.pnConnection);
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "C5 Visualisation";
            this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
            this.gBDeviceList.ResumeLayout(false);
            this.pnConnection.ResumeLayout(false);
            this.pnConnection.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
