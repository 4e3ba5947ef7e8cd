/*
 * Holds the version 2 API route fragments as string constants: one shared Base prefix, then a
 * nested class per controller with a Controller path and one constant per action name. Base ends
 * with a slash and no Controller value starts with one, so Base + Controller gives a clean path
 * such as api/v2/scheduling/appointments. Every member is const, so the values can appear in
 * attribute arguments and are copied into any assembly compiled against them; changing a value
 * means recompiling those callers. Action values repeat across classes, and only the Controller
 * tells them apart.
 */
namespace SeldeZo.Contracts.V2
{
    public static class ApiRoutes
    {
        /// <summary>
        /// Common prefix for every controller path. Its trailing slash separates it from a
        /// Controller value; without it the two would join as api/v2scheduling/appointments.
        /// </summary>
        public const string Base = "api/v2/";

        /// <summary>
        /// Actions under apps/appUsers. PairFamilyMember also appears, with the same value, in
        /// AppUsersInpatient, so the two differ only by their Controller paths.
        /// </summary>
        public static class AppUsers
        {
            public const string Controller = "apps/appUsers";
            public const string Register = "register";
            public const string Logout = "logout";
            public const string PairPatient = "pairPatient";
            public const string GeneratePairingCode = "generatePairingCode";
            public const string GetPairingCode = "getPairingCode";
            public const string PairFamilyMember = "pairFamilyMember";
        }

        /// <summary>
        /// A dotted suffix on the controller segment (appUsers.inpatient) keeps these actions in
        /// the apps area but on a separate path from AppUsers.
        /// </summary>
        public static class AppUsersInpatient
        {
            public const string Controller = "apps/appUsers.inpatient";
            public const string PairFamilyMember = "pairFamilyMember";
            public const string RegisterPatient = "registerPatient";
        }
        /// <summary>
        /// The Controller value keeps the spelling extensability, and the route text comes from
        /// this value as written. Info and GetByCode also occur in other classes, where only the
        /// Controller distinguishes them.
        /// </summary>
        public static class Jobs
        {
            public const string Controller = "extensability/jobs";
            public const string Info = "info";
            public const string GetByCode = "getByCode";
            public const string AddLog = "addLog";
        }



        /// <summary>
        /// Create, Cancel, Finish and ListByPatient use the same action text as Teleconsultations.
        /// The path before the action is what differs: api/v2/scheduling/appointments versus
        /// api/v2/scheduling/teleconsultations.
        /// </summary>
        public static class Appointments
        {
            public const string Controller = "scheduling/appointments";
            public const string ListByPatient = "listByPatient";
            public const string Cancel = "cancel";
            public const string Create = "create";
            public const string Finish = "finish";
        }

        /// <summary>
        /// SearchEntities is the only action under scheduling/financialEntities.
        /// </summary>
        public static class FinancialEntities
        {
            public const string Controller = "scheduling/financialEntities";
            public const string SearchEntities = "searchEntities";
        }

        /// <summary>
        /// Constant names don't always equal their values: List holds listCompatibilities, so
        /// search by value when tracing a route.
        /// </summary>
        public static class Apps
        {
            public const string Controller = "apps/appsManagement";
            public const string Agreement = "agreement";
            public const string CheckVersion = "checkVersion";
            public const string Faqs = "faqs";
            public const string AddVersion = "addVersion";
            public const string ChangeCompatibility = "changeCompatibility";
            public const string List = "listCompatibilities";
        }

        /// <summary>
        /// Language and organization actions for the inpatient app, under the dotted
        /// apps/appsManagement.inpatient path rather than apps/appsManagement.
        /// </summary>
        public static class AppsManagementInpatient
        {
            public const string Controller = "apps/appsManagement.inpatient";
            public const string ListOrganizationInformation = "listOrganizationInformation";
            public const string GetSelectedLanguage = "getSelectedLanguage";
            public const string ListLanguages = "listLanguages";
            public const string SetLanguage = "setLanguage";
        }

