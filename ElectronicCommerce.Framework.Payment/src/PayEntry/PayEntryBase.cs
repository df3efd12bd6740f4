/*
 * Base for gateway-specific payment entries: a subclass supplies the gateway parameters and the
 * production address, and may override the test address. SendRequest and SendSyncRequest first set
 * Gateway.Address from the environment type, then build the parameters with GetServiceParams.
 * SendRequest hands the browser over, either by redirect to a GET URL or by writing a
 * self-submitting POST form, and logs the request text first; SendSyncRequest calls the gateway
 * from the server and returns its reply.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Web;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Data;
using ElectronicCommerce.Framework.Payment.Utility;
using ElectronicCommerce.Framework.Web.ResourceManagement;
using ElectronicCommerce.Framework;

namespace ElectronicCommerce.Framework.Payment.PayEntry
{
	public abstract class PayEntryBase
	{
	    public static readonly bool EnableFileLogger = false;
	    protected abstract NameValueCollection GetServiceParams(PaymentRequest request);

        protected abstract string GetProductGatewayAddress(PaymentRequest request);

	    /// <summary>
	    /// For TCP or any other request type neither branch runs, so nothing is sent and the
	    /// request comes back with only its gateway address refreshed.
	    /// </summary>
	    protected PaymentRequest SendRequest(PaymentRequest paymentRequest)
		{
            // Must come first: both send paths read Gateway.Address, which is overwritten here for
            // Product and Test.
            RefreshGatewayAddress(paymentRequest);
		    switch (paymentRequest.Gateway.RequestType)
			{
				case GatewayRequestType.HttpGet:
					SendHttpGetRequest(paymentRequest);
					break;
				case GatewayRequestType.HttpPost:
					SendHttpPostRequest(paymentRequest);
					break;
			}

			return paymentRequest;
		}

		/// <summary>
		/// 以Get的方式提交请求
		/// </summary>
		/// <param name="request"></param>
		private void SendHttpGetRequest(PaymentRequest request)
		{
			// ContentEncoding holds an encoding name, so the URL parameters are encoded in the
			// gateway's charset.
			UrlBuilder urlBuilder = new UrlBuilder(Encoding.GetEncoding(request.ContentEncoding));
            string url = urlBuilder.BuildUrl(request.Gateway.Address, GetServiceParams(request));

            // Set before logging so the log holds the exact URL the browser is sent to.
            request.RequestText = url;
            PaymentLogger.LogPaymentRequest(request);

            // With endResponse true the current response ends here, so nothing after SendRequest
            // in this page runs.
            HttpContext.Current.Response.Redirect(url, true);
		}

		/// <summary>
		/// 以POST方式提交请求（以动态生成form表单的方式实现htp post）
		/// </summary>
		/// <param name="request"></param>
		private void SendHttpPostRequest(PaymentRequest request)
		{
			StringBuilder contentBuilder = new StringBuilder();
            NameValueCollection serviceParams = GetServiceParams(request);
            foreach (string key in serviceParams)
			{
                // Names and values are HTML-attribute-encoded by CreateHiddenField.
                contentBuilder.Append(FormHelper.CreateHiddenField(key, serviceParams[key]));//生成表单内容
			}
			contentBuilder.Append("<input type='submit' style='display:none' />");
			string formContent = FormHelper.CreateForm(contentBuilder.ToString(),request.Gateway.Address);//生成表单

            request.RequestText = formContent;
            PaymentLogger.LogPaymentRequest(request);

            // Writes the form page with the charset declared and ends the response.
            FormHelper.SubmitForm(request.ContentEncoding, formContent);
		}

        /// <summary>
        /// 同步请求（同POST，以服务端请求方式调用网关接口）
        /// 特殊支付方式需求可基于此编写扩展代码
        /// </summary>
        protected string SendSyncRequest(PaymentRequest paymentRequest)
        {
            // TCP and any other request type fall back to GET.
            string httpMethod = "GET";
            switch (paymentRequest.Gateway.RequestType)
            {
                case GatewayRequestType.HttpGet:
                    httpMethod = "GET";
                    break;
                case GatewayRequestType.HttpPost:
                    httpMethod = "POST";
                    break;
            }
            RefreshGatewayAddress(paymentRequest);
            return HttpUtils.SendSyncRequest(paymentRequest.Gateway.Address, GetServiceParams(paymentRequest), httpMethod, Encoding.GetEncoding(paymentRequest.ContentEncoding));
        }

        /// <summary>
        /// Clears buffered output and marks the reply as expired an hour ago, no-cache and
        /// no-store, so the gateway receives only the message, uncached; ending the response stops
        /// the page.
        /// </summary>
        protected void NotifyGatewayPaymentResult(string message)
	    {
            HttpContext.Current.Response.Clear();
            HttpContext.Current.Response.Cache.SetExpires(DateTime.Now.AddHours(-1));
            HttpContext.Current.Response.CacheControl = "no-cache";
            HttpContext.Current.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            HttpContext.Current.Response.Cache.SetNoStore();
            HttpContext.Current.Response.Write(message);
            HttpContext.Current.Response.End();
	    }

        /// <summary>
        /// The default throws, so a Test-environment request fails with NoTestGatewayAddress unless
        /// the subclass overrides this.
        /// </summary>
        protected virtual string GetTestGatewayAddress(PaymentRequest request)
        {
            throw new PaymentException(PaymentExceptionType.NoTestGatewayAddress);
        }

        /// <summary>
        /// Any other EnvType value leaves the address as it was.
        /// </summary>
        private void RefreshGatewayAddress(PaymentRequest request)
        {
            //以产品环境地址提交时动态获取对应的网关地址
            if (request.EnvType == GatewayEnvType.Product)
            {
                request.Gateway.Address = GetProductGatewayAddress(request);
            }
            else if (request.EnvType == GatewayEnvType.Test)
            {
                request.Gateway.Address = GetTestGatewayAddress(request);
            }
        }
	}

    public abstract class PayEntryRequest
    {
        
    }
}
