// The typed DataSets that the UtentesBServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.UtentesBService
{
    public partial class DSDadosFamiliaNovoUtente : System.Data.DataSet { }
    public partial class DSDetalhesUtentes : System.Data.DataSet { public partial class DTMedicosUtentesDataTable : System.Data.DataTable { } }
    public partial class DSDocsUtentes : System.Data.DataSet { }
    public partial class DSMedicosUtente : System.Data.DataSet { }
    public partial class DSSegurosUtentes : System.Data.DataSet { }
}
