using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PDFMerger.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Settings_SavedFolderTakesTheNextMerge()
        {
            using (MergerWindow window = new MergerWindow())
            {
                string chosen = Directory.CreateDirectory(Path.Combine(window.Folder, "Chosen")).FullName, shown = null;
                Ui.Answer(() => Ui.Click(window.Form, "btnSettings"), settings =>
                {
                    TextBox location = Ui.Find<TextBox>(settings, "txtPDFLocation");
                    shown = location.Text;
                    location.Text = chosen;
                    Ui.Click(settings, "btnSave");
                });
                window.Select(window.Pdf("a.pdf", 1));
                window.Merge();

                Assert.Equal(window.Output, shown);
                Assert.Single(Directory.GetFiles(chosen, "*.pdf"));
            }
        }

        [Fact]
        public void Merge_StoredFolderGone_SavesInMergedFilesBesideTheProgram()
        {
            using (MergerWindow window = new MergerWindow())
            {
                string mergedFiles = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "MergedFiles");
                if (Directory.Exists(mergedFiles))
                {
                    Directory.Delete(mergedFiles, true);
                }
                SettingManager setting = new SettingManager(MergerWindow.SettingsFile);
                setting.Write("Merege PDF Location", "PDFLocation", Path.Combine(window.Folder, "Gone"));
                window.Select(window.Pdf("a.pdf", 1));

                window.Merge();

                Assert.Single(Directory.GetFiles(mergedFiles, "*.pdf"));
                Assert.Equal(mergedFiles, setting.Read("Merege PDF Location", "PDFLocation"));
                Directory.Delete(mergedFiles, true);
            }
        }

        [Fact]
        public void SettingManager_WriteKeepsEveryOtherEntry()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "[Other]", "PDFLocation=keep", "", "[Merege PDF Location]", "PDFLocation=old", "Name=keep", "", "[Last]", "Key=keep" });
            SettingManager setting = new SettingManager(file);

            setting.Write("Merege PDF Location", "PDFLocation", "new");
            setting.Write("Merege PDF Location", "Added", "yes");
            setting.Write("New", "Key", "value");

            Assert.Equal(new[] { "[Other]", "PDFLocation=keep", "", "[Merege PDF Location]", "PDFLocation=new", "Name=keep", "Added=yes", "", "[Last]", "Key=keep", "[New]", "Key=value" }, File.ReadAllLines(file));
            Assert.Equal("", setting.Read("Other", "Missing"));
            File.Delete(file);
            Assert.Equal("", setting.Read("New", "Key"));
        }

        [Fact]
        public void Help_ShowsNameAndVersion()
        {
            using (MergerWindow window = new MergerWindow())
            {
                string text = null;
                Ui.Answer(() => Ui.Click(window.Form, "btnAbout"), about =>
                {
                    text = string.Join(" ", about.Controls.Cast<Control>().Select(control => control.Text));
                    Ui.Click(about, "btnOK");
                });

                Assert.Contains("PDF Merger 1.0", text);
            }
        }
    }
}
