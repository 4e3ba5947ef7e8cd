namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class NursingInterventionCarePlanValidation
    {
        private int pkField;

        private byte[] m1SysRowVersionField;

        private bool m1SysDeletedField;

        private System.DateTime m1SysInsertDateField;

        private long m1SysInsertUserField;

        private System.Guid pkNursingInterventionCarePlanField;

        private long? pkAppUserDoubleValidationField;

        private System.Guid? pkTaskField;

        private int pkLookupDoubleValidationStateField;

        private System.DateTime? doubleValidationStateChangeDateField;

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public System.Guid PkNursingInterventionCarePlan
        {
            get
            {
                return this.pkNursingInterventionCarePlanField;
            }
            set
            {
                this.pkNursingInterventionCarePlanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public long? PkAppUserDoubleValidation
        {
            get
            {
                return this.pkAppUserDoubleValidationField;
            }
            set
            {
                this.pkAppUserDoubleValidationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Guid? PkTask
        {
            get
            {
                return this.pkTaskField;
            }
            set
            {
                this.pkTaskField = value;
            }
        }

        /// <remarks/>
        public int PkLookupDoubleValidationState
        {
            get
            {
                return this.pkLookupDoubleValidationStateField;
            }
            set
            {
                this.pkLookupDoubleValidationStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.DateTime? DoubleValidationStateChangeDate
        {
            get
            {
                return this.doubleValidationStateChangeDateField;
            }
            set
            {
                this.doubleValidationStateChangeDateField = value;
            }
        }
    }
}
