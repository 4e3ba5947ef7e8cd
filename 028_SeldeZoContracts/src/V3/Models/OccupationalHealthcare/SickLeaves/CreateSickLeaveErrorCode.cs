/*
 * Sick leave creation failures. duplicated_sick_leave, value 1, means the sick leave already
 * exists.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaves
{
    public enum CreateSickLeaveErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Sick leave already exists")]
        duplicated_sick_leave
    }
}
