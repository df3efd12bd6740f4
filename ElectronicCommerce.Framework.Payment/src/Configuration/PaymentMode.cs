/*
 * Describes one configured payment gateway, read by XmlSerializer from a payment element whose
 * attributes map to these properties. Besides code, name and description, it carries the fee rate,
 * active and online flags, the environment, the request and callback styles, the content encoding
 * and the seller's code, email and key. Type has only a getter, so XmlSerializer skips it. Instead
 * it is resolved from TypeFullName the first time it is read.
 */
using System;
using System.Xml.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;

namespace ElectronicCommerce.Framework.Payment.Configuration
{
    /// <summary>
    /// 支付方式
    /// </summary>
    [XmlRoot("payment")]
    public class PaymentMode
    {
        /// <summary>
        /// Cache for the resolved Type. It stays null until Type is first read, and it stays null
        /// after a failed lookup, so the lookup is tried again on every later read until it
        /// succeeds.
        /// </summary>
        private Type type = null;

        /// <summary>
        /// 支付方式编码
        /// </summary>
        [XmlAttribute("code")]
        public string Code { get; set; }


        /// <summary>
        /// 支付方式的名称
        /// </summary>
        [XmlAttribute("name")]
        public string Name { get; set; }


        /// <summary>
        /// 支付方式的完整类型名称（包括命名空间和程序集名称）
        /// </summary>
        [XmlAttribute("type")]
        public string TypeFullName { get; set; }


        /// <summary>
        /// 支付方式的类型
        /// </summary>
        public Type Type
        {
            get
            {
                if (this.type == null)
                {
                    try
                    {
                        // Type.GetType returns null for a name it cannot find and may throw for a
                        // null or malformed name. The catch turns both cases into null, so callers
                        // must check the result.
                        this.type = Type.GetType(TypeFullName);
                    }
                    catch
                    {
                        this.type = null;
                    }
                }
                return this.type;
            }
        }


        /// <summary>
        /// 支付方式的描述
        /// </summary>
        [XmlAttribute("description")]
        public string Description { get; set; }


        /// <summary>
        /// 支付网关的费率
        /// </summary>
        [XmlAttribute("payRate")]
        public decimal PayRate { get; set; }


        /// <summary>
        /// 当前支付方式是否在线支付
        /// </summary>
        [XmlAttribute("isOnlinePay")]
        public bool IsOnlinePay { get; set; }


        /// <summary>
        /// 表示是否为支持的对外支付方式
        /// </summary>
        [XmlAttribute("isActive")]
        public bool IsActive { get; set; }


        /// <summary>
        /// 支付网关运行的环境类型
        /// </summary>
        [XmlAttribute("envType")]
        public GatewayEnvType EnvType { get; set; }


        /// <summary>
        /// 支付网关时请求的方式
        /// </summary>
        [XmlAttribute("requestType")]
        public GatewayRequestType RequestType { get; set; }

        /// <summary>
        ///支付网关接受支付通知请求的方式
        /// </summary>
        [XmlAttribute("callbackRequestType")]
        public GatewayRequestType CallbackRequestType { get; set; }

        /// <summary>
        /// 请求的编码和响应的编码
        /// </summary>
        [XmlAttribute("contentEncoding")]
        public string ContentEncoding { get; set; }


        /// <summary>
        /// 向支付网关那里注册的商户在支付网站的ID
        /// </summary>
        [XmlAttribute("sellerCode")]
        public string SellerCode { get; set; }

        /// <summary>
        ///会员在支付网关那里的邮箱地址
        /// </summary>
        [XmlAttribute("sellerEmail")]
        public string SellerEmail { get; set; }

        /// <summary>
        /// 交易安全校验码
        /// </summary>
        [XmlAttribute("sellerKey")]
        public string SellerKey { get; set; }

        /// <summary>
        /// EnvType starts as GatewayEnvType.Product. XmlSerializer runs this constructor before
        /// applying attributes, so a payment element with no envType attribute keeps Product.
        /// </summary>
        public PaymentMode()
        {
            this.EnvType = GatewayEnvType.Product;
        }

    }
}
