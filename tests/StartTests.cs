/*
 * Checks start-up in two ways. The splash form must dispose itself, and main must load the notes
 * in data/notes.arc beside the executable path it is given.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Notes.Tests
{
    public class StartTests
    {
        [Fact]
        public void SplashClosesByItself()
        {
            Ui.Run(() =>
            {
                splash s = new splash();
                s.Show();
                Ui.Wait(() => s.IsDisposed);
            });
        }

        [Fact]
        public void MainLoadsTheNotesSavedInDataBesideTheExecutable_AlsoThoseAfterAnEntryThatIsNoNote()
        {
            Ui.Run(() =>
            {
                string dir = Ui.NewFolder();
                // Writes three objects back to back with BinaryFormatter, the middle one a string
                // and not a Nota. Loading must skip it with no message box and still read the note
                // after it.
                using (FileStream s = File.Create(Path.Combine(dir, "data", "notes.arc")))
                {
                    BinaryFormatter f = new BinaryFormatter();
                    f.Serialize(s, Ui.Note(1, "saved", false, DateTime.MaxValue));
                    f.Serialize(s, "no note");
                    f.Serialize(s, Ui.Note(2, "after", false, DateTime.MaxValue));
                }
                using (Boxes boxes = new Boxes())
                {
                    main m = Ui.Start(dir);
                    Assert.Empty(boxes.Texts);
                    Assert.Equal(new[] { "saved", "after" }, Ui.Owned<frmNote>(m).OrderBy(f => f._ID).Select(f => f.unaNota.Oggetto));
                    m.Close();
                }
            });
        }
    }
}
