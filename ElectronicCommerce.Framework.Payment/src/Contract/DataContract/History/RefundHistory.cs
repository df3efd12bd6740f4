/*
 * Plain record of one refund for an order: the transaction number, internal and external order
 * IDs, the requested and actual amounts, currency, reason, date and outcome. Unlike the request
 * and result types, it has no serialization attributes.
 */
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.History
{
    public class RefundHistory
    {
        public RefundHistory()
        {
            this.TransactionNumber = 0;
            this.SOID = "";
            this.OutSOID = "";
            this.RequestRefundAmount = 0;
            this.FactRefundAmount = 0;
            this.CurrencyCode = CurrencyCode.CNY;
            this.ReasonDesc = "";
            // RefundDate defaults to the local time when the record is created.
            this.RefundDate= System.DateTime.Now;
            // ResultType is nullable and starts as null, which marks a refund whose outcome has
            // not been recorded yet.
            this.ResultType = null;
            this.ResultMessage = "";
        }

        public int TransactionNumber { get; set; }


        public string SOID { get; set; }


        public string OutSOID { get; set; }


        public decimal RequestRefundAmount { get; set; }


        public decimal FactRefundAmount { get; set; }


        public CurrencyCode CurrencyCode { get; set; }


        public string ReasonDesc { get; set; }


        public System.DateTime RefundDate { get; set; }

        public RefundResultType? ResultType { get; set; }

        public string ResultMessage { get; set; }

    }

}
