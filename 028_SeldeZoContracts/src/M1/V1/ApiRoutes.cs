/*
 * Holds the route text for the M1 version 1 API as nested static classes of string constants, one
 * class per controller area, each giving a Controller path and the action names beneath it. Base
 * ends with a slash and no Controller value starts or ends with one, so Base +
 * Appointments.Controller yields api/v1/m1/scheduling/appointments. Action names contain no slash,
 * so joining one to a controller path needs a separator added. Because the members are public
 * const, their text is copied into compiled code that uses them, and a changed route takes effect
 * there only after that code is recompiled.
 */
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1
{
    public static class ApiRoutes
    {
        /// <summary>
        /// Common prefix for every M1 route; its trailing slash is what lets a Controller value be
        /// appended directly.
        /// </summary>
        public const string Base = "api/v1/m1/";

        public static class AppUsers
        {
            public const string Controller = "apps/appUsers";

            public const string ListPatientsPairing = "listPatientsPairing";
        }

        public static class Appointments
        {
            public const string Controller = "scheduling/appointments";

            /// <summary>
            /// Appointments.Finish and Teleconsultations.Finish hold the same text, finish, so only
            /// the controller path tells the two routes apart.
            /// </summary>
            public const string GetTeleconsultation = "getTeleconsultation";

            public const string Finish = "finish";

            public const string CancelSOAPAppointment = "cancelSOAPAppointment";
        }

        public static class ElectronicExams
        {
            /// <summary>
            /// ElectronicExams sits under prescription/ while ElectronicExamsResults uses
            /// electronicExams/results, so the two controller paths share no prefix despite the
            /// similar class names.
            /// </summary>
            public const string Controller = "prescription/electronicExams";

            public const string SendResults = "sendResults";

            public const string CancelResults = "cancelResults";
        }

        public static class ElectronicExamsResults
        {
            public const string Controller = "electronicExams/results";

            /// <summary>
            /// The constant's name and its value differ: CancelSharingResults maps to
            /// sharingCancellation, so search by value when tracing a request path back here.
            /// </summary>
            public const string CancelSharingResults = "sharingCancellation";
        }

        public static class HandyActivities
        {
            public const string Controller = "handyActivities";

            public const string TextInput = "textInput";

            public const string ImageInput = "imageInput";

            public const string PatientInformation = "patientInformation";

            public const string Leave = "leave";
        }

        public static class HemodialysisConfiguration
        {
            /// <summary>
            /// Configuration lives under configuration/hemodialysis, whereas the episode routes in
            /// HemodialysisEpisodes use dayCareHospital/hemodialysis; both end in the same segment
            /// but are separate controllers.
            /// </summary>
            public const string Controller = "configuration/hemodialysis";

            /// <summary>
            /// Each action is a camelCase verb-plus-noun segment. Entries are not grouped by
            /// resource, so station type, station property, room type and dialysis shift actions
            /// appear interleaved.
            /// </summary>
            public const string UpdateOrganizationMovementType = "updateOrganizationMovementType";

            public const string ListStationTypes = "listStationTypes";

            public const string ListOrganizationMovementTypes = "listOrganizationMovementTypes";

            public const string UpdateStationType = "updateStationType";

            public const string AddStationProperty = "addStationProperty";

            public const string AddStationType = "addStationType";

            public const string RemoveStationType = "removeStationType";

            public const string UpdateStationProperty = "updateStationProperty";

            public const string RemoveStationProperty = "removeStationProperty";

            public const string ListStationProperties = "listStationProperties";
            
            public const string AddRoomType = "addRoomType";

            public const string ListDialysisShifts = "listDialysisShifts";
            
            public const string AddDialysisShift = "addDialysisShift";

            public const string ListRoomTypes = "listRoomTypes";

            public const string UpdateRoomType = "updateRoomType";

            public const string RemoveRoomType = "removeRoomType";

            public const string UpdateDialysisShift = "updateDialysisShift";

            public const string RemoveDialysisShift = "removeDialysisShift";
        }

        public static class HemodialysisEpisodes
        {
            /// <summary>
            /// The patient list is split into ListCurrentPatients and ListAllPatients, and of their
            /// error enums only ListAllPatientsErrorCode has a start-date check.
            /// </summary>
            public const string Controller = "dayCareHospital/hemodialysis";

            public const string ListMovementTypes = "listMovementTypes";

            public const string AddPatientHemodialysisMovement = "addPatientHemodialysisMovement";

            public const string GetPatientInformation = "getPatientInformation";

            public const string ListCurrentPatients = "listCurrentPatients";

            public const string ListAllPatients = "listAllPatients";

            public const string ListPatientHemodialysisEpisodes = "listPatientHemodialysisEpisodes";

            public const string GetEpisodeTreatmentInformation = "getEpisodeTreatmentInformation";

            public const string UpdateEpisodeTreatmentInformation = "updateEpisodeTreatmentInformation";

            public const string CancelHemodialysisEpisode = "cancelHemodialysisEpisode";

            public const string UpdateEpisodeTransportationInformation = "updateEpisodeTransportationInformation";

            public const string ListEpisodeContacts = "listEpisodeContacts";

            public const string RemoveEpisodeContactPerson = "removeEpisodeContactPerson";

            public const string UpdateEpisodeContactPerson = "updateEpisodeContactPerson";

            public const string AddEpisodeContactPerson = "addEpisodeContactPerson";
        }

        public static class Media
        {
            public const string Controller = "media";

            public const string DownloadDocument = "downloadDocument";

            public const string DownloadPatientAttachment = "downloadPatientAttachment";

            public const string DownloadPatientDocumentSubReport = "downloadPatientDocumentSubReport";
        }

        public static class NursingInpatientLists
        {
            /// <summary>
            /// The controller path inpatient/nursing differs from the class name
            /// NursingInpatientLists, so the class name forms no part of any route.
            /// </summary>
            public const string Controller = "inpatient/nursing";

            public const string GetInpatientDetail = "getInpatientDetail";

            public const string ListBedsByInpatientArea = "listBedsByInpatientArea";

            public const string ListInpatientAreasByOrganization = "listInpatientAreasByOrganization";

            public const string ListOccupiedBeds = "listOccupiedBeds";

            public const string ListPatientsByInpatientArea = "listPatientsByInpatientArea";            
        }
        
        public static class Patients
        {
            public const string Controller = "patients";

            public const string UpdateSociodemographicProfile = "updateSociodemographicProfile";

            public const string GetSociodemographicProfile = "getSociodemographicProfile";
        }

        public static class TeleconsultationFiles
        {
            /// <summary>
            /// Five controllers append a dot suffix (.files, .video, .waitingRooms, .payments,
            /// .web) to scheduling/teleconsultations. Each forms a single path segment such as
            /// teleconsultations.files rather than a nested path, and the plain
            /// scheduling/teleconsultations route belongs to Teleconsultations.
            /// </summary>
            public const string Controller = "scheduling/teleconsultations.files";

            /// <summary>
            /// Get, List and Delete are only the constant names; the route segments are
            /// getByTeleconsultation, listByTeleconsultation and deleteByTeleconsultation.
            /// </summary>
            public const string Get = "getByTeleconsultation";

            public const string List = "listByTeleconsultation";

            public const string Delete = "deleteByTeleconsultation";
        }

        public static class TeleconsultationVideo
        {
            public const string Controller = "scheduling/teleconsultations.video";

            public const string AddParticipant = "addParticipant";

            public const string ChangeCommunicationChannel = "changeCommunicationChannel";

            public const string EndCall = "endCall";

            public const string SetCallError = "setCallError";

            public const string StartCall = "startCall";

            public const string CreateToken = "createToken";
        }

        public static class TeleconsultationWaitingRooms
        {
            public const string Controller = "scheduling/teleconsultations.waitingRooms";

            public const string CheckInPerson = "checkInPerson";

            public const string CheckOutPerson = "checkOutPerson";

            public const string ListByPerson = "listByPerson";
        }

        public static class Teleconsultations
        {
            public const string Controller = "scheduling/teleconsultations";

            public const string Cancel = "cancel";

            public const string Create = "create";

            public const string Transfer = "transfer";

            public const string GetBillingRules = "getBillingRules";

            public const string Finish = "finish";

            public const string Start = "start";

            /// <summary>
            /// Info also appears in TicketSystemConfiguration with the same text, and each resolves
            /// only under its own controller path.
            /// </summary>
            public const string Info = "info";

            public const string GetTeleconsultationEvent = "getTeleconsultationEvent";

            public const string NotifySummaryChanged = "notifySummaryChanged";

            public const string CancelSOAPTeleconsultation = "cancelSOAPTeleconsultation";

            public const string GetNextTeleconsultation = "getNextTeleconsultation";

            public const string GetLastRegisteredEvent = "getLastRegisteredEvent";
        }

        public static class TeleconsultationsPayments
        {
            public const string Controller = "scheduling/teleconsultations.payments";

            /// <summary>
            /// The payment-state constants drop the get prefix that their values carry; for
            /// example, EpisodePaymentState maps to getEpisodePaymentState.
            /// </summary>
            public const string EpisodePaymentState = "getEpisodePaymentState";

            public const string AppointmentPaymentState = "getAppointmentPaymentState";
        }

        public static class TeleconsultationsWeb
        {
            public const string Controller = "scheduling/teleconsultations.web";

            public const string GetPage = "getPage";

            public const string External = "external";

            public const string ErrorPage = "errorPage";

            public const string Preflight = "preflight";

            public const string TestRoom = "testRoom";
        }

        public static class TicketSystemConfiguration
        {
            public const string Controller = "ticketSystem/configuration";

            public const string ListTicketSeries = "listTicketSeries";

            public const string UpdateTicketSeries = "updateTicketSeries";

            public const string Info = "info";

            public const string ListSlotTypes = "listSlotTypes";

            /// <summary>
            /// Both slot-type actions spell the segment TicketSerie while the list and update
            /// actions use TicketSeries, so the text must be copied exactly when building these
            /// routes by hand.
            /// </summary>
            public const string AddSlotTypeTicketSerie = "addSlotTypeTicketSerie";

            public const string RemoveSlotTypeTicketSerie = "removeSlotTypeTicketSerie";
        }

        public static class TicketSystemPatient
        {
            public const string Controller = "ticketSystem/patient";

            public const string ListTodaysPatientAppointments = "listTodaysPatientAppointments";
        }

        public static class TicketSystemTicket
        {
            /// <summary>
            /// TicketSystemTicket defines only its controller path and no action constants.
            /// </summary>
            public const string Controller = "ticketSystem/ticket";
        }

        public static class Wall
        {
            public const string Controller = "wall";

            public const string ListMetrics = "listMetrics";

            public const string ListPatients = "listPatients";

            public const string GetPatientDetail = "getPatientDetail";

        }

        public static class WallConfiguration
        {
            /// <summary>
            /// wall/configuration and wall/activities both begin with Wall.Controller plus a slash.
            /// If Wall gained an action named configuration or activities, its route would equal
            /// one of these controller paths.
            /// </summary>
            public const string Controller = "wall/configuration";

            public const string ListOrganizationsConfigurations = "listOrganizationsConfigurations";

            public const string ListSectors = "listSectors";

            public const string GetDisplayStructure = "getDisplayStructure";
        }

        public static class WallSignalR
        {
            public const string Controller = "wall/activities";

            /// <summary>
            /// Neither the values nor the controller path contain SignalR; only the class name
            /// does, so searching route text for it finds nothing.
            /// </summary>
            public const string SendConfigurationUpdate = "sendConfigurationUpdate";

            public const string SendPatientListUpdate = "sendPatientListUpdate";
        }
    }
}
