/*
 * Failure codes for searching schedule owners, with one code for each lookup that can miss:
 * organization, clinical procedure, and financial entity.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch;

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
