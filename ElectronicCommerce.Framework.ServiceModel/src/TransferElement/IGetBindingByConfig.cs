using System.ServiceModel.Channels;
namespace ElectronicCommerce.Framework.ServiceModel.WCF.TransferElement
{
    /// <summary>
    /// IGetBindingByConfig
    /// </summary>
    public interface IGetBindingByConfig
    {
        /// <summary>
        /// 根据配置获取绑定
        /// </summary>
        /// <param name="configStr">类似请参考WCF.BindingMessage.BasicHttpBindingMessage</param>
        /// <returns></returns>
        Binding GetBindingMsgByConfig(string configStr);

        /// <summary>
        /// 根据配置键获取终结点地址
        /// </summary>
        /// <param name="templateAddress">地址模板类似http://xxxx/{key}</param>
        /// <returns></returns>
        string GetAddress(string templateAddress);
    }
}
