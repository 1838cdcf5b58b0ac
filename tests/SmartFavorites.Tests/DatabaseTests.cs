/*
 * Integration tests over the database layer and FormHome, built on the TestDatabase base, whose
 * helpers newCategory, newLink, field and click create rows and reach the form's private controls
 * and handlers. They cover the launch count of an unregistered copy, and creating, editing, moving
 * and deleting categories and links. They also check how a link is drawn in the list, and how
 * search and the top-fifty list leave out links of password-protected categories.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SmartFavorites.Class;
using Xunit;

namespace SmartFavorites.Tests
{
    public class DatabaseTests : TestDatabase
    {
        [Fact]
        public void EachLaunchOfAnUnregisteredCopyIsCounted()
        {
            // Two launches count two uses; after a user name is saved, a third launch marks the
            // copy as registered and leaves the stored count at "2".
            ClassMain.loadChhanels();
            ClassMain.loadChhanels();
            Assert.False(ClassTools.APP_USER_REGISTRED);
            Assert.Equal(2, ClassTools.APP_DAIS_USED);

            ClassXMLSettingWork oSetting = new ClassXMLSettingWork();
            Assert.Equal("2", oSetting.getSetting(setting_keys.DaysUsed.ToString(), "0"));
            oSetting.saveSetting(setting_keys.UserName.ToString(), "Ann");
            ClassMain.loadChhanels();
            Assert.True(ClassTools.APP_USER_REGISTRED);
            Assert.Equal("Ann", ClassTools.APP_USER_NAME);
            Assert.Equal("2", oSetting.getSetting(setting_keys.DaysUsed.ToString(), "0"));
        }

        [Fact]
        public void NewProtectedCategoryIsLoadedWithItsDataAndImages()
        {
            // The arguments after the name and parent are the protected flag, the password and the
            // favourite flag, so the first category is protected and the second a favourite.
            string news = newCategory("News", "0", 1, "secret", 0);
            newCategory("Sport", "0", 0, "", 1);

            string name, pass;
            int passPro, isFavorite;
            ClassXMLFavoritesWork oWork = new ClassXMLFavoritesWork();
            oWork.getCategorieData(news, out name, out pass, out passPro, out isFavorite);
            Assert.Equal(new object[] { "News", "secret", 1, 0 }, new object[] { name, pass, passPro, isFavorite });

            TreeNode root = new TreeNode();
            oWork.LoadCategoriesToTreeView(root, "0");
            Assert.Equal(new[] { "News", "Sport" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(news, root.Nodes[0].Tag);
            Assert.Equal(new[] { 1, 2 }, new[] { root.Nodes[0].ImageIndex, root.Nodes[0].SelectedImageIndex });
            Assert.Equal(5, root.Nodes[1].ImageIndex);
        }

        [Fact]
        public void EditedCategoryKeepsItsIdAndRenameChangesOnlyItsName()
        {
            string news = newCategory("News", "0");
            string sport = newCategory("Sport", "0");
            ClassXMLFavoritesWork oWork = new ClassXMLFavoritesWork();

            // Passing an existing id to NewCategorieXML edits that row and returns the same id
            // instead of inserting a new one.
            Assert.Equal(news, oWork.NewCategorieXML(int.Parse(news), "World News", "0", 1, "pw", 1, false));
            Assert.Equal("World News", oWork.getCategorieName(news));
            Assert.Equal("Sport", oWork.getCategorieName(sport));

            Assert.True(oWork.changeNameCategorieXML(sport, "Football"));
            Assert.Equal("Football", oWork.getCategorieName(sport));
            // Renaming an id that has no row reports false.
            Assert.False(oWork.changeNameCategorieXML("999", "None"));
        }

        [Fact]
        public void DeletedCategoryTakesItsSubcategoriesAndLinks()
        {
            string news = newCategory("News", "0");
            string world = newCategory("World", news);
            string europe = newCategory("Europe", world);
            string sport = newCategory("Sport", "0");
            newLink(news, "BBC", "http://bbc.example");
            newLink(europe, "EU", "http://eu.example");
            newLink(sport, "Goal", "http://goal.example");

            // The deleted category's child and grandchild go too, with the links at each level;
            // the unrelated category and its link remain.
            new ClassXMLFavoritesWork().DeleteCategorieXML(news);

            DataTable categories = new ClassXMLFavoritesWork().LoadCategoriesFromXML();
            Assert.Equal(new[] { "Sport" }, categories.Rows.Cast<DataRow>().Select(r => r["NAME"].ToString()));
            DataTable links = new ClassXMLWebWork().LoadDataTableAllWebs();
            Assert.Equal(new[] { "Goal" }, links.Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
        }

        [Fact]
        public void MovedCategoryAndLinkAreUnderTheirNewParent()
        {
            string news = newCategory("News", "0");
            string sport = newCategory("Sport", "0");
            string link = newLink(news, "BBC", "http://bbc.example");

            // The first argument is the category to move and the second its new parent, as the
            // tree and the path "/News/Sport/" then show.
            Assert.True(new ClassXMLFavoritesWork().changePatherToCategorie(sport, news));
            TreeNode node = new TreeNode();
            new ClassXMLFavoritesWork().LoadCategoriesToTreeView(node, news);
            Assert.Equal("Sport", node.Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal("/News/Sport/", new ClassXMLFavoritesWork().getCategorieNameAndPathers(sport));

            ClassXMLWebWork oWeb = new ClassXMLWebWork();
            // Moving the link empties its old category and lists it under the new one.
            Assert.True(oWeb.changeWebCategorie(link, sport));
            Assert.Empty(oWeb.LoadDataTableForCategorie(news).Rows);
            Assert.Equal("BBC", oWeb.LoadDataTableForCategorie(sport).Rows[0]["Name"]);
        }

        [Fact]
        public void SavedLinkDetailsAreShownInItsRow()
        {
            string news = newCategory("News", "0");
            string id = newLink(news, "BBC", "http://bbc.example");
            ClassXMLWebWork oWeb = new ClassXMLWebWork();
            ClassWebEntity web = oWeb.getWebFromXML(id);
            Assert.Equal(new object[] { "BBC", "http://bbc.example", 0, 0 }, new object[] { web.web_name, web.web_url, web.web_hits, web.web_WebPreferencesIconIndex });

            web.web_name = "BBC News";
            web.web_Notes = "daily";
            web.web_State = 2;
            // These four values are stored as one WebPreferences text and must come back apart:
            // bold 1 gives a bold font, colour 5 gives Red, icon 7 gives state image 7, and browse
            // 2 reads back unchanged.
            web.web_WebPreferencesBrowse = 2;
            web.web_WebPreferencesFonBold = 1;
            web.web_WebPreferencesFonColor = 5;
            web.web_WebPreferencesIconIndex = 7;
            // An update keeps Hits, so the row still shows 0.
            oWeb.saveWebToXML(web, false);

            ListView list = new ListView();
            // A leftover row proves that LoadWebFromXML clears the list before filling it.
            list.Items.Add("old row");
            oWeb.LoadWebFromXML(list, news, new ImageList());
            ListViewItem item = list.Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { "BBC News", "http://bbc.example", "0", id }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            // The image index stays at the state's value of 2, since no icon image replaced it.
            Assert.Equal(new object[] { 2, 7, true, Color.Red }, new object[] { item.ImageIndex, item.StateImageIndex, item.Font.Bold, item.ForeColor });
            Assert.Equal("daily", oWeb.getWebFromXML(id).web_Notes);
            Assert.Equal(2, oWeb.getWebFromXML(id).web_WebPreferencesBrowse);
        }

        [Fact]
        public void DeletedLinkIsGone()
        {
            string id = newLink(newCategory("News", "0"), "BBC", "http://bbc.example");
            ClassXMLWebWork oWeb = new ClassXMLWebWork();
            Assert.True(oWeb.DeleteWebToXML(id));
            // The second delete finds no row and returns false, and reading the id then gives the
            // blank entity with an empty name.
            Assert.False(oWeb.DeleteWebToXML(id));
            Assert.Equal("", oWeb.getWebFromXML(id).web_name);
        }

        [Fact]
        public void SearchReadsEveryLinkWithItsCategoryPath()
        {
            string news = newCategory("News", "0");
            string world = newCategory("World", news);
            string id = newLink(world, "BBC", "http://bbc.example");
            ClassWebEntity web = new ClassXMLWebWork().getWebFromXML(id);
            web.web_keywords = "radio";
            new ClassXMLWebWork().saveWebToXML(web, false);
            newLink(news, "CNN", "http://cnn.example");

            DataTable dt = new ClassXMLWebWork().LoadDataTableAllWebs();
            // dt.Select filters the table already loaded in memory, not the database.
            DataRow bbc = dt.Select("Name = 'BBC'").Single();
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("radio", bbc[DBF_Web.keywords.ToString()]);
            // The category path is built from the link's PK_Categorie through both levels.
            Assert.Equal("/News/World/", new ClassXMLFavoritesWork().getCategorieNameAndPathers(bbc[DBF_Web.PK_Categorie.ToString()].ToString()));

            ClassXMLSettingWork oSetting = new ClassXMLSettingWork();
            // A value containing an apostrophe must survive a save and a read of the settings.
            oSetting.saveSetting(setting_keys.LastSearch.ToString(), "it's");
            Assert.Equal("it's", oSetting.getSetting(setting_keys.LastSearch.ToString(), ""));

            // A locked category's links are found once its password has been typed.
            newLink(newCategory("Bank", "0", 1, "pw"), "Bank radio", "http://bank.example");
            using (FormHome oHome = new FormHome())
            {
                ((TextBox)field(oHome, "textBoxSearchText")).Text = "radio";
                // The first search leaves out the locked category's link, although its name
                // matches.
                click(oHome, "labelSearchClick_Click");
                ListView listViewWeb = (ListView)field(oHome, "listViewWeb");
                Assert.Equal(new[] { "/News/World/BBC" }, listViewWeb.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Setting the last typed password lets the next search include that link, listed
                // after the earlier hit.
                ClassDataSetStructur.APP_LASPASSWORD = "pw";
                click(oHome, "labelSearchClick_Click");
                Assert.Equal(new[] { "/News/World/BBC", "/Bank/Bank radio" }, listViewWeb.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void TopFiftyAreTheMostVisitedLinksFirst()
        {
            string news = newCategory("News", "0");
            for (int i = 0; i < 55; i++)
            {
                newLink(news, "Link" + i, "http://example/" + i);
            }
            // Gives every link a hit count from 0 to 59; because 7 and 60 share no factor,
            // consecutive ids get distinct counts, e.g. id 17 gives 119 % 60 = 59, the top value
            // asserted below.
            ClassMDB.USER_RunDirectQuery("UPDATE G_WEB SET Hits = ID * 7 % 60");

            // The caller's own SQL goes through LoadDataTableAllWebs unchanged.
            DataTable dt = new ClassXMLWebWork().LoadDataTableAllWebs("SELECT TOP 50 * FROM " + DBF_Web.G_WEB.ToString() + " ORDER BY " + DBF_Web.Hits.ToString() + " DESC");
            int[] hits = dt.Rows.Cast<DataRow>().Select(r => int.Parse(r["Hits"].ToString())).ToArray();
            Assert.Equal(50, hits.Length);
            Assert.Equal(hits.OrderByDescending(h => h), hits);
            Assert.Equal(59, hits[0]);

            string bank = newLink(newCategory("Bank", "0", 1, "pw"), "Bank", "http://bank.example");
            // The locked link gets 99, above every other count, yet the list must not start with
            // it: it holds 49 rows and begins with the best unlocked link.
            ClassMDB.USER_RunDirectQuery("UPDATE G_WEB SET Hits = 99 WHERE ID = ?", int.Parse(bank));
            using (FormHome oHome = new FormHome())
            {
                click(oHome, "labelFiltrrersLoad50_Click");
                ListView listViewWeb = (ListView)field(oHome, "listViewWeb");
                Assert.Equal("/News/Link16", listViewWeb.Items[0].Text);
                Assert.Equal(49, listViewWeb.Items.Count);
            }
        }
    }
}
