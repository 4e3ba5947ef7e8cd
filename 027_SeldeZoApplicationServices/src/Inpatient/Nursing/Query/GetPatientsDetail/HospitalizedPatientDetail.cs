using SeldeZo.Domain.Shared.Models.Enums;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsDetail
{
    /// <summary>
    /// Nursing summary of one inpatient episode, filled by Dapper from the column aliases of
    /// GetPatientDetailQueryHandler; the lists are filled section by section.
    /// </summary>
    public class HospitalizedPatientDetail
    {
        /// <summary>
        /// All list properties are null until their section is filled; none is set to an empty list
        /// here.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public Gender Gender { get; set; }
        public string Nationality { get; set; }
        public string HospitalizationSource { get; set; }
        public DateTime HospitalizationAdmissionDate { get; set; }
        /// <summary>
        /// Null when no discharge is expected yet. HospitalizationAdmissionDate is always set.
        /// </summary>
        public DateTime? ExpectedDischargeDate { get; set; }
        public bool AllergiesExclusion { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// Null until a diet is set for the episode. DietMeals follows the same rule as the other
        /// lists.
        /// </summary>
        public HospitalizationDiet Diet { get; set; }
        public List<HospitalizationContact> HospitalizationContacts { get; set; }
        public List<PatientAllergy> PatientAllergies { get; set; }
        public List<HospitalizationAdmissionDiagnostics> HospitalizationDiagnostics { get; set; }
        public List<HospitalizationSurgery> HospitalizationSurgeries { get; set; }
        public List<PatientClinicalProcedure> PatientClinicalProcedures { get; set; }
        public List<HospitalizationAlert> HospitalizationAlerts { get; set; }
        public List<HospitalizationRequest> HospitalizationRequests { get; set; }

        public class HospitalizationContact
        {
            public string Name { get; set; }
            public string Relationship { get; set; }
            public string Contact { get; set; }
        }

        public class HospitalizationDiet
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string Observations { get; set; }
            public List<HospitalizationDietMeal> DietMeals { get; set; }
        }

        public class HospitalizationDietMeal
        {
            public int DisplayOrder { get; set; }
            public bool Paused { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// SeverityType: 1 severe, 0 mild, null for any other severity.
        /// </summary>
        public class PatientAllergy
        {
            public string Allergen { get; set; }
            public int? SeverityType { get; set; }
            public string ReactionType { get; set; }
        }

        public class HospitalizationAdmissionDiagnostics
        {
            public string Code { get; set; }
            public string Name { get; set; }
        }

        public class HospitalizationSurgery
        {
            public DateTime Date { get; set; }
            public string MainProcedure { get; set; }
            public string SurgeonName { get; set; }
            public string RoomName { get; set; }
        }

        public class PatientClinicalProcedure
        {
            /// <summary>
            /// Each date is nullable on its own, so a procedure can carry any mix of the three,
            /// including none.
            /// </summary>
            public DateTime? SchedulingDate { get; set; }
            public DateTime? PrescriptionDate { get; set; }
            public DateTime? ExecutionDate { get; set; }
            public string Name { get; set; }
            public bool Urgent { get; set; }
            public bool Completed { get; set; }
            public string StateDescription { get; set; }
        }

        /// <summary>
        /// AlertType as the query numbers it: 0 diet, 1 therapeutic changes, 2 urgent
        /// prescriptions, 3 late interventions, 4 clinical risk.
        /// </summary>
        public class HospitalizationAlert
        {
            public int AlertType { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// Null when the alert carries no count.
            /// </summary>
            public int? Number { get; set; }
        }

        public class HospitalizationRequest
        {
            /// <summary>
            /// A duration in seconds, not a time of day: 1800 is half an hour.
            /// </summary>
            public int IdealExecutionTimeInSeconds { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime Deadline { get; set; }
            public string Description { get; set; }
            public bool Urgent { get; set; }
            public RequestElapsedTimeStatus RequestElapsedTimeStatus { get; set; }
        }

        /// <summary>
        /// The values run 0 to 3 in the order listed. Any code that compares or sorts on the number
        /// depends on that order.
        /// </summary>
        public enum RequestElapsedTimeStatus
        {
            Expired = 0,
            Ending = 1,
            HalfPassed = 2,
            OnTime = 3
        }
    }
}
