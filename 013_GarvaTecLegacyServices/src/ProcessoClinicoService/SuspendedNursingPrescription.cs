namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class SuspendedNursingPrescription {
        
        private int pkField;
        
        private System.DateTime m1SysInsertDateField;
        
        private System.Guid m1SysInsertUserField;
        
        private System.Guid pkPatientNursingPrescriptionField;
        
        private int pkNursingInterventionCarePlanStateField;
        
        private string suspensionMotiveField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private bool changeAcknowledgedField;
        
        private System.Nullable<long> pkAppUserChangeAcknowledgedField;
        
        private System.Nullable<System.DateTime> changeAcknowledgedDateField;
        
        private string nursingPrescriptionBeforeField;
        
        private string nursingPrescriptionAfterField;
        
        private System.Nullable<System.DateTime> suspendDateField;
        
        private string suspendUserField;
        
        private string userChangedAcknowledgeField;
        
        public int Pk {
            get {
                return this.pkField;
            }
            set {
                this.pkField = value;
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
        
        public System.Guid M1SysInsertUser {
            get {
                return this.m1SysInsertUserField;
            }
            set {
                this.m1SysInsertUserField = value;
            }
        }
        
        public System.Guid PkPatientNursingPrescription {
            get {
                return this.pkPatientNursingPrescriptionField;
            }
            set {
                this.pkPatientNursingPrescriptionField = value;
            }
        }
        
        public int PkNursingInterventionCarePlanState {
            get {
                return this.pkNursingInterventionCarePlanStateField;
            }
            set {
                this.pkNursingInterventionCarePlanStateField = value;
            }
        }
        
        public string SuspensionMotive {
            get {
                return this.suspensionMotiveField;
            }
            set {
                this.suspensionMotiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public bool ChangeAcknowledged {
            get {
                return this.changeAcknowledgedField;
            }
            set {
                this.changeAcknowledgedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PkAppUserChangeAcknowledged {
            get {
                return this.pkAppUserChangeAcknowledgedField;
            }
            set {
                this.pkAppUserChangeAcknowledgedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ChangeAcknowledgedDate {
            get {
                return this.changeAcknowledgedDateField;
            }
            set {
                this.changeAcknowledgedDateField = value;
            }
        }
        
        public string NursingPrescriptionBefore {
            get {
                return this.nursingPrescriptionBeforeField;
            }
            set {
                this.nursingPrescriptionBeforeField = value;
            }
        }
        
        public string NursingPrescriptionAfter {
            get {
                return this.nursingPrescriptionAfterField;
            }
            set {
                this.nursingPrescriptionAfterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> SuspendDate {
            get {
                return this.suspendDateField;
            }
            set {
                this.suspendDateField = value;
            }
        }
        
        public string SuspendUser {
            get {
                return this.suspendUserField;
            }
            set {
                this.suspendUserField = value;
            }
        }
        
        public string UserChangedAcknowledge {
            get {
                return this.userChangedAcknowledgeField;
            }
            set {
                this.userChangedAcknowledgeField = value;
            }
        }
    }
}
