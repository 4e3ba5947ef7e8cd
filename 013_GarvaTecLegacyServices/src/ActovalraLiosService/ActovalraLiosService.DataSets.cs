// The typed DataSets that the ActovalraLiosServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.ActovalraLiosService
{
    public partial class DSActovalraLiosEcografias : System.Data.DataSet { }
    public partial class DSAnalisesActosIsentosPorProgramaSaude : System.Data.DataSet { }
    public partial class DSAnalisesDinamicas : System.Data.DataSet { }
    public partial class DSAnalisesDumaRequisicao : System.Data.DataSet { }
    public partial class DSAnalisesRequisitar : System.Data.DataSet { }
    public partial class DSAtosPrevistosHoje : System.Data.DataSet { }
    public partial class DSDefinicoesDumActo : System.Data.DataSet { }
    public partial class DSDetalhesActovalraLiosUtente : System.Data.DataSet { }
    public partial class DSImpressaoAnalisesMCDTs : System.Data.DataSet { }
    public partial class DSModalidadesIXROLIX : System.Data.DataSet { }
    public partial class DSPerfisRequisicoesEAnalises : System.Data.DataSet { }
    public partial class DSPesquisaActovalraLios : System.Data.DataSet { }
    public partial class DSRelatoriosActovalraLios : System.Data.DataSet { }
}
