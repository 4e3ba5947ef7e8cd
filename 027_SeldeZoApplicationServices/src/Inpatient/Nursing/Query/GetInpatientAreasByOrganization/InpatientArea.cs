namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetInpatientAreasByOrganization
{
    /// <summary>
    /// An active inpatient area with the organic unit it belongs to.
    /// </summary>
    public class InpatientArea
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int OrganicUnitId { get; set; }
        public string OrganicUnitName { get; set; }
    }
}
