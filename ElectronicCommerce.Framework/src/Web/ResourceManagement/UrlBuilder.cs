using System.Collections.Specialized;
using System.Text;

namespace ElectronicCommerce.Framework.Web.ResourceManagement
{
    /// <summary>
    /// Appends URL-encoded parameters to an address, after '?' or, where the address has a query
    /// already, after '&amp;'.
    /// </summary>
    public class UrlBuilder
    {
        private readonly Encoding encoding;

        public UrlBuilder(Encoding encoding)
        {
            this.encoding = encoding;
        }

        public string BuildUrl(string address, NameValueCollection parameters)
        {
            string query = new QueryStringBuilder(parameters, encoding).ToString();
            if (query.Length == 0)
            {
                return address;
            }
            return address + (address.Contains("?") ? "&" : "?") + query;
        }
    }
}
