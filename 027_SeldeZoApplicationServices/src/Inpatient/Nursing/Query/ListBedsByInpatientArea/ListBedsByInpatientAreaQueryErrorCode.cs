namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea
{
    /// <summary>
    /// With a single member, invalid_inpatient_area_id is 0 and also the enum's default value.
    /// </summary>
    public enum ListBedsByInpatientAreaQueryErrorCode
    {
        invalid_inpatient_area_id
    }
}
