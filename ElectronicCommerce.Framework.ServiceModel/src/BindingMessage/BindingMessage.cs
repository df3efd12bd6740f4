using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage {
    #region NetNamedPipeBinding declarations
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("binding")]
    public class NetNamedPipeBindingMsg {
        public NetNamedPipeBindingMsg() {
            NetNamedPipeBinding netNamedPipeBinding = new NetNamedPipeBinding();

            this.maxBufferPoolSize = netNamedPipeBinding.MaxBufferPoolSize;
            this.maxReceivedMessageSize = netNamedPipeBinding.MaxReceivedMessageSize;
            this.hostNameComparisonMode = (NetNamedPipeBindingMsgHostNameComparisonMode)netNamedPipeBinding.HostNameComparisonMode;
            this.maxBufferSize = netNamedPipeBinding.MaxBufferSize;
            this.maxConnections = netNamedPipeBinding.MaxConnections;
            this.transactionProtocol = "Default";
            this.transferMode = (NetNamedPipeBindingMsgTransferMode)netNamedPipeBinding.TransferMode;
            this.transactionFlow = netNamedPipeBinding.TransactionFlow;
        }

        private NetNamedPipeBindingMsgReaderQuotas readerQuotasField;

        private NetNamedPipeBindingMsgSecurity securityField;

        private bool transactionFlowField;

        private bool transactionFlowFieldSpecified;

        private NetNamedPipeBindingMsgTransferMode transferModeField;

        private bool transferModeFieldSpecified;

        private string transactionProtocolField;

        private NetNamedPipeBindingMsgHostNameComparisonMode hostNameComparisonModeField;

        private bool hostNameComparisonModeFieldSpecified;

        private long maxBufferPoolSizeField;

        private bool maxBufferPoolSizeFieldSpecified;

        private int maxBufferSizeField;

        private bool maxBufferSizeFieldSpecified;

        private int maxConnectionsField;

        private bool maxConnectionsFieldSpecified;

        private long maxReceivedMessageSizeField;

        private bool maxReceivedMessageSizeFieldSpecified;

        private string nameField;

        private string closeTimeoutField;

        private string openTimeoutField;

        private string receiveTimeoutField;

        private string sendTimeoutField;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("readerQuotas", typeof(NetNamedPipeBindingMsgReaderQuotas))]
        public NetNamedPipeBindingMsgReaderQuotas readerQuotas {
            get {
                return this.readerQuotasField;
            }
            set {
                this.readerQuotasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("security", typeof(NetNamedPipeBindingMsgSecurity))]
        public NetNamedPipeBindingMsgSecurity security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool transactionFlow {
            get {
                return this.transactionFlowField;
            }
            set {
                this.transactionFlowField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transactionFlowSpecified {
            get {
                return this.transactionFlowFieldSpecified;
            }
            set {
                this.transactionFlowFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetNamedPipeBindingMsgTransferMode transferMode {
            get {
                return this.transferModeField;
            }
            set {
                this.transferModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transferModeSpecified {
            get {
                return this.transferModeFieldSpecified;
            }
            set {
                this.transferModeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transactionProtocol {
            get {
                return this.transactionProtocolField;
            }
            set {
                this.transactionProtocolField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetNamedPipeBindingMsgHostNameComparisonMode hostNameComparisonMode {
            get {
                return this.hostNameComparisonModeField;
            }
            set {
                this.hostNameComparisonModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hostNameComparisonModeSpecified {
            get {
                return this.hostNameComparisonModeFieldSpecified;
            }
            set {
                this.hostNameComparisonModeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long maxBufferPoolSize {
            get {
                return this.maxBufferPoolSizeField;
            }
            set {
                this.maxBufferPoolSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBufferPoolSizeSpecified {
            get {
                return this.maxBufferPoolSizeFieldSpecified;
            }
            set {
                this.maxBufferPoolSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxBufferSize {
            get {
                return this.maxBufferSizeField;
            }
            set {
                this.maxBufferSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBufferSizeSpecified {
            get {
                return this.maxBufferSizeFieldSpecified;
            }
            set {
                this.maxBufferSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxConnections {
            get {
                return this.maxConnectionsField;
            }
            set {
                this.maxConnectionsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxConnectionsSpecified {
            get {
                return this.maxConnectionsFieldSpecified;
            }
            set {
                this.maxConnectionsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long maxReceivedMessageSize {
            get {
                return this.maxReceivedMessageSizeField;
            }
            set {
                this.maxReceivedMessageSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxReceivedMessageSizeSpecified {
            get {
                return this.maxReceivedMessageSizeFieldSpecified;
            }
            set {
                this.maxReceivedMessageSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string closeTimeout {
            get {
                return this.closeTimeoutField;
            }
            set {
                this.closeTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string openTimeout {
            get {
                return this.openTimeoutField;
            }
            set {
                this.openTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string receiveTimeout {
            get {
                return this.receiveTimeoutField;
            }
            set {
                this.receiveTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sendTimeout {
            get {
                return this.sendTimeoutField;
            }
            set {
                this.sendTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes {
            get {
                return this.lockAttributesField;
            }
            set {
                this.lockAttributesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept {
            get {
                return this.lockAllAttributesExceptField;
            }
            set {
                this.lockAllAttributesExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements {
            get {
                return this.lockElementsField;
            }
            set {
                this.lockElementsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept {
            get {
                return this.lockAllElementsExceptField;
            }
            set {
                this.lockAllElementsExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem {
            get {
                return this.lockItemField;
            }
            set {
                this.lockItemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified {
            get {
                return this.lockItemFieldSpecified;
            }
            set {
                this.lockItemFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NetNamedPipeBindingMsgReaderQuotas {
        public NetNamedPipeBindingMsgReaderQuotas() {
            NetNamedPipeBinding netNamedPipeBinding = new NetNamedPipeBinding();
            this.maxArrayLength = netNamedPipeBinding.ReaderQuotas.MaxArrayLength;
            this.maxBytesPerRead = netNamedPipeBinding.ReaderQuotas.MaxBytesPerRead;
            this.maxDepth = netNamedPipeBinding.ReaderQuotas.MaxDepth;
            this.maxNameTableCharCount = netNamedPipeBinding.ReaderQuotas.MaxNameTableCharCount;
            this.maxStringContentLength = netNamedPipeBinding.ReaderQuotas.MaxStringContentLength;
        }

        private int maxDepthField;

        private bool maxDepthFieldSpecified;

        private int maxStringContentLengthField;

        private bool maxStringContentLengthFieldSpecified;

        private int maxArrayLengthField;

        private bool maxArrayLengthFieldSpecified;

        private int maxBytesPerReadField;

        private bool maxBytesPerReadFieldSpecified;

        private int maxNameTableCharCountField;

        private bool maxNameTableCharCountFieldSpecified;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxDepth {
            get {
                return this.maxDepthField;
            }
            set {
                this.maxDepthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxDepthSpecified {
            get {
                return this.maxDepthFieldSpecified;
            }
            set {
                this.maxDepthFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxStringContentLength {
            get {
                return this.maxStringContentLengthField;
            }
            set {
                this.maxStringContentLengthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxStringContentLengthSpecified {
            get {
                return this.maxStringContentLengthFieldSpecified;
            }
            set {
                this.maxStringContentLengthFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxArrayLength {
            get {
                return this.maxArrayLengthField;
            }
            set {
                this.maxArrayLengthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxArrayLengthSpecified {
            get {
                return this.maxArrayLengthFieldSpecified;
            }
            set {
                this.maxArrayLengthFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxBytesPerRead {
            get {
                return this.maxBytesPerReadField;
            }
            set {
                this.maxBytesPerReadField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBytesPerReadSpecified {
            get {
                return this.maxBytesPerReadFieldSpecified;
            }
            set {
                this.maxBytesPerReadFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxNameTableCharCount {
            get {
                return this.maxNameTableCharCountField;
            }
            set {
                this.maxNameTableCharCountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxNameTableCharCountSpecified {
            get {
                return this.maxNameTableCharCountFieldSpecified;
            }
            set {
                this.maxNameTableCharCountFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes {
            get {
                return this.lockAttributesField;
            }
            set {
                this.lockAttributesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept {
            get {
                return this.lockAllAttributesExceptField;
            }
            set {
                this.lockAllAttributesExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements {
            get {
                return this.lockElementsField;
            }
            set {
                this.lockElementsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept {
            get {
                return this.lockAllElementsExceptField;
            }
            set {
                this.lockAllElementsExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem {
            get {
                return this.lockItemField;
            }
            set {
                this.lockItemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified {
            get {
                return this.lockItemFieldSpecified;
            }
            set {
                this.lockItemFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NetNamedPipeBindingMsgSecurity {

        public NetNamedPipeBindingMsgSecurity() {
        NetNamedPipeBinding netNamedPipeBinding = new NetNamedPipeBinding();

        this.mode = (NetNamedPipeBindingMsgSecurityMode)netNamedPipeBinding.Security.Mode;
        }

        private NetNamedPipeBindingMsgSecurityTransport transportField;

        private NetNamedPipeBindingMsgSecurityMode modeField;

        private bool modeFieldSpecified;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("transport")]
        public NetNamedPipeBindingMsgSecurityTransport transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetNamedPipeBindingMsgSecurityMode mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes {
            get {
                return this.lockAttributesField;
            }
            set {
                this.lockAttributesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept {
            get {
                return this.lockAllAttributesExceptField;
            }
            set {
                this.lockAllAttributesExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements {
            get {
                return this.lockElementsField;
            }
            set {
                this.lockElementsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept {
            get {
                return this.lockAllElementsExceptField;
            }
            set {
                this.lockAllElementsExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem {
            get {
                return this.lockItemField;
            }
            set {
                this.lockItemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified {
            get {
                return this.lockItemFieldSpecified;
            }
            set {
                this.lockItemFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NetNamedPipeBindingMsgSecurityTransport {
        public NetNamedPipeBindingMsgSecurityTransport() {
            NetNamedPipeBinding netNamedPipeBinding = new NetNamedPipeBinding();
            this.protectionLevel = (NetNamedPipeBindingMsgSecurityTransportProtectionLevel)netNamedPipeBinding.Security.Transport.ProtectionLevel;
        }

        private NetNamedPipeBindingMsgSecurityTransportProtectionLevel protectionLevelField;

        private bool protectionLevelFieldSpecified;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetNamedPipeBindingMsgSecurityTransportProtectionLevel protectionLevel {
            get {
                return this.protectionLevelField;
            }
            set {
                this.protectionLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protectionLevelSpecified {
            get {
                return this.protectionLevelFieldSpecified;
            }
            set {
                this.protectionLevelFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes {
            get {
                return this.lockAttributesField;
            }
            set {
                this.lockAttributesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept {
            get {
                return this.lockAllAttributesExceptField;
            }
            set {
                this.lockAllAttributesExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements {
            get {
                return this.lockElementsField;
            }
            set {
                this.lockElementsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept {
            get {
                return this.lockAllElementsExceptField;
            }
            set {
                this.lockAllElementsExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem {
            get {
                return this.lockItemField;
            }
            set {
                this.lockItemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified {
            get {
                return this.lockItemFieldSpecified;
            }
            set {
                this.lockItemFieldSpecified = value;
            }
        }
    }
    #endregion

    #region NetTcpBinding declarations
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("binding")]
    public class NetTcpBindingMsg {
        public NetTcpBindingMsg() {
            NetTcpBinding netTcpBinding = new NetTcpBinding();

            this.maxBufferPoolSize = netTcpBinding.MaxBufferPoolSize;
            this.maxReceivedMessageSize = netTcpBinding.MaxReceivedMessageSize;
            this.hostNameComparisonMode = (NetTcpBindingMsgHostNameComparisonMode)netTcpBinding.HostNameComparisonMode;
            this.listenBacklog = netTcpBinding.ListenBacklog;
            this.maxBufferSize = netTcpBinding.MaxBufferSize;
            this.maxConnections = netTcpBinding.MaxConnections;
            this.portSharingEnabled = netTcpBinding.PortSharingEnabled;
            this.transactionProtocol = "Default";
            this.transferMode = (NetTcpBindingMsgTransferMode)netTcpBinding.TransferMode;
            this.transactionFlow = netTcpBinding.TransactionFlow;
        }

        private NetTcpBindingMsgReaderQuotas readerQuotasField;

        private NetTcpBindingMsgReliableSession reliableSessionField;

        private NetTcpBindingMsgSecurity securityField;

        private bool transactionFlowField;

        private bool transactionFlowFieldSpecified;

        private NetTcpBindingMsgTransferMode transferModeField;

        private bool transferModeFieldSpecified;

        private string transactionProtocolField;

        private NetTcpBindingMsgHostNameComparisonMode hostNameComparisonModeField;

        private bool hostNameComparisonModeFieldSpecified;

        private int listenBacklogField;

        private bool listenBacklogFieldSpecified;

        private long maxBufferPoolSizeField;

        private bool maxBufferPoolSizeFieldSpecified;

        private int maxBufferSizeField;

        private bool maxBufferSizeFieldSpecified;

        private int maxConnectionsField;

        private bool maxConnectionsFieldSpecified;

        private long maxReceivedMessageSizeField;

        private bool maxReceivedMessageSizeFieldSpecified;

        private bool portSharingEnabledField;

        private bool portSharingEnabledFieldSpecified;

        private string nameField;

        private string closeTimeoutField;

        private string openTimeoutField;

        private string receiveTimeoutField;

        private string sendTimeoutField;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("readerQuotas", typeof(NetTcpBindingMsgReaderQuotas))]
        public NetTcpBindingMsgReaderQuotas readerQuotas {
            get {
                return this.readerQuotasField;
            }
            set {
                this.readerQuotasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("reliableSession", typeof(NetTcpBindingMsgReliableSession))]
        public NetTcpBindingMsgReliableSession reliableSession {
            get {
                return this.reliableSessionField;
            }
            set {
                this.reliableSessionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("security", typeof(NetTcpBindingMsgSecurity))]
        public NetTcpBindingMsgSecurity security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool transactionFlow {
            get {
                return this.transactionFlowField;
            }
            set {
                this.transactionFlowField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transactionFlowSpecified {
            get {
                return this.transactionFlowFieldSpecified;
            }
            set {
                this.transactionFlowFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetTcpBindingMsgTransferMode transferMode {
            get {
                return this.transferModeField;
            }
            set {
                this.transferModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transferModeSpecified {
            get {
                return this.transferModeFieldSpecified;
            }
            set {
                this.transferModeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transactionProtocol {
            get {
                return this.transactionProtocolField;
            }
            set {
                this.transactionProtocolField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetTcpBindingMsgHostNameComparisonMode hostNameComparisonMode {
            get {
                return this.hostNameComparisonModeField;
            }
            set {
                this.hostNameComparisonModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hostNameComparisonModeSpecified {
            get {
                return this.hostNameComparisonModeFieldSpecified;
            }
            set {
                this.hostNameComparisonModeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int listenBacklog {
            get {
                return this.listenBacklogField;
            }
            set {
                this.listenBacklogField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool listenBacklogSpecified {
            get {
                return this.listenBacklogFieldSpecified;
            }
            set {
                this.listenBacklogFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long maxBufferPoolSize {
            get {
                return this.maxBufferPoolSizeField;
            }
            set {
                this.maxBufferPoolSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBufferPoolSizeSpecified {
            get {
                return this.maxBufferPoolSizeFieldSpecified;
            }
            set {
                this.maxBufferPoolSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxBufferSize {
            get {
                return this.maxBufferSizeField;
            }
            set {
                this.maxBufferSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBufferSizeSpecified {
            get {
                return this.maxBufferSizeFieldSpecified;
            }
            set {
                this.maxBufferSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxConnections {
            get {
                return this.maxConnectionsField;
            }
            set {
                this.maxConnectionsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxConnectionsSpecified {
            get {
                return this.maxConnectionsFieldSpecified;
            }
            set {
                this.maxConnectionsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long maxReceivedMessageSize {
            get {
                return this.maxReceivedMessageSizeField;
            }
            set {
                this.maxReceivedMessageSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxReceivedMessageSizeSpecified {
            get {
                return this.maxReceivedMessageSizeFieldSpecified;
            }
            set {
                this.maxReceivedMessageSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool portSharingEnabled {
            get {
                return this.portSharingEnabledField;
            }
            set {
                this.portSharingEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool portSharingEnabledSpecified {
            get {
                return this.portSharingEnabledFieldSpecified;
            }
            set {
                this.portSharingEnabledFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string closeTimeout {
            get {
                return this.closeTimeoutField;
            }
            set {
                this.closeTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string openTimeout {
            get {
                return this.openTimeoutField;
            }
            set {
                this.openTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string receiveTimeout {
            get {
                return this.receiveTimeoutField;
            }
            set {
                this.receiveTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sendTimeout {
            get {
                return this.sendTimeoutField;
            }
            set {
                this.sendTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes {
            get {
                return this.lockAttributesField;
            }
            set {
                this.lockAttributesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept {
            get {
                return this.lockAllAttributesExceptField;
            }
            set {
                this.lockAllAttributesExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements {
            get {
                return this.lockElementsField;
            }
            set {
                this.lockElementsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept {
            get {
                return this.lockAllElementsExceptField;
            }
            set {
                this.lockAllElementsExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem {
            get {
                return this.lockItemField;
            }
            set {
                this.lockItemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified {
            get {
                return this.lockItemFieldSpecified;
            }
            set {
                this.lockItemFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class NetTcpBindingMsgReaderQuotas {
        public NetTcpBindingMsgReaderQuotas() {
            NetTcpBinding netTcpBinding = new NetTcpBinding();
            this.maxArrayLength = netTcpBinding.ReaderQuotas.MaxArrayLength;
            this.maxBytesPerRead = netTcpBinding.ReaderQuotas.MaxBytesPerRead;
            this.maxDepth = netTcpBinding.ReaderQuotas.MaxDepth;
            this.maxNameTableCharCount = netTcpBinding.ReaderQuotas.MaxNameTableCharCount;
            this.maxStringContentLength = netTcpBinding.ReaderQuotas.MaxStringContentLength;
        }

        private int maxDepthField;

        private bool maxDepthFieldSpecified;

        private int maxStringContentLengthField;

        private bool maxStringContentLengthFieldSpecified;

        private int maxArrayLengthField;

        private bool maxArrayLengthFieldSpecified;

        private int maxBytesPerReadField;

        private bool maxBytesPerReadFieldSpecified;

        private int maxNameTableCharCountField;

        private bool maxNameTableCharCountFieldSpecified;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxDepth {
            get {
                return this.maxDepthField;
            }
            set {
                this.maxDepthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxDepthSpecified {
            get {
                return this.maxDepthFieldSpecified;
            }
            set {
                this.maxDepthFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxStringContentLength {
            get {
                return this.maxStringContentLengthField;
            }
            set {
                this.maxStringContentLengthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxStringContentLengthSpecified {
            get {
                return this.maxStringContentLengthFieldSpecified;
            }
            set {
                this.maxStringContentLengthFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxArrayLength {
            get {
                return this.maxArrayLengthField;
            }
            set {
                this.maxArrayLengthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxArrayLengthSpecified {
            get {
                return this.maxArrayLengthFieldSpecified;
            }
            set {
                this.maxArrayLengthFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxBytesPerRead {
            get {
                return this.maxBytesPerReadField;
            }
            set {
                this.maxBytesPerReadField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBytesPerReadSpecified {
            get {
                return this.maxBytesPerReadFieldSpecified;
            }
            set {
                this.maxBytesPerReadFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxNameTableCharCount {
            get {
                return this.maxNameTableCharCountField;
            }
            set {
                this.maxNameTableCharCountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxNameTableCharCountSpecified {
            get {
                return this.maxNameTableCharCountFieldSpecified;
            }
            set {
                this.maxNameTableCharCountFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes {
            get {
                return this.lockAttributesField;
            }
            set {
                this.lockAttributesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept {
            get {
                return this.lockAllAttributesExceptField;
            }
            set {
                this.lockAllAttributesExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements {
            get {
                return this.lockElementsField;
            }
            set {
                this.lockElementsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept {
            get {
                return this.lockAllElementsExceptField;
            }
            set {
                this.lockAllElementsExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem {
            get {
                return this.lockItemField;
            }
            set {
                this.lockItemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified {
            get {
                return this.lockItemFieldSpecified;
            }
            set {
                this.lockItemFieldSpecified = value;
            }
        }
    }
    #endregion
}
