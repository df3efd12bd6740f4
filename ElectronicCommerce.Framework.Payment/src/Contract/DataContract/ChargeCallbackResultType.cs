using System;
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
	/// <summary>
	/// 支付结果类型
	/// </summary>
	[DataContract]
	[Serializable]
	public enum ChargeCallbackResultType
	{
		/// <summary>
		/// 支付成功
		/// </summary>
		[EnumMember]
		Success = 0,
		/// <summary>
		/// 数字签名验证失败
		/// </summary>
		[EnumMember]
		SignFail = 1,
		/// <summary>
		/// 请求数据不正确
		/// </summary>
		[EnumMember]
		DataNotVerified = 2,
		/// <summary>
		/// 重复支付
		/// </summary>
		[EnumMember]
		DuplicatePay = 3,
		/// <summary>
		/// 等待支付
		/// </summary>
		[EnumMember]
		WaitPay = 4,
		/// <summary>
		/// 支付失败
		/// </summary>
		[EnumMember]
		Fail = 999
		
	}
}
