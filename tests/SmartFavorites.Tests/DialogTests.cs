/*
 * Drives the import, export and settings dialogs and the help form directly, each test starting
 * from the empty profile and database that TestDatabase prepares. Form handlers are invoked
 * through the base class's reflection helpers, so no window is clicked. Results are read back
 * through the same storage classes the program uses. The round-trip test imports a folder of
 * shortcut files under "0", checks the category tree, then exports again and compares file
 * contents.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ImportFavorites;
using SmartFavorites.Class;
using Xunit;

namespace SmartFavorites.Tests
{
    public class DialogTests : TestDatabase
    {
        [Fact]
        public void ImportedShortcutFolderExportsAgainAsItWas()
        {
            // The import root holds one shortcut at top level and one in a News subfolder, so both
            // nesting levels are covered.
            string favorites = Path.Combine(folder, "Favorites");
            Directory.CreateDirectory(Path.Combine(favorites, "News"));
            File.WriteAllText(Path.Combine(favorites, "Search.url"), "[InternetShortcut]\r\nURL=http://search.example/\r\n");
            // This shortcut carries an extra [DEFAULT] section, but the export assertion expects
            // only the [InternetShortcut] part with the URL, so that section does not survive the
            // round trip.
            File.WriteAllText(Path.Combine(favorites, "News", "BBC.url"), "[DEFAULT]\r\nBASEURL=http://x/\r\n[InternetShortcut]\r\nURL=http://bbc.example/\r\n");

            new ClassImport().importFavorites(favorites, "0");
            TreeNode root = new TreeNode();
            new ClassXMLFavoritesWork().LoadCategoriesToTreeView(root, "0");
            // The imported folder itself becomes the single top-level category, named after the
            // folder.
            Assert.Equal("Favorites", root.Nodes.Cast<TreeNode>().Single().Text);

            string export = Path.Combine(folder, "Export");
            new ClassImport().exportFavorites(export, "0");
            Assert.Equal("[InternetShortcut]\r\nURL=http://search.example/\r\n", File.ReadAllText(Path.Combine(export, "Favorites", "Search.url")));
            Assert.Equal("[InternetShortcut]\r\nURL=http://bbc.example/\r\n", File.ReadAllText(Path.Combine(export, "Favorites", "News", "BBC.url")));
            // Exactly two files across all subfolders means export writes nothing besides the two
            // shortcuts.
            Assert.Equal(2, Directory.GetFiles(export, "*", SearchOption.AllDirectories).Length);
        }

        [Fact]
        public void ImportOfAMissingFolderStoresNoCategory()
        {
            // A missing folder must throw before anything is stored, which the empty categories
            // table below confirms.
            Assert.Throws<DirectoryNotFoundException>(() => new ClassImport().importFavorites(Path.Combine(folder, "Missing"), "0"));
            Assert.Empty(new ClassMDB().GetDataSetFromMDB("SELECT * FROM G_Categories").Tables[0].Rows);
        }

        [Fact]
        public void OptionsAreSavedAsTheProgramReadsThem()
        {
            using (FormImport oFormImport = new FormImport())
            {
                // Set before the Load handler runs; the assertion after saving checks the value is
                // kept.
                oFormImport.user_showImport = 1;
                click(oFormImport, "FormImport_Load");
                ((ComboBox)field(oFormImport, "comboBoxBrowse")).Text = Web_PreferedBrowse.FireFox.ToString();
                ((CheckBox)field(oFormImport, "checkBoxStartMinmized")).Checked = true;
                click(oFormImport, "buttonNotesSave_Click");
                Assert.Equal(DialogResult.OK, oFormImport.DialogResult);
                Assert.Equal(1, oFormImport.user_showImport);
            }
            ClassXMLSettingWork mySetting = new ClassXMLSettingWork();
            Assert.Equal("FireFox", mySetting.getSetting(setting_keys.DefaultBrowse.ToString(), Web_PreferedBrowse.Default.ToString()));
            Assert.Equal("1", mySetting.getSetting(setting_keys.StartMinmized.ToString(), "0"));
            // Saving also updates the static default-browser value that the base constructor
            // reset, not only the stored setting.
            Assert.Equal("FireFox", ClassTools.SETTING_DEFAULT_EXPLORER);
        }

        [Fact]
        public void NewLinkDialogPutsWhatIsTypedIntoTheLink()
        {
            using (FormEdit oFormEdit = new FormEdit())
            {
                // The dialog writes into the entity it is given, so one must be assigned before
                // the save handler runs.
                oFormEdit.user_web = new ClassWebEntity();
                ((TextBox)field(oFormEdit, "textBoxWebName")).Text = "BBC";
                ((TextBox)field(oFormEdit, "textBoxWebURL1")).Text = "http://bbc.example/";
                click(oFormEdit, "buttonNotesSave_Click");
                Assert.Equal(new[] { "BBC", "http://bbc.example/" }, new[] { oFormEdit.user_web.web_name, oFormEdit.user_web.web_url });
                Assert.Equal(DialogResult.OK, oFormEdit.DialogResult);
            }
        }

        [Fact]
        public void HelpShowsTheLaunchCountOfAnUnregisteredCopy()
        {
            // Channels are loaded before the form is built; in a fresh profile the help form
            // reports 1 launch out of 15.
            ClassMain.loadChhanels();
            using (FormHelp oFormHelp = new FormHelp())
            {
                Assert.Equal("Unregistered: launched 1 of 15 times", ((Label)field(oFormHelp, "labelRegistration")).Text);
            }
        }
    }
}