        /// <summary>
        /// Notification action names under apps/notifications. These values are plain segments with
        /// no get or set prefix, unlike the values in Definitions.
        /// </summary>
        public static class AppsNotifications
        {
            public const string Controller = "apps/notifications";
            public const string CancelTeleconsultation = "cancelTeleconsultation";
            public const string FinishTeleconsultation = "finishTeleconsultation";
            public const string VideoCall = "videoCall";
            public const string PatientSummaryChanged = "patientSummaryChanged";
            public const string PatientInWaitingRoom = "patientInWaitingRoom";
            public const string PatientCanCheckIn = "patientCanCheckIn";
        }

        /// <summary>
        /// Every value here adds a get prefix that the constant name lacks; for example,
        /// ScheduleTeleconsultationLimitTimeCanCheckIn maps to
        /// getScheduleTeleconsultationLimitTimeCanCheckIn.
        /// </summary>
        public static class Definitions
        {
            public const string Controller = "shared/definitions";
            public const string ScheduleTeleconsultationTimeToWaitingRoom = "getScheduleTeleconsultationTimeToWaitingRoom";
            public const string ScheduleTeleconsultationAdvanceTimePatientCanCheckIn = "getScheduleTeleconsultationAdvanceTimePatientCanCheckIn";
            public const string ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckIn = "getScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckIn";
            public const string ScheduleTeleconsultationLimitTimeCanCheckIn = "getScheduleTeleconsultationLimitTimeCanCheckIn";
        }

        /// <summary>
        /// Send is the only action under shared/emails.
        /// </summary>
        public static class Emails
        {
            public const string Controller = "shared/emails";
            public const string Send = "send";
        }

        /// <summary>
        /// List is the only action under billing/healthPlans. The constant name List holds
        /// listCompatibilities in Apps, so equal names can hold different values.
        /// </summary>
        public static class HealthPlans
        {
            public const string Controller = "billing/healthPlans";
            public const string List = "list";
        }

        /// <summary>
        /// Person and user actions for health professionals. GetPhoto has the same value in
        /// Patients, where only the Controller separates the two.
        /// </summary>
        public static class HealthProfessionals
        {
            public const string Controller = "configuration/healthProfessionals";
            public const string CreatePerson = "createPerson";
            public const string CreateUser = "createUser";
            public const string UpdatePerson = "updatePerson";
            public const string UpdateUser = "updateUser";
            public const string GetByPerson = "getByPerson";
            public const string GetPhoto = "getPhoto";
            public const string SearchPerson = "searchPerson";
        }

        /// <summary>
        /// Add, Remove and Update under the dotted healthProfessionals.activeDirectory path inside
        /// the configuration area.
        /// </summary>
        public static class HealthProfessionalsActiveDirectory
        {
            public const string Controller = "configuration/healthProfessionals.activeDirectory";
            public const string Add = "add";
            public const string Remove = "remove";
            public const string Update = "update";
        }

        /// <summary>
        /// Two fee actions under the dotted healthProfessionals.fees path.
        /// </summary>
        public static class HealthProfessionalsFees
        {
            public const string Controller = "configuration/healthProfessionals.fees";
            public const string SearchPaymentSlipHeaders = "searchPaymentSlipHeaders";
            public const string ListPaymentSlipDetails = "listPaymentSlipDetails";
        }

        /// <summary>
        /// The class name says UsersProfiles, but the Controller text is
        /// healthProfessionals.userProfiles; the path comes from the value, not the name.
        /// </summary>
        public static class HealthProfessionalsUsersProfiles
        {
            public const string Controller = "configuration/healthProfessionals.userProfiles";
            public const string Add = "add";
            public const string Remove = "remove";
        }

