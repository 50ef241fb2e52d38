/*
 * Collects PDF paths and, on Execute, copies every page of each file in order into DestinationFile
 * on a background thread using iTextSharp's PdfCopy. Each copied page updates the progress
 * properties and is reported to the NotifyProgress callback through the owner form's Invoke, so
 * the callback runs on the UI thread. Stop sets a flag that is checked after each page. If the
 * merge stops or fails after the output is opened, that file is closed and deleted, and errors are
 * shown in a message box on the owner's thread. The _running flag lets only one merge run at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PDFLibrary
{
    /// <summary>
    /// Merges the pages of the added PDF files into one PDF file on a background thread.
    /// </summary>
    public class PDFManager
    {
        #region Constructor

        /// <summary>
        /// Owner must have a window handle while a merge runs, because progress reports and error
        /// boxes are sent to its thread through Invoke.
        /// </summary>
        public PDFManager(Form Owner, NotifyProgress Progress)
        {
            this._owner = Owner;
            this._progress = Progress;
        }

        #endregion

        #region Delegates

        /// <summary>
        /// ProcessFileIndex counts files from 1, and PageIndex counts pages copied so far across
        /// all files. With files of 3 and 2 pages, the last call passes (2, 2, 5, 5).
        /// </summary>
        public delegate void NotifyProgress(int TotalFiles, int ProcessFileIndex, int TotalPages, int PageIndex);

        #endregion

        #region Private Members

        private Form _owner;
        private NotifyProgress _progress;
        /// <summary>
        /// Holds the paths queued by AddFile. Execute takes a snapshot and empties the list, so
        /// each merge uses only the files added since the previous Execute.
        /// </summary>
        private List<string> _files = new List<string>();
        /// <summary>
        /// Volatile because the merge thread clears _running and reads _stopped while the UI thread
        /// sets them.
        /// </summary>
        private volatile bool _running;
        private volatile bool _stopped;

        #endregion

        #region Properties

        /// <summary>
        /// Must be set before Execute, because the merge thread reads it to create the output and
        /// to delete a partial file.
        /// </summary>
        public string DestinationFile { get; set; }
        public int TotalFiles { get; private set; }
        public int TotalPages { get; private set; }
        public int PageIndex { get; private set; }
        public int ProcessFileIndex { get; private set; }
        public string ProcessFileName { get; private set; }
        public int ProcessFilePages { get; private set; }
        public int ProcessFilePageIndex { get; private set; }

        #endregion

        #region Public Methods

        public void AddFile(string FileName)
        {
            _files.Add(FileName);
        }

        public void Execute()
        {
            // The snapshot is taken before the running check, so files added during a running
            // merge are dropped rather than kept for the next one.
            string[] files = _files.ToArray();
            _files.Clear();
            if (_running)
            {
                return; // The running merge keeps its state and its file to itself
            }
            // Reset before starting, so a Stop from an earlier merge cannot cancel this one.
            _stopped = false;
            _running = true;
            Thread thread = new Thread(() => Merge(files));
            // A background thread does not keep the process alive when the forms close.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Stops a running merge before its next page; answers whether a merge was running.
        /// </summary>
        public bool Stop()
        {
            // When no merge is running this sets the flag to false and returns false.
            _stopped = _running;
            return _stopped;
        }

        #endregion

        #region Private Methods

        void Merge(string[] files)
        {
            Document document = new Document();
            FileStream output = null;
            try
            {
                // All files are opened first so TotalPages is known before any page is copied; a
                // file that fails to open ends the merge before the output file exists.
                PdfReader[] readers = new PdfReader[files.Length];
                TotalPages = 0;
                for (int i = 0; i < files.Length; i++)
                {
                    readers[i] = new PdfReader(files[i]);
                    TotalPages += readers[i].NumberOfPages;
                }
                TotalFiles = files.Length;
                PageIndex = 0;

                // FileMode.Create overwrites an existing destination file.
                output = new FileStream(DestinationFile, FileMode.Create);
                PdfCopy copy = new PdfCopy(document, output);
                document.Open();
                for (int i = 0; i < readers.Length; i++)
                {
                    ProcessFileIndex = i + 1;
                    ProcessFileName = files[i];
                    ProcessFilePages = readers[i].NumberOfPages;
                    // iTextSharp numbers pages from 1, so the loop runs from 1 to NumberOfPages
                    // inclusive.
                    for (int page = 1; page <= ProcessFilePages; page++)
                    {
                        copy.AddPage(copy.GetImportedPage(readers[i], page));
                        ProcessFilePageIndex = page;
                        PageIndex++;
                        // The document and the stream are closed right after the last page is
                        // added, before that page's progress is reported.
                        if (PageIndex == TotalPages)
                        {
                            document.Close();
                            output.Close();
                        }
                        // Reported on the owner's thread, where Stop is called: no progress follows a Stop.
                        _owner.Invoke(new MethodInvoker(() =>
                        {
                            if (!_stopped)
                            {
                                _progress(TotalFiles, ProcessFileIndex, TotalPages, PageIndex);
                            }
                        }));
                        // Checked after the report, so the page just copied stays in PageIndex,
                        // but no further page is copied.
                        if (_stopped)
                        {
                            throw new OperationCanceledException();
                        }
                    }
                    readers[i].Close();
                }
            }
            catch (Exception ex)
            {
                // output is still null if a file failed to open, so only a merge that created the
                // output file deletes it.
                if (output != null)
                {
                    output.Close();
                    File.Delete(DestinationFile);
                }
                // A cancel ends silently. Any other error is shown in a modal box, and Invoke
                // blocks the merge thread until the box is closed.
                if (!(ex is OperationCanceledException))
                {
                    _owner.Invoke(new MethodInvoker(() => MessageBox.Show(_owner, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                }
            }
            finally
            {
                // Cleared however the merge ends, so the next Execute can start a new thread.
                _running = false;
            }
        }

        #endregion
    }
}
