/*
 * Lists the payment modes declared in the payment configuration. Each call reads PaymentConfig
 * through ConfigManager and copies the descriptive fields of each PaymentMode into a new
 * PaymentMethod. The service keeps no state between calls.
 */
using System.Collections.Generic;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;
using ElectronicCommerce.Framework.Payment.Contract.ServiceContract;
using ElectronicCommerce.Framework.Payment.Data.Interfaces;
using ElectronicCommerce.Framework.Payment.Configuration;
using ElectronicCommerce.Framework.Configuration;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Reflection;
using ElectronicCommerce.Framework.Payment.Data;
using ElectronicCommerce.Framework.Payment.Utility;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Order;

namespace ElectronicCommerce.Framework.Payment.Service
{
    /// <summary>
    /// PaymentMethodService的摘要说明
    /// </summary>
    public class PaymentMethodService : IPaymentMethodService
    {
        #region IPaymentMethodService 成员

        /// <summary>
        /// Lists every configured payment mode, active or not; callers filter on IsActive.
        /// </summary>
        public List<PaymentMethod> GetPaymentMethods()
        {
            // A new list is built on every call, so a caller that changes it does not affect later
            // calls.
            List<PaymentMethod> paymentMethodList = new List<PaymentMethod>();

            // The service keeps no copy of the configuration and reads it again on every call.
            PaymentModeCollection modeList = ConfigManager.GetConfig<PaymentConfig>().PaymentModes;
            // Order follows the configuration, and an empty PaymentModes section yields an empty
            // list.
            foreach (PaymentMode mode in modeList)
            {
                // Only these six fields are copied, so the mode's SellerCode, SellerKey, EnvType
                // and handler Type do not appear in the returned objects.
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

    
    }
}
