/*
 * Sends a server-side HTTP request and returns the reply body as text. The shorter overloads
 * default the method to GET and the encoding to Encoding.Default, and the NameValueCollection ones
 * build the query with QueryStringBuilder in the chosen encoding. All of them reach the last
 * overload, which puts the query in the URL for GET or in a form-encoded body for POST and reads
 * the reply in the same encoding.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using ElectronicCommerce.Framework.Web.ResourceManagement;

namespace ElectronicCommerce.Framework.Payment.Utility
{
	public static class HttpUtils
	{
		public static string SendSyncRequest(string url, NameValueCollection queryStrings)
		{
            return SendSyncRequest(url, queryStrings, "GET", Encoding.Default);
		}

        public static string SendSyncRequest(string url, NameValueCollection queryStrings, Encoding contentEncoding)
		{
            return SendSyncRequest(url, queryStrings, "GET", contentEncoding);
		}

        public static string SendSyncRequest(string url, NameValueCollection queryStrings, string httpMethod)
		{
            return SendSyncRequest(url, queryStrings, httpMethod, Encoding.Default);
		}

		public static string SendSyncRequest(string url,NameValueCollection queryStrings,string httpMethod, Encoding contentEncoding)
		{
		    // The same encoding is then used for the query, the request body and the reply.
		    QueryStringBuilder queryStringBuilder = new QueryStringBuilder(queryStrings,contentEncoding);
			return SendSyncRequest(url, queryStringBuilder.ToString(), httpMethod,contentEncoding);
		}

        public static string SendSyncRequest(string url, string queryString)
		{
            return SendSyncRequest(url, queryString, "GET", Encoding.Default);
		}

        public static string SendSyncRequest(string url, string queryString, Encoding contentEncoding)
		{
            return SendSyncRequest(url, queryString, "GET", contentEncoding);
		}

        public static string SendSyncRequest(string url, string queryString, string httpMethod)
		{
            return SendSyncRequest(url, queryString, httpMethod, Encoding.Default);
		}

		public static string SendSyncRequest(string url,string queryString,string httpMethod, Encoding contentEncoding)
		{
			string result = "";

			// An empty URL returns null, while failures further on throw a PaymentException that
			// holds the error.
			if (url == null || url == "")
			{
				return null;
			}

		    // A null query is sent as an empty one.
		    queryString = (queryString ?? string.Empty).TrimStart('?');

		    // A null or empty method means GET.
		    if (string.IsNullOrEmpty(httpMethod))
		    {
		        httpMethod = "GET";
		    }

		    if (contentEncoding == null)
		    {
		        throw new ArgumentNullException("contentEncoding");
		    }

			WebRequest webRequest = null;
			// The method is matched case-insensitively, so "post" is treated as POST.
			if (httpMethod.ToUpper() == "GET")
			{
                // For url X and query a=1 this requests X?a=1; an empty query leaves a trailing
                // '?'.
                webRequest = WebRequest.Create(string.Format("{0}?{1}", url, queryString.TrimStart('?')));
				webRequest.Method = "GET";
			}
			else if (httpMethod.ToUpper() == "POST")
			{
				webRequest = WebRequest.Create(url);
				webRequest.Method = "POST";
				webRequest.ContentType = "application/x-www-form-urlencoded";
				byte[] body = contentEncoding.GetBytes(queryString);
                // ContentLength is the byte count, not the character count: in UTF-8 "é" is one
                // character but two bytes.
                webRequest.ContentLength = body.Length;
				// Creating the request and writing the body happen outside the try, so failures
				// there surface as the platform's own exceptions rather than PaymentException.
				using (Stream stream = webRequest.GetRequestStream())
				{
					stream.Write(body,0,body.Length);
				}
			}
			else
			{
				// Any other method, such as PUT, is rejected.
				throw new ArgumentOutOfRangeException("httpMethod", httpMethod, "GET or POST");
			}
            
			try
			{
				// The response is disposed so its connection goes back to the pool.
				using (WebResponse response = webRequest.GetResponse())
				using (StreamReader reader = new StreamReader(response.GetResponseStream(), contentEncoding))
				{
					result = reader.ReadToEnd();
				}
			}
			catch (Exception ex)
			{
				// A network error, timeout or error status is no gateway reply.
				throw new PaymentException(PaymentExceptionType.UnKnownFail, ex.Message, ex);
			}
			return result;
		}
		
	}
}
