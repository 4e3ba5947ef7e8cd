/*
 * Route text for the public v1 API, held as compile-time string constants in one nested static
 * class per controller. Each group pairs a Controller path with the action segments under it, and
 * Base holds the prefix shared by all of them. Because the members are const, their values are
 * copied into any assembly that compiles against them, so a changed route reaches callers only
 * after they are rebuilt.
 */
namespace SeldeZo.Contracts.Public.V1
{
    public static class ApiRoutes
    {
        /// <summary>
        /// Base ends with a slash and no Controller value starts with one, so plain concatenation
        /// gives paths such as api/v1/public/scheduling/appointments.
        /// </summary>
        public const string Base = "api/v1/public/";

        public static class AppUsers
        {
            /// <summary>
            /// A Controller path may span several segments, like apps/appUsers here; the route is
            /// the value, not the class name.
            /// </summary>
            public const string Controller = "apps/appUsers";

            public const string Create = "create";

            public const string Get = "get";
        }

        public static class Appointments
        {
            public const string Controller = "scheduling/appointments";
            
            public const string Create = "create";

            public const string Cancel = "cancel";

            public const string Reschedule = "reschedule";

            public const string List = "list";

            /// <summary>
            /// The constant's name differs from its route text; requests use
            /// createAssociatedTeleconsultation.
            /// </summary>
            public const string CreateTeleconsultation = "createAssociatedTeleconsultation";

            public const string GetDetails = "getDetails";

            public const string ListBetweenDates = "listBetweenDates";
        }

        public static class AppointmentsVacancySearch
        {
            /// <summary>
            /// The dot is part of the segment itself, so appointments.vacancySearch is a single
            /// segment, distinct from the Appointments controller path.
            /// </summary>
            public const string Controller = "scheduling/appointments.vacancySearch";

            public const string ListSpecialties = "listSpecialties";

            public const string ListOrganizations = "listOrganizations";

            public const string ListScheduleOwners = "listScheduleOwners";

            /// <summary>
            /// The member name repeats the prefix VacancySearch, but the route text is only
            /// searchBetweenDates; search by the value when tracing a request.
            /// </summary>
            public const string VacancySearchSearchBetweenDates = "searchBetweenDates";

            public const string VacancySearchSearchByNumber = "searchByNumber";
        }

        public static class BillingPatient
        {
            public const string Controller = "billingPatient/documents";
  
            public const string SummaryDetail = "summaryDetail";

            public const string List = "list";

            public const string IssueReceipt = "issueReceipt";
        }

        public static class Claims
        {
            public const string Controller = "billing/claims";

            public const string SimulateForAppointment = "simulateForAppointment";
            /// <summary>
            /// The text cancel also appears under Appointments; the two routes differ only once
            /// each is combined with its Controller path.
            /// </summary>
            public const string CancelClaim = "cancel";
        }

        public static class CommunicationEmail
        {
            public const string Controller = "communications/email";

            public const string SendEmail = "send";
        }

        public static class CommunicationSms
        {
            public const string Controller = "communications/sms";
            public const string SendSMS = "send";
        }

        /// <summary>
        /// HealthProfessionalsManage below sits under this path as healthProfessionals/manage, so
        /// the two controllers share a prefix.
        /// </summary>
        public static class HealthProfessionals {
            public const string Controller = "healthProfessionals";

            public const string GetByPerson = "getByPerson";

            public const string GetPhoto = "getPhoto";

            public const string SearchPerson = "searchPerson";
        }

        public static class HealthProfessionalsManage {
            public const string Controller = "healthProfessionals/manage";

            /// <summary>
            /// Action segments such as activeDirectory.add keep the dot inside one segment; the
            /// add, remove and update actions differ only after it.
            /// </summary>
            public const string ActiveDirectoryAdd = "activeDirectory.add";

            public const string ActiveDirectoryRemove = "activeDirectory.remove";

            public const string ActiveDirectoryUpdate = "activeDirectory.update";

            public const string CreatePerson = "createPerson";

            public const string CreateUser = "createUser";

            public const string UpdatePerson = "updatePerson";

            public const string UpdateUser = "updateUser";

            public const string UserProfilesAdd = "userProfiles.add";

            public const string UserProfilesRemove = "userProfiles.remove";
        }

        public static class LocalOrganization
        {
            public const string Controller = "localOrganization";
            public const string Info = "info";
        }

        public static class OrganicUnit
        {
            public const string Controller = "organicUnit";
            public const string List = "list";
        }

        public static class Organizations
        {
            public const string Controller = "organizations";
            /// <summary>
            /// The member is named ListOrganizations, but the route action is just list.
            /// </summary>
            public const string ListOrganizations = "list";
        }

        public static class PatientClinicalHistory
        {
            public const string Controller = "patients/clinicalHistory";

            public const string ListPrescriptionDrugs = "listPrescriptionDrugs";
            public const string ListLaboratoryRequisitionResults = "listLaboratoryRequisitionResults";
            public const string ListIssuedDocuments = "listIssuedDocuments";
            public const string ListMCDTs = "listMCDTs";
        }

        public static class Patients
        {
            public const string Controller = "patients";

            public const string Search = "search";

            public const string ListHealthPlans = "listHealthPlans";
        }

        public static class PatientsManage
        {
            /// <summary>
            /// This path shares the patients prefix with the Patients controller above, the same
            /// split as HealthProfessionals and its manage path.
            /// </summary>
            public const string Controller = "patients/manage";

            public const string Create = "create";

            public const string Update = "update";

            public const string UpdatePatientHealthPlan = "updatePatientHealthPlan";

            public const string AddPatientHealthPlan = "addPatientHealthPlan";
        }

        public static class SystemLists
        {
            /// <summary>
            /// listSpecialties also appears in AppointmentsVacancySearch; only the Controller path
            /// keeps the two routes apart.
            /// </summary>
            public const string Controller = "shared/systemLists";
            public const string ListSpecialties = "listSpecialties";
            public const string ListClinicalProcedureClassifications = "listClinicalProcedureClassifications";
            public const string ListClinicalProcedures = "listClinicalProcedures";
        }
    }
}
