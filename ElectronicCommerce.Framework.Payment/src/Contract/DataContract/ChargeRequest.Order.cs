/*
 * Adds the sales order to the charge request as a serialized data member.
 */
using System;
using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Order;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
	public partial class ChargeRequest
	{
	    [DataMember]
		public SalesOrder Order { get; set; }
	}
}
