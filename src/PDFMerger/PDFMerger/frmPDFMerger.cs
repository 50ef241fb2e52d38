/*
 * Builds a Windows Forms window that collects PDF files into a list, lets the user reorder, check
 * and remove them, and merges them in list order into one timestamped PDF through PDFManager.
 * Chosen files are first staged in the dtFiles table and then copied into lstFiles, which is the
 * only source the merge reads, so the on-screen order is the output order. The merge reports back
 * through DelegateProgress, which updates a per-file progress bar embedded in column 3 and the
 * overall bar in the status strip. When overall progress reaches 100% the form records the output
 * path, empties the list and discards the PDFManager, so the next merge starts with a fresh one.
 * Clicking the status label then reveals that output file in Explorer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using PDFMerger.Properties;
using PDFLibrary;
using iTextSharp.text;
using iTextSharp.text.pdf;
using ListViewEmbeddedControls;


namespace PDFMerger
{
    public partial class frmPDFMerger : Form
    {
        #region Constructor

        public frmPDFMerger()
        {
            InitializeComponent();

            try
            {
                // The sorter must be attached before any column click, because
                // lstFiles_ColumnClick reads and changes its SortColumn and Order.
                lvwColumnSorter = new ListViewColumnSorter();
                this.lstFiles.ListViewItemSorter = lvwColumnSorter;

                tipHelp.SetToolTip(btnSelectFiles, "Select files to merge");
                tipHelp.SetToolTip(btnMergeFile, "Start merging PDFs into single");
                tipHelp.SetToolTip(btnStopMerging, "Stop or Cancel merging process");
                tipHelp.SetToolTip(btnMoveFirst, "Move selected file to first");
                tipHelp.SetToolTip(btnMoveUp, "Move selected file to up");
                tipHelp.SetToolTip(btnMoveDown, "Move selected file to down");
                tipHelp.SetToolTip(btnMoveLast, "Move selected file to last");
                tipHelp.SetToolTip(btnRemoveSelected, "Remove selected files");
                tipHelp.SetToolTip(btnRemoveAll, "Remove all files");
                tipHelp.SetToolTip(btnSettings, "Settings related file security");
                tipHelp.SetToolTip(btnAbout, "About PDF Merger");
                // The same message is shown again each time the select dialog opens.
                DisplayStatusMessage("Please select files to merger into single file.");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Order of movement used by moveFiles; each value picks a different target index for the
        /// selected row.
        /// </summary>
        enum MoveFile
        {
            FIRTS = 0,
            UP,
            DOWN,
            LAST
        }

        /// <summary>
        /// Created on the first Merge click and set back to null once a merge reports 100%, so it
        /// stays alive (with its added files) between clicks until a merge completes.
        /// </summary>
        private PDFManager merge;
        /// <summary>
        /// Staging table for the latest file selection only; it is cleared on every successful
        /// dialog, while lstFiles keeps items from earlier selections.
        /// </summary>
        private DataTable dtFiles;
        private ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Output path of the last completed merge; OpenMergedFilePath uses it when the status
        /// label is clicked.
        /// </summary>
        private string generatedFile;
        private SettingManager _setting;

        #endregion

        #region Form Events

        private void frmPDFMerger_Load(object sender, EventArgs e)
        {
            try
            {
                // Settings are read from settings.ini beside the executable, and
                // btnMergeFile_Click reads and writes the output folder through this object.
                this._setting = new SettingManager(Path.Combine(Application.StartupPath, "settings.ini"));

                dtFiles = new DataTable();
                // All four columns are strings; Size and Pages are stored as text and converted
                // back in LoadList.
                dtFiles.Columns.Add(new DataColumn("FileName", Type.GetType("System.String")));
                dtFiles.Columns.Add(new DataColumn("Size", Type.GetType("System.String")));
                dtFiles.Columns.Add(new DataColumn("Pages", Type.GetType("System.String")));
                dtFiles.Columns.Add(new DataColumn("Progress", Type.GetType("System.String")));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnMoveFirst_Click(object sender, EventArgs e)
        {
            moveFiles(ref lstFiles, MoveFile.FIRTS);
            DisplayStatusMessage("File moved to Top successfully!");    
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            moveFiles(ref lstFiles, MoveFile.UP);
            DisplayStatusMessage("File moved to Up successfully!"); 
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            moveFiles(ref lstFiles, MoveFile.DOWN);
            DisplayStatusMessage("File moved to Down successfully!");    
        }

        private void btnMoveLast_Click(object sender, EventArgs e)
        {
            moveFiles(ref lstFiles, MoveFile.LAST);
            DisplayStatusMessage("File moved to Last successfully!");    
        }

        private void btnRemoveSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts on the rows whose check boxes are ticked, not on the highlighted row the
                // move buttons use.
                var chkItem = lstFiles.CheckedItems;
                foreach (ListViewItem item in chkItem)
                {
                    item.Remove();
                }
                DisplayStatusMessage("Remove selected file(s) from list successfully!");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            // Only the list items are cleared; dtFiles and the merge object are left as they are.
            ClearList();
            DisplayStatusMessage("Remove all files from list successfully!");

            tsProgress.TextProgressBar.Value = 0;
            // Formats zero with two digits, so the bar reads "00%".
            tsProgress.TextProgressBar.Text = string.Format("{0:00}%", 0);
        }

        private void btnSelectFiles_Click(object sender, EventArgs e)
        {
            try
            {
                DisplayStatusMessage("Please select files to merger into single file.");
                
                tsProgress.TextProgressBar.Value = 0;
                tsProgress.TextProgressBar.Text = "";

                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Multiselect = true;
                openFile.Title = "Open Image Files";
                openFile.Filter = "PDF Files|*.pdf" ;
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    // Only the staging table is reset; LoadList appends to the existing list and
                    // skips paths already in it.
                    dtFiles.Rows.Clear();
                    string[] fileNames = openFile.FileNames;
                    foreach (string s in fileNames)
                    {
                        DataRow drFileList = dtFiles.NewRow();
                        FileInfo info = new FileInfo(s);
                        string file = info.FullName;
                        drFileList["FileName"] = file;
                        // Stores the byte count, which the string column keeps as text; LoadList
                        // parses it back with Convert.ToInt32.
                        drFileList["Size"] = info.Length;

                        // Opens each PDF once just to count its pages; a file that cannot be read
                        // throws and ends the whole batch through the catch below, before LoadList
                        // runs.
                        PdfReader reader = new PdfReader(file);
                        drFileList["Pages"] = reader.NumberOfPages;

                        drFileList["Progress"] = "0%";

                        dtFiles.Rows.Add(drFileList);
                    }

                    LoadList();
                    // The count is of the chosen batch, including any files that LoadList skipped
                    // as already listed.
                    DisplayStatusMessage(string.Format("Total {0} file(s) have been added successfully!", dtFiles.Rows.Count));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lstFiles_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // Clicking the sorted column again flips the direction; clicking a new column
                // always starts ascending.
                if (e.Column == lvwColumnSorter.SortColumn)
                {

                    if (lvwColumnSorter.Order == SortOrder.Ascending)
                    {
                        lvwColumnSorter.Order = SortOrder.Descending;
                    }
                    else
                    {
                        lvwColumnSorter.Order = SortOrder.Ascending;
                    }
                }
                else
                {
                    lvwColumnSorter.SortColumn = e.Column;
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
                // Perform the sort with these new sort options.
                this.lstFiles.Sort();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnMergeFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (merge == null)
                {
                    // Passes the form and DelegateProgress as the callback, so progress reports
                    // return to this form.
                    merge = new PDFManager(this, new PDFManager.NotifyProgress(DelegateProgress));
                }


                if (lstFiles.Items.Count > 0)
                {
                    int i;
                    string item;
                    // Adds each full path from the first column in the current on-screen order,
                    // which is the order of the pages in the output.
                    for (i = 0; i < lstFiles.Items.Count; i++)
                    {
                        item = lstFiles.Items[i].SubItems[0].Text;
                        merge.AddFile(item);
                    }

                    string FilesLocation = _setting.Read("Merege PDF Location", "PDFLocation");
                    string directoryPath = "";

                    // The name is built from the current time as day, month abbreviation,
                    // two-digit year and then hour, minute and second separated by spaces, so
                    // merges a second or more apart get different names.
                    string filename = string.Format("{0:dd-MMM-yy HH mm ss}.pdf", DateTime.Now);

                    // When no location is stored, directoryPath stays empty and Path.Combine
                    // returns just the file name, so the file lands in the process's current
                    // working directory.
                    if (FilesLocation != null && FilesLocation != "")
                    {
                        if (Directory.Exists(FilesLocation))
                        {
                            directoryPath = FilesLocation;
                        }
                        else
                        {
                            // A stored folder that no longer exists falls back to MergedFiles
                            // beside the executable; the setting is rewritten only when that
                            // folder has to be created here.
                            directoryPath = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "MergedFiles");
                            if (!Directory.Exists(directoryPath))
                            {
                                Directory.CreateDirectory(directoryPath);
                                _setting.Write("Merege PDF Location", "PDFLocation", directoryPath);
                            }
                        }
                    }

                    merge.DestinationFile = Path.Combine(directoryPath, filename); 
                    merge.Execute();

                }
                else
                {
                    DisplayStatusMessage("Please select files before proceed!");
                } 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnStopMerging_Click(object sender, EventArgs e)
        {
            try
            {
                // The message appears only when there is a merge object and its Stop reports true.
                if (merge != null && merge.Stop())
                {
                    DisplayStatusMessage("Merging has been stopped!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            OpenSettingWindow();
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            frmAbout about = new frmAbout();
            about.ShowDialog();
        }


        private void tsFilePath_Click(object sender, EventArgs e)
        {
            OpenMergedFilePath();
        }
        #endregion
        
        #region Private Methods

        static double ConvertBytesToMegabytes(long bytes)
        {
            // Divides twice by 1024 in float arithmetic: 2,621,440 bytes gives 2.5, shown by
            // LoadList as "02.50".
            return (bytes / 1024f) / 1024f;
        }

        void LoadList()
        {
            try
            {
                for (int i = 0; i < dtFiles.Rows.Count; i++)
                {
                    DataRow row = dtFiles.Rows[i];

                    string FileName = row["FileName"].ToString();

                    // Duplicate paths, matched by exact full-path text, are skipped so a file
                    // cannot be listed twice.
                    if (!this.isFileExist(FileName))
                    {
                        // A size above int.MaxValue bytes makes Convert.ToInt32 throw
                        // OverflowException; the catch then shows the error and the remaining rows
                        // are not added.
                        int size = Convert.ToInt32(row["Size"].ToString());
                        
                        // Image index 4 refers to the list's image list, which is not set up here.
                        ListViewItem item = new ListViewItem(FileName, 4);
                        item.SubItems.Add(string.Format("{0:00.00}", ConvertBytesToMegabytes(size)));
                        item.SubItems.Add(row["Pages"].ToString());
                        item.SubItems.Add(row["Progress"].ToString());

                        // The columns are cleared and re-added with fixed widths for every new
                        // item, replacing the designer's headers and widths.
                        lstFiles.Columns.Clear();

                        lstFiles.Columns.Add("File Name", 440);
                        lstFiles.Columns.Add("Size (MB)", 70);
                        lstFiles.Columns.Add("Page", 50);
                        lstFiles.Columns.Add("Progress", 135);

                        lstFiles.Items.Add(item);

                        TextProgressBar bar = new TextProgressBar();
                        bar.Text = "Not started";
                        bar.Value = 0;
                        bar.MarqueeAnimationSpeed = 100;

                        // The bar is placed in column 3 at the new item's index, the same cell
                        // DelegateProgress later looks up by row.
                        lstFiles.AddEmbeddedControl(bar, 3, item.Index); 
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ClearList()
        {
            lstFiles.Items.Clear();
        }

        /// <summary>
        /// Compares with ==, so the match is exact and case-sensitive on the full path.
        /// </summary>
        bool isFileExist(string FileName)
        {
            int i;
            for (i = 0; i < lstFiles.Items.Count; i++)
            {
                if (lstFiles.Items[i].Text == FileName)
                {
                    return true;
                }
            }
            return false;
        }

        void moveFiles(ref ListViewEmbeddedControls.ListViewEx lv, MoveFile moveItem)
        {
            try
            {
                if (lv.SelectedItems.Count > 0)
                {
                    string temp;
                    // MultiSelect is off in the designer, so the first selected item is the only
                    // one.
                    int ord = lv.SelectedItems[0].Index;
                    int swap = 0; //Get Index to Swap
                    switch (moveItem)
                    {
                        case MoveFile.FIRTS:
                            if (ord == 0) return; //if is the first item it can't move forward
                            swap = 0;
                            break;
                        case MoveFile.UP:
                            if (ord == 0) return; //if is the first item it can't move forward
                            swap = ord - 1;
                            break;
                        case MoveFile.DOWN:
                            if (ord == lv.Items.Count - 1) return; //if is the last item it can't move down
                            swap = ord + 1;
                            break;
                        case MoveFile.LAST:
                            if (ord == lv.Items.Count - 1) return; //if is the last item it can't move down
                            swap = lv.Items.Count - 1;
                            break;
                    }

                    // Walking one row at a time bubbles the selected row to its target while the
                    // rows in between each shift one place; e.g. moving row 3 to first swaps 3↔2,
                    // 2↔1, 1↔0, leaving the old rows 0–2 at 1–3.
                    int step = swap > ord ? 1 : -1; //Move row by row, so First and Last keep the other files in order
                    for (int row = ord; row != swap; row += step)
                    {
                        // Only the sub-item texts and the check state are exchanged; the
                        // ListViewItem objects and the embedded progress bars keep their
                        // positions.
                        for (int i = 0; i < lv.Items[row].SubItems.Count; i++)
                        {
                            temp = lv.Items[row + step].SubItems[i].Text;
                            //Down -> Up                        
                            lv.Items[row + step].SubItems[i].Text = lv.Items[row].SubItems[i].Text;
                            //Up -> Down
                            lv.Items[row].SubItems[i].Text = temp;
                        }
                        bool check = lv.Items[row + step].Checked; //The check goes with its file
                        lv.Items[row + step].Checked = lv.Items[row].Checked;
                        lv.Items[row].Checked = check;
                    }


                    // The highlight follows the moved file to its new index so repeated clicks
                    // keep moving the same file.
                    lv.Items[ord].Selected = false;
                    lv.Items[swap].Selected = true;
                    lv.Refresh();
                    lv.Focus();
                }
                else
                {
                    MessageBox.Show("Please select any file to move");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void OpenSettingWindow()
        {
            frmSettings setting = new frmSettings();
            setting.ShowDialog();
        }

        /// <summary>
        /// The four parameters are not read; every value comes from the merge object's properties
        /// at the moment the delegate runs.
        /// </summary>
        void DelegateProgress(int TotalFiles, int ProcessFileIndex, int TotalPages, int PageIndex)
        {
            try
            {
                // A positive TotalPages guard keeps the division for overall progress from
                // dividing by zero.
                if (merge != null && merge.TotalPages > 0)
                {
                    // The body runs through Invoke so controls are updated on the UI thread even
                    // when PDFManager raises progress from another thread.
                    MethodInvoker methodDelegate = () =>
                    {
                        #region individual progress bar

                        // Integer division truncates: page 3 of 8 gives 37, and the value reaches
                        // 100 only on the file's last page.
                        int indiProgress = (merge.ProcessFilePageIndex * 100) / merge.ProcessFilePages;


                        // ProcessFileIndex is treated as 1-based, so 1 is subtracted to find the
                        // row whose column-3 bar belongs to the current file.
                        TextProgressBar bar = (TextProgressBar)lstFiles.GetEmbeddedControl(3, merge.ProcessFileIndex - 1);
                        bar.Text = string.Format("{0:00} %", indiProgress);
                        bar.Value = indiProgress;
                        #endregion

                        #region tottal progress bar

                        // Same truncating percentage over all pages, e.g. 45 of 120 gives 37; this
                        // value drives the completion check below.
                        int progress = (merge.PageIndex * 100) / merge.TotalPages;
                        tsProgress.TextProgressBar.Value = progress;
                        tsProgress.TextProgressBar.Text = string.Format("{0:00}%", progress);

                        #endregion

                        DisplayStatusMessage(string.Format("File Name:{0}, File {1:00} of {2:00}, Page {3:00} of {4:00}", Path.GetFileName(merge.ProcessFileName),
                                         merge.ProcessFileIndex, merge.TotalFiles, merge.ProcessFilePageIndex, merge.ProcessFilePages));

                        // On completion the output path is saved for the status-label click,
                        // embedded bars are removed before the items they sit on, and merge is set
                        // to null so the next Merge click builds a new PDFManager with an empty
                        // file set.
                        if (progress >= 100)
                        {
                            generatedFile = merge.DestinationFile;
                            DisplayStatusMessage(string.Format("File merged successfully at {0}", merge.DestinationFile));
                            for (int i = 0; i < lstFiles.Items.Count; i++)
                            {
                                lstFiles.RemoveEmbeddedControl(lstFiles.GetEmbeddedControl(3, i));
                            }
                            ClearList();
                            merge = null;
                        }
                    };
                    this.Invoke(methodDelegate);
                }
                else
                {
                    // With no merge or no pages counted yet, only the overall bar text and status
                    // line are reset to zeros.
                    tsProgress.TextProgressBar.Text = string.Format("{0:00}%", 0);

                    DisplayStatusMessage(string.Format("File {0:00} of {1:00}, Page {2:00} of {3:00}", 0, 0, 0, 0));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void DisplayStatusMessage(string Message)
        {

            try
            {
                // Longest path shown in the clickable label before it is cut and "..." is
                // appended.
                int msglength = 95;
                tsFilePath.Text = Message;
                
                // The full untruncated message is also set as the status strip's tooltip.
                tipHelp.SetToolTip(tsStatus, Message);

                // Completion is recognised by text, so only the message built in DelegateProgress
                // switches the label into its clickable "open" form with the OpenPDF icon.
                if (Message.Contains("merged successfully"))
                {
                    Message = Message.Replace("File merged successfully at ", "");
                    tsFilePath.Image = PDFMerger.Properties.Resources.OpenPDF;
                    // A 120-character path keeps its first 95 characters followed by "...".
                    Message = Message.Length > msglength ? Message.Substring(0, msglength) + "..." : Message;
                    tsFilePath.Text = "Click to open '" + Message + "'";
                }
                else
                {
                    // Any other message removes the icon left from an earlier completion.
                    tsFilePath.Image = null;
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so failures here reach the calling method's own catch.
                throw;
            }
        }


        void OpenMergedFilePath()
        {
            try
            {
                // File.Exists returns false for a null path, so clicking before any merge
                // completes shows the not-found message.
                if (File.Exists(generatedFile))
                {
                    // The /select switch opens the containing folder in Explorer with the merged
                    // file highlighted.
                    Process.Start("explorer.exe", string.Format("/select,{0}", generatedFile)); 
                }
                else
                {
                    MessageBox.Show("Cannot find '" + generatedFile + "'. Make sure you trying to open file is not exists at mentioned location. Please regenerate merger process.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
