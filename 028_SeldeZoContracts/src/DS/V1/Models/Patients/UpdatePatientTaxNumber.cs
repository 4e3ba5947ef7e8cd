using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Every setter goes through OnPropertyChanged with its own property name, so each field can be flagged
    /// as supplied on its own and left untouched when absent.
    /// </summary>
    public class UpdatePatientTaxNumber : PartialUpdate
    {
        private string number;
        /// <summary>
        /// Número de contribuinte
        /// </summary>
        [StringLength(40)]
        public string Number
        {
            get => number;
            // StringLength caps this at 40 characters, which matches the TaxPayerNationalId limit
            // on health professional results.
            set { number = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Number))); }
        }

        private string countryCode;
        /// <summary>
        /// Código ISO do país que atribuiu o Número de contribuinte
        /// </summary>
        /// <example>PT</example>
        [StringLength(2)]
        public string CountryCode
        {
            get => countryCode;
            // Limited to 2 characters, so only a two-letter country code such as PT fits.
            set { countryCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CountryCode))); }
        }
    }
}
