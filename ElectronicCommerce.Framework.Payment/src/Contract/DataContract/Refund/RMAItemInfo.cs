/*
 * Item record that keeps the unit price and quantity from the order beside a separate unit price
 * and quantity.
 */
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Refund
{
    public class RMAItemInfo
    {
        public string ItemCode { get; set; }
        public string Name { get; set; }
        public decimal UnitPriceInOrder { get; set; }
        public decimal UnitPrice { get; set; }
        public int QuantityInOrder { get; set; }
        public int Quantity { get; set; }
    }
}
