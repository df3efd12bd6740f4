using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Common
{
    /// <summary>
    /// 响应模式
    /// </summary>
    [DataContract]
    public enum ResponseMode
    {
        /// <summary>
        /// Url重定向
        /// </summary>
        [EnumMember]
        UrlRedirect = 0,
        /// <summary>
        /// 服务器返回
        /// </summary>
        [EnumMember]
        ServerBack = 1
    }
}
