namespace EncoderConfiguration
{
    partial class PswdProtectForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            ICSharpCode.Core.ResourceService.LanguageChanged -= new System.EventHandler(this.LanguageChanged);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gbPswdProtect = new System.Windows.Forms.GroupBox();
            this.nudLockTime = new System.Windows.Forms.NumericUpDown();
            this.nudMaxPswdInputCount = new System.Windows.Forms.NumericUpDown();
            this.lblLockTime = new System.Windows.Forms.Label();
            this.lblMaxPswdInputCount = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.gbPswdProtect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLockTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPswdInputCount)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPswdProtect
            // 
            this.gbPswdProtect.Controls.Add(this.nudLockTime);
            this.gbPswdProtect.Controls.Add(this.nudMaxPswdInputCount);
            this.gbPswdProtect.Controls.Add(this.lblLockTime);
            this.gbPswdProtect.Controls.Add(this.lblMaxPswdInputCount);
            this.gbPswdProtect.Location = new System.Drawing.Point(12, 12);
            this.gbPswdProtect.Name = "gbPswdProtect";
            this.gbPswdProtect.Size = new System.Drawing.Size(323, 88);
            this.gbPswdProtect.TabIndex = 6;
            this.gbPswdProtect.TabStop = false;
            // 
            // nudLockTime
            // 
            this.nudLockTime.Location = new System.Drawing.Point(200, 52);
            this.nudLockTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLockTime.Name = "nudLockTime";
            this.nudLockTime.Size = new System.Drawing.Size(85, 21);
            this.nudLockTime.TabIndex = 9;
            this.nudLockTime.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            // 
            // nudMaxPswdInputCount
            // 
            this.nudMaxPswdInputCount.Location = new System.Drawing.Point(201, 25);
            this.nudMaxPswdInputCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMaxPswdInputCount.Name = "nudMaxPswdInputCount";
            this.nudMaxPswdInputCount.Size = new System.Drawing.Size(85, 21);
            this.nudMaxPswdInputCount.TabIndex = 8;
            this.nudMaxPswdInputCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblLockTime
            // 
            this.lblLockTime.AutoSize = true;
            this.lblLockTime.Location = new System.Drawing.Point(35, 57);
            this.lblLockTime.Name = "lblLockTime";
            this.lblLockTime.Size = new System.Drawing.Size(95, 12);
            this.lblLockTime.TabIndex = 7;
            this.lblLockTime.Text = "锁定时间(小时):";
            // 
            // lblMaxPswdInputCount
            // 
            this.lblMaxPswdInputCount.AutoSize = true;
            this.lblMaxPswdInputCount.Location = new System.Drawing.Point(34, 30);
            this.lblMaxPswdInputCount.Name = "lblMaxPswdInputCount";
            this.lblMaxPswdInputCount.Size = new System.Drawing.Size(155, 12);
            this.lblMaxPswdInputCount.TabIndex = 6;
            this.lblMaxPswdInputCount.Text = "密码连续输入错误次数上限:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(267, 114);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Location = new System.Drawing.Point(188, 114);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // PswdProtectForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(347, 142);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbPswdProtect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PswdProtectForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "密码保护";
            this.Load += new System.EventHandler(this.PswdProtectForm_Load);
            this.gbPswdProtect.ResumeLayout(false);
            this.gbPswdProtect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLockTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxPswdInputCount)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbPswdProtect;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.NumericUpDown nudLockTime;
        private System.Windows.Forms.NumericUpDown nudMaxPswdInputCount;
        private System.Windows.Forms.Label lblLockTime;
        private System.Windows.Forms.Label lblMaxPswdInputCount;
    }
}
