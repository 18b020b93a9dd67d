/*
 * Exports datasets as delimited text files. The constructor fills the combo box with each
 * dataset's source name, and the Okay button is enabled only while the delimiter box holds text.
 * Okay or Enter opens a save dialog whose suggested name comes from the selected dataset. Each
 * dataset is then turned into a text table by GetTXTString and written by WriteTXTFile; with more
 * than one dataset, every dataset gets its own numbered file.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Text;
using ZenbeRo;
using System.Collections.Generic;
using System.Globalization;

namespace WSK2016
{
   /// <summary>
   /// form which is called when user wants to save the selected dataset
   /// asking user to enter delimiter
   /// </summary>
   public partial class ASCIIExportDialog : Form
   {
      private ResourceManager _ResourceManager;    // ResMgr for Languages
      /// <summary>
      /// Created anew on each save attempt, so no earlier choice carries over.
      /// </summary>
      private SaveFileDialog _SaveFileDialog;

      /// <summary>
      /// Every entry is exported; the combo selection only decides the suggested file name.
      /// </summary>
      private List<ZenbeRo.WG_Dataset> _Datasets;

      /// <summary>
      /// standard constructor
      /// </summary>
      public ASCIIExportDialog(ResourceManager resourceManager, List<WG_Dataset> datasets) {
            InitializeComponent();
            // Stays disabled until textBox_seperator_TextChanged sees a non-empty delimiter.
            buttonOkay.Enabled = false;

            _ResourceManager = resourceManager;
            _Datasets = datasets;

            comboBox_Dataset.DataSource = GetNamesFromDatasets(_Datasets);
            comboBox_Dataset.SelectedIndex = 0;
        }


        /// <summary>
        /// moves focus on textbox and loads all language dependent information
        /// </summary>
        private void ChooseSeperatorForm_Load(object sender, EventArgs e) {
            Text = _ResourceManager.GetString("ASCIIExportDialog_Title");
            label_chooseseperator.Text = _ResourceManager.GetString("ASCIIExportDialog_Label");
            buttonOkay.Text = _ResourceManager.GetString("Generic_Label_Okay");
            buttonCancel.Text = _ResourceManager.GetString("Generic_Label_Cancel");
            ActiveControl = textBoxDelimiter;
            textBoxDelimiter.Focus();
        }

      /// <summary>
      /// converts list of datasets to list of strings
      /// </summary>
      private List<string> GetNamesFromDatasets(List<WG_Dataset> datasets) {
            List<string> returnList = new List<string>();
            for (int i = 0; i < datasets.Count; i++) {
                returnList.Add(datasets[i].SourceName);
            }
            return returnList;
        }

        private void button_OK_Click(object sender, EventArgs e) {
            // A false result means the save dialog was not confirmed with OK, and the error box is
            // shown in that case.
            if (OpenSaveFileDialog() == true) {
                Close();
            } else {
                MessageBox.Show(_ResourceManager.GetString("ASCIIExportDialog_Error_Unknown"), _ResourceManager.GetString("Generic_Title_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

      private bool OpenSaveFileDialog() {
            // The combo was bound to these same source names in list order, so its index also
            // indexes _Datasets.
            string filename = _Datasets[comboBox_Dataset.SelectedIndex].SourceName;
            filename = System.IO.Path.GetFileNameWithoutExtension(filename);
            _SaveFileDialog = new SaveFileDialog();
            _SaveFileDialog.Filter = "TXT-File (*.txt)|*.txt|All files (*.*)|*.*";

            _SaveFileDialog.FileName = filename + ".txt";

            if (_SaveFileDialog.ShowDialog() == DialogResult.OK) {
                Cursor = Cursors.WaitCursor;
                // The controls are not enabled again, because a true result makes the caller close
                // the form.
                buttonOkay.Enabled = false;
                textBoxDelimiter.Enabled = false;
                label_chooseseperator.Enabled = false;
                buttonCancel.Enabled = false;
                //strip the extension from the chosen file name
                string[] stringParts = _SaveFileDialog.FileName.Split(new char[] { '.' });
                string path = "";
                string extension = "txt";
                for (int i = 0; i < stringParts.Length - 1; i++) {
                    path += (i > 0 ? "." : "") + stringParts[i];
                }
                // With three datasets and path "out", the files are out_000.txt, out_001.txt and
                // out_002.txt, whatever the combo selection is.
                if (_Datasets.Count > 1) {
                    for (int i = 0; i < _Datasets.Count; i++) {
                        string txtString = GetTXTString(textBoxDelimiter.Text, _Datasets[i]);
                        WriteTXTFile(path + String.Format("_{0:000}." + extension, i), txtString);
                    }
                } else {
                    string txtString = GetTXTString(textBoxDelimiter.Text, _Datasets[0]);
                    WriteTXTFile(path + "." + extension, txtString);
                }
                Cursor = Cursors.Default;
                return true;
            }
            return false;
        }

      /// <summary>
      /// goes through all data from dataset in parameter and
      /// inserts given delimter.
      /// Numbers are formatted with the current culture.
      /// </summary>
      public string GetTXTString(string delimiter, WG_Dataset dataset) {
            // The delimiter box is multiline, so line breaks are removed from the delimiter, while
            // a tab (AcceptsTab) can remain.
            delimiter = delimiter.Replace("\r\n", "");
            string txtString = "";

        CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
        

        // The header row joins the vector names with the delimiter and ends in CRLF.
        for ( int i = 0; i < dataset.VectorCount - 1; i++ ) {
            txtString += dataset.GetVectorObjectList()[i].Name + delimiter;
        }
        txtString += dataset.GetVectorObjectList()[ dataset.VectorCount - 1 ].Name + "\r\n";

        // The row count comes from vector 0, and each row takes element k of every vector.
        for ( int k = 0; k < dataset.GetVectorObject( 0 ).Vector.Length; k++ ) {
            for ( int j = 0; j < dataset.VectorCount - 1; j++ ) {
                // With delimiter ";" and vectors t=[0.5] and u=[2] under a German culture, the
                // output is "t;u\r\n0,5;2\r\n".
                txtString += string.Format(culture, "{0}", dataset.GetVectorObjectList()[j].Vector[k] ) + delimiter;
            }
            txtString += string.Format(culture, "{0}", dataset.GetVectorObjectList()[dataset.VectorCount - 1].Vector[k])+ "\r\n";
        }

        return txtString;
      }

      /// <summary>
      /// simply writes a string into a file with given path
      /// </summary>
      public void WriteTXTFile(string path, string text) {
            // StreamWriter replaces any existing file at this path.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(path);
            sw.Write(text);
            sw.Close();
      }
      
      /// <summary>
      /// closes form when "Cancel" is pressed
      /// </summary>
      private void buttonCancel_Click(object sender, EventArgs e) {
            Close();
      }

        private void textBox_seperator_KeyDown(object sender, KeyEventArgs e) {
            // Enter runs the same save as Okay, but only when a delimiter is present, and it shows
            // no error box if the dialog is cancelled.
            if (e.KeyCode == Keys.Return && textBoxDelimiter.Text.Length > 0) {
                if (OpenSaveFileDialog() == true) {
                    Close();
                }
            }
        }

      private void textBox_seperator_TextChanged(object sender, EventArgs e) {
            if (textBoxDelimiter.Text.Length > 0) {
                buttonOkay.Enabled = true;
            } else {
                buttonOkay.Enabled = false;
            }
      }

      /// <summary>
      /// closes form when escape is pressed
      /// </summary>
      protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // Escape closes the form, and the key is still passed to the base handler.
            if (msg.WParam.ToInt32() == (int)Keys.Escape) {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The selection is read only at save time, so nothing is needed here.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {

        }
    }
}
