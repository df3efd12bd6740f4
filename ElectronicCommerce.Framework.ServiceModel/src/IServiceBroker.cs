using System;
using System.ServiceModel;

namespace ElectronicCommerce.Framework.ServiceModel
{

    /// <summary>
    /// 对象工厂
    /// </summary>
    public interface IServiceBroker : IServiceProvider
    {

        /// <summary>
        /// 获取服务接口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        T GetService<T>() where T : class;

        /// <summary>
        /// get service interface
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="serviceName">default is null, or xml config section name. </param>
        /// <returns></returns>
        T GetService<T>(string serviceName) where T : class;

        /// <summary>
        /// get service interface by service type and name
        /// </summary>
        /// <param name="serviceType"></param>
        /// <param name="serviceName">default is null, or xml config section name. </param>
        /// <returns></returns>
        object GetService(Type serviceType, string serviceName);
    }
}
