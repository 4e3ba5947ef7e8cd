/*
 * Error codes for the schedule-owner vacancy search, each with a Description. Codes 1 to 3 each
 * report a referenced organization, clinical procedure or financial entity that was not found.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    public enum VacancySearchScheduleOwnerErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Organization not found")]
        invalid_organization,
        [Description("Clinical procedure not found")]
        invalid_clinical_procedure,
        [Description("Financial entity not found")]
        invalid_financial_entity,
    }
}
