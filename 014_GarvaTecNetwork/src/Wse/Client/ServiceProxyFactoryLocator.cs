/*
 * Keeps one process-wide registry mapping a service proxy type to the factory that builds it.
 * Factories are registered under a Type, directly or through the generic overload keyed on T, and
 * are found again by that same type. Registering twice for one type keeps the later factory, and
 * an unregistered type yields null.
 */
using Microsoft.Web.Services3;
using System;
using System.Collections.Concurrent;

namespace GarvaTec.Network.Wse.Client
{
    public class ServiceProxyFactoryLocator
    {
        static ServiceProxyFactoryLocator m_instance;
        public static ServiceProxyFactoryLocator Instance
        {
            get
            {
                // Created on first access and reused for every later call.
                return m_instance ?? (m_instance = new ServiceProxyFactoryLocator());
            }
        }

        ServiceProxyFactoryLocator()
        { }

        ConcurrentDictionary<Type, IWseServiceProxyFactory> factories = new ConcurrentDictionary<Type, IWseServiceProxyFactory>();

        public void RegisterFactory(Type serviceProxyType, IWseServiceProxyFactory factory)
        {
            this.factories.AddOrUpdate(serviceProxyType, factory, (t, currentValue) => factory);
        }

        public void RegisterFactory<T>(WseServiceProxyFactory<T> factory) where T : WebServicesClientProtocol, new()
        {
            this.factories.AddOrUpdate(typeof(T), factory, (t, currentValue) => factory);
        }

        public WseServiceProxyFactory<T> GetFactory<T>() where T : WebServicesClientProtocol, new()
        {
            var typeOfServiceProxy = typeof(T);
            // Also returns null when the stored factory is not a WseServiceProxyFactory<T>, since
            // the cast uses as.
            var factoryObj = GetFactory(typeOfServiceProxy);
            return factoryObj as WseServiceProxyFactory<T>;
        }

        public IWseServiceProxyFactory GetFactory(Type serviceProxyType)
        {
            IWseServiceProxyFactory factory;
            if (this.factories.TryGetValue(serviceProxyType, out factory))
            {
                return factory;
            }

            return null;
        }
    }

}
