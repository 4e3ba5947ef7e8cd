/*
 * Patient absence creation failures. duplicated_absent, value 1, means that absence already
 * exists.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Absents
{
    public enum CreatePatientAbsentErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Absent already exists")]
        duplicated_absent
    }
}
