/*
 * Modal dialog for editing the PGN of CAN messages 0xFFE0 and 0xFFE2–0xFFE4, plus a send rate in
 * ms for the last three. Validating handlers check each entry as focus leaves it. Send closes the
 * dialog with DialogResult.OK and leaves the values in the public text boxes and spinners.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoBex
{
	public class CANmsgEditor : Form
	{
		private Label label1;
		public TextBox B16_FFE0;
		private Label label28;
		private Label label2;
		private Label label3;
		private Label label4;
		public NumericUpDown FFE2_rate;
		public TextBox B16_FFE2;
		private Label label5;
		private Label label6;
		public NumericUpDown FFE3_rate;
		public TextBox B16_FFE3;
		private Label label7;
		private Label label8;
		public NumericUpDown FFE4_rate;
		public TextBox B16_FFE4;
		private Label label9;
		private Label label10;
		public Button SendButton;
		private Container components;

		public CANmsgEditor()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label1 = new Label();
			B16_FFE0 = new TextBox();
			label28 = new Label();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			FFE2_rate = new NumericUpDown();
			B16_FFE2 = new TextBox();
			label5 = new Label();
			label6 = new Label();
			FFE3_rate = new NumericUpDown();
			B16_FFE3 = new TextBox();
			label7 = new Label();
			label8 = new Label();
			FFE4_rate = new NumericUpDown();
			B16_FFE4 = new TextBox();
			label9 = new Label();
			label10 = new Label();
			SendButton = new Button();
			((ISupportInitialize)FFE2_rate).BeginInit();
			((ISupportInitialize)FFE3_rate).BeginInit();
			((ISupportInitialize)FFE4_rate).BeginInit();
			SuspendLayout();
			label1.ForeColor = Color.Blue;
			label1.Location = new Point(235, 40);
			label1.Name = "label1";
			label1.Size = new Size(260, 15);
			label1.TabIndex = 0;
			label1.Text = "CAN msg sent to CM0410 to turn outputs on/off";
			B16_FFE0.AllowDrop = true;
			B16_FFE0.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			B16_FFE0.ForeColor = Color.Blue;
			B16_FFE0.Location = new Point(100, 35);
			B16_FFE0.Name = "B16_FFE0";
			B16_FFE0.Size = new Size(60, 20);
			B16_FFE0.TabIndex = 66;
			B16_FFE0.Validating += isValid;
			label28.BackColor = SystemColors.Window;
			label28.BorderStyle = BorderStyle.Fixed3D;
			label28.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label28.Location = new Point(30, 35);
			label28.Name = "label28";
			label28.Size = new Size(60, 20);
			label28.TabIndex = 65;
			label28.Text = "0xFFE0";
			label28.TextAlign = ContentAlignment.MiddleCenter;
			label2.AutoSize = true;
			label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.Location = new Point(20, 15);
			label2.Name = "label2";
			label2.Size = new Size(78, 13);
			label2.TabIndex = 68;
			label2.Text = "Default PGN";
			label2.TextAlign = ContentAlignment.TopRight;
			label3.AutoSize = true;
			label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label3.ForeColor = Color.Blue;
			label3.Location = new Point(115, 15);
			label3.Name = "label3";
			label3.Size = new Size(33, 13);
			label3.TabIndex = 69;
			label3.Text = "PGN";
			label3.TextAlign = ContentAlignment.TopRight;
			label4.AutoSize = true;
			label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.ForeColor = Color.Blue;
			label4.Location = new Point(165, 15);
			label4.Name = "label4";
			label4.Size = new Size(61, 13);
			label4.TabIndex = 70;
			label4.Text = "Rate (ms)";
			label4.TextAlign = ContentAlignment.TopRight;
			FFE2_rate.ForeColor = Color.Blue;
			FFE2_rate.Increment = 10m;
			FFE2_rate.Location = new Point(170, 60);
			FFE2_rate.Maximum = 2550m;
			FFE2_rate.Name = "FFE2_rate";
			FFE2_rate.Size = new Size(55, 20);
			FFE2_rate.TabIndex = 74;
			FFE2_rate.Validating += isRateValid;
			B16_FFE2.AllowDrop = true;
			B16_FFE2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			B16_FFE2.ForeColor = Color.Blue;
			B16_FFE2.Location = new Point(100, 60);
			B16_FFE2.Name = "B16_FFE2";
			B16_FFE2.Size = new Size(60, 20);
			B16_FFE2.TabIndex = 73;
			B16_FFE2.Validating += isValid;
			label5.BackColor = SystemColors.Window;
			label5.BorderStyle = BorderStyle.Fixed3D;
			label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label5.Location = new Point(30, 60);
			label5.Name = "label5";
			label5.Size = new Size(60, 20);
			label5.TabIndex = 72;
			label5.Text = "0xFFE2";
			label5.TextAlign = ContentAlignment.MiddleCenter;
			label6.ForeColor = Color.Blue;
			label6.Location = new Point(235, 65);
			label6.Name = "label6";
			label6.Size = new Size(260, 15);
			label6.TabIndex = 71;
			label6.Text = "CAN msg CM0410 uses to report Inputs 1..4";
			FFE3_rate.ForeColor = Color.Blue;
			FFE3_rate.Increment = 10m;
			FFE3_rate.Location = new Point(170, 85);
			FFE3_rate.Maximum = 2550m;
			FFE3_rate.Name = "FFE3_rate";
			FFE3_rate.Size = new Size(55, 20);
			FFE3_rate.TabIndex = 78;
			FFE3_rate.Validating += isRateValid;
			B16_FFE3.AllowDrop = true;
			B16_FFE3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			B16_FFE3.ForeColor = Color.Blue;
			B16_FFE3.Location = new Point(100, 85);
			B16_FFE3.Name = "B16_FFE3";
			B16_FFE3.Size = new Size(60, 20);
			B16_FFE3.TabIndex = 77;
			B16_FFE3.Validating += isValid;
			label7.BackColor = SystemColors.Window;
			label7.BorderStyle = BorderStyle.Fixed3D;
			label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label7.Location = new Point(30, 85);
			label7.Name = "label7";
			label7.Size = new Size(60, 20);
			label7.TabIndex = 76;
			label7.Text = "0xFFE3";
			label7.TextAlign = ContentAlignment.MiddleCenter;
			label8.ForeColor = Color.Blue;
			label8.Location = new Point(235, 90);
			label8.Name = "label8";
			label8.Size = new Size(260, 15);
			label8.TabIndex = 75;
			label8.Text = "CAN msg CM0410 uses to report Inputs 5..7";
			FFE4_rate.ForeColor = Color.Blue;
			FFE4_rate.Increment = 10m;
			FFE4_rate.Location = new Point(170, 110);
			FFE4_rate.Maximum = 2550m;
			FFE4_rate.Name = "FFE4_rate";
			FFE4_rate.Size = new Size(55, 20);
			FFE4_rate.TabIndex = 82;
			FFE4_rate.Validating += isRateValid;
			B16_FFE4.AllowDrop = true;
			B16_FFE4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			B16_FFE4.ForeColor = Color.Blue;
			B16_FFE4.Location = new Point(100, 110);
			B16_FFE4.Name = "B16_FFE4";
			B16_FFE4.Size = new Size(60, 20);
			B16_FFE4.TabIndex = 81;
			B16_FFE4.Validating += isValid;
			label9.BackColor = SystemColors.Window;
			label9.BorderStyle = BorderStyle.Fixed3D;
			label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label9.Location = new Point(30, 110);
			label9.Name = "label9";
			label9.Size = new Size(60, 20);
			label9.TabIndex = 80;
			label9.Text = "0xFFE4";
			label9.TextAlign = ContentAlignment.MiddleCenter;
			label10.ForeColor = Color.Blue;
			label10.Location = new Point(235, 115);
			label10.Name = "label10";
			label10.Size = new Size(260, 15);
			label10.TabIndex = 79;
			label10.Text = "CAN msg CM0410 uses to report status of Outputs 1..10";
			SendButton.BackColor = Color.Blue;
			SendButton.DialogResult = DialogResult.OK;
			SendButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			SendButton.ForeColor = Color.White;
			SendButton.Location = new Point(220, 145);
			SendButton.Name = "SendButton";
			SendButton.Size = new Size(70, 25);
			SendButton.TabIndex = 83;
			SendButton.Text = "Send";
			SendButton.UseVisualStyleBackColor = false;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(513, 184);
			Controls.Add(SendButton);
			Controls.Add(FFE4_rate);
			Controls.Add(B16_FFE4);
			Controls.Add(label9);
			Controls.Add(label10);
			Controls.Add(FFE3_rate);
			Controls.Add(B16_FFE3);
			Controls.Add(label7);
			Controls.Add(label8);
			Controls.Add(FFE2_rate);
			Controls.Add(B16_FFE2);
			Controls.Add(label5);
			Controls.Add(label6);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(B16_FFE0);
			Controls.Add(label28);
			Controls.Add(label1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "CANmsgEditor";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Config Stage 2 CAN msgs";
			((ISupportInitialize)FFE2_rate).EndInit();
			((ISupportInitialize)FFE3_rate).EndInit();
			((ISupportInitialize)FFE4_rate).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private void isValid(object sender, CancelEventArgs e)
		{
			// The parsed value in this local is never used afterwards, so the handler's only
			// effect is what the shared helper does with sender and e.
			uint value = 0u;
			Module1.validateNumericTextBox(ref value, sender, e);
		}

		private void isRateValid(object sender, CancelEventArgs e)
		{
			NumericUpDown numericUpDown = (NumericUpDown)sender;
			uint rate = decimal.ToUInt32(numericUpDown.Value);
			// Integer division truncates the rate to the 10 ms step, so 1234 becomes 1230; Value
			// is written back only when there was a remainder.
			uint roundedRate = rate / 10u * 10u;
			if (rate - roundedRate != 0u)
			{
				numericUpDown.Value = roundedRate;
			}
		}
	}
}
