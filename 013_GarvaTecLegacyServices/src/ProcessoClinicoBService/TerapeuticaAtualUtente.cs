namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class TerapeuticaAtualUtente {
        
        private System.Guid pkUtenteField;
        
        private int pkUtenteIntField;
        
        private System.Guid pkInternamentoField;
        
        private System.Nullable<int> pkEmergencyRoomEpisodeField;
        
        private System.DateTime dataInicioField;
        
        private System.DateTime dataFimField;
        
        private string estadoPrescricoesField;
        
        private bool usaCircuitoMedicamentoField;
        
        private BreakTheGlassAccessDetail btgDetailField;
        
        private string utilizadorInsField;
        
        private DrugsPrescriptionAreaDataViewType drugsViewTypeField;
        
        private bool excluiPrescricoesSOSTerapeuticaInternaField;
        
        private bool viaDiarioInternamentoField;
        
        private System.Nullable<System.Guid> pk_episodio_clinicoField;
        
        public System.Guid PkUtente {
            get {
                return this.pkUtenteField;
            }
            set {
                this.pkUtenteField = value;
            }
        }
        
        public int PkUtenteInt {
            get {
                return this.pkUtenteIntField;
            }
            set {
                this.pkUtenteIntField = value;
            }
        }
        
        public System.Guid PkInternamento {
            get {
                return this.pkInternamentoField;
            }
            set {
                this.pkInternamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkEmergencyRoomEpisode {
            get {
                return this.pkEmergencyRoomEpisodeField;
            }
            set {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }
        
        public System.DateTime DataInicio {
            get {
                return this.dataInicioField;
            }
            set {
                this.dataInicioField = value;
            }
        }
        
        public System.DateTime DataFim {
            get {
                return this.dataFimField;
            }
            set {
                this.dataFimField = value;
            }
        }
        
        public string EstadoPrescricoes {
            get {
                return this.estadoPrescricoesField;
            }
            set {
                this.estadoPrescricoesField = value;
            }
        }
        
        public bool UsaCircuitoMedicamento {
            get {
                return this.usaCircuitoMedicamentoField;
            }
            set {
                this.usaCircuitoMedicamentoField = value;
            }
        }
        
        public BreakTheGlassAccessDetail BtgDetail {
            get {
                return this.btgDetailField;
            }
            set {
                this.btgDetailField = value;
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
        
        public DrugsPrescriptionAreaDataViewType DrugsViewType {
            get {
                return this.drugsViewTypeField;
            }
            set {
                this.drugsViewTypeField = value;
            }
        }
        
        public bool ExcluiPrescricoesSOSTerapeuticaInterna {
            get {
                return this.excluiPrescricoesSOSTerapeuticaInternaField;
            }
            set {
                this.excluiPrescricoesSOSTerapeuticaInternaField = value;
            }
        }
        
        public bool ViaDiarioInternamento {
            get {
                return this.viaDiarioInternamentoField;
            }
            set {
                this.viaDiarioInternamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_episodio_clinico {
            get {
                return this.pk_episodio_clinicoField;
            }
            set {
                this.pk_episodio_clinicoField = value;
            }
        }
    }
}
