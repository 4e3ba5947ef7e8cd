// The typed DataSets that the UrgencyServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.UrgencyService
{
    public partial class DSCustomForm : System.Data.DataSet { }
}
