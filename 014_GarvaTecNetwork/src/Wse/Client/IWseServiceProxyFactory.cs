/*
 * Contract for factories that build WSE client proxies from a base URL and policy, either untyped
 * or as a given proxy type.
 */
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3;

namespace GarvaTec.Network.Wse.Client
{
    public interface IWseServiceProxyFactory
    {
        WebServicesClientProtocol CreateServiceProxy(string baseUrl, Policy policy);

        T CreateServiceProxy<T>(string baseUrl, Policy policy) where T : WebServicesClientProtocol, new();

        string ServiceName { get; }
    }
}
