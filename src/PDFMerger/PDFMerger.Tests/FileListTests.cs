using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PDFMerger.Tests
{
    public class FileListTests
    {
        [Fact]
        public void SelectFiles_AddsOnlyNewFilesInOrderEachWithItsBar()
        {
            using (MergerWindow window = new MergerWindow())
            {
                string[] files = Enumerable.Range(1, 19).Select(i => window.Pdf(i + ".pdf", i)).ToArray();
                window.Select(files.Take(18).ToArray());
                window.Select(files[17], files[18]);

                Assert.Equal(files, window.Files);
                Assert.Equal("19", window.List.Items[18].SubItems[2].Text);
                Assert.Equal("Total 2 file(s) have been added successfully!", window.Status.Items[0].Text);
                Assert.Equal("Not started", window.Bar(18).Text);
                Ui.Pump(window.BarsOverRows);
            }
        }

        [Fact]
        public void SelectFiles_NotAPdf_ShowsErrorAndKeepsList()
        {
            using (MergerWindow window = new MergerWindow())
            {
                string pdf = window.Pdf("a.pdf", 1), fake = Path.Combine(window.Folder, "fake.pdf");
                File.WriteAllText(fake, "not a PDF");
                window.Select(pdf);

                string message = Ui.Message(() => window.Select(fake));

                Assert.StartsWith("Error: ", message);
                Assert.Equal(new[] { pdf }, window.Files);
            }
        }

        [Fact]
        public void ColumnClick_SortsNumbersAsNumbersTextIgnoringCaseAndReverses()
        {
            using (MergerWindow window = new MergerWindow())
            {
                string b = window.Pdf("b.pdf", 9), c = window.Pdf("C.pdf", 10), a = window.Pdf("a.pdf", 2);
                window.Select(b, c, a);

                ClickColumn(window.List, 2);
                Assert.Equal(new[] { a, b, c }, window.Files);
                ClickColumn(window.List, 2);
                Assert.Equal(new[] { c, b, a }, window.Files);
                ClickColumn(window.List, 0);
                Assert.Equal(new[] { a, b, c }, window.Files);
                Ui.Pump(window.BarsOverRows);
            }
        }

        [Fact]
        public void MoveButtons_MoveTheSelectedFile()
        {
            using (MergerWindow window = new MergerWindow())
            {
                string a = window.Pdf("a.pdf", 1), b = window.Pdf("b.pdf", 1), c = window.Pdf("c.pdf", 1), d = window.Pdf("d.pdf", 1);
                window.Select(a, b, c, d);
                Assert.Equal(": Please select any file to move", Ui.Message(() => Ui.Click(window.Form, "btnMoveDown")));

                window.List.Items[0].Selected = true;
                window.List.Items[0].Checked = true;
                Ui.Click(window.Form, "btnMoveDown");
                Assert.Equal(new[] { b, a, c, d }, window.Files);
                Ui.Click(window.Form, "btnMoveLast");
                Assert.Equal(new[] { b, c, d, a }, window.Files);
                Assert.Equal(new[] { a }, window.List.CheckedItems.Cast<ListViewItem>().Select(item => item.Text));
                Ui.Click(window.Form, "btnMoveUp");
                Ui.Click(window.Form, "btnMoveFirst");
                Assert.Equal(new[] { a, b, c, d }, window.Files);
            }
        }

        [Fact]
        public void RemoveButtons_RemoveCheckedFilesThenAll()
        {
            using (MergerWindow window = new MergerWindow())
            {
                string a = window.Pdf("a.pdf", 1), b = window.Pdf("b.pdf", 1), c = window.Pdf("c.pdf", 1);
                window.Select(a, b, c);
                Control removedBar = window.Bar(1);

                window.List.Items[1].Checked = true;
                Ui.Click(window.Form, "btnRemoveSelected");
                Assert.Equal(new[] { a, c }, window.Files);
                Ui.Pump(() => removedBar.Parent == null && window.BarsOverRows());

                Ui.Click(window.Form, "btnRemoveAll");
                Assert.Empty(window.Files);
                Assert.Equal("00%", window.TotalBar.Text);
            }
        }

        static void ClickColumn(ListView list, int column)
        {
            typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new ColumnClickEventArgs(column) });
        }
    }
}
