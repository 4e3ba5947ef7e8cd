/*
 * Lists the requisition lines whose sync is to be cancelled, each named only by its external id.
 */
using System.Collections.Generic;

namespace SeldeZo.Infrastructure.MWResults.Models
{
    public class CancelSyncMedicalRequisitionDto
    {
        public List<CancelSyncMedicalRequisitionLineDto> MedicalRequisitionLines { get; set; }
    }
}
