/*
 * Reports a requisition line's sync status: its ids, sync state with description and details, when
 * and under which sync id it ran, and whether it was cancelled.
 */
using System;

namespace SeldeZo.Infrastructure.MWResults.Models
{
    public class MedicalRequisitionLineDto
    {
        public int Id { get; set; }
        public string ExternalId { get; set; }
        public string PnbSyncDetails { get; set; }
        public PnbSyncState? PnbSyncState { get; set; }
        public string PnbSyncStateDescription { get; set; }
        public DateTime? PnbSyncDate { get; set; }
        public Guid? PnbSyncId { get; set; }
        public bool? Cancelled { get; set; }
    }
}
