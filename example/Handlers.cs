using System.Globalization;
using System.IO;
using System.Web;
using ElectronicCommerce.Framework.Payment;
using ElectronicCommerce.Framework.Payment.API;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;
using ElectronicCommerce.Framework.Payment.Contract.ServiceContract;
using ElectronicCommerce.Framework.ServiceModel;

namespace ElectronicCommerce.Example
{
    /// <summary>
    /// GET /methods: a line for each payment method, code and name, from PaymentMethodService over
    /// WCF (ServiceBroker.config).
    /// </summary>
    public class MethodsHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";
            foreach (PaymentMethod method in new ServiceBroker().GetService<IPaymentMethodService>().GetPaymentMethods())
            {
                context.Response.Write(method.Code + "\t" + method.Name + "\n");
            }
        }
    }

    /// <summary>
    /// GET /pay?code=&amp;soid=&amp;amount=&amp;subject=: charges the order through the in-process
    /// PaymentService, whose gateway entry redirects the buyer or writes the auto-post form.
    /// </summary>
    public class PayHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            ChargeRequest request = new ChargeRequest(context.Request["code"]);
            request.SalesOrder.SOID = context.Request["soid"];
            request.SalesOrder.SOAmount = decimal.Parse(context.Request["amount"], CultureInfo.InvariantCulture);
            request.SalesOrder.SODesc = context.Request["subject"] ?? "";
            try
            {
                new ServiceBroker().GetService<IPaymentService>().Charge(request);
            }
            catch (PaymentException ex)
            {
                context.Response.StatusCode = 400;
                context.Response.Write(ex.Message);
            }
        }
    }

    /// <summary>
    /// /notify?code=: the gateway's notice, in the query or a POST body, taken by ChargeCallback
    /// and answered with the gateway's reply.
    /// </summary>
    public class NotifyHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            IPaymentService service = new ServiceBroker().GetService<IPaymentService>();
            ChargeCallbackRequest request = new ChargeCallbackRequest(context.Request.QueryString["code"]);
            request.ResponseMode = ResponseMode.ServerBack;
            request.RequestText = context.Request.HttpMethod == "POST"
                ? new StreamReader(context.Request.InputStream).ReadToEnd()
                : context.Request.Url.Query;
            service.NotifyGatewayChargeResult(service.ChargeCallback(request));
        }
    }

    /// <summary>
    /// GET /refund?code=&amp;soid=&amp;amount=: refunds through PaymentServiceClient, over WCF to the
    /// site's PaymentService.svc (web.config's client endpoint).
    /// </summary>
    public class RefundHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            RefundRequest request = new RefundRequest(context.Request["code"]);
            request.RefundInfo.SOID = context.Request["soid"];
            request.RefundInfo.RefundAmount = decimal.Parse(context.Request["amount"], CultureInfo.InvariantCulture);
            PaymentServiceClient client = new PaymentServiceClient();
            RefundResult result = client.Refund(request);
            client.Close();
            context.Response.ContentType = "text/plain";
            context.Response.Write(result.ResultType + " " + result.ResponseText);
        }
    }
}
