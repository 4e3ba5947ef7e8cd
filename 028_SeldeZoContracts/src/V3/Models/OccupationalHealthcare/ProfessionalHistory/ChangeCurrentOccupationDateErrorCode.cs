/*
 * Failures changing the current occupation date, numbered like the establishment date codes: 1 is
 * patient not found and 2 is no health care services.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory
{
    public enum ChangeCurrentOccupationDateErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Patient doesn't exists")]
        patient_not_found,
        [Description("Patient without health care services")]
        patient_without_health_care_services
    }
}
