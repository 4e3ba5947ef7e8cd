namespace GarvaTec.LegacyServices.FacturacaoService
{
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class ContractualData
    {
        private int pkInvoiceField;
        
        private long m1SysInsertUserField;
        
        private System.Nullable<System.DateTime> contractDateField;
        
        private string contractNumberField;
        
        private System.Nullable<System.DateTime> orderDateField;
        
        private string orderNumberField;
        
        private System.Nullable<System.DateTime> agreementDateField;
        
        private string agreementNumberField;
        
        private bool newRecordField;
        
        public int PkInvoice
        {
            get
            {
                return this.pkInvoiceField;
            }
            set
            {
                this.pkInvoiceField = value;
            }
        }
        
        public long M1SysInsertUser
        {
            get
            {
                return this.m1SysInsertUserField;
            }
            set
            {
                this.m1SysInsertUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ContractDate
        {
            get
            {
                return this.contractDateField;
            }
            set
            {
                this.contractDateField = value;
            }
        }
        
        public string ContractNumber
        {
            get
            {
                return this.contractNumberField;
            }
            set
            {
                this.contractNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> OrderDate
        {
            get
            {
                return this.orderDateField;
            }
            set
            {
                this.orderDateField = value;
            }
        }
        
        public string OrderNumber
        {
            get
            {
                return this.orderNumberField;
            }
            set
            {
                this.orderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AgreementDate
        {
            get
            {
                return this.agreementDateField;
            }
            set
            {
                this.agreementDateField = value;
            }
        }
        
        public string AgreementNumber
        {
            get
            {
                return this.agreementNumberField;
            }
            set
            {
                this.agreementNumberField = value;
            }
        }
        
        public bool NewRecord
        {
            get
            {
                return this.newRecordField;
            }
            set
            {
                this.newRecordField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class BlankInvoiceNewEpisodeData
    {
        
        private System.DateTime dateField;
        
        private System.Guid pkPatientField;
        
        private int pkOrganicUnitField;
        
        private int pkOrganizationField;
        
        private System.Guid pkPatientHealthPlanField;
        
        private System.Nullable<long> pkPatientHealthPlanEntityField;
        
        public System.DateTime Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }
        
        public System.Guid PkPatient
        {
            get
            {
                return this.pkPatientField;
            }
            set
            {
                this.pkPatientField = value;
            }
        }
        
        public int PkOrganicUnit
        {
            get
            {
                return this.pkOrganicUnitField;
            }
            set
            {
                this.pkOrganicUnitField = value;
            }
        }
        
        public int PkOrganization
        {
            get
            {
                return this.pkOrganizationField;
            }
            set
            {
                this.pkOrganizationField = value;
            }
        }
        
        public System.Guid PkPatientHealthPlan
        {
            get
            {
                return this.pkPatientHealthPlanField;
            }
            set
            {
                this.pkPatientHealthPlanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkPatientHealthPlanEntity
        {
            get
            {
                return this.pkPatientHealthPlanEntityField;
            }
            set
            {
                this.pkPatientHealthPlanEntityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class ViewBillingDocumentRecipientInformation
    {

        private int pkField;

        private byte[] m1SysRowVersionField;

        private string taxPayerNationalIdentifierField;

        private System.Nullable<int> pkCountryField;

        private string recipientNameField;

        private string addressField;

        private string pkDistrictField;

        private string phoneNumberField;

        private string emailField;

        private string postalCodeField;

        private string streetAddressField;

        private string cityAddressField;

        private string doorNumberField;

        private byte[] hashValueField;

        private bool m1SysDeletedField;
        
        public int Pk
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }
        
        public string TaxPayerNationalIdentifier
        {
            get
            {
                return this.taxPayerNationalIdentifierField;
            }
            set
            {
                this.taxPayerNationalIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkCountry
        {
            get
            {
                return this.pkCountryField;
            }
            set
            {
                this.pkCountryField = value;
            }
        }
        
        public string RecipientName
        {
            get
            {
                return this.recipientNameField;
            }
            set
            {
                this.recipientNameField = value;
            }
        }
        
        public string Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }
        
        public string PkDistrict
        {
            get
            {
                return this.pkDistrictField;
            }
            set
            {
                this.pkDistrictField = value;
            }
        }
        
        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }
        
        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }
        
        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }
        
        public string StreetAddress
        {
            get
            {
                return this.streetAddressField;
            }
            set
            {
                this.streetAddressField = value;
            }
        }
        
        public string CityAddress
        {
            get
            {
                return this.cityAddressField;
            }
            set
            {
                this.cityAddressField = value;
            }
        }
        
        public string DoorNumber
        {
            get
            {
                return this.doorNumberField;
            }
            set
            {
                this.doorNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] HashValue
        {
            get
            {
                return this.hashValueField;
            }
            set
            {
                this.hashValueField = value;
            }
        }
        
        public bool M1SysDeleted
        {
            get
            {
                return this.m1SysDeletedField;
            }
            set
            {
                this.m1SysDeletedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class AdvanceInvoiceLink
    {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private int pkAdvanceField;
        
        private int pkInvoiceField;
        
        private decimal usedValueField;
        
        private EntityState stateField;
        
        private string downPaymentLinkDescriptionField;

        private bool downPaymentLinkAnnulledField;

        private bool returnedField;

        public int Pk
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }
        
        public bool M1SysDeleted
        {
            get
            {
                return this.m1SysDeletedField;
            }
            set
            {
                this.m1SysDeletedField = value;
            }
        }
        
        public long M1SysInsertUser
        {
            get
            {
                return this.m1SysInsertUserField;
            }
            set
            {
                this.m1SysInsertUserField = value;
            }
        }
        
        public System.DateTime M1SysInsertDate
        {
            get
            {
                return this.m1SysInsertDateField;
            }
            set
            {
                this.m1SysInsertDateField = value;
            }
        }
        
        public int PkAdvance
        {
            get
            {
                return this.pkAdvanceField;
            }
            set
            {
                this.pkAdvanceField = value;
            }
        }
        
        public int PkInvoice
        {
            get
            {
                return this.pkInvoiceField;
            }
            set
            {
                this.pkInvoiceField = value;
            }
        }
        
        public decimal UsedValue
        {
            get
            {
                return this.usedValueField;
            }
            set
            {
                this.usedValueField = value;
            }
        }
        
        public EntityState State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
        
        public string DownPaymentLinkDescription
        {
            get
            {
                return this.downPaymentLinkDescriptionField;
            }
            set
            {
                this.downPaymentLinkDescriptionField = value;
            }
        }
        
        public bool DownPaymentLinkAnnulled
        {
            get
            {
                return this.downPaymentLinkAnnulledField;
            }
            set
            {
                this.downPaymentLinkAnnulledField = value;
            }
        }
        
        public bool Returned
        {
            get
            {
                return this.returnedField;
            }
            set
            {
                this.returnedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class Advance
    {
        
        private int pkField;
        
        private byte[] m1SysRowVersionField;
        
        private bool m1SysDeletedField;
        
        private long m1SysInsertUserField;
        
        private System.DateTime m1SysInsertDateField;
        
        private int pkOrganizationField;
        
        private int pkPatientField;
        
        private int pkBillingSequenceField;
        
        private int numberField;
        
        private int pkCurrencyField;
        
        private decimal totalValueField;
        
        private int pkOrganicUnitField;
        
        private System.Nullable<int> pkPrintedDocumentField;
        
        private System.Nullable<int> pkReturnNoteField;
        
        private System.Nullable<int> pkPaymentModeField;
        
        private string paymentModeObservationsField;
        
        private System.DateTime dateField;
        
        private System.Nullable<decimal> vATRateField;
        
        private System.Nullable<decimal> valueBeforeTaxField;
        
        private int pkBillingDocumentRecipientInformationField;
        
        private short pkVATRateField;
        
        private string advanceNoField;
        
        private EntityState stateField;
        
        private string patientNameField;
        
        private string patientCodeField;
        
        private bool annulledField;
        
        private AdvanceInvoiceLink[] advanceInvoiceLinkListField;
        
        private ViewBillingDocumentRecipientInformation billingDocumentRecipientInformationField;
        
        private bool selectedField;
        
        private string downPaymentDescriptionField;
        
        private decimal usedValueField;
        
        private decimal valueToUseField;
        
        private bool usedField;
        
        private bool returnedField;

        private string downPaymentPrintingDescriptionField;

        private System.Guid pkPatientGuidField;

        private string hashField;

        private int vatRateIdField;

        private System.Guid creditNoteBillingSeriesIdField;

        private System.Guid creditNoteDocumentTemplateIdField;

        private string creditNoteDescriptionField;

        private int creditNoteViasNumberField;

        public int Pk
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersion
        {
            get
            {
                return this.m1SysRowVersionField;
            }
            set
            {
                this.m1SysRowVersionField = value;
            }
        }
        
        public bool M1SysDeleted
        {
            get
            {
                return this.m1SysDeletedField;
            }
            set
            {
                this.m1SysDeletedField = value;
            }
        }
        
        public long M1SysInsertUser
        {
            get
            {
                return this.m1SysInsertUserField;
            }
            set
            {
                this.m1SysInsertUserField = value;
            }
        }
        
        public System.DateTime M1SysInsertDate
        {
            get
            {
                return this.m1SysInsertDateField;
            }
            set
            {
                this.m1SysInsertDateField = value;
            }
        }
        
        public int PkOrganization
        {
            get
            {
                return this.pkOrganizationField;
            }
            set
            {
                this.pkOrganizationField = value;
            }
        }
        
        public int PkPatient
        {
            get
            {
                return this.pkPatientField;
            }
            set
            {
                this.pkPatientField = value;
            }
        }
        
        public int PkBillingSequence
        {
            get
            {
                return this.pkBillingSequenceField;
            }
            set
            {
                this.pkBillingSequenceField = value;
            }
        }
        
        public int Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
        
        public int PkCurrency
        {
            get
            {
                return this.pkCurrencyField;
            }
            set
            {
                this.pkCurrencyField = value;
            }
        }
        
        public decimal TotalValue
        {
            get
            {
                return this.totalValueField;
            }
            set
            {
                this.totalValueField = value;
            }
        }
        
        public int PkOrganicUnit
        {
            get
            {
                return this.pkOrganicUnitField;
            }
            set
            {
                this.pkOrganicUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkPrintedDocument
        {
            get
            {
                return this.pkPrintedDocumentField;
            }
            set
            {
                this.pkPrintedDocumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkReturnNote
        {
            get
            {
                return this.pkReturnNoteField;
            }
            set
            {
                this.pkReturnNoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkPaymentMode
        {
            get
            {
                return this.pkPaymentModeField;
            }
            set
            {
                this.pkPaymentModeField = value;
            }
        }
        
        public string PaymentModeObservations
        {
            get
            {
                return this.paymentModeObservationsField;
            }
            set
            {
                this.paymentModeObservationsField = value;
            }
        }
        
        public System.DateTime Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> VATRate
        {
            get
            {
                return this.vATRateField;
            }
            set
            {
                this.vATRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValueBeforeTax
        {
            get
            {
                return this.valueBeforeTaxField;
            }
            set
            {
                this.valueBeforeTaxField = value;
            }
        }
        
        public int PkBillingDocumentRecipientInformation
        {
            get
            {
                return this.pkBillingDocumentRecipientInformationField;
            }
            set
            {
                this.pkBillingDocumentRecipientInformationField = value;
            }
        }
        
        public short PkVATRate
        {
            get
            {
                return this.pkVATRateField;
            }
            set
            {
                this.pkVATRateField = value;
            }
        }
        
        public string AdvanceNo
        {
            get
            {
                return this.advanceNoField;
            }
            set
            {
                this.advanceNoField = value;
            }
        }
        
        public EntityState State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
        
        public string PatientName
        {
            get
            {
                return this.patientNameField;
            }
            set
            {
                this.patientNameField = value;
            }
        }
        
        public string PatientCode
        {
            get
            {
                return this.patientCodeField;
            }
            set
            {
                this.patientCodeField = value;
            }
        }
        
        public bool Annulled
        {
            get
            {
                return this.annulledField;
            }
            set
            {
                this.annulledField = value;
            }
        }
        
        public AdvanceInvoiceLink[] AdvanceInvoiceLinkList
        {
            get
            {
                return this.advanceInvoiceLinkListField;
            }
            set
            {
                this.advanceInvoiceLinkListField = value;
            }
        }
        
        public ViewBillingDocumentRecipientInformation BillingDocumentRecipientInformation
        {
            get
            {
                return this.billingDocumentRecipientInformationField;
            }
            set
            {
                this.billingDocumentRecipientInformationField = value;
            }
        }
        
        public bool Selected
        {
            get
            {
                return this.selectedField;
            }
            set
            {
                this.selectedField = value;
            }
        }
        
        public string DownPaymentDescription
        {
            get
            {
                return this.downPaymentDescriptionField;
            }
            set
            {
                this.downPaymentDescriptionField = value;
            }
        }
        
        public decimal UsedValue
        {
            get
            {
                return this.usedValueField;
            }
            set
            {
                this.usedValueField = value;
            }
        }
        
        public decimal ValueToUse
        {
            get
            {
                return this.valueToUseField;
            }
            set
            {
                this.valueToUseField = value;
            }
        }
        
        public bool Used
        {
            get
            {
                return this.usedField;
            }
            set
            {
                this.usedField = value;
            }
        }
        
        public bool Returned
        {
            get
            {
                return this.returnedField;
            }
            set
            {
                this.returnedField = value;
            }
        }
        
        public string DownPaymentPrintingDescription
        {
            get
            {
                return this.downPaymentPrintingDescriptionField;
            }
            set
            {
                this.downPaymentPrintingDescriptionField = value;
            }
        }

        public System.Guid PkPatientGuid
        {
            get
            {
                return this.pkPatientGuidField;
            }
            set
            {
                this.pkPatientGuidField = value;
            }
        }

        public string Hash
        {
            get
            {
                return this.hashField;
            }
            set
            {
                this.hashField = value;
            }
        }

        public int VatRateId
        {
            get
            {
                return this.vatRateIdField;
            }
            set
            {
                this.vatRateIdField = value;
            }
        }

        public System.Guid CreditNoteBillingSeriesId
        {
            get
            {
                return this.creditNoteBillingSeriesIdField;
            }
            set
            {
                this.creditNoteBillingSeriesIdField = value;
            }
        }

        public System.Guid CreditNoteDocumentTemplateId
        {
            get
            {
                return this.creditNoteDocumentTemplateIdField;
            }
            set
            {
                this.creditNoteDocumentTemplateIdField = value;
            }
        }

        public string CreditNoteDescription
        {
            get
            {
                return this.creditNoteDescriptionField;
            }
            set
            {
                this.creditNoteDescriptionField = value;
            }
        }

        public int CreditNoteViasNumber
        {
            get
            {
                return this.creditNoteViasNumberField;
            }
            set
            {
                this.creditNoteViasNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class OpcoesFacturacao
    {
        
        private bool novaFacturaEntidadeField;
        
        private System.Guid pkFacturaAntigaEntidadeField;
        
        private System.Guid pkOrganizacaoField;
        
        private System.Guid pkSerieUtenteField;
        
        private System.Guid pkSerieEntidadeField;
        
        private bool entidadeUsaFacturasMensaisField;
        
        public bool novaFacturaEntidade
        {
            get
            {
                return this.novaFacturaEntidadeField;
            }
            set
            {
                this.novaFacturaEntidadeField = value;
            }
        }
        
        public System.Guid pkFacturaAntigaEntidade
        {
            get
            {
                return this.pkFacturaAntigaEntidadeField;
            }
            set
            {
                this.pkFacturaAntigaEntidadeField = value;
            }
        }
        
        public System.Guid pkOrganizacao
        {
            get
            {
                return this.pkOrganizacaoField;
            }
            set
            {
                this.pkOrganizacaoField = value;
            }
        }
        
        public System.Guid pkSerieUtente
        {
            get
            {
                return this.pkSerieUtenteField;
            }
            set
            {
                this.pkSerieUtenteField = value;
            }
        }
        
        public System.Guid pkSerieEntidade
        {
            get
            {
                return this.pkSerieEntidadeField;
            }
            set
            {
                this.pkSerieEntidadeField = value;
            }
        }
        
        public bool entidadeUsaFacturasMensais
        {
            get
            {
                return this.entidadeUsaFacturasMensaisField;
            }
            set
            {
                this.entidadeUsaFacturasMensaisField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class CreditNoteInvoice
    {
        
        private System.Guid creditNoteBillingSeriesIdField;
        
        private string creditNoteDescriptionField;
        
        private bool selfGeneratedField;
        
        private System.DateTime dateField;
        
        public System.Guid CreditNoteBillingSeriesId
        {
            get
            {
                return this.creditNoteBillingSeriesIdField;
            }
            set
            {
                this.creditNoteBillingSeriesIdField = value;
            }
        }
        
        public string CreditNoteDescription
        {
            get
            {
                return this.creditNoteDescriptionField;
            }
            set
            {
                this.creditNoteDescriptionField = value;
            }
        }
        
        public bool SelfGenerated
        {
            get
            {
                return this.selfGeneratedField;
            }
            set
            {
                this.selfGeneratedField = value;
            }
        }
        
        public System.DateTime Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    public class UpdateProductsToBillResult
    {
        
        private int resultCountField;
        
        private bool hasProductsWithChangedVersionsField;
        
        public int ResultCount
        {
            get
            {
                return this.resultCountField;
            }
            set
            {
                this.resultCountField = value;
            }
        }
        
        public bool HasProductsWithChangedVersions
        {
            get
            {
                return this.hasProductsWithChangedVersionsField;
            }
            set
            {
                this.hasProductsWithChangedVersionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/facturacao/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdateProductsToBillAndEncounterRequest))]
    public class UpdateProductsToBillRequest
    {
        
        private DSConsumosPorFacturar dsChangesField;
        
        public DSConsumosPorFacturar DsChanges
        {
            get
            {
                return this.dsChangesField;
            }
            set
            {
                this.dsChangesField = value;
            }
        }
    }
}
