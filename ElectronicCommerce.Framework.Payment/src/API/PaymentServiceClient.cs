/*
 * Client proxy for IPaymentService that forwards each call over the WCF channel. Charge does more
 * than the others: once the service has built the gateway request, it sends the browser on to the
 * gateway, by redirect for HttpGet or by form submission for HttpPost. ChargeCallback,
 * NotifyGatewayChargeResult and Refund simply pass their arguments through. Charge reads
 * HttpContext.Current, so it has to run inside a web request.
 */
using System.ServiceModel;
using ElectronicCommerce.Framework.Payment.Utility;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Order;
using ElectronicCommerce.Framework.Payment.Contract.ServiceContract;

namespace ElectronicCommerce.Framework.Payment.API
{
    public class PaymentServiceClient : ClientBase<IPaymentService>, IPaymentService
    {
        public PaymentServiceClient()
        {
        }
        public PaymentServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public PaymentServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public PaymentServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public PaymentServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IPaymentService 成员

        public ChargeRequest Charge(ChargeRequest chargeRequest)
        {
            ChargeRequest result = this.Channel.Charge(chargeRequest);
            // The request type on the returned Gateway decides how the browser is sent on. Any
            // other type leaves the response untouched and just returns the result.
            if (result.Gateway.RequestType == GatewayRequestType.HttpGet)
            {
                // With endResponse true, Redirect ends the response by throwing
                // ThreadAbortException. In this branch the return below is therefore not reached.
                System.Web.HttpContext.Current.Response.Redirect(result.RequestText, true);
            }
            else if (result.Gateway.RequestType == GatewayRequestType.HttpPost)
            {
                // For HttpPost, the same RequestText is passed to FormHelper.SubmitForm instead of
                // being used as a URL.
                FormHelper.SubmitForm(result.RequestText);
            }
            return result;
        }

        public ChargeCallbackResult ChargeCallback(ChargeCallbackRequest chargeCallbackRequest)
        {
            return this.Channel.ChargeCallback(chargeCallbackRequest);
        }

        public void NotifyGatewayChargeResult(ChargeCallbackResult callbackResult)
        {
            this.Channel.NotifyGatewayChargeResult(callbackResult);
        }

        public RefundResult Refund(RefundRequest refundRequest)
        {
            return this.Channel.Refund(refundRequest);
        }

        #endregion

    }
}
