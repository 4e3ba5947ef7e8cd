namespace GarvaTec.LegacyServices.RelatoriosService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/relatorios/")]
    public class OpcoesImpressaoRelatorios {
        
        private System.Guid pkUtenteField;
        
        private System.Guid pkPessoaField;
        
        private System.Guid pkUtilizadorField;
        
        private System.Guid pkLocalField;
        
        private System.Guid pkOrganizacaoField;
        
        private System.Guid pkDestinatarioRRField;
        
        private System.Guid pkRelatorioRefField;
        
        private string introducaoRRField;
        
        private System.Guid[] patologiasRRField;
        
        private System.Guid[] eCDsRRField;
        
        private System.Guid[] sOAPsRRField;
        
        private System.Guid[] terapeuticaRRField;

        private object[] analisesRRField;

        private System.Guid[] antecedentesFamiliaresRRField;
        
        private System.Guid[] actosEnfermagemRRField;
        
        private System.Guid[] vacinasRRField;
        
        private string conclusaoRRField;
        
        private string problemaRRField;
        
        private System.DateTime tMP_Hora_consultaField;
        
        private System.Guid tMP_Pk_consultaField;
        
        private System.Guid pkCirurgiaField;
        
        private System.Guid pkEpisodioCirurgicoField;
        
        private System.Guid pkRequisicaoIXROLIXField;
        
        private System.Guid pkActoClinicoUtenteField;
        
        private System.Guid pkActoClinicoField;
        
        private System.Guid pkCustomFormField;
        
        private TagDinamica[] listaTagsDinamicasField;
        
        private System.Guid pkCaucaoField;
        
        private System.Guid pkGuiaConsultaField;
        
        private System.Guid pkOrganizacaolistaTagsField;
        
        private object[] reportDataSourceParamsField;
        
        private bool cancelarImpressaoField;
        
        private bool requer_motivo_impressaoField;

        private object pkTagDinamicaField;

        public System.Guid PkUtente {
            get {
                return this.pkUtenteField;
            }
            set {
                this.pkUtenteField = value;
            }
        }
        
        public System.Guid PkPessoa {
            get {
                return this.pkPessoaField;
            }
            set {
                this.pkPessoaField = value;
            }
        }
        
        public System.Guid PkUtilizador {
            get {
                return this.pkUtilizadorField;
            }
            set {
                this.pkUtilizadorField = value;
            }
        }
        
        public System.Guid PkLocal {
            get {
                return this.pkLocalField;
            }
            set {
                this.pkLocalField = value;
            }
        }
        
        public System.Guid PkOrganizacao {
            get {
                return this.pkOrganizacaoField;
            }
            set {
                this.pkOrganizacaoField = value;
            }
        }
        
        public System.Guid PkDestinatarioRR {
            get {
                return this.pkDestinatarioRRField;
            }
            set {
                this.pkDestinatarioRRField = value;
            }
        }
        
        public System.Guid PkRelatorioRef {
            get {
                return this.pkRelatorioRefField;
            }
            set {
                this.pkRelatorioRefField = value;
            }
        }
        
        public string IntroducaoRR {
            get {
                return this.introducaoRRField;
            }
            set {
                this.introducaoRRField = value;
            }
        }
        
        public System.Guid[] PatologiasRR {
            get {
                return this.patologiasRRField;
            }
            set {
                this.patologiasRRField = value;
            }
        }
        
        public System.Guid[] ECDsRR {
            get {
                return this.eCDsRRField;
            }
            set {
                this.eCDsRRField = value;
            }
        }
        
        public System.Guid[] SOAPsRR {
            get {
                return this.sOAPsRRField;
            }
            set {
                this.sOAPsRRField = value;
            }
        }
        
        public System.Guid[] TerapeuticaRR {
            get {
                return this.terapeuticaRRField;
            }
            set {
                this.terapeuticaRRField = value;
            }
        }
        
        public object[] AnalisesRR {
            get {
                return this.analisesRRField;
            }
            set {
                this.analisesRRField = value;
            }
        }
        
        public System.Guid[] AntecedentesFamiliaresRR {
            get {
                return this.antecedentesFamiliaresRRField;
            }
            set {
                this.antecedentesFamiliaresRRField = value;
            }
        }
        
        public System.Guid[] ActosEnfermagemRR {
            get {
                return this.actosEnfermagemRRField;
            }
            set {
                this.actosEnfermagemRRField = value;
            }
        }
        
        public System.Guid[] VacinasRR {
            get {
                return this.vacinasRRField;
            }
            set {
                this.vacinasRRField = value;
            }
        }
        
        public string ConclusaoRR {
            get {
                return this.conclusaoRRField;
            }
            set {
                this.conclusaoRRField = value;
            }
        }
        
        public string ProblemaRR {
            get {
                return this.problemaRRField;
            }
            set {
                this.problemaRRField = value;
            }
        }
        
        public System.DateTime TMP_Hora_consulta {
            get {
                return this.tMP_Hora_consultaField;
            }
            set {
                this.tMP_Hora_consultaField = value;
            }
        }
        
        public System.Guid TMP_Pk_consulta {
            get {
                return this.tMP_Pk_consultaField;
            }
            set {
                this.tMP_Pk_consultaField = value;
            }
        }
        
        public System.Guid PkCirurgia {
            get {
                return this.pkCirurgiaField;
            }
            set {
                this.pkCirurgiaField = value;
            }
        }
        
        public System.Guid PkEpisodioCirurgico {
            get {
                return this.pkEpisodioCirurgicoField;
            }
            set {
                this.pkEpisodioCirurgicoField = value;
            }
        }
        
        public System.Guid PkRequisicaoIXROLIX {
            get {
                return this.pkRequisicaoIXROLIXField;
            }
            set {
                this.pkRequisicaoIXROLIXField = value;
            }
        }
        
        public System.Guid PkActoClinicoUtente {
            get {
                return this.pkActoClinicoUtenteField;
            }
            set {
                this.pkActoClinicoUtenteField = value;
            }
        }
        
        public System.Guid PkActoClinico {
            get {
                return this.pkActoClinicoField;
            }
            set {
                this.pkActoClinicoField = value;
            }
        }
        
        public System.Guid PkCustomForm {
            get {
                return this.pkCustomFormField;
            }
            set {
                this.pkCustomFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TagDinamica[] ListaTagsDinamicas {
            get {
                return this.listaTagsDinamicasField;
            }
            set {
                this.listaTagsDinamicasField = value;
            }
        }
        
        public System.Guid PkCaucao {
            get {
                return this.pkCaucaoField;
            }
            set {
                this.pkCaucaoField = value;
            }
        }
        
        public System.Guid PkGuiaConsulta {
            get {
                return this.pkGuiaConsultaField;
            }
            set {
                this.pkGuiaConsultaField = value;
            }
        }
        
        public System.Guid PkOrganizacaolistaTags {
            get {
                return this.pkOrganizacaolistaTagsField;
            }
            set {
                this.pkOrganizacaolistaTagsField = value;
            }
        }
        
        public object[] reportDataSourceParams {
            get {
                return this.reportDataSourceParamsField;
            }
            set {
                this.reportDataSourceParamsField = value;
            }
        }
        
        public bool cancelarImpressao {
            get {
                return this.cancelarImpressaoField;
            }
            set {
                this.cancelarImpressaoField = value;
            }
        }
        
        public bool Requer_motivo_impressao {
            get {
                return this.requer_motivo_impressaoField;
            }
            set {
                this.requer_motivo_impressaoField = value;
            }
        }
        
        public object PkTagDinamica {
            get {
                return this.pkTagDinamicaField;
            }
            set {
                this.pkTagDinamicaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/relatorios/")]
    public class DocumentBase {
        
        private System.Guid pkDocumentField;
        
        private string descriptionField;
        
        public System.Guid PkDocument {
            get {
                return this.pkDocumentField;
            }
            set {
                this.pkDocumentField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/relatorios/")]
    public class DocumentInfo {
        
        private string pathDocField;
        
        private string prefixField;
        
        private long numDocField;
        
        private System.Guid pkDocField;
        
        private bool facsimileField;
        
        public string PathDoc {
            get {
                return this.pathDocField;
            }
            set {
                this.pathDocField = value;
            }
        }
        
        public string Prefix {
            get {
                return this.prefixField;
            }
            set {
                this.prefixField = value;
            }
        }
        
        public long NumDoc {
            get {
                return this.numDocField;
            }
            set {
                this.numDocField = value;
            }
        }
        
        public System.Guid PkDoc {
            get {
                return this.pkDocField;
            }
            set {
                this.pkDocField = value;
            }
        }
        
        public bool facsimile {
            get {
                return this.facsimileField;
            }
            set {
                this.facsimileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/relatorios/")]
    public class DocumentMissingSignature {
        
        private System.Guid pkField;
        
        private System.Nullable<System.Guid> pk_utenteField;
        
        private System.DateTime dataField;
        
        private System.Nullable<System.Guid> pk_utilizador_emissorField;
        
        private string nome_documentoField;
        
        private string missingSignaturesField;
        
        private string nomeUtilizadorEmissorField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_utente {
            get {
                return this.pk_utenteField;
            }
            set {
                this.pk_utenteField = value;
            }
        }
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_utilizador_emissor {
            get {
                return this.pk_utilizador_emissorField;
            }
            set {
                this.pk_utilizador_emissorField = value;
            }
        }
        
        public string Nome_documento {
            get {
                return this.nome_documentoField;
            }
            set {
                this.nome_documentoField = value;
            }
        }
        
        public string MissingSignatures {
            get {
                return this.missingSignaturesField;
            }
            set {
                this.missingSignaturesField = value;
            }
        }
        
        public string NomeUtilizadorEmissor {
            get {
                return this.nomeUtilizadorEmissorField;
            }
            set {
                this.nomeUtilizadorEmissorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/relatorios/")]
    public class PrescriptionDetail {

        private System.Guid pk_receitaField;

        private System.Nullable<int> paginaField;

        private System.Nullable<int> num_prescricao1Field;

        private System.Nullable<int> num_prescricao2Field;

        private System.Nullable<int> num_prescricao3Field;

        private System.Nullable<int> num_prescricao4Field;

        private System.Nullable<int> num_prescricao5Field;

        private System.Nullable<int> num_prescricao6Field;

        private string descricao1Field;

        private string descricao2Field;

        private string descricao3Field;

        private string descricao4Field;

        private string descricao5Field;

        private string descricao6Field;

        private string descricao_posologia1Field;

        private string descricao_posologia2Field;

        private string descricao_posologia3Field;

        private string descricao_posologia4Field;

        private string descricao_posologia5Field;

        private string descricao_posologia6Field;

        private System.Nullable<short> quantidade1Field;

        private System.Nullable<short> quantidade2Field;

        private System.Nullable<short> quantidade3Field;

        private System.Nullable<short> quantidade4Field;

        private System.Nullable<short> quantidade5Field;

        private System.Nullable<short> quantidade6Field;

        private string encargos1Field;

        private string encargos2Field;

        private string encargos3Field;

        private string encargos4Field;

        private string encargos5Field;

        private string encargos6Field;

        private System.Nullable<System.DateTime> validade_prescricao1Field;

        private System.Nullable<System.DateTime> validade_prescricao2Field;

        private System.Nullable<System.DateTime> validade_prescricao3Field;

        private System.Nullable<System.DateTime> validade_prescricao4Field;

        private System.Nullable<System.DateTime> validade_prescricao5Field;

        private System.Nullable<System.DateTime> validade_prescricao6Field;

        private byte[] codigo_QR1Field;

        private byte[] codigo_QR2Field;

        private byte[] codigo_QR3Field;

        private byte[] codigo_QR4Field;

        private byte[] codigo_QR5Field;

        private byte[] codigo_QR6Field;

        private string excecao1Field;

        private string excecao2Field;

        private string excecao3Field;

        private string excecao4Field;

        private string excecao5Field;

        private string excecao6Field;

        private string portarias1Field;

        private string portarias2Field;

        private string portarias3Field;

        private string portarias4Field;

        private string portarias5Field;

        private string portarias6Field;

        public System.Guid Pk_receita {
            get {
                return this.pk_receitaField;
            }
            set {
                this.pk_receitaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Pagina {
            get {
                return this.paginaField;
            }
            set {
                this.paginaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Num_prescricao1 {
            get {
                return this.num_prescricao1Field;
            }
            set {
                this.num_prescricao1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Num_prescricao2 {
            get {
                return this.num_prescricao2Field;
            }
            set {
                this.num_prescricao2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Num_prescricao3 {
            get {
                return this.num_prescricao3Field;
            }
            set {
                this.num_prescricao3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Num_prescricao4 {
            get {
                return this.num_prescricao4Field;
            }
            set {
                this.num_prescricao4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Num_prescricao5 {
            get {
                return this.num_prescricao5Field;
            }
            set {
                this.num_prescricao5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Num_prescricao6 {
            get {
                return this.num_prescricao6Field;
            }
            set {
                this.num_prescricao6Field = value;
            }
        }

        public string Descricao1 {
            get {
                return this.descricao1Field;
            }
            set {
                this.descricao1Field = value;
            }
        }

        public string Descricao2 {
            get {
                return this.descricao2Field;
            }
            set {
                this.descricao2Field = value;
            }
        }

        public string Descricao3 {
            get {
                return this.descricao3Field;
            }
            set {
                this.descricao3Field = value;
            }
        }

        public string Descricao4 {
            get {
                return this.descricao4Field;
            }
            set {
                this.descricao4Field = value;
            }
        }

        public string Descricao5 {
            get {
                return this.descricao5Field;
            }
            set {
                this.descricao5Field = value;
            }
        }

        public string Descricao6 {
            get {
                return this.descricao6Field;
            }
            set {
                this.descricao6Field = value;
            }
        }

        public string Descricao_posologia1 {
            get {
                return this.descricao_posologia1Field;
            }
            set {
                this.descricao_posologia1Field = value;
            }
        }

        public string Descricao_posologia2 {
            get {
                return this.descricao_posologia2Field;
            }
            set {
                this.descricao_posologia2Field = value;
            }
        }

        public string Descricao_posologia3 {
            get {
                return this.descricao_posologia3Field;
            }
            set {
                this.descricao_posologia3Field = value;
            }
        }

        public string Descricao_posologia4 {
            get {
                return this.descricao_posologia4Field;
            }
            set {
                this.descricao_posologia4Field = value;
            }
        }

        public string Descricao_posologia5 {
            get {
                return this.descricao_posologia5Field;
            }
            set {
                this.descricao_posologia5Field = value;
            }
        }

        public string Descricao_posologia6 {
            get {
                return this.descricao_posologia6Field;
            }
            set {
                this.descricao_posologia6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Quantidade1 {
            get {
                return this.quantidade1Field;
            }
            set {
                this.quantidade1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Quantidade2 {
            get {
                return this.quantidade2Field;
            }
            set {
                this.quantidade2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Quantidade3 {
            get {
                return this.quantidade3Field;
            }
            set {
                this.quantidade3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Quantidade4 {
            get {
                return this.quantidade4Field;
            }
            set {
                this.quantidade4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Quantidade5 {
            get {
                return this.quantidade5Field;
            }
            set {
                this.quantidade5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<short> Quantidade6 {
            get {
                return this.quantidade6Field;
            }
            set {
                this.quantidade6Field = value;
            }
        }

        public string Encargos1 {
            get {
                return this.encargos1Field;
            }
            set {
                this.encargos1Field = value;
            }
        }

        public string Encargos2 {
            get {
                return this.encargos2Field;
            }
            set {
                this.encargos2Field = value;
            }
        }

        public string Encargos3 {
            get {
                return this.encargos3Field;
            }
            set {
                this.encargos3Field = value;
            }
        }

        public string Encargos4 {
            get {
                return this.encargos4Field;
            }
            set {
                this.encargos4Field = value;
            }
        }

        public string Encargos5 {
            get {
                return this.encargos5Field;
            }
            set {
                this.encargos5Field = value;
            }
        }

        public string Encargos6 {
            get {
                return this.encargos6Field;
            }
            set {
                this.encargos6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Validade_prescricao1 {
            get {
                return this.validade_prescricao1Field;
            }
            set {
                this.validade_prescricao1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Validade_prescricao2 {
            get {
                return this.validade_prescricao2Field;
            }
            set {
                this.validade_prescricao2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Validade_prescricao3 {
            get {
                return this.validade_prescricao3Field;
            }
            set {
                this.validade_prescricao3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Validade_prescricao4 {
            get {
                return this.validade_prescricao4Field;
            }
            set {
                this.validade_prescricao4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Validade_prescricao5 {
            get {
                return this.validade_prescricao5Field;
            }
            set {
                this.validade_prescricao5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Validade_prescricao6 {
            get {
                return this.validade_prescricao6Field;
            }
            set {
                this.validade_prescricao6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Codigo_QR1 {
            get {
                return this.codigo_QR1Field;
            }
            set {
                this.codigo_QR1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Codigo_QR2 {
            get {
                return this.codigo_QR2Field;
            }
            set {
                this.codigo_QR2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Codigo_QR3 {
            get {
                return this.codigo_QR3Field;
            }
            set {
                this.codigo_QR3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Codigo_QR4 {
            get {
                return this.codigo_QR4Field;
            }
            set {
                this.codigo_QR4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Codigo_QR5 {
            get {
                return this.codigo_QR5Field;
            }
            set {
                this.codigo_QR5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Codigo_QR6 {
            get {
                return this.codigo_QR6Field;
            }
            set {
                this.codigo_QR6Field = value;
            }
        }

        public string Excecao1 {
            get {
                return this.excecao1Field;
            }
            set {
                this.excecao1Field = value;
            }
        }

        public string Excecao2 {
            get {
                return this.excecao2Field;
            }
            set {
                this.excecao2Field = value;
            }
        }

        public string Excecao3 {
            get {
                return this.excecao3Field;
            }
            set {
                this.excecao3Field = value;
            }
        }

        public string Excecao4 {
            get {
                return this.excecao4Field;
            }
            set {
                this.excecao4Field = value;
            }
        }

        public string Excecao5 {
            get {
                return this.excecao5Field;
            }
            set {
                this.excecao5Field = value;
            }
        }

        public string Excecao6 {
            get {
                return this.excecao6Field;
            }
            set {
                this.excecao6Field = value;
            }
        }

        public string Portarias1 {
            get {
                return this.portarias1Field;
            }
            set {
                this.portarias1Field = value;
            }
        }

        public string Portarias2 {
            get {
                return this.portarias2Field;
            }
            set {
                this.portarias2Field = value;
            }
        }

        public string Portarias3 {
            get {
                return this.portarias3Field;
            }
            set {
                this.portarias3Field = value;
            }
        }

        public string Portarias4 {
            get {
                return this.portarias4Field;
            }
            set {
                this.portarias4Field = value;
            }
        }

        public string Portarias5 {
            get {
                return this.portarias5Field;
            }
            set {
                this.portarias5Field = value;
            }
        }

        public string Portarias6 {
            get {
                return this.portarias6Field;
            }
            set {
                this.portarias6Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/relatorios/")]
    public class Prescription
    {

        private System.Guid pkField;

        private long numeroField;

        private System.Nullable<System.DateTime> data_emissaoField;

        private string nome_local_prescricaoField;

        private System.Guid pk_utenteField;

        private string nome_utenteField;

        private string nome_requisitanteField;

        private string num_cedula_requisitanteField;

        private string num_telefone_localField;

        private string numero_receita_electronica_PEMField;

        private string pin_receitaField;

        private string pin_direito_opcaoField;

        private string versao_certificacao_PEMField;

        private bool desmaterializadaField;

        private bool renovavelField;

        private byte[] logotipoField;

        private PrescriptionDetail[] prescriptionDetailsField;

        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        public long Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Data_emissao {
            get {
                return this.data_emissaoField;
            }
            set {
                this.data_emissaoField = value;
            }
        }

        public string Nome_local_prescricao {
            get {
                return this.nome_local_prescricaoField;
            }
            set {
                this.nome_local_prescricaoField = value;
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

        public string Nome_utente {
            get {
                return this.nome_utenteField;
            }
            set {
                this.nome_utenteField = value;
            }
        }

        public string Nome_requisitante {
            get {
                return this.nome_requisitanteField;
            }
            set {
                this.nome_requisitanteField = value;
            }
        }

        public string Num_cedula_requisitante {
            get {
                return this.num_cedula_requisitanteField;
            }
            set {
                this.num_cedula_requisitanteField = value;
            }
        }

        public string Num_telefone_local {
            get {
                return this.num_telefone_localField;
            }
            set {
                this.num_telefone_localField = value;
            }
        }

        public string Numero_receita_electronica_PEM {
            get {
                return this.numero_receita_electronica_PEMField;
            }
            set {
                this.numero_receita_electronica_PEMField = value;
            }
        }

        public string Pin_receita {
            get {
                return this.pin_receitaField;
            }
            set {
                this.pin_receitaField = value;
            }
        }

        public string Pin_direito_opcao {
            get {
                return this.pin_direito_opcaoField;
            }
            set {
                this.pin_direito_opcaoField = value;
            }
        }

        public string Versao_certificacao_PEM {
            get {
                return this.versao_certificacao_PEMField;
            }
            set {
                this.versao_certificacao_PEMField = value;
            }
        }

        public bool Desmaterializada {
            get {
                return this.desmaterializadaField;
            }
            set {
                this.desmaterializadaField = value;
            }
        }

        public bool Renovavel {
            get {
                return this.renovavelField;
            }
            set {
                this.renovavelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Logotipo {
            get {
                return this.logotipoField;
            }
            set {
                this.logotipoField = value;
            }
        }

        public PrescriptionDetail[] PrescriptionDetails {
            get {
                return this.prescriptionDetailsField;
            }
            set {
                this.prescriptionDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/relatorios/")]
    public class BreakTheGlassEvent {
        
        private System.Nullable<int> pkField;
        
        private bool isGlobalBreakTheGlassEventField;
        
        private int pkMotiveField;
        
        private string motiveField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public bool IsGlobalBreakTheGlassEvent {
            get {
                return this.isGlobalBreakTheGlassEventField;
            }
            set {
                this.isGlobalBreakTheGlassEventField = value;
            }
        }
        
        public int PkMotive {
            get {
                return this.pkMotiveField;
            }
            set {
                this.pkMotiveField = value;
            }
        }
        
        public string Motive {
            get {
                return this.motiveField;
            }
            set {
                this.motiveField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/relatorios/")]
    public class BreakTheGlassAccessDetail {
        
        private bool isBreakTheGlassSystemActiveField;
        
        private bool isLoggingSystemActiveField;
        
        private int pkAuditOperationTypeField;
        
        private System.Nullable<long> pkPatientInformationAccessLogField;
        
        private string utilizadorInsField;
        
        private BreakTheGlassEvent breakTheGlassEventField;
        
        private string[] filterDataTablesTypesField;
        
        private bool saveLogField;
        
        private bool showDeletedRecordsField;
        
        public bool IsBreakTheGlassSystemActive {
            get {
                return this.isBreakTheGlassSystemActiveField;
            }
            set {
                this.isBreakTheGlassSystemActiveField = value;
            }
        }
        
        public bool IsLoggingSystemActive {
            get {
                return this.isLoggingSystemActiveField;
            }
            set {
                this.isLoggingSystemActiveField = value;
            }
        }
        
        public int PkAuditOperationType {
            get {
                return this.pkAuditOperationTypeField;
            }
            set {
                this.pkAuditOperationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkPatientInformationAccessLog {
            get {
                return this.pkPatientInformationAccessLogField;
            }
            set {
                this.pkPatientInformationAccessLogField = value;
            }
        }
        
        public string UtilizadorIns {
            get {
                return this.utilizadorInsField;
            }
            set {
                this.utilizadorInsField = value;
            }
        }
        
        public BreakTheGlassEvent BreakTheGlassEvent {
            get {
                return this.breakTheGlassEventField;
            }
            set {
                this.breakTheGlassEventField = value;
            }
        }
        
        public string[] FilterDataTablesTypes {
            get {
                return this.filterDataTablesTypesField;
            }
            set {
                this.filterDataTablesTypesField = value;
            }
        }
        
        public bool SaveLog {
            get {
                return this.saveLogField;
            }
            set {
                this.saveLogField = value;
            }
        }
        
        public bool ShowDeletedRecords {
            get {
                return this.showDeletedRecordsField;
            }
            set {
                this.showDeletedRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/relatorios/")]
    public class Documento {
        
        private System.Guid pkField;
        
        private string nomeField;
        
        private string templateField;

        private string nome_documento_organizacaoField;

        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string Template {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
            }
        }

        public string Nome_documento_organizacao {
            get {
                return this.nome_documento_organizacaoField;
            }
            set {
                this.nome_documento_organizacaoField = value;
            }
        }
    }
}
