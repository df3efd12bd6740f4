/*
 * Declares the option sets for a basic HTTP binding description as serializable enums, one per
 * setting: security mode, message encoding, transfer mode, host name comparison, and client and
 * proxy credential types for message and transport security. XmlType with AnonymousType lets each
 * enum serve as the type of an XML attribute without a named schema type of its own. XmlSerializer
 * writes and reads each member by its name.
 */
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
    public enum BasicHttpBindingSecurityMode
    {
        /// <summary>
        /// Members are numbered from zero in declaration order, so None is 0 and is the value of an
        /// unassigned field of this type; inserting or reordering members shifts every value after
        /// the change.
        /// </summary>
        None,
        Transport,
        Message,
        TransportWithMessageCredential,
        TransportCredentialOnly,
    }

    /// <summary>
    /// 消息编码模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum BasicHttpBindingMessageEncoding
    {
        Text,
        Mtom,
    }

    /// <summary>
    /// 传输模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum BasicHttpBindingTransferMode
    {
        Buffered,
        Streamed,
        StreamedRequest,
        StreamedResponse,
    }

    /// <summary>
    /// 主机名比较模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum BasicHttpBindingHostNameComparisonMode
    {
        StrongWildcard,
        Exact,
        WeakWildcard,
    }

    /// <summary>
    /// 消息安全客户端凭据类型
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum BasicHttpBindingSecurityMessageClientCredentialType
    {
        UserName,
        Certificate
    }

    /// <summary>
    /// 传输安全模式
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum BasicHttpBindingSecurityTransportClientCredentialType
    {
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
    public enum BasicHttpBindingSecurityTransportProxyCredentialType
    {
        None,
        Basic,
        Digest,
        Ntlm,
        Windows
    }

}
