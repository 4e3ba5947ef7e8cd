using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Partial update of residence fields; each setter records its own property name so unsent
    /// parts of the address stay as they are.
    /// </summary>
    public class UpdatePatientResidence : PartialUpdate
    {
        private string address;
        /// <summary>
        /// Morada
        /// </summary>
        [StringLength(500)]
        public string Address
        {
            get => address;
            set { address = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address))); }
        }

        private string locality;
        /// <summary>
        /// Localidade
        /// </summary>
        [StringLength(70)]
        public string Locality
        {
            get => locality;
            set { locality = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Locality))); }
        }

        private string postalCode;
        /// <summary>
        /// Código Postal
        /// </summary>
        [StringLength(8)]
        public string PostalCode
        {
            get => postalCode;
            // StringLength(8) allows a postal code with a separator, for example 1000-001, which
            // is 8 characters.
            set { postalCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(PostalCode))); }
        }

        /// <summary>
        /// The three geographic codes nest by prefix in the examples: district 15, county 1506,
        /// parish 150623.
        /// </summary>
        private string parishCode;
        /// <summary>
        /// Freguesia de residência do utente. Conforme Geolocalização - NUTS, Versão 2012.1.2
        /// </summary>
        /// <example>150623</example>
        [StringLength(20)]
        public string ParishCode
        {
            get => parishCode;
            // All three codes allow 20 characters, though the examples use 6, 4 and 2 digits.
            set { parishCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ParishCode))); }
        }

        private string countyCode;
        /// <summary>
        /// Concelho de residência do utente. Conforme Geolocalização - NUTS, Versão 2012.1.
        /// </summary>
        /// <example>1506</example>
        [StringLength(20)]
        public string CountyCode
        {
            get => countyCode;
            set { countyCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CountyCode))); }
        }

        private string districtCode;
        /// <summary>
        /// Distrito de residência do utente. Conforme Geolocalização - NUTS, Versão 2012.1.
        /// </summary>
        /// <example>15</example>
        [StringLength(20)]
        public string DistrictCode
        {
            get => districtCode;
            // District, county and parish are set independently, so a caller can send one without
            // the others and leave them inconsistent.
            set { districtCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DistrictCode))); }
        }
    }
}
