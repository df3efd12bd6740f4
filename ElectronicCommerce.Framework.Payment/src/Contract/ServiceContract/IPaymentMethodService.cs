using System.Collections.Generic;
using System.ServiceModel;
using ElectronicCommerce.Framework.Payment.Contract.DataContract;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;

namespace ElectronicCommerce.Framework.Payment.Contract.ServiceContract
{
	/// <summary>
	/// 支付方式服务接口
	/// </summary>
	[ServiceContract]
	public interface IPaymentMethodService
	{
		/// <summary>
		/// 获取支付方式列表
		/// </summary>
		/// <returns></returns>
		[OperationContract]
		List<PaymentMethod> GetPaymentMethods();
	}
}
