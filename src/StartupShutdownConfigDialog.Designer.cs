namespace GarvoBex
{
    partial class StartupShutdownConfigDialog
    {
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SendButton = new System.Windows.Forms.Button();
            this.SleepOnCANdelay = new System.Windows.Forms.NumericUpDown();
            this.B16_sleepOnCAN_PGN = new System.Windows.Forms.TextBox();
            this.delayTitle = new System.Windows.Forms.Label();
            this.PGNtitle = new System.Windows.Forms.Label();
            this.sleepOnCANmasterSpecificCheckBox = new System.Windows.Forms.CheckBox();
            this.masterSAtitle = new System.Windows.Forms.Label();
            this.failSafeMasterSpecificCheckBox = new System.Windows.Forms.CheckBox();
            this.FailSafeDelay = new System.Windows.Forms.NumericUpDown();
            this.B16_failSafePGN = new System.Windows.Forms.TextBox();
            this.B08_masterSAtextBox = new System.Windows.Forms.TextBox();
            this.sleepOnCANlabel = new System.Windows.Forms.Label();
            this.failSafeLabel = new System.Windows.Forms.Label();
            this.startupShutdownChkBox1 = new System.Windows.Forms.CheckBox();
            this.startupShutdownChkBox2 = new System.Windows.Forms.CheckBox();
            this.startupShutdownChkBox3 = new System.Windows.Forms.CheckBox();
            this.startupShutdownChkBox4 = new System.Windows.Forms.CheckBox();
            this.outputFailSafeChkBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.SleepOnCANdelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FailSafeDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // SendButton
            // 
            this.SendButton.BackColor = System.Drawing.Color.Blue;
            this.SendButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SendButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SendButton.ForeColor = System.Drawing.Color.White;
            this.SendButton.Location = new System.Drawing.Point(315, 145);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(70, 25);
            this.SendButton.TabIndex = 1;
            this.SendButton.Text = "Send";
            this.SendButton.UseVisualStyleBackColor = false;
            // 
            // SleepOnCANdelay
            // 
            this.SleepOnCANdelay.ForeColor = System.Drawing.Color.Blue;
            this.SleepOnCANdelay.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.SleepOnCANdelay.Location = new System.Drawing.Point(250, 45);
            this.SleepOnCANdelay.Maximum = new decimal(new int[] { 327670, 0, 0, 0 });
            this.SleepOnCANdelay.Name = "SleepOnCANdelay";
            this.SleepOnCANdelay.Size = new System.Drawing.Size(65, 20);
            this.SleepOnCANdelay.TabIndex = 77;
            this.SleepOnCANdelay.Validating += new System.ComponentModel.CancelEventHandler(this.isDelayValid);
            // 
            // B16_sleepOnCAN_PGN
            // 
            this.B16_sleepOnCAN_PGN.AllowDrop = true;
            this.B16_sleepOnCAN_PGN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B16_sleepOnCAN_PGN.ForeColor = System.Drawing.Color.Blue;
            this.B16_sleepOnCAN_PGN.Location = new System.Drawing.Point(325, 45);
            this.B16_sleepOnCAN_PGN.Name = "B16_sleepOnCAN_PGN";
            this.B16_sleepOnCAN_PGN.Size = new System.Drawing.Size(50, 20);
            this.B16_sleepOnCAN_PGN.TabIndex = 76;
            this.B16_sleepOnCAN_PGN.Text = "0xFFFF";
            this.B16_sleepOnCAN_PGN.Validating += new System.ComponentModel.CancelEventHandler(this.isValid);
            // 
            // delayTitle
            // 
            this.delayTitle.AutoSize = true;
            this.delayTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.delayTitle.ForeColor = System.Drawing.Color.Blue;
            this.delayTitle.Location = new System.Drawing.Point(245, 23);
            this.delayTitle.Name = "delayTitle";
            this.delayTitle.Size = new System.Drawing.Size(66, 13);
            this.delayTitle.TabIndex = 80;
            this.delayTitle.Text = "Delay (ms)";
            this.delayTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PGNtitle
            // 
            this.PGNtitle.AutoSize = true;
            this.PGNtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PGNtitle.ForeColor = System.Drawing.Color.Blue;
            this.PGNtitle.Location = new System.Drawing.Point(330, 23);
            this.PGNtitle.Name = "PGNtitle";
            this.PGNtitle.Size = new System.Drawing.Size(33, 13);
            this.PGNtitle.TabIndex = 79;
            this.PGNtitle.Text = "PGN";
            this.PGNtitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // sleepOnCANmasterSpecificCheckBox
            // 
            this.sleepOnCANmasterSpecificCheckBox.AutoSize = true;
            this.sleepOnCANmasterSpecificCheckBox.Location = new System.Drawing.Point(515, 50);
            this.sleepOnCANmasterSpecificCheckBox.Name = "sleepOnCANmasterSpecificCheckBox";
            this.sleepOnCANmasterSpecificCheckBox.Size = new System.Drawing.Size(15, 14);
            this.sleepOnCANmasterSpecificCheckBox.TabIndex = 81;
            this.sleepOnCANmasterSpecificCheckBox.UseVisualStyleBackColor = true;
            // 
            // masterSAtitle
            // 
            this.masterSAtitle.AutoSize = true;
            this.masterSAtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.masterSAtitle.ForeColor = System.Drawing.Color.Blue;
            this.masterSAtitle.Location = new System.Drawing.Point(410, 23);
            this.masterSAtitle.Name = "masterSAtitle";
            this.masterSAtitle.Size = new System.Drawing.Size(268, 13);
            this.masterSAtitle.TabIndex = 82;
            this.masterSAtitle.Text = "Accept keep-alive PGN only from (master) SA:";
            this.masterSAtitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // failSafeMasterSpecificCheckBox
            // 
            this.failSafeMasterSpecificCheckBox.AutoSize = true;
            this.failSafeMasterSpecificCheckBox.Location = new System.Drawing.Point(515, 105);
            this.failSafeMasterSpecificCheckBox.Name = "failSafeMasterSpecificCheckBox";
            this.failSafeMasterSpecificCheckBox.Size = new System.Drawing.Size(15, 14);
            this.failSafeMasterSpecificCheckBox.TabIndex = 85;
            this.failSafeMasterSpecificCheckBox.UseVisualStyleBackColor = true;
            // 
            // FailSafeDelay
            // 
            this.FailSafeDelay.ForeColor = System.Drawing.Color.Blue;
            this.FailSafeDelay.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.FailSafeDelay.Location = new System.Drawing.Point(250, 100);
            this.FailSafeDelay.Maximum = new decimal(new int[] { 327670, 0, 0, 0 });
            this.FailSafeDelay.Name = "FailSafeDelay";
            this.FailSafeDelay.Size = new System.Drawing.Size(65, 20);
            this.FailSafeDelay.TabIndex = 84;
            this.FailSafeDelay.Validating += new System.ComponentModel.CancelEventHandler(this.isDelayValid);
            // 
            // B16_failSafePGN
            // 
            this.B16_failSafePGN.AllowDrop = true;
            this.B16_failSafePGN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B16_failSafePGN.ForeColor = System.Drawing.Color.Blue;
            this.B16_failSafePGN.Location = new System.Drawing.Point(325, 100);
            this.B16_failSafePGN.Name = "B16_failSafePGN";
            this.B16_failSafePGN.Size = new System.Drawing.Size(50, 20);
            this.B16_failSafePGN.TabIndex = 83;
            this.B16_failSafePGN.Text = "0xFFFF";
            this.B16_failSafePGN.Validating += new System.ComponentModel.CancelEventHandler(this.isValid);
            // 
            // B08_masterSAtextBox
            // 
            this.B08_masterSAtextBox.AllowDrop = true;
            this.B08_masterSAtextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B08_masterSAtextBox.ForeColor = System.Drawing.Color.Blue;
            this.B08_masterSAtextBox.Location = new System.Drawing.Point(675, 20);
            this.B08_masterSAtextBox.Name = "B08_masterSAtextBox";
            this.B08_masterSAtextBox.Size = new System.Drawing.Size(35, 20);
            this.B08_masterSAtextBox.TabIndex = 86;
            this.B08_masterSAtextBox.Text = "0xFA";
            this.B08_masterSAtextBox.Validating += new System.ComponentModel.CancelEventHandler(this.isValid);
            // 
            // sleepOnCANlabel
            // 
            this.sleepOnCANlabel.ForeColor = System.Drawing.Color.Blue;
            this.sleepOnCANlabel.Location = new System.Drawing.Point(375, 50);
            this.sleepOnCANlabel.Name = "sleepOnCANlabel";
            this.sleepOnCANlabel.Size = new System.Drawing.Size(100, 15);
            this.sleepOnCANlabel.TabIndex = 87;
            this.sleepOnCANlabel.Text = " FFFF => any";
            // 
            // failSafeLabel
            // 
            this.failSafeLabel.ForeColor = System.Drawing.Color.Blue;
            this.failSafeLabel.Location = new System.Drawing.Point(375, 105);
            this.failSafeLabel.Name = "failSafeLabel";
            this.failSafeLabel.Size = new System.Drawing.Size(100, 15);
            this.failSafeLabel.TabIndex = 88;
            this.failSafeLabel.Text = " exact match only";
            // 
            // startupShutdownChkBox1
            // 
            this.startupShutdownChkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startupShutdownChkBox1.ForeColor = System.Drawing.Color.Blue;
            this.startupShutdownChkBox1.Location = new System.Drawing.Point(15, 10);
            this.startupShutdownChkBox1.Name = "startupShutdownChkBox1";
            this.startupShutdownChkBox1.Size = new System.Drawing.Size(205, 17);
            this.startupShutdownChkBox1.TabIndex = 89;
            this.startupShutdownChkBox1.Text = "Wake on CAN";
            this.startupShutdownChkBox1.UseVisualStyleBackColor = true;
            // 
            // startupShutdownChkBox2
            // 
            this.startupShutdownChkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startupShutdownChkBox2.ForeColor = System.Drawing.Color.Blue;
            this.startupShutdownChkBox2.Location = new System.Drawing.Point(15, 30);
            this.startupShutdownChkBox2.Name = "startupShutdownChkBox2";
            this.startupShutdownChkBox2.Size = new System.Drawing.Size(205, 17);
            this.startupShutdownChkBox2.TabIndex = 90;
            this.startupShutdownChkBox2.Text = "Wake on Ignition (Input 1) On";
            this.startupShutdownChkBox2.UseVisualStyleBackColor = true;
            // 
            // startupShutdownChkBox3
            // 
            this.startupShutdownChkBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startupShutdownChkBox3.ForeColor = System.Drawing.Color.Blue;
            this.startupShutdownChkBox3.Location = new System.Drawing.Point(15, 50);
            this.startupShutdownChkBox3.Name = "startupShutdownChkBox3";
            this.startupShutdownChkBox3.Size = new System.Drawing.Size(225, 17);
            this.startupShutdownChkBox3.TabIndex = 91;
            this.startupShutdownChkBox3.Text = "Sleep on CAN idle........................";
            this.startupShutdownChkBox3.UseVisualStyleBackColor = true;
            this.startupShutdownChkBox3.Click += new System.EventHandler(this.onSleepOnCANclick);
            // 
            // startupShutdownChkBox4
            // 
            this.startupShutdownChkBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startupShutdownChkBox4.ForeColor = System.Drawing.Color.Blue;
            this.startupShutdownChkBox4.Location = new System.Drawing.Point(15, 70);
            this.startupShutdownChkBox4.Name = "startupShutdownChkBox4";
            this.startupShutdownChkBox4.Size = new System.Drawing.Size(205, 17);
            this.startupShutdownChkBox4.TabIndex = 92;
            this.startupShutdownChkBox4.Text = "Sleep on Ignition Off";
            this.startupShutdownChkBox4.UseVisualStyleBackColor = true;
            // 
            // outputFailSafeChkBox
            // 
            this.outputFailSafeChkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputFailSafeChkBox.ForeColor = System.Drawing.Color.Blue;
            this.outputFailSafeChkBox.Location = new System.Drawing.Point(15, 105);
            this.outputFailSafeChkBox.Name = "outputFailSafeChkBox";
            this.outputFailSafeChkBox.Size = new System.Drawing.Size(225, 17);
            this.outputFailSafeChkBox.TabIndex = 93;
            this.outputFailSafeChkBox.Text = "Output Fail-safe...........................";
            this.outputFailSafeChkBox.UseVisualStyleBackColor = true;
            this.outputFailSafeChkBox.Click += new System.EventHandler(this.onFailsafeClick);
            // 
            // StartupShutdownConfigDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 179);
            this.Controls.Add(this.outputFailSafeChkBox);
            this.Controls.Add(this.startupShutdownChkBox4);
            this.Controls.Add(this.startupShutdownChkBox3);
            this.Controls.Add(this.startupShutdownChkBox2);
            this.Controls.Add(this.startupShutdownChkBox1);
            this.Controls.Add(this.failSafeLabel);
            this.Controls.Add(this.sleepOnCANlabel);
            this.Controls.Add(this.B08_masterSAtextBox);
            this.Controls.Add(this.failSafeMasterSpecificCheckBox);
            this.Controls.Add(this.FailSafeDelay);
            this.Controls.Add(this.B16_failSafePGN);
            this.Controls.Add(this.masterSAtitle);
            this.Controls.Add(this.sleepOnCANmasterSpecificCheckBox);
            this.Controls.Add(this.delayTitle);
            this.Controls.Add(this.PGNtitle);
            this.Controls.Add(this.SleepOnCANdelay);
            this.Controls.Add(this.B16_sleepOnCAN_PGN);
            this.Controls.Add(this.SendButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartupShutdownConfigDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Startup/Shutdown Config";
            ((System.ComponentModel.ISupportInitialize)(this.SleepOnCANdelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FailSafeDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
