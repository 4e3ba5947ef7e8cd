/*
 * Plain data holder for the paying entity on a pathology requisition: its code, its name and a
 * beneficiary number. All three values come in through the constructor and stay publicly settable.
 */
namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class AnatomicPathologyFinancialEntity
    {
        public AnatomicPathologyFinancialEntity(string entityCode,
                                                string entityName,
                                                string beneficiaryNumber)
        {
            EntityCode = entityCode;
            EntityName = entityName;
            BeneficiaryNumber = beneficiaryNumber;
        }

        public string EntityCode { get; set; }
        public string EntityName { get; set; }
        public string BeneficiaryNumber { get; set; }
    }
}
