/*
 * Builds configured WSE proxies of one type for a named service. Each CreateServiceProxy overload
 * resolves the service name against a base URL. It then passes that address, the optional policy
 * and the factory's current Timeout and RequireMtom to one helper, which instantiates the proxy
 * and applies them.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using System;

namespace GarvaTec.Network.Wse.Client
{
    public class WseServiceProxyFactory<TServiceProxy> : IWseServiceProxyFactory where TServiceProxy : WebServicesClientProtocol, new()
    {
        public string ServiceName { get; protected set; }

        /// <summary>
        /// In milliseconds, as the proxy's Timeout property expects: 60 * 20 * 1000 = 1,200,000.
        /// </summary>
        public int Timeout { get; set; } = 60 * 20 * 1000; // 20 minutes

        public bool RequireMtom { get; set; } = true;

        public WseServiceProxyFactory(string serviceName)
        {
            ServiceName = serviceName;
        }

        public virtual TServiceProxy CreateServiceProxy(string baseUrl, Policy policy)
        {
            return CreateWseServiceInstance(GetServiceUri(baseUrl).ToString(), policy, this.Timeout, this.RequireMtom);
        }

        WebServicesClientProtocol IWseServiceProxyFactory.CreateServiceProxy(string baseUrl, Policy policy)
        {
            return CreateWseServiceInstance(GetServiceUri(baseUrl).ToString(), policy, this.Timeout, this.RequireMtom);
        }

        /// <summary>
        /// Returns a proxy only when T is TServiceProxy or a base of it; for an unrelated T it
        /// returns null without creating anything.
        /// </summary>
        public T CreateServiceProxy<T>(string baseUrl, Policy policy) where T : WebServicesClientProtocol, new()
        {
            if (typeof(T).IsAssignableFrom(typeof(TServiceProxy)))
            {
                return CreateWseServiceInstance(GetServiceUri(baseUrl).ToString(), policy, this.Timeout, this.RequireMtom) as T;
            }
            return null;
        }

        protected virtual Uri GetServiceUri(string baseUrl)
        {
            Uri requestUri;
            // The name is resolved relative to the base, so a base whose path lacks a trailing
            // slash has its last segment replaced rather than extended.
            Uri.TryCreate(new Uri(baseUrl), this.ServiceName, out requestUri);
            return requestUri;
        }

        protected static TServiceProxy CreateWseServiceInstance(string serviceUri, Policy policy, int timeout, bool requireMtom)
        {
            var wseInstance = new TServiceProxy();

            wseInstance.Url = serviceUri;
            wseInstance.RequireMtom = requireMtom;
            wseInstance.Timeout = timeout;
            if (policy != null)
            {
                wseInstance.SetPolicy(policy);
            }
            return wseInstance;
        }
    }

}
