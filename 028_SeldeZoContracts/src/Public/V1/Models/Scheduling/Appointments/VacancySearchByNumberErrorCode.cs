/*
 * Failures of a vacancy search by number: unknown_error (0, the default) or an invalid patient
 * identifier.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments
{
    public enum VacancySearchByNumberErrorCode
    {
        [Description("Unknown error")]
        unknown_error,

        [Description("Invalid patient identifier")]
        invalid_patient
    }
}
