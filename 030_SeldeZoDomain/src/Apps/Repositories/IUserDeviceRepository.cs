/*
 * Finds a patient application device by device type, notification system identifier and an
 * optional contact id, and adds new ones.
 */
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Apps.Repositories
{
    public interface IUserDeviceRepository
    {
        Task<PatientApplicationDevice> GetByPatientExternalContactId(DeviceType pkDeviceType, string notificationSystemIdentifier, int? contactId);
        void AddPatientApplicationDevices(PatientApplicationDevice patientApplicationDevice);
    }
}
