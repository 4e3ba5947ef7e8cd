/*
 * Holds the route strings for version 1 of the mobile API as compile-time constants. There is one
 * shared prefix, and each nested class gives a controller path plus the action names it accepts.
 * The classes keep no state and run no code; they only supply literals to whatever builds or
 * matches routes. Several action names, such as "list", "create" and "generic", repeat across
 * classes, so only the Controller value tells them apart. C# copies const values into every
 * assembly that reads them at compile time, so a changed value only reaches consumers that are
 * rebuilt.
 */
namespace SeldeZo.Contracts.Mobile.V1 {
    public static class ApiRoutes {
        /// <summary>
        /// Ends in a slash, and no Controller value here starts with one. Joined in the order Base,
        /// Controller, "/", action, the Appointments controller and its Create action give
        /// "api/v1/mobile/scheduling/appointments/create".
        /// </summary>
        public const string Base = "api/v1/mobile/";

        /// <summary>
        /// Repeats, with identical string values, the notification actions of
        /// TeleconsultationNotifications, PatientNotifications, MedicationNotifications and
        /// AppointmentNotifications, except GenerateNotifications. Only the Controller prefix
        /// differs, so editing a value here does not change its twin in those classes.
        /// </summary>
        public static class AppNotifications {
            /// <summary>
            /// The dot is an ordinary character inside the literal; "apps/apps.notifications" is
            /// one string, and nothing in this class splits or interprets it.
            /// </summary>
            public const string Controller = "apps/apps.notifications";

            /// <summary>
            /// These nineteen field names match the nineteen member names of AppNotificationType
            /// one for one; for example, VideoCall here lines up with
            /// AppNotificationType.VideoCall, which is 0.
            /// </summary>
            public const string CancelTeleconsultation = "cancelTeleconsultation";
            public const string FinishTeleconsultation = "finishTeleconsultation";
            public const string PatientCanCheckIn = "patientCanCheckIn";
            public const string PatientInWaitingRoom = "patientInWaitingRoom";
            public const string PatientSummaryChanged = "patientSummaryChanged";
            public const string VideoCall = "videoCall";
            public const string AddPatientMedication = "addPatientMedication";
            public const string TakePatientMedicationAlert = "takePatientMedicationAlert";
            public const string SendPatientRequestMessage = "sendPatientRequestMessage";
            public const string CreatePatientReport = "createPatientReport";
            public const string AcceptPatientRequest = "acceptPatientRequest";
            public const string NewPatientRequest = "newPatientRequest";
            public const string CancelPatientRequest = "cancelPatientRequest";
            public const string MissCheckIn = "missCheckIn";
            public const string LateCheckIn = "lateCheckIn";
            public const string CancelledTeleconsultation = "cancelledTeleconsultation";
            public const string UnscheduleTeleconsultation = "unscheduleTeleconsultation";
            public const string SchedulingAppointmentAlert = "schedulingAppointmentAlert";
            public const string SchedulingAppointment = "schedulingAppointment";

            /// <summary>
            /// Every notification class here has a Generic action except AppointmentNotifications.
            /// </summary>
            public const string Generic = "generic";
        }

        public static class AppUsers {
            public const string Controller = "apps/appUsers";

            public const string PairPatient = "pairPatient";
            public const string PairPatientWithPairingCode = "pairPatientWithPairingCode";
            public const string PairUser = "pairUser";
            public const string Register = "register";
            public const string Logout = "logout";
            public const string GeneratePairingCode = "generatePairingCode";
        }

        /// <summary>
        /// SchedulingAppointmentAlert and SchedulingAppointment share their names with
        /// GenerateNotificationType, whose numbers for them are 0 and 1, not the 13 and 14 used by
        /// AppNotificationType.
        /// </summary>
        public static class AppointmentNotifications {
            public const string Controller = "scheduling/appointments.notifications";

            public const string SchedulingAppointmentAlert = "schedulingAppointmentAlert";
            public const string SchedulingAppointment = "schedulingAppointment";
            /// <summary>
            /// This is the only action in AppointmentNotifications with no counterpart in
            /// AppNotifications.
            /// </summary>
            public const string GenerateNotifications = "generateNotifications";
        }

        public static class Appointments {
            public const string Controller = "scheduling/appointments";

