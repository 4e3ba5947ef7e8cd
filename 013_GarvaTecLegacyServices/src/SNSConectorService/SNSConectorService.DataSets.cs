// The typed DataSets that the SNSConectorServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.SNSConectorService
{
    public partial class DSEscalasMarcacoes : System.Data.DataSet { }
    public partial class DSMarcacoesSIS : System.Data.DataSet { }
}
