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
    public class OpcoesImpressaoRelatoriosEtiquetas {
        
        private System.Guid[] listaUtentesField;
        
        private System.Guid pkPessoaField;
        
        private System.Guid pkLocalField;
        
        private System.Guid pkOrganizacaoField;
        
        private System.Guid pkDestinatarioRRField;
        
        private System.Guid pkRelatorioRefField;
        
        private string introducaoRRField;
        
        private System.Guid[] antecedentesFamiliaresRRField;
        
        private string conclusaoRRField;
        
        private System.Guid pkCirurgiaField;
        
        private TagsPreparacaoTerapeutica dadosPreparacaoField;
        
        public System.Guid[] ListaUtentes {
            get {
                return this.listaUtentesField;
            }
            set {
                this.listaUtentesField = value;
            }
        }
        
        public System.Guid PkPessoa {
            get {
                return this.pkPessoaField;
            }
            set {
                this.pkPessoaField = value;
            }
        }
        
        public System.Guid PkLocal {
            get {
                return this.pkLocalField;
            }
            set {
                this.pkLocalField = value;
            }
        }
        
        public System.Guid PkOrganizacao {
            get {
                return this.pkOrganizacaoField;
            }
            set {
                this.pkOrganizacaoField = value;
            }
        }
        
        public System.Guid PkDestinatarioRR {
            get {
                return this.pkDestinatarioRRField;
            }
            set {
                this.pkDestinatarioRRField = value;
            }
        }
        
        public System.Guid PkRelatorioRef {
            get {
                return this.pkRelatorioRefField;
            }
            set {
                this.pkRelatorioRefField = value;
            }
        }
        
        public string IntroducaoRR {
            get {
                return this.introducaoRRField;
            }
            set {
                this.introducaoRRField = value;
            }
        }
        
        public System.Guid[] AntecedentesFamiliaresRR {
            get {
                return this.antecedentesFamiliaresRRField;
            }
            set {
                this.antecedentesFamiliaresRRField = value;
            }
        }
        
        public string ConclusaoRR {
            get {
                return this.conclusaoRRField;
            }
            set {
                this.conclusaoRRField = value;
            }
        }
        
        public System.Guid PkCirurgia {
            get {
                return this.pkCirurgiaField;
            }
            set {
                this.pkCirurgiaField = value;
            }
        }
        
        public TagsPreparacaoTerapeutica dadosPreparacao {
            get {
                return this.dadosPreparacaoField;
            }
            set {
                this.dadosPreparacaoField = value;
            }
        }
    }
}
