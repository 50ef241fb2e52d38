using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using ListViewEmbeddedControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDFMerger.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: clicks, answers the windows that open, waits for the work started.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        // Keeps the windows live until done answers true.
        public static void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Runs action and hands the first window that opens, of those that which takes, to answer.
        public static void Answer(Action action, Action<Form> answer, Func<Form, bool> which = null)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            bool answered = false;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !before.Contains(f) && (which == null || which(f)));
                    if (opened != null && !answered)
                    {
                        answered = true;
                        answer(opened);
                    }
                };
                timer.Start();
                action();
                Pump(() => answered);
            }
        }

        // The caption and text of the message box that action shows.
        public static string Message(Action action)
        {
            string message = null;
            Answer(action, box =>
            {
                // Mono's message box draws its text itself and keeps it in this field.
                message = box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            }, f => f.GetType().Name == "MessageBoxForm");
            return message;
        }
    }

    /// <summary>
    /// The main window, shown, with its own folder for PDFs and for merged files.
    /// </summary>
    sealed class MergerWindow : IDisposable
    {
        public readonly frmPDFMerger Form = new frmPDFMerger();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public readonly string Output;
        public static readonly string SettingsFile = Path.Combine(Application.StartupPath, "settings.ini");

        public MergerWindow()
        {
            Output = Directory.CreateDirectory(Path.Combine(Folder, "Merged")).FullName;
            File.Delete(SettingsFile);
            new SettingManager(SettingsFile).Write("Merege PDF Location", "PDFLocation", Output);
            Form.Show();
        }

        public ListViewEx List { get { return Ui.Find<ListViewEx>(Form, "lstFiles"); } }
        public StatusStrip Status { get { return Ui.Find<StatusStrip>(Form, "tsStatus"); } }
        public TextProgressBar TotalBar { get { return ((ProgressStripItem)Status.Items[1]).TextProgressBar; } }
        public string[] Merged { get { return Directory.GetFiles(Output, "*.pdf"); } }

        public string[] Files { get { return List.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray(); } }

        public TextProgressBar Bar(int row)
        {
            return (TextProgressBar)List.GetEmbeddedControl(3, row);
        }

        // Whether each row's bar lies over the row's progress cell.
        public bool BarsOverRows()
        {
            return List.Items.Cast<ListViewItem>().All(item => Bar(item.Index) != null
                && Bar(item.Index).RectangleToScreen(Bar(item.Index).ClientRectangle) == List.RectangleToScreen(item.SubItems[3].Bounds));
        }

        // A PDF of the given pages, each as wide as width.
        public string Pdf(string name, int pages, int width = 300)
        {
            string file = Path.Combine(Folder, name);
            Document document = new Document(new Rectangle(width, 400));
            PdfWriter.GetInstance(document, new FileStream(file, FileMode.Create));
            document.Open();
            for (int page = 1; page <= pages; page++)
            {
                document.NewPage();
                document.Add(new Paragraph(name + " " + page));
            }
            document.Close();
            return file;
        }

        public void Select(params string[] files)
        {
            Ui.Answer(() => Ui.Click(Form, "btnSelectFiles"), dialog =>
            {
                dialog.ActiveControl.Text = string.Join(" ", files.Select(f => "\"" + f + "\""));
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        public void Merge()
        {
            Ui.Click(Form, "btnMergeFile");
            Ui.Pump(() => Status.Items[0].Text.StartsWith("Click to open"));
        }

        public void Dispose()
        {
            Form.Dispose();
            File.Delete(SettingsFile);
            Directory.Delete(Folder, true);
        }
    }
}
