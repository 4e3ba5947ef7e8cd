/*
 * Professional state creation failures. duplicated_code, value 1, means that state already exists.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalStates
{
    public enum CreateProfessionalStateErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Professional state already exists")]
        duplicated_code
    }
}
