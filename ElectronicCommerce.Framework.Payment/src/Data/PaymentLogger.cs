using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Data.Interfaces;

namespace ElectronicCommerce.Framework.Payment.Data
{
    /// <summary>
    /// Records charge requests, charge callback results and refunds in their history.
    /// </summary>
    public static class PaymentLogger
    {
        private static readonly IChargeHistoryRepository chargeHistoryRepository = new ChargeHistoryRepository();
        private static readonly IRefundHistoryRepository refundHistoryRepository = new RefundHistoryRepository();

        /// <summary>
        /// Only charge requests are sent to the gateway by PayEntryBase, so the request is one.
        /// </summary>
        public static void LogPaymentRequest(PaymentRequest request)
        {
            chargeHistoryRepository.InsertChargeRequestHistory((ChargeRequest)request);
        }

        public static void LogPaymentResponse(ChargeCallbackResult result)
        {
            chargeHistoryRepository.InsertChargeResponseHistory(result);
        }

        public static void LogRefundHistory(RefundRequest request, RefundResult result)
        {
            refundHistoryRepository.InsertRefundHistory(request, result);
        }
    }
}
