using System.Collections.Generic;

namespace SeldeZo.Contracts.DS.V1
{
    /// <summary>
    /// API end points related to the Device Services
    /// </summary>
    public static class ApiRoutes
    {
        /// <summary>
        /// Device services base end point
        /// </summary>
        public const string Base = "api/ds/v1/";

        /// <summary>
        /// Device services internal organizations related end points
        /// </summary>
        public static class Organizations
        {
            /// <summary>
            /// Device services organization controller
            /// </summary>
            public const string Controller = "organizations";

            /// <summary>
            /// Device services organizations -> list orgaizations end point.
            /// </summary>
            public const string ListOrganizations = "list";

            /// <summary>
            /// Device services organizations -> list orgaization specialties end point.
            /// </summary>
            public const string ListSpecialties = "listSpecialties";
        }

        /// <summary>
        /// Device services health professionals related end points
        /// </summary>
        public static class HealthProfessionals
        {
            /// <summary>
            /// Device services health professionals controller
            /// </summary>
            public const string Controller = "healthProfessionals";

            /// <summary>
            /// Device services health professionals -> search end point
            /// </summary>
            public const string Search = "search";
        }

        /// <summary>
        /// Device services App Users related end points
        /// </summary>
        public static class AppUsers
        {
            /// <summary>
            /// Device services App Users controller
            /// </summary>
            public const string Controller = "apps/appUsers";

            /// <summary>
            /// Device services App Users -> Create User end point
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Device services App Users -> Pair Patient to device end point
            /// </summary>
            public const string Pair = "pair";

            /// <summary>
            /// Device services App Users -> Get App User end point
            /// </summary>
            public const string Get = "get";
        }

        /// <summary>
        /// Device services Claims related end points
        /// </summary>
        public static class Claims
        {
            /// <summary>
            /// Device services Claims controller
            /// </summary>
            public const string Controller = "billing/claims";

            /// <summary>
            /// Device services Claims -> Create Claim end point
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Device services Claims -> Simulate Claim end point
            /// </summary>
            public const string Simulate = "simulate";

            /// <summary>
            /// Device services Claims -> Cancel claim end point
            /// </summary>
            public const string Cancel = "cancel";

            /// <summary>
            /// Device services Claims -> Create claim for TeleConsultation end point
            /// </summary>
            public const string CreateForTeleconsultation = "createForTeleconsultation";
        }

        /// <summary>
        /// Device services Patients related end points
        /// </summary>
        public static class Patients
        {
            /// <summary>
            /// Device services patients controller
            /// </summary>
            public const string Controller = "patients";

            /// <summary>
            /// Device services Patients -> Search end point
            /// </summary>
            public const string Search = "search";

            /// <summary>
            /// Device services Patients -> Create end point
            /// </summary>
            public const string Create = "create";

            /// <summary>
            /// Device services Patients -> Update end point
            /// </summary>
            public const string Update = "update";

            /// <summary>
            /// Device services Patients -> List patient heallth plans end point
            /// </summary>
            public const string ListHealthPlans = "listHealthPlans";

            /// <summary>
            /// Device services Patients -> Update patient health plan end point
            /// </summary>
            public const string UpdatePatientHealthPlan = "updatdraraTroPlan";

            /// <summary>
            /// Device services Patients -> Add patient health plan end point
            /// </summary>
            public const string AddPatientHealthPlan = "addHealthPlan";
        }
    }
}
