/*
 * Lets the user pick the folder stored as PDFLocation in the "Merege PDF Location" section of
 * settings.ini, in the application's startup folder. Load shows the saved value, Browse fills the
 * text box from a folder dialog, and Save writes the box's text and closes the form. Cancel closes
 * without writing. Each handler shows any failure in an error box instead of letting it escape.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PDFMerger
{
    public partial class frmSettings : Form
    {
        #region Constructor

        public frmSettings()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Created with the form but touches the file only when Read or Write is called.
        /// </summary>
        private SettingManager _setting = new SettingManager(Path.Combine(Application.StartupPath, "settings.ini"));

        #endregion

        #region Form Events

        private void frmSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty box means nothing is saved yet, because Read returns "" for a missing
                // key or file.
                txtPDFLocation.Text = _setting.Read("Merege PDF Location", "PDFLocation");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog browse = new FolderBrowserDialog();
                // Opens the dialog at the folder currently in the box.
                browse.SelectedPath = txtPDFLocation.Text;
                if (browse.ShowDialog() == DialogResult.OK)
                {
                    txtPDFLocation.Text = browse.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is saved exactly as typed, even when empty. If writing fails, Close is
                // skipped and the form stays open.
                _setting.Write("Merege PDF Location", "PDFLocation", txtPDFLocation.Text);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
