/*
 * Covers copying the profile database to a drive folder and back through the USB form, and the
 * links menu of the small front window. Both tests call private handlers via reflection. They
 * check results through stored settings, menu items and the log of started programs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartFavorites.Class;
using Xunit;

namespace SmartFavorites.Tests
{
    public class UsbAndMiniWindowTests : TestDatabase
    {
        [Fact]
        public void DatabaseIsCopiedToTheDriveAndBack()
        {
            string drive = Path.Combine(folder, "usb");
            Directory.CreateDirectory(drive);
            // A setting saved before copying marks the database copy; it is changed afterwards so
            // that copying back can be seen to restore it.
            new ClassXMLSettingWork().saveSetting(setting_keys.LastSearch.ToString(), "on the drive");
            using (FormUSB oForm = new FormUSB())
            {
                ListView listView1 = (ListView)field(oForm, "listView1");
                // Showing the form runs its load logic, which fills the drive list; the root "/"
                // is expected among the entries.
                oForm.Show();
                Assert.Contains("/", listView1.Items.Cast<ListViewItem>().Select(i => i.Text));

                // Adding and selecting the folder makes it the target the copy handlers use.
                listView1.Items.Add(drive).Selected = true;
                click(oForm, "labelCopyTo_Click");
                Assert.True(File.Exists(Path.Combine(drive, "GoodFavorites.mdb")));
                Assert.True(File.Exists(Path.Combine(drive, "SmartFavorites.exe")));

                new ClassXMLSettingWork().saveSetting(setting_keys.LastSearch.ToString(), "local");
                click(oForm, "labelCopyFrom_Click");
                Assert.Equal("Copied OK", ((Label)field(oForm, "labelWebHits")).Text);
            }
            // Checked after the form is gone: the database copied back from the drive carries the
            // earlier value.
            Assert.Equal("on the drive", new ClassXMLSettingWork().getSetting(setting_keys.LastSearch.ToString(), ""));
        }

        [Fact]
        public void MiniWindowLinksMenuListsFavouriteCategoriesAndOpensALink()
        {
            ClassMain.loadChhanels();
            // News, Empty and Bank are favourites, Sport is not, and Bank is password protected.
            string news = newCategory("News", "0", 0, "", 1);
            newCategory("Sport", "0");
            newCategory("Empty", "0", 0, "", 1);
            newLink(newCategory("Bank", "0", 1, "pw", 1), "Bank", "http://bank.example/");
            string bbc = newLink(news, "BBC", "http://bbc.example/");
            newLink(news, "CNN", "http://cnn.example/");

            using (FormFront oFront = new FormFront())
            {
                oFront.loadMenus();
                // Loading twice checks that the menus are rebuilt rather than appended to, which
                // would duplicate entries.
                oFront.loadMenus();
                MenuItem links = oFront.ContextMenu.MenuItems[2];
                // Only unprotected favourite categories appear, in the order they were created,
                // including Empty with no links; Bank is left out despite being a favourite.
                Assert.Equal(new[] { "News", "Empty" }, links.MenuItems.Cast<MenuItem>().Select(m => m.Text));
                // Item text is the link id, '#', then the name. If the first link's id is 7, the
                // items read 7#<name> and 8#<name>.
                Assert.Equal(new[] { bbc + "#BBC", (int.Parse(bbc) + 1) + "#CNN" }, links.MenuItems[0].MenuItems.Cast<MenuItem>().Select(m => m.Text));

                // Clicking a link item opens its URL with the default opener and counts one hit.
                links.MenuItems[0].MenuItems[0].PerformClick();
            }
            Assert.Contains("xdg-open http://bbc.example/", waitForProgram("xdg-open http://bbc.example/"));
            Assert.Equal(1, new ClassXMLWebWork().getWebFromXML(bbc).web_hits);
        }
    }
}
