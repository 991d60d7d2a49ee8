namespace Notes
{
    partial class frmNote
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
            this.txtOggetto = new System.Windows.Forms.TextBox();
            this.txtTesto = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkPromemoria = new System.Windows.Forms.CheckBox();
            this.dtOrarioPromemoria = new System.Windows.Forms.DateTimePicker();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtOggetto
            // 
            this.txtOggetto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOggetto.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtOggetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtOggetto.Location = new System.Drawing.Point(0, 0);
            this.txtOggetto.Name = "txtOggetto";
            this.txtOggetto.Size = new System.Drawing.Size(292, 15);
            this.txtOggetto.TabIndex = 0;
            // 
            // txtTesto
            // 
            this.txtTesto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTesto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTesto.Location = new System.Drawing.Point(0, 15);
            this.txtTesto.Multiline = true;
            this.txtTesto.Name = "txtTesto";
            this.txtTesto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTesto.Size = new System.Drawing.Size(292, 124);
            this.txtTesto.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtOrarioPromemoria);
            this.panel1.Controls.Add(this.chkPromemoria);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 139);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 27);
            this.panel1.TabIndex = 2;
            // 
            // chkPromemoria
            // 
            this.chkPromemoria.AutoSize = true;
            this.chkPromemoria.Location = new System.Drawing.Point(3, 5);
            this.chkPromemoria.Name = "chkPromemoria";
            this.chkPromemoria.Size = new System.Drawing.Size(71, 17);
            this.chkPromemoria.TabIndex = 0;
            this.chkPromemoria.Text = "Reminder";
            this.chkPromemoria.UseVisualStyleBackColor = true;
            this.chkPromemoria.CheckedChanged += new System.EventHandler(this.promemoria_Changed);
            // 
            // dtOrarioPromemoria
            // 
            this.dtOrarioPromemoria.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtOrarioPromemoria.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOrarioPromemoria.Location = new System.Drawing.Point(80, 3);
            this.dtOrarioPromemoria.Name = "dtOrarioPromemoria";
            this.dtOrarioPromemoria.Size = new System.Drawing.Size(134, 20);
            this.dtOrarioPromemoria.TabIndex = 1;
            this.dtOrarioPromemoria.ValueChanged += new System.EventHandler(this.promemoria_Changed);
            // 
            // frmNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 166);
            this.Controls.Add(this.txtTesto);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtOggetto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmNote";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sticky Note";
            this.Activated += new System.EventHandler(this.frmNote_Activated);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtOggetto;
        private System.Windows.Forms.TextBox txtTesto;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkPromemoria;
        private System.Windows.Forms.DateTimePicker dtOrarioPromemoria;
    }
}
