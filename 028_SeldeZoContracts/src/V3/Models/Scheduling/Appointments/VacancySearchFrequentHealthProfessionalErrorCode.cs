/*
 * Error codes for the frequent-health-professional vacancy search: unknown_error (0) or a patient
 * that was not found (1).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum VacancySearchFrequentHealthProfessionalErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Patient not found")]
        invalid_patient
    }
}
