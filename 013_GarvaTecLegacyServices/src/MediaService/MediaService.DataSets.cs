// The typed DataSets that the MediaServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.MediaService
{
    public partial class DSAnexos : System.Data.DataSet { }
    public partial class DSPosologyImage : System.Data.DataSet { }
}
