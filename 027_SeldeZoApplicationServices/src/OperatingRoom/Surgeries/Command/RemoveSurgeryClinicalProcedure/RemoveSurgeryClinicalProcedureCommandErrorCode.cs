/*
 * Failure codes for removing a surgery clinical procedure; the first member has the same name as
 * the single code of the procedure listing query.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RemoveSurgeryClinicalProcedure
{
    public enum RemoveSurgeryClinicalProcedureCommandErrorCode
    {
        unable_get_surgery_procedures,
        invalid_surgery_clinical_procedure,
        cannot_remove_clinical_procedure
    }
}
