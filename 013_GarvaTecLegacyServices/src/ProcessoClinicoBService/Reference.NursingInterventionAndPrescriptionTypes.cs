namespace GarvaTec.LegacyServices.ProcessoClinicoBService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class CliActovalraLiosPrevistosIntervencoesEnfermagemDTO {
        
        private System.Guid pkField;
        
        private System.Guid pk_acto_clinicoField;
        
        private long pk_intervencao_enfermagemField;
        
        private decimal quantidadeField;
        
        private bool activado_por_defeitoField;
        
        private string nomeField;
        
        private System.Guid pk_acto_utenteField;
        
        private string codigo_acto_clinicoField;
        
        private System.Nullable<bool> de_sistemaField;
        
        public System.Guid pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public System.Guid pk_acto_clinico {
            get {
                return this.pk_acto_clinicoField;
            }
            set {
                this.pk_acto_clinicoField = value;
            }
        }
        
        public long pk_intervencao_enfermagem {
            get {
                return this.pk_intervencao_enfermagemField;
            }
            set {
                this.pk_intervencao_enfermagemField = value;
            }
        }
        
        public decimal Quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        public bool activado_por_defeito {
            get {
                return this.activado_por_defeitoField;
            }
            set {
                this.activado_por_defeitoField = value;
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
        
        public System.Guid Pk_acto_utente {
            get {
                return this.pk_acto_utenteField;
            }
            set {
                this.pk_acto_utenteField = value;
            }
        }
        
        public string codigo_acto_clinico {
            get {
                return this.codigo_acto_clinicoField;
            }
            set {
                this.codigo_acto_clinicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> De_sistema {
            get {
                return this.de_sistemaField;
            }
            set {
                this.de_sistemaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class CliActovalraLiosUtentesDTO {
        
        private System.Guid pkField;
        
        private System.Nullable<System.Guid> pk_acto_clinicoField;
        
        private string codigo_acto_clinicoField;
        
        private string nome_acto_clinicoField;
        
        private System.Nullable<decimal> quantidadeField;
        
        private System.Guid pk_utenteField;
        
        private System.Guid pk2Field;
        
        private byte ficha_origem_registoField;
        
        private System.DateTime dataField;
        
        private System.Nullable<System.Guid> pk_planeamento_intervencoes_enfermagemField;
        
        private System.Nullable<System.Guid> pk_organizacao_realizouField;
        
        private System.Nullable<System.DateTime> data_insField;
        
        private string utilizador_insField;
        
        private bool realizadoField;
        
        private System.Nullable<System.Guid> pk_InternamentoField;
        
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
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
        
        public System.Guid Pk2 {
            get {
                return this.pk2Field;
            }
            set {
                this.pk2Field = value;
            }
        }
        
        public byte Ficha_origem_registo {
            get {
                return this.ficha_origem_registoField;
            }
            set {
                this.ficha_origem_registoField = value;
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
        public System.Nullable<System.Guid> Pk_planeamento_intervencoes_enfermagem {
            get {
                return this.pk_planeamento_intervencoes_enfermagemField;
            }
            set {
                this.pk_planeamento_intervencoes_enfermagemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_organizacao_realizou {
            get {
                return this.pk_organizacao_realizouField;
            }
            set {
                this.pk_organizacao_realizouField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_ins {
            get {
                return this.data_insField;
            }
            set {
                this.data_insField = value;
            }
        }
        
        public string Utilizador_ins {
            get {
                return this.utilizador_insField;
            }
            set {
                this.utilizador_insField = value;
            }
        }
        
        public bool Realizado {
            get {
                return this.realizadoField;
            }
            set {
                this.realizadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_Internamento {
            get {
                return this.pk_InternamentoField;
            }
            set {
                this.pk_InternamentoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class ValueTupleOfInt32DateTime {
        
        private int item1Field;
        
        private System.DateTime item2Field;
        
        public int Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        public System.DateTime Item2 {
            get {
                return this.item2Field;
            }
            set {
                this.item2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class PatientPathologiesDescription {
        
        private System.Guid pkPatologiaUtenteField;
        
        private System.Guid pkField;
        
        private int m1SysClKeyField;
        
        private string nome_catalogoField;
        
        private string nome_catalogoAndBodyPartField;
        
        private System.Nullable<int> pkParteCorpoField;
        
        private string nomeParteCorpoField;
        
        private System.Guid pk_diagnosticoField;
        
        public System.Guid pkPatologiaUtente {
            get {
                return this.pkPatologiaUtenteField;
            }
            set {
                this.pkPatologiaUtenteField = value;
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
        
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
        
        public string nome_catalogo {
            get {
                return this.nome_catalogoField;
            }
            set {
                this.nome_catalogoField = value;
            }
        }
        
        public string nome_catalogoAndBodyPart {
            get {
                return this.nome_catalogoAndBodyPartField;
            }
            set {
                this.nome_catalogoAndBodyPartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkParteCorpo {
            get {
                return this.pkParteCorpoField;
            }
            set {
                this.pkParteCorpoField = value;
            }
        }
        
        public string NomeParteCorpo {
            get {
                return this.nomeParteCorpoField;
            }
            set {
                this.nomeParteCorpoField = value;
            }
        }
        
        public System.Guid Pk_diagnostico {
            get {
                return this.pk_diagnosticoField;
            }
            set {
                this.pk_diagnosticoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class ObjectoPkName {
        
        private int pkField;
        
        private string nameField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class SelfReservation {
        
        private System.DateTime[][] reservationsField;
        
        private bool selfReservField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfDateTime")]
        [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1, IsNullable=false)]
        public System.DateTime[][] Reservations {
            get {
                return this.reservationsField;
            }
            set {
                this.reservationsField = value;
            }
        }
        
        public bool SelfReserv {
            get {
                return this.selfReservField;
            }
            set {
                this.selfReservField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class ExternalInternalPrescriptionInterventionResult {
        
        private PerformInternalPrescriptionInterventionOperationResult externalPerformNursingInterventionOperationResultField;
        
        private string validationNotesField;
        
        private string errorMessagesField;
        
        private string stockRegistrationMessagesField;
        
        public PerformInternalPrescriptionInterventionOperationResult ExternalPerformNursingInterventionOperationResult {
            get {
                return this.externalPerformNursingInterventionOperationResultField;
            }
            set {
                this.externalPerformNursingInterventionOperationResultField = value;
            }
        }
        
        public string ValidationNotes {
            get {
                return this.validationNotesField;
            }
            set {
                this.validationNotesField = value;
            }
        }
        
        public string ErrorMessages {
            get {
                return this.errorMessagesField;
            }
            set {
                this.errorMessagesField = value;
            }
        }
        
        public string StockRegistrationMessages {
            get {
                return this.stockRegistrationMessagesField;
            }
            set {
                this.stockRegistrationMessagesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class InterventionCancelationInformation {
        
        private System.Nullable<System.Guid> cancelationMotiveIdField;
        
        private string cancelationObservationsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> CancelationMotiveId {
            get {
                return this.cancelationMotiveIdField;
            }
            set {
                this.cancelationMotiveIdField = value;
            }
        }
        
        public string CancelationObservations {
            get {
                return this.cancelationObservationsField;
            }
            set {
                this.cancelationObservationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class InterventionProduct {
        
        private System.Guid productIdField;
        
        private System.Nullable<System.Guid> storageIdField;
        
        private System.Nullable<System.Guid> batchIdField;
        
        private decimal quantityField;
        
        private System.Nullable<System.DateTime> realizationDateField;
        
        private System.Nullable<System.Guid> realizationLocalIdField;
        
        private bool productReuseField;
        
        public System.Guid ProductId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> StorageId {
            get {
                return this.storageIdField;
            }
            set {
                this.storageIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> BatchId {
            get {
                return this.batchIdField;
            }
            set {
                this.batchIdField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RealizationDate {
            get {
                return this.realizationDateField;
            }
            set {
                this.realizationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> RealizationLocalId {
            get {
                return this.realizationLocalIdField;
            }
            set {
                this.realizationLocalIdField = value;
            }
        }
        
        public bool ProductReuse {
            get {
                return this.productReuseField;
            }
            set {
                this.productReuseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class ExternalPerformInternalPrescriptionIntervention {
        
        private InterventionOperation interventionOperationField;
        
        private System.Nullable<System.Guid> interventionIdField;
        
        private System.Nullable<System.DateTime> performDateField;
        
        private System.Nullable<System.Guid> performPersonIdField;
        
        private System.Guid prescriptionIdField;
        
        private InterventionProduct[] interventionProductListField;
        
        private InterventionCancelationInformation cancelationInformationField;
        
        public InterventionOperation InterventionOperation {
            get {
                return this.interventionOperationField;
            }
            set {
                this.interventionOperationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> InterventionId {
            get {
                return this.interventionIdField;
            }
            set {
                this.interventionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PerformDate {
            get {
                return this.performDateField;
            }
            set {
                this.performDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PerformPersonId {
            get {
                return this.performPersonIdField;
            }
            set {
                this.performPersonIdField = value;
            }
        }
        
        public System.Guid PrescriptionId {
            get {
                return this.prescriptionIdField;
            }
            set {
                this.prescriptionIdField = value;
            }
        }
        
        public InterventionProduct[] InterventionProductList {
            get {
                return this.interventionProductListField;
            }
            set {
                this.interventionProductListField = value;
            }
        }
        
        public InterventionCancelationInformation CancelationInformation {
            get {
                return this.cancelationInformationField;
            }
            set {
                this.cancelationInformationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class PrescriptionTemplatePair {
        
        private long pkPrescriptionField;
        
        private int pkTemplateField;
        
        public long PkPrescription {
            get {
                return this.pkPrescriptionField;
            }
            set {
                this.pkPrescriptionField = value;
            }
        }
        
        public int PkTemplate {
            get {
                return this.pkTemplateField;
            }
            set {
                this.pkTemplateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class NursingPrescriptionByNursingPrescriptionTemplate {
        
        private NursingPrescriptionTemplate[] listTemplatesField;
        
        private System.Guid pkEpisodeField;
        
        private System.Nullable<System.Guid> pk_local_destinoField;
        
        private EpisodeRepeatedNursingIntervention[] nursingIntervenionTypeToCancelField;
        
        public NursingPrescriptionTemplate[] listTemplates {
            get {
                return this.listTemplatesField;
            }
            set {
                this.listTemplatesField = value;
            }
        }
        
        public System.Guid pkEpisode {
            get {
                return this.pkEpisodeField;
            }
            set {
                this.pkEpisodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Pk_local_destino {
            get {
                return this.pk_local_destinoField;
            }
            set {
                this.pk_local_destinoField = value;
            }
        }
        
        public EpisodeRepeatedNursingIntervention[] NursingIntervenionTypeToCancel {
            get {
                return this.nursingIntervenionTypeToCancelField;
            }
            set {
                this.nursingIntervenionTypeToCancelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinicob/")]
    public class NursingPrescriptionTemplate {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private string nameField;
        
        private string codeField;
        
        private System.DateTime m1SysInsertDateField;
        
        private long m1SysInsertUserField;
        
        private int pkOrganizationField;
        
        private System.Nullable<long> pkAdministrationRouteField;
        
        private System.Nullable<double> scheduleIntervalField;
        
        private System.Nullable<int> pkShiftField;
        
        private System.Nullable<short> durationInDaysField;
        
        private bool noEndDateDefinedField;
        
        private string warningsField;
        
        private System.Nullable<short> pkScheduleIntervalTypeField;
        
        private bool fixedScheduleOnSundayField;
        
        private bool fixedScheduleOnMondayField;
        
        private bool fixedScheduleOnTuesdayField;
        
        private bool fixedScheduleOnWednesdayField;
        
        private bool fixedScheduleOnThursdayField;
        
        private bool fixedScheduleOnFridayField;
        
        private bool fixedScheduleOnSaturdayField;
        
        private System.Nullable<int> pkProductField;
        
        private System.Nullable<int> scheduleIntervalTypeField;
        
        private System.Nullable<int> scheduleIntervalTypeDurationField;
        
        private string observationsField;
        
        private string dosageField;
        
        private bool sosField;
        
        private System.Nullable<double> sosQuantityField;
        
        private System.Nullable<int> maximumNumberSosDosageField;
        
        private System.Nullable<short> pkBodyPartField;
        
        private System.DateTime startDateField;
        
        private System.Nullable<int> pkNursingPrescriptionPreDefinedTimeField;
        
        private System.Nullable<double> quantityField;
        
        private System.Nullable<int> pkDosageUnitField;
        
        private System.Nullable<short> timeAfterPrescriptionField;
        
        private System.Nullable<System.DateTime> minimumIntervalBetweenIntakesField;
        
        private string sOSConditionsField;
        
        private NursingPrescriptionProtocolDetail[] nursingPrescriptionProtocolDetailField;
        
        private NursingPrescriptionTemplateFixedTime[] nursingPrescriptionTemplateFixedTimeField;
        
        private NursingPrescriptionTemplateInterval[] nursingPrescriptionTemplateIntervalField;
        
        private NursingPrescriptionTemplateTimeOfDay[] nursingPrescriptionTemplateTimeOfDayField;
        
        private NursingPrescriptionTemplateShiftLink[] nursingPrescriptionTemplateShiftLinkField;
        
        private NursingPrescriptionTemplateInterventionTypeLink[] nursingPrescriptionTemplateInterventionTypeLinkField;
        
        private string productNameField;
        
        private System.Guid pkProductGuidField;
        
        private EntityState stateField;
        
        private string planoTerapeuticoField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion {
            get {
                return this.m1SysRowVersionField;
            }
            set {
                this.m1SysRowVersionField = value;
            }
        }
        
        public bool M1SysDeleted {
            get {
                return this.m1SysDeletedField;
            }
            set {
                this.m1SysDeletedField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }
        
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public int PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkAdministrationRoute {
            get {
                return this.pkAdministrationRouteField;
            }
            set {
                this.pkAdministrationRouteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> ScheduleInterval {
            get {
                return this.scheduleIntervalField;
            }
            set {
                this.scheduleIntervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkShift {
            get {
                return this.pkShiftField;
            }
            set {
                this.pkShiftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> DurationInDays {
            get {
                return this.durationInDaysField;
            }
            set {
                this.durationInDaysField = value;
            }
        }
        
        public bool NoEndDateDefined {
            get {
                return this.noEndDateDefinedField;
            }
            set {
                this.noEndDateDefinedField = value;
            }
        }
        
        public string Warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkScheduleIntervalType {
            get {
                return this.pkScheduleIntervalTypeField;
            }
            set {
                this.pkScheduleIntervalTypeField = value;
            }
        }
        
        public bool FixedScheduleOnSunday {
            get {
                return this.fixedScheduleOnSundayField;
            }
            set {
                this.fixedScheduleOnSundayField = value;
            }
        }
        
        public bool FixedScheduleOnMonday {
            get {
                return this.fixedScheduleOnMondayField;
            }
            set {
                this.fixedScheduleOnMondayField = value;
            }
        }
        
        public bool FixedScheduleOnTuesday {
            get {
                return this.fixedScheduleOnTuesdayField;
            }
            set {
                this.fixedScheduleOnTuesdayField = value;
            }
        }
        
        public bool FixedScheduleOnWednesday {
            get {
                return this.fixedScheduleOnWednesdayField;
            }
            set {
                this.fixedScheduleOnWednesdayField = value;
            }
        }
        
        public bool FixedScheduleOnThursday {
            get {
                return this.fixedScheduleOnThursdayField;
            }
            set {
                this.fixedScheduleOnThursdayField = value;
            }
        }
        
        public bool FixedScheduleOnFriday {
            get {
                return this.fixedScheduleOnFridayField;
            }
            set {
                this.fixedScheduleOnFridayField = value;
            }
        }
        
        public bool FixedScheduleOnSaturday {
            get {
                return this.fixedScheduleOnSaturdayField;
            }
            set {
                this.fixedScheduleOnSaturdayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkProduct {
            get {
                return this.pkProductField;
            }
            set {
                this.pkProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ScheduleIntervalType {
            get {
                return this.scheduleIntervalTypeField;
            }
            set {
                this.scheduleIntervalTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ScheduleIntervalTypeDuration {
            get {
                return this.scheduleIntervalTypeDurationField;
            }
            set {
                this.scheduleIntervalTypeDurationField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        public string Dosage {
            get {
                return this.dosageField;
            }
            set {
                this.dosageField = value;
            }
        }
        
        public bool Sos {
            get {
                return this.sosField;
            }
            set {
                this.sosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> SosQuantity {
            get {
                return this.sosQuantityField;
            }
            set {
                this.sosQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MaximumNumberSosDosage {
            get {
                return this.maximumNumberSosDosageField;
            }
            set {
                this.maximumNumberSosDosageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkBodyPart {
            get {
                return this.pkBodyPartField;
            }
            set {
                this.pkBodyPartField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkNursingPrescriptionPreDefinedTime {
            get {
                return this.pkNursingPrescriptionPreDefinedTimeField;
            }
            set {
                this.pkNursingPrescriptionPreDefinedTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkDosageUnit {
            get {
                return this.pkDosageUnitField;
            }
            set {
                this.pkDosageUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> TimeAfterPrescription {
            get {
                return this.timeAfterPrescriptionField;
            }
            set {
                this.timeAfterPrescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> MinimumIntervalBetweenIntakes {
            get {
                return this.minimumIntervalBetweenIntakesField;
            }
            set {
                this.minimumIntervalBetweenIntakesField = value;
            }
        }
        
        public string SOSConditions {
            get {
                return this.sOSConditionsField;
            }
            set {
                this.sOSConditionsField = value;
            }
        }
        
        public NursingPrescriptionProtocolDetail[] NursingPrescriptionProtocolDetail {
            get {
                return this.nursingPrescriptionProtocolDetailField;
            }
            set {
                this.nursingPrescriptionProtocolDetailField = value;
            }
        }
        
        public NursingPrescriptionTemplateFixedTime[] NursingPrescriptionTemplateFixedTime {
            get {
                return this.nursingPrescriptionTemplateFixedTimeField;
            }
            set {
                this.nursingPrescriptionTemplateFixedTimeField = value;
            }
        }
        
        public NursingPrescriptionTemplateInterval[] NursingPrescriptionTemplateInterval {
            get {
                return this.nursingPrescriptionTemplateIntervalField;
            }
            set {
                this.nursingPrescriptionTemplateIntervalField = value;
            }
        }
        
        public NursingPrescriptionTemplateTimeOfDay[] NursingPrescriptionTemplateTimeOfDay {
            get {
                return this.nursingPrescriptionTemplateTimeOfDayField;
            }
            set {
                this.nursingPrescriptionTemplateTimeOfDayField = value;
            }
        }
        
        public NursingPrescriptionTemplateShiftLink[] NursingPrescriptionTemplateShiftLink {
            get {
                return this.nursingPrescriptionTemplateShiftLinkField;
            }
            set {
                this.nursingPrescriptionTemplateShiftLinkField = value;
            }
        }
        
        public NursingPrescriptionTemplateInterventionTypeLink[] NursingPrescriptionTemplateInterventionTypeLink {
            get {
                return this.nursingPrescriptionTemplateInterventionTypeLinkField;
            }
            set {
                this.nursingPrescriptionTemplateInterventionTypeLinkField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public System.Guid PkProductGuid {
            get {
                return this.pkProductGuidField;
            }
            set {
                this.pkProductGuidField = value;
            }
        }
        
        public EntityState State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string PlanoTerapeutico {
            get {
                return this.planoTerapeuticoField;
            }
            set {
                this.planoTerapeuticoField = value;
            }
        }
    }
}
