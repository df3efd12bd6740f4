/*
 * Holds payment modes keyed by code and finds one in the loaded payment configuration, ignoring
 * case.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Linq;

namespace ElectronicCommerce.Framework.Payment.Configuration
{
    public class PaymentModeCollection : KeyedCollection<string, PaymentMode>
    {
        protected override string GetKeyForItem(PaymentMode item)
        {
            return item.Code;
        }

        #region Public Functions

        /// <summary>
        /// Searches the configured collection rather than this instance; returns null when no code
        /// matches and throws if two codes differ only by case.
        /// </summary>
        public PaymentMode GetPaymentMode(string paymentModeCode)
        {
            return ElectronicCommerce.Framework.Configuration.ConfigManager.GetConfig<PaymentConfig>()
                .PaymentModes
                .Where(p=>p.Code.ToLower() == paymentModeCode.ToLower())
                .SingleOrDefault();
        }
        #endregion

    }
}
