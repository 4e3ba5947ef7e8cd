using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace GarvaTec.LegacyServices.FacturacaoService
{
    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarActosFacturasPendentesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarActosFacturasPendentesV2CompletedEventHandler(object sender, ActualizarActosFacturasPendentesV2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSActovalraLiosPorFacturarCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompletedEventHandler(object sender, ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSActosDasFacturasModeloCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSConsumosActovalraLiosCompletedEventHandler(object sender, ActualizarDSConsumosActovalraLiosCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSConsumosPorFacturarCompletedEventHandler(object sender, ActualizarDSConsumosPorFacturarCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSConsumosPorFacturarUpdateEncounterCompletedEventHandler(object sender, ActualizarDSConsumosPorFacturarUpdateEncounterCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSContaCorrenteUtenteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSDadosAlternativosEntidadesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSDadosAlternativosUtentesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSFacturaEDetalhesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSFacturaEDetalhesPorBlocoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSFacturaEDetalhesPorUtenteCompletedEventHandler(object sender, ActualizarDSFacturaEDetalhesPorUtenteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSFacturasModeloCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarDSLogLinhasImportadasDaltenoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ActualizarLogCompletedEventHandler(object sender, ActualizarLogCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void AdicionarDetalhesPendentesFaturaLotesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void AnulaDocumentoFacturacaoCompletedEventHandler(object sender, AnulaDocumentoFacturacaoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void AssociaFacturaReciboCompletedEventHandler(object sender, AssociaFacturaReciboCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void AtualizarFaturaCredenciaisLotesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [XmlType(Namespace = "http://www.garvatec.example/facturacao/")]
    public enum BillingRuleTypes : int
    {
        Private = 0,
        HealthSystem = 1,
        HealthPlan = 2,
    }

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void CalculaCopagamentoCompletedEventHandler(object sender, CalculaCopagamentoCompletedEventArgs e);

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [XmlType(Namespace = "http://www.garvatec.example/facturacao/")]
    public enum ClinicalEpisodeTypes : int
    {
        NoEpisode = 0,
        Surgery = 1,
        Urgency = 2,
        Ambulatory = 3,
        Hospitalization = 4,
        Pathology = 5,
        Accident = 6,
        PhysicalTherapy = 7,
        DayCare = 8,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [XmlType(Namespace = "http://www.garvatec.example/facturacao/")]
    public enum ClinicalProcedureType : int
    {
        Consultation = 0,
        Exams = 1,
        Surgery = 2,
        BillingItem = 3,
        Others = 4,
    }

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void CorrigeDiariasNaAlteracaoDumInternamentoCompletedEventHandler(object sender, CorrigeDiariasNaAlteracaoDumInternamentoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void CreateNewEpisodeToBlankInvoiceCompletedEventHandler(object sender, CreateNewEpisodeToBlankInvoiceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void DeletePreInvoicesCompletedEventHandler(object sender, DeletePreInvoicesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void EmitirFacturaCompletedEventHandler(object sender, EmitirFacturaCompletedEventArgs e);

    [Serializable]
    [Flags]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [XmlType(Namespace = "http://www.garvatec.example/facturacao/")]
    public enum EntityState : int
    {
        Detached = 1,
        Unchanged = 2,
        Added = 4,
        Deleted = 8,
        Modified = 16,
    }

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void FinishLotsInvoiceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetBillingWizardTimeRulesCompletedEventHandler(object sender, GetBillingWizardTimeRulesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetContractualDataCompletedEventHandler(object sender, GetContractualDataCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetEntityTaxWithholdingRateByDateCompletedEventHandler(object sender, GetEntityTaxWithholdingRateByDateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetEntityTaxWithholdingRatesCompletedEventHandler(object sender, GetEntityTaxWithholdingRatesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetInvoiceDetailsByGroupBlocksCompletedEventHandler(object sender, GetInvoiceDetailsByGroupBlocksCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetInvoiceDetailsByGroupCompletedEventHandler(object sender, GetInvoiceDetailsByGroupCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetInvoiceDetailsByGroupCountCompletedEventHandler(object sender, GetInvoiceDetailsByGroupCountCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetInvoiceDetailsByPkCompletedEventHandler(object sender, GetInvoiceDetailsByPkCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetOrganizationAuxiliaryActsCompletedEventHandler(object sender, GetOrganizationAuxiliaryActsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetPreInvoiceListByIdsCompletedEventHandler(object sender, GetPreInvoiceListByIdsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetTaxWithholdingCreditNotePrintInfoCompletedEventHandler(object sender, GetTaxWithholdingCreditNotePrintInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetTaxWithholdingInvoicePrintInfoCompletedEventHandler(object sender, GetTaxWithholdingInvoicePrintInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void GetTaxWithholdingRatesCompletedEventHandler(object sender, GetTaxWithholdingRatesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void InsereActoDiariaFromClienteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void InserirNovasFacturasCompletedEventHandler(object sender, InserirNovasFacturasCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void InserirNovasFacturasPreVisualizacaoCompletedEventHandler(object sender, InserirNovasFacturasPreVisualizacaoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void IsTaxWithholdingRateInUseCompletedEventHandler(object sender, IsTaxWithholdingRateInUseCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void IssueADSEOnlinePendingInvoiceCompletedEventHandler(object sender, IssueADSEOnlinePendingInvoiceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void LimparDadosPreVisualizacaoCompletedEventHandler(object sender, LimparDadosPreVisualizacaoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ManageEntityTaxWithholdingRateCompletedEventHandler(object sender, ManageEntityTaxWithholdingRateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ManageTaxWithholdingRateCompletedEventHandler(object sender, ManageTaxWithholdingRateCompletedEventArgs e);

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [XmlType(Namespace = "http://www.garvatec.example/facturacao/")]
    public enum MomentoFaturacao : int
    {
        Indefinido = 0,
        NoMomentoMarcacao = 1,
        NoMomentoAdmissao = 2,
        NoMomentoSaida = 3,
        Nunca = 4,
        NaAdmissaoESaida = 5,
    }

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSActovalraLiosPorFacturarPorMarcacaoCompletedEventHandler(object sender, ObterDSActovalraLiosPorFacturarPorMarcacaoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSConsumosActovalraLiosCompletedEventHandler(object sender, ObterDSConsumosActovalraLiosCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSConsumosPorFacturarByAtoClinicoUtenteCompletedEventHandler(object sender, ObterDSConsumosPorFacturarByAtoClinicoUtenteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSConsumosPorFacturarByEpisodeCompletedEventHandler(object sender, ObterDSConsumosPorFacturarByEpisodeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSConsumosPorFacturarCompletedEventHandler(object sender, ObterDSConsumosPorFacturarCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.4161.0")]
    public delegate void ObterDSConsumosPorFacturarIteracaoCompletedEventHandler(object sender, ObterDSConsumosPorFacturarIteracaoCompletedEventArgs e);
}
