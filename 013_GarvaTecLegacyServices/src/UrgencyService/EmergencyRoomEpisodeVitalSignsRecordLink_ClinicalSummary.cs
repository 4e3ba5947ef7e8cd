using System;
using System.Xml.Serialization;

namespace GarvaTec.LegacyServices.UrgencyService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.garvatec.net/urgency/")]
    public class EmergencyRoomEpisodeVitalSignsRecordLink_ClinicalSummary
    {

        private int pkField;

        private byte[] m1SysRowVersionField;

        private int pkEmergencyRoomEpisodeField;

        private System.Guid pkVitalSignsRecordField;

        private System.Nullable<int> pkTriageProcessField;

        private CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary cLI_AVALIACOES_SINAIS_VITAISField;

        private TriageProcessClinicalSummary triageProcessClinicalSummaryField;

        private EmergencyRoomEpisodeClinicalSummary emergencyRoomEpisodeClinicalSummaryField;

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

        public int PkEmergencyRoomEpisode
        {
            get
            {
                return this.pkEmergencyRoomEpisodeField;
            }
            set
            {
                this.pkEmergencyRoomEpisodeField = value;
            }
        }

        public System.Guid PkVitalSignsRecord
        {
            get
            {
                return this.pkVitalSignsRecordField;
            }
            set
            {
                this.pkVitalSignsRecordField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PkTriageProcess
        {
            get
            {
                return this.pkTriageProcessField;
            }
            set
            {
                this.pkTriageProcessField = value;
            }
        }

        public CLI_AVALIACOES_SINAIS_VITAIS_ClinicalSummary CLI_AVALIACOES_SINAIS_VITAIS
        {
            get
            {
                return this.cLI_AVALIACOES_SINAIS_VITAISField;
            }
            set
            {
                this.cLI_AVALIACOES_SINAIS_VITAISField = value;
            }
        }

        public TriageProcessClinicalSummary TriageProcessClinicalSummary
        {
            get
            {
                return this.triageProcessClinicalSummaryField;
            }
            set
            {
                this.triageProcessClinicalSummaryField = value;
            }
        }

        public EmergencyRoomEpisodeClinicalSummary EmergencyRoomEpisodeClinicalSummary
        {
            get
            {
                return this.emergencyRoomEpisodeClinicalSummaryField;
            }
            set
            {
                this.emergencyRoomEpisodeClinicalSummaryField = value;
            }
        }
    }
}
