namespace GarvoBex
{
    partial class AdvancedModuleIdentityChangeDialog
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
            this.ItemValueTextBox = new System.Windows.Forms.TextBox();
            this.ItemName = new System.Windows.Forms.Label();
            this.ItemDesc = new System.Windows.Forms.Label();
            this.SendButton = new System.Windows.Forms.Button();
            this.VerTextBox = new System.Windows.Forms.TextBox();
            this.VerLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ItemValueTextBox
            // 
            this.ItemValueTextBox.AllowDrop = true;
            this.ItemValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemValueTextBox.Location = new System.Drawing.Point(140, 30);
            this.ItemValueTextBox.Name = "ItemValueTextBox";
            this.ItemValueTextBox.Size = new System.Drawing.Size(100, 20);
            this.ItemValueTextBox.TabIndex = 69;
            this.ItemValueTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.isValid);
            // 
            // ItemName
            // 
            this.ItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemName.Location = new System.Drawing.Point(20, 35);
            this.ItemName.Name = "ItemName";
            this.ItemName.Size = new System.Drawing.Size(120, 15);
            this.ItemName.TabIndex = 68;
            this.ItemName.Text = "t.b.d.:";
            this.ItemName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ItemDesc
            // 
            this.ItemDesc.Location = new System.Drawing.Point(15, 65);
            this.ItemDesc.Name = "ItemDesc";
            this.ItemDesc.Size = new System.Drawing.Size(343, 13);
            this.ItemDesc.TabIndex = 67;
            this.ItemDesc.Text = "t.b.d.";
            this.ItemDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SendButton
            // 
            this.SendButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SendButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SendButton.Location = new System.Drawing.Point(215, 95);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(70, 25);
            this.SendButton.TabIndex = 66;
            this.SendButton.Text = "Send";
            this.SendButton.UseVisualStyleBackColor = true;
            // 
            // VerTextBox
            // 
            this.VerTextBox.AllowDrop = true;
            this.VerTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VerTextBox.Location = new System.Drawing.Point(295, 30);
            this.VerTextBox.Name = "VerTextBox";
            this.VerTextBox.Size = new System.Drawing.Size(100, 20);
            this.VerTextBox.TabIndex = 71;
            this.VerTextBox.Visible = false;
            this.VerTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.isValid);
            // 
            // VerLabel
            // 
            this.VerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VerLabel.Location = new System.Drawing.Point(255, 35);
            this.VerLabel.Name = "VerLabel";
            this.VerLabel.Size = new System.Drawing.Size(40, 15);
            this.VerLabel.TabIndex = 70;
            this.VerLabel.Text = "Ver:";
            this.VerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.VerLabel.Visible = false;
            // 
            // AdvancedModuleIdentityChangeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 133);
            this.Controls.Add(this.VerTextBox);
            this.Controls.Add(this.VerLabel);
            this.Controls.Add(this.ItemValueTextBox);
            this.Controls.Add(this.ItemName);
            this.Controls.Add(this.ItemDesc);
            this.Controls.Add(this.SendButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedModuleIdentityChangeDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "t.b.d.";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
