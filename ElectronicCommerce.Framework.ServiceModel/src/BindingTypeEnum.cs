namespace ElectronicCommerce.Framework.ServiceModel.WCF
{
    /// <summary>
    /// 绑定类型
    /// </summary>
    public enum BindingTypeEnum
    {
        /// <summary>
        /// BasicHttpBinding
        /// </summary>
        BasicHttpBinding = 1,

        /// <summary>
        /// WSHttpBinding
        /// </summary>
        WSHttpBinding,

        /// <summary>
        /// NetMsmqBinding
        /// </summary>
        NetMsmqBinding,

        /// <summary>
        /// NetTcpBinding
        /// </summary>
        NetTcpBinding,

        /// <summary>
        /// CustomBinding
        /// </summary>
        CustomBinding,

        /// <summary>
        /// MsmqIntegrationBinding
        /// </summary>
        MsmqIntegrationBinding,

        /// <summary>
        /// NetPeerTcpBinding
        /// </summary>
        NetPeerTcpBinding,

        /// <summary>
        /// NetNamedPipeBinding
        /// </summary>
        NetNamedPipeBinding,

        /// <summary>
        /// WSFederationHttpBinding
        /// </summary>
        WSFederationHttpBinding,

        /// <summary>
        /// WSDualHttpBinding
        /// </summary>
        WSDualHttpBinding,

        /// <summary>
        /// BasicHttpContextBinding
        /// </summary>
        BasicHttpContextBinding,

        /// <summary>
        /// WSHttpContextBinding
        /// </summary>
        WSHttpContextBinding,

        /// <summary>
        /// NetTcpContextBinding
        /// </summary>
        NetTcpContextBinding,
        /// <summary>
        /// WebHttpBinding
        /// </summary>
        WebHttpBinding,
        /// <summary>
        /// MexHttpBinding
        /// </summary>
        MexHttpBinding
    }
}
