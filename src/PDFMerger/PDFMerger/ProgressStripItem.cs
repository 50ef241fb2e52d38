using System.Windows.Forms;

namespace PDFMerger
{
    /// <summary>
    /// A status strip item that hosts a TextProgressBar.
    /// </summary>
    public class ProgressStripItem : ToolStripControlHost
    {
        #region Constructor

        public ProgressStripItem()
            : base(new TextProgressBar())
        {
        }

        #endregion

        #region Properties

        public TextProgressBar TextProgressBar
        {
            get { return (TextProgressBar)Control; }
        }

        #endregion
    }
}
