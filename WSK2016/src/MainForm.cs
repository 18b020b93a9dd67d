/*
 * Main window of a viewer that reads measurement datasets from .dat and .kxml files or from a
 * serial link and plots them in a WG_GraphControl hosted in the tool strip container. The
 * constructor reads the command line, builds and styles the graph control, applies language and
 * toolbar settings, and creates the serial port and its SerialTransmission unless /NOCOM was
 * given. File loads (WSKFileOpenDialog) and serial events (OnGFXUpdate) both end in SetGFX, which
 * fixes the vector mappings and hands off to UpdateGFX to draw and enable the curve menus. The
 * form shares _Datasets, _CurrentVectorMappings and _CurrentDatasetVectorFormat across these
 * paths, and LanguageSettings must run before anything reads _ResourceManager. Opening files and
 * closing the window first go through SaveUnsavedData, which can stop either action.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using BralaNix;
using WG_Converter = ZenbeRo.WG_Converter;

using ZenbeRo;
using CustomMessageBoxLibrary;

namespace WSK2016
{
    public partial class MainForm : Form
    {

        //  ####  CONSTANTS  ###############################################
        private const int _CONST_MaxNumberOfDatasets = 100;
        /// <summary>
        /// Values stored in Settings.Default.Language; LanguageSettings maps each one to a resource
        /// set, and any other value falls back to English resources after a message.
        /// </summary>
        private const int _LANGUAGE_ENGLISH = 0;
        private const int _LANGUAGE_GERMAN = 1;
        private const int _LANGUAGE_FRENCH = 2;

        /// <summary>
        /// Command-line switches are compared after ToUpper and by Contains, so "/nocom" matches,
        /// and so does any argument that merely contains the text.
        /// </summary>
        private const string CMD_ARGUMENT_NOCOM = "/NOCOM";
        private const string CMD_ARGUMENT_DEBUG = "/DEBUG";
        private const string CMD_ARGUMENT_INVERSE = "/INVERT";
        //  ####  FIELDS  ##################################################
        private string[] _FilesToLoadOnStart;
        /// <summary>
        /// Set by /NOCOM; when true the serial menus are hidden and neither _SerialPort nor
        /// _SerialTransmission is created.
        /// </summary>
        private bool _IsComDisabled;
        /// <summary>
        /// Set by /INVERT; the constructor then paints the tool strip panels and graph black with
        /// white foreground instead of the system control colors.
        /// </summary>
        private bool _IsColorInverted;
        private InfoForm _InfoForm;

        /// <summary>
        /// Stays null when COM is disabled; otherwise configured once from the saved port settings
        /// and handed to SerialTransmission.
        /// </summary>
        private SerialPort _SerialPort;
        private OpenFileDialog _OpenFileDialog;
        private SaveFileDialog _SaveFileDialog;
        private System.Resources.ResourceManager _ResourceManager;

        /// <summary>
        /// Receives data from the serial port and raises OnGFXUpdate, which is wired to SetGFX
        /// wherever this object is created.
        /// </summary>
        private SerialTransmission _SerialTransmission;
        private ASCIIExportDialog _ASCIIExportDialog;

        /// <summary>
        /// The plot; it is added to the content panel on top of the designer's wallpaper picture
        /// box, which SwitchStartScreenItems hides once data is drawn.
        /// </summary>
        private WG_GraphControl _GFXCtrl;
        /// <summary>
        /// Null until the first data arrives, so the print, legend, display-settings and save paths
        /// test it for null before use.
        /// </summary>
        private List<WG_Dataset> _Datasets;
        /// <summary>
        /// One mapping per graph panel; its Count doubles as the panel count when cursors are
        /// removed or shifted.
        /// </summary>
        private List<WG_VectorMapping> _CurrentVectorMappings;
        /// <summary>
        /// The vector format the current mappings were built for; IsNewVectorMappingRequired
        /// compares incoming data against it.
        /// </summary>
        private WG_DatasetVectorFormat _CurrentDatasetVectorFormat;

        /// <summary>
        /// Persists the last format and mappings between runs; the constructor restores them and
        /// SetGFX saves them when the format changes.
        /// </summary>
        private WSK2016.Properties.CustomSettingsClass _CustomSettings;

        /// <summary>
        /// Filter position remembered between open dialogs; FileDialog.FilterIndex is one-based, so
        /// 1 selects the first filter.
        /// </summary>
        private int openFileDialogFilterIndex = 1;

        public MainForm(string[] args)
        {
            // Created before argument parsing because the restored mappings are read from it
            // further down.
            _CustomSettings = new WSK2016.Properties.CustomSettingsClass();


            // check passed parameters and initialize fields
            if (args != null)
            {
                // Collects only arguments that are existing files and are not /INVERT or /DEBUG;
                // /NOCOM sits in its own if, so it still falls through to this chain.
                List<string> filesToLoadOnStart = new List<string>();

                // check some parameters
                for (int i = 0; i < args.Length; i++)
                {
                    // A separate if, not part of the else chain below, so one argument can switch
                    // COM off and still be tested against the remaining cases.
                    if (args[i].ToUpper().Contains(CMD_ARGUMENT_NOCOM))
                    {
                        _IsComDisabled = true;
                    }

                    // Checked first in the chain, so an argument holding both INVERT and DEBUG
                    // only inverts colors.
                    if (args[i].ToUpper().Contains(CMD_ARGUMENT_INVERSE))
                    {
                        _IsColorInverted = true;
                    }
                    else if (args[i].ToUpper().Contains(CMD_ARGUMENT_DEBUG))
                    {
                        // Lists every argument, one per line; the box appears once for each
                        // argument that contains /DEBUG.
                        string debug = "";
                        for (int j = 0; j < args.Length; j++)
                        {
                            debug += string.Format("{0}\r\n", args[j]);
                        }
                        MessageBox.Show(debug, "DEBUG MSG BOX");
                    }
                    else if (File.Exists(args[i]))
                    {
                        // Existence is tested now, at start-up; WSKFileOpenDialog tests again and
                        // throws if a file has vanished by then.
                        filesToLoadOnStart.Add(args[i]);
                    }
                }

                // With no files the field stays null, which is how MainForm_Load decides whether
                // to load anything at start.
                if (filesToLoadOnStart.Count > 0)
                {
                    this._FilesToLoadOnStart = filesToLoadOnStart.ToArray();
                }
            }

            // Created before InitializeComponent but only styled and added to the form after the
            // designer controls exist.
            this._GFXCtrl = new WG_GraphControl();
            
            // Reusing last run's mappings and format means a first file with the same format is
            // drawn straight away without the curve selection dialog.
            this._CurrentVectorMappings = _CustomSettings.PreviousVectorMappings;
            this._CurrentDatasetVectorFormat = _CustomSettings.PreviousDatasetVectorFormat;

            // Order matters: the designer creates the menu items that LanguageSettings ticks,
            // LanguageSettings sets _ResourceManager used by InitializeLanguage and by the serial
            // error message below, and LoadGUISettings needs the toolbar to exist.
            InitializeComponent();
            LanguageSettings();
            InitializeLanguage();
            LoadGUISettings();
            this.Text = _ResourceManager.GetString("TitleBar_MainForm");
            //-----   Settings for GFX   -----
            _GFXCtrl.Dock = DockStyle.Fill; //Füllt das ganze Formular aus
            _GFXCtrl.XAxisDisplayStyle = WG_Enumerations.AxisDisplayStyle.VectorAndScaleShared;
            // Only the tool strip panels and the graph change; menu and status strip keep their
            // designer colors.
            if (_IsColorInverted)
            {
                _ToolStripContainer.TopToolStripPanel.BackColor = System.Drawing.Color.Black;
                _ToolStripContainer.LeftToolStripPanel.BackColor = System.Drawing.Color.Black;
                _ToolStripContainer.RightToolStripPanel.BackColor = System.Drawing.Color.Black;
                _ToolStripContainer.BottomToolStripPanel.BackColor = System.Drawing.Color.Black;
                _GFXCtrl.BackColor = System.Drawing.Color.Black;
                _GFXCtrl.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                _ToolStripContainer.TopToolStripPanel.BackColor = System.Drawing.SystemColors.Control;
                _ToolStripContainer.LeftToolStripPanel.BackColor = System.Drawing.SystemColors.Control;
                _ToolStripContainer.RightToolStripPanel.BackColor = System.Drawing.SystemColors.Control;
                _ToolStripContainer.BottomToolStripPanel.BackColor = System.Drawing.SystemColors.Control;
                _GFXCtrl.BackColor = System.Drawing.SystemColors.Control;
                _GFXCtrl.ForeColor = System.Drawing.SystemColors.ControlText;
            }
            // The left button drives both the graph cursor and zoom at this point; the View/Cursor
            // handler later turns one of them off. The right button resets the zoom.
            _GFXCtrl.IsYZoomAutoAdjusted = true;
            _GFXCtrl.GraphCursorColor = System.Drawing.Color.Red;
            _GFXCtrl.IsTitleDisplayedOnControl = false;
            _GFXCtrl.IsTitleDisplayedOnPrint = true;
            _GFXCtrl.LineThickness = 2.0f;

            _GFXCtrl.IsMouseGraphCursorEnabled = true;
            _GFXCtrl.IsMouseZoomEnabled = true;
            _GFXCtrl.IsMouseZoomResetEnabled = true;
            _GFXCtrl.MouseButtonGraphCursor = MouseButtons.Left;
            _GFXCtrl.MouseButtonZoom = MouseButtons.Left;
            _GFXCtrl.MouseButtonZoomReset = MouseButtons.Right;
            _GFXCtrl.GraphColoringMode = WG_Enumerations.GraphColoringMode.Default;

            // Cursor changes from the graph are routed to UserInteractionEvent, which fills the
            // two status labels.
            _GFXCtrl.UserInteraction += UserInteractionEvent;
            _GFXCtrl.Visible = true;


            // Added after the wallpaper picture box, so both sit in the same content panel until
            // the wallpaper is hidden.
            this._ToolStripContainer.ContentPanel.Controls.Add(_GFXCtrl);
            _GFXCtrl.Update();

            // Hides and disables every serial entry point, including the Ctrl+L and Ctrl+R
            // shortcuts, since disabled items do not fire; the port settings handler also checks
            // for a missing SerialTransmission.
            if (_IsComDisabled)
            {
                ToolStripMenuItem_SerialTransmission.Visible = false;
                ToolStripMenuItem_SerialTransmission.Enabled = false;
                ToolStripMenuItem_SerialTransmisssion_Load.Visible = false;
                ToolStripMenuItem_SerialTransmisssion_Load.Enabled = false;
                ToolStripMenuItem_SerialTransmission_AutoLoad.Visible = false;
                ToolStripMenuItem_SerialTransmission_AutoLoad.Enabled = false;
                ToolStripMenuItem_SerialTransmission_Reconnect.Visible = false;
                ToolStripMenuItem_SerialTransmission_Reconnect.Enabled = false;
                ToolStripMenuItem_Settings_SerialPort.Visible = false;
                ToolStripMenuItem_Settings_SerialPort.Enabled = false;

                toolStripButton_Load.Visible = false;
                toolStripButton_Load.Enabled = false;
                toolStripSeparator11.Visible = false;
            }
            else
            {
                // SERIAL COM
                _SerialPort = new SerialPort();
                // Settings are applied in order, so if one throws the later ones are skipped and
                // keep the SerialPort defaults; the user gets one error message and start-up
                // continues.
                try
                {
                    _SerialPort.BaudRate = WSK2016.Properties.Settings.Default.Port_BaudRate;
                    _SerialPort.Parity = WSK2016.Properties.Settings.Default.Port_Parity;
                    _SerialPort.StopBits = WSK2016.Properties.Settings.Default.Port_StopBit;
                    _SerialPort.PortName = WSK2016.Properties.Settings.Default.Port_Name;
                }
                catch
                {
                    MessageBox.Show(_ResourceManager.GetString("SerialPort_Error_LoadUserSettings"), _ResourceManager.GetString("Generic_Title_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                // serial transmission object
                if (this._SerialTransmission == null)
                {
                    // Receives the same resource manager as the form; InitializeLanguage later
                    // swaps it when the language changes.
                    _SerialTransmission = new SerialTransmission(_ResourceManager, _SerialPort);
                    this._SerialTransmission.OnGFXUpdate += SetGFX;
                    // Background receiving is switched on only here; the lazy creations in the
                    // serial click handlers do not set it.
                    this._SerialTransmission.IsBackgroundReceivingEnabled = true;
                }
            }
            // Replaces the designer's placeholder label texts with a blank before any cursor is
            // set.
            this.toolStripStatusLabelX.Text = " ";
            this.toolStripStatusLabelY.Text = " ";
        }


        /// <summary>
        /// Reacts only to cursor changes. It keeps the cursor only in the panel the user clicked,
        /// removing cursor 0 from every other panel index below the mapping count, then shows the
        /// first cursor of the source panel in the status bar.
        /// </summary>
        private void UserInteractionEvent(object sender, WG_EventArgsUserInteraction e)
        {
            if (e.GraphCursorChanged)
            {
                List<WG_Cursor> cursors = _GFXCtrl.GetCusor(e.SourcePanelIndex);

                // delete other cursors
                for (int i = 0; i < this._CurrentVectorMappings.Count; i++)
                {
                    if (i != e.SourcePanelIndex)
                    {
                        this._GFXCtrl.RemoveCursor(i, 0);
                    }
                }

                // Invoke runs the label update on the form's own thread, which is needed if the
                // graph raises this event from another thread.
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        // print value in statusLabel
                        this.toolStripStatusLabelX.Text = string.Format("{0}: {1:0.######} [{2}]", cursors[0].NameX, cursors[0].X, cursors[0].UnitX);
                        // The format 0.###### prints up to six decimals with trailing zeros
                        // dropped: Y = 2.5 shows "2.5", Y = 1.23456789 shows "1.234568".
                        this.toolStripStatusLabelY.Text = string.Format("{0}: {1:0.######} [{2}]", cursors[0].NameY, cursors[0].Y, cursors[0].UnitY);
                    }));
            }
        }

        /// <summary>
        /// Common sink for file loads, the curve selection dialog and serial events; it stores the
        /// datasets, fixes the mappings, saves them when the format changed, and redraws.
        /// </summary>
        private void SetGFX(object sender, SetGFXEventArgs e)
        {
            // load data
            this._Datasets = e.DataSets;

            // Mappings sent with the event win. Otherwise the current mappings are kept unless the
            // new data's format differs from the stored one; a default mapping then takes the new
            // format with it, so the next data is compared with the format the mapping was made for.
            if (e.VectorMappings != null)
            {
                this._CurrentVectorMappings = e.VectorMappings;
            }
            else
            {
                if (IsNewVectorMappingRequired(e.DataSets))
                {
                    this._CurrentVectorMappings = GetDefaultVectorMapping(e.DataSets);
                    this._CurrentDatasetVectorFormat = e.DataSets[0].GetCurrentDatasetVectorFormat();
                }
            }

            // Only a format change is written to the custom settings, so the next start restores
            // these mappings for data of the same format.
            if (e.DataFormatChanged)
            {
                this._CurrentDatasetVectorFormat = _Datasets[0].GetCurrentDatasetVectorFormat();
                this._CustomSettings.PreviousDatasetVectorFormat = this._CurrentDatasetVectorFormat;
                this._CustomSettings.PreviousVectorMappings = this._CurrentVectorMappings;
                this._CustomSettings.Save();
            }

            // update gfx
            UpdateGFX();

            // set Focus to null
            this.ActiveControl = null;
        }

        /// <summary>
        /// Draws only when there is at least one dataset and one mapping; otherwise the screen and
        /// menus stay as they were.
        /// </summary>
        private void UpdateGFX()
        {
            if (_Datasets.Count > 0 && this._CurrentVectorMappings.Count > 0)
            {
                // set GFX for new data
                this._GFXCtrl.SetDataset(this._Datasets);
                // Datasets are set before the mappings, and Refresh follows both so the graph
                // redraws once with the new pair.
                this._GFXCtrl.SetVectorMapping(_CurrentVectorMappings);
                this._GFXCtrl.Refresh();
                SwitchCurveRelatedMenuItems(true);
                SwitchStartScreenItems(false);
                // The first dataset's SourceName names the plot for print and is appended to the
                // window title after two spaces.
                this._GFXCtrl.Title = _Datasets[0].SourceName;
                MethodInvoker del = new MethodInvoker(
                delegate
                {
                    this.Text = _ResourceManager.GetString("TitleBar_MainForm") + "  " + _Datasets[0].SourceName;
                });
                // Invoke keeps the title change on the form's thread when a serial event started
                // this call.
                this.Invoke(del);
            }
        }

        /// <summary>
        /// Gives the default mapping.
        /// </summary>
        /// <param name="datasets">The datasets.</param>
        /// <returns></returns>
        private List<WG_VectorMapping> GetDefaultVectorMapping(List<WG_Dataset> datasets)
        {
            // Null or empty input yields null rather than an empty list.
            if (datasets == null)
            {
                return null;
            }
            if (datasets.Count < 1)
            {
                return null;
            }

            // default mapping: every row is one dataset
            List<WG_VectorMapping> returnValue = new List<WG_VectorMapping>();
            // Builds one mapping per vector after the first, each pairing vector 0 with vector i,
            // taken from the first dataset only. A dataset with VectorCount 4 gives (0,1), (0,2),
            // (0,3); VectorCount 1 gives an empty list, which UpdateGFX will not draw.
            for (int i = 1; i < datasets[0].VectorCount; i++)
            {
                WG_VectorMapping mapping = new WG_VectorMapping(0, i);
                returnValue.Add(mapping);
            }

            return returnValue;
        }

        /// <summary>
        /// Opens the file open dialog.
        /// </summary>
        private void WSKFileOpenDialog(bool useFilesToLoadOnStart)
        {
            // Serves both the Open menu and start-up loading; useFilesToLoadOnStart picks
            // _FilesToLoadOnStart instead of showing the dialog.
            DialogResult openFileDialogResult;
            List<WG_Dataset> datasets = new List<WG_Dataset>();
            // choose WG_FormatConverters
            this._OpenFileDialog = new OpenFileDialog();
            this._OpenFileDialog.Filter = this._ResourceManager.GetString("OpenFileDialog_Filter");
            this._OpenFileDialog.FilterIndex = this.openFileDialogFilterIndex;
            this._OpenFileDialog.Multiselect = true;
            // At start-up no dialog is shown and the result is forced to OK, so the loading code
            // below runs unchanged.
            if (!useFilesToLoadOnStart)
            {
                openFileDialogResult = this._OpenFileDialog.ShowDialog();
            }
            else
            {
                openFileDialogResult = DialogResult.OK;
            }

            if (openFileDialogResult == DialogResult.OK)
            {
                // On the start-up path the dialog was never shown, so this reads back the index
                // set above and keeps it unchanged.
                openFileDialogFilterIndex = this._OpenFileDialog.FilterIndex;
                // Every return below resets the cursor to Default before leaving, except the
                // FileNotFoundException path.
                this.Cursor = Cursors.WaitCursor;
                #region " open files"
                string[] fileNames;
                if (useFilesToLoadOnStart)
                {
                    fileNames = _FilesToLoadOnStart;
                }
                else
                {
                    fileNames = this._OpenFileDialog.FileNames;
                }

                foreach (string fileName in fileNames)
                {
                    // The test uses the total number chosen, not a running count, so it trips on
                    // the first file: 100 files show the message with 100 and 100 and load
                    // nothing, while 99 files pass.
                    if (fileNames.Length >= _CONST_MaxNumberOfDatasets)
                    {
                        MessageBox.Show(string.Format(_ResourceManager.GetString("FileOpenException_TooManyFiles"), fileNames.Length, _CONST_MaxNumberOfDatasets), _ResourceManager.GetString("Header_File_OpenWarning_MessageBox_Head"));
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    if (!File.Exists(fileName))
                    {
                        // Thrown out of this method uncaught here; it reaches whatever called the
                        // open handler.
                        throw new FileNotFoundException();
                    }

                    // ToLower makes the match case-insensitive, so "DATA.KXML" goes to the .kxml
                    // branch; any other extension ends the whole open.
                    switch (Path.GetExtension(fileName).ToLower())
                    {
                        case ".dat":
                            #region GNUPLOT_DATA
                            // A .dat file that fails to convert shows a message, and the loop goes
                            // on with the next file, so the others still load.
                            try
                            {
                                WG_Converter.WG_DATConverter converter;
                                converter = new WG_Converter.WG_DATConverter(fileName);
                                WG_Dataset newDataset = converter.GetWG_Dataset();
                                // The converter also yields an XML_Data source; the save paths
                                // cast DataSource to XML_Data, so every dataset must carry one.
                                newDataset.DataSource = converter.GetKXML_Data();
                                // Marked saved because it came from disk; SaveUnsavedData only
                                // asks about datasets where this is false.
                                newDataset.IsSavedToFile = true;
                                datasets.Add(newDataset);
                            }
                            catch
                            {
                                MessageBox.Show(_ResourceManager.GetString("OpenFileDialog_FileCouldNotBeRead"), _ResourceManager.GetString("Generic_Title_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                            #endregion

                        case ".kxml":
                            #region NORMAL_XML_DATA
                            // Unlike .dat, any failure here aborts the whole open and discards
                            // datasets already read from earlier files.
                            try
                            {
                                XML_Data xmlData;
                                xmlData = new XML_Data();
                                xmlData.ReadXML(fileName, ref xmlData);

                                // A file that fails VerifyData shows the wallpaper, turns the
                                // curve menus off and throws; the catch below then shows its own
                                // read error, so the user sees two messages.
                                if (!xmlData.VerifyData())
                                {
                                    WeberWallpaper.Visible = true;
                                    MessageBox.Show(_ResourceManager.GetString("XML_file_faulty") + "\n" + fileName, _ResourceManager.GetString("TooManyVectorsMsgBox_Head"));
                                    this.Cursor = Cursors.Default;
                                    SwitchCurveRelatedMenuItems(false);
                                    throw new Exception("FileCorrupted");
                                }

                                WG_Converter.WG_KXMLConverter converter = null;
                                converter = new WG_Converter.WG_KXMLConverter(xmlData, fileName);

                                WG_Dataset newDataset = converter.GetWG_Dataset();
                                newDataset.DataSource = xmlData;
                                newDataset.IsSavedToFile = true;
                                datasets.Add(newDataset);
                            }
                            catch
                            {
                                MessageBox.Show(_ResourceManager.GetString("OpenFileDialog_FileCouldNotBeRead"), _ResourceManager.GetString("Generic_Title_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            break;
                        #endregion

                        default:
                            // data format is wrong
                            MessageBox.Show(_ResourceManager.GetString("WrongDataFormatMsgBox_Text"), _ResourceManager.GetString("WrongDataFormatMsgBox_Head"));
                            this.Cursor = Cursors.Default;
                            SwitchCurveRelatedMenuItems(false);
                            return;
                    }
                }

                // All loaded datasets must share one vector format. The Count test comes first
                // because DoDatasetsMatch throws on an empty list.
                if (datasets != null && datasets.Count > 0 && !DoDatasetsMatch(datasets))
                {
                    MessageBox.Show(_ResourceManager.GetString("FileOpenException_MismatchingFiles"), _ResourceManager.GetString("Generic_Title_Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Cursor = Cursors.Default;
                    return;
                }

                // Reached when every chosen .dat file failed to convert; nothing changes on
                // screen.
                if (datasets.Count == 0)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                #endregion
                // load data

                if (IsNewVectorMappingRequired(datasets))
                {
                    // A different format opens the curve selection dialog, which delivers its
                    // result to SetGFX through OnGFXUpdate; a matching format goes straight to
                    // SetGFX with the current mappings and DataFormatChanged false.
                    this.GetNewVectorMapping(datasets, null);
                }
                else
                {
                    this.SetGFX(this, new SetGFXEventArgs(datasets, this._CurrentVectorMappings, false));
                }

                this.Cursor = Cursors.Default;
                // This runs after the dialog has closed; a Cancel there before any data was shown
                // leaves the curve menus off.
                SwitchCurveRelatedMenuItems(this._Datasets != null);
            }
        }

        /// <summary>
        /// Opens the modal curve selection dialog; the chosen mappings do not come back as a return
        /// value but through the dialog's OnGFXUpdate event into SetGFX. oldVectorMapping is null
        /// for a fresh file and the current mappings for display settings.
        /// </summary>
        private void GetNewVectorMapping(List<WG_Dataset> datasets, List<WG_VectorMapping> oldVectorMapping)
        {
            if (datasets == null)
            {
                // Null or empty input throws, unlike GetDefaultVectorMapping, which returns null
                // for the same cases.
                throw new ArgumentNullException();
            }
            if (datasets.Count < 1)
            {
                throw new Exception("Datasets were empty.");
            }

            List<WG_VectorMapping> returnValue = new List<WG_VectorMapping>();
            List<Color> graphColors = new List<Color>();

            // With more datasets than the graph has colors, a default palette sized to the dataset
            // count is used instead: 5 datasets and 3 graph colors give 5 default colors.
            if (datasets.Count > this._GFXCtrl.GraphColors.Count)
            {
                graphColors = WG_DefaultVisuals.DefaultColors(datasets.Count);
            }
            else
            {
                graphColors = this._GFXCtrl.GraphColors;
            }

            CurveSelectionDialog csDialog = new CurveSelectionDialog(this._ResourceManager, graphColors, datasets, oldVectorMapping);
            csDialog.OnGFXUpdate += this.SetGFX;
            csDialog.ShowDialog();
            csDialog.BringToFront();
        }

        /// <summary>
        /// True whenever the first new dataset's format differs from the stored
        /// _CurrentDatasetVectorFormat, and for null or empty input. Only the first dataset is
        /// checked; DoDatasetsMatch covers the rest when files are opened.
        /// </summary>
        private bool IsNewVectorMappingRequired(List<WG_Dataset> newDatasets)
        {
            if (newDatasets == null)
            {
                return true;
            }
            if (newDatasets.Count < 1)
            {
                return true;
            }

            WG_DatasetVectorFormat newDatasetVectorFormat = newDatasets[0].GetCurrentDatasetVectorFormat();

            // DoShareFormat is called on the new format with both formats as arguments; only its
            // boolean result is used.
            if (newDatasetVectorFormat.DoShareFormat(this._CurrentDatasetVectorFormat, newDatasetVectorFormat))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Do the datasets match.
        /// </summary>
        /// <param name="dataSets">The data sets.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.ArgumentException">Inserted datasets were empty.</exception>
        private bool DoDatasetsMatch(List<WG_Dataset> dataSets)
        {
            // Walks the list comparing each dataset with the one before it, since firstDataset is
            // replaced by ds after each step: for A, B, C it checks A with B, then B with C. A
            // single dataset skips the loop and matches.
            if (dataSets == null)
            {
                throw new ArgumentNullException();
            }

            if (dataSets.Count == 0)
            {
                throw new ArgumentException();
            }

            WG_DatasetVectorFormat firstDataset = dataSets[0].GetCurrentDatasetVectorFormat();

            for (int i = 1; i < dataSets.Count; i++)
            {
                WG_DatasetVectorFormat ds = dataSets[i].GetCurrentDatasetVectorFormat();

                if (!firstDataset.DoShareFormat(firstDataset, ds))
                {
                    return false;
                }
                firstDataset = ds;
            }

            return true;
        }

        /// <summary>
        /// Reads a text file into an array with one entry per line, blank lines included; an empty
        /// path or a missing file gives null instead of an empty array.
        /// </summary>
        private string[] GetFilePathsFromTextFile(string path)
        {
            List<string> returnValue = new List<string>();

            if (path.CompareTo("") == 0)
            {
                return null;
            }

            if (!File.Exists(path))
            {
                return null;
            }

            string line;
            StreamReader sr = new StreamReader(path);

            while ((line = sr.ReadLine()) != null)
            {
                returnValue.Add(line);
            }

            return returnValue.ToArray();
        }

        private void LoadGUISettings()
        {
            // Applies the saved toolbar visibility and lock state to both the toolbar and the menu
            // check marks so they start in agreement.
            if (WSK2016.Properties.Settings.Default.IsToolbarShown)
            {
                this._Toolbar.Visible = true;
                this.ToolStripMenuItem_Settings_ToolBar_Visible.Checked = true;
            }
            else
            {
                this._Toolbar.Visible = false;
                this.ToolStripMenuItem_Settings_ToolBar_Visible.Checked = false;
            }

            // A locked toolbar has its grip hidden, which removes the handle used to drag it to
            // another panel.
            if (WSK2016.Properties.Settings.Default.IsToolbarLocked)
            {
                this._Toolbar.GripStyle = ToolStripGripStyle.Hidden;
                this.ToolStripMenuItem_Settings_ToolBar_Locked.Checked = true;
            }
            else
            {
                this._Toolbar.GripStyle = ToolStripGripStyle.Visible;
                this.ToolStripMenuItem_Settings_ToolBar_Locked.Checked = false;
            }

            // Runs last so the restored position applies to the toolbar after its grip style is
            // set.
            RestoreToolbars();
        }

        /// <summary>
        /// Saves the location of the toolbars.
        /// </summary>
        private void SaveToolbars()
        {
            // Stores the toolbar position and the name of its docking panel; _Toolbar_EndDrag
            // calls this after every drag, so each move persists.
            WSK2016.Properties.Settings.Default.ToolbarLocation = this._Toolbar.Location;
            WSK2016.Properties.Settings.Default.ToolbarParent = GetToolStripParentName(this._Toolbar);
            WSK2016.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Restores the lactions of the toolbars.
        /// </summary>
        private void RestoreToolbars()
        {
            // Layout is suspended so the parent change and the location are applied together in
            // one layout pass.
            this._ToolStripContainer.SuspendLayout();
            // An empty or unknown saved name returns null, and the toolbar then keeps its current
            // parent, the top panel set by the designer.
            this._Toolbar.Parent = GetToolStripParentByName(this._ToolStripContainer, WSK2016.Properties.Settings.Default.ToolbarParent) ?? this._Toolbar.Parent;
            this._Toolbar.Location = WSK2016.Properties.Settings.Default.ToolbarLocation;
            this._ToolStripContainer.ResumeLayout(true);
            
        }

        /// <summary>
        /// Gets the name of the tool strip parent.
        /// </summary>
        /// <param name="toolStrip">The tool strip.</param>
        /// <returns></returns>
        private string GetToolStripParentName(ToolStrip toolStrip)
        {
            // Returns one of four fixed panel names, or an empty string when the toolbar is not in
            // a ToolStripPanel inside a ToolStripContainer. The names must stay identical to those
            // in GetToolStripParentByName for a saved position to be restored.
            ToolStripPanel parent = toolStrip.Parent as ToolStripPanel;
            string returnValue = String.Empty; // default = undocked or not a ToolStripContainer
            if (parent != null)
            {
                ToolStripContainer container = parent.Parent as ToolStripContainer;
                if (container != null)
                {
                    if (parent == container.LeftToolStripPanel) return "LeftToolStripPanel";
                    if (parent == container.RightToolStripPanel) return "RightToolStripPanel";
                    if (parent == container.TopToolStripPanel) return "TopToolStripPanel";
                    if (parent == container.BottomToolStripPanel) return "BottomToolStripPanel";
                }
            }
            return returnValue;
        }


        /// <summary>
        /// Gets the tool strip parent by its name.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="parentName">Name of the parent.</param>
        /// <returns></returns>
        private ToolStripPanel GetToolStripParentByName(ToolStripContainer container, string parentName)
        {
            // Inverse of GetToolStripParentName; any other text, including the empty string saved
            // for a floating toolbar, gives null.
            if (parentName == "LeftToolStripPanel") return container.LeftToolStripPanel;
            if (parentName == "RightToolStripPanel") return container.RightToolStripPanel;
            if (parentName == "TopToolStripPanel") return container.TopToolStripPanel;
            if (parentName == "BottomToolStripPanel") return container.BottomToolStripPanel;
            return null; // default = undocked or not a ToolStripContainer
        }


        /// <summary>
        /// Saving on EndDrag means the position is stored each time the user finishes moving the
        /// toolbar.
        /// </summary>
        private void _Toolbar_EndDrag(object sender, EventArgs e)
        { this.SaveToolbars(); }



        /// <summary>
        /// Each toolbar button forwards to its menu handler so both share one behavior; Open, for
        /// example, still asks about unsaved data first.
        /// </summary>
        private void toolStripButton_Open_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_File_Open_Click(sender, e);
        }

        private void toolStripButton_Save_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_File_Save_Click(sender, e);
        }

        private void toolStripButton_Print_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_File_Print_Click(sender, e);
        }

        private void toolStripButton_Load_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_SerialTransmission_Load_Click(sender, e);
        }

        private void toolStripButton_DisplaySelect_Click(object sender, EventArgs e)
        {
            this.displaySettingsToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton_ZoomOut_Click(object sender, EventArgs e)
        {
            zoomOutToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Flips the graph's mouse zoom together with this button's check state, and sets the
        /// View/Cursor menu check to the same value as the button.
        /// </summary>
        private void toolStripButton_Zoom_Click(object sender, EventArgs e)
        {
            if (toolStripButton_Zoom.Checked)
            {
                ToolStripMenuItem_View_Cursor.Checked = false;
                toolStripButton_Zoom.Checked = false;
                _GFXCtrl.IsMouseZoomEnabled = false;
            }
            else
            {
                ToolStripMenuItem_View_Cursor.Checked = true;
                toolStripButton_Zoom.Checked = true;
                _GFXCtrl.IsMouseZoomEnabled = true;
            }
        }

        /// <summary>
        /// Turning the cursor off disables cursor placement, removes all cursors and blanks the
        /// status labels; turning it on allows one cursor per panel.
        /// </summary>
        private void toolStripButton_Cursor_Click(object sender, EventArgs e)
        {
            if (toolStripButton_Cursor.Checked)
            {
                ToolStripMenuItem_View_Cursor.Checked = false;
                toolStripButton_Cursor.Checked = false;
                _GFXCtrl.MaxCursorPerPanel = 1;
                _GFXCtrl.IsMouseGraphCursorEnabled = false;
                _GFXCtrl.RemoveAllCusors();
                this.toolStripStatusLabelX.Text = "";
                this.toolStripStatusLabelY.Text = " ";
            }
            else
            {
                ToolStripMenuItem_View_Cursor.Checked = true;
                toolStripButton_Cursor.Checked = true;
                _GFXCtrl.MaxCursorPerPanel = 1;
                _GFXCtrl.IsMouseGraphCursorEnabled = true;
            }
        }

        private void toolStripButton_Legend_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_View_Legend_Click(sender, e);
        }


        /// <summary>
        /// Enables or disables every menu item and toolbar button that needs loaded data; Open,
        /// Quit, Zoom Out in the menu and the serial items are not touched. Invoke keeps this on
        /// the form's thread when reached from a serial event.
        /// </summary>
        private void SwitchCurveRelatedMenuItems(bool isEnabled)
        {
            this.Invoke(new MethodInvoker(
                delegate
                {
                    this.ToolStripMenuItem_File_Save.Enabled = isEnabled;
                    this.ToolStripMenuItem_File_ASCIIExport.Enabled = isEnabled;
                    this.ToolStripMenuItem_File_Properties.Enabled = isEnabled;
                    this.ToolStripMenuItem_File_Print.Enabled = isEnabled;
                    this.ToolStripMenuItem_View.Enabled = isEnabled;
                    this.ToolStripMenuItem_View_Cursor.Enabled = isEnabled;
                    this.ToolStripMenuItem_View_DisplaySettings.Enabled = isEnabled;
                    this.ToolStripMenuItem_View_Legend.Enabled = isEnabled;

                    this.toolStripButton_Save.Enabled = isEnabled;
                    this.toolStripButton_Print.Enabled = isEnabled;
                    this.toolStripButton_DisplaySelect.Enabled = isEnabled;
                    this.toolStripButton_ZoomOut.Enabled = isEnabled;
                    this.toolStripButton_Zoom.Enabled = isEnabled;
                    this.toolStripButton_Cursor.Enabled = isEnabled;
                    this.toolStripButton_Legend.Enabled = isEnabled;

                    // After changing enable states, the zoom and cursor buttons are re-checked
                    // from the graph's current flags, so their marks follow the graph rather than
                    // earlier clicks.
                    this.toolStripButton_Zoom.Checked = this._GFXCtrl.IsMouseZoomEnabled;
                    this.toolStripButton_Cursor.Checked = this._GFXCtrl.IsMouseGraphCursorEnabled;
                }));
        }

        /// <summary>
        /// Shows or hides the wallpaper picture box; UpdateGFX hides it when data is drawn and a
        /// failed .kxml load shows it again.
        /// </summary>
        private void SwitchStartScreenItems(bool isEnabled)
        {
            this.Invoke(new MethodInvoker(
                delegate
                {
                    this.WeberWallpaper.Visible = isEnabled;
                }));
        }

        public void CloseLegend()
        {
            this._GFXCtrl.CloseExternalLegend();
        }

        private void LanguageSettings()
        {
            // Turns the stored language code into a ResourceManager for the matching resource set
            // in this assembly, ticks the matching menu item and saves the settings. Called from
            // the constructor, from MainForm_Load and from each language click.
            switch (WSK2016.Properties.Settings.Default.Language)
            {
                case _LANGUAGE_ENGLISH:
                    this._ResourceManager = new System.Resources.ResourceManager("WSK2016.Resources.LanguageText_en", typeof(MainForm).Assembly);
                    WSK2016.Properties.Settings.Default.Language = _LANGUAGE_ENGLISH;
                    this.ToolStripMenuItem_Settings_Language_French.Checked = false;
                    this.ToolStripMenuItem_Settings_Language_English.Checked = true;
                    this.ToolStripMenuItem_Settings_Language_German.Checked = false;
                    WSK2016.Properties.Settings.Default.Save();
                    break;

                case _LANGUAGE_GERMAN:
                    this._ResourceManager = new System.Resources.ResourceManager("WSK2016.Resources.LanguageText_de", typeof(MainForm).Assembly);
                    WSK2016.Properties.Settings.Default.Language = _LANGUAGE_GERMAN;
                    this.ToolStripMenuItem_Settings_Language_French.Checked = false;
                    this.ToolStripMenuItem_Settings_Language_English.Checked = false;
                    this.ToolStripMenuItem_Settings_Language_German.Checked = true;
                    WSK2016.Properties.Settings.Default.Save();
                    break;

                case _LANGUAGE_FRENCH:
                    this._ResourceManager = new System.Resources.ResourceManager("WSK2016.Resources.LanguageText_fr", typeof(MainForm).Assembly);
                    WSK2016.Properties.Settings.Default.Language = _LANGUAGE_FRENCH;
                    this.ToolStripMenuItem_Settings_Language_French.Checked = true;
                    this.ToolStripMenuItem_Settings_Language_English.Checked = false;
                    this.ToolStripMenuItem_Settings_Language_German.Checked = false;
                    WSK2016.Properties.Settings.Default.Save();
                    break;

                default:
                    // For an unknown code the English resources are used, but the stored code and
                    // check marks are left alone, so the message appears again at each later call,
                    // including both start-up calls.
                    MessageBox.Show("This Language is not supported!","Unknow Language Error");
                    this._ResourceManager = new System.Resources.ResourceManager("WSK2016.Resources.LanguageText_en", typeof(MainForm).Assembly);
                    break;
            }
        }

        /// <summary>
        /// Reapplies every menu and toolbar text from the current _ResourceManager; a key missing
        /// from the resource set makes GetString return null. The window title is reset to the
        /// plain title, without any source name UpdateGFX had added.
        /// </summary>
        private void InitializeLanguage()
        {
            //main Title bar
            this.Text = _ResourceManager.GetString("TitleBar_MainForm");

            //menuStrip
            this.ToolStripMenuItem_File.Text = _ResourceManager.GetString("TitleBar_File");
            this.ToolStripMenuItem_File_Open.Text = _ResourceManager.GetString("TitleBar_File_Open");
            this.ToolStripMenuItem_File_Save.Text = _ResourceManager.GetString("TitleBar_File_Save");
            this.ToolStripMenuItem_File_ASCIIExport.Text = _ResourceManager.GetString("TitleBar_File_ASCIIExport");
            this.ToolStripMenuItem_File_Print.Text = _ResourceManager.GetString("TitleBar_File_Print");
            this.ToolStripMenuItem_File_Properties.Text = _ResourceManager.GetString("TitleBar_File_Properties");
            this.ToolStripMenuItem_File_Quit.Text = _ResourceManager.GetString("TitleBar_File_Quit");
            this.ToolStripMenuItem_SerialTransmission.Text = this._ResourceManager.GetString("TitleBar_SerialTransmission");
            this.ToolStripMenuItem_SerialTransmisssion_Load.Text = this._ResourceManager.GetString("TitleBar_SerialTransmission_Load");
            this.ToolStripMenuItem_SerialTransmisssion_Load.ShortcutKeyDisplayString = this._ResourceManager.GetString("TitleBar_SerialTransmission_LoadKey");
            this.ToolStripMenuItem_SerialTransmission_AutoLoad.Text = this._ResourceManager.GetString("TitleBar_SerialTransmission_AutoLoad");
            this.ToolStripMenuItem_SerialTransmission_Reconnect.Text = this._ResourceManager.GetString("TitleBar_SerialTransmission_Reconnect");
            this.ToolStripMenuItem_SerialTransmission_Reconnect.ShortcutKeyDisplayString = this._ResourceManager.GetString("TitleBar_SerialTransmission_ReconnectKey");
            this.ToolStripMenuItem_View.Text = this._ResourceManager.GetString("TitleBar_View");
            this.ToolStripMenuItem_View_DisplaySettings.Text = this._ResourceManager.GetString("TitleBar_View_DisplaySettings");
            this.ToolStripMenuItem_View_Cursor.Text = this._ResourceManager.GetString("TitleBar_View_Cursor");
            this.ToolStripMenuItem_View_ZoomOut.Text = this._ResourceManager.GetString("TitleBar_View_ZoomOut");
            this.ToolStripMenuItem_View_Legend.Text = this._ResourceManager.GetString("TitleBar_View_Legend");
            this.ToolStripMenuItem_Settings.Text = this._ResourceManager.GetString("TitleBar_Settings");
            this.ToolStripMenuItem_Settings_Language.Text = this._ResourceManager.GetString("TitleBar_Settings_Language");
            this.ToolStripMenuItem_Settings_Language_English.Text = this._ResourceManager.GetString("TitleBar_Settings_Language_English");
            this.ToolStripMenuItem_Settings_Language_German.Text = this._ResourceManager.GetString("TitleBar_Settings_Language_German");
            this.ToolStripMenuItem_Settings_Language_French.Text = this._ResourceManager.GetString("TitleBar_Settings_Language_French");
            this.ToolStripMenuItem_Settings_SerialPort.Text = this._ResourceManager.GetString("TitleBar_Settings_SerialPort");
            this.ToolStripMenuItem_Settings_ToolBar.Text = this._ResourceManager.GetString("TitleBar_Settings_ToolBar");
            this.ToolStripMenuItem_Settings_ToolBar_Visible.Text = this._ResourceManager.GetString("TitleBar_Settings_ToolBar_Show");
            this.ToolStripMenuItem_Settings_ToolBar_Locked.Text = this._ResourceManager.GetString("TitleBar_Settings_ToolBar_Lock");
            this.ToolStripMenuItem_Info.Text = this._ResourceManager.GetString("TitleBar_Info");

            //toolstrip
            this.toolStripButton_Open.Text = _ResourceManager.GetString("TitleBar_File_Open");
            // Toolbar buttons reuse the menu keys for both their text and tooltip, so one resource
            // entry labels both places.
            this.toolStripButton_Open.ToolTipText = _ResourceManager.GetString("TitleBar_File_Open");
            this.toolStripButton_Save.Text = _ResourceManager.GetString("TitleBar_File_Save");
            this.toolStripButton_Save.ToolTipText = _ResourceManager.GetString("TitleBar_File_Save");
            this.toolStripButton_Print.Text = _ResourceManager.GetString("TitleBar_File_Print");
            this.toolStripButton_Print.ToolTipText = _ResourceManager.GetString("TitleBar_File_Print");
            this.toolStripButton_Load.Text = this._ResourceManager.GetString("TitleBar_SerialTransmission_Load");
            this.toolStripButton_Load.ToolTipText = this._ResourceManager.GetString("TitleBar_SerialTransmission_Load");
            this.toolStripButton_DisplaySelect.Text = _ResourceManager.GetString("TitleBar_View_DisplaySettings");
            this.toolStripButton_DisplaySelect.ToolTipText = _ResourceManager.GetString("TitleBar_View_DisplaySettings");
            this.toolStripButton_ZoomOut.Text = _ResourceManager.GetString("TitleBar_View_ZoomOut");
            this.toolStripButton_ZoomOut.ToolTipText = _ResourceManager.GetString("TitleBar_View_ZoomOut");
            this.toolStripButton_Zoom.Text = _ResourceManager.GetString("TitleBar_View_Zoom");
            this.toolStripButton_Zoom.ToolTipText = _ResourceManager.GetString("TitleBar_View_Zoom");
            this.toolStripButton_Cursor.Text = _ResourceManager.GetString("TitleBar_View_Cursor");
            this.toolStripButton_Cursor.ToolTipText = _ResourceManager.GetString("TitleBar_View_Cursor");
            this.toolStripButton_Legend.Text = _ResourceManager.GetString("TitleBar_View_Legend");
            this.toolStripButton_Legend.ToolTipText = _ResourceManager.GetString("TitleBar_View_Legend");

            // update resource manager in serial transmission class
            if (_SerialTransmission != null)
            { _SerialTransmission.ResourceManager = this._ResourceManager; }
        }

        /// <summary>
        /// Saves the unsaved data.
        /// </summary>
        /// <returns></returns>
        public bool SaveUnsavedData()
        {
            // Returns false only when the user aborts, either in the main prompt or in the
            // file-exists prompt; callers use false to stop closing or opening.
            bool returnValue = true;
            List<WG_Dataset> unsavedData = new List<WG_Dataset>();

            if (this._Datasets == null)
            {
                return returnValue;
            }
            if (this._Datasets.Count < 1)
            {
                return returnValue;
            }

            // Only datasets with IsSavedToFile false are offered; with none, the loop below never
            // runs and the method returns true.
            for (int i = 0; i < this._Datasets.Count; i++)
            {
                if (!this._Datasets[i].IsSavedToFile)
                {
                    unsavedData.Add(this._Datasets[i]);
                }
            }

            // create custom msgBox 1
            CustomMessageBox cmBox1 = new CustomMessageBox();
            cmBox1.Caption = this._ResourceManager.GetString("Generic_Title_Warning");
            cmBox1.MessageBoxIcon = System.Drawing.SystemIcons.Exclamation;
            cmBox1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25f);
            cmBox1.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            // create messageBoxButtons
            CustomMessageBoxButton cmButton1; //save incremental
            // Buttons are chosen once from the starting count: more than one unsaved dataset gives
            // save-all, save-this, No, no-to-all and Abort; exactly one gives Yes, No and Abort.
            if (unsavedData.Count > 1)
            {
                cmButton1 = new CustomMessageBoxButton(this._ResourceManager.GetString("Generic_Label_SaveAllIncremental"), ButtonReturnValues.BTN_SaveAll);
                cmBox1.AddMessageBoxButton(cmButton1);
            }
            CustomMessageBoxButton cmButton2; //save only first
            if (unsavedData.Count > 1)
            {
                cmButton2 = new CustomMessageBoxButton(this._ResourceManager.GetString("Generic_Label_SaveThisOne"), ButtonReturnValues.BTN_SaveFirst);
                cmBox1.AddMessageBoxButton(cmButton2);
            }
            else
            {
                CustomMessageBoxButton cmButton2a = new CustomMessageBoxButton(this._ResourceManager.GetString("Generic_Label_Yes"), ButtonReturnValues.BTN_OK);
                cmBox1.AddMessageBoxButton(cmButton2a);
            }
            CustomMessageBoxButton cmButton3 = new CustomMessageBoxButton(this._ResourceManager.GetString("Generic_Label_No"), ButtonReturnValues.BTN_NO);
            cmBox1.AddMessageBoxButton(cmButton3);
            CustomMessageBoxButton cmButton4; //no to all
            if (unsavedData.Count > 1)
            {
                cmButton4 = new CustomMessageBoxButton(this._ResourceManager.GetString("Generic_Label_NoToAll"), ButtonReturnValues.BTN_NoToAll);
                cmBox1.AddMessageBoxButton(cmButton4);
            }
            CustomMessageBoxButton cmButton5 = new CustomMessageBoxButton(this._ResourceManager.GetString("Generic_Label_Abort"), ButtonReturnValues.BTN_Cancel);
            cmBox1.AddMessageBoxButton(cmButton5);

            bool shouldBeContinued = true;
            int CountOfUnsavedFiles = unsavedData.Count;
            // find out what has to be saved
            while (shouldBeContinued && CountOfUnsavedFiles > 0)
            {
                // The prompt shows how many remain and names the first remaining dataset, which is
                // the one the single-save and No answers act on.
                cmBox1.Text = string.Format(this._ResourceManager.GetString("SaveFileDialog_FilesToBeSavedText0") + "\r\n" + this._ResourceManager.GetString("SaveFileDialog_FilesToBeSavedText1"), CountOfUnsavedFiles, unsavedData[0].SourceName);
                ButtonReturnValues result1 = cmBox1.Show();
                switch (result1)
                {

                    // Saves every remaining dataset under one chosen base name with a three-digit
                    // index, then ends the loop even if the dialog was cancelled.
                    case ButtonReturnValues.BTN_SaveAll:
                        {
                            this._SaveFileDialog = new SaveFileDialog();
                            this._SaveFileDialog.Filter = this._ResourceManager.GetString("SaveFileDialog_Filter");
                            this._SaveFileDialog.FileName = unsavedData[0].SourceName;
                            if (this._SaveFileDialog.ShowDialog() == DialogResult.OK)
                            { // save each file in it
                                // The extension of the chosen file is split off, and the path
                                // before it is kept whole. For measure.kxml
                                // this gives measure and kxml, and the files become
                                // measure_000.kxml, measure_001.kxml and so on.
                                string fileName = Path.ChangeExtension(this._SaveFileDialog.FileName, null);
                                string fileEnding = Path.GetExtension(this._SaveFileDialog.FileName).TrimStart('.');

                                // check for existing file
                                for (int j = 0; j < unsavedData.Count; j++)
                                {
                                    // Each numbered target is checked before anything is written.
                                    // Overwrite returns BTN_SaveAll and just moves on; Ignore
                                    // removes that dataset and steps j back so the dataset that
                                    // moved into slot j is checked next.
                                    if (File.Exists(fileName + String.Format("_{0:000}.", j) + fileEnding))
                                    {
                                        CustomMessageBox cmBoxFileExists = new CustomMessageBox();
                                        cmBoxFileExists.Caption = _ResourceManager.GetString("Generic_Header_Warning");
                                        cmBoxFileExists.MessageBoxIcon = System.Drawing.SystemIcons.Exclamation;
                                        cmBoxFileExists.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25f);
                                        cmBoxFileExists.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

                                        cmBoxFileExists.Text = String.Format(_ResourceManager.GetString("SaveFileDialog_Query_FileAlreadyExists"), fileName + String.Format("_{0:000}.", j) + fileEnding);

                                        CustomMessageBoxButton cmButtonOverwrite = new CustomMessageBoxButton(_ResourceManager.GetString("Generic_Label_Overwrite"), ButtonReturnValues.BTN_SaveAll);
                                        cmBoxFileExists.AddMessageBoxButton(cmButtonOverwrite);
                                        CustomMessageBoxButton cmButtonIgnore = new CustomMessageBoxButton(_ResourceManager.GetString("Generic_Label_Ignore"), ButtonReturnValues.BTN_Ignore);
                                        cmBoxFileExists.AddMessageBoxButton(cmButtonIgnore);
                                        CustomMessageBoxButton cmButtonAbort = new CustomMessageBoxButton(_ResourceManager.GetString("Generic_Label_Abort"), ButtonReturnValues.BTN_Cancel);
                                        cmBoxFileExists.AddMessageBoxButton(cmButtonAbort);

                                        ButtonReturnValues result2 = cmBoxFileExists.Show();
                                        switch (result2)
                                        {
                                            case ButtonReturnValues.BTN_Cancel:
                                                // Abort here returns false at once, so closing or
                                                // opening is cancelled and none of the numbered
                                                // files are written.
                                                return false;

                                            case ButtonReturnValues.BTN_Retry:
                                                break;

                                            case ButtonReturnValues.BTN_SaveAll:
                                                break;

                                            case ButtonReturnValues.BTN_Ignore:
                                                unsavedData.RemoveAt(j);
                                                j--;
                                                break;
                                        }
                                    }
                                }

                                // save XML-Files
                                for (int j = 0; j < unsavedData.Count; j++)
                                {
                                    XML_Data dataSource = (XML_Data)unsavedData[j].DataSource;
                                    // Datasets are numbered by their position in the possibly
                                    // shortened list: three datasets give _000, _001 and _002
                                    // before the chosen extension.
                                    dataSource.SaveXML(fileName + String.Format("_{0:000}.", j) + fileEnding);
                                }
                            }
                            // Setting the counter to zero ends the while loop after a save-all,
                            // whether or not the save dialog returned OK.
                            CountOfUnsavedFiles = 0;
                        }
                        break;

                    case ButtonReturnValues.BTN_SaveFirst:
                    // Yes for a single dataset and save-this for several share this path; the
                    // dataset is dropped from the list even if the save dialog is cancelled.
                    case ButtonReturnValues.BTN_OK:
                        {
                            this._SaveFileDialog = new SaveFileDialog();
                            this._SaveFileDialog.Filter = this._ResourceManager.GetString("SaveFileDialog_Filter");
                            this._SaveFileDialog.FileName = unsavedData[0].SourceName;
                            if (this._SaveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                // save XML-File
                                XML_Data dataSource = (XML_Data)unsavedData[0].DataSource;
                                dataSource.SaveXML(this._SaveFileDialog.FileName);
                            }
                            unsavedData.RemoveAt(0);
                            CountOfUnsavedFiles--;
                        }
                        break;

                    case ButtonReturnValues.BTN_NO:
                        {
                            // No skips only the first remaining dataset; the loop then asks about
                            // the next one.
                            unsavedData.RemoveAt(0);
                            CountOfUnsavedFiles--;
                        }
                        break;

                    case ButtonReturnValues.BTN_NoToAll:
                        {
                            // No-to-all ends the loop with the result still true, so the caller
                            // goes ahead without saving.
                            CountOfUnsavedFiles = 0;
                        }
                        break;

                    case ButtonReturnValues.BTN_Cancel:
                        {
                            // Abort is the only answer in this loop that makes the method return
                            // false.
                            shouldBeContinued = false;
                            returnValue = false;
                        }
                        break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Saves all data.
        /// </summary>
        public void SaveAllData()
        {
            // Unlike SaveUnsavedData, this offers every loaded dataset regardless of IsSavedToFile
            // and marks each one written as saved.
            if (this._Datasets == null)
            {
                return;
            }

            if (this._Datasets.Count < 1)
            {
                return;
            }

            // With more than one dataset the user is asked per dataset; a single dataset goes
            // straight to a save dialog in the else branch.
            if (this._Datasets.Count > 1)
            {
                // create custom msgBox 1
                CustomMessageBox cmBox1 = new CustomMessageBox();
                cmBox1.Caption = this._ResourceManager.GetString("Generic_Title_Warning");
                cmBox1.MessageBoxIcon = System.Drawing.SystemIcons.Exclamation;
                cmBox1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25f);
                cmBox1.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                // create messageBoxButtons
                CustomMessageBoxButton cmButton1 = new CustomMessageBoxButton(this._ResourceManager.GetString("Generic_Label_SaveAllIncremental"), ButtonReturnValues.BTN_SaveAll);
                cmBox1.AddMessageBoxButton(cmButton1);
                CustomMessageBoxButton cmButton2 = new CustomMessageBoxButton(this._ResourceManager.GetString("Generic_Label_SaveThisOne"), ButtonReturnValues.BTN_SaveFirst);
                cmBox1.AddMessageBoxButton(cmButton2);
                CustomMessageBoxButton cmButton3 = new CustomMessageBoxButton(this._ResourceManager.GetString("Generic_Label_No"), ButtonReturnValues.BTN_NO);
                cmBox1.AddMessageBoxButton(cmButton3);
                CustomMessageBoxButton cmButton4 = new CustomMessageBoxButton(this._ResourceManager.GetString("Generic_Label_Abort"), ButtonReturnValues.BTN_Cancel);
                cmBox1.AddMessageBoxButton(cmButton4);

                bool shouldBeContinued = true;
                // A copy, so removing answered datasets from it leaves _Datasets and the plot
                // unchanged.
                List<WG_Dataset> unsavedData = new List<WG_Dataset>(this._Datasets);
                int CountOfUnsavedFiles = unsavedData.Count;

                while (shouldBeContinued && CountOfUnsavedFiles > 0)
                {
                    cmBox1.Text = string.Format(this._ResourceManager.GetString("SaveFileDialog_FilesRemainingText") + "\r\n" + this._ResourceManager.GetString("SaveFileDialog_CurrentFileText"), CountOfUnsavedFiles, unsavedData[0].SourceName);

                    switch (cmBox1.Show())
                    {
                        case ButtonReturnValues.BTN_SaveAll:
                            {
                                // save as xml-Files
                                this._SaveFileDialog = new SaveFileDialog();
                                this._SaveFileDialog.Filter = this._ResourceManager.GetString("SaveFileDialog_Filter");
                                this._SaveFileDialog.FileName = unsavedData[0].SourceName;
                                if (this._SaveFileDialog.ShowDialog() == DialogResult.OK)
                                {
                                    string fileName = Path.ChangeExtension(this._SaveFileDialog.FileName, null);
                                    string fileEnding = Path.GetExtension(this._SaveFileDialog.FileName).TrimStart('.');
                                    // Same numbering as in SaveUnsavedData: base name plus _000,
                                    // _001 and so on, in list order, each flagged saved after
                                    // writing.
                                    for (int j = 0; j < unsavedData.Count; j++)
                                    {
                                        XML_Data dataSource = (XML_Data)unsavedData[j].DataSource;
                                        dataSource.SaveXML(fileName + String.Format("_{0:000}.", j) + fileEnding);
                                        unsavedData[j].IsSavedToFile = true;
                                    }

                                }
                                CountOfUnsavedFiles = 0;
                            }
                            break;

                        case ButtonReturnValues.BTN_SaveFirst:
                            {
                                // save as xml
                                this._SaveFileDialog = new SaveFileDialog();
                                this._SaveFileDialog.Filter = this._ResourceManager.GetString("SaveFileDialog_Filter");
                                this._SaveFileDialog.FileName = unsavedData[0].SourceName;
                                if (this._SaveFileDialog.ShowDialog() == DialogResult.OK)
                                {
                                    XML_Data dataSource = (XML_Data)unsavedData[0].DataSource;
                                    dataSource.SaveXML(this._SaveFileDialog.FileName);
                                    unsavedData[0].IsSavedToFile = true;
                                }
                                // The dataset leaves the list even when the dialog is cancelled,
                                // so it is not offered again in this round.
                                unsavedData.RemoveAt(0);
                                CountOfUnsavedFiles--;
                            }
                            break;

                        case ButtonReturnValues.BTN_NO:
                            {
                                unsavedData.RemoveAt(0);
                                CountOfUnsavedFiles--;
                            }
                            break;

                        case ButtonReturnValues.BTN_Cancel:
                            {
                                // Cancel only stops asking; datasets already saved in this round
                                // stay saved and there is no result to return.
                                shouldBeContinued = false;
                            }
                            break;
                    }
                }
            }
            else
            {
                // save as xml
                this._SaveFileDialog = new SaveFileDialog();
                this._SaveFileDialog.Filter = this._ResourceManager.GetString("SaveFileDialog_Filter");
                this._SaveFileDialog.FileName = this._Datasets[0].SourceName;
                if (this._SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    XML_Data dataSource = (XML_Data)this._Datasets[0].DataSource;
                    dataSource.SaveXML(this._SaveFileDialog.FileName);
                    this._Datasets[0].IsSavedToFile = true;
                }
            }
        }

        /// <summary>
        /// Handles the Load event of the MainForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Icon and wallpaper come from the project resources at load time, not from the
            // designer.
            this.Icon = global::WSK2016.Properties.Resources.WSK2;
            this.WeberWallpaper.Image = global::WSK2016.Properties.Resources.weber_background;

            // The language is applied again here, after the constructor did so; with an unknown
            // stored code this repeats the warning.
            LanguageSettings();
            InitializeLanguage();
            // No data is loaded yet, so every curve menu and button starts disabled.
            SwitchCurveRelatedMenuItems(false);

            if (_FilesToLoadOnStart != null)
            {
                // Start-up files from the command line go through the same loading code as the
                // Open dialog, with the dialog skipped.
                this.WSKFileOpenDialog(true);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // A false result from the save prompt cancels closing; otherwise the base class raises
            // the Closing event as usual.
            if (SaveUnsavedData())
            {
                base.OnClosing(e);
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the ToolStripMenuItem_File_Open control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ToolStripMenuItem_File_Open_Click(object sender, EventArgs e)
        {
            // The unsaved-data prompt runs first; an abort there leaves the current data and skips
            // the Open dialog.
            if (SaveUnsavedData())
            {
                this.WSKFileOpenDialog(false);
            }
        }

        /// <summary>
        /// Handles the Click event of the ToolStripMenuItem_File_Save control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ToolStripMenuItem_File_Save_Click(object sender, EventArgs e)
        {
            SaveAllData();
        }

        /// <summary>
        /// Handles the Click event of the ToolStripMenuItem_File_ASCIIExport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ToolStripMenuItem_File_ASCIIExport_Click(object sender, EventArgs e)
        {
            // A new dialog is built for each export and given the current datasets; the menu item
            // is enabled only after data has been drawn.
            this._ASCIIExportDialog = new ASCIIExportDialog(this._ResourceManager, this._Datasets);
            this._ASCIIExportDialog.StartPosition = FormStartPosition.CenterScreen;
            this._ASCIIExportDialog.ShowDialog();
        }

        /// <summary>
        /// Handles the Click event of the ToolStripMenuItem_File_Print control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ToolStripMenuItem_File_Print_Click(object sender, EventArgs e)
        {
            // Printing needs loaded data; the graph control handles the print dialog itself.
            if (this._Datasets != null)
            {
                this._GFXCtrl.PrintDialog(false, "document");
            }
        }

        /// <summary>
        /// Handles the Click event of the ToolStripMenuItem_File_Properties control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ToolStripMenuItem_File_Properties_Click(object sender, EventArgs e)
        {
            // Shows the properties of the current datasets in a modal dialog built fresh for each
            // click.
            DataPropertiesForm dPF = new DataPropertiesForm(this._ResourceManager, this._Datasets);
            dPF.ShowDialog();
        }

        /// <summary>
        /// Handles the Click event of the ToolStripMenuItem_File_Quit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ToolStripMenuItem_File_Quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the ToolStripMenuItem_SerialTransmission_Load control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ToolStripMenuItem_SerialTransmission_Load_Click(object sender, EventArgs e)
        {
            // Creates the SerialTransmission on demand if it does not exist yet and wires it to
            // SetGFX, as the AutoLoad and Reconnect handlers also do.
            if (this._SerialTransmission == null)
            {
                _SerialTransmission = new SerialTransmission(this._ResourceManager, this._SerialPort);
                this._SerialTransmission.OnGFXUpdate += SetGFX;
            }
            // A dataset already queued by the receiver is shown at once, alone and with null
            // mappings so SetGFX picks mappings by format; otherwise one receive is started and
            // its data arrives later through OnGFXUpdate.
            if (this._SerialTransmission.DatasetCount > 0)
            {
                List<WG_Dataset> tempSet = new List<WG_Dataset>();
                tempSet.Add(this._SerialTransmission.GetNextDataset());
                this.SetGFX(this, new SetGFXEventArgs(tempSet, null, false));
            }
            else
            {
                this._SerialTransmission.StartSingleReceiving();
            }
        }

        /// <summary>
        /// Handles the Click event of the ToolStripMenuItem_SerialTransmission_AutoLoad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ToolStripMenuItem_SerialTransmission_AutoLoad_Click(object sender, EventArgs e)
        {
            if (this._SerialTransmission == null)
            {
                _SerialTransmission = new SerialTransmission(this._ResourceManager, this._SerialPort);
                this._SerialTransmission.OnGFXUpdate += SetGFX;
            }
            // Starts automatic receiving; each dataset received arrives through OnGFXUpdate into
            // SetGFX.
            this._SerialTransmission.StartAutomaticReceiving();
        }

        /// <summary>
        /// Handles the Click event of the ToolStripMenuItem_SerialTransmission_Reconnect control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ToolStripMenuItem_SerialTransmission_Reconnect_Click(object sender, EventArgs e)
        {
            if (_SerialTransmission == null)
            {
                _SerialTransmission = new SerialTransmission(this._ResourceManager, this._SerialPort);
                this._SerialTransmission.OnGFXUpdate += SetGFX;
            }
            // Resets the serial port inside SerialTransmission, which was handed the same
            // SerialPort object by the constructor.
            this._SerialTransmission.ResetSerialPort();
        }

        /// <summary>
        /// Handles the Click event of the zoomOutToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the zoom reset, which may take a moment on large datasets.
            this.Cursor = Cursors.WaitCursor;
            this._GFXCtrl.ResetZoom();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Cursor and zoom are kept exclusive: turning the cursor on turns mouse zoom off, and
        /// turning it off removes all cursors, blanks the labels and turns zoom back on. The
        /// toolbar buttons' check marks are set to mirror the result.
        /// </summary>
        private void ToolStripMenuItem_View_Cursor_Click(object sender, EventArgs e)
        {
            if (ToolStripMenuItem_View_Cursor.Checked)
            {
                ToolStripMenuItem_View_Cursor.Checked = false;
                _GFXCtrl.RemoveAllCusors();
                _GFXCtrl.IsMouseZoomEnabled = true;
                _GFXCtrl.IsMouseGraphCursorEnabled = false;
                this.toolStripStatusLabelX.Text = " ";
                this.toolStripStatusLabelY.Text = " ";
                this.toolStripButton_Zoom.Checked = true;
                this.toolStripButton_Cursor.Checked = false;
            }
            else
            {
                ToolStripMenuItem_View_Cursor.Checked = true;
                _GFXCtrl.MaxCursorPerPanel = 1;
                _GFXCtrl.IsMouseZoomEnabled = false;
                _GFXCtrl.IsMouseGraphCursorEnabled = true;
                this.toolStripButton_Zoom.Checked = false;
                this.toolStripButton_Cursor.Checked = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the displaySettingsToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void displaySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reopens the curve selection dialog with the current mappings preselected; the new
            // choice returns through SetGFX.
            if (_Datasets != null)
            {
                this.GetNewVectorMapping(this._Datasets, this._CurrentVectorMappings);
            }
        }

        private void ToolStripMenuItem_View_Legend_Click(object sender, EventArgs e)
        {
            if (this._Datasets != null)
            {
                this.Cursor = Cursors.WaitCursor;
                // The external legend window is titled from the resources, so it follows the
                // chosen language.
                _GFXCtrl.ShowExternalLegend(_ResourceManager.GetString("TitleBar_Legend"));
                this.Cursor = Cursors.Default;
            }
        }

        private void portsettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SerialTransmission is null when COM is disabled, so the port settings dialog is only
            // shown when it exists.
            if (this._SerialTransmission != null)
            {
                this._SerialTransmission.ShowSettingsDialog();
            }
        }

        private void germanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The code is stored before LanguageSettings reads it back, which loads the matching
            // resources and saves the setting; InitializeLanguage then relabels the whole form.
            WSK2016.Properties.Settings.Default.Language = _LANGUAGE_GERMAN;
            LanguageSettings();
            InitializeLanguage();
            this.ToolStripMenuItem_Settings_Language_French.Checked = false;
            this.ToolStripMenuItem_Settings_Language_English.Checked = false;
            this.ToolStripMenuItem_Settings_Language_German.Checked = true;
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same sequence as the German handler, with the English code and check marks.
            WSK2016.Properties.Settings.Default.Language = _LANGUAGE_ENGLISH;
            LanguageSettings();
            InitializeLanguage();
            this.ToolStripMenuItem_Settings_Language_French.Checked = false;
            this.ToolStripMenuItem_Settings_Language_English.Checked = true;
            this.ToolStripMenuItem_Settings_Language_German.Checked = false;
        }

        private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same sequence as the German handler, with the French code and check marks.
            WSK2016.Properties.Settings.Default.Language = _LANGUAGE_FRENCH;
            LanguageSettings();
            InitializeLanguage();
            this.ToolStripMenuItem_Settings_Language_French.Checked = true;
            this.ToolStripMenuItem_Settings_Language_English.Checked = false;
            this.ToolStripMenuItem_Settings_Language_German.Checked = false;
        }

        private void ToolStripMenuItem_Settings_ToolBar_Visible_Click(object sender, EventArgs e)
        {
            // Toggles the toolbar and its check mark together and saves the new state, which
            // LoadGUISettings restores at the next start.
            if (this._Toolbar.Visible)
            {
                this._Toolbar.Visible = false;
                this.ToolStripMenuItem_Settings_ToolBar_Visible.Checked = false;
            }
            else
            {
                this._Toolbar.Visible = true;
                this.ToolStripMenuItem_Settings_ToolBar_Visible.Checked = true;
            }
            WSK2016.Properties.Settings.Default.IsToolbarShown = this.ToolStripMenuItem_Settings_ToolBar_Visible.Checked;
            WSK2016.Properties.Settings.Default.Save();
        }

        private void ToolStripMenuItem_Settings_ToolBar_Locked_Click(object sender, EventArgs e)
        {
            // A visible grip means unlocked, so clicking hides the grip and ticks the lock; the
            // state is saved for LoadGUISettings.
            if (this._Toolbar.GripStyle == ToolStripGripStyle.Visible)
            {
                this._Toolbar.GripStyle = ToolStripGripStyle.Hidden;
                this.ToolStripMenuItem_Settings_ToolBar_Locked.Checked = true;
            }
            else
            {
                this._Toolbar.GripStyle = ToolStripGripStyle.Visible;
                this.ToolStripMenuItem_Settings_ToolBar_Locked.Checked = false;
            }
            WSK2016.Properties.Settings.Default.IsToolbarLocked = this.ToolStripMenuItem_Settings_ToolBar_Locked.Checked;
            WSK2016.Properties.Settings.Default.Save();
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new info form is built for each click and given the form's resource manager by
            // reference.
            _InfoForm = new InfoForm(ref this._ResourceManager);

            _InfoForm.StartPosition = FormStartPosition.Manual;

            // Centers the info form over this window: with the window at X 100 and 844 wide and
            // the info form 400 wide, X becomes 100 + (844 - 400) / 2 = 322; Y is found the same
            // way.
            _InfoForm.Location = new System.Drawing.Point(this.Location.X + (this.Width - _InfoForm.Width) / 2, this.Location.Y + (this.Height - _InfoForm.Height) / 2);
            _InfoForm.ShowDialog();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Left and Right move cursor 0 one step back or forward in every panel, one panel per
            // mapping, before any focused control sees the key.
            if (keyData == Keys.Left)
            {
                if (this._CurrentVectorMappings != null)
                {
                    for (int i = 0; i < this._CurrentVectorMappings.Count; i++)
                    {
                        this._GFXCtrl.ShiftCursor(i, 0, -1);
                    }
                }
            }
            if (keyData == Keys.Right)
            {
                if (this._CurrentVectorMappings != null)
                {
                    for (int i = 0; i < this._CurrentVectorMappings.Count; i++)
                    {
                        this._GFXCtrl.ShiftCursor(i, 0, 1);
                    }
                }
            }

            // fall back to base function
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.C:
                        break;
                    case Keys.K:
                        break;
                }
            }
        }
    }
}
