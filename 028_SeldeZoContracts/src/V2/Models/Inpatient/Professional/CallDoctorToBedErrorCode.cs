/*
 * Failure codes for calling a doctor to a patient's bed: an unknown person or patient id, or no
 * doctor available.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Professional;

public enum CallDoctorToBedErrorCode
{
    [Description("Something unexpected occurred")]
    unknown_error,
    [Description("Invalid person id")]
    invalid_person,
    [Description("Invalid patient id")]
    invalid_patient,
    [Description("No doctor available")]
    unavailable_doctor,
}
