namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class CLI_ACTOS_CLINICOS_UTENTES {
        private System.Guid pk_utenteField;
        
        private System.Nullable<System.Guid> pk_requisicaoField;
        
        private System.Nullable<System.Guid> pk_acto_clinicoField;
        
        private System.Nullable<System.Guid> pk_contactoField;
        
        private System.Nullable<System.Guid> pk_outro_utilizador_inseriu_registoField;
        
        private System.Nullable<System.Guid> pk_actividade_protocoloField;
        
        private byte ficha_origem_registoField;
        
        private System.Nullable<decimal> quantidadeField;
        
        private string codigo_acto_clinicoField;
        
        private string nome_acto_clinicoField;
        
        private string observacoesField;
        
        private System.DateTime dataField;
        
        private System.Nullable<byte> pk_ladoField;
        
        private System.Nullable<byte> pk_produtoField;
        
        private System.Nullable<short> denteField;
        
        private System.Nullable<short> face_denteField;
        
        private System.Nullable<byte> num_AmostrasField;
        
        private string informacao_complementarField;
        
        private string resultadosField;
        
        private System.Nullable<double> resultado_v6Field;
        
        private System.Nullable<System.Guid> pk_organizacao_realizouField;
        
        private System.Nullable<System.Guid> pk_pessoa_realizouField;
        
        private bool realizadoField;
        
        private System.Nullable<System.DateTime> data_realizacaoField;
        
        private System.Nullable<decimal> kField;
        
        private System.Nullable<decimal> cField;
        
        private System.Nullable<decimal> preco_fixoField;
        
        private string utilizador_insField;
        
        private System.Nullable<System.DateTime> data_insField;
        
        private System.Nullable<short> estado_infoField;
        
        private string motivo_invalidacaoField;
        
        private System.Guid pk2Field;
        
        private System.Guid pkField;
        
        private string codigo_area_convencaoField;
        
        private System.Nullable<System.DateTime> data_execucaoField;
        
        private System.Nullable<System.Guid> pk_planeamento_intervencoes_enfermagemField;
        
        private System.Nullable<System.Guid> pk_internamentoField;
        
        private System.Nullable<System.Guid> pk_cirurgiaField;
        
        private System.Nullable<System.DateTime> data_ultima_actualizacaoField;
        
        private System.Nullable<bool> primeira_consultaField;
        
        private System.Nullable<bool> criado_na_ficha_estomatologiaField;
        
        private System.Nullable<bool> referenciado_medico_snsField;
        
        private System.Nullable<int> pk_local_realizacaoField;
        
        private System.Nullable<System.Guid> local_realizacaoField;
        
        private System.Nullable<bool> enviado_seguradoraField;
        
        private System.Nullable<System.Guid> pk_tecnica_cirurgica_utenteField;
        
        private System.Nullable<System.Guid> pk_agrupador_executanteField;
        
        private System.Nullable<int> ordem_impressaoField;
        
        private System.Nullable<System.Guid> pk_requisicao_analisesField;
        
        private System.Nullable<System.Guid> pk_acidente_trabalhoField;
        
        private System.Nullable<byte> pk_estado_acto_clinicoField;
        
        private System.Nullable<bool> enviar_BPAField;
        
        private System.Nullable<bool> externoField;
        
        private System.Nullable<System.DateTime> data_hora_fim_realizacaoField;
        
        private System.Nullable<System.Guid> pk_acto_clinico_credencialField;
        
        private System.Nullable<int> pkLaboratoryTestRequestField;

        private int resultadosPreenchidosField;

        public System.Guid Pk_utente
        {
            get
            {
                return this.pk_utenteField;
            }
            set
            {
                this.pk_utenteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_requisicao
        {
            get
            {
                return this.pk_requisicaoField;
            }
            set
            {
                this.pk_requisicaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_acto_clinico
        {
            get
            {
                return this.pk_acto_clinicoField;
            }
            set
            {
                this.pk_acto_clinicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_contacto
        {
            get
            {
                return this.pk_contactoField;
            }
            set
            {
                this.pk_contactoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_outro_utilizador_inseriu_registo
        {
            get
            {
                return this.pk_outro_utilizador_inseriu_registoField;
            }
            set
            {
                this.pk_outro_utilizador_inseriu_registoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_actividade_protocolo
        {
            get
            {
                return this.pk_actividade_protocoloField;
            }
            set
            {
                this.pk_actividade_protocoloField = value;
            }
        }
        
        public byte Ficha_origem_registo
        {
            get
            {
                return this.ficha_origem_registoField;
            }
            set
            {
                this.ficha_origem_registoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> Quantidade
        {
            get
            {
                return this.quantidadeField;
            }
            set
            {
                this.quantidadeField = value;
            }
        }
        
        public string Codigo_acto_clinico
        {
            get
            {
                return this.codigo_acto_clinicoField;
            }
            set
            {
                this.codigo_acto_clinicoField = value;
            }
        }
        
        public string Nome_acto_clinico
        {
            get
            {
                return this.nome_acto_clinicoField;
            }
            set
            {
                this.nome_acto_clinicoField = value;
            }
        }
        
        public string Observacoes
        {
            get
            {
                return this.observacoesField;
            }
            set
            {
                this.observacoesField = value;
            }
        }
        
        public System.DateTime Data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<byte> Pk_lado
        {
            get
            {
                return this.pk_ladoField;
            }
            set
            {
                this.pk_ladoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<byte> Pk_produto
        {
            get
            {
                return this.pk_produtoField;
            }
            set
            {
                this.pk_produtoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Dente
        {
            get
            {
                return this.denteField;
            }
            set
            {
                this.denteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Face_dente
        {
            get
            {
                return this.face_denteField;
            }
            set
            {
                this.face_denteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<byte> Num_Amostras
        {
            get
            {
                return this.num_AmostrasField;
            }
            set
            {
                this.num_AmostrasField = value;
            }
        }
        
        public string Informacao_complementar
        {
            get
            {
                return this.informacao_complementarField;
            }
            set
            {
                this.informacao_complementarField = value;
            }
        }
        
        public string Resultados
        {
            get
            {
                return this.resultadosField;
            }
            set
            {
                this.resultadosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> Resultado_v6
        {
            get
            {
                return this.resultado_v6Field;
            }
            set
            {
                this.resultado_v6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_organizacao_realizou
        {
            get
            {
                return this.pk_organizacao_realizouField;
            }
            set
            {
                this.pk_organizacao_realizouField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_pessoa_realizou
        {
            get
            {
                return this.pk_pessoa_realizouField;
            }
            set
            {
                this.pk_pessoa_realizouField = value;
            }
        }
        
        public bool Realizado
        {
            get
            {
                return this.realizadoField;
            }
            set
            {
                this.realizadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Data_realizacao
        {
            get
            {
                return this.data_realizacaoField;
            }
            set
            {
                this.data_realizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> K
        {
            get
            {
                return this.kField;
            }
            set
            {
                this.kField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> C
        {
            get
            {
                return this.cField;
            }
            set
            {
                this.cField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> Preco_fixo
        {
            get
            {
                return this.preco_fixoField;
            }
            set
            {
                this.preco_fixoField = value;
            }
        }
        
        public string Utilizador_ins
        {
            get
            {
                return this.utilizador_insField;
            }
            set
            {
                this.utilizador_insField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Data_ins
        {
            get
            {
                return this.data_insField;
            }
            set
            {
                this.data_insField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Estado_info
        {
            get
            {
                return this.estado_infoField;
            }
            set
            {
                this.estado_infoField = value;
            }
        }
        
        public string Motivo_invalidacao
        {
            get
            {
                return this.motivo_invalidacaoField;
            }
            set
            {
                this.motivo_invalidacaoField = value;
            }
        }
        
        public System.Guid Pk2
        {
            get
            {
                return this.pk2Field;
            }
            set
            {
                this.pk2Field = value;
            }
        }
        
        public System.Guid Pk
        {
            get
            {
                return this.pkField;
            }
            set
            {
                this.pkField = value;
            }
        }
        
        public string codigo_area_convencao
        {
            get {
                return this.codigo_area_convencaoField;
            }
            set {
                this.codigo_area_convencaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Data_execucao
        {
            get {
                return this.data_execucaoField;
            }
            set {
                this.data_execucaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_planeamento_intervencoes_enfermagem
        {
            get {
                return this.pk_planeamento_intervencoes_enfermagemField;
            }
            set {
                this.pk_planeamento_intervencoes_enfermagemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_internamento
        {
            get {
                return this.pk_internamentoField;
            }
            set {
                this.pk_internamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_cirurgia
        {
            get {
                return this.pk_cirurgiaField;
            }
            set {
                this.pk_cirurgiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Data_ultima_actualizacao
        {
            get {
                return this.data_ultima_actualizacaoField;
            }
            set {
                this.data_ultima_actualizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Primeira_consulta
        {
            get {
                return this.primeira_consultaField;
            }
            set {
                this.primeira_consultaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Criado_na_ficha_estomatologia
        {
            get {
                return this.criado_na_ficha_estomatologiaField;
            }
            set {
                this.criado_na_ficha_estomatologiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Referenciado_medico_sns
        {
            get {
                return this.referenciado_medico_snsField;
            }
            set {
                this.referenciado_medico_snsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Pk_local_realizacao
        {
            get {
                return this.pk_local_realizacaoField;
            }
            set {
                this.pk_local_realizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Local_realizacao
        {
            get {
                return this.local_realizacaoField;
            }
            set {
                this.local_realizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Enviado_seguradora
        {
            get {
                return this.enviado_seguradoraField;
            }
            set {
                this.enviado_seguradoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_tecnica_cirurgica_utente
        {
            get {
                return this.pk_tecnica_cirurgica_utenteField;
            }
            set {
                this.pk_tecnica_cirurgica_utenteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_agrupador_executante
        {
            get {
                return this.pk_agrupador_executanteField;
            }
            set {
                this.pk_agrupador_executanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Ordem_impressao
        {
            get {
                return this.ordem_impressaoField;
            }
            set {
                this.ordem_impressaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_requisicao_analises
        {
            get {
                return this.pk_requisicao_analisesField;
            }
            set {
                this.pk_requisicao_analisesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_acidente_trabalho
        {
            get {
                return this.pk_acidente_trabalhoField;
            }
            set {
                this.pk_acidente_trabalhoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<byte> Pk_estado_acto_clinico
        {
            get {
                return this.pk_estado_acto_clinicoField;
            }
            set {
                this.pk_estado_acto_clinicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Enviar_BPA
        {
            get {
                return this.enviar_BPAField;
            }
            set {
                this.enviar_BPAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> Externo
        {
            get {
                return this.externoField;
            }
            set {
                this.externoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Data_hora_fim_realizacao
        {
            get {
                return this.data_hora_fim_realizacaoField;
            }
            set {
                this.data_hora_fim_realizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> Pk_acto_clinico_credencial
        {
            get {
                return this.pk_acto_clinico_credencialField;
            }
            set {
                this.pk_acto_clinico_credencialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PkLaboratoryTestRequest
        {
            get {
                return this.pkLaboratoryTestRequestField;
            }
            set {
                this.pkLaboratoryTestRequestField = value;
            }
        }

        public int ResultadosPreenchidos
        {
            get => resultadosPreenchidosField;
            set => resultadosPreenchidosField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class CLI_ORTOGRAMAS_UTENTES_INICIAL {
        
        private EntityState stateField;
        
        private System.Guid pkField;
        
        private System.Guid pk_ortogramaField;
        
        private System.Guid pk_utenteField;
        
        private System.Nullable<int> denteField;
        
        private string faceField;
        
        private string nome_FaceField;
        
        private System.Nullable<int> ferramentaField;
        
        private System.Nullable<System.DateTime> dataField;
        
        private EntityState stateField1;
        
        public EntityState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid Pk_ortograma {
            get {
                return this.pk_ortogramaField;
            }
            set {
                this.pk_ortogramaField = value;
            }
        }
        
        public System.Guid Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Dente {
            get {
                return this.denteField;
            }
            set {
                this.denteField = value;
            }
        }
        
        public string Face {
            get {
                return this.faceField;
            }
            set {
                this.faceField = value;
            }
        }
        
        public string Nome_Face {
            get {
                return this.nome_FaceField;
            }
            set {
                this.nome_FaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Ferramenta {
            get {
                return this.ferramentaField;
            }
            set {
                this.ferramentaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public EntityState State {
            get {
                return this.stateField1;
            }
            set {
                this.stateField1 = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class CLI_ORTOGRAMAS_UTENTES_ACCOES {
        
        private EntityState stateField;
        
        private System.Guid pkField;
        
        private System.Guid pk_ortogramaField;
        
        private System.Guid pk_utenteField;
        
        private System.Nullable<int> denteField;
        
        private string faceField;
        
        private string nome_FaceField;
        
        private System.Nullable<int> ferramentaField;
        
        private System.Nullable<System.DateTime> dataField;
        
        private System.Nullable<System.Guid> pk_acto_clinicoField;
        
        private System.Nullable<System.Guid> pk_acto_clinico_utenteField;
        
        private System.Nullable<System.Guid> pk_agrupador_ferramentaField;
        
        private string codigo_acto_clinicoField;
        
        private string nome_acto_clinicoField;
        
        private string observacoesField;
        
        private System.Nullable<int> m1SysInsertUserField;
        
        private System.Nullable<decimal> procedureQuantityField;
        
        private EntityState stateField1;
        
        public EntityState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid Pk_ortograma {
            get {
                return this.pk_ortogramaField;
            }
            set {
                this.pk_ortogramaField = value;
            }
        }
        
        public System.Guid Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Dente {
            get {
                return this.denteField;
            }
            set {
                this.denteField = value;
            }
        }
        
        public string Face {
            get {
                return this.faceField;
            }
            set {
                this.faceField = value;
            }
        }
        
        public string Nome_Face {
            get {
                return this.nome_FaceField;
            }
            set {
                this.nome_FaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Ferramenta {
            get {
                return this.ferramentaField;
            }
            set {
                this.ferramentaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico {
            get {
                return this.pk_acto_clinicoField;
            }
            set {
                this.pk_acto_clinicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_acto_clinico_utente {
            get {
                return this.pk_acto_clinico_utenteField;
            }
            set {
                this.pk_acto_clinico_utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_agrupador_ferramenta {
            get {
                return this.pk_agrupador_ferramentaField;
            }
            set {
                this.pk_agrupador_ferramentaField = value;
            }
        }
        
        public string Codigo_acto_clinico {
            get {
                return this.codigo_acto_clinicoField;
            }
            set {
                this.codigo_acto_clinicoField = value;
            }
        }
        
        public string Nome_acto_clinico {
            get {
                return this.nome_acto_clinicoField;
            }
            set {
                this.nome_acto_clinicoField = value;
            }
        }
        
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> procedureQuantity {
            get {
                return this.procedureQuantityField;
            }
            set {
                this.procedureQuantityField = value;
            }
        }
        
        public EntityState State {
            get {
                return this.stateField1;
            }
            set {
                this.stateField1 = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class CLI_ORTOGRAMAS_UTENTES {
        
        private EntityState stateField;
        
        private System.Guid pkField;
        
        private System.Guid pk_UtenteField;
        
        private string observacoesField;
        
        private System.Nullable<bool> apagadoField;
        
        private System.Nullable<bool> c51Field;
        
        private System.Nullable<bool> c52Field;
        
        private System.Nullable<bool> c53Field;
        
        private System.Nullable<bool> c54Field;
        
        private System.Nullable<bool> c55Field;
        
        private System.Nullable<bool> c61Field;
        
        private System.Nullable<bool> c62Field;
        
        private System.Nullable<bool> c63Field;
        
        private System.Nullable<bool> c64Field;
        
        private System.Nullable<bool> c65Field;
        
        private System.Nullable<bool> c71Field;
        
        private System.Nullable<bool> c72Field;
        
        private System.Nullable<bool> c73Field;
        
        private System.Nullable<bool> c74Field;
        
        private System.Nullable<bool> c75Field;
        
        private System.Nullable<bool> c81Field;
        
        private System.Nullable<bool> c82Field;
        
        private System.Nullable<bool> c83Field;
        
        private System.Nullable<bool> c84Field;
        
        private System.Nullable<bool> c85Field;
        
        private EntityState stateField1;
        
        public EntityState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid Pk_Utente {
            get {
                return this.pk_UtenteField;
            }
            set {
                this.pk_UtenteField = value;
            }
        }
        
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Apagado {
            get {
                return this.apagadoField;
            }
            set {
                this.apagadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C51 {
            get {
                return this.c51Field;
            }
            set {
                this.c51Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C52 {
            get {
                return this.c52Field;
            }
            set {
                this.c52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C53 {
            get {
                return this.c53Field;
            }
            set {
                this.c53Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C54 {
            get {
                return this.c54Field;
            }
            set {
                this.c54Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C55 {
            get {
                return this.c55Field;
            }
            set {
                this.c55Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C61 {
            get {
                return this.c61Field;
            }
            set {
                this.c61Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C62 {
            get {
                return this.c62Field;
            }
            set {
                this.c62Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C63 {
            get {
                return this.c63Field;
            }
            set {
                this.c63Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C64 {
            get {
                return this.c64Field;
            }
            set {
                this.c64Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C65 {
            get {
                return this.c65Field;
            }
            set {
                this.c65Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C71 {
            get {
                return this.c71Field;
            }
            set {
                this.c71Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C72 {
            get {
                return this.c72Field;
            }
            set {
                this.c72Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C73 {
            get {
                return this.c73Field;
            }
            set {
                this.c73Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C74 {
            get {
                return this.c74Field;
            }
            set {
                this.c74Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C75 {
            get {
                return this.c75Field;
            }
            set {
                this.c75Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C81 {
            get {
                return this.c81Field;
            }
            set {
                this.c81Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C82 {
            get {
                return this.c82Field;
            }
            set {
                this.c82Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C83 {
            get {
                return this.c83Field;
            }
            set {
                this.c83Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C84 {
            get {
                return this.c84Field;
            }
            set {
                this.c84Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> C85 {
            get {
                return this.c85Field;
            }
            set {
                this.c85Field = value;
            }
        }
        
        public EntityState State {
            get {
                return this.stateField1;
            }
            set {
                this.stateField1 = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class PatientOdontogram {
        
        private CLI_ORTOGRAMAS_UTENTES[] cli_ortograma_utente_listField;
        
        private CLI_ORTOGRAMAS_UTENTES_ACCOES[] cli_ortograma_utente_accoes_listField;
        
        private CLI_ORTOGRAMAS_UTENTES_INICIAL[] cli_ortograma_utente_inicial_listField;
        
        public CLI_ORTOGRAMAS_UTENTES[] cli_ortograma_utente_list {
            get {
                return this.cli_ortograma_utente_listField;
            }
            set {
                this.cli_ortograma_utente_listField = value;
            }
        }
        
        public CLI_ORTOGRAMAS_UTENTES_ACCOES[] cli_ortograma_utente_accoes_list {
            get {
                return this.cli_ortograma_utente_accoes_listField;
            }
            set {
                this.cli_ortograma_utente_accoes_listField = value;
            }
        }
        
        public CLI_ORTOGRAMAS_UTENTES_INICIAL[] cli_ortograma_utente_inicial_list {
            get {
                return this.cli_ortograma_utente_inicial_listField;
            }
            set {
                this.cli_ortograma_utente_inicial_listField = value;
            }
        }
    }
}
