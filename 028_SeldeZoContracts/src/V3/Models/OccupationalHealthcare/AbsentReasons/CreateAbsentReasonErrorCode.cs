/*
 * Absent reason creation failures. duplicated_code, value 1, means the reason already exists.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.AbsentReasons
{
    public enum CreateAbsentReasonErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Absent reason already exists")]
        duplicated_code
    }
}
