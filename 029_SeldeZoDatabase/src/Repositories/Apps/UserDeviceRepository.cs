/*
 * Finds and stages PatientApplicationDevice rows. A lookup needs the device type, the notification
 * identifier and the patient external contact id to match, and it skips rows flagged inactive.
 */
using SeldeZo.Database.Contexts;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace SeldeZo.Database.Repositories.Apps
{
    public class UserDeviceRepository : RepositoryBase, IUserDeviceRepository
    {
        #region Constructor
        public UserDeviceRepository(GarvaTecContext dbContext) : base(dbContext)
        {
        }
        #endregion

        #region Methods
        public async Task<PatientApplicationDevice> GetByPatientExternalContactId(DeviceType deviceType, string notificationSystemIdentifier, int? contactId)
        {
            // Under EF Core's default null handling, a null contactId is translated to an IS NULL
            // check, so rows with no contact id can match. The first match is returned, or null if
            // there is none.
            return await dbContext.PatientApplicationDevices
                          .FirstOrDefaultAsync(x => (int)x.DeviceType == (int)deviceType &&
                                                x.NotificationSystemIdentifier == notificationSystemIdentifier &&
                                                 x.PatientExternalContactId == contactId &&
                                                 x.IsInactive == false);
        }

        public void AddPatientApplicationDevices(PatientApplicationDevice patientApplicationDevice)
        {
            this.dbContext.PatientApplicationDevices.Add(patientApplicationDevice);
        }

        #endregion
    }
}
