/*
 * Failure codes for searching schedule owner agreements, with a separate code for an inactive
 * agreement system.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch;

public enum VacancySearchScheduleOwnerAgreementErrorCode
{
    [Description("Unknown error")]
    unknown_error,

    [Description("Agreement system is not active")]
    inactive_agreement_system
}
