namespace ElectronicCommerce.Framework.Payment
{
    /// <summary>
    /// Codes 1 to 10 are specific failures; the 997 to 999 range is kept for general errors.
    /// </summary>
    public enum PaymentExceptionType
    {
        /// <summary>
        /// 加载支付方式或网关配置出错
        /// </summary>
        LoadConfigFail = 1,
        /// <summary>
        /// 加载支付方式或网关配置出错
        /// </summary>
        LoadPayEntryTypeFail = 2,
        /// <summary>
        /// 加载支付方式或网关配置出错
        /// </summary>
        LoadPayEntryFail = 3,
        /// <summary>
        /// 支付配置中存在多个同名支付方式
        /// </summary>
        DuplicatePaymentMethodConfig = 4,
        /// <summary>
        /// 支付配置中未指定支付方式
        /// </summary>
        PaymentMethodSpecifiedNotFound = 5,

        /// <summary>
        /// 支付请求失败
        /// </summary>
        ChargeFail = 6,
        /// <summary>
        /// 支付结果验证失败
        /// </summary>
        ChargeCallbackVerifyFail = 7,
        /// <summary>
        /// 重复支付
        /// </summary>
        DuplicatePay = 8,
        /// <summary>
        /// 退款请求失败
        /// </summary>
        RefundFail = 9,
        /// <summary>
        /// 未支付订单不能退款
        /// </summary>
        NoPaid = 10,

        /// <summary>
        /// 无效的响应模式
        /// </summary>
        InvalidResponseMode = 997,
        /// <summary>
        /// 当前支付方式的测试网关不存在
        /// </summary>
        NoTestGatewayAddress = 998,
        /// <summary>
        /// 一般性错误
        /// </summary>
        UnKnownFail = 999
    }
}
