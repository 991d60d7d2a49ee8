/*
 * Tests the email settings dialog and the mail import against a live POP3 server, whose maildir,
 * port and account come from environment variables. Mails are dropped as files into the maildir's
 * new folder, settings are filled in and saved through the dialog, and the import item is clicked
 * while Boxes records each message box. The files left on the server show which mails the import
 * deleted. The last two tests call Pop3MailClient and waspMessage directly, with no window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pop3;
using Xunit;

namespace Notes.Tests
{
    /// <summary>Email settings and import, against the POP3 server that run.sh starts.</summary>
    public class EmailTests
    {
        static readonly string maildir = Environment.GetEnvironmentVariable("POP3_MAILDIR");
        static readonly int port = int.Parse(Environment.GetEnvironmentVariable("POP3_PORT") ?? "0");
        static readonly string user = Environment.GetEnvironmentVariable("POP3_USER");
        static readonly string password = Environment.GetEnvironmentVariable("POP3_PASSWORD");

        public EmailTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test and
            // empties both new and cur.
            foreach (string f in Mails()) File.Delete(f);
        }

        static void Mail(string subject, string body)
        {
            // The name joins the current ticks with a GUID, so two mails written in the same tick
            // still get distinct files. The content is headers, a blank line and the body, all
            // with CRLF line ends.
            File.WriteAllText(Path.Combine(maildir, "new", DateTime.Now.Ticks + "." + Guid.NewGuid().ToString("N")),
                "From: someone@example.org\r\nTo: " + user + "\r\nSubject: " + subject +
                "\r\nDate: Fri, 18 Dec 2026 10:00:00 +0000\r\n\r\n" + body + "\r\n");
        }

        /// <summary>The mails on the server: new ones and those already seen.</summary>
        static string[] Mails()
        {
            return Directory.GetFiles(Path.Combine(maildir, "new")).Concat(Directory.GetFiles(Path.Combine(maildir, "cur"))).ToArray();
        }

        static frmEmailSettings OpenSettings(main m)
        {
            Ui.Click(m, "emailSettingsToolStripMenuItem");
            return Assert.Single(Ui.Owned<frmEmailSettings>(m));
        }

        static void SaveSettings(main m, string pwd, bool startupCheck)
        {
            frmEmailSettings f = OpenSettings(m);
            Ui.Get<TextBox>(f, "txtServer").Text = "127.0.0.1";
            Ui.Get<NumericUpDown>(f, "numPorta").Value = port;
            Ui.Get<TextBox>(f, "txtEmail").Text = user;
            Ui.Get<TextBox>(f, "txtPassword").Text = pwd;
            Ui.Get<TextBox>(f, "txtSubjectStart").Text = "NOTE:";
            Ui.Get<CheckBox>(f, "chkStartupCheck").Checked = startupCheck;
            Ui.Get<Button>(f, "btnSave").PerformClick();
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void SettingsSaved_ShowAgainInANewWindow_AndAfterRestart()
        {
            Ui.Run(() =>
            {
                string dir = Ui.NewFolder();
                main m = Ui.Start(dir);
                frmEmailSettings f = OpenSettings(m);
                Assert.Equal("", Ui.Get<TextBox>(f, "txtServer").Text);
                f.Close();
                SaveSettings(m, "pw", false);
                m.Close();

                m = Ui.Start(dir);
                f = OpenSettings(m);
                // The port is cast to decimal because NumericUpDown.Value is decimal, and
                // Assert.Equal on object arrays compares the boxed values with their types.
                Assert.Equal(new object[] { "127.0.0.1", (decimal)port, user, "pw", "NOTE:", false },
                    new object[] { Ui.Get<TextBox>(f, "txtServer").Text, Ui.Get<NumericUpDown>(f, "numPorta").Value,
                        Ui.Get<TextBox>(f, "txtEmail").Text, Ui.Get<TextBox>(f, "txtPassword").Text,
                        Ui.Get<TextBox>(f, "txtSubjectStart").Text, Ui.Get<CheckBox>(f, "chkStartupCheck").Checked });
                m.Close();
            });
        }

        [Fact]
        public void Import_MakesNotesOfPrefixedMails_LeavesTheOthers_AndRunsAtStart()
        {
            Ui.Run(() =>
            {
                string dir = Ui.NewFolder();
                main m = Ui.Start(dir);
                SaveSettings(m, password, true);
                Mail("NOTE: milk", "buy milk");
                Mail("hello", "not a note");
                // The expected text further down has a single CRLF between the two lines and a
                // trailing CRLF, so the import is expected to drop the empty line inside this
                // body.
                Mail("NOTE: call", "call Bob\r\n\r\nat five");
                using (Boxes boxes = new Boxes())
                {
                    // The first click imports the two prefixed mails and the second finds nothing
                    // new. Boxes keeps one text per click, in that order.
                    Ui.Click(m, "emailImportToolStripMenuItem");
                    Ui.Click(m, "emailImportToolStripMenuItem");
                    Assert.Equal(new[] { "2 notes imported", "No new notes on server" }, boxes.Texts);
                }
                Assert.Equal(new[] { "call|call Bob\r\nat five\r\n", "milk|buy milk\r\n" },
                    Ui.Owned<frmNote>(m).Select(f => f.unaNota.Oggetto + "|" + f.unaNota.Testo).OrderBy(s => s));
                // Only the unprefixed mail is left, so imported mails are deleted from the server
                // and the others are not.
                Assert.Single(Mails());
                // Exiting through the tray menu lets the next Start on this folder reload the
                // notes and the saved startup check.
                Ui.Exit(m);

                Mail("NOTE: at start", "imported by itself");
                using (Boxes boxes = new Boxes())
                {
                    // Start sits inside the Boxes block because the import run by the startup
                    // check opens its box while main is starting.
                    m = Ui.Start(dir);
                    Assert.Equal(new[] { "1 note imported" }, boxes.Texts);
                }
                Assert.Equal(3, Ui.Owned<frmNote>(m).Count);
                m.Close();
            });
        }

        [Fact]
        public void Import_StoppedByAMailThatIsNoMessage_StillDeletesTheMailsImportedBefore()
        {
            Ui.Run(() =>
            {
                main m = Ui.Start(Ui.NewFolder());
                SaveSettings(m, password, true);
                Mail("NOTE: milk", "buy milk");
                File.WriteAllText(Path.Combine(maildir, "new", DateTime.Now.Ticks + ".bad"), "no headers\r\n");
                using (Boxes boxes = new Boxes())
                {
                    Ui.Click(m, "emailImportToolStripMenuItem");
                    Assert.Equal(new[] { "Unable to connect" }, boxes.Texts);
                }
                Assert.Single(Ui.Owned<frmNote>(m));
                // In a maildir, a file the server has seen can get a flag suffix after a colon,
                // hence the split before the suffix check. Only the bad file remains, so the mail
                // imported before it was still deleted.
                Assert.EndsWith(".bad", Assert.Single(Mails()).Split(':')[0]);
                m.Close();
            });
        }

        [Fact]
        public void Import_WithAWrongPassword_SaysUnableToConnect()
        {
            Ui.Run(() =>
            {
                main m = Ui.Start(Ui.NewFolder());
                SaveSettings(m, "wrong", true);
                Mail("NOTE: milk", "buy milk");
                using (Boxes boxes = new Boxes())
                {
                    Ui.Click(m, "emailImportToolStripMenuItem");
                    Assert.Equal(new[] { "Unable to connect" }, boxes.Texts);
                }
                Assert.Single(Mails());
                m.Close();
            });
        }

        [Fact]
        public void Client_UndoesDotStuffing_AndThrowsOnAnErrAnswer()
        {
            // The body has lines that begin with a dot and a last line holding one dot, which POP3
            // must byte-stuff in transit.
            Mail("dots", ".starts with a dot\r\n..two dots\r\n.");
            Pop3MailClient c = new Pop3MailClient("127.0.0.1", port, false, user, password);
            c.Connect();
            string raw;
            c.GetRawEmail(1, out raw);
            // The raw mail must end with the header's blank line, the body exactly as written and
            // the CRLF that Mail appends.
            Assert.EndsWith("\r\n\r\n.starts with a dot\r\n..two dots\r\n.\r\n", raw);
            // The constructor left the server empty and only one mail was added, so message 2 does
            // not exist. The server's -ERR answer must surface as an exception.
            Assert.ThrowsAny<Exception>(() => c.GetEmailSize(2));
            c.Disconnect();
        }

        [Fact]
        public void Message_DecodesTheSubject_TakesThePlainPartOfAMultipart_AndReadsTheDate()
        {
            // A multipart/alternative mail with an HTML part first and a quoted-printable UTF-8
            // plain part second, under an RFC 2047 base64 encoded-word subject.
            string raw = "Subject: =?UTF-8?B?Tk9URTogY2FmZsOo?=\r\nDate: Fri, 18 Dec 2026 10:00:00 +0000\r\nMIME-Version: 1.0\r\n" +
                "Content-Type: multipart/alternative; boundary=\"b\"\r\n\r\n--b\r\nContent-Type: text/html\r\n\r\n<p>html</p>\r\n" +
                "--b\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Transfer-Encoding: quoted-printable\r\n\r\ncaff=C3=A8\r\nbar\r\n--b--\r\n";
            waspMessage msg = new waspMessage();
            Assert.Equal("NOTE: caffè", msg.GetSubject(raw));
            // The body comes from the plain part, decoded from quoted-printable as UTF-8, without
            // the CRLF before the closing boundary.
            Assert.Equal("caffè\r\nbar", msg.GetBody(raw));
            // The header's +0000 time is expected back in local time once converted with
            // Convert.ToDateTime.
            Assert.Equal(new DateTime(2026, 12, 18, 10, 0, 0, DateTimeKind.Utc).ToLocalTime(), Convert.ToDateTime(msg.GetDate(raw)));
        }
    }
}
