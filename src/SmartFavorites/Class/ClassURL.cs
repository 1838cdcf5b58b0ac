using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace SmartFavorites.Class
{
    /// <summary>
    /// Opens links in a browser and reads pages.
    /// </summary>
    public class ClassURL
    {
        /// <summary>
        /// Stores the link's hits + 1 and the visit time, then starts its browser with the url: 1 Internet
        /// Explorer, 2 Firefox, 0 (Default) the browser of the setting, where Default is the system's own
        /// handler for the url.
        /// </summary>
        public static void openWeb(string url, string webId, int browse)
        {
            string sqlQuery = "UPDATE " + DBF_Web.G_WEB.ToString() + " SET " + DBF_Web.Hits.ToString() + " = " + DBF_Web.Hits.ToString() + " + 1, " + DBF_Web.LastDateVisited.ToString() + " = ? WHERE " + DBF_Web.ID.ToString() + " = ?";
            ClassMDB.USER_RunDirectQuery(sqlQuery, DateTime.Now, ClassTools.calculateInt(webId));

            if (browse == (int)Web_PreferedBrowse.Default)
            {
                browse = (int)Enum.Parse(typeof(Web_PreferedBrowse), ClassTools.SETTING_DEFAULT_EXPLORER);
            }
            if (browse == (int)Web_PreferedBrowse.InternetExplorer)
            {
                Process.Start("iexplore", url);
            }
            else if (browse == (int)Web_PreferedBrowse.FireFox)
            {
                Process.Start("firefox", url);
            }
            else if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // Mono does not reach the system's handler by itself.
                Process.Start("xdg-open", url);
            }
            else
            {
                Process.Start(url);
            }
        }

        public static void OpenNotepad()
        {
            Process.Start("notepad");
        }

        /// <summary>
        /// The page's HTML.
        /// </summary>
        public static string USER_GetURL(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }

        /// <summary>
        /// The page's head part, from &lt;head to &lt;/head&gt;.
        /// </summary>
        public static string USER_GetHead(string url)
        {
            string html = USER_GetURL(url);
            Match head = Regex.Match(html, "<head.*?</head>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return head.Value;
        }

        /// <summary>
        /// Every block of the page from the start marker to the end marker, each on a line of its own.
        /// </summary>
        public static string USER_GetHead(string url, string start, string end)
        {
            string html = USER_GetURL(url);
            StringBuilder blocks = new StringBuilder();
            foreach (Match block in Regex.Matches(html, Regex.Escape(start) + ".*?" + Regex.Escape(end), RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                blocks.Append(Regex.Replace(block.Value, @"\s*[\r\n]+\s*", " ")).Append(Environment.NewLine);
            }
            return blocks.ToString();
        }

        /// <summary>
        /// The content of the page's keywords meta tag, with its description meta tag and its title.
        /// </summary>
        public static string USER_GetKeyWords(string url, out string description, out string head)
        {
            string html = USER_GetURL(url);
            string keywords = "";
            description = "";
            foreach (Match meta in Regex.Matches(html, "<meta\\s[^>]*>", RegexOptions.IgnoreCase))
            {
                string name = getAttribute(meta.Value, "name");
                if (name.Equals("keywords", StringComparison.OrdinalIgnoreCase))
                {
                    keywords = getAttribute(meta.Value, "content");
                }
                if (name.Equals("description", StringComparison.OrdinalIgnoreCase))
                {
                    description = getAttribute(meta.Value, "content");
                }
            }
            head = Regex.Match(html, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value.Trim();
            return keywords;
        }

        private static string getAttribute(string tag, string attribute)
        {
            foreach (string value in getAttributes(tag, attribute))
            {
                return value;
            }
            return "";
        }

        /// <summary>
        /// Each value of the attribute in the html, quoted or not, in order.
        /// </summary>
        internal static IEnumerable<string> getAttributes(string html, string attribute)
        {
            foreach (Match value in Regex.Matches(html, "(?<![\\w-])" + attribute + "\\s*=\\s*(\"([^\"]*)\"|'([^']*)'|([^\\s>]+))", RegexOptions.IgnoreCase))
            {
                yield return value.Groups[2].Value + value.Groups[3].Value + value.Groups[4].Value;
            }
        }
    }
}
