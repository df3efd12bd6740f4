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
    public enum NetMsmqBindingMsgSecurityMode
    {
        /// <summary>
        /// 安全未被应用
        /// </summary>
        None,
        /// <summary>
        /// 传输安全被应用
        /// </summary>
        Transport,
        /// <summary>
        /// 消息安全被应用。
        /// </summary>
        Message,
        /// <summary>
        /// 传输安全和消息安全都被应用。
        /// </summary>
        Both
    }

    /// <summary>
    /// 死信队列
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetMsmqBindingMsgDeadLetterQueue
    {
        /// <summary>
        /// 不使用
        /// </summary>
        None,
        /// <summary>
        /// 系统的默认队列。
        /// </summary>
        System,
        /// <summary>
        /// 自定义队列
        /// </summary>
        Custom
    }

    /// <summary>
    /// 队列传输协议
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetMsmqBindingMsgQueueTransferProtocol
    {
        /// <summary>
        /// 本地
        /// </summary>
        Native,
        /// <summary>
        /// 简单消息排队协议 (SRMP)。
        /// </summary>
        Srmp,
        /// <summary>
        /// 启用安全简单消息排队协议 (SRMPS)。
        /// </summary>
        SrmpSecure
    }

    /// <summary>
    /// 错误处理的接收方法
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetMsmqBindingMsgReceiveErrorHandling
    {
        /// <summary>
        /// 使通信通道出错
        /// </summary>
        Fault,
        /// <summary>
        /// 丢弃消息
        /// </summary>
        Drop,
        /// <summary>
        /// 拒绝应用层
        /// </summary>
        Reject,
        /// <summary>
        /// 转移接收错误队列
        /// </summary>
        Move
    }

    /// <summary>
    /// 传输模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetMsmqBindingMsgTransferMode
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
    /// 输入主机名称模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetMsmqBindingMsgHostNameComparisonMode
    {
        /// <summary>
        /// The names are the serialized text, so renaming or removing one makes existing
        /// configuration fail to deserialize.
        /// </summary>
        StrongWildcard,
        Exact,
        WeakWildcard

    }

    /// <summary>
    /// 消息安全客户端凭据类型
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetMsmqBindingMsgSecurityMessageClientCredentialType
    {
        /// <summary>
        /// Members take values 0 to 4 in this order; any cast between these and other enums depends
        /// on that order.
        /// </summary>
        None,
        Windows,
        UserName,
        Certificate,
        IssuedToken
    }

    /// <summary>
    /// 传输安全客户端凭据类型
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetMsmqBindingMsgSecurityTransportMsmqAuthenticationMode
    {
        /// <summary>
        /// A name in XML that matches no member here makes deserialization fail, not fall back to a
        /// default.
        /// </summary>
        None,
        WindowsDomain,
        Certificate
    }

    /// <summary>
    /// 加密算法
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetMsmqBindingMsgSecurityTransportMsmqEncryptionAlgorithm
    {
        /// <summary>
        /// The order fixes the numeric values 0 and 1, which any numeric conversion depends on.
        /// </summary>
        RC4Stream,
        Aes
    }

    /// <summary>
    /// 消息保护级别
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetMsmqBindingMsgSecurityTransportMsmqProtectionLevel
    {
        /// <summary>
        /// None is 0, so an unset field of this type reads as no protection.
        /// </summary>
        None,
        Sign,
        EncryptAndSign
    }

    /// <summary>
    /// 散列算法
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum NetMsmqBindingMsgSecurityTransportMsmqSecureHashAlgorithm
    {
        /// <summary>
        /// The names are serialized as written, including the mixed casing, so they have to match
        /// the configuration text exactly.
        /// </summary>
        MD5,
        Sha1,
        Sha256,
        Sha512
    }
}
