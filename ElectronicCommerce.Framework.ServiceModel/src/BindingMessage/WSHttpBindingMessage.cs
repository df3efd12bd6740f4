using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    /// <summary>
    /// 安全模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum WSHttpBindingMsgSecurityMode
    {
        /// <summary>
        /// None is 0, and the security constructor's cast depends on the members keeping this
        /// order.
        /// </summary>
        None,
        /// <summary>
        /// 传输安全被应用
        /// </summary>
        Transport,
        /// <summary>
        /// 消息安全被应用
        /// </summary>
        Message,
        /// <summary>
        /// 传输安全和消息安全都被应用。
        /// </summary>
        TransportWithMessageCredential,
    }

    /// <summary>
    /// 消息编码模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum WSHttpBindingMsgMessageEncoding
    {
        /// <summary>
        /// The names must match the attribute text read from configuration.
        /// </summary>
        Text,
        Mtom,
    }

    /// <summary>
    /// 主机名比较模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true)]
    public enum WSHttpBindingMsgHostNameComparisonMode
    {
        /// <summary>
        /// 匹配服务器名称的所有主机名。
        /// </summary>
        StrongWildcard,
        /// <summary>
        /// 必须匹配的主机名的完全匹配。
        /// </summary>
        Exact,
        /// <summary>
        /// 与服务器名称匹配的任何主机名。
        /// </summary>
        WeakWildcard,
    }

    /// <summary>
    /// 消息安全客户端凭据类型
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum WSHttpBindingMsgSecurityMessageClientCredentialType
    {
        /// <summary>
        /// The order, None through IssuedToken, must match the platform message credential enum
        /// because WSHttpBindingMsgSecurityMessage casts it by number.
        /// </summary>
        None,
        /// <summary>
        ///  Active Directory 域
        /// </summary>
        Windows,
        UserName,
        Certificate,
        IssuedToken,
    }

    /// <summary>
    /// 传输安全客户端凭据类型
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum WSHttpBindingMsgSecurityTransportClientCredentialType
    {
        /// <summary>
        /// This order has to follow the platform HTTP client credential enum, because the transport
        /// constructor casts it by number.
        /// </summary>
        None,
        Basic,
        Digest,
        Ntlm,
        Windows,
        Certificate
    }

    /// <summary>
    /// 传输安全代理端凭据类型
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum WSHttpBindingMsgSecurityTransportProxyCredentialType
    {
        /// <summary>
        /// The transport constructor casts the platform proxy credential value by number into this
        /// enum, so the order must stay aligned.
        /// </summary>
        None,
        Basic,
        Digest,
        Ntlm,
        Windows
    }
}
