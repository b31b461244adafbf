namespace GarvoBex
{
    partial class HarnessAddressingConfigDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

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
			this.InputListBox = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cb2 = new System.Windows.Forms.CheckBox();
			this.rb022 = new System.Windows.Forms.RadioButton();
			this.rb021 = new System.Windows.Forms.RadioButton();
			this.rb020 = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cb1 = new System.Windows.Forms.CheckBox();
			this.rb012 = new System.Windows.Forms.RadioButton();
			this.rb011 = new System.Windows.Forms.RadioButton();
			this.rb010 = new System.Windows.Forms.RadioButton();
			this.ApplyButton = new System.Windows.Forms.Button();
			this.AllNotUsedButton = new System.Windows.Forms.Button();
			this.PGNtitle = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cb3 = new System.Windows.Forms.CheckBox();
			this.rb032 = new System.Windows.Forms.RadioButton();
			this.rb031 = new System.Windows.Forms.RadioButton();
			this.rb030 = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cb4 = new System.Windows.Forms.CheckBox();
			this.rb042 = new System.Windows.Forms.RadioButton();
			this.rb041 = new System.Windows.Forms.RadioButton();
			this.rb040 = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cb5 = new System.Windows.Forms.CheckBox();
			this.rb052 = new System.Windows.Forms.RadioButton();
			this.rb051 = new System.Windows.Forms.RadioButton();
			this.rb050 = new System.Windows.Forms.RadioButton();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.cb6 = new System.Windows.Forms.CheckBox();
			this.rb062 = new System.Windows.Forms.RadioButton();
			this.rb061 = new System.Windows.Forms.RadioButton();
			this.rb060 = new System.Windows.Forms.RadioButton();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.cb7 = new System.Windows.Forms.CheckBox();
			this.rb072 = new System.Windows.Forms.RadioButton();
			this.rb071 = new System.Windows.Forms.RadioButton();
			this.rb070 = new System.Windows.Forms.RadioButton();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.cb8 = new System.Windows.Forms.CheckBox();
			this.rb082 = new System.Windows.Forms.RadioButton();
			this.rb081 = new System.Windows.Forms.RadioButton();
			this.rb080 = new System.Windows.Forms.RadioButton();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.cb9 = new System.Windows.Forms.CheckBox();
			this.rb092 = new System.Windows.Forms.RadioButton();
			this.rb091 = new System.Windows.Forms.RadioButton();
			this.rb090 = new System.Windows.Forms.RadioButton();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.cb10 = new System.Windows.Forms.CheckBox();
			this.rb102 = new System.Windows.Forms.RadioButton();
			this.rb101 = new System.Windows.Forms.RadioButton();
			this.rb100 = new System.Windows.Forms.RadioButton();
			this.RangeMinTextBox = new System.Windows.Forms.TextBox();
			this.MinLabel = new System.Windows.Forms.Label();
			this.MaxLabel = new System.Windows.Forms.Label();
			this.RangeMaxTextBox = new System.Windows.Forms.TextBox();
			this.RangeLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.SuspendLayout();
			// 
			// InputListBox
			// 
			this.InputListBox.FormattingEnabled = true;
			this.InputListBox.Items.AddRange(new object[] {
            "None"});
			this.InputListBox.Location = new System.Drawing.Point(65, 29);
			this.InputListBox.Name = "InputListBox";
			this.InputListBox.Size = new System.Drawing.Size(145, 21);
			this.InputListBox.TabIndex = 0;
			this.InputListBox.Text = "None";
			this.InputListBox.DropDownClosed += new System.EventHandler(this.onPotentialChangeSelectedInput);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cb2);
			this.groupBox2.Controls.Add(this.rb022);
			this.groupBox2.Controls.Add(this.rb021);
			this.groupBox2.Controls.Add(this.rb020);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(90, 75);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(35, 105);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "2";
			// 
			// cb2
			// 
			this.cb2.AutoSize = true;
			this.cb2.Location = new System.Drawing.Point(10, 20);
			this.cb2.Name = "cb2";
			this.cb2.Size = new System.Drawing.Size(15, 14);
			this.cb2.TabIndex = 4;
			this.cb2.UseVisualStyleBackColor = true;
			this.cb2.Click += new System.EventHandler(this.onOutputSelectClick);
			// 
			// rb022
			// 
			this.rb022.AutoSize = true;
			this.rb022.Location = new System.Drawing.Point(10, 80);
			this.rb022.Name = "rb022";
			this.rb022.Size = new System.Drawing.Size(14, 13);
			this.rb022.TabIndex = 3;
			this.rb022.Tag = "22";
			this.rb022.UseVisualStyleBackColor = true;
			this.rb022.Visible = false;
			// 
			// rb021
			// 
			this.rb021.AutoSize = true;
			this.rb021.Location = new System.Drawing.Point(10, 60);
			this.rb021.Name = "rb021";
			this.rb021.Size = new System.Drawing.Size(14, 13);
			this.rb021.TabIndex = 2;
			this.rb021.Tag = "21";
			this.rb021.UseVisualStyleBackColor = true;
			this.rb021.Visible = false;
			// 
			// rb020
			// 
			this.rb020.AutoSize = true;
			this.rb020.Location = new System.Drawing.Point(10, 40);
			this.rb020.Name = "rb020";
			this.rb020.Size = new System.Drawing.Size(14, 13);
			this.rb020.TabIndex = 1;
			this.rb020.Tag = "20";
			this.rb020.UseVisualStyleBackColor = true;
			this.rb020.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cb1);
			this.groupBox1.Controls.Add(this.rb012);
			this.groupBox1.Controls.Add(this.rb011);
			this.groupBox1.Controls.Add(this.rb010);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(15, 75);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(75, 105);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Output 1";
			// 
			// cb1
			// 
			this.cb1.AutoSize = true;
			this.cb1.Location = new System.Drawing.Point(50, 20);
			this.cb1.Name = "cb1";
			this.cb1.Size = new System.Drawing.Size(15, 14);
			this.cb1.TabIndex = 5;
			this.cb1.UseVisualStyleBackColor = true;
			this.cb1.Click += new System.EventHandler(this.onOutputSelectClick);
			// 
			// rb012
			// 
			this.rb012.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rb012.Location = new System.Drawing.Point(49, 78);
			this.rb012.Name = "rb012";
			this.rb012.Size = new System.Drawing.Size(14, 17);
			this.rb012.TabIndex = 3;
			this.rb012.Tag = "12";
			this.rb012.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rb012.UseVisualStyleBackColor = true;
			// 
			// rb011
			// 
			this.rb011.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rb011.Location = new System.Drawing.Point(49, 58);
			this.rb011.Name = "rb011";
			this.rb011.Size = new System.Drawing.Size(14, 17);
			this.rb011.TabIndex = 2;
			this.rb011.Tag = "11";
			this.rb011.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rb011.UseVisualStyleBackColor = true;
			// 
			// rb010
			// 
			this.rb010.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rb010.Location = new System.Drawing.Point(49, 38);
			this.rb010.Name = "rb010";
			this.rb010.Size = new System.Drawing.Size(14, 17);
			this.rb010.TabIndex = 1;
			this.rb010.Tag = "10";
			this.rb010.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rb010.UseVisualStyleBackColor = true;
			// 
			// ApplyButton
			// 
			this.ApplyButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ApplyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ApplyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ApplyButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ApplyButton.Location = new System.Drawing.Point(440, 190);
			this.ApplyButton.Name = "ApplyButton";
			this.ApplyButton.Size = new System.Drawing.Size(70, 25);
			this.ApplyButton.TabIndex = 11;
			this.ApplyButton.Text = "Apply";
			this.ApplyButton.UseVisualStyleBackColor = false;
			// 
			// AllNotUsedButton
			// 
			this.AllNotUsedButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.AllNotUsedButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AllNotUsedButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AllNotUsedButton.Location = new System.Drawing.Point(425, 90);
			this.AllNotUsedButton.Name = "AllNotUsedButton";
			this.AllNotUsedButton.Size = new System.Drawing.Size(105, 25);
			this.AllNotUsedButton.TabIndex = 12;
			this.AllNotUsedButton.Text = "Uncheck All";
			this.AllNotUsedButton.UseVisualStyleBackColor = false;
			this.AllNotUsedButton.Click += new System.EventHandler(this.onAllNotUsedClick);
			// 
			// PGNtitle
			// 
			this.PGNtitle.AutoSize = true;
			this.PGNtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PGNtitle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PGNtitle.Location = new System.Drawing.Point(20, 35);
			this.PGNtitle.Name = "PGNtitle";
			this.PGNtitle.Size = new System.Drawing.Size(40, 13);
			this.PGNtitle.TabIndex = 80;
			this.PGNtitle.Text = "Input:";
			this.PGNtitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cb3);
			this.groupBox3.Controls.Add(this.rb032);
			this.groupBox3.Controls.Add(this.rb031);
			this.groupBox3.Controls.Add(this.rb030);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox3.Location = new System.Drawing.Point(125, 75);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(35, 105);
			this.groupBox3.TabIndex = 81;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "3";
			// 
			// cb3
			// 
			this.cb3.AutoSize = true;
			this.cb3.Location = new System.Drawing.Point(10, 20);
			this.cb3.Name = "cb3";
			this.cb3.Size = new System.Drawing.Size(15, 14);
			this.cb3.TabIndex = 4;
			this.cb3.UseVisualStyleBackColor = true;
			this.cb3.Click += new System.EventHandler(this.onOutputSelectClick);
			// 
			// rb032
			// 
			this.rb032.AutoSize = true;
			this.rb032.Location = new System.Drawing.Point(10, 80);
			this.rb032.Name = "rb032";
			this.rb032.Size = new System.Drawing.Size(14, 13);
			this.rb032.TabIndex = 3;
			this.rb032.Tag = "32";
			this.rb032.UseVisualStyleBackColor = true;
			this.rb032.Visible = false;
			// 
			// rb031
			// 
			this.rb031.AutoSize = true;
			this.rb031.Location = new System.Drawing.Point(10, 60);
			this.rb031.Name = "rb031";
			this.rb031.Size = new System.Drawing.Size(14, 13);
			this.rb031.TabIndex = 2;
			this.rb031.Tag = "31";
			this.rb031.UseVisualStyleBackColor = true;
			this.rb031.Visible = false;
			// 
			// rb030
			// 
			this.rb030.AutoSize = true;
			this.rb030.Location = new System.Drawing.Point(10, 40);
			this.rb030.Name = "rb030";
			this.rb030.Size = new System.Drawing.Size(14, 13);
			this.rb030.TabIndex = 1;
			this.rb030.Tag = "30";
			this.rb030.UseVisualStyleBackColor = true;
			this.rb030.Visible = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.cb4);
			this.groupBox4.Controls.Add(this.rb042);
			this.groupBox4.Controls.Add(this.rb041);
			this.groupBox4.Controls.Add(this.rb040);
			this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox4.Location = new System.Drawing.Point(160, 75);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(35, 105);
			this.groupBox4.TabIndex = 82;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "4";
			// 
			// cb4
			// 
			this.cb4.AutoSize = true;
			this.cb4.Location = new System.Drawing.Point(10, 20);
			this.cb4.Name = "cb4";
			this.cb4.Size = new System.Drawing.Size(15, 14);
			this.cb4.TabIndex = 4;
			this.cb4.UseVisualStyleBackColor = true;
			this.cb4.Click += new System.EventHandler(this.onOutputSelectClick);
			// 
			// rb042
			// 
			this.rb042.AutoSize = true;
			this.rb042.Location = new System.Drawing.Point(10, 80);
			this.rb042.Name = "rb042";
			this.rb042.Size = new System.Drawing.Size(14, 13);
			this.rb042.TabIndex = 3;
			this.rb042.Tag = "42";
			this.rb042.UseVisualStyleBackColor = true;
			this.rb042.Visible = false;
			// 
			// rb041
			// 
			this.rb041.AutoSize = true;
			this.rb041.Location = new System.Drawing.Point(10, 60);
			this.rb041.Name = "rb041";
			this.rb041.Size = new System.Drawing.Size(14, 13);
			this.rb041.TabIndex = 2;
			this.rb041.Tag = "41";
			this.rb041.UseVisualStyleBackColor = true;
			this.rb041.Visible = false;
			// 
			// rb040
			// 
			this.rb040.AutoSize = true;
			this.rb040.Location = new System.Drawing.Point(10, 40);
			this.rb040.Name = "rb040";
			this.rb040.Size = new System.Drawing.Size(14, 13);
			this.rb040.TabIndex = 1;
			this.rb040.Tag = "40";
			this.rb040.UseVisualStyleBackColor = true;
			this.rb040.Visible = false;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.cb5);
			this.groupBox5.Controls.Add(this.rb052);
			this.groupBox5.Controls.Add(this.rb051);
			this.groupBox5.Controls.Add(this.rb050);
			this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox5.Location = new System.Drawing.Point(195, 75);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(35, 105);
			this.groupBox5.TabIndex = 83;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "5";
			// 
			// cb5
			// 
			this.cb5.AutoSize = true;
			this.cb5.Location = new System.Drawing.Point(10, 20);
			this.cb5.Name = "cb5";
			this.cb5.Size = new System.Drawing.Size(15, 14);
			this.cb5.TabIndex = 4;
			this.cb5.UseVisualStyleBackColor = true;
			this.cb5.Click += new System.EventHandler(this.onOutputSelectClick);
			// 
			// rb052
			// 
			this.rb052.AutoSize = true;
			this.rb052.Location = new System.Drawing.Point(10, 80);
			this.rb052.Name = "rb052";
			this.rb052.Size = new System.Drawing.Size(14, 13);
			this.rb052.TabIndex = 3;
			this.rb052.Tag = "52";
			this.rb052.UseVisualStyleBackColor = true;
			this.rb052.Visible = false;
			// 
			// rb051
			// 
			this.rb051.AutoSize = true;
			this.rb051.Location = new System.Drawing.Point(10, 60);
			this.rb051.Name = "rb051";
			this.rb051.Size = new System.Drawing.Size(14, 13);
			this.rb051.TabIndex = 2;
			this.rb051.Tag = "51";
			this.rb051.UseVisualStyleBackColor = true;
			this.rb051.Visible = false;
			// 
			// rb050
			// 
			this.rb050.AutoSize = true;
			this.rb050.Location = new System.Drawing.Point(10, 40);
			this.rb050.Name = "rb050";
			this.rb050.Size = new System.Drawing.Size(14, 13);
			this.rb050.TabIndex = 1;
			this.rb050.Tag = "50";
			this.rb050.UseVisualStyleBackColor = true;
			this.rb050.Visible = false;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.cb6);
			this.groupBox6.Controls.Add(this.rb062);
			this.groupBox6.Controls.Add(this.rb061);
			this.groupBox6.Controls.Add(this.rb060);
			this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox6.Location = new System.Drawing.Point(230, 75);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(35, 105);
			this.groupBox6.TabIndex = 84;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "6";
			// 
			// cb6
			// 
			this.cb6.AutoSize = true;
			this.cb6.Location = new System.Drawing.Point(10, 20);
			this.cb6.Name = "cb6";
			this.cb6.Size = new System.Drawing.Size(15, 14);
			this.cb6.TabIndex = 4;
			this.cb6.UseVisualStyleBackColor = true;
			this.cb6.Click += new System.EventHandler(this.onOutputSelectClick);
			// 
			// rb062
			// 
			this.rb062.AutoSize = true;
			this.rb062.Location = new System.Drawing.Point(10, 80);
			this.rb062.Name = "rb062";
			this.rb062.Size = new System.Drawing.Size(14, 13);
			this.rb062.TabIndex = 3;
			this.rb062.Tag = "62";
			this.rb062.UseVisualStyleBackColor = true;
			this.rb062.Visible = false;
			// 
			// rb061
			// 
			this.rb061.AutoSize = true;
			this.rb061.Location = new System.Drawing.Point(10, 60);
			this.rb061.Name = "rb061";
			this.rb061.Size = new System.Drawing.Size(14, 13);
			this.rb061.TabIndex = 2;
			this.rb061.Tag = "61";
			this.rb061.UseVisualStyleBackColor = true;
			this.rb061.Visible = false;
			// 
			// rb060
			// 
			this.rb060.AutoSize = true;
			this.rb060.Location = new System.Drawing.Point(10, 40);
			this.rb060.Name = "rb060";
			this.rb060.Size = new System.Drawing.Size(14, 13);
			this.rb060.TabIndex = 1;
			this.rb060.Tag = "60";
			this.rb060.UseVisualStyleBackColor = true;
			this.rb060.Visible = false;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.cb7);
			this.groupBox7.Controls.Add(this.rb072);
			this.groupBox7.Controls.Add(this.rb071);
			this.groupBox7.Controls.Add(this.rb070);
			this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox7.Location = new System.Drawing.Point(265, 75);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(35, 105);
			this.groupBox7.TabIndex = 85;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "7";
			// 
			// cb7
			// 
			this.cb7.AutoSize = true;
			this.cb7.Location = new System.Drawing.Point(10, 20);
			this.cb7.Name = "cb7";
			this.cb7.Size = new System.Drawing.Size(15, 14);
			this.cb7.TabIndex = 4;
			this.cb7.UseVisualStyleBackColor = true;
			this.cb7.Click += new System.EventHandler(this.onOutputSelectClick);
			// 
			// rb072
			// 
			this.rb072.AutoSize = true;
			this.rb072.Location = new System.Drawing.Point(10, 80);
			this.rb072.Name = "rb072";
			this.rb072.Size = new System.Drawing.Size(14, 13);
			this.rb072.TabIndex = 3;
			this.rb072.Tag = "72";
			this.rb072.UseVisualStyleBackColor = true;
			this.rb072.Visible = false;
			// 
			// rb071
			// 
			this.rb071.AutoSize = true;
			this.rb071.Location = new System.Drawing.Point(10, 60);
			this.rb071.Name = "rb071";
			this.rb071.Size = new System.Drawing.Size(14, 13);
			this.rb071.TabIndex = 2;
			this.rb071.Tag = "71";
			this.rb071.UseVisualStyleBackColor = true;
			this.rb071.Visible = false;
			// 
			// rb070
			// 
			this.rb070.AutoSize = true;
			this.rb070.Location = new System.Drawing.Point(10, 40);
			this.rb070.Name = "rb070";
			this.rb070.Size = new System.Drawing.Size(14, 13);
			this.rb070.TabIndex = 1;
			this.rb070.Tag = "70";
			this.rb070.UseVisualStyleBackColor = true;
			this.rb070.Visible = false;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.cb8);
			this.groupBox8.Controls.Add(this.rb082);
			this.groupBox8.Controls.Add(this.rb081);
			this.groupBox8.Controls.Add(this.rb080);
			this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox8.Location = new System.Drawing.Point(300, 75);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(35, 105);
			this.groupBox8.TabIndex = 86;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "8";
			// 
			// cb8
			// 
			this.cb8.AutoSize = true;
			this.cb8.Location = new System.Drawing.Point(10, 20);
			this.cb8.Name = "cb8";
			this.cb8.Size = new System.Drawing.Size(15, 14);
			this.cb8.TabIndex = 4;
			this.cb8.UseVisualStyleBackColor = true;
			this.cb8.Click += new System.EventHandler(this.onOutputSelectClick);
			// 
			// rb082
			// 
			this.rb082.AutoSize = true;
			this.rb082.Location = new System.Drawing.Point(10, 80);
			this.rb082.Name = "rb082";
			this.rb082.Size = new System.Drawing.Size(14, 13);
			this.rb082.TabIndex = 3;
			this.rb082.Tag = "82";
			this.rb082.UseVisualStyleBackColor = true;
			this.rb082.Visible = false;
			// 
			// rb081
			// 
			this.rb081.AutoSize = true;
			this.rb081.Location = new System.Drawing.Point(10, 60);
			this.rb081.Name = "rb081";
			this.rb081.Size = new System.Drawing.Size(14, 13);
			this.rb081.TabIndex = 2;
			this.rb081.Tag = "81";
			this.rb081.UseVisualStyleBackColor = true;
			this.rb081.Visible = false;
			// 
			// rb080
			// 
			this.rb080.AutoSize = true;
			this.rb080.Location = new System.Drawing.Point(10, 40);
			this.rb080.Name = "rb080";
			this.rb080.Size = new System.Drawing.Size(14, 13);
			this.rb080.TabIndex = 1;
			this.rb080.Tag = "80";
			this.rb080.UseVisualStyleBackColor = true;
			this.rb080.Visible = false;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.cb9);
			this.groupBox9.Controls.Add(this.rb092);
			this.groupBox9.Controls.Add(this.rb091);
			this.groupBox9.Controls.Add(this.rb090);
			this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox9.Location = new System.Drawing.Point(335, 75);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(35, 105);
			this.groupBox9.TabIndex = 87;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "9";
			// 
			// cb9
			// 
			this.cb9.AutoSize = true;
			this.cb9.Location = new System.Drawing.Point(10, 20);
			this.cb9.Name = "cb9";
			this.cb9.Size = new System.Drawing.Size(15, 14);
			this.cb9.TabIndex = 4;
			this.cb9.UseVisualStyleBackColor = true;
			this.cb9.Click += new System.EventHandler(this.onOutputSelectClick);
			// 
			// rb092
			// 
			this.rb092.AutoSize = true;
			this.rb092.Location = new System.Drawing.Point(10, 80);
			this.rb092.Name = "rb092";
			this.rb092.Size = new System.Drawing.Size(14, 13);
			this.rb092.TabIndex = 3;
			this.rb092.Tag = "92";
			this.rb092.UseVisualStyleBackColor = true;
			this.rb092.Visible = false;
			// 
			// rb091
			// 
			this.rb091.AutoSize = true;
			this.rb091.Location = new System.Drawing.Point(10, 60);
			this.rb091.Name = "rb091";
			this.rb091.Size = new System.Drawing.Size(14, 13);
			this.rb091.TabIndex = 2;
			this.rb091.Tag = "91";
			this.rb091.UseVisualStyleBackColor = true;
			this.rb091.Visible = false;
			// 
			// rb090
			// 
			this.rb090.AutoSize = true;
			this.rb090.Location = new System.Drawing.Point(10, 40);
			this.rb090.Name = "rb090";
			this.rb090.Size = new System.Drawing.Size(14, 13);
			this.rb090.TabIndex = 1;
			this.rb090.Tag = "90";
			this.rb090.UseVisualStyleBackColor = true;
			this.rb090.Visible = false;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.cb10);
			this.groupBox10.Controls.Add(this.rb102);
			this.groupBox10.Controls.Add(this.rb101);
			this.groupBox10.Controls.Add(this.rb100);
			this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox10.Location = new System.Drawing.Point(370, 75);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(37, 105);
			this.groupBox10.TabIndex = 88;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "10";
			// 
			// cb10
			// 
			this.cb10.AutoSize = true;
			this.cb10.Location = new System.Drawing.Point(11, 20);
			this.cb10.Name = "cb10";
			this.cb10.Size = new System.Drawing.Size(15, 14);
			this.cb10.TabIndex = 4;
			this.cb10.UseVisualStyleBackColor = true;
			this.cb10.Click += new System.EventHandler(this.onOutputSelectClick);
			// 
			// rb102
			// 
			this.rb102.AutoSize = true;
			this.rb102.Location = new System.Drawing.Point(11, 80);
			this.rb102.Name = "rb102";
			this.rb102.Size = new System.Drawing.Size(14, 13);
			this.rb102.TabIndex = 3;
			this.rb102.Tag = "102";
			this.rb102.UseVisualStyleBackColor = true;
			this.rb102.Visible = false;
			// 
			// rb101
			// 
			this.rb101.AutoSize = true;
			this.rb101.Location = new System.Drawing.Point(11, 60);
			this.rb101.Name = "rb101";
			this.rb101.Size = new System.Drawing.Size(14, 13);
			this.rb101.TabIndex = 2;
			this.rb101.Tag = "101";
			this.rb101.UseVisualStyleBackColor = true;
			this.rb101.Visible = false;
			// 
			// rb100
			// 
			this.rb100.AutoSize = true;
			this.rb100.Location = new System.Drawing.Point(11, 40);
			this.rb100.Name = "rb100";
			this.rb100.Size = new System.Drawing.Size(14, 13);
			this.rb100.TabIndex = 1;
			this.rb100.Tag = "100";
			this.rb100.UseVisualStyleBackColor = true;
			this.rb100.Visible = false;
			// 
			// RangeMinTextBox
			// 
			this.RangeMinTextBox.Location = new System.Drawing.Point(275, 30);
			this.RangeMinTextBox.Name = "RangeMinTextBox";
			this.RangeMinTextBox.Size = new System.Drawing.Size(60, 20);
			this.RangeMinTextBox.TabIndex = 89;
			// 
			// MinLabel
			// 
			this.MinLabel.AutoSize = true;
			this.MinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MinLabel.Location = new System.Drawing.Point(275, 15);
			this.MinLabel.Name = "MinLabel";
			this.MinLabel.Size = new System.Drawing.Size(31, 13);
			this.MinLabel.TabIndex = 90;
			this.MinLabel.Text = "Min:";
			this.MinLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// MaxLabel
			// 
			this.MaxLabel.AutoSize = true;
			this.MaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaxLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MaxLabel.Location = new System.Drawing.Point(340, 15);
			this.MaxLabel.Name = "MaxLabel";
			this.MaxLabel.Size = new System.Drawing.Size(34, 13);
			this.MaxLabel.TabIndex = 92;
			this.MaxLabel.Text = "Max:";
			this.MaxLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// RangeMaxTextBox
			// 
			this.RangeMaxTextBox.Location = new System.Drawing.Point(340, 30);
			this.RangeMaxTextBox.Name = "RangeMaxTextBox";
			this.RangeMaxTextBox.Size = new System.Drawing.Size(60, 20);
			this.RangeMaxTextBox.TabIndex = 91;
			// 
			// RangeLabel
			// 
			this.RangeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RangeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.RangeLabel.Location = new System.Drawing.Point(215, 35);
			this.RangeLabel.Name = "RangeLabel";
			this.RangeLabel.Size = new System.Drawing.Size(60, 13);
			this.RangeLabel.TabIndex = 93;
			this.RangeLabel.Text = "Range:";
			this.RangeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(25, 195);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(371, 13);
			this.label1.TabIndex = 94;
			this.label1.Text = "Selected Input and/or (status of) Output(s) will be verified on CM0410 startup.";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(8, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 13);
			this.label2.TabIndex = 91;
			this.label2.Text = "low";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point(8, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 13);
			this.label3.TabIndex = 92;
			this.label3.Text = "high";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label4.Location = new System.Drawing.Point(8, 78);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(41, 13);
			this.label4.TabIndex = 93;
			this.label4.Text = "open";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// HarnessAddressingConfigDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(546, 231);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.RangeLabel);
			this.Controls.Add(this.MaxLabel);
			this.Controls.Add(this.RangeMaxTextBox);
			this.Controls.Add(this.MinLabel);
			this.Controls.Add(this.RangeMinTextBox);
			this.Controls.Add(this.groupBox10);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.PGNtitle);
			this.Controls.Add(this.AllNotUsedButton);
			this.Controls.Add(this.ApplyButton);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.InputListBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HarnessAddressingConfigDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Harness Addressing";
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ComboBox InputListBox;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton rb022;
        public System.Windows.Forms.RadioButton rb021;
        public System.Windows.Forms.RadioButton rb020;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rb012;
        public System.Windows.Forms.RadioButton rb011;
        public System.Windows.Forms.RadioButton rb010;
        public System.Windows.Forms.Button ApplyButton;
        public System.Windows.Forms.Button AllNotUsedButton;
        public System.Windows.Forms.Label PGNtitle;
        public System.Windows.Forms.CheckBox cb2;
        public System.Windows.Forms.CheckBox cb1;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.CheckBox cb3;
        public System.Windows.Forms.RadioButton rb032;
        public System.Windows.Forms.RadioButton rb031;
        public System.Windows.Forms.RadioButton rb030;
        public System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.CheckBox cb4;
        public System.Windows.Forms.RadioButton rb042;
        public System.Windows.Forms.RadioButton rb041;
        public System.Windows.Forms.RadioButton rb040;
        public System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.CheckBox cb5;
        public System.Windows.Forms.RadioButton rb052;
        public System.Windows.Forms.RadioButton rb051;
        public System.Windows.Forms.RadioButton rb050;
        public System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.CheckBox cb6;
        public System.Windows.Forms.RadioButton rb062;
        public System.Windows.Forms.RadioButton rb061;
        public System.Windows.Forms.RadioButton rb060;
        public System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.CheckBox cb7;
        public System.Windows.Forms.RadioButton rb072;
        public System.Windows.Forms.RadioButton rb071;
        public System.Windows.Forms.RadioButton rb070;
        public System.Windows.Forms.GroupBox groupBox8;
        public System.Windows.Forms.CheckBox cb8;
        public System.Windows.Forms.RadioButton rb082;
        public System.Windows.Forms.RadioButton rb081;
        public System.Windows.Forms.RadioButton rb080;
        public System.Windows.Forms.GroupBox groupBox9;
        public System.Windows.Forms.CheckBox cb9;
        public System.Windows.Forms.RadioButton rb092;
        public System.Windows.Forms.RadioButton rb091;
        public System.Windows.Forms.RadioButton rb090;
        public System.Windows.Forms.GroupBox groupBox10;
        public System.Windows.Forms.CheckBox cb10;
        public System.Windows.Forms.RadioButton rb102;
        public System.Windows.Forms.RadioButton rb101;
        public System.Windows.Forms.RadioButton rb100;
        public System.Windows.Forms.TextBox RangeMinTextBox;
        public System.Windows.Forms.Label MinLabel;
        public System.Windows.Forms.Label MaxLabel;
        public System.Windows.Forms.TextBox RangeMaxTextBox;
        public System.Windows.Forms.Label RangeLabel;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label2;
    }
}
