/*
 * Shows the about window, whose controls are built by InitializeComponent.
 */
using System.Windows.Forms;

namespace PDFMerger
{
    public partial class frmAbout : Form
    {
        #region Constructor

        public frmAbout()
        {
            InitializeComponent();
        }

        #endregion
    }
}