        /// <summary>
        /// Patient-side inpatient actions under inpatient/patient, kept apart from the
        /// professional-side actions in HospitalizationProfessional.
        /// </summary>
        public static class HospitalizationPatient
        {
            public const string Controller = "inpatient/patient";
            public const string ListUnreadReportsCount = "listUnreadReportsCount";
            public const string ListReportDates = "listReportDates";
            public const string ListSharedInternments = "listSharedInternments";
            public const string ListReportsByDate = "listReportsByDate";
            public const string GetPatientReportAttachment = "getPatientReportAttachment";
            public const string ListOrganizationsBySharedInternments = "listOrganizationsBySharedInternments";
            public const string RateSharedInternment = "rateSharedInternment";
            public const string ChangeBed = "changeBed";
            public const string SetPredefinedRequest = "setPredefinedRequest";
            public const string ListPredefinedRequestHistory = "listPredefinedRequestHistory";
            public const string ListPredefinedRequests = "listPredefinedRequests";
        }

        /// <summary>
        /// Professional-side inpatient actions. Requesting, accepting and rejecting a patient
        /// request transfer are three separate action names on one controller.
        /// </summary>
        public static class HospitalizationProfessional
        {
            public const string Controller = "inpatient/professional";
            public const string ListInpatientAreas = "listInpatientAreas";
            public const string AcceptPatientRequestTransfer = "acceptPatientRequestTransfer";
            public const string AcceptPatientRequest = "acceptPatientRequest";
            public const string CompletePatientRequest = "completePatientRequest";
            public const string RejectPatientRequestTransfer = "rejectPatientRequestTransfer";
            public const string RequestPatientRequestTransfer = "requestPatientRequestTransfer";
            public const string ListPatientRequests = "listPatientRequests";
            public const string ListActiveProfessionals = "listActiveProfessionals";
            public const string CreatePatientReport = "createPatientReport";
            public const string GetProfessionalAvailability = "getProfessionalAvailability";
            public const string SetProfessionalAvailability = "setProfessionalAvailability";
            public const string CallDoctorToBed = "callDoctorToBed";
        }

        /// <summary>
        /// Nursing list and detail actions under inpatient/nursing. The three inpatient classes
        /// differ only in their last controller segment.
        /// </summary>
        public static class NursingInpatientLists
        {
            public const string Controller = "inpatient/nursing";
            public const string ListInpatientAreasByOrganization = "listInpatientAreasByOrganization";
            public const string ListPatientsByInpatientArea = "listPatientsByInpatientArea";
            public const string GetInpatientDetail = "getInpatientDetail";
            public const string ListOccupiedBeds = "listOccupiedBeds";
            public const string ListBedsByInpatientArea = "listBedsByInpatientArea";
        }

        /// <summary>
        /// ListOrganicUnits is the only action under shared/organizationLists.
        /// </summary>
        public static class OrganizationLists
        {
            public const string Controller = "shared/organizationLists";
            public const string ListOrganicUnits = "listOrganicUnits";
        }

        /// <summary>
        /// Add, List, Remove and Update under configuration/partnerOrganizations.
        /// </summary>
        public static class PartnerOrganizations
        {
            public const string Controller = "configuration/partnerOrganizations";
            public const string Add = "add";
            public const string List = "list";
            public const string Remove = "remove";
            public const string Update = "update";
        }

        /// <summary>
        /// Patient administration actions. Info, Search and GetPhoto have the same values as
        /// members of other classes.
        /// </summary>
        public static class Patients
        {
            public const string Controller = "patientAdministration/patients";
            public const string Create = "create";
            public const string Update = "update";
            public const string UpdateDeceasedState = "updateDeceasedState";
            public const string Merge = "merge";
            public const string Info = "info";
            public const string Search = "search";
            public const string GetPhoto = "getPhoto";
        }

        /// <summary>
        /// Lookup list actions under shared/systemLists; each value starts with list.
        /// </summary>
        public static class SystemLists
        {
            public const string Controller = "shared/systemLists";
            public const string ListCountries = "listCountries";
            public const string ListMaritalStatus = "listMaritalStatus";
            public const string ListRegistrationTypes = "listRegistrationTypes";
            public const string ListIdentificationDocumentTypes = "listIdentificationDocumentTypes";
            public const string ListOrganizations = "listOrganizations";
            public const string ListDistricts = "listDistricts";
            public const string ListCounties = "listCounties";
            public const string ListParishes = "listParishes";
            public const string ListSpecialties = "listSpecialties";
            public const string ListPersonTypes = "listPersonTypes";
            public const string ListProfessionalOrders = "listProfessionalOrders";
            public const string ListLearningInstitutions = "listLearningInstitutions";
            public const string ListEducationLevels = "listEducationLevels";
        }

