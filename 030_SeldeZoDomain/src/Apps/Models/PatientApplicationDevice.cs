/*
 * Links a patient to an application device, with the device type, an optional external contact and
 * an identifier for the notification system. The constructor marks the device active and leaves
 * Id, IsDeleted, CreationDate and InactivationDate at their defaults.
 * SetNotificationSystemIdentifier enforces a length limit, while SetPatientId reassigns the owning
 * patient with no check.
 */
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Patients.Models.Exceptions;
using System;

namespace SeldeZo.Domain.Apps.Models
{
    public class PatientApplicationDevice
    {
        public PatientApplicationDevice(int patientId,
            string notificationSystemIdentifier,
            DeviceType deviceType,
            int? patientExternalContactId)
        {
            PatientId = patientId;
            IsInactive = false;
            NotificationSystemIdentifier = notificationSystemIdentifier;
            DeviceType = deviceType;
            PatientExternalContactId = patientExternalContactId;
        }

        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public int PatientId { get; private set; }
        public bool IsInactive { get; private set; }
        public DateTime CreationDate { get; private set; }
        public string NotificationSystemIdentifier { get; private set; }
        public DateTime? InactivationDate { get; private set; }
        public DeviceType DeviceType { get; private set; }
        public int? PatientExternalContactId { get; private set; }

        public void SetNotificationSystemIdentifier(string notificationSystemIdentifier)
        {
            // The null-conditional lets a null identifier pass, because the comparison with 250 is
            // then false. An identifier of 250 characters is accepted, while one of 251 throws and
            // leaves the old value in place.
            if (notificationSystemIdentifier?.Length > 250)
            {
                throw new PatientApplicationDeviceNotificationSystemIdentifierException("NotificationSystemIdentifier max length exceeded");
            }

            NotificationSystemIdentifier = notificationSystemIdentifier;
        }

        public void SetPatientId(int patientId)
        {
            PatientId = patientId;
        }
    }
}
