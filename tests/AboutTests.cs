/*
 * Exercises two items of main's menu. The about item must open exactly one modal box with the
 * asserted title. The startup item must write the executable path under the current user's Run
 * key, show as ticked after a restart on the same folder, and delete the value when clicked again.
 */
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Notes.Tests
{
    public class AboutTests
    {
        [Fact]
        public void About_OpensAndCloses()
        {
            Ui.Run(() =>
            {
                main m = Ui.Start(Ui.NewFolder());
                using (Boxes boxes = new Boxes())
                {
                    Ui.Click(m, "aboutToolStripMenuItem");
                    Assert.Equal(new[] { "About Sticky Notes +" }, boxes.Texts);
                }
                m.Close();
            });
        }

        [Fact]
        public void RunAtStartup_WritesTheExecutable_IsTickedAfterRestart_AndUntickingRemovesIt()
        {
            const string run = @"Software\Microsoft\Windows\CurrentVersion\Run";
            // Clears any value left from an earlier run. The false argument keeps a missing value
            // from throwing, and CreateSubKey makes sure the key exists for the OpenSubKey calls
            // below.
            Registry.CurrentUser.CreateSubKey(run).DeleteValue("StickyNotes", false);
            Ui.Run(() =>
            {
                string dir = Ui.NewFolder();
                main m = Ui.Start(dir);
                Ui.Click(m, "runAtStartupToolStripMenuItem1");
                Assert.Equal(Path.Combine(dir, "Notes.exe"), Registry.CurrentUser.OpenSubKey(run).GetValue("StickyNotes"));
                m.Close();

                m = Ui.Start(dir);
                Assert.True(Ui.Get<ToolStripMenuItem>(m, "runAtStartupToolStripMenuItem1").Checked);
                Ui.Click(m, "runAtStartupToolStripMenuItem1");
                Assert.Null(Registry.CurrentUser.OpenSubKey(run).GetValue("StickyNotes"));
                m.Close();
            });
        }
    }
}
