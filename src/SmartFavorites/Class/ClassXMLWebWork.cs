/*
 * Reads and writes the link rows of the G_WEB table through ClassMDB and turns them into ListView
 * rows. Every query method loads into the shared dsWeb field, replacing whatever the previous call
 * left there, and returns its first table. saveWebToXML relies on this: it loads the target row
 * into dsWeb and then hands that same dataset back to be saved. getWeb is the single place a row
 * becomes a ClassWebEntity, and loadItem builds a list row from that entity, using getImage and
 * getFonColor to pick its image and colour. Deleting a link and moving it to another category skip
 * the dataset and run one statement directly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SmartFavorites.Class
{
    /// <summary>
    /// The links (G_WEB rows) and how they are shown in a ListView.
    /// </summary>
    public class ClassXMLWebWork
    {
        /// <summary>
        /// Replaced by each load and holding the rows that saveWebToXML then changes and saves, so
        /// it is state shared between calls on one instance.
        /// </summary>
        DataSet dsWeb = new DataSet();
        ClassMDB myMD = new ClassMDB();

        /// <summary>
        /// The colours of the panels panelWebFontColor0 to 6, in that order.
        /// </summary>
        private static readonly Color[] fonColors = { Color.Black, Color.Blue, Color.Green, Color.Olive, Color.Magenta, Color.Red, Color.Gray };

        public ClassXMLWebWork()
        {

        }

        public DataTable LoadDataTableForCategorie(string id)
        {
            // The category id is passed as the argument for the ? rather than joined into the SQL
            // text.
            string sqlQuery = "SELECT * FROM " + DBF_Web.G_WEB.ToString() + " WHERE " + DBF_Web.PK_Categorie.ToString() + " = ?";
            dsWeb = myMD.GetDataSetFromMDB(sqlQuery, ClassTools.calculateInt(id));
            return dsWeb.Tables[0];
        }

        public DataTable LoadDataTableAllWebs()
        {
            return LoadDataTableAllWebs("SELECT * FROM " + DBF_Web.G_WEB.ToString());
        }

        public DataTable LoadDataTableAllWebs(string select)
        {
            // Runs the caller's SQL exactly as given; the tests pass a TOP 50 query ordered by
            // Hits descending through here.
            dsWeb = myMD.GetDataSetFromMDB(select);
            return dsWeb.Tables[0];
        }

        /// <summary>
        /// Clears the list and fills it with the category's links. A link whose icon file exists gets that
        /// image, added to imageList.
        /// </summary>
        public void LoadWebFromXML(ListView listView, string categoryId, ImageList imageList)
        {
            // Old rows are dropped first, so a reload never mixes in links of the previously shown
            // category.
            listView.Items.Clear();
            foreach (DataRow myRow in LoadDataTableForCategorie(categoryId).Rows)
            {
                ListViewItem oItem = loadItem(myRow);
                string fileName = myRow[DBF_Web.IconPath.ToString()].ToString();
                // An unreadable icon file leaves the state image in place.
                try
                {
                    // An empty path skips the file check altogether.
                    if (fileName.Length > 0 && ClassTools.fileIsThere(fileName))
                    {
                        imageList.Images.Add(Image.FromFile(fileName));
                        // The image was just appended, so its index is the last one; every listed
                        // link with an icon adds its own image, even when two links share a path.
                        oItem.ImageIndex = imageList.Images.Count - 1;
                    }
                }
                catch
                {
                }
                listView.Items.Add(oItem);
            }
        }

        /// <summary>
        /// One row of the list: Name, then url, Hits and ID in the order of the list's columns.
        /// </summary>
        public ListViewItem loadItem(DataRow myRow)
        {
            ClassWebEntity web = getWeb(myRow);
            ListViewItem oItem = new ListViewItem();
            oItem.Text = web.web_name;
            oItem.SubItems.Add(web.web_url);
            oItem.SubItems.Add(web.web_hits.ToString());
            oItem.SubItems.Add(web.web_id.ToString());
            oItem.ImageIndex = getImage(web.web_State);
            // The icon index kept in WebPreferences picks the state image, e.g. a stored 7 gives
            // StateImageIndex 7.
            oItem.StateImageIndex = web.web_WebPreferencesIconIndex;
            // Any value above 0 turns bold on; 0 or a negative value keeps the list's own font.
            if (web.web_WebPreferencesFonBold > 0)
            {
                oItem.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            }
            oItem.ForeColor = getFonColor(web.web_WebPreferencesFonColor);
            return oItem;
        }

        /// <summary>
        /// Images 0 to 2 stand for the states Unknom, OK and Error; any other value shows as Unknom.
        /// </summary>
        public int getImage(int state)
        {
            // The state number is itself the image index, e.g. state 2 returns 2, while state 9
            // falls through to Unknom.
            if (state == (int)Web_State.OK || state == (int)Web_State.Error)
            {
                return state;
            }
            return (int)Web_State.Unknom;
        }

        public Color getFonColor(int index)
        {
            // Valid only for 0 to 6, the length of fonColors; index 5 gives Red.
            return fonColors[index];
        }

        /// <summary>
        /// The link with this id; an empty one when no row has it.
        /// </summary>
        public ClassWebEntity getWebFromXML(string id)
        {
            string sqlQuery = "SELECT * FROM " + DBF_Web.G_WEB.ToString() + " WHERE " + DBF_Web.ID.ToString() + " = ?";
            dsWeb = myMD.GetDataSetFromMDB(sqlQuery, ClassTools.calculateInt(id));
            // A missing row gives a blank entity instead of null, so callers can always read its
            // fields.
            if (dsWeb.Tables[0].Rows.Count == 0)
            {
                return new ClassWebEntity();
            }
            return getWeb(dsWeb.Tables[0].Rows[0]);
        }

        /// <summary>
        /// Copies every column of a G_WEB row into a new entity, numbers through
        /// ClassTools.calculateInt and text as strings; Hits and LastDateVisited are read here
        /// although saveWebToXML never writes them.
        /// </summary>
        private ClassWebEntity getWeb(DataRow myRow)
        {
            ClassWebEntity web = new ClassWebEntity();
            web.web_id = ClassTools.calculateInt(myRow[DBF_Web.ID.ToString()].ToString());
            web.web_PK_Categorie = ClassTools.calculateInt(myRow[DBF_Web.PK_Categorie.ToString()].ToString());
            web.web_name = myRow[DBF_Web.Name.ToString()].ToString();
            web.web_url = myRow[DBF_Web.url.ToString()].ToString();
            web.web_url1 = myRow[DBF_Web.url1.ToString()].ToString();
            web.web_user = myRow[DBF_Web.userData.ToString()].ToString();
            web.web_password = myRow[DBF_Web.passwordData.ToString()].ToString();
            web.web_Notes = myRow[DBF_Web.Notes.ToString()].ToString();
            web.web_keywords = myRow[DBF_Web.keywords.ToString()].ToString();
            web.web_Description = myRow[DBF_Web.description.ToString()].ToString();
            web.web_IconPath = myRow[DBF_Web.IconPath.ToString()].ToString();
            web.web_hits = ClassTools.calculateInt(myRow[DBF_Web.Hits.ToString()].ToString());
            web.web_LastVisited = myRow[DBF_Web.LastDateVisited.ToString()].ToString();
            web.web_State = ClassTools.calculateInt(myRow[DBF_Web.WebState.ToString()].ToString());

            // WebPreferences holds Browse;FonBold;FonColor;IconIndex.
            string[] preferences = (myRow[DBF_Web.WebPreferences.ToString()].ToString() + ";;;").Split(';');
            // The three extra separators guarantee that indexes 0 to 3 exist: an empty field
            // becomes ";;;" and splits into four empty parts, and "2;1" becomes "2;1;;;" and
            // splits into five.
            web.web_WebPreferencesBrowse = ClassTools.calculateInt(preferences[0]);
            web.web_WebPreferencesFonBold = ClassTools.calculateInt(preferences[1]);
            web.web_WebPreferencesFonColor = ClassTools.calculateInt(preferences[2]);
            web.web_WebPreferencesIconIndex = ClassTools.calculateInt(preferences[3]);
            return web;
        }

        /// <summary>
        /// Inserts the link when isNew is true, else updates the row with its id. Hits and the last visit
        /// are left to ClassURL.openWeb.
        /// </summary>
        public void saveWebToXML(ClassWebEntity web, bool isNew)
        {
            string sqlQuery = "SELECT * FROM " + DBF_Web.G_WEB.ToString() + " WHERE " + DBF_Web.ID.ToString() + " = ?";
            // For an update this loads the row to change; for a new link it supplies the table's
            // columns for NewRow.
            dsWeb = myMD.GetDataSetFromMDB(sqlQuery, web.web_id);

            DataRow dRow;
            if (isNew)
            {
                dRow = dsWeb.Tables[0].NewRow();
                // Only a new row gets Hits set, so an updated row keeps its count.
                dRow[DBF_Web.Hits.ToString()] = 0;
            }
            else
            {
                // A row with web.web_id must already exist for an update.
                dRow = dsWeb.Tables[0].Rows[0];
            }

            dRow[DBF_Web.PK_Categorie.ToString()] = web.web_PK_Categorie;
            dRow[DBF_Web.Name.ToString()] = web.web_name;
            dRow[DBF_Web.url.ToString()] = web.web_url;
            dRow[DBF_Web.url1.ToString()] = web.web_url1;
            dRow[DBF_Web.userData.ToString()] = web.web_user;
            dRow[DBF_Web.passwordData.ToString()] = web.web_password;
            dRow[DBF_Web.Notes.ToString()] = web.web_Notes;
            dRow[DBF_Web.keywords.ToString()] = web.web_keywords;
            dRow[DBF_Web.description.ToString()] = web.web_Description;
            dRow[DBF_Web.IconPath.ToString()] = web.web_IconPath;
            dRow[DBF_Web.WebState.ToString()] = web.web_State;
            // Joined in the same Browse;FonBold;FonColor;IconIndex order that getWeb splits, e.g.
            // 2, 1, 5 and 7 are stored as "2;1;5;7".
            dRow[DBF_Web.WebPreferences.ToString()] = web.web_WebPreferencesBrowse + ";" + web.web_WebPreferencesFonBold + ";" + web.web_WebPreferencesFonColor + ";" + web.web_WebPreferencesIconIndex;

            if (isNew)
            {
                // Only a new row has to be added; an existing row already sits in the table and
                // was changed in place.
                dsWeb.Tables[0].Rows.Add(dRow);
            }
            // The whole dataset in dsWeb is handed back, which is why the load at the top of this
            // method must come first.
            myMD.SaveDataset(dsWeb);
        }

        /// <summary>
        /// True when a row was deleted.
        /// </summary>
        public bool DeleteWebToXML(string id)
        {
            string sqlQuery = "DELETE FROM " + DBF_Web.G_WEB.ToString() + " WHERE " + DBF_Web.ID.ToString() + " = ?";
            // Compares the affected row count with 0, so deleting the same id a second time
            // returns false.
            return ClassMDB.USER_RunDirectQuery(sqlQuery, ClassTools.calculateInt(id)) > 0;
        }

        public bool changeWebCategorie(string id, string categoryId)
        {
            string sqlQuery = "UPDATE " + DBF_Web.G_WEB.ToString() + " SET " + DBF_Web.PK_Categorie.ToString() + " = ? WHERE " + DBF_Web.ID.ToString() + " = ?";
            // The arguments follow the order of the ? marks: first the new category, then the link
            // id.
            return ClassMDB.USER_RunDirectQuery(sqlQuery, ClassTools.calculateInt(categoryId), ClassTools.calculateInt(id)) > 0;
        }
    }
}
