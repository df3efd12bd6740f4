/*
 * Client proxy for IPaymentMethodService built on WCF's ClientBase. The constructors only choose
 * how the endpoint is found: from configuration by name, with an optional address, or from an
 * explicit binding and address. The contract method is forwarded over the channel that ClientBase
 * opens.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;
using ElectronicCommerce.Framework.Payment.Contract.ServiceContract;

namespace ElectronicCommerce.Framework.Payment.API
{
    public class PaymentMethodServiceClient :ClientBase<IPaymentMethodService>, IPaymentMethodService
    {
         /// <summary>
         /// With no arguments, ClientBase resolves the endpoint from the application's
         /// configuration for this contract.
         /// </summary>
         public PaymentMethodServiceClient()
        {
        }
        public PaymentMethodServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public PaymentMethodServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public PaymentMethodServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public PaymentMethodServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }


        #region IPaymentMethodService 成员

        public List<PaymentMethod> GetPaymentMethods()
        {
            // Returns whatever the remote service sends back, with no caching or filtering on the
            // client side.
            return this.Channel.GetPaymentMethods();
        }

        #endregion
    }
}
