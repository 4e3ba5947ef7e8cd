/*
 * Read-only country record: grouped code, description, two ISO 3166 codes, tax-number validation
 * script text and a deletion flag.
 */
namespace SeldeZo.Domain.Shared.Models
{
    public class Country
    {
        public int Id { get; private set; }

        public string GroupedCode { get; private set; }

        public string Description { get; private set; }
        public string CodeISO3166 { get; private set; }

        public string CodeISO3166Alpha3 { get; private set; }

        public string ScriptTaxNumberValidation { get; private set; }

        public bool IsDeleted { get; private set; }

        private Country() { }
    }
}
