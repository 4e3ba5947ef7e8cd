/*
 * Failure codes for the schedule owner agreement lookup in vacancy search: unknown_error = 0 or
 * inactive_agreement_system = 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public enum VacancySearchScheduleOwnerAgreementErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Agreement system is not active")]
        inactive_agreement_system
    }
}
