/*
 * Sick leave issue motive creation failures. duplicated_code, value 1, means the motive already
 * exists.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaveEmissionMotives
{
    public enum CreateSickLeaveIssueMotiveErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Sick leave Issue motive already exists")]
        duplicated_code
    }
}
