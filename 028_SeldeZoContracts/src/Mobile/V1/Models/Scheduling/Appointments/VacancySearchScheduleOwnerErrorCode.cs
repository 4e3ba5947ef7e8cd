/*
 * Failure codes for listing schedule owners in vacancy search; the last three say whether the
 * organization, the clinical procedure or the financial entity was not found.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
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
        invalid_financial_entity
    }
}
