/*
 * Error returned when clinical procedures are listed for an invalid classification.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedures
{
    public enum ListClinicalProceduresQueryErrorCode
    {
        invalid_classification,
    }
}
