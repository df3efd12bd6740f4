/*
 * Plain record of one charge attempt that links an order and customer to the payment method, the
 * gateway request and response text, the charge status and the gateway's result; it carries no
 * serialization attributes.
 */
using System;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.History
{
    public class ChargeHistory
    {
        #region 构造函数
        /// <summary>
        /// Strings start empty and numbers at zero, so a new record has no null text apart from
        /// ResponseText, which this constructor never assigns.
        /// </summary>
        public ChargeHistory()
        {
            // Zero is the transaction number until a caller sets one.
            this.TransactionNumber = 0;
            this.CustomerID = ""; 
            this.SOID = "";
            this.SOAmount = 0; 
            // A new record assumes CNY as its currency.
            this.CurrencyCode = Common.CurrencyCode.CNY;
            this.OutSOID = "";
            this.PaymentMethodCode = ""; 
            this.PaymnetMethodName = "";
            // Every new record begins in the in-process status.
            this.ChargeStatus =  PaymentStatus.InProcess;
            this.RequestText = ""; 
            // Both dates take the local time at construction, so ResponseDate already has a value
            // before any response exists; only the null ResponseMode and ResultType show that
            // nothing has come back yet.
            this.RequestDate = DateTime.Now; 
            this.ResponseMode = null; 
            this.ResponseDate = DateTime.Now;
            this.ResultType = null; 
            this.ResultMessage = "";
        }
        #endregion

        #region 属性
       
        /// <summary>
        /// 事务交易号
        /// </summary>
        public int TransactionNumber { get; set; }
        
        /// <summary>
        /// 顾客ID
        /// </summary>
        public string CustomerID { get; set; }

        /// <summary>
        /// 订单ID，唯一值
        /// </summary>
        public string SOID { get; set; }
        
        /// <summary>
        /// 支付交易金额
        /// </summary>
        public decimal SOAmount { get; set; }

        /// <summary>
        /// 订单指定的支付币种
        /// </summary>
        public Common.CurrencyCode CurrencyCode { get; set; }

        /// <summary>
        /// 网关支付请求外部订单ID
        /// </summary>
        public string OutSOID { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PaymentMethodCode { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PaymnetMethodName { get; set; }

        /// <summary>
        /// 充值状态
        /// </summary>
        public PaymentStatus ChargeStatus { get; set; }


        /// <summary>
        /// 交易请求
        /// </summary>
        public string RequestText { get; set; }

        /// <summary>
        /// 请求日期
        /// </summary>
        public DateTime RequestDate { get; set; }

        /// <summary>
        /// 网关返回方式
        /// </summary>
        public Common.ResponseMode? ResponseMode { get; set; }

        /// <summary>
        /// 网关返回消息
        /// </summary>
        public string ResponseText { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime ResponseDate { get; set; }

        /// <summary>
        /// 网关充值结果
        /// </summary>
        public ChargeCallbackResultType? ResultType { get; set; }

        /// <summary>
        /// 网关结果反馈消息
        /// </summary>
        public string ResultMessage { get; set; }
        #endregion
    }
}
