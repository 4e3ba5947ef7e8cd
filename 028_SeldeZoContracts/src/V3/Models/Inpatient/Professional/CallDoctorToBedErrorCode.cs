/*
 * Failures calling a doctor to a bed, values 0 to 3. unavailable_doctor, the last, means no doctor
 * was available.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Professional
{
    public enum CallDoctorToBedErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Invalid person id")]
        invalid_person,
        [Description("Invalid patient id")]
        invalid_patient,
        [Description("No doctor available")]
        unavailable_doctor
    }
}
