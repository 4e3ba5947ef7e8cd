/*
 * Work local creation failures. duplicated_code, value 1, means the work local already exists.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.WorkLocals
{
    public enum CreateWorkLocalErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Work local already exists")]
        duplicated_code
    }
}
