using System;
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
        public void MainLoadsTheNotesSavedInDataBesideTheExecutable()
        {
            Ui.Run(() =>
            {
                using (Boxes boxes = new Boxes())
                {
                    main m = Ui.Start(Ui.NewFolder(), Ui.Note(1, "saved", false, DateTime.MaxValue));
                    Assert.Empty(boxes.Texts);
                    Assert.Equal("saved", Assert.Single(Ui.Owned<frmNote>(m)).unaNota.Oggetto);
                    m.Close();
                }
            });
        }
    }
}
