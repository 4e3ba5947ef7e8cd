/*
 * Failures changing the current establishment date. Value 2 means the patient has no health care
 * services.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory
{
    public enum ChangeCurrentEstablishmentDateErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Patient doesn't exists")]
        patient_not_found,
        [Description("Patient without health care services")]
        patient_without_health_care_services
    }
}
