/*
 * Opens the About window from the menu and closes it with OK, and checks that the exit menu item
 * ends a running message loop.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Finances.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void About_shows_its_title_and_the_assembly_version()
        {
            Finance main = new Finance(Ui.Seeded());

            Ui.Click(main, "проПрограмуToolStripMenuItem");

            AppAbout about = Application.OpenForms.OfType<AppAbout>().Last();
            Assert.Equal(StringsUA.S_About, about.Text);
            Assert.Equal(typeof(Finance).Assembly.GetName().Version.ToString(), Ui.Get<Label>(about, "labelVersion").Text);
            Ui.Click(about, "OK");
            Assert.False(about.Visible);
        }

        [Fact]
        public void Exit_ends_the_running_program()
        {
            Finance main = new Finance(Ui.Seeded());
            // The click is queued before Application.Run, so it happens inside the loop that Run
            // starts; ending that loop leaves main disposed.
            Ui.OnShown<Finance>(f => Ui.Click(f, "MenuExit"));

            Application.Run(main);

            Assert.True(main.IsDisposed);
        }
    }
}
