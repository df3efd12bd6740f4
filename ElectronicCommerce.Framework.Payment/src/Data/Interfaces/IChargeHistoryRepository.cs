using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.History;

namespace ElectronicCommerce.Framework.Payment.Data.Interfaces
{
	/// <summary>
	/// Stores charge requests and callback results, both looked up by the sales order id.
	/// </summary>
	public interface IChargeHistoryRepository
	{
		/// <summary>
		/// 插入支付请求历史
		/// </summary>
		void InsertChargeRequestHistory(ChargeRequest request);

		/// <summary>
		/// 插入支付结果历史
		/// </summary>
		/// <param name="result"></param>
		void InsertChargeResponseHistory(ChargeCallbackResult result);

		/// <summary>
		/// 获取支付历史
		/// </summary>
		/// <param name="soID"></param>
		/// <returns></returns>
		ChargeHistory GetChargeHistory(string soID);

		/// <summary>
		/// 查询商户系统流水号
		/// </summary>
		/// <param name="soID"></param>
		/// <returns></returns>
		string GetOutSOID(string soID);
	}
}
