using System;
using System.Collections.Generic;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.History;

namespace ElectronicCommerce.Framework.Payment.Data.Interfaces
{
	/// <summary>
	/// Stores refund requests together with their results, looked up by the sales order id.
	/// </summary>
	public interface IRefundHistoryRepository
	{
		/// <summary>
		/// 插入退款历史
		/// </summary>
		/// <param name="request"></param>
		/// <param name="result"></param>
		void InsertRefundHistory(RefundRequest request, RefundResult result);

		/// <summary>
		/// 获取退款历史记录列表
		/// </summary>
		/// <param name="soID"></param>
		/// <returns></returns>
		List<RefundHistory> GetRefundHistoryList(string soID);

		/// <summary>
		/// 获取某销售单的最后退款时间
		/// </summary>
		/// <param name="soID"></param>
		/// <returns></returns>
		DateTime GetLastRefundDate(string soID);
	}
}
