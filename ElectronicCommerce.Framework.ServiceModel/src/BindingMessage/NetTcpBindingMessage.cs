/*
 * Declares serializable enums for the TCP binding settings: transfer mode, host name comparison,
 * transport protection level, transport and message client credential types, and security mode.
 * Each enum is marked as an anonymous XML type, so its member names are the values written to and
 * read from XML attributes.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    /// <summary>
    /// 消息传输模式。
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetTcpBindingMsgTransferMode
    {
        /// <summary>
        /// 请求和响应消息都被缓冲
        /// </summary>
        Buffered,
        /// <summary>
        /// 请求和响应消息都以流方式传输
        /// </summary>
        Streamed,
        /// <summary>
        /// 请求消息以流方式传输，响应消息被缓冲
        /// </summary>
        StreamedRequest,
        /// <summary>
        /// 请求消息被缓冲，响应消息以流方式传输
        /// </summary>
        StreamedResponse
    }

    /// <summary>
    /// 主机名比较模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetTcpBindingMsgHostNameComparisonMode
    {
        StrongWildcard,
        Exact,
        WeakWildcard 
    }

    /// <summary>
    /// 传输保护级别
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetTcpBindingMsgSecurityTransportProtectionLevel
    {
        None,
        Sign,
        EncryptAndSign
    }

    /// <summary>
    /// 传输安全模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetTcpBindingMsgSecurityTransportClientCredentialType
    {
        None,
        Windows,
        Certificate
    }

    /// <summary>
    /// 安全模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetTcpBindingMsgSecurityMode
    {
        /// <summary>
        /// None is value 0 and so is the value of a field of this type that is never assigned; the
        /// values follow declaration order, and any numeric cast between this enum and another
        /// relies on that order.
        /// </summary>
        None,
        Transport,
        Message,
        TransportWithMessageCredential
    }

    /// <summary>
    /// 消息安全客户端凭据类型
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetTcpBindingMsgSecurityMessageClientCredentialType
    {
        None,
        Windows,
        UserName,
        Certificate,
        IssuedToken
    }
}
