/*
 * Holds the patient identifiers and contact channels for a message that is sent later. The public
 * constructor gives each new instance a fresh Guid key. Load rebuilds a stored message through
 * that same constructor and then overwrites the key with the saved pk. On both paths the email
 * text goes through SetPatientEmailAddress, so a blank address becomes null.
 */
using System;
using System.Net.Mail;

namespace SeldeZo.Domain.Patients.Models
{
    public class FutureMessage
    {
        public FutureMessage(
            int patientId,
            string patientEmailAddress,
            long patientMobilePhone)
        {
            Pk                      = Guid.NewGuid();
            PatientId               = patientId;
            PatientMobilePhone      = patientMobilePhone;

            SetPatientEmailAddress(patientEmailAddress);
        }

        #region Properties
        public Guid Pk { get; set; }
        public int PatientId { get; set; }        
        public MailAddress PatientEmailAddress { get; private set; }
        public long PatientMobilePhone { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Null or empty text clears the address. Any other text is parsed by MailAddress, which
        /// throws FormatException when the text is malformed; in that case the assignment never
        /// happens and the previous address stays.
        /// </summary>
        public void SetPatientEmailAddress(string emailAddress)
        {
            PatientEmailAddress = string.IsNullOrEmpty(emailAddress) ? null : new MailAddress(emailAddress);
        }

        /// <summary>
        /// Takes an already parsed address, null included, and stores it without further checks.
        /// </summary>
        public void SetPatientEmailAddress(MailAddress emailAddress)
        {
            PatientEmailAddress = emailAddress;
        }
        #endregion

        #region Static Methods
        public static FutureMessage Load(
            Guid pk,
            int patientId,
            string patientEmailAddress,
            long patientMobilePhone)
        {
            // The object initializer runs after the constructor, so the stored pk replaces the
            // Guid the constructor generated.
            return new FutureMessage(
                patientId,
                patientEmailAddress,
                patientMobilePhone)
            {
                Pk = pk
            };
        }
        #endregion
    }
}
