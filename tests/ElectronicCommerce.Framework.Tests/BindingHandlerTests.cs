/*
 * Feeds each binding handler a binding element as XML and checks that the attributes it names
 * arrive on the WCF binding, including reader quotas and the security part. It also checks that
 * GetAddress puts the handler's scheme in front of the address. A last test checks that the MSMQ
 * handler keeps the binding's default security where the XML gives none or leaves out the
 * algorithm suite.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Security;
using ElectronicCommerce.Framework.ServiceModel.WCF.TransferElement;
using Xunit;

namespace ElectronicCommerce.Framework.Tests
{
    public class BindingHandlerTests
    {
        [Fact]
        public void BasicHttpConfigBecomesTheBinding()
        {
            BasicHttpBindingHandler handler = new BasicHttpBindingHandler();
            // The nested readerQuotas and security elements are parsed with the root, and the
            // suite is given by name and resolved through SecurityAlgorithmSuites.
            BasicHttpBinding binding = (BasicHttpBinding)handler.GetBindingMsgByConfig(
                "<binding name='basic' maxReceivedMessageSize='1048576' sendTimeout='00:02:00' transferMode='Streamed'>" +
                "<readerQuotas maxDepth='64' />" +
                "<security mode='TransportWithMessageCredential'><message clientCredentialType='Certificate' algorithmSuite='Basic128' />" +
                "<transport clientCredentialType='Basic' realm='shop' /></security></binding>");

            Assert.Equal("basic", binding.Name);
            Assert.Equal(1048576, binding.MaxReceivedMessageSize);
            // sendTimeout '00:02:00' goes through TimeSpan.Parse, so two minutes is the expected
            // value.
            Assert.Equal(TimeSpan.FromMinutes(2), binding.SendTimeout);
            // Streamed is named in the XML and cast across to WCF's TransferMode by number, so
            // this catches a message enum whose order drifts from WCF's.
            Assert.Equal(TransferMode.Streamed, binding.TransferMode);
            Assert.Equal(64, binding.ReaderQuotas.MaxDepth);
            Assert.Equal(BasicHttpSecurityMode.TransportWithMessageCredential, binding.Security.Mode);
            Assert.Equal(BasicHttpMessageCredentialType.Certificate, binding.Security.Message.ClientCredentialType);
            // Assert.Same compares references, so it passes only when the binding holds the very
            // object the static SecurityAlgorithmSuite property hands out.
            Assert.Same(SecurityAlgorithmSuite.Basic128, binding.Security.Message.AlgorithmSuite);
            Assert.Equal(HttpClientCredentialType.Basic, binding.Security.Transport.ClientCredentialType);
            // The realm is copied only because the transport element names one.
            Assert.Equal("shop", binding.Security.Transport.Realm);
            Assert.Equal("http://127.0.0.1/pay.svc", handler.GetAddress("127.0.0.1/pay.svc"));
            // An empty config skips deserialization and yields a plain default BasicHttpBinding.
            Assert.IsType<BasicHttpBinding>(handler.GetBindingMsgByConfig(""));
        }

        [Fact]
        public void WSHttpConfigBecomesTheBinding()
        {
            WSHttpBindingHandler handler = new WSHttpBindingHandler();
            // Besides the shared settings, the WS handler is expected to carry transactionFlow and
            // a reliableSession element through.
            WSHttpBinding binding = (WSHttpBinding)handler.GetBindingMsgByConfig(
                "<binding name='ws' maxReceivedMessageSize='2048' transactionFlow='true'><readerQuotas maxArrayLength='4096' />" +
                "<reliableSession enabled='true' ordered='false' inactivityTimeout='00:05:00' />" +
                "<security mode='Message'><message clientCredentialType='UserName' algorithmSuite='Basic256Sha256' establishSecurityContext='false' /></security></binding>");

            Assert.Equal("ws", binding.Name);
            Assert.Equal(2048, binding.MaxReceivedMessageSize);
            Assert.True(binding.TransactionFlow);
            Assert.Equal(4096, binding.ReaderQuotas.MaxArrayLength);
            Assert.True(binding.ReliableSession.Enabled);
            Assert.False(binding.ReliableSession.Ordered);
            // inactivityTimeout '00:05:00' must come out as five minutes.
            Assert.Equal(TimeSpan.FromMinutes(5), binding.ReliableSession.InactivityTimeout);
            Assert.Equal(SecurityMode.Message, binding.Security.Mode);
            Assert.Equal(MessageCredentialType.UserName, binding.Security.Message.ClientCredentialType);
            Assert.Same(SecurityAlgorithmSuite.Basic256Sha256, binding.Security.Message.AlgorithmSuite);
            // establishSecurityContext='false' has to override WSHttpBinding's default of true.
            Assert.False(binding.Security.Message.EstablishSecurityContext);
            Assert.Equal("http://host/ws", handler.GetAddress("host/ws"));
        }

        /// <summary>
        /// No reliable session here: Mono's NetTcpBinding has none (ReliableSession is null).
        /// </summary>
        [Fact]
        public void NetTcpConfigBecomesTheBinding()
        {
            NetTcpBindingHandler handler = new NetTcpBindingHandler();
            // transactionProtocol is named by its WCF member name WSAtomicTransactionOctober2004
            // and checked against the static TransactionProtocol value.
            NetTcpBinding binding = (NetTcpBinding)handler.GetBindingMsgByConfig(
                "<binding name='tcp' maxConnections='20' transactionProtocol='WSAtomicTransactionOctober2004'><readerQuotas maxBytesPerRead='8192' />" +
                "<security mode='Message'><message clientCredentialType='Certificate' algorithmSuite='TripleDes' /></security></binding>");

            Assert.Equal("tcp", binding.Name);
            Assert.Equal(20, binding.MaxConnections);
            Assert.Equal(TransactionProtocol.WSAtomicTransactionOctober2004, binding.TransactionProtocol);
            Assert.Equal(8192, binding.ReaderQuotas.MaxBytesPerRead);
            Assert.Equal(SecurityMode.Message, binding.Security.Mode);
            Assert.Equal(MessageCredentialType.Certificate, binding.Security.Message.ClientCredentialType);
            Assert.Same(SecurityAlgorithmSuite.TripleDes, binding.Security.Message.AlgorithmSuite);
            Assert.Equal("net.tcp://host:808/pay", handler.GetAddress("host:808/pay"));
        }

        [Fact]
        public void NetNamedPipeConfigBecomesTheBinding()
        {
            NetNamedPipeBindingHandler handler = new NetNamedPipeBindingHandler();
            // The named-pipe security here has a transport part only, with protectionLevel Sign.
            NetNamedPipeBinding binding = (NetNamedPipeBinding)handler.GetBindingMsgByConfig(
                "<binding name='pipe' maxBufferSize='4096' maxReceivedMessageSize='4096'><readerQuotas maxNameTableCharCount='1024' />" +
                "<security mode='Transport'><transport protectionLevel='Sign' /></security></binding>");

            Assert.Equal("pipe", binding.Name);
            Assert.Equal(4096, binding.MaxBufferSize);
            Assert.Equal(1024, binding.ReaderQuotas.MaxNameTableCharCount);
            Assert.Equal(NetNamedPipeSecurityMode.Transport, binding.Security.Mode);
            Assert.Equal(System.Net.Security.ProtectionLevel.Sign, binding.Security.Transport.ProtectionLevel);
            Assert.Equal("net.pipe://localhost/pay", handler.GetAddress("localhost/pay"));
        }

        [Fact]
        public void NetMsmqConfigBecomesTheBinding()
        {
            NetMsmqBindingHandler handler = new NetMsmqBindingHandler();
            // durable, maxRetryCycles and timeToLive are MSMQ-only settings, and timeToLive
            // '00:10:00' should become ten minutes.
            NetMsmqBinding binding = (NetMsmqBinding)handler.GetBindingMsgByConfig(
                "<binding name='msmq' durable='false' maxRetryCycles='5' timeToLive='00:10:00'><readerQuotas maxStringContentLength='2048' />" +
                "<security mode='Message'><message clientCredentialType='UserName' algorithmSuite='Basic192' /></security></binding>");

            Assert.Equal("msmq", binding.Name);
            Assert.False(binding.Durable);
            Assert.Equal(5, binding.MaxRetryCycles);
            Assert.Equal(TimeSpan.FromMinutes(10), binding.TimeToLive);
            Assert.Equal(2048, binding.ReaderQuotas.MaxStringContentLength);
            Assert.Equal(NetMsmqSecurityMode.Message, binding.Security.Mode);
            Assert.Equal(MessageCredentialType.UserName, binding.Security.Message.ClientCredentialType);
            Assert.Same(SecurityAlgorithmSuite.Basic192, binding.Security.Message.AlgorithmSuite);
            Assert.Equal("net.msmq://host/private/pay", handler.GetAddress("host/private/pay"));
        }

        [Fact]
        public void NetMsmqKeepsDefaultSecurityWhereTheConfigGivesNone()
        {
            NetMsmqBindingHandler handler = new NetMsmqBindingHandler();
            NetMsmqBinding defaults = new NetMsmqBinding();
            // A binding element with only a name leaves the security element out, so the mode must
            // equal a fresh NetMsmqBinding's.
            NetMsmqBinding noSecurity = (NetMsmqBinding)handler.GetBindingMsgByConfig("<binding name='plain' />");
            Assert.Equal(defaults.Security.Mode, noSecurity.Security.Mode);
            // Here the message part names a credential type but no suite, and an empty transport
            // part is given.
            NetMsmqBinding noSuite = (NetMsmqBinding)handler.GetBindingMsgByConfig(
                "<binding><security mode='Both'><message clientCredentialType='Windows' /><transport /></security></binding>");
            Assert.Equal(NetMsmqSecurityMode.Both, noSuite.Security.Mode);
            // The suite is compared by reference with a fresh binding's default, so leaving
            // algorithmSuite out must not replace the suite object.
            Assert.Same(defaults.Security.Message.AlgorithmSuite, noSuite.Security.Message.AlgorithmSuite);
        }
    }
}
