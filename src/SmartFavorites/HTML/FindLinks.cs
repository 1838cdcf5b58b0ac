using System.Data;
using SmartFavorites.Class;

namespace HTML
{
    /// <summary>
    /// Reads the values of one attribute from a page.
    /// </summary>
    public class FindLinks
    {
        /// <summary>
        /// A table with a column "Link" holding each value of the attribute (href, src) in the page, in
        /// order.
        /// </summary>
        public static DataTable loadLinksForPage(string url, string attribute)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Link");
            foreach (string link in ClassURL.getAttributes(ClassURL.USER_GetURL(url), attribute))
            {
                dt.Rows.Add(link);
            }
            return dt;
        }
    }
}
