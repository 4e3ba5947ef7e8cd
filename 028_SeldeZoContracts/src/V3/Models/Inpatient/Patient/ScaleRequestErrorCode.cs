/*
 * Failure codes for a scale request. invalid_request, value 1, means the request is unknown.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public enum ScaleRequestErrorCode
    {
	    [Description("Something unexpected occurred")]
	    unknown_error,
        [Description("Unknown request")]
        invalid_request
    }
}
