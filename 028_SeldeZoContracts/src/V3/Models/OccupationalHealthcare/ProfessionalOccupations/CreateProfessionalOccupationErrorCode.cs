/*
 * Professional occupation creation failures. duplicated_code, value 1, means the occupation
 * already exists.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalOccupations
{
    public enum CreateProfessionalOccupationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Professional occupation already exists")]
        duplicated_code
    }
}
