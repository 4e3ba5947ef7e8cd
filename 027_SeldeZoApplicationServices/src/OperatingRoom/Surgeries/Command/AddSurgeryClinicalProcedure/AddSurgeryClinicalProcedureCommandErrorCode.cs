/*
 * Failure codes for adding a clinical procedure to a surgery; its first three members match the
 * other surgery add commands, and the procedure-specific checks come last.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryClinicalProcedure
{
    public enum AddSurgeryClinicalProcedureCommandErrorCode
    {
        invalid_episode,
        invalid_surgery_state,
        error_creating_contact,
        error_add_clinical_procedure,
        invalid_clinical_episode,
        invalid_clinical_procedure
    }
}
