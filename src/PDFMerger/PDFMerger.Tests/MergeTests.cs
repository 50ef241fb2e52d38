using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace PDFMerger.Tests
{
    public class MergeTests
    {
        [Fact]
        public void Merge_JoinsAllPagesInListOrder()
        {
            using (MergerWindow window = new MergerWindow())
            {
                window.Select(window.Pdf("a.pdf", 2, 300), window.Pdf("b.pdf", 3, 400), window.Pdf("c.pdf", 1, 500));
                TextProgressBar[] bars = { window.Bar(0), window.Bar(1), window.Bar(2) };

                window.Merge();

                string merged = window.Merged.Single();
                PdfReader reader = new PdfReader(merged);
                Assert.Equal(new[] { 300f, 300f, 400f, 400f, 400f, 500f }, Enumerable.Range(1, reader.NumberOfPages).Select(page => reader.GetPageSize(page).Width));
                Assert.All(bars, bar => Assert.Equal("100 %", bar.Text));
                Assert.Equal("100%", window.TotalBar.Text);
                Assert.Equal("Click to open '" + merged + "'", window.Status.Items[0].Text);
                Assert.Empty(window.Files);
                // Nothing holds the merged file open.
                new FileStream(merged, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();

                // The next merge, a second later, keeps the first merged file.
                System.Threading.Thread.Sleep(1000);
                window.Select(window.Pdf("d.pdf", 1));
                window.Merge();
                Assert.Equal(2, window.Merged.Length);
            }
        }

        [Fact]
        public void Merge_EmptyList_AsksForFiles()
        {
            using (MergerWindow window = new MergerWindow())
            {
                Ui.Click(window.Form, "btnMergeFile");

                Assert.Equal("Please select files before proceed!", window.Status.Items[0].Text);
                Assert.Empty(window.Merged);
            }
        }

        [Fact]
        public void Stop_EndsTheMergeWithoutFileAndTheNextMergeStartsAfresh()
        {
            using (MergerWindow window = new MergerWindow())
            {
                window.Select(window.Pdf("big.pdf", 1000));
                Ui.Click(window.Form, "btnStopMerging");
                Assert.Equal("Total 1 file(s) have been added successfully!", window.Status.Items[0].Text);

                Ui.Click(window.Form, "btnMergeFile");
                Ui.Pump(() => window.Bar(0).Value > 0);
                Ui.Click(window.Form, "btnStopMerging");
                int stoppedAt = window.Bar(0).Value;
                Ui.Pump(() => window.Merged.Length == 0);

                Assert.Equal(stoppedAt, window.Bar(0).Value);
                Assert.Equal("Merging has been stopped!", window.Status.Items[0].Text);
                Assert.Single(window.Files);

                // A second Merge during a merge is ignored and the first still ends in a whole file; error boxes are closed so that a fault fails, not waits.
                using (Timer closeBoxes = new Timer { Interval = 50, Enabled = true })
                {
                    closeBoxes.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
                    Ui.Click(window.Form, "btnMergeFile");
                    Ui.Pump(() => window.Bar(0).Value != stoppedAt);
                    window.Merge();
                }
                Assert.Equal(1000, new PdfReader(window.Merged.Single()).NumberOfPages);
            }
        }

        [Fact]
        public void Merge_FileDeletedSinceListed_ShowsErrorAndLeavesNoFile()
        {
            using (MergerWindow window = new MergerWindow())
            {
                string gone = window.Pdf("gone.pdf", 1);
                window.Select(window.Pdf("a.pdf", 1), gone);
                File.Delete(gone);

                string message = Ui.Message(() => Ui.Click(window.Form, "btnMergeFile"));

                Assert.StartsWith("Error: ", message);
                Assert.Contains("gone.pdf", message);
                Assert.Empty(window.Merged);
            }
        }
    }
}
