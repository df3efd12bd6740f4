namespace ElectronicCommerce.Framework.Payment
{
	/// <summary>
	/// 网关环境类型（测试/生产）
	/// </summary>
	public enum GatewayEnvType
	{
		/// <summary>
		/// 测试环境
		/// </summary>
		Test,
		/// <summary>
		/// 生产环境
		/// </summary>
		Product
	}
}
