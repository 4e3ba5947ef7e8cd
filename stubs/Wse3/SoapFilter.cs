// A stand-in for WSE 3's SoapFilter (Microsoft.Web.Services3): one step of a pipeline that reads or changes a message.
namespace Microsoft.Web.Services3
{
    public enum SoapFilterResult
    {
        Continue,
        Terminate,
    }

    public abstract class SoapFilter
    {
        public abstract SoapFilterResult ProcessMessage(SoapEnvelope envelope);
    }
}
