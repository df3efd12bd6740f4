/*
 * Runs the payment services and their generated clients over WCF, against the hosts that TestWeb
 * opens. The method codes read in-process at class load are the reference for what the remote
 * calls must return. Refund and callback calls are checked through the same history repositories
 * the in-process tests use. Charge calls check that the client performs the redirect or writes the
 * form returned by the service.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Web;
using ElectronicCommerce.Framework.Payment.API;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Contract.ServiceContract;
using ElectronicCommerce.Framework.Payment.Data;
using ElectronicCommerce.Framework.Payment.Service;
using ElectronicCommerce.Framework.ServiceModel;
using Xunit;

namespace ElectronicCommerce.Framework.Tests
{
    /// <summary>
    /// The payment services and their clients over WCF, against services hosted in the test.
    /// </summary>
    public class WcfTests
    {
        /// <summary>
        /// Read once, in-process, straight from configuration, so remote results can be compared
        /// against it.
        /// </summary>
        private static readonly string[] configuredCodes = new PaymentMethodService().GetPaymentMethods().Select(m => m.Code).ToArray();

        private static PaymentServiceClient NewPaymentClient()
        {
            // ServiceAddress also makes sure the hosts are running before the client connects.
            return new PaymentServiceClient(new BasicHttpBinding(), TestWeb.ServiceAddress("PaymentService"));
        }

        [Fact]
        public void PaymentMethodServiceClientListsTheMethods()
        {
            PaymentMethodServiceClient client = new PaymentMethodServiceClient(new BasicHttpBinding(), TestWeb.ServiceAddress("PaymentMethodService"));
            Assert.Equal(configuredCodes, client.GetPaymentMethods().Select(m => m.Code));
        }

        [Fact]
        public void ServiceBrokerGivesAnInProcessServiceOrAWcfChannel()
        {
            // The call only starts the hosts, so that the broker's WCF channel has a service to
            // reach.
            TestWeb.ServiceAddress("PaymentMethodService");
            ServiceBroker broker = new ServiceBroker();
            // The test expects IPaymentService to resolve to the in-process PaymentService, the
            // method service to answer with the configured codes, an unknown name to give null,
            // and "PeerPaymentMethodService" to throw NotSupportedException.
            Assert.IsType<PaymentService>(broker.GetService<IPaymentService>());
            Assert.Equal(configuredCodes, broker.GetService<IPaymentMethodService>().GetPaymentMethods().Select(m => m.Code));
            Assert.Null(broker.GetService(typeof(IPaymentService), "NoSuchService"));
            Assert.Throws<NotSupportedException>(() => broker.GetService<IPaymentMethodService>("PeerPaymentMethodService"));
        }

        [Fact]
        public void RefundAndCallbackOverWcfAreRecorded()
        {
            string soID = "SO-" + Guid.NewGuid().ToString("N");
            PaymentServiceClient client = NewPaymentClient();

            // No charge was made for this order, yet the callback still stores the gateway's trade
            // number for it.
            ChargeCallbackRequest notice = new ChargeCallbackRequest("TestGet");
            notice.RequestText = "order_id=" + soID + "&trade_no=T-99&status=paid";
            ChargeCallbackResult callback = client.ChargeCallback(notice);
            Assert.Equal(ChargeCallbackResultType.Success, callback.ResultType);
            Assert.Equal("T-99", new ChargeHistoryRepository().GetOutSOID(soID));

            RefundRequest refund = new RefundRequest("TestPost");
            refund.RefundInfo.SOID = soID;
            refund.RefundInfo.RefundAmount = 8m;
            // No OutSOID is set, and the refund amount of 8 is parsed back from the gateway's
            // echo.
            RefundResult result = client.Refund(refund);
            Assert.Equal(8m, result.RefundAmount);
            Assert.Equal(RefundResultType.Success, result.ResultType);
            // Single() also checks that exactly one refund was recorded for this order.
            Assert.Equal(8m, new RefundHistoryRepository().GetRefundHistoryList(soID).Single().FactRefundAmount);
        }

        [Fact]
        public void ClientChargeRedirectsOrWritesTheFormTheServiceReturns()
        {
            // The client, not the service, writes to the current response, so a context must exist
            // before Charge is called.
            TestWeb.BeginRequest();
            ChargeRequest get = new ChargeRequest("WcfGet");
            get.SalesOrder.SOID = "SO-W1";
            NewPaymentClient().Charge(get);
            Assert.Equal(302, HttpContext.Current.Response.StatusCode);
            // The amount and description were never set, so the parameters read
            // "amount=0&subject=".
            Assert.Equal(TestWeb.GatewayUrl + "?order_id=SO-W1&amount=0&subject=", HttpContext.Current.Response.RedirectLocation);

            // A fresh context makes the body hold only the POST output, not the earlier redirect.
            StringWriter body = TestWeb.BeginRequest();
            ChargeRequest post = new ChargeRequest("WcfPost");
            post.SalesOrder.SOID = "SO-W2";
            NewPaymentClient().Charge(post);
            Assert.Contains("<form id=\"payform\" name=\"payform\" action=\"" + TestWeb.GatewayUrl + "\" method=\"POST\"><input type=\"hidden\" id=\"order_id\" name=\"order_id\" value=\"SO-W2\">", body.ToString());
            Assert.Contains("document.getElementById('payform').submit()", body.ToString());
        }
    }
}