            /// <summary>
            /// Same literal as TeleconsultationsWaitingRooms.SpecialtyClinicalProcedures. The field
            /// name drops the "getAssociated" prefix, so search for the value rather than the name
            /// when tracing this route.
            /// </summary>
            public const string SpecialtyClinicalProcedures = "getAssociatedSpecialtyClinicalProcedures";
            public const string Create = "create";
            public const string Cancel = "cancel";
            public const string Reschedule = "reschedule";
            public const string List = "list";
            public const string ListFuture = "listFuture";
        }

        public static class AppointmentsVacancySearch {
            public const string Controller = "scheduling/appointments.vacancySearch";

            /// <summary>
            /// Some field names here carry a VacancySearch prefix that their values do not. For
            /// example, VacancySearchListScheduleOwners maps to "listAvailableScheduleOwners".
            /// </summary>
            public const string VacancySearchListFrequentHealthProfessionals = "listFrequentHealthProfessionals";
            public const string ListOrganizations = "listOrganizations";
            public const string VacancySearchListScheduleOwners = "listAvailableScheduleOwners";
            public const string ListSpecialties = "listSpecialties";
            public const string SearchWeekly = "searchWeekly";
            public const string VacancySearchValidateScheduleOwnerAgreements = "validateScheduleOwnerAgreements";
        }

        public static class AppsManagement {
            public const string Controller = "apps/appsManagement";

            public const string CheckVersion = "checkVersion"; 
            /// <summary>
            /// The field name and its value differ: AppUserIdentifierType resolves to
            /// "getAppUserIdentifierType".
            /// </summary>
            public const string AppUserIdentifierType = "getAppUserIdentifierType";
            public const string Agreement = "agreement";
            public const string Faqs = "faqs";
            public const string ChangeCompatibility = "changeCompatibility";
            /// <summary>
            /// List resolves to "listCompatibilities". Appointments, Biometrics, Teleconsultations
            /// and TeleconsultationsWaitingRooms use a plain "list" for their List fields.
            /// </summary>
            public const string List = "listCompatibilities";
            public const string AddVersion = "addVersion";
        }

        public static class Biometrics {
            public const string Controller = "biometrics";

            public const string List = "list";
            public const string Register = "register";
            public const string Update = "update";
            public const string Remove = "remove";
        }

        public static class BiometricsManagement {
            public const string Controller = "biometrics/management";

            public const string ListAvailableBiometrics = "listAvailableBiometrics";
            public const string ListAvailableOrganizations = "listAvailableOrganizations";
            public const string ChangeSharing = "changeSharing";
        }

        /// <summary>
        /// ClaimPayments and Claims both expose "create" and "simulate". The two routes differ only
        /// in "billing/claims.payments" versus "billing/claims".
        /// </summary>
        public static class ClaimPayments {
            public const string Controller = "billing/claims.payments";

            public const string Create = "create";
            public const string Simulate = "simulate";
        }

        public static class Claims {
            public const string Controller = "billing/claims";

            public const string Create = "create";
            public const string Simulate = "simulate";
            public const string Cancel = "cancel";
            public const string CreateForTeleconsultation = "createForTeleconsultation";
        }

        public static class Handy {
            public const string Controller = "handy";
            
            public const string SubmitText = "submitText";
            public const string SubmitImage = "submitImage";
            public const string GetPatientInformation = "getPatientInformation";
            public const string GetPatientPhoto = "getPatientPhoto";
        }

        public static class HealthProfessionals {
            public const string Controller = "healthProfessionals";

            /// <summary>
            /// Patients.GetPhoto has the same value, "getPhoto", so the controller path alone
            /// separates the two photo routes.
            /// </summary>
            public const string GetPhoto = "getPhoto";
        }

        public static class InpatientOrganization {
            public const string Controller = "inpatient/organization";

            public const string ListOrganicUnits = "listOrganicUnits";
        }

        public static class Medication {
            public const string Controller = "prescriptions/medication";
            
            /// <summary>
            /// These field names are longer than their values: ListCurrentMedication is
            /// "listCurrent", ChangeMedicationState is "changeState" and ScheduleMedication is
            /// "schedule".
            /// </summary>
            public const string ListCurrentMedication = "listCurrent";
            public const string ListFinishedMedication = "listFinished";
            public const string ChangeMedicationState = "changeState";
            public const string ScheduleMedication = "schedule";
        }

