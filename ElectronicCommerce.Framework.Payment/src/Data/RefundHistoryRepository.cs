/*
 * Appends one record per refund call to an XML list, pairing what was asked for with what the
 * gateway returned. Per-SO queries load the whole file and filter it.
 */
using System;
using System.Collections.Generic;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.History;
using ElectronicCommerce.Framework.Payment.Data.Interfaces;

namespace ElectronicCommerce.Framework.Payment.Data
{
    /// <summary>
    /// Refund history in RefundHistory.xml, one record for each refund request and its result.
    /// </summary>
    public class RefundHistoryRepository : IRefundHistoryRepository
    {
        private const string FileName = "RefundHistory.xml";

        public void InsertRefundHistory(RefundRequest request, RefundResult result)
        {
            // Numbers follow the list length before the add, so two records on file give 3. The
            // request's amount and the result's amount are stored side by side.
            HistoryFile.Update<RefundHistory>(FileName, histories => histories.Add(new RefundHistory()
            {
                TransactionNumber = histories.Count + 1,
                SOID = request.RefundInfo.SOID,
                OutSOID = request.RefundInfo.OutSOID,
                RequestRefundAmount = request.RefundInfo.RefundAmount,
                FactRefundAmount = result.RefundAmount,
                CurrencyCode = request.RefundInfo.CurrencyCode,
                ReasonDesc = request.RefundInfo.ReasonDesc,
                RefundDate = request.RefundInfo.RefundDate,
                ResultType = result.ResultType,
                ResultMessage = result.ResultMessage
            }));
        }

        public List<RefundHistory> GetRefundHistoryList(string soID)
        {
            // All of the SO's records in file order, or an empty list when none match.
            return HistoryFile.Read<RefundHistory>(FileName).FindAll(h => h.SOID == soID);
        }

        /// <summary>
        /// DateTime.MinValue when the SO has no refund.
        /// </summary>
        public DateTime GetLastRefundDate(string soID)
        {
            DateTime lastRefundDate = DateTime.MinValue;
            foreach (RefundHistory history in GetRefundHistoryList(soID))
            {
                // Keeps the maximum rather than the last in file order, so a record written later
                // with an earlier RefundDate does not lower the answer.
                if (history.RefundDate > lastRefundDate)
                {
                    lastRefundDate = history.RefundDate;
                }
            }
            return lastRefundDate;
        }
    }
}
