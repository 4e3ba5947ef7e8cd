/*
 * Single failure code for listing a surgery's clinical procedures.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryClinicalProcedures
{
    public enum ListSurgeryClinicalProceduresQueryErrorCode
    {
        unable_get_surgery_procedures
    }
}
