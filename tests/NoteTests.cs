/*
 * Tests the life of one note window owned by main. A new note's subject, text, position and size
 * must survive an exit and restart, and closing the note must keep it out of the next start. A new
 * note's id must not clash with a loaded note's. A reminder set on the note must reach the
 * reminder window only once due, and deleting it there must clear it on the note. Timing is
 * handled by shortening main's timer and polling with Ui.Wait.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Notes.Tests
{
    public class NoteTests
    {
        [Fact]
        public void NewNote_EditedMovedAndResized_ComesBackAfterExit_AndClosingItDeletesIt()
        {
            Ui.Run(() =>
            {
                string dir = Ui.NewFolder();
                main m = Ui.Start(dir);
                Ui.Click(m, "newNoteToolStripMenuItem");
                frmNote f = Assert.Single(Ui.Owned<frmNote>(m));
                Ui.Get<TextBox>(f, "txtOggetto").Text = "Shopping";
                Ui.Get<TextBox>(f, "txtTesto").Text = "milk\r\nbread";
                f.Location = new Point(150, 90);
                f.Size = new Size(340, 260);
                // Pumps the pending move and resize messages so the window's new bounds are in
                // place before the exit saves the note.
                Application.DoEvents();
                Ui.Exit(m);

                m = Ui.Start(dir);
                f = Assert.Single(Ui.Owned<frmNote>(m));
                // the note as main read it back: under Mono and openbox its window can now and then be placed at 0,0 instead
                Nota n = Ui.Get<ListaNote>(m, "leNote").SingolaNota(0);
                Assert.Equal(new object[] { "Shopping", "milk\r\nbread", 150, 90, 340, 260 },
                    new object[] { n.Oggetto, n.Testo, n.Xpos, n.Ypos, n.Larghezza, n.Altezza });
                f.Close();
                Ui.Exit(m);

                m = Ui.Start(dir);
                Assert.Empty(Ui.Owned<frmNote>(m));
                m.Close();
            });
        }

        [Fact]
        public void NewNote_AfterADeletedOne_TakesAnIdOfItsOwn()
        {
            Ui.Run(() =>
            {
                // Only a note with id 2 is saved. The expected ids 2 and 3 show that the new note
                // takes 3 instead of reusing 2.
                main m = Ui.Start(Ui.NewFolder(), Ui.Note(2, "two", false, DateTime.MaxValue));
                Ui.Click(m, "newNoteToolStripMenuItem");
                Assert.Equal(new[] { 2, 3 }, Ui.Owned<frmNote>(m).Select(f => f._ID).OrderBy(id => id));
                m.Close();
            });
        }

        [Fact]
        public void ReminderSetOnTheNote_IsListedOnceDue_AndDeleteSelectedTurnsItOff()
        {
            Ui.Run(() =>
            {
                main m = Ui.Start(Ui.NewFolder());
                Ui.Click(m, "newNoteToolStripMenuItem");
                frmNote f = Assert.Single(Ui.Owned<frmNote>(m));
                CheckBox chkPromemoria = Ui.Get<CheckBox>(f, "chkPromemoria");
                Ui.Get<DateTimePicker>(f, "dtOrarioPromemoria").Value = DateTime.Now.AddSeconds(2);
                chkPromemoria.Checked = true;

                System.Windows.Forms.Timer timer1 = Ui.Get<System.Windows.Forms.Timer>(m, "timer1");
                // Makes the due check run every 300 ms for this test. Once the reminder window has
                // appeared, the interval is lengthened again.
                timer1.Interval = 300;
                // Waits until one second before the reminder time and checks that no reminder
                // window opened early, then waits for exactly one.
                Ui.Wait(() => DateTime.Now > f._OrarioPromemoria.AddSeconds(-1));
                Assert.Empty(Ui.Owned<reminder>(m));
                Ui.Wait(() => Ui.Owned<reminder>(m).Count == 1);
                timer1.Interval = 180000;

                reminder rm = Ui.Owned<reminder>(m)[0];
                DataGridView grid = Ui.Get<DataGridView>(rm, "myGridView");
                Ui.Wait(() => grid.Rows.Count == 1);
                grid.Rows[0].Selected = true;
                // Boxes answers Yes to the confirmation that deleting the selected row asks for.
                using (new Boxes("Yes"))
                {
                    Ui.Get<Button>(rm, "btnDeleteReminder").PerformClick();
                }
                Ui.Wait(() => !chkPromemoria.Checked);
                Assert.False(f.unaNota.Promemoria);
                Assert.Equal(0, grid.Rows.Count);
                m.Close();
            });
        }
    }
}
