// The typed DataSets that the TarefasServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.TarefasService
{
    public partial class DSTarefas : System.Data.DataSet { }
    public partial class DSTarefasObterDestinos : System.Data.DataSet { }
    public partial class DSTarefasObterLocais : System.Data.DataSet { }
    public partial class DSTarefas_TarefasDefinidas : System.Data.DataSet { }
    public partial class DSTarefas_Utilizadores : System.Data.DataSet { }
}
