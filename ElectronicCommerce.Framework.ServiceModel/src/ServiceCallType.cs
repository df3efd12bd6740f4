namespace ElectronicCommerce.Framework.ServiceModel
{
    /// <summary>
    /// service call type
    /// </summary>
    public enum ServiceCallType
    {
        /// <summary>
        /// assembly call type
        /// </summary>
        Assembly,

        /// <summary>
        /// wcf call type
        /// </summary>
        WCF
    }
}
