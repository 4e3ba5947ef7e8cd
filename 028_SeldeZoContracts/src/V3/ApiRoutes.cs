namespace SeldeZo.Contracts.V3
{
    /// <summary>
    /// API Routes for version 3 of the service
    /// </summary>
    public static class ApiRoutes
    {
        /// <summary>
        /// Base
        /// </summary>
        public const string Base = "api/v3/";

        /// <summary>
        /// Endpoints related to <see cref="Models.OccupationalHealthcare.AbsentReasons.Entities.AbsentReason"/> actions
        /// </summary>
        public static class AbsentReasons
        {
            /// <summary>
            /// AbsentReasons controller
            /// </summary>
            public const string Controller = "occupationalHealthcare/absentReasons";

            /// <summary>
            /// Creates a new absent reason
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Searches absent reasons
            /// </summary>
            public const string Search = "search";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.OccupationalHealthcare.Absent.Entities.Absent"/> actions
        /// </summary>
        public static class Absents
        {
            /// <summary>
            /// Absents controller
            /// </summary>
            public const string Controller = "occupationalHealthcare/patientAbsents";

            /// <summary>
            /// Creates a new absent
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Searches absents
            /// </summary>
            public const string Search = "search";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Apps.AppUsers.Entities.AppUser"/> actions
        /// </summary>
        public static class AppUsers
        {
            /// <summary>
            /// AppUsers controller
            /// </summary>
            public const string Controller = "apps/appUsers";

            /// <summary>
            /// Generates a pairing code for a patient
            /// </summary>
            public const string GeneratePairingCode = "generatePairingCode";

            /// <summary>
            /// Gets a pairing code from a patient
            /// </summary>
            public const string GetPairingCode = "getPairingCode";

            /// <summary>
            /// Logs out an app user from an app
            /// </summary>
            public const string Logout = "logout";

            /// <summary>
            /// Pairs an app user with a patient
            /// </summary>
            public const string PairPatient = "pairPatient";

            /// <summary>
            /// Finds the patient associated to a given app user, if any has been associated
            /// </summary>
            public const string FindAssociatedPatient = "findAssociatedPatient";

            /// <summary>
            /// Registers an App User and pairs it with the entity associated with the authentication code
            /// </summary>
            public const string Pair = "pair";

            /// <summary>
            /// Registers an App User
            /// </summary>
            public const string RegisterAppUser = "registerAppUser";

            /// <summary>
            /// Registers App User
            /// </summary>
            public const string Register = "register";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Apps.AppUsers.Entities.AppUser"/> Inpatient actions
        /// </summary>
        public static class AppUsersInpatient
        {
            /// <summary>
            /// AppUsers controller
            /// </summary>
            public const string Controller = "apps/appUsers.inpatient";

            /// <summary>
            /// Pairs an family member with an authentication code
            /// </summary>
            public const string PairFamilyMember = "pairFamilyMember";

            /// <summary>
            /// Registers a patient that is hospitalized
            /// </summary>
            public const string RegisterPatient = "registerPatient";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Appointments.Entities.Appointment"/> actions
        /// </summary>
        public static class Appointments
        {
            /// <summary>
            /// Cancels an <see cref="Models.Appointments.Appointments.Entities.Appointment"/>
            /// </summary>
            public const string Cancel = "cancel";

            /// <summary>
            /// Appointments controller
            /// </summary>
            public const string Controller = "scheduling/appointments";

            /// <summary>
            /// Creates a new <see cref="Models.Appointments.Appointments.Entities.Appointment"/>
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// List an health professional's active <see cref="Models.Appointments.Appointments.Entities.Appointment"/> list (for teleconsultation)
            /// </summary>
            public const string ListByPatient = "listByPatient";

            /// <summary>
            /// List an health professional's future <see cref="Models.Appointments.Appointments.Entities.Appointment"/> list (for teleconsultation)
            /// </summary>
            public const string ListFutureByPatient = "listFutureByPatient";

            /// <summary>
            /// List all <see cref="Models.Appointments.Appointments.Entities.Appointment"/> list filtered (can filter by active and visualization status)
            /// </summary>
            public const string ListAllByPatient = "listAllByPatient";

            /// <summary>
            /// Associates an <see cref="Models.Appointments.Appointments.Entities.Appointment"/> to a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/>
            /// </summary>
            public const string AssociateToTeleconsultation = "associateToTeleconsultation";

            /// <summary>
            /// Transfers an associated teleconsultation from an <see cref="Models.Appointments.Appointments.Entities.Appointment"/> to a new <see cref="Models.Appointments.Appointments.Entities.Appointment"/>
            /// </summary>
            public const string TransferAssociatedTeleconsultation = "transferAssociatedTeleconsultation";

            /// <summary>
            /// Finishes an <see cref="Models.Appointments.Appointments.Entities.Appointment"/> in "In Progress" status
            /// </summary>
            public const string Finish = "finish";
            /// <summary>
            /// Gets the advance time to cancel one appointment - Value in minutes
            /// </summary>
            public const string GetCancelAdvanceTime = "getCancelAdvanceTime";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Appointments.Entities.Appointment"/> actions
        /// </summary>
        public static class AppointmentsVacancySearch
        {
            /// <summary>
            /// AppointmentsVacancySearch controller
            /// </summary>
            public const string Controller = "scheduling/appointments.vacancySearch";

            /// <summary>
            /// Lists a patient's first ten frequent health professional
            /// </summary>
            public const string VacancySearchListFrequentHealthProfessionals = "listFrequentHealthProfessionalsByPatient";

            /// <summary>
            /// Lists the organizations wich provide a given specialty and that are billed to the owner's respective health plan
            /// </summary>
            public const string VacancySearchListOrganizationsBySpecialty = "listOrganizationsBySpecialty";

            /// <summary>
            /// Lists a patient's available health plans for an <see cref="Models.Appointments.Appointments.Entities.Appointment"/> <see cref="Models.Appointments.Appointments.ValueObjects.AppointmentEpisodeType.VACANCY_SEARCH"/>
            /// </summary>
            public const string VacancySearchListPatientHealthPlans = "listHealthPlansByPatient";

            /// <summary>
            /// Lists a patient's available schedule owners, grouped by specialty
            /// </summary>
            public const string VacancySearchListScheduleOwners = "listAvailableScheduleOwners";

            /// <summary>
            /// List the specialties of the schedule owners that a patient can schedule
            /// </summary>
            public const string VacancySearchListSpecialties = "listSpecialties";

            /// <summary>
            /// Searches vacancies between dates
            /// </summary>
            public const string VacancySearchSearchBetweenDates = "searchBetweenDates";

            /// <summary>
            /// Searches vacancies weekly
            /// </summary>
            public const string VacancySearchSearchWeekly = "searchWeekly";

            /// <summary>
            /// Validates if a list of schedule owners have agreements with a patient's available financial entities for an appointment of type: <see cref="Models.Appointments.Appointments.ValueObjects.AppointmentEpisodeType.VACANCY_SEARCH"/>
            /// </summary>
            public const string VacancySearchValidateScheduleOwnerAgreements = "validateScheduleOwnerAgreements";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Apps.Apps.Entities.App"/> actions
        /// </summary>
        public static class Apps
        {
            /// <summary>
            /// Adds a new version to an <see cref="Models.Apps.Apps.Entities.App"/>
            /// </summary>
            public const string AddVersion = "addVersion";

            /// <summary>
            /// Retrieves the agreement document in PDF format
            /// </summary>
            public const string Agreement = "agreement";

            /// <summary>
            /// Changes the compatibility of any version of any app in the system
            /// </summary
            public const string ChangeCompatibility = "changeCompatibility";

            /// <summary>
            /// Checks if a given app version is compatible
            /// </summary>
            public const string CheckVersion = "checkVersion";

            /// <summary>
            /// Apps controller
            /// </summary
            public const string Controller = "apps/appsManagement";

            /// <summary>
            /// Retrieves the Faqs document in PDF format
            /// </summary>
            public const string Faqs = "faqs";

            /// <summary>
            /// List all apps version compatibility
            /// </summary>
            public const string List = "listCompatibilities";

            /// <summary>
            /// App User Identifier Type
            /// </summary>
            public const string AppUserIdentifierType = "getAppUserIdentifierType";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Apps.Apps.Entities.App"/> actions for inpatient
        /// </summary>
        public static class AppsManagementInpatient
        {
            /// <summary>
            /// Apps controller for inpatient area
            /// </summary
            public const string Controller = "apps/appsManagement.inpatient";

            /// <summary>
            /// Get Selected Language
            /// </summary>
            public const string GetSelectedLanguage = "getSelectedLanguage";

            /// <summary>
            /// List Languages
            /// </summary>
            public const string ListLanguages = "listLanguages";

            /// <summary>
            /// List Organization Information
            /// </summary>
            public const string ListOrganizationInformation = "listOrganizationInformation";

            /// <summary>
            /// Sets Language
            /// </summary
            public const string SetLanguage = "setLanguage";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Apps.Notifications.Entities.Notification"/> actions
        /// </summary>
        public static class AppsNotifications
        {
            /// <summary>
            /// Teleconsultation CancelTeleconsultation notification
            /// </summary
            public const string CancelTeleconsultation = "cancelTeleconsultation";

            /// <summary>
            /// Notifications controller
            /// </summary
            public const string Controller = "apps/notifications";

            /// <summary>
            /// FinishTeleconsultation controller
            /// </summary
            public const string FinishTeleconsultation = "finishTeleconsultation";

            /// <summary>
            /// Teleconsultation PatientCanCheckIn controller
            /// </summary
            public const string PatientCanCheckIn = "patientCanCheckIn";

            /// <summary>
            /// Teleconsultation PatientInWaitingRoom controller
            /// </summary
            public const string PatientInWaitingRoom = "patientInWaitingRoom";

            /// <summary>
            /// Teleconsultation PatientSummaryChanged controller
            /// </summary
            public const string PatientSummaryChanged = "patientSummaryChanged";

            /// <summary>
            /// Teleconsultation VideoCall controller
            /// </summary
            public const string VideoCall = "videoCall";

            /// <summary>
            /// Creates a new <see cref="Models.Apps.Apps.Entities.App"/> generic notification.
            /// </summary>
            public const string CreateGeneric = "createGeneric";

            /// <summary>
            /// Creates a new <see cref="Models.Apps.Apps.Entities.App"/> patient report notification.
            /// </summary>
            public const string CreatePatientReport = "createPatientReport";


            /// <summary>
            /// Action segment under the "apps/notifications" controller that raises a notification
            /// when a patient request is accepted. The string is the URL segment clients call, so
            /// changing it breaks existing callers, while the constant name can be renamed freely.
            /// HospitalizationProfessional has the same "acceptPatientRequest" string, but under
            /// "inpatient/professional", so the two are separate routes.
            /// </summary>
            public const string AcceptPatientRequest = "acceptPatientRequest";

            /// <summary>
            /// Action segment under "apps/notifications" for notifying about a new patient request
            /// message. HospitalizationProfessional.SendPatientRequestMessage uses the same segment
            /// under its own controller, so the two resolve to different URLs. Keep the two values
            /// apart in mind when searching or renaming.
            /// </summary>
            public const string SendPatientRequestMessage = "sendPatientRequestMessage";

            /// <summary>
            /// Action segment under "apps/notifications" for a newly created patient request. The
            /// string value is part of the public route, so it must stay stable for clients already
            /// calling it.
            /// </summary>
            public const string NewPatientRequest = "newPatientRequest";

            /// <summary>
            /// Action segment under "apps/notifications" for a cancelled patient request. Like the
            /// others in this class, it is a relative segment, so it needs no leading or trailing
            /// slash. It must stay unique within this class so no two actions map to the same
            /// route.
            /// </summary>
            public const string CancelPatientRequest = "cancelPatientRequest";

            /// <summary>
            /// Action segment under "apps/notifications" for a patient medication being added. The
            /// value is part of the public route, so it should only change together with every
            /// client that calls it.
            /// </summary>
            public const string AddPatientMedication = "addPatientMedication";

            /// <summary>
            /// Action segment under "apps/notifications" for a medication-taking alert sent to the
            /// patient. The segment must stay unique within this controller, and a new action needs
            /// a new string rather than a reused one.
            /// </summary>
            public const string TakePatientMedicationAlert = "takePatientMedicationAlert";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Billing.DocumentsEDI.Entities.BillingEdiDocument"/> actions
        /// </summary>
        public static class BillingEdi
        {
            /// <summary>
            /// Billing edi controller
            /// </summary>
            public const string Controller = "billing/edi";

            /// <summary>
            /// Lists billing edi documents
            /// </summary>
            public const string ListDocuments = "listDocuments";

            /// <summary>
            /// Gets billing edi info
            /// </summary>
            public const string DocumentInfo = "documentInfo";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Billing.DocumentsEDI.Entities.BillingEdiDocument"/> manage actions
        /// </summary>
        public static class BillingEdiManage
        {
            /// <summary>
            /// Billing edi manage controller
            /// </summary>
            public const string Controller = "billing/edi/manage";

            /// <summary>
            /// Changes the document's status
            /// </summary>
            public const string ChangeStatus = "changeDocumentStatus";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.OccupationalHealthcare.ConsultationLocals.Entities.ConsultationLocal"/> actions
        /// </summary>
        public static class ConsultationLocals
        {
            /// <summary>
            /// ConsultationLocals controller
            /// </summary>
            public const string Controller = "occupationalHealthcare/consultationLocals";

            /// <summary>
            /// Creates a new Consultation Local
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Searches Consultation Locals
            /// </summary>
            public const string Search = "search";
        }

        /// <summary>
        /// Endpoints related to <see cref="SeldeZo.Contracts.V3.Models.Definitions.Entities.ConfigurationDefinition"/> actions
        /// </summary>
        public static class Definitions
        {
            /// <summary>
            /// Definitions controller
            /// </summary>
            public const string Controller = "shared/definitions";

            /// <summary>
            /// Gets the configuration definition value for the ScheduleTeleconsultationAdvanceTimePatientCanCheckIn.
            /// </summary>
            public const string ScheduleTeleconsultationAdvanceTimePatientCanCheckIn = "getScheduleTeleconsultationAdvanceTimePatientCanCheckIn";

            /// <summary>
            /// Gets the configuration definition value for the ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckIn.
            /// </summary>
            public const string ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckIn = "getScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckIn";

            /// <summary>
            /// Gets the configuration definition value for the ScheduleTeleconsultationLimitTimeCanCheckIn.
            /// </summary>
            public const string ScheduleTeleconsultationLimitTimeCanCheckIn = "getScheduleTeleconsultationLimitTimeCanCheckIn";

            /// <summary>
            /// Gets the configuration definition value for the ScheduleTeleconsultationTimeToWaitingRoom.
            /// </summary>
            public const string ScheduleTeleconsultationTimeToWaitingRoom = "getScheduleTeleconsultationTimeToWaitingRoom";

            /// <summary>
            /// Action segment under the "shared/definitions" controller that returns the inpatient
            /// patient-requests visibility definition. It follows the "get" prefix used by the
            /// other definition getters in this class. A new definition getter should get its own
            /// constant rather than reuse this segment.
            /// </summary>
            public const string InpatientPatientRequestsVisibility = "getInpatientPatientRequestsVisibility";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Billing.FinancialEntities.Entities.FinancialEntity"/> actions
        /// </summary>
        public static class FinancialEntities
        {
            /// <summary>
            /// FinancialEntities controller
            /// </summary>
            public const string Controller = "billing/financialEntities";

            /// <summary>
            /// List all financial entities
            /// </summary>
            public const string List = "list";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Billing.HealthPlans.Entities.HealthPlan"/> actions
        /// </summary>
        public static class HealthPlans
        {
            /// <summary>
            /// Health plans controller
            /// </summary>
            public const string Controller = "billing/healthPlans";

            /// <summary>
            /// List health plans
            /// </summary>
            public const string List = "list";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.HealthProfessionals.Entities.HealthProfessional"/> actions
        /// </summary>
        public static class HealthProfessionals
        {
            /// <summary>
            /// HealthProfessionals controller
            /// </summary>
            public const string Controller = "healthProfessionals";

            /// <summary>
            /// Gets a user health professional profile
            /// </summary>
            public const string GetByPerson = "getByPerson";

            /// <summary>
            /// Get photo from an health professional
            /// </summary> 
            public const string GetPhoto = "getPhoto";

            /// <summary>
            /// Searches health professional personal level data
            /// </summary>
            public const string SearchPerson = "searchPerson";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.HealthProfessionals.Fees.Entities.PaymentSlip"/> and <see cref="Models.HealthProfessionals.Fees.Entities.PaymentSlipHeader"/> actions
        /// </summary>
        public static class HealthProfessionalsFees
        {
            /// <summary>
            /// Health Professionals Remunerations controller
            /// </summary>
            public const string Controller = "healthProfessionals/fees";

            /// <summary>
            /// Lists paymentSlip details
            /// </summary>
            public const string ListPaymentSlipDetails = "listPaymentSlipDetails";

            /// <summary>
            /// Searches payment slip headers
            /// </summary>
            public const string SearchPaymentSlipHeaders = "searchPaymentSlipHeaders";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.HealthProfessionals.Entities.HealthProfessional"/> manage actions
        /// </summary>
        public static class HealthProfessionalsManage
        {
            /// <summary>
            /// Associates one user to an azure active directory user
            /// </summary>
            public const string ActiveDirectoryAdd = "activeDirectory.add";

            /// <summary>
            /// Removes a user from an azure active directory user
            /// </summary>
            public const string ActiveDirectoryRemove = "activeDirectory.remove";

            /// <summary>
            /// Updates a user associted to an azure active directory user
            /// </summary>
            public const string ActiveDirectoryUpdate = "activeDirectory.update";

            /// <summary>
            /// HealthProfessionals manage controller
            /// </summary>
            public const string Controller = "healthProfessionals/manage";

            /// <summary>
            /// Creates the person level component of a health professional
            /// </summary>
            public const string CreatePerson = "createPerson";

            /// <summary>
            /// Creates the user level component of a health professional and associates him with a user profile
            /// </summary>
            public const string CreateUser = "createUser";

            /// <summary>
            /// Updates the person level component of a health professional
            /// </summary>
            public const string UpdatePerson = "updatePerson";

            /// <summary>
            /// Updates the user level component of a health professional and associates him with a user profile
            /// </summary>
            public const string UpdateUser = "updateUser";

            /// <summary>
            /// Associates a user profile to a user level component of a health professional
            /// </summary>
            public const string UserProfilesAdd = "userProfiles.add";

            /// <summary>
            /// Removes a user profile from a user level component of a health professional
            /// </summary>
            public const string UserProfilesRemove = "userProfiles.remove";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Hospitalization.Patient.Entities.Patient"/>
        /// </summary>
        public static class HospitalizationPatient
        {
            /// <summary>
            /// Moves Hospitalized Patient to another bed
            /// </summary>
            public const string ChangeBed = "changeBed";

            /// <summary>
            /// Hospitalization Patient Controller
            /// </summary>
            public const string Controller = "inpatient/patient";

            /// <summary>
            /// Retrieves the attachment of the given request
            /// </summary>
            public const string GetPatientReportAttachment = "getPatientReportAttachment";

            /// <summary>
            /// Returns both the default organization and the ones that share inpatients with it.
            /// </summary>
            public const string ListOrganizationsBySharedInternments = "listOrganizationsBySharedInternments";

            /// <summary>
            /// Returns a list of patient requests history messages based on a request service id
            /// </summary>
            public const string ListPredefinedRequestHistory = "listPredefinedRequestHistory";

            /// <summary>
            /// Returns a list of patient requests
            /// </summary>
            public const string ListPredefinedRequests = "listPredefinedRequests";

            /// <summary>
            /// A list of the existing report dates
            /// </summary>
            public const string ListReportDates = "listReportDates";

            /// <summary>
            /// Lists the reports of a specific date
            /// </summary>
            public const string ListReportsByDate = "listReportsByDate";

            /// <summary>
            /// Returns the organization that share internments with the default one.
            /// </summary>
            public const string ListSharedInternments = "listSharedInternments";

            /// <summary>
            /// Returns the number of unread patient reports for each organization identifier
            /// </summary>
            public const string ListUnreadReportsCount = "listUnreadReportsCount";

            /// <summary>
            /// Rates the sharedInternment as a patient.
            /// </summary>
            public const string RateSharedInternment = "rateSharedInternment";

            /// <summary>
            /// Creates a new inpatient patient request of an allowed type (the ones in isPatientAllowed equals to true).
            /// </summary>
            public const string SetPredefinedRequest = "setPredefinedRequest";

            /// <summary>
            /// Returns a list of patient requests steps
            /// </summary>
            public const string ListPredefinedRequestSteps = "listPredefinedRequestSteps";

            /// <summary>
            /// Retrieves all rating categories in inpatient
            /// </summary>
            public const string ListInternmentRatingCategories = "listInternmentRatingCategories";

            /// <summary>
            /// Creates a new custom inpatient patient request of an allowed type (the ones in isPatientAllowed equals to true).
            /// </summary>
            public const string SetTextRequest = "setTextRequest";

            /// <summary>
            /// Rates an inpatient rating category in inpatient.
            /// </summary>
            public const string RateInternmentRatingCategory = "rateInternmentRatingCategory";

            /// <summary>
            /// Creates a new call doctor to bed patient request of an allowed type (the ones in isPatientAllowed equals to true).
            /// </summary>
            public const string SetCallToBedRequest = "setCallToBedRequest";

            /// <summary>
            /// Creates a new Urgent patient request of an allowed type (the ones in isPatientAllowed equals to true).
            /// </summary>
            public const string SetUrgentRequest = "setUrgentRequest";

            /// <summary>
            /// Scales an existing request from the patient's app.
            /// </summary>
            public const string ScaleRequest = "scaleRequest";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Hospitalization.Patient.Entities.Patient"/>
        /// </summary>
        public static class HospitalizationProfessional
        {
            /// <summary>
            /// Marks the patient request with IN PROGRESS status
            /// </summary>
            public const string AcceptPatientRequest = "acceptPatientRequest";

            /// <summary>
            /// Marks the transfer request with IN PROGRESS status and updates the all patient appointments.
            /// </summary>
            public const string AcceptPatientRequestTransfer = "acceptPatientRequestTransfer";

            /// <summary>
            /// Marks the patient request with COMPLETE status
            /// </summary>
            public const string CompletePatientRequest = "completePatientRequest";

            /// <summary>
            /// Hospitalization Patient Controller
            /// </summary>
            public const string Controller = "inpatient/professional";

            /// <summary>
            /// Creates a report of type patient request
            /// </summary>
            public const string CreatePatientReport = "createPatientReport";

            /// <summary>
            /// Retrieves the hospitalized professional availability 
            /// </summary>
            public const string GetProfessionalAvailability = "getProfessionalAvailability";

            /// <summary>
            /// Retrieves the list of active professionals for a specific inpatient area and organization
            /// </summary>
            public const string ListActiveProfessionals = "listActiveProfessionals";

            /// <summary>
            /// Retrieves the list of inpatient areas that the healthprofessional belongs to for a specific organization
            /// </summary>
            public const string ListInpatientAreas = "listInpatientAreas";

            /// <summary>
            /// Retrieves the list of patient requests for a specific inpatient area and organization
            /// </summary>
            public const string ListPatientRequests = "listPatientRequests";

            /// <summary>
            /// Marks the transfer request with REJECTED status
            /// </summary>
            public const string RejectPatientRequestTransfer = "rejectPatientRequestTransfer";

            /// <summary>
            /// Creates a new PatientRequestTransfer
            /// </summary>
            public const string RequestPatientRequestTransfer = "requestPatientRequestTransfer";
            
            /// <summary>
            /// Assigns new availability for the professional
            /// </summary>
            public const string SetProfessionalAvailability = "setProfessionalAvailability";

            /// <summary>
            /// Creates call doctor to bed patient request of an allowed type sent as an appNotification
            /// </summary>
            public const string CallDoctorToBed = "callDoctorToBed";
            
            /// <summary>
            /// Creates patient request message and sends it as notification
            /// </summary>
            public const string SendPatientRequestMessage = "sendPatientRequestMessage";

            /// <summary>
            /// List all patient request messages sorted by date descending
            /// </summary>
            public const string ListPatientRequestMessages = "listPatientRequestMessages";

            /// <summary>
            /// Retrieves the organic unit of a specific organization.
            /// </summary>
            public const string ListOrganicUnits = "listOrganicUnits";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Jobs.Entities.Job"/> actions
        /// </summary>
        public static class Jobs
        {
            /// <summary>
            /// Jobs controller
            /// </summary>
            public const string Controller = "extensability/jobs";

            /// <summary>
            /// Adds a log to a job
            /// </summary>
            public const string AddLog = "addLog";

            /// <summary>
            /// Adds an execution to a job
            /// </summary>
            public const string AddExecution = "addExecution";

            /// <summary>
            /// Gets job by code
            /// </summary>
            public const string GetByCode = "getByCode";

            /// <summary>
            /// Gets info from the job
            /// </summary>
            public const string Info = "info";

            /// <summary>
            /// Sends an email to a list of an addressees
            /// </summary>
            public const string SendEmail = "sendEmail";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Kiosk.Entities.TicketSystem"/> actions
        /// </summary>
        public static class Kiosk
        {
            /// <summary>
            /// TicketSystems controller
            /// </summary>
            public const string Controller = "kiosk/ticketSystems";

            /// <summary>
            /// Creates a new ticket in the corresponding waiting room
            /// </summary>
            public const string CreateTicket = "createTicket";

            /// <summary>
            /// Gets info from the corresponding waiting room
            /// </summary>
            public const string Info = "info";

            /// <summary>
            /// Gets list of series in a organization
            /// </summary>
            public const string ListSeries = "listSeries";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Hospitalization.Nursing.Entities.NursingInpatientLists>"/>
        /// </summary>
        public static class NursingInpatientLists
        {
            /// <summary>
            /// Nursing Inpatient Lists Controller
            /// </summary>
            public const string Controller = "inpatient/nursing";

            /// <summary>
            /// Gets the inpatient area within its available beds and patients information if any
            /// </summary>
            public const string GetInpatientDetail = "getInpatientDetail";

            /// <summary>
            /// List beds by inpatient areas
            /// </summary>
            public const string ListBedsByInpatientArea = "listBedsByInpatientArea";

            /// <summary>
            /// List inpatient areas for an organization
            /// </summary>
            public const string ListInpatientAreasByOrganization = "listInpatientAreasByOrganization";

            /// <summary>
            /// List occupied beds
            /// </summary>
            public const string ListOccupiedBeds = "listOccupiedBeds";

            /// <summary>
            /// List hospitalized patients in an inpatient area
            /// </summary>
            public const string ListPatientsByInpatientArea = "listPatientsByInpatientArea";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.OccupationalHealthcare.Organizations.Entities.Organization"/> actions
        /// </summary>
        public static class OccupationalHealthcareOrganizations
        {
            /// <summary>
            /// Health Units controller
            /// </summary>
            public const string Controller = "occupationalHealthcare/organizations";

            /// <summary>
            /// Creates a new organization
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Searches organizations
            /// </summary>
            public const string Search = "search";
            
            /// <summary>
            /// Creates a cost center to an organization
            /// </summary>
            public const string AddCostCenter = "addCostCenter";
            
            /// <summary>
            /// Searches cost centers
            /// </summary>
            public const string SearchCostCenter = "searchCostCenter";
            
            /// <summary>
            /// Creates a new organization establishment entity
            /// </summary>
            public const string AddEstablishment = "addEstablishment";
            
            /// <summary>
            /// Searches organization establishments
            /// </summary>
            public const string SearchEstablishment = "searchEstablishment";
        }    
            
        /// <summary>
        /// Endpoints related to <see cref="Models.Organizations.Organizations.Entities.Organization"/> actions
        /// </summary>
        public static class Organizations
        {
            /// <summary>
            /// Organizations controller
            /// </summary
            public const string Controller = "organizations";

            /// <summary>
            /// Retrieves the organic unit of a specific organization.
            /// </summary>
            public const string ListOrganicUnits = "listOrganicUnits";

            /// <summary>
            /// Retrieves the organic unit specialties of a specific organization.
            /// </summary>
            public const string ListOrganicUnitSpecialties = "listOrganicUnitSpecialties";

            /// <summary>
            /// Lists all the organizations in the system
            /// </summary>
            public const string ListOrganizations = "list";

            /// <summary>
            /// Gets logo image from an organization
            /// </summary>
            public const string GetLogo = "getLogo";

            /// <summary>
            /// Lists operating rooms that belongs to an organization
            /// </summary>
            public const string ListOperatingRooms = "listOperatingRooms";

            /// <summary>
            /// Lists all health professionals that belongs to an organization.
            /// </summary>
            public const string ListHealthProfessionals = "listHealthProfessionals";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Configuration.PartnerOrganizations.Entities.PartnerOrganization"/> actions
        /// </summary>
        public static class PartnerOrganizations
        {
            /// <summary>
            /// Adds a partner organization
            /// </summary>
            public const string Add = "add";

            /// <summary>
            /// PartnerOrganizations controller
            /// </summary>
            public const string Controller = "configuration/partnerOrganizations";

            /// <summary>
            /// List partner organizations
            /// </summary>
            public const string List = "list";

            /// <summary>
            /// Removes a partner organization
            /// </summary>
            public const string Remove = "remove";

            /// <summary>
            /// Updates a partner organization
            /// </summary>
            public const string Update = "update";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Shared.CustomForms.Entities.PatientCustomForm"/> actions
        /// </summary>
        public static class PatientCustomFormsManage
        {
            /// <summary>
            /// PatientCustomFormsManage controller
            /// </summary>
            public const string Controller = "shared/patientCustomForms/manage";

            /// <summary>
            /// Creates a new <see cref="Models.Shared.CustomForms.Entities.PatientCustomForm"/> to a patient, based on a specific <see cref="Models.Shared.CustomForms.Entities.CustomFormDefinition"/>
            /// </summary>
            public const string Create = "create";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Patients.Patients.Entities.Patient"/> actions
        /// </summary>
        public static class Patients
        {
            /// <summary>
            /// Patients controller
            /// </summary
            public const string Controller = "patients";

            /// <summary>
            /// Get photo from a patient
            /// </summary> 
            public const string GetPhoto = "getPhoto";

            /// <summary>
            /// Returns an patient's information
            /// </summary>
            public const string Info = "info";

            /// <summary>
            /// Searches patients matching the given criteria
            /// </summary>
            public const string Search = "search";

            /// <summary>
            /// Gets history transfer details for a patient
            /// </summary>
            public const string GetHistoryTransferDetails = "getHistoryTransferDetails";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Patients.Patients.Entities.Patient"/> manage actions
        /// </summary>
        public static class PatientsManage
        {
            /// <summary>
            /// Patients controller
            /// </summary
            public const string Controller = "patients/manage";

            /// <summary>
            /// Create a new patient
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Merge two patients 
            /// </summary>
            public const string Merge = "merge";

            /// <summary>
            /// Updates an existing patient
            /// </summary>
            public const string Update = "update";

            /// <summary>
            /// Updates the deceased state of a patient
            /// </summary>
            public const string UpdateDeceasedState = "updateDeceasedState";

            /// <summary>
            /// Adds a patient health plan
            /// </summary>
            public const string AddPatientHealthPlan = "addPatientHealthPlan";

            /// <summary>
            /// Updates a patient health plan
            /// </summary>
            public const string UpdatePatientHealthPlan = "updatePatientHealthPlan";

            /// <summary>
            /// Transfers a patient to history
            /// </summary>
            public const string TransferToHistory = "transferToHistory";

            /// <summary>
            /// Removes a patient from history
            /// </summary>
            public const string RemoveFromHistory = "removeFromHistory";

            /// <summary>
            /// Sets a patient photo
            /// </summary>
            public const string SetPhoto = "setPhoto";
        }

        /// <summary>
        /// Endpoints related to a patient's medication actions
        /// </summary>
        public static class PatientsMedicationHistory
        {
            /// <summary>
            /// Patients Medication controller
            /// </summary>
            public const string Controller = "patients/medication";

            /// <summary>
            /// Lists the patient's current medication
            /// </summary>
            public const string ListCurrentMedication = "listCurrentMedication";

            /// <summary>
            /// Lists the patient's finished medication
            /// </summary>
            public const string ListFinishedMedication = "listFinishedMedication";

            /// <summary>
            /// Changes the patient medication state
            /// </summary>
            public const string ChangeMedicationState = "changeMedicationState";

            /// <summary>
            /// Schedule the patient medication times for the following day
            /// </summary>
            public const string ScheduleMedication = "scheduleMedication";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.OccupationalHealthcare.ProfessionalCategories.Entities.ProfessionalCategory"/> actions
        /// </summary>
        public static class ProfessionalCategories
        {
            /// <summary>
            /// ProfessionalCategories controller
            /// </summary>
            public const string Controller = "occupationalHealthcare/professionalCategories";

            /// <summary>
            /// Creates a new professional category
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Searches professional categories
            /// </summary>
            public const string Search = "search";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.OccupationalHealthcare.ProfessionalHistory.Entities.PatientProfessionalHistory"/> actions
        /// </summary>
        public static class ProfessionalHistory
        {
            /// <summary>
            /// ProfessionalHistory controller
            /// </summary>
            public const string Controller = "occupationalHealthcare/patientProfessionalHistory";

            /// <summary>
            /// Creates a new patient professional history and completes the other ongoing professional history
            /// </summary>
            public const string AddOccupation = "addOccupation";

            /// <summary>
            /// Gets the patient's current occupation
            /// </summary>
            public const string CurrentOccupation = "getCurrentOccupation";

            /// <summary>
            /// Ends the patient current occupation
            /// </summary>
            public const string EndCurrentOccupation = "endCurrentOccupation";

            /// <summary>
            /// List Patient Establishment History
            /// </summary>
            public const string ListEstablishmentHistoryByPatient = "listEstablishmentHistoryByPatient";

            /// <summary>
            /// List Patient Professional History
            /// </summary>
            public const string ListProfessionalHistoryByPatient = "listProfessionalHistoryByPatient";

            /// <summary>
            /// Changes the start date of the patient's ongoing occupation history record
            /// </summary>
            public const string ChangeCurrentOccupationDate = "changeCurrentOccupationDate";

            /// <summary>
            /// Changes the start date of the patient's ongoing establishment history record
            /// </summary>
            public const string ChangeCurrentEstablishmentDate = "changeCurrentEstablishmentDate";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.OccupationalHealthcare.ProfessionalOccupations.Entities.ProfessionalOccupation"/> actions
        /// </summary>
        public static class ProfessionalOccupations
        {
            /// <summary>
            /// Professional Occupation controller
            /// </summary>
            public const string Controller = "occupationalHealthcare/professionalOccupations";

            /// <summary>
            /// Creates a new professional occupation
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Searches Professional Occupations
            /// </summary>
            public const string Search = "search";
        }

        /// <summary>
        /// Endpoints related to professional state actions
        /// </summary>
        public static class ProfessionalStates
        {
            /// <summary>
            /// Professional State controller
            /// </summary>
            public const string Controller = "occupationalHealthcare/professionalStates";

            /// <summary>
            /// Creates a new professional state
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Searches Professional States
            /// </summary>
            public const string Search = "search";
        }


        /// <summary>
        /// Endpoints related to <see cref="Models.OccupationalHealthcare.SickLeaveIssueMotives.Entities.SickLeaveIssueMotive"/> actions
        /// </summary>
        public static class SickLeaveIssueMotives
        {
            /// <summary>
            /// SickLeaveIssueMotives controller
            /// </summary>
            public const string Controller = "occupationalHealthcare/sickLeaveIssueMotives";

            /// <summary>
            /// Creates a new sick leave issue motive
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Searches Sick Leave Issue Motives
            /// </summary>
            public const string Search = "search";
        }


        /// <summary>
        /// Endpoints related to sick leave actions
        /// </summary>
        public static class SickLeaves
        {
            /// <summary>
            /// Sick Leave controller
            /// </summary>
            public const string Controller = "occupationalHealthcare/sickLeaves";

            /// <summary>
            /// Creates a new sick leave
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Searches Sick Leaves
            /// </summary>
            public const string Search = "search";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.OperatingRoom.Surgeries.Entities.Surgery"/> actions
        /// </summary>
        public static class Surgeries
        {
            /// <summary>
            /// Surgeries controller
            /// </summary
            public const string Controller = "operatingRoom/surgeries";

            /// <summary>
            /// Schedules a new surgery
            /// </summary>
            public const string Schedule = "schedule";

            /// <summary>
            /// Unschedules a surgery
            /// </summary>
            public const string Unschedule = "unschedule";

            /// <summary>
            /// Gets the surgery episode state 
            /// </summary
            public const string GetSurgeryEpisodeState = "getState";

            /// <summary>
            /// Updates a surgery's properties
            /// </summary
            public const string UpdateProperties = "updateProperties";

            /// <summary>
            /// Updates a surgery's times
            /// </summary
            public const string UpdateTimes = "updateTimes";

            /// <summary>
            /// Lists all the SClinical Procedures for a surgery
            /// </summary
            public const string ListClinicalProcedures = "listClinicalProcedures";

            /// <summary>
            /// Add a new Clinical Procedures on a surgery
            /// </summary
            public const string AddClinicalProcedure = "addClinicalProcedure";

            /// <summary>
            /// Removes a  Clinical Procedures on a surgery
            /// </summary
            public const string RemoveClinicalProcedure = "removeClinicalProcedure";

            /// <summary>
            /// Add a new convention consumption on surgery 
            /// </summary
            public const string AddConsumption = "addConsumption";

            /// <summary>
            /// Get all consumptions for a given surgery
            /// </summary
            public const string ListConsumptions = "listConsumptions";

            /// <summary>
            /// Add a new diagnosis for a given surgery
            /// </summary
            public const string AddDiagnosis = "addDiagnosis";

            /// <summary>
            /// Get all diagnosis for a given surgery
            /// </summary
            public const string ListDiagnosis = "listDiagnosis";

            /// <summary>
            /// Add a new health professional team member on surgery
            /// </summary
            public const string AddTeamMember = "addTeamMember";
            /// <summary>
            /// List all team members for a given surgery
            /// </summary
            public const string ListTeamMembers = "listTeamMembers";
            /// <summary>
            /// Deletes a team member from surgery
            /// </summary
            public const string DeleteTeamMember = "deleteTeamMember";

            /// <summary>
            /// Registers a surgery completion
            /// </summary
            public const string Register = "register";


            /// <summary>
            /// Reschedule an episode of surgery
            /// </summary
            public const string Reschedule = "reschedule";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Shared.SystemLists>"/>
        /// </summary>
        public static class SystemLists
        {
            /// <summary>
            /// System lists controller
            /// </summary>
            public const string Controller = "shared/systemLists";

            /// <summary>
            /// Lists all the counties for a given district
            /// </summary>
            public const string ListCounties = "listCounties";

            /// <summary>
            /// Lists all the available country
            /// </summary>
            public const string ListCountries = "listCountries";

            /// <summary>
            /// Lists all the available districts
            /// </summary>
            public const string ListDistricts = "listDistricts";

            /// <summary>
            /// Lists all the education levels available
            /// </summary>
            public const string ListEducationLevels = "listEducationLevels";

            /// <summary>
            /// Lists all the identification document types
            /// </summary>
            public const string ListIdentificationDocumentTypes = "listIdentificationDocumentTypes";

            /// <summary>
            /// List learning institutions
            /// </summary>
            public const string ListLearningInstitutions = "listLearningInstitutions";

            /// <summary>
            /// Lists all the marital status types
            /// </summary>
            public const string ListMaritalStatus = "listMaritalStatus";

            /// <summary>
            /// Lists all the parishes for a given intermediate division
            /// </summary>
            public const string ListParishes = "listParishes";

            /// <summary>
            /// Lists all the person types
            /// </summary>
            public const string ListPersonTypes = "listPersonTypes";

            /// <summary>
            /// Lists all the professional orders
            /// </summary>
            public const string ListProfessionalOrders = "listProfessionalOrders";

            /// <summary>
            /// Lists all the available patient types
            /// </summary>
            public const string ListRegistrationTypes = "listRegistrationTypes";

            /// <summary>
            /// Lists specialties
            /// </summary>
            public const string ListSpecialties = "listSpecialties";

            /// <summary>
            /// List all surgery microbial contamination classifications
            /// </summary>
            public const string ListSurgeryMicrobialContaminationClassification = "listSurgeryMicrobialContaminationClassification";

            /// <summary>
            /// List all surgery types
            /// </summary>
            public const string ListSurgeryTypes = "listSurgeryTypes";

            /// <summary>
            /// Lists all anesthesia types
            /// </summary>
            public const string ListAnesthesiaTypes = "listAnesthesiaTypes";

            /// <summary>
            /// List all clinical procedure classifications
            /// </summary>
            public const string ListClinicalProcedureClassifications = "listClinicalProcedureClassifications";

            /// <summary>
            /// List all clinical procedures
            /// </summary>
            public const string ListClinicalProcedures = "listClinicalProcedures";

            /// <summary>
            /// List all clinical procedure laterality
            /// </summary>
            public const string ListClinicalProcedureLateralities = "listClinicalProcedureLateralities";
            
            /// <summary>
            /// List anathomical parts of the body
            /// </summary>
            public const string ListHumanBodyParts = "listHumanBodyParts";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationTriage"/> actions
        /// </summary>
        public static class TeleconsultationTriages
        {
            /// <summary>
            /// Cancels an <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationTriage"/>
            /// </summary>
            public const string Cancel = "cancel";

            /// <summary>
            /// TeleconsultationTriages controller
            /// </summary
            public const string Controller = "scheduling/teleconsultations.triages";

            /// <summary>
            /// Creates a new <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationTriage"/>
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Lists all the patient triages
            /// </summary
            public const string ListByPatient = "listByPatient";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> actions
        /// </summary>
        public static class Teleconsultations
        {
            /// <summary>
            /// Aborts a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in "In Progress" status
            /// </summary>
            public const string Abort = "abort";

            /// <summary>
            /// Adds a person to a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> call
            /// </summary>
            public const string AddPersonToCall = "addPersonToCall";

            /// <summary>
            /// The patient answers an established <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> call to indicate the "Answered" 
            /// </summary>
            public const string AnswerCall = "patientAnswerCall";

            /// <summary>
            /// Cancels an <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in "Created" and "Ready" statuses
            /// </summary>
            public const string Cancel = "cancel";

            /// <summary>
            /// A health professional or a patient canLeave a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in "Created" and "Ready" statuses and wants to be removed from the waiting room.
            /// Teleconsultation continues to the "Cancelled" state
            /// </summary>
            public const string CanLeave = "canLeave";

            /// <summary>
            /// Patient performs a check-in of a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in "Scheduled" status
            /// </summary>
            public const string CheckIn = "checkIn";

            /// <summary>
            /// A healthUnit confirms the check-in of a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in the "Checked-In" status
            /// </summary>
            public const string ConfirmPatient = "confirmPatient";

            /// <summary>
            /// Teleconsultations controller
            /// </summary>
            public const string Controller = "scheduling/teleconsultations";

            /// <summary>
            /// Creates a new <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> to start "Now"
            /// </summary>
            public const string CreateForNow = "createForNow";

            /// <summary>
            /// Creates a new <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> to start "At <DateTimeOffset>"
            /// </summary>
            public const string CreateScheduled = "createScheduled";

            /// <summary>
            /// Get the photo from a health professional
            /// </summary>
            public const string DoctorPhoto = "getDoctorPhoto";

            /// <summary>
            /// Notifies the hospital that a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> call has been aborted due to a connection error
            /// </summary>
            public const string ErrorCall = "setCallError";

            /// <summary>
            /// Evaluates a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in the "Reviewed" state.
            /// </summary>
            public const string Evaluate = "evaluate";

            /// <summary>
            /// Finishes a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in the "Call Established" status.
            /// Changes the state to "Reviewed".
            /// </summary>
            public const string Finish = "finish";

            /// <summary>
            /// Generates a simulation teleconsultation event.
            /// </summary>
            public const string GenerateEvent = "generateEvent";

            /// <summary>
            /// Gets a simulation teleconsultation event.
            /// </summary>
            public const string GetEvent = "getEvent";

            /// <summary>
            /// The patient hung-up the call indicating the end of the call
            /// </summary>
            public const string HangUpCall = "patientHangupCall";

            /// <summary>
            /// Get the information for a given <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/>.
            /// </summary>
            public const string Info = "info";

            /// <summary>
            /// The <see cref="Models.HealthProfessionals.Entities.HealthProfessional"/> or the <see cref="Models.Patients.Patients.Entities.Patient"/> leaves the <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/>
            /// </summary>
            public const string Leave = "leave";

            /// <summary>
            /// Lists all the patient teleconsultations
            /// </summary>
            public const string ListByPatient = "listByPatient";

            /// <summary>
            /// Lists all the supported events.
            /// </summary>
            public const string ListEventMotives = "listEventMotives";

            /// <summary>
            /// The patient receives a contact call
            /// </summary>
            public const string ReceiveCall = "patientReceiveCall";

            /// <summary>
            /// Reject the contact call but remains in the waiting room
            /// </summary>
            public const string RejectCall = "patientRejectCall";

            /// <summary>
            /// Reschedules a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in "Scheduled" status to another slot
            /// </summary>
            public const string Reschedule = "reschedule";

            /// <summary>
            /// Notifies the patient's mobile app that a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> call has initiated
            /// </summary>
            public const string RingingCall = "patientRingingCall";

            /// <summary>
            /// Sets the communication channel in a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in the "Ready" state.
            /// </summary>
            public const string SetCommunicationChannel = "setCommunicationChannel";

            /// <summary>
            /// Action segment under "scheduling/teleconsultations" for changing a communication
            /// channel that is already set. It is kept apart from "setCommunicationChannel", which
            /// sets the channel in the "Ready" state. Both segments must stay distinct so the two
            /// actions keep separate routes.
            /// </summary>
            public const string ChangeCommunicationChannel = "changeCommunicationChannel";

            /// <summary>
            /// Set the patient advanced check-in to a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in "Scheduled" status and changes the teleconsultation status
            /// </summary>
            public const string SetPatientAdvanceCheckIn = "setPatientAdvanceCheckIn";

            /// <summary>
            /// Set the patient checkIn enabled time to a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in "Scheduled" status and changes the teleconsultation status
            /// </summary>
            public const string SetPatientCanCheckIn = "setPatientCanCheckIn";

            /// <summary>
            /// Set the patient late check-in to a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in "Scheduled" status and changes the teleconsultation status
            /// </summary>
            public const string SetPatientLateCheckIn = "setPatientLateCheckIn";

            /// <summary>
            /// Set the patient missed the <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in "Scheduled" status and changes the teleconsultation status
            /// </summary>
            public const string SetPatientMissed = "setPatientMissed";

            /// <summary>
            /// Starts a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in the "Call Established" status.
            /// </summary>
            public const string Start = "start";

            /// <summary>
            /// Registers a survey completion associated with a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> in the "Reviewed" status.
            /// </summary>
            public const string SurveyCompleted = "setSurveyCompleted";

            /// <summary>
            /// The patient informs that he is already in call
            /// </summary>
            public const string InCall = "patientInCall";

            /// <summary>
            /// Informs the start of the <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> video call
            /// </summary>
            public const string StartCall = "startCall";

            /// <summary>
            /// Informs the end of the <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> video call
            /// </summary>
            public const string EndCall = "endCall";

            /// <summary>
            /// The patient informs that he is in another teleconsultation call
            /// </summary>
            public const string PatientOnAnotherCall = "patientOnAnotherCall";

            /// <summary>
            /// Lists all the app user teleconsultations
            /// </summary
            public const string ListByAppUser = "listByAppUser";

            /// <summary>
            /// Lists the last event call made by giving the teleconsultation and type
            /// </summary>
            public const string GetLastCallEvent = "getLastCallEvent";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationClaim"/> actions
        /// </summary>
        public static class TeleconsultationsClaims
        {
            /// <summary>
            /// Teleconsultations Claim controller
            /// </summary>
            public const string Controller = "scheduling/teleconsultations.claims";

            /// <summary>
            /// Associates a <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationClaim"/> to a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/>.
            /// </summary>
            public const string Associate = "associate";

            /// <summary>
            /// Cancels a <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationClaim"/> that is associated with a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> with the state "Created".
            /// </summary>
            public const string Cancel = "cancel";

            /// <summary>
            /// Creates a new <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationClaim"/>.
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Simulates a <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationClaim"/> with the status "Paid".
            /// </summary>
            public const string Simulate = "simulate";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationCommunication"/> actions
        /// </summary>
        public static class TeleconsultationsCommunications
        {
            /// <summary>
            /// TeleconsultationCommunication controller
            /// </summary>
            public const string Controller = "scheduling/teleconsultations.communications";

            /// <summary>
            /// Creates a new TeleconsultationCommunication for a teleconsultation
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Creates a new <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationCommunication"/> event
            /// </summary>
            public const string CreateEvent = "createEvent";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationFile"/> actions
        /// </summary>
        public static class TeleconsultationsFiles
        {
            /// <summary>
            /// Add a new file to a teleconsultation
            /// </summary>
            public const string Add = "add";

            /// <summary>
            /// Teleconsultations controller
            /// </summary
            public const string Controller = "scheduling/teleconsultations.files";

            /// <summary>
            /// Gets a teleconsultation's file
            /// </summary
            public const string GetByTeleconsultation = "getByTeleconsultation";

            /// <summary>
            /// Lists all files from a teleconsultation
            /// </summary
            public const string ListByTeleconsultation = "listByTeleconsultation";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Teleconsultations.Entities.TeleconsultationNotification"/> actions
        /// </summary>
        public static class TeleconsultationsNotifications
        {
            /// <summary>
            /// TeleconsultationNotification controller
            /// </summary>
            public const string Controller = "scheduling/teleconsultations.notifications";

            /// <summary>
            /// Creates a new TeleconsultationNotification of the given type
            /// </summary>
            public const string Create = "create";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Teleconsultations.Payments.Entities.TeleconsultationPayment"/> actions
        /// </summary>
        public static class TeleconsultationsPayments
        {
            /// <summary>
            /// Returns the state of a payment of the corresponding appointment 
            /// </summary>
            public const string AppointmentPaymentState = "getAppointmentPaymentState";

            /// <summary>
            /// Starts the callback process from an external entity that confirms a payment operation
            /// </summary>
            public const string Callback = "callback";

            /// <summary>
            /// Cancels a pending <see cref="Models.Appointments.Teleconsultations.Payments.Entities.TeleconsultationPayment"/>
            /// </summary>
            public const string Cancel = "cancel";

            /// <summary>
            /// Executes a <see cref="Models.Appointments.Teleconsultations.Payments.Entities.TeleconsultationPayment"/> check call to the financial entity.
            /// </summary>
            public const string Check = "check";

            /// <summary>
            /// TeleconsultationPayment controller
            /// </summary>
            public const string Controller = "scheduling/teleconsultations.payments";

            /// <summary>
            /// Creates a new <see cref="Models.Appointments.Teleconsultations.Payments.Entities.TeleconsultationPayment"/>
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Returns the state of the last <see cref="Models.Appointments.Teleconsultations.Payments.Entities.TeleconsultationPayment"/> that was created
            /// </summary>
            public const string EpisodePaymentState = "getEpisodePaymentState";

            /// <summary>
            /// Simulates a <see cref="Models.Appointments.Teleconsultations.Payments.Entities.TeleconsultationPayment"/> with the status "Paid".
            /// </summary>
            public const string Simulate = "simulate";
            
            /// <summary>
            /// Captures a payment
            /// </summary>
            public const string Capture = "capture";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> video actions
        /// </summary>
        public static class TeleconsultationsVideos
        {
            /// <summary>
            /// Adds an additional participant to a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/>.
            /// </summary>
            public const string AddParticipant = "addParticipant";

            /// <summary>
            /// TeleconsultationsVideos controller
            /// </summary
            public const string Controller = "scheduling/teleconsultations.video";

            /// <summary>
            /// Gets <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> <see cref="Models.Shared.Teleconsultations.Entities.TeleconsultationParticipant"/> and associated video keys.
            /// </summary>
            public const string GetParticipants = "getParticipants";

            /// <summary>
            /// Gets the authentication video token for a <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> time frame.
            /// </summary>
            public const string GetToken = "getToken";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Teleconsultations.WaitingRooms.Entities.WaitingRoom"/> actions
        /// </summary>
        public static class TeleconsultationsWaitingRooms
        {
            /// <summary>
            /// Adds a patient to a waiting room:
            ///     1. Checks availability in the corresponding waiting room
            ///     2. If available, creates a medical ticket
            ///     3. Else, creates a virtual ticket and informs patient
            /// </summary>
            public const string CheckIn = "checkIn";

            /// <summary>
            /// Removes a patient from a waiting room by changing the status in teleconsultation and waiting room in progress to in leaving
            /// </summary>
            public const string CheckOut = "checkOut";

            /// <summary>
            /// TeleconsultationsWaitingRooms controller
            /// </summary>
            public const string Controller = "scheduling/teleconsultations.waitingRooms";

            /// <summary>
            /// Searches a waiting room by code
            /// </summary>
            public const string GetByCode = "getByCode";

            /// <summary>
            /// Selects next patient to the waiting room
            /// </summary>
            public const string GetNextPatient = "getNextPatient";

            /// <summary>
            /// Gets detailed statistical information about the patients in the waiting room
            /// </summary>
            public const string GetPatientDetails = "getPatientDetails";
            
            /// <summary>
            /// Get info from a waiting room by its code.
            /// </summary>
            public const string Info = "info";
            
            /// <summary>
            /// Searches a waiting room
            /// </summary>
            public const string Search = "search";
            
            /// <summary>
            /// Retrieves a the waiting rooms associated with a given person
            /// </summary>
            public const string ListByPerson = "listByPerson";

            /// <summary>
            /// Searches for all the specialties available on pending patients of all Waiting rooms associated with a given person.
            /// </summary>
            public const string ListSpecialties = "listSpecialties";

            /// <summary>
            /// Searches for all the specialties available on pending patients of all Waiting rooms associated with a given person and belonging to the waiting room
            /// </summary>
            public const string ListSpecialtiesByWaitingRoom = "listSpecialtiesByWaitingRoom";
            
            /// <summary>
            /// Updates a waiting room's expected consultation time
            /// </summary>
            public const string UpdateExpectedConsultationTime = "updateExpectedConsultationTime";

            /// <summary>
            /// Updates the number of patients
            /// </summary>
            public const string UpdatePatientsCount = "updatePatientsCount";
            
            /// <summary>
            /// Updates a waiting room person count
            /// </summary>
            public const string UpdatePersonsCount = "updatePersonsCount";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> web actions
        /// </summary>
        public static class TeleconsultationsWeb
        {
            /// <summary>
            /// Teleconsultations Web controller
            /// </summary>
            public const string Controller = "scheduling/teleconsultations.web";

            /// <summary>
            /// Gets the teleconsultation error page.
            /// </summary>
            public const string ErrorPage = "errorPage";

            /// <summary>
            /// Gets the <see cref="Models.Appointments.Teleconsultations.Entities.Teleconsultation"/> web call aggregated page.
            /// </summary>
            public const string GetPage = "getPage";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.Scheduling.WaitingRooms.Entities.WaitingRoom"/> actions
        /// </summary>
        public static class WaitingRooms
        {
            /// <summary>
            /// Waiting Rooms controller
            /// </summary>
            public const string Controller = "scheduling/waitingRooms";

            /// <summary>
            /// Insert a new patient in the corresponding waiting room
            /// </summary>
            public const string InsertPatient = "insertPatient";
        }

        /// <summary>
        /// Endpoints related to <see cref="Models.OccupationalHealthcare.WorkLocals.Entities.WorkLocal"/> actions
        /// </summary>
        public static class WorkLocals
        {
            /// <summary>
            /// WorkLocals controller
            /// </summary>
            public const string Controller = "occupationalHealthcare/workLocals";

            /// <summary>
            /// Creates a new work local
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Searches Work Locals
            /// </summary>
            public const string Search = "search";
        }
    }
}
