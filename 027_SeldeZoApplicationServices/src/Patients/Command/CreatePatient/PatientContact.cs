/*
 * Holds a new patient's phone, mobile and email.
 */
namespace SeldeZo.Application.Services.Patients.Command.CreatePatient
{
    public class PatientContact
    {
        public string Phone { get; set; }

        public string MobilePhone { get; set; }

        public string EmailAddress { get; set; }

        /// <summary>
        /// Returns true if any of the three is non-empty. Null and "" both count as missing.
        /// </summary>
        public bool HasFilledData()
        {
            return !string.IsNullOrEmpty(Phone) || !string.IsNullOrEmpty(MobilePhone) || !string.IsNullOrEmpty(EmailAddress);
        }
    }
}
