/*
 * Hands out WSE proxies that all share one cached policy per SQL user id. The constructor finds or
 * builds that user's GarvaTecPolicy in the static dictionary and keeps it in a field. Each getter
 * then calls Create with its own Settings URL. Create builds a fresh proxy, sets its Url and
 * attaches the kept policy. The dictionary is static, so two RaldeVanProxy objects for the same
 * id, and all the proxies they make, use one policy object.
 */
using System.Collections.Concurrent;
using GarvaTec.LegacyServices.Properties;
using GarvaTec.Network.Wse.Policies;
using Microsoft.Web.Services3;

namespace GarvaTec.LegacyServices.Helpers
{
    /// <summary>
    /// Builds the legacy-service proxies for one user. Every proxy it gives is new, points at its service's
    /// address in Settings and carries the GarvaTec policy signed in as that user (the user name is the SQL
    /// user id, the secret is Settings.LegacySystemPassword), so each call is compressed, audited and signed
    /// as that user.
    /// </summary>
    public class RaldeVanProxy
    {
        // One policy per user for the life of the process: a policy holds network-change subscriptions, so
        // one per call would pile them up.
        static readonly ConcurrentDictionary<long, GarvaTecPolicy> policies = new ConcurrentDictionary<long, GarvaTecPolicy>();

        /// <summary>
        /// Set once in the constructor and given to every proxy this instance creates; it is the
        /// object the static dictionary holds for the user.
        /// </summary>
        readonly GarvaTecPolicy policy;

        /// <summary>
        /// sqlUsername keys the cache: constructing with 42 twice reuses the policy built the first
        /// time, signed in as "42".
        /// </summary>
        public RaldeVanProxy(long sqlUsername)
        {
            // GetOrAdd stores at most one policy per id; under concurrent first calls for the same
            // id the factory can run more than once, but every caller receives the single stored
            // value.
            policy = policies.GetOrAdd(sqlUsername, user =>
            {
                var userPolicy = new GarvaTecPolicy();
                // The password is read only when a user's policy is first built, so a later change
                // to LegacySystemPassword does not reach ids already cached in this process.
                userPolicy.UpdateUserAuthentication(user.ToString(), Settings.Default.LegacySystemPassword);
                return userPolicy;
            });
        }

        /// <summary>
        /// Shared by every getter: the new() constraint lets it construct any proxy type through
        /// its parameterless constructor, and deriving from WebServicesClientProtocol is what
        /// provides Url and SetPolicy.
        /// </summary>
        T Create<T>(string url) where T : WebServicesClientProtocol, new()
        {
            // A proxy's own constructor may already set a default Url; the assignment below
            // replaces it with the url passed in.
            var proxy = new T();
            proxy.Url = url;
            // Every proxy from this instance gets the same policy object, so callers never
            // configure authentication on the proxy themselves.
            proxy.SetPolicy(policy);
            return proxy;
        }

        /// <summary>
        /// Each getter follows this shape: pass its service's Settings entry to Create and return
        /// the result, so two calls give two separate proxies carrying the same policy.
        /// </summary>
        public ActovalraLiosService.ActovalraLiosServiceWse GetActovalraLiosServiceWse()
        {
            return Create<ActovalraLiosService.ActovalraLiosServiceWse>(Settings.Default.GarvaTec_LegacyServices_ActovalraLiosService_ActovalraLiosService);
        }

        public AgendaBService.AgendaBServiceWse GetAgendaBServiceWse()
        {
            return Create<AgendaBService.AgendaBServiceWse>(Settings.Default.GarvaTec_LegacyServices_AgendaBService_AgendaBService);
        }

        public AgendaViewerService.AgendaViewerServiceWse GetAgendaViewerServiceWse()
        {
            return Create<AgendaViewerService.AgendaViewerServiceWse>(Settings.Default.GarvaTec_LegacyServices_AgendaViewerService_AgendaViewerService);
        }

        public AppointmentService.AppointmentServiceWse GetAppointmentServiceWse()
        {
            return Create<AppointmentService.AppointmentServiceWse>(Settings.Default.GarvaTec_LegacyServices_AppointmentService_AppointmentService);
        }

        public BillingIntegrationsEDIService.BillingIntegrationsEDIServiceWse GetBillingIntegrationsEDIWseServiceWse()
        {
            return Create<BillingIntegrationsEDIService.BillingIntegrationsEDIServiceWse>(Settings.Default.GarvaTec_LegacyServices_BillingIntegrationsEDIService_BillingIntegrationsEDIService);
        }

        /// <summary>
        /// This getter, MediaServiceWse and TarefasServiceWse have no Get prefix; callers must use
        /// the names as they stand.
        /// </summary>
        public BillingIntegrationsService.BillingIntegrationsServiceWse BillingIntegrationsServiceWse()
        {
            return Create<BillingIntegrationsService.BillingIntegrationsServiceWse>(Settings.Default.GarvaTec_LegacyServices_BillingIntegrationsService_BillingIntegrationsService);
        }

        public BlocoOperatorioService.BlocoOperatorioServiceWse GetBlocoOperatorioServiceWse()
        {
            return Create<BlocoOperatorioService.BlocoOperatorioServiceWse>(Settings.Default.GarvaTec_LegacyServices_BlocoOperatorioService_BlocoOperatorioService);
        }

        public ComunicacoesService.ComunicacoesServiceWse GetCommunicationsServiceWse()
        {
            return Create<ComunicacoesService.ComunicacoesServiceWse>(Settings.Default.GarvaTec_LegacyServices_ComunicacoesService_ComunicacoesService);
        }

