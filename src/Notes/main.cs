/*
 * Keeps a sticky-notes program running from a tray icon. At load it reads the notes from a binary
 * archive next to the executable and opens one owned note window for each note. From then on the
 * owned note windows are the live set, and saving rebuilds the list from them before writing it
 * back. Startup also sets the run-at-startup check from a registry value and shows overdue
 * reminders. If the email settings ask for it, startup then imports POP3 messages whose subject
 * begins with a configured prefix as new notes. A timer repeats the reminder check and the save
 * every 180000 ms, which is three minutes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using Pop3;

namespace Notes
{
    public class main : Form
    {

        /// <summary>
        /// Notes known to this form. The list is filled at load and appended to by buildNewNotes.
        /// SalvaNote and a left click on the tray icon replace it with a list rebuilt from the open
        /// note windows, so NuovoID sees whatever the most recent of these left.
        /// </summary>
        ListaNote leNote = new ListaNote();
        /// <summary>
        /// Overdue reminders gathered by ControlloScadenze and handed to the reminder window it
        /// opens.
        /// </summary>
        ListaNote leNoteScadute = new ListaNote();
        String percorsoEseguibile = Application.ExecutablePath;
        /// <summary>
        /// Relative default only. main_Load replaces this and mailSettingsDB with paths under the
        /// executable's folder, so the archives do not depend on the current working directory.
        /// </summary>
        String nomeDatabase = @"data\notes.arc";
        internal String mailSettingsDB = @"data\emailsettings.arc";
        /// <summary>
        /// Mirrors whether the registry value was found. The run-at-startup handler toggles it.
        /// </summary>
        bool startup;

        private System.ComponentModel.IContainer components;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem newNoteToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem showToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem homePageToolStripMenuItem;
        private ToolStripMenuItem forumToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tellAFriendToolStripMenuItem;
        private PictureBox pictureBox1;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem runAtStartupToolStripMenuItem1;
        private ToolStripMenuItem emailSettingsToolStripMenuItem;
        private ToolStripMenuItem emailImportToolStripMenuItem;
        private Timer timer1;

        public main()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Each stage has its own try/catch, so a failure in one stage shows its message and the
        /// next stage still runs.
        /// </summary>
        private void main_Load(object sender, EventArgs e)
        {

            // LOAD SAVED NOTES
            try
            {
                nomeDatabase = System.IO.Path.GetDirectoryName(percorsoEseguibile) + @"\data\notes.arc";
                mailSettingsDB = System.IO.Path.GetDirectoryName(percorsoEseguibile) + @"\data\emailsettings.arc";
                this.notifyIcon1.ShowBalloonTip(100, "Sticky Notes", "This program runs iconized,\nright click on icon to add a note", ToolTipIcon.Info);
                this.notifyIcon1.Visible = true;
                // Zero opacity keeps the form loaded but invisible, so it can still own the note
                // windows and the reminder window.
                this.Opacity = 0;
                // A failure here ends the loop with one message. Any note windows already opened
                // stay open.
                leNote = serializer.deserializza(nomeDatabase);
                for (int i = 0; i < leNote.NumeroNote(); i++)
                {
                    Nota n = leNote.SingolaNota(i);
                    frmNote frm = new frmNote(n);
                    // Owning the window puts it in OwnedForms, which SalvaNote, ControlloScadenze
                    // and the tray click all read. A note window that is not owned is never saved.
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch
            {
                MessageBox.Show("Unable to load notes", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // LOAD SYSTEM SETTINGS
            try
            {
                Utility.ModifyRegistry.ModifyRegistry myRegistry = new Utility.ModifyRegistry.ModifyRegistry();
                string registryKey = myRegistry.Read("StickyNotes");
                // A null read means the value is absent, so run-at-startup is reported as off.
                if (registryKey == null)
                {
                    startup = false;
                }
                else
                {
                    startup = true;
                    runAtStartupToolStripMenuItem1.Checked = true;
                }

            }
            catch
            {
                MessageBox.Show("Cannnot access system registry", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // CONTROLLA LE SCADENZE
            try
            {
                ControlloScadenze();
            }
            catch
            {
                MessageBox.Show("Cannot access scheduler", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


            // LOAD EMAIL SETTINGS

            try
            {
                // At load, import runs only when the saved settings have startupCheck set. Zero
                // imports show no message here, unlike the menu import.
                if (ControllaParametriMail())
                {
                    int numImported = 0;
                    ImportaMail(out numImported );
                    if (numImported == 1)
                    {
                        MessageBox.Show("1 note imported", "Done !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (numImported > 1)
                    {
                        MessageBox.Show(numImported + " notes imported", "Done !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch
            {
                MessageBox.Show("Cannot access email client\nCheck email settings", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            timer1.Start();

        }


        /// <summary>
        /// Returns true only when the settings archive deserializes to a non-null object whose
        /// startupCheck is set. A read that throws counts as false, so the menu import also reports
        /// "Email Settings not found" when the flag is off.
        /// </summary>
        private bool ControllaParametriMail()
        {
            EmailSettings s = null;

            try
            {
                s = serializer.deserializza(mailSettingsDB, false);
            }
            catch { }



            if (s != null)
            {
                if (s.startupCheck) { return true; }
                else return false;
            }
            else { return false; }

        }


        /// <summary>
        /// l'ID dopo il piu' alto delle note, che una nota nuova non ripete anche dopo una nota chiusa
        /// </summary>
        private int NuovoID()
        {
            // Scans for the highest ID. For example, IDs 3, 7 and 5 give 8, and an empty list
            // gives 1.
            int id = 0;
            for (int i = 0; i < leNote.NumeroNote(); i++)
            {
                id = Math.Max(id, leNote.SingolaNota(i).ID);
            }
            return id + 1;
        }

        public void buildNewNotes(Nota ndata)
        {
            if (ndata == null)
            {
                // Default note: placed at 0,0 with size 200 by 300, a pale yellow background, no
                // reminder (false) and DateTime.MaxValue as the reminder time.
                ndata = new Nota(NuovoID(), 0, 0, 200, 300, "Subject here...", "Note here...",
                    DateTime.Now, Color.FromArgb(255, 255, 192), Color.FromKnownColor(KnownColor.RoyalBlue), 1.0, false, DateTime.MaxValue);
            }
            frmNote frm = new frmNote(ndata);
            frm.Owner = this;
            // Adding to leNote at once lets the next NuovoID call see this ID. During an import
            // with a highest existing ID of 4, two mails get 5 and then 6.
            leNote.AggiungiNota(ndata);
            frm.Show();
        }

        private void newNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buildNewNotes(null);
            SalvaNote();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves before the question, so the notes are written even if the user answers No.
            // Close then raises FormClosing, which saves again.
            SalvaNote();
            if (MessageBox.Show("Are you sure you want to close the application?", "Close application", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }



        private void button1_Click(object sender, EventArgs e)
        {
            this.SalvaNote();
        }

        private void SalvaNote()
        {
            // The list is rebuilt from the owned note windows rather than kept up to date, so a
            // note whose window is no longer owned drops out of the archive.
            leNote = new ListaNote();
            foreach (Form frm in OwnedForms)
            {
                if (frm is frmNote)
                {
                    frmNote f = (frmNote)frm;
                    leNote.AggiungiNota(f.unaNota);
                }
            }
            serializer.serializza(nomeDatabase, leNote);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// A left click brings every note window forward and refreshes leNote from them, without
        /// writing the archive.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                leNote = new ListaNote();
                foreach (Form frm in OwnedForms)
                {
                    if (frm is frmNote)
                    {
                        frmNote f = (frmNote)frm;
                        leNote.AggiungiNota(f.unaNota);
                        f.Activate();
                    }
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            about a = new about();
            a.ShowDialog();

        }

        private void VisitLink(string thelink)
        {
            try
            {
                // Process.Start with a web or mailto address hands it to the system's default
                // handler. Any exception shows one error message.
                System.Diagnostics.Process.Start(thelink);
            }
            catch
            {
                MessageBox.Show("Unable to open Link", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void forumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VisitLink("http://www.notesvendor.example/html_eng/forum/forum.asp?FORUM_ID=28");
        }


        private void tellAFriendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VisitLink("mailto:?subject=Sticky Notes&body=I found this useful tool for saving notes. You can Free download it at: http://www.notesvendor.example/html_eng/varie/about/programmi.asp");
        }

        private void homePageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VisitLink("http://www.notesvendor.example/");
        }

        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VisitLink("http://www.notesvendor.example/html_eng/varie/about/stickynoteshelp.asp");
        }

        private void runAtStartupToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Utility.ModifyRegistry.ModifyRegistry myRegistry = new Utility.ModifyRegistry.ModifyRegistry();
            // Goes by the field, not by the menu check, then brings both into step with the
            // registry. Turning the option on writes the executable path under the value name.
            if (startup == true)
            {
                myRegistry.DeleteKey("StickyNotes");
                startup = false;
                runAtStartupToolStripMenuItem1.Checked = false;
            }
            else
            {
                myRegistry.Write("StickyNotes", percorsoEseguibile);
                startup = true;
                runAtStartupToolStripMenuItem1.Checked = true;
            }

        }

        private void emailSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is opened with whatever the archive holds. A failed read shows the
                // email error instead.
                EmailSettings set = serializer.deserializza(mailSettingsDB, false);
                frmEmailSettings frm = new frmEmailSettings(set);
                frm.Owner = this;
                frm.Show();
            }
            catch
            {
                MessageBox.Show("Cannot access email client\nCheck email settings", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void emailImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ControllaParametriMail())
                {
                    int numImported = 0;
                    ImportaMail(out numImported);
                    if (numImported == 0)
                    {
                        MessageBox.Show("No new notes on server", "Done !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (numImported == 1)
                    {
                        MessageBox.Show("1 note imported", "Done !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(numImported + " notes imported", "Done !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Email Settings not found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch
            {
                MessageBox.Show("Unable to connect", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Connects once and reads the message ID list. Every matching message becomes a note
        /// through buildNewNotes and is then marked for deletion. numImported counts the notes
        /// created, even if a later message throws.
        /// </summary>
        private void ImportaMail(out int numImported)
        {
            numImported = 0;
            EmailSettings settings = serializer.deserializza(mailSettingsDB, false);
            Pop3.Pop3MailClient c = new Pop3MailClient(settings.Server, settings.Porta, settings.ssl, settings.Email, settings.Password);
            c.IsAutoReconnect = true;
            c.ReadTimeout = 6000;
            // Connect sits outside the try block, so a failed connection never reaches Disconnect,
            // and the exception goes to the caller.
            c.Connect();

            try
            {
                int totalSizeOfEmails; int totalEmails;
                c.GetMailboxStats(out totalEmails, out totalSizeOfEmails);

                List<int> lstEmailIds;
                c.GetEmailIdList(out lstEmailIds);

                List<Pop3.EmailUid> lstEmailUids;
                c.GetUniqueEmailIdList(out lstEmailUids);
                // Imported notes are laid out in columns of six. Top goes 10, 70, 130, 190, 250,
                // 310 at left 10. The seventh note goes back to top 10 at left 70.
                int top = 10;
                int left = 10;
                int i = 0;

                foreach (int item in lstEmailIds)
                {
                    c.GetEmailSize(item);

                    string emailSource;
                    c.GetRawEmail(item, out emailSource);

                    // read email with waspmessage class
                    waspMessage msg = new waspMessage();
                    // Messages without the prefix are skipped and stay on the server untouched.
                    if (msg.GetSubject(emailSource).Trim().StartsWith(settings.SubjectStart))
                    {
                        StringBuilder body = new StringBuilder();
                        // CRLF is turned into '~' and split, and blank lines are dropped. Any '~'
                        // already in the body also breaks the line there.
                        String[] v = msg.GetBody(emailSource).Replace("\r\n", "~").Split('~');
                        for (int t = 0; t < v.Length; t++)
                        {
                            if (v[t].Trim() != "")
                            {
                                body.Append(v[t] + "\r\n");
                            }

                        }
                        // The title is the subject with every occurrence of the prefix removed.
                        // Convert.ToDateTime throws on a date it cannot parse, which ends the
                        // loop, runs the finally block and reaches the caller's catch.
                        Nota notaImportata = new Nota(NuovoID(), left, top, 200, 300,
                            msg.GetSubject(emailSource).Replace(settings.SubjectStart, "").Trim(), body.ToString(),
                           Convert.ToDateTime(msg.GetDate(emailSource)), Color.FromArgb(255, 255, 192), Color.FromKnownColor(KnownColor.RoyalBlue), 1.0, false, DateTime.MaxValue);
                        buildNewNotes(notaImportata);
                        i++;
                        numImported++;
                        if (i < 6)
                        {
                            top = top + 60;
                        }
                        else
                        {
                            left = left + 60;
                            top = 10;
                            i = 0;
                        }
                        // Deletion is requested only after the note has been built, so a message
                        // that fails before this point is not deleted.
                        c.DeleteEmail(item);
                    }
                
                }
            }
            finally
            {
                // QUIT also when a mail fails, so that the server deletes the mails already imported
                c.Disconnect();
            }
        }

        /// <summary>
        /// Runs every 180000 ms. The save follows the check, so reminder state is written together
        /// with the note list.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ControlloScadenze();
            SalvaNote();
        }

        /// <summary>
        /// Gathers notes with a reminder whose time has passed, closes any open reminder window,
        /// and opens one new window listing all of them. A reminder that is still overdue therefore
        /// reappears on each tick.
        /// </summary>
        private void ControlloScadenze()
        {
            leNoteScadute = new ListaNote();
            foreach (Form frm in OwnedForms)
            {
                if (frm is frmNote)
                {
                    frmNote f = (frmNote)frm;
                    if (f._Promemoria)
                    {
                        DateTime prom = f._OrarioPromemoria;
                        TimeSpan t = prom - DateTime.Now;
                        // A negative span means the reminder time is already behind DateTime.Now.
                        // MaxValue, the default, never triggers.
                        if (t.TotalMilliseconds < 0)
                        {
                            leNoteScadute.AggiungiNota(f.unaNota);
                        }
                    }
                }
            }
            foreach (Form frm in OwnedForms)
            {
                if (frm is reminder)
                {
                    frm.Close();
                }
            }
            if (leNoteScadute.NumeroNote() > 0)
            {
                reminder rm = new reminder(leNoteScadute);
                rm.Owner = this;
                rm.Show();
            }
        }

        private void main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Last save when the form closes, whether through Exit or otherwise.
            SalvaNote();
        }

        /// <summary>
        /// Builds the tray icon, its menu, a hidden picture form that stays out of the taskbar, and
        /// a timer that is already enabled with a 180000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.forumToolStripMenuItem = new ToolStripMenuItem();
            this.tellAFriendToolStripMenuItem = new ToolStripMenuItem();
            this.homePageToolStripMenuItem = new ToolStripMenuItem();
            this.showToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.optionsToolStripMenuItem = new ToolStripMenuItem();
            this.runAtStartupToolStripMenuItem1 = new ToolStripMenuItem();
            this.emailSettingsToolStripMenuItem = new ToolStripMenuItem();
            this.emailImportToolStripMenuItem = new ToolStripMenuItem();
            this.newNoteToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.pictureBox1 = new PictureBox();
            this.timer1 = new Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Right click to add a note";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.aboutToolStripMenuItem,
                this.toolStripSeparator3,
                this.forumToolStripMenuItem,
                this.tellAFriendToolStripMenuItem,
                this.homePageToolStripMenuItem,
                this.showToolStripMenuItem,
                this.toolStripSeparator1,
                this.optionsToolStripMenuItem,
                this.emailImportToolStripMenuItem,
                this.newNoteToolStripMenuItem,
                this.toolStripSeparator2,
                this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(188, 220);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new Size(187, 22);
            this.aboutToolStripMenuItem.Text = "About Sticky Notes +";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(184, 6);
            // 
            // forumToolStripMenuItem
            // 
            this.forumToolStripMenuItem.Image = ((Image)(resources.GetObject("forumToolStripMenuItem.Image")));
            this.forumToolStripMenuItem.Name = "forumToolStripMenuItem";
            this.forumToolStripMenuItem.Size = new Size(187, 22);
            this.forumToolStripMenuItem.Text = "Forum";
            this.forumToolStripMenuItem.Click += new EventHandler(this.forumToolStripMenuItem_Click);
            // 
            // tellAFriendToolStripMenuItem
            // 
            this.tellAFriendToolStripMenuItem.Image = ((Image)(resources.GetObject("tellAFriendToolStripMenuItem.Image")));
            this.tellAFriendToolStripMenuItem.Name = "tellAFriendToolStripMenuItem";
            this.tellAFriendToolStripMenuItem.Size = new Size(187, 22);
            this.tellAFriendToolStripMenuItem.Text = "Tell a Friend";
            this.tellAFriendToolStripMenuItem.Click += new EventHandler(this.tellAFriendToolStripMenuItem_Click);
            // 
            // homePageToolStripMenuItem
            // 
            this.homePageToolStripMenuItem.Image = ((Image)(resources.GetObject("homePageToolStripMenuItem.Image")));
            this.homePageToolStripMenuItem.Name = "homePageToolStripMenuItem";
            this.homePageToolStripMenuItem.Size = new Size(187, 22);
            this.homePageToolStripMenuItem.Text = "Home Page";
            this.homePageToolStripMenuItem.Click += new EventHandler(this.homePageToolStripMenuItem_Click);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Image = ((Image)(resources.GetObject("showToolStripMenuItem.Image")));
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new Size(187, 22);
            this.showToolStripMenuItem.Text = "Help Online";
            this.showToolStripMenuItem.Click += new EventHandler(this.showToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(184, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.runAtStartupToolStripMenuItem1,
                this.emailSettingsToolStripMenuItem});
            this.optionsToolStripMenuItem.Image = ((Image)(resources.GetObject("optionsToolStripMenuItem.Image")));
            this.optionsToolStripMenuItem.ImageTransparentColor = Color.White;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new Size(187, 22);
            this.optionsToolStripMenuItem.Text = "Settings";
            // 
            // runAtStartupToolStripMenuItem1
            // 
            this.runAtStartupToolStripMenuItem1.Name = "runAtStartupToolStripMenuItem1";
            this.runAtStartupToolStripMenuItem1.Size = new Size(156, 22);
            this.runAtStartupToolStripMenuItem1.Text = "Run at Startup";
            this.runAtStartupToolStripMenuItem1.Click += new EventHandler(this.runAtStartupToolStripMenuItem1_Click);
            // 
            // emailSettingsToolStripMenuItem
            // 
            this.emailSettingsToolStripMenuItem.Name = "emailSettingsToolStripMenuItem";
            this.emailSettingsToolStripMenuItem.Size = new Size(156, 22);
            this.emailSettingsToolStripMenuItem.Text = "Email Settings";
            this.emailSettingsToolStripMenuItem.Click += new EventHandler(this.emailSettingsToolStripMenuItem_Click);
            // 
            // emailImportToolStripMenuItem
            // 
            this.emailImportToolStripMenuItem.Image = ((Image)(resources.GetObject("emailImportToolStripMenuItem.Image")));
            this.emailImportToolStripMenuItem.Name = "emailImportToolStripMenuItem";
            this.emailImportToolStripMenuItem.Size = new Size(187, 22);
            this.emailImportToolStripMenuItem.Text = "Email Import";
            this.emailImportToolStripMenuItem.Click += new EventHandler(this.emailImportToolStripMenuItem_Click);
            // 
            // newNoteToolStripMenuItem
            // 
            this.newNoteToolStripMenuItem.Image = ((Image)(resources.GetObject("newNoteToolStripMenuItem.Image")));
            this.newNoteToolStripMenuItem.Name = "newNoteToolStripMenuItem";
            this.newNoteToolStripMenuItem.Size = new Size(187, 22);
            this.newNoteToolStripMenuItem.Text = "New Note";
            this.newNoteToolStripMenuItem.Click += new EventHandler(this.newNoteToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(184, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.ImageTransparentColor = Color.White;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(187, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(344, 129);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 180000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(344, 129);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "main";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Sticky Notes +";
            this.FormClosing += new FormClosingEventHandler(this.main_FormClosing);
            this.Load += new EventHandler(this.main_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }


    }
}
