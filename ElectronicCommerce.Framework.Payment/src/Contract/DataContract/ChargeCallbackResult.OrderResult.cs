/*
 * Adds the order-level outcome fields of a charge callback result to the partial class as
 * serialized data members.
 */
using System;
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
    public partial class ChargeCallbackResult
    {

        #region DataMember

        /// <summary>
        /// 订单ID，唯一值
        /// </summary>
        [DataMember]
        public string SOID { get; set; }

        [DataMember]
        public Common.ResponseMode ResponseMode { get; set; }

        [DataMember]
        public ChargeCallbackResultType ResultType { get; set; }

        [DataMember]
        public string ResultMessage { get; set; }

        [DataMember]
        public string ShowUrl { get; set; }

        /// <summary>
        /// The amount is kept as a string, so no numeric parsing or formatting happens here.
        /// </summary>
        [DataMember]
        public string Amount { get; set; }

        #endregion

    }
}
