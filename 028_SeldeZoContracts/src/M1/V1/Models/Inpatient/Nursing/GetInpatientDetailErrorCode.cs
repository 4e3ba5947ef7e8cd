/*
 * Lists the reasons that getting inpatient detail can fail.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public enum GetInpatientDetailErrorCode
    {
        /// <summary>
        /// invalid_inpatient is listed first, so it is 0 and the default value. unknown_error is 1.
        /// </summary>
        [Description("Invalid inpatient")]
        invalid_inpatient,
        [Description("Unknown error")]
        unknown_error,
        [Description("Invalid organization")]
        invalid_organization,
        [Description("Invalid patient")]
        invalid_patient
    }
}
