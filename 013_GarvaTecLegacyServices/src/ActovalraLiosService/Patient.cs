namespace GarvaTec.LegacyServices.ActovalraLiosService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.garvatec.net/actovalralios/")]
    public class Patient {
        
        private System.Guid pkField;
        
        private string nomeField;
        
        private long npField;
        
        private System.DateTime data_nascimentoField;
        
        private System.Nullable<long> num_nacionalField;
        
        private System.Nullable<int> idadeDbField;
        
        private int idadeField;
        
        private bool sexoField;
        
        private System.Nullable<int> pkSistemaSaudeField;
        
        private string descricaoSistemaSaudeField;
        
        private System.Nullable<System.DateTime> dataValidadeSistemaSaudeField;
        
        private string numBeneficiarioField;
        
        private System.Guid pkFamiliaField;
        
        private System.Guid pkEmpresaField;
        
        private System.Guid pkEstabelecimentoField;
        
        private string tituloField;
        
        private int patologiaTabacoField;
        
        private bool euMaisActivoField;
        
        private bool servico_MTField;
        
        private System.Guid pkInternamentoField;
        
        private string numeroTrabalhadorField;
        
        private string emailField;
        
        private string telemovelField;
        
        private string telefoneField;
        
        private string moradaField;
        
        private System.Guid pkMedicoResponsavelField;
        
        private int nacionalidadeField;
        
        private int m1SysClKeyField;

        private System.Nullable<System.Guid> pkSeguroEmpresaField;
        
        private string num_BIField;
        
        private string num_contribuinteField;
        
        private string distrito_naturalidadeField;
        
        private string concelho_naturalidadeField;
        
        private string freguesia_naturalidadeField;
        
        private string distrito_residenciaField;
        
        private string concelho_residenciaField;
        
        private string freguesia_residenciaField;
        
        private System.Guid pkLocalHabitualConsultaField;
        
        private System.Guid pkLocalHabitualConsultaMTField;

        private System.Nullable<System.Guid> pkHierarquiaField;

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
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public long Np {
            get {
                return this.npField;
            }
            set {
                this.npField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Data_nascimento {
            get {
                return this.data_nascimentoField;
            }
            set {
                this.data_nascimentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> Num_nacional {
            get {
                return this.num_nacionalField;
            }
            set {
                this.num_nacionalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IdadeDb {
            get {
                return this.idadeDbField;
            }
            set {
                this.idadeDbField = value;
            }
        }
        
        /// <remarks/>
        public int Idade {
            get {
                return this.idadeField;
            }
            set {
                this.idadeField = value;
            }
        }
        
        /// <remarks/>
        public bool Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PkSistemaSaude {
            get {
                return this.pkSistemaSaudeField;
            }
            set {
                this.pkSistemaSaudeField = value;
            }
        }
        
        /// <remarks/>
        public string DescricaoSistemaSaude {
            get {
                return this.descricaoSistemaSaudeField;
            }
            set {
                this.descricaoSistemaSaudeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataValidadeSistemaSaude {
            get {
                return this.dataValidadeSistemaSaudeField;
            }
            set {
                this.dataValidadeSistemaSaudeField = value;
            }
        }
        
        /// <remarks/>
        public string NumBeneficiario {
            get {
                return this.numBeneficiarioField;
            }
            set {
                this.numBeneficiarioField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkFamilia {
            get {
                return this.pkFamiliaField;
            }
            set {
                this.pkFamiliaField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkEmpresa {
            get {
                return this.pkEmpresaField;
            }
            set {
                this.pkEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkEstabelecimento {
            get {
                return this.pkEstabelecimentoField;
            }
            set {
                this.pkEstabelecimentoField = value;
            }
        }
        
        /// <remarks/>
        public string Titulo {
            get {
                return this.tituloField;
            }
            set {
                this.tituloField = value;
            }
        }
        
        /// <remarks/>
        public int PatologiaTabaco {
            get {
                return this.patologiaTabacoField;
            }
            set {
                this.patologiaTabacoField = value;
            }
        }
        
        /// <remarks/>
        public bool EuMaisActivo {
            get {
                return this.euMaisActivoField;
            }
            set {
                this.euMaisActivoField = value;
            }
        }
        
        /// <remarks/>
        public bool Servico_MT {
            get {
                return this.servico_MTField;
            }
            set {
                this.servico_MTField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkInternamento {
            get {
                return this.pkInternamentoField;
            }
            set {
                this.pkInternamentoField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroTrabalhador {
            get {
                return this.numeroTrabalhadorField;
            }
            set {
                this.numeroTrabalhadorField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Telemovel {
            get {
                return this.telemovelField;
            }
            set {
                this.telemovelField = value;
            }
        }
        
        /// <remarks/>
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        /// <remarks/>
        public string Morada {
            get {
                return this.moradaField;
            }
            set {
                this.moradaField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkMedicoResponsavel {
            get {
                return this.pkMedicoResponsavelField;
            }
            set {
                this.pkMedicoResponsavelField = value;
            }
        }
        
        /// <remarks/>
        public int Nacionalidade {
            get {
                return this.nacionalidadeField;
            }
            set {
                this.nacionalidadeField = value;
            }
        }
        
        /// <remarks/>
        public int M1SysClKey {
            get {
                return this.m1SysClKeyField;
            }
            set {
                this.m1SysClKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkSeguroEmpresa {
            get {
                return this.pkSeguroEmpresaField;
            }
            set {
                this.pkSeguroEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public string Num_BI {
            get {
                return this.num_BIField;
            }
            set {
                this.num_BIField = value;
            }
        }
        
        /// <remarks/>
        public string Num_contribuinte {
            get {
                return this.num_contribuinteField;
            }
            set {
                this.num_contribuinteField = value;
            }
        }
        
        /// <remarks/>
        public string Distrito_naturalidade {
            get {
                return this.distrito_naturalidadeField;
            }
            set {
                this.distrito_naturalidadeField = value;
            }
        }
        
        /// <remarks/>
        public string Concelho_naturalidade {
            get {
                return this.concelho_naturalidadeField;
            }
            set {
                this.concelho_naturalidadeField = value;
            }
        }
        
        /// <remarks/>
        public string Freguesia_naturalidade {
            get {
                return this.freguesia_naturalidadeField;
            }
            set {
                this.freguesia_naturalidadeField = value;
            }
        }
        
        /// <remarks/>
        public string Distrito_residencia {
            get {
                return this.distrito_residenciaField;
            }
            set {
                this.distrito_residenciaField = value;
            }
        }
        
        /// <remarks/>
        public string Concelho_residencia {
            get {
                return this.concelho_residenciaField;
            }
            set {
                this.concelho_residenciaField = value;
            }
        }
        
        /// <remarks/>
        public string Freguesia_residencia {
            get {
                return this.freguesia_residenciaField;
            }
            set {
                this.freguesia_residenciaField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkLocalHabitualConsulta {
            get {
                return this.pkLocalHabitualConsultaField;
            }
            set {
                this.pkLocalHabitualConsultaField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid PkLocalHabitualConsultaMT {
            get {
                return this.pkLocalHabitualConsultaMTField;
            }
            set {
                this.pkLocalHabitualConsultaMTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> PkHierarquia {
            get {
                return this.pkHierarquiaField;
            }
            set {
                this.pkHierarquiaField = value;
            }
        }
    }
}
