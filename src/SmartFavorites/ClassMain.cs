/*
 * Runs startup: it ends if another process has the same product name, sets the version, makes a
 * favorites folder in the user profile, and reads the saved user name. It then reads the default
 * browser setting and runs the home form. loadChhanels sets the registration flags in ClassTools
 * from the saved user name and key. While no user name is saved, it increments a stored days-used
 * counter on each launch.
 */
using System;
using System.Windows.Forms;

namespace SmartFavorites
{
    public class ClassMain
    {
        static public void loadChhanels()
        {
            Class.ClassXMLSettingWork mySettingClass = new Class.ClassXMLSettingWork();
            string mUSERNAME = mySettingClass.getSetting(Class.setting_keys.UserName.ToString(),""); ;
            string mUSERKEY = mySettingClass.getSetting(Class.setting_keys.UserKey.ToString(), "");
            if (mUSERNAME.Equals(""))
            {
                Class.ClassTools.APP_USER_REGISTRED = false;
                // A missing setting defaults to "0", so the first unregistered launch stores 1. A
                // non-numeric stored value makes int.Parse throw.
                int dUSED = int.Parse(mySettingClass.getSetting(Class.setting_keys.DaysUsed.ToString(), "0"));
                dUSED = dUSED + 1;
                mySettingClass.saveSetting(Class.setting_keys.DaysUsed.ToString(),dUSED.ToString());
                Class.ClassTools.APP_DAIS_USED = dUSED;

            }
            else
            {
                Class.ClassTools.APP_USER_NAME = mUSERNAME;
                Class.ClassTools.APP_USER_KEY = mUSERKEY;
                Class.ClassTools.APP_USER_REGISTRED = true;
                
            }
        }


        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {

            // The list includes this process, so a length above one means another process with the
            // same name is already running.
            System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName(Application.ProductName);
            if (procs.Length>1)
            {
                MessageBox.Show("Application is already launched!");
                return;
            }//if

            Class.ClassTools.APP_VERSION = "2.0.225";

            Class.ClassTools.makeFavoritesFolderInProfile( (Class.ClassTools.USERPROFILE+"\\GoodFavorites"),true);

            loadChhanels();


            Class.ClassXMLSettingWork mySetting = new Class.ClassXMLSettingWork();
            // When no browser is stored, the name of Web_PreferedBrowse.Default is used.
            Class.ClassTools.SETTING_DEFAULT_EXPLORER = mySetting.getSetting(Class.setting_keys.DefaultBrowse.ToString(), Web_PreferedBrowse.Default.ToString());            
            Application.Run(ClassDataSetStructur.myFormHome);
        }

    }
}
