using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace SmartFavorites.Class
{
    /// <summary>
    /// Reads and writes the database file ClassDataSetStructur.APP_MDB through OleDb (Jet). Values for new
    /// SQL are passed as parameters, in the order of the ? placeholders.
    /// </summary>
    public class ClassMDB
    {
        /// <summary>
        /// The adapter of the last GetDataSetFromMDB, which SaveDataset writes back through.
        /// </summary>
        OleDbDataAdapter myAdapter;

        /// <summary>
        /// Jet DDL for an empty database: the tables named by DBF_Categories, DBF_Web and
        /// ClassXMLSettingWork.DBF_Setting.
        /// </summary>
        private static readonly string[] SCHEMA = {
            "CREATE TABLE G_Categories (ID COUNTER PRIMARY KEY, FK_Pather INTEGER, Name TEXT(50), PasswordProtected INTEGER, PasswordData TEXT(50), isFavorite INTEGER)",
            "CREATE TABLE G_WEB (ID COUNTER PRIMARY KEY, PK_Categorie INTEGER, Name TEXT(255), url MEMO, url1 MEMO, userData TEXT(255), passwordData TEXT(255), Notes MEMO, keywords MEMO, description MEMO, WebPreferences TEXT(50), IconPath TEXT(255), Hits INTEGER, LastDateVisited DATETIME, WebState INTEGER)",
            "CREATE TABLE G_Setting (ID COUNTER PRIMARY KEY, Name TEXT(50), SettingValue TEXT(255))"
        };

        public ClassMDB()
        {

        }

        private static string connectionString
        {
            get { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ClassDataSetStructur.APP_MDB; }
        }

        private static OleDbConnection getConnection()
        {
            if (!ClassTools.fileIsThere(ClassDataSetStructur.APP_MDB))
            {
                createDataBase();
            }
            return new OleDbConnection(connectionString);
        }

        /// <summary>
        /// Makes the database file with empty tables. Jet needs the file made first, by ADOX (COM, on
        /// Windows).
        /// </summary>
        private static void createDataBase()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Type catalog = Type.GetTypeFromProgID("ADOX.Catalog");
                catalog.InvokeMember("Create", BindingFlags.InvokeMethod, null, Activator.CreateInstance(catalog), new object[] { connectionString });
            }
            using (OleDbConnection myConnection = new OleDbConnection(connectionString))
            {
                myConnection.Open();
                foreach (string query in SCHEMA)
                {
                    new OleDbCommand(query, myConnection).ExecuteNonQuery();
                }
            }
        }

        private static OleDbCommand getCommand(string query, OleDbConnection myConnection, object[] values)
        {
            OleDbCommand myCommand = new OleDbCommand(query, myConnection);
            foreach (object value in values)
            {
                myCommand.Parameters.AddWithValue("?", value);
            }
            return myCommand;
        }

        /// <summary>
        /// Fills a DataSet (its first table) from the query. The adapter opens and closes the connection
        /// itself, here and in SaveDataset.
        /// </summary>
        public DataSet GetDataSetFromMDB(string query, params object[] values)
        {
            DataSet ds = new DataSet();
            myAdapter = new OleDbDataAdapter(getCommand(query, getConnection(), values));
            new OleDbCommandBuilder(myAdapter);
            myAdapter.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Writes back the new, changed and deleted rows of the DataSet that this object filled last.
        /// </summary>
        public void SaveDataset(DataSet ds)
        {
            myAdapter.Update(ds);
        }

        /// <summary>
        /// Runs one statement and returns the number of rows it touched.
        /// </summary>
        public static int USER_RunDirectQuery(string query, params object[] values)
        {
            using (OleDbConnection myConnection = getConnection())
            {
                myConnection.Open();
                return getCommand(query, myConnection, values).ExecuteNonQuery();
            }
        }
    }
}
