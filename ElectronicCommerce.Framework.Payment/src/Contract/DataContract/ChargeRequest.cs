/*
 * Charge request sent through IPaymentService.Charge. PaymentRequest supplies the gateway, seller,
 * encoding and date defaults, and this type adds the sales order being paid for.
 */
using System;
using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Order;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
    [Serializable]
    [DataContract]
    public partial class ChargeRequest : PaymentRequest
    {
        /// <summary>
        /// Every overload chains to the two-argument form, passing empty strings for a missing
        /// gateway name or address.
        /// </summary>
        public ChargeRequest()
            : this("", "") { }
        public ChargeRequest(string paymentName)
            : this(paymentName, "") { }
        public ChargeRequest(string paymentName, string gatewayAddress)
            : base(paymentName, gatewayAddress)
        {
            // Two separate SalesOrder instances are created, so filling one leaves the other at
            // its defaults.
            this.SalesOrder = new SalesOrder();
            this.Order = new SalesOrder();
        }

        #region DataMembers

        [DataMember]
        public SalesOrder SalesOrder { get; set; }

        #endregion
    }
}
