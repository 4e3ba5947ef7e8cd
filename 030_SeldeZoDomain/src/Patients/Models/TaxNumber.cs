/*
 * Tax number with its country code; both setters turn empty strings into null and are internal, so
 * only code in the same assembly can change them after construction.
 */
namespace SeldeZo.Domain.Patients.Models
{
    public class TaxNumber
    {
        private string countryCode;
        private string number;

        public string Number
        {
            get { return number; }
            internal set { number = string.IsNullOrEmpty(value) ? null : value; }
        }

        public string CountryCode
        {
            get { return countryCode; }
            internal set { countryCode = string.IsNullOrEmpty(value) ? null : value; }
        }

        public TaxNumber(string number, string countryCode)
        {
            Number = number;
            CountryCode = countryCode;
        }
    }
}
