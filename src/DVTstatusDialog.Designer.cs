using System;
using System.Windows.Forms;

namespace GarvoBex
{
    #region DVTSTATUSDIALOG

    public partial class DVTstatusDialog : System.Windows.Forms.Form
    {

        #region <Form Windows Designer generated code>

        private System.Windows.Forms.TextBox TesterNotesTextBox;
        private System.Windows.Forms.CheckBox SeparateLogFilesCheckBox;
        public System.Windows.Forms.ImageList RDMstatusIndicators;
        private System.Windows.Forms.Label AddNoteLabel;
        private System.Windows.Forms.Button StartTestButton;
        private System.Windows.Forms.Button StartLogButton;
        private System.Windows.Forms.Label logFileNameLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button StatusHelpButton;
        private System.Windows.Forms.Button AddNoteButton;
        private System.Windows.Forms.Label FreqLabel;
        private System.Windows.Forms.TextBox FreqTextBox;
        private System.Windows.Forms.TextBox ElapsedTimeTextBox;
        public bool gangMode = false;
        public GarvoBex.DVTmodeType mode;
        public int nRows = 0;
        public int nTableRows = 0;
        public bool testRunning = false;
        public uint elapsedTime;
        public System.Text.StringBuilder logViewData;
        public int maxLines = 50;
        public int nLines = 0;
        public int[] lineLen;
        public bool userChangeTransientChan = false;

        private System.Windows.Forms.Button RefreshTestSetButton;
        private System.Windows.Forms.Timer DVTstaleTimer;
        public System.Windows.Forms.CheckBox IncludeAdditionalDetailsCheckBox;
        public System.IO.StreamWriter LogWriter = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewImageColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        public System.Windows.Forms.TextBox logViewTextBox;
        private System.Windows.Forms.ComboBox LogFilenamePrefixTextBox;
        public System.Windows.Forms.ComboBox TransientOutputChan;
        public System.Windows.Forms.Label TransientOutputChanLabel;
        public string latestSN = null;
        private System.Windows.Forms.DataGridView statusTable;

