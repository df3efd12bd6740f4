using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    /// <summary>
    /// 消息传输模式。
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "2.0.50727.42")]
    public enum NetNamedPipeBindingMsgTransferMode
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
    [GeneratedCode("xsd", "2.0.50727.42")]
    public enum NetNamedPipeBindingMsgHostNameComparisonMode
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
    [GeneratedCode("xsd", "2.0.50727.42")]
    public enum NetNamedPipeBindingMsgSecurityTransportProtectionLevel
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
    [GeneratedCode("xsd", "2.0.50727.42")]
    public enum NetNamedPipeBindingMsgSecurityMode
    {
        None,
        Transport
    }
}
