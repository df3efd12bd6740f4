namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.History
{
	/// <summary>
	/// 支付状态
	/// </summary>
	public enum PaymentStatus
	{
		/// <summary>
		/// 失败
		/// </summary>
		Fail = -1,
		/// <summary>
		/// 处理中
		/// </summary>
		InProcess = 0,
		/// <summary>
		/// 成功
		/// </summary>
		Success = 1
	}
}