        //Form overrides dispose to clean up the component list.
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if ((components != null))
                    {
                        components.Dispose();
                    }

                }
                finally
                {
                    base.Dispose(true);
                }

            }
            else
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DVTstatusDialog));
            this.statusTable = new System.Windows.Forms.DataGridView();
            this.Column0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TesterNotesTextBox = new System.Windows.Forms.TextBox();
            this.SeparateLogFilesCheckBox = new System.Windows.Forms.CheckBox();
            this.RDMstatusIndicators = new System.Windows.Forms.ImageList(this.components);
            this.AddNoteLabel = new System.Windows.Forms.Label();
            this.StartTestButton = new System.Windows.Forms.Button();
            this.StartLogButton = new System.Windows.Forms.Button();
            this.logFileNameLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ElapsedTimeTextBox = new System.Windows.Forms.TextBox();
            this.StatusHelpButton = new System.Windows.Forms.Button();
            this.AddNoteButton = new System.Windows.Forms.Button();
            this.FreqLabel = new System.Windows.Forms.Label();
            this.FreqTextBox = new System.Windows.Forms.TextBox();
            this.DVTstaleTimer = new System.Windows.Forms.Timer(this.components);
            this.RefreshTestSetButton = new System.Windows.Forms.Button();
            this.IncludeAdditionalDetailsCheckBox = new System.Windows.Forms.CheckBox();
            this.logViewTextBox = new System.Windows.Forms.TextBox();
            this.LogFilenamePrefixTextBox = new System.Windows.Forms.ComboBox();
            this.TransientOutputChan = new System.Windows.Forms.ComboBox();
            this.TransientOutputChanLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.statusTable)).BeginInit();
            this.SuspendLayout();
            // 
            // statusTable
            // 
            this.statusTable.AllowUserToAddRows = false;
            this.statusTable.AllowUserToDeleteRows = false;
            this.statusTable.AllowUserToResizeColumns = false;
            this.statusTable.AllowUserToResizeRows = false;
            this.statusTable.BackgroundColor = System.Drawing.SystemColors.Control;
            this.statusTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.statusTable.CausesValidation = false;
            this.statusTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.statusTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column0,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11});
            this.statusTable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.statusTable.Enabled = false;
            this.statusTable.Location = new System.Drawing.Point(10, 245);
            this.statusTable.Name = "statusTable";
            this.statusTable.ReadOnly = true;
            this.statusTable.RowHeadersVisible = false;
            this.statusTable.RowTemplate.Height = 28;
            this.statusTable.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.statusTable.Size = new System.Drawing.Size(950, 45);
            this.statusTable.TabIndex = 0;
            // 
            // Column0
            // 
            this.Column0.HeaderText = "";
            this.Column0.MinimumWidth = 2;
            this.Column0.Name = "Column0";
            this.Column0.ReadOnly = true;
            this.Column0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column0.Width = 2;
            // 
            // Column1
            // 
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column1.DefaultCellStyle = DataGridViewCellStyle1;
            this.Column1.HeaderText = "S/N";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 163;
            // 
            // Column2
            // 
            DataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column2.DefaultCellStyle = DataGridViewCellStyle4;
            this.Column2.HeaderText = "SA";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 65;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Status";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.Width = 50;
            // 
            // Column4
            // 
            DataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column4.DefaultCellStyle = DataGridViewCellStyle17;
            this.Column4.HeaderText = "Outputs 1..5   6..10 Faults";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 200;
            // 
            // Column5
            // 
            DataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column5.DefaultCellStyle = DataGridViewCellStyle12;
            this.Column5.HeaderText = "Inputs 1..4";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 85;
            // 
            // Column6
            // 
            DataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column6.DefaultCellStyle = DataGridViewCellStyle11;
            this.Column6.HeaderText = "CIN";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 35;
            // 
            // Column7
            // 
            DataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column7.DefaultCellStyle = DataGridViewCellStyle10;
            this.Column7.HeaderText = "EE";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 35;
            // 
            // Column8
            // 
            DataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column8.DefaultCellStyle = DataGridViewCellStyle9;
            this.Column8.HeaderText = "CAN";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 85;
            // 
            // Column9
            // 
            DataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column9.DefaultCellStyle = DataGridViewCellStyle8;
            this.Column9.HeaderText = "Offline";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 65;
            // 
            // Column10
            // 
            DataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column10.DefaultCellStyle = DataGridViewCellStyle7;
            this.Column10.HeaderText = "Resets";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 50;
            // 
            // Column11
            // 
            DataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column11.DefaultCellStyle = DataGridViewCellStyle6;
            this.Column11.HeaderText = "Error Free Operation";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.statusTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.Column11.Width = 110;
            // 
            // TesterNotesTextBox
            // 
            this.TesterNotesTextBox.Location = new System.Drawing.Point(190, 95);
            this.TesterNotesTextBox.Name = "TesterNotesTextBox";
            this.TesterNotesTextBox.Size = new System.Drawing.Size(765, 20);
            this.TesterNotesTextBox.TabIndex = 1;
            // 
            // SeparateLogFilesCheckBox
            // 
            this.SeparateLogFilesCheckBox.AutoSize = true;
            this.SeparateLogFilesCheckBox.Enabled = false;
            this.SeparateLogFilesCheckBox.Location = new System.Drawing.Point(735, 60);
            this.SeparateLogFilesCheckBox.Name = "SeparateLogFilesCheckBox";
            this.SeparateLogFilesCheckBox.Size = new System.Drawing.Size(177, 17);
            this.SeparateLogFilesCheckBox.TabIndex = 2;
            this.SeparateLogFilesCheckBox.Text = "Separate log files for each CM0410";
            this.SeparateLogFilesCheckBox.UseVisualStyleBackColor = true;
            this.SeparateLogFilesCheckBox.Visible = false;
            this.SeparateLogFilesCheckBox.Click += new System.EventHandler(this.onTestClick);
            // 
            // RDMstatusIndicators
            // 
            this.RDMstatusIndicators.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RDMstatusIndicators.ImageStream")));
            this.RDMstatusIndicators.TransparentColor = System.Drawing.Color.Transparent;
            this.RDMstatusIndicators.Images.SetKeyName(0, "greenDot.bmp");
            this.RDMstatusIndicators.Images.SetKeyName(1, "redDot.bmp");
            this.RDMstatusIndicators.Images.SetKeyName(2, "yellowDot.bmp");
            this.RDMstatusIndicators.Images.SetKeyName(3, "blueDot.bmp");
            this.RDMstatusIndicators.Images.SetKeyName(4, "whiteDot.bmp");
            // 
            // AddNoteLabel
            // 
            this.AddNoteLabel.AutoSize = true;
            this.AddNoteLabel.Enabled = false;
            this.AddNoteLabel.Location = new System.Drawing.Point(120, 98);
            this.AddNoteLabel.Name = "AddNoteLabel";
            this.AddNoteLabel.Size = new System.Drawing.Size(69, 13);
            this.AddNoteLabel.TabIndex = 3;
            this.AddNoteLabel.Text = "Tester notes:";
            // 
            // StartTestButton
            // 
            this.StartTestButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartTestButton.Location = new System.Drawing.Point(10, 12);
            this.StartTestButton.Name = "StartTestButton";
            this.StartTestButton.Size = new System.Drawing.Size(90, 25);
            this.StartTestButton.TabIndex = 4;
            this.StartTestButton.Text = "Start Test";
            this.StartTestButton.UseVisualStyleBackColor = true;
            this.StartTestButton.Click += new System.EventHandler(this.onStartTestClick);
            // 
            // StartLogButton
            // 
            this.StartLogButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartLogButton.Location = new System.Drawing.Point(10, 50);
            this.StartLogButton.Name = "StartLogButton";
            this.StartLogButton.Size = new System.Drawing.Size(90, 25);
            this.StartLogButton.TabIndex = 5;
            this.StartLogButton.Text = "Start Log";
            this.StartLogButton.UseVisualStyleBackColor = true;
            this.StartLogButton.Click += new System.EventHandler(this.onStartStopLogClick);
            // 
            // logFileNameLabel
            // 
            this.logFileNameLabel.AutoSize = true;
            this.logFileNameLabel.Location = new System.Drawing.Point(110, 58);
            this.logFileNameLabel.Name = "logFileNameLabel";
            this.logFileNameLabel.Size = new System.Drawing.Size(78, 13);
            this.logFileNameLabel.TabIndex = 7;
            this.logFileNameLabel.Text = "Log File Name:";
            this.logFileNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(110, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Elapsed Time:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ElapsedTimeTextBox
            // 
            this.ElapsedTimeTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.ElapsedTimeTextBox.CausesValidation = false;
            this.ElapsedTimeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ElapsedTimeTextBox.Location = new System.Drawing.Point(190, 10);
            this.ElapsedTimeTextBox.Name = "ElapsedTimeTextBox";
            this.ElapsedTimeTextBox.ReadOnly = true;
            this.ElapsedTimeTextBox.Size = new System.Drawing.Size(140, 31);
            this.ElapsedTimeTextBox.TabIndex = 8;
            this.ElapsedTimeTextBox.Text = "00:00:00";
            this.ElapsedTimeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // StatusHelpButton
            // 
            this.StatusHelpButton.Enabled = false;
            this.StatusHelpButton.Location = new System.Drawing.Point(840, 15);
            this.StatusHelpButton.Name = "StatusHelpButton";
            this.StatusHelpButton.Size = new System.Drawing.Size(110, 25);
            this.StatusHelpButton.TabIndex = 10;
            this.StatusHelpButton.Text = "Status Help";
            this.StatusHelpButton.UseVisualStyleBackColor = true;
            // 
            // AddNoteButton
            // 
            this.AddNoteButton.Enabled = false;
            this.AddNoteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddNoteButton.Location = new System.Drawing.Point(10, 90);
            this.AddNoteButton.Name = "AddNoteButton";
            this.AddNoteButton.Size = new System.Drawing.Size(90, 25);
            this.AddNoteButton.TabIndex = 11;
            this.AddNoteButton.Text = "Add Note...";
            this.AddNoteButton.UseVisualStyleBackColor = true;
            this.AddNoteButton.Click += new System.EventHandler(this.onAddNoteClick);
            // 
            // FreqLabel
            // 
            this.FreqLabel.Enabled = false;
            this.FreqLabel.Location = new System.Drawing.Point(660, 20);
            this.FreqLabel.Name = "FreqLabel";
            this.FreqLabel.Size = new System.Drawing.Size(38, 13);
            this.FreqLabel.TabIndex = 13;
            this.FreqLabel.Text = "Freq:";
            this.FreqLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.FreqLabel.Visible = false;
            // 
            // FreqTextBox
            // 
            this.FreqTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.FreqTextBox.CausesValidation = false;
            this.FreqTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreqTextBox.Location = new System.Drawing.Point(700, 10);
            this.FreqTextBox.Name = "FreqTextBox";
            this.FreqTextBox.ReadOnly = true;
            this.FreqTextBox.Size = new System.Drawing.Size(135, 31);
            this.FreqTextBox.TabIndex = 12;
            this.FreqTextBox.Text = "300 KHz";
            this.FreqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FreqTextBox.Visible = false;
            // 
            // DVTstaleTimer
            // 
            this.DVTstaleTimer.Interval = 1000;
            this.DVTstaleTimer.Tick += new System.EventHandler(this.onStaleTimerTick);
            // 
            // RefreshTestSetButton
            // 
            this.RefreshTestSetButton.Location = new System.Drawing.Point(710, 15);
            this.RefreshTestSetButton.Name = "RefreshTestSetButton";
            this.RefreshTestSetButton.Size = new System.Drawing.Size(110, 25);
            this.RefreshTestSetButton.TabIndex = 14;
            this.RefreshTestSetButton.Text = "Refresh Test Set";
            this.RefreshTestSetButton.UseVisualStyleBackColor = true;
            this.RefreshTestSetButton.Visible = false;
            this.RefreshTestSetButton.Click += new System.EventHandler(this.onRefreshTestSetClick);
            // 
            // IncludeAdditionalDetailsCheckBox
            // 
            this.IncludeAdditionalDetailsCheckBox.AutoSize = true;
            this.IncludeAdditionalDetailsCheckBox.Location = new System.Drawing.Point(505, 60);
            this.IncludeAdditionalDetailsCheckBox.Name = "IncludeAdditionalDetailsCheckBox";
            this.IncludeAdditionalDetailsCheckBox.Size = new System.Drawing.Size(193, 17);
            this.IncludeAdditionalDetailsCheckBox.TabIndex = 15;
            this.IncludeAdditionalDetailsCheckBox.Text = "Include additional fault details in log";
            this.IncludeAdditionalDetailsCheckBox.UseVisualStyleBackColor = true;
            this.IncludeAdditionalDetailsCheckBox.Click += new System.EventHandler(this.onAdditionalDetailsClick);
            // 
            // logViewTextBox
            // 
            this.logViewTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.logViewTextBox.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logViewTextBox.Location = new System.Drawing.Point(10, 130);
            this.logViewTextBox.Multiline = true;
            this.logViewTextBox.Name = "logViewTextBox";
            this.logViewTextBox.ReadOnly = true;
            this.logViewTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.logViewTextBox.Size = new System.Drawing.Size(945, 100);
            this.logViewTextBox.TabIndex = 16;
            this.logViewTextBox.WordWrap = false;
            // 
            // LogFilenamePrefixTextBox
            // 
            this.LogFilenamePrefixTextBox.FormattingEnabled = true;
            this.LogFilenamePrefixTextBox.Location = new System.Drawing.Point(190, 55);
            this.LogFilenamePrefixTextBox.MaxDropDownItems = 50;
            this.LogFilenamePrefixTextBox.Name = "LogFilenamePrefixTextBox";
            this.LogFilenamePrefixTextBox.Size = new System.Drawing.Size(290, 21);
            this.LogFilenamePrefixTextBox.Sorted = true;
            this.LogFilenamePrefixTextBox.TabIndex = 17;
            this.LogFilenamePrefixTextBox.Text = "CM0410 DVT log";
            // 
            // TransientOutputChan
            // 
            this.TransientOutputChan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransientOutputChan.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransientOutputChan.FormattingEnabled = true;
            this.TransientOutputChan.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.TransientOutputChan.Location = new System.Drawing.Point(425, 10);
            this.TransientOutputChan.MaxDropDownItems = 10;
            this.TransientOutputChan.Name = "TransientOutputChan";
            this.TransientOutputChan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TransientOutputChan.Size = new System.Drawing.Size(65, 33);
            this.TransientOutputChan.TabIndex = 18;
            this.TransientOutputChan.Visible = false;
            this.TransientOutputChan.SelectedIndexChanged += new System.EventHandler(this.onTransientChanChanged);
            // 
            // TransientOutputChanLabel
            // 
            this.TransientOutputChanLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransientOutputChanLabel.Location = new System.Drawing.Point(335, 15);
            this.TransientOutputChanLabel.Name = "TransientOutputChanLabel";
            this.TransientOutputChanLabel.Size = new System.Drawing.Size(88, 30);
            this.TransientOutputChanLabel.TabIndex = 19;
            this.TransientOutputChanLabel.Text = "Output";
            this.TransientOutputChanLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.TransientOutputChanLabel.Visible = false;
            // 
            // DVTstatusDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 302);
            this.Controls.Add(this.TransientOutputChanLabel);
            this.Controls.Add(this.TransientOutputChan);
            this.Controls.Add(this.LogFilenamePrefixTextBox);
            this.Controls.Add(this.logViewTextBox);
            this.Controls.Add(this.IncludeAdditionalDetailsCheckBox);
            this.Controls.Add(this.RefreshTestSetButton);
            this.Controls.Add(this.FreqLabel);
            this.Controls.Add(this.FreqTextBox);
            this.Controls.Add(this.AddNoteButton);
            this.Controls.Add(this.StatusHelpButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ElapsedTimeTextBox);
            this.Controls.Add(this.logFileNameLabel);
            this.Controls.Add(this.StartLogButton);
            this.Controls.Add(this.StartTestButton);
            this.Controls.Add(this.AddNoteLabel);
            this.Controls.Add(this.SeparateLogFilesCheckBox);
            this.Controls.Add(this.TesterNotesTextBox);
            this.Controls.Add(this.statusTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DVTstatusDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CM0410 DVT Status -- Gang Mode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onDialogClosing);
            this.Load += new System.EventHandler(this.onLoad);
            this.VisibleChanged += new System.EventHandler(this.onVisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.statusTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public void resize(int n)
        {
            statusTable.Height = statusTable.ColumnHeadersHeight + statusTable.RowTemplate.Height * n;
            this.ClientSize = new System.Drawing.Size(ClientSize.Width, statusTable.Bottom + 12);

        }

        public unsafe string mapMask2Cycle(byte mask, int* cycle)
        {
            *cycle = -1;
            switch (mask)
            {
                case 0x01:
                    *cycle = 0;
                    break;
                case 0x02:
                    *cycle = 1;
                    break;
                case 0x09:
                    *cycle = 2;
                    break;
                case 0x04:
                    *cycle = 3;
                    break;
                case 0x08:
                    *cycle = 4;
                    break;
                case 0x06:
                    *cycle = 5;
                    break;
            }
            if (*cycle == -1)
            {
                return string.Format("? mask 0x{0:X2}", mask);
            }
            else
            {
                return string.Format("{0}", *cycle);
            }
        }

        public int mapIndex2Chan(byte i)
        {
            if (i < 11)
            {
                return i * 2 - 1;
            }
            else
            {
                return i * 2 - 20;
            }
        }

        public unsafe string mapMask2Stage(byte mask, int* stage)
        {
            *stage = -1;
            switch (mask)
            {
                case 0x01:
                    *stage = 0;
                    break;
                case 0x02:
                    *stage = 1;
                    break;
                case 0x04:
                    *stage = 2;
                    break;
                case 0x08:
                    *stage = 3;
                    break;
                case 0x10:
                    *stage = 4;
                    break;
                case 0x20:
                    *stage = 5;
                    break;
            }
            if (*stage == -1)
            {
                return string.Format("? mask 0x{0:X2}", mask);
            }
            else
            {
                return string.Format("{0}", *stage);
            }
        }

        public string OutputFaultText(byte i, byte mask)
        {
            if (i == 1 || i == 10)
            {
                mask &= 0xE0;
                switch (mask)
                {
                    case 0x20:
                        return "STG";
                    case 0x40:
                        return "STB";
                    case 0x80:
                        return "open";
                }
            }
            else
            {
                switch (mask)
                {
                    case 0x01:
                        return "STG";
                    case 0x02:
                        return "STB";
                    case 0x04:
                        return "unexpected STG";
                    case 0x08:
                        return "unexpected STB";
                    case 0x10:
                        return "o/p sa0";
                    case 0x20:
                        return "o/p sa0 AND strobe sa1";
                    case 0x40:
                        return "strobe sa1";
                    case 0x80:
                        if (i < 11)
                        {
                            return "open";
                        }
                        else
                        {
                            return "strobe sa0";
                        }
                }
            }
            return string.Format("? mask 0x{0:X2}", mask);
        }

        public int expectedLoads_x2(int cycle, int stage)
        {
            if (cycle >= 0 && stage >= 0)
            {
                int cycleWeight = (cycle % 3 == 2) ? 2 : 1;
                return (2 - stage % 3) * cycleWeight;
            }
            else
            {
                return -2;
            }
        }

        public void log2screen(string s)
        {
            DateTime t = DateTime.Now;

            s = t.ToString("MMM d, HH.mm.ss ") + s;
            if (nLines == maxLines)
            {
                logViewData.Remove(0, lineLen[0]);
                for (int i = 0; i < maxLines - 1; i++)
                {
                    lineLen[i] = lineLen[i + 1];
                }
                lineLen[maxLines - 1] = s.Length + 2;
            }
            else
            {
                lineLen[nLines] = s.Length + 2;
                nLines++;
            }
            if (nLines > 1)
            {
                logViewData.AppendLine();
            }
            logViewData.Append(s);
            logViewTextBox.Text = logViewData.ToString();

            logViewTextBox.SelectionStart = logViewTextBox.Text.Length;
            logViewTextBox.ScrollToCaret();
        }

        public byte weight(byte x)
        {
            byte w = 0;

            while (x != 0)
            {
                w += (byte)(x & 1);
                x >>= 1;
            }
            return w;
        }

        public string statusString(uint cur, uint cum, int shift, int n)
        {
            string s = "";

            if (n == 1)
            {
                s = " ";
            }
            cur = cur >> shift;
            cum = cum >> shift;
            while (n != 0)
            {
                s += (((cur & 1u) != 0u) ? "■" : (((cum & 1u) != 0u) ? "◪" : "□"));
                n--;
                cur = cur >> 1;
                cum = cum >> 1;
            }
            return s;
        }

        public void setStatusTableTextCell(int row, int col, string s)
        {
            (statusTable.Rows[row].Cells[col] as DataGridViewTextBoxCell).Value = s;
        }

        public void setStatusTableStatusCell(int row, int i)
        {
            (statusTable.Rows[row].Cells[3] as DataGridViewImageCell).Value = RDMstatusIndicators.Images[i];
        }

        public DVTstatusDialog() : base()
        {

            bool bCallDispose = true;

            try
            {
                //This call is required by the Windows Form Designer.
                InitializeComponent();

                //Add any initialization after the InitializeComponent() call
                nRows = 0;
                nTableRows = 1;
                testRunning = false;
                statusTable.Rows.Add();
                Column3.Image = RDMstatusIndicators.Images["whiteDot.bmp"];
                logViewData = new System.Text.StringBuilder(maxLines * 20, 200 * maxLines);
                maxLines = 50;
                lineLen = new int[maxLines];
                nLines = 0;
                LogWriter = null;
                initTransientOutputChan();
                bCallDispose = false;
            }
            finally
            {
                if (bCallDispose)
                {
                    base.Dispose(true);
                }
            }

        }

        private void onTestClick(System.Object sender, System.EventArgs e)
        {
        }

        private void onAddNoteClick(System.Object sender, System.EventArgs e)
        {
            log(-1, "                                                               Note: " + TesterNotesTextBox.Text);
            log2screen("Note: " + TesterNotesTextBox.Text);
        }

        private void onStartStopLogClick(System.Object sender, System.EventArgs e)
        {
            if (LogWriter == null)
            {
                StartLogButton.Enabled = false;
                LogFilenamePrefixTextBox.Enabled = false;
                logFileNameLabel.Enabled = false;
                AddNoteButton.Enabled = true;
                LogWriter = new System.IO.StreamWriter(LogFilenamePrefixTextBox.Text + ".dat", true, System.Text.Encoding.ASCII);
                if (LogFilenamePrefixTextBox.FindStringExact(LogFilenamePrefixTextBox.Text) == -1)
                {
                    LogFilenamePrefixTextBox.Items.Add(LogFilenamePrefixTextBox.Text);
                }
                if (sender != null)
                {
                    log(-1, "Log File opened...");
                }
            }
            else
            {
                StartLogButton.Enabled = true;
                LogFilenamePrefixTextBox.Enabled = true;
                logFileNameLabel.Enabled = true;
                AddNoteButton.Enabled = false;
                LogWriter.Close();
                LogWriter.Dispose();
                LogWriter = null;
            }
        }

        private void updateElapsedTimeWidget()
        {
            ElapsedTimeTextBox.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", elapsedTime / 3600u, elapsedTime / 60u % 60u, elapsedTime % 60u);
        }

        private void onStaleTimerTick(System.Object sender, System.EventArgs e)
        {
            checkStale();
            elapsedTime++;
            updateElapsedTimeWidget();
        }

        private void onDialogClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (testRunning)
            {
                onStartTestClick(null, null);
            }
            if (LogWriter != null)
            {
                onStartStopLogClick(null, null);
            }
            if (!Module1.shuttingDown && !Modal)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void onRefreshTestSetClick(System.Object sender, System.EventArgs e)
        {
            while (nTableRows > 0)
            {
                nTableRows--;
                statusTable.Rows.RemoveAt(nTableRows);
            }

            statusTable.Rows.Add();
            nRows = 0;
            nTableRows = 1;
            resize(1);
            Module1.issueRequest(0xEE00u, 250, 255);
        }

        private void onLoad(System.Object sender, System.EventArgs e)
        {
            initTransientOutputChan();
            if (LogFilenamePrefixTextBox.Items.Count == 0)
            {
                System.IO.FileInfo[] files = new System.IO.DirectoryInfo(System.Environment.CurrentDirectory).GetFiles("*.dat");
                foreach (System.IO.FileInfo file in files)
                {
                    if (!file.Name.StartsWith("SeldelioLicense"))
                    {
                        LogFilenamePrefixTextBox.Items.Add(file.Name.Remove(file.Name.Length - 4));
                    }
                }
            }
        }

        private void onAdditionalDetailsClick(System.Object sender, System.EventArgs e)
        {
            uint b = (IncludeAdditionalDetailsCheckBox.Checked ? 0xFFFFFFFFu : 0u);
            Module1.issueObtanorCommand(0, 222, b, 250, 255);
        }

        private void onTransientChanChanged(System.Object sender, System.EventArgs e)
        {
            if (userChangeTransientChan)
            {
                issueModeChangeCommand(13, 255);
            }
        }

        private void onOutput10PulldownClick(System.Object sender, System.EventArgs e)
        {
            issueModeChangeCommand(13, 255);
        }

        public void issueModeChangeCommand(byte m, byte sa)
        {
            Module1.issueObtanorCommand(0, (byte)(m | 0xD0),
                (uint)(Convert.ToInt32(TransientOutputChan.Text, 10) - 1) | 0xFFFF0000, 250, sa);
        }


        public void initTransientOutputChan()
        {
            if (TransientOutputChan.Text == "")
            {
                userChangeTransientChan = false;
                TransientOutputChan.Text = "1";
                userChangeTransientChan = true;
            }
        }
    }
    #endregion

}
