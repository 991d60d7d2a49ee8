/*
 * Tests the reminder window that main opens at start when saved notes have reminders already due.
 * Three notes are due and one is a day ahead, so the grid must list three rows. Boxes supplies the
 * No or Yes answers to the confirmation boxes. A restart on the same folder shows which reminder
 * flags were saved cleared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Notes.Tests
{
    public class ReminderTests
    {
        /// <summary>
        /// Five minutes back, so notes given this time are already due when main starts.
        /// </summary>
        static readonly DateTime past = DateTime.Now.AddMinutes(-5);

        [Fact]
        public void DeleteAllReminders_No_KeepsTheRows_Yes_ClearsTheNotesStillListed_AlsoAfterRestart()
        {
            Ui.Run(() =>
            {
                string dir = Ui.NewFolder();
                main m = Ui.Start(dir, Ui.Note(1, "one", true, past), Ui.Note(2, "two", true, past),
                    Ui.Note(3, "postponed", true, past), Ui.Note(4, "later", true, DateTime.Now.AddDays(1)));
                reminder rm = Assert.Single(Ui.Owned<reminder>(m));
                DataGridView grid = Ui.Get<DataGridView>(rm, "myGridView");
                Ui.Wait(() => grid.Rows.Count == 3);
                using (new Boxes("No"))
                {
                    Ui.Get<Button>(rm, "btnDeleteAllReminders").PerformClick();
                }
                Assert.Equal(3, grid.Rows.Count);
                // Postponing note 3 to tomorrow takes its row out of the grid but leaves its
                // reminder on. The following delete-all therefore clears only notes 1 and 2, as
                // the flags after the restart show.
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ID"].Value == "3").Selected = true;
                Ui.Get<DateTimePicker>(rm, "dtOrarioPromemoria").Value = DateTime.Now.AddDays(1);
                Ui.Get<Button>(rm, "btnPostponi").PerformClick();
                Assert.Equal(2, grid.Rows.Count);
                using (new Boxes("Yes"))
                {
                    Ui.Get<Button>(rm, "btnDeleteAllReminders").PerformClick();
                }
                Assert.Equal(0, grid.Rows.Count);
                Ui.Exit(m);

                m = Ui.Start(dir);
                Assert.Empty(Ui.Owned<reminder>(m));
                Assert.Equal(new[] { false, false, true, true }, Ui.Owned<frmNote>(m).OrderBy(f => f._ID).Select(f => f._Promemoria));
                m.Close();
            });
        }

        [Fact]
        public void Close_AnsweredNo_KeepsTheWindowAndItsRows_Yes_ClosesIt()
        {
            Ui.Run(() =>
            {
                main m = Ui.Start(Ui.NewFolder(), Ui.Note(1, "one", true, past));
                reminder rm = Assert.Single(Ui.Owned<reminder>(m));
                DataGridView grid = Ui.Get<DataGridView>(rm, "myGridView");
                Ui.Wait(() => grid.Rows.Count == 1);
                // Answers are used in order: No to the first close, Yes to the second.
                using (new Boxes("No", "Yes"))
                {
                    Ui.Get<Button>(rm, "button1").PerformClick();
                    Assert.False(rm.IsDisposed);
                    Assert.Equal(1, grid.Rows.Count);
                    Ui.Get<Button>(rm, "button1").PerformClick();
                }
                Assert.True(rm.IsDisposed);
                m.Close();
            });
        }
    }
}
