/*
 * Routes payment calls to a gateway-specific IPaymentService built from the configured payment
 * mode whose code matches the gateway code on the request or result. For requests with
 * GetwayAndSellerInfoIsFromConfig set, the environment, seller, gateway and encoding details are
 * overwritten from that mode before delegating. Callback results get the request's gateway
 * attached and are logged, and refunds are logged with their request, while charges and gateway
 * notifications are passed through unchanged. Payment methods are read straight from the
 * configuration.
 */
using System.Collections.Generic;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;
using ElectronicCommerce.Framework.Payment.Contract.ServiceContract;
using ElectronicCommerce.Framework.Payment.Data.Interfaces;
using ElectronicCommerce.Framework.Payment.Configuration;
using ElectronicCommerce.Framework.Configuration;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using System;
using ElectronicCommerce.Framework.Reflection;
using ElectronicCommerce.Framework.Payment.Data;
using ElectronicCommerce.Framework.Payment.Utility;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Order;

namespace ElectronicCommerce.Framework.Payment.Service
{
    /// <summary>
    /// PaymentService的摘要说明
    /// </summary>
    public class PaymentService : IPaymentService
    {
        #region IPaymentMethodService 成员

        /// <summary>
        /// Copies every configured mode in configuration order, inactive ones included; IsActive is
        /// passed on for the caller to filter.
        /// </summary>
        public List<PaymentMethod> GetPaymentMethods()
        {
            List<PaymentMethod> paymentMethodList = new List<PaymentMethod>();

            PaymentModeCollection modeList = ConfigManager.GetConfig<PaymentConfig>().PaymentModes;
            foreach (PaymentMode mode in modeList)
            {
                paymentMethodList.Add(new PaymentMethod()
                {
                    Code = mode.Code,
                    Name = mode.Name,
                    Description = mode.Description,
                    PayRate = mode.PayRate,
                    IsOnlinePay = mode.IsOnlinePay,
                    IsActive = mode.IsActive
                });
            }

            return paymentMethodList;
        }

        #endregion

        #region IPaymentService 成员

        public ChargeRequest Charge(ChargeRequest paymentRequest)
        {
            // The delegate's result is returned as is; charge requests are not logged here, unlike
            // callbacks and refunds.
            var paymentService = GetPaymentService(paymentRequest);
            return paymentService.Charge(paymentRequest);
        }

        public ChargeCallbackResult ChargeCallback(ChargeCallbackRequest callbackRequest)
        {
            IPaymentService paymentService = GetPaymentService(callbackRequest);
            ChargeCallbackResult callbackResult = paymentService.ChargeCallback(callbackRequest);
            // The result carries the request's gateway, so the logged response names it and a
            // later NotifyGatewayChargeResult, which resolves by the result's Gateway.Code,
            // reaches the same payment mode.
            callbackResult.Gateway = callbackRequest.Gateway;

            PaymentLogger.LogPaymentResponse(callbackResult);

            return callbackResult;
        }

        /// <summary>
        /// 通知支付网关支付结果
        /// </summary>
        /// <param name="callbackResult"></param>
        public void NotifyGatewayChargeResult(ChargeCallbackResult callbackResult)
        {
            // Only the gateway code is used; no configuration values are copied onto the result.
            IPaymentService paymentService = GetPaymentService(callbackResult);
            paymentService.NotifyGatewayChargeResult(callbackResult);
        }

        public RefundResult Refund(RefundRequest refundRequest)
        {
            IPaymentService paymentService = GetPaymentService(refundRequest);
            RefundResult refundResult = paymentService.Refund(refundRequest);
            // Runs only after the delegate returns, so a refund that throws is not logged.
            PaymentLogger.LogRefundHistory(refundRequest, refundResult);
            return refundResult;
        }

        /// <summary>
        /// Gateway must be non-null, and Seller too when the flag is set. Gateway.Code and Address
        /// are not overwritten here; when the flag is false every caller-supplied value is kept.
        /// </summary>
        private IPaymentService GetPaymentService(PaymentRequest paymentRequest)
        {
            PaymentMode paymentMode = null;
            IPaymentService paymentService = GetPaymentService(paymentRequest.Gateway.Code, out paymentMode);

            if (paymentRequest.GetwayAndSellerInfoIsFromConfig)
            {
                paymentRequest.EnvType = paymentMode.EnvType;
                paymentRequest.Seller.Code = paymentMode.SellerCode;
                paymentRequest.Seller.Email = paymentMode.SellerEmail;
                paymentRequest.Seller.Key = paymentMode.SellerKey;
                paymentRequest.Gateway.Name = paymentMode.Name;
                paymentRequest.Gateway.RequestType = paymentMode.RequestType;
                paymentRequest.Gateway.CallbackRequestType = paymentMode.CallbackRequestType;
                paymentRequest.ContentEncoding = paymentMode.ContentEncoding;
            }
            return paymentService;
        }

        private IPaymentService GetPaymentService(PaymentResult paymentResult)
        {
            PaymentMode paymentMode = null;
            return GetPaymentService(paymentResult.Gateway.Code,out paymentMode);
        }
        
        /// <summary>
        /// Three failures are told apart: no mode for the code gives LoadConfigFail, a mode without
        /// a resolvable type gives LoadPayEntryTypeFail, and a constructor that throws or a type
        /// that is not an IPaymentService gives LoadPayEntryFail. The configuration is read again
        /// on each call.
        /// </summary>
        private IPaymentService GetPaymentService(string gatewayName, out PaymentMode paymentMode)
        {
            paymentMode = ConfigManager.GetConfig<PaymentConfig>().PaymentModes.GetPaymentMode(gatewayName);
            if (paymentMode == null)
            {
                throw new PaymentException(PaymentExceptionType.LoadConfigFail,
                    string.Format(Resources.LoadConfigFail, gatewayName));
            }
            if (paymentMode.Type == null)
            {
                throw new PaymentException(PaymentExceptionType.LoadPayEntryTypeFail,
                    string.Format(Resources.LoadPayEntryTypeFail, paymentMode.TypeFullName));
            }

            IPaymentService paymentService = null;
            try
            {
                paymentService =
                    MethodCaller.CreateInstance(paymentMode.Type) as IPaymentService;
            }
            catch (Exception ex)
            {
                throw new PaymentException(PaymentExceptionType.LoadPayEntryFail,
                    string.Format(Resources.LoadPayEntryFail, paymentMode.TypeFullName), ex);
            }
            // The as-cast yields null for a type that does not implement IPaymentService, so this
            // check catches that case.
            if (paymentService == null)
            {
                throw new PaymentException(PaymentExceptionType.LoadPayEntryFail,
                    string.Format(Resources.LoadPayEntryFail, paymentMode.TypeFullName));
            }
            return paymentService;
        }
        #endregion

    
    }
}
