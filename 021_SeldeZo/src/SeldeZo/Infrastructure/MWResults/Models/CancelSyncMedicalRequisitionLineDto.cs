/*
 * Identifies one requisition line to cancel by its external id.
 */
namespace SeldeZo.Infrastructure.MWResults.Models
{
    public class CancelSyncMedicalRequisitionLineDto
    {
        public string ExternalId { get; set; }
    }
}
