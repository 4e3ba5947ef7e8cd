/*
 * Lists the reasons a patient information activity can fail. unknown_error is 0 and
 * invalid_patient is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.HandyActivities
{
    public enum PatientInformationActivityError
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid patient")]
        invalid_patient,
    }
}
