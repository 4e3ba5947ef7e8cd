/*
 * Contact details of a patient, with blank phone and mobile values stored as null and the email
 * text parsed into a MailAddress. The setters and SetEmailAddress are internal, so code outside
 * the assembly can supply values only through the constructor. Patient's Update* methods use these
 * internal members to change existing contacts.
 */
using System.Net.Mail;

namespace SeldeZo.Domain.Patients.Models
{
    public class PatientContact
    {
        #region Fields

        private string phone;
        private string mobilePhone;

        #endregion
        
        #region Properties
        public string Phone { get => phone; internal set => phone = string.IsNullOrEmpty(value) ? null : value; }
        public string MobilePhone { get => mobilePhone; internal set => mobilePhone = string.IsNullOrEmpty(value) ? null : value; }
        public MailAddress EmailAddress { get; private set; }

        #endregion
        
        #region Constructor
        public PatientContact(
            string phone,
            string mobilePhone,
            string emailAddress)
        {
            Phone = phone;
            MobilePhone = mobilePhone;
            SetEmailAddress(emailAddress);
        }
        #endregion

        #region Methods
        internal void SetEmailAddress(string emailAddress)
        {
            // Null or empty text clears the email. Any other text is parsed by MailAddress, which
            // throws FormatException when it is malformed.
            EmailAddress = string.IsNullOrEmpty(emailAddress) ? null : new MailAddress(emailAddress);
        }
        #endregion
    }
}