        /// <summary>
        /// Triage actions under the dotted teleconsultations.triages path. Create, Cancel and
        /// ListByPatient repeat values from Teleconsultations.
        /// </summary>
        public static class TeleconsultationTriages
        {
            public const string Controller = "scheduling/teleconsultations.triages";
            public const string Create = "create";
            public const string Cancel = "cancel";
            public const string ListByPatient = "listByPatient";
        }

        /// <summary>
        /// The largest group. Several constant names differ from their values: DoctorPhoto is
        /// getDoctorPhoto, SurveyCompleted is setSurveyCompleted and ErrorCall is setCallError. The
        /// call state names gain a patient prefix, and HangUpCall is patientHangupCall with a
        /// lowercase u.
        /// </summary>
        public static class Teleconsultations
        {
            public const string Controller = "scheduling/teleconsultations";
            public const string Create = "create";
            public const string Reschedule = "reschedule";
            public const string Transfer = "transfer";
            public const string SetCommunicationChannel = "setCommunicationChannel";
            public const string ConfirmPatient = "confirmPatient";
            public const string Evaluate = "evaluate";
            public const string Cancel = "cancel";
            public const string Leave = "leave";
            public const string Abort = "abort";
            public const string Finish = "finish";
            public const string Start = "start";
            public const string GenerateEvent = "generateEvent";
            public const string GetEvent = "getEvent";
            public const string ListByPatient = "listByPatient";
            public const string ListEventMotives = "listEventMotives";
            public const string Info = "info";
            public const string SetPatientCanCheckIn = "setPatientCanCheckIn";
            public const string SetPatientMissed = "setPatientMissed";
            public const string DoctorPhoto = "getDoctorPhoto";
            public const string AddPersonToCall = "addPersonToCall";
            public const string CheckIn = "checkIn";
            public const string Schedule = "schedule";
            public const string SetPatientLateCheckIn = "setPatientLateCheckIn";
            public const string CanLeave = "canLeave";
            public const string SurveyCompleted = "setSurveyCompleted";
            public const string ErrorCall = "setCallError";
            public const string RingingCall = "patientRingingCall";
            public const string AnswerCall = "patientAnswerCall";
            public const string HangUpCall = "patientHangupCall";
            public const string RejectCall = "patientRejectCall";
            public const string ReceiveCall = "patientReceiveCall";
            public const string InCall = "patientInCall";
        }

        /// <summary>
        /// Claims actions; Create, Simulate and Cancel share their values with
        /// TeleconsultationsPayments.
        /// </summary>
        public static class TeleconsultationsClaims
        {
            public const string Controller = "scheduling/teleconsultations.claims";
            public const string Create = "create";
            public const string Simulate = "simulate";
            public const string Cancel = "cancel";
        }

        /// <summary>
        /// Communication actions under teleconsultations.communications.
        /// </summary>
        public static class TeleconsultationsCommunications
        {
            public const string Controller = "scheduling/teleconsultations.communications";
            public const string Create = "create";
            public const string CreateEvent = "createEvent";
        }

        /// <summary>
        /// File actions under teleconsultations.files; two of them are keyed by teleconsultation.
        /// </summary>
        public static class TeleconsultationsFiles
        {
            public const string Controller = "scheduling/teleconsultations.files";
            public const string Add = "add";
            public const string GetByTeleconsultation = "getByTeleconsultation";
            public const string ListByTeleconsultation = "listByTeleconsultation";
        }

        /// <summary>
        /// Create is the only action under teleconsultations.notifications.
        /// </summary>
        public static class TeleconsultationsNotifications
        {
            public const string Controller = "scheduling/teleconsultations.notifications";
            public const string Create = "create";
        }

