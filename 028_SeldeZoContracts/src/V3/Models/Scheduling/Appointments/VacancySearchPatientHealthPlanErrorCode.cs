/*
 * Error codes for the patient-health-plan vacancy search; same members and values as the
 * frequent-professional variant.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum VacancySearchPatientHealthPlanErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Patient not found")]
        invalid_patient
    }
}
