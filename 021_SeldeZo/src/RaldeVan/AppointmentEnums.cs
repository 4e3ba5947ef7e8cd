namespace RaldeVan {
    using System.Runtime.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentContactType", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService")]
    public enum AppointmentContactType : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Empty = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Consultorio = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Domicilio = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterpostaPessoa = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Telefone = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Outro = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Teleconsulta = 6,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AgendaRulesRequiringValidation", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AgendaBService" +
        "")]
    public enum AgendaRulesRequiringValidation : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacaoSemPlanoSaude = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesForaTempoMaximo = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesMultiplas = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesTempoBloqueado = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesOutrosMedicos = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesSimultaneas = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacaoMesmoDiaMesmaAgenda = 6,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesFeriados = 7,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteDesrespeitarTiposSlots = 8,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesForaHorarioTrabalho = 9,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteDesrespeitarDuracaoSlots = 10,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteDesrespeitarQuotasMarcacao = 11,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteDesrespeitarQuotasEntidadeFinanceira = 12,
    }
}
