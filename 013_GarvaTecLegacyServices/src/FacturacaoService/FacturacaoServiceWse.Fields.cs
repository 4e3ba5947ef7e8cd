// The FacturacaoServiceWse members its pieces use but none declares: wsdl.exe's callback fields, completed events and local-URL test.
namespace GarvaTec.LegacyServices.FacturacaoService {
    public partial class FacturacaoServiceWse {

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        private System.Threading.SendOrPostCallback OnObterDSDadosAlternativosEntidadesOperationCompleted;
    }
}
