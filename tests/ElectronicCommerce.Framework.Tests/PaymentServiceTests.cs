/*
 * Checks the payment service end to end against the test entry and the local gateway that TestWeb
 * starts. Each test that charges first installs a fresh HttpContext with TestWeb.BeginRequest,
 * because the entry writes its redirect or form into the current response. The charge history
 * written by Charge is then read back through ChargeHistoryRepository, and the callback tests
 * update that same record. The failure cases go through Charge as well and compare the
 * PaymentException type and its resource text.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using ElectronicCommerce.Framework.Payment;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.History;
using ElectronicCommerce.Framework.Payment.Data;
using ElectronicCommerce.Framework.Payment.Service;
using Xunit;

namespace ElectronicCommerce.Framework.Tests
{
    public class PaymentServiceTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so these two objects are never shared
        /// between tests.
        /// </summary>
        private readonly PaymentService service = new PaymentService();
        private readonly ChargeHistoryRepository chargeHistory = new ChargeHistoryRepository();

        /// <summary>
        /// The GUID in "N" format adds 32 hex digits with no dashes, so each call gets an order ID
        /// no earlier run has recorded. The amount 12.5 comes out as "12.5" in gateway parameters
        /// because the entry formats it with the invariant culture.
        /// </summary>
        private static ChargeRequest NewCharge(string code)
        {
            ChargeRequest request = new ChargeRequest(code);
            request.SalesOrder.SOID = "SO-" + Guid.NewGuid().ToString("N");
            request.SalesOrder.SOAmount = 12.5m;
            request.SalesOrder.SODesc = "测试订单";
            request.SalesOrder.Customer.ID = "C001";
            return request;
        }

        [Fact]
        public void PaymentMethodsAreListedFromPaymentsConfig()
        {
            var methods = new PaymentMethodService().GetPaymentMethods();
            // The codes come back in configuration order, and inactive methods are still listed,
            // as the check on methods[1] shows.
            Assert.Equal(new[] { "TestGet", "TestPost", "TestEnv", "WcfGet", "WcfPost", "BadType", "NotService" }, methods.Select(m => m.Code));
            Assert.Equal("测试网关GET", methods[0].Name);
            Assert.Equal(0.02m, methods[1].PayRate);
            Assert.False(methods[1].IsActive);
            // PaymentService must list the same methods as PaymentMethodService, compared by code
            // and name.
            Assert.Equal(methods.Select(m => m.Code + m.Name), service.GetPaymentMethods().Select(m => m.Code + m.Name));
        }

        [Fact]
        public void HttpGetChargeRedirectsWithParametersInTheGatewayEncodingAndIsRecorded()
        {
            TestWeb.BeginRequest();
            ChargeRequest request = NewCharge("TestGet");
            service.Charge(request);

            // The subject shows eight escaped bytes for four characters, so it was encoded in the
            // gateway's configured encoding rather than UTF-8. The parameters follow the order in
            // which TestPayEntry adds them: order_id, then amount, then subject.
            string url = TestWeb.GatewayUrl + "?order_id=" + request.SalesOrder.SOID + "&amount=12.5&subject=%b2%e2%ca%d4%b6%a9%b5%a5";
            Assert.Equal(302, HttpContext.Current.Response.StatusCode);
            Assert.Equal(url, HttpContext.Current.Response.RedirectLocation);
            // The seller is not set by NewCharge, so Charge must fill it in from configuration.
            Assert.Equal("S001", request.Seller.Code);
            ChargeHistory history = chargeHistory.GetChargeHistory(request.SalesOrder.SOID);
            Assert.Equal(url, history.RequestText);
            Assert.Equal("TestGet", history.PaymentMethodCode);
            Assert.Equal("测试网关GET", history.PaymnetMethodName);
            Assert.Equal("C001", history.CustomerID);
            Assert.Equal(12.5m, history.SOAmount);
            // A charge stays InProcess until a callback settles it.
            Assert.Equal(PaymentStatus.InProcess, history.ChargeStatus);
        }

        [Fact]
        public void HttpPostChargeWritesTheAutoSubmitFormAndIsRecorded()
        {
            StringWriter body = TestWeb.BeginRequest();
            ChargeRequest request = NewCharge("TestPost");
            request.SalesOrder.SODesc = "a \"quoted\" order";
            service.Charge(request);

            string page = body.ToString();
            Assert.Contains("charset=utf-8", page);
            Assert.Contains("<form id=\"payform\" name=\"payform\" action=\"" + TestWeb.GatewayUrl + "\" method=\"POST\">", page);
            Assert.Contains("name=\"order_id\" value=\"" + request.SalesOrder.SOID + "\"", page);
            // The quotes in the description must come out attribute-encoded, or they would end the
            // value attribute early.
            Assert.Contains("name=\"subject\" value=\"a &quot;quoted&quot; order\"", page);
            Assert.Contains("document.getElementById('payform').submit()", page);
            // The recorded RequestText is the form markup itself, and it must appear inside the
            // written page.
            Assert.Contains(chargeHistory.GetChargeHistory(request.SalesOrder.SOID).RequestText, page);
        }

        [Theory]
        [InlineData("paid", ChargeCallbackResultType.Success, PaymentStatus.Success)]
        [InlineData("closed", ChargeCallbackResultType.Fail, PaymentStatus.Fail)]
        public void CallbackCompletesTheChargeHistory(string status, ChargeCallbackResultType resultType, PaymentStatus chargeStatus)
        {
            TestWeb.BeginRequest();
            ChargeRequest charge = NewCharge("TestGet");
            service.Charge(charge);

            ChargeCallbackRequest notice = new ChargeCallbackRequest("TestGet");
            notice.ResponseMode = Payment.Contract.DataContract.Common.ResponseMode.ServerBack;
            notice.RequestText = "order_id=" + charge.SalesOrder.SOID + "&trade_no=T-88&status=" + status;
            ChargeCallbackResult result = service.ChargeCallback(notice);

            Assert.Equal("TestGet", result.Gateway.Code);
            ChargeHistory history = chargeHistory.GetChargeHistory(charge.SalesOrder.SOID);
            // The gateway's trade_no becomes the OutSOID stored for the order.
            Assert.Equal("T-88", chargeHistory.GetOutSOID(charge.SalesOrder.SOID));
            Assert.Equal(resultType, history.ResultType);
            Assert.Equal(chargeStatus, history.ChargeStatus);
            Assert.Equal(Payment.Contract.DataContract.Common.ResponseMode.ServerBack, history.ResponseMode);
            Assert.Equal(notice.RequestText, history.ResponseText);
            // The callback adds its fields to the existing record, so the charge's RequestText is
            // kept next to the new ResponseText.
            Assert.Equal(charge.RequestText, history.RequestText);
        }

        [Fact]
        public void NotifyGatewayChargeResultWritesTheReplyAsTheWholeBody()
        {
            StringWriter body = TestWeb.BeginRequest();
            ChargeCallbackResult result = new ChargeCallbackResult();
            result.Gateway.Code = "TestGet";
            // A new result counts as Success here, so the entry writes "success".
            service.NotifyGatewayChargeResult(result);
            // The reply must be the whole response body, with no page around it.
            Assert.Equal("success", body.ToString());
        }

        [Fact]
        public void RefundCallsTheGatewayAndIsRecorded()
        {
            string soID = "SO-" + Guid.NewGuid().ToString("N");
            DateTime lastDate = new DateTime(2026, 12, 1, 10, 30, 0);
            // The later date is refunded first, so the last refund date has to be the latest date,
            // not the last one recorded.
            foreach (DateTime date in new[] { lastDate, lastDate.AddDays(-3) })
            {
                RefundRequest request = new RefundRequest("TestPost");
                request.RefundInfo.SOID = soID;
                request.RefundInfo.OutSOID = "T-88";
                request.RefundInfo.RefundAmount = 30m;
                request.RefundInfo.RefundDate = date;
                RefundResult result = service.Refund(request);
                // The gateway echoes the method and the parameters, so the reply shows that
                // TestPost refunds are sent by POST.
                Assert.Equal("method=POST&order_id=" + soID + "&amount=30", result.ResponseText);
            }

            RefundHistoryRepository refundHistory = new RefundHistoryRepository();
            var histories = refundHistory.GetRefundHistoryList(soID);
            Assert.Equal(2, histories.Count);
            // FactRefundAmount is the amount parsed back from the gateway's reply.
            Assert.Equal(30m, histories[0].FactRefundAmount);
            Assert.Equal("T-88", histories[0].OutSOID);
            Assert.Equal(RefundResultType.Success, histories[0].ResultType);
            Assert.Equal(lastDate, refundHistory.GetLastRefundDate(soID));
            // An order with no refunds gives DateTime.MinValue rather than null or an exception.
            Assert.Equal(DateTime.MinValue, refundHistory.GetLastRefundDate("SO-none"));
        }

        [Theory]
        [InlineData("NoSuch", PaymentExceptionType.LoadConfigFail, "未找到支付方式 NoSuch 的配置")]
        [InlineData("BadType", PaymentExceptionType.LoadPayEntryTypeFail, "无法加载支付入口类型 No.Such.PayEntry, No.Such.Assembly")]
        [InlineData("NotService", PaymentExceptionType.LoadPayEntryFail, "无法创建支付入口 System.Object，或它未实现 IPaymentService")]
        [InlineData("TestEnv", PaymentExceptionType.NoTestGatewayAddress, "测试网关地址不能为空！")]
        public void ChargeFailsWithThePaymentExceptionAndItsResourceText(string code, PaymentExceptionType type, string message)
        {
            // Each code fails at a different step: NoSuch has no configuration, BadType names a
            // type that cannot be loaded, NotService names System.Object, and TestEnv has no test
            // gateway address.
            PaymentException ex = Assert.Throws<PaymentException>(() => service.Charge(NewCharge(code)));
            Assert.Equal(type, ex.ExceptionType);
            Assert.Equal(message, ex.Message);
        }

        [Fact]
        public void PaymentExceptionKeepsItsTypeThroughSerialization()
        {
            // A BinaryFormatter round trip shows that PaymentException carries its ExceptionType
            // through serialization and still reports the same message afterwards.
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, new PaymentException(PaymentExceptionType.NoTestGatewayAddress));
            stream.Position = 0;
            PaymentException copy = (PaymentException)formatter.Deserialize(stream);
            Assert.Equal(PaymentExceptionType.NoTestGatewayAddress, copy.ExceptionType);
            Assert.Equal("测试网关地址不能为空！", copy.Message);
        }
    }
}
