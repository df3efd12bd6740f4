using System;
using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Order;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
	[DataContract]
	[Serializable]
	public class ChargeRequest : PaymentRequest
	{
	    [DataMember]
		public SalesOrder Order { get; set; }
        
		/// <summary>
		/// Chains to the two-argument constructor so Order is never null on a new request.
		/// </summary>
		public ChargeRequest():this("","")
		{
			
		}

        public ChargeRequest(string paymentName)
            : this(paymentName, "")
		{
		}

		public ChargeRequest(string paymentName, string gatewayAddress):base(paymentName,gatewayAddress)
		{
		    Order = new SalesOrder();
		}
	}
}
