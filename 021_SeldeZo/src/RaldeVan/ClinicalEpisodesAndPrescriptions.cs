/*
 * Defines the message shapes exchanged with remote clinical-record and operating-block services:
 * each class keeps private backing fields and exposes them through plain get/set properties that
 * the DataContractSerializer reads and writes. No setter validates or transforms anything, so a
 * getter returns exactly what was last stored, and any checks belong to callers. Some types nest
 * others; for example, a GetPatientEncounterResponse carries an ActiveClinicalEpisode array and a
 * ClinicalEpisodeReference. No DataMember sets Name or Order, so each property name is its element
 * name on the wire and members serialize alphabetically. Every member is IsRequired, so an
 * incoming message missing any element fails to deserialize.
 */
namespace RaldeVan {
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPatientEncounterResponse", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoSe" +
        "rvice")]
    public partial class GetPatientEncounterResponse {
        /// <summary>
        /// Holds the ActiveClinicalEpisode items of the response; a null array is written as a nil
        /// element, which still satisfies IsRequired, while an empty array is written as an element
        /// with no children.
        /// </summary>
        private ActiveClinicalEpisode[] activeClinicalEpisodesFieldField;
        
        /// <summary>
        /// Single episode reference kept separately from the array above; nothing here checks that
        /// it matches any entry in that array.
        /// </summary>
        private ClinicalEpisodeReference clinicalEpisodeFieldField;
        
        private EncounterIdentifier encounterFieldField;
        
        /// <summary>
        /// Nothing keeps this flag consistent with the array: assigning activeClinicalEpisodesField
        /// does not update it, and setting it does not check the array length, so whoever fills the
        /// response must set both.
        /// </summary>
        private bool hasMultipleEpisodesFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ActiveClinicalEpisode[] activeClinicalEpisodesField {
            get {
                // Returns the stored array reference itself, so changing elements through the
                // returned array changes this response's content.
                return this.activeClinicalEpisodesFieldField;
            }
            set {
                // Renaming this property would also rename its wire element, because the
                // DataMember gives no explicit Name, and a peer expecting the old name would then
                // reject the message as missing a required element.
                this.activeClinicalEpisodesFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ClinicalEpisodeReference clinicalEpisodeField {
            get {
                return this.clinicalEpisodeFieldField;
            }
            set {
                // Accepts null; the serializer then writes a nil element rather than omitting it.
                this.clinicalEpisodeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EncounterIdentifier encounterField {
            get {
                return this.encounterFieldField;
            }
            set {
                this.encounterFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool hasMultipleEpisodesField {
            get {
                return this.hasMultipleEpisodesFieldField;
            }
            set {
                // A new instance holds false until this is set, but a received message must carry
                // the element, so deserialization never quietly falls back to that default.
                this.hasMultipleEpisodesFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClinicalEpisodeReference", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoSe" +
        "rvice")]
    public partial class ClinicalEpisodeReference {
        /// <summary>
        /// ClinicalEpisodeReference and ActiveClinicalEpisode declare the same episodeTypeField and
        /// pkEpisodeField pair but share no base type, so turning an active episode into a
        /// reference means copying both members by hand.
        /// </summary>
        private ClinicalEpisodeType episodeTypeFieldField;
        
        /// <summary>
        /// Non-nullable Guid: the element is required and cannot be nil, unlike the nullable keys
        /// in other types of this namespace.
        /// </summary>
        private System.Guid pkEpisodeFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ClinicalEpisodeType episodeTypeField {
            get {
                return this.episodeTypeFieldField;
            }
            set {
                this.episodeTypeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkEpisodeField {
            get {
                return this.pkEpisodeFieldField;
            }
            set {
                this.pkEpisodeFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActiveClinicalEpisode", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoSe" +
        "rvice")]
    public partial class ActiveClinicalEpisode {
        /// <summary>
        /// Nullable with IsRequired means the element must appear but may carry nil, so a peer must
        /// still send this element even when it has no value.
        /// </summary>
        private System.Nullable<System.DateTime> endDateFieldField;
        
        /// <summary>
        /// Nullable decimal rather than a Guid, so this value is separate from pkEpisodeField, and
        /// either may be set without the other.
        /// </summary>
        private System.Nullable<decimal> episodeIdentifierFieldField;
        
        private ClinicalEpisodeType episodeTypeFieldField;
        
        private System.Guid pkEpisodeFieldField;
        
        /// <summary>
        /// Non-nullable start date, whereas the end date above may be nil; the serializer writes
        /// the value with or without a zone marker depending on its DateTime.Kind, so values with
        /// different Kinds round-trip differently.
        /// </summary>
        private System.DateTime startDateFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> endDateField {
            get {
                return this.endDateFieldField;
            }
            set {
                // Stored as given; nothing checks that an end date falls after startDateField.
                this.endDateFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<decimal> episodeIdentifierField {
            get {
                return this.episodeIdentifierFieldField;
            }
            set {
                this.episodeIdentifierFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ClinicalEpisodeType episodeTypeField {
            get {
                return this.episodeTypeFieldField;
            }
            set {
                // Uses the same ClinicalEpisodeType as ClinicalEpisodeReference, so the value can
                // be copied across directly without conversion.
                this.episodeTypeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkEpisodeField {
            get {
                return this.pkEpisodeFieldField;
            }
            set {
                this.pkEpisodeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime startDateField {
            get {
                return this.startDateFieldField;
            }
            set {
                this.startDateFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MembroEquipa", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BlocoOperatori" +
        "oService")]
    public partial class MembroEquipa {
        /// <summary>
        /// MembroEquipa's data contract namespace differs from the episode types' namespace;
        /// deserialization matches it exactly, so changing that attribute string breaks exchange
        /// with the peer. The text and the numeric key of the function are two independent members,
        /// and nothing keeps them in step.
        /// </summary>
        private string funcaoFieldField;
        
        private string nomeEspecialidadeFieldField;
        
        private string nomeProfissionalFieldField;
        
        /// <summary>
        /// All four string members accept null and are then written as nil elements, which the
        /// required check still accepts.
        /// </summary>
        private string numCedulaFieldField;
        
        private System.Nullable<System.Guid> pkEspecialidadeFieldField;
        
        /// <summary>
        /// Plain int, so a new instance holds 0, and the required element is always written with a
        /// number, never nil.
        /// </summary>
        private int pkFuncaoFieldField;
        
        /// <summary>
        /// The two member keys use different types, a nullable Guid here and a nullable int below,
        /// so they cannot be compared or substituted for each other.
        /// </summary>
        private System.Nullable<System.Guid> pkMembroCirurgiaFieldField;
        
        private System.Nullable<int> pkMembroPropostaCirurgicaFieldField;
        
        /// <summary>
        /// Nullable like the specialty key, so a member record may carry names without either key.
        /// </summary>
        private System.Nullable<System.Guid> pkProfissionalFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string funcaoField {
            get {
                return this.funcaoFieldField;
            }
            set {
                // Stores the value as given; no lookup or check ties it to pkFuncaoField.
                this.funcaoFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeEspecialidadeField {
            get {
                return this.nomeEspecialidadeFieldField;
            }
            set {
                this.nomeEspecialidadeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string nomeProfissionalField {
            get {
                return this.nomeProfissionalFieldField;
            }
            set {
                this.nomeProfissionalFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string numCedulaField {
            get {
                return this.numCedulaFieldField;
            }
            set {
                this.numCedulaFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkEspecialidadeField {
            get {
                return this.pkEspecialidadeFieldField;
            }
            set {
                this.pkEspecialidadeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int pkFuncaoField {
            get {
                return this.pkFuncaoFieldField;
            }
            set {
                this.pkFuncaoFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkMembroCirurgiaField {
            get {
                return this.pkMembroCirurgiaFieldField;
            }
            set {
                this.pkMembroCirurgiaFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> pkMembroPropostaCirurgicaField {
            get {
                return this.pkMembroPropostaCirurgicaFieldField;
            }
            set {
                this.pkMembroPropostaCirurgicaFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkProfissionalField {
            get {
                return this.pkProfissionalFieldField;
            }
            set {
                this.pkProfissionalFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrescriptionToExtend", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinico" +
        "BService")]
    public partial class PrescriptionToExtend {
        /// <summary>
        /// PrescriptionToExtend uses a data contract namespace distinct from both
        /// GetPatientEncounterResponse and MembroEquipa, so it only matches a peer using that same
        /// string. The prescription key is a non-nullable Guid and must always be present.
        /// </summary>
        private System.Guid pk_prescricaoFieldField;
        
        /// <summary>
        /// rowField and rowInternalField are two independent ints; nothing here relates one to the
        /// other or bounds either.
        /// </summary>
        private int rowFieldField;
        
        private int rowInternalFieldField;
        
        /// <summary>
        /// Declared as a 64-bit integer despite its name, so the peer must send a numeric value;
        /// non-numeric text fails deserialization.
        /// </summary>
        private long sQL_usernameFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pk_prescricaoField {
            get {
                return this.pk_prescricaoFieldField;
            }
            set {
                this.pk_prescricaoFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int rowField {
            get {
                return this.rowFieldField;
            }
            set {
                // Accepts any int, including negative values.
                this.rowFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int rowInternalField {
            get {
                return this.rowInternalFieldField;
            }
            set {
                this.rowInternalFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long sQL_usernameField {
            get {
                return this.sQL_usernameFieldField;
            }
            set {
                this.sQL_usernameFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EpisodesPrescriptionChanged", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinico" +
        "BService")]
    public partial class EpisodesPrescriptionChanged {
        /// <summary>
        /// Pairs ClinicalEpisodeType1 with NursingPrescriptionDomainEnum, while TherapeuticChanges
        /// pairs ClinicalEpisodeType with NursingPrescriptionDomainEnum1; these are distinct types,
        /// so copying between the two classes needs an explicit conversion for each field.
        /// </summary>
        private ClinicalEpisodeType1 clinicalEpisodeTypeFieldField;
        
        /// <summary>
        /// Non-nullable here, while TherapeuticChanges makes its episode id nullable, so a
        /// TherapeuticChanges value with no episode id has no direct equivalent in this class.
        /// </summary>
        private System.Guid episodeIdFieldField;
        
        private NursingPrescriptionDomainEnum nursingPrescriptionDomainEnumFieldField;
        
        /// <summary>
        /// The patient key is required and non-nullable in both change types, so every change
        /// message names a patient.
        /// </summary>
        private System.Guid patientIdFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ClinicalEpisodeType1 clinicalEpisodeTypeField {
            get {
                return this.clinicalEpisodeTypeFieldField;
            }
            set {
                this.clinicalEpisodeTypeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid episodeIdField {
            get {
                return this.episodeIdFieldField;
            }
            set {
                this.episodeIdFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public NursingPrescriptionDomainEnum nursingPrescriptionDomainEnumField {
            get {
                return this.nursingPrescriptionDomainEnumFieldField;
            }
            set {
                this.nursingPrescriptionDomainEnumFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid patientIdField {
            get {
                return this.patientIdFieldField;
            }
            set {
                this.patientIdFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TherapeuticChanges", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoS" +
        "ervice")]
    public partial class TherapeuticChanges {
        /// <summary>
        /// Same four member names as EpisodesPrescriptionChanged but a different data contract name
        /// and namespace, so one cannot be deserialized as the other even though the shapes look
        /// alike.
        /// </summary>
        private ClinicalEpisodeType clinicalEpisodeTypeFieldField;
        
        /// <summary>
        /// Nullable with IsRequired: the element must be sent, but its value may be nil.
        /// </summary>
        private System.Nullable<System.Guid> episodeIdFieldField;
        
        private NursingPrescriptionDomainEnum1 nursingPrescriptionDomainEnumFieldField;
        
        private System.Guid patientIdFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ClinicalEpisodeType clinicalEpisodeTypeField {
            get {
                return this.clinicalEpisodeTypeFieldField;
            }
            set {
                this.clinicalEpisodeTypeFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> episodeIdField {
            get {
                return this.episodeIdFieldField;
            }
            set {
                // Stored as given, with no check against patientIdField.
                this.episodeIdFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public NursingPrescriptionDomainEnum1 nursingPrescriptionDomainEnumField {
            get {
                return this.nursingPrescriptionDomainEnumFieldField;
            }
            set {
                this.nursingPrescriptionDomainEnumFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid patientIdField {
            get {
                return this.patientIdFieldField;
            }
            set {
                this.patientIdFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UtenteTerapeuticaSuspensa", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClini" +
        "coService")]
    public partial class UtenteTerapeuticaSuspensa {
        /// <summary>
        /// Pairs a patient key with a yes/no flag; both elements are required, so a reply that
        /// leaves out the flag is rejected rather than being read as false.
        /// </summary>
        private System.Guid pk_utenteFieldField;
        
        private bool utenteTemTerapeuticaSuspensaFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pk_utenteField {
            get {
                return this.pk_utenteFieldField;
            }
            set {
                this.pk_utenteFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool utenteTemTerapeuticaSuspensaField {
            get {
                return this.utenteTemTerapeuticaSuspensaFieldField;
            }
            set {
                // A new instance starts with false here until the value is assigned.
                this.utenteTemTerapeuticaSuspensaFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PatientCustomForm", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinic" +
        "oService")]
    public partial class PatientCustomForm {
        /// <summary>
        /// Non-nullable DateTime, so the element always carries a value; how its zone is written
        /// follows the value's DateTime.Kind.
        /// </summary>
        private System.DateTime dateFieldField;
        
        private System.Guid pkCustomFormFieldField;
        
        private System.Guid pkEncounterFieldField;
        
        /// <summary>
        /// This key is the only nullable Guid in the type, while the custom form, encounter,
        /// patient and user keys must all be non-nil values.
        /// </summary>
        private System.Nullable<System.Guid> pkFieldField;
        
        private System.Guid pkPatientFieldField;
        
        private System.Guid pkUserFieldField;
        
        /// <summary>
        /// Array of CustomFormResponse items; null is written as nil and still passes the required
        /// check.
        /// </summary>
        private CustomFormResponse[] responseValuesFieldField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime dateField {
            get {
                return this.dateFieldField;
            }
            set {
                this.dateFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkCustomFormField {
            get {
                return this.pkCustomFormFieldField;
            }
            set {
                this.pkCustomFormFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkEncounterField {
            get {
                return this.pkEncounterFieldField;
            }
            set {
                this.pkEncounterFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.Guid> pkField {
            get {
                return this.pkFieldField;
            }
            set {
                this.pkFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkPatientField {
            get {
                return this.pkPatientFieldField;
            }
            set {
                this.pkPatientFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid pkUserField {
            get {
                return this.pkUserFieldField;
            }
            set {
                this.pkUserFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CustomFormResponse[] responseValuesField {
            get {
                // Returns the stored array itself, so callers that edit entries modify this form's
                // response values directly.
                return this.responseValuesFieldField;
            }
            set {
                // Replaces the whole array reference; the previous array is not copied or merged.
                this.responseValuesFieldField = value;
            }
        }
    }
}
