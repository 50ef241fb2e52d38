using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace PDFMerger.Tests
{
    public class OpenMergedFileTests
    {
        [Fact]
        public void StatusClick_SelectsTheMergedFileInExplorerUntilItIsGone()
        {
            using (MergerWindow window = new MergerWindow())
            {
                // An explorer.exe of the test's own, first on PATH, that notes what it was asked.
                string bin = Directory.CreateDirectory(Path.Combine(window.Folder, "bin")).FullName;
                string explorer = Path.Combine(bin, "explorer.exe"), asked = Path.Combine(bin, "asked");
                File.WriteAllText(explorer, "#!/bin/sh\necho \"$*\" > \"" + asked + ".new\"; mv \"" + asked + ".new\" \"" + asked + "\"\n");
                Process.Start("chmod", "+x \"" + explorer + "\"").WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);
                try
                {
                    window.Select(window.Pdf("a.pdf", 1));
                    window.Merge();
                    string merged = window.Merged.Single();

                    window.Status.Items[0].PerformClick();
                    Ui.Pump(() => File.Exists(asked));
                    Assert.Equal("/select," + merged, File.ReadAllText(asked).Trim());

                    File.Delete(asked);
                    File.Delete(merged);
                    Assert.StartsWith("File Not Found: Cannot find '" + merged + "'", Ui.Message(() => window.Status.Items[0].PerformClick()));
                    Assert.False(File.Exists(asked));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }
            }
        }
    }
}
