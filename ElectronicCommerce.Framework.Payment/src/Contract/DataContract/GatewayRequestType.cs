namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
	/// <summary>
	/// 网关请求方式 POST/GET
	/// </summary>
	public enum GatewayRequestType
	{
		/// <summary>
		/// HTTP POST方式
		/// </summary>
		HttpPost,
		/// <summary>
		/// HTTP GET方式
		/// </summary>
		HttpGet,
		/// <summary>
		/// TCP方式
		/// </summary>
		TCP
	}
}
