namespace Notes
{
    partial class reminder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reminder));
            this.myGridView = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Expired = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteReminder = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnOpenNote = new System.Windows.Forms.Button();
            this.btnDeleteReminder = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPostponi = new System.Windows.Forms.Button();
            this.dtOrarioPromemoria = new System.Windows.Forms.DateTimePicker();
            this.btnDeleteAllReminders = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myGridView
            // 
            this.myGridView.AllowUserToAddRows = false;
            this.myGridView.AllowUserToDeleteRows = false;
            this.myGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.myGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.myGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Subject,
            this.Expired,
            this.DeleteReminder});
            this.myGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGridView.Location = new System.Drawing.Point(3, 16);
            this.myGridView.MultiSelect = false;
            this.myGridView.Name = "myGridView";
            this.myGridView.ReadOnly = true;
            this.myGridView.RowHeadersVisible = false;
            this.myGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myGridView.ShowEditingIcon = false;
            this.myGridView.Size = new System.Drawing.Size(346, 143);
            this.myGridView.TabIndex = 0;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // Subject
            // 
            this.Subject.DataPropertyName = "Subject";
            this.Subject.HeaderText = "Subject";
            this.Subject.Name = "Subject";
            this.Subject.ReadOnly = true;
            this.Subject.Width = 200;
            // 
            // Expired
            // 
            this.Expired.DataPropertyName = "Expired";
            this.Expired.HeaderText = "Expire Date";
            this.Expired.Name = "Expired";
            this.Expired.ReadOnly = true;
            this.Expired.Width = 120;
            // 
            // DeleteReminder
            // 
            this.DeleteReminder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteReminder.HeaderText = "Delete Reminder";
            this.DeleteReminder.Name = "DeleteReminder";
            this.DeleteReminder.ReadOnly = true;
            this.DeleteReminder.Text = "Delete";
            this.DeleteReminder.ToolTipText = "Delete Reminder";
            this.DeleteReminder.UseColumnTextForButtonValue = true;
            this.DeleteReminder.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.myGridView);
            this.groupBox1.Location = new System.Drawing.Point(3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(352, 162);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Overdue List";
            // 
            // btnOpenNote
            // 
            this.btnOpenNote.Location = new System.Drawing.Point(361, 18);
            this.btnOpenNote.Name = "btnOpenNote";
            this.btnOpenNote.Size = new System.Drawing.Size(171, 23);
            this.btnOpenNote.TabIndex = 3;
            this.btnOpenNote.Text = "Open Selected Note";
            this.btnOpenNote.UseVisualStyleBackColor = true;
            this.btnOpenNote.Click += new System.EventHandler(this.btnOpenNote_Click);
            // 
            // btnDeleteReminder
            // 
            this.btnDeleteReminder.Location = new System.Drawing.Point(358, 86);
            this.btnDeleteReminder.Name = "btnDeleteReminder";
            this.btnDeleteReminder.Size = new System.Drawing.Size(171, 23);
            this.btnDeleteReminder.TabIndex = 4;
            this.btnDeleteReminder.Text = "Delete Selectded Reminder";
            this.btnDeleteReminder.UseVisualStyleBackColor = true;
            this.btnDeleteReminder.Click += new System.EventHandler(this.btnDeleteReminder_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(358, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Change reminder date to: ";
            // 
            // btnPostponi
            // 
            this.btnPostponi.Location = new System.Drawing.Point(501, 144);
            this.btnPostponi.Name = "btnPostponi";
            this.btnPostponi.Size = new System.Drawing.Size(31, 23);
            this.btnPostponi.TabIndex = 7;
            this.btnPostponi.Text = "Ok";
            this.btnPostponi.UseVisualStyleBackColor = true;
            this.btnPostponi.Click += new System.EventHandler(this.btnPostponi_Click);
            // 
            // dtOrarioPromemoria
            // 
            this.dtOrarioPromemoria.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtOrarioPromemoria.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOrarioPromemoria.Location = new System.Drawing.Point(358, 144);
            this.dtOrarioPromemoria.Name = "dtOrarioPromemoria";
            this.dtOrarioPromemoria.Size = new System.Drawing.Size(134, 20);
            this.dtOrarioPromemoria.TabIndex = 8;
            // 
            // btnDeleteAllReminders
            // 
            this.btnDeleteAllReminders.Location = new System.Drawing.Point(358, 52);
            this.btnDeleteAllReminders.Name = "btnDeleteAllReminders";
            this.btnDeleteAllReminders.Size = new System.Drawing.Size(171, 23);
            this.btnDeleteAllReminders.TabIndex = 6;
            this.btnDeleteAllReminders.Text = "Delete all reminders";
            this.btnDeleteAllReminders.UseVisualStyleBackColor = true;
            this.btnDeleteAllReminders.Click += new System.EventHandler(this.btnDeleteAllReminders_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(454, 176);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // reminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 205);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnDeleteAllReminders);
            this.Controls.Add(this.dtOrarioPromemoria);
            this.Controls.Add(this.btnPostponi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDeleteReminder);
            this.Controls.Add(this.btnOpenNote);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "reminder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reminder";
            this.Load += new System.EventHandler(this.reminder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView myGridView;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnOpenNote;
        private System.Windows.Forms.Button btnDeleteReminder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn Expired;
        private System.Windows.Forms.DataGridViewButtonColumn DeleteReminder;
        private System.Windows.Forms.Button btnPostponi;
        private System.Windows.Forms.DateTimePicker dtOrarioPromemoria;
        private System.Windows.Forms.Button btnDeleteAllReminders;
        private System.Windows.Forms.Button button1;
    }
}
