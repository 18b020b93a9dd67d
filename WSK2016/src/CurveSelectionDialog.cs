/*
 * Lets the user pick which vectors of a set of datasets to plot against one chosen x vector. It
 * can also shift every dataset along x so that a threshold crossing of a chosen y vector lands at
 * x = 0. The constructor builds one check box per y vector and one radio button per vector of the
 * first dataset, then restores earlier axis choices from the passed mappings and the threshold
 * settings kept in static fields. The threshold combo box lists the checked y vectors, parallel to
 * _ThresholdVectorIndicesY, and its selection sets the value range shown in the threshold title
 * and used for validation. On Show the input is validated, offsets are set or reset, the mappings
 * are raised through OnGFXUpdate, the threshold state is saved and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using ZenbeRo;

namespace WSK2016
{
    /// <summary>
    /// Dialog class for creating a new plot with curves from given sources.
    /// </summary>
    public class CurveSelectionDialog : Form
    {
        #region Attributes ---------------------------------------------------------

        // localized strings of the application
        ResourceManager _ResourceManager;
        // colors used to be matched with curves in the lists
        List<Color> _GraphColors;
        // datasets to select the curves from
        private List<WG_Dataset> _Datasets;
        // list of threshold axis options
        private List<string> _ThresholdYAxisOptions;
        // list of indices of vectors corresponding to the thresholds axis options
        private List<int> _ThresholdVectorIndicesY;
        // index of vector to be used as x axis
        private int _ThresholdVectorIndexX;

        #region GFX-Update -------------------------------------------------------
        /// <summary>
        /// Raised only by SetSelectedGraphs, with the datasets, the built mappings and true. It is
        /// invoked directly, so a handler must be attached before the user clicks Show.
        /// </summary>
        public event SetGFXEventHandler OnGFXUpdate;
        #endregion

        #region Threshold Behavior Saving ----------------------------------------
        // save last state of threshold controls
        static bool _ThresholdIsUsed = false;
        /// <summary>
        /// These are static, so they are shared by every instance of the dialog in the process.
        /// SetPreviousThresholdSelections writes them only after a successful Show, and
        /// GetPreviousThresholdSelections reads them back when a later dialog receives previous
        /// mappings.
        /// </summary>
        static bool _ThresholdIsRisingEdge = true;
        static double _ThresholdValue = 0.0;
        static int _ThresholdSelectionIndex = 0;
        /// <summary>
        /// Bounds of the threshold value for the selected axis, set by SetThresholdValueRange.
        /// Values outside them, both ends inclusive, are rejected on Show and shown in red while
        /// typing.
        /// </summary>
        private double _minThreshold;
        private double _maxThreshold;
        #endregion

        #endregion

        #region Constructor --------------------------------------------------------
        /// <summary>
        /// colors needs at least one entry per dataset, because entry i colours the name of dataset
        /// i in the file list; extra colours are ignored. With null oldVectorMappings the defaults
        /// stay: every y vector but vector 0 is checked, and vector 0 is the x axis.
        /// </summary>
        public CurveSelectionDialog(ResourceManager resourceManager, List<Color> colors, List<WG_Dataset> datasets, List<WG_VectorMapping> oldVectorMappings)
        {
            if (colors.Count < datasets.Count)
                throw new ArgumentException("Length of colors List does not match datasets List!");

            _ResourceManager = resourceManager;
            _GraphColors = colors;
            // The lists are kept by reference, so the offsets set on Show change the caller's
            // dataset objects.
            _Datasets = datasets;

            InitializeComponent();
            InitializeLanguage();

            // CreateSelectionControls then checks the first x radio button, and that button's
            // CheckedChanged handler enables Show again.
            button_Show.Enabled = false;                                                                                // reset Show-Button

            CreateSelectionControls();                                                                                  // creates all the graph selection-buttons

            // combo box for threshold axis selection
            EnableThresholdControls(false);
            comboBoxThresholdAxes.Text = "--";

            // Restoring needs at least one dataset, because both helpers index the first dataset
            // or controls built from it.
            if (oldVectorMappings != null && datasets != null && datasets.Count > 0)                                    // set selection of axes from previous calls
            {
                GetPreviousVectorSelections(oldVectorMappings);
                GetPreviousThresholdSelections();
            }

            richTextBox1.Text = "";
            // The name of dataset i is written in _GraphColors[i], one name per line.
            if (_Datasets != null && _Datasets.Count > 0)                                                               // color coding curves
                for (int i = 0; i < _Datasets.Count; i++)
                    AppendTextToRichTextBox(richTextBox1, _Datasets[i].SourceName + "\r\n", _GraphColors[i]);
        }
        #endregion

        #region Initialize -------------------------------------------------------
        /// <summary>
        /// Sets every caption from the resource manager. GetString returns null for a missing key,
        /// which leaves that control with empty text.
        /// </summary>
        public void InitializeLanguage()
        {
            this.Text = _ResourceManager.GetString("CurveSelectionDialog_TitleBar");

            groupBox_VectorSelection.Text = _ResourceManager.GetString("CurveSelectionDialog_VectorSelection_Title");
            groupBox_YAxisSelection.Text = _ResourceManager.GetString("CurveSelectionDialog_YAxisSelection_Title");
            groupBox_XAxisSelection.Text = _ResourceManager.GetString("CurveSelectionDialog_XAxisSelection_Title");

            button_Show.Text = _ResourceManager.GetString("Generic_Label_Show");
            button_Cancel.Text = _ResourceManager.GetString("Generic_Label_Cancel");

            labelFileListTextBox.Text = _ResourceManager.GetString("CurveSelectionDialog_FileList_Title");

            labelThresholdValueInput.Text = _ResourceManager.GetString("CurveSelectionDialog_Threshold_ValueInput");
            groupBoxThreshold.Text = _ResourceManager.GetString("CurveSelectionDialog_Threshold_Title");
            checkBoxThreshold.Text = _ResourceManager.GetString("CurveSelectionDialog_Threshold_Switch");
            radioButtonRisingEdge.Text = _ResourceManager.GetString("CurveSelectionDialog_Threshold_Option_RisingEdge");
            radioButtonFallingEdge.Text = _ResourceManager.GetString("CurveSelectionDialog_Threshold_Option_FallingEdge");
            // The threshold axis label reuses the y-axis group title.
            labelThresholdAxisSelect.Text = _ResourceManager.GetString("CurveSelectionDialog_YAxisSelection_Title");
        }
        #region Vectors
        #region Vectors per call
        /// <summary>
        /// Restores the check states by inverting the layout of AddYAxisCheckBoxes. Vector 0 sits
        /// in the last check box, vector k &gt; 0 in box k - 1, and x radio button k stands for
        /// vector k. For example, with four vectors a mapping with Y index 0 checks box 3, and one
        /// with Y index 2 checks box 1. All y boxes are cleared first, so only the mapped vectors
        /// stay checked. With mixed x indices, the last mapping's radio button wins.
        /// </summary>
        private void GetPreviousVectorSelections(List<WG_VectorMapping> oldVectorMappings)
        {
            // uncheck all Vector checkboxes
            for (int j = 0; j < groupBox_YAxisSelection.Controls.Count; j++)
            {
                ((CheckBox)groupBox_YAxisSelection.Controls[j]).Checked = false;
            }
            // set last Vector selections
            for (int j = 0; j < oldVectorMappings.Count; j++)
            {
                // k runs over the first dataset's vectors, so indices at or above its VectorCount
                // select nothing. Each check change here fires CheckBoxY_CheckedChanged, which
                // rebuilds the threshold axis list.
                for (int k = 0; k < _Datasets[0].VectorCount; k++)
                {
                    if (oldVectorMappings[j].X_Axis_VectorIndex == k)
                    {
                        ((RadioButton)groupBox_XAxisSelection.Controls[k]).Checked = true;
                    }
                    if (oldVectorMappings[j].Y_Axis_VectorIndex == k)
                    {
                        if (k == 0)
                        {
                            ((CheckBox)groupBox_YAxisSelection.Controls[_Datasets[0].VectorCount - 1]).Checked = true;
                        }
                        else
                        {
                            ((CheckBox)groupBox_YAxisSelection.Controls[k - 1]).Checked = true;
                        }
                    }
                }
            }
        }
        #endregion

        #region Thresholds
        /// <summary>
        /// Order matters here. Checking the threshold box fires its handler, which builds the axis
        /// list. Selecting the saved index then fires comboBoxThresholdAxes_SelectedIndexChanged,
        /// which clears the text box, so the saved value is written only afterwards. The index is
        /// skipped when the rebuilt list is too short; for example, saved index 3 with two checked
        /// y vectors (three entries) is not applied.
        /// </summary>
        private void GetPreviousThresholdSelections()
        {
            // Runs first so the range fields hold values even when the threshold box stays
            // unchecked and no handler fires; with no axis selected it uses vector 0.
            SetThresholdValueRange();
            checkBoxThreshold.Checked = _ThresholdIsUsed;
            if (_ThresholdSelectionIndex < comboBoxThresholdAxes.Items.Count)
                comboBoxThresholdAxes.SelectedIndex = _ThresholdSelectionIndex;
            // Formatted in the current culture, the same culture the value is parsed with on Show.
            textBoxThreshold.Text = String.Format("{0}", _ThresholdValue);
            if (_ThresholdIsRisingEdge == true)
                radioButtonRisingEdge.Checked = true;
            else
                radioButtonFallingEdge.Checked = true;
        }

        /// <summary>
        /// Copies the threshold controls into the static fields and runs only after the mappings
        /// were raised. An unparsable value leaves the previously saved value in place.
        /// </summary>
        private void SetPreviousThresholdSelections()
        {
            _ThresholdIsUsed = checkBoxThreshold.Checked;
            _ThresholdSelectionIndex = comboBoxThresholdAxes.SelectedIndex;
            double val = 0.0;
            if (double.TryParse(textBoxThreshold.Text, out val))
                _ThresholdValue = val;
            _ThresholdIsRisingEdge = radioButtonRisingEdge.Checked;
        }
        #endregion
        #endregion
        #endregion

        #region Functions ----------------------------------------------
        /// <summary>
        /// Clears both selection group boxes and rebuilds their controls from the first dataset;
        /// any exception while clearing is swallowed.
        /// </summary>
        private void CreateSelectionControls()
        {
            groupBox_VectorSelection.AutoSize = true;
            groupBox_YAxisSelection.AutoSize = true;
            groupBox_XAxisSelection.AutoSize = true;

            // clear graph selection groupboxes
            try
            {
                groupBox_YAxisSelection.Controls.Clear();
                groupBox_XAxisSelection.Controls.Clear();
            }
            catch { };

            AddYAxisCheckBoxes(new Point(6, 20));                       // Y-Axis checkBoxes
            AddXAxisRadioButtons(new Point(6, 20), 20);                    // X-Axis radioButtons
        }

        /// <summary>
        /// Builds one check box per vector of the first dataset: first vectors 1 to VectorCount -
        /// 1, checked and stacked 2 px apart, then vector 0, unchecked and 8 px lower. Control
        /// index j therefore stands for vector j + 1, and the last control stands for vector 0.
        /// SetSelectedGraphs, SetThresholdAxisSelectionOptions and GetPreviousVectorSelections all
        /// rely on this order. For example, vectors [t, a, b] give the boxes a, b, t.
        /// </summary>
        private void AddYAxisCheckBoxes(Point position)
        {
            if (_Datasets == null)
                return;
            if (_Datasets.Count == 0)
                return;

            List<CheckBox> boxes = new List<CheckBox>();
            CheckBox box;
            for (int i = 1; i < _Datasets[0].VectorCount; i++)
            {
                box = new CheckBox();
                // Checked is set before the handler is attached, so building the boxes does not
                // fire CheckBoxY_CheckedChanged.
                box.Checked = true;
                box.AutoSize = true;
                box.TextAlign = ContentAlignment.MiddleLeft;
                box.MaximumSize = new Size(130, 40);
                box.Name = String.Format("{0}", i - 1);                                          // needs to be Vector Index for Y-Axis (-1 because of first label "time")
                box.Text = String.Format("{0}", _Datasets[0].GetVectorObject(i).Name);
                box.Left = position.X;
                // boxes[i - 2] is the box built in the previous pass, because the list position
                // lags the vector index by one.
                if (i == 1)
                    box.Top = position.Y;
                else
                    box.Top = boxes[i - 2].Top + boxes[i - 2].Height + 2;
                box.CheckedChanged += new EventHandler(CheckBoxY_CheckedChanged);
                groupBox_YAxisSelection.Controls.Add(box);
                boxes.Add(box);
            }
            box = new CheckBox();
            // Lookups in this class go by position in the Controls collection, not by Name.
            box.Name = String.Format("{0}", _Datasets[0].VectorCount);                                      // needs to be VectorCount for Y-Axis
            box.Text = String.Format("{0}", _Datasets[0].GetVectorObject(0).Name);
            box.Left = position.X;
            box.Top = boxes[boxes.Count - 1].Top + boxes[boxes.Count - 1].Height + 8;
            box.Checked = false;
            box.CheckedChanged += new EventHandler(CheckBoxY_CheckedChanged);
            groupBox_YAxisSelection.Controls.Add(box);
            boxes.Add(box);
            groupBox_YAxisSelection.AutoSize = true;
            groupBox_VectorSelection.AutoSize = true;
        }

        /// <summary>
        /// Builds one radio button per vector of the first dataset in vector order, so radio index
        /// k stands for vector k. The buttons have an 8 px gap after the first and 2 px between the
        /// rest, and the first one is then checked.
        /// </summary>
        private void AddXAxisRadioButtons(Point position, int boxDistance)
        {
            RadioButton radioButton;
            List<RadioButton> boxes = new List<RadioButton>();
            radioButton = new RadioButton();
            radioButton.AutoSize = true;
            radioButton.TextAlign = ContentAlignment.MiddleLeft;
            radioButton.MaximumSize = new Size(130, 40);
            radioButton.Name = String.Format("{0}", 0);
            radioButton.Text = String.Format("{0}", _Datasets[0].GetVectorObject(0).Name);
            radioButton.Left = position.X;
            radioButton.Top = position.Y;
            radioButton.CheckedChanged += new EventHandler(RadioButtonX_CheckedChanged);
            groupBox_XAxisSelection.Controls.Add(radioButton);
            boxes.Add(radioButton);

            for (int i = 1; i < _Datasets[0].VectorCount; i++)
            {
                radioButton = new RadioButton();
                radioButton.AutoSize = true;
                radioButton.TextAlign = ContentAlignment.MiddleLeft;
                radioButton.MaximumSize = new Size(130, 40);
                radioButton.Name = String.Format("{0}", _Datasets[0].VectorCount + i);                  // needs to be VectorCount + index for X-Axis
                radioButton.Text = String.Format("{0}", _Datasets[0].GetVectorObject(i).Name);
                radioButton.Left = position.X;
                if (i == 1)
                    radioButton.Top = boxes[boxes.Count - 1].Top + boxes[boxes.Count - 1].Height + 8;
                else
                    radioButton.Top = boxes[boxes.Count - 1].Top + boxes[boxes.Count - 1].Height + 2;
                radioButton.CheckedChanged += new EventHandler(RadioButtonX_CheckedChanged);
                groupBox_XAxisSelection.Controls.Add(radioButton);
                boxes.Add(radioButton);
            }
            // Checking the first button fires RadioButtonX_CheckedChanged, which sets the x index
            // to 0 and enables Show.
            if (groupBox_XAxisSelection.Controls.Count > 0)
                ((RadioButton)groupBox_XAxisSelection.Controls[0]).Checked = true;
        }
        #endregion

        #region Event Functions --------------------------------------------
        /// <summary>
        /// Fires for both the button being unchecked and the one being checked. Only the checked
        /// one updates the x index, to its position, which equals its vector index. Show is enabled
        /// on any change.
        /// </summary>
        private void RadioButtonX_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton != null && radioButton.Checked)
                _ThresholdVectorIndexX = groupBox_XAxisSelection.Controls.IndexOf(radioButton);
            button_Show.Enabled = true;
        }

        /// <summary>
        /// Enables or disables the threshold controls, rebuilds the axis list from the current y
        /// checks, and recomputes the value range.
        /// </summary>
        private void checkBoxThreshold_CheckedChanged(object sender, EventArgs e)
        {
            EnableThresholdControls(checkBoxThreshold.Checked);
            SetThresholdAxisSelectionOptions();
            SetThresholdValueRange();
        }
        #endregion

        #region Show Graphs
        /// <summary>
        /// Pairs each checked y box with the checked x radio button, translating box position to
        /// vector index as AddYAxisCheckBoxes laid it out. For example, with four vectors, x radio
        /// 0 and boxes 0 and 3 checked give the mappings (x 0, y 1) and (x 0, y 0). With no y box
        /// checked it shows a warning and returns false, so the dialog stays open.
        /// </summary>
        private bool SetSelectedGraphs()
        {
            List<WG_VectorMapping> vectorMapping = new List<WG_VectorMapping>();
            WG_VectorMapping singleMapping;

            int x_axis_index = 0;
            // If no radio button is checked, the x index stays 0.
            for (int i = 0; i < groupBox_XAxisSelection.Controls.Count; i++)
            {
                if (((RadioButton)groupBox_XAxisSelection.Controls[i]).Checked)
                    x_axis_index = i;
            }
            for (int j = 0; j < groupBox_YAxisSelection.Controls.Count; j++)
            {
                singleMapping = new WG_VectorMapping();
                if (((CheckBox)groupBox_YAxisSelection.Controls[j]).Checked)
                {
                    if (j == groupBox_YAxisSelection.Controls.Count - 1)
                        singleMapping.Y_Axis_VectorIndex = 0;
                    else
                        singleMapping.Y_Axis_VectorIndex = j + 1;

                    singleMapping.X_Axis_VectorIndex = x_axis_index;
                    vectorMapping.Add(singleMapping);
                }
            }
            if (vectorMapping.Count < 1)
            {
                MessageBox.Show(_ResourceManager.GetString("CurveSelectionDialog_Notification_NoCurveSelected"),
                    _ResourceManager.GetString("Generic_Title_Attention"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            OnGFXUpdate(this, new SetGFXEventArgs(_Datasets, vectorMapping, true));
            return true;
        }
        #endregion

        #region Threshold
        /// <summary>
        /// Any y check change rebuilds the threshold axis list, even while the threshold is off, so
        /// the list follows the plotted curves.
        /// </summary>
        private void CheckBoxY_CheckedChanged(object sender, EventArgs e)
        {
            SetThresholdAxisSelectionOptions();
        }

        /// <summary>
        /// Rebuilds the combo entries as two parallel lists. Entry 0 is "--" with vector index -1,
        /// followed by one entry per checked y box in control order with its vector index. Fresh
        /// list instances keep the combo's DataSource and _ThresholdVectorIndicesY aligned by
        /// position. For example, boxes a, b, t with a and t checked give ["--", a, t] and [-1, 1,
        /// 0].
        /// </summary>
        private void SetThresholdAxisSelectionOptions()
        {
            _ThresholdYAxisOptions = new List<string>();
            _ThresholdVectorIndicesY = new List<int>();
            _ThresholdYAxisOptions.Add("--");
            _ThresholdVectorIndicesY.Add(-1);

            CheckBox box = null;
            for (int i = 0; i < groupBox_YAxisSelection.Controls.Count; i++)
            {
                if (groupBox_YAxisSelection.Controls[i] is CheckBox)
                {
                    box = groupBox_YAxisSelection.Controls[i] as CheckBox;
                    if (box.Checked == true)
                    {
                        if (i == groupBox_YAxisSelection.Controls.Count - 1)
                        {
                            _ThresholdYAxisOptions.Add(box.Text);
                            _ThresholdVectorIndicesY.Add(0);
                        }
                        else
                        {
                            _ThresholdYAxisOptions.Add(box.Text);
                            _ThresholdVectorIndicesY.Add(i + 1);
                        }
                    }
                }
            }
            comboBoxThresholdAxes.DataSource = _ThresholdYAxisOptions;

            // Also refreshes the x index from the first checked radio button, or 0 if none is
            // checked.
            _ThresholdVectorIndexX = 0;
            for (int i = 0; i < groupBox_XAxisSelection.Controls.Count; i++)
            {
                RadioButton radioButton = null;
                if (groupBox_XAxisSelection.Controls[i] is RadioButton)
                {
                    radioButton = groupBox_XAxisSelection.Controls[i] as RadioButton;
                    if (radioButton.Checked == true)
                    {
                        _ThresholdVectorIndexX = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// A new axis has a new range, so the old value is cleared and the bounds recomputed;
        /// enabling still follows the threshold check box.
        /// </summary>
        private void comboBoxThresholdAxes_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableThresholdControls(checkBoxThreshold.Checked);
            textBoxThreshold.Text = "";
            SetThresholdValueRange();
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Moves the caret to the end, appends the text in the given colour, then restores the
        /// default colour so the next append does not inherit it.
        /// </summary>
        private void AppendTextToRichTextBox(RichTextBox box, string text, Color color)
        {
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;

            box.SelectionColor = color;
            box.AppendText(text);
            box.SelectionColor = box.ForeColor;
        }

        private void EnableThresholdControls(bool enable)
        {
            labelThresholdValueInput.Enabled = enable;
            textBoxThreshold.Enabled = enable;
            radioButtonRisingEdge.Enabled = enable;
            radioButtonFallingEdge.Enabled = enable;
            comboBoxThresholdAxes.Enabled = enable;
        }

        /// <summary>
        /// Widens the first dataset's minimum and maximum of the selected vector over all datasets.
        /// With no selection it uses vector 0, and the "--" entry (index -1) leaves 0 ... 0. For
        /// example, minima -1.2 and -0.8 with maxima 3.5 and 4.0 give -1.2 ... 4.0, shown as
        /// "-1.2000 ... 4.0000".
        /// </summary>
        private void SetThresholdValueRange()
        {
            double min = 0.0;
            double max = 0.0;
            int vectorIndex = 0;
            if (comboBoxThresholdAxes.SelectedIndex < 0)
                vectorIndex = 0;
            else
                vectorIndex = _ThresholdVectorIndicesY[comboBoxThresholdAxes.SelectedIndex];
            if (vectorIndex >= 0)
            {
                min = _Datasets[0].GetVectorObject(vectorIndex).Minimum;
                max = _Datasets[0].GetVectorObject(vectorIndex).Maximum;
                for (int i = 0; i < _Datasets.Count; i++)
                {
                    if (_Datasets[i].GetVectorObject(vectorIndex).Minimum < min)
                        min = _Datasets[i].GetVectorObject(vectorIndex).Minimum;
                    if (_Datasets[i].GetVectorObject(vectorIndex).Maximum > max)
                        max = _Datasets[i].GetVectorObject(vectorIndex).Maximum;
                }
            }
            // The title is rebuilt from the resource string each time, so the range text replaces
            // the old one instead of piling up.
            groupBoxThreshold.Text = _ResourceManager.GetString("CurveSelectionDialog_Threshold_Title") + String.Format(":   {0:0.0000} ... {1:0.0000}", min, max);
            _minThreshold = min;
            _maxThreshold = max;
        }

        /// <summary>
        /// For each dataset, finds the first threshold crossing of the chosen y vector and stores
        /// minus the x value there as the x vector's offset, which moves the crossing to x = 0. A
        /// dataset without a crossing gets offset 0. This needs a selected entry other than "--",
        /// which button_Display_Click checks before calling.
        /// </summary>
        private void SetXOffsets(double thresholdValue)
        {
            bool isRising = radioButtonRisingEdge.Checked;
            bool hasSignal;
            int vectorIndexY = _ThresholdVectorIndicesY[comboBoxThresholdAxes.SelectedIndex];           // get index of vector for threshold detection
            int vectorIndexX = _ThresholdVectorIndexX;

            if (vectorIndexY < 0)
                return;
            if (vectorIndexX < 0)
                return;

            for (int i = 0; i < _Datasets.Count; i++)
            {
                double offset = 0.0;
                double[] thresholdVector;
                // A dataset with fewer vectors than the chosen index falls back to vector 0 for
                // detection.
                if (vectorIndexY < _Datasets[i].VectorCount)
                    thresholdVector = _Datasets[i].GetVector(vectorIndexY);                             // get vector for threshold detection
                else
                    thresholdVector = _Datasets[i].GetVector(0);
                double[] vectorX = _Datasets[i].GetVector(vectorIndexX);                                // get vector with crossing threshold -> offset x axis

                hasSignal = false;
                if (isRising)
                {
                    // For example, with threshold 2.0, y [3, 1, 1.5, 2.5] and x [0, 0.1, 0.2,
                    // 0.3]: the value 1 arms the search, and 1.5 rises but stays below. Then 2.5
                    // rises past 2.0, so the offset is 0.3 and x is shifted by -0.3. The leading 3
                    // counts for nothing, because the scan starts at index 1 and needs a lower
                    // sample first.
                    double last_value = thresholdVector[0];
                    for (int j = 1; j < thresholdVector.Length; j++)
                    {
                        if (thresholdVector[j] < thresholdValue)                                        // signal shall start with values below threshold
                            hasSignal = true;
                        if (hasSignal && last_value < thresholdVector[j] && thresholdVector[j] >= thresholdValue)    // threshold crossed rising -> set x offset so that crossing is at x=0
                        {
                            offset = vectorX[j];
                            break;
                        }
                        last_value = thresholdVector[j];
                    }
                }
                else
                {
                    double last_value = thresholdVector[0];
                    for (int j = 1; j < thresholdVector.Length; j++)
                    {
                        // Mirrors the rising case: a sample above the threshold arms the scan, and
                        // the first falling sample at or below the threshold stops it.
                        if (thresholdVector[j] > thresholdValue)                                        // signal shall start with values above threshold
                            hasSignal = true;
                        if (hasSignal && last_value > thresholdVector[j] && thresholdVector[j] <= thresholdValue)    // threshold crossed falling -> set x offset so that crossing is at x=0
                        {
                            offset = vectorX[j];
                            break;
                        }
                        last_value = thresholdVector[j];
                    }
                }
                // Only the x vector's offset is set here; offsets on other vectors are left as
                // they are.
                _Datasets[i].SetOffset(vectorIndexX, -offset);                                          // set vector offset
            }
        }

        /// <summary>
        /// Sets every vector's offset in every dataset to 0; Show uses this when the threshold is
        /// off so that earlier shifts do not carry over.
        /// </summary>
        private void ResetOffsets()
        {
            for (int i = 0; i < _Datasets.Count; i++)
            {
                for (int j = 0; j < _Datasets[i].VectorCount; j++)
                {
                    _Datasets[i].SetOffset(j, 0.0);                                                    // reset vector offset
                }
                for (int j = 0; j < _Datasets[i].VectorCount; j++)
                {
                    _Datasets[i].SetOffset(j, 0.0);                                                    // reset vector offset
                }
            }
        }
        #endregion

        #region User Interaction
        /// <summary>
        /// Sets the window icon, removes the minimize and maximize boxes, and computes the range
        /// again so the threshold title shows it.
        /// </summary>
        private void MultiDisplaySettingsForm_Load(object sender, EventArgs e)
        {
            this.Icon = WSK2016.Properties.Resources.WSK2;
            MinimizeBox = false;                                            // Remove option to maximize or minimize window
            MaximizeBox = false;
            SetThresholdValueRange();
        }
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// With the threshold on, this rejects the "--" entry, an unparsable value and a value
        /// outside the range, each with an error box while the dialog stays open. Offsets are
        /// applied before SetSelectedGraphs, so the datasets carry them when OnGFXUpdate is raised.
        /// If no curve is checked, the offsets stay applied. The state is saved and the dialog
        /// closed only after success.
        /// </summary>
        private void button_Display_Click(object sender, EventArgs e)
        {
            if (checkBoxThreshold.Checked)
            {
                // Index 0 is the "--" entry, whose vector index is -1.
                if (comboBoxThresholdAxes.SelectedIndex == 0)
                {
                    MessageBox.Show(_ResourceManager.GetString("CurveSelectionDialog_Notification_NoThresholdAxisSelected"),
                        _ResourceManager.GetString("Generic_Title_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                double setValue = 0.0;
                // With the range -1.2 ... 4.0, "4.5" parses but is rejected, while "4.0" passes
                // because both bounds are inclusive.
                if (double.TryParse(textBoxThreshold.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out setValue) == false)                  // check if there is a valid number
                {
                    MessageBox.Show(_ResourceManager.GetString("CurveSelectionDialog_Notification_ThresholdInputInvalid"),
                        _ResourceManager.GetString("Generic_Title_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (setValue < _minThreshold || setValue > _maxThreshold)
                {
                    MessageBox.Show(_ResourceManager.GetString("CurveSelectionDialog_Notification_ThresholdOutOfRange"),
                        _ResourceManager.GetString("Generic_Title_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                SetXOffsets(setValue);
            }
            else
            {
                ResetOffsets();
            }
            if (SetSelectedGraphs() == false)
                return;
            SetPreviousThresholdSelections();
            Close();
        }

        /// <summary>
        /// Gives live feedback only: red for text that does not parse in the current culture or
        /// lies outside the range, black otherwise. The box cleared after an axis change therefore
        /// shows red until a value is typed.
        /// </summary>
        private void textBoxThreshold_TextChanged(object sender, EventArgs e)
        {
            double setValue = 0.0;
            if (double.TryParse(textBoxThreshold.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out setValue) == false)                  // check if there is a valid number
            {
                textBoxThreshold.ForeColor = Color.Red;
                return;
            }
            // value must be within the range of the selected axis
            if (setValue >= _minThreshold && setValue <= _maxThreshold)
                textBoxThreshold.ForeColor = Color.Black;
            else
                textBoxThreshold.ForeColor = Color.Red;
        }
        #endregion

        #region Key-Handler --------------------------------------------
        /// <summary>
        /// Escape closes the dialog; the key is still passed on to the base class, and its result
        /// is returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.WParam.ToInt32() == (int)Keys.Escape)                                       // escape to close form
            {
                this.Close();
            }
            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when disposing is true, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code ----------------------------------------------
        #region Attributes
        private IContainer components;
        private System.Windows.Forms.Button button_Show;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.GroupBox groupBox_VectorSelection;
        private System.Windows.Forms.GroupBox groupBox_XAxisSelection;
        private System.Windows.Forms.GroupBox groupBox_YAxisSelection;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBoxThreshold;
        private System.Windows.Forms.TextBox textBoxThreshold;
        private System.Windows.Forms.CheckBox checkBoxThreshold;
        private System.Windows.Forms.Label labelFileListTextBox;
        private System.Windows.Forms.Label labelThresholdValueInput;
        private System.Windows.Forms.RadioButton radioButtonFallingEdge;
        private System.Windows.Forms.RadioButton radioButtonRisingEdge;
        private System.Windows.Forms.ComboBox comboBoxThresholdAxes;
        private System.Windows.Forms.Label labelThresholdUnit;
        private System.Windows.Forms.Label labelThresholdAxisSelect;
        #endregion

        #region Initialize
        /// <summary>
        /// Builds the controls and layout. Most captions set here are replaced by
        /// InitializeLanguage. The selection group boxes start 30 px high and, with AutoSize turned
        /// on in CreateSelectionControls, grow with the added controls while their width stays
        /// capped at 140 px. The Show button's Name is "button_Display", and its click goes to
        /// button_Display_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Show = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox_VectorSelection = new System.Windows.Forms.GroupBox();
            this.groupBox_XAxisSelection = new System.Windows.Forms.GroupBox();
            this.groupBox_YAxisSelection = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBoxThreshold = new System.Windows.Forms.GroupBox();
            this.labelThresholdUnit = new System.Windows.Forms.Label();
            this.labelThresholdAxisSelect = new System.Windows.Forms.Label();
            this.comboBoxThresholdAxes = new System.Windows.Forms.ComboBox();
            this.labelThresholdValueInput = new System.Windows.Forms.Label();
            this.radioButtonFallingEdge = new System.Windows.Forms.RadioButton();
            this.radioButtonRisingEdge = new System.Windows.Forms.RadioButton();
            this.textBoxThreshold = new System.Windows.Forms.TextBox();
            this.checkBoxThreshold = new System.Windows.Forms.CheckBox();
            this.labelFileListTextBox = new System.Windows.Forms.Label();
            this.groupBox_VectorSelection.SuspendLayout();
            this.groupBoxThreshold.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Show
            // 
            this.button_Show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Show.Enabled = false;
            this.button_Show.Location = new System.Drawing.Point(371, 226);
            this.button_Show.Name = "button_Display";
            this.button_Show.Size = new System.Drawing.Size(75, 23);
            this.button_Show.TabIndex = 5;
            this.button_Show.Text = "_Show";
            this.button_Show.UseVisualStyleBackColor = true;
            this.button_Show.Click += new System.EventHandler(this.button_Display_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.Location = new System.Drawing.Point(480, 226);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // groupBox_VectorSelection
            // 
            this.groupBox_VectorSelection.Controls.Add(this.groupBox_XAxisSelection);
            this.groupBox_VectorSelection.Controls.Add(this.groupBox_YAxisSelection);
            this.groupBox_VectorSelection.Location = new System.Drawing.Point(12, 12);
            this.groupBox_VectorSelection.Name = "groupBox_VectorSelection";
            this.groupBox_VectorSelection.Size = new System.Drawing.Size(304, 182);
            this.groupBox_VectorSelection.TabIndex = 3;
            this.groupBox_VectorSelection.TabStop = false;
            this.groupBox_VectorSelection.Text = "_Choose graphs to be displayed:";
            // 
            // groupBox_XAxisSelection
            // 
            this.groupBox_XAxisSelection.Location = new System.Drawing.Point(158, 19);
            this.groupBox_XAxisSelection.MaximumSize = new System.Drawing.Size(140, 0);
            this.groupBox_XAxisSelection.MinimumSize = new System.Drawing.Size(0, 30);
            this.groupBox_XAxisSelection.Name = "groupBox_XAxisSelection";
            this.groupBox_XAxisSelection.Size = new System.Drawing.Size(140, 30);
            this.groupBox_XAxisSelection.TabIndex = 1;
            this.groupBox_XAxisSelection.TabStop = false;
            this.groupBox_XAxisSelection.Text = "_AxisX:";
            // 
            // groupBox_YAxisSelection
            // 
            this.groupBox_YAxisSelection.Location = new System.Drawing.Point(6, 19);
            this.groupBox_YAxisSelection.MaximumSize = new System.Drawing.Size(140, 0);
            this.groupBox_YAxisSelection.MinimumSize = new System.Drawing.Size(0, 30);
            this.groupBox_YAxisSelection.Name = "groupBox_YAxisSelection";
            this.groupBox_YAxisSelection.Size = new System.Drawing.Size(140, 30);
            this.groupBox_YAxisSelection.TabIndex = 0;
            this.groupBox_YAxisSelection.TabStop = false;
            this.groupBox_YAxisSelection.Text = "_AxisY:";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(573, 31);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(208, 308);
            this.richTextBox1.TabIndex = 6;
            this.richTextBox1.Text = "";
            this.richTextBox1.WordWrap = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar1.Location = new System.Drawing.Point(322, 324);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(245, 15);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 8;
            this.progressBar1.Visible = false;
            // 
            // groupBoxThreshold
            // 
            this.groupBoxThreshold.Controls.Add(this.labelThresholdUnit);
            this.groupBoxThreshold.Controls.Add(this.labelThresholdAxisSelect);
            this.groupBoxThreshold.Controls.Add(this.comboBoxThresholdAxes);
            this.groupBoxThreshold.Controls.Add(this.labelThresholdValueInput);
            this.groupBoxThreshold.Controls.Add(this.radioButtonFallingEdge);
            this.groupBoxThreshold.Controls.Add(this.radioButtonRisingEdge);
            this.groupBoxThreshold.Controls.Add(this.textBoxThreshold);
            this.groupBoxThreshold.Controls.Add(this.checkBoxThreshold);
            this.groupBoxThreshold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxThreshold.Location = new System.Drawing.Point(322, 12);
            this.groupBoxThreshold.Name = "groupBoxThreshold";
            this.groupBoxThreshold.Size = new System.Drawing.Size(245, 182);
            this.groupBoxThreshold.TabIndex = 9;
            this.groupBoxThreshold.TabStop = false;
            this.groupBoxThreshold.Text = "_Move curves to threshold";
            // 
            // labelThresholdUnit
            // 
            this.labelThresholdUnit.AutoSize = true;
            this.labelThresholdUnit.Location = new System.Drawing.Point(175, 93);
            this.labelThresholdUnit.Name = "labelThresholdUnit";
            this.labelThresholdUnit.Size = new System.Drawing.Size(10, 13);
            this.labelThresholdUnit.TabIndex = 18;
            this.labelThresholdUnit.Text = "-";
            // 
            // labelThresholdAxisSelect
            // 
            this.labelThresholdAxisSelect.AutoSize = true;
            this.labelThresholdAxisSelect.Location = new System.Drawing.Point(15, 57);
            this.labelThresholdAxisSelect.Name = "labelThresholdAxisSelect";
            this.labelThresholdAxisSelect.Size = new System.Drawing.Size(45, 13);
            this.labelThresholdAxisSelect.TabIndex = 17;
            this.labelThresholdAxisSelect.Text = "_Axis Y:";
            this.labelThresholdAxisSelect.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBoxThresholdAxes
            // 
            this.comboBoxThresholdAxes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxThresholdAxes.FormattingEnabled = true;
            this.comboBoxThresholdAxes.Location = new System.Drawing.Point(85, 54);
            this.comboBoxThresholdAxes.Name = "comboBoxThresholdAxes";
            this.comboBoxThresholdAxes.Size = new System.Drawing.Size(142, 21);
            this.comboBoxThresholdAxes.TabIndex = 16;
            this.comboBoxThresholdAxes.SelectedIndexChanged += new System.EventHandler(this.comboBoxThresholdAxes_SelectedIndexChanged);
            // 
            // labelThresholdValueInput
            // 
            this.labelThresholdValueInput.AutoSize = true;
            this.labelThresholdValueInput.Location = new System.Drawing.Point(15, 93);
            this.labelThresholdValueInput.Name = "labelThresholdValueInput";
            this.labelThresholdValueInput.Size = new System.Drawing.Size(89, 13);
            this.labelThresholdValueInput.TabIndex = 15;
            this.labelThresholdValueInput.Text = "_Threshold value";
            // 
            // radioButtonFallingEdge
            // 
            this.radioButtonFallingEdge.AutoSize = true;
            this.radioButtonFallingEdge.Location = new System.Drawing.Point(18, 144);
            this.radioButtonFallingEdge.Name = "radioButtonFallingEdge";
            this.radioButtonFallingEdge.Size = new System.Drawing.Size(88, 17);
            this.radioButtonFallingEdge.TabIndex = 14;
            this.radioButtonFallingEdge.Text = "_Falling edge";
            this.radioButtonFallingEdge.UseVisualStyleBackColor = true;
            // 
            // radioButtonRisingEdge
            // 
            this.radioButtonRisingEdge.AutoSize = true;
            this.radioButtonRisingEdge.Checked = true;
            this.radioButtonRisingEdge.Location = new System.Drawing.Point(18, 121);
            this.radioButtonRisingEdge.Name = "radioButtonRisingEdge";
            this.radioButtonRisingEdge.Size = new System.Drawing.Size(87, 17);
            this.radioButtonRisingEdge.TabIndex = 13;
            this.radioButtonRisingEdge.TabStop = true;
            this.radioButtonRisingEdge.Text = "_Rising edge";
            this.radioButtonRisingEdge.UseVisualStyleBackColor = true;
            // 
            // textBoxThreshold
            // 
            this.textBoxThreshold.Enabled = false;
            this.textBoxThreshold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxThreshold.Location = new System.Drawing.Point(104, 90);
            this.textBoxThreshold.Name = "textBoxThreshold";
            this.textBoxThreshold.Size = new System.Drawing.Size(65, 20);
            this.textBoxThreshold.TabIndex = 1;
            this.textBoxThreshold.TextChanged += new System.EventHandler(this.textBoxThreshold_TextChanged);
            // 
            // checkBoxThreshold
            // 
            this.checkBoxThreshold.AutoSize = true;
            this.checkBoxThreshold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxThreshold.Location = new System.Drawing.Point(18, 23);
            this.checkBoxThreshold.Name = "checkBoxThreshold";
            this.checkBoxThreshold.Size = new System.Drawing.Size(101, 17);
            this.checkBoxThreshold.TabIndex = 0;
            this.checkBoxThreshold.Text = "_Use Threshold";
            this.checkBoxThreshold.UseVisualStyleBackColor = true;
            this.checkBoxThreshold.CheckedChanged += new System.EventHandler(this.checkBoxThreshold_CheckedChanged);
            // 
            // labelFileListTextBox
            // 
            this.labelFileListTextBox.AutoSize = true;
            this.labelFileListTextBox.Location = new System.Drawing.Point(583, 12);
            this.labelFileListTextBox.Name = "labelFileListTextBox";
            this.labelFileListTextBox.Size = new System.Drawing.Size(41, 13);
            this.labelFileListTextBox.TabIndex = 10;
            this.labelFileListTextBox.Text = "_label1";
            // 
            // CurveSelectionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 357);
            this.Controls.Add(this.labelFileListTextBox);
            this.Controls.Add(this.groupBoxThreshold);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.button_Show);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.groupBox_VectorSelection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(559, 360);
            this.Name = "CurveSelectionDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_MultiDisplaySettingsForm";
            this.Load += new System.EventHandler(this.MultiDisplaySettingsForm_Load);
            this.groupBox_VectorSelection.ResumeLayout(false);
            this.groupBoxThreshold.ResumeLayout(false);
            this.groupBoxThreshold.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