        /// <summary>
        /// The two action names match the members of MedicationNotificationType, whose values are
        /// 11 and 12.
        /// </summary>
        public static class MedicationNotifications {
            public const string Controller = "prescriptions/medication.notifications";

            public const string AddPatientMedication = "addPatientMedication";
            public const string TakePatientMedicationAlert = "takePatientMedicationAlert";

            public const string Generic = "generic";
        }

        /// <summary>
        /// The five action names match the members of PatientRequestNotificationType, whose values
        /// are 6 to 10.
        /// </summary>
        public static class PatientNotifications {
            public const string Controller = "inpatient/patients.notifications";

            public const string SendPatientRequestMessage = "sendPatientRequestMessage";
            public const string CreatePatientReport = "createPatientReport";
            public const string AcceptPatientRequest = "acceptPatientRequest";
            public const string NewPatientRequest = "newPatientRequest";
            public const string CancelPatientRequest = "cancelPatientRequest";

            public const string Generic = "generic";
        }

        public static class Patients {
            public const string Controller = "patients";

            public const string GetPhoto = "getPhoto";
            public const string ListFinancialEntities = "listFinancialEntities";
        }

        public static class SystemLists {
            public const string Controller = "shared/systemLists";

            // Countries
            public const string ListCountries = "listCountries";
        }

        /// <summary>
        /// Ten action names plus Generic. Each value equals the same-named field in
        /// AppNotifications under a different controller.
        /// </summary>
        public static class TeleconsultationNotifications {
            public const string Controller = "scheduling/teleconsultations.notifications";

            public const string CancelTeleconsultation = "cancelTeleconsultation";
            public const string FinishTeleconsultation = "finishTeleconsultation";
            public const string PatientCanCheckIn = "patientCanCheckIn";
            public const string PatientInWaitingRoom = "patientInWaitingRoom";
            public const string PatientSummaryChanged = "patientSummaryChanged";
            public const string VideoCall = "videoCall";
            public const string MissCheckIn = "missCheckIn";
            public const string LateCheckIn = "lateCheckIn";
            public const string CancelledTeleconsultation = "cancelledTeleconsultation";
            public const string UnscheduleTeleconsultation = "unscheduleTeleconsultation";

            public const string Generic = "generic";
        }

        public static class Teleconsultations {
            public const string Controller = "scheduling/teleconsultations";

            public const string ListEventMotives = "listEventMotives";
            public const string CheckIn = "checkIn";
            /// <summary>
            /// TeleconsultationsWaitingRooms.Info has the same "info" value.
            /// </summary>
            public const string Info = "info";
            public const string CanLeave = "canLeave";
            public const string Evaluate = "evaluate";
            public const string Leave = "leave";
            /// <summary>
            /// Most Register fields drop the "Patient" that their values contain;
            /// RegisterAnswerCall, for example, is "registerPatientAnswerCall". Only
            /// RegisterPatientOnAnotherCall keeps it in the name.
            /// </summary>
            public const string RegisterAnswerCall = "registerPatientAnswerCall";
            public const string RegisterHangupCall = "registerPatientHangupCall";
            public const string RegisterInCall = "registerPatientInCall";
            public const string RegisterReceiveCall = "registerPatientReceiveCall";
            public const string RegisterRejectCall = "registerPatientRejectCall";
            public const string RegisterRingingCall = "registerPatientRingingCall";
            public const string RegisterErrorCall = "registerPatientErrorCall";
            public const string RegisterPatientOnAnotherCall = "registerPatientOnAnotherCall";
            public const string Create = "create";
            public const string List = "list";
        }

        public static class TeleconsultationsFiles {
            public const string Controller = "scheduling/teleconsultations.files";

            public const string Add = "add";
        }

        public static class TeleconsultationsWaitingRooms {
            public const string Controller = "scheduling/teleconsultations.waitingRooms";

            public const string Info = "info";
            public const string List = "list";
            public const string ListBySpecialty = "listBySpecialty";
            public const string SpecialtyClinicalProcedures = "getAssociatedSpecialtyClinicalProcedures";
        }
    }
}
