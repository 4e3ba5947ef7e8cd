/*
 * Error codes for the schedule-owner-agreement vacancy search; besides unknown_error, only an
 * inactive agreement system is reported.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum VacancySearchScheduleOwnerAgreementErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Agreement system is not active")]
        inactive_agreement_system,
    }
}
