/*
 * Failure codes for adding an occupation to a professional history; each member has an explicit
 * value from 0 to 9, so moving lines around never changes the numbers that callers receive, and a
 * new code should take 10.
 */
namespace SeldeZo.Application.Services.OccupationalHealthcare.ProfessionalHistory.Command.AddOccupation
{
    public enum AddOccupationCommandErrorCode
    {
        patient_not_found = 0,

        establishment_not_found = 1,

        category_not_found = 2,

        occupation_not_found = 3,

        patient_with_active_occupation = 4,
        state_not_found = 5,
        cost_center_not_found = 6,
        work_local_not_found = 7,
        consultation_local_not_found = 8,
        exam_local_not_found = 9

    }
}
