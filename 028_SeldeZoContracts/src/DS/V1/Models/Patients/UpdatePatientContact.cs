using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Partial update: only setters that are actually invoked reach OnPropertyChanged, so a phone can
    /// change without touching the email.
    /// </summary>
    public class UpdatePatientContact : PartialUpdate
    {
        private string phone;
        /// <summary>
        /// Telefone
        /// </summary>
        [StringLength(100)]
        public string Phone
        {
            get => phone;
            set { phone = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Phone))); }
        }

        private string mobilePhone;
        /// <summary>
        /// Telemóvel
        /// </summary>
        [StringLength(100)]
        public string MobilePhone
        {
            get => mobilePhone;
            // Phone and MobilePhone share the 100-character cap; each is recorded under its own
            // property name.
            set { mobilePhone = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MobilePhone))); }
        }

        private string email;
        /// <summary>
        /// Endereço de correio eletrónico
        /// </summary>
        /// <example>doctor@clinic.example</example>
        [DataType(DataType.EmailAddress)]
        [StringLength(100)]
        public string EmailAddress
        {
            // The backing field is named email while the property and key are EmailAddress; the
            // JSON name follows the property.
            get => email;
            // DataType only hints at the format for tooling and does not validate; only
            // StringLength(100) is enforced here.
            set { email = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EmailAddress))); }
        }
    }
}
