using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Common
{
	/// <summary>
	/// 货币代码
	/// </summary>
	[DataContract]
	public enum CurrencyCode
	{
		/// <summary>
		/// 港币
		/// </summary>
		[EnumMember]
		HKD			= 110,
		/// <summary>
		/// 日元
		/// </summary>
		[EnumMember]
		JPY			= 116,
		/// <summary>
		/// 澳门元
		/// </summary>
		[EnumMember]
		MOP			= 121,
		/// <summary>
		/// 新加坡元
		/// </summary>
		[EnumMember]
		SGD			= 132,
		/// <summary>
		/// 泰国铢
		/// </summary>
		[EnumMember]
		THB			= 136,
		/// <summary>
		/// 人民币
		/// </summary>
		[EnumMember]
		CNY			= 142,
		/// <summary>
		/// 新台币
		/// </summary>
		[EnumMember]
		TWD			= 143,
		/// <summary>
		/// 欧元
		/// </summary>
		[EnumMember]
		EUR			= 300,
		/// <summary>
		/// 英镑
		/// </summary>
		[EnumMember]
		GBP			= 303,
		/// <summary>
		/// 德国马克
		/// </summary>
		[EnumMember]
		DEM			= 304,
		/// <summary>
		/// 法国法郎
		/// </summary>
		[EnumMember]
		FRF			= 305,
		/// <summary>
		/// 加拿大元
		/// </summary>
		[EnumMember]
		CAD			= 501,
		/// <summary>
		/// 美元
		/// </summary>
		[EnumMember]
		USD			= 502,
		/// <summary>
		/// 澳大利亚元
		/// </summary>
		[EnumMember]
		AUD			= 601,
		/// <summary>
		/// 捷克克朗
		/// </summary>
		[EnumMember]
		CZK			= 602,
		/// <summary>
		/// 丹麦克朗
		/// </summary>
		[EnumMember]
		DKK			= 603,
		/// <summary>
		/// 匈牙利福林
		/// </summary>
		[EnumMember]
		HUF			= 604,
		/// <summary>
		/// 新西兰元
		/// </summary>
		[EnumMember]
		NZD			= 605,
		/// <summary>
		/// 挪威克朗
		/// </summary>
		[EnumMember]
		NOK			= 606,
		/// <summary>
		/// 波兰兹罗提
		/// </summary>
		[EnumMember]
		PLN			= 607,
		/// <summary>
		/// 瑞典克朗
		/// </summary>
		[EnumMember]
		SEK			= 608,
		/// <summary>
		/// 瑞士法郎
		/// </summary>
		[EnumMember]
		CHF			= 609
		
	}
}
