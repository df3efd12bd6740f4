using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    /// <summary>
    /// HostNameComparisonMode
    /// 
    /// <para>WSHttpBinding</para>
    /// <para>BasicHttpBinding</para>
    /// <para>NetNamedPipeBinding</para>
    /// <para>NetTcpBinding</para>
    /// </summary>
    [Serializable]
    public enum SerHostNameComparisonMode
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
        WeakWildcard 
    }

    /// <summary>
    /// MessageEncoding
    /// 
    /// <para>BasicHttpBinding</para>
    /// <para>WSHttpBinding</para>
    /// </summary>
    [Serializable]
    public enum SerMessageEncoding
    {
        /// <summary>
        /// These Ser enums carry no XmlType attribute, unlike the per-binding enums, but the names
        /// are still the serialized text.
        /// </summary>
        Text,
        Mtom
    }

    /// <summary>
    /// ClientCredentialType
    /// 
    /// <para>BasicHttpBinding</para>
    /// 
    /// </summary>
    [Serializable]
    public enum SerClientCredentialType
    {
        /// <summary>
        /// The members stop at Windows; no Certificate member is declared here.
        /// </summary>
        None,
        Basic,
        Digest,
        Ntlm,
        Windows
    }

    /// <summary>
    /// ProxyCredentialType
    /// 
    /// <para>BasicHttpBinding</para>
    /// 
    /// </summary>
    [Serializable]
    public enum SerProxyCredentialType
    {
        None,
        Basic,
        Digest,
        Ntlm,
        Windows
    }

    /// <summary>
    /// SecurityMode
    /// 
    /// <para>BasicHttpBinding</para>
    /// 
    /// </summary>
    [Serializable]
    public enum SerSecurityMode
    {
        /// <summary>
        /// This list has four members and no TransportCredentialOnly, although
        /// BasicHttpBindingSecurityMode declares it.
        /// </summary>
        None,
        Transport,
        Message,
        TransportWithMessageCredential
    }

    /// <summary>
    /// QueueTransferProtocol
    /// 
    /// <para>NetMsmqBinding</para>
    /// 
    /// </summary>
    [Serializable]
    public enum SerQueueTransferProtocol
    {
        /// <summary>
        /// The order gives 0 to 2; anything stored or converted by number depends on it.
        /// </summary>
        Native,
        Srmp,
        SrmpSecure
    }

    /// <summary>
    /// DeadLetterQueue
    /// 
    /// <para>NetMsmqBinding</para>
    /// 
    /// </summary>
    [Serializable]
    public enum SerDeadLetterQueue
    {
        /// <summary>
        /// None is 0, the value of any unset field of this type.
        /// </summary>
        None,
        System,
        Custom
    }

    /// <summary>
    /// ReceiveErrorHandling
    /// 
    /// <para>NetMsmqBinding</para>
    /// 
    /// </summary>
    [Serializable]
    public enum SerReceiveErrorHandling
    {
        /// <summary>
        /// Fault is 0, so an unset field of this type means Fault.
        /// </summary>
        Fault,
        Drop,
        Reject,
        Move
    }

  
}
