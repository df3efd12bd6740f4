/*
 * Connects PayEntryBase to one gateway. GetServiceParams and GetProductGatewayAddress supply the
 * fields and the address for each kind of request, which PayEntryBase sends on. A charge's
 * callback arrives as query-string text and is parsed into a ChargeCallbackResult.
 * NotifyGatewayChargeResult answers that notice. Refund is done synchronously: it first reads the
 * gateway trade number from the order's charge history, then parses the reply.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Contract.ServiceContract;
using ElectronicCommerce.Framework.Payment.Data;
using ElectronicCommerce.Framework.Payment.PayEntry;
using ElectronicCommerce.Framework.Payment.Utility;

namespace ElectronicCommerce.Example
{
    /// <summary>
    /// The example site's gateway entry, named in Payments.config. The buyer is sent to the
    /// appSettings' GatewayPayUrl; refunds go server-side to its GatewayRefundUrl.
    /// </summary>
    public class ExampleGatewayEntry : PayEntryBase, IPaymentService
    {
        /// <summary>
        /// seller_id is always sent; the other fields depend on the request's runtime type, and a
        /// request that is neither a charge nor a refund carries only seller_id.
        /// </summary>
        protected override NameValueCollection GetServiceParams(PaymentRequest request)
        {
            NameValueCollection parameters = new NameValueCollection();
            parameters.Add("seller_id", request.Seller.Code);
            ChargeRequest charge = request as ChargeRequest;
            if (charge != null)
            {
                parameters.Add("order_id", charge.SalesOrder.SOID);
                // Invariant culture keeps the decimal point, so 12.5 goes out as "12.5" even under
                // a culture that writes "12,5".
                parameters.Add("amount", charge.SalesOrder.SOAmount.ToString(CultureInfo.InvariantCulture));
                parameters.Add("subject", charge.SalesOrder.SODesc);
            }
            RefundRequest refund = request as RefundRequest;
            if (refund != null)
            {
                parameters.Add("trade_no", refund.RefundInfo.OutSOID);
                parameters.Add("amount", refund.RefundInfo.RefundAmount.ToString(CultureInfo.InvariantCulture));
            }
            return parameters;
        }

        protected override string GetProductGatewayAddress(PaymentRequest request)
        {
            // Every request that is not a RefundRequest, charges included, uses GatewayPayUrl.
            return ConfigurationManager.AppSettings[request is RefundRequest ? "GatewayRefundUrl" : "GatewayPayUrl"];
        }

        public ChargeRequest Charge(ChargeRequest chargeRequest)
        {
            return (ChargeRequest)SendRequest(chargeRequest);
        }

        /// <summary>
        /// The gateway's notice carries order_id, trade_no, amount and status, "paid" when the
        /// buyer has paid.
        /// </summary>
        public ChargeCallbackResult ChargeCallback(ChargeCallbackRequest request)
        {
            string notice = request.RequestText;
            // Only the exact text "paid" gives Success; any other status gives Fail, and the raw
            // status is kept as ResultMessage.
            string status = FormatQueryString.GetQueryString("status", notice);
            return new ChargeCallbackResult()
            {
                SOID = FormatQueryString.GetQueryString("order_id", notice),
                OutSOID = FormatQueryString.GetQueryString("trade_no", notice),
                Amount = FormatQueryString.GetQueryString("amount", notice),
                ResponseMode = request.ResponseMode,
                ResponseText = notice,
                ResultType = status == "paid" ? ChargeCallbackResultType.Success : ChargeCallbackResultType.Fail,
                ResultMessage = status
            };
        }

        /// <summary>
        /// The gateway expects "success" once a paid notice is taken, and sends it again otherwise.
        /// </summary>
        public void NotifyGatewayChargeResult(ChargeCallbackResult callbackResult)
        {
            // The reply follows ResultType alone, so a notice mapped to Fail is answered "fail".
            NotifyGatewayPaymentResult(callbackResult.ResultType == ChargeCallbackResultType.Success ? "success" : "fail");
        }

        /// <summary>
        /// Refunds the gateway trade recorded in the SO's charge history; the gateway answers
        /// result, trade_no and refund_amount.
        /// </summary>
        public RefundResult Refund(RefundRequest refundRequest)
        {
            // Any OutSOID the caller set is replaced here by the trade number from charge history.
            refundRequest.RefundInfo.OutSOID = new ChargeHistoryRepository().GetOutSOID(refundRequest.RefundInfo.SOID);
            string reply = SendSyncRequest(refundRequest);
            string result = FormatQueryString.GetQueryString("result", reply);
            // decimal.Parse throws if refund_amount is not an invariant-culture number; the stub
            // answers "0" on failure, so its replies still parse.
            return new RefundResult()
            {
                OutSOID = FormatQueryString.GetQueryString("trade_no", reply),
                RefundAmount = decimal.Parse(FormatQueryString.GetQueryString("refund_amount", reply), CultureInfo.InvariantCulture),
                ResultType = result == "success" ? RefundResultType.Success : RefundResultType.Fail,
                ResultMessage = result,
                ResponseText = reply
            };
        }
    }
}
