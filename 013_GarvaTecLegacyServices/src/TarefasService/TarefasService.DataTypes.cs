// wsdl.exe-style data types that the TarefasServiceWse proxy names, written from its calls (shapes of those the
// WCF contract carries follow the RaldeVan client in 021).
namespace GarvaTec.LegacyServices.TarefasService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/tarefas/")]
    [System.Serializable]
    public partial class Contacto { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/tarefas/")]
    [System.Serializable]
    public partial class Tarefa {
        /// <summary>
        /// InfoComplementar is a plain Guid, so it always carries some value. Unlike
        /// PkEspecialidade and PkUnidadeOrganica, it cannot be left null to show that no key was
        /// given.
        /// </summary>
        private System.Guid infoComplementarField;
        public System.Guid InfoComplementar { get { return this.infoComplementarField; } set { this.infoComplementarField = value; } }
        /// <summary>
        /// Strings such as NomeUtente, Observacoes and UtilizadorIns may be null. Nothing in this
        /// class trims, limits or checks them.
        /// </summary>
        private string nomeUtenteField;
        public string NomeUtente { get { return this.nomeUtenteField; } set { this.nomeUtenteField = value; } }
        /// <summary>
        /// NpUtente is a value type, so a Tarefa built without setting it reads 0. That cannot be
        /// told apart from a number that really is 0.
        /// </summary>
        private long npUtenteField;
        public long NpUtente { get { return this.npUtenteField; } set { this.npUtenteField = value; } }
        private string observacoesField;
        public string Observacoes { get { return this.observacoesField; } set { this.observacoesField = value; } }
        /// <summary>
        /// PkEspecialidade is one of three Nullable members of Tarefa, with PkUnidadeOrganica and
        /// ReferenciadoSNS. These can be left null, while every other key in the class is a plain
        /// Guid that always holds a value.
        /// </summary>
        private System.Nullable<System.Guid> pkEspecialidadeField;
        public System.Nullable<System.Guid> PkEspecialidade { get { return this.pkEspecialidadeField; } set { this.pkEspecialidadeField = value; } }
        private System.Guid pkInstalacaoField;
        public System.Guid PkInstalacao { get { return this.pkInstalacaoField; } set { this.pkInstalacaoField = value; } }
        private System.Guid pkLocalUtilizadorDestinoField;
        public System.Guid PkLocalUtilizadorDestino { get { return this.pkLocalUtilizadorDestinoField; } set { this.pkLocalUtilizadorDestinoField = value; } }
        private System.Guid pkOrganizacaoField;
        public System.Guid PkOrganizacao { get { return this.pkOrganizacaoField; } set { this.pkOrganizacaoField = value; } }
        /// <summary>
        /// Several destination keys sit side by side: PkLocalUtilizadorDestino, PkPessoaDestino and
        /// PkUtilizadorDestino. Nothing in this class ties them together or checks that they agree.
        /// </summary>
        private System.Guid pkPessoaDestinoField;
        public System.Guid PkPessoaDestino { get { return this.pkPessoaDestinoField; } set { this.pkPessoaDestinoField = value; } }
        /// <summary>
        /// PkTipoTarefa and the TipoTarefa enum property are stored separately, and setting one
        /// does not update the other.
        /// </summary>
        private System.Guid pkTipoTarefaField;
        public System.Guid PkTipoTarefa { get { return this.pkTipoTarefaField; } set { this.pkTipoTarefaField = value; } }
        private System.Nullable<System.Guid> pkUnidadeOrganicaField;
        public System.Nullable<System.Guid> PkUnidadeOrganica { get { return this.pkUnidadeOrganicaField; } set { this.pkUnidadeOrganicaField = value; } }
        private System.Guid pkUtilizadorDestinoField;
        public System.Guid PkUtilizadorDestino { get { return this.pkUtilizadorDestinoField; } set { this.pkUtilizadorDestinoField = value; } }
        private System.Guid pkUtilizadorOrigemField;
        public System.Guid PkUtilizadorOrigem { get { return this.pkUtilizadorOrigemField; } set { this.pkUtilizadorOrigemField = value; } }
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: true, false and null for not stated.
        /// </summary>
        private System.Nullable<bool> referenciadoSNSField;
        public System.Nullable<bool> ReferenciadoSNS { get { return this.referenciadoSNSField; } set { this.referenciadoSNSField = value; } }
        /// <summary>
        /// An enum field defaults to zero, so a Tarefa that never had TipoTarefa set reads
        /// RenovacaoReceituario.
        /// </summary>
        private global::GarvaTec.LegacyServices.TarefasService.TipoTarefa tipoTarefaField;
        public global::GarvaTec.LegacyServices.TarefasService.TipoTarefa TipoTarefa { get { return this.tipoTarefaField; } set { this.tipoTarefaField = value; } }
        private string utilizadorInsField;
        public string UtilizadorIns { get { return this.utilizadorInsField; } set { this.utilizadorInsField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/tarefas/")]
    [System.Serializable]
    public partial class TaskId {
        /// <summary>
        /// TaskId pairs a long Number with a Guid Pk. The class keeps both without relating one to
        /// the other.
        /// </summary>
        private long numberField;
        public long Number { get { return this.numberField; } set { this.numberField = value; } }
        private System.Guid pkField;
        public System.Guid Pk { get { return this.pkField; } set { this.pkField = value; } }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/tarefas/")]
    [System.Serializable]
    public partial class TaskTransferDTO { }
    /// <summary>
    /// The values are pinned from 0 to 15, so casts from int give the same member even if the
    /// declarations are reordered. XmlSerializer writes enum members by name, so renaming a member
    /// changes what goes on the wire even though its number stays the same.
    /// </summary>
    public enum TipoTarefa { RenovacaoReceituario=0, AutorizacaoEspecialidade=1, AutorizacaoMCDTs=2, ImprimirGuia=3, GuiaPedidaAdministrativo=4, ContactoUtente=5, PedidoRequisicaoMCDTs=6, RequisicaoAceiteMCDTs=7, RequisicaoProcessovalraLios=8, OutrosPedidos=9, PedidoAlteracaoDadosPessoaisPortal=10, PedidoMarcacaoConsultaPortal=11, UrgencyRetriage=12, ResultadoIXROLIXSensivel=13, ResultadoIXROLIXDisponivel=14, NovaNotaFarmaceutico=15 }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/tarefas/")]
    [System.Serializable]
    public partial class VerificaTarefaUtilizadorResult { }
}
