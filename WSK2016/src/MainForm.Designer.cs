namespace WSK2016
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.WeberWallpaper = new System.Windows.Forms.PictureBox();
            this._Toolbar = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Open = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Load = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_DisplaySelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_ZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Zoom = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Cursor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Legend = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelX = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelY = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_File_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_File_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_File_ASCIIExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_File_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_File_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_File_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SerialTransmission = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_SerialTransmisssion_Load = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SerialTransmission_AutoLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_SerialTransmission_Reconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_View = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_View_DisplaySettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_View_Cursor = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_View_ZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_View_Legend = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Settings_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Settings_Language_German = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Settings_Language_English = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Settings_Language_French = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Settings_SerialPort = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Settings_ToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Settings_ToolBar_Visible = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Settings_ToolBar_Locked = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Info = new System.Windows.Forms.ToolStripMenuItem();
            this._ToolStripContainer = new System.Windows.Forms.ToolStripContainer();
            ((System.ComponentModel.ISupportInitialize)(this.WeberWallpaper)).BeginInit();
            this._Toolbar.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this._ToolStripContainer.ContentPanel.SuspendLayout();
            this._ToolStripContainer.TopToolStripPanel.SuspendLayout();
            this._ToolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // WeberWallpaper
            // 
            this.WeberWallpaper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeberWallpaper.Location = new System.Drawing.Point(0, 0);
            this.WeberWallpaper.Name = "WeberWallpaper";
            this.WeberWallpaper.Size = new System.Drawing.Size(844, 426);
            this.WeberWallpaper.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.WeberWallpaper.TabIndex = 0;
            this.WeberWallpaper.TabStop = false;
            // 
            // _Toolbar
            // 
            this._Toolbar.Dock = System.Windows.Forms.DockStyle.None;
            this._Toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Open,
            this.toolStripButton_Save,
            this.toolStripButton_Print,
            this.toolStripSeparator10,
            this.toolStripButton_Load,
            this.toolStripSeparator11,
            this.toolStripButton_DisplaySelect,
            this.toolStripSeparator13,
            this.toolStripButton_ZoomOut,
            this.toolStripButton_Zoom,
            this.toolStripButton_Cursor,
            this.toolStripSeparator12,
            this.toolStripButton_Legend,
            this.toolStripSeparator});
            this._Toolbar.Location = new System.Drawing.Point(3, 0);
            this._Toolbar.Name = "_Toolbar";
            this._Toolbar.Size = new System.Drawing.Size(280, 25);
            this._Toolbar.TabIndex = 5;
            this._Toolbar.EndDrag += new System.EventHandler(this._Toolbar_EndDrag);
            // 
            // toolStripButton_Open
            // 
            this.toolStripButton_Open.AutoToolTip = false;
            this.toolStripButton_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Open.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Open.Image")));
            this.toolStripButton_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Open.Name = "toolStripButton_Open";
            this.toolStripButton_Open.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Open.Text = "Ö&ffnen";
            this.toolStripButton_Open.Click += new System.EventHandler(this.toolStripButton_Open_Click);
            // 
            // toolStripButton_Save
            // 
            this.toolStripButton_Save.AutoToolTip = false;
            this.toolStripButton_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Save.Image")));
            this.toolStripButton_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Save.Name = "toolStripButton_Save";
            this.toolStripButton_Save.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Save.Text = "&Speichern";
            this.toolStripButton_Save.Click += new System.EventHandler(this.toolStripButton_Save_Click);
            // 
            // toolStripButton_Print
            // 
            this.toolStripButton_Print.AutoToolTip = false;
            this.toolStripButton_Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Print.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Print.Image")));
            this.toolStripButton_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Print.Name = "toolStripButton_Print";
            this.toolStripButton_Print.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Print.Text = "&Drucken";
            this.toolStripButton_Print.Click += new System.EventHandler(this.toolStripButton_Print_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Load
            // 
            this.toolStripButton_Load.AutoToolTip = false;
            this.toolStripButton_Load.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Load.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Load.Image")));
            this.toolStripButton_Load.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Load.Name = "toolStripButton_Load";
            this.toolStripButton_Load.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Load.Text = "toolStripButton";
            this.toolStripButton_Load.Click += new System.EventHandler(this.toolStripButton_Load_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_DisplaySelect
            // 
            this.toolStripButton_DisplaySelect.AutoToolTip = false;
            this.toolStripButton_DisplaySelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_DisplaySelect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_DisplaySelect.Image")));
            this.toolStripButton_DisplaySelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_DisplaySelect.Name = "toolStripButton_DisplaySelect";
            this.toolStripButton_DisplaySelect.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_DisplaySelect.Text = "toolStripButton1";
            this.toolStripButton_DisplaySelect.Click += new System.EventHandler(this.toolStripButton_DisplaySelect_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_ZoomOut
            // 
            this.toolStripButton_ZoomOut.AutoToolTip = false;
            this.toolStripButton_ZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ZoomOut.Image")));
            this.toolStripButton_ZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ZoomOut.Name = "toolStripButton_ZoomOut";
            this.toolStripButton_ZoomOut.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_ZoomOut.Text = "toolStripButton1";
            this.toolStripButton_ZoomOut.Click += new System.EventHandler(this.toolStripButton_ZoomOut_Click);
            // 
            // toolStripButton_Zoom
            // 
            this.toolStripButton_Zoom.AutoToolTip = false;
            this.toolStripButton_Zoom.Checked = true;
            this.toolStripButton_Zoom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButton_Zoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Zoom.Enabled = false;
            this.toolStripButton_Zoom.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Zoom.Image")));
            this.toolStripButton_Zoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Zoom.Name = "toolStripButton_Zoom";
            this.toolStripButton_Zoom.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Zoom.Visible = false;
            this.toolStripButton_Zoom.Click += new System.EventHandler(this.toolStripButton_Zoom_Click);
            // 
            // toolStripButton_Cursor
            // 
            this.toolStripButton_Cursor.AutoToolTip = false;
            this.toolStripButton_Cursor.Checked = true;
            this.toolStripButton_Cursor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButton_Cursor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Cursor.Enabled = false;
            this.toolStripButton_Cursor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Cursor.Image")));
            this.toolStripButton_Cursor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Cursor.Name = "toolStripButton_Cursor";
            this.toolStripButton_Cursor.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Cursor.Text = "toolStripButton1";
            this.toolStripButton_Cursor.Visible = false;
            this.toolStripButton_Cursor.Click += new System.EventHandler(this.toolStripButton_Cursor_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Legend
            // 
            this.toolStripButton_Legend.AutoToolTip = false;
            this.toolStripButton_Legend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Legend.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Legend.Image")));
            this.toolStripButton_Legend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Legend.Name = "toolStripButton_Legend";
            this.toolStripButton_Legend.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Legend.Text = "toolStripButton1";
            this.toolStripButton_Legend.Click += new System.EventHandler(this.toolStripButton_Legend_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelX,
            this.toolStripStatusLabelY});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.statusStrip.Location = new System.Drawing.Point(0, 475);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(844, 24);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabelX
            // 
            this.toolStripStatusLabelX.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelX.Name = "toolStripStatusLabelX";
            this.toolStripStatusLabelX.Size = new System.Drawing.Size(82, 19);
            this.toolStripStatusLabelX.Text = "_StatusLabel2";
            // 
            // toolStripStatusLabelY
            // 
            this.toolStripStatusLabelY.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelY.Name = "toolStripStatusLabelY";
            this.toolStripStatusLabelY.Size = new System.Drawing.Size(82, 19);
            this.toolStripStatusLabelY.Text = "_StatusLabel3";
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.MenuBar;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_File,
            this.ToolStripMenuItem_SerialTransmission,
            this.ToolStripMenuItem_View,
            this.ToolStripMenuItem_Settings,
            this.ToolStripMenuItem_Info});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(844, 24);
            this.menuStrip.TabIndex = 4;
            this.menuStrip.Text = "menuStrip1";
            // 
            // ToolStripMenuItem_File
            // 
            this.ToolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_File_Open,
            this.toolStripSeparator6,
            this.ToolStripMenuItem_File_Save,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_File_ASCIIExport,
            this.toolStripSeparator4,
            this.ToolStripMenuItem_File_Print,
            this.toolStripSeparator2,
            this.ToolStripMenuItem_File_Properties,
            this.toolStripSeparator7,
            this.ToolStripMenuItem_File_Quit});
            this.ToolStripMenuItem_File.Name = "ToolStripMenuItem_File";
            this.ToolStripMenuItem_File.Size = new System.Drawing.Size(42, 20);
            this.ToolStripMenuItem_File.Text = "_File";
            // 
            // ToolStripMenuItem_File_Open
            // 
            this.ToolStripMenuItem_File_Open.Name = "ToolStripMenuItem_File_Open";
            this.ToolStripMenuItem_File_Open.Size = new System.Drawing.Size(140, 22);
            this.ToolStripMenuItem_File_Open.Text = "_Open";
            this.ToolStripMenuItem_File_Open.Click += new System.EventHandler(this.ToolStripMenuItem_File_Open_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(137, 6);
            // 
            // ToolStripMenuItem_File_Save
            // 
            this.ToolStripMenuItem_File_Save.Enabled = false;
            this.ToolStripMenuItem_File_Save.Name = "ToolStripMenuItem_File_Save";
            this.ToolStripMenuItem_File_Save.Size = new System.Drawing.Size(140, 22);
            this.ToolStripMenuItem_File_Save.Text = "_Save";
            this.ToolStripMenuItem_File_Save.Click += new System.EventHandler(this.ToolStripMenuItem_File_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(137, 6);
            // 
            // ToolStripMenuItem_File_ASCIIExport
            // 
            this.ToolStripMenuItem_File_ASCIIExport.Enabled = false;
            this.ToolStripMenuItem_File_ASCIIExport.Name = "ToolStripMenuItem_File_ASCIIExport";
            this.ToolStripMenuItem_File_ASCIIExport.Size = new System.Drawing.Size(140, 22);
            this.ToolStripMenuItem_File_ASCIIExport.Text = "_ASCIIExport";
            this.ToolStripMenuItem_File_ASCIIExport.Click += new System.EventHandler(this.ToolStripMenuItem_File_ASCIIExport_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(137, 6);
            // 
            // ToolStripMenuItem_File_Print
            // 
            this.ToolStripMenuItem_File_Print.Enabled = false;
            this.ToolStripMenuItem_File_Print.Name = "ToolStripMenuItem_File_Print";
            this.ToolStripMenuItem_File_Print.Size = new System.Drawing.Size(140, 22);
            this.ToolStripMenuItem_File_Print.Text = "_Print";
            this.ToolStripMenuItem_File_Print.Click += new System.EventHandler(this.ToolStripMenuItem_File_Print_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(137, 6);
            // 
            // ToolStripMenuItem_File_Properties
            // 
            this.ToolStripMenuItem_File_Properties.Enabled = false;
            this.ToolStripMenuItem_File_Properties.Name = "ToolStripMenuItem_File_Properties";
            this.ToolStripMenuItem_File_Properties.Size = new System.Drawing.Size(140, 22);
            this.ToolStripMenuItem_File_Properties.Text = "_Properties";
            this.ToolStripMenuItem_File_Properties.Click += new System.EventHandler(this.ToolStripMenuItem_File_Properties_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(137, 6);
            // 
            // ToolStripMenuItem_File_Quit
            // 
            this.ToolStripMenuItem_File_Quit.Name = "ToolStripMenuItem_File_Quit";
            this.ToolStripMenuItem_File_Quit.Size = new System.Drawing.Size(140, 22);
            this.ToolStripMenuItem_File_Quit.Text = "_Quit";
            this.ToolStripMenuItem_File_Quit.Click += new System.EventHandler(this.ToolStripMenuItem_File_Quit_Click);
            // 
            // ToolStripMenuItem_SerialTransmission
            // 
            this.ToolStripMenuItem_SerialTransmission.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator8,
            this.ToolStripMenuItem_SerialTransmisssion_Load,
            this.ToolStripMenuItem_SerialTransmission_AutoLoad,
            this.toolStripSeparator9,
            this.ToolStripMenuItem_SerialTransmission_Reconnect,
            this.toolStripSeparator5});
            this.ToolStripMenuItem_SerialTransmission.Name = "ToolStripMenuItem_SerialTransmission";
            this.ToolStripMenuItem_SerialTransmission.Size = new System.Drawing.Size(122, 20);
            this.ToolStripMenuItem_SerialTransmission.Text = "_SerialTransmission";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(175, 6);
            // 
            // ToolStripMenuItem_SerialTransmisssion_Load
            // 
            this.ToolStripMenuItem_SerialTransmisssion_Load.Name = "ToolStripMenuItem_SerialTransmisssion_Load";
            this.ToolStripMenuItem_SerialTransmisssion_Load.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.ToolStripMenuItem_SerialTransmisssion_Load.Size = new System.Drawing.Size(178, 22);
            this.ToolStripMenuItem_SerialTransmisssion_Load.Text = "_Load";
            this.ToolStripMenuItem_SerialTransmisssion_Load.Click += new System.EventHandler(this.ToolStripMenuItem_SerialTransmission_Load_Click);
            // 
            // ToolStripMenuItem_SerialTransmission_AutoLoad
            // 
            this.ToolStripMenuItem_SerialTransmission_AutoLoad.Name = "ToolStripMenuItem_SerialTransmission_AutoLoad";
            this.ToolStripMenuItem_SerialTransmission_AutoLoad.Size = new System.Drawing.Size(178, 22);
            this.ToolStripMenuItem_SerialTransmission_AutoLoad.Text = "_AutoLoad";
            this.ToolStripMenuItem_SerialTransmission_AutoLoad.Click += new System.EventHandler(this.ToolStripMenuItem_SerialTransmission_AutoLoad_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(175, 6);
            // 
            // ToolStripMenuItem_SerialTransmission_Reconnect
            // 
            this.ToolStripMenuItem_SerialTransmission_Reconnect.Name = "ToolStripMenuItem_SerialTransmission_Reconnect";
            this.ToolStripMenuItem_SerialTransmission_Reconnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.ToolStripMenuItem_SerialTransmission_Reconnect.Size = new System.Drawing.Size(178, 22);
            this.ToolStripMenuItem_SerialTransmission_Reconnect.Text = "_Reconnect";
            this.ToolStripMenuItem_SerialTransmission_Reconnect.Click += new System.EventHandler(this.ToolStripMenuItem_SerialTransmission_Reconnect_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(175, 6);
            // 
            // ToolStripMenuItem_View
            // 
            this.ToolStripMenuItem_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_View_DisplaySettings,
            this.toolStripSeparator3,
            this.ToolStripMenuItem_View_Cursor,
            this.ToolStripMenuItem_View_ZoomOut,
            this.ToolStripMenuItem_View_Legend});
            this.ToolStripMenuItem_View.Enabled = false;
            this.ToolStripMenuItem_View.Name = "ToolStripMenuItem_View";
            this.ToolStripMenuItem_View.Size = new System.Drawing.Size(49, 20);
            this.ToolStripMenuItem_View.Text = "_View";
            // 
            // ToolStripMenuItem_View_DisplaySettings
            // 
            this.ToolStripMenuItem_View_DisplaySettings.Enabled = false;
            this.ToolStripMenuItem_View_DisplaySettings.Name = "ToolStripMenuItem_View_DisplaySettings";
            this.ToolStripMenuItem_View_DisplaySettings.Size = new System.Drawing.Size(159, 22);
            this.ToolStripMenuItem_View_DisplaySettings.Text = "_DisplaySettings";
            this.ToolStripMenuItem_View_DisplaySettings.Click += new System.EventHandler(this.displaySettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(156, 6);
            // 
            // ToolStripMenuItem_View_Cursor
            // 
            this.ToolStripMenuItem_View_Cursor.Enabled = false;
            this.ToolStripMenuItem_View_Cursor.Name = "ToolStripMenuItem_View_Cursor";
            this.ToolStripMenuItem_View_Cursor.Size = new System.Drawing.Size(159, 22);
            this.ToolStripMenuItem_View_Cursor.Text = "_Cursor";
            this.ToolStripMenuItem_View_Cursor.Visible = false;
            this.ToolStripMenuItem_View_Cursor.Click += new System.EventHandler(this.ToolStripMenuItem_View_Cursor_Click);
            // 
            // ToolStripMenuItem_View_ZoomOut
            // 
            this.ToolStripMenuItem_View_ZoomOut.Name = "ToolStripMenuItem_View_ZoomOut";
            this.ToolStripMenuItem_View_ZoomOut.Size = new System.Drawing.Size(159, 22);
            this.ToolStripMenuItem_View_ZoomOut.Text = "_ZoomOut";
            this.ToolStripMenuItem_View_ZoomOut.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_View_Legend
            // 
            this.ToolStripMenuItem_View_Legend.Enabled = false;
            this.ToolStripMenuItem_View_Legend.Name = "ToolStripMenuItem_View_Legend";
            this.ToolStripMenuItem_View_Legend.Size = new System.Drawing.Size(159, 22);
            this.ToolStripMenuItem_View_Legend.Text = "_Legend";
            this.ToolStripMenuItem_View_Legend.Click += new System.EventHandler(this.ToolStripMenuItem_View_Legend_Click);
            // 
            // ToolStripMenuItem_Settings
            // 
            this.ToolStripMenuItem_Settings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Settings_Language,
            this.ToolStripMenuItem_Settings_SerialPort,
            this.ToolStripMenuItem_Settings_ToolBar});
            this.ToolStripMenuItem_Settings.Name = "ToolStripMenuItem_Settings";
            this.ToolStripMenuItem_Settings.Size = new System.Drawing.Size(66, 20);
            this.ToolStripMenuItem_Settings.Text = "_Settings";
            // 
            // ToolStripMenuItem_Settings_Language
            // 
            this.ToolStripMenuItem_Settings_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Settings_Language_German,
            this.ToolStripMenuItem_Settings_Language_English,
            this.ToolStripMenuItem_Settings_Language_French});
            this.ToolStripMenuItem_Settings_Language.Name = "ToolStripMenuItem_Settings_Language";
            this.ToolStripMenuItem_Settings_Language.Size = new System.Drawing.Size(162, 22);
            this.ToolStripMenuItem_Settings_Language.Text = "_Language";
            // 
            // ToolStripMenuItem_Settings_Language_German
            // 
            this.ToolStripMenuItem_Settings_Language_German.Name = "ToolStripMenuItem_Settings_Language_German";
            this.ToolStripMenuItem_Settings_Language_German.Size = new System.Drawing.Size(121, 22);
            this.ToolStripMenuItem_Settings_Language_German.Text = "_German";
            this.ToolStripMenuItem_Settings_Language_German.Click += new System.EventHandler(this.germanToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_Settings_Language_English
            // 
            this.ToolStripMenuItem_Settings_Language_English.Name = "ToolStripMenuItem_Settings_Language_English";
            this.ToolStripMenuItem_Settings_Language_English.Size = new System.Drawing.Size(121, 22);
            this.ToolStripMenuItem_Settings_Language_English.Text = "_English";
            this.ToolStripMenuItem_Settings_Language_English.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_Settings_Language_French
            // 
            this.ToolStripMenuItem_Settings_Language_French.Name = "ToolStripMenuItem_Settings_Language_French";
            this.ToolStripMenuItem_Settings_Language_French.Size = new System.Drawing.Size(121, 22);
            this.ToolStripMenuItem_Settings_Language_French.Text = "_French";
            this.ToolStripMenuItem_Settings_Language_French.Click += new System.EventHandler(this.frenchToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_Settings_SerialPort
            // 
            this.ToolStripMenuItem_Settings_SerialPort.Name = "ToolStripMenuItem_Settings_SerialPort";
            this.ToolStripMenuItem_Settings_SerialPort.Size = new System.Drawing.Size(162, 22);
            this.ToolStripMenuItem_Settings_SerialPort.Text = "_PortSettings";
            this.ToolStripMenuItem_Settings_SerialPort.Click += new System.EventHandler(this.portsettingsToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_Settings_ToolBar
            // 
            this.ToolStripMenuItem_Settings_ToolBar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Settings_ToolBar_Visible,
            this.ToolStripMenuItem_Settings_ToolBar_Locked});
            this.ToolStripMenuItem_Settings_ToolBar.Name = "ToolStripMenuItem_Settings_ToolBar";
            this.ToolStripMenuItem_Settings_ToolBar.Size = new System.Drawing.Size(162, 22);
            this.ToolStripMenuItem_Settings_ToolBar.Text = "_ToolBarSettings";
            // 
            // ToolStripMenuItem_Settings_ToolBar_Visible
            // 
            this.ToolStripMenuItem_Settings_ToolBar_Visible.Name = "ToolStripMenuItem_Settings_ToolBar_Visible";
            this.ToolStripMenuItem_Settings_ToolBar_Visible.Size = new System.Drawing.Size(149, 22);
            this.ToolStripMenuItem_Settings_ToolBar_Visible.Text = "_ShowToolBar";
            this.ToolStripMenuItem_Settings_ToolBar_Visible.Click += new System.EventHandler(this.ToolStripMenuItem_Settings_ToolBar_Visible_Click);
            // 
            // ToolStripMenuItem_Settings_ToolBar_Locked
            // 
            this.ToolStripMenuItem_Settings_ToolBar_Locked.Name = "ToolStripMenuItem_Settings_ToolBar_Locked";
            this.ToolStripMenuItem_Settings_ToolBar_Locked.Size = new System.Drawing.Size(149, 22);
            this.ToolStripMenuItem_Settings_ToolBar_Locked.Text = "_LockToolBar";
            this.ToolStripMenuItem_Settings_ToolBar_Locked.Click += new System.EventHandler(this.ToolStripMenuItem_Settings_ToolBar_Locked_Click);
            // 
            // ToolStripMenuItem_Info
            // 
            this.ToolStripMenuItem_Info.Name = "ToolStripMenuItem_Info";
            this.ToolStripMenuItem_Info.Size = new System.Drawing.Size(45, 20);
            this.ToolStripMenuItem_Info.Text = "_Info";
            this.ToolStripMenuItem_Info.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // _ToolStripContainer
            // 
            // 
            // _ToolStripContainer.ContentPanel
            // 
            this._ToolStripContainer.ContentPanel.Controls.Add(this.WeberWallpaper);
            this._ToolStripContainer.ContentPanel.Size = new System.Drawing.Size(844, 426);
            this._ToolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ToolStripContainer.Location = new System.Drawing.Point(0, 24);
            this._ToolStripContainer.Name = "_ToolStripContainer";
            this._ToolStripContainer.Size = new System.Drawing.Size(844, 451);
            this._ToolStripContainer.TabIndex = 6;
            // 
            // _ToolStripContainer.TopToolStripPanel
            // 
            this._ToolStripContainer.TopToolStripPanel.Controls.Add(this._Toolbar);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 499);
            this.Controls.Add(this._ToolStripContainer);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(800, 520);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_WSK3";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.WeberWallpaper)).EndInit();
            this._Toolbar.ResumeLayout(false);
            this._Toolbar.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this._ToolStripContainer.ContentPanel.ResumeLayout(false);
            this._ToolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this._ToolStripContainer.TopToolStripPanel.PerformLayout();
            this._ToolStripContainer.ResumeLayout(false);
            this._ToolStripContainer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File_Quit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Settings;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Settings_Language;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Settings_SerialPort;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Settings_Language_German;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Settings_Language_English;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Settings_Language_French;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Info;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File_Print;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SerialTransmission;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SerialTransmisssion_Load;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SerialTransmission_AutoLoad;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File_Save;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelX;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelY;
        public System.Windows.Forms.PictureBox WeberWallpaper;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File_ASCIIExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_View_ZoomOut;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_View;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_View_Cursor;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_View_Legend;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SerialTransmission_Reconnect;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_View_DisplaySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File_Properties;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStrip _Toolbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton_Load;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton_DisplaySelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton_ZoomOut;
        private System.Windows.Forms.ToolStripButton toolStripButton_Zoom;
        private System.Windows.Forms.ToolStripButton toolStripButton_Cursor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton_Legend;
        private System.Windows.Forms.ToolStripButton toolStripButton_Open;
        private System.Windows.Forms.ToolStripButton toolStripButton_Save;
        private System.Windows.Forms.ToolStripButton toolStripButton_Print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripContainer _ToolStripContainer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Settings_ToolBar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Settings_ToolBar_Visible;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Settings_ToolBar_Locked;
    }
}
