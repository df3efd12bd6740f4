using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Refund
{
    /// <summary>
    /// Refund details. OutSOID and ReasonDesc start empty, the amount starts at zero, and the
    /// currency starts as CNY.
    /// </summary>
    [DataContract]
    public class RefundInfo
    {
        public RefundInfo()
        {
            this.OutSOID = "";
            this.ReasonDesc = "";
            this.RefundAmount = 0;
            this.CurrencyCode = CurrencyCode.CNY;
        }


        [DataMember]
        public string OutSOID { get; set; }


        [DataMember]
        public string ReasonDesc { get; set; }


        [DataMember]
        public decimal RefundAmount { get; set; }

        [DataMember]
        public CurrencyCode CurrencyCode { get; set; }
    }
}
