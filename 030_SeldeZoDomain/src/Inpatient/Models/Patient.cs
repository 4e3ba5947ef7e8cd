/*
 * Read-only view of an inpatient that ties its id to a bed, an organization and a language. Load
 * is the only code here that sets the private setters, and it assigns each argument as passed,
 * without checks. No constructor is declared, so the implicit public one can still create an
 * instance with all zeros.
 */
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class Patient
    {
        public int Id { get; private set; }
        public int InpatientBedId { get; private set; }
        public int InpatientOrganizationId { get; private set; }
        public int LanguageId { get; private set; }

        public static Patient Load(
            int id,
            int inpatientBedId,
            int inpatientOrganizationId,
            int languageId


            )
        {
            return new Patient
            {
                Id = id,
                InpatientBedId = inpatientBedId,
                InpatientOrganizationId = inpatientOrganizationId,
                LanguageId = languageId
            };
        }
    }
}
