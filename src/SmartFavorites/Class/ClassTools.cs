using System;
using System.IO;

namespace SmartFavorites.Class
{
    /// <summary>
    /// Program-wide values and small helpers.
    /// </summary>
    public class ClassTools
    {
        public static bool APP_USER_REGISTRED = false;
        public static int APP_DAIS_USED = 0;
        public static string APP_USER_NAME = "";
        public static string APP_USER_KEY = "";
        public static string APP_VERSION = "";

        /// <summary>
        /// The user's profile folder.
        /// </summary>
        public static string USERPROFILE = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

        /// <summary>
        /// The start page of the browser panel.
        /// </summary>
        public static string SETTING_URLADDRESS = "about:blank";

        /// <summary>
        /// The Web_PreferedBrowse name of the browser that opens links set to Default.
        /// </summary>
        public static string SETTING_DEFAULT_EXPLORER = Web_PreferedBrowse.Default.ToString();

        /// <summary>
        /// Makes the folder when create is true and it is missing; returns whether it is there.
        /// </summary>
        public static bool makeFavoritesFolderInProfile(string path, bool create)
        {
            if (create && !Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return Directory.Exists(path);
        }

        public static bool fileIsThere(string path)
        {
            return ClassFIleTools.existsFile(path);
        }

        /// <summary>
        /// The whole number in text, or 0 for text that is no whole number.
        /// </summary>
        public static int calculateInt(string text)
        {
            int number;
            if (int.TryParse(text, out number))
            {
                return number;
            }
            return 0;
        }
    }
}
