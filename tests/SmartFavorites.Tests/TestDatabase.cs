/*
 * Gives every test a fresh temporary profile: a unique folder, a database path inside it, reset
 * static settings, and a log file for programs the code under test starts. xUnit creates a new
 * instance per test, so the constructor runs before each test and Dispose removes the folder
 * afterwards. The setup writes static fields and a process-wide environment variable, so parallel
 * runs are turned off for the whole assembly. Helpers create categories and links through the
 * program's own storage classes, reach private form members by reflection, and serve fixed pages
 * over loopback HTTP.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using SmartFavorites.Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartFavorites.Tests
{
    /// <summary>
    /// Each test gets a new profile folder with its own database file and a log for the programs started.
    /// </summary>
    public abstract class TestDatabase : IDisposable
    {
        /// <summary>
        /// A GUID in N format (32 hex digits, no dashes) keeps the folders of successive tests
        /// apart.
        /// </summary>
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "sf-test-" + Guid.NewGuid().ToString("N"));
        protected readonly string programLog;

        protected TestDatabase()
        {
            // The GoodFavorites subfolder must exist before the database path inside it is used.
            Directory.CreateDirectory(Path.Combine(folder, "GoodFavorites"));
            // Pointing USERPROFILE at the temporary folder makes profile-relative paths, such as
            // the icon folder checked in WebToolsTests, land under it.
            ClassTools.USERPROFILE = folder;
            ClassDataSetStructur.APP_MDB = Path.Combine(folder, "GoodFavorites", "GoodFavorites.mdb");
            // Statics outlive a test, so the default browser and last password are reset each
            // time; a test that changes them cannot leak into the next.
            ClassTools.SETTING_DEFAULT_EXPLORER = Web_PreferedBrowse.Default.ToString();
            ClassDataSetStructur.APP_LASPASSWORD = "";
            programLog = Path.Combine(folder, "programs.log");
            // Set for the whole process, so programs started from it inherit it; waitForProgram
            // reads the same file.
            Environment.SetEnvironmentVariable("SMARTFAVORITES_STUB_LOG", programLog);
        }

        public void Dispose()
        {
            // The recursive delete removes the database, exports and log together.
            Directory.Delete(folder, true);
        }

        protected static string newCategory(string name, string patherID, int passProtected = 0, string password = "", int isFavorite = 0)
        {
            // Returns the new category's id as text; callers pass it on as a parent id or parse it
            // for links.
            return new ClassXMLFavoritesWork().NewCategorieXML(0, name, patherID, passProtected, password, isFavorite, true);
        }

        /// <summary>
        /// Saves a new link and returns its id.
        /// </summary>
        protected static string newLink(string categoryId, string name, string url)
        {
            ClassWebEntity web = new ClassWebEntity();
            // Throws FormatException when categoryId is not an integer.
            web.web_PK_Categorie = int.Parse(categoryId);
            web.web_name = name;
            web.web_url = url;
            ClassXMLWebWork oWeb = new ClassXMLWebWork();
            oWeb.saveWebToXML(web, true);
            // The id is found by re-reading all links in descending ID order and taking the first
            // row, the highest ID.
            return oWeb.LoadDataTableAllWebs("SELECT * FROM G_WEB ORDER BY ID DESC").Rows[0]["ID"].ToString();
        }

        /// <summary>
        /// Waits for the line that a started program appends to the log.
        /// </summary>
        protected string waitForProgram(string line)
        {
            // Polls at most 100 times at 50 ms, about five seconds, stopping once the log exists
            // and contains the line.
            for (int i = 0; i < 100 && !(File.Exists(programLog) && File.ReadAllText(programLog).Contains(line)); i++)
            {
                Thread.Sleep(50);
            }
            // Returns the whole log, or an empty string if nothing was started, even when the line
            // never appeared; callers make their own assertions.
            return File.Exists(programLog) ? File.ReadAllText(programLog) : "";
        }

        protected static object field(object form, string name)
        {
            // Only non-public instance fields are found; a wrong name makes GetField return null,
            // and the GetValue call then throws NullReferenceException.
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void click(object form, string handler)
        {
            // The handler is called with a null sender and EventArgs.Empty; exceptions it throws
            // arrive wrapped in TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Serves the pages on 127.0.0.1 until disposed; anything else is 404.
        /// </summary>
        protected sealed class PageServer : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            public readonly string url;

            public PageServer(Dictionary<string, string> pages)
            {
                // Binding to port 0 lets the system choose a free loopback port, whose number is
                // then reused for the HttpListener.
                TcpListener port = new TcpListener(IPAddress.Loopback, 0);
                port.Start();
                url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port;
                port.Stop();
                // HttpListener prefixes must end with a slash.
                listener.Prefixes.Add(url + "/");
                listener.Start();
                // A background thread, so it never keeps the test process alive.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            // Blocks until a request arrives; once Dispose closes the listener
                            // this throws, and the empty catch ends the thread.
                            HttpListenerContext context = listener.GetContext();
                            string page;
                            // Pages are matched on the path alone, ignoring any query string; an
                            // unknown path gets 404.
                            context.Response.StatusCode = pages.TryGetValue(context.Request.Url.AbsolutePath, out page) ? 200 : 404;
                            // page is null when the path was not found, giving an empty body.
                            byte[] body = Encoding.UTF8.GetBytes(page ?? "");
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                listener.Close();
            }
        }
    }
}
