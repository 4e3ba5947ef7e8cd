namespace GarvaTec.LegacyServices.FacturacaoService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class NewInvoiceData {
        
        private DS_ObterFacturaEDetalhes dsUtenteField;
        
        private DS_ObterFacturaEDetalhes dsEntidadeField;
        
        private DSAdiantamentos dsAdiantamentosField;
        
        private DSNotasCreditoDebito dsNotasCreditoField;
        
        private SurgeryProfessionalValuationClininalProcedure[] surgeryProfessionalValuationClininalProcedureListField;
        
        private ClinicalEpisodeBilling clinicalEpisodeBillingField;
        
        private InvoiceDetailExemption[] invoiceDetailExemptionListField;
        
        private bool isOnlineBillingInvoiceField;
        
        private bool isOnlineBillingPendingInvoiceField;
        
        private bool isPendingDetailsNewInvoiceField;
        
        private bool isTeleconsultationWithClaimNumberInvoiceField;
        
        private OnlineBillingPreValidationResult onlineBillingPreValidationResultField;
        
        private DsInformacaoComplementar dsInformacaoComplementarField;
        
        private bool isPreInvoiceField;
        
        private System.Guid[] preInvoicesToDeleteField;
        
        private CareTeamMemberProviderAndPrescriponRequester careTeamMemberProviderAndPrescriponRequesterDataField;
        
        private System.Guid[] pkPreInvoicesArrayToDeleteField;
        
        private IntervenedTeethDetail[] intervenedTeethField;
        
        private Pathology[] selectedPathologiesField;
        
        private ContractualData contractualDataField;
        
        public DS_ObterFacturaEDetalhes dsUtente {
            get {
                return this.dsUtenteField;
            }
            set {
                this.dsUtenteField = value;
            }
        }
        
        public DS_ObterFacturaEDetalhes dsEntidade {
            get {
                return this.dsEntidadeField;
            }
            set {
                this.dsEntidadeField = value;
            }
        }
        
        public DSAdiantamentos dsAdiantamentos {
            get {
                return this.dsAdiantamentosField;
            }
            set {
                this.dsAdiantamentosField = value;
            }
        }
        
        public DSNotasCreditoDebito dsNotasCredito {
            get {
                return this.dsNotasCreditoField;
            }
            set {
                this.dsNotasCreditoField = value;
            }
        }
        
        public SurgeryProfessionalValuationClininalProcedure[] surgeryProfessionalValuationClininalProcedureList {
            get {
                return this.surgeryProfessionalValuationClininalProcedureListField;
            }
            set {
                this.surgeryProfessionalValuationClininalProcedureListField = value;
            }
        }
        
        public ClinicalEpisodeBilling clinicalEpisodeBilling {
            get {
                return this.clinicalEpisodeBillingField;
            }
            set {
                this.clinicalEpisodeBillingField = value;
            }
        }
        
        public InvoiceDetailExemption[] invoiceDetailExemptionList {
            get {
                return this.invoiceDetailExemptionListField;
            }
            set {
                this.invoiceDetailExemptionListField = value;
            }
        }
        
        public bool isOnlineBillingInvoice {
            get {
                return this.isOnlineBillingInvoiceField;
            }
            set {
                this.isOnlineBillingInvoiceField = value;
            }
        }
        
        public bool isOnlineBillingPendingInvoice {
            get {
                return this.isOnlineBillingPendingInvoiceField;
            }
            set {
                this.isOnlineBillingPendingInvoiceField = value;
            }
        }
        
        public bool isPendingDetailsNewInvoice {
            get {
                return this.isPendingDetailsNewInvoiceField;
            }
            set {
                this.isPendingDetailsNewInvoiceField = value;
            }
        }
        
        public bool IsTeleconsultationWithClaimNumberInvoice {
            get {
                return this.isTeleconsultationWithClaimNumberInvoiceField;
            }
            set {
                this.isTeleconsultationWithClaimNumberInvoiceField = value;
            }
        }
        
        public OnlineBillingPreValidationResult OnlineBillingPreValidationResult {
            get {
                return this.onlineBillingPreValidationResultField;
            }
            set {
                this.onlineBillingPreValidationResultField = value;
            }
        }
        
        public DsInformacaoComplementar dsInformacaoComplementar {
            get {
                return this.dsInformacaoComplementarField;
            }
            set {
                this.dsInformacaoComplementarField = value;
            }
        }
        
        public bool isPreInvoice {
            get {
                return this.isPreInvoiceField;
            }
            set {
                this.isPreInvoiceField = value;
            }
        }
        
        public System.Guid[] preInvoicesToDelete {
            get {
                return this.preInvoicesToDeleteField;
            }
            set {
                this.preInvoicesToDeleteField = value;
            }
        }
        
        public CareTeamMemberProviderAndPrescriponRequester CareTeamMemberProviderAndPrescriponRequesterData {
            get {
                return this.careTeamMemberProviderAndPrescriponRequesterDataField;
            }
            set {
                this.careTeamMemberProviderAndPrescriponRequesterDataField = value;
            }
        }
        
        public System.Guid[] pkPreInvoicesArrayToDelete {
            get {
                return this.pkPreInvoicesArrayToDeleteField;
            }
            set {
                this.pkPreInvoicesArrayToDeleteField = value;
            }
        }
        
        /// <summary>
        ///Gets or sets array of Intervened Teeth
        ///</summary>
        public IntervenedTeethDetail[] IntervenedTeeth {
            get {
                return this.intervenedTeethField;
            }
            set {
                this.intervenedTeethField = value;
            }
        }
        
        /// <summary>
        ///Gets or sets array of Pathologies
        ///</summary>
        public Pathology[] SelectedPathologies {
            get {
                return this.selectedPathologiesField;
            }
            set {
                this.selectedPathologiesField = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Contractual data to this invoice
        ///</summary>
        public ContractualData ContractualData {
            get {
                return this.contractualDataField;
            }
            set {
                this.contractualDataField = value;
            }
        }
    }
}
