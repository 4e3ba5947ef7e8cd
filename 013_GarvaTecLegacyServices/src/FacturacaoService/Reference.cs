namespace GarvaTec.LegacyServices.FacturacaoService {

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]


        public class PreInvoiceDetail {

        private System.DateTime dateField;

        private decimal quantityField;

        private string codeField;

        private string nameField;

        private decimal totalValueField;

        private decimal valueWithoutTaxField;

        private decimal taxValueField;

        private decimal unitPriceField;

        private System.Nullable<bool> finalPriceIncludesTaxField;

        private System.Nullable<bool> valueIncludesTaxUsesInstallationDefinitionField;

        private System.Nullable<bool> valuePriceIncludesTaxField;

        private string authorizationCodeField;

        private System.Nullable<System.Guid> pkPerformLocationField;

        private int pkTaxField;

        private System.Nullable<System.Guid> pkTaxReasonField;

        private System.Nullable<int> pkBillingPackageField;

        private long m1SysInsertUserField;

        private System.DateTime m1SysInsertDateField;

        private System.Guid pkPreInvoiceItemToBillField;

        private System.Guid pkField;

        private System.Guid pkPreInvoiceField;

        private System.Guid pkPreInvoiceDependentDetailField;

        private System.Nullable<System.Guid> pkParentPreInvoiceDetailField;

        private System.Nullable<short> patientPercentageField;

        private System.Guid pkClinicalEpisodeField;

        private System.Nullable<decimal> packageBillingPricePercentageField;

        private bool isComplementaryClinicalProcedureField;

        private bool isSurgeryValuationClinicalProcedureField;

        private bool isSpecialClinicalProcedureField;

        private short pkClinicalEpisodeTypeField;

        private System.Nullable<PackageCalculationRule> pkLookupPackageCalculationRuleField;

        private System.Nullable<decimal> discountPercentageField;

        private PreInvoiceItemToBill preInvoiceItemToBillField;

        private PreInvoiceDetailExemption[] preInvoiceDetailExemptionField;

        /// <remarks/>
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        /// <remarks/>
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public decimal TotalValue {
            get {
                return this.totalValueField;
            }
            set {
                this.totalValueField = value;
            }
        }

        /// <remarks/>
        public decimal ValueWithoutTax {
            get {
                return this.valueWithoutTaxField;
            }
            set {
                this.valueWithoutTaxField = value;
            }
        }

        /// <remarks/>
        public decimal TaxValue {
            get {
                return this.taxValueField;
            }
            set {
                this.taxValueField = value;
            }
        }

        /// <remarks/>
        public decimal UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FinalPriceIncludesTax {
            get {
                return this.finalPriceIncludesTaxField;
            }
            set {
                this.finalPriceIncludesTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ValueIncludesTaxUsesInstallationDefinition {
            get {
                return this.valueIncludesTaxUsesInstallationDefinitionField;
            }
            set {
                this.valueIncludesTaxUsesInstallationDefinitionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ValuePriceIncludesTax {
            get {
                return this.valuePriceIncludesTaxField;
            }
            set {
                this.valuePriceIncludesTaxField = value;
            }
        }

        /// <remarks/>
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPerformLocation {
            get {
                return this.pkPerformLocationField;
            }
            set {
                this.pkPerformLocationField = value;
            }
        }

        /// <remarks/>
        public int PkTax {
            get {
                return this.pkTaxField;
            }
            set {
                this.pkTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkTaxReason {
            get {
                return this.pkTaxReasonField;
            }
            set {
                this.pkTaxReasonField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkBillingPackage {
            get {
                return this.pkBillingPackageField;
            }
            set {
                this.pkBillingPackageField = value;
            }
        }

        /// <remarks/>
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }

        /// <remarks/>
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPreInvoiceItemToBill {
            get {
                return this.pkPreInvoiceItemToBillField;
            }
            set {
                this.pkPreInvoiceItemToBillField = value;
            }
        }

        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPreInvoice {
            get {
                return this.pkPreInvoiceField;
            }
            set {
                this.pkPreInvoiceField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPreInvoiceDependentDetail {
            get {
                return this.pkPreInvoiceDependentDetailField;
            }
            set {
                this.pkPreInvoiceDependentDetailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkParentPreInvoiceDetail {
            get {
                return this.pkParentPreInvoiceDetailField;
            }
            set {
                this.pkParentPreInvoiceDetailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PatientPercentage {
            get {
                return this.patientPercentageField;
            }
            set {
                this.patientPercentageField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkClinicalEpisode {
            get {
                return this.pkClinicalEpisodeField;
            }
            set {
                this.pkClinicalEpisodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PackageBillingPricePercentage {
            get {
                return this.packageBillingPricePercentageField;
            }
            set {
                this.packageBillingPricePercentageField = value;
            }
        }

        /// <remarks/>
        public bool IsComplementaryClinicalProcedure {
            get {
                return this.isComplementaryClinicalProcedureField;
            }
            set {
                this.isComplementaryClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        public bool IsSurgeryValuationClinicalProcedure {
            get {
                return this.isSurgeryValuationClinicalProcedureField;
            }
            set {
                this.isSurgeryValuationClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        public bool IsSpecialClinicalProcedure {
            get {
                return this.isSpecialClinicalProcedureField;
            }
            set {
                this.isSpecialClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        public short PkClinicalEpisodeType {
            get {
                return this.pkClinicalEpisodeTypeField;
            }
            set {
                this.pkClinicalEpisodeTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<PackageCalculationRule> PkLookupPackageCalculationRule {
            get {
                return this.pkLookupPackageCalculationRuleField;
            }
            set {
                this.pkLookupPackageCalculationRuleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DiscountPercentage {
            get {
                return this.discountPercentageField;
            }
            set {
                this.discountPercentageField = value;
            }
        }

        /// <remarks/>
        public PreInvoiceItemToBill PreInvoiceItemToBill {
            get {
                return this.preInvoiceItemToBillField;
            }
            set {
                this.preInvoiceItemToBillField = value;
            }
        }

        /// <remarks/>
        public PreInvoiceDetailExemption[] PreInvoiceDetailExemption {
            get {
                return this.preInvoiceDetailExemptionField;
            }
            set {
                this.preInvoiceDetailExemptionField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PreInvoiceItemToBill {

        private long m1SysInsertUserField;

        private System.DateTime m1SysInsertDateField;

        private System.Guid pkField;

        private bool isClinicalProcedureField;

        private System.Nullable<System.Guid> pkPatientClinicalProcedureField;

        private System.Nullable<System.Guid> pkPatientConsumptionField;

        private System.Nullable<System.Guid> pkProductField;

        private System.Nullable<System.Guid> pkClinicalProcedureField;

        private bool isNewField;

        private PreInvoiceClinicalProcedureProvider[] preInvoiceClinicalProcedureProvidersField;

        /// <remarks/>
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }

        /// <remarks/>
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }

        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        /// <remarks/>
        public bool IsClinicalProcedure {
            get {
                return this.isClinicalProcedureField;
            }
            set {
                this.isClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPatientClinicalProcedure {
            get {
                return this.pkPatientClinicalProcedureField;
            }
            set {
                this.pkPatientClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPatientConsumption {
            get {
                return this.pkPatientConsumptionField;
            }
            set {
                this.pkPatientConsumptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkProduct {
            get {
                return this.pkProductField;
            }
            set {
                this.pkProductField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkClinicalProcedure {
            get {
                return this.pkClinicalProcedureField;
            }
            set {
                this.pkClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }

        /// <remarks/>
        public PreInvoiceClinicalProcedureProvider[] PreInvoiceClinicalProcedureProviders {
            get {
                return this.preInvoiceClinicalProcedureProvidersField;
            }
            set {
                this.preInvoiceClinicalProcedureProvidersField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PreInvoiceClinicalProcedureProvider {

        private long m1SysInsertUserField;

        private System.DateTime m1SysInsertDateField;

        private System.Guid pkField;

        private System.Guid pkPatientClinicalProcedureField;

        private System.Guid pkPreInvoiceItemToBillField;

        private System.Guid pkPersonField;

        private System.Guid pkDecompositionField;

        private System.Nullable<System.Guid> pkSpecialtyField;

        private int pkRoleField;

        /// <remarks/>
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }

        /// <remarks/>
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }

        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPatientClinicalProcedure {
            get {
                return this.pkPatientClinicalProcedureField;
            }
            set {
                this.pkPatientClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPreInvoiceItemToBill {
            get {
                return this.pkPreInvoiceItemToBillField;
            }
            set {
                this.pkPreInvoiceItemToBillField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPerson {
            get {
                return this.pkPersonField;
            }
            set {
                this.pkPersonField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkDecomposition {
            get {
                return this.pkDecompositionField;
            }
            set {
                this.pkDecompositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkSpecialty {
            get {
                return this.pkSpecialtyField;
            }
            set {
                this.pkSpecialtyField = value;
            }
        }

        /// <remarks/>
        public int PkRole {
            get {
                return this.pkRoleField;
            }
            set {
                this.pkRoleField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PreInvoiceDetailExemption {

        private int pkField;

        private long m1SysInsertUserField;

        private System.DateTime m1SysInsertDateField;

        private bool isExemptionField;

        private System.Nullable<short> pkInvoiceDetailExemptionMotiveField;

        private System.Guid pkPreInvoiceDetailField;

        private bool isPatientValueField;

        private decimal previousValueField;

        private decimal previousKValueField;

        private System.Nullable<System.Guid> pkPreInvoiceBillingClinicalProcedureField;

        private System.Nullable<System.Guid> pkPreInvoiceBillingProductField;

        /// <remarks/>
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        /// <remarks/>
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }

        /// <remarks/>
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }

        /// <remarks/>
        public bool IsExemption {
            get {
                return this.isExemptionField;
            }
            set {
                this.isExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> PkInvoiceDetailExemptionMotive {
            get {
                return this.pkInvoiceDetailExemptionMotiveField;
            }
            set {
                this.pkInvoiceDetailExemptionMotiveField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPreInvoiceDetail {
            get {
                return this.pkPreInvoiceDetailField;
            }
            set {
                this.pkPreInvoiceDetailField = value;
            }
        }

        /// <remarks/>
        public bool IsPatientValue {
            get {
                return this.isPatientValueField;
            }
            set {
                this.isPatientValueField = value;
            }
        }

        /// <remarks/>
        public decimal PreviousValue {
            get {
                return this.previousValueField;
            }
            set {
                this.previousValueField = value;
            }
        }

        /// <remarks/>
        public decimal PreviousKValue {
            get {
                return this.previousKValueField;
            }
            set {
                this.previousKValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPreInvoiceBillingClinicalProcedure {
            get {
                return this.pkPreInvoiceBillingClinicalProcedureField;
            }
            set {
                this.pkPreInvoiceBillingClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPreInvoiceBillingProduct {
            get {
                return this.pkPreInvoiceBillingProductField;
            }
            set {
                this.pkPreInvoiceBillingProductField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PreInvoiceAdditionalEntityInformation {

        private long m1SysInsertUserField;

        private System.DateTime m1SysInsertDateField;

        private System.Guid pkPreInvoiceField;

        private string serviceReturnIdentifierField;

        private System.Nullable<System.DateTime> returnDateField;

        private string observationsField;

        private string authorizationCodeField;

        /// <remarks/>
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }

        /// <remarks/>
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPreInvoice {
            get {
                return this.pkPreInvoiceField;
            }
            set {
                this.pkPreInvoiceField = value;
            }
        }

        /// <remarks/>
        public string ServiceReturnIdentifier {
            get {
                return this.serviceReturnIdentifierField;
            }
            set {
                this.serviceReturnIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReturnDate {
            get {
                return this.returnDateField;
            }
            set {
                this.returnDateField = value;
            }
        }

        /// <remarks/>
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }

        /// <remarks/>
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PreInvoiceDetailComplementaryInformation {

        private long pkField;

        private long m1SysInsertUserField;

        private System.DateTime m1SysInsertDateField;

        private System.Nullable<int> pkComplementaryInformationTypeField;

        private System.Guid pkPreInvoicePatientDetailField;

        private System.Guid pkPreInvoiceEntityDetailField;

        private string informationField;

        private string prescriberField;

        private string requisitionNumberField;

        private string requisitionPlaceField;

        private string complementaryCodeField;

        private bool withoutProviderField;

        private System.Nullable<System.Guid> pkProviderField;

        private System.Guid pkPreInvoiceItemToBillField;

        /// <remarks/>
        public long Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        /// <remarks/>
        public long M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }

        /// <remarks/>
        public System.DateTime M1SysInsertDate {
            get {
                return this.m1SysInsertDateField;
            }
            set {
                this.m1SysInsertDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkComplementaryInformationType {
            get {
                return this.pkComplementaryInformationTypeField;
            }
            set {
                this.pkComplementaryInformationTypeField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPreInvoicePatientDetail {
            get {
                return this.pkPreInvoicePatientDetailField;
            }
            set {
                this.pkPreInvoicePatientDetailField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPreInvoiceEntityDetail {
            get {
                return this.pkPreInvoiceEntityDetailField;
            }
            set {
                this.pkPreInvoiceEntityDetailField = value;
            }
        }

        /// <remarks/>
        public string Information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }

        /// <remarks/>
        public string Prescriber {
            get {
                return this.prescriberField;
            }
            set {
                this.prescriberField = value;
            }
        }

        /// <remarks/>
        public string RequisitionNumber {
            get {
                return this.requisitionNumberField;
            }
            set {
                this.requisitionNumberField = value;
            }
        }

        /// <remarks/>
        public string RequisitionPlace {
            get {
                return this.requisitionPlaceField;
            }
            set {
                this.requisitionPlaceField = value;
            }
        }

        /// <remarks/>
        public string ComplementaryCode {
            get {
                return this.complementaryCodeField;
            }
            set {
                this.complementaryCodeField = value;
            }
        }

        /// <remarks/>
        public bool WithoutProvider {
            get {
                return this.withoutProviderField;
            }
            set {
                this.withoutProviderField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkProvider {
            get {
                return this.pkProviderField;
            }
            set {
                this.pkProviderField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkPreInvoiceItemToBill {
            get {
                return this.pkPreInvoiceItemToBillField;
            }
            set {
                this.pkPreInvoiceItemToBillField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PreInvoiceItemToBillVersion {

        private System.Guid pkField;

        private long versionField;

        private bool isClinicalProcedureField;

        /// <remarks/>
        public System.Guid Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }

        /// <remarks/>
        public long Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        /// <remarks/>
        public bool IsClinicalProcedure {
            get {
                return this.isClinicalProcedureField;
            }
            set {
                this.isClinicalProcedureField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ValidateBillingItemsToRebillResult {

        private bool hasErrorsField;

        private string[] billingClinicalProceduresNamesListField;

        private string[] billingItemsNames_PreValidationField;

        /// <remarks/>
        public bool HasErrors {
            get {
                return this.hasErrorsField;
            }
            set {
                this.hasErrorsField = value;
            }
        }

        /// <remarks/>
        public string[] BillingClinicalProceduresNamesList {
            get {
                return this.billingClinicalProceduresNamesListField;
            }
            set {
                this.billingClinicalProceduresNamesListField = value;
            }
        }

        /// <remarks/>
        public string[] BillingItemsNames_PreValidation {
            get {
                return this.billingItemsNames_PreValidationField;
            }
            set {
                this.billingItemsNames_PreValidationField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ValidateBillingItemsToRebillRequest {

        private System.Guid[] billingClinicalProceduresListField;

        private System.Guid[] invoiceDetailListField;

        /// <remarks/>
        public System.Guid[] BillingClinicalProceduresList {
            get {
                return this.billingClinicalProceduresListField;
            }
            set {
                this.billingClinicalProceduresListField = value;
            }
        }

        /// <remarks/>
        public System.Guid[] InvoiceDetailList {
            get {
                return this.invoiceDetailListField;
            }
            set {
                this.invoiceDetailListField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PerformerReplicationResultErrorSubDetail {

        private string performerNameErrorField;

        private PerformerReplicationErrorTypes[] performerReplicationErrorListField;

        /// <remarks/>
        public string PerformerNameError {
            get {
                return this.performerNameErrorField;
            }
            set {
                this.performerNameErrorField = value;
            }
        }

        /// <remarks/>
        public PerformerReplicationErrorTypes[] PerformerReplicationErrorList {
            get {
                return this.performerReplicationErrorListField;
            }
            set {
                this.performerReplicationErrorListField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PerformerReplicationResultErrorDetail {

        private System.Guid pkMedicalClinicalProcedureField;

        private System.Guid pkClinicalProcedureField;

        private string clinicalProcedureNameField;

        private string existingPerformersField;

        private string errorMessageField;

        private PerformerReplicationResultErrorSubDetail[] performerReplicationResultErrorSubDetailsField;

        /// <remarks/>
        public System.Guid PkMedicalClinicalProcedure {
            get {
                return this.pkMedicalClinicalProcedureField;
            }
            set {
                this.pkMedicalClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkClinicalProcedure {
            get {
                return this.pkClinicalProcedureField;
            }
            set {
                this.pkClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        public string ClinicalProcedureName {
            get {
                return this.clinicalProcedureNameField;
            }
            set {
                this.clinicalProcedureNameField = value;
            }
        }

        /// <remarks/>
        public string ExistingPerformers {
            get {
                return this.existingPerformersField;
            }
            set {
                this.existingPerformersField = value;
            }
        }

        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }

        /// <remarks/>
        public PerformerReplicationResultErrorSubDetail[] PerformerReplicationResultErrorSubDetails {
            get {
                return this.performerReplicationResultErrorSubDetailsField;
            }
            set {
                this.performerReplicationResultErrorSubDetailsField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PerformerReplicationResult {

        private PerformerReplicationResultErrorDetail[] performerReplicationResultErrorDetailsField;

        private ClinicalProcedurePerformerData[] replicatedClinicalProcedurePerformerDataField;

        private PerformerReplicationResultTypes performerReplicationResultsField;

        /// <remarks/>
        public PerformerReplicationResultErrorDetail[] PerformerReplicationResultErrorDetails {
            get {
                return this.performerReplicationResultErrorDetailsField;
            }
            set {
                this.performerReplicationResultErrorDetailsField = value;
            }
        }

        /// <remarks/>
        public ClinicalProcedurePerformerData[] ReplicatedClinicalProcedurePerformerData {
            get {
                return this.replicatedClinicalProcedurePerformerDataField;
            }
            set {
                this.replicatedClinicalProcedurePerformerDataField = value;
            }
        }

        /// <remarks/>
        public PerformerReplicationResultTypes PerformerReplicationResults {
            get {
                return this.performerReplicationResultsField;
            }
            set {
                this.performerReplicationResultsField = value;
            }
        }
    }

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/facturacao/")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ClinicalProcedurePerformerData {

        private System.Guid pkMedicalClinicalProcedureField;

        private string clinicalProcedureNameField;

        private System.Nullable<System.Guid> pkPerfomerSpecialityField;

        private System.Guid pkClinicalProcedureField;

        private System.Nullable<System.Guid> pkPerformerField;

        private string performerNameField;

        private string licenseNumberField;

        private System.Nullable<System.Guid> pkDecompositionField;

        private System.Nullable<int> pkRoleField;

        private System.Guid pkOrganizationField;

        private long entityCodeField;

        private bool isMandatoryField;

        private bool isProcessedField;

        /// <remarks/>
        public System.Guid PkMedicalClinicalProcedure {
            get {
                return this.pkMedicalClinicalProcedureField;
            }
            set {
                this.pkMedicalClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        public string ClinicalProcedureName {
            get {
                return this.clinicalProcedureNameField;
            }
            set {
                this.clinicalProcedureNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPerfomerSpeciality {
            get {
                return this.pkPerfomerSpecialityField;
            }
            set {
                this.pkPerfomerSpecialityField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkClinicalProcedure {
            get {
                return this.pkClinicalProcedureField;
            }
            set {
                this.pkClinicalProcedureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkPerformer {
            get {
                return this.pkPerformerField;
            }
            set {
                this.pkPerformerField = value;
            }
        }

        /// <remarks/>
        public string PerformerName {
            get {
                return this.performerNameField;
            }
            set {
                this.performerNameField = value;
            }
        }

        /// <remarks/>
        public string LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkDecomposition {
            get {
                return this.pkDecompositionField;
            }
            set {
                this.pkDecompositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkRole {
            get {
                return this.pkRoleField;
            }
            set {
                this.pkRoleField = value;
            }
        }

        /// <remarks/>
        public System.Guid PkOrganization {
            get {
                return this.pkOrganizationField;
            }
            set {
                this.pkOrganizationField = value;
            }
        }

        /// <remarks/>
        public long EntityCode {
            get {
                return this.entityCodeField;
            }
            set {
                this.entityCodeField = value;
            }
        }

        /// <remarks/>
        public bool IsMandatory {
            get {
                return this.isMandatoryField;
            }
            set {
                this.isMandatoryField = value;
            }
        }

        /// <remarks/>
        public bool IsProcessed {
            get {
                return this.isProcessedField;
            }
            set {
                this.isProcessedField = value;
            }
        }
    }
}
