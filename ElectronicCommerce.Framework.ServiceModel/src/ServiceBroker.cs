/*
 * Looks up a service entry by name in the cached ServiceBroker.config and hands back either a new
 * instance of the configured type or a new WCF channel for the contract type. On the channel path,
 * a handler chosen by the entry's binding type builds the Binding from the entry's binding XML and
 * turns the address template into a full URI.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ElectronicCommerce.Framework.Configuration;
using ElectronicCommerce.Framework.Reflection;
using ElectronicCommerce.Framework.ServiceModel.WCF;
using ElectronicCommerce.Framework.ServiceModel.WCF.TransferElement;

namespace ElectronicCommerce.Framework.ServiceModel
{
    /// <summary>
    /// Gives out services as ServiceBroker.config sets them up: an instance of the implementing
    /// type, or a WCF channel for the contract.
    /// </summary>
    public class ServiceBroker : IServiceBroker
    {
        /// <summary>
        /// Shared by all brokers; a binding type missing from this map is refused when a channel is
        /// asked for.
        /// </summary>
        private static readonly Dictionary<BindingTypeEnum, IGetBindingByConfig> bindingHandlers = new Dictionary<BindingTypeEnum, IGetBindingByConfig>
        {
            { BindingTypeEnum.BasicHttpBinding, new BasicHttpBindingHandler() },
            { BindingTypeEnum.WSHttpBinding, new WSHttpBindingHandler() },
            { BindingTypeEnum.NetTcpBinding, new NetTcpBindingHandler() },
            { BindingTypeEnum.NetNamedPipeBinding, new NetNamedPipeBindingHandler() },
            { BindingTypeEnum.NetMsmqBinding, new NetMsmqBindingHandler() }
        };

        public T GetService<T>() where T : class
        {
            return (T)GetService(typeof(T), null);
        }

        public T GetService<T>(string serviceName) where T : class
        {
            return (T)GetService(typeof(T), serviceName);
        }

        public object GetService(Type serviceType)
        {
            return GetService(serviceType, null);
        }

        /// <summary>
        /// Null when no service entry has the name.
        /// </summary>
        public object GetService(Type serviceType, string serviceName)
        {
            // Without a name, the contract's simple type name is the key:
            // GetService<IPaymentService>() looks for the entry named IPaymentService.
            string name = serviceName ?? serviceType.Name;
            ServiceConfig service = ConfigManager.GetConfig<ServiceBrokerConfig>().Services.Find(s => s.Name == name);
            if (service == null)
            {
                return null;
            }
            if (service.CallType == ServiceCallType.Assembly)
            {
                // Type.GetType with true throws when the configured type cannot be found, instead
                // of returning null.
                return MethodCaller.CreateInstance(Type.GetType(service.TypeName, true));
            }

            IGetBindingByConfig handler;
            if (!bindingHandlers.TryGetValue(service.BindingType, out handler))
            {
                throw new NotSupportedException(string.Format("Service {0}: no handler builds a {1}.", name, service.BindingType));
            }
            // The entry's binding element goes to the handler as its outer XML, or as null when
            // the entry has none.
            Binding binding = handler.GetBindingMsgByConfig(service.Binding == null ? null : service.Binding.OuterXml);
            // The factory is made through reflection because the contract is only known as a Type
            // here; Type.EmptyTypes selects the parameterless CreateChannel among its overloads.
            Type factoryType = typeof(ChannelFactory<>).MakeGenericType(serviceType);
            object factory = Activator.CreateInstance(factoryType, binding, new EndpointAddress(handler.GetAddress(service.Address)));
            return factoryType.GetMethod("CreateChannel", Type.EmptyTypes).Invoke(factory, null);
        }
    }
}
