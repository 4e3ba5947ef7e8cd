/*
 * Records a pairing message for an app user credential and an organization, with the patient's
 * mobile number and an optional device. The constructor leaves Id, IsDeleted and SentDatetime at
 * their defaults. SetAuthenticatedDevice later replaces DeviceId, which may be null until then,
 * with a concrete id.
 */
using System;

namespace SeldeZo.Domain.Apps.Models
{
    public class PairingMessage
    {
        public PairingMessage(int appUserCredentialId, int organizationId, string patientMobileNumber, int? deviceId)
        {
            AppUserCredentialId = appUserCredentialId;
            OrganizationId = organizationId;
            PatientMobileNumber = patientMobileNumber;
            DeviceId = deviceId;
        }

        public void SetAuthenticatedDevice(int deviceId)
        {
            DeviceId = deviceId;
        }

        public int Id { get; private set; }
        public int AppUserCredentialId { get; private set; }
        public int OrganizationId { get; private set; }
        public string PatientMobileNumber { get; set; }
        public bool IsDeleted { get; private set; }
        public DateTime SentDatetime { get; set; }
        public int? DeviceId { get; private set; }
    }
}
