namespace RaldeVan {
    
    
    /// <summary>
    /// Motivos de bloqueio ao processamento do recibo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueReceiptErrors", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.BillingIntegrat" +
        "ionsService")]
    public enum IssueReceiptErrors : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unexpected = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BillingSequenceMissingConfiguration = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidBillingSequence = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrganicUnitNotFromOrganization = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidPaymentMode = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BankTransferWithoutBankInformation = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReceiptDateCantBeOlderThanDocumentsToBeSettled = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReceiptDateCantBeOlderThanLastReceiptInSameSerie = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SelectedCreditDocumentsVatValueCantBeSuperiorToDocumentsToBeSettledVatValue = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReceiptValueIsInferiorToSelectedCreditDocumentsValue = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthenticatedUserDontHavePermissionToIssueThisReceipt = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemDateIsInferiorToLastReceiptDate = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthenticatedUserDontHaveAccessToReceiptOrganization = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FailedQRCodeOrATCUD = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrintDocumentNotFromOrganization = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrintDocumentNotReceiptType = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidInvoice = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlreadyPayedInvoice = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnulledInvoice = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ErrorPrintingReceipt = 19,
    }
    
    /// <summary>
    /// Tipo de imagem multimedia
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MediaContentType", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.DTOs")]
    public enum MediaContentType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NA = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotCodedImage = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DicomImage = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sound = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Video = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDF = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Excel = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        URL = 7,
    }
    
    /// <summary>
    /// Momento da faturacao
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MomentoFaturacao", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.FacturacaoService" +
        "")]
    public enum MomentoFaturacao : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Indefinido = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoMomentoMarcacao = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoMomentoAdmissao = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoMomentoSaida = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nunca = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NaAdmissaoESaida = 5,
    }
    
    /// <summary>
    /// Lista os possíveis estados de integração de um Resultado
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultIntegrationState", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.SNSConectorSe" +
        "rvice")]
    public enum ResultIntegrationState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Attached = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AwaitSubmission = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SubmissionError = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AwaitSync = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SyncingError = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Synced = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AwaitCancel = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CancelError = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Canceled = 9,
    }
    
    /// <summary>
    /// Lista de regras que o Schedule class do modulo Schedule valida antes de prosseguir com uma acção. Nem todas
    ///as acções têm de validar todas estas regras, as acções documentam quais as regras
    ///que validam associando à chamada ao manager os parâmetros correspondentes.
    ///Deve ser adicionar um elemento a esta lista para cada regra que uma acção valide
    ///de forma a autoriza-la e deve ser adicionado um código de resultado para o caso
    ///dessa regra ser invalidada.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScheduleRulesRequiringValidation", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Appointme" +
        "ntService")]
    public enum ScheduleRulesRequiringValidation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacaoSemPlanoSaude = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesForaTempoMaximo = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesMultiplas = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesTempoBloqueado = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesOutrosMedicos = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesSimultaneas = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacaoMesmoDiaMesmaAgenda = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesFeriados = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteDesrespeitarTiposSlots = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteMarcacoesForaHorarioTrabalho = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteDesrespeitarDuracaoSlots = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteDesrespeitarQuotasMarcacao = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdmiteDesrespeitarQuotasEntidadeFinanceira = 12,
    }
    
    /// <summary>
    /// Lista os diferentes tipos de marcação que uma agenda pode suportar.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoMarcacaoAgenda", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Appointme" +
        "ntService")]
    public enum TipoMarcacaoAgenda : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Clinica = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pessoal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bloqueio = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AtividadeDomiciliaria = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cirurgia = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AtividadeDiversa = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExameMT = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Grupo = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sinistro = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fisioterapia = 9,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoTarefa", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.TarefasService")]
    public enum TipoTarefa : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RenovacaoReceituario = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutorizacaoEspecialidade = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutorizacaoMCDTs = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImprimirGuia = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GuiaPedidaAdministrativo = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContactoUtente = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PedidoRequisicaoMCDTs = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequisicaoAceiteMCDTs = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequisicaoProcessovalraLios = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutrosPedidos = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PedidoAlteracaoDadosPessoaisPortal = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PedidoMarcacaoConsultaPortal = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UrgencyRetriage = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResultadoIXROLIXSensivel = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResultadoIXROLIXDisponivel = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NovaNotaFarmaceutico = 15,
    }
    
    /// <summary>
    /// Lista os tipos de imagem multimedia
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tipo_Media", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.MediaService" +
        "")]
    public enum Tipo_Media : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NA = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Imagem_Nao_Codificada = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Imagem_DICOM = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Som = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Video = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDF = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Excel = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        URL = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnscheduleAppointmentValidationResult", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.Appointme" +
        "ntService")]
    public enum UnscheduleAppointmentValidationResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppointmentHasInvalidPresenceState = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnschedulingOutOfHoursNotAllowed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequiresConfirmationToUnscheduleOutOfHours = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequiresConfirmationToUnscheduleAssociatedAppointments = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnschedulingBilledAppointment = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UschedulingAppointmentWithRealizedNursingPlanification = 6,
    }
    
    /// <summary>
    /// Resultado Preview Consumo e Registo Consumo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidaConsumoResultadoEnum", Namespace="http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.StocksService" +
        "")]
    public enum ValidaConsumoResultadoEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PeriodoTempoBloqueado = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConsumoFaturado = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SemPreco = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SemArmazem = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SemSerieDocumento = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SemStockNoArmazem = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SemLote = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArmazemInvalido = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProdutoInvalido = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QuantidadeInvalidaLote = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QuantidadeInvalidaArmazem = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SemAcessoArmazem = 12,
    }
}
