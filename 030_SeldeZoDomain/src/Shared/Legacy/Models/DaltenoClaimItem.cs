/*
 * One line of a claim: service code, total price alongside entity and patient amounts, and a
 * description.
 */
namespace SeldeZo.Domain.Shared.Legacy.Models
{
    public class DaltenoClaimItem
    {
        public string ClaimServiceCode { get; set; }

        public decimal TotalItemPrice { get; set; }

        public decimal EntityAmount { get; set; }

        public decimal PatientAmount { get; set; }

        public string ItemDescription { get; set; }
    }
}
