using System.ServiceModel;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;

namespace ElectronicCommerce.Framework.Payment.Contract.ServiceContract
{
	/// <summary>
	/// 支付服务接口
	/// </summary>
	[ServiceContract]
	public interface IPaymentService
	{
		/// <summary>
		/// 支付请求
		/// </summary>
		/// <param name="chargeRequest"></param>
		/// <returns></returns>
		[OperationContract]
		ChargeRequest Charge(ChargeRequest chargeRequest);

		/// <summary>
		/// 支付回调
		/// </summary>
		/// <param name="chargeCallbackRequest"></param>
		[OperationContract]
		ChargeCallbackResult ChargeCallback(ChargeCallbackRequest chargeCallbackRequest);

		/// <summary>
		/// 通知支付网关支付结果
		/// </summary>
		/// <param name="callbackResult"></param>
		[OperationContract]
		void NotifyGatewayChargeResult(ChargeCallbackResult callbackResult);

		/// <summary>
		/// 退款
		/// </summary>
		/// <param name="refundRequest"></param>
		/// <returns></returns>
		[OperationContract]
		RefundResult Refund(RefundRequest refundRequest);
	}
}
