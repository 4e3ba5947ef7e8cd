/*
 * Pairs a requisition's numeric id with its external id.
 */
namespace SeldeZo.Infrastructure.MWResults.Models {
    public class MedicalRequisitionDto { 
        public int Id { get; set; }
        public string ExternalId { get; set; }
    }
}
