/*
 * Keeps one XML list of charge records and moves each one through its states. A charge request
 * appends a record marked in process. The gateway's callback later fills the response fields of
 * the latest record for the same SO and sets its final status. Reads load the same list through
 * HistoryFile, so GetChargeHistory and GetOutSOID see only what the two inserts have written.
 */
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.History;
using ElectronicCommerce.Framework.Payment.Data.Interfaces;

namespace ElectronicCommerce.Framework.Payment.Data
{
    /// <summary>
    /// Charge history in ChargeHistory.xml. A charge request adds a record for its SO; a callback
    /// result completes the SO's latest record, or adds one where the request was never recorded.
    /// </summary>
    public class ChargeHistoryRepository : IChargeHistoryRepository
    {
        private const string FileName = "ChargeHistory.xml";

        public void InsertChargeRequestHistory(ChargeRequest request)
        {
            // The initializer runs before Add, so Count is still the old length: with three
            // records on file the new one gets TransactionNumber 4.
            HistoryFile.Update<ChargeHistory>(FileName, histories => histories.Add(new ChargeHistory()
            {
                TransactionNumber = histories.Count + 1,
                CustomerID = request.SalesOrder.Customer.ID,
                SOID = request.SalesOrder.SOID,
                SOAmount = request.SalesOrder.SOAmount,
                CurrencyCode = request.SalesOrder.CurrencyCode,
                PaymentMethodCode = request.Gateway.Code,
                PaymnetMethodName = request.Gateway.Name,
                RequestText = request.RequestText,
                RequestDate = request.RequestDate,
                ChargeStatus = PaymentStatus.InProcess
            }));
        }

        public void InsertChargeResponseHistory(ChargeCallbackResult result)
        {
            HistoryFile.Update<ChargeHistory>(FileName, histories =>
            {
                // FindLast picks the newest record for the SO. When an order was charged twice,
                // the callback completes the second attempt and leaves the first as it was, and a
                // repeated callback overwrites that same record rather than adding one.
                ChargeHistory history = histories.FindLast(h => h.SOID == result.SOID);
                if (history == null)
                {
                    // A callback with no request on file gets a record carrying only the SO and
                    // the response fields; customer, amount and method stay unset.
                    history = new ChargeHistory() { TransactionNumber = histories.Count + 1, SOID = result.SOID };
                    histories.Add(history);
                }
                history.OutSOID = result.OutSOID;
                history.ResponseMode = result.ResponseMode;
                history.ResponseText = result.ResponseText;
                history.ResponseDate = result.ResponseDate;
                history.ResultType = result.ResultType;
                history.ResultMessage = result.ResultMessage;
                // A gateway that still waits for the buyer's payment leaves the charge in process.
                switch (result.ResultType)
                {
                    case ChargeCallbackResultType.Success:
                        history.ChargeStatus = PaymentStatus.Success;
                        break;
                    case ChargeCallbackResultType.WaitPay:
                        history.ChargeStatus = PaymentStatus.InProcess;
                        break;
                    default:
                        history.ChargeStatus = PaymentStatus.Fail;
                        break;
                }
            });
        }

        /// <summary>
        /// The SO's latest record, or null when it has none.
        /// </summary>
        public ChargeHistory GetChargeHistory(string soID)
        {
            return HistoryFile.Read<ChargeHistory>(FileName).FindLast(h => h.SOID == soID);
        }

        public string GetOutSOID(string soID)
        {
            ChargeHistory history = GetChargeHistory(soID);
            // Null when the SO has no record; otherwise the latest record's OutSOID as stored.
            return history == null ? null : history.OutSOID;
        }
    }
}
