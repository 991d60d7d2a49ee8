namespace Notes
{
    partial class frmEmailSettings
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numPorta = new System.Windows.Forms.NumericUpDown();
            this.chkSsl = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSubjectStart = new System.Windows.Forms.TextBox();
            this.chkStartupCheck = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPorta)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Server";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(125, 12);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(180, 20);
            this.txtServer.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Port";
            // 
            // numPorta
            // 
            this.numPorta.Location = new System.Drawing.Point(125, 38);
            this.numPorta.Name = "numPorta";
            this.numPorta.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numPorta.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPorta.Size = new System.Drawing.Size(70, 20);
            this.numPorta.Value = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.numPorta.TabIndex = 3;
            // 
            // chkSsl
            // 
            this.chkSsl.Location = new System.Drawing.Point(125, 64);
            this.chkSsl.Name = "chkSsl";
            this.chkSsl.AutoSize = true;
            this.chkSsl.Text = "Use SSL";
            this.chkSsl.UseVisualStyleBackColor = true;
            this.chkSsl.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 93);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "User name";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(125, 90);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(180, 20);
            this.txtEmail.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 119);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(125, 116);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(180, 20);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 145);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Subject starts with";
            // 
            // txtSubjectStart
            // 
            this.txtSubjectStart.Location = new System.Drawing.Point(125, 142);
            this.txtSubjectStart.Name = "txtSubjectStart";
            this.txtSubjectStart.Size = new System.Drawing.Size(180, 20);
            this.txtSubjectStart.TabIndex = 10;
            // 
            // chkStartupCheck
            // 
            this.chkStartupCheck.Location = new System.Drawing.Point(125, 168);
            this.chkStartupCheck.Name = "chkStartupCheck";
            this.chkStartupCheck.AutoSize = true;
            this.chkStartupCheck.Text = "Import at startup";
            this.chkStartupCheck.UseVisualStyleBackColor = true;
            this.chkStartupCheck.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 194);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmEmailSettings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 229);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkStartupCheck);
            this.Controls.Add(this.txtSubjectStart);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkSsl);
            this.Controls.Add(this.numPorta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmailSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Email Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numPorta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numPorta;
        private System.Windows.Forms.CheckBox chkSsl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSubjectStart;
        private System.Windows.Forms.CheckBox chkStartupCheck;
        private System.Windows.Forms.Button btnSave;
    }
}
