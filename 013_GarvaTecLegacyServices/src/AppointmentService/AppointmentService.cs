namespace GarvaTec.LegacyServices.AppointmentService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AppointmentServiceSoap", Namespace="http://www.garvatec.example/appointment/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(M1ServerResponseOfCreateAppointmentsResultCreateAppointmentsResultCode))]
    public class AppointmentService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AllAppointmentClinicalProceduresAreValidOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllAppointmentsAreValidToUnscheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllMultipleAppointmentsAreWithinQuotasOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppointmentFinancialEntityIsWithinQuotasOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateAppointmentAPIOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateAppointmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAssociatedAppointmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppointmentPresenceStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAppointmentBilledOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransferAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransferAppointmentM1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePlanificacaAtividadesDomiciliariasOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransferAppointmentsToWaitingListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransferMultipleAppointmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnscheduleAppointmentAPIOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnscheduleAppointmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateAgendaRulesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public AppointmentService() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_AppointmentService_AppointmentService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event AllAppointmentClinicalProceduresAreValidCompletedEventHandler AllAppointmentClinicalProceduresAreValidCompleted;
        
        public event AllAppointmentsAreValidToUnscheduleCompletedEventHandler AllAppointmentsAreValidToUnscheduleCompleted;
        
        public event AllMultipleAppointmentsAreWithinQuotasCompletedEventHandler AllMultipleAppointmentsAreWithinQuotasCompleted;
        
        public event AppointmentFinancialEntityIsWithinQuotasCompletedEventHandler AppointmentFinancialEntityIsWithinQuotasCompleted;
        
        public event CreateAppointmentAPICompletedEventHandler CreateAppointmentAPICompleted;
        
        public event CreateAppointmentsCompletedEventHandler CreateAppointmentsCompleted;
        
        public event FindAssociatedAppointmentsCompletedEventHandler FindAssociatedAppointmentsCompleted;
        
        public event GetAppointmentPresenceStatusCompletedEventHandler GetAppointmentPresenceStatusCompleted;
        
        public event IsAppointmentBilledCompletedEventHandler IsAppointmentBilledCompleted;
        
        public event TransferAppointmentCompletedEventHandler TransferAppointmentCompleted;
        
        public event TransferAppointmentM1CompletedEventHandler TransferAppointmentM1Completed;
        
        public event UpdatePlanificacaAtividadesDomiciliariasCompletedEventHandler UpdatePlanificacaAtividadesDomiciliariasCompleted;
        
        public event TransferAppointmentsToWaitingListCompletedEventHandler TransferAppointmentsToWaitingListCompleted;
        
        public event TransferMultipleAppointmentsCompletedEventHandler TransferMultipleAppointmentsCompleted;
        
        public event UnscheduleAppointmentAPICompletedEventHandler UnscheduleAppointmentAPICompleted;
        
        public event UnscheduleAppointmentsCompletedEventHandler UnscheduleAppointmentsCompleted;
        
        public event ValidateAgendaRulesCompletedEventHandler ValidateAgendaRulesCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/AllAppointmentClinicalProceduresAreValid", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AppointmentClinicalProceduresValidationResult AllAppointmentClinicalProceduresAreValid(AppointmentClinicalProcedures appointmentClinicalProcedures) {
            object[] results = this.Invoke("AllAppointmentClinicalProceduresAreValid", new object[] {
                        appointmentClinicalProcedures});
            return ((AppointmentClinicalProceduresValidationResult)(results[0]));
        }
        
        public void AllAppointmentClinicalProceduresAreValidAsync(AppointmentClinicalProcedures appointmentClinicalProcedures) {
            this.AllAppointmentClinicalProceduresAreValidAsync(appointmentClinicalProcedures, null);
        }
        
        public void AllAppointmentClinicalProceduresAreValidAsync(AppointmentClinicalProcedures appointmentClinicalProcedures, object userState) {
            if ((this.AllAppointmentClinicalProceduresAreValidOperationCompleted == null)) {
                this.AllAppointmentClinicalProceduresAreValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllAppointmentClinicalProceduresAreValidOperationCompleted);
            }
            this.InvokeAsync("AllAppointmentClinicalProceduresAreValid", new object[] {
                        appointmentClinicalProcedures}, this.AllAppointmentClinicalProceduresAreValidOperationCompleted, userState);
        }
        
        private void OnAllAppointmentClinicalProceduresAreValidOperationCompleted(object arg) {
            if ((this.AllAppointmentClinicalProceduresAreValidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AllAppointmentClinicalProceduresAreValidCompleted(this, new AllAppointmentClinicalProceduresAreValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/AllAppointmentsAreValidToUnschedule", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UnscheduleAppointmentValidationResult AllAppointmentsAreValidToUnschedule(System.Guid[] appointmentPks, UnscheduleAppointmentValidationQuestions answersToQuestions) {
            object[] results = this.Invoke("AllAppointmentsAreValidToUnschedule", new object[] {
                        appointmentPks,
                        answersToQuestions});
            return ((UnscheduleAppointmentValidationResult)(results[0]));
        }
        
        public void AllAppointmentsAreValidToUnscheduleAsync(System.Guid[] appointmentPks, UnscheduleAppointmentValidationQuestions answersToQuestions) {
            this.AllAppointmentsAreValidToUnscheduleAsync(appointmentPks, answersToQuestions, null);
        }
        
        public void AllAppointmentsAreValidToUnscheduleAsync(System.Guid[] appointmentPks, UnscheduleAppointmentValidationQuestions answersToQuestions, object userState) {
            if ((this.AllAppointmentsAreValidToUnscheduleOperationCompleted == null)) {
                this.AllAppointmentsAreValidToUnscheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllAppointmentsAreValidToUnscheduleOperationCompleted);
            }
            this.InvokeAsync("AllAppointmentsAreValidToUnschedule", new object[] {
                        appointmentPks,
                        answersToQuestions}, this.AllAppointmentsAreValidToUnscheduleOperationCompleted, userState);
        }
        
        private void OnAllAppointmentsAreValidToUnscheduleOperationCompleted(object arg) {
            if ((this.AllAppointmentsAreValidToUnscheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AllAppointmentsAreValidToUnscheduleCompleted(this, new AllAppointmentsAreValidToUnscheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/AllMultipleAppointmentsAreWithinQuotas", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AppointmentWithinQuotasResult AllMultipleAppointmentsAreWithinQuotas(int financialEntity, AppointmentQuota appointmentQuota, AppointmentQuota[] multipleAppointmentsQuotas) {
            object[] results = this.Invoke("AllMultipleAppointmentsAreWithinQuotas", new object[] {
                        financialEntity,
                        appointmentQuota,
                        multipleAppointmentsQuotas});
            return ((AppointmentWithinQuotasResult)(results[0]));
        }
        
        public void AllMultipleAppointmentsAreWithinQuotasAsync(int financialEntity, AppointmentQuota appointmentQuota, AppointmentQuota[] multipleAppointmentsQuotas) {
            this.AllMultipleAppointmentsAreWithinQuotasAsync(financialEntity, appointmentQuota, multipleAppointmentsQuotas, null);
        }
        
        public void AllMultipleAppointmentsAreWithinQuotasAsync(int financialEntity, AppointmentQuota appointmentQuota, AppointmentQuota[] multipleAppointmentsQuotas, object userState) {
            if ((this.AllMultipleAppointmentsAreWithinQuotasOperationCompleted == null)) {
                this.AllMultipleAppointmentsAreWithinQuotasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllMultipleAppointmentsAreWithinQuotasOperationCompleted);
            }
            this.InvokeAsync("AllMultipleAppointmentsAreWithinQuotas", new object[] {
                        financialEntity,
                        appointmentQuota,
                        multipleAppointmentsQuotas}, this.AllMultipleAppointmentsAreWithinQuotasOperationCompleted, userState);
        }
        
        private void OnAllMultipleAppointmentsAreWithinQuotasOperationCompleted(object arg) {
            if ((this.AllMultipleAppointmentsAreWithinQuotasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AllMultipleAppointmentsAreWithinQuotasCompleted(this, new AllMultipleAppointmentsAreWithinQuotasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/AppointmentFinancialEntityIsWithinQuotas", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AppointmentFinancialEntityWithinQuotas AppointmentFinancialEntityIsWithinQuotas(int financialEntity, AppointmentQuota appointmentQuota) {
            object[] results = this.Invoke("AppointmentFinancialEntityIsWithinQuotas", new object[] {
                        financialEntity,
                        appointmentQuota});
            return ((AppointmentFinancialEntityWithinQuotas)(results[0]));
        }
        
        public void AppointmentFinancialEntityIsWithinQuotasAsync(int financialEntity, AppointmentQuota appointmentQuota) {
            this.AppointmentFinancialEntityIsWithinQuotasAsync(financialEntity, appointmentQuota, null);
        }
        
        public void AppointmentFinancialEntityIsWithinQuotasAsync(int financialEntity, AppointmentQuota appointmentQuota, object userState) {
            if ((this.AppointmentFinancialEntityIsWithinQuotasOperationCompleted == null)) {
                this.AppointmentFinancialEntityIsWithinQuotasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppointmentFinancialEntityIsWithinQuotasOperationCompleted);
            }
            this.InvokeAsync("AppointmentFinancialEntityIsWithinQuotas", new object[] {
                        financialEntity,
                        appointmentQuota}, this.AppointmentFinancialEntityIsWithinQuotasOperationCompleted, userState);
        }
        
        private void OnAppointmentFinancialEntityIsWithinQuotasOperationCompleted(object arg) {
            if ((this.AppointmentFinancialEntityIsWithinQuotasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppointmentFinancialEntityIsWithinQuotasCompleted(this, new AppointmentFinancialEntityIsWithinQuotasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/CreateAppointmentAPI", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NewAppointmentResult CreateAppointmentAPI(System.Guid pkAppointment, TipoMarcacaoAgenda pkAppointmentType, System.Guid pkOrganization, System.DateTime startDateTime, int duration, AppointmentPresenceState appointmentPresenceState, string insertUser, System.Guid pkScheduleOwner, AppointmentContactType appointmentContactType, TipoMarcacaoProgramadaAgenda appointmentType, AppointmentSchedulingSource appointmentSchedulingSource, AppointmentScheduledBy appointmentScheduledBy, bool firstAppointment, bool replacementAppointment, bool emergencyAppointment, System.Guid pkSlotType, System.Guid pkPatient, System.Guid pkPatientHealthPlan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkOrganicUnit, string observations, System.Guid pkPlaceOfRealisation, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> professionalId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> responsibleSpecialtyId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> responsbileOrganicUnitId, System.Guid[] clinicalProcedurePks, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkEpisode) {
            object[] results = this.Invoke("CreateAppointmentAPI", new object[] {
                        pkAppointment,
                        pkAppointmentType,
                        pkOrganization,
                        startDateTime,
                        duration,
                        appointmentPresenceState,
                        insertUser,
                        pkScheduleOwner,
                        appointmentContactType,
                        appointmentType,
                        appointmentSchedulingSource,
                        appointmentScheduledBy,
                        firstAppointment,
                        replacementAppointment,
                        emergencyAppointment,
                        pkSlotType,
                        pkPatient,
                        pkPatientHealthPlan,
                        pkOrganicUnit,
                        observations,
                        pkPlaceOfRealisation,
                        professionalId,
                        responsibleSpecialtyId,
                        responsbileOrganicUnitId,
                        clinicalProcedurePks,
                        pkEpisode});
            return ((NewAppointmentResult)(results[0]));
        }
        
        public void CreateAppointmentAPIAsync(System.Guid pkAppointment, TipoMarcacaoAgenda pkAppointmentType, System.Guid pkOrganization, System.DateTime startDateTime, int duration, AppointmentPresenceState appointmentPresenceState, string insertUser, System.Guid pkScheduleOwner, AppointmentContactType appointmentContactType, TipoMarcacaoProgramadaAgenda appointmentType, AppointmentSchedulingSource appointmentSchedulingSource, AppointmentScheduledBy appointmentScheduledBy, bool firstAppointment, bool replacementAppointment, bool emergencyAppointment, System.Guid pkSlotType, System.Guid pkPatient, System.Guid pkPatientHealthPlan, System.Nullable<System.Guid> pkOrganicUnit, string observations, System.Guid pkPlaceOfRealisation, System.Nullable<int> professionalId, System.Nullable<int> responsibleSpecialtyId, System.Nullable<int> responsbileOrganicUnitId, System.Guid[] clinicalProcedurePks, System.Nullable<System.Guid> pkEpisode) {
            this.CreateAppointmentAPIAsync(pkAppointment, pkAppointmentType, pkOrganization, startDateTime, duration, appointmentPresenceState, insertUser, pkScheduleOwner, appointmentContactType, appointmentType, appointmentSchedulingSource, appointmentScheduledBy, firstAppointment, replacementAppointment, emergencyAppointment, pkSlotType, pkPatient, pkPatientHealthPlan, pkOrganicUnit, observations, pkPlaceOfRealisation, professionalId, responsibleSpecialtyId, responsbileOrganicUnitId, clinicalProcedurePks, pkEpisode, null);
        }
        
        public void CreateAppointmentAPIAsync(System.Guid pkAppointment, TipoMarcacaoAgenda pkAppointmentType, System.Guid pkOrganization, System.DateTime startDateTime, int duration, AppointmentPresenceState appointmentPresenceState, string insertUser, System.Guid pkScheduleOwner, AppointmentContactType appointmentContactType, TipoMarcacaoProgramadaAgenda appointmentType, AppointmentSchedulingSource appointmentSchedulingSource, AppointmentScheduledBy appointmentScheduledBy, bool firstAppointment, bool replacementAppointment, bool emergencyAppointment, System.Guid pkSlotType, System.Guid pkPatient, System.Guid pkPatientHealthPlan, System.Nullable<System.Guid> pkOrganicUnit, string observations, System.Guid pkPlaceOfRealisation, System.Nullable<int> professionalId, System.Nullable<int> responsibleSpecialtyId, System.Nullable<int> responsbileOrganicUnitId, System.Guid[] clinicalProcedurePks, System.Nullable<System.Guid> pkEpisode, object userState) {
            if ((this.CreateAppointmentAPIOperationCompleted == null)) {
                this.CreateAppointmentAPIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAppointmentAPIOperationCompleted);
            }
            this.InvokeAsync("CreateAppointmentAPI", new object[] {
                        pkAppointment,
                        pkAppointmentType,
                        pkOrganization,
                        startDateTime,
                        duration,
                        appointmentPresenceState,
                        insertUser,
                        pkScheduleOwner,
                        appointmentContactType,
                        appointmentType,
                        appointmentSchedulingSource,
                        appointmentScheduledBy,
                        firstAppointment,
                        replacementAppointment,
                        emergencyAppointment,
                        pkSlotType,
                        pkPatient,
                        pkPatientHealthPlan,
                        pkOrganicUnit,
                        observations,
                        pkPlaceOfRealisation,
                        professionalId,
                        responsibleSpecialtyId,
                        responsbileOrganicUnitId,
                        clinicalProcedurePks,
                        pkEpisode}, this.CreateAppointmentAPIOperationCompleted, userState);
        }
        
        private void OnCreateAppointmentAPIOperationCompleted(object arg) {
            if ((this.CreateAppointmentAPICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateAppointmentAPICompleted(this, new CreateAppointmentAPICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/CreateAppointments", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateAppointmentsServerResponse CreateAppointments(AppointmentAndScheduleRules[] appointmentsAndScheduleRules, System.Guid pkPatient, int financialEntityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkHealthPlan) {
            object[] results = this.Invoke("CreateAppointments", new object[] {
                        appointmentsAndScheduleRules,
                        pkPatient,
                        financialEntityCode,
                        pkHealthPlan});
            return ((CreateAppointmentsServerResponse)(results[0]));
        }
        
        public void CreateAppointmentsAsync(AppointmentAndScheduleRules[] appointmentsAndScheduleRules, System.Guid pkPatient, int financialEntityCode, System.Nullable<System.Guid> pkHealthPlan) {
            this.CreateAppointmentsAsync(appointmentsAndScheduleRules, pkPatient, financialEntityCode, pkHealthPlan, null);
        }
        
        public void CreateAppointmentsAsync(AppointmentAndScheduleRules[] appointmentsAndScheduleRules, System.Guid pkPatient, int financialEntityCode, System.Nullable<System.Guid> pkHealthPlan, object userState) {
            if ((this.CreateAppointmentsOperationCompleted == null)) {
                this.CreateAppointmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAppointmentsOperationCompleted);
            }
            this.InvokeAsync("CreateAppointments", new object[] {
                        appointmentsAndScheduleRules,
                        pkPatient,
                        financialEntityCode,
                        pkHealthPlan}, this.CreateAppointmentsOperationCompleted, userState);
        }
        
        private void OnCreateAppointmentsOperationCompleted(object arg) {
            if ((this.CreateAppointmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateAppointmentsCompleted(this, new CreateAppointmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/FindAssociatedAppointments", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MarcacaoMultipla[] FindAssociatedAppointments(System.Guid pkAppointment, System.Guid pkMultipleAppointment, System.Guid pkPatient) {
            object[] results = this.Invoke("FindAssociatedAppointments", new object[] {
                        pkAppointment,
                        pkMultipleAppointment,
                        pkPatient});
            return ((MarcacaoMultipla[])(results[0]));
        }
        
        public void FindAssociatedAppointmentsAsync(System.Guid pkAppointment, System.Guid pkMultipleAppointment, System.Guid pkPatient) {
            this.FindAssociatedAppointmentsAsync(pkAppointment, pkMultipleAppointment, pkPatient, null);
        }
        
        public void FindAssociatedAppointmentsAsync(System.Guid pkAppointment, System.Guid pkMultipleAppointment, System.Guid pkPatient, object userState) {
            if ((this.FindAssociatedAppointmentsOperationCompleted == null)) {
                this.FindAssociatedAppointmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAssociatedAppointmentsOperationCompleted);
            }
            this.InvokeAsync("FindAssociatedAppointments", new object[] {
                        pkAppointment,
                        pkMultipleAppointment,
                        pkPatient}, this.FindAssociatedAppointmentsOperationCompleted, userState);
        }
        
        private void OnFindAssociatedAppointmentsOperationCompleted(object arg) {
            if ((this.FindAssociatedAppointmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAssociatedAppointmentsCompleted(this, new FindAssociatedAppointmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/GetAppointmentPresenceStatus", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> GetAppointmentPresenceStatus(System.Guid pkAppointment) {
            object[] results = this.Invoke("GetAppointmentPresenceStatus", new object[] {
                        pkAppointment});
            return ((System.Nullable<byte>)(results[0]));
        }
        
        public void GetAppointmentPresenceStatusAsync(System.Guid pkAppointment) {
            this.GetAppointmentPresenceStatusAsync(pkAppointment, null);
        }
        
        public void GetAppointmentPresenceStatusAsync(System.Guid pkAppointment, object userState) {
            if ((this.GetAppointmentPresenceStatusOperationCompleted == null)) {
                this.GetAppointmentPresenceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppointmentPresenceStatusOperationCompleted);
            }
            this.InvokeAsync("GetAppointmentPresenceStatus", new object[] {
                        pkAppointment}, this.GetAppointmentPresenceStatusOperationCompleted, userState);
        }
        
        private void OnGetAppointmentPresenceStatusOperationCompleted(object arg) {
            if ((this.GetAppointmentPresenceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAppointmentPresenceStatusCompleted(this, new GetAppointmentPresenceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/IsAppointmentBilled", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAppointmentBilled(System.Guid pkAppointment) {
            object[] results = this.Invoke("IsAppointmentBilled", new object[] {
                        pkAppointment});
            return ((bool)(results[0]));
        }
        
        public void IsAppointmentBilledAsync(System.Guid pkAppointment) {
            this.IsAppointmentBilledAsync(pkAppointment, null);
        }
        
        public void IsAppointmentBilledAsync(System.Guid pkAppointment, object userState) {
            if ((this.IsAppointmentBilledOperationCompleted == null)) {
                this.IsAppointmentBilledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAppointmentBilledOperationCompleted);
            }
            this.InvokeAsync("IsAppointmentBilled", new object[] {
                        pkAppointment}, this.IsAppointmentBilledOperationCompleted, userState);
        }
        
        private void OnIsAppointmentBilledOperationCompleted(object arg) {
            if ((this.IsAppointmentBilledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsAppointmentBilledCompleted(this, new IsAppointmentBilledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/TransferAppointment", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TransferAppointment(System.Guid pkAppointment, System.Guid pkDestinationScheduleOwner, System.DateTime destinationStartDateTime, System.DateTime destinationEndDateTime, System.Guid pkDestinationLocal, int pkTransferReason) {
            object[] results = this.Invoke("TransferAppointment", new object[] {
                        pkAppointment,
                        pkDestinationScheduleOwner,
                        destinationStartDateTime,
                        destinationEndDateTime,
                        pkDestinationLocal,
                        pkTransferReason});
            return ((bool)(results[0]));
        }
        
        public void TransferAppointmentAsync(System.Guid pkAppointment, System.Guid pkDestinationScheduleOwner, System.DateTime destinationStartDateTime, System.DateTime destinationEndDateTime, System.Guid pkDestinationLocal, int pkTransferReason) {
            this.TransferAppointmentAsync(pkAppointment, pkDestinationScheduleOwner, destinationStartDateTime, destinationEndDateTime, pkDestinationLocal, pkTransferReason, null);
        }
        
        public void TransferAppointmentAsync(System.Guid pkAppointment, System.Guid pkDestinationScheduleOwner, System.DateTime destinationStartDateTime, System.DateTime destinationEndDateTime, System.Guid pkDestinationLocal, int pkTransferReason, object userState) {
            if ((this.TransferAppointmentOperationCompleted == null)) {
                this.TransferAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransferAppointmentOperationCompleted);
            }
            this.InvokeAsync("TransferAppointment", new object[] {
                        pkAppointment,
                        pkDestinationScheduleOwner,
                        destinationStartDateTime,
                        destinationEndDateTime,
                        pkDestinationLocal,
                        pkTransferReason}, this.TransferAppointmentOperationCompleted, userState);
        }
        
        private void OnTransferAppointmentOperationCompleted(object arg) {
            if ((this.TransferAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransferAppointmentCompleted(this, new TransferAppointmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/TransferAppointmentM1", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TransferAppointmentM1(System.Guid pkAppointment, System.Guid pkDestinationScheduleOwner, System.DateTime destinationStartDateTime, System.DateTime destinationEndDateTime, System.Guid pkDestinationLocal, int pkTransferReason) {
            object[] results = this.Invoke("TransferAppointmentM1", new object[] {
                        pkAppointment,
                        pkDestinationScheduleOwner,
                        destinationStartDateTime,
                        destinationEndDateTime,
                        pkDestinationLocal,
                        pkTransferReason});
            return ((bool)(results[0]));
        }
        
        public void TransferAppointmentM1Async(System.Guid pkAppointment, System.Guid pkDestinationScheduleOwner, System.DateTime destinationStartDateTime, System.DateTime destinationEndDateTime, System.Guid pkDestinationLocal, int pkTransferReason) {
            this.TransferAppointmentM1Async(pkAppointment, pkDestinationScheduleOwner, destinationStartDateTime, destinationEndDateTime, pkDestinationLocal, pkTransferReason, null);
        }
        
        public void TransferAppointmentM1Async(System.Guid pkAppointment, System.Guid pkDestinationScheduleOwner, System.DateTime destinationStartDateTime, System.DateTime destinationEndDateTime, System.Guid pkDestinationLocal, int pkTransferReason, object userState) {
            if ((this.TransferAppointmentM1OperationCompleted == null)) {
                this.TransferAppointmentM1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransferAppointmentM1OperationCompleted);
            }
            this.InvokeAsync("TransferAppointmentM1", new object[] {
                        pkAppointment,
                        pkDestinationScheduleOwner,
                        destinationStartDateTime,
                        destinationEndDateTime,
                        pkDestinationLocal,
                        pkTransferReason}, this.TransferAppointmentM1OperationCompleted, userState);
        }
        
        private void OnTransferAppointmentM1OperationCompleted(object arg) {
            if ((this.TransferAppointmentM1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransferAppointmentM1Completed(this, new TransferAppointmentM1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/UpdatePlanificacaAtividadesDomiciliarias", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePlanificacaAtividadesDomiciliarias(System.DateTime data, System.Guid PkMarcacao, System.Guid PkPlanificacao) {
            this.Invoke("UpdatePlanificacaAtividadesDomiciliarias", new object[] {
                        data,
                        PkMarcacao,
                        PkPlanificacao});
        }
        
        public void UpdatePlanificacaAtividadesDomiciliariasAsync(System.DateTime data, System.Guid PkMarcacao, System.Guid PkPlanificacao) {
            this.UpdatePlanificacaAtividadesDomiciliariasAsync(data, PkMarcacao, PkPlanificacao, null);
        }
        
        public void UpdatePlanificacaAtividadesDomiciliariasAsync(System.DateTime data, System.Guid PkMarcacao, System.Guid PkPlanificacao, object userState) {
            if ((this.UpdatePlanificacaAtividadesDomiciliariasOperationCompleted == null)) {
                this.UpdatePlanificacaAtividadesDomiciliariasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePlanificacaAtividadesDomiciliariasOperationCompleted);
            }
            this.InvokeAsync("UpdatePlanificacaAtividadesDomiciliarias", new object[] {
                        data,
                        PkMarcacao,
                        PkPlanificacao}, this.UpdatePlanificacaAtividadesDomiciliariasOperationCompleted, userState);
        }
        
        private void OnUpdatePlanificacaAtividadesDomiciliariasOperationCompleted(object arg) {
            if ((this.UpdatePlanificacaAtividadesDomiciliariasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePlanificacaAtividadesDomiciliariasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/TransferAppointmentsToWaitingList", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransferAppointmentsToWaitingListResult TransferAppointmentsToWaitingList(System.Guid[] appointmentPks, TransferAppointmentToWaitingListReason transferAppointmentToWaitingListReason, Provider provider, UnscheduleAppointmentValidationQuestions answersToUnscheduleAppointmentValidationQuestions, AppointmentNursingInterventionOptions appointmentNursingInterventionOptions, System.Guid pkWaitingList) {
            object[] results = this.Invoke("TransferAppointmentsToWaitingList", new object[] {
                        appointmentPks,
                        transferAppointmentToWaitingListReason,
                        provider,
                        answersToUnscheduleAppointmentValidationQuestions,
                        appointmentNursingInterventionOptions,
                        pkWaitingList});
            return ((TransferAppointmentsToWaitingListResult)(results[0]));
        }
        
        public void TransferAppointmentsToWaitingListAsync(System.Guid[] appointmentPks, TransferAppointmentToWaitingListReason transferAppointmentToWaitingListReason, Provider provider, UnscheduleAppointmentValidationQuestions answersToUnscheduleAppointmentValidationQuestions, AppointmentNursingInterventionOptions appointmentNursingInterventionOptions, System.Guid pkWaitingList) {
            this.TransferAppointmentsToWaitingListAsync(appointmentPks, transferAppointmentToWaitingListReason, provider, answersToUnscheduleAppointmentValidationQuestions, appointmentNursingInterventionOptions, pkWaitingList, null);
        }
        
        public void TransferAppointmentsToWaitingListAsync(System.Guid[] appointmentPks, TransferAppointmentToWaitingListReason transferAppointmentToWaitingListReason, Provider provider, UnscheduleAppointmentValidationQuestions answersToUnscheduleAppointmentValidationQuestions, AppointmentNursingInterventionOptions appointmentNursingInterventionOptions, System.Guid pkWaitingList, object userState) {
            if ((this.TransferAppointmentsToWaitingListOperationCompleted == null)) {
                this.TransferAppointmentsToWaitingListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransferAppointmentsToWaitingListOperationCompleted);
            }
            this.InvokeAsync("TransferAppointmentsToWaitingList", new object[] {
                        appointmentPks,
                        transferAppointmentToWaitingListReason,
                        provider,
                        answersToUnscheduleAppointmentValidationQuestions,
                        appointmentNursingInterventionOptions,
                        pkWaitingList}, this.TransferAppointmentsToWaitingListOperationCompleted, userState);
        }
        
        private void OnTransferAppointmentsToWaitingListOperationCompleted(object arg) {
            if ((this.TransferAppointmentsToWaitingListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransferAppointmentsToWaitingListCompleted(this, new TransferAppointmentsToWaitingListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/TransferMultipleAppointments", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TransferMultipleAppointments(System.Data.DataTable dtTransferencias, int pkMotivo, System.Guid PkUtilizador) {
            this.Invoke("TransferMultipleAppointments", new object[] {
                        dtTransferencias,
                        pkMotivo,
                        PkUtilizador});
        }
        
        public void TransferMultipleAppointmentsAsync(System.Data.DataTable dtTransferencias, int pkMotivo, System.Guid PkUtilizador) {
            this.TransferMultipleAppointmentsAsync(dtTransferencias, pkMotivo, PkUtilizador, null);
        }
        
        public void TransferMultipleAppointmentsAsync(System.Data.DataTable dtTransferencias, int pkMotivo, System.Guid PkUtilizador, object userState) {
            if ((this.TransferMultipleAppointmentsOperationCompleted == null)) {
                this.TransferMultipleAppointmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransferMultipleAppointmentsOperationCompleted);
            }
            this.InvokeAsync("TransferMultipleAppointments", new object[] {
                        dtTransferencias,
                        pkMotivo,
                        PkUtilizador}, this.TransferMultipleAppointmentsOperationCompleted, userState);
        }
        
        private void OnTransferMultipleAppointmentsOperationCompleted(object arg) {
            if ((this.TransferMultipleAppointmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransferMultipleAppointmentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/UnscheduleAppointmentAPI", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UnscheduleAppointmentsResult UnscheduleAppointmentAPI(System.Guid pkAppointment, UnscheduleAppointmentReason unscheduleAppointmentReason, AppointmentNursingInterventionOptions appointmentNursingInterventionOptions) {
            object[] results = this.Invoke("UnscheduleAppointmentAPI", new object[] {
                        pkAppointment,
                        unscheduleAppointmentReason,
                        appointmentNursingInterventionOptions});
            return ((UnscheduleAppointmentsResult)(results[0]));
        }
        
        public void UnscheduleAppointmentAPIAsync(System.Guid pkAppointment, UnscheduleAppointmentReason unscheduleAppointmentReason, AppointmentNursingInterventionOptions appointmentNursingInterventionOptions) {
            this.UnscheduleAppointmentAPIAsync(pkAppointment, unscheduleAppointmentReason, appointmentNursingInterventionOptions, null);
        }
        
        public void UnscheduleAppointmentAPIAsync(System.Guid pkAppointment, UnscheduleAppointmentReason unscheduleAppointmentReason, AppointmentNursingInterventionOptions appointmentNursingInterventionOptions, object userState) {
            if ((this.UnscheduleAppointmentAPIOperationCompleted == null)) {
                this.UnscheduleAppointmentAPIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnscheduleAppointmentAPIOperationCompleted);
            }
            this.InvokeAsync("UnscheduleAppointmentAPI", new object[] {
                        pkAppointment,
                        unscheduleAppointmentReason,
                        appointmentNursingInterventionOptions}, this.UnscheduleAppointmentAPIOperationCompleted, userState);
        }
        
        private void OnUnscheduleAppointmentAPIOperationCompleted(object arg) {
            if ((this.UnscheduleAppointmentAPICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnscheduleAppointmentAPICompleted(this, new UnscheduleAppointmentAPICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/UnscheduleAppointments", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UnscheduleAppointmentsResult UnscheduleAppointments(System.Guid[] appointmentPks, UnscheduleAppointmentReason unscheduleAppointmentReason, Provider provider, UnscheduleAppointmentValidationQuestions answersToUnscheduleAppointmentValidationQuestions, AppointmentNursingInterventionOptions appointmentNursingInterventionOptions) {
            object[] results = this.Invoke("UnscheduleAppointments", new object[] {
                        appointmentPks,
                        unscheduleAppointmentReason,
                        provider,
                        answersToUnscheduleAppointmentValidationQuestions,
                        appointmentNursingInterventionOptions});
            return ((UnscheduleAppointmentsResult)(results[0]));
        }
        
        public void UnscheduleAppointmentsAsync(System.Guid[] appointmentPks, UnscheduleAppointmentReason unscheduleAppointmentReason, Provider provider, UnscheduleAppointmentValidationQuestions answersToUnscheduleAppointmentValidationQuestions, AppointmentNursingInterventionOptions appointmentNursingInterventionOptions) {
            this.UnscheduleAppointmentsAsync(appointmentPks, unscheduleAppointmentReason, provider, answersToUnscheduleAppointmentValidationQuestions, appointmentNursingInterventionOptions, null);
        }
        
        public void UnscheduleAppointmentsAsync(System.Guid[] appointmentPks, UnscheduleAppointmentReason unscheduleAppointmentReason, Provider provider, UnscheduleAppointmentValidationQuestions answersToUnscheduleAppointmentValidationQuestions, AppointmentNursingInterventionOptions appointmentNursingInterventionOptions, object userState) {
            if ((this.UnscheduleAppointmentsOperationCompleted == null)) {
                this.UnscheduleAppointmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnscheduleAppointmentsOperationCompleted);
            }
            this.InvokeAsync("UnscheduleAppointments", new object[] {
                        appointmentPks,
                        unscheduleAppointmentReason,
                        provider,
                        answersToUnscheduleAppointmentValidationQuestions,
                        appointmentNursingInterventionOptions}, this.UnscheduleAppointmentsOperationCompleted, userState);
        }
        
        private void OnUnscheduleAppointmentsOperationCompleted(object arg) {
            if ((this.UnscheduleAppointmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnscheduleAppointmentsCompleted(this, new UnscheduleAppointmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/appointment/ValidateAgendaRules", RequestNamespace="http://www.garvatec.example/appointment/", ResponseNamespace="http://www.garvatec.example/appointment/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InvalidScheduleRule[] ValidateAgendaRules(System.Guid pkUser, System.Guid pkScheduleOwner, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkSlotType, System.DateTime startDateTime, int duration, System.Guid pkPlaceOfRealisation, System.Guid[] clinicalProcedurePks, int financialEntity, System.Guid pkHealthPlan) {
            object[] results = this.Invoke("ValidateAgendaRules", new object[] {
                        pkUser,
                        pkScheduleOwner,
                        pkPatient,
                        pkOrganization,
                        pkSlotType,
                        startDateTime,
                        duration,
                        pkPlaceOfRealisation,
                        clinicalProcedurePks,
                        financialEntity,
                        pkHealthPlan});
            return ((InvalidScheduleRule[])(results[0]));
        }
        
        public void ValidateAgendaRulesAsync(System.Guid pkUser, System.Guid pkScheduleOwner, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkSlotType, System.DateTime startDateTime, int duration, System.Guid pkPlaceOfRealisation, System.Guid[] clinicalProcedurePks, int financialEntity, System.Guid pkHealthPlan) {
            this.ValidateAgendaRulesAsync(pkUser, pkScheduleOwner, pkPatient, pkOrganization, pkSlotType, startDateTime, duration, pkPlaceOfRealisation, clinicalProcedurePks, financialEntity, pkHealthPlan, null);
        }
        
        public void ValidateAgendaRulesAsync(System.Guid pkUser, System.Guid pkScheduleOwner, System.Guid pkPatient, System.Guid pkOrganization, System.Guid pkSlotType, System.DateTime startDateTime, int duration, System.Guid pkPlaceOfRealisation, System.Guid[] clinicalProcedurePks, int financialEntity, System.Guid pkHealthPlan, object userState) {
            if ((this.ValidateAgendaRulesOperationCompleted == null)) {
                this.ValidateAgendaRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateAgendaRulesOperationCompleted);
            }
            this.InvokeAsync("ValidateAgendaRules", new object[] {
                        pkUser,
                        pkScheduleOwner,
                        pkPatient,
                        pkOrganization,
                        pkSlotType,
                        startDateTime,
                        duration,
                        pkPlaceOfRealisation,
                        clinicalProcedurePks,
                        financialEntity,
                        pkHealthPlan}, this.ValidateAgendaRulesOperationCompleted, userState);
        }
        
        private void OnValidateAgendaRulesOperationCompleted(object arg) {
            if ((this.ValidateAgendaRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateAgendaRulesCompleted(this, new ValidateAgendaRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
