// Stand-in for the payment gateway's server-side refund API, for the example site: not the real
// gateway. It listens on http://ADDRESS/ (first argument, 127.0.0.1:8091 by default) and answers
// /refund, by GET or a POSTed form, with result, trade_no and refund_amount computed from the
// request: success and the amount asked for, when the request names a trade and a positive amount.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace GatewayStub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://" + (args.Length > 0 ? args[0] : "127.0.0.1:8091") + "/");
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string text = context.Request.HttpMethod == "POST"
                    ? new StreamReader(context.Request.InputStream).ReadToEnd()
                    : context.Request.Url.Query;
                var query = HttpUtility.ParseQueryString(text);
                decimal amount;
                bool refunded = context.Request.Url.AbsolutePath == "/refund" && !string.IsNullOrEmpty(query["trade_no"])
                    && decimal.TryParse(query["amount"], NumberStyles.Number, CultureInfo.InvariantCulture, out amount) && amount > 0;
                byte[] reply = Encoding.UTF8.GetBytes(string.Format("result={0}&trade_no={1}&refund_amount={2}",
                    refunded ? "success" : "fail", query["trade_no"], refunded ? query["amount"] : "0"));
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }
    }
}
