namespace GarvaTec.LegacyServices.RelatoriosService {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/relatorios/")]
    public class RetornoACC {
        
        private bool reenvioOfflineField;
        
        private string chavePedidoIdField;

        private string notificacaoField;

        private string numeroAtestadoMedicoField;

        private MensagemRetornoACC[] mensagensField;

        private string dataField;

        private string returnDataField;

        public bool ReenvioOffline {
            get {
                return this.reenvioOfflineField;
            }
            set {
                this.reenvioOfflineField = value;
            }
        }
        
        public string ChavePedidoId {
            get {
                return this.chavePedidoIdField;
            }
            set {
                this.chavePedidoIdField = value;
            }
        }
        
        public string Notificacao {
            get {
                return this.notificacaoField;
            }
            set {
                this.notificacaoField = value;
            }
        }
        
        public string NumeroAtestadoMedico {
            get {
                return this.numeroAtestadoMedicoField;
            }
            set {
                this.numeroAtestadoMedicoField = value;
            }
        }
        
        public MensagemRetornoACC[] Mensagens {
            get {
                return this.mensagensField;
            }
            set {
                this.mensagensField = value;
            }
        }
        
        public string Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string ReturnData {
            get {
                return this.returnDataField;
            }
            set {
                this.returnDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/relatorios/")]
    public class MensagemRetornoACC {
        
        private string codigoField;
        
        private string descricaoField;
        
        private string origemField;
        
        public string Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public string Origem {
            get {
                return this.origemField;
            }
            set {
                this.origemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/relatorios/")]
    public class RetornoOfflineACC {
        
        private bool erroField;
        
        private MensagemRetornoACC mensagemField;
        
        private RetornoACC[] retornosField;

        public bool Erro {
            get {
                return this.erroField;
            }
            set {
                this.erroField = value;
            }
        }
        
        public MensagemRetornoACC Mensagem {
            get {
                return this.mensagemField;
            }
            set {
                this.mensagemField = value;
            }
        }
        
        public RetornoACC[] Retornos {
            get {
                return this.retornosField;
            }
            set {
                this.retornosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/relatorios/")]
    public class DrivingLicenseMedicalCertificateCategoryRestriction {
        
        private int pkField;
        
        private string codeField;
        
        private string nameField;

        private string observationsField;

        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/relatorios/")]
    public class DrivingLicenseMedicalCertificateCategory {
        
        private int pkField;
        
        private bool isAbleField;
        
        private string codeField;
        
        private string nameField;

        private short groupIdField;

        private DrivingLicenseMedicalCertificateCategoryRestriction[] restrictionsField;

        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
            }
        }
        
        public bool IsAble {
            get {
                return this.isAbleField;
            }
            set {
                this.isAbleField = value;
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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public short GroupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
        
        public DrivingLicenseMedicalCertificateCategoryRestriction[] Restrictions {
            get {
                return this.restrictionsField;
            }
            set {
                this.restrictionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.example/relatorios/")]
    public class DrivingLicenseMedicalCertificate {
        
        private int pkField;
        
        private string codeField;
        
        private System.DateTime dateField;
        
        private string observationsField;
        
        private System.Guid pkPatientField;
        
        private int clKeyPatientField;
        
        private string patientNameField;
        
        private string patientAddressField;
        
        private string patientAddressStreetField;
        
        private string patientAddressDoorField;
        
        private string patientAddressFloorField;
        
        private string patientAddressPlaceField;
        
        private string patientAddressZipCodeField;
        
        private string patientAddressCountryField;
        
        private string patientAddressDistrictField;
        
        private string patientAddressCantonField;
        
        private string patientAddressProvinceField;
        
        private System.Nullable<bool> patientSexField;
        
        private System.Nullable<long> patientNationalNumberField;
        
        private System.DateTime patientBirthdateField;
        
        private string patientNationalityCountryField;
        
        private string patientNaturalityCountryField;
        
        private string patientNaturalityPlaceField;
        
        private string patientNaturalityDistrictField;
        
        private string patientNaturalityCantonField;
        
        private string patientNaturalityProvinceField;
        
        private System.Nullable<int> patientIdDocTypeIdField;
        
        private string patientIdDocTypeField;
        
        private string patientIdDocNumberField;
        
        private System.Nullable<System.DateTime> patientIdDocValidityField;
        
        private string patientTaxPayerNumberField;
        
        private string patientDrivingLicenseNumberField;
        
        private DrivingLicenseMedicalCertificateCategory[] categoriesField;
        
        private bool validField;

        private bool offlineField;

        private string errorMessageField;

        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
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
        
        public System.Guid PkPatient {
            get {
                return this.pkPatientField;
            }
            set {
                this.pkPatientField = value;
            }
        }
        
        public int ClKeyPatient {
            get {
                return this.clKeyPatientField;
            }
            set {
                this.clKeyPatientField = value;
            }
        }
        
        public string PatientName {
            get {
                return this.patientNameField;
            }
            set {
                this.patientNameField = value;
            }
        }
        
        public string PatientAddress {
            get {
                return this.patientAddressField;
            }
            set {
                this.patientAddressField = value;
            }
        }
        
        public string PatientAddressStreet {
            get {
                return this.patientAddressStreetField;
            }
            set {
                this.patientAddressStreetField = value;
            }
        }
        
        public string PatientAddressDoor {
            get {
                return this.patientAddressDoorField;
            }
            set {
                this.patientAddressDoorField = value;
            }
        }
        
        public string PatientAddressFloor {
            get {
                return this.patientAddressFloorField;
            }
            set {
                this.patientAddressFloorField = value;
            }
        }
        
        public string PatientAddressPlace {
            get {
                return this.patientAddressPlaceField;
            }
            set {
                this.patientAddressPlaceField = value;
            }
        }
        
        public string PatientAddressZipCode {
            get {
                return this.patientAddressZipCodeField;
            }
            set {
                this.patientAddressZipCodeField = value;
            }
        }
        
        public string PatientAddressCountry {
            get {
                return this.patientAddressCountryField;
            }
            set {
                this.patientAddressCountryField = value;
            }
        }
        
        public string PatientAddressDistrict {
            get {
                return this.patientAddressDistrictField;
            }
            set {
                this.patientAddressDistrictField = value;
            }
        }
        
        public string PatientAddressCanton {
            get {
                return this.patientAddressCantonField;
            }
            set {
                this.patientAddressCantonField = value;
            }
        }
        
        public string PatientAddressProvince {
            get {
                return this.patientAddressProvinceField;
            }
            set {
                this.patientAddressProvinceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> PatientSex {
            get {
                return this.patientSexField;
            }
            set {
                this.patientSexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PatientNationalNumber {
            get {
                return this.patientNationalNumberField;
            }
            set {
                this.patientNationalNumberField = value;
            }
        }
        
        public System.DateTime PatientBirthdate {
            get {
                return this.patientBirthdateField;
            }
            set {
                this.patientBirthdateField = value;
            }
        }
        
        public string PatientNationalityCountry {
            get {
                return this.patientNationalityCountryField;
            }
            set {
                this.patientNationalityCountryField = value;
            }
        }
        
        public string PatientNaturalityCountry {
            get {
                return this.patientNaturalityCountryField;
            }
            set {
                this.patientNaturalityCountryField = value;
            }
        }
        
        public string PatientNaturalityPlace {
            get {
                return this.patientNaturalityPlaceField;
            }
            set {
                this.patientNaturalityPlaceField = value;
            }
        }
        
        public string PatientNaturalityDistrict {
            get {
                return this.patientNaturalityDistrictField;
            }
            set {
                this.patientNaturalityDistrictField = value;
            }
        }
        
        public string PatientNaturalityCanton {
            get {
                return this.patientNaturalityCantonField;
            }
            set {
                this.patientNaturalityCantonField = value;
            }
        }
        
        public string PatientNaturalityProvince {
            get {
                return this.patientNaturalityProvinceField;
            }
            set {
                this.patientNaturalityProvinceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PatientIdDocTypeId {
            get {
                return this.patientIdDocTypeIdField;
            }
            set {
                this.patientIdDocTypeIdField = value;
            }
        }
        
        public string PatientIdDocType {
            get {
                return this.patientIdDocTypeField;
            }
            set {
                this.patientIdDocTypeField = value;
            }
        }
        
        public string PatientIdDocNumber {
            get {
                return this.patientIdDocNumberField;
            }
            set {
                this.patientIdDocNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PatientIdDocValidity {
            get {
                return this.patientIdDocValidityField;
            }
            set {
                this.patientIdDocValidityField = value;
            }
        }
        
        public string PatientTaxPayerNumber {
            get {
                return this.patientTaxPayerNumberField;
            }
            set {
                this.patientTaxPayerNumberField = value;
            }
        }
        
        public string PatientDrivingLicenseNumber {
            get {
                return this.patientDrivingLicenseNumberField;
            }
            set {
                this.patientDrivingLicenseNumberField = value;
            }
        }
        
        public DrivingLicenseMedicalCertificateCategory[] Categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
        
        public bool Valid {
            get {
                return this.validField;
            }
            set {
                this.validField = value;
            }
        }
        
        public bool Offline {
            get {
                return this.offlineField;
            }
            set {
                this.offlineField = value;
            }
        }
        
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
}
