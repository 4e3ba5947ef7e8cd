using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace GarvaTec.LegacyServices.ProcessoClinicoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/processoclinico/")]
    public partial class PatientAmbulatoryEpisode : PatientClinicalEpisode {
        
        private byte[] m1SysRowVersionAmbulatoryField;
        
        private System.Nullable<int> pkOrganicUnitField;
        
        private System.Nullable<int> pkSpecialtyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] M1SysRowVersionAmbulatory {
            get {
                return this.m1SysRowVersionAmbulatoryField;
            }
            set {
                this.m1SysRowVersionAmbulatoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkOrganicUnit {
            get {
                return this.pkOrganicUnitField;
            }
            set {
                this.pkOrganicUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkSpecialty {
            get {
                return this.pkSpecialtyField;
            }
            set {
                this.pkSpecialtyField = value;
            }
        }
    }
}
