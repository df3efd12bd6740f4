using System;
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
    [Serializable]
    [DataContract]
    public class ChargeCallbackResult : PaymentResult
    {
        /// <summary>
        /// Every string starts empty and Amount starts at "0", so a serialized result carries no
        /// null text. The result defaults to Success with a URL redirect, so a caller that leaves
        /// these fields unset reports success.
        /// </summary>
        public ChargeCallbackResult()
            : base()
        {
            SOID = "";
            OutSOID = "";
            ResponseMode = Common.ResponseMode.UrlRedirect;
            ResultType = ChargeCallbackResultType.Success;
            ResultMessage = "";
            ShowUrl = "";
            Amount = "0";
        }

        #region DataMember

        /// <summary>
        /// 订单ID，唯一值
        /// </summary>
        [DataMember]
        public string SOID { get; set; }

        /// <summary>
        /// 网关支付请求外部订单ID
        /// </summary>
        [DataMember]
        public string OutSOID { get; set; }

        [DataMember]
        public Common.ResponseMode ResponseMode { get; set; }

        [DataMember]
        public ChargeCallbackResultType ResultType { get; set; }

        [DataMember]
        public string ResultMessage { get; set; }

        [DataMember]
        public string ShowUrl { get; set; }

        /// <summary>
        /// Kept as text, not decimal, so the amount passes on as given, with no parsing.
        /// </summary>
        [DataMember]
        public string Amount { get; set; }

        #endregion

    }
}
