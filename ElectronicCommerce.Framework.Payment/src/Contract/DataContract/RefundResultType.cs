using System;
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
	/// <summary>
	/// 退款结果类型
	/// </summary>
	[DataContract]
	[Serializable]
	public enum RefundResultType
	{
		/// <summary>
		/// 退款成功
		/// </summary>
		[EnumMember]
		Success = 0,
		/// <summary>
		/// 数字签名验证失败
		/// </summary>
		[EnumMember]
		SignFail = 1,
		/// <summary>
		/// Has the same meaning as PaymentExceptionType.NoPaid; the order has not been paid, so no
		/// refund is possible.
		/// </summary>
		[EnumMember]
		NoPaid = 2,
		/// <summary>
		/// 销售单金额不足
		/// </summary>
		[EnumMember]
		SOAmountInsufficient = 3,
		/// <summary>
		/// 退款过于频繁
		/// </summary>
		[EnumMember]
		FrequentRefund = 4,
		/// <summary>
		/// 其他
		/// </summary>
		[EnumMember]
		Fail = 999
		
	}
}
