/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace ElectronicCommerce.Framework.Payment.Service.BLL
{
	public class GatewayHelper
	{
		public GatewayHelper()
		{
		}
	}
}
