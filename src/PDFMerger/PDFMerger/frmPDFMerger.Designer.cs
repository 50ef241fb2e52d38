using System;
using System.Collections.Generic;
using System.Drawing;
using ListViewEmbeddedControls;
using System.Windows.Forms;

namespace PDFMerger
{
    partial class frmPDFMerger
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPDFMerger));
            this.lstFiles = new ListViewEmbeddedControls.ListViewEx();
            this.colFileName = new System.Windows.Forms.ColumnHeader();
            this.colSize = new System.Windows.Forms.ColumnHeader();
            this.colPages = new System.Windows.Forms.ColumnHeader();
            this.colProgress = new System.Windows.Forms.ColumnHeader();
            this.tsStatus = new System.Windows.Forms.StatusStrip();
            this.tsFilePath = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgress = new PDFMerger.ProgressStripItem();
            this.tipHelp = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.btnRemoveSelected = new System.Windows.Forms.Button();
            this.btnMoveLast = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnMoveFirst = new System.Windows.Forms.Button();
            this.btnStopMerging = new System.Windows.Forms.Button();
            this.btnMergeFile = new System.Windows.Forms.Button();
            this.btnSelectFiles = new System.Windows.Forms.Button();
            this.tsStatus.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstFiles
            // 
            this.lstFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstFiles.CheckBoxes = true;
            this.lstFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFileName,
            this.colSize,
            this.colPages,
            this.colProgress});
            this.lstFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstFiles.FullRowSelect = true;
            this.lstFiles.GridLines = true;
            this.lstFiles.HideSelection = false;
            this.lstFiles.HoverSelection = true;
            this.lstFiles.Location = new System.Drawing.Point(3, 105);
            this.lstFiles.MultiSelect = false;
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Size = new System.Drawing.Size(699, 439);
            this.lstFiles.TabIndex = 1;
            this.lstFiles.UseCompatibleStateImageBehavior = false;
            this.lstFiles.View = System.Windows.Forms.View.Details;
            this.lstFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstFiles_ColumnClick);
            // 
            // colFileName
            // 
            this.colFileName.Text = "File Name";
            this.colFileName.Width = 420;
            // 
            // colSize
            // 
            this.colSize.Text = "Size (MB)";
            this.colSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colPages
            // 
            this.colPages.Text = "Page";
            this.colPages.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPages.Width = 50;
            // 
            // colProgress
            // 
            this.colProgress.Text = "Progress";
            this.colProgress.Width = 135;
            // 
            // tsStatus
            // 
            this.tsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsFilePath,
            this.tsProgress});
            this.tsStatus.Location = new System.Drawing.Point(0, 547);
            this.tsStatus.Name = "tsStatus";
            this.tsStatus.Size = new System.Drawing.Size(824, 25);
            this.tsStatus.TabIndex = 13;
            this.tsStatus.Text = "statusStrip1";
            // 
            // tsFilePath
            // 
            this.tsFilePath.AutoSize = false;
            this.tsFilePath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsFilePath.Name = "tsFilePath";
            this.tsFilePath.Size = new System.Drawing.Size(600, 20);
            this.tsFilePath.Text = "File Path";
            this.tsFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsFilePath.Click += new System.EventHandler(this.tsFilePath_Click);
            // 
            // tsProgress
            // 
            this.tsProgress.Name = "tsProgress";
            this.tsProgress.Size = new System.Drawing.Size(200, 23);
            this.tsProgress.Text = "0.00%";
            // 
            // tipHelp
            // 
            this.tipHelp.IsBalloon = true;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::PDFMerger.Properties.Resources.Banner_Horizontal;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(824, 100);
            this.panel1.TabIndex = 14;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BackgroundImage = global::PDFMerger.Properties.Resources.ArrowRight;
            this.panel6.Location = new System.Drawing.Point(693, 30);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(50, 50);
            this.panel6.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BackgroundImage = global::PDFMerger.Properties.Resources.ArrowRight;
            this.panel5.Location = new System.Drawing.Point(183, 35);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(97, 50);
            this.panel5.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = global::PDFMerger.Properties.Resources.PDFSingle;
            this.panel4.Location = new System.Drawing.Point(748, 21);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(59, 64);
            this.panel4.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::PDFMerger.Properties.Resources.PDFFolder;
            this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel3.Location = new System.Drawing.Point(81, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(86, 77);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::PDFMerger.Properties.Resources.PDFBook;
            this.panel2.Location = new System.Drawing.Point(16, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(59, 64);
            this.panel2.TabIndex = 0;
            // 
            // btnAbout
            // 
            this.btnAbout.Image = global::PDFMerger.Properties.Resources.About;
            this.btnAbout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbout.Location = new System.Drawing.Point(708, 516);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(112, 28);
            this.btnAbout.TabIndex = 12;
            this.btnAbout.Text = "Help";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Image = global::PDFMerger.Properties.Resources.Settings;
            this.btnSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSettings.Location = new System.Drawing.Point(708, 483);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(112, 28);
            this.btnSettings.TabIndex = 11;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Image = global::PDFMerger.Properties.Resources.Rmove_All;
            this.btnRemoveAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveAll.Location = new System.Drawing.Point(708, 428);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(112, 28);
            this.btnRemoveAll.TabIndex = 10;
            this.btnRemoveAll.Text = "Clear All";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnRemoveSelected
            // 
            this.btnRemoveSelected.Image = global::PDFMerger.Properties.Resources.Remove_Selected;
            this.btnRemoveSelected.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveSelected.Location = new System.Drawing.Point(708, 395);
            this.btnRemoveSelected.Name = "btnRemoveSelected";
            this.btnRemoveSelected.Size = new System.Drawing.Size(112, 28);
            this.btnRemoveSelected.TabIndex = 9;
            this.btnRemoveSelected.Text = "Clear Selected";
            this.btnRemoveSelected.UseVisualStyleBackColor = true;
            this.btnRemoveSelected.Click += new System.EventHandler(this.btnRemoveSelected_Click);
            // 
            // btnMoveLast
            // 
            this.btnMoveLast.Image = global::PDFMerger.Properties.Resources.Move_Last;
            this.btnMoveLast.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMoveLast.Location = new System.Drawing.Point(708, 333);
            this.btnMoveLast.Name = "btnMoveLast";
            this.btnMoveLast.Size = new System.Drawing.Size(112, 28);
            this.btnMoveLast.TabIndex = 8;
            this.btnMoveLast.Text = "Move Last";
            this.btnMoveLast.UseVisualStyleBackColor = true;
            this.btnMoveLast.Click += new System.EventHandler(this.btnMoveLast_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Image = global::PDFMerger.Properties.Resources.Move_Down;
            this.btnMoveDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMoveDown.Location = new System.Drawing.Point(708, 300);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(112, 28);
            this.btnMoveDown.TabIndex = 7;
            this.btnMoveDown.Text = "Move Down";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Image = global::PDFMerger.Properties.Resources.Move_Up;
            this.btnMoveUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMoveUp.Location = new System.Drawing.Point(708, 267);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(112, 28);
            this.btnMoveUp.TabIndex = 6;
            this.btnMoveUp.Text = "Move Up";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveFirst
            // 
            this.btnMoveFirst.Image = global::PDFMerger.Properties.Resources.Move_First;
            this.btnMoveFirst.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMoveFirst.Location = new System.Drawing.Point(708, 234);
            this.btnMoveFirst.Name = "btnMoveFirst";
            this.btnMoveFirst.Size = new System.Drawing.Size(112, 28);
            this.btnMoveFirst.TabIndex = 5;
            this.btnMoveFirst.Text = "Move First";
            this.btnMoveFirst.UseVisualStyleBackColor = true;
            this.btnMoveFirst.Click += new System.EventHandler(this.btnMoveFirst_Click);
            // 
            // btnStopMerging
            // 
            this.btnStopMerging.Image = global::PDFMerger.Properties.Resources.Stop;
            this.btnStopMerging.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStopMerging.Location = new System.Drawing.Point(708, 171);
            this.btnStopMerging.Name = "btnStopMerging";
            this.btnStopMerging.Size = new System.Drawing.Size(112, 28);
            this.btnStopMerging.TabIndex = 4;
            this.btnStopMerging.Text = "Stop";
            this.btnStopMerging.UseVisualStyleBackColor = true;
            this.btnStopMerging.Click += new System.EventHandler(this.btnStopMerging_Click);
            // 
            // btnMergeFile
            // 
            this.btnMergeFile.Image = global::PDFMerger.Properties.Resources.Merge_PDFs;
            this.btnMergeFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMergeFile.Location = new System.Drawing.Point(708, 138);
            this.btnMergeFile.Name = "btnMergeFile";
            this.btnMergeFile.Size = new System.Drawing.Size(112, 28);
            this.btnMergeFile.TabIndex = 3;
            this.btnMergeFile.Text = "Merge";
            this.btnMergeFile.UseVisualStyleBackColor = true;
            this.btnMergeFile.Click += new System.EventHandler(this.btnMergeFile_Click);
            // 
            // btnSelectFiles
            // 
            this.btnSelectFiles.Image = global::PDFMerger.Properties.Resources.Select_PDFs;
            this.btnSelectFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectFiles.Location = new System.Drawing.Point(708, 105);
            this.btnSelectFiles.Name = "btnSelectFiles";
            this.btnSelectFiles.Size = new System.Drawing.Size(112, 28);
            this.btnSelectFiles.TabIndex = 2;
            this.btnSelectFiles.Text = "Select PDFs";
            this.btnSelectFiles.UseVisualStyleBackColor = true;
            this.btnSelectFiles.Click += new System.EventHandler(this.btnSelectFiles_Click);
            // 
            // frmPDFMerger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 572);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tsStatus);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnRemoveAll);
            this.Controls.Add(this.btnRemoveSelected);
            this.Controls.Add(this.btnMoveLast);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnMoveFirst);
            this.Controls.Add(this.btnStopMerging);
            this.Controls.Add(this.btnMergeFile);
            this.Controls.Add(this.btnSelectFiles);
            this.Controls.Add(this.lstFiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmPDFMerger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PDF Merger 1.0";
            this.Load += new System.EventHandler(this.frmPDFMerger_Load);
            this.tsStatus.ResumeLayout(false);
            this.tsStatus.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ListViewEx lstFiles;
        private ColumnHeader colFileName;
        private ColumnHeader colSize;
        private ColumnHeader colProgress;
        private Button btnSelectFiles;
        private Button btnMergeFile;
        private Button btnStopMerging;
        private ColumnHeader colPages;
        private Button btnMoveFirst;
        private Button btnMoveUp;
        private Button btnMoveDown;
        private Button btnMoveLast;
        private Button btnRemoveSelected;
        private Button btnRemoveAll;
        private Button btnSettings;
        private Button btnAbout;
        private StatusStrip tsStatus;
        private ToolStripStatusLabel tsFilePath;
        private ProgressStripItem tsProgress;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private ToolTip tipHelp;
    }
}
