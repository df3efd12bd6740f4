/*
 * Tests the payment utility helpers against the local echo gateway and small fixed inputs. They
 * cover synchronous GET and POST requests, error wrapping, turning an object's properties into
 * name/value pairs, query-string lookup and hidden-field encoding.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using ElectronicCommerce.Framework.Payment;
using ElectronicCommerce.Framework.Payment.Utility;
using Xunit;

namespace ElectronicCommerce.Framework.Tests
{
    public class UtilityTests
    {
        [Theory]
        [InlineData("GET")]
        [InlineData("POST")]
        public void SendSyncRequestReturnsTheReply(string method)
        {
            NameValueCollection parameters = new NameValueCollection { { "a", "1" }, { "b", "x y" } };
            // The space in "x y" is sent form-encoded as "+", and the parameters keep the order in
            // which they were added.
            Assert.Equal("method=" + method + "&a=1&b=x+y", HttpUtils.SendSyncRequest(TestWeb.GatewayUrl, parameters, method, Encoding.UTF8));
            // The cast selects the string overload. A null body gives an empty echo after
            // "method=...&".
            Assert.Equal("method=" + method + "&", HttpUtils.SendSyncRequest(TestWeb.GatewayUrl, (string)null, method, Encoding.UTF8));
        }

        [Fact]
        public void SendSyncRequestThrowsWhenTheGatewayFails()
        {
            // The listener registered only the /gateway/ prefix, so this request fails. HttpUtils
            // must wrap the resulting WebException in a PaymentException.
            PaymentException ex = Assert.Throws<PaymentException>(() => HttpUtils.SendSyncRequest(TestWeb.GatewayUrl.Replace("/gateway/", "/none/"), "a=1"));
            Assert.IsType<WebException>(ex.InnerException);
        }

        private class Order
        {
            public string Code { get { return "A1"; } }
            public int Count { get { return 2; } }
        }

        [Fact]
        public void PropertiesBecomeNameValuePairs()
        {
            NameValueCollection values = new Order().PublicPropertyKeyValues();
            Assert.Equal(new[] { "Code", "Count" }, values.AllKeys);
            Assert.Equal("A1", values["Code"]);
            // The test expects the string property's value and null for the int property. The
            // string form puts each name on its own line, with Count's value left empty.
            Assert.Null(values["Count"]);
            Assert.Equal("Code=A1" + Environment.NewLine + "Count=" + Environment.NewLine, new Order().PublicPropertyNameValueString());
        }

        [Theory]
        [InlineData("orderid=5&id=3", "3")]
        [InlineData("http://shop/notify?id=7&orderid=5", "7")]
        [InlineData("orderid=5", "")]
        public void QueryStringValueIsTakenByWholeName(string url, string expected)
        {
            Assert.Equal(expected, FormatQueryString.GetQueryString("id", url));
        }

        [Fact]
        public void HiddenFieldValueIsAttributeEncoded()
        {
            Assert.Contains("value=\"5&quot; x\"", FormHelper.CreateHiddenField("size", "5\" x"));
        }
    }
}
