/*
 * Shows header properties of loaded datasets in a dialog, one localized line per field. The
 * constructor fills the combo box with one entry per dataset, in list order, so a combo index is
 * also a dataset index, and then shows dataset 0. Each selection change calls
 * DisplayAvailableProperties with the new index, which rebuilds the list box from that dataset's
 * XML_Data header. Both the OK button and the key in escPressed close the form.
 */
namespace WSK2016
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Resources;

    using CustomMessageBoxLibrary;

    using ZenbeRo;

    using BralaNix;

    public class DataPropertiesForm : Form
    {
        /// <summary>
        /// Datasets in the order of the combo entries; the order must not change while the form is
        /// open, or combo indexes would point at the wrong dataset.
        /// </summary>
        private List<WG_Dataset> _Datasets;

        /// <summary>
        /// Source of every visible text; each label is looked up by key when it is shown.
        /// </summary>
        private ResourceManager _ResourceManager;

        private System.ComponentModel.IContainer components;

        private Button buttonOkay;

        private Label labelStatus;

        private ListBox listBoxProperties;

        private ComboBox comboBoxDatasetSelection;

        public DataPropertiesForm(ResourceManager resourceManager, List<WG_Dataset> datasets)
        {
            _Datasets = datasets;
            _ResourceManager = resourceManager;
            // Must run before any control is touched, because the controls are created in
            // InitializeComponent.
            InitializeComponent();

            //
            // update texts with resource manager
            //
            Text = _ResourceManager.GetString("TitleBar_File_Properties");
            buttonOkay.Text = _ResourceManager.GetString("Generic_Label_Okay");
            List<string> names = new List<string>();
            for (int i = 0; i < _Datasets.Count; i++)
            {
                // Empty source names still get an entry, a single space, so the combo list keeps
                // one item per dataset and the indexes stay aligned.
                if (string.IsNullOrEmpty(_Datasets[i].SourceName))
                {
                    names.Add(" ");
                }
                else
                {
                    names.Add(_Datasets[i].SourceName);
                }   
            }
            comboBoxDatasetSelection.DataSource = names;

            //
            // start with dataset index 0
            //
            DisplayAvailableProperties(0);
        }

        /// <summary>
        /// Builds the property lines for the dataset at index. String fields appear only when
        /// non-empty and numeric fields only when above zero. The axis and data point counts are
        /// always shown.
        /// </summary>
        private void DisplayAvailableProperties(int index)
        {
            string result;
            // A null data source sets the status label to a message naming the source and returns
            // before the list box is touched.
            XML_Data selection = ((XML_Data)_Datasets[index].DataSource);
            if (selection == null)
            {
                labelStatus.Text = _ResourceManager.GetString("PropertieDisplayNoProperties") + " " + _Datasets[index].SourceName;
                return;
            }

            // Cleared first so that switching datasets replaces the lines instead of adding to
            // them.
            listBoxProperties.Items.Clear();

            if (selection.Wsk3Header.Version.Length > 0)
            {
                result = _ResourceManager.GetString("XmlPropertiesVersion") + " " + selection.Wsk3Header.Version;
                listBoxProperties.Items.Add(result);
            }
            if (selection.Wsk3Header.Date.Length > 0)
            {
                result = _ResourceManager.GetString("XmlPropertiesDate") + " " + selection.Wsk3Header.Date;
                listBoxProperties.Items.Add(result);
            }
            if (selection.Wsk3Header.Time.Length > 0)
            {
                result = _ResourceManager.GetString("XmlPropertiesTime") + " " + selection.Wsk3Header.Time;
                listBoxProperties.Items.Add(result);
            }
            result = _ResourceManager.GetString("XmlPropertiesNumberYAxes") + " " + selection.Wsk3Header.NumberofYAxes.ToString();
            listBoxProperties.Items.Add(result);
            result = _ResourceManager.GetString("XmlPropertiesNumberDataPoints") + " " + selection.Wsk3Header.NumberOfVectors.ToString();
            listBoxProperties.Items.Add(result);
            if (selection.Wsk3Header.Controller.Id.Length > 0)
            {
                result = _ResourceManager.GetString("XmlPropertiesControllerId") + " " + selection.Wsk3Header.Controller.Id;
                listBoxProperties.Items.Add(result);
            }
            if (selection.Wsk3Header.Controller.Type.Length > 0)
            {
                result = _ResourceManager.GetString("XmlPropertiesConrtollerType") + " " + selection.Wsk3Header.Controller.Type;
                listBoxProperties.Items.Add(result);
            }
            if (selection.Wsk3Header.ProcessProg.Number > 0)
            {
                result = _ResourceManager.GetString("XmlPropertiesPrNumber") + " " + selection.Wsk3Header.ProcessProg.Number.ToString();
                listBoxProperties.Items.Add(result);
            }
            if (selection.Wsk3Header.ProcessProg.Name.Length > 0)
            {
                result = _ResourceManager.GetString("XmlPropertiesPrName") + " " + selection.Wsk3Header.ProcessProg.Name;
                listBoxProperties.Items.Add(result);
            }
            if (selection.Wsk3Header.ProcessProg.Type.Length > 0)
            {
                result = _ResourceManager.GetString("XmlPropertiesPrType") + " " + selection.Wsk3Header.ProcessProg.Type;
                listBoxProperties.Items.Add(result);
            }

            // tmp is the result label plus a space, and tmp2 is a run of spaces of the same
            // length. For a 7-character label, tmp is 8 characters and tmp2 is 8 spaces. Only the
            // first result line shown carries the label; later lines use tmp2 and line up under it
            // in the fixed-width Consolas list.
            string tmp = _ResourceManager.GetString("XmlPropertiesResult") + " ";
            string tmp2 = "";
            foreach (char c in tmp)
                tmp2 += " ";
            if (selection.Wsk3Header.Result.Cycle > 0)
            {
                result = tmp + 
                        _ResourceManager.GetString("XmlPropertiesCycle") + " " + 
                        selection.Wsk3Header.Result.Cycle;
                tmp = tmp2;
                listBoxProperties.Items.Add(result);
            }
            if (selection.Wsk3Header.Result.PartID.Length > 0)
            {
                result = tmp + _ResourceManager.GetString("XmlPropertiesPartId") + " " + selection.Wsk3Header.Result.PartID;
                tmp = tmp2;
                listBoxProperties.Items.Add(result);
            }
            if (selection.Wsk3Header.Result.Kind.Length > 0)
            {
                result = tmp + _ResourceManager.GetString("XmlPropertiesKind") + " " + selection.Wsk3Header.Result.Kind;
                tmp = tmp2;
                listBoxProperties.Items.Add(result);
            }
            // This branch comes last, so it does not reset tmp. Its values follow on lines with a
            // fixed 7-space indent. For Number 2 it adds the header line, then lines for (0) and
            // (1).
            if (selection.Wsk3Header.Result.Number > 0)
            {
                result = tmp + 
                        _ResourceManager.GetString("XmlPropertiesAvailableAre") + " " + 
                        selection.Wsk3Header.Result.Number.ToString() + " " +
                        _ResourceManager.GetString("XmlPropertiesValues");
                listBoxProperties.Items.Add(result);
                string desc = "";
                string unit = "";
                float value = 0;
                for (int i = 0; i < selection.Wsk3Header.Result.Number; i++)
                {
                    // Fills desc, unit and value for result i, where i runs from 0 to Number - 1.
                    selection.Wsk3Header.Result.GetResult(i, out desc, out unit, out value);
                    result = "       (" + i.ToString() + "): " + desc + "(" + unit + ")= " + value.ToString();
                    listBoxProperties.Items.Add(result);
                }
            }
        }

        /// <summary>
        /// The combo index is used directly as the dataset index, which relies on the
        /// one-entry-per-dataset rule kept in the constructor.
        /// </summary>
        private void comboBoxDatasetSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayAvailableProperties(comboBoxDatasetSelection.SelectedIndex);
        }

        private void buttonOkay_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes on the key code in escPressed but still hands the message to the base class and
        /// returns its result.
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

        // ReSharper disable once RedundantNameQualifier
        protected override void Dispose(bool disposing)
        {
            // Only components created by the designer container are disposed here; the datasets
            // and resource manager are left to their owner.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.buttonOkay = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.listBoxProperties = new System.Windows.Forms.ListBox();
            this.comboBoxDatasetSelection = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // buttonOkay
            // 
            this.buttonOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOkay.Location = new System.Drawing.Point(12, 377);
            this.buttonOkay.Name = "buttonOkay";
            this.buttonOkay.Size = new System.Drawing.Size(543, 23);
            this.buttonOkay.TabIndex = 5;
            this.buttonOkay.Text = "_OK";
            this.buttonOkay.UseVisualStyleBackColor = true;
            this.buttonOkay.Click += new System.EventHandler(this.buttonOkay_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.Location = new System.Drawing.Point(38, 53);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 13);
            this.labelStatus.TabIndex = 6;
            // 
            // listBoxProperties
            // 
            this.listBoxProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxProperties.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.listBoxProperties.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxProperties.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxProperties.FormattingEnabled = true;
            this.listBoxProperties.ItemHeight = 15;
            this.listBoxProperties.Location = new System.Drawing.Point(12, 39);
            this.listBoxProperties.Name = "listBoxProperties";
            this.listBoxProperties.Size = new System.Drawing.Size(543, 330);
            this.listBoxProperties.TabIndex = 8;
            // 
            // comboBoxDatasetSelection
            // 
            this.comboBoxDatasetSelection.FormattingEnabled = true;
            this.comboBoxDatasetSelection.Location = new System.Drawing.Point(12, 12);
            this.comboBoxDatasetSelection.Name = "comboBoxDatasetSelection";
            this.comboBoxDatasetSelection.Size = new System.Drawing.Size(543, 21);
            this.comboBoxDatasetSelection.TabIndex = 9;
            this.comboBoxDatasetSelection.SelectedIndexChanged += new System.EventHandler(this.comboBoxDatasetSelection_SelectedIndexChanged);
            // 
            // DataPropertiesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 412);
            this.Controls.Add(this.comboBoxDatasetSelection);
            this.Controls.Add(this.listBoxProperties);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonOkay);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataPropertiesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_PropertiesForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
