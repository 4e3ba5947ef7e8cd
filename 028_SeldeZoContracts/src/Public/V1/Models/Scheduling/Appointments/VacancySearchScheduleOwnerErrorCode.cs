/*
 * Failures of a schedule owner vacancy search: one for each lookup that can fail, plus
 * unknown_error.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments
{
    public enum VacancySearchScheduleOwnerErrorCode
    {
        /// <summary>
        /// Value 0, and thus the default of an unassigned code.
        /// </summary>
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
