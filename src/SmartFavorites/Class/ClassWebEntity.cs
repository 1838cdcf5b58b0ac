namespace SmartFavorites.Class
{
    /// <summary>
    /// One link (a G_WEB row); the four web_WebPreferences values are kept together in its WebPreferences
    /// column.
    /// </summary>
    public class ClassWebEntity
    {
        public int web_id = 0;
        public int web_PK_Categorie = 0;
        public string web_name = "";
        public string web_url = "";
        public string web_url1 = "";
        public string web_user = "";
        public string web_password = "";
        public string web_Notes = "";
        public string web_keywords = "";
        public string web_Description = "";
        public string web_IconPath = "";
        public int web_hits = 0;
        public string web_LastVisited = "";
        public int web_State = 0;
        public int web_WebPreferencesBrowse = 0;
        public int web_WebPreferencesFonBold = 0;
        public int web_WebPreferencesFonColor = 0;
        public int web_WebPreferencesIconIndex = 0;
    }
}
