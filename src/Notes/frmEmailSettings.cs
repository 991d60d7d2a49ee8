/*
 * Edits the POP3 import settings: the constructor copies a saved EmailSettings into the controls,
 * and Save builds a new one from them, writes it through serializer to the owner main form's
 * mailSettingsDB, then closes.
 */
using System;
using System.Windows.Forms;

namespace Notes {
    public partial class frmEmailSettings : Form {
        /// <summary>
        /// mostra i parametri salvati (null se non ce ne sono ancora)
        /// </summary>
        public frmEmailSettings(EmailSettings es) {
            InitializeComponent();
            if (es != null) {
                txtServer.Text = es.Server;
                // numPorta only accepts 1 to 65535, so a saved port outside that range makes this
                // assignment throw.
                numPorta.Value = es.Porta;
                chkSsl.Checked = es.ssl;
                txtEmail.Text = es.Email;
                txtPassword.Text = es.Password;
                txtSubjectStart.Text = es.SubjectStart;
                chkStartupCheck.Checked = es.startupCheck;
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            EmailSettings es = new EmailSettings();
            es.Server = txtServer.Text.Trim();
            es.Porta = (int)numPorta.Value;
            es.ssl = chkSsl.Checked;
            es.Email = txtEmail.Text.Trim();
            es.Password = txtPassword.Text;
            es.SubjectStart = txtSubjectStart.Text;
            es.startupCheck = chkStartupCheck.Checked;
            // Owner must be a main form or this cast fails, so show the dialog with main as its
            // owner.
            serializer.serializza(((main)Owner).mailSettingsDB, es);
            this.Close();
        }
    }
}
