using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PDFMerger.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_OpensMainWindowWithStatusAndTooltips()
        {
            string status = null, stopTip = null;
            Ui.Answer(() => typeof(frmPDFMerger).Assembly.EntryPoint.Invoke(null, null), window =>
            {
                status = Ui.Find<StatusStrip>(window, "tsStatus").Items[0].Text;
                ToolTip tips = (ToolTip)window.GetType().GetField("tipHelp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                stopTip = tips.GetToolTip(Ui.Find<Button>(window, "btnStopMerging"));
                window.Close();
            });

            Assert.Equal("Please select files to merger into single file.", status);
            Assert.Equal("Stop or Cancel merging process", stopTip);
        }
    }
}
