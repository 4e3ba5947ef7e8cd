/*
 * Error codes for listing laboratory requisition results. They use the same names and values, 0 to
 * 2, as ListMCDTsErrorCode and ListPrescriptionDrugsErrorCode.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory;

public enum ListLaboratoryRequisitionResultsErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("The patient is invalid")]
    invalid_patient,
    [Description("The clinical episode is invalid")]
    invalid_clinical_episode
}
