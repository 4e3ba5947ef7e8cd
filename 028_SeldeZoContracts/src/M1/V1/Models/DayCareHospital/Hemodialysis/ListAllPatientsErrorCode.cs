/*
 * Errors for listing all hemodialysis patients, numbered 0 to 2; invalid_startDate (2) reports a
 * start date that is not earlier than the end date.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public enum ListAllPatientsErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid organization")]
        invalid_organization,

        [Description("The start date must be less than end date")]
        invalid_startDate
    }
}
