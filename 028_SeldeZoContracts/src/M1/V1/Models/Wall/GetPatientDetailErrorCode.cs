/*
 * Lists the reasons that reading wall patient detail can fail. invalid_organization is 0 and the
 * default, and unknown_error is last at 3.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Wall
{
    public enum GetPatientDetailErrorCode
    {
        [Description("Organization doesn't exist")] 
        invalid_organization,
        [Description("Patient doesn't exist")]
        invalid_patient,
        [Description("Stored procedure doesn't exist")]
        invalid_sp,
        [Description("Unknown error")] 
        unknown_error
    }
}
