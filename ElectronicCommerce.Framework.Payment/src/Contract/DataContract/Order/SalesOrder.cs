/*
 * The order being paid for, carried by ChargeRequest. The constructor fills every field except
 * MyOrderDetailURL, which stays null: empty strings, a zero amount, CNY, a new Customer and a new
 * ShippingAddress. The class itself has no serialization attributes.
 */
using System;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Customer;


namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Order
{
    public class SalesOrder
    {
        public SalesOrder()
        {
            this.SOID = "";
            this.SOAmount =0;
            this.SODesc = "";
            this.CurrencyCode = CurrencyCode.CNY;
            // Each order gets its own Customer and ShippingAddress, so callers can set their
            // fields directly without checking for null first.
            this.Customer = new Customer.Customer();
            this.ShippingAddress = new ShippingAddress();
            // SODate is the local time when the object is built, not the time of payment.
            this.SODate = DateTime.Now;
        }

        /// <summary>
        /// 订单号
        /// </summary>
        public string SOID { get; set; }


        /// <summary>
        /// 订单描述
        /// </summary>
        public string SODesc { get; set; }

        /// <summary>
        /// 支付金额（此金额也被叫做订单金额）
        /// </summary>
        public decimal SOAmount { get; set; }


        /// <summary>
        /// 币种
        /// </summary>
        public CurrencyCode CurrencyCode { get; set; }

        /// <summary>
        /// 订单日期
        /// </summary>
        public System.DateTime SODate { get; set; }


        /// <summary>
        /// 客户
        /// </summary>
        public Customer.Customer Customer { get; set; }


        /// <summary>
        /// 送货地址
        /// </summary>
        public ShippingAddress ShippingAddress { get; set; }

        /// <summary>
        /// 订单详细页面地址
        /// </summary>
        public string MyOrderDetailURL { get; set; }
    }
}
