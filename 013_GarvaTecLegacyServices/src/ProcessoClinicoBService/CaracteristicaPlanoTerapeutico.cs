namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public partial class CaracteristicaPlanoTerapeutico {
        
        private System.Data.DataTable tablePrescricoesMomentosDiaField;
        
        private System.Data.DataTable tablePrescricoesHorasFixasField;
        
        private System.Data.DataTable tablePrescricoesPeriodosField;
        
        private int duracaoTratamentoTipoField;
        
        private int duracaoTratamentoNumeroDiasField;
        
        private int duracaoTratamentoNumeroIntervencoesField;
        
        private int tipoPlanoTerapeuticoField;
        
        private int numMaximoTomasSOSField;
        
        private double planoTerapeuticoIntervaloHorasField;
        
        private double planoTerapeuticoIntervaloDiasField;
        
        private bool planoTerapeuticoHoraFixaDomingoField;
        
        private bool planoTerapeuticoHoraFixaSegundaField;
        
        private bool planoTerapeuticoHoraFixaTercaField;
        
        private bool planoTerapeuticoHoraFixaQuartaField;
        
        private bool planoTerapeuticoHoraFixaQuintaField;
        
        private bool planoTerapeuticoHoraFixaSextaField;
        
        private bool planoTerapeuticoHoraFixaSabadoField;
        
        private System.DateTime planoTerapeuticoHoraFixaField;
        
        private string planoTerapeuticoTurnosFixosField;
        
        private string planoTerapeuticoHorasFixasField;
        
        private int pk_hora_fixa_pre_definidaField;
        
        private bool sOSField;
        
        private decimal quantidadePrescricaoInternaField;
        
        private string turnosField;
        
        private bool internalPrescriptionField;
        
        private int medicamentoViaAdministracaoField;
        
        private System.DateTime dataInicioPrescricaoField;
        
        private string condicoes_para_uso_SOSField;
        
        private System.DateTime tempo_minimo_entre_tomasField;
        
        private string observacoesField;
        
        private System.DateTime deAteDataField;
        
        private int pkDosageUnitField;
        
        private decimal quantityField;
        
        private bool isContinuousField;
        
        private double rateOfInfusionField;
        
        private int durationOfInfusionField;
        
        private int pkDurationTimeUnitField;
        
        private bool isInfusionField;
        
        private decimal volume_DosagemField;
        
        private int horasAposPrescricaoField;
        
        private bool onLoadListInfusionField;
        
        private bool isUrgentField;

        private bool isModelField;

        public System.Data.DataTable tablePrescricoesMomentosDia {
            get {
                return this.tablePrescricoesMomentosDiaField;
            }
            set {
                this.tablePrescricoesMomentosDiaField = value;
            }
        }
        
        public System.Data.DataTable tablePrescricoesHorasFixas {
            get {
                return this.tablePrescricoesHorasFixasField;
            }
            set {
                this.tablePrescricoesHorasFixasField = value;
            }
        }
        
        public System.Data.DataTable tablePrescricoesPeriodos {
            get {
                return this.tablePrescricoesPeriodosField;
            }
            set {
                this.tablePrescricoesPeriodosField = value;
            }
        }
        
        public int duracaoTratamentoTipo {
            get {
                return this.duracaoTratamentoTipoField;
            }
            set {
                this.duracaoTratamentoTipoField = value;
            }
        }
        
        public int duracaoTratamentoNumeroDias {
            get {
                return this.duracaoTratamentoNumeroDiasField;
            }
            set {
                this.duracaoTratamentoNumeroDiasField = value;
            }
        }
        
        public int duracaoTratamentoNumeroIntervencoes {
            get {
                return this.duracaoTratamentoNumeroIntervencoesField;
            }
            set {
                this.duracaoTratamentoNumeroIntervencoesField = value;
            }
        }
        
        public int tipoPlanoTerapeutico {
            get {
                return this.tipoPlanoTerapeuticoField;
            }
            set {
                this.tipoPlanoTerapeuticoField = value;
            }
        }
        
        public int numMaximoTomasSOS {
            get {
                return this.numMaximoTomasSOSField;
            }
            set {
                this.numMaximoTomasSOSField = value;
            }
        }
        
        public double planoTerapeuticoIntervaloHoras {
            get {
                return this.planoTerapeuticoIntervaloHorasField;
            }
            set {
                this.planoTerapeuticoIntervaloHorasField = value;
            }
        }
        
        public double planoTerapeuticoIntervaloDias {
            get {
                return this.planoTerapeuticoIntervaloDiasField;
            }
            set {
                this.planoTerapeuticoIntervaloDiasField = value;
            }
        }
        
        public bool planoTerapeuticoHoraFixaDomingo {
            get {
                return this.planoTerapeuticoHoraFixaDomingoField;
            }
            set {
                this.planoTerapeuticoHoraFixaDomingoField = value;
            }
        }
        
        public bool planoTerapeuticoHoraFixaSegunda {
            get {
                return this.planoTerapeuticoHoraFixaSegundaField;
            }
            set {
                this.planoTerapeuticoHoraFixaSegundaField = value;
            }
        }
        
        public bool planoTerapeuticoHoraFixaTerca {
            get {
                return this.planoTerapeuticoHoraFixaTercaField;
            }
            set {
                this.planoTerapeuticoHoraFixaTercaField = value;
            }
        }
        
        public bool planoTerapeuticoHoraFixaQuarta {
            get {
                return this.planoTerapeuticoHoraFixaQuartaField;
            }
            set {
                this.planoTerapeuticoHoraFixaQuartaField = value;
            }
        }
        
        public bool planoTerapeuticoHoraFixaQuinta {
            get {
                return this.planoTerapeuticoHoraFixaQuintaField;
            }
            set {
                this.planoTerapeuticoHoraFixaQuintaField = value;
            }
        }
        
        public bool planoTerapeuticoHoraFixaSexta {
            get {
                return this.planoTerapeuticoHoraFixaSextaField;
            }
            set {
                this.planoTerapeuticoHoraFixaSextaField = value;
            }
        }
        
        public bool planoTerapeuticoHoraFixaSabado {
            get {
                return this.planoTerapeuticoHoraFixaSabadoField;
            }
            set {
                this.planoTerapeuticoHoraFixaSabadoField = value;
            }
        }
        
        public System.DateTime planoTerapeuticoHoraFixa {
            get {
                return this.planoTerapeuticoHoraFixaField;
            }
            set {
                this.planoTerapeuticoHoraFixaField = value;
            }
        }
        
        public string planoTerapeuticoTurnosFixos {
            get {
                return this.planoTerapeuticoTurnosFixosField;
            }
            set {
                this.planoTerapeuticoTurnosFixosField = value;
            }
        }
        
        public string planoTerapeuticoHorasFixas {
            get {
                return this.planoTerapeuticoHorasFixasField;
            }
            set {
                this.planoTerapeuticoHorasFixasField = value;
            }
        }
        
        public int Pk_hora_fixa_pre_definida {
            get {
                return this.pk_hora_fixa_pre_definidaField;
            }
            set {
                this.pk_hora_fixa_pre_definidaField = value;
            }
        }
        
        public bool SOS {
            get {
                return this.sOSField;
            }
            set {
                this.sOSField = value;
            }
        }
        
        public decimal quantidadePrescricaoInterna {
            get {
                return this.quantidadePrescricaoInternaField;
            }
            set {
                this.quantidadePrescricaoInternaField = value;
            }
        }
        
        public string Turnos {
            get {
                return this.turnosField;
            }
            set {
                this.turnosField = value;
            }
        }
        
        public bool internalPrescription {
            get {
                return this.internalPrescriptionField;
            }
            set {
                this.internalPrescriptionField = value;
            }
        }
        
        public int medicamentoViaAdministracao {
            get {
                return this.medicamentoViaAdministracaoField;
            }
            set {
                this.medicamentoViaAdministracaoField = value;
            }
        }
        
        public System.DateTime dataInicioPrescricao {
            get {
                return this.dataInicioPrescricaoField;
            }
            set {
                this.dataInicioPrescricaoField = value;
            }
        }
        
        public string Condicoes_para_uso_SOS {
            get {
                return this.condicoes_para_uso_SOSField;
            }
            set {
                this.condicoes_para_uso_SOSField = value;
            }
        }
        
        public System.DateTime Tempo_minimo_entre_tomas {
            get {
                return this.tempo_minimo_entre_tomasField;
            }
            set {
                this.tempo_minimo_entre_tomasField = value;
            }
        }
        
        public string observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
        
        public System.DateTime deAteData {
            get {
                return this.deAteDataField;
            }
            set {
                this.deAteDataField = value;
            }
        }
        
        public int PkDosageUnit {
            get {
                return this.pkDosageUnitField;
            }
            set {
                this.pkDosageUnitField = value;
            }
        }
        
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public bool IsContinuous {
            get {
                return this.isContinuousField;
            }
            set {
                this.isContinuousField = value;
            }
        }
        
        public double RateOfInfusion {
            get {
                return this.rateOfInfusionField;
            }
            set {
                this.rateOfInfusionField = value;
            }
        }
        
        public int DurationOfInfusion {
            get {
                return this.durationOfInfusionField;
            }
            set {
                this.durationOfInfusionField = value;
            }
        }
        
        public int PkDurationTimeUnit {
            get {
                return this.pkDurationTimeUnitField;
            }
            set {
                this.pkDurationTimeUnitField = value;
            }
        }
        
        public bool IsInfusion {
            get {
                return this.isInfusionField;
            }
            set {
                this.isInfusionField = value;
            }
        }
        
        public decimal Volume_Dosagem {
            get {
                return this.volume_DosagemField;
            }
            set {
                this.volume_DosagemField = value;
            }
        }
        
        public int HorasAposPrescricao {
            get {
                return this.horasAposPrescricaoField;
            }
            set {
                this.horasAposPrescricaoField = value;
            }
        }
        
        public bool OnLoadListInfusion {
            get {
                return this.onLoadListInfusionField;
            }
            set {
                this.onLoadListInfusionField = value;
            }
        }
        
        public bool IsUrgent {
            get {
                return this.isUrgentField;
            }
            set {
                this.isUrgentField = value;
            }
        }

        public bool IsModel
        {
            get
            {
                return this.isModelField;
            }
            set
            {
                this.isModelField = value;
            }
        }
    }
}
