/*
 * One bed of an area: its key, its room's key as Code, and its description.
 */
namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.ListBedsByInpatientArea
{
    public class ListBedsByInpatientArea
    {
        public int Id { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }
    }
}
