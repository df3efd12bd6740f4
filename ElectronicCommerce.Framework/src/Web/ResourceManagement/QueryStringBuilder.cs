using System.Collections.Specialized;
using System.Text;
using System.Web;

namespace ElectronicCommerce.Framework.Web.ResourceManagement
{
    /// <summary>
    /// Writes name=value pairs joined with '&amp;', each name and value URL-encoded in the given
    /// encoding. A name with several values gets them joined with commas, as the collection gives
    /// them.
    /// </summary>
    public class QueryStringBuilder
    {
        private readonly NameValueCollection parameters;
        private readonly Encoding encoding;

        public QueryStringBuilder(NameValueCollection parameters, Encoding encoding)
        {
            this.parameters = parameters;
            this.encoding = encoding;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            foreach (string name in parameters)
            {
                if (builder.Length > 0)
                {
                    builder.Append('&');
                }
                builder.Append(HttpUtility.UrlEncode(name, encoding)).Append('=').Append(HttpUtility.UrlEncode(parameters[name], encoding));
            }
            return builder.ToString();
        }
    }
}
