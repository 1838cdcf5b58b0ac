using System;
using System.Data;
using System.IO;
using System.Net;
using SmartFavorites;
using SmartFavorites.Class;

namespace ImportFavorites
{
    /// <summary>
    /// Imports and exports folders of Internet Shortcut (.url) files, and downloads files.
    /// </summary>
    public class ClassImport
    {
        public ClassImport()
        {

        }

        /// <summary>
        /// Downloads the url into the profile folder under a new name numbered by the setting lasticonId,
        /// and returns the file's path, or "" when the download fails.
        /// </summary>
        public string tryToDownloadFile(string url)
        {
            try
            {
                ClassXMLSettingWork oSetting = new ClassXMLSettingWork();
                int iconId = ClassTools.calculateInt(oSetting.getSetting(setting_keys.lasticonId.ToString(), "0")) + 1;
                oSetting.saveSetting(setting_keys.lasticonId.ToString(), iconId.ToString());

                string fileName = Path.Combine(Path.GetDirectoryName(ClassDataSetStructur.APP_MDB), "icon" + iconId + Path.GetExtension(new Uri(url).AbsolutePath));
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(url, fileName);
                }
                return fileName;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Imports the folder as a category under the root, each subfolder as a subcategory and each .url
        /// file as a link (name from the file's name, address from its URL= line).
        /// </summary>
        public void importFavorites(string folder, string patherID)
        {
            // The folder is read first, so that a folder that can't be read stores nothing.
            string[] files = Directory.GetFiles(folder, "*.url");
            ClassXMLFavoritesWork oCategories = new ClassXMLFavoritesWork();
            string id = oCategories.NewCategorieXML(0, new DirectoryInfo(folder).Name, patherID, 0, "", 0, true);

            ClassXMLWebWork oWeb = new ClassXMLWebWork();
            foreach (string file in files)
            {
                ClassWebEntity web = new ClassWebEntity();
                web.web_PK_Categorie = int.Parse(id);
                web.web_name = Path.GetFileNameWithoutExtension(file);
                foreach (string line in File.ReadAllLines(file))
                {
                    if (line.StartsWith("URL=", StringComparison.OrdinalIgnoreCase))
                    {
                        web.web_url = line.Substring(4).Trim();
                    }
                }
                oWeb.saveWebToXML(web, true);
            }
            foreach (string subFolder in Directory.GetDirectories(folder))
            {
                importFavorites(subFolder, id);
            }
        }

        /// <summary>
        /// Writes the category's links as .url files into the folder, and each subcategory as a folder in
        /// it; category "0" (the root) exports everything.
        /// </summary>
        public void exportFavorites(string folder, string id)
        {
            exportFavorites(folder, id, new ClassXMLFavoritesWork().LoadCategoriesFromXML());
        }

        private void exportFavorites(string folder, string id, DataTable categories)
        {
            Directory.CreateDirectory(folder);
            ClassXMLWebWork oWeb = new ClassXMLWebWork();
            foreach (DataRow dr in oWeb.LoadDataTableForCategorie(id).Rows)
            {
                string file = Path.Combine(folder, getFileName(dr[DBF_Web.Name.ToString()].ToString()) + ".url");
                File.WriteAllText(file, "[InternetShortcut]\r\nURL=" + dr[DBF_Web.url.ToString()] + "\r\n");
            }
            foreach (DataRow dr in categories.Select("ID_PATHER = '" + id + "'"))
            {
                exportFavorites(Path.Combine(folder, getFileName(dr["NAME"].ToString())), dr["ID"].ToString(), categories);
            }
        }

        /// <summary>
        /// The name with the characters that a file name cannot hold put as '_'.
        /// </summary>
        private static string getFileName(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }
    }
}
