// A stand-in for WSE 3's messaging namespace (Microsoft.Web.Services3.Messaging): the proxies of 013 import it but use none of its types.
namespace Microsoft.Web.Services3.Messaging
{
}
