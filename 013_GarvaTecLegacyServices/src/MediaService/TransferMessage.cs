namespace GarvaTec.LegacyServices.MediaService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/media/")]
    public partial class TransferMessage {
        
        private System.Guid sessionIdField;
        
        private System.Guid pkMediaField;
        
        private byte[] blockField;
        
        private int maxBlockSizeField;
        
        private int hashCodeField;
        
        private int totalByteNumberField;
        
        private int totalStepsField;
        
        private int stepField;
        
        private int blockRetriesField;
        
        private int globalRetriesField;
        
        public System.Guid sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        public System.Guid pkMedia {
            get {
                return this.pkMediaField;
            }
            set {
                this.pkMediaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] block {
            get {
                return this.blockField;
            }
            set {
                this.blockField = value;
            }
        }
        
        public int maxBlockSize {
            get {
                return this.maxBlockSizeField;
            }
            set {
                this.maxBlockSizeField = value;
            }
        }
        
        public int hashCode {
            get {
                return this.hashCodeField;
            }
            set {
                this.hashCodeField = value;
            }
        }
        
        public int totalByteNumber {
            get {
                return this.totalByteNumberField;
            }
            set {
                this.totalByteNumberField = value;
            }
        }
        
        public int totalSteps {
            get {
                return this.totalStepsField;
            }
            set {
                this.totalStepsField = value;
            }
        }
        
        public int step {
            get {
                return this.stepField;
            }
            set {
                this.stepField = value;
            }
        }
        
        public int blockRetries {
            get {
                return this.blockRetriesField;
            }
            set {
                this.blockRetriesField = value;
            }
        }
        
        public int globalRetries {
            get {
                return this.globalRetriesField;
            }
            set {
                this.globalRetriesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/media/")]
    public partial class MediaData {
        
        private System.Guid pkField;
        
        private byte[] mediaField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/media/")]
    public partial class MediaMetadata {
        
        private System.Guid pkField;
        
        private System.Nullable<System.Guid> pk_utenteField;
        
        private System.DateTime dataField;
        
        private Tipo_Media pk_tipo_mediaField;
        
        private System.Guid pk_registo_origemField;
        
        private long pk_tabela_origemField;
        
        private string legendaField;

        private string obsrvacoesField;

        private string link_mediaField;

        private System.Nullable<System.Guid> pk_equipamentoField;
        
        private System.Nullable<bool> imagem_externa_importadaField;
        
        private string codigoField;

        private string propriedades_dicomField;

        private string observacoes_foliculos_ecografiaField;
        
        private System.Nullable<System.Guid> pk_familiaField;
        
        private System.Nullable<int> pk_registo_origem_intField;
        
        private System.Nullable<long> utilizador_insField;
        
        private System.DateTime data_insField;
        
        private bool sys_deletedField;
        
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
        
        public Tipo_Media Pk_tipo_media {
            get {
                return this.pk_tipo_mediaField;
            }
            set {
                this.pk_tipo_mediaField = value;
            }
        }
        
        public System.Guid Pk_registo_origem {
            get {
                return this.pk_registo_origemField;
            }
            set {
                this.pk_registo_origemField = value;
            }
        }
        
        public long Pk_tabela_origem {
            get {
                return this.pk_tabela_origemField;
            }
            set {
                this.pk_tabela_origemField = value;
            }
        }
        
        public string Legenda {
            get {
                return this.legendaField;
            }
            set {
                this.legendaField = value;
            }
        }
        
        public string Obsrvacoes {
            get {
                return this.obsrvacoesField;
            }
            set {
                this.obsrvacoesField = value;
            }
        }
        
        public string link_media {
            get {
                return this.link_mediaField;
            }
            set {
                this.link_mediaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_equipamento {
            get {
                return this.pk_equipamentoField;
            }
            set {
                this.pk_equipamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Imagem_externa_importada {
            get {
                return this.imagem_externa_importadaField;
            }
            set {
                this.imagem_externa_importadaField = value;
            }
        }
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string Propriedades_dicom {
            get {
                return this.propriedades_dicomField;
            }
            set {
                this.propriedades_dicomField = value;
            }
        }
        
        public string Observacoes_foliculos_ecografia {
            get {
                return this.observacoes_foliculos_ecografiaField;
            }
            set {
                this.observacoes_foliculos_ecografiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_familia {
            get {
                return this.pk_familiaField;
            }
            set {
                this.pk_familiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Pk_registo_origem_int {
            get {
                return this.pk_registo_origem_intField;
            }
            set {
                this.pk_registo_origem_intField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        public System.DateTime Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
        
        public bool Sys_deleted {
            get {
                return this.sys_deletedField;
            }
            set {
                this.sys_deletedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/media/")]
    public partial class BreakTheGlassEvent {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/media/")]
    public partial class BreakTheGlassAccessDetail {
        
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
}
