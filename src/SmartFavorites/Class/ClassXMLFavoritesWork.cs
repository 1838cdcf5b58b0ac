/*
 * Reads and edits a tree of categories kept in a database table through ClassMDB, and fills
 * WinForms tree nodes from it. Each category row points to its parent through FK_Pather, and the
 * value "0" stops the walk up the tree. Most methods first reload the shared dsCateg from a query,
 * then read or change row 0 of its first table and write it back with SaveDataset. As a result,
 * dsCateg only ever holds the result of the latest call. String ids pass through sqlNumber before
 * going into SQL text.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SmartFavorites.Class
{
    public class ClassXMLFavoritesWork
    {
        /// <summary>
        /// Shared result of the latest load. Every CheckFileExists call replaces it, so a method
        /// must finish reading it before calling another method that reloads it, as getLastID does.
        /// </summary>
        DataSet dsCateg = new DataSet();
        ClassMDB myMD = new ClassMDB();


        /// <summary>
        /// Path buffer filled by _getCategorieNameAndPathers; getCategorieNameAndPathers clears it
        /// before and after use.
        /// </summary>
        string categoriesFull = "";

        public ClassXMLFavoritesWork()
        {
          
        }

        /// <summary>
        /// Keeps ids numeric inside SQL text: " 12" parses and becomes "12", while "abc", "" or
        /// null become "-1".
        /// </summary>
        private string sqlNumber(string value)
        {
            int number;
            if (int.TryParse(value, out number))
            {
                return number.ToString();
            }
            return "-1";
        }

        /// <summary>
        /// Loads only the rows whose isFavorite is 1 into dsCateg and returns that table itself,
        /// which the next reload replaces in the field.
        /// </summary>
        public DataTable getTableFavorites()
        {
            string query = "SELECT * FROM " + DBF_Categories.G_Categories.ToString() + " WHERE " + DBF_Categories.isFavorite.ToString() + " = 1";
            CheckFileExists(query);
            return dsCateg.Tables[0];
        }

        /// <summary>
        /// Protection equal to 1 wins over the favorite flag. Otherwise a favorite value of 0 gives
        /// indexes 3 and 4, and any other value gives 5 for both states. Example: pssPro 0 with
        /// isFavorite 1 gives 5 and 5, and pssPro 2 with isFavorite 0 gives 3 and 4.
        /// </summary>
        public void setImageToNode(TreeNode myNodeSub, int pssPro ,int isFavorite)
        {
            if (pssPro == 1)
            {
                myNodeSub.ImageIndex = 1;
                myNodeSub.SelectedImageIndex = 2;
            }
            else
            {
                if (isFavorite == 0)
                {
                    myNodeSub.ImageIndex = 3;
                    myNodeSub.SelectedImageIndex = 4;
                }
                else
                {
                    myNodeSub.ImageIndex = 5;
                    myNodeSub.SelectedImageIndex = 5;
                    
                }
            }
        }

        /// <summary>
        /// Adds one node per direct child of id, without going deeper, and each node's Tag holds
        /// the child's ID as text. It uses its own DataSet, so dsCateg is left as it was.
        /// </summary>
        public void LoadCategoriesToTreeView(TreeNode myNode,  string id)
        {
            // Any failure is swallowed, and nodes added before it stay under myNode.
            try
            {

                string sqlQuery = "SELECT * FROM " + DBF_Categories.G_Categories.ToString() + " WHERE " + DBF_Categories.FK_Pather.ToString() + " = " + sqlNumber(id);

                DataSet ds = myMD.GetDataSetFromMDB(sqlQuery);

                foreach (DataRow myRow in ds.Tables[0].Rows)
                {
                    // The parameter is reused to hold the current child's ID once the query has
                    // been built.
                    id = myRow[DBF_Categories.ID.ToString()].ToString();
                    string name =  myRow[DBF_Categories.Name.ToString()].ToString();
                       // A null PasswordProtected or isFavorite counts as 0.
                       int pssPro = 0;
                    if (myRow[DBF_Categories.PasswordProtected.ToString()] != DBNull.Value)
                    {
                        pssPro = int.Parse(myRow[DBF_Categories.PasswordProtected.ToString()].ToString());
                    }

                    int isFavorite = 0;
                    if (myRow[DBF_Categories.isFavorite.ToString()] != DBNull.Value)
                    {
                        isFavorite = int.Parse(myRow[DBF_Categories.isFavorite.ToString()].ToString());
                    }

                    TreeNode myNodeSub = new TreeNode();
                    myNodeSub.Text = name;
                    myNodeSub.Tag = id;
                    setImageToNode(myNodeSub, pssPro, isFavorite);

                    myNode.Nodes.Add(myNodeSub);
                }
            }
            catch (Exception ex) 
            {
            	
            }

        }


        /// <summary>
        /// Copies every category into a new table of three string columns, turning a null parent
        /// into "0". On an error it returns the rows copied so far, possibly none.
        /// </summary>
        public DataTable LoadCategoriesFromXML()
        {
            DataTable dtCategories = new DataTable();
            dtCategories.Columns.Add("ID");
            dtCategories.Columns.Add("ID_PATHER");
            dtCategories.Columns.Add("NAME");

            try
            {
                CheckFileExists();

                for (int i = 0; i < dsCateg.Tables[0].Rows.Count; i++)
                {
                    DataRow dRow = dtCategories.NewRow();
                    dRow["ID"] = dsCateg.Tables[0].Rows[i][DBF_Categories.ID.ToString()].ToString();
                    dRow["NAME"] = dsCateg.Tables[0].Rows[i][DBF_Categories.Name.ToString()].ToString();

                    string patherID = "0";
                    if (dsCateg.Tables[0].Rows[i][DBF_Categories.FK_Pather.ToString()] != DBNull.Value)
                    {
                        patherID = dsCateg.Tables[0].Rows[i][DBF_Categories.FK_Pather.ToString()].ToString();
                    }
                   
                    dRow["ID_PATHER"] = patherID;

                    dtCategories.Rows.Add(dRow);
                }
                return dtCategories;
            }
            catch
            {
                return dtCategories;
            }
        }

        /// <summary>
        /// Inserts a new category under patherID when isNew is set, and otherwise updates the row
        /// whose ID is id. The query loads that row, or only the table's columns when none matches,
        /// and a new row is added to that table.
        /// </summary>
        public string NewCategorieXML(int id, string name, string patherID, int passProtected, string password, int isFavorite, bool isNew)
        {

            // Names longer than 49 characters are cut to their first 49.
            if (name.Length > 49)
            {
                name = name.Substring(0, 49);
            }

            DataRow dRow;
            string sqlQuery;
            sqlQuery = "SELECT * FROM " + DBF_Categories.G_Categories.ToString() + " WHERE " + DBF_Categories.ID.ToString() + " = " + id;
            CheckFileExists(sqlQuery);

            if (isNew)
            {
                // Only a new row gets its parent here; an update keeps the existing parent, which
                // changePatherToCategorie changes.
                dRow = dsCateg.Tables[0].NewRow();
                dRow[DBF_Categories.FK_Pather.ToString()] = patherID;
            }
            else
            {
                // An update expects a row with this id to be loaded, because drs[0] throws when
                // none matched.
                DataRow[] drs = dsCateg.Tables[0].Select(DBF_Categories.ID.ToString() + "='" + id + "'");
                dRow = drs[0];
            }

            dRow[DBF_Categories.Name.ToString()] = name; ;
            dRow[DBF_Categories.PasswordProtected.ToString()] = passProtected;
            dRow[DBF_Categories.PasswordData.ToString()] = password;
            dRow[DBF_Categories.isFavorite.ToString()] = isFavorite;

            if (isNew)
            {
                dsCateg.Tables[0].Rows.Add(dRow);
            }
            myMD.SaveDataset(dsCateg);

            // After an insert this is the new row's ID, the highest in the whole table (at least 1);
            // after an update it is id itself.
            return isNew ? getLastID().ToString() : id.ToString();
        }

        /// <summary>
        /// Renames the row with this ID and returns true. When no row matched, it saves nothing and
        /// returns false.
        /// </summary>
        public bool changeNameCategorieXML(string id, string name)
        {
            string sqlQuery;
            sqlQuery = "SELECT * FROM " + DBF_Categories.G_Categories.ToString() + " WHERE " + DBF_Categories.ID.ToString() + " = " + sqlNumber(id);
            CheckFileExists(sqlQuery);

            bool isDone = false;
            if (dsCateg.Tables[0].Rows.Count > 0)
            {
                dsCateg.Tables[0].Rows[0][DBF_Categories.Name.ToString()] = name;
                myMD.SaveDataset(dsCateg);
                isDone = true;
            }
            return isDone;
        }

        /// <summary>
        /// Moves a category under patherID the same way; patherID is stored as given and does not
        /// pass through sqlNumber.
        /// </summary>
        public bool changePatherToCategorie(string id, string patherID)
        {
            string sqlQuery;
            sqlQuery = "SELECT * FROM " + DBF_Categories.G_Categories.ToString() + " WHERE " + DBF_Categories.ID.ToString() + " = " + sqlNumber(id);
            CheckFileExists(sqlQuery);

            bool isDone = false;
            if (dsCateg.Tables[0].Rows.Count > 0)
            {
                dsCateg.Tables[0].Rows[0][DBF_Categories.FK_Pather.ToString()] = patherID; ;
                myMD.SaveDataset(dsCateg);
                isDone = true;
            }
            return isDone;
        }

        /// <summary>
        /// Deletes the category's web links, then its row, then repeats for every child found
        /// through FK_Pather, so the whole subtree goes depth-first. Children are still found after
        /// the parent row is gone because they are separate rows keyed on the old id. Errors are
        /// rethrown to the caller.
        /// </summary>
        public void DeleteCategorieXML(string id )
        {
            try
            {
                string sqlQuery = "DELETE FROM " + DBF_Web.G_WEB.ToString() + " WHERE " + DBF_Web.PK_Categorie.ToString() + " = " + sqlNumber(id);
                ClassMDB.USER_RunDirectQuery(sqlQuery);



                sqlQuery = "DELETE FROM " + DBF_Categories.G_Categories.ToString() + " WHERE " + DBF_Categories.ID.ToString() + "=" + sqlNumber(id);
                ClassMDB.USER_RunDirectQuery(sqlQuery);


                sqlQuery = "SELECT * FROM " + DBF_Categories.G_Categories.ToString() + " WHERE " + DBF_Categories.FK_Pather.ToString() + "=" + sqlNumber(id);
                DataSet ds = myMD.GetDataSetFromMDB(sqlQuery);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow myRow in ds.Tables[0].Rows)
                    {
                        string id2 = myRow[DBF_Categories.ID.ToString()].ToString();
                        DeleteCategorieXML(id2);
                    }
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Fills the outs from the row with this ID. With no match they stay "", "", 0 and 0, and a
        /// null flag also stays 0.
        /// </summary>
        public void getCategorieData(string id, out string name, out string  pass, out int passPro, out int isFavorite)
        {
            string sqlQuery;
            sqlQuery = "SELECT * FROM " + DBF_Categories.G_Categories.ToString() + " WHERE " + DBF_Categories.ID.ToString() + " = " + sqlNumber(id);
            CheckFileExists(sqlQuery);

            name = "";
            pass = "";
            passPro = 0;
            isFavorite = 0;
            if (dsCateg.Tables[0].Rows.Count > 0)
            {
                name = dsCateg.Tables[0].Rows[0][DBF_Categories.Name.ToString()].ToString() + "";

                pass = dsCateg.Tables[0].Rows[0][DBF_Categories.PasswordData.ToString()].ToString() + "";


                if (dsCateg.Tables[0].Rows[0][DBF_Categories.PasswordProtected.ToString()] != DBNull.Value)
                {
                    passPro = int.Parse(dsCateg.Tables[0].Rows[0][DBF_Categories.PasswordProtected.ToString()].ToString());
                }

                if (dsCateg.Tables[0].Rows[0][DBF_Categories.isFavorite.ToString()] != DBNull.Value)
                {
                    isFavorite = int.Parse(dsCateg.Tables[0].Rows[0][DBF_Categories.isFavorite.ToString()].ToString());
                }

                
            }
        }

        /// <summary>
        /// A protected category stays locked until its password is the last one typed right, as when it
        /// is opened in the tree; lists outside the tree leave out its links until then.
        /// </summary>
        public bool isCategorieLocked(string id)
        {
            string name, pass;
            int passPro, isFavorite;
            getCategorieData(id, out name, out pass, out passPro, out isFavorite);
            // Any positive protection value counts. Example: passPro 1 with stored pass "abc" and
            // last typed "abc" gives false, while any other last typed value gives true.
            return passPro > 0 && !ClassDataSetStructur.APP_LASPASSWORD.Equals(pass);
        }

        public string getCategorieName(string id)
        {
            string sqlQuery;
            sqlQuery = "SELECT * FROM " + DBF_Categories.G_Categories.ToString() + " WHERE " + DBF_Categories.ID.ToString() + " = " + sqlNumber(id);
            CheckFileExists(sqlQuery);

            string name = "";
            if (dsCateg.Tables[0].Rows.Count > 0)
            {
                name = dsCateg.Tables[0].Rows[0][DBF_Categories.Name.ToString()].ToString();
            }
            return name;
        }

        /// <summary>
        /// The helper collects names from the category up to the top, for example "/C/B/A" for C
        /// under B under A. Splitting on '/' gives "", "C", "B", "A", and walking backwards yields
        /// "/A/B/C/". An unknown id yields "/". A name containing '/' is split, and its pieces come
        /// out reversed.
        /// </summary>
        public string getCategorieNameAndPathers(string id)
        {
            categoriesFull = "";
            _getCategorieNameAndPathers(id);

            char[] split = "/".ToCharArray();

            string[] ss = categoriesFull.Split(split);
            categoriesFull = "";
            for (int i = ss.Length; i > 0; i--)
            {
                categoriesFull += "/" + ss[i - 1];
            }

            return categoriesFull;
        }

        /// <summary>
        /// Appends "/" plus the name and recurses on the parent until FK_Pather reads "0". A null
        /// parent becomes "" and then "-1" in the query, and the walk ends at the first lookup that
        /// finds no row.
        /// </summary>
        private string _getCategorieNameAndPathers(string id)
        {
            string sqlQuery;
            sqlQuery = "SELECT * FROM " + DBF_Categories.G_Categories.ToString() + " WHERE " + DBF_Categories.ID.ToString() + " = " + sqlNumber(id);
            CheckFileExists(sqlQuery);

            if (dsCateg.Tables[0].Rows.Count > 0)
            {
                id = dsCateg.Tables[0].Rows[0][DBF_Categories.FK_Pather.ToString()].ToString();
                string name = dsCateg.Tables[0].Rows[0][DBF_Categories.Name.ToString()].ToString();
                categoriesFull += "/" + name;

                if (!id.Equals("0"))
                {
                    _getCategorieNameAndPathers(id);
                }
            }

            return categoriesFull;
        }


        /// <summary>
        /// Returns the ID of the first row with exactly this name, or 0 when none matches. Single
        /// quotes are doubled, so A'B becomes 'A''B' in the query, and a null name is searched as
        /// "".
        /// </summary>
        public int getCategorieID(string name)
        {
            string sqlQuery;
            sqlQuery = "SELECT * FROM " + DBF_Categories.G_Categories.ToString() + " WHERE " + DBF_Categories.Name.ToString() + " = '" + (name + "").Replace("'", "''") + "'";
            CheckFileExists(sqlQuery);

            int id = 0;
            if (dsCateg.Tables[0].Rows.Count > 0)
            {
                id = int.Parse(dsCateg.Tables[0].Rows[0][DBF_Categories.ID.ToString()].ToString());
            }
            return id;
        }

        /// <summary>
        /// Scans every category for the highest ID starting from 1, so an empty table gives 1. A
        /// parse error stops the scan and returns the highest ID seen so far. The call also reloads
        /// dsCateg with the full table.
        /// </summary>
        private int getLastID()
        {
            int id = 1;
            try
            {
                CheckFileExists();
                for (int i = 0; i < dsCateg.Tables[0].Rows.Count; i++)
                {
                    int thisID = int.Parse(dsCateg.Tables[0].Rows[i][DBF_Categories.ID.ToString()].ToString());

                    if (thisID > id)
                    {
                        id = thisID;
                    }
                }
                return id;
            }
            catch
            {
                return id;
            }
        }

        /// <summary>
        /// Replaces dsCateg with every category row.
        /// </summary>
        private void CheckFileExists()
        {
            string query = "SELECT * FROM " + DBF_Categories.G_Categories.ToString() ;
            dsCateg = myMD.GetDataSetFromMDB(query);            
        }

        /// <summary>
        /// Replaces dsCateg with the rows of query, and errors reach the caller.
        /// </summary>
        private void CheckFileExists(string query)
        {
            try
            {
                
                dsCateg = myMD.GetDataSetFromMDB(query);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
