/*
 * Stores named string settings as rows of the G_Setting table through ClassMDB. Each call reloads
 * the whole table into dsSetting, then reads or updates the row matching a name, so a save is
 * visible to the next read. The enum's member names double as the table and column names in
 * queries and row indexers.
 */
using System;
using System.Data;


namespace SmartFavorites.Class
{
    public class ClassXMLSettingWork
    {
        DataSet dsSetting = new DataSet();
        ClassMDB myMD = new ClassMDB();


        public ClassXMLSettingWork()
        {
          
        }


        private enum DBF_Setting
        {
            G_Setting,
            ID,
            Name,
            SettingValue
        }

        /// <summary>
        /// Returns the first value stored under name, or defaultValue when nothing matches or the
        /// lookup fails. A load failure in CheckSettingFileExists is not caught here.
        /// </summary>
        public string getSetting(string name, string defaultValue)
        {
            CheckSettingFileExists();
            string retrnValue = defaultValue;

            try
            {
                // Quotes are doubled so a name containing ' still matches, and a null name is
                // searched as "".
                DataRow[] drs = dsSetting.Tables[0].Select(ClassXMLSettingWork.DBF_Setting.Name + "='" + (name + "").Replace("'", "''") + "'");

                if (drs.Length > 0)
                {
                    retrnValue = drs[0][ClassXMLSettingWork.DBF_Setting.SettingValue.ToString()].ToString();
                }
                return retrnValue;
            }
            catch
            {
                return retrnValue;
            }
        }

        /// <summary>
        /// Updates the first row with this name or adds a new one, then writes the table back.
        /// Saving the same name twice overwrites the value instead of adding a second row.
        /// </summary>
        public void saveSetting(string name, string  valueSetting)
        {
            CheckSettingFileExists();
            DataRow[] drs = dsSetting.Tables[0].Select(ClassXMLSettingWork.DBF_Setting.Name + "='" + (name + "").Replace("'", "''") + "'");

            DataRow dRow = null;
            bool isNewRow = false;
            if (drs.Length > 0)
            {
                dRow = drs[0];
            }
            else
            {
                dRow = dsSetting.Tables[0].NewRow();
                isNewRow = true;
            }

            dRow[ClassXMLSettingWork.DBF_Setting.Name.ToString()] = name;
            dRow[ClassXMLSettingWork.DBF_Setting.SettingValue.ToString()] = valueSetting;

            if (isNewRow)
            {
                dsSetting.Tables[0].Rows.Add(dRow);
            }

            myMD.SaveDataset(dsSetting);
        }

        /// <summary>
        /// Replaces dsSetting with the whole settings table.
        /// </summary>
        private void CheckSettingFileExists()
        {
            string  query = "SELECT * FROM " + ClassXMLSettingWork.DBF_Setting.G_Setting.ToString() ;
            dsSetting = myMD.GetDataSetFromMDB(query);            
        }
    }
}