        /// <summary>
        /// Payment actions; the values of EpisodePaymentState and AppointmentPaymentState gain a
        /// get prefix.
        /// </summary>
        public static class TeleconsultationsPayments
        {
            public const string Controller = "scheduling/teleconsultations.payments";
            public const string Create = "create";
            public const string Cancel = "cancel";
            public const string Callback = "callback";
            public const string EpisodePaymentState = "getEpisodePaymentState";
            public const string Check = "check";
            public const string AppointmentPaymentState = "getAppointmentPaymentState";
            public const string Simulate = "simulate";
        }

        /// <summary>
        /// The Controller segment is teleconsultations.video in the singular, while the class name
        /// is plural; the path follows the value.
        /// </summary>
        public static class TeleconsultationsVideos
        {
            public const string Controller = "scheduling/teleconsultations.video";
            public const string AddParticipant = "addParticipant";
            public const string GetParticipants = "getParticipants";
            public const string GetToken = "getToken";
        }

        /// <summary>
        /// Waiting room actions under teleconsultations.waitingRooms. CheckIn, Info and Search
        /// repeat values from other classes.
        /// </summary>
        public static class TeleconsultationsWaitingRooms
        {
            public const string Controller = "scheduling/teleconsultations.waitingRooms";
            public const string GetByCode = "getByCode";
            public const string UpdatePersonsCount = "updatePersonsCount";
            public const string UpdatePatientsCount = "updatePatientsCount";
            public const string UpdateExpectedConsultationTime = "updateExpectedConsultationTime";
            public const string GetNextPatient = "getNextPatient";
            public const string GetPatientDetails = "getPatientDetails";
            public const string CheckIn = "checkIn";
            public const string CheckOut = "checkOut";
            public const string ListByPerson = "listByPerson";
            public const string Info = "info";
            public const string Search = "search";
            public const string ListSpecialties = "listSpecialties";
            public const string ListSpecialtiesByWaitingRoom = "listSpecialtiesByWaitingRoom";
        }

        /// <summary>
        /// Page actions under teleconsultations.web.
        /// </summary>
        public static class TeleconsultationsWeb
        {
            public const string Controller = "scheduling/teleconsultations.web";
            public const string GetPage = "getPage";
            public const string ErrorPage = "errorPage";
        }

        /// <summary>
        /// Ticket actions under kiosk/ticketSystems.
        /// </summary>
        public static class TicketSystems
        {
            public const string Controller = "kiosk/ticketSystems";
            public const string CreateTicket = "createTicket";
            public const string TicketLabelInfo = "ticketLabelInfo";
        }

        /// <summary>
        /// Configuration reads under the dotted kiosk/ticketSystems.configuration path.
        /// </summary>
        public static class TicketSystemsConfiguration
        {
            public const string Controller = "kiosk/ticketSystems.configuration";
            public const string Info = "info";
            public const string ListSeries = "listSeries";
        }

        /// <summary>
        /// Vacancy search actions. ListFrequentHealthProfessionals, ListPatientHealthPlans and
        /// ListScheduleOwners hold longer values than their names; ListScheduleOwners, for example,
        /// is listAvailableScheduleOwners.
        /// </summary>
        public static class VacancySearch
        {
            public const string Controller = "scheduling/vacancySearch";
            public const string ListFrequentHealthProfessionals = "listFrequentHealthProfessionalsByPatient";
            public const string ListSpecialties = "listSpecialties";
            public const string ListOrganizationsBySpecialty = "listOrganizationsBySpecialty";
            public const string ListPatientHealthPlans = "listHealthPlansByPatient";
            public const string ListScheduleOwners = "listAvailableScheduleOwners";
            public const string SearchBetweenDates = "searchBetweenDates";
            public const string SearchWeekly = "searchWeekly";
            public const string ValidateScheduleOwnerAgreements = "validateScheduleOwnerAgreements";
        }

        /// <summary>
        /// InsertPatient under scheduling/waitingRooms, a different path from
        /// teleconsultations.waitingRooms in TeleconsultationsWaitingRooms.
        /// </summary>
        public static class WaitingRooms
        {
            public const string Controller = "scheduling/waitingRooms";
            public const string InsertPatient = "insertPatient";
        }
    }
}
