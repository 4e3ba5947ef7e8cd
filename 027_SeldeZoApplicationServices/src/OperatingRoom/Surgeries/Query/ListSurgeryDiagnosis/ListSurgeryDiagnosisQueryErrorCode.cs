/*
 * Single failure code for listing a surgery's diagnoses.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryDiagnosis
{
    public enum ListSurgeryDiagnosisQueryErrorCode
    {
        unable_get_surgery_diagnosis
    }
}
