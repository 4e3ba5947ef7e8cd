namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOccupiedBeds
{
    /// <summary>
    /// Holds only invalid_inpatient_area_id, so it equals 0 and
    /// default(ListOccupiedBedsQueryErrorCode).
    /// </summary>
    public enum ListOccupiedBedsQueryErrorCode
    {
        invalid_inpatient_area_id
    }
}
