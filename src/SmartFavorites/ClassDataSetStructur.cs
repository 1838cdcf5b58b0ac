using System;
using System.IO;

namespace SmartFavorites
{
    /// <summary>
    /// State shared by the whole program: its two windows, its files and the last password typed right.
    /// </summary>
    public class ClassDataSetStructur
    {
        private static FormHome formHome;
        private static FormFront formFront;

        /// <summary>
        /// The database file, in the profile folder GoodFavorites.
        /// </summary>
        public static string APP_MDB = Path.Combine(Path.Combine(Class.ClassTools.USERPROFILE, "GoodFavorites"), "GoodFavorites.mdb");

        /// <summary>
        /// The program file, copied with the database to a USB drive.
        /// </summary>
        public static string APP_EXE = typeof(ClassDataSetStructur).Assembly.Location;

        /// <summary>
        /// The last password typed right; a category with the same password opens without asking.
        /// </summary>
        public static string APP_LASPASSWORD = "";

        /// <summary>
        /// The main window, made on first use.
        /// </summary>
        public static FormHome myFormHome
        {
            get
            {
                if (formHome == null)
                {
                    formHome = new FormHome();
                }
                return formHome;
            }
        }

        /// <summary>
        /// The mini window, made on first use.
        /// </summary>
        public static FormFront myFormFront
        {
            get
            {
                if (formFront == null)
                {
                    formFront = new FormFront();
                }
                return formFront;
            }
        }
    }
}
