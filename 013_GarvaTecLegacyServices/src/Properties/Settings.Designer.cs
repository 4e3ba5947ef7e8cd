namespace GarvaTec.LegacyServices.Properties {

    /// <summary>
    /// The addresses of the legacy system's SOAP services (one per proxy, read by its constructor or by
    /// RaldeVanProxy) and the secret the service signs its calls with. The defaults point at the stand-in on
    /// 127.0.0.1; the host's .config overrides them under applicationSettings.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/ActovalraLiosService.asmx")]
        public string GarvaTec_LegacyServices_ActovalraLiosService_ActovalraLiosService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_ActovalraLiosService_ActovalraLiosService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/AgendaBService.asmx")]
        public string GarvaTec_LegacyServices_AgendaBService_AgendaBService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_AgendaBService_AgendaBService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/AgendaViewerService.asmx")]
        public string GarvaTec_LegacyServices_AgendaViewerService_AgendaViewerService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_AgendaViewerService_AgendaViewerService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/AppointmentService.asmx")]
        public string GarvaTec_LegacyServices_AppointmentService_AppointmentService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_AppointmentService_AppointmentService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/BillingIntegrationsEDIService.asmx")]
        public string GarvaTec_LegacyServices_BillingIntegrationsEDIService_BillingIntegrationsEDIService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_BillingIntegrationsEDIService_BillingIntegrationsEDIService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/BillingIntegrationsService.asmx")]
        public string GarvaTec_LegacyServices_BillingIntegrationsService_BillingIntegrationsService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_BillingIntegrationsService_BillingIntegrationsService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/BlocoOperatorioService.asmx")]
        public string GarvaTec_LegacyServices_BlocoOperatorioService_BlocoOperatorioService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_BlocoOperatorioService_BlocoOperatorioService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/ComunicacoesService.asmx")]
        public string GarvaTec_LegacyServices_ComunicacoesService_ComunicacoesService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_ComunicacoesService_ComunicacoesService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/ConfiguracaoUtilizadoresService.asmx")]
        public string GarvaTec_LegacyServices_ConfiguracaoUtilizadoresService_ConfiguracaoUtilizadoresService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_ConfiguracaoUtilizadoresService_ConfiguracaoUtilizadoresService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/DaltenoBillingService.asmx")]
        public string GarvaTec_LegacyServices_DaltenoBillingService_DaltenoBillingService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_DaltenoBillingService_DaltenoBillingService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/FacturacaoService.asmx")]
        public string GarvaTec_LegacyServices_FacturacaoService_FacturacaoService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_FacturacaoService_FacturacaoService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/M1InvoicingService.asmx")]
        public string GarvaTec_LegacyServices_M1InvoicingService_M1InvoicingService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_M1InvoicingService_M1InvoicingService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/MediaService.asmx")]
        public string GarvaTec_LegacyServices_MediaService_MediaService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_MediaService_MediaService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/PatientBillingHistoryService.asmx")]
        public string GarvaTec_LegacyServices_PatientBillingHistoryService_PatientBillingHistoryService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_PatientBillingHistoryService_PatientBillingHistoryService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/PatientBillingService.asmx")]
        public string GarvaTec_LegacyServices_PatientBillingService_PatientBillingService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_PatientBillingService_PatientBillingService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/PatientService.asmx")]
        public string GarvaTec_LegacyServices_PatientService_PatientService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_PatientService_PatientService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/ProcessoClinicoBService.asmx")]
        public string GarvaTec_LegacyServices_ProcessoClinicoBService_ProcessoClinicoBService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_ProcessoClinicoBService_ProcessoClinicoBService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/ProcessoClinicoService.asmx")]
        public string GarvaTec_LegacyServices_ProcessoClinicoService_ProcessoClinicoService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_ProcessoClinicoService_ProcessoClinicoService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/RelatoriosService.asmx")]
        public string GarvaTec_LegacyServices_RelatoriosService_RelatoriosService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_RelatoriosService_RelatoriosService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/SNSConectorService.asmx")]
        public string GarvaTec_LegacyServices_SNSConectorService_SNSConectorService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_SNSConectorService_SNSConectorService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/ScheduleOwnerService.asmx")]
        public string GarvaTec_LegacyServices_ScheduleOwnerService_ScheduleOwnerService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_ScheduleOwnerService_ScheduleOwnerService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/StocksService.asmx")]
        public string GarvaTec_LegacyServices_StocksService_StocksService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_StocksService_StocksService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/TarefasService.asmx")]
        public string GarvaTec_LegacyServices_TarefasService_TarefasService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_TarefasService_TarefasService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/TicketService.asmx")]
        public string GarvaTec_LegacyServices_TicketService_TicketService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_TicketService_TicketService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/UrgencyService.asmx")]
        public string GarvaTec_LegacyServices_UrgencyService_UrgencyService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_UrgencyService_UrgencyService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/UtentesBService.asmx")]
        public string GarvaTec_LegacyServices_UtentesBService_UtentesBService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_UtentesBService_UtentesBService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:18091/LegacySystem/VacanciesSearchService.asmx")]
        public string GarvaTec_LegacyServices_VacanciesSearchService_VacanciesSearchService {
            get {
                return ((string)(this["GarvaTec_LegacyServices_VacanciesSearchService_VacanciesSearchService"]));
            }
        }

        /// <summary>The legacy system's secret for the service's users; their UsernameTokens are keyed by its M1 hash.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LegacySystemPassword {
            get {
                return ((string)(this["LegacySystemPassword"]));
            }
        }
    }
}
