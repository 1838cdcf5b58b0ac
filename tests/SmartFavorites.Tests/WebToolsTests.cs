/*
 * Exercises URL opening, page parsing and icon download against pages served on loopback by
 * PageServer. PAGE mixes tag case, single, double and missing quotes, multi-line comments and an
 * object element, so the parsers are tested on loose markup. Browser launches are observed through
 * the program log from TestDatabase, and visit counts are read back from the database.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using HTML;
using ImportFavorites;
using SmartFavorites.Class;
using Xunit;

namespace SmartFavorites.Tests
{
    public class WebToolsTests : TestDatabase
    {
        /// <summary>
        /// The Keywords meta puts content before name, the description uses single quotes, and the
        /// title has surrounding spaces that the title result must trim.
        /// </summary>
        private const string PAGE = "<html><HEAD><title> Radio News </title>\n"
            + "<meta content=\"news, radio\" name=\"Keywords\">\n<meta name='description' content='All the news'>\n</HEAD>\n"
            + "<body><!-- top\nbar --><a href=\"/world.html\">World</a><img src=\"logo.png\"><a href=http://other.example/>Other</a>\n"
            + "<object data=\"a.swf\">\n<param name=x></object><!-- end --></body></html>";

        [Fact]
        public void OpenWebCountsTheVisitAndStartsTheChosenBrowser()
        {
            string id = newLink(newCategory("News", "0"), "BBC", "http://bbc.example/");

            // Each call passes a browser choice and counts one hit on the link.
            ClassURL.openWeb("http://bbc.example/1", id, (int)Web_PreferedBrowse.InternetExplorer);
            ClassURL.openWeb("http://bbc.example/2", id, (int)Web_PreferedBrowse.FireFox);
            ClassURL.openWeb("http://bbc.example/3", id, (int)Web_PreferedBrowse.Default);
            // Waits for the third launch before the static default changes, so that launch is
            // logged with the system opener.
            waitForProgram("xdg-open http://bbc.example/3");
            ClassTools.SETTING_DEFAULT_EXPLORER = Web_PreferedBrowse.FireFox.ToString();
            // With the static default changed, a Default choice starts the same program as the
            // explicit choice in the second call.
            ClassURL.openWeb("http://bbc.example/4", id, (int)Web_PreferedBrowse.Default);

            string[] started = waitForProgram("firefox http://bbc.example/4").Split('\n');
            string[] expected = { "firefox http://bbc.example/2", "firefox http://bbc.example/4", "iexplore http://bbc.example/1", "xdg-open http://bbc.example/3" };
            // Launches may be logged in any order, so lines are sorted and the blank entry after
            // the final newline is dropped.
            Assert.Equal(expected, started.Where(l => l != "").OrderBy(l => l));
            ClassWebEntity web = new ClassXMLWebWork().getWebFromXML(id);
            Assert.Equal(4, web.web_hits);
            Assert.NotEqual("", web.web_LastVisited);
        }

        [Fact]
        public void PageInfoGivesKeywordsDescriptionAndTitle()
        {
            using (PageServer server = new PageServer(new Dictionary<string, string> { { "/", PAGE } }))
            {
                string description, head;
                // The keywords come back as the result; the description and title come back
                // through the out parameters.
                Assert.Equal("news, radio", ClassURL.USER_GetKeyWords(server.url, out description, out head));
                Assert.Equal("All the news", description);
                Assert.Equal("Radio News", head);
            }
        }

        [Fact]
        public void ToolsFindLinksPicturesHeadCommentsAndObjects()
        {
            using (PageServer server = new PageServer(new Dictionary<string, string> { { "/page.html", PAGE } }))
            {
                string url = server.url + "/page.html";
                // Links come back in page order with their values as written, relative and
                // unquoted ones included; asking for src yields only the image.
                Assert.Equal(new[] { "/world.html", "http://other.example/" }, FindLinks.loadLinksForPage(url, "href").Rows.Cast<DataRow>().Select(r => r["Link"]));
                Assert.Equal(new[] { "logo.png" }, FindLinks.loadLinksForPage(url, "src").Rows.Cast<DataRow>().Select(r => r["Link"]));

                string headPart = ClassURL.USER_GetHead(url);
                // With no markers the head section is returned, keeping the case of its tags.
                Assert.StartsWith("<HEAD><title>", headPart);
                Assert.EndsWith("</HEAD>", headPart);
                // Each match is put on its own line, with line breaks inside it turned into
                // spaces.
                Assert.Equal("<!-- top bar -->\r\n<!-- end -->\r\n".Replace("\r\n", System.Environment.NewLine), ClassURL.USER_GetHead(url, "<!--", "-->"));
                // The match ends at the given end text, so the closing > is left off.
                Assert.Equal("<object data=\"a.swf\"> <param name=x></object" + System.Environment.NewLine, ClassURL.USER_GetHead(url, "<object", "</object"));
                // No match gives an empty string.
                Assert.Equal("", ClassURL.USER_GetHead(url, "<embed", "</embed"));
            }
        }

        [Fact]
        public void DownloadedIconGetsTheNextNumberAndAFailedOneNone()
        {
            using (PageServer server = new PageServer(new Dictionary<string, string> { { "/favicon.ico", "icon" } }))
            {
                ClassImport oImport = new ClassImport();
                string first = oImport.tryToDownloadFile(server.url + "/favicon.ico");
                // The second download of the same URL gets icon2.ico, so each download takes a new
                // number instead of overwriting.
                string second = oImport.tryToDownloadFile(server.url + "/favicon.ico");
                Assert.Equal(Path.Combine(folder, "GoodFavorites", "icon2.ico"), second);
                Assert.Equal("icon", File.ReadAllText(first));
                // A 404 yields an empty path instead of an exception.
                Assert.Equal("", oImport.tryToDownloadFile(server.url + "/missing.ico"));
            }
        }
    }
}
