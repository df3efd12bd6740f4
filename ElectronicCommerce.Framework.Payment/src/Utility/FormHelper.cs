/*
 * Builds the page that carries a browser POST to a gateway: CreateHiddenField makes encoded hidden
 * inputs, the caller joins them, CreateForm wraps them in the form with id payform, and SubmitForm
 * writes a waiting-message page whose onload script submits that form, then ends the response.
 */
using System;
using System.Globalization;
using System.Web;

namespace ElectronicCommerce.Framework.Payment.Utility
{
	/// <summary>
	/// 动态form生成工具类
	/// </summary>
	public static class FormHelper
	{
		private static readonly string HTML_HEAD = "<html><head><title>正在与支付网关通信,请不要关闭或刷新浏览器...</title></head><body style='text-align:center;'>";
        private static readonly string HTML_HEAD_WITH_ENCODING = "<html><head><title>正在与支付网关通信,请不要关闭或刷新浏览器...</title><meta http-equiv=\"Content-Type\" content=\"text/html; charset={0}\" /></head><body style='text-align:center;'>";
		private static readonly string HTML_CONTENT = "<div style='font-family:宋体 Arial Verdana;margin-top:80px;background-color:#FFFFEE;background-position:20px 20px;background-repeat:no-repeat;border:1px solid #FFF0A8;font-size:14px;height:120px;min-height:100px;padding:20px 20px 30px;width:80%;font-weight:bold;'><h1>正在与支付网关通信,请不要关闭或刷新浏览器.....</h1></div>";
		private static readonly string HTML_FOOTER = "</body></html>";
		/// <summary>
		/// The id payform must stay in step with the getElementById lookup in HTML_SUBMIT_SCRIPT.
		/// </summary>
		private static readonly string HTML_FORMAT_FORM = "<form id=\"payform\" name=\"payform\" action=\"{0}\" method=\"POST\">{1}</form>";
        /// <summary>
        /// Name and value are HTML attribute encoded before they are inserted.
        /// </summary>
        private static readonly string HTML_FORMAT_INPUT = "<input type=\"hidden\" id=\"{0}\" name=\"{0}\" value=\"{1}\">" + Environment.NewLine;
		private static readonly string HTML_SUBMIT_SCRIPT = "<script type=\"text/javascript\" language=\"javascript\">window.onload = function(){document.getElementById('payform').submit();}</script>";
		
		public static string CreateHiddenField(string name, string value)
		{
			// For example a value a"b becomes a&quot;b, so a quote cannot close the value
			// attribute early.
			return string.Format(CultureInfo.InvariantCulture, HTML_FORMAT_INPUT, HttpUtility.HtmlAttributeEncode(name), HttpUtility.HtmlAttributeEncode(value));
		}

		public static string CreateForm(string content,string action)
		{
			// Neither argument is encoded here; content must already be markup, such as the joined
			// hidden fields.
			return string.Format(CultureInfo.InvariantCulture, HTML_FORMAT_FORM, action, content);
		}

		public static void SubmitForm(string formContent)
		{
			string postHtml = HTML_HEAD + HTML_CONTENT + formContent + HTML_SUBMIT_SCRIPT + HTML_FOOTER;
			HttpContext.Current.Response.Write(postHtml);
		    // Ending the response stops the page, so nothing else is written after the form.
		    HttpContext.Current.Response.End();
		}

        public static void SubmitForm(string encoding,string formContent)
        {
            // The encoding name goes into the charset meta tag, so the browser submits the form
            // fields in that charset.
            string postHtml = string.Format(HTML_HEAD_WITH_ENCODING,encoding) + HTML_CONTENT + formContent + HTML_SUBMIT_SCRIPT + HTML_FOOTER;
            HttpContext.Current.Response.Write(postHtml);
            HttpContext.Current.Response.End();
        }
		
	}
}
