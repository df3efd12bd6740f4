/*
 * Gives the payment framework a gateway entry that talks to the local test gateway, so real
 * charge, callback, notify and refund flows can run in tests. TestPayEntry builds gateway
 * parameters from charge and refund requests, sends charges and refunds through PayEntryBase, and
 * parses callbacks and refund replies as query strings. TestWcfPayEntry replaces Charge so that it
 * only builds the request text and returns it, because a WCF host has no HttpContext to write to.
 */
using System.Collections.Specialized;
using System.Text;
using System.Globalization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Contract.ServiceContract;
using ElectronicCommerce.Framework.Payment.PayEntry;
using ElectronicCommerce.Framework.Payment.Utility;
using ElectronicCommerce.Framework.Web.ResourceManagement;

namespace ElectronicCommerce.Framework.Tests
{
    /// <summary>
    /// The test gateway entry named in the test Payments.config.
    /// </summary>
    public class TestPayEntry : PayEntryBase, IPaymentService
    {
        /// <summary>
        /// Charges add order_id, amount and subject, in that order, and refunds add order_id and
        /// amount. Any other request gets an empty collection. Amounts use the invariant culture,
        /// so 12.5m is written as "12.5" in every locale.
        /// </summary>
        protected override NameValueCollection GetServiceParams(PaymentRequest request)
        {
            NameValueCollection parameters = new NameValueCollection();
            ChargeRequest charge = request as ChargeRequest;
            if (charge != null)
            {
                parameters.Add("order_id", charge.SalesOrder.SOID);
                parameters.Add("amount", charge.SalesOrder.SOAmount.ToString(CultureInfo.InvariantCulture));
                parameters.Add("subject", charge.SalesOrder.SODesc);
            }
            RefundRequest refund = request as RefundRequest;
            if (refund != null)
            {
                parameters.Add("order_id", refund.RefundInfo.SOID);
                parameters.Add("amount", refund.RefundInfo.RefundAmount.ToString(CultureInfo.InvariantCulture));
            }
            return parameters;
        }

        /// <summary>
        /// Every request goes to the local test gateway, whatever its method or environment.
        /// </summary>
        protected override string GetProductGatewayAddress(PaymentRequest request)
        {
            return TestWeb.GatewayUrl;
        }

        /// <summary>
        /// This is virtual so that the WCF entry can return the request text instead of sending it.
        /// </summary>
        public virtual ChargeRequest Charge(ChargeRequest chargeRequest)
        {
            return (ChargeRequest)SendRequest(chargeRequest);
        }

        /// <summary>
        /// For "order_id=SO-1&amp;trade_no=T-88&amp;status=closed" this gives SOID "SO-1", OutSOID
        /// "T-88" and Fail. Any status other than "paid", including a missing one, counts as Fail.
        /// </summary>
        public ChargeCallbackResult ChargeCallback(ChargeCallbackRequest request)
        {
            string notice = request.RequestText;
            return new ChargeCallbackResult()
            {
                SOID = FormatQueryString.GetQueryString("order_id", notice),
                OutSOID = FormatQueryString.GetQueryString("trade_no", notice),
                ResultType = FormatQueryString.GetQueryString("status", notice) == "paid" ? ChargeCallbackResultType.Success : ChargeCallbackResultType.Fail,
                ResponseMode = request.ResponseMode,
                ResponseText = notice
            };
        }

        public void NotifyGatewayChargeResult(ChargeCallbackResult callbackResult)
        {
            // The reply is a single word, "success" or "fail", and the test expects it as the
            // whole response body.
            NotifyGatewayPaymentResult(callbackResult.ResultType == ChargeCallbackResultType.Success ? "success" : "fail");
        }

        public RefundResult Refund(RefundRequest refundRequest)
        {
            // The gateway echoes the parameters it was sent, so for the reply
            // "method=POST&order_id=SO-1&amount=30" the amount parses back as 30m. If the reply
            // has no amount, decimal.Parse receives an empty string and throws a FormatException.
            string reply = SendSyncRequest(refundRequest);
            return new RefundResult()
            {
                OutSOID = refundRequest.RefundInfo.OutSOID,
                RefundAmount = decimal.Parse(FormatQueryString.GetQueryString("amount", reply), CultureInfo.InvariantCulture),
                ResponseText = reply
            };
        }
    }

    /// <summary>
    /// The entry for charges over WCF, where no HttpContext is current: it returns the request with
    /// RequestText set, the gateway URL or the form, and writes no response.
    /// </summary>
    public class TestWcfPayEntry : TestPayEntry
    {
        public override ChargeRequest Charge(ChargeRequest request)
        {
            // The address must be set before the text is built, because both branches read it back
            // from request.Gateway.
            request.Gateway.Address = TestWeb.GatewayUrl;
            // GET requests get a URL built from GetServiceParams in the request's content
            // encoding. Any other request type gets a form with only order_id as a hidden field.
            request.RequestText = request.Gateway.RequestType == GatewayRequestType.HttpGet
                ? new UrlBuilder(Encoding.GetEncoding(request.ContentEncoding)).BuildUrl(request.Gateway.Address, GetServiceParams(request))
                : FormHelper.CreateForm(FormHelper.CreateHiddenField("order_id", request.SalesOrder.SOID), request.Gateway.Address);
            return request;
        }
    }
}
