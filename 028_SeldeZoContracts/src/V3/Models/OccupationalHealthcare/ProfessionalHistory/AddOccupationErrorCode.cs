/*
 * Failures adding an occupation to a patient's professional history. Implicit values run from
 * unknown_error at 0 to exam_local_not_found at 10.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory
{
    public enum AddOccupationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        /// <summary>
        /// Each _not_found code names one referenced record that doesn't exist. Apart from
        /// unknown_error, every value except 5 is of this kind.
        /// </summary>
        [Description("Patient doesn't exists")]
        patient_not_found,
        [Description("Establishment doesn't exists")]
        establishment_not_found,
        [Description("Professional category doesn't exists")]
        category_not_found,
        [Description("Professional occupation doesn't exists")]
        occupation_not_found,
        /// <summary>
        /// Value 5 rejects a second open occupation for the same patient.
        /// </summary>
        [Description("Patient already has an open occupation")]
        patient_with_active_occupation,
        [Description("Professional state doesn't exists")]
        state_not_found,
        [Description("Cost center doesn't exists")]
        cost_center_not_found,
        [Description("Work local doesn't exists")]
        work_local_not_found,
        [Description("Consultation local doesn't exists")]
        consultation_local_not_found,
        [Description("Exam local doesn't exists")]
        exam_local_not_found,
    }
}
