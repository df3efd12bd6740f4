/*
 * Describes a payment gateway by code and address, together with its request methods and
 * notification and return URLs, as a data contract.
 */
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Common
{
    [DataContract]
    public class Gateway
    {
        public Gateway(string code) : this(code, "") { }

        /// <summary>
        /// Every string except ShowUrl starts empty; ShowUrl stays null because this constructor
        /// never assigns it.
        /// </summary>
        public Gateway(string code, string address)
        {
            this.Code = code;
            this.Name = "";
            this.Address = address;
            // Outgoing and callback requests both default to HTTP POST; data contract
            // deserialization skips constructors, so deserialized gateways do not get these
            // defaults.
            this.RequestType = GatewayRequestType.HttpPost;
            this.CallbackRequestType = GatewayRequestType.HttpPost;
            this.NotifyUrl = "";
            this.ReturnUrl = "";
        }
        #region DataMember

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public GatewayRequestType RequestType { get; set; }

        [DataMember]
        public GatewayRequestType CallbackRequestType { get; set; }

        [DataMember]
        public string NotifyUrl { get; set; }

        [DataMember]
        public string ReturnUrl { get; set; }

        [DataMember]
        public string ShowUrl { get; set; }

        #endregion
    }
}
