namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/processoclinico/")]
    public class ManageNursingSchedule
    {
        private System.Guid pkPrescriptionField;

        private System.Guid pkScheduleField;

        private System.Guid pkGroupField;

        private System.DateTime dateField;

        private System.Guid pkEncounterField;

        private System.Guid pkAppUserField;

        private bool updateField;

        private bool performField;

        private bool cancelField;

        private Nullable<System.Guid> cancelMotiveIdField;

        private string cancelObservationsField;

        private bool allMultipleSchedulesCancelationField;

        private long pkInterventionTypeField;

        private Nullable<System.Guid> localIdField;

        public System.Guid pkPrescription
        {
            get
            {
                return this.pkPrescriptionField;
            }
            set
            {
                this.pkPrescriptionField = value;
            }
        }

        public System.Guid pkSchedule
        {
            get
            {
                return this.pkScheduleField;
            }
            set
            {
                this.pkScheduleField = value;
            }
        }

        public System.Guid pkGroup
        {
            get
            {
                return this.pkGroupField;
            }
            set
            {
                this.pkGroupField = value;
            }
        }

        public System.DateTime date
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

        public System.Guid pkEncounter
        {
            get
            {
                return this.pkEncounterField;
            }
            set
            {
                this.pkEncounterField = value;
            }
        }

        public System.Guid pkAppUser
        {
            get
            {
                return this.pkAppUserField;
            }
            set
            {
                this.pkAppUserField = value;
            }
        }

        public bool update
        {
            get
            {
                return this.updateField;
            }
            set
            {
                this.updateField = value;
            }
        }

        public bool perform
        {
            get
            {
                return this.performField;
            }
            set
            {
                this.performField = value;
            }
        }

        public bool cancel
        {
            get
            {
                return this.cancelField;
            }
            set
            {
                this.cancelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<System.Guid> cancelMotiveId
        {
            get
            {
                return this.cancelMotiveIdField;
            }
            set
            {
                this.cancelMotiveIdField = value;
            }
        }

        public string cancelObservations
        {
            get
            {
                return this.cancelObservationsField;
            }
            set
            {
                this.cancelObservationsField = value;
            }
        }

        public bool allMultipleSchedulesCancelation
        {
            get
            {
                return this.allMultipleSchedulesCancelationField;
            }
            set
            {
                this.allMultipleSchedulesCancelationField = value;
            }
        }

        public long pkInterventionType
        {
            get
            {
                return this.pkInterventionTypeField;
            }
            set
            {
                this.pkInterventionTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Nullable<System.Guid> localId
        {
            get
            {
                return this.localIdField;
            }
            set
            {
                this.localIdField = value;
            }
        }
    }
}