        public ConfiguracaoUtilizadoresService.ConfiguracaoUtilizadoresServiceWse GetConfiguracaoUtilizadoresServiceWse()
        {
            return Create<ConfiguracaoUtilizadoresService.ConfiguracaoUtilizadoresServiceWse>(Settings.Default.GarvaTec_LegacyServices_ConfiguracaoUtilizadoresService_ConfiguracaoUtilizadoresService);
        }

        public DaltenoBillingService.DaltenoBillingServiceWse GetDaltenoBillingServiceWse()
        {
            return Create<DaltenoBillingService.DaltenoBillingServiceWse>(Settings.Default.GarvaTec_LegacyServices_DaltenoBillingService_DaltenoBillingService);
        }

        public FacturacaoService.FacturacaoServiceWse GetFacturacaoServiceWse()
        {
            return Create<FacturacaoService.FacturacaoServiceWse>(Settings.Default.GarvaTec_LegacyServices_FacturacaoService_FacturacaoService);
        }

        /// <summary>
        /// M1InvoicingServiceWse's constructor reads this same Settings entry, so Create reassigns
        /// Url to the value it already holds.
        /// </summary>
        public M1InvoicingService.M1InvoicingServiceWse GetM1InvoicingServiceWse()
        {
            return Create<M1InvoicingService.M1InvoicingServiceWse>(Settings.Default.GarvaTec_LegacyServices_M1InvoicingService_M1InvoicingService);
        }

        public MediaService.MediaServiceWse MediaServiceWse()
        {
            return Create<MediaService.MediaServiceWse>(Settings.Default.GarvaTec_LegacyServices_MediaService_MediaService);
        }

        public PatientBillingHistoryService.PatientBillingHistoryServiceWse GetPatientBillingHistoryWseServiceWse()
        {
            return Create<PatientBillingHistoryService.PatientBillingHistoryServiceWse>(Settings.Default.GarvaTec_LegacyServices_PatientBillingHistoryService_PatientBillingHistoryService);
        }

        public PatientBillingService.PatientBillingServiceWse GetPatientBillingServiceWse()
        {
            return Create<PatientBillingService.PatientBillingServiceWse>(Settings.Default.GarvaTec_LegacyServices_PatientBillingService_PatientBillingService);
        }

        public PatientService.PatientServiceWse GetPatientServiceWse()
        {
            return Create<PatientService.PatientServiceWse>(Settings.Default.GarvaTec_LegacyServices_PatientService_PatientService);
        }

        public ProcessoClinicoBService.ProcessoClinicoBServiceWse GetProcessoClinicoBServiceWse()
        {
            return Create<ProcessoClinicoBService.ProcessoClinicoBServiceWse>(Settings.Default.GarvaTec_LegacyServices_ProcessoClinicoBService_ProcessoClinicoBService);
        }

        public ProcessoClinicoService.ProcessoClinicoServiceWse GetProcessoClinicoServiceWse()
        {
            return Create<ProcessoClinicoService.ProcessoClinicoServiceWse>(Settings.Default.GarvaTec_LegacyServices_ProcessoClinicoService_ProcessoClinicoService);
        }

        public RelatoriosService.RelatoriosServiceWse GetRelatoriosServiceWse()
        {
            return Create<RelatoriosService.RelatoriosServiceWse>(Settings.Default.GarvaTec_LegacyServices_RelatoriosService_RelatoriosService);
        }

        public ScheduleOwnerService.ScheduleOwnerServiceWse GetScheduleOwnerServiceWse()
        {
            return Create<ScheduleOwnerService.ScheduleOwnerServiceWse>(Settings.Default.GarvaTec_LegacyServices_ScheduleOwnerService_ScheduleOwnerService);
        }

        public SNSConectorService.SNSConectorServiceWse GetSNSConectorServiceWse()
        {
            return Create<SNSConectorService.SNSConectorServiceWse>(Settings.Default.GarvaTec_LegacyServices_SNSConectorService_SNSConectorService);
        }

        public StocksService.StocksServiceWse GetStocksServiceWse()
        {
            return Create<StocksService.StocksServiceWse>(Settings.Default.GarvaTec_LegacyServices_StocksService_StocksService);
        }

        public TarefasService.TarefasServiceWse TarefasServiceWse()
        {
            return Create<TarefasService.TarefasServiceWse>(Settings.Default.GarvaTec_LegacyServices_TarefasService_TarefasService);
        }

        public TicketService.TicketServiceWse GetTicketServiceWse()
        {
            return Create<TicketService.TicketServiceWse>(Settings.Default.GarvaTec_LegacyServices_TicketService_TicketService);
        }

        public UrgencyService.UrgencyServiceWse GetUrgencyServiceWse()
        {
            return Create<UrgencyService.UrgencyServiceWse>(Settings.Default.GarvaTec_LegacyServices_UrgencyService_UrgencyService);
        }

        public UtentesBService.UtentesBServiceWse GetUtentesBServiceWse()
        {
            return Create<UtentesBService.UtentesBServiceWse>(Settings.Default.GarvaTec_LegacyServices_UtentesBService_UtentesBService);
        }

        /// <summary>
        /// Create reads no setting on its own, so a getter for another service must pass that
        /// service's URL entry in exactly this way.
        /// </summary>
        public VacanciesSearchService.VacanciesSearchServiceWse GetVacanciesSearchServiceWse()
        {
            return Create<VacanciesSearchService.VacanciesSearchServiceWse>(Settings.Default.GarvaTec_LegacyServices_VacanciesSearchService_VacanciesSearchService);
        }
    }
}
