/*
 * Row shape for one contamination classification, filled by Dapper from the Pk and Name columns.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListSurgeryMicrobialContaminationClassification
{
    public class SurgeryMicrobialContaminationClassification
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
